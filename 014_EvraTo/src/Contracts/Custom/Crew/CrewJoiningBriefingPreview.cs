/*
 * Holds one crew service, with its sign-on and sign-off dates, vessel and rank, next to two
 * parallel groups of briefing fields. The groups are onboard and onshore, and each has an id, a
 * date, a by-user id, a display name and name parts, that person's rank, and notes. Only
 * PlanningStatusId is marked nullable among the strings.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewJoiningBriefingPreview
    {
        public string ServiceId { get; set; }
        /// <summary>
        /// Nullable int status code for the service; null is kept apart from 0.
        /// </summary>
        public int? ServiceActiveStatusId { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string ServiceRankId { get; set; }
        public string ServiceRankDesc { get; set; }
        public string ServiceRankShortCode { get; set; }
        /// <summary>
        /// The onboard group mirrors the onshore group at OnshoreBriefingId field for field, so a
        /// change to one group's shape normally needs the same change in the other.
        /// </summary>
        public string OnboardBriefingId { get; set; }
        public DateTime? OnboardBriefingDate { get; set; }
        public string OnboardBriefingBy { get; set; }
        public string OnboardBriefingByName { get; set; }
        public string OnboardBriefingByFirstName { get; set; }
        public string OnboardBriefingByLastName { get; set; }
        public string OnboardBriefingByRankDesc { get; set; }
        public string OnboardBriefingByRankShortCode { get; set; }
        public string OnboardBriefingNotes { get; set; }
        public string OnshoreBriefingId { get; set; }
        public DateTime? OnshoreBriefingDate { get; set; }
        public string OnshoreBriefingBy { get; set; }
        public string OnshoreBriefingByName { get; set; }
        public string OnshoreBriefingByFirstName { get; set; }
        public string OnshoreBriefingByLastName { get; set; }
        public string OnshoreBriefingByRankDesc { get; set; }
        public string OnshoreBriefingByRankShortCode { get; set; }
        public string OnshoreBriefingNotes { get; set; }
        public string BriefingTypeDesc { get; set; }
        public string? PlanningStatusId { get; set; }
        public string BriefingAttendanceTypeDesc { get; set; }
        /// <summary>
        /// The only non-nullable date here, so an unset value reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime ServiceUpdatedOn { get; set; }
        public string CrewId { get; set; }
    }
}
