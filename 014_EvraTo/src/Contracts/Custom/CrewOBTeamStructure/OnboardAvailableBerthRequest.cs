/*
 * Carries a vessel, a CthId, a list of department ids and an unassigned-berth flag, so one request
 * can name several departments.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOBTeamStructure
{
    public class OnboardAvailableBerthRequest
    {
        public string VesselId { get; set; }
        public string CthId { get; set; }
        /// <summary>
        /// Null unless assigned, since no initializer creates the list.
        /// </summary>
        public List<string> DepartmentId { get; set; }
        public bool IsShowUnassignedBerth { get; set; }
    }
}
