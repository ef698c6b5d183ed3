/*
 * Row for one permit linked to a job. It holds identifiers, form and reporter, work location,
 * permit period, status with colour, permit number, version and parent link.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.Common;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class LinkedWorkPlanningEPermitResponse
    {
        public string VmaId { get; set; }
        public string EphId { get; set; }
        public string EpmId { get; set; }
        public string VesselId { get; set; }
        public string FormName { get; set; }
        /// <summary>
        /// ReportDate and both permit period dates are nullable and stay null when the source has
        /// none.
        /// </summary>
        public DateTime? ReportDate { get; set; }
        public string ReportedBy { get; set; }
        public string WorkLocationName { get; set; }
        public DateTime? PermitFromDate { get; set; }
        public DateTime? PermitToDate { get; set; }
        public string MlaIdStatus { get; set; }
        public string StatusName { get; set; }
        public string PermitNo { get; set; }
        public string StatusColor { get; set; }
        public string VlkIdAttribute { get; set; }
        /// <summary>
        /// Version and ParentEpmId are plain strings. The Authorities list after them is null until
        /// assigned, so readers must check it.
        /// </summary>
        public string Version { get; set; }
        public string ParentEpmId { get; set; }
        /// <summary>
        /// "PA" - Performing Authority
        /// </summary>
        public List<MaintenanceAttributeLookup> Authorities { get; set; }
    }
}
