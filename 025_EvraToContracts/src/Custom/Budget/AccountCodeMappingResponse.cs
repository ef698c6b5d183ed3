/*
 * Response row for budget account-code mapping. It pairs a budget account with an operational
 * account and a mapping id, and echoes the chart, option and invoice-type keys. Cost figures are
 * nullable decimals, so null stays distinct from zero.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class AccountCodeMappingResponse
    {
        [DataMember]
        public string BudgetAccountId { get; set; }
        [DataMember]
        public string BudgetAccountDescription { get; set; }
        [DataMember]
        public string OperationalAccountDescription { get; set; }
        [DataMember]
        public string OperationalAccountId { get; set; }
        [DataMember]
        public string MappingAccountId { get; set; }
        /// <summary>
        /// C# lifted arithmetic turns null plus any value into null, so a consumer summing these
        /// costs must decide how a missing cost is treated.
        /// </summary>
        [DataMember]
        public decimal? OperationalCost { get; set; }
        [DataMember]
        public decimal? AdjustmentCost { get; set; }
        [DataMember]
        public decimal? AssumptionCost { get; set; }
        [DataMember]
        public string ChartHeaderId { get; set; }
        [DataMember]
        public string BudgetChartHeaderId { get; set; }
        [DataMember]
        public string BudgetOptionId { get; set; }
        [DataMember]
        public int? InvoiceType { get; set; }
        [DataMember]
        public decimal? PrevBudgetCost { get; set; }
        /// <summary>
        /// This string and the enum below are carried separately, and nothing in this class keeps
        /// them in step, so whoever fills the response must set both.
        /// </summary>
        [DataMember]
        public string BudgetCompletionStatusCode { get; set; }
        [DataMember]
        public BudgetCompletionStatus BudgetCompletionStatus { get; set; }
    }
}
