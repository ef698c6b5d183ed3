/*
 * Holds a MeterBrokenDate, the current, cumulative and total meter readings as int?, and Remarks.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "CounterMeterBrokenResponse")]
    public class CounterMeterBrokenResponse
    {
        [DataMember(Name = "MeterBrokenDate")]
        public DateTime? MeterBrokenDate { get; set; }

        /// <summary>
        /// No member sets EmitDefaultValue, so every member is written, including nulls, and a
        /// reading of 0 stays distinct from a null reading.
        /// </summary>
        [DataMember(Name = "CurrentReading")]
        public int? CurrentReading { get; set; }

        [DataMember(Name = "CumulativeReading")]
        public int? CumulativeReading { get; set; }

        [DataMember(Name = "TotalMeterReading")]
        public int? TotalMeterReading { get; set; }

        [DataMember(Name = "Remarks")]
        public string Remarks { get; set; }


    }
}
