/*
 * Carries one end-of-sea-passage report as a flat data contract with no logic of its own. It holds
 * position, speed, drafts, weather codes, fuel and fresh-water figures per consumer, running hours
 * per machine, and a block of totals at the end. Validation comes only from the DataAnnotations
 * attributes, and only where a caller runs a validator or a tool reads them. The serialized layout
 * comes from the DataMember Order values, not from declaration order. Members without an Order are
 * written first, alphabetically, and the rest follow by ascending Order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class EndOfSeaPassage
    {
        /// <summary>
        /// Order values run from 1 to 97 with gaps and do not follow declaration order. For
        /// example, Comment (86) and Clock (91) are declared near the top but are written after
        /// WindForce (85). Both ends of a DataContractSerializer exchange depend on this sequence,
        /// so renumbering a member changes the contract.
        /// </summary>
        [DataMember(Order = 1)]
        public float? AverageSpeed { get; set; }

        /// <summary>
        /// Fuel figures come in groups of four per consumer, one for each grade: diesel oil, fuel
        /// oil, gas oil and low-sulphur fuel oil. The consumers are boiler, break, cargo heating,
        /// diesel generators, main engine, other, and remaining on board. All are nullable floats,
        /// so an unreported figure stays null rather than reading as 0.
        /// </summary>
        [DataMember(Order = 2)]
        public float? BoilerDieselOil { get; set; }

        [DataMember(Order = 3)]
        public float? BoilerFuelOil { get; set; }

        [DataMember(Order = 4)]
        public float? BoilerGasOil { get; set; }

        [DataMember(Order = 5)]
        public float? BoilerLowSulphurFuelOil { get; set; }

        [DataMember(Order = 6)]
        public float? BreakConsumptionDieselOil { get; set; }

        [DataMember(Order = 7)]
        public float? BreakConsumptionFuelOil { get; set; }

        [DataMember(Order = 8)]
        public float? BreakConsumptionGasOil { get; set; }

        [DataMember(Order = 9)]
        public float? BreakConsumptionLowSulphurFuelOil { get; set; }

        [DataMember(Order = 10)]
        [StringLength(5)]
        public string BreakInPassage { get; set; }

        [DataMember(Order = 11)]
        public float? CargoHeatDieselOil { get; set; }

        [DataMember(Order = 12)]
        public float? CargoHeatFuelOil { get; set; }

        [DataMember(Order = 13)]
        public float? CargoHeatGasOil { get; set; }

        [DataMember(Order = 14)]
        public float? CargoHeatLowSulphurFuelOil { get; set; }

        /// <summary>
        /// One of the few decimal members: decimal keeps exact base-10 digits, while the float
        /// members round to about seven significant digits.
        /// </summary>
        [DataMember(Order = 91)]
        public decimal? Clock { get; set; }

        [DataMember(Order = 86)]
        [StringLength(250)]
        public string Comment { get; set; }

        /// <summary>
        /// A nullable byte, so a reported value lies between 0 and 255 and null means not reported.
        /// </summary>
        [DataMember(Order = 15)]
        public byte? CounterRollover { get; set; }

        [DataMember(Order = 16)]
        public float? Course { get; set; }

        [DataMember(Order = 17)]
        public float? DieselGeneratorConsumptionDieselOil { get; set; }

        [DataMember(Order = 18)]
        public float? DieselGeneratorConsumptionFuelOil { get; set; }

        [DataMember(Order = 19)]
        public float? DieselGeneratorConsumptionGasOil { get; set; }

        [DataMember(Order = 20)]
        public float? DieselGeneratorConsumptionLowSulphurFuelOil { get; set; }

        /// <summary>
        /// Has Order 88, so it is written after Comment (86) and RelationToMeridian (87) even
        /// though it is declared among the distance fields.
        /// </summary>
        [DataMember(Order = 88)]
        public float? DistanceDuringBreak { get; set; }

        [DataMember(Order = 21)]
        public float? DistanceOnLog { get; set; }

        [DataMember(Order = 22)]
        public float? DistanceOnPassage { get; set; }

        [DataMember(Order = 23)]
        public float? DistanceToGo { get; set; }

        [DataMember(Order = 24)]
        public float? DraftAftOnDeparture { get; set; }

        [DataMember(Order = 25)]
        public float? DraftForeOnDeparture { get; set; }

        [DataMember(Order = 26)]
        public float? FreshWaterConsumptionDomestic { get; set; }

        [DataMember(Order = 27)]
        public float? FreshWaterConsumptionTechnical { get; set; }

        [DataMember(Order = 28)]
        public float? FreshWaterProductionDomestic { get; set; }

        [DataMember(Order = 29)]
        public float? FreshWaterProductionTechnical { get; set; }

        /// <summary>
        /// Typed decimal? while its technical counterpart FreshWaterRemainingOnBoardTechnical is
        /// float?, so code that adds the two must convert one of them.
        /// </summary>
        [DataMember(Order = 30)]
        public decimal? FreshWaterRemainingOnBoardDomestic { get; set; }

        [DataMember(Order = 31)]
        public float? FreshWaterRemainingOnBoardTechnical { get; set; }

        /// <summary>
        /// A non-nullable byte always holds a value and defaults to 0 when never set or absent from
        /// the input. [Required] validation therefore never rejects it.
        /// </summary>
        [DataMember(Order = 92)]
        [Required]
        public byte InternationalDateLineCrossing { get; set; }

        /// <summary>
        /// Position is split into separate signed 16-bit degree and minute parts. RelationToEquator
        /// and RelationToMeridian are held apart as one-character strings. Nothing here limits the
        /// numeric ranges, so a minutes value of 75 passes validation.
        /// </summary>
        [DataMember(Order = 32)]
        public short? LatitudeDegrees { get; set; }

        [DataMember(Order = 33)]
        public short? LatitudeMinutes { get; set; }

        [DataMember(Order = 34)]
        public short? LongitudeDegrees { get; set; }

        [DataMember(Order = 35)]
        public short? LongitudeMinutes { get; set; }

        [DataMember(Order = 36)]
        public float? MainEngineConsumptionDieselOil { get; set; }

        [DataMember(Order = 37)]
        public float? MainEngineConsumptionFuelOil { get; set; }

        [DataMember(Order = 38)]
        public float? MainEngineConsumptionGasOil { get; set; }

        [DataMember(Order = 39)]
        public float? MainEngineConsumptionLowSulphurFuelOil { get; set; }

        [DataMember(Order = 40)]
        public float? ObservedSlip { get; set; }

        [DataMember(Order = 41)]
        public float? OtherDieselOil { get; set; }

        [DataMember(Order = 42)]
        public float? OtherFuelOil { get; set; }

        [DataMember(Order = 43)]
        public float? OtherGasOil { get; set; }

        [DataMember(Order = 44)]
        public float? OtherLowSulphurFuelOil { get; set; }

        /// <summary>
        /// PitchAndRoll, the swell fields and WindDirection each hold a single-character code.
        /// Readable texts travel in separate members such as WindDirectionDescription and
        /// WindForceDescription.
        /// </summary>
        [DataMember(Order = 45)]
        [StringLength(1)]
        public string PitchAndRoll { get; set; }

        /// <summary>
        /// Carries the highest Order, 97, so it is the last ordered member on the wire, directly
        /// after SpaRouteChanged (96).
        /// </summary>
        [DataMember(Order = 97)]
        [StringLength(12)]
        public string PlkIdRouteChangeReason { get; set; }

        /// <summary>
        /// Limited to three characters, unlike the twelve-character identifiers elsewhere in this
        /// class.
        /// </summary>
        [DataMember(Order = 89)]
        [StringLength(3)]
        public string PositionListActivityId { get; set; }

        /// <summary>
        /// [Key] marks the identifying property for tools that read data annotations, such as
        /// Entity Framework. It is not [Required], so validation alone does not reject a null key.
        /// </summary>
        [DataMember(Order = 46)]
        [Key]
        [StringLength(12)]
        public string PositionListId { get; set; }

        [DataMember(Order = 47)]
        public float? PowerOutputDieselEngine { get; set; }

        [DataMember(Order = 48)]
        public float? PowerOutputMainEngine { get; set; }

        [DataMember(Order = 49)]
        public float? PowerOutputShaftGenerator { get; set; }

        [DataMember(Order = 50)]
        public float? PowerOutputTurboGenerator { get; set; }

        [DataMember(Order = 51)]
        [StringLength(1)]
        public string RelationToEquator { get; set; }

        [DataMember(Order = 87)]
        [StringLength(1)]
        public string RelationToMeridian { get; set; }

        [DataMember(Order = 52)]
        public float? RemainingOnBoardDieselOil { get; set; }

        [DataMember(Order = 53)]
        public float? RemainingOnBoardFuelOil { get; set; }

        [DataMember(Order = 54)]
        public float? RemainingOnBoardGasOil { get; set; }

        [DataMember(Order = 55)]
        public float? RemainingOnBoardLowSulphurFuelOil { get; set; }

        [DataMember(Order = 56)]
        public float? RevolutionsTotal { get; set; }

        [DataMember(Order = 57)]
        public float? Rpm { get; set; }

        /// <summary>
        /// Running hours come in daily and total pairs for nine machines: four diesel generators,
        /// the fresh water generator, two main engines, and the shaft and turbo generators.
        /// Generators are listed alphabetically (Four, One, Three, Two), and their Order values
        /// follow that sequence: 58 to 66 for daily, 67 to 75 for totals.
        /// </summary>
        [DataMember(Order = 58)]
        public float? RunningHoursDailyDieselGeneratorFour { get; set; }

        [DataMember(Order = 59)]
        public float? RunningHoursDailyDieselGeneratorOne { get; set; }

        [DataMember(Order = 60)]
        public float? RunningHoursDailyDieselGeneratorThree { get; set; }

        [DataMember(Order = 61)]
        public float? RunningHoursDailyDieselGeneratorTwo { get; set; }

        [DataMember(Order = 62)]
        public float? RunningHoursDailyFreshWaterGenerator { get; set; }

        [DataMember(Order = 63)]
        public float? RunningHoursDailyMainEngineOne { get; set; }

        [DataMember(Order = 64)]
        public float? RunningHoursDailyMainEngineTwo { get; set; }

        [DataMember(Order = 65)]
        public float? RunningHoursDailyShaftGenerator { get; set; }

        [DataMember(Order = 66)]
        public float? RunningHoursDailyTurboGenerator { get; set; }

        [DataMember(Order = 67)]
        public float? RunningHoursTotalDieselGeneratorFour { get; set; }

        [DataMember(Order = 68)]
        public float? RunningHoursTotalDieselGeneratorOne { get; set; }

        [DataMember(Order = 69)]
        public float? RunningHoursTotalDieselGeneratorThree { get; set; }

        [DataMember(Order = 70)]
        public float? RunningHoursTotalDieselGeneratorTwo { get; set; }

        [DataMember(Order = 71)]
        public float? RunningHoursTotalFreshWaterGenerator { get; set; }

        [DataMember(Order = 72)]
        public float? RunningHoursTotalMainEngineOne { get; set; }

        [DataMember(Order = 73)]
        public float? RunningHoursTotalMainEngineTwo { get; set; }

        [DataMember(Order = 74)]
        public float? RunningHoursTotalShaftGenerator { get; set; }

        [DataMember(Order = 75)]
        public float? RunningHoursTotalTurboGenerator { get; set; }

        [DataMember(Order = 76)]
        public DateTime? SeaPassageActivityDate { get; set; }

        [DataMember(Order = 90)]
        [StringLength(50)]
        public string SeaPassageActivityDescription { get; set; }

        /// <summary>
        /// SeaPassageActivityId and VesselId are the only string members marked [Required]. With
        /// default settings that attribute rejects null, empty and whitespace-only strings.
        /// </summary>
        [DataMember(Order = 77)]
        [Required]
        [StringLength(12)]
        public string SeaPassageActivityId { get; set; }

        [DataMember(Order = 96)]
        public bool? SpaRouteChanged { get; set; }

        [DataMember(Order = 78)]
        [StringLength(1)]
        public string SwellDirection { get; set; }

        [DataMember(Order = 79)]
        [StringLength(1)]
        public string SwellHeight { get; set; }

        [DataMember(Order = 80)]
        [StringLength(1)]
        public string SwellLength { get; set; }

        [DataMember(Order = 81)]
        [StringLength(5)]
        public string TimeOnPassage { get; set; }

        [DataMember(Order = 82)]
        public float? TrueSlip { get; set; }

        [DataMember(Order = 83)]
        [Required]
        [StringLength(12)]
        public string VesselId { get; set; }

        [DataMember(Order = 93)]
        [StringLength(60)]
        public string WavNameDescription { get; set; }

        [DataMember(Order = 84)]
        [StringLength(1)]
        public string WindDirection { get; set; }

        [DataMember(Order = 95)]
        [StringLength(15)]
        public string WindDirectionDescription { get; set; }

        /// <summary>
        /// Allows up to two characters, while the matching WindForceDescription allows thirty.
        /// </summary>
        [DataMember(Order = 85)]
        [StringLength(2)]
        public string WindForce { get; set; }

        [DataMember(Order = 94)]
        [StringLength(30)]
        public string WindForceDescription { get; set; }

        /// <summary>
        /// None of the members from here to the end has an Order, so DataContractSerializer writes
        /// them before every ordered member, alphabetically. BilgeWater and CLO therefore precede
        /// AverageSpeed (1). TotalLNG has no per-consumer counterpart above; the LNG grade appears
        /// only as this total.
        /// </summary>
        [DataMember]
        public float? TotalFO { get; set; }
        [DataMember]
        public float? TotalLSFO { get; set; }
        [DataMember]
        public float? TotalGO { get; set; }
        [DataMember]
        public float? TotalDO { get; set; }
        [DataMember]
        public float? TotalLNG { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset value appears as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime CalculatedEOSP { get; set; }
        [DataMember]
        public float? CLO { get; set; }
        [DataMember]
        public float? Sludge { get; set; }
        [DataMember]
        public float? BilgeWater { get; set; }
        [DataMember]
        public float? Slops { get; set; }
        [DataMember]
        public float? TotalDistance { get; set; }
        /// <summary>
        /// A nullable TimeSpan, unlike TimeOnPassage, which carries its duration as text.
        /// </summary>
        [DataMember]
        public TimeSpan? OffHireDuration { get; set; }
        [DataMember]
        public float? CargoQty { get; set; }
        /// <summary>
        /// The only string member with no StringLength, so validation places no bound on its
        /// length.
        /// </summary>
        [DataMember]
        public string CargoUnit { get; set; }
        /// <summary>
        /// A non-nullable float, so when never set it reads as 0 and cannot be told apart from a
        /// computed zero.
        /// </summary>
        [DataMember]
        public float TransportWork { get; set; }
    }
}
