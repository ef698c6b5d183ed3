/*
 * Summarises lube oil figures for one grade or component: opening stock, last month's ROB, sump
 * oil, supply, consumption, current and total ROB, adjustment with reason, cylinder oil feed rates
 * and average BHP.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class LubeOilGradeWiseEquipmentSummary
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
        public decimal? LastMonthRob { get; set; }
        public decimal? OpeningStock { get; set; }
        public decimal? SumpOilInSystem { get; set; }
        public decimal? Supply { get; set; }
        public decimal? Consumption { get; set; }
        public decimal? CurrentRob { get; set; }
        public decimal? AdjustmentQuantity { get; set; }
        public string MlaIdReason { get; set; }
        public string Reason { get; set; }
        public decimal? TotalRob { get; set; }
        public decimal? MinCylinderOilFeedRate { get; set; }
        public decimal? MaxCylinderOilFeedRate { get; set; }
        /// <summary>
        /// The type nests itself, so a row can carry child rows of the same shape; nothing limits
        /// the depth, and the list stays null unless assigned.
        /// </summary>
        public List<LubeOilGradeWiseEquipmentSummary> EquipmentWiseGradeData { get; set; }
        public decimal? AverageBHP { get; set; }
    }
}
