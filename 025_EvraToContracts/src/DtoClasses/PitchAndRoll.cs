/*
 * Lookup pair for pitch and roll values: a one-character Id as the key and a description of up to
 * 21 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class PitchAndRoll
    {
        [StringLength(1)]
        [Key]
        [DataMember(Order = 1)]
        public string Id { get; set; }

        [StringLength(21)]
        [DataMember(Order = 2)]
        public string Description { get; set; }
    }
}
