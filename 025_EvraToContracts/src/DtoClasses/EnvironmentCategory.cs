/*
 * Describes one environment category keyed by EncId, with a required description, short codes, a
 * deleted flag, and UpdateBy and UpdateOn fields. EntCode is a required non-nullable byte, so it
 * always holds a value and defaults to 0. Deleted is nullable, so it has three states, with null
 * distinct from false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class EnvironmentCategory
    {
        [DataMember(Order = 8)]
        [StringLength(5)]
        public string Category { get; set; }

        [DataMember(Order = 6)]
        public bool? Deleted { get; set; }

        [DataMember(Order = 5)]
        [Required]
        [StringLength(100)]
        public string Description { get; set; }

        [DataMember(Order = 7)]
        [StringLength(1)]
        public string EncCode { get; set; }

        [DataMember(Order = 4)]
        [Key]
        [StringLength(12)]
        public string EncId { get; set; }

        [DataMember(Order = 1)]
        [Required]
        public byte EntCode { get; set; }

        [DataMember(Order = 3)]
        [StringLength(20)]
        public string UpdateBy { get; set; }

        [DataMember(Order = 2)]
        public DateTime? UpdateOn { get; set; }
    }
}
