/*
 * Holds the accounting company id for a confirm-payment list.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    public class GetCrewInvoiceConfirmPaymentListRequest
    {
        public string AccountingCompanyId { get; set; }
    }
}
