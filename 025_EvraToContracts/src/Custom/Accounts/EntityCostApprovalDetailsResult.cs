/*
 * Data contract for one row of a cost approval listing. It carries invoice identity, supplier,
 * amounts, approval and header status, journal details, voyage and port details, and project
 * details. It uses two enum types from the shared accounts enumerations, so both ends of the
 * exchange need those definitions. Nullable members can signal that a value is absent, while
 * non-nullable members fall back to their type defaults.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
namespace EvraTo.Contracts.Custom.Accounts
{
     [DataContract]
  public class EntityCostApprovalDetailsResult
   {
        [DataMember]
        public string InvoiceVoucherNumber { get; set; }
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string SupplierName { get; set; }
        [DataMember]
        public string SupplierId { get; set; }
        [DataMember]
        public string InvoiceText { get; set; }
        [DataMember]
        public string InvoiceNumber { get; set; }
        [DataMember]
        public DateTime? InvoiceDueDate { get; set; }
        [DataMember]
        public string MaxAccountNumber { get; set; }
        [DataMember]
        public int DetailsCount { get; set; }
        [DataMember]
        public string InvoiceCurrency { get; set; }
        /// <summary>
        /// InvoiceAmount and InvoiceAmountUSD are non-nullable decimals, so a missing amount
        /// arrives as 0 and cannot be told apart from a real zero.
        /// </summary>
        [DataMember]
        public decimal InvoiceAmount { get; set; }
        [DataMember]
        public decimal InvoiceAmountUSD { get; set; }
        [DataMember]
        public string DepartmentName { get; set; }
        /// <summary>
        /// ApprovalStatus is an enum, while InvoiceApprovalStatusCode and
        /// InvoiceApprovalDescription carry status as strings, and nothing in this type keeps them
        /// in step.
        /// </summary>
        [DataMember]
        public InvoiceApprovalStatus ApprovalStatus { get; set; }
        [DataMember]
        public string InvoiceSource { get; set; }
        [DataMember]
        public string InvoiceHeaderId { get; set; }
        [DataMember]
        public string InvoiceVessel { get; set; }
        [DataMember]
        public string ParentInvoiceHeaderId { get; set; }
        /// <summary>
        /// This is a non-nullable enum, so when unset it holds the enum's zero value, whichever
        /// member that is.
        /// </summary>
        [DataMember]
        public InvoiceStatus InvoiceHeaderStatus { get; set; }
        [DataMember]
        public string InvoiceApprovalStatusCode { get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// Attribute is a plain int with no meaning attached in this type, and it defaults to 0.
        /// </summary>
        [DataMember]
        public int Attribute { get; set; }
        [DataMember]
        public string DocumentId { get; set; }
        [DataMember]
        public string JournalType { get; set; }
        [DataMember]
        public string JournalTypeShortDescription { get; set; }
        /// <summary>
        /// InvoiceAuthorisationLevel and AuthLevelRequired are both nullable ints, and this type
        /// does not compare them.
        /// </summary>
        [DataMember]
        public int? InvoiceAuthorisationLevel { get; set; }
        [DataMember]
        public string MatchingInvoiceId { get; set; }
        [DataMember]
        public string AccountingCompanyName { get; set; }
        [DataMember]
        public string Order { get; set; }
        [DataMember]
        public string RollbackReason { get; set; }
        /// <summary>
        /// These flags are non-nullable bools, so when omitted they read as false.
        /// </summary>
        [DataMember]
        public bool IsCreditNoteHasMapping { get; set; }
        [DataMember]
        public string InhOrigin { get; set; }
        [DataMember]
        public string AstId { get; set; }
        [DataMember]
        public bool InhStartedAsCommitment { get; set; }
        [DataMember]
        public string VoyageNumber { get; set; }
        [DataMember]
        public string PortNumber { get; set; }
        [DataMember]
        public string PortName { get; set; }
        [DataMember]
        public string DepartmentId { get; set; }
        [DataMember]
        public string AccountsSourceSubType { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt; is the same type as the DateTime? used above, and the two
        /// spellings serialize identically.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> CreatedOn { get; set; }
        [DataMember]
        public string InvoiceApprovalDescription { get; set; }
        [DataMember]
        public Nullable<int> AuthLevelRequired { get; set; }
        /// <summary>
        /// These are three-state flags, so null stays distinct from false and should be read as
        /// "not known".
        /// </summary>
        [DataMember]
        public Nullable<bool> IsInvoiceLineConsumingRecovery { get; set; }
        [DataMember]
        public Nullable<bool> IsSeafarerRecoveryLinkedAndNotConsumed { get; set; }
        [DataMember]
        public string DocumentEttId { get; set; }
        [DataMember]
        public string ProjectCode { get; set; }
        [DataMember]
        public string ProjectCodeDesc { get; set; }
   }
}
