/*
 * Data contract carrying the filters for a budget template hierarchy request. It holds the budget
 * option and bid request ids, view ids as one string, and nationality and CBAId values. It also
 * has flags for split-up level, wages, filtering and fetching without a budget.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetTemplateHierarchyInput
    {
        [DataMember]
        public string BudgetOptionId { get; set; }
        [DataMember]
        public string BidRequestId { get; set; }
        /// <summary>
        /// This is a single string, so several ids have to be packed into it in whatever format its
        /// reader expects.
        /// </summary>
        [DataMember]
        public string ViewIds { get; set; }
        [DataMember]
        public bool IsSplitupLevelRequired { get; set; }
        [DataMember]
        public bool IsBidRequestITF { get; set; }
        [DataMember]
        public bool CanGetWithoutBudget { get; set; }
        [DataMember]
        public string NationalityId { get; set; }
        [DataMember]
        public string CBAId { get; set; }
        [DataMember]
        public bool IsFilterData { get; set; }
        [DataMember]
        public bool IsWages { get; set; }
        [DataMember]
        public CostSplitupCode? CtsCode { get; set; }

    public BudgetTemplateHierarchyInput() { }
    }
}
