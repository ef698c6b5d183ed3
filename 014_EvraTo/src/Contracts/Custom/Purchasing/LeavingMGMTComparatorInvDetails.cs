/*
 * Invoice summary row for an order and supplier, holding amounts as nullable decimals and dates as
 * non-nullable values.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class LeavingMGMTComparatorInvDetails
    {
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// The invoice, created and due dates cannot be null, so an unset date becomes
        /// DateTime.MinValue and not null.
        /// </summary>
        public DateTime InvoiceDate { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierName { get; set; }
        public string SupplierId { get; set; }
        public string Currency { get; set; }
        public decimal? GoodsAmount { get; set; }
        public bool IsPartInvoice { get; set; }
        public string JournalTypeDesc { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime DueDate { get; set; }
        public decimal? FreightValue { get; set; }
        public decimal? Tax { get; set; }
        public decimal? TotalAmountLocal { get; set; }  
        public decimal? PackagingAmount { get; set; }  
    }
}
