/*
 * One project sales invoice: source company, invoice and sales order ids, customer, amount and
 * currency, date, final status text, invoice and voucher numbers, vessel PO number, status codes
 * and project details.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntProjectSalesInvoiceResponse
    {
        public string SrcCoyId { get; set; }
        public string InvoiceId { get; set; }
        public string SalesOrderNo { get; set; }
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string Currency { get; set; }
        public decimal Amount { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string InvoiceFinalStatus { get; set; }
        public string InvoiceNumber { get; set; }
        public string VoucherNumber { get; set; }
        public string VesselPONumber { get; set; }
        /// <summary>
        /// InhStatus and Attribute are plain ints that read 0 when not sent.
        /// </summary>
        public int InhStatus { get; set; }
        public int Attribute { get; set; }
        public string InvoiceStatusDesc { get; set; }
        public string ProjectId { get; set; }
        public string ProjectCode { get; set; }
        public string ProjectDesc { get; set; }
    }
}
