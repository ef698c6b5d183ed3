/*
 * Pairs an inventory id with a stock figure, an adjusted quantity and a source label, and both
 * quantities read as zero when unset.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class VesselInventoryValueDetail
    {
        public string VinId { get; set; }
        public string VivId { get; set; }
        public int Stock { get; set; }
        public int AdjustedQuantity { get; set; }
        public string Source { get; set; }
    }
}
