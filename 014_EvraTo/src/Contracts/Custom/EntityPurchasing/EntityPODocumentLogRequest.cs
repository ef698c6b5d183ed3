/*
 * Identifies a purchase order document log entry by CoyId, order number and invoice number, with a
 * description.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityPODocumentLogRequest
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string InvoiceNo { get; set; }
        public string DocumentDescription { get; set; }
    }
}
