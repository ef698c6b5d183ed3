/*
 * Holds one cargo tank record as a plain property bag with no behaviour, so its rules live in
 * attributes: DataMember Order fixes where each property sits on the wire, and the DataAnnotations
 * limits apply only when a validator is run over the object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class VesselCargoTankCapacity
    {
        [DataMember(Order=12)]
        public decimal? Barrels { get; set; }

        [DataMember(Order=13)]
        public bool? IsBallast { get; set; }

        [DataMember(Order=9)]
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// A byte is never null, so Required passes for any value, 0 included, and a missing member
        /// deserializes as 0.
        /// </summary>
        [Required]
        [DataMember(Order=5)]
        public byte IsSlop { get; set; }

        [DataMember(Order=6)]
        public float? SpecificGravity { get; set; }

        [StringLength(20)]
        [DataMember(Order=2)]
        public string TankName { get; set; }

        [StringLength(2)]
        [DataMember(Order=11)]
        public string ThtId { get; set; }

        [StringLength(12)]
        [DataMember(Order=10)]
        public string VctId { get; set; }

        [Required]
        [StringLength(12)]
        [DataMember(Order=7)]
        public string VesId { get; set; }

        [StringLength(12)]
        [DataMember(Order=8)]
        public string VloIdTankLocation { get; set; }

        [DataMember(Order=3)]
        public float? Volume { get; set; }

        /// <summary>
        /// Serialized first despite its position, because members go out by Order: VtaId, TankName,
        /// Volume, Weight, IsSlop.
        /// </summary>
        [Key]
        [StringLength(12)]
        [DataMember(Order=1)]
        public string VtaId { get; set; }

        [DataMember(Order=14)]
        public bool? VtaPropulsion { get; set; }

        [DataMember(Order=4)]
        public float? Weight { get; set; }
    }
}
