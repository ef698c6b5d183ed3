/*
 * Carries one invoice line as a data contract with no behaviour. Each value is a public
 * auto-property that DataContractSerializer reads and writes under its Name, in ascending Order
 * from 1 to 30, which here matches declaration order. The [Required] and [StringLength] marks take
 * effect only when a validator such as Validator.TryValidateObject runs over the object;
 * serialization does not check them. Nullable numbers and dates stay null when absent from
 * incoming data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.VessInvoiceHeaderTemporaryMainTypes
{
    /// <summary>
    /// [Serializable] lets field-based formatters copy the auto-property backing fields, alongside
    /// the member list that [DataContract] and [DataMember] define.
    /// </summary>
    [Serializable]
    [DataContract]
    public class VessInvoiceDetailTemporary
    {
        
        [StringLength(12)]
        [DataMember(Name = "AccountId", Order = 1)]
        public string AccountId { get; set; }
        
        
        /// <summary>
        /// Attribute is a non-nullable int, so [Required] never rejects it: an unset value is 0 and
        /// still passes, and validation cannot tell a missing Attribute from a real 0.
        /// </summary>
        [Required]
        [DataMember(Name = "Attribute", Order = 2)]
        public int Attribute { get; set; }
        
        
        /// <summary>
        /// CurrencyId is capped at 3 characters, so a 4-character value fails validation; null
        /// passes, because [StringLength] accepts null and only [Required] rejects it.
        /// </summary>
        [StringLength(3)]
        [DataMember(Name = "CurrencyId", Order = 3)]
        public string CurrencyId { get; set; }
        
        
        [DataMember(Name = "DiscountAmount", Order = 4)]
        public Nullable<decimal> DiscountAmount { get; set; }
        
        
        [DataMember(Name = "DiscountPercentage", Order = 5)]
        public Nullable<decimal> DiscountPercentage { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "IndAuxGen1", Order = 6)]
        public string IndAuxGen1 { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "IndAuxGen3", Order = 7)]
        public string IndAuxGen3 { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "IndAuxVessel", Order = 8)]
        public string IndAuxVessel { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "IndClaims", Order = 9)]
        public string IndClaims { get; set; }
        
        
        /// <summary>
        /// IndId must pass both checks: null, empty or whitespace fails [Required], and 13 or more
        /// characters fails [StringLength(12)].
        /// </summary>
        [Required]
        [StringLength(12)]
        [DataMember(Name = "IndId", Order = 10)]
        public string IndId { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "IndNationality", Order = 11)]
        public string IndNationality { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "IndRank", Order = 12)]
        public string IndRank { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "IndSeasonal", Order = 13)]
        public string IndSeasonal { get; set; }
        
        
        [Required]
        [StringLength(12)]
        [DataMember(Name = "InvId", Order = 14)]
        public string InvId { get; set; }
        
        
        /// <summary>
        /// Invline, like Attribute, is a plain int, so 0 satisfies [Required].
        /// </summary>
        [Required]
        [DataMember(Name = "Invline", Order = 15)]
        public int Invline { get; set; }
        
        
        [DataMember(Name = "LineItemBase", Order = 16)]
        public Nullable<decimal> LineItemBase { get; set; }
        
        
        [DataMember(Name = "LineItemDate", Order = 17)]
        public Nullable<DateTime> LineItemDate { get; set; }
        
        
        [StringLength(256)]
        [DataMember(Name = "LineItemDesc", Order = 18)]
        public string LineItemDesc { get; set; }
        
        
        [DataMember(Name = "LineItemEur", Order = 19)]
        public Nullable<decimal> LineItemEur { get; set; }
        
        
        [DataMember(Name = "LineItemHcur", Order = 20)]
        public Nullable<decimal> LineItemHcur { get; set; }
        
        
        [DataMember(Name = "LineItemLocal", Order = 21)]
        public Nullable<decimal> LineItemLocal { get; set; }
        
        
        /// <summary>
        /// LineItemQty is the only double here; the other amounts are decimal, so C# arithmetic
        /// that mixes them needs an explicit cast.
        /// </summary>
        [DataMember(Name = "LineItemQty", Order = 22)]
        public Nullable<double> LineItemQty { get; set; }
        
        
        [DataMember(Name = "LineItemRate", Order = 23)]
        public Nullable<decimal> LineItemRate { get; set; }
        
        
        [StringLength(32)]
        [DataMember(Name = "LineItemRef", Order = 24)]
        public string LineItemRef { get; set; }
        
        
        [DataMember(Name = "LineItemTotal", Order = 25)]
        public Nullable<decimal> LineItemTotal { get; set; }
        
        
        [StringLength(32)]
        [DataMember(Name = "LineItemUom", Order = 26)]
        public string LineItemUom { get; set; }
        
        
        [DataMember(Name = "LineItemUsd", Order = 27)]
        public Nullable<decimal> LineItemUsd { get; set; }
        
        
        [DataMember(Name = "MultipliedBy", Order = 28)]
        public Nullable<decimal> MultipliedBy { get; set; }
        
        
        [DataMember(Name = "TaxAmount", Order = 29)]
        public Nullable<decimal> TaxAmount { get; set; }
        
        
        [StringLength(12)]
        [DataMember(Name = "TaxCode", Order = 30)]
        public string TaxCode { get; set; }


        #region Construction

        /// <summary>
        /// The constructor sets nothing, so each string and nullable member starts as null and each
        /// int as 0; DataContractSerializer does not run it when deserializing.
        /// </summary>
        public VessInvoiceDetailTemporary()
        {}

        #endregion
    }
}
