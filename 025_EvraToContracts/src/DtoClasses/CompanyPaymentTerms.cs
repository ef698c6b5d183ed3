/*
 * Carries a company's payment terms. It holds the company id and an optional nested Company
 * object, payee name, address and contact fields, credit and payment figures, a hold flag with a
 * reason id, and extra descriptive and financial values. The ordered members use Order 1 to 20
 * with no gaps or repeats. The eleven members from ChdDesc onward have a plain [DataMember], and
 * DataContractSerializer writes members without an Order first, alphabetically, before CompanyId
 * at Order 1.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;

	[Serializable]
    [DataContract]
    public class CompanyPaymentTerms
    {
        /// <summary>
        /// Company and CompanyId are set separately, and no code here keeps them consistent.
        /// </summary>
        [DataMember(Order = 14)]
        public EvraTo.Contracts.DtoClasses.CompanyPaymentTermsTypes.Company Company { get; set; }
		
		[Required]
        [StringLength(12)]
        [DataMember(Order = 1)]
        public string CompanyId { get; set; }
		
        /// <summary>
        /// The Cop-prefixed figures are nullable, so null means no value rather than 0.
        /// </summary>
        [DataMember(Order = 16)]
        public decimal? CopCreditLimit { get; set; }
		
		[Key]
        [StringLength(12)]
        [DataMember(Order = 13)]
        public string CopId { get; set; }
		
        [DataMember(Order = 15)]
        public bool? CopIsOnHold { get; set; }
		
        [DataMember(Order = 19)]
        public int? CopPaymentDays { get; set; }
		
        [StringLength(50)]
        [DataMember(Order = 20)]
        public string CopSalesInvoiceEmail { get; set; }
		
        [DataMember(Order = 17)]
        public DateTime? CopStartDate { get; set; }
		
        [StringLength(4)]
        [DataMember(Order = 8)]
        public string CountryId { get; set; }
		
        /// <summary>
        /// CreditDays and CopPaymentDays are both optional day counts, and nothing here relates one
        /// to the other.
        /// </summary>
        [DataMember(Order = 9)]
        public int? CreditDays { get; set; }
		
        [StringLength(4)]
        [DataMember(Order = 2)]
        public string LocationCode { get; set; }
		
        /// <summary>
        /// PatIdHoldReason is a 12-character id set independently of CopIsOnHold.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 18)]
        public string PatIdHoldReason { get; set; }
		
        [StringLength(200)]
        [DataMember(Order = 4)]
        public string PayeeAddress { get; set; }
		
        [StringLength(50)]
        [DataMember(Order = 11)]
        public string PayeeEmail { get; set; }
		
        [StringLength(30)]
        [DataMember(Order = 12)]
        public string PayeeFax { get; set; }
		
        [StringLength(30)]
        [DataMember(Order = 3)]
        public string PayeeName { get; set; }
		
        [StringLength(15)]
        [DataMember(Order = 7)]
        public string PayeePostCode { get; set; }
		
        [StringLength(30)]
        [DataMember(Order = 6)]
        public string PayeeState { get; set; }
		
        [StringLength(60)]
        [DataMember(Order = 5)]
        public string PayeeTown { get; set; }
		
        [StringLength(6)]
        [DataMember(Order = 10)]
        public string PreferredCommunication { get; set; }

        /// <summary>
        /// These unordered members have no StringLength, so validation puts no length limit on
        /// them. On the wire they come in the order ChdDesc, ChhId, ExpectedMonthlyBilling,
        /// Hfmc1Desc, Hfmc1ShortCode and onward to YearsInBusiness.
        /// </summary>
        [DataMember]
        public string ChdDesc { get; set; }

        [DataMember]
        public string ChhId { get; set; }

        [DataMember]
        public decimal? ExpectedMonthlyBilling { get; set; }

        [DataMember]
        public decimal? ProjectValue { get; set; }

        [DataMember]
        public decimal? YearsInBusiness { get; set; }

        [DataMember]
        public string Hfmc1ShortCode { get; set; }

        [DataMember]
        public string Hfmc1Desc { get; set; }

        [DataMember]
        public string Hfmc3ShortCode { get; set; }

        [DataMember]
        public string Hfmc3Desc { get; set; }

        [DataMember]
        public string SupplierInvoiceMethodId { get; set; }

        /// <summary>
        /// IsCASActive is a plain bool, so it is always written and is false when never set.
        /// </summary>
        [DataMember]
        public bool IsCASActive { get; set; }
    }
}
