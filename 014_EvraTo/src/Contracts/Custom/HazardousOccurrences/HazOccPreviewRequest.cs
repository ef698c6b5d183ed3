/*
 * Data contract carrying a vessel id, a start and end date, optional id lists for types,
 * severities, statuses, incidents and classifications, type details and a reference number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccPreviewRequest
    {
        [DataMember]
        public string VesselId { get; set; }

        /// <summary>
        /// Both date bounds are non-nullable, so an omitted date becomes DateTime.MinValue instead
        /// of null.
        /// </summary>
        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }

        [DataMember]
        public List<string> IncidentType { get; set; }

        [DataMember]
        public List<string> IncidentSeverity { get; set; }

        [DataMember]
        public List<string> IncidentStatus { get; set; }

        [DataMember]
        public bool IncidentDeleted { get; set; }

        [DataMember]
        public List<string> IncidentIds { get; set; }

        [DataMember]
        public List<string> ClassificationIds { get; set; }

        /// <summary>
        /// Nullable so that an unset value, null, can be told apart from an explicit false.
        /// </summary>
        [DataMember]
        public bool? IsWorkRelated { get; set; }

        /// <summary>
        /// Reuses the HazOccTypeDetailResponse type as part of this request.
        /// </summary>
        [DataMember]
        public List<HazOccTypeDetailResponse> TypeDetails { get; set; }

        [DataMember]
        public string HazOccReferenceNumber { get; set; }
    }
}
