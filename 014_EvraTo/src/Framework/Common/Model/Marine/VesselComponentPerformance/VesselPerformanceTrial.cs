/*
 * One performance trial of a vessel, keyed by VptId: place, date, a single position, drafts,
 * displacement, temperatures, oil grades and viscosities, and sea water data. Its load points hang
 * below it in VesselPerformanceTrialLoadPointDetails, each with cylinders, engine parameters and
 * sea conditions. A second list of VesselPerformanceTrialEngineParameterDetail holds extra engine
 * parameters.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance
{
    public class VesselPerformanceTrial
    {
        public decimal? AfterShiftDraft { get; set; }

        public decimal? AirTemperature { get; set; }

        public decimal? CoTemperature { get; set; }

        public decimal? CoViscosity { get; set; }

        public bool? Deleted { get; set; }

        public decimal? Displacement { get; set; }

        public decimal? EngineRoomTemperature { get; set; }

        public decimal? ForwardDraft { get; set; }

        public decimal? FoTemperature { get; set; }

        public decimal? FoViscosity { get; set; }

        public string GrdIdCoGrade { get; set; }

        public string GrdIdFoGrade { get; set; }

        /// <summary>
        /// A single position, unlike the start and end pair in VesselPerformance; degrees and
        /// minutes are integers, so fractional minutes cannot be kept.
        /// </summary>
        public int? LatitudeDegrees { get; set; }

        public string LatitudeDirection { get; set; }

        public int? LatitudeMinutes { get; set; }

        public int? LongitudeDegrees { get; set; }

        public string LongitudeDirection { get; set; }

        public int? LongitudeMinutes { get; set; }

        public decimal? MidShiftDraft { get; set; }

        public string PgrId { get; set; }

        public string Place { get; set; }

        public decimal? PropellerImmersion { get; set; }

        public string PtrId { get; set; }

        public decimal? SeaWaterDepth { get; set; }

        public decimal? SeaWaterSpecificGravity { get; set; }

        public decimal? SeaWaterTemp { get; set; }

        public string TalIdCargoDetail { get; set; }

        public string TalIdTrialType { get; set; }

        /// <summary>
        /// A nullable DateTime, unlike the string TrialDate in VesselPerformanceTrialDate.
        /// </summary>
        public DateTime? TrailDate { get; set; }

        public string VesId { get; set; }

        /// <summary>
        /// Children carry VptId, and load point children also carry LpdId, to relate back to this
        /// trial.
        /// </summary>
        public List<VesselPerformanceTrialLoadPointDetail> VesselPerformanceTrialLoadPointDetails { get; set; }

        public List<VesselPerformanceTrialEngineParameterDetail> VesselPerformanceTrialEngineParameterExtraDetails { get; set; }


        public string VptId { get; set; }

        public string Comments { get; set; }

        /// <summary>
        /// COBrandId is a nullable int while FOFuelId is a string id.
        /// </summary>
        public int? COBrandId { get; set; }

        public string FOFuelId { get; set; }

    }
}
