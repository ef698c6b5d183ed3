/*
 * Request tying a company and a vessel to a list of WareSpareRequest items. Each item gives an
 * inventory ID, an integer adjusted quantity, a reason, comments, a decimal unit cost, PilId and
 * PrjId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class WarePurchaseVoucherRequest
    {
        public string CoyId { get; set; }
        public string VesselId { get; set; }
        public List<WareSpareRequest> SpareDetails { get; set; }
    }

    public class WareSpareRequest
    {
        public string VesInventoryId { get; set; }
        public int AdjustedQty { get; set; }
        public string ReasonId { get; set; }
        public string PilId { get; set; }
        public string Comments { get; set; }
        public decimal UnitCost { get; set; }
        public string PrjId { get; set; }
    }
}
