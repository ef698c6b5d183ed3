/*
 * Identifies one invoice by accounting company id together with voucher number.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntityInvoiceByCoyAndVoucherRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
