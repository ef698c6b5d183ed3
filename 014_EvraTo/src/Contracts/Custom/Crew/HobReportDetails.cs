/*
 * Describes one Hob report: status as id and text, group, creator and updater as both id and name,
 * optional start and end dates, an active flag, the vessel ids it covers and a parent id.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class HobReportDetails
    {
        public string HobReportId { get; set; }
        public string HobReportStatusId { get; set; }
        public string HobReportStatusDesc { get; set; }
        public string HobGroupId { get; set; }
        public string HobGroupName { get; set; }
        public string HobReportCreatedById { get; set; }
        public string HobReportCreatedBy { get; set; }
        public string HobReportName { get; set; }
        public string HobReportDescription { get; set; }
        /// <summary>
        /// Both dates are optional, and the class does not check them against each other.
        /// </summary>
        public DateTime? HobReportStartDate { get; set; }
        public DateTime? HobReportEndDate { get; set; }
        public bool IsHobReportActive { get; set; }
        public string HobReportUpdatedById { get; set; }
        public string HobReportUpdatedBy { get; set; }
        public DateTime? HobReportUpdatedOn { get; set; }
        public List<string> VesselIds { get; set; }
        public string ParentHrpId { get; set; }
    }
}
