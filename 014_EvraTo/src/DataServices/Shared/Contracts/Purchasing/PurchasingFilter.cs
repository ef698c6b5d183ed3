using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class PurchasingFilter
    {
        public string MenuItem { get; set; }
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public bool IsTrackedOrder { get; set; }
        public bool IsRequestAdditionalInfo { get; set; }
        public string PurchaseOrderStage { get; set; }
        public string PurchaseOrderStatus { get; set; }
        public string PurchaseOrderTypes { get; set; }
        public string PurchaseOrderPriorities { get; set; }
        public string SearchWithFilters { get; set; }
        public string OrderNumberType { get; set; }
        public string VesselId { get; set; }
        public string BuyerOrders { get; set; }
        public bool IsAuthorisationPendingOrder { get; set; }
        public bool IsNonConfirmedOrder { get; set; }
        public bool IsShowOverdueOrder { get; set; }
        public bool IsDryDock { get; set; }
        public bool IsRollingPO { get; set; }
        public string Status { get; set; }
        public string Priority { get; set; }
        public string Type { get; set; }
        public PurchaseOrderStage Stage { get; set; }
    }
}
