/*
 * One invoice row behind the finance dashboard's invoice lists: the CoyId and supplier (CmpId and
 * name), InhId and InhStatus, supply, due and post dates, amounts in invoice currency, USD and Grp
 * currency, voucher and supplier references, pay type, method, run and note, and discounted and
 * bank amounts. The row also exposes the program's view model service, which it resolves lazily
 * through the service locator.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class InvoiceDetailsOverviewModel
    {
        /// <summary>
        /// Filled on the first VMService read from ServiceLocator.Current and reused after that, so
        /// the locator must be set up before that first read.
        /// </summary>
        private IViewModelService _vmService;

        /// <summary>
        /// The program's view model service, for the rows that derive from this model.
        /// </summary>
        [JsonIgnore]
        public IViewModelService VMService => _vmService ?? (_vmService = ServiceLocator.Current.GetInstance<IViewModelService>());

        public string CoyId { get; set; }
        public string CmpId { get; set; }
        public string SupplierCompanyName { get; set; }
        /// <summary>
        /// Nullable, so an invoice without a status reads as null, not 0.
        /// </summary>
        public int? InhStatus { get; set; }
        public string InhId { get; set; }
        public DateTime? InvoiceSupplyDate { get; set; }
        public DateTime? InvoiceDueDate { get; set; }
        public string InvoiceCurId { get; set; }
        /// <summary>
        /// Each amount is nullable, so a missing amount stays null instead of becoming 0.
        /// </summary>
        public decimal? InvoiceAmount { get; set; }
        public decimal? InvoiceAmountUsd { get; set; }
        public decimal? InvoiceAmountGrpCurrency { get; set; }
        public string InvoiceVoucherNumber { get; set; }
        public string InvoiceSupplierRefNumber { get; set; }
        public string InvoicePayType { get; set; }
        public string InvoicePayMethod { get; set; }
        public string InvoicePayRunNumber { get; set; }
        public string InvoicePayNoteNumber { get; set; }
        public string AstId { get; set; }
        public DateTime? InvoicePostDate { get; set; }
        public decimal? DiscountedPaymentAmount { get; set; }
        public decimal? DiscountedBankAmount { get; set; }
        public decimal? BankAmount { get; set; }
        public string BankCurrency { get; set; }
        /// <summary>
        /// These two flags are not nullable and are false until they are set.
        /// </summary>
        public bool InvoiceDatePaymentSelected { get; set; }
        public bool IsMultiCurrency { get; set; }
    }
}
