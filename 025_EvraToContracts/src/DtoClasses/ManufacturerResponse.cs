using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.General;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Manufacturer details keyed by CmpId; only the country description is required.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ManufacturerResponse
    {
        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string CmpId { get; set; }

        [StringLength(4)]
        [DataMember(Order = 11)]
        public string CountryCode { get; set; }

        /// <summary>
        /// Required rejects null or blank, while CountryCode stays optional, so a description can
        /// arrive without a code.
        /// </summary>
        [StringLength(60)]
        [Required]
        [DataMember(Order = 10)]
        public string CountryDescription { get; set; }

        [StringLength(200)]
        [DataMember(Order = 3)]
        public string ManufacturerAddr { get; set; }

        /// <summary>
        /// Length is the only check; no email format is enforced here.
        /// </summary>
        [StringLength(50)]
        [DataMember(Order = 9)]
        public string ManufacturerEmail { get; set; }

        [StringLength(30)]
        [DataMember(Order = 7)]
        public string ManufacturerFax { get; set; }

        [StringLength(30)]
        [DataMember(Order = 8)]
        public string ManufacturerMobile { get; set; }

        [StringLength(100)]
        [DataMember(Order = 2)]
        public string ManufacturerName { get; set; }

        [StringLength(30)]
        [DataMember(Order = 5)]
        public string ManufacturerState { get; set; }

        [StringLength(30)]
        [DataMember(Order = 6)]
        public string ManufacturerTelephone { get; set; }

        [StringLength(60)]
        [DataMember(Order = 4)]
        public string ManufacturerTown { get; set; }
    }
}
