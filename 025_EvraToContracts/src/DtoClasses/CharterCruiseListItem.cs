/*
 * Carries a reduced charter cruise record whose members all appear in CharterCruiseDetail under
 * the same names and length limits. Members with Order 1 to 25 hold the same positions as there,
 * so both contracts share the leading part of their element sequence. Every value is nullable, and
 * Key and StringLength only matter to code that reads those annotations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses.CharterCruiseListItemTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class CharterCruiseListItem
    {
        /// <summary>
        /// Ballast values are float? and serialize as Fo 9, Lsfo 10, Go 11, Do 12, Lng 13.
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
        [DataMember(Order = 4)]
        [StringLength(2)]
        public string CharterType { get; set; }
        /// <summary>
        /// ChtCharterer, Company and ChtChartererRef take Orders 26, 27 and 28 here but 39, 40 and
        /// 41 in CharterCruiseDetail. Here they follow IsDeleted (25) directly.
        /// </summary>
        [DataMember(Order = 26)]
        [StringLength(12)]
        public string ChtCharterer { get; set; }
        [DataMember(Order = 28)]
        [StringLength(30)]
        public string ChtChartererRef { get; set; }
        /// <summary>
        /// Key marks ChtId as the record identifier, and Order 1 puts it first on the wire, as in
        /// CharterCruiseDetail.
        /// </summary>
        [DataMember(Order = 1)]
        [StringLength(12)]
        [Key]
        public string ChtId { get; set; }
        [DataMember(Order = 27)]
        public Company Company { get; set; }
        /// <summary>
        /// The economic figures are decimal? while the ballast and loaded figures are float?, so
        /// mixing them needs an explicit conversion.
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
        [DataMember(Order = 24)]
        public bool? HasDocuments { get; set; }
        [DataMember(Order = 25)]
        public bool? IsDeleted { get; set; }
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
        /// <summary>
        /// StartDate (2) and EndDate (3) come right after ChtId on the wire, whatever their
        /// declaration position.
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime? StartDate { get; set; }
        [DataMember(Order = 5)]
        [StringLength(2)]
        public string WindForce { get; set; }
    }
}
