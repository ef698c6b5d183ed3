/*
 * Holds one incident condition entry with short and long descriptions, a division code, a display
 * order, an optional parent and a numeric value, keyed by StatusAnalysisId.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using System;


namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class IncidentDetConditions
    {
        /// <summary>
        /// Required plus StringLength(5) means the abbreviation must be 1 to 5 characters long and
        /// not whitespace alone.
        /// </summary>
        [StringLength(5)]
        [Required]
        [DataMember(Order = 1)]
        public string Abbreviation { get; set; }

        [StringLength(10)]
        [DataMember(Order = 2)]
        public string Addit { get; set; }

        [Required]
        [DataMember(Order = 3)]
        public bool Deleted { get; set; }

        [StringLength(60)]
        [Required]
        [DataMember(Order = 4)]
        public string Description { get; set; }

        [StringLength(6)]
        [Required]
        [DataMember(Order = 5)]
        public string Devision { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 10)]
        public string IncManDetConditionsIdcId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 11)]
        public string IncManDetConditionsImrId { get; set; }

        [StringLength(250)]
        [DataMember(Order = 6)]
        public string LongDescription { get; set; }

        /// <summary>
        /// This property named Order is distinct from the DataMember Order argument; its own wire
        /// position is 7.
        /// </summary>
        [Required]
        [DataMember(Order = 7)]
        public int Order { get; set; }

        /// <summary>
        /// Parent allows null, which passes validation, so a condition may have no parent.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 8)]
        public string Parent { get; set; }

        [StringLength(12)]
        [Key]
        [DataMember(Order = 9)]
        public string StatusAnalysisId { get; set; }

        [DataMember(Order = 12)]
        public Nullable<int> Value { get; set; }

    }

}
