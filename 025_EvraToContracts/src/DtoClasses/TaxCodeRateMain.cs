/*
 * Holds one tax rate row: the tax code it applies to, the date it takes effect, its rate and an
 * active flag, keyed by TcrId. The wire order matches the declaration order.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class TaxCodeRateMain
    {
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public bool? Active { get; set; }
        [StringLength(12)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string TaxId { get; set; }
        /// <summary>
        /// TcrEffectiveDate can't be null, so Required is met even by DateTime.MinValue.
        /// </summary>
        [Required]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public DateTime TcrEffectiveDate { get; set; }
        [StringLength(12)]
        [Key]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string TcrId { get; set; }
        /// <summary>
        /// TcrRate is a nullable decimal, so null means no rate is set, which differs from a rate
        /// of 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public decimal? TcrRate { get; set; }
    }
}
