/*
 * Holds the accounts payable view of an accounting company: status, vessel and management type,
 * functional currency, financial year, the last date of each accrual kind, and counts of deferred,
 * prepayment and discounted invoices.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AccountsPayableAccountingCompanyPreview
    {
        public string AccountingCompanyStatusId { get; set; }
        public bool IsMultiVesselCompany { get; set; }
        public string VesselName { get; set; }
        public string AccountingCompanyId { get; set; }
        public string FunctionalCurrency { get; set; }
        public string VesselId { get; set; }
        public string AccountingCompanyStatusDescription { get; set; }
        public string ManagementTypeDescription { get; set; }
        /// <summary>
        /// The only non-nullable date here: when unset it reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime PurchaseLedgerCutOffDate { get; set; }
        public DateTime? VesselManagementStartDate { get; set; }
        public DateTime? FinancialYearStartDate { get; set; }
        public DateTime? FinancialYearEndDate { get; set; }
        public DateTime? LastPOAccrual { get; set; }
        public DateTime? LastCrwTAccrual { get; set; }
        public DateTime? LastCrwWAccrual { get; set; }
        public DateTime? LastCashAccrual { get; set; }
        public DateTime? LastDisbAccrual { get; set; }
        public DateTime? LastSDryAccrual { get; set; }
        public DateTime? LastInvAccrual { get; set; }
        /// <summary>
        /// The three invoice counts are plain ints and read 0 when unset.
        /// </summary>
        public int DeferredinvoicesCount { get; set; }
        public int PrePaymentInvoicesCount { get; set; }
        public int DiscountedInvoicesCount { get; set; }
    }
}
