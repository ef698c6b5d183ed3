/*
 * Holds an accounting company's settings as plain properties: currencies, management and
 * purchasing periods, financial year, a cut-off date per ledger, accrual and commit dates, and the
 * control accounts for those commits. It has no behaviour, so each value is whatever the sender
 * filled in.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountingCompanyDetail
    {
        public string LocalCurrency { get; set; }
        /// <summary>
        /// Nullable, so an unknown value (null) stays distinct from false.
        /// </summary>
        public bool? WelnerenDeleted { get; set; }
        public DateTime? ManagementEndDate { get; set; }
        public DateTime? PurchMgmtEndDate { get; set; }
        public DateTime? FinancialYearStartDate { get; set; }
        /// <summary>
        /// Not nullable, unlike WelnerenDeleted, so it reads false when unset.
        /// </summary>
        public bool IsInactive { get; set; }
        public DateTime? PurchaseLedgerCutOffDate { get; set; }
        public DateTime? AgentsLedgerCutoffDate { get; set; }
        public DateTime? ManagementStartDate { get; set; }
        public DateTime? PurchMgmtStartDate { get; set; }
        public string DiscountAccountId { get; set; }
        public string BaseCurrency { get; set; }
        public DateTime? FinancialYearEndDate { get; set; }
        public bool POReceivedOnly { get; set; }
        public string AccountingCompanyId { get; set; }
        public DateTime? LastPOAccrualDate { get; set; }
        public DateTime? SalesLedgerCutOffDate { get; set; }
        public DateTime? LastInvoiceAccrualDate { get; set; }
        /// <summary>
        /// Each commit date in this group has a matching commit control account further down: crew
        /// travel, crew wages, vessel cash, disbursements and sundry.
        /// </summary>
        public DateTime? CrewTravelCommitDate { get; set; }
        public DateTime? CrewWagesCommitDate { get; set; }
        public DateTime? VesselCashCommitDate { get; set; }
        public DateTime? DisbursementsCommitDate { get; set; }
        public DateTime? SundyCommitDate { get; set; }
        public DateTime? GeneralLedgerCutOffDate { get; set; }
        /// <summary>
        /// Not nullable, so it holds the enum's zero value when unset.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Accounts.AccountingCompanyType AccountingCompanyType { get; set; }
        public string WELNERENOwner { get; set; }
        public string AccountingCompanyName { get; set; }
        /// <summary>
        /// Nullable, so null means unset rather than false.
        /// </summary>
        public bool? CoyAllowCustomCurrencyRates { get; set; }
        public string VesselName { get; set; }
        public bool IsMultiVesselCompany { get; set; }
        public string InvoiceAccrualControlAccount { get; set; }
        public string OrderAccrualControlAccount { get; set; }
        public string CrewTravelCommitControlAccount { get; set; }
        public string CrewWagesCommitControlAccount { get; set; }
        public string DisbursementsCommitControlAccount { get; set; }
        public string SundryCommitControlAccount { get; set; }
        public string VesselCashCommitControlAccount { get; set; }
    }
}
