/*
 * Describes one sales invoice as a flat serializable record. It joins the invoice's own amounts,
 * dates, flags and status codes with the ids and names of its customer, vessel, owner, department,
 * client and sales order. Every property is a [DataMember], so DataContractSerializer reads and
 * writes each one by property name; renaming a property changes its wire name and breaks clients
 * built against the old one. Nullable value types keep a missing amount or date apart from zero or
 * DateTime.MinValue. The plain bool and int members always carry a value.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class SalesInvoiceDetail
    {
        [DataMember]
        public string InvoiceId
        {
            get;
            set;
        }
        [DataMember]
        public string InvoiceNumber
        {
            get;
            set;
        }
        [DataMember]
        public string VoucherNumber
        {
            get;
            set;
        }
        [DataMember]
        public string CustomerId
        {
            get;
            set;
        }
        [DataMember]
        public string CustomerName
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so an unset amount is null rather than 0; code that totals invoices must check
        /// HasValue before adding.
        /// </summary>
        [DataMember]
        public decimal? Amount
        {
            get;
            set;
        }
        /// <summary>
        /// A second amount stored next to Amount rather than derived from it; nothing here converts
        /// between the two or keeps them in step.
        /// </summary>
        [DataMember]
        public decimal? AmountUSD
        {
            get;
            set;
        }
        [DataMember]
        public string CurrencyId
        {
            get;
            set;
        }
        /// <summary>
        /// The invoice, issue and due dates are independent nullable values; this type enforces no
        /// order between them.
        /// </summary>
        [DataMember]
        public DateTime? InvoiceDate
        {
            get;
            set;
        }
        [DataMember]
        public DateTime? IssueDate
        {
            get;
            set;
        }
        [DataMember]
        public DateTime? DueDate
        {
            get;
            set;
        }
        /// <summary>
        /// Plain int, so an unset value serializes as 0 and cannot be told apart from an explicit
        /// 0.
        /// </summary>
        [DataMember]
        public int Attribute
        {
            get;
            set;
        }
        /// <summary>
        /// Three-state flag: null means no value was supplied, which is different from false. This
        /// differs from the plain bool IsCreateAPInvoice below, which can only be true or false.
        /// </summary>
        [DataMember]
        public bool? IsAccountingCompanyAPValid
        {
            get;
            set;
        }
        [DataMember]
        public bool IsCreateAPInvoice
        {
            get;
            set;
        }
        [DataMember]
        public string InvoiceDocumentId
        {
            get;
            set;
        }
        [DataMember]
        public string ResponsibleOffice
        {
            get;
            set;
        }
        [DataMember]
        public string VesselId
        {
            get;
            set;
        }
        [DataMember]
        public string VesselName
        {
            get;
            set;
        }
        [DataMember]
        public string OwnerId
        {
            get;
            set;
        }
        [DataMember]
        public string OwnerName
        {
            get;
            set;
        }
        [DataMember]
        public string ManagementTypeId
        {
            get;
            set;
        }
        [DataMember]
        public string ManagementTypeDescription
        {
            get;
            set;
        }
        [DataMember]
        public bool IsMultiPartInvoice
        {
            get;
            set;
        }
        [DataMember]
        public string InvoiceNotes
        {
            get;
            set;
        }
        [DataMember]
        public string ReasonForRejection
        {
            get;
            set;
        }
        /// <summary>
        /// Non-nullable count that defaults to 0 when the sender leaves it out.
        /// </summary>
        [DataMember]
        public int DocumentCount
        {
            get;
            set;
        }
        [DataMember]
        public string SupplierCompanyId
        {
            get;
            set;
        }
        [DataMember]
        public string BankId
        {
            get;
            set;
        }
        [DataMember]
        public string DepartmentId
        {
            get;
            set;
        }
        [DataMember]
        public string DepartmentDescription
        {
            get;
            set;
        }
        [DataMember]
        public string TemplateId
        {
            get;
            set;
        }
        [DataMember]
        public string StatusCodeInAR
        {
            get;
            set;
        }
        [DataMember]
        public string StatusDescriptionInAR
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a missing term is null rather than 0; this type does not fix the unit of
        /// the term.
        /// </summary>
        [DataMember]
        public int? PaymentTerm
        {
            get;set;
        }
        [DataMember]
        public DateTime? TaxPoint
        {
            get;set;
        }
        [DataMember]
        public string TaxCode
        {
            get;set;
        }
        [DataMember]
        public bool IsCreditInvoice
        {
            get; set;
        }
        [DataMember]
        public string ARInvoiceHeaderId
        {
            get;set;
        }
        [DataMember]
        public string ClientCompanyName
        {
            get;set;
        }
        [DataMember]
        public string ClientCoyId
        {
            get;set;
        }
        [DataMember]
        public string CustomerEffectiveClient { get; set; }
        [DataMember]
        public string PONumber { get; set; }
        /// <summary>
        /// The bool flags from here on are non-nullable, so each one is false unless the sender
        /// sets it.
        /// </summary>
        [DataMember]
        public bool MemoExists { get; set; }
        [DataMember]
        public string SupEMail { get; set; }
        [DataMember]
        public string CustomerCoyId { get; set; }
        [DataMember]
        public bool IsSupplierCustomerEgroup { get; set; }
        /// <summary>
        /// Both service period bounds are nullable and unchecked, so this type accepts an end date
        /// that falls before the start date.
        /// </summary>
        [DataMember]
        public DateTime? ServicePeriodStartDate { get; set; }
        [DataMember]
        public DateTime? ServicePeriodEndDate { get; set; }
        [DataMember]
        public string DocumentEttId { get; set; }
        [DataMember]
        public bool IsHOBInv { get; set; }

        [DataMember]
        public string SalesOrderNumber { get; set; }
        [DataMember]
        public string SOProjectDesc { get; set; }
        [DataMember]
        public string SOProjectId { get; set; }
    }
}
