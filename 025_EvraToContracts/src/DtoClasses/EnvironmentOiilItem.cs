/*
 * Describes one item keyed by EnoId, with a code of up to three characters, a description, deleted
 * and option flags, and a decimal ItemNo that keeps exact decimal digits. EnvironmentType and
 * ValueType are nullable bytes whose values are not defined by anything in this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class EnvironmentOiilItem
    {
        [DataMember(Order = 4)]
        [StringLength(3)]
        public string Code { get; set; }

        [DataMember(Order = 3)]
        public bool? Deleted { get; set; }

        [DataMember(Order = 2)]
        [StringLength(500)]
        public string Description { get; set; }

        [DataMember(Order = 1)]
        [Key]
        [StringLength(12)]
        public string EnoId { get; set; }

        [DataMember(Order = 7)]
        public byte? EnvironmentType { get; set; }

        [DataMember(Order = 5)]
        public bool? IsOption { get; set; }

        [DataMember(Order = 6)]
        public decimal? ItemNo { get; set; }

        [DataMember(Order = 8)]
        public byte? ValueType { get; set; }
    }
}
