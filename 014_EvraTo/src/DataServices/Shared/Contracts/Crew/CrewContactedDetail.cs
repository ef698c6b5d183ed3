/*
 * Records one contact made with a crew member: when, by whom, why, remarks, who added it and when,
 * the actions as CrewContactAction entries, and briefing, debriefing and service ids.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewContactedDetail
    {
        public string CrewContactedId { get; set; }
        public DateTime? ContactedDate { get; set; }
        public string ContactedBy { get; set; }
        public string ContactedReason { get; set; }
        public string ContactedRemarks { get; set; }
        public DateTime? ContactedAddedOn { get; set; }
        public string ContactedAddedBy { get; set; }
        /// <summary>
        /// Null until assigned, since the type has no constructor.
        /// </summary>
        public List<CrewContactAction> CrewContactActionDetailsList { get; set; }

        public string DeBriefingId { get; set; }
        public string BriefingId { get; set; }
        public string ServiceId { get; set; }
    }
}
