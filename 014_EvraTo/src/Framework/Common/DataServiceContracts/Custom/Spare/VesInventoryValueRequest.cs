/*
 * Request to set inventory values for a vessel. It has header fields for source type, source,
 * company and order number, and a list of per-item lines with stock, adjusted quantity, condition,
 * source, remarks and unit costs.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Spare
{
    public class VesInventoryValueRequest
    {
        public string VesId { get; set; }
        public string SourceTypeId { get; set; }
        public string SourceId { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public List<VesselInventoryValueDetail> InventoryDetail { get; set; }
    }

    public class VesselInventoryValueDetail
    {
        /// <summary>
        /// VesId, SourceId, CoyId and OrderNumber also appear in the request header, so each line
        /// carries its own copy of these fields.
        /// </summary>
        public string VinId { get; set; }
        public string VesId { get; set; }
        public string VivId { get; set; }
        public string MlaIdCondition { get; set; }
        public int Stock { get; set; }
        public int QuantityAdjusted { get; set; }
        public string MlaIdSource { get; set; }
        public string SourceId { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Both costs are nullable and are set independently, so a line may hold one cost, both or
        /// neither.
        /// </summary>
        public decimal? UnitCost { get; set; }
        public decimal? UnitCostUSD { get; set; }
    }
}
