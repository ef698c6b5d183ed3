/*
 * Properties for a crew contract wage tab that hold the seniority dates, the year counts derived
 * from them, the next seniority increment and the contract dates that limit it. Assigning
 * CurrentSeniorityDate, CompanySeniorityDate or WageStartDate recomputes the year counts with
 * NumberOfSeniorityYearsCalculation. CurrentSeniorityDate can also fill in NextSeniorityDate, and
 * the NextSeniorityDate setter decides from the contract end dates whether the increment can be
 * switched on. Turning IsNextSeniorityIncrement on or off marks or clears a "Next" rank in
 * AvailableWagePayScaleRanks. Most setters with side effects end with AddCustomDirtyMark and
 * UpdateErrorList, so the tab's dirty state and error list follow each edit.
 */
using EnumMetadataCache = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    public partial class CrewWageTabViewModel_Split : EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel
    {
        #region Public Properties
        /// <summary>
        /// Changing the current seniority date drives a chain of updates. The seniority year is
        /// recomputed and copied into the wage scale year, the seniority pay item flags are reset,
        /// the next seniority date is filled in or cleared, and then the pay items, dirty mark and
        /// error list are refreshed. The body only runs when Set reports that the value actually
        /// changed.
        /// </summary>
        public DateTime? CurrentSeniorityDate
        {
            get { return _currentSeniorityDate; }
            set
            {
                if (Set(() => this.CurrentSeniorityDate, ref _currentSeniorityDate, value))
                {
                    // Assignments made before IsInitialised is true leave
                    // IsCurrentSeniorityDateChanged untouched; only later changes raise the flag.
                    if (IsInitialised)
                    {
                        IsCurrentSeniorityDateChanged = true;
                    }
                    // Both WageStartDate and the new date are needed; if either is missing the
                    // year becomes null. Inside the condition value.HasValue holds, so
                    // Convert.ToDateTime only ever receives a real date here.
                    CurrentSeniorityYear = (WageStartDate.HasValue && value.HasValue) ? NumberOfSeniorityYearsCalculation(WageStartDate, Convert.ToDateTime(value)) : (int?)null;
                    // The wage scale year must be set after the seniority year, because it copies
                    // that result.
                    CurrentWageScaleYear = CurrentSeniorityYear;
                    // These flags are cleared before UpdateAndAddSeniorityPayItem runs at the end
                    // of this setter, so the pay items are processed again for the new date.
                    IsSeniorityPayItemsAdded = false;
                    IsSeniorityPayItemsUpdated = false;
                    // Warns when a selected rank marked "Current" has a SeniorityYear different
                    // from the new scale year. For example, scale year 5 against a selected
                    // current rank for year 4 shows both years with suffixes. The alert only
                    // informs; it does not change which rank is selected.
                    if (AvailablePreviewWagePayScaleRanks != null && AvailablePreviewWagePayScaleRanks.Any(x => (x.WageScaleStatus == "Current") && x.IsPayscaleSelected && CurrentWageScaleYear.HasValue && x.SeniorityYear != CurrentWageScaleYear.Value))
                    {
                        base.VMService.DialogService.Alert(string.Format("The current seniority wagescale is changed to {0} year. However the wagescale selected is for {1} year." +
                            "To update the wagescale year kindly select the appropriate one from the grid below.",
                             CurrentWageScaleYear.Value.ToString().GetNumberWithSuffix(), (AvailablePreviewWagePayScaleRanks.Where(x => x.IsPayscaleSelected == true && x.WageScaleStatus == "Current").FirstOrDefault()).SeniorityYear.ToString().GetNumberWithSuffix()));
                    }
                    // A next seniority date is only seeded when none exists yet, so a date that is
                    // already set is kept. It is assigned through the property, so the
                    // NextSeniorityDate setter's enable checks also run.
                    if (NextSeniorityDate == null && value != null && CurrentWageScaleYear != null)
                    {
                        IsNextSeniorityDateEnable = true;
                        // This keeps the month and day of the seniority date (29 February becomes
                        // 28 February in a non-leap year) and moves the year forward by
                        // CurrentWageScaleYear. For example, scale year 5 gives the
                        // same day and month five years after the seniority date's year.
                        NextSeniorityDate = value.Value.Date.AddYears(CurrentWageScaleYear.Value);

                    }

                    if (value != null)
                    {
                        IsNextSeniorityDateEnable = true;
                        // Unlike the current year, the next year is counted from one year after
                        // WageStartDate, using NumberOfYearsCalculator rather than
                        // NumberOfSeniorityYearsCalculation.
                        NextSeniorityYear = WageStartDate.HasValue ? NumberOfYearsCalculator(WageStartDate.Value.AddYears(1), Convert.ToDateTime(value.Value)) : (int?)null;
                        NextWageScaleYear = NextSeniorityYear;
                    }
                    else if (value == null)
                    {
                        // Clearing the seniority date resets every derived year and disables the
                        // next seniority inputs.
                        CurrentSeniorityYear = null;
                        CurrentWageScaleYear = null;
                        IsNextSeniorityDateEnable = false;
                        NextSeniorityYear = null;
                        NextWageScaleYear = null;
                        // The backing field is written directly, so the NextSeniorityDate setter's
                        // dirty mark, error and allowance updates are skipped. The change is then
                        // announced by hand on the next line so that bindings still refresh.
                        _nextSeniorityDate = null;
                        // This goes through the property setter, so any rank marked "Next" is
                        // cleared and deselected there.
                        IsNextSeniorityIncrement = false;
                        RaisePropertyChanged(() => NextSeniorityDate);

                    }
                    // Groups as (date set, personal details date set and the two differ) or (date
                    // cleared while personal details still has one). In either case the mismatch
                    // message is shown.
                    if (value != null && PersonalDetailsSeniorityDate != null && (value.Value != PersonalDetailsSeniorityDate.Value) || value == null && PersonalDetailsSeniorityDate != null)
                    {
                        IsPersonalDetailsSeniorityDateMessageVisible = true;
                    }
                    else
                    {
                        IsPersonalDetailsSeniorityDateMessageVisible = false;
                    }
                    UpdateAndAddSeniorityPayItem();
                    AddCustomDirtyMark();
                    UpdateErrorList();

                }
            }
        }
        /// <summary>
        /// Only the company seniority year depends on this date; the wage scale years are left
        /// alone. After the pay items are updated, SetSeniorityBandingsPayItem runs with the new
        /// year.
        /// </summary>
        public DateTime? CompanySeniorityDate
        {
            get { return _companySeniorityDate; }
            set
            {
                if (Set(() => this.CompanySeniorityDate, ref _companySeniorityDate, value))
                {
                    CurrentCompanySeniorityYear = (WageStartDate.HasValue && value.HasValue) ? NumberOfSeniorityYearsCalculation(WageStartDate, Convert.ToDateTime(value)) : (int?)null;
                    IsSeniorityPayItemsAdded = false;
                    IsSeniorityPayItemsUpdated = false;
                    AddCustomDirtyMark();
                    UpdateAndAddSeniorityPayItem();
                    SetSeniorityBandingsPayItem();
                }
            }
        }
        public int? CurrentSeniorityYear
        {
            get { return _currentSeniorityYear; }
            set
            {
                Set(() => this.CurrentSeniorityYear, ref _currentSeniorityYear, value);

            }
        }
        public int? CurrentCompanySeniorityYear
        {
            get { return _currentCompanySeniorityYear; }
            set
            {
                Set(() => this.CurrentCompanySeniorityYear, ref _currentCompanySeniorityYear, value);
            }
        }
        /// <summary>
        /// The CurrentSeniorityDate and WageStartDate setters keep this equal to
        /// CurrentSeniorityYear. The rank mismatch alert compares it against the selected "Current"
        /// rank.
        /// </summary>
        public int? CurrentWageScaleYear
        {
            get { return _currentWageScaleYear; }
            set
            {
                Set(() => this.CurrentWageScaleYear, ref _currentWageScaleYear, value);
            }
        }

        /// <summary>
        /// Unlike the other date setters, this setter does not depend on Set reporting a change.
        /// Its dirty mark, error list and allowance updates run on every assignment, including the
        /// same value or null.
        /// </summary>
        public DateTime? NextSeniorityDate
        {
            get { return _nextSeniorityDate; }
            set
            {
                // A null value clears the stored date and switches the increment off.
                if (value != null)
                {
                    Set(() => this.NextSeniorityDate, ref _nextSeniorityDate, value);
                    // The increment can only be enabled for an unsigned contract whose next
                    // seniority date falls before the relevant end date plus 30 days. For example,
                    // a next date 29 days after ContractEndDate enables it, while 30 days after
                    // does not. An unsigned permanent contract with no PermanentContractEndDate is
                    // always enabled.
                    if (!IsPermanentContract && (!IsContractSigned) && NextSeniorityDate.HasValue && ContractEndDate.HasValue && NextSeniorityDate.Value < (ContractEndDate.Value.AddDays(30)))
                        IsNextSeniorityIncrementEnable = true;
                    else if (IsPermanentContract && (!IsContractSigned) && NextSeniorityDate.HasValue && !PermanentContractEndDate.HasValue)
                        IsNextSeniorityIncrementEnable = true;
                    else if (IsPermanentContract && (!IsContractSigned) && NextSeniorityDate.HasValue && PermanentContractEndDate.HasValue && NextSeniorityDate.Value < (PermanentContractEndDate.Value.AddDays(30)))
                        IsNextSeniorityIncrementEnable = true;
                    else
                    {
                        // Turning the increment off through its setter also clears any rank marked
                        // "Next".
                        IsNextSeniorityIncrementEnable = false;
                        IsNextSeniorityIncrement = false;
                    }
                }
                else if (value == null)
                {
                    IsNextSeniorityIncrementEnable = false;
                    IsNextSeniorityIncrement = false;
                    // The flags are cleared before the stored date is nulled and announced.
                    Set(() => this.NextSeniorityDate, ref _nextSeniorityDate, value);
                }
                AddCustomDirtyMark();
                UpdateErrorList();
                // The seniority allowance is recalculated after every assignment, whether the new
                // date is set or cleared.
                UpdateSeniortyAllowance();
            }
        }
        public int? NextSeniorityYear
        {
            get { return _nextSeniorityYear; }
            set { Set(() => this.NextSeniorityYear, ref _nextSeniorityYear, value); }
        }
        public int? NextWageScaleYear
        {
            get { return _nextWageScaleYear; }
            set { Set(() => this.NextWageScaleYear, ref _nextWageScaleYear, value); }
        }
        /// <summary>
        /// A plain notifying value; its setter has no side effects.
        /// </summary>
        public decimal? NextSeniorityAllowance
        {
            get { return _nextSeniorityAllowance; }
            set
            {

                Set(() => this.NextSeniorityAllowance, ref _nextSeniorityAllowance, value);
            }
        }
        /// <summary>
        /// IsNextSeniorityIncrement sets this from the next rank's PayscaleCount.
        /// </summary>
        public bool MissingVissible
        {
            get { return _missingVissible; }
            set
            {
                Set(() => this.MissingVissible, ref _missingVissible, value);
            }
        }
        /// <summary>
        /// IsNextSeniorityIncrement sets this to true only when the next rank's PayscaleCount is
        /// neither 0 nor 1.
        /// </summary>
        public bool IsMultiWageScale
        {
            get { return _isMultiWageScale; }
            set
            {
                Set(() => this.IsMultiWageScale, ref _isMultiWageScale, value);

            }
        }
        public bool IsNextSeniorityDateEnable
        {
            get { return _isNextSeniorityDateEnable; }
            set { Set(() => this.IsNextSeniorityDateEnable, ref _isNextSeniorityDateEnable, value); }
        }

        /// <summary>
        /// The value is stored first, and the logic below runs on every assignment, even when the
        /// value is unchanged. True tries to mark the rank for NextWageScaleYear as "Next", while
        /// false clears the existing "Next" rank.
        /// </summary>
        public bool IsNextSeniorityIncrement
        {
            get { return _isNextSeniorityIncrement; }
            set
            {
                Set(() => this.IsNextSeniorityIncrement, ref _isNextSeniorityIncrement, value);
                if (value == true)
                {
                    if (AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Count() > 2)
                    {
                        // With more than two ranks, the warning is shown and the value is set back
                        // to false. That nested assignment runs the false branch, clearing any
                        // "Next" rank, and does its own dirty mark, so this call returns early.
                        base.VMService.DialogService.AlertOnUI(MessageType.Warning, "Only 2 wage scale can be selected.");
                        IsNextSeniorityIncrement = false;
                        return;
                    }
                    if (NextWageScaleYear != null && AvailableWagePayScaleRanks.Any())
                    {
                        // Takes the first rank whose SeniorityYear matches; the repeated queries
                        // below find the same rank.
                        var NextWageScale = AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == NextWageScaleYear.Value).FirstOrDefault();
                        if (NextWageScale != null)
                        {
                            // A rank that is already "Current" is never turned into "Next".
                            if (AvailableWagePayScaleRanks.Any(x => x.SeniorityYear == NextWageScaleYear) && AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == NextWageScaleYear).FirstOrDefault().WageScaleStatus != "Current")
                            {
                                // If the first "Current" rank is for a later year than the next
                                // seniority year, for example year 6 against year 5, the user is
                                // told to choose manually and nothing is marked. The value stays
                                // true.
                                if (AvailableWagePayScaleRanks.Any(x => x.WageScaleStatus == "Current") && AvailableWagePayScaleRanks.Where(x => x.WageScaleStatus == "Current").FirstOrDefault().SeniorityYear > NextSeniorityYear)
                                {
                                    base.VMService.DialogService.Alert("Please select the next seniority wage scale manually as the current wage scale year is " + (AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected == true && x.WageScaleStatus == "Current").FirstOrDefault().SeniorityYear.ToString()).GetNumberWithSuffix() + " year which is greater than the applicable next seniority wage scale year i.e. " + NextSeniorityYear.Value.ToString().GetNumberWithSuffix() + " year");
                                    return;
                                }
                                // The chosen rank becomes "Next", starts on the next seniority
                                // date and is not treated as the current seniority record.
                                AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == NextWageScaleYear).FirstOrDefault().WageScaleStatus = "Next";
                                AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == NextWageScaleYear).FirstOrDefault().ContractPayscaleMapStartDate = _nextSeniorityDate;
                                AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == NextWageScaleYear).FirstOrDefault().IsCurrentSeniorityRecord = false;
                                // A PayscaleCount of 1 hides the missing indicator and
                                // single-scale mode is used. A count of 0 shows the missing
                                // indicator without multi-scale mode, and any other count shows
                                // both.
                                if (NextWageScale.PayscaleCount == 1)
                                {
                                    MissingVissible = false;
                                    IsMultiWageScale= false;
                                }
                                else
                                {
                                    MissingVissible = true;
                                    if (NextWageScale.PayscaleCount == 0)
                                    {
                                        IsMultiWageScale = false;
                                    }
                                    else
                                    {
                                        IsMultiWageScale = true;
                                    }
                                }


                            }
                        }
                    }
                }
                if (value == false)
                {
                    // Clearing only happens when there are more than one rank. The first rank
                    // marked "Next" loses its status and start date and is deselected.
                    if (AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Count() > 1)
                    {
                        var nextItem = AvailableWagePayScaleRanks.Where(y => y.WageScaleStatus == "Next").FirstOrDefault();
                        if (nextItem != null)
                        {
                            nextItem.WageScaleStatus = null;
                            nextItem.ContractPayscaleMapStartDate = null;
                            nextItem.IsCurrentSeniorityRecord = false;
                            nextItem.IsPayscaleSelected = false;
                        }
                    }
                }
                // These run on every assignment of the increment, apart from the early returns
                // above.
                AddCustomDirtyMark();
                UpdateErrorList();
            }
        }

        public bool IsNextSeniorityIncrementEnable
        {
            get { return _isNextSeniorityIncrementEnable; }
            set { Set(() => this.IsNextSeniorityIncrementEnable, ref _isNextSeniorityIncrementEnable, value); }
        }
        public DateTime? ContractEndDate
        {
            get { return _contractEndDate; }
            set { Set(() => this.ContractEndDate, ref _contractEndDate, value); }
        }
        /// <summary>
        /// When the wage start date changes, the earliest-year rank's start date is updated, the
        /// external callbacks are notified, and both seniority year counts are recomputed.
        /// </summary>
        public DateTime? WageStartDate
        {
            get { return _wageStartDate; }
            set
            {
                if (Set(() => this.WageStartDate, ref _wageStartDate, value))
                {
                    // Only the rank with the lowest SeniorityYear, which is the first such rank if
                    // several share it, takes the new date as its map start date.
                    if (value.HasValue && AvailableWagePayScaleRanks.Any() && AvailableWagePayScaleRanks.Count() >= 1)
                    {
                        var minYear = AvailableWagePayScaleRanks.Min(x => x.SeniorityYear);
                        AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == minYear).FirstOrDefault().ContractPayscaleMapStartDate = value;
                    }
                    // The start date callback is only invoked for the Portage pay basis, and only
                    // when a new date is present and a callback is set.
                    if (value.HasValue && (_contractPayBasisType != null && _contractPayBasisType == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(PayBasisContractTypes.Portage)) && _updateStartDate != null)
                    {
                        _updateStartDate(value);
                    }
                    // For a non-permanent contract the budget callback receives the new value,
                    // which may be null.
                    if (!IsPermanentContract && _updateBudgetWageDetails != null)
                    {
                        _updateBudgetWageDetails(value);
                    }
                    CurrentCompanySeniorityYear = (WageStartDate.HasValue && CompanySeniorityDate.HasValue) ? NumberOfSeniorityYearsCalculation(WageStartDate, Convert.ToDateTime(CompanySeniorityDate.Value)) : (int?)null;
                    // The backing field is read rather than the property, so the
                    // CurrentSeniorityDate setter's alert, next date seeding and pay item logic do
                    // not run again. Only the year counts are refreshed.
                    CurrentSeniorityYear = (WageStartDate.HasValue && _currentSeniorityDate.HasValue) ? NumberOfSeniorityYearsCalculation(WageStartDate, Convert.ToDateTime(_currentSeniorityDate.Value)) : (int?)null;
                    CurrentWageScaleYear = CurrentSeniorityYear;
                    // The message is rebuilt after the years are recomputed, and the dirty mark
                    // follows.
                    SetWageStartMessage();
                    AddCustomDirtyMark();
                }
            }
        }

        /// <summary>
        /// Plain notifying text values; the setters here only store and announce them.
        /// </summary>
        public string SignOffDateMessage
        {
            get { return _signOffDateMessage; }
            set { Set<string>(() => SignOffDateMessage, ref _signOffDateMessage, value); }
        }

        public string Duration
        {
            get { return _duration; }
            set { Set<string>(() => Duration, ref _duration, value); }
        }

        public string SeniorityAllowanceMessage
        {
            get { return _seniorityAllowanceMessage; }
            set
            {
                Set<string>(() => this.SeniorityAllowanceMessage, ref _seniorityAllowanceMessage, value);
            }
        }

        public string WageStartDateMessage
        {
            get { return _wageStartDateMessage; }
            set { Set<string>(() => this.WageStartDateMessage, ref _wageStartDateMessage, value); }
        }

        public string NextSeniorityPayscaleName
        {
            get { return _nextSeniorityPayscaleName; }
            set
            {
                Set(() => this.NextSeniorityPayscaleName, ref _nextSeniorityPayscaleName, value);

            }
        }

        /// <summary>
        /// Like the message properties above, this only stores and notifies.
        /// </summary>
        public string DefaultWageStartDateMessage
        {
            get { return _defaultWageStartDateMessage; }
            set { Set(() => this.DefaultWageStartDateMessage, ref _defaultWageStartDateMessage, value); }
        }

        public string GlobalSettingsWageThresholdDays
        {
            get { return _globalSettingsWageThresholdDays; }
            set { Set(() => this.GlobalSettingsWageThresholdDays, ref _globalSettingsWageThresholdDays, value); }
        }

        /// <summary>
        /// Compared against the cached Portage key in WageStartDate and IsPortage. Its setter does
        /// not raise a change for IsPortage.
        /// </summary>
        public string ContractPayBasisType
        {
            get { return _contractPayBasisType; }
            set { Set(() => this.ContractPayBasisType, ref _contractPayBasisType, value); }
        }

        /// <summary>
        /// Plain notifying date; no other setter in this file reads it.
        /// </summary>
        public DateTime? ContractStartDate
        {
            get { return _contractStartDate; }
            set { Set(() => this.ContractStartDate, ref _contractStartDate, value); }
        }

        public bool IsVesselDetailsVisible
        {
            get { return _isVesselDetailsVisible; }
            set { Set(() => this.IsVesselDetailsVisible, ref _isVesselDetailsVisible, value); }
        }
        /// <summary>
        /// Only stores and notifies; making the wage start date read-only is left to whatever binds
        /// to this flag.
        /// </summary>
        public bool IsWageStartReadOnly
        {
            get { return _isWageStartReadOnly; }
            set { Set(() => this.IsWageStartReadOnly, ref _isWageStartReadOnly, value); }
        }

        /// <summary>
        /// The setter only notifies. The NextSeniorityDate and WageStartDate setters read this flag
        /// when they run.
        /// </summary>
        public bool IsPermanentContract
        {
            get { return _isPermanentContract; }
            set { Set(() => this.IsPermanentContract, ref _isPermanentContract, value); }
        }

        /// <summary>
        /// Computed on each read with no backing field, so it has no change notification of its
        /// own.
        /// </summary>
        public bool IsPortage
        {
            get { return (_contractPayBasisType != null && _contractPayBasisType == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(PayBasisContractTypes.Portage)); }
        }

        /// <summary>
        /// Read by the NextSeniorityDate setter to decide whether a permanent contract's increment
        /// can be enabled. Changing it here does not re-run that check.
        /// </summary>
        public DateTime? PermanentContractEndDate
        {
            get { return _permanentContractEndDate; }
            set { Set(() => this.PermanentContractEndDate, ref _permanentContractEndDate, value); }
        }
        #endregion
    }
}
