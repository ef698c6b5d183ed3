/*
 * Selects an invoice by accounting company id and voucher number.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetInvoiceHeaderWithDetailsRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
