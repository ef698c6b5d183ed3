/*
 * Holds one record with a code type, short code, description and notes as a serializable contract
 * without logic.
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
    public class VesselGeneralAuxiliaryMain
    {
        [DataMember(Order=1)]
        public byte? Active { get; set; }

        /// <summary>
        /// The key is serialized fourth, after Active, CodeType and Description, since output
        /// follows Order rather than declaration order.
        /// </summary>
        [Key]
        [StringLength(12)]
        [DataMember(Order=4)]
        public string AuxId { get; set; }

        /// <summary>
        /// Required on a string rejects null, empty and, by default, whitespace-only values, while
        /// StringLength lets null through and caps the length.
        /// </summary>
        [Required]
        [StringLength(2)]
        [DataMember(Order=2)]
        public string CodeType { get; set; }

        [StringLength(50)]
        [DataMember(Order=3)]
        public string Description { get; set; }

        [StringLength(200)]
        [DataMember(Order=5)]
        public string Notes { get; set; }

        [Required]
        [StringLength(12)]
        [DataMember(Order=6)]
        public string ShortCode { get; set; }
    }
}
