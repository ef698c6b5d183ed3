/*
 * Keys a purchase order notes lookup by AccountingCompanyId and OrderNumber.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetPurchaseOrderNotesRequest
    {
        public string AccountingCompanyId { get; set; }

        public string OrderNumber { get; set; }
    }
}
