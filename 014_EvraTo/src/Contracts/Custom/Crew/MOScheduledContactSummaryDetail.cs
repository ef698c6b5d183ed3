/*
 * Lists one scheduled contact with its crew member: name parts, rank text and short code, status,
 * cells and cell manager, supply office, reason, assignee and notes, along with the scheduled,
 * last contacted and created dates.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class MOScheduledContactSummaryDetail
    {
        public string ScheduleContactId { get; set; }
        public string CrewId { get; set; }
        public string CrewLastName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewFirstName { get; set; }
        public string RankDescription { get; set; }
        public string CellManagerName { get; set; }
        public string CrewStatus { get; set; }
        public string PlanningCellName { get; set; }
        public string MobilisationCellName { get; set; }
        /// <summary>
        /// These dates are nullable, so a contact with no last contacted date carries null here.
        /// </summary>
        public DateTime? ScheduledDate { get; set; }
        public DateTime? LastContactedDate { get; set; }
        public string SupplyOfficeId { get; set; }
        public string SupplyOfficeName { get; set; }
        public string ContactReason { get; set; }
        public string AssigneeName { get; set; }
        public DateTime? ScheduleCreatedDate { get; set; }
        public string ContactNotes { get; set; }
        public string RankShortCode { get; set; }
        /// <summary>
        /// IsCrewLock is a plain bool and reads false when unset.
        /// </summary>
        public bool IsCrewLock { get; set; }
    }
}
