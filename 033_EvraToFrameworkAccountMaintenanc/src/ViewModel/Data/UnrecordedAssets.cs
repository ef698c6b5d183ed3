/*
 * Carries one unrecorded asset row: voucher, company, account, chart description, invoice detail
 * text and identifiers, currency and base amounts, an invoice status code, and posted and paid
 * dates. Every member is an auto-property, so setting one raises no change notification.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    using System;
    using EvraTo.Framework.Common.ViewModel;

    public class UnrecordedAssets : BaseViewModel
    {
        public string Voucher { get; set; }
        public string CompanyName { get; set; }
        public string AccountId { get; set; }
        public string InvoiceDetailTextOne { get; set; }
        public string CurrencyId { get; set; }
        public decimal? CurrencyAmount { get; set; }
        public decimal? BaseAmount { get; set; }
        public int InvoiceStatus { get; set; }
        public DateTime? InvoiceDatePosted { get; set; }
        public DateTime? InvoiceDatePaid { get; set; }
        public string ChartDescription { get; set; }
        public string CompanyId { get; set; }
        public string InvoiceDetailId { get; set; }
    }
}
