/*
 * One counter history entry: running hours and totals, meter reading and condition, update audit
 * fields and meter mode. FuelTypeHistoryRecords nests entries of the same type, so results can
 * form a tree.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class SearchCounterHistoryResponse
    {
        public string RunTimeHistoryId { get; set; }
        public DateTime? HistoryDate { get; set; }
        public int? RunningHours { get; set; }
        public int? TotalRunningHours { get; set; }
        public int? ActualAverage { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdateRemarks { get; set; }
        public string MeterConditionId { get; set; }
        public string MeterCondition { get; set; }
        public int? MeterTotalReading { get; set; }
        public string UpdatedBy { get; set; }
        public string MeterConditionColor { get; set; }
        public string FuelTypeReadingHistoryId { get; set; }
        public string MlaIdMeterMode { get; set; }
        public string MeterMode { get; set; }
        /// <summary>
        /// Nullable, and set independently of how deep the FuelTypeHistoryRecords nesting actually
        /// goes.
        /// </summary>
        public int? HierarchyLevel { get; set; }

        /// <summary>
        /// Null unless assigned, so a recursive walk must stop at null as well as at an empty list.
        /// </summary>
        public List<SearchCounterHistoryResponse> FuelTypeHistoryRecords { get; set; }
    }
}
