/*
 * Lookup record pairing the PvmId key of up to 12 characters with a 50-character Description,
 * which serializes ahead of the key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable()]
    [DataContract]
    public class ParameterValueSetMode
    {
        [DataMember(Order = 1)]
        [StringLength(50)]
        public string Description { get; set; }

        [DataMember(Order = 2)]
        [StringLength(12)]
        [Key]
        public string PvmId { get; set; }
    }
}
