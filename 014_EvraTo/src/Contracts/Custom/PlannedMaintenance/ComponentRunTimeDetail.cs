/*
 * Holds one meter's run time record for a component: id keys, initial date and hours, actual and
 * forecast averages, latest reading date, cumulative and meter running hours, and total meter
 * reading.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentRunTimeDetail
    {
        public string PprId { get; set; }
        public string PtrId { get; set; }
        public string PjiId { get; set; }
        public string VesId { get; set; }
        public int? ActualAverage { get; set; }
        /// <summary>
        /// InitialDate and the int hour fields are non-nullable and default to DateTime.MinValue
        /// and 0 when unset.
        /// </summary>
        public DateTime InitialDate { get; set; }
        public int InitialRunningHours { get; set; }
        public int ForecastAverage { get; set; }
        public DateTime? ReadingDate { get; set; }
        public int CumulativeRunningHours { get; set; }
        public bool? IsDeleted { get; set; }
        public string ParentPprId { get; set; }
        public string PrhId { get; set; }
        public int MeterRunningHours { get; set; }
        public int? TotalMeterReading { get; set; }

        //Duel Fuel, List of Initial/Last fuel counter reading detail for the meter
        public List<ComponentFuelCounterReadingDetail> ComponentFuelInitialReadings { get; set; }
        public List<ComponentFuelCounterReadingDetail> ComponentFuelLastReadings { get; set; }
    }
}
