/*
 * Describes one overtime wage row for a budget crew complement: rank and nationality with their
 * descriptions, overlap percentage, overtime hours and rate, contract length, chart-template
 * placement and summary totals. Every property except CostSplitupId and Cost is a DataMember, so
 * those two stay out of the serialized contract.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System.Runtime.Serialization;

    #region Class - OvertimeWagesDetails
    [DataContract]
    public class OvertimeWagesDetails
    {
        [DataMember]
        public string AccountId { get; set; }
        /// <summary>
        /// Splitup is a non-nullable int, while the flags IsSplitup, IsPosting and IsRate below are
        /// nullable ints rather than bools.
        /// </summary>
        [DataMember]
        public int Splitup { get; set; }
        [DataMember]
        public string CrewWageCostId { get; set; }
        [DataMember]
        public decimal? OverlapPercentage { get; set; }
        [DataMember]
        public decimal? OvertimeHours { get; set; }
        [DataMember]
        public string BudgetCrewComplementId { get; set; }
        [DataMember]
        public decimal? OvertimeRate { get; set; }
        [DataMember]
        public string BudgetSummaryId { get; set; }
        [DataMember]
        public string RankId { get; set; }
        [DataMember]
        public string RankDescription { get; set; }
        [DataMember]
        public string NationalityId { get; set; }
        [DataMember]
        public string NatDescription { get; set; }
        [DataMember]
        public int? ContractLength { get; set; }
        [DataMember]
        public string ViewId { get; set; }
        [DataMember]
        public string ChartTemplateDesc { get; set; }
        [DataMember]
        public string ChartTemplateSplitupDesc { get; set; }
        [DataMember]
        public int? IsSplitup { get; set; }
        [DataMember]
        public int? IsPosting { get; set; }
        [DataMember]
        public string RankType { get; set; }
        [DataMember]
        public int? IsRate { get; set; }
        [DataMember]
        public string WageType { get; set; }
        [DataMember]
        public decimal? ChartTempSplitupSequenceNo { get; set; }
        [DataMember]
        public int? ColumnType { get; set; }
        [DataMember]
        public int? BudgetYear { get; set; }
        [DataMember]
        public decimal? SummaryTotalAmount { get; set; }
        [DataMember]
        public int? ChartTemplateDetailSeqNo { get; set; }
        [DataMember]
        public string ChartTemplateDetailId { get; set; }
        /// <summary>
        /// This property has no DataMember, so under the class's DataContract attribute its value
        /// is dropped when the object is serialized and only lives within one process.
        /// </summary>
        public string CostSplitupId { get; set; }
        [DataMember]
        public string CrewCostId { get; set; }
        /// <summary>
        /// Like CostSplitupId, this is not a DataMember, so Cost is neither sent nor received with
        /// the contract.
        /// </summary>
        public decimal? Cost { get; set; }
    }
    #endregion

}
