/*
 * Describes one related defect row: number, name, category, site type, status, priority, project,
 * account and guarantee codes, and estimated, actual and original due dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class RelatedDefectListResponse
    {
        public string VesselId { get; set; }
        public string DwoId { get; set; }
        public string DefectNumber { get; set; }
        public string DefectName { get; set; }
        public string Category { get; set; }
        public string SiteTypeDescription { get; set; }
        /// <summary>
        /// RequisitionCount is nullable, so a missing count stays null rather than 0.
        /// </summary>
        public int? RequisitionCount { get; set; }
        public string StatusId { get; set; }
        public string Status { get; set; }
        public string StatusDescription { get; set; }
        public string Priority { get; set; }
        public string ProjectDescription { get; set; }
        public string AccountCode { get; set; }
        public string GuaranteeClaimCode { get; set; }
        public DateTime? EstimatedCompleteDate { get; set; }
        public DateTime? ActualCompleteDate { get; set; }
        /// <summary>
        /// IsCritical and GuaranteeClaimRequired are nullable bools, allowing true, false or unset.
        /// </summary>
        public bool? IsCritical { get; set; }
        public string YardGuaranteeClaimNumber { get; set; }
        public bool? GuaranteeClaimRequired { get; set; }
        public DateTime? OriginalDueDate { get; set; }
    }
}
