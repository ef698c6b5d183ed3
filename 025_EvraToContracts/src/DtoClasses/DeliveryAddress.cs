/*
 * Holds one delivery address of a company: street address, town, state, post code, country id and
 * nested Country object, contact numbers and email, with nullable default and deleted flags. Most
 * string fields are Required, so validation rejects an address that lacks any of them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

#pragma warning disable 1591

namespace EvraTo.Contracts.DtoClasses {
    /// <summary>
    /// Orders 1 to 14 are each used once, so the serialized form starts with DeliveryAddressId,
    /// Address, Town, State, CountryId and Country in that order.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DeliveryAddress 
    {
        
        [Required]
        [StringLength(200)]
        [DataMember(Order=2)]
        public string Address { get; set; }
        
        [Required]
        [StringLength(12)]
        [DataMember(Order=8)]
        public string CompanyId { get; set; }
        
        [DataMember(Order=6)]
        public EvraTo.Contracts.DtoClasses.DeliveryAddressTypes.Country Country { get; set; }
        
        [Required]
        [StringLength(4)]
        [DataMember(Order=5)]
        public string CountryId { get; set; }
        
        [DataMember(Order=9)]
        public System.Nullable<bool> Default { get; set; }
        
        [DataMember(Order=7)]
        public System.Nullable<bool> Deleted { get; set; }
        
        [StringLength(12)]
        [DataMember(Order=1)]
        [Key]
        public string DeliveryAddressId { get; set; }
        
        /// <summary>
        /// Email, Fax, Telephone and Telex are Required, and Required rejects empty or whitespace
        /// strings by default, so each needs non-blank text to pass validation.
        /// </summary>
        [Required]
        [StringLength(50)]
        [DataMember(Order=13)]
        public string Email { get; set; }
        
        [Required]
        [StringLength(30)]
        [DataMember(Order=14)]
        public string Fax { get; set; }
        
        [Required]
        [StringLength(15)]
        [DataMember(Order=10)]
        public string PostCode { get; set; }
        
        [StringLength(30)]
        [DataMember(Order=4)]
        public string State { get; set; }
        
        [Required]
        [StringLength(30)]
        [DataMember(Order=11)]
        public string Telephone { get; set; }
        
        [Required]
        [StringLength(20)]
        [DataMember(Order=12)]
        public string Telex { get; set; }
        
        [Required]
        [StringLength(60)]
        [DataMember(Order=3)]
        public string Town { get; set; }
        
        // ----------------------------
        // CONSTRUCTION(S)
        // ----------------------------
        public DeliveryAddress()
        {
        }
    }
}
