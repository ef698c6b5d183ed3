/*
 * Read model for one crew invoice in a payment run: run number, beneficiary, invoice identifiers
 * and dates, invoice and functional amounts with their currencies, status, the paid-from account
 * and linked document ids. Every property is a [DataMember], so the names of the properties define
 * the contract.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class CrewPaymentRunDetail
    {
        [DataMember]
        public string PayRunNo { get; set; }
        [DataMember]
        public string BeneficiaryName { get; set; }
        [DataMember]
        public string BeneficiaryId { get; set; }
        [DataMember]
        public string PaymentType { get; set; }
        [DataMember]
        public string VoucherNumber { get; set; }
        [DataMember]
        public string InvoiceHeaderId { get; set; }
        [DataMember]
        public string InvoiceNumber{ get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        [DataMember]
        public DateTime? InvoicePaidDate { get; set; }
        [DataMember]
        public string InvoiceCurrency { get; set; }
        /// <summary>
        /// Nullable, unlike the plain decimal Amount on CrewAccountsPayableInvoice, so a missing
        /// amount arrives as null rather than 0; code that sums amounts must handle null.
        /// </summary>
        [DataMember]
        public decimal? InvoiceAmount { get; set; }
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// The Status text and StatusCode travel separately, and nothing in this class keeps them
        /// in step.
        /// </summary>
        [DataMember]
        public int? StatusCode { get; set; }
        [DataMember]
        public string PaidFromAccountDesc { get; set; }
        [DataMember]
        public string PaidFromAccountId { get; set; }
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string AccountingCompanyName { get; set; }
        [DataMember]
        public string DocumentId { get; set; }
        [DataMember]
        public string PayNoteNum { get; set; }
        [DataMember]
        public decimal? FunctionalAmount { get; set; }
        [DataMember]
        public string FunctionalCurrency { get; set; }
        [DataMember]
        public string JournalType { get; set; }
        [DataMember]
        public string AccountNumber { get; set; }
        /// <summary>
        /// Plain int, so an omitted count reads as 0.
        /// </summary>
        [DataMember]
        public int AccountNumberCount{ get; set; }
        [DataMember]
        public string EnteredBy { get; set; }
        [DataMember]
        public DateTime? DatePosted { get; set; }

        [DataMember]
        public string AstId { get; set; }

        [DataMember]
        public string RemittanceAdviceDocumentId { get; set; }

        [DataMember]
        public string DocumentEttId { get; set; }
    }
}
