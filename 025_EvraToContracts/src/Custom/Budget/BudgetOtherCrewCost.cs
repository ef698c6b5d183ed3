/*
 * One other-crew-cost line of a budget option. It holds the assumption cost, quantity, multiplier
 * and budget amount, the account, currency and chart template split-up the line belongs to, flags
 * for deletion, template inclusion and copying from assumptions, and a sort key. The class
 * computes nothing, so BudgetAmount is not derived here from the cost and quantity fields.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOtherCrewCost
    {
        [DataMember]
        public int? BudgetYear { get; set; }
        [DataMember]
        public string OtherCrewCostId { get; set; }
        [DataMember]
        public string ScopeId { get; set; }
        [DataMember]
        public string BudgetOptionId { get; set; }
        /// <summary>
        /// OtherCrewCost and BudgetAssumptionCost are nullable decimals. MultiplierAmount and
        /// BidBudgetMonths below are not, and they default to 0 when unset.
        /// </summary>
        [DataMember]
        public decimal? OtherCrewCost { get; set; }
        [DataMember]
        public decimal? BudgetAssumptionCost { get; set; }
        [DataMember]
        public int? Quantity { get; set; }
        [DataMember]
        public decimal? BudgetAmount { get; set; }
        [DataMember]
        public string BudgetSummaryId { get; set; }
        [DataMember]
        public string AccountId { get; set; }
        [DataMember]
        public string Remarks { get; set; }
        [DataMember]
        public string CurrencyId { get; set; }
        [DataMember]
        public string ChartTemplateSliptUpId { get; set; }
        [DataMember]
        public string ChartTemplateSliptUpDesc { get; set; }
        [DataMember]
        public string CostBasis { get; set; }
        [DataMember]
        public bool IsITF { get; set; }
        [DataMember]
        public decimal MultiplierAmount { get; set; }
        [DataMember]
        public bool IsMarkedForDelete { get; set; }
        [DataMember]
        public string Information { get; set; }
        [DataMember]
        public int? BidBudgetYear { get; set; }
        [DataMember]
        public decimal BidBudgetMonths { get; set; }
        [DataMember]
        public bool IsTemplateIncluded { get; set; }
        [DataMember]
        public bool IsCopyFromAssumption { get; set; }
        [DataMember]
        public string ChhId { get; set; }
        /// <summary>
        /// SortOrder is nullable here, unlike the non-nullable SortOrder on
        /// BudgetOptionCrewComplement.
        /// </summary>
        [DataMember]
        public decimal? SortOrder { get; set; }
    }
}
