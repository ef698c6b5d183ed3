/*
 * Names the pay id, client name and period name for a transaction summary export.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollTransactionSummaryExportRequest
    {
        public string PayId { get; set; }
        public string ClientName { get; set; }
        public string PayPeriodName { get; set; }
    }
}
