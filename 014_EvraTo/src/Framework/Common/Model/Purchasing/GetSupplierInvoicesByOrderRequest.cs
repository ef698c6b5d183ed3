/*
 * Keys the supplier invoice lookup by AccountingCompanyId and OrderNumber.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetSupplierInvoicesByOrderRequest
    {
        public string AccountingCompanyId { get; set; }

        public string OrderNumber { get; set; }
    }
}
