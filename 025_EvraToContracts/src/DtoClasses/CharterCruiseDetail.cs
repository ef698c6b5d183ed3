/*
 * Carries one charter cruise's full record across a data-contract boundary as a flat set of
 * nullable values, so any absent field deserializes to null. The DataMember Order values run from
 * 1 to 49 with no gaps and fix the element sequence on the wire. StringLength and Key only take
 * effect when a validator or data layer reads them, and the setters accept any value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses.CharterCruiseDetailTypes;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Serializable lets field-copying formatters handle the type, while DataContractSerializer
    /// follows the DataContract and DataMember attributes instead.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CharterCruiseDetail
    {
        [DataMember(Order = 43)]
        [StringLength(12)]
        public string AuxCode { get; set; }
        /// <summary>
        /// Ballast fuel figures go on the wire as Fo 9, Lsfo 10, Go 11, Do 12, Lng 13, not in
        /// declaration order. Changing any Order value shifts the layout that existing peers
        /// expect.
        /// </summary>
        [DataMember(Order = 12)]
        public float? BallastDoConsumption { get; set; }
        [DataMember(Order = 9)]
        public float? BallastFoConsumption { get; set; }
        [DataMember(Order = 11)]
        public float? BallastGoConsumption { get; set; }
        [DataMember(Order = 13)]
        public float? BallastLngConsumption { get; set; }
        [DataMember(Order = 10)]
        public float? BallastLsfoConsumption { get; set; }
        [DataMember(Order = 37)]
        public decimal? BudgetDistance { get; set; }
        [DataMember(Order = 4)]
        [StringLength(2)]
        public string CharterType { get; set; }
        [DataMember(Order = 39)]
        [StringLength(12)]
        public string ChtCharterer { get; set; }
        [DataMember(Order = 41)]
        [StringLength(30)]
        public string ChtChartererRef { get; set; }
        [DataMember(Order = 49)]
        public DateTime? ChtCpendDate { get; set; }
        [DataMember(Order = 46)]
        public decimal? ChtCplRpm { get; set; }
        /// <summary>
        /// Key marks ChtId as the record identifier for frameworks that read data annotations. Its
        /// 12-character limit matches VesId, CoyId, AuxCode and ChtCharterer.
        /// </summary>
        [DataMember(Order = 1)]
        [StringLength(12)]
        [Key]
        public string ChtId { get; set; }
        [DataMember(Order = 48)]
        public int? ChtProjectCrew { get; set; }
        /// <summary>
        /// 2147483647 is int.MaxValue, so validation puts no practical cap on Comments.
        /// </summary>
        [DataMember(Order = 38)]
        [StringLength(2147483647)]
        public string Comments { get; set; }
        [DataMember(Order = 40)]
        public Company Company { get; set; }
        [DataMember(Order = 42)]
        [StringLength(12)]
        public string CoyId { get; set; }
        [DataMember(Order = 34)]
        public DateTime? CpDate { get; set; }
        [DataMember(Order = 29)]
        public int? Crew { get; set; }
        /// <summary>
        /// The economic consumption figures and MinAvgEconomicSpeed are decimal?, while the ballast
        /// and loaded figures are float?, so code that combines them needs an explicit conversion.
        /// </summary>
        [DataMember(Order = 19)]
        public decimal? EconomicDoConsumption { get; set; }
        [DataMember(Order = 20)]
        public decimal? EconomicFoConsumption { get; set; }
        [DataMember(Order = 21)]
        public decimal? EconomicGoConsumption { get; set; }
        [DataMember(Order = 22)]
        public decimal? EconomicLngConsumption { get; set; }
        [DataMember(Order = 23)]
        public decimal? EconomicLsfoConsumption { get; set; }
        [DataMember(Order = 3)]
        public DateTime? EndDate { get; set; }
        [DataMember(Order = 28)]
        [StringLength(30)]
        public string EndPort { get; set; }
        [DataMember(Order = 36)]
        public decimal? EndTimeZone { get; set; }
        [DataMember(Order = 24)]
        public bool? HasDocuments { get; set; }
        [DataMember(Order = 25)]
        public bool? IsDeleted { get; set; }
        /// <summary>
        /// Loaded figures take Order 14 to 18 in the sequence lFo, Lsfo, Go, lLng, Do.
        /// </summary>
        [DataMember(Order = 18)]
        public float? LoadedDoConsumption { get; set; }
        [DataMember(Order = 16)]
        public float? LoadedGoConsumption { get; set; }
        [DataMember(Order = 14)]
        public float? LoadedlFoConsumption { get; set; }
        [DataMember(Order = 17)]
        public float? LoadedlLngConsumption { get; set; }
        [DataMember(Order = 15)]
        public float? LoadedLsfoConsumption { get; set; }
        [DataMember(Order = 6)]
        public float? MinAvgBallastSpeed { get; set; }
        [DataMember(Order = 8)]
        public decimal? MinAvgEconomicSpeed { get; set; }
        [DataMember(Order = 7)]
        public float? MinAvgLoadedSpeed { get; set; }
        [DataMember(Order = 32)]
        [StringLength(4)]
        public string Number { get; set; }
        [DataMember(Order = 31)]
        public int? Pax { get; set; }
        /// <summary>
        /// No initializer is set, so the list stays null unless assigned or deserialized; check it
        /// before iterating.
        /// </summary>
        [DataMember(Order = 47)]
        public List<PosCharterHistory> PosCharterHistories { get; set; }
        [DataMember(Order = 45)]
        public decimal? Rpm { get; set; }
        [DataMember(Order = 2)]
        public DateTime? StartDate { get; set; }
        [DataMember(Order = 27)]
        [StringLength(30)]
        public string StartPort { get; set; }
        [DataMember(Order = 35)]
        public decimal? StartTimeZone { get; set; }
        [DataMember(Order = 30)]
        public int? SuperNum { get; set; }
        [DataMember(Order = 44)]
        [StringLength(1)]
        public string SwlId { get; set; }
        [DataMember(Order=26)]
        [StringLength(12)]
        public string VesId { get; set; }
        [DataMember(Order = 33)]
        public int? VoyageNumber { get; set; }
        [DataMember(Order = 5)]
        [StringLength(2)]
        public string WindForce { get; set; }
        /// <summary>
        /// With no Order, DataContractSerializer writes UniqueIdentifier ahead of every ordered
        /// member. It is also the only string member here without a StringLength limit.
        /// </summary>
        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
