using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This contract is used to filter crew lineup confirmation and approval records/details based on planning cell/confirmation ids
    /// </summary>
    public class CrewApprovalsRequest
    {
        /// <summary>
        /// Id of CMP cell
        /// </summary>
        public string CMPCellId { get; set; }

        /// <summary>
        /// Id of Planning cell
        /// </summary>
        public string PlanningCellId { get; set; }

        /// <summary>
        /// Id of the vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// List of crew planning status
        /// </summary>
        public List<string> CrewPlanningStatus { get; set; }

        /// <summary>
        /// List of approval types
        /// </summary>
        public List<string> CrewApprovalTypes { get; set; }

        /// <summary>
        /// Id of crew service
        /// </summary>
        public string CrewServiceId { get; set; }

        /// <summary>
        /// Look back days
        /// </summary>
        public int? LookBackDays { get; set; }
    }
}
