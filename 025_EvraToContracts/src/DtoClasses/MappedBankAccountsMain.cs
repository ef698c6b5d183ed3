using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.General;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Bank account mapped to an accounting company, used for payment details.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MappedBankAccountsMain
    {
        [StringLength(12)]
        [Required]
        [DataMember(Order = 1)]
        public string AccountCompanyId { get; set; }

        [StringLength(200)]
        [DataMember(Order = 6)]
        public string Address { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 2)]
        public string BadId { get; set; }

        /// <summary>
        /// Exactly one character at most, and required, so an empty string fails validation.
        /// </summary>
        [StringLength(1)]
        [Required]
        [DataMember(Order = 21)]
        public string BankPaymentId { get; set; }

        [StringLength(35)]
        [DataMember(Order = 5)]
        public string BenificiaryAccountNumber { get; set; }

        [StringLength(200)]
        [DataMember(Order = 7)]
        public string BenificiaryName { get; set; }

        /// <summary>
        /// Order 19 is shared with CurrencyId; ties are sorted by member name, so BranchCode goes
        /// first.
        /// </summary>
        [StringLength(50)]
        [DataMember(Order = 19)]
        public string BranchCode { get; set; }

        [StringLength(50)]
        [DataMember(Order = 20)]
        public string ClientAccId { get; set; }

        [StringLength(4)]
        [DataMember(Order = 18)]
        public string CountryId { get; set; }

        [StringLength(4)]
        [Required]
        [DataMember(Order = 3)]
        public string CoyId { get; set; }

        [StringLength(3)]
        [DataMember(Order = 19)]
        public string CurrencyId { get; set; }

        [StringLength(200)]
        [DataMember(Order = 8)]
        public string Description { get; set; }

        [StringLength(60)]
        [DataMember(Order = 9)]
        public string Iban { get; set; }

        [StringLength(100)]
        [DataMember(Order = 10)]
        public string Name { get; set; }

        [StringLength(200)]
        [DataMember(Order = 11)]
        public string OtherDetails { get; set; }

        [StringLength(15)]
        [DataMember(Order = 12)]
        public string PostCode { get; set; }

        [StringLength(20)]
        [DataMember(Order = 13)]
        public string SortCode { get; set; }

        [StringLength(30)]
        [DataMember(Order = 14)]
        public string State { get; set; }

        /// <summary>
        /// Cap of 11 fits both the 8- and 11-character SWIFT/BIC forms.
        /// </summary>
        [StringLength(11)]
        [DataMember(Order = 15)]
        public string SwiftCode { get; set; }

        [StringLength(60)]
        [DataMember(Order = 16)]
        public string Town { get; set; }

        /// <summary>
        /// Nullable int; null means no type was given.
        /// </summary>
        [DataMember(Order = 17)]
        public int? Type { get; set; }

        /// <summary>
        /// Unordered members are written first, ahead of Order 1.
        /// </summary>
        [DataMember]
        public string ChartDescription { get; set; }
        [DataMember]
        public string ChartDetailId { get; set; }
    }
}
