using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The supplier order detail returned by GetSupplierListByPurchaseOrder.
    /// </summary>
    public class SupplierOrderDetail
    {
        public string ItsId { get; set; }
        public string SupplierOrderId { get; set; }
        public string SupplierCompanyId { get; set; }
        public PurchaseOrderStatus SupplierOrderStatus { get; set; }
        public string BaseCurrency { get; set; }
        public decimal? BaseTotalCost { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierCompanyName { get; set; }
        public string SupplierOrderCurrency { get; set; }
    }
}
