/*
 * Describes one node of a technical cost chart template. It holds the account code and
 * descriptions, the year's cost alongside previous budget, actuals and operational figures, and
 * budget summary values. It also carries a percentage change and updated cost, quantity, unit
 * cost, size, state flags and a completion status. ChartTemplateId, ParentChartTemplateId and
 * TemplateLevel place the node in a tree.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    using System.Runtime.Serialization;

    [DataContract]
    public class TechnicalCostSplitUp
    {
        #region Properties

        [DataMember]
        public string ChartTemplateId { get; set; }

        [DataMember]
        public string CostSplitUpId { get; set; }

        [DataMember]
        public string AccountCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string DescriptionDetails { get; set; }

        [DataMember]
        public decimal OperationalCost { get; set; }

        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public int YearId { get; set; }

        [DataMember]
        public decimal Cost { get; set; }

        [DataMember]
        public decimal PreviousBudgetCost { get; set; }

        [DataMember]
        public string Remarks { get; set; }

        [DataMember]
        public bool IsPosting { get; set; }

        [DataMember]
        public double TemplateLevel { get; set; }

        [DataMember]
        public string ParentChartTemplateId { get; set; }

        [DataMember]
        public bool IsSplitUp { get; set; }

        [DataMember]
        public bool IsNewlyAdded { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }

        [DataMember]
        public string BudgetSummaryId { get; set; }

        [DataMember]
        public string BudgetSummaryAccountCode { get; set; }

        [DataMember]
        public decimal BudgetSummaryCost { get; set; }

        [DataMember]
        public string BudgetSummaryRemarks { get; set; }

        [DataMember]
        public int SortOrder { get; set; }

        /// <summary>
        /// These two are nullable, so null tells an absent change apart from a zero one; the other
        /// costs are plain decimals that read zero when unset.
        /// </summary>
        [DataMember]
        public decimal? IncrDecrPercentage { get; set; }

        [DataMember]
        public decimal? UpdatedCost { get; set; }

        /// <summary>
        /// Quantity and Size are strings, so any arithmetic with UnitCost needs parsing first.
        /// </summary>
        [DataMember]
        public string Quantity { get; set; }

        [DataMember]
        public decimal UnitCost { get; set; }

        [DataMember]
        public string Size { get; set; }

        [DataMember]
        public string DataSource { get; set; }

        [DataMember]
        public decimal ActualsAmount { get; set; }

        [DataMember]
        public string BudgetCompletionStatusCode { get; set; }

        /// <summary>
        /// The status comes both as a raw code string and as a non-nullable enum, which a new
        /// object holds at the enum's zero value until it is set.
        /// </summary>
        [DataMember]
        public BudgetCompletionStatus BudgetCompletionStatus { get; set; }
        #endregion
    }
}
