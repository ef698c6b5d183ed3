/*
 * Asks for a crew member's service history over one contract's dates.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    using System;

    public class ContractServiceHistoryRequest
    {
        public string CrewId { get; set; }

        /// <summary>
        /// Non-nullable, unlike the end date below, which may be left null.
        /// </summary>
        public DateTime ContractStartDate { get; set; }

        public DateTime? ContractEndDate { get; set; }

        public string ContractId { get; set; }

        public string PayBasisContractTypeId { get; set; } 
    }
}
