/*
 * Holds order line search filters: accounting company, EppId, part name, maker's reference number
 * and order number.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityOrderLineSearchRequest
    {
        public string AccountingCompanyId { get; set; }
        public string EppId { get; set; }
        public string PartName { get; set; }
        public string MakersReferenceNumber { get; set; }
        public string OrderNumber { get; set; }
    }
}
