/*
 * Carries the filters for a pool planning search, with no behaviour. These are lists of cell,
 * department, vessel type, fleet, rank category and berth ids, a day window, an optional start
 * date and several bools.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPoolPlanningRequest
    {
        public List<string> PlanningCellList { get; set; }

        public List<string> DepartmentList { get; set; }

        /// <summary>
        /// Plain int, so leaving it out sends 0 days rather than no window.
        /// </summary>
        public int PlannedInDays { get; set; }

        public DateTime? AvailableFrom { get; set; }

        public bool IsCrewIndependentCell { get; set; }

        public string PlanningFleetId { get; set; }

        public bool IsInActive { get; set; }

        public bool IsCrewOnBoard { get; set; }

        public bool IsCriticalBerth { get; set; }

        public List<string> VesselTypes { get; set; }

        public List<string> MoblisationCellIds { get; set; }

        public List<string> CmpCellIds { get; set; }

        public List<string> FleetIds { get; set; }

        public List<string> RankCategoryIds { get; set; }

        public List<string> BerthIds { get; set; }

        public string RelieverServiceId { get; set; }

        public bool CheckForMobCellAccess { get; set; }

        public bool FutureRotation { get; set; }

        /// <summary>
        /// The explicit false initialiser matches the bool default, so IsPaid stays false unless a
        /// caller sets it.
        /// </summary>
        public bool IsPaid { get; set; } = false;
    }
}
