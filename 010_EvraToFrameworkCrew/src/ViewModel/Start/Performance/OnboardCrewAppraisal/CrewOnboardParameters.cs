/*
 * Carries navigation values between the onboard crew screens as plain settable properties, with no
 * logic or validation. Any property a caller leaves unset keeps its default value.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    public class CrewOnboardParameters
    {
        /// <summary>
        /// Nullable, so "no transaction type" can be told apart from any value of
        /// OBTransactionType. AccountStatus, by contrast, always holds an enum value.
        /// </summary>
        public OBTransactionType? TransactionType { get; set; }
        public string ObaId { get; set; }
        public string AccountCurrencyId { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue, unlike TransactionDate, which
        /// can be null.
        /// </summary>
        public DateTime SelectedDate { get; set; }
        public bool IsSetupNotDone { get; set; }
        public DateTime FleetOverviewDate { get; set; }
        public string TransactionType_PsnId { get; set; }
        public string TransactionName { get; set; }
        public OBAccountType? AccountType { get; set; }
        public bool IsEditMode { get; set; }
        /// <summary>
        /// Not initialized here, so the list is null until a caller assigns it.
        /// </summary>
        public List<AccountStatusDetail> AccountDetails { get; set; }
        public string OahId { get; set; }
        public string CrewId { get; set; }
        public string SetId { get; set; }
        public string CrewName { get; set; }
        public OBCrewEarningDeductionSummaryResponseViewModel SelectedItem { get; set; }
        public OBAccountStatus AccountStatus { get; set; }
        public AccountStatusDetail SelectedAccountDetails { get; set; }
        public AccountStatusDetail SelectedDeductionAccountDetails { get; set; }
        public AccountStatusDetail SelectedEarningAccountDetails { get; set; }
        public List<OBColumnHeader> ObColumnHeaderList { get; set; }
        public int FromLandingPageType { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string VesselCurrency { get; set; }
        public bool IsAccountopen { get; set; }
        public string VesselName { get; set; }
        public AppraisalCrewDetailResponseViewModel SelectedCrew { get; set; }
        public CrewObjectiveDetailViewModel SelectedObjective { get; set; }
        public bool IsReview { get; set; }
        public bool IsViewMode { get; set; }
        public CrewObjectiveReviewViewModel SelectedReviewObjective { get; set; }
        public AppraisalItemSection SectionDetail { get; set; }
        /// <summary>
        /// Typed as object, so a receiver must cast it to the type it expects before use.
        /// </summary>
        public object SharedObject { get; set; }
        public string PayId { get; set; }
        /// <summary>
        /// Nullable, so a missing day count stays distinct from zero days.
        /// </summary>
        public int? PayDays { get; set; }
        public List<string> OfficeCurrencies { get; set; }
    }
}
