/*
 * Describes one planned crew assignment: service, crew, berth, vessel and two rank ids, sign on
 * and off dates, planning status, rejection and cancel notes, and switches for rank update,
 * overlap cancellation and auto approval.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    using System;

    public class PlannedCrewDetail
    {
        public string ServiceId { get; set; }
        public string CrewId { get; set; }
        public string BerthId { get; set; }
        public string RankId { get; set; }
        /// <summary>
        /// RankId and BerthRankId are held separately and may differ from each other.
        /// </summary>
        public string BerthRankId { get; set; }
        public string VesselId { get; set; }
        public bool IsCrewRankUpdateRequired { get; set; }
        public bool IsCancelOverlappingPlanningRecords { get; set; }
        public string PlanningStatusId { get; set; }
        public DateTime? SignOffDate { get; set; }
        public DateTime? SignOnDate { get; set; }
        public bool IsBerthAutoApprove { get; set; }
        public string RejectionReason { get; set; }
        public string RequirementCancelNotes { get; set; }
        /// <summary>
        /// Nullable, so a sub-status that was never set stays null rather than 0.
        /// </summary>
        public int? RequirementSubStatus { get; set; }
    }
}
