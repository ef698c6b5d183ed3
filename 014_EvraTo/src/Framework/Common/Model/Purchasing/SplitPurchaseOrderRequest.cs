/*
 * Wraps a PurchaseOrderSplitRequest together with a RefetchAfterSave flag that defaults to false.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing {
    public class SplitPurchaseOrderRequest {
        public PurchaseOrderSplitRequest SplitRequest { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
