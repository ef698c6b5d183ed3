/*
 * Ties a company to one set of bank details, holding the nested BankDetail object, a DefaultBank
 * marker, a two-character CompType, a nullable CmbValidateStatus and a nullable delete flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

#pragma warning disable 1591

namespace EvraTo.Contracts.DtoClasses {
    /// <summary>
    /// No member carries [Key]; CompanyBankDetailId is optional and may be null, while CompanyId is
    /// the only required id.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CompanyBankDetail 
    {
        
        [DataMember(Order=2)]
        public EvraTo.Contracts.DtoClasses.CompanyBankDetailTypes.BankDetail BankDetail { get; set; }
        
        [DataMember(Order=7)]
        public System.Nullable<short> CmbValidateStatus { get; set; }
        
        [StringLength(12)]
        [DataMember(Order=6)]
        public string CompanyBankDetailId { get; set; }
        
        [Required]
        [StringLength(12)]
        [DataMember(Order=1)]
        public string CompanyId { get; set; }
        
        [StringLength(2)]
        [DataMember(Order=4)]
        public string CompType { get; set; }
        
        /// <summary>
        /// DefaultBank is a byte, not a bool, so validation accepts any value from 0 to 255.
        /// </summary>
        [Required]
        [DataMember(Order=3)]
        public byte DefaultBank { get; set; }
        
        [DataMember(Order=5)]
        public System.Nullable<bool> IsDeleted { get; set; }
        
        // ----------------------------
        // CONSTRUCTION(S)
        // ----------------------------
        public CompanyBankDetail()
        {
        }
    }
}
