/*
 * Names a Coy, an invoice voucher id and a document description.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    public class GetDocumentDataForPurchaseLedgerLogRequest
    {
        public string CoyId { get; set; }
        public string InvoiceVoucherId { get; set; }
        public string DocumentDescription { get; set; }
    }
}
