/*
 * Asks for the last purchase costs of the given inventory items on one vessel, and returns one row
 * per item, where the cost may be null.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel
{
    public class SparePartPurchaseCostRequest
    {
        public string VesselId { get; set; }
        public List<string> VivIds { get; set; }
    }

    public class SparePartPurchaseCostResponse
    {
        public string VivId { get; set; }
        public decimal? LastPurchaseCost { get; set; }
    }
}
