/*
 * Carries one report row: vessel, status, type and category, incident date, severity ids, parent
 * and child links, comment dates, and the kind flags held in IncidentCommon.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts
{
    /// <summary>
    /// The office haz occ preview response returned by GetOfficeHazOccPreviewPaged.
    /// </summary>
    public class OfficeHazOccPreviewResponse
    {
        public string Identifier { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string StatusId { get; set; }
        public string TypeId { get; set; }
        public DateTime? IncidentDate { get; set; }
        public string ShipReferenceNumber { get; set; }
        public string PotentialSeverityId { get; set; }
        public string ActualSeverityId { get; set; }
        /// <summary>
        /// HasChildReports, HasParent and ParentReportId are set separately, and nothing here keeps
        /// HasParent consistent with ParentReportId.
        /// </summary>
        public bool HasChildReports { get; set; }
        public string ParentReportId { get; set; }
        public bool HasParent { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? MsqCommentDate { get; set; }
        public DateTime? FleetManagerCommentDate { get; set; }
        public bool IsFromPendingActions { get; set; }
        /// <summary>
        /// IncidentCommon starts null, so a reader must check it before using its flags.
        /// </summary>
        public IncidentCommon IncidentCommon { get; set; }
        public string Type { get; set; }
        public string ReopenAuthorisedBy { get; set; }
        public string CategoryId { get; set; }
    }
}
