/*
 * Associates a company with one currency, carrying the three-character CurrencyCode, the nested
 * Currency object and nullable default and deleted flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

#pragma warning disable 1591

namespace EvraTo.Contracts.DtoClasses {
    [Serializable]
    [DataContract]
    public class CompanyCurrency 
    {
        
        [StringLength(12)]
        [DataMember(Order=3)]
        public string CompanyCurrencyId { get; set; }
        
        /// <summary>
        /// Currency and Default share Order 5, and CurrencyCode and Deleted share Order 4;
        /// DataContractSerializer writes equal orders alphabetically, giving CompanyCurrencyId,
        /// CurrencyCode, Deleted, Currency, Default.
        /// </summary>
        [DataMember(Order=5)]
        public EvraTo.Contracts.DtoClasses.CompanyCurrencyTypes.Currency Currency { get; set; }
        
        [Required]
        [StringLength(3)]
        [DataMember(Order=4)]
        public string CurrencyCode { get; set; }
        
        [DataMember(Order=5)]
        public System.Nullable<bool> Default { get; set; }
        
        [DataMember(Order=4)]
        public System.Nullable<bool> Deleted { get; set; }
        
        // ----------------------------
        // CONSTRUCTION(S)
        // ----------------------------
        public CompanyCurrency()
        {
        }
    }
}
