/*
 * Flat record of one crew payable invoice: payee name parts, currency and amounts, account and
 * voucher numbers, journal data, recorded, posted and due dates, and payment method and type. Most
 * properties are [DataMember]s and cross the wire. The last three have no attribute, so
 * DataContractSerializer skips them and they exist only on the object that sets them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class CrewAccountsPayableInvoice
    {
        /// <summary>
        /// This is the serialized list of validation messages. PostingValidationErrorsList has no
        /// [DataMember] and is dropped on serialization, so messages stored only there never reach
        /// the other side.
        /// </summary>
        [DataMember]
        public List<string> PostingValidationErrors { get; set; }
        [DataMember]
        public string BeneficiaryName { get; set; }
        [DataMember]
        public string CurrencyId { get; set; }
        [DataMember]
        public decimal Amount { get; set; }
        [DataMember]
        public decimal FunctionalAmount { get; set; }
        [DataMember]
        public int AccountNumberCount { get; set; }
        [DataMember]
        public string AccountNumber { get; set; }
        [DataMember]
        public string VoucherNumber { get; set; }
        [DataMember]
        public DateTime? SupplierDate { get; set; }
        [DataMember]
        public DateTime? DueDate { get; set; }
        [DataMember]
        public string JournalType { get; set; }
        [DataMember]
        public string JournalShortDescription { get; set; }
        [DataMember]
        public DateTime? RecordedDate { get; set; }
        [DataMember]
        public string EnteredBy { get; set; }
        [DataMember]
        public DateTime? PostedDate { get; set; }
        [DataMember]
        public string AccountingCompanyID { get; set; }
        [DataMember]
        public string InvoiceHeaderId { get; set; }
        [DataMember]
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// Nullable, so an absent value stays null and is distinct from an explicit false.
        /// </summary>
        [DataMember]
        public bool? IsRollbackDisabled { get; set; }
        [DataMember]
        public string AstId { get; set; }
        [DataMember]
        public string Origin { get; set; }
        [DataMember]
        public string PtaId { get; set; }
        [DataMember]
        public string DocumentId { get; set; }
        [DataMember]
        public string InhOrder { get; set; }
        [DataMember]
        public string InvoicePaymentMethod { get; set; }
        [DataMember]
        public string InvoicePaymentType { get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }

        [DataMember]
        public string CrewForeName { get; set; }
        [DataMember]
        public string CrewMiddleName { get; set; }
        [DataMember]
        public string CrewSurname { get; set; }

        [DataMember]
        public string DeferReason { get; set; }
        /// <summary>
        /// This property and the next two are not serialized, so they come back null after a round
        /// trip.
        /// </summary>
        public System.Collections.Generic.List<string> PostingValidationErrorsList { get; set; }
        public string DocumentEttId { get; set; }
        public string InhStatus { get; set; }
    }
}
