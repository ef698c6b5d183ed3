/*
 * A summary of one invoice header: voucher number, company id and name, origin, status, invoice
 * and payment dates, currency, two totals and a source id.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InvoiceHeaderDetailsResponse
    {
        public string VoucherNumber { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string InvoiceOrigin { get; set; }
        /// <summary>
        /// InvoiceStatus is a non-nullable int here, whereas InvoiceHeaderEditEntityResponse holds
        /// its status as a short.
        /// </summary>
        public int InvoiceStatus { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? InvoicePaymentDate { get; set; }
        public string CurrencyId { get; set; }
        public decimal? InvoiceTotalAmount { get; set; }
        public decimal? InvoiceFunctionalTotalAmount { get; set; }
        public string InvoiceSourceId { get; set; }
    }
}
