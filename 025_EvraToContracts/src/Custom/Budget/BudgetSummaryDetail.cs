/*
 * Data contract for one node of a budget summary chart. It links a chart template row to its
 * parent and child ids and its account code, and holds low, average, median, high and assumption
 * costs. Most numeric members are nullable, so a missing value stays null instead of zero;
 * NodeType, TotalRecords and IsPosting are not.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetSummaryDetail
    {
        [DataMember]
        public string ChartTemplateId { get; set; }
        [DataMember]
        public string ParentId { get; set; }
        [DataMember]
        public string AccountCode { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public decimal? Amount { get; set; }
        [DataMember]
        public int? Year { get; set; }
        [DataMember]
        public string BudgetOptionId { get; set; }
        [DataMember]
        public decimal? OverlapPercentage { get; set; }
        /// <summary>
        /// Month is a nullable decimal rather than an int, so a fractional month count such as 10.5
        /// can be stored.
        /// </summary>
        [DataMember]
        public decimal? Month { get; set; }
        [DataMember]
        public decimal? LowCost { get; set; }
        [DataMember]
        public decimal? AvgCost { get; set; }
        [DataMember]
        public decimal? HighCost { get; set; }
        [DataMember]
        public int? Level { get; set; }
        [DataMember]
        public string ChildId { get; set; }
        [DataMember]
        public int? SequenceNumber { get; set; }
        [DataMember]
        public decimal? MedianCost { get; set; }
        [DataMember]
        public int NodeType { get; set; }
        [DataMember]
        public int? InvoiceType { get; set; }
        /// <summary>
        /// This is not nullable, so if it is absent from the serialized data it deserializes as 0,
        /// which cannot be told apart from a real count of zero.
        /// </summary>
        [DataMember]
        public int TotalRecords { get; set; }
        [DataMember]
        public decimal? ProjectionPercentage { get; set; }
        [DataMember]
        public decimal? AssumptionCost { get; set; }
        [DataMember]
        public bool IsPosting { get; set; }
        [DataMember]
        public string CtdAccountCode { get; set; }
        [DataMember]
        public string ChartHeaderId { get; set; }
        /// <summary>
        /// The data contract serializer does not run this constructor when deserializing, so any
        /// setup added here would not apply to received objects.
        /// </summary>
        public BudgetSummaryDetail() { }

    }
}
