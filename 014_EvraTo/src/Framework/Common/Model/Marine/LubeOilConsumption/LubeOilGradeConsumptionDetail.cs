/*
 * Holds one component-and-grade row of a lube oil consumption entry: last month's ROB, opening
 * stock, supply, consumption, adjustment with its reason, current and total ROB, running hours,
 * and the individual ROB readings behind them.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class LubeOilGradeConsumptionDetail
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string GrdId { get; set; }
        public string GradeName { get; set; }
        public decimal? GradeTbnValue { get; set; }
        public decimal? LastMonthRob { get; set; }
        public bool? ComponentUsesSystemOil { get; set; }
        public decimal? SumpOilInSystem { get; set; }        
        public decimal? Supply { get; set; }
        public decimal? Consumption { get; set; }
        public decimal? AdjustmentQuantity { get; set; }
        public decimal? TotalRob { get; set; }
        public int? RunningHours { get; set; }
        public string MlaIdReason { get; set; }
        public string Reason { get; set; }
        public string VlkIdGradeCategory { get; set; }
        public string GradeCategory { get; set; }
        public decimal? OpeningStock { get; set; }
        public decimal? CurrentRob { get; set; }
        /// <summary>
        /// Each LubeOilGradeConsumptionRobDetail in this list is a single attribute reading keyed
        /// by MlaIdAttribute, with numeric and text value slots.
        /// </summary>
        public List<LubeOilGradeConsumptionRobDetail> LubeOilGradeConsumptionRobDetails { get; set; }
        public string UnitId { get; set; }
        public string UnitDescription { get; set; }
        /// <summary>
        /// MinCylinderOilFeedRate and MaxCylinderOilFeedRate sit beside the separate
        /// MinCloFeedRateApplicable and MaxCloFeedRateApplicable fields below; all four are
        /// nullable decimals.
        /// </summary>
        public decimal? MinCylinderOilFeedRate { get; set; }
        public decimal? MaxCylinderOilFeedRate { get; set; }
        /// <summary>
        /// Sump oil and cylinder oil feed rate settings pair non-nullable capture flags, which read
        /// false when unset, with nullable limits.
        /// </summary>
        public bool GradeCategoryCaptureSumpOilInSystem { get; set; }
        public decimal? MaxEquipmentSystemOil { get; set; }
        public bool EquipmentCloFeedRateApplicable { get; set; }
        public bool GradeCategoryCaptureCylinderOilFeedRate { get; set; }
        public decimal? MaxCloFeedRateApplicable { get; set; }
        public decimal? MinCloFeedRateApplicable { get; set; }
        public decimal? AverageBHP { get; set; }
        public bool AverageBHPApplicable { get; set; }
        public int? OrderLinesCount { get; set; }
        public string SupplyLorId { get; set; }
    }
}
