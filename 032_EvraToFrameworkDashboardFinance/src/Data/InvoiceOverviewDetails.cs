/*
 * Holds one flat invoice row for display: supplier, currency, voucher and invoice numbers, amounts
 * in invoice currency and in USD, and optional supply and due dates. Every amount and date is
 * nullable.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Finance.Data
{
    public class InvoiceOverviewDetails:BaseViewModel
    {
        public string SupplierName { get; set; }
        public string CurId { get; set; }
        public string VoucherNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public decimal? InvoiceAmount { get; set; }
        public decimal? InvoiceAmountUSD { get; set; }
        public DateTime? InvoiceSupplyDate { get; set; }
        public DateTime? InvoiceDueDate { get; set; }
    }
}
