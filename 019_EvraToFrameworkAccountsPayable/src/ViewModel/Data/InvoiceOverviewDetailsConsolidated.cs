/*
 * Flat, settable record of one invoice for a consolidated overview: supplier, currency, voucher
 * and invoice numbers, the amounts, and the supply and due dates.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data {
    /// <summary>
    /// These auto-properties raise no change notification, so a view bound to an instance will not
    /// see later assignments.
    /// </summary>
    public class InvoiceOverviewDetailsConsolidated : BaseViewModel {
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
