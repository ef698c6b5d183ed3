/*
 * Keys the technical documents lookup by AccountingCompanyId and PurchaseOrderNumber.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetTechnicalDocumentsByPurchOrderRequest
    {
        public string AccountingCompanyId { get; set; }

        public string PurchaseOrderNumber { get; set; }
    }
}
