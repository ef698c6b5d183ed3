/*
 * Carries the values the office hazardous occurrence screens are opened with: vessel, report and
 * incident ids, a date range, popup text, list filter flags and a selected notification. It is a
 * plain property bag. Every property is null, false or default until a sender sets it, except
 * IncidentFilter.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc
{
    public class OfficeHazOccNavigationParameter
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string ReportId { get; set; }
        public string ParentId { get; set; }
        public string StatementId { get; set; }
        public DateTime? IncidentDate { get; set; }
        /// <summary>
        /// Typed object, so any value fits; the receiving screen has to cast it back to the type it
        /// expects.
        /// </summary>
        public object IncidentVisibilities { get; set; }
        public object IncidentCommonDetail { get; set; }
        public bool CanLinkChildHazoccReports { get; set; }
        public bool HasAccessToMedicalManager { get; set; }
        public string IncidentId { get; set; }
        /// <summary>
        /// Not created with the parameter, so readers must allow for null.
        /// </summary>
        public List<string> ClaimIds { get; set; }
        public string Type { get; set; }
        public string FleetId { get; set; }
        public string PopupTitle { get; set; }
        public string Value { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string ReferenceNumber { get; set; }
        public string InnId { get; set; }
        public EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.OfficeHazOccNotification SelectedNotification { get; set; }
        public bool IsFromPendingActions { get; set; }
        public string HazOccSearchText { get; set; }
        public string SelectedIncidentId { get; set; }
        public bool IsTypeFilterAll { get; set; }
        public bool IsStatusFilterAll { get; set; }
        public bool IsSeverityFilterAll { get; set; }
        /// <summary>A new parameter holds an empty filter, which its senders fill.</summary>
        public EvraTo.Contracts.Custom.HazardousOccurrences.IncidentFilter IncidentFilter { get; set; } = new EvraTo.Contracts.Custom.HazardousOccurrences.IncidentFilter();
        /// <summary>
        /// Unlike IncidentFilter, this starts as null.
        /// </summary>
        public List<EvraTo.Contracts.Custom.HazardousOccurrences.HazOccTypeDetailResponse> TypeClassificationIds { get; set; }
    }
}
