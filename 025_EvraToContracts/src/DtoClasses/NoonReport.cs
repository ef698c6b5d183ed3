namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// Transport container for noon report from AIS
    /// </summary>
    [Serializable]
    [DataContract]
    public class NoonReport
    {
        /// <summary>
        /// Pi-line is the average speed.
        /// </summary>
        [DataMember(Order = 10)]
        public float? AverageSpeed { get; set; }

        /// <summary>
        /// Pi-line is the boilerDieselOil
        /// </summary>
        [DataMember(Order = 53)]
        public float? BoilerDieselOil { get; set; }

        /// <summary>
        /// Pi-line is the boilerfueloil
        /// </summary>
        [DataMember(Order = 80)]
        public float? BoilerFuelOil { get; set; }

        /// <summary>
        /// Pi-line is the boilerGasOil
        /// </summary>
        [DataMember(Order = 52)]
        public float? BoilerGasOil { get; set; }

        /// <summary>
        /// Pi-line is the boilerLowSulphurFuelOil
        /// </summary>
        [DataMember(Order = 51)]
        public float? BoilerLowSulphurFuelOil { get; set; }

        /// <summary>
        /// Pi-line is the BreakConsumptionDieselOil
        /// </summary>
        [DataMember(Order = 46)]
        public float? BreakConsumptionDieselOil { get; set; }

        /// <summary>
        /// Pi-line is the BreakConsumptionFuelOil
        /// </summary>
        [DataMember(Order = 45)]
        public float? BreakConsumptionFuelOil { get; set; }

        /// <summary>
        /// Pi-line is the BreakConsumptionGasOil
        /// </summary>
        [DataMember(Order = 43)]
        public float? BreakConsumptionGasOil { get; set; }

        /// <summary>
        /// zPi-line is the breakConsumptionLowSulphurFuelOil
        /// </summary>
        [DataMember(Order = 44)]
        public float? BreakConsumptionLowSulphurFuelOil { get; set; }

        /// <summary>
        /// Pi-line is the break in passage
        /// </summary>
        [DataMember(Order = 12)]
        [StringLength(5)]
        public string BreakInPassage { get; set; }

        /// <summary>
        /// zPi-line is the CargoHeatDieselOil
        /// </summary>
        [DataMember(Order = 47)]
        public float? CargoHeatDieselOil { get; set; }

        /// <summary>
        /// zPi-line is the CargoHeatFuelOil
        /// </summary>
        [DataMember(Order = 48)]
        public float? CargoHeatFuelOil { get; set; }

        /// <summary>
        /// zPi-line is the CargoHeatGasOil
        /// </summary>
        [DataMember(Order = 49)]
        public float? CargoHeatGasOil { get; set; }

        /// <summary>
        /// zPi-line is the CargoHeatLowSulphurFuelOil
        /// </summary>
        [DataMember(Order = 50)]
        public float? CargoHeatLowSulphurFuelOil { get; set; }


        /// <summary>
        /// Only C or H are valid.
        /// </summary>
        [DataMember(Order = 94)]
        [StringLength(1)]
        public string CargoType { get; set; }

        /// <summary>
        /// from dailydistance table
        /// </summary>
        [DataMember(Order = 93)]
        [StringLength(12)]
        public string CharterId { get; set; }

        /// <summary>
        /// decimal format
        /// </summary>
        [DataMember(Order = 91)]
        public decimal? Clock { get; set; }

        /// <summary>
        /// Pi-line is the comment
        /// </summary>
        [DataMember(Order = 87)]
        [StringLength(250)]
        public string Comment { get; set; }

        /// <summary>
        /// Counter for refresh
        /// </summary>
        [DataMember(Order = 81)]
        public byte? CounterRollover { get; set; }

        /// <summary>
        /// course and speed from signals
        /// </summary>
        [DataMember(Order = 6)]
        public float? Course { get; set; }

        /// <summary>
        /// Pi-line is the dieselGeneratorConsumptionDieselOil
        /// </summary>
        [DataMember(Order = 54)]
        public float? DieselGeneratorConsumptionDieselOil { get; set; }

        /// <summary>
        /// Pi-line is the dieselGeneratorConsumptionFuelOil
        /// </summary>
        [DataMember(Order = 55)]
        public float? DieselGeneratorConsumptionFuelOil { get; set; }

        /// <summary>
        /// Pi-line is the dieselGeneratorConsumptionGasOil
        /// </summary>
        [DataMember(Order = 56)]
        public float? DieselGeneratorConsumptionGasOil { get; set; }

        /// <summary>
        /// Pi-line is the dieselgeneratorconsumptionlowsulphurfueloil
        /// </summary>
        [DataMember(Order = 57)]
        public float? DieselGeneratorConsumptionLowSulphurFuelOil { get; set; }

        /// <summary>
        /// DistanceDuringBreak in passage
        /// </summary>
        [DataMember(Order = 89)]
        public float? DistanceDuringBreak { get; set; }

        /// <summary>
        /// what EvraTo find on Log
        /// </summary>
        [DataMember(Order = 9)]
        public float? DistanceOnLog { get; set; }

        /// <summary>
        /// Summary for sea passage
        /// </summary>
        [DataMember(Order = 8)]
        public float? DistanceOnPassage { get; set; }

        /// <summary>
        /// distance to finish from last distance calc
        /// </summary>
        [DataMember(Order = 11)]
        public float? DistanceToGo { get; set; }

        /// <summary>
        /// last draft aft
        /// </summary>
        [DataMember(Order = 14)]
        public float? DraftAftOnDeparture { get; set; }

        /// <summary>
        /// last draft fore
        /// </summary>
        [DataMember(Order = 15)]
        public float? DraftForeOnDeparture { get; set; }

        /// <summary>
        /// Pi-line is the freshwaterconsumptiondomestic
        /// </summary>
        [DataMember(Order = 27)]
        public float? FreshWaterConsumptionDomestic { get; set; }

        /// <summary>
        /// Fresh Water Consumption Technical
        /// </summary>
        [DataMember(Order = 28)]
        public float? FreshWaterConsumptionTechnical { get; set; }

        /// <summary>
        /// Production domestic
        /// </summary>
        [DataMember(Order = 30)]
        public float? FreshWaterProductionDomestic { get; set; }

        /// <summary>
        /// Fresh Water Production Technical
        /// </summary>
        [DataMember(Order = 29)]
        public float? FreshWaterProductionTechnical { get; set; }

        /// <summary>
        /// Fresh water remaining
        /// </summary>
        [DataMember(Order = 33)]
        public decimal? FreshWaterRemainingOnBoardDomestic { get; set; }

        /// <summary>
        /// Fresh water remaining
        /// </summary>
        [DataMember(Order = 34)]
        public float?
            FreshWaterRemainingOnBoardTechnical { get; set; }

        /// <summary>
        /// A byte always holds a value, so [Required] can never reject this member. A sender that
        /// leaves it unset sends 0, and a receiver cannot tell that apart from an explicit 0. It is
        /// the only non-nullable number in the record, so it never arrives as null the way the
        /// other numeric members can.
        /// </summary>
        [DataMember(Order = 92)]
        [Required]
        public byte InternationalDateLineCrossing { get; set; }

        /// <summary>
        /// Latitude in short
        /// </summary>
        [DataMember(Order = 1)]
        public short? LatitudeDegrees { get; set; }

        /// <summary>
        /// Latitude Minutes as (short)((float)(decimalPosition- latitudeDegrees) * 60);
        /// </summary>
        [DataMember(Order = 2)]
        public short? LatitudeMinutes { get; set; }

        /// <summary>
        /// Longitude in short
        /// </summary>
        [DataMember(Order = 4)]
        public short? LongitudeDegrees { get; set; }

        /// <summary>
        /// LongitudeMinute as (short)((float)(decimalPosition
        /// - longitudeDegrees) * 60);
        /// </summary>
        [DataMember(Order = 5)]
        public short? LongitudeMinutes { get; set; }

        /// <summary>
        /// Pi-line is the mainEngineConsumptionDieselOil
        /// </summary>
        [DataMember(Order = 39)]
        public float? MainEngineConsumptionDieselOil { get; set; }

        /// <summary>
        /// Pi-line is the mainEngineConsumptionFuelOil
        /// </summary>
        [DataMember(Order = 40)]
        public float? MainEngineConsumptionFuelOil { get; set; }

        /// <summary>
        /// Pi-line is the MainEngineConsumptionGasOil
        /// </summary>
        [DataMember(Order = 42)]
        public float? MainEngineConsumptionGasOil { get; set; }

        /// <summary>
        /// Pi-line is the mainEngineConsumptionlowsulphurfueloil
        /// </summary>
        [DataMember(Order = 41)]
        public float? MainEngineConsumptionLowSulphurFuelOil { get; set; }

        /// <summary>
        /// observed slip
        /// </summary>
        [DataMember(Order = 16)]
        public float? ObservedSlip { get; set; }

        /// <summary>
        /// Pi-line is the otherdieselOil
        /// </summary>
        [DataMember(Order = 61)]
        public float? OtherDieselOil { get; set; }

        /// <summary>
        /// Pi-line is the otherfueloil
        /// </summary>
        [DataMember(Order = 60)]
        public float? OtherFuelOil { get; set; }

        /// <summary>
        /// Pi-line is the otherGasOil
        /// </summary>
        [DataMember(Order = 59)]
        public float? OtherGasOil { get; set; }

        /// <summary>
        /// Pi-line is the otherlowsulphurfueloil
        /// </summary>
        [DataMember(Order = 58)]
        public float? OtherLowSulphurFuelOil { get; set; }

        /// <summary>
        /// pitch and roll
        /// </summary>
        [DataMember(Order = 24)]
        [StringLength(1)]
        public string PitchAndRoll { get; set; }

        /// <summary>
        /// PlkIdRouteChangeReason
        /// </summary>
        [DataMember(Order = 101)]
        [StringLength(12)]
        public string PlkIdRouteChangeReason { get; set; }

        /// <summary>
        /// code for position activity
        /// </summary>
        [DataMember(Order = 86)]
        [StringLength(3)]
        public string PositionListActivityId { get; set; }

        /// <summary>
        /// genereated by EvraTo main programe
        /// </summary>
        [DataMember(Order = 82)]
        [StringLength(12)]
        [Key]
        public string PositionListId { get; set; }

        /// <summary>
        /// power outputput diesel engine
        /// </summary>
        [DataMember(Order = 32)]
        public float? PowerOutputDieselEngine { get; set; }

        /// <summary>
        /// power output main engine
        /// </summary>
        [DataMember(Order = 25)]
        public float? PowerOutputMainEngine { get; set; }

        /// <summary>
        /// power output shaft generator
        /// </summary>
        [DataMember(Order = 26)]
        public float? PowerOutputShaftGenerator { get; set; }

        /// <summary>
        /// power output turbo generator
        /// </summary>
        [DataMember(Order = 31)]
        public float? PowerOutputTurboGenerator { get; set; }

        /// <summary>
        /// This one-character member is serialized at Order 3, between the latitude degrees and
        /// minutes (Orders 1 and 2) and the longitude degrees (Order 4), so it is read together
        /// with the latitude. Degrees and minutes are whole shorts. With the formula on
        /// LatitudeMinutes, 55.758 gives degrees 55 and minutes (short)(0.758 * 60) = (short)45.48
        /// = 45, so the cast drops fractions of a minute.
        /// </summary>
        [DataMember(Order = 3)]
        [StringLength(1)]
        public string RelationToEquator { get; set; }

        /// <summary>
        /// Unlike the latitude counterpart, this one-character member is serialized at Order 88,
        /// far from the longitude degrees and minutes (Orders 4 and 5). The order on the wire
        /// follows the Order values, not where members sit in this file. DataContractSerializer
        /// reads elements in that sequence and treats elements that arrive out of sequence as
        /// unknown. Renumbering any Order here therefore changes the contract for every service
        /// that exchanges this record.
        /// </summary>
        [DataMember(Order = 88)]
        [StringLength(1)]
        public string RelationToMeridian { get; set; }

        /// <summary>
        /// remaining fueloil
        /// </summary>
        [DataMember(Order = 38)]
        public float? RemainingOnBoardDieselOil { get; set; }

        /// <summary>
        /// remaining fuel oil
        /// </summary>
        [DataMember(Order = 35)]
        public float? RemainingOnBoardFuelOil { get; set; }

        /// <summary>
        /// remaining gas oil
        /// </summary>
        [DataMember(Order = 37)]
        public float? RemainingOnBoardGasOil { get; set; }

        /// <summary>
        /// remaining low sulphure fuel oil
        /// </summary>
        [DataMember(Order = 36)]
        public float? RemainingOnBoardLowSulphureFuelOil { get; set; }

        /// <summary>
        /// revoluutions
        /// </summary>
        [DataMember(Order = 13)]
        public float? RevolutionsTotal { get; set; }

        /// <summary>
        /// obervations in RPM
        /// </summary>
        [DataMember(Order = 18)]
        public float? Rpm { get; set; }

        /// <summary>
        /// diesel running hours engine four
        /// </summary>
        [DataMember(Order = 68)]
        public float? RunningHoursDailyDieselGeneratorFour { get; set; }

        /// <summary>
        /// diesel generator hours hoursengineOne
        /// </summary>
        [DataMember(Order = 62)]
        public float? RunningHoursDailyDieselGeneratorOne { get; set; }

        /// <summary>
        /// diesel running hours engine Three
        /// </summary>
        [DataMember(Order = 66)]
        public float? RunningHoursDailyDieselGeneratorThree { get; set; }

        /// <summary>
        /// diesel running hours engine Two
        /// </summary>
        [DataMember(Order = 64)]
        public float? RunningHoursDailyDieselGeneratorTwo { get; set; }

        /// <summary>
        /// running hours day fresh Water Generator
        /// </summary>
        [DataMember(Order = 76)]
        public float? RunningHoursDailyFreshWaterGenerator { get; set; }

        /// <summary>
        /// main engine one hours day
        /// </summary>
        [DataMember(Order = 70)]
        public float? RunningHoursDailyMainEngineOne { get; set; }

        /// <summary>
        /// main engine two hours day
        /// </summary>
        [DataMember(Order = 72)]
        public float? RunningHoursDailyMainEngineTwo { get; set; }

        /// <summary>
        /// running hours day shaft generator
        /// </summary>
        [DataMember(Order = 74)]
        public float? RunningHoursDailyShaftGenerator { get; set; }

        /// <summary>
        /// running hours day Traubo gensrator
        /// </summary>
        [DataMember(Order = 75)]
        public float? RunningHoursDailyTurboGenerator { get; set; }

        /// <summary>
        /// diesel running hours engine four
        /// </summary>
        [DataMember(Order = 69)]
        public float? RunningHoursTotalDieselGeneratorFour { get; set; }

        /// <summary>
        /// diesel running hours engineOne
        /// </summary>
        [DataMember(Order = 63)]
        public float?
            RunningHoursTotalDieselGeneratorOne { get; set; }

        /// <summary>
        /// diesel running hours engine three
        /// </summary>
        [DataMember(Order = 67)]
        public float? RunningHoursTotalDieselGeneratorThree { get; set; }

        /// <summary>
        /// diesel runningh ours engineTwo
        /// </summary>
        [DataMember(Order = 65)]
        public float? RunningHoursTotalDieselGeneratorTwo { get; set; }

        /// <summary>
        /// running hours day fresh Water Generator
        /// </summary>
        [DataMember(Order = 77)]
        public float? RunningHoursTotalFreshWaterGenerator { get; set; }

        /// <summary>
        /// main engine one hours day
        /// </summary>
        [DataMember(Order = 71)]
        public float? RunningHoursTotalMainEngineOne { get; set; }

        /// <summary>
        /// main engine two hours day
        /// </summary>
        [DataMember(Order = 73)]
        public float? RunningHoursTotalMainEngineTwo { get; set; }

        /// <summary>
        /// running hours day shaft generator
        /// </summary>
        [DataMember(Order = 79)]
        public float? RunningHoursTotalShaftGenerator { get; set; }

        /// <summary>
        /// running hours day Traubo gensrator
        /// </summary>
        [DataMember(Order = 78)]
        public float? RunningHoursTotalTurboGenerator { get; set; }

        /// <summary>
        /// Event time for noon report
        /// </summary>
        [DataMember(Order = 85)]
        public DateTime? SeaPassageActivityDate { get; set; }

        /// <summary>
        /// This member holds up to 50 characters and is serialized at Order 90, after the activity
        /// date (Order 85) and the position activity code (Order 86). This limit, like every
        /// StringLength in this class, is checked only when the object is validated with
        /// validateAllProperties set to true. Serializing or deserializing never truncates or
        /// rejects a longer value.
        /// </summary>
        [DataMember(Order = 90)]
        [StringLength(50)]
        public string SeaPassageActivityDescription { get; set; }

        /// <summary>
        /// PlkId for the report
        /// </summary>
        [DataMember(Order = 83)]
        [StringLength(12)]
        [Required]
        public string SeaPassageActivityId { get; set; }

        /// <summary>
        /// "B1", "B2" etc.
        /// </summary>
        [DataMember(Order = 97)]
        [StringLength(60)]
        public string SpaReferenceId { get; set; }

        /// <summary>
        /// original xml file
        /// </summary>
        [DataMember(Order = 98)]
        [StringLength(2147483647)]
        public string SpaReferenceInfo { get;  set; }

        /// <summary>
        /// 2147483647 is Int32.MaxValue, so this StringLength sets no practical limit. The
        /// DataMember has no Name, so the property name is the element name. That name differs only
        /// slightly from SpaReferenceInfo at Order 98, and renaming either one changes which
        /// element receivers match on.
        /// </summary>
        [DataMember(Order = 99)]
        [StringLength(2147483647)]
        public string SpaRefInfo { get;  set; }

        /// <summary>
        /// is route changed (course /speed)
        /// </summary>
        [DataMember(Order = 100)]
        public bool? SpaRouteChanged { get; set; }

        /// <summary>
        /// Code description for swell direction
        /// </summary>
        [DataMember(Order = 21)]
        [StringLength(1)]
        public string SwellDirection { get; set; }

        /// <summary>
        /// swellheight
        /// </summary>
        [DataMember(Order = 22)]
        [StringLength(1)]
        public string SwellHeight { get; set; }

        /// <summary>
        /// swell length
        /// </summary>
        [DataMember(Order = 23)]
        [StringLength(1)]
        public string SwellLength { get; set; }

        /// <summary>
        /// swellLengthName for swellLength
        /// </summary>
        [DataMember(Order = 95)]
        [StringLength(30)]
        public string SwellLengthName { get; set; }

        /// <summary>
        /// captains own estimate
        /// </summary>
        [DataMember(Order = 7)]
        [StringLength(5)]
        public string TimeOnPassage { get; set; }

        /// <summary>
        /// true slip in sea passage
        /// </summary>
        [DataMember(Order = 17)]
        public float? TrueSlip { get; set; }

        /// <summary>
        /// [Required] on a string fails for null, empty and whitespace-only values, because
        /// AllowEmptyStrings is false by default. This member belongs with SeaPassageActivityId
        /// (Order 83) and the key PositionListId (Order 82), all 12-character identifiers. A longer
        /// value still serializes but fails StringLength validation.
        /// </summary>
        [DataMember(Order = 84)]
        [StringLength(12)]
        [Required]
        public string VesselId { get; set; }

        /// <summary>
        /// This single-character code is sent at Order 19, just before the two-character WindForce
        /// at Order 20. The readable WindForceName comes much later at Order 96, so code and name
        /// are not adjacent on the wire. Any value longer than one character fails StringLength
        /// validation but is still carried by serialization.
        /// </summary>
        [DataMember(Order = 19)]
        [StringLength(1)]
        public string WindDirection { get; set; }

        /// <summary>
        /// WindForceCode
        /// </summary>
        [DataMember(Order = 20)]
        [StringLength(2)]
        public string WindForce { get; set; }

        /// <summary>
        /// WindForceName for wind force
        /// </summary>
        [DataMember(Order = 96)]
        [StringLength(30)]
        public string WindForceName { get; set; }

        /// <summary>
        /// IsValidated: the noon report has passed validation
        /// </summary>
        [DataMember(Order = 102)]
        public bool IsValidated { get; set; }
    }
}
