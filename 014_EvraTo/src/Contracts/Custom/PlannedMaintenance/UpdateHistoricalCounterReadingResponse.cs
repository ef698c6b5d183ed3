/*
 * Holds one historical counter reading with its date, current, meter and cumulative values,
 * average, adjustment, remarks and meter mode.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System;
    using System.Collections.Generic;

    public class UpdateHistoricalCounterReadingResponse
    {
        #region Props
        public string PrhId { get; set; }

        public string PprId { get; set; }

        public DateTime? ReadingDate { get; set; }

        public int? CurrentReading { get; set; }

        public int? MeterReading { get; set; }

        public int? CumulativeReading { get; set; }

        public int? Average { get; set; }

        public int? AdjustmentValue { get; set; }

        public string UpdateRemarks { get; set; }

        public string FuelTypeReadingHistoryId { get; set; }

        public string MlaIdMeterMode { get; set; }

        public string MeterMode { get; set; }

        /// <summary>
        /// The type nests a list of itself, so per-fuel-type readings can sit under a reading, each
        /// able to hold a further list; the list is null until assigned.
        /// </summary>
        public List<UpdateHistoricalCounterReadingResponse> FuelTypeHistoryDetails { get; set; }
        #endregion
    }
}
