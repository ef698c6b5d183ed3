/*
 * Identifies a voucher by accounting company id and number for its ledger notes.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetLedgerNotesRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
