/*
 * Filter set that selects reports for one vessel between StartDate and EndDate, with list filters
 * for type, severity, status, ids and classifications.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccPreviewRequest
    {
        public string VesselId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public List<string> IncidentType { get; set; }
        public List<string> IncidentSeverity { get; set; }
        public List<string> IncidentStatus { get; set; }
        public bool IncidentDeleted { get; set; }
        public List<string> IncidentIds { get; set; }
        public List<string> ClassificationIds { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from false.
        /// </summary>
        public bool? IsWorkRelated { get; set; }
        /// <summary>
        /// Reuses OfficeHazOccTypeDetailResponse, the type defined in this same namespace.
        /// </summary>
        public List<OfficeHazOccTypeDetailResponse> TypeDetails { get; set; }
        public string HazOccReferenceNumber { get; set; }
    }
}
