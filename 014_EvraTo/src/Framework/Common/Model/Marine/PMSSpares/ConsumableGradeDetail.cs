/*
 * Grade record keyed by GrdId, with nullable integer brand and grade ids plus the manufacturer,
 * grade and brand names.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSSpares
{
    public class ConsumableGradeDetail
    {
        public string GrdId { get; set; }
        public int? ObrandId { get; set; }
        public int? OilGradeId { get; set; }
        public string OilManufacturer { get; set; }
        public string Grade { get; set; }
        public string OilBrand { get; set; }
    }
}
