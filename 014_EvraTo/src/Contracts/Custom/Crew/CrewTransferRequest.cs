/*
 * Carries the inputs for moving a crew member's service from a source vessel to a target vessel.
 * These are berth, crew and service ids, sign-off and sign-on dates, reasons, port, travel days,
 * rank options and notes.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewTransferRequest
    {
        public string BerthId { get; set; }
        public string CrewId { get; set; }
        public string ServiceId { get; set; }
        public DateTime? SignOffDate { get; set; }
        public string SourceVesselId { get; set; }
        public string TargetVesselId { get; set; }
        public string SignOffReason { get; set; }
        public string SignOnReason { get; set; }
        public string SignOffPortID { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public int? OffSignerTravelDays { get; set; }
        public DateTime? SignOnDate { get; set; }
        public bool IsUpdateOnSignerRank { get; set; }
        public string BerthRankId { get; set; }

        /// <summary>
        /// StringEnumConverter makes Newtonsoft.Json write and read CrewChangeType as the enum
        /// member's name instead of its number, so JSON callers must send a valid name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CrewServiceChangeType CrewChangeType { get; set; }
        public string TransferNotes { get; set; }
        public bool? OverwriteOverlappingRecords { get; set; }
        public int? OnSignerTravelDays { get; set; }
        public bool IsCrewRankTemporary { get; set; }
        public string SetDPLocation { get; set; }
        public string OldServiceId { get; set; }
        public bool IsReuseWagescale { get; set; }
    }
}
