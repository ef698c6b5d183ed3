using Enums = EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.DataServices.Shared.Contracts.Crew {
    public class CrewAssignedContractRequest {
        /// <summary>
        /// Crew pool id
        /// </summary>
        public string CrewPoolId { get; set; }

        /// <summary>
        /// Type of the crew pool
        /// </summary>
        public Enums.CrewPoolType PoolType { get; set; }

        /// <summary>
        /// Set true if the contract needs to be filtered based on unassigned contract
        /// </summary>
        public bool HasOnlyUnAssignedContracts { get; set; }

        /// <summary>
        /// Additional filter value, sent as given.
        /// </summary>
        public string CMPCellId { get; set; }
    }
}
