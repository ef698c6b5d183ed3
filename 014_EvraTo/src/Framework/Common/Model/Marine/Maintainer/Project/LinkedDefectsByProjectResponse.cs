/*
 * Describes one defect row linked to a project, with the vessel, defect number and name, site
 * type, status, priority, account, dates and component ids.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer.Project
{
    public class LinkedDefectsByProjectResponse
    {
        public string VesId { get; set; }
        public string VesName { get; set; }
        public string DwoId { get; set; }
        public string DefectNumber { get; set; }
        public string DefectName { get; set; }
        public string SiteTypeId { get; set; }
        public string SiteTypeShortCode { get; set; }
        public string SiteTypeDescription { get; set; }
        /// <summary>
        /// RequisitionCount is a plain int, so it reads as zero when unset.
        /// </summary>
        public int RequisitionCount { get; set; }
        public string StatusId { get; set; }
        public string Status { get; set; }
        public string StatusDescription { get; set; }
        public string PriorityId { get; set; }
        public string Priority { get; set; }
        public string AccountCode { get; set; }
        public DateTime? EstimatedCompleteDate { get; set; }
        public DateTime? ActualCompleteDate { get; set; }
        /// <summary>
        /// A plain bool, so it reads as false when unset.
        /// </summary>
        public bool IsCritical { get; set; }
        public string SystemAreaId { get; set; }
        public string ComponentId { get; set; }
        public string ParentComponentId { get; set; }
        /// <summary>
        /// Every row repeats this count. It is not nullable, so a row that leaves it unset reads as
        /// zero.
        /// </summary>
        public int TotalRecords { get; set; }
    }
}
