/*
 * Carries a corrective action's ids, status, assignee and performer as id and name pairs, the
 * action text, and its dates and closure state, all as settable properties with no logic.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    /// <summary>
    /// A corrective action of an office report (IncManEvaluation), as SaveOfficeAction,
    /// GetOfficeHazOccActionsAll and CloseOfficeHazOccActions carry it.
    /// </summary>
    public class OfficeAction
    {
        public string IaeId { get; set; }
        public string RecommendationId { get; set; }
        public string IadId { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// ActionDate is non-nullable, so an unset action reads DateTime.MinValue, unlike the
        /// nullable Deadline and ClosureDate.
        /// </summary>
        public DateTime ActionDate { get; set; }
        public DateTime? Deadline { get; set; }
        public string AssignedTo { get; set; }
        public string AssignToName { get; set; }
        public string ActionPerfBy { get; set; }
        public string ActionPerfByName { get; set; }
        public string ActionTaken { get; set; }
        public bool? Closure { get; set; }
        public DateTime? ClosureDate { get; set; }
        public bool ClosureLocked { get; set; }
        public bool Deleted { get; set; }
    }
}
