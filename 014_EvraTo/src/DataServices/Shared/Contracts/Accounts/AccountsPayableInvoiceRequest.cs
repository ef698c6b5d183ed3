/*
 * Carries an invoice lookup's optional type flag, input id and menu item.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AccountsPayableInvoiceRequest
    {
        public bool? InvoiceType { get; set; }
        public string InputId { get; set; }
        public int? MenuItem { get; set; }
    }
}
