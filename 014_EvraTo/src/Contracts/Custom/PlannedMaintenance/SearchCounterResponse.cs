/*
 * Describes one component counter: start and forecast run time, last reading, averages and totals,
 * meter condition and readings, meter replacement data and fuel mode. Three lists of the same type
 * hold child fuel modes, broken meter modes and new meter modes, so one response can carry a tree
 * of counters.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class SearchCounterResponse
    {
        public string ComponentRunTimeId { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        /// <summary>
        /// Non-nullable ints and DateTimes here read 0 or DateTime.MinValue when unset, while the
        /// nullable ones read null.
        /// </summary>
        public int StartRunTime { get; set; }
        public DateTime StartDate { get; set; }
        public int ForecastedRunTime { get; set; }
        public string ParentComponentRunTimeId { get; set; }
        public DateTime? LastRunTimeDate { get; set; }
        public int LastRunTime { get; set; }
        public string ComponentPosition { get; set; }
        public int? ActualAverage { get; set; }
        public int? RunningHours { get; set; }
        public string IntervalType { get; set; }
        public string RunTimeHistoryId { get; set; }
        public int? TotalRunningHours { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string UpdateRemarks { get; set; }
        public string MeterConditionId { get; set; }
        public string MeterCondition { get; set; }
        public int? MeterTotalReading { get; set; }
        public string MeterConditionColor { get; set; }
        public int? LastMeterReading { get; set; }
        public DateTime? NewMeterReplacementDate { get; set; }
        public int? NewMeterReading { get; set; }
        /// <summary>
        /// A nullable bool, so it has three states: true, false or unset.
        /// </summary>
        public bool? IsDuelFuelApplicable { get; set; }
        public string MlaIdMeterMode { get; set; }
        public string MeterMode { get; set; }
        /// <summary>
        /// A plain int here, but int? in SearchCounterHistoryResponse.
        /// </summary>
        public int HierarchyLevel { get; set; }

        /// <summary>
        /// All three lists start null and are filled independently of each other.
        /// </summary>
        public List<SearchCounterResponse> ComponentFuelModes { get; set; }

        public List<SearchCounterResponse> BrokenMeterComponentFuelModes { get; set; }

        public List<SearchCounterResponse> NewMeterComponentFuelModes { get; set; }

        public string EquipmentMappingCode { get; set; }
    }
}
