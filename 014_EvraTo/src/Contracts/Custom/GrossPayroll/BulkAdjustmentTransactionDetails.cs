/*
 * Carries one bulk adjustment entry. Value is a nullable decimal, so an absent amount stays null
 * instead of reading as zero.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class BulkAdjustmentTransactionDetails
    {
        public string TransactionId { get; set; }
        public string PeriodTransactionHeaderId { get; set; }
        public decimal? Value { get; set; }
        public string AdjustmentReason { get; set; }
        public string PeriodHeaderId { get; set; }

    }
}
