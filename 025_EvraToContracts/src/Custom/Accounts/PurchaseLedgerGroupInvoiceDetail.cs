/*
 * One grouped purchase-ledger row: a supplier, its company name, how many invoices were grouped,
 * their currency, totals and last payment date.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class PurchaseLedgerGroupInvoiceDetail
    {
        [System.Runtime.Serialization.DataMember()]
        public string SupplierId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CoyName { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string SupplierName { get; set; }

        /// <summary>
        /// A non-nullable int, so an empty group arrives as 0, while the totals below are nullable.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int NoOfInvoices { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Currency { get; set; }

        /// <summary>
        /// TotalAmount is in the row's Currency. TotalBaseAmount is a separate value, and either
        /// can be null on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? TotalAmount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal? TotalBaseAmount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastPaymentDate { get; set; }
    }
}
