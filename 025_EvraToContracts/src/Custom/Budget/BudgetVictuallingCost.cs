/*
 * One victualling cost line of a budget option. It holds the rate, days, overlap percentage, extra
 * crew and crew complement, summary totals, the matching assumption rate and total, the item type
 * and the cost split-up. The class stores these values and computes nothing, so no total here is
 * derived from rate and days.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetVictuallingCost
    {
        [DataMember]
        public string VictuallingCostId { get; set; }
        [DataMember]
        public decimal? VictuallingRate { get; set; }
        [DataMember]
        public string BudgetOptionId { get; set; }
        [DataMember]
        public int? NumberOfDays { get; set; }
        [DataMember]
        public decimal? OverlapPercentage { get; set; }
        [DataMember]
        public int? AdditionalCrew { get; set; }
        [DataMember]
        public int? CrewComplement { get; set; }
        [DataMember]
        public string CrewComplementId { get; set; }
        [DataMember]
        public decimal? SummaryTotal { get; set; }
        [DataMember]
        public string ChartTemplateSliptUpId { get; set; }
        [DataMember]
        public string BudgetSummaryId { get; set; }
        [DataMember]
        public Int32 BudgetFromYear { get; set; }
        [DataMember]
        public string AccountId { get; set; }
        [DataMember]
        public string Remarks { get; set; }
        /// <summary>
        /// The assumption rate and total sit beside the budget's own rate and total.
        /// IsCopyFromAssumption below is only a flag and copies nothing itself.
        /// </summary>
        [DataMember]
        public decimal? AssumptionVictuallingRate { get; set; }
        [DataMember]
        public decimal? AssumptionSummaryTotal { get; set; }
        [DataMember]
        public bool IsCopyFromAssumption { get; set; }
        [DataMember]
        public decimal? VicTotal { get; set; }
        [DataMember]
        public BudVictualingItemType VicItemType { get; set; }
        [DataMember]
        public string CostSplitupId { get; set; }
        [DataMember]
        public string CostSplitupName { get; set; }
        /// <summary>
        /// Non-nullable sort key, so it defaults to 0 when unset.
        /// </summary>
        [DataMember]
        public decimal CtsSortOrder { get; set; }
    }
}
