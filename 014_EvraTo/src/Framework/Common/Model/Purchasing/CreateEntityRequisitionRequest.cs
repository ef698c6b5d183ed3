/*
 * Wraps one CreateEntityRequisitionDetail in Item, together with a RefetchAfterSave flag, for a
 * create call.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CreateEntityRequisitionRequest
    {
        public CreateEntityRequisitionDetail Item { get; set; }
        public bool RefetchAfterSave { get; set; }

    }
}
