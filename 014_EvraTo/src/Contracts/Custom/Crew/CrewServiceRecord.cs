/*
 * Describes one entry on a crew member's service timeline, with its vessel, contract window, crew
 * and planning status, event, availability and display colours. Boolean flags mark whether the
 * entry is an overlap, an availability record or a travel record, so one type carries several
 * kinds of row.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewServiceRecord
    {
        public string ServiceId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselFlag { get; set; }
        /// <summary>
        /// Contract dates are nullable, so rows without a contract window keep them null.
        /// </summary>
        public DateTime? ContractStartDate { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public int? ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        public string CrewStatusId { get; set; }
        public string CrewStatus { get; set; }
        public string RankId { get; set; }
        public string Rank { get; set; }
        public string PlanningStatusId { get; set; }
        public string PlanningStatus { get; set; }
        public int? SetActiveStatusId { get; set; }
        public bool IsOverlap { get; set; }
        public string EventId { get; set; }
        public string EventShortCode { get; set; }
        public string EventDescription { get; set; }
        public bool IsAvailabilityRecord { get; set; }
        public bool IsCrewAvailable { get; set; }
        public DateTime? AvailableFromDate { get; set; }
        public DateTime? PreferredOnBoardDate { get; set; }
        /// <summary>
        /// Colour values are passed through as strings, and no format is enforced here.
        /// </summary>
        public string BackgroundColor { get; set; }
        public string ForegroundColor { get; set; }
        public string BorderColor { get; set; }
        public string CrewId { get; set; }
        public int? RestrictType { get; set; }

        public bool IsTravelRecord { get; set; }
    }
}
