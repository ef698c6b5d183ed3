/*
 * Describes one engine or generator particular of a vessel: location, type, maker, cylinder and
 * stroke data, MCR and NCR figures, turbochargers, air coolers, serial number, service date and
 * generator ratings. Most measurements are carried as strings, so no units or numeric format are
 * enforced here.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class VesselEngineDetail
    {
        public string VesselParticularId { get; set; }
        public string VesselParticularName { get; set; }
        public string Location { get; set; }
        public string Type { get; set; }
        public string Maker { get; set; }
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
        /// <summary>
        /// Non-nullable, so an unset service date holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ParticularServiceDate { get; set; }
        public string Bore { get; set; }
        /// <summary>
        /// The only numeric measurement in this type, and it is nullable.
        /// </summary>
        public decimal? VesselPropellerPitch { get; set; }
        public string GeneratorRPM { get; set; }
        public string GeneratorVoltage { get; set; }
        public string GeneratorFrequency { get; set; }
        public string GeneratorRatedPowerOfAlternator { get; set; }
        public string ComponentRunTimeId { get; set; }
    }
}
