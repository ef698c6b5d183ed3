using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This Contract is used to fetch Awaiting Acceptance Details
    /// </summary>
    public class CrewAwaitingAcceptanceDetailsRequest
    {
        /// <summary>
        /// List of planning cell Ids sited under logged in user's TPA site context
        /// </summary>
        public string PlanningCellId { get; set; }

        /// <summary>
        /// List of cmp cell Ids sited under logged in user's TPA site context
        /// </summary>
        public string CmpCellId { get; set; }

        /// <summary>
        /// List of mobilization cell Ids sited under logged in user's TPA site context
        /// </summary>
        public string MobilisationCellId { get; set; }
    }
}
