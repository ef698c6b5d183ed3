/*
 * Holds two vessel setup shapes. VoyageSetupDetails gathers equipment counts, engine ratings and
 * speeds, pitch settings, drafts, cargo tank and hold collections, and newer decimal versions of
 * several ratings. VoyageSetupValidationDetails reports, as nullable flags, which groups of setup
 * data are missing.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class VoyageSetupDetails
    {
        public int? NumberOfMainEngine { get; set; }
        public int? NumberOfDieselGenerator { get; set; }
        public int? NumberOfShaftGenerator { get; set; }
        public int? NumberOfTurboGenerator { get; set; }
        public int? NumberOfFreshWaterGenerator { get; set; }
        public int? NumberOfBoilerGenerator { get; set; }
        public int? NumberOfIncinerationGenerator { get; set; }
        /// <summary>
        /// Mcr, Ncr and their rpm values are int here, while NewMcr and the other New fields below
        /// are decimal, so the same rating can exist at two precisions.
        /// </summary>
        public int? Mcr { get; set; }
        public int? Ncr { get; set; }
        public int? McrRpm { get; set; }
        public int? NcrRpm { get; set; }
        /// <summary>
        /// Design consumption and its speed are float, while service consumption values are int,
        /// and mixing them in arithmetic gives a float.
        /// </summary>
        public float? DesignConsumption { get; set; }
        public float? DesignconsumptionSpeed { get; set; }
        public int? ServiceConsumption { get; set; }
        public int? ServiceConsumptionSpeed { get; set; }
        public string PitchType { get; set; }
        /// <summary>
        /// CounterFixed is this class's only non-nullable flag and reads false when unset.
        /// </summary>
        public bool CounterFixed { get; set; }
        public float? MeanPitch { get; set; }
        /// <summary>
        /// Both cargo collections are IEnumerable and not initialised, so they may be null or
        /// deferred; materialise them once before enumerating repeatedly.
        /// </summary>
        public IEnumerable<VesselCargoTankCapacity> VesselTankCargoDetail { get; set; }
        public IEnumerable<VesselCargoContainerHoldsAndCapacityDimension> VesselCargoContainerHoldsAndCapacityDimensionDetail { get; set; }
        public string VesId { get; set; }
        public int? ElectricalLoad { get; set; }
        public string VgtId { get; set; }
        public double? SummerDraft { get; set; }
        public double? TropicalDraft { get; set; }
        public decimal? NewServiceConsumptionSpeed { get; set; }
        public decimal? NewMcr { get; set; }
        public decimal? NewMcrRpm { get; set; }
        public decimal? NewNcr { get; set; }
        public decimal? NewNcrRpm { get; set; }
        public decimal? NewElectricalLoad { get; set; }
        public decimal? NewDailyFuelConsump { get; set; }
        public bool? IsProjectCargoRequired { get; set; }
        public double? VesMinDrft { get; set; }
        public int? VesNumOfIgs { get; set; }
    }

    /// <summary>
    /// Every flag is a nullable bool, so consumers must handle null separately from false.
    /// </summary>
    public class VoyageSetupValidationDetails
    {
        public bool? IsFuelTankDetailMissing { get; set; }
        public bool? IsMarpolTankDetailMissing { get; set; }
        public bool? IsFreshWaterTankDetailMissing { get; set; }
        public bool? IsDraftDetailMissing { get; set; }
        public bool? IsVesselDesignParameterDetailMissing { get; set; }
        public bool? IsEquipmentCountDetailMissing { get; set; }
        public bool? IsCargoDetailMissing { get; set; }
        public bool? IsLuboilTypeDetailMissing { get; set; }
        public bool? IsFWTypeDetailMissing { get; set; }
        public bool? IsPropellerDetailMissing { get; set; }
    }
}
