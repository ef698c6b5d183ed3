/*
 * Data contract holding a required CountryName capped at 60 characters, serialized as its only
 * member.
 */
namespace EvraTo.Contracts.DtoClasses.CompanyBankDetailTypes.BankDetailTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class Country
    {
        #region Class Properties

        [StringLength(60)]
        [Required]
        [DataMember(Order=1)] 
        public string CountryName { get; set; }
        #endregion
    }
}
