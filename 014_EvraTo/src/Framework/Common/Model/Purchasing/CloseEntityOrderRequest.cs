/*
 * Wraps an EntityCloseOrderDetail as Item next to a RefetchAfterSave flag that defaults to false.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CloseEntityOrderRequest
    {
        public EntityCloseOrderDetail Item { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
