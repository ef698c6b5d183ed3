/*
 * Request for an order's default suppliers; OrderType is a nullable PurchaseOrderType, so it may
 * be left unset.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class DefaultSuppliersForOrderRequest
    {
        public string AccId { get; set; }

        public string VesId { get; set; }

        public string PtrId { get; set; }

        public PurchaseOrderType? OrderType { get; set; }
    }
}
