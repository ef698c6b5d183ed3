/*
 * Mirrors PortFrom member for member, with the same three strings, length limits and serialized
 * order, and CountryName as the only Required value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.AutoLogSeaPassageTypes
{
    [Serializable]
    [DataContract]
    public class PortTo
    {
        [StringLength(60)]
        [Required]
        [DataMember(Order = 1)] public string CountryName { get; set; }
        
        [StringLength(60)]
        [DataMember(Order = 2)] public string PortName { get; set; }

        [StringLength(20)]
        [DataMember(Order = 3)] public string PortUnctad { get; set; }
    }
}
