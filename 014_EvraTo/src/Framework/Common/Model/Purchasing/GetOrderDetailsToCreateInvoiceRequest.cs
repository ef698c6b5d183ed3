/*
 * AccountingCompanyId and OrderNumber name the order whose details feed invoice creation.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetOrderDetailsToCreateInvoiceRequest
    {
        #region Properties

        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        #endregion


    }
}
