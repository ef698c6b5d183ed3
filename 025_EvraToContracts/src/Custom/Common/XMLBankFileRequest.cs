/*
 * Input for generating an XML bank payment file. It holds message header fields, a
 * payment-information block with method and requested execution date, and debtor account, address
 * and bank codes. It also carries a list of creditor transactions plus the output path and file
 * name. Dates are strings, so the caller formats them beforehand.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
   public class XMLBankFileRequest
    {
        [DataMember]
        public string MessageIdentifier { get; set; }
        [DataMember]
        public string CreationDateTime { get; set; }
        /// <summary>
        /// This count is a separate field rather than CreditorDetails.Count, and nothing here keeps
        /// the two equal. Three creditors means the caller sets 3.
        /// </summary>
        [DataMember]
        public int NumberOfTransactions { get; set; }
        [DataMember]
        public string InitiatingPartyName { get; set; }
        [DataMember]
        public string InitiatingPartyID { get; set; }
        [DataMember]
        public string InitiatingPartyCode { get; set; }
        [DataMember]
        public string PaymentInformationIdentification { get; set; }
        [DataMember]
        public string PaymentMethod { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string RequestedExecutionDate { get; set; }
        [DataMember]
        public string InstructionIdentification { get; set; }
        [DataMember]
        public string MessageIdAndEndToEndTag { get; set; }
        /// <summary>
        /// Control sums are supplied, not computed here. For creditor amounts 100.50 and 20.25 the
        /// total is 120.75, and a mismatch with the list is not caught by this class.
        /// </summary>
        [DataMember]
        public decimal TotalIrrespectiveCurrency { get; set; }
        [DataMember]
        public decimal TotalIrrespectiveCurrencyInPayment { get; set; }
        [DataMember]
        public int NoOfTransactionInPayment { get; set; }
        [DataMember]
        public string DebtorName { get; set; }
        [DataMember]
        public string DebtorAccountNumber { get; set; }
        [DataMember]
        public string BankIdentificationCode { get; set; }
        [DataMember]
        public string DebtorCurrency { get; set; }
        [DataMember]
        public string DebtorAgentCountryCode { get; set; }
        [DataMember]
        public string DebtorCompanyType { get; set; }
        [DataMember]
        public string DebtorCountryCode { get; set; }
        [DataMember]
        public string DebtorCurrencyCode { get; set; }
        [DataMember]
        public string DebtorAddress { get; set; }
        [DataMember]
        public string DebtorIBANNumber { get; set; }
        [DataMember]
        public string DebtorAddressStreetName { get; set; }
        [DataMember]
        public string DebtorAddressPostalCode { get; set; }
        [DataMember]
        public string DebtorAddressTownName { get; set; }
        [DataMember]
        public string DebtorAddressCountry { get; set; }
        [DataMember]
        public string DebtorSortCode { get; set; }
        /// <summary>
        /// The list holds one element per creditor transaction, and the counts and totals above
        /// describe it.
        /// </summary>
        [DataMember]
        public List<XMLCreditorDetails> CreditorDetails { get; set; }
        [DataMember]
        public string BankFilePath { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public bool IsCrossBorderTransfer { get; set; }
    }
}
