/*
 * Request with vessel, department and rank ids, a date range that defaults to DateTime.MinValue
 * when unset, and team-display flags with a CthId.
 */
using System;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class CrewWorkHistoryResquest
    {
        public string VesId { get; set; }
        public string DepId { get; set; }
        public string RnkId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public bool IsCrewTeamStructureApplicable { get; set; }
        public bool IsParentNodeSelected { get; set; }
        public bool IsShowSelectedTeam { get; set; }
        public bool IsShowUnassignedCrew { get; set; }
        public string CthId { get; set; }
    }
}
