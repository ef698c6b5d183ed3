/*
 * Carries one invoice row shown for approval: its identifiers, supplier and vessel details,
 * amounts, dates, status enums and approval limits. Every property is a [DataMember], so the
 * DataContractSerializer writes and reads each one by its name. Renaming a property therefore
 * changes the wire contract that both ends share. The class holds no logic; callers fill it in and
 * read it.
 */
#region References
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts; 
#endregion

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class InvoiceForApproval
    {
        #region Properties
        [DataMember]
        public string InvoiceVoucherNumber { get; set; }

        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string VesselName { get; set; }

        /// <summary>
        /// These limits are nullable, so a limit that was never set stays distinct from a limit of
        /// zero. The same holds for levels 2 and 3 and for the office and vessel limits below.
        /// </summary>
        [DataMember]
        public Nullable<decimal> WelnerenAuthLevel1 { get; set; }

        [DataMember]
        public Nullable<decimal> WelnerenAuthLevel2 { get; set; }

        [DataMember]
        public Nullable<decimal> WelnerenAuthLevel3 { get; set; }

        [DataMember]
        public Nullable<decimal> WelnerenAuthOfficeLimit { get; set; }

        [DataMember]
        public Nullable<decimal> WelnerenAuthVesselLimit { get; set; }

        [DataMember]
        public string SupplierName { get; set; }

        [DataMember]
        public string SupplierId { get; set; }

        [DataMember]
        public string InvoiceText { get; set; }

        [DataMember]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// InvoiceDueDate is not nullable, so when the sender leaves it unset it serializes as
        /// DateTime.MinValue rather than being absent.
        /// </summary>
        [DataMember]
        public DateTime InvoiceDueDate { get; set; }

        [DataMember]
        public string MaxAccountNumber { get; set; }

        [DataMember]
        public int DetailsCount { get; set; }

        [DataMember]
        public string InvoiceCurrency { get; set; }

        /// <summary>
        /// The amount fields are non-nullable decimals, so each one reads 0 when the sender does
        /// not fill it in, and 0 cannot be told apart from a missing amount.
        /// </summary>
        [DataMember]
        public decimal InvoiceAmount { get; set; }

        [DataMember]
        public decimal InvoiceAmountUSD { get; set; }

        [DataMember]
        public string DepartmentName { get; set; }

        /// <summary>
        /// An enum member is written by its member name, so the value has to exist in
        /// InvoiceApprovalStatus on both ends. An unset value holds the enum's zero value.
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

        [DataMember]
        public InvoiceStatus InvoiceHeaderStatus { get; set; }

        [DataMember]
        public string InvoiceApprovalStatusCode { get; set; }

        [DataMember]
        public DateTime InvoiceDate { get; set; }

        [DataMember]
        public int Attribute { get; set; }

        [DataMember]
        public string DocumentId { get; set; }

        [DataMember]
        public string JournalType { get; set; }

        [DataMember]
        public string JournalTypeShortDescription { get; set; }

        /// <summary>
        /// This level is nullable, so an invoice with no level set is distinct from an invoice at
        /// level 0.
        /// </summary>
        [DataMember]
        public Nullable<int> InvoiceAuthorisationLevel { get; set; }

        [DataMember]
        public string MatchingInvoiceId { get; set; }

        [DataMember]
        public string AccountingCompanyName { get; set; }

        [DataMember]
        public string Order { get; set; }

        [DataMember]
        public string RollbackReason { get; set; }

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
        /// CreatedOn is nullable, unlike InvoiceDate and InvoiceDueDate, so it may be absent from a
        /// message.
        /// </summary>
        [DataMember]
        public DateTime? CreatedOn { get; set; }

        [DataMember]
        public bool IsParent { get; set; }

        [DataMember]
        public bool IsLevel0GroupInvoice { get; set; }

        /// <summary>
        /// IsOpexNonPO has three states: null means not set, apart from true and false.
        /// </summary>
        [DataMember]
        public bool? IsOpexNonPO { get; set; }

        [DataMember]
        public string Cmt_Id { get; set; }

        [DataMember]
        public string EttId { get; set; }

        [DataMember]
        public decimal InvoiceAmountGrpCurr { get; set; }
        #endregion
    }
}
