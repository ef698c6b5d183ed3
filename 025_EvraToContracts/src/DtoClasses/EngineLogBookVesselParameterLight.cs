/*
 * Describes one vessel parameter's active flag and optional bounds, keyed by VesselParameterId.
 * Both bounds are nullable, and nothing here checks that MinimumValue does not exceed
 * MaximumValue. By Order, the wire sequence is IsActive, MaximumValue, MinimumValue,
 * VesselParameterId, MutId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class EngineLogBookVesselParameterLight
    {
        [DataMember(Order = 1)]
        [Required]
        public bool IsActive { get; set; }

        [DataMember(Order = 2)]
        public decimal? MaximumValue { get; set; }

        [DataMember(Order = 3)]
        public decimal? MinimumValue { get; set; }

        [DataMember(Order = 5)]
        [StringLength(12)]
        public string MutId { get; set; }

        [DataMember(Order = 4)]
        [Key]
        [StringLength(12)]
        public string VesselParameterId { get; set; }
    }
}
