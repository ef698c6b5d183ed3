/*
 * Describes one invoice row in a comparator listing across companies. It joins supplier, order and
 * allocated-user data with status enums from the shared enumerations.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvoiceComparatorConsDetailResponse
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string InvoiceDocumentId { get; set; }
        public string Supplier { get; set; }
        public string SupplierId { get; set; }
        public string CurrencyID { get; set; }
        /// <summary>
        /// Amount is non-nullable: unlike InvoiceDate and SupplierCreditDays it cannot signal
        /// absence, and it reads 0 when unset.
        /// </summary>
        public decimal Amount { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// Three-state: null leaves the value open, separate from false.
        /// </summary>
        public bool? IsProformaInv { get; set; }
        public string VoucherType { get; set; }
        public string Source { get; set; }
        public int? SupplierCreditDays { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// The enum properties take their zero-valued member when never assigned.
        /// </summary>
        public PurchaseOrderStatus OrderStatus { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string AllocatedUserId { get; set; }
        public string AllocatedUserName { get; set; }
        public UserSecurityRole AllocatedUserRole { get; set; }
        public InvoiceComparatorStatus StatusInComparator { get; set; }
        public string EttId { get; set; }
    }
}
