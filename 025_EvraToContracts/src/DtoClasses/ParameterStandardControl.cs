/*
 * Lookup record pairing the PscId key of up to 12 characters with a Description of up to 500,
 * serialized description first, then key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable()]
    [DataContract]
    public class ParameterStandardControl
    {
        [DataMember(Order = 1)]
        [StringLength(500)]
        public string Description { get; set; }

        [DataMember(Order = 2)]
        [StringLength(12)]
        [Key]
        public string PscId { get; set; }
    }
}
