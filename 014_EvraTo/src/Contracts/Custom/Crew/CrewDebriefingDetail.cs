/*
 * Full debriefing record for a crew member. It carries the contact and status data, availability
 * and preferred dates, contract length with its unit, the answers, contact types and a nested
 * availability notification.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewDebriefingDetail
    {
        public string CdbId { get; set; }
        public string CrewId { get; set; }
        public string SetId { get; set; }
        public string CrcId { get; set; }
        public string UserId { get; set; }
        public string TaskId { get; set; }
        public string CanId { get; set; }
        public int? StatusId { get; set; }
        public string Comments { get; set; }
        public string UserDisplayName { get; set; }
        public DateTime? CrcDate { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public DateTime? PreferredOnBoardDate { get; set; }
        public int? ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        /// <summary>
        /// Answers and ContactTypes are null until assigned, so callers cannot assume an empty
        /// list.
        /// </summary>
        public List<CrewDebriefingAnswer> Answers { get; set; }
        public List<string> ContactTypes { get; set; }
        /// <summary>
        /// CrewAvailabilityNotificationMain comes from the DtoClasses namespace and is held here by
        /// reference.
        /// </summary>
        public CrewAvailabilityNotificationMain CrewAvailability { get; set; }
        public String ContactedById { get; set; }
        public DateTime? ContactedOn { get; set; }
    }
}
