/*
 * Wraps one CreateFreightOrderInput in Item, together with a RefetchAfterSave flag, for creating a
 * freight order.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CreateFreightOrderRequest
    {
        public CreateFreightOrderInput Item { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
