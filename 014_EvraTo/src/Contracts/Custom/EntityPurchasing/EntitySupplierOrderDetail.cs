namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntitySupplierOrderDetail
    {
        public string SupplierOrderId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierOrderStatusId { get; set; }
        public string BaseCurrency { get; set; }
        public bool IsPreferred { get; set; }
    }
}
