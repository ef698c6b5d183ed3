/*
 * Compact inventory row with part id, maker reference, name, ROB count and unit id; VIV_ROB is a
 * plain int and reads zero when not set.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class VesselInventoryRes
    {
        public string VIV_ID { get; set; }
        public string VIV_MakersRef { get; set; }
        public string VIV_Name { get; set; }
        public int VIV_ROB { get; set; }

        public string MUN_ID { get; set; }
    }
}
