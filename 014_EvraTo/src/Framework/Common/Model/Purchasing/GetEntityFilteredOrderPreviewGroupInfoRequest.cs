/*
 * Pairs an EntityPurchasingFilter as Filter with a GroupInfo as Item; neither property has an
 * initializer, so both start null.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityFilteredOrderPreviewGroupInfoRequest
    {
        public EntityPurchasingFilter Filter { get; set; }
        public GroupInfo Item { get; set; }
    }
}
