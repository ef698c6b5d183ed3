/*
 * Selects ledger logs for one voucher within an accounting company.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetLedgerLogsRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
