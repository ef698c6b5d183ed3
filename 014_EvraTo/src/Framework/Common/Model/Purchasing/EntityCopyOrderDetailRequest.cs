/*
 * Wraps an EntityCopyOrderRequest as CopyOrderRequest next to a RefetchAfterSave flag defaulting
 * to false.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntityCopyOrderDetailRequest
    {
        public EntityCopyOrderRequest CopyOrderRequest { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
