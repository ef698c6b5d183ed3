/*
 * Holds one weather entry of a noon report: the recorded period, wind direction, force and speed,
 * swell direction, and a deletion flag. Wind force is a string while wind speed is a nullable
 * decimal; PropertyChanged and WindSpeedChanged are also strings.
 */
using System;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report24 hweather returned by GetNoonReport24Hweather.
    /// </summary>
    public class NoonReport24Hweather
    {
        public string PdrIdSwellDirection { get; set; }
        public string PhwId { get; set; }
        public bool PhwIsDeleted { get; set; }
        public DateTime? PhwRecordedAt { get; set; }
        public DateTime? PhwRecordedFrom { get; set; }
        public string PhwWindDir { get; set; }
        public string PhwWindForce { get; set; }
        public decimal? PhwWindSpeed { get; set; }
        public string PropertyChanged { get; set; }
        public string SpaId { get; set; }
        public string WavId { get; set; }
        public string WindSpeedChanged { get; set; }
    }
}
