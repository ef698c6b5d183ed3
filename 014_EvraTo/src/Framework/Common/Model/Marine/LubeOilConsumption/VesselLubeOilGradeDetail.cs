/*
 * Describes one grade mapped to a vessel component: grade identity, TBN value, category and unit,
 * plus flags and limits for system oil and cylinder oil feed rate.
 */
namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class VesselLubeOilGradeDetail
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string GrdId { get; set; }
        public string GradeName { get; set; }
        public decimal? GradeTbnValue { get; set; }
        public string VlkIdGradeCategory { get; set; }
        public string GradeCategory { get; set; }
        public string UnitId { get; set; }
        public string UnitDescription { get; set; }
        /// <summary>
        /// The four flags are plain bools and read false when unset, while the three limits are
        /// nullable decimals.
        /// </summary>
        public bool EquipmentUsesSystemOil { get; set; }
        public bool GradeCategoryCaptureSumpOilInSystem { get; set; }
        public decimal? MaxEquipmentSystemOil { get; set; }
        public bool EquipmentCloFeedRateApplicable { get; set; }
        public bool GradeCategoryCaptureCylinderOilFeedRate { get; set; }
        public decimal? MaxCloFeedRateApplicable { get; set; }
        public decimal? MinCloFeedRateApplicable { get; set; }
        public string GradeCategoryParamter { get; set; }
    }
}
