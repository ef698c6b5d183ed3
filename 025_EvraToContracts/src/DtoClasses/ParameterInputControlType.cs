/*
 * Pairs an IctId key of at most 12 characters with a Description of up to 50, and the description
 * is serialized first (Order 1) with the key second.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable()]
    [DataContract]
    public class ParameterInputControlType
    {
        [DataMember(Order = 1)]
        [StringLength(50)]
        public string Description { get; set; }

        [DataMember(Order = 2)]
        [StringLength(12)]
        [Key]
        public string IctId { get; set; }
    }
}
