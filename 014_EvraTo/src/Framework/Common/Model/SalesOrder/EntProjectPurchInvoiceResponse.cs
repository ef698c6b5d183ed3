/*
 * Same shape as EntProjectPurchInvComparatorResponse plus a VoucherNumber: one project purchase
 * invoice with company, order, invoice, amount, status, project and supplier fields.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntProjectPurchInvoiceResponse
    {
        public string InvoiceId { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string CoyName { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// Non-nullable decimal, so an absent amount reads as 0, while InvoiceDate can stay null.
        /// </summary>
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public string VoucherNumber { get; set; }
        public int InvStatus { get; set; }
        public string InvoiceStatusDesc { get; set; }
        public string ProjectId { get; set; }
        public string ProjectCode { get; set; }
        public string ProjectDesc { get; set; }
        public string SupplierName { get; set; }
    }
}
