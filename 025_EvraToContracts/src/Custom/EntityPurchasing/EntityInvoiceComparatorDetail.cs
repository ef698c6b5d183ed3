/*
 * Holds one invoice set against its order as a data contract. It carries order and invoice amounts
 * side by side, USD figures, status, warnings, authorisation data and project codes. Nothing here
 * compares values; the sender fills both sides and the warning list. ComparatorWarningType and
 * ComparatorStatusEnum are shared-library enums, and each reads as its zero value when omitted.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntityInvoiceComparatorDetail
    {
        [DataMember]
        public string EicId { get; set; }
        [DataMember]
        public string JournalTypeId { get; set; }
        [DataMember]
        public string JournalTypeDescription { get; set; }
        [DataMember]
        public string AccountingCompanyName { get; set; }
        [DataMember]
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// IsCompanyInActive is a plain bool, so an omitted value reads as false, meaning active.
        /// </summary>
        [DataMember]
        public bool IsCompanyInActive { get; set; }
        [DataMember]
        public string OrderNumber { get; set; }
        [DataMember]
        public string PsoId { get; set; }
        [DataMember]
        public string StatusDescription { get; set; }
        [DataMember]
        public string PatIdPriority { get; set; }
        [DataMember]
        public string OrderCurrency { get; set; }
        /// <summary>
        /// Order and invoice amounts are nullable, so a side with no figure can be sent as null
        /// rather than 0. A reader must handle null before it subtracts or compares them.
        /// </summary>
        [DataMember]
        public decimal? OrderGoodsServiceAmount { get; set; }
        [DataMember]
        public decimal? OrderGoodsServiceAmountReceived { get; set; }
        [DataMember]
        public decimal? OrderDeliveryAmount { get; set; }
        [DataMember]
        public string InvoiceNumber { get; set; }
        [DataMember]
        public string PurchOrderSupplierId { get; set; }
        [DataMember]
        public string OrderSupplier { get; set; }
        [DataMember]
        public string InvoiceSupplierId { get; set; }
        [DataMember]
        public string InvoiceSupplier { get; set; }
        /// <summary>
        /// InvoiceDate and DueDate are non-nullable, so a missing value becomes DateTime.MinValue.
        /// SupplierDeliveryDate is nullable.
        /// </summary>
        [DataMember]
        public DateTime InvoiceDate { get; set; }
        [DataMember]
        public string InvoiceCurrency { get; set; }
        [DataMember]
        public decimal? InvoiceGoodsServiceAmount { get; set; }
        [DataMember]
        public decimal? InvoiceDeliveryAmount { get; set; }
        [DataMember]
        public decimal? InvoiceTaxAmount { get; set; }
        [DataMember]
        public decimal? InvoiceTotalAmount { get; set; }
        /// <summary>
        /// ComparatorWarningType carries a single priority, while WarningList carries one
        /// EntityComparatorWarning per warning, each with its own priority. The contract does not
        /// keep the two in step.
        /// </summary>
        [DataMember]
        public EntityComparatorWarningPriority ComparatorWarningType { get; set; }
        /// <summary>
        /// The USD amounts are plain decimals and read 0 when left out, while the invoice-currency
        /// amounts are nullable.
        /// </summary>
        [DataMember]
        public decimal InvoiceDeliveryAmountInUSD { get; set; }
        [DataMember]
        public List<EntityComparatorWarning> WarningList { get; set; }
        [DataMember]
        public string EosId { get; set; }
        [DataMember]
        public string EosDescription { get; set; }
        /// <summary>
        /// FreightLimit is a plain decimal sent alongside InvoiceDeliveryAmountInUSD. No comparison
        /// against it is made here, and an omitted limit reads as 0.
        /// </summary>
        [DataMember]
        public decimal FreightLimit { get; set; }
        [DataMember]
        public string InvoiceDocumentId { get; set; }
        /// <summary>
        /// StatusInComparator is a plain int kept beside ComparatorStatusEnum, and the contract
        /// does not tie one to the other.
        /// </summary>
        [DataMember]
        public int StatusInComparator { get; set; }
        [DataMember]
        public EntityInvoiceComparatorStatus ComparatorStatusEnum { get; set; }
        [DataMember]
        public DateTime? SupplierDeliveryDate { get; set; }
        [DataMember]
        public string Source { get; set; }
        /// <summary>
        /// SupplierCreditDays is nullable, so an unknown credit period differs from zero days.
        /// </summary>
        [DataMember]
        public int? SupplierCreditDays { get; set; }
        [DataMember]
        public decimal InvoiceGoodsServiceAmountUSD { get; set; }
        [DataMember]
        public bool IsAuthorised { get; set; }
        [DataMember]
        public bool IsPartInvoice { get; set; }
        /// <summary>
        /// AuthorisationLevel is a plain int, so an omitted value reads as 0. IsAuthorised and
        /// IsAuthAllowed are separate flags that are set independently.
        /// </summary>
        [DataMember]
        public int AuthorisationLevel { get; set; }
        [DataMember]
        public DateTime DueDate { get; set; }
        [DataMember]
        public bool IsFinalInvoice { get; set; }
        [DataMember]
        public decimal InvoiceTotalAmountUSD { get; set; }
        [DataMember]
        public string Allocated { get; set; }
        [DataMember]
        public bool IsAuthAllowed { get; set; }
        [DataMember]
        public string OrderType { get; set; }
        [DataMember]
        public string UmiId { get; set; }
        /// <summary>
        /// ProjectId, ProjectCode and ProjectCodeDesc are independent strings. Any of them may be
        /// null when the invoice has no project.
        /// </summary>
        [DataMember]
        public string ProjectId { get; set; }
        [DataMember]
        public string ProjectCode { get; set; }
        [DataMember]
        public string ProjectCodeDesc { get; set; }
    }
}
