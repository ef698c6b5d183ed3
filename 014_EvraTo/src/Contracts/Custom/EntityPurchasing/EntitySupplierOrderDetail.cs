namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntitySupplierOrderDetail
    {
        public string SupplierOrderId { get; set; }
    }
}
