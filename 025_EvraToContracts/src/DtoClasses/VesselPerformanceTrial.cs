/*
 * Carries one performance trial for a vessel, with its grade and type references, drafts, fuel and
 * sea water conditions, position and date, and a list of load point details, as a serializable
 * contract with no logic. The string references come first in the output (Order 1 to 7). The key
 * sits at 18, and the detail list closes the output at 32.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.Contracts.DtoClasses.VesselPerformanceTrialTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class VesselPerformanceTrial
    {
        /// <summary>
        /// These reference ids are capped at 12 characters when validated, and since StringLength
        /// lets null through, none of them is mandatory.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order=1)]
        public string GrdIdCoGrade { get; set; }

        [StringLength(12)]
        [DataMember(Order=2)]
        public string GrdIdFoGrade { get; set; }

        [DataMember(Order=8)]
        public decimal? AfterShiftDraft { get; set; }

        [DataMember(Order=9)]
        public decimal? AirTemperature { get; set; }

        [DataMember(Order=10)]
        public decimal? CoTemperature { get; set; }

        [DataMember(Order=11)]
        public decimal? CoViscosity { get; set; }

        /// <summary>
        /// Deleted is nullable, so null, false and true are three distinct states on the wire.
        /// </summary>
        [DataMember(Order=12)]
        public bool? Deleted { get; set; }

        [DataMember(Order=13)]
        public decimal? Displacement { get; set; }

        [DataMember(Order=14)]
        public decimal? EngineRoomTemperature { get; set; }

        [DataMember(Order=15)]
        public decimal? ForwardDraft { get; set; }

        [DataMember(Order=16)]
        public decimal? FoTemperature { get; set; }

        [DataMember(Order=17)]
        public decimal? FoViscosity { get; set; }

        /// <summary>
        /// The position is held as integer degrees and minutes plus a one-character direction for
        /// each of latitude and longitude, with no range check on the numbers.
        /// </summary>
        [DataMember(Order=19)]
        public int? LatitudeDegrees { get; set; }

        [StringLength(1)]
        [DataMember(Order=20)]
        public string LatitudeDirection { get; set; }

        [DataMember(Order=21)]
        public int? LatitudeMinutes { get; set; }

        [DataMember(Order=22)]
        public int? LongitudeDegrees { get; set; }

        [StringLength(1)]
        [DataMember(Order=23)]
        public string LongitudeDirection { get; set; }

        [DataMember(Order=24)]
        public int? LongitudeMinutes { get; set; }

        [DataMember(Order=25)]
        public decimal? MidShiftDraft { get; set; }

        [StringLength(12)]
        [DataMember(Order=3)]
        public string PgrId { get; set; }

        [StringLength(150)]
        [DataMember(Order=26)]
        public string Place { get; set; }

        [DataMember(Order=27)]
        public decimal? PropellerImmersion { get; set; }

        [StringLength(12)]
        [DataMember(Order=4)]
        public string PtrId { get; set; }

        [DataMember(Order=28)]
        public decimal? SeaWaterDepth { get; set; }

        [DataMember(Order=29)]
        public decimal? SeaWaterSpecificGravity { get; set; }

        [DataMember(Order=30)]
        public decimal? SeaWaterTemp { get; set; }

        [StringLength(12)]
        [DataMember(Order=5)]
        public string TalIdCargoDetail { get; set; }

        [StringLength(12)]
        [DataMember(Order=6)]
        public string TalIdTrialType { get; set; }

        /// <summary>
        /// DataMember sets no Name, so TrailDate is also the serialized member name, and renaming
        /// the property changes the contract.
        /// </summary>
        [DataMember(Order=31)]
        public DateTime? TrailDate { get; set; }

        [StringLength(12)]
        [DataMember(Order=7)]
        public string VesId { get; set; }

        /// <summary>
        /// The details list is serialized last and stays null when it is absent from the input.
        /// </summary>
        [DataMember(Order=32)]
        public List<VesselPerformanceTrialLoadPointDetail> VesselPerformanceTrialLoadPointDetails { get; set; }

        /// <summary>
        /// The key is not marked Required, so only StringLength applies to it during validation.
        /// </summary>
        [Key]
        [StringLength(12)]
        [DataMember(Order=18)]
        public string VptId { get; set; }
    }
}
