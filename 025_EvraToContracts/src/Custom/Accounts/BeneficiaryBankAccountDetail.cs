/*
 * Contract describing one bank account of a beneficiary: identifiers, account number, bank name
 * and address, SWIFT code, currency and country fields, and whether it is the default bank.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class BeneficiaryBankAccountDetail
    {
        [DataMember]
        public string BeneficiaryId { get; set; }

        [DataMember]
        public string BankId { get; set; }

        [DataMember]
        public string BankAccountNo { get; set; }

        [DataMember]
        public string BankName { get; set; }

        [DataMember]
        public string BankAddress { get; set; }

        [DataMember]
        public string BeneficiaryName { get; set; }

        [DataMember]
        public string SwiftCode { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted value reads as false rather than unknown.
        /// </summary>
        [DataMember]
        public bool IsDefaultBank { get; set; }

        [DataMember]
        public string BeneficiaryBankCountryCode { get; set; }

        [DataMember]
        public string BadIban { get; set; }

        [DataMember]
        public string BankPostCode { get; set; }

        [DataMember]
        public string CurrencyId { get; set; }

        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// Kept separately from BeneficiaryBankCountryCode and Country; nothing in this class
        /// reconciles the three.
        /// </summary>
        [DataMember]
        public string SupplierBankCountryCode { get; set; }
    }
}
