/*
 * Carries an accounting company id and the credit note voucher number whose linkable invoices are
 * wanted.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetAvailableInvoicesForCNLinkRequest
    {
        public string AccountingCompanyId { get; set; }
        public string CreditNoteVoucherNumber { get; set; }
    }
}
