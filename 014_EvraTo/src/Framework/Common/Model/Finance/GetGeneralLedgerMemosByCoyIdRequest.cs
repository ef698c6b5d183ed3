/*
 * Carries an accounting company id and a voucher id for general ledger memos.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetGeneralLedgerMemosByCoyIdRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherId { get; set; }
    }
}
