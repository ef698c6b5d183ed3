/*
 * Filters medical history by PAndIStatusIds and ClaimStatusIds, an optional occurrence date range
 * and a nullable active flag whose null stays apart from false.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class MedicalHistoryRequest
    {
        public List<string> PAndIStatusIds { get; set; }
        public List<string> ClaimStatusIds { get; set; }
        public bool? FetchActiveRecords { get; set; }
        public DateTime? OccurrenceFromDate { get; set; }
        public DateTime? OccurrenceToDate { get; set; }
    }
}
