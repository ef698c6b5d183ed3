/*
 * Asks for one voucher, named by accounting company id and voucher number, to take the given
 * InvoiceStatus as its payment status, with a memo text.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class DeferReleasePaymentAPIRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
        public InvoiceStatus PaymentStatus { get; set; }
        public string MemoMessage { get; set; }
    }
}
