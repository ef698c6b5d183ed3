/*
 * Identifies invoice details by accounting company id and voucher number.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetEntityInvoiceDetailByCoyAndVoucherRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
