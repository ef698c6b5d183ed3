/*
 * Holds one sewage holding tank record for a vessel as a serializable contract with validation
 * limits and no logic.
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
    public class VesselSewageHoldingTank
    {
        [StringLength(20)]
        [DataMember(Order=2)]
        public string CompartName { get; set; }

        /// <summary>
        /// IsDeleted is a plain bool, so Required always passes and an absent member reads as
        /// false, unlike the nullable IsIoppTank.
        /// </summary>
        [Required]
        [DataMember(Order=3)]
        public bool IsDeleted { get; set; }

        [DataMember(Order=9)]
        public bool? IsIoppTank { get; set; }

        [StringLength(200)]
        [DataMember(Order=5)]
        public string Remarks { get; set; }

        [DataMember(Order=6)]
        public decimal? SpecificGravity { get; set; }

        /// <summary>
        /// TankType allows 250 characters, next to the 12-character VlkIdTankType, and serializes
        /// last at Order 11.
        /// </summary>
        [StringLength(250)]
        [DataMember(Order=11)]
        public string TankType { get; set; }

        [Required]
        [StringLength(12)]
        [DataMember(Order=1)]
        public string VesId { get; set; }

        [StringLength(12)]
        [DataMember(Order=10)]
        public string VlkIdTankType { get; set; }

        [DataMember(Order=7)]
        public decimal? Volume { get; set; }

        /// <summary>
        /// The key serializes fourth, after VesId, CompartName and IsDeleted.
        /// </summary>
        [Key]
        [StringLength(12)]
        [DataMember(Order=4)]
        public string VshId { get; set; }

        [DataMember(Order=8)]
        public decimal? Weight { get; set; }
    }
}
