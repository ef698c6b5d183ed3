/*
 * Carries invoice settings for one accounting company as a data-contract DTO, with plain values
 * and no logic joining them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
	[DataContract]
	[Serializable]
    public class InvoiceAccCompanyApinhOriginMain
    {
        [DataMember(Order = 1)]
        public int? Attribute { get; set; }

        [StringLength(12)]
        [DataMember(Order = 6)]
        public string DefaultTaxAccount { get; set; }

        [StringLength(6)]
        [DataMember(Order = 4)]
        public string DepId { get; set; }

        /// <summary>
        /// Required together with StringLength(1) means a validator accepts exactly one character,
        /// and null or empty fails.
        /// </summary>
        [Required]
        [StringLength(1)]
        [DataMember(Order = 2)]
        public string InhOrigin { get; set; }

        [StringLength(12)]
        [DataMember(Order = 3)]
        public string ItlId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 5)]
        public string TaxId { get; set; }

        /// <summary>
        /// This member has no Order, so it is serialized ahead of Attribute at Order 1.
        /// </summary>
        [DataMember]
        public bool IsDefaultHideReference { get; set; }
    }
}
