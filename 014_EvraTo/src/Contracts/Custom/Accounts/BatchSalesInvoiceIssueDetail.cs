/*
 * Holds the outcome for one invoice from a batch issue of sales invoices. It carries ids, the
 * date, customer and voucher values, flags for AP invoice generation and mail sending, and error
 * text with a stack trace.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class BatchSalesInvoiceIssueDetail
    {
        public string InvoiceId { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// InvoiceDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime InvoiceDate { get; set; }
        public bool IsAPInvoiceGenerated { get; set; }
        public string Customer { get; set; }
        public bool IsMailSent { get; set; }
        public string InvoiceIssueStatusId { get; set; }
        public string Errors { get; set; }
        public string SalesInvoiceDocumentId { get; set; }
        public string VoucherNo { get; set; }
        public string CustomerId { get; set; }
        public string ErrorDescription{get;set;}
        public string StackTrace{get;set;}
          public string DocumentEttId{get;set;}
    }
}
