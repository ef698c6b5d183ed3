/*
 * Carries the context one onboard crewing view hands to another as a single mutable object: crew,
 * pay and account identifiers, transaction and account selections, vessel and date context,
 * appraisal selections and mode flags. It has no logic or validation. A caller fills only the
 * properties the target view needs, and the target reads them.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class CrewOnboardParameters
    {
        public string PayId { get; set; }
        public string OahId { get; set; }
        public string CrewId { get; set; }
        public string SetId { get; set; }
        public string CrewName { get; set; }
        public OBCrewEarningDeductionSummaryResponseViewModel SelectedItem { get; set; }
        /// <summary>
        /// Nullable, so null means no transaction type was chosen, which is different from holding
        /// the enum's default value; AccountType works the same way.
        /// </summary>
        public OBTransactionType? TransactionType { get; set; }
        public string ObaId { get; set; }
        public OBAccountStatus AccountStatus { get; set; }
        public string AccountCurrencyId { get; set; }
        public string VesselId { get; set; }
        public string ClientId { get; set; }
        /// <summary>
        /// A non-nullable date holds DateTime.MinValue when the caller leaves it unset, so a
        /// receiver cannot tell "unset" from a real date. TransactionDate, StartDate and EndDate
        /// are nullable and can express absence.
        /// </summary>
        public DateTime SelectedDate { get; set; }
        public bool IsSetupNotDone { get; set; }
        public DateTime FleetOverviewDate { get; set; }
        public string TransactionType_PsnId { get; set; }
        public string TransactionName { get; set; }
        public OBAccountType? AccountType { get; set; }
        public bool IsEditMode { get; set; }
        /// <summary>
        /// Lists stay null until a caller assigns them. Nothing here creates an empty list, so
        /// receivers must handle null.
        /// </summary>
        public List<AccountStatusDetail> AccountDetails { get; set; }
        public AccountStatusDetail SelectedAccountDetails { get; set; }
        public AccountStatusDetail SelectedDeductionAccountDetails { get; set; }
        public AccountStatusDetail SelectedEarningAccountDetails { get; set; }
        public List<OBColumnHeader> ObColumnHeaderList { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string VesselCurrency { get; set; }
        public bool IsAccountopen { get; set; }
        public string VesselName { get; set; }
        public int FromLandingPageType { get; set; }
        public AppraisalCrewDetailResponseViewModel SelectedCrew { get; set; }
        public CrewObjectiveDetailViewModel SelectedObjective { get; set; }
        public bool IsReview { get; set; }
        public CrewObjectiveReviewViewModel SelectedReviewObjective { get; set; }
        public EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer.AppraisalItemSectionsResponse SectionDetail { get; set; }
        /// <summary>
        /// Typed as object, so any value fits, and the receiver must cast it back to whatever type
        /// the sender stored.
        /// </summary>
        public object SharedObject { get; set; }
        /// <summary>
        /// Null means no pay-day count was supplied. Zero is a separate, real value.
        /// </summary>
        public int? PayDays { get; set; }
        public bool IsCrewTeamStructureApplicable { get; set; }
        public List<string> OfficeCurrencies { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string AccountingCompanyId { get; set; }
        public bool IsViewMode { get; set; }
        public string OnboardPeriodHeaderId { get; set; }
        public bool IsNavigatedFromVCAOverview { get; set; }
        public bool IsPayrollClosed { get; set; }
        public bool IsEarningDeductionSubmitted { get; set; }
        public string EarningAccountCurrency { get; set; }
    }
}
