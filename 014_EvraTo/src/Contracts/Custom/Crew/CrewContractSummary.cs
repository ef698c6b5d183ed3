/*
 * Summary row for one contract of a crew member on a vessel. It holds the template and type
 * descriptions, status, nullable start and end dates, service id and pay basis type.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewContractSummary
    {
        public string VesselId { get; set; }
        public string ContractId { get; set; }
        public string TemplateDescription { get; set; }
        public string ContractType { get; set; }
        public string ContractStatus { get; set; }
        public DateTime? ContractStartDate { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public string ServiceId { get; set; }
        public bool? IsContractActive { get; set; }
        public bool IsContractExistsInPolicyPeriodTransHeader { get; set; }
        /// <summary>
        /// IsContractCancelled is an int, not a bool, so callers compare it numerically.
        /// IsContractActive above is a nullable bool.
        /// </summary>
        public int IsContractCancelled { get; set; }
        public string PayBasisContractTypeDescription { get; set; }
        public string PayBasisContractTypeId { get; set; }
        public string CrewId { get; set; }
    }
}
