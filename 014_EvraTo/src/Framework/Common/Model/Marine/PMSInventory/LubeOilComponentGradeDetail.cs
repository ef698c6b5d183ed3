/*
 * Describes one oil grade mapped to a component: GrdId, nullable brand and grade ids,
 * manufacturer, grade and brand names, category, and the consumables linked to it.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.PMSSpares;

namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class LubeOilComponentGradeDetail
    {
        public string GrdId { get; set; }
        public int? ObrandId { get; set; }
        public int? OilGradeId { get; set; }
        public string OilManufacturer { get; set; }
        public string Grade { get; set; }
        public string OilBrand { get; set; }
        public List<GradeConsumableDetail> MappedConsumables { get; set; }
        public string LubeOilCategory { get; set; }
    }
}
