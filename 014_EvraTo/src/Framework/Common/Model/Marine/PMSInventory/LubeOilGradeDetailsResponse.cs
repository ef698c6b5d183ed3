/*
 * Describes one lube oil grade in a paged list: brand and grade ids and names, mapped consumables
 * and unit, category with its VlkParam1, and sump oil and cylinder oil feed rate capture flags.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.PMSSpares;

namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class LubeOilGradeDetailsResponse
    {
        public string GrdId { get; set; }
        public int? ObrandId { get; set; }
        public int? OilGradeId { get; set; }
        public string OilManufacturer { get; set; }
        public string Grade { get; set; }
        public string OilBrand { get; set; }
        public List<GradeConsumableDetail> MappedConsumables { get; set; }
        public OilBrandLinkedUnitDetailsReponse MappedUnit { get; set; }
        /// <summary>
        /// TotalRecordCount sits on each row rather than on a wrapper object.
        /// </summary>
        public int TotalRecordCount { get; set; }
        public string LubeOilCategory { get; set; }
        public string VlkParam1 { get; set; }
        public bool GradeCategoryCaptureSumpOilInSystem { get; set; }
        public bool GradeCategoryCaptureCylinderOilFeedRate { get; set; }
    }
}
