/*
 * Log entry for an equipment maintenance discharge event: the vessel, the method, a period, a port
 * and berth, the ids of linked parties, and start and end positions. DischargeMethod is a
 * non-nullable enum written by name, so an omitted value deserializes to the enum's default value
 * 0.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EquipmentMaintenanceLogDetail
    {
        public string DischargeId { get; set; }
        public string VesselId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeMethod DischargeMethod { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string PrtId { get; set; } //Port/Location

        public string PortName { get; set; }
        public string BerthName { get; set; }
        public string EntId { get; set; } //DischargeDestination

        public int EntCode { get; set; }
        public string Remarks { get; set; }
        public string PtrId { get; set; } //DischargeAccountabilityParty


        public string PwhId { get; set; } //DischargeWitness

        /// <summary>
        /// Each position is split into nullable degrees and minutes plus a direction string, so a
        /// point needs all three parts set. For example, the start latitude uses StartLatitudeDeg,
        /// StartLatitudeMin and StartLatDirection together.
        /// </summary>
        public decimal? StartLatitudeDeg { get; set; }
        public decimal? StartLatitudeMin { get; set; }
        public string StartLatDirection { get; set; }
        public decimal? EndLatitudeDeg { get; set; }
        public decimal? EndLatitudeMin { get; set; }
        public string EndLatDirection { get; set; }
        public decimal? StartLongitudeDeg { get; set; }
        public decimal? StartLongitudeMin { get; set; }
        public string StartLongDirection { get; set; }
        public decimal? EndLongitudeDeg { get; set; }
        public decimal? EndLongitudeMin { get; set; }
        public string EndLongDirection { get; set; }
        public bool IsDeleted { get; set; }
    }
}
