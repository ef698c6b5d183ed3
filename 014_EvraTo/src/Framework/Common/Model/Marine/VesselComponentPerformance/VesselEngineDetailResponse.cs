/*
 * Engine particulars for a vessel: identity, location, type, maker, cylinder, turbocharger and air
 * cooler counts, stroke, bore, MCR and NCR ratings, generator ratings, serial number and service
 * date. Almost every value, counts included, is carried as text, so any arithmetic needs parsing
 * first. VesselPropellerPitch and ParticularServiceDate are the only typed values.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance
{
    public class VesselEngineDetailResponse
    {
        public string VesselParticularId { get; set; }
        public string VesselParticularName { get; set; }
        public string Location { get; set; }
        public string Type { get; set; }
        public string Maker { get; set; }
        /// <summary>
        /// A string count: int.Parse("6") gives 6, while int.Parse throws on empty or non-numeric
        /// text and on null, and int.TryParse returns false in those cases.
        /// </summary>
        public string NumberOfCylinders { get; set; }
        public string StrokeLength { get; set; }
        public string MCR { get; set; }
        public string MCRevolutionsPerMin { get; set; }
        public string NCR { get; set; }
        public string NCRRevolutionsPerMin { get; set; }
        public string NumberOfTurbochargers { get; set; }
        public string NumberOfAirCoolers { get; set; }
        public string ParticularSpecificId { get; set; }
        public string ParticularSpecificValue { get; set; }
        public string ParticularSerialNumber { get; set; }
        public DateTime? ParticularServiceDate { get; set; }
        public string Bore { get; set; }
        public decimal? VesselPropellerPitch { get; set; }
        public string GeneratorRPM { get; set; }
        public string GeneratorVoltage { get; set; }
        public string GeneratorFrequency { get; set; }
        public string GeneratorRatedPowerOfAlternator { get; set; }
        public string ComponentRunTimeId { get; set; }
    }
}
