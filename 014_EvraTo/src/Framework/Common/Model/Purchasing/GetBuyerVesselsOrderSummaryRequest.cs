using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    /// <summary>
    /// The vessels with orders of a buyer (all buyers when BuyerId is blank) in the statuses and
    /// order types given.
    /// </summary>
    public class GetBuyerVesselsOrderSummaryRequest
    {
        public string BuyerId { get; set; }
        public User CurrentUser { get; set; }
        public List<PurchaseOrderStatusTypes> Status { get; set; }
        public List<PurchaseOrderType> Type { get; set; }
        public bool IsSuperintendent { get; set; }
    }
}
