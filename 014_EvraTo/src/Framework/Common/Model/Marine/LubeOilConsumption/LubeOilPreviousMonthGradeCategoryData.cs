/*
 * Totals one grade category of a vessel for the previous month: grades in use, supply, adjustment,
 * consumption and closing stock, all nullable.
 */
namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class LubeOilPreviousMonthGradeCategoryData
    {
        public string VesselId { get; set; }
        public string GradeCategoryId { get; set; }
        public string GradeCategory { get; set; }
        public int? TotalGradesInUse { get; set; }
        public decimal? TotalSupply { get; set; }
        public decimal? TotalAdjustment { get; set; }
        public decimal? TotalConsumption { get; set; }
        public decimal? TotalClosingStock { get; set; }
    }
}
