/*
 * Carries a port's country, name and code for data contract serialization in the fixed sequence
 * country, name, code; only CountryName is marked Required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.AutoLogSeaPassageTypes
{
    [Serializable]
    [DataContract]
    public class PortFrom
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
