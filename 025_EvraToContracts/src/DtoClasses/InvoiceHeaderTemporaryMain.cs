using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.General;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Temporary sales invoice header. DataMember Order sets element sequence on the wire, so
    /// renumbering or reordering members changes the contract both ends must share.
    /// </summary>
    [Serializable]
    [DataContract]
    public class InvoiceHeaderTemporaryMain
    {
        /// <summary>
        /// Required cannot fail on a non-nullable int: an absent value arrives as 0 and still
        /// validates.
        /// </summary>
        [Required]
        [DataMember(Order = 14)]
        public int Attribute { get; set; }

        [StringLength(4)]
        [DataMember(Order = 15)]
        public string ClientAccountingCompanyId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 22)]
        public string ClientCompanyId { get; set; }

        [StringLength(3)]
        [Required]
        [DataMember(Order = 7)]
        public string CurrencyId { get; set; }

        [StringLength(4)]
        [DataMember(Order = 3)]
        public string CustomerAccountingCompanyId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 21)]
        public string CustomerCompanyId { get; set; }

        [StringLength(100)]
        [DataMember(Order = 24)]
        public string CustomerCompanyName { get; set; }

        [StringLength(20)]
        [DataMember(Order = 18)]
        public string CustomerReferenceNumber { get; set; }

        [StringLength(12)]
        [DataMember(Order = 16)]
        public string DefaultTaxCode { get; set; }

        [StringLength(6)]
        [DataMember(Order = 26)]
        public string DepartmentId { get; set; }

        /// <summary>
        /// Service period bounds are optional; nothing in this shape checks that From precedes To.
        /// </summary>
        [DataMember(Order = 31)]
        public DateTime? InhSrvPeriodFrom { get; set; }
        [DataMember(Order = 32)]
        public DateTime? InhSrvPeriodTo { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text, so every header must carry a
        /// preamble and a note.
        /// </summary>
        [StringLength(96)]
        [Required]
        [DataMember(Order = 19)]
        public string InvoiceAddressPreamblePreamble { get; set; }

        /// <summary>
        /// Order 28 is shared with ReversedInvoiceId. DataContractSerializer then sorts the two by
        /// member name, so renaming either one changes their sequence.
        /// </summary>
        [StringLength(4000)]
        [Required]
        [DataMember(Order = 28)]
        public string InvoiceCreditNoteReason { get; set; }

        [StringLength(12)]
        [DataMember(Order = 29)]
        public string InvoiceCreditNoteReasonCategoryId { get; set; }

        [DataMember(Order = 11)]
        public DateTime? InvoiceDate { get; set; }

        [StringLength(12)]
        [DataMember(Order = 13)]
        public string InvoiceDocumentId { get; set; }

        /// <summary>
        /// Key only marks the identity for validation and mapping; StringLength caps it at 12
        /// characters.
        /// </summary>
        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string InvoiceId { get; set; }

        [StringLength(4000)]
        [Required]
        [DataMember(Order = 20)]
        public string InvoiceNoteNote { get; set; }

        [StringLength(32)]
        [DataMember(Order = 6)]
        public string InvoiceNumber { get; set; }

        [DataMember(Order = 12)]
        public DateTime? IssueDate { get; set; }

        [Required]
        [DataMember(Order = 10)]
        public int PaymentTerm { get; set; }

        [StringLength(16)]
        [DataMember(Order = 9)]
        public string PoNumber { get; set; }

        [StringLength(12)]
        [DataMember(Order = 33)]
        public string ProjectId { get; set; }

        [Required]
        [DataMember(Order = 30)]
        public int ReversedInvoiceAttribute { get; set; }

        [StringLength(12)]
        [DataMember(Order = 28)]
        public string ReversedInvoiceId { get; set; }

        [StringLength(20)]
        [DataMember(Order = 34)]
        public string SalesOrderNo { get; set; }

        [StringLength(4)]
        [Required]
        [DataMember(Order = 2)]
        public string SupplierAccountingCompanyId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 25)]
        public string SupplierBankId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 23)]
        public string SupplierCompanyId { get; set; }

        [DataMember(Order = 17)]
        public DateTime? TaxPointDate { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 4)]
        public string TemplateId { get; set; }

        /// <summary>
        /// Null total means no amount was supplied, which differs from a total of zero.
        /// </summary>
        [DataMember(Order = 8)]
        public Decimal? TotalAmount { get; set; }

        [StringLength(8)]
        [DataMember(Order = 5)]
        public string VoucherNumber { get; set; }
        /// <summary>
        /// Members without an Order are written before all ordered members, sorted alphabetically
        /// by name.
        /// </summary>
        [DataMember]
        public bool IsCustomerAPEnabled { get; set; }
        [DataMember]
        public string DepartmentByOrigin { get; set; }
        [DataMember]
        public string SOProjectName { get; set; }
    }
}
