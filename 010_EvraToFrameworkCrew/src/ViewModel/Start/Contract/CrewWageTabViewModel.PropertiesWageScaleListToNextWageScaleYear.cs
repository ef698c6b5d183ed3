using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewWageTabViewModel : TabItemViewModel
    {
        #region Properties        
        /// <summary>
        /// Gets or sets the wage scale list.
        /// </summary>
        /// <value>
        /// The wage scale list.
        /// </value>
        public SpecialisedObservableCollection<PayrollPayScaleHeaderViewModel> WageScaleList
        {
            get
            {
                return _wageScaleList;
            }
            set
            {
                Set(() => WageScaleList, ref _wageScaleList, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected wage scale.
        /// </summary>
        /// <value>
        /// The selected wage scale.
        /// </value>
        public PayrollPayScaleHeaderViewModel SelectedWageScale
        {
            get
            {
                return _selectedWageScale;
            }
            set
            {
                // This flag is set before the scale is applied, whether or not the value changes.
                if (!IsCBAVisible)
                {
                    IsContractAndCBAMissing = true;
                }

                // The selection is applied asynchronously and not awaited, so the getter may
                // return the old scale briefly.
                _ = SetSelectedWageScale(value);
            }
        }

        /// <summary>
        /// Gets or sets the pay element.
        /// </summary>
        /// <value>
        /// The pay element.
        /// </value>
        public PayElementEditableCollectionViewModel PayElement
        {
            get
            {
                return _payElement;
            }
            set
            {
                Set(() => PayElement, ref _payElement, value);
            }
        }

        /// <summary>
        /// Gets or sets the contribution and rates.
        /// </summary>
        /// <value>
        /// The contribution and rates.
        /// </value>
        public ContributionAndRatesEditableCollectionViewModel ContributionAndRates
        {
            get
            {
                return _contributionAndRates;
            }
            set
            {
                Set(() => ContributionAndRates, ref _contributionAndRates, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CrewWageTabViewModel"/>
        /// is personalize pay scale.
        /// </summary>
        /// <value>
        ///   <c>true</c> if personalize pay scale; otherwise, <c>false</c>.
        /// </value>
        public bool IsPersonalizePayScale
        {
            get
            {
                return _isPersonalizePayScale;
            }
            set
            {
                // Side effects run only when the value actually changes, so setting the same value
                // does not reload contract parameters.
                if (Set(() => IsPersonalizePayScale, ref _isPersonalizePayScale, value))
                {
                    GetPayScaleCurrentContractParameter();
                    RaiseCommandChanges();
                    IsShowPersonaliseText = IsPersonalizePayScale;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is personalize contribution].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is personalize contribution]; otherwise, <c>false</c>.
        /// </value>
        public bool IsPersonalizeContribution
        {
            get
            {
                return _isPersonalizeContribution;
            }
            set
            {
                if (Set(() => IsPersonalizeContribution, ref _isPersonalizeContribution, value))
                {
                    GetPayScaleCurrentContractParameter();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets the vessel wage group type list.
        /// </summary>
        /// <value>
        /// The vessel wage group type list.
        /// </value>
        public List<Lookup> VesselWageGroupTypeList
        {
            get
            {
                return _vesselWageGroupTypeList;
            }
            set
            {
                Set(() => VesselWageGroupTypeList, ref _vesselWageGroupTypeList, value);
            }
        }

        /// <summary>
        /// Gets or sets the nationality list.
        /// </summary>
        /// <value>
        /// The nationality list.
        /// </value>
        public List<Lookup> NationalityList
        {
            get
            {
                return _nationalityList;
            }
            set
            {
                Set(() => NationalityList, ref _nationalityList, value);
            }
        }

        /// <summary>
        /// Gets or sets the currency list.
        /// </summary>
        /// <value>
        /// The currency list.
        /// </value>
        public List<Lookup> CurrencyList
        {
            get
            {
                return _currencyList;
            }
            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }

        /// <summary>
        /// Gets or sets the contract list.
        /// </summary>
        /// <value>
        /// The contract list.
        /// </value>
        public List<Lookup> ContractList
        {
            get
            {
                return _contractList;
            }
            set
            {
                Set(() => ContractList, ref _contractList, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected contract.
        /// </summary>
        /// <value>
        /// The selected contract.
        /// </value>
        public Lookup SelectedContract
        {
            get
            {
                return _selectedContract;
            }
            set
            {
                // When CBA download is permitted, any contract assignment marks the contract and
                // CBA as missing, even if the value is unchanged.
                if (_isCBADownloadPermission)
                    IsContractAndCBAMissing = true;

                if (Set(() => SelectedContract, ref _selectedContract, value))
                {
                    // A blank identifier is treated like no contract: the contract details are
                    // reset instead of loaded.
                    if (SelectedContract != null && !string.IsNullOrWhiteSpace(SelectedContract.Identifier))
                    {
                        // Details load asynchronously without waiting; the CBA flag and commands
                        // below are refreshed before they arrive.
                        _ = GetContractDetails(SelectedContract.Identifier);
                    }
                    else
                    {
                        if (ContractDetailsList != null && ContractDetailsList.Any())
                        {
                            ContractDetailsList.Reset();
                        }
                    }

                    SetIsCBAAvailable();
                    RaiseCommandChanges();
                    AddCustomDirtyMark();
                }
            }
        }

        /// <summary>
        /// Gets or sets the contract details list.
        /// </summary>
        /// <value>
        /// The contract details list.
        /// </value>
        public SpecialisedObservableCollection<PayrollContractDetailsViewModel> ContractDetailsList
        {
            get
            {
                return _contractDetailsList;
            }
            set
            {
                Set(() => ContractDetailsList, ref _contractDetailsList, value);
            }
        }

        /// <summary>
        /// Gets or sets the rank lookup.
        /// </summary>
        /// <value>
        /// The rank lookup.
        /// </value>
        public RankLookupControlViewModel RankLookup
        {
            get
            {
                return _rankLookup;
            }
            set
            {
                Set(() => RankLookup, ref _rankLookup, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected nationality.
        /// </summary>
        /// <value>
        /// The selected nationality.
        /// </value>
        public string SelectedNationality
        {
            get
            {
                return _selectedNationality;
            }
            set
            {
                Set(() => SelectedNationality, ref _selectedNationality, value);

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        /// <value>
        /// The currency.
        /// </value>
        public string SelectedCurrency
        {
            get
            {
                return _selectedCurrency;
            }
            set
            {
                Set(() => SelectedCurrency, ref _selectedCurrency, value);
                // Currency mirrors the selection only when the group box is hidden; when it is
                // shown, Currency is cleared.
                Currency = !IsGroupBoxVisible ? SelectedCurrency : null;

                AddCustomDirtyMark();

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Gets or sets the selected wage group type.
        /// </summary>
        /// <value>
        /// The selected wage group type.
        /// </value>
        public string SelectedWageGroupType
        {
            get
            {
                return _selectedWageGroupType;
            }
            set
            {
                Set(() => SelectedWageGroupType, ref _selectedWageGroupType, value);

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is contract signed].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is contract signed]; otherwise, <c>false</c>.
        /// </value>
        public bool IsContractSigned
        {
            get
            {
                return _isContractSigned;
            }
            set
            {
                Set(() => IsContractSigned, ref _isContractSigned, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is show personalise text].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is show personalise text]; otherwise, <c>false</c>.
        /// </value>
        public bool IsShowPersonaliseText
        {
            get
            {
                return _isShowPersonaliseText;
            }
            set
            {
                Set(() => IsShowPersonaliseText, ref _isShowPersonaliseText, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this
        /// instance is earnig and contrubution.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is earnig and contrubution; otherwise, <c>false</c>.
        /// </value>
        public bool IsEarnigAndContrubution
        {
            get
            {
                return _isEarnigAndContrubution;
            }
            set
            {
                Set(() => IsEarnigAndContrubution, ref _isEarnigAndContrubution, value);
            }
        }

        /// <summary>
        /// Gets or sets the current seniority date.
        /// </summary>
        /// <value>
        /// The current seniority date.
        /// </value>
        public DateTime? CurrentSeniorityDate
        {
            get
            {
                return _currentSeniorityDate;
            }
            set
            {
                if (Set(() => CurrentSeniorityDate, ref _currentSeniorityDate, value))
                {
                    // Only changes after initialisation count as user edits; loading the record
                    // does not set this flag.
                    if (IsInitialised)
                        IsCurrentSeniorityDateChanged = true;

                    // The current seniority year is derived from the wage start date and the
                    // chosen date; either being null leaves it null.
                    CurrentSeniorityYear = !WageStartDate.HasValue || value == null
                                           ? (int?)null
                                           : NumberOfSeniorityYearsCalculation(WageStartDate.Value,
                                                                               Convert.ToDateTime(value));

                    // The wage scale year follows the seniority year on each change, overriding
                    // any earlier manual value.
                    CurrentWageScaleYear = CurrentSeniorityYear;
                    // Resetting these flags makes UpdateAndAddSeniorityPayItem rebuild the
                    // seniority pay items for the new date.
                    IsSeniorityPayItemsAdded = false;
                    IsSeniorityPayItemsUpdated = false;

                    if (AvailableWagePayScaleRanks != null)
                    {
                        // With no "Current" scale yet, the row matching the new wage scale year is
                        // selected, falling back to the last row when no year matches.
                        if (!AvailableWagePayScaleRanks.Any(x => x.WageScaleStatus == "Current"))
                        {
                            var availableWageRank =
                                AvailableWagePayScaleRanks.Any(x => x.SeniorityYear == CurrentWageScaleYear)
                                ? AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == CurrentWageScaleYear).FirstOrDefault()
                                : AvailableWagePayScaleRanks.LastOrDefault();
                            
                            if (availableWageRank != null)
                                availableWageRank.IsPayscaleSelected = true;
                        }
                        else if (AvailableWagePayScaleRanks.Any(x => x.WageScaleStatus == "Current" && x.IsPayscaleSelected && CurrentWageScaleYear != null && x.SeniorityYear != CurrentWageScaleYear.Value))
                        {
                            // A "Current" scale already chosen for another year is left unchanged;
                            // the user is only warned and must pick the row in the grid.
                            VMService.DialogService.Alert($"The current seniority wagescale is changed to {ExtensionMethodsHelper.GetNumberWithSuffix(CurrentWageScaleYear.ToString())} year. However the wagescale selected is for {ExtensionMethodsHelper.GetNumberWithSuffix(AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected && x.WageScaleStatus == "Current").FirstOrDefault().SeniorityYear.ToString())} year.To update the wagescale year kindly select the appropriate one from the grid below.");
                        }
                    }

                    // The next date is proposed only when none exists: current date plus the wage
                    // scale year. Example: 10 Mar 2020 with year 3 gives 10 Mar 2023.
                    if (!NextSeniorityDate.HasValue && value.HasValue && CurrentWageScaleYear.HasValue)
                    {
                        IsNextSeniorityDateEnable = true;
                        NextSeniorityDate = _currentSeniorityDate.Value.Date.AddYears(CurrentWageScaleYear.Value);
                    }

                    if (value.HasValue)
                    {
                        IsNextSeniorityDateEnable = true;

                        // The next seniority year counts from one year after the wage start date,
                        // so it is computed separately from the current year.
                        NextSeniorityYear = !WageStartDate.HasValue
                                            ? (int?)null
                                            : NumberOfYearsCalculator(WageStartDate.Value.AddYears(1),
                                                                      Convert.ToDateTime(value.Value)); ;
                        NextWageScaleYear = NextSeniorityYear;
                    }
                    else if (!value.HasValue)
                    {
                        // Clearing the date resets all derived years and the next date; the field
                        // is written directly to skip the next date setter and its contract check
                        // and dialog.
                        CurrentSeniorityYear = null;
                        CurrentWageScaleYear = null;
                        IsNextSeniorityDateEnable = false;
                        NextSeniorityYear = null;
                        NextWageScaleYear = null;
                        _nextSeniorityDate = null;
                        IsNextSeniorityIncrement = false;
                        RaisePropertyChanged(() => NextSeniorityDate);
                    }

                    // The note is shown when the date differs from the personal details seniority
                    // date, or when it was cleared while personal details still have one.
                    if (value.HasValue && PersonalDetailsSeniorityDate.HasValue && value.Value != PersonalDetailsSeniorityDate.Value || !value.HasValue && PersonalDetailsSeniorityDate.HasValue)
                    {
                        IsPersonalDetailsSeniorityDateMessageVisible = true;
                    }
                    else
                    {
                        IsPersonalDetailsSeniorityDateMessageVisible = false;
                    }
                    UpdateAndAddSeniorityPayItem(false);
                    AddCustomDirtyMark();
                    UpdateErrorList();
                }
            }
        }

        /// <summary>
        /// Gets or sets the company seniority date.
        /// </summary>
        /// <value>
        /// The company seniority date.
        /// </value>
        public DateTime? CompanySeniorityDate
        {
            get
            {
                return _companySeniorityDate;
            }
            set
            {
                if (Set(() => CompanySeniorityDate, ref _companySeniorityDate, value))
                {
                    // Company seniority years use the same calculation as the current seniority
                    // year but never change the wage scale years.
                    CurrentCompanySeniorityYear = !WageStartDate.HasValue || value == null
                                                ? (int?)null
                                                : NumberOfSeniorityYearsCalculation(WageStartDate.Value,
                                                                                    Convert.ToDateTime(value));
                    IsSeniorityPayItemsAdded = false;
                    IsSeniorityPayItemsUpdated = false;

                    AddCustomDirtyMark();
                    UpdateAndAddSeniorityPayItem(false);
                }
            }
        }

        /// <summary>
        /// Gets or sets the current seniority year.
        /// </summary>
        /// <value>
        /// The current seniority year.
        /// </value>
        public int? CurrentSeniorityYear
        {
            get
            {
                return _currentSeniorityYear;
            }
            set
            {
                Set(() => CurrentSeniorityYear, ref _currentSeniorityYear, value);
            }
        }

        /// <summary>
        /// Gets or sets the current seniority year.
        /// </summary>
        /// <value>
        /// The current seniority year.
        /// </value>
        public int? CurrentCompanySeniorityYear
        {
            get
            {
                return _currentCompanySeniorityYear;
            }
            set
            {
                Set(() => CurrentCompanySeniorityYear, ref _currentCompanySeniorityYear, value);
            }
        }

        /// <summary>
        /// Gets or sets the current wage scale year.
        /// </summary>
        /// <value>
        /// The current wage scale year.
        /// </value>
        public int? CurrentWageScaleYear
        {
            get
            {
                return _currentWageScaleYear;
            }
            set
            {
                Set(() => CurrentWageScaleYear, ref _currentWageScaleYear, value);
            }
        }

        /// <summary>
        /// Gets or sets the next seniority date.
        /// </summary>
        /// <value>
        /// The next seniority date.
        /// </value>
        public DateTime? NextSeniorityDate
         {
            get
            {
                return _nextSeniorityDate;
            }
            set
            {
                if (value != null)
                {
                    var contractDatePlusThirty = IsPermanentContract ? PermanentContractEndDate : ContractEndDate;
                    // The prompt only appears when the date passes the contract end (permanent end
                    // date for permanent contracts) plus 30 days, more than one pay scale is
                    // selected and a "Next" scale exists; otherwise the value is stored directly
                    // below. Example: contract end 31 Jan with a date of 5 Mar triggers it, since
                    // the limit is 2 Mar.
                    if (contractDatePlusThirty != null && value.Value > contractDatePlusThirty.Value.AddDays(30) && AvailableWagePayScaleRanks.Count(x => x.IsPayscaleSelected) > 1 && AvailableWagePayScaleRanks.Any(x => x.WageScaleStatus == "Next"))
                    {
                        // The confirmation is asynchronous: the setter returns before the user
                        // answers, so the backing field keeps its old value until the Closed
                        // callback accepts the change.
                        DialogParameters planningCaseParameters = new DialogParameters
                        {
                            Content = $"Next seniority date exceeds contract length date + 30 days.\nAvailable wages next effective date will be cleared. Do you want to continue?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = delegate (bool? returnValue)
                            {
                                // On "Yes" one selected scale is cleared (start date, selection
                                // and status) before the new date is stored, so the later pay
                                // scale no longer applies past the contract limit.
                                if (returnValue == true)
                                {
                                    // A selected "Next" scale is cleared first; only when none is
                                    // selected does the highest selected seniority year get
                                    // cleared instead.
                                    if (AvailableWagePayScaleRanks.Any(x => x.WageScaleStatus == "Next" && x.IsPayscaleSelected))
                                    {
                                        var nextWageItem = AvailableWagePayScaleRanks.Where(x => x.WageScaleStatus == "Next" && x.IsPayscaleSelected).FirstOrDefault();
                                        if (nextWageItem != null)
                                        {
                                            // The selected "Next" row itself is cleared.
                                            nextWageItem.ContractPayscaleMapStartDate = null;
                                            nextWageItem.IsPayscaleSelected = false;
                                            nextWageItem.WageScaleStatus = null;
                                        }
                                    }
                                    else
                                    {
                                        // The count check keeps at least one selected scale; with
                                        // a single selection nothing is cleared.
                                        if (AvailableWagePayScaleRanks.Any() && AvailableWagePayScaleRanks.Count(x => x.IsPayscaleSelected) > 1)
                                        {
                                            var maxYear = AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected).Max(x => x.SeniorityYear);
                                            var maxYearItem = AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected && x.SeniorityYear == maxYear).FirstOrDefault();
                                            maxYearItem.ContractPayscaleMapStartDate = null;
                                            maxYearItem.IsPayscaleSelected = false;
                                            maxYearItem.WageScaleStatus = null;
                                        }
                                    }
                                    // After clearing, the increment flags are switched off because
                                    // the next date now lies beyond the contract limit.
                                    IsNextSeniorityIncrement = false;
                                    IsNextSeniorityIncrementEnable = false;
                                    // Storing through Set here raises the change notification from
                                    // inside the callback, after the dialog closes.
                                    Set(() => NextSeniorityDate, ref _nextSeniorityDate, value);
                                }
                                else
                                {
                                    // On "No" the previous date is kept; the field is untouched,
                                    // and this assignment only changes the delegate's captured
                                    // parameter.
                                    value = _nextSeniorityDate;
                                }
                            }
                        };
                        VMService.DialogService.Confirm(planningCaseParameters);
                    }
                    else
                    {
                        Set(() => NextSeniorityDate, ref _nextSeniorityDate, value);
                        // For unsigned fixed contracts the increment option is enabled only when
                        // the next date is strictly before the contract end plus 30 days.
                        if (!IsPermanentContract && !IsContractSigned && NextSeniorityDate.HasValue && ContractEndDate.HasValue && NextSeniorityDate.Value < ContractEndDate.Value.AddDays(30))
                        {
                            IsNextSeniorityIncrementEnable = true;
                        }
                        else
                        {
                            // For unsigned permanent contracts a missing permanent end date counts
                            // as unlimited, so the increment option stays enabled.
                            if (IsPermanentContract && !IsContractSigned && NextSeniorityDate.HasValue && (!PermanentContractEndDate.HasValue || NextSeniorityDate.Value < PermanentContractEndDate.Value.AddDays(30)))
                            {
                                IsNextSeniorityIncrementEnable = true;
                            }
                            else
                            {
                                // Every other case, including signed contracts, turns the option
                                // off and resets the increment flag so no stale increment remains.
                                IsNextSeniorityIncrementEnable = false;
                                IsNextSeniorityIncrement = false;
                            }
                        }
                    }
                }
                else if (value == null)
                {
                    // Clearing the date also clears both increment flags and the stored date.
                    IsNextSeniorityIncrementEnable = false;
                    IsNextSeniorityIncrement = false;
                    Set(() => NextSeniorityDate, ref _nextSeniorityDate, value);
                }

                // These run for every assignment, including one waiting on the dialog, so
                // validation and the seniority allowance see the value currently stored.
                AddCustomDirtyMark();
                UpdateErrorList();
                UpdateSeniortyAllowance();
            }
        }

        /// <summary>
        /// Gets or sets the next seniority year.
        /// </summary>
        /// <value>
        /// The next seniority year.
        /// </value>
        public int? NextSeniorityYear
        {
            get
            {
                return _nextSeniorityYear;
            }
            set
            {
                Set(() => NextSeniorityYear, ref _nextSeniorityYear, value);
            }
        }

        /// <summary>
        /// Gets or sets the next wage scale year.
        /// </summary>
        /// <value>
        /// The next wage scale year.
        /// </value>
        public int? NextWageScaleYear
        {
            get
            {
                return _nextWageScaleYear;
            }
            set
            {
                Set(() => NextWageScaleYear, ref _nextWageScaleYear, value);
            }
        }

        #endregion
    }
}
