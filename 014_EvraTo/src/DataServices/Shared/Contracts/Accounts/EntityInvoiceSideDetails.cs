/*
 * Summarises one invoice from an entity's side: its accounting company, order, supplier and
 * currency, amounts split into goods, freight and tax, and its dates from invoice through to
 * payment.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class EntityInvoiceSideDetails
    {        
        public string AccountingCompanyName { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// Goods, freight and tax are held apart and each may be null. No total is derived here, so
        /// any sum must be built by the reader.
        /// </summary>
        public decimal? GoodsAmount { get; set; }
        public decimal? FreightAmount { get; set; }
        public decimal? TaxAmount { get; set; }
        public string SupplierName { get; set; }
        public string InvoiceCurrency { get; set; }
        public string Comments { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? RecordedDate { get; set; }
        public DateTime? PostedDate { get; set; }
        public DateTime? PaidDate { get; set; }
        public string SupplierInvoiceNumber { get; set; }        
        public string DisputeReason { get; set; }
        /// <summary>
        /// A 16-bit status code that reads as zero when unset.
        /// </summary>
        public Int16 InvoiceStatusId { get; set; }
        public string ProjectDesc { get; set; }
    }
}
