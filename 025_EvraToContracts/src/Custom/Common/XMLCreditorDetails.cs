/*
 * One creditor transaction within an XML bank file request. It holds an end-to-end id, amount and
 * currencies, creditor and creditor-agent identity, and account numbers in several forms,
 * including IBAN, a BBAN code and a German bank account number. Address parts, remittance text and
 * regulatory reporting text complete it.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class XMLCreditorDetails
    {
        [DataMember]
        public string EndToEndIdentification { get; set; }
        [DataMember]
        public string CreditorCurrency { get; set; }
        /// <summary>
        /// Decimal keeps cents exact. The remitted amount and split-amount fields below are
        /// separate, and nothing here ties them to this value.
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }
        [DataMember]
        public string CreditorCountryCode { get; set; }
        [DataMember]
        public string CreditorAgentAccount { get; set; }
        [DataMember]
        public string CreditorName { get; set; }
        [DataMember]
        public string CreditorAccount { get; set; }
        [DataMember]
        public string CreditorAccountName { get; set; }
        [DataMember]
        public string InstructionForCreditorAgent { get; set; }
        [DataMember]
        public string RemittanceInformation { get; set; }
        [DataMember]
        public string InstructedAmountCurrency { get; set; }
        /// <summary>
        /// The bank identification code and IBAN are plain strings, and this class does no format
        /// or length check on either.
        /// </summary>
        [DataMember]
        public string CreditorBankIdentificationCode { get; set; }
        [DataMember]
        public string CreditorIbanNo { get; set; }
        [DataMember]
        public string CreditorCompanyType { get; set; }
        [DataMember]
        public string CreditorAgentCountryCode { get; set; }
        [DataMember]
        public string CreditorAccountBBANCode { get; set; }
        [DataMember]
        public string CreditorAgentName { get; set; }
        [DataMember]
        public string CreditorAgentAddress { get; set; }
        [DataMember]
        public string CreditorAddress1 { get; set; }
        [DataMember]
        public string CreditorAddress2 { get; set; }
        [DataMember]
        public string CreditorAddressStreetName { get; set; }
        [DataMember]
        public string CreditorAddressBuildingNumber { get; set; }
        [DataMember]
        public string CreditorAddressPostalCode { get; set; }
        [DataMember]
        public string CreditorAddressTownName { get; set; }
        [DataMember]
        public string RemittedAmountCurrency { get; set; }
        [DataMember]
        public decimal RemAmount { get; set; }
        /// <summary>
        /// The two halves of the amount differ in type. As a string, AmountAfterDecimal can keep
        /// the leading zero in "05" for 12.05, while AmountBeforeDecimal, a decimal, holds 12.
        /// </summary>
        [DataMember]
        public string AmountAfterDecimal { get; set; }
        [DataMember]
        public decimal AmountBeforeDecimal { get; set; }
        [DataMember]
        public string CreditorCompanyTitleOrName { get; set; }
        [DataMember]
        public string GermanBankCreditorAccountNumber { get; set; }
        [DataMember]
        public string RemittanceLocationElectronicAddress { get; set; }
        [DataMember]
        public string RegulatoryReportingInformation { get; set; }
    }
}
