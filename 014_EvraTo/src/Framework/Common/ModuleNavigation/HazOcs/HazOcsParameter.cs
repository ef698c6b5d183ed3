using System.Collections.Generic;
using System;
using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.ModuleNavigation.HazOcs
{
    /// <summary>
    /// What the hazardous occurrence screens open on: the incident filter, the incident or report
    /// to select, the vessel and parent context, and the text a description popup shows.
    /// </summary>
    public class HazOcsParameter
    {
        public HazOcsParameter()
        {
            IncidentFilter = new IncidentFilter();
        }

        /// <summary>
        /// Created with the parameter, so callers set its vessels and dates straight away.
        /// </summary>
        public IncidentFilter IncidentFilter { get; set; }
        public string SelectedIncidentId { get; set; }
        public string ParentId { get; set; }
        public string ParentReportId { get; set; }
        public string ReportId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public List<EvraTo.Contracts.Custom.HazardousOccurrences.HazOccTypeDetailResponse> TypeClassificationIds { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool HasAccessToMedicalManager { get; set; }
        public bool CanLinkChildHazoccReports { get; set; }
        public string PopupTitle { get; set; }
        public string Value { get; set; }
        public string ReferenceNumber { get; set; }
        public string Type { get; set; }
    }
}
