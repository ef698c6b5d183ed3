/*
 * Holds a CalibrationDate, the current, cumulative and total meter readings as int?, a
 * MeterConditionId and Remarks. It has the same reading members as CounterMeterBrokenResponse with
 * a condition id added.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name ="CounterMeterCalibrateResponse")]
    public class CounterMeterCalibrateResponse
    {
        [DataMember(Name = "CalibrationDate")]
        public DateTime? CalibrationDate { get; set; }

        /// <summary>
        /// Every member is written even when null, since none sets EmitDefaultValue.
        /// </summary>
        [DataMember(Name = "CurrentReading")]
        public int? CurrentReading { get; set; }

        [DataMember(Name = "CumulativeReading")]
        public int? CumulativeReading { get; set; }

        [DataMember(Name = "TotalMeterReading")]
        public int? TotalMeterReading { get; set; }

        [DataMember(Name = "MeterConditionId")]
        public string MeterConditionId { get; set; }

        [DataMember(Name = "Remarks")]
        public string Remarks { get; set; }



    }
}
