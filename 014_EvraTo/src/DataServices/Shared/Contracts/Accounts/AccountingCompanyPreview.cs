/*
 * Holds an accounting company's summary: financial year and ledger cut-off dates, base currency,
 * status, chart, counts of deferred and prepayment invoices, and its vessel managements.
 * GeneralLedgerCutOffDate is the only non-nullable date, so when unset it reads as
 * DateTime.MinValue rather than null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AccountingCompanyPreview
    {
        public DateTime? FinancialYearStartDate { get; set; }
        public DateTime? FinancialYearEndDate { get; set; }
        public DateTime? SalesLedgerCutOffDate { get; set; }
        public DateTime GeneralLedgerCutOffDate { get; set; }
        public string BaseCurrency { get; set; }
        public string AccountingCompanyStatusId { get; set; }
        public bool IsInactive { get; set; }
        public string AccountingCompanyName { get; set; }
        public string AccountingCompanyId { get; set; }
        public int DeferredInvoicesCount { get; set; }
        public int PrePaymentInvoicesCount { get; set; }
        public bool IsTravelType { get; set; }
        public string AccountingCompanyType { get; set; }
        public DateTime? PurchaseLedgerCutOffDate { get; set; }
        public bool IsMultiVesselCompany { get; set; }
        public string VesselName { get; set; }
        public string AccountingCompanyStatusDescription { get; set; }
        public string ChartHeaderId { get; set; }
        public bool IncludeMonthlyDistrReport { get; set; }
        /// <summary>
        /// Null unless assigned; nothing here creates the list, so readers must handle null as well
        /// as an empty list.
        /// </summary>
        public List<VesManagementDetail> VesselManagements { get; set; }
        public DateTime? LastPOAccrualDate { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from false.
        /// </summary>
        public bool? IsChartDeleted { get; set; }
        public string ChartName { get; set; }
        public DateTime? LastDepreciationDate { get; set; }
    }
}
