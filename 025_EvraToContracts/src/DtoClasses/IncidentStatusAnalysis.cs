/*
 * Defines an incident status analysis entry keyed by StatusAnalysisId. It has short and long
 * descriptions, a required abbreviation and Devision code, a sort Order and a Deleted flag. Parent
 * has the same 12-character limit as the key.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class IncidentStatusAnalysis
    {
        [DataMember(Order = 3)]
        [StringLength(5)]
        [Required]
        public string Abbreviation { get; set; }

        [DataMember(Order = 5)]
        [StringLength(10)]
        public string Addit { get; set; }

        [DataMember(Order = 8)]
        [Required]
        public bool Deleted { get; set; }

        [DataMember(Order = 2)]
        [StringLength(60)]
        [Required]
        public string Description { get; set; }

        [DataMember(Order = 6)]
        [StringLength(6)]
        [Required]
        public string Devision { get; set; }

        [DataMember(Order = 4)]
        [StringLength(250)]
        public string LongDescription { get; set; }

        [DataMember(Order = 7)]
        [Required]
        public int Order { get; set; }

        [DataMember(Order = 9)]
        [StringLength(12)]
        public string Parent { get; set; }

        [DataMember(Order = 1)]
        [StringLength(12)]
        [Key]
        public string StatusAnalysisId { get; set; }
    }
}
