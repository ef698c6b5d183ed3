using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CheckCrewApprovalPermissionRequest
    {
        /// <summary>
        /// List of crew ids.
        /// </summary>
        public List<string> CrewIds { get; set; }
       
        /// <summary>
        /// List of services ids.
        /// </summary>
        public List<string> CrewServiceIds { get; set; }

        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Rank Id
        /// </summary>
        public string RankId { get; set; }
    }
}
