/*
 * Identifies one sales invoice header by accounting company id and voucher number.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntitySalesInvoiceHeaderDetailRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
