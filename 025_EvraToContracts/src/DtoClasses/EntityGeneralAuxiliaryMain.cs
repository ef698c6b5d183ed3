/*
 * Describes one lookup row keyed by AuxId, with a required two-character CodeType, a required
 * ShortCode of up to twelve characters, and optional description and notes. Active is a nullable
 * byte rather than a bool, so null, 0 and any value up to 255 are all possible, and nothing here
 * maps them to meanings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class EntityGeneralAuxiliaryMain
    {
        [DataMember(Order = 1)]
        public byte? Active { get; set; }

        [DataMember(Order = 2)]
        [Key]
        [StringLength(12)]
        public string AuxId { get; set; }

        [DataMember(Order = 3)]
        [Required]
        [StringLength(2)]
        public string CodeType { get; set; }

        [DataMember(Order = 4)]
        [StringLength(50)]
        public string Description { get; set; }

        [DataMember(Order = 5)]
        [StringLength(200)]
        public string Notes { get; set; }

        [DataMember(Order = 6)]
        [Required]
        [StringLength(12)]
        public string ShortCode { get; set; }
    }
}
