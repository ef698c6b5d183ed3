/*
 * Carries one payroll period transaction with its linked ids, amount, deduction and cancellation
 * flags, and the crew's name parts. Nothing here ties the sign of Value to IsDeduction, because
 * the flag is stored apart from the amount.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollPeriodTransactionDetail
    {
        public string TransactionId { get; set; }
        public string AllotmentId { get; set; }
        public string PeriodTransactionHeaderId { get; set; }
        public string PayScaleNameId { get; set; }
        public string PalId { get; set; }
        public string ClientId { get; set; }
        /// <summary>
        /// Nullable, so an unset value is null rather than zero.
        /// </summary>
        public decimal? Value { get; set; }
        public bool IsDeduction { get; set; }
        public string PayId { get; set; }
        public string PayScaleName { get; set; }
        public bool IsMultiTransAllowed { get; set; }
        /// <summary>
        /// A separate list of ids next to the single PayScaleNameId, and the class does not relate
        /// the two.
        /// </summary>
        public List<string> PayScaleNameIdList { get; set; }
        public string AdjustmentReason { get; set; }
        public bool IsMarkedCancelled { get; set; }
        public string PayrollPeriodHeaderId { get; set; }
        public string PRLPeriodAccumulatorId { get; set; }
        public string FundRequestId { get; set; }
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; } 
        public string CrewLastName { get; set; }
        public string CurId { get; set; }
        public bool IsInvoiceCreated { get; set; }
    }
}
