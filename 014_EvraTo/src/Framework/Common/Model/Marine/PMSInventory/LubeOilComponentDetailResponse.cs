/*
 * Describes one component for lube oil setup: its system area, name, model, maker and designer
 * with their ids, the nullable system oil capacity and how many grades are mapped to it.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class LubeOilComponentDetailResponse
    {
        public string PtrId { get; set; }
        public string PgrId { get; set; }
        public string SystemArea { get; set; }
        public string ComponentName { get; set; }
        public string PptId { get; set; }
        public string Model { get; set; }
        public string ManufacturerId { get; set; }
        public string Maker { get; set; }
        public string EdtId { get; set; }
        public string Designer { get; set; }
        public decimal? SystemOilCapacity { get; set; }
        public int? MappedGradesCount { get; set; }
    }
}
