/*
 * Returns one chart account row of an existing budget. It carries the account code and
 * description, a parent link and sequence for placing the row in the hierarchy, a posting flag,
 * and the daily, monthly, total, final, adjustment and per-quarter amounts and percentages.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class ExistingBudgetDetailResponse
    {
        [DataMember]
        public string AccountCode { get; set; }
        [DataMember]
        public string AccountCodeDescription { get; set; }
        /// <summary>
        /// ParentId and ChdSequenceNumber let a reader rebuild the account tree and order siblings,
        /// but this class does no linking itself.
        /// </summary>
        [DataMember]
        public string ParentId { get; set; }
        [DataMember]
        public int ChdSequenceNumber { get; set; }
        [DataMember]
        public bool IsPosting { get; set; }
        [DataMember]
        public decimal DailyAmount { get; set; }
        [DataMember]
        public decimal MonthlyAmount { get; set; }
        [DataMember]
        public decimal BudgetTotalAmount { get; set; }
        [DataMember]
        public decimal BudgetFinalTotalAmount { get; set; }
        [DataMember]
        public decimal AdjustmentAmount { get; set; }
        /// <summary>
        /// All amounts and percentages are non-nullable decimals, so an absent value reads as 0
        /// rather than null.
        /// </summary>
        [DataMember]
        public decimal Quarter1Amount { get; set; }
        [DataMember]
        public decimal Quarter2Amount { get; set; }
        [DataMember]
        public decimal Quarter3Amount { get; set; }
        [DataMember]
        public decimal Quarter4Amount { get; set; }
        [DataMember]
        public decimal Quarter1Percentage { get; set; }
        [DataMember]
        public decimal Quarter2Percentage { get; set; }
        [DataMember]
        public decimal Quarter3Percentage { get; set; }
        [DataMember]
        public decimal Quarter4Percentage { get; set; }
    }
}
