/*
 * Carries one performance reading for a vessel, with its drafts, speeds, wind, swell and start and
 * end positions and four child lists of readings, as a serializable contract without logic. The
 * lists serialize after every scalar except PgrId and PtrId. Any list omitted by the sender stays
 * null. Nullable numbers keep a value that was not recorded apart from 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.Contracts.DtoClasses.VesselPerformanceTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class VesselPerformance
    {
        /// <summary>
        /// The one-character swell and wind codes lead the output as Order 1 to 4, with WindForceId
        /// taking slot 2 between the swell direction and height.
        /// </summary>
        [StringLength(1)]
        [DataMember(Order=1)]
        public string SwellDirectionId { get; set; }

        [StringLength(1)]
        [DataMember(Order=3)]
        public string SwellHeightId { get; set; }

        [StringLength(1)]
        [DataMember(Order=4)]
        public string SwellLengthId { get; set; }

        [StringLength(2)]
        [DataMember(Order=2)]
        public string WindForceId { get; set; }

        [DataMember(Order=8)]
        public decimal? AfterShiftDraft { get; set; }

        [StringLength(12)]
        [DataMember(Order=5)]
        public string CargoDetailId { get; set; }

        [DataMember(Order=9)]
        public bool? Deleted { get; set; }

        [DataMember(Order=10)]
        public decimal? Displacement { get; set; }

        /// <summary>
        /// Positions are split into integer degrees, integer minutes and a one-character direction
        /// for both the end and the start of the run, with no range check, so a consumer combines
        /// the parts itself: for example 51 and 30 mean 51 degrees 30 minutes, with the direction
        /// held apart.
        /// </summary>
        [DataMember(Order=11)]
        public int? EndLatitudeDegrees { get; set; }

        [StringLength(1)]
        [DataMember(Order=12)]
        public string EndLatitudeDirection { get; set; }

        [DataMember(Order=13)]
        public int? EndLatitudeMinutes { get; set; }

        [DataMember(Order=14)]
        public int? EndLongitudeDegrees { get; set; }

        [StringLength(1)]
        [DataMember(Order=15)]
        public string EndLongitudeDirection { get; set; }

        [DataMember(Order=16)]
        public int? EndLongitudeMinutes { get; set; }

        [DataMember(Order=17)]
        public System.DateTime? EndTime { get; set; }

        [DataMember(Order=18)]
        public decimal? ForwardDraft { get; set; }

        [DataMember(Order=20)]
        public decimal? MidShiftDraft { get; set; }

        [DataMember(Order=21)]
        public System.DateTime? PerformanceDate { get; set; }

        /// <summary>
        /// The key takes Order 19, so on the wire it sits between ForwardDraft (18) and
        /// MidShiftDraft (20) rather than first.
        /// </summary>
        [Key]
        [StringLength(12)]
        [DataMember(Order=19)]
        public string PerformanceId { get; set; }

        /// <summary>
        /// PgrId and PtrId carry the highest orders, 43 and 44, so they serialize after the four
        /// child lists.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order=43)]
        public string PgrId { get; set; }

        [DataMember(Order=22)]
        public decimal? PropellerPitch { get; set; }

        [StringLength(12)]
        [DataMember(Order=44)]
        public string PtrId { get; set; }

        [DataMember(Order=23)]
        public int? ShipHeading { get; set; }

        [DataMember(Order=24)]
        public decimal? Slip { get; set; }

        [DataMember(Order=25)]
        public decimal? SpeedOverGround { get; set; }

        [DataMember(Order=26)]
        public decimal? SpeedOverWater { get; set; }

        /// <summary>
        /// StartLatitudeDegrees has Order 32, so it follows the start longitude fields (29 to 31)
        /// as well as the direction and minutes (27, 28) of its own latitude.
        /// </summary>
        [DataMember(Order=32)]
        public int? StartLatitudeDegrees { get; set; }

        [StringLength(1)]
        [DataMember(Order=27)]
        public string StartLatitudeDirection { get; set; }

        [DataMember(Order=28)]
        public int? StartLatitudeMinutes { get; set; }

        [DataMember(Order=29)]
        public int? StartLongitudeDegrees { get; set; }

        [StringLength(1)]
        [DataMember(Order=30)]
        public string StartLongitudeDirection { get; set; }

        [DataMember(Order=31)]
        public int? StartLongitudeMinutes { get; set; }

        [DataMember(Order=33)]
        public System.DateTime? StartTime { get; set; }

        [DataMember(Order=34)]
        public decimal? TrueWindDirection { get; set; }

        [DataMember(Order=35)]
        public decimal? TrueWindSpeed { get; set; }

        [StringLength(12)]
        [DataMember(Order=6)]
        public string UnderwaterCurrentId { get; set; }

        /// <summary>
        /// The child collections serialize as Order 39 to 42 and are never created by this class,
        /// so code reading them must allow for null as well as an empty list.
        /// </summary>
        [DataMember(Order=39)]
        public List<VesPerformanceAirCooler> VesPerformanceAirCoolers { get; set; }

        [DataMember(Order=40)]
        public List<VesPerformanceCylinder> VesPerformanceCylinders { get; set; }

        [DataMember(Order=41)]
        public List<VesPerformanceEngineReading> VesPerformanceEngineReadings { get; set; }

        [DataMember(Order=42)]
        public List<VesPerformanceTurboCharger> VesPerformanceTurboChargers { get; set; }

        [StringLength(12)]
        [DataMember(Order=7)]
        public string VesselId { get; set; }

        [StringLength(1)]
        [DataMember(Order=38)]
        public string WaveId { get; set; }

        [DataMember(Order=36)]
        public decimal? WindDirection { get; set; }

        [DataMember(Order=37)]
        public decimal? WindSpeed { get; set; }
    }
}
