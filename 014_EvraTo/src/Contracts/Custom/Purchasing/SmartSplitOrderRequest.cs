/*
 * Request to split one source order into a list of destination orders, with an optional total
 * cost, a profit flag and a base currency id.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class SmartSplitOrderRequest
    {
        public PurchaseOrderIdentifier SourceOrder { get; set; }

        public List<SmartSplitOrderDetail> DestinationOrders { get; set; }
        public decimal? TotalCost { get; set; }
        public bool? IsProfit { get; set; }
        public string BaseCurrencyId { get; set; }

    }
}
