/*
 * Holds the bindable state of a crew contract wage tab: dates, messages, visibility flags, budget
 * figures and lazily built commands, each kept in a backing field through Set. Two setters contain
 * real logic, and both work on the shared AvailableWagePayScaleRanks list. Turning
 * IsNextSeniorityIncrement on marks the rank for NextWageScaleYear as the selected "Next" scale
 * and sets the missing and multi-scale flags. Turning it off clears a selected "Next" rank when
 * more than one rank is selected. Setting WageStartDate copies the date onto the lowest selected
 * seniority rank, calls the pay-basis and budget callbacks, recomputes the seniority years and
 * refreshes the sign-on warning before calling UpdateSeniortyValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewWageTabViewModel : TabItemViewModel
    {
        public decimal? NextSeniorityAllowance
        {
            get { return _nextSeniorityAllowance; }
            set { Set(() => NextSeniorityAllowance, ref _nextSeniorityAllowance, value); }
        }

        public bool MissingVissible
        {
            get { return _missingVissible; }
            set { Set(() => MissingVissible, ref _missingVissible, value); }
        }
        public bool IsMultiWageScale
        {
            get { return _isMultiWageScale; }
            set
            {
                Set(() => IsMultiWageScale, ref _isMultiWageScale, value);
            }
        }
        public bool IsNextSeniorityDateEnable
        {
            get
            {
                return _isNextSeniorityDateEnable;
            }
            set
            {
                Set(() => IsNextSeniorityDateEnable, ref _isNextSeniorityDateEnable, value);
            }
        }

        /// <summary>
        /// Both branches of the setter run after Set has stored the value, so the flag holds the
        /// new value even when the method returns early after the alert below.
        /// </summary>
        public bool IsNextSeniorityIncrement
        {
            get
            {
                return _isNextSeniorityIncrement;
            }
            set
            {
                Set(() => IsNextSeniorityIncrement, ref _isNextSeniorityIncrement, value);
                // Example: with NextWageScaleYear 4 and a rank of SeniorityYear 4 whose status is
                // not "Current", that rank becomes selected, gets status "Next" and takes
                // _nextSeniorityDate as its start date.
                if (value)
                {
                    // With a null NextWageScaleYear the marking step is skipped entirely, but the
                    // dirty mark and error list below are still refreshed.
                    if (NextWageScaleYear != null && AvailableWagePayScaleRanks.Any())
                    {
                        // Only the first rank whose SeniorityYear equals NextWageScaleYear is
                        // considered, and later ranks with the same year are never touched.
                        var payscaleRank = AvailableWagePayScaleRanks.Where(
                                x => x.SeniorityYear == NextWageScaleYear.Value)
                            .FirstOrDefault();
                        if (payscaleRank != null)
                        {
                            // A rank already in "Current" status is left alone, so the current
                            // contract scale is not turned into the next one.
                            if (AvailableWagePayScaleRanks.Any(x =>
                                    x.SeniorityYear == NextWageScaleYear) && AvailableWagePayScaleRanks
                                .FirstOrDefault(x => x.SeniorityYear == NextWageScaleYear).WageScaleStatus != "Current")
                            {
                                // The selected current rank is the reference for the year check
                                // below; if no rank is selected as current, the check is skipped
                                // and marking goes ahead.
                                var currentContractSeniorityPayscale =
                                    AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected && x.WageScaleStatus == "Current")
                                        .FirstOrDefault();
                                // NextSeniorityYear, not NextWageScaleYear, is compared here.
                                // Example: a current rank of year 5 and a NextSeniorityYear of 3
                                // show the alert and return before the rank is marked and before
                                // AddCustomDirtyMark and UpdateErrorList run.
                                if (currentContractSeniorityPayscale != null && currentContractSeniorityPayscale.SeniorityYear > NextSeniorityYear)
                                {
                                    VMService.DialogService.Alert(
                                        $"Please select the next seniority wage scale manually as the current wage scale year is {(currentContractSeniorityPayscale.SeniorityYear.ToString()).GetNumberWithSuffix()} year which is greater than the applicable next seniority wage scale year i.e. {(NextSeniorityYear.Value.ToString()).GetNumberWithSuffix()} year");
                                    return;
                                }
                                // Each of these five statements repeats the same first-match
                                // query, so they all update the rank already held in payscaleRank
                                // as long as the list does not change in between.
                                AvailableWagePayScaleRanks.Where(
                                        x => x.SeniorityYear == NextWageScaleYear.Value)
                                    .FirstOrDefault().IsPayscaleSelected = true;
                                AvailableWagePayScaleRanks.Where(
                                            x => x.SeniorityYear == NextWageScaleYear.Value)
                                        .FirstOrDefault().WageScaleStatus = "Next";
                                AvailableWagePayScaleRanks.Where(
                                            x => x.SeniorityYear == NextWageScaleYear.Value)
                                        .FirstOrDefault().ContractPayscaleMapStartDate = _nextSeniorityDate;
                                // Clearing IsCurrentSeniorityRecord keeps the next rank from
                                // counting as the current seniority record.
                                AvailableWagePayScaleRanks.Where(
                                            x => x.SeniorityYear == NextWageScaleYear.Value)
                                        .FirstOrDefault().IsCurrentSeniorityRecord = false;
                                AvailableWagePayScaleRanks.Where(
                                            x => x.SeniorityYear == NextWageScaleYear.Value)
                                        .FirstOrDefault().ContractPayscaleMapRemarks = null;
                                // PayscaleCount drives the two flags. A count of 1 hides the
                                // missing indicator and clears multi-scale, a count of 0 shows the
                                // missing indicator without multi-scale, and any other count, such
                                // as 3, sets both.
                                if (payscaleRank.PayscaleCount == 1)
                                {
                                    MissingVissible = false;
                                    IsMultiWageScale = false;
                                }
                                else
                                {
                                    MissingVissible = true;
                                    if (payscaleRank.PayscaleCount == 0)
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
                // Unmarking happens only when more than one rank is selected. Example: a selected
                // "Current" rank and a selected "Next" rank give a count of 2, so the "Next" one
                // is reset, while a lone selected "Next" rank is kept.
                if (!value)
                {
                    if (AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Any() && AvailableWagePayScaleRanks.Count(x => x.IsPayscaleSelected == true) > 1)
                    {
                        // Only the first selected rank in "Next" status is reset. Its status,
                        // date, flags, remarks and selection are cleared together, so it no longer
                        // reads as a next-seniority scale.
                        var nextWages = AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected == true && y.WageScaleStatus == "Next").FirstOrDefault();
                        if (nextWages != null)
                        {
                            nextWages.WageScaleStatus = null;
                            nextWages.ContractPayscaleMapStartDate = null;
                            nextWages.IsCurrentSeniorityRecord = false;
                            nextWages.ContractPayscaleMapRemarks = null;
                            nextWages.IsPayscaleSelected = false;
                        }
                    }
                }
                // These two calls run for both on and off, after the rank list has changed, so the
                // error list reflects the updated selection.
                AddCustomDirtyMark();

                UpdateErrorList();
            }
        }

        public bool IsNextSeniorityIncrementEnable
        {
            get
            {
                return _isNextSeniorityIncrementEnable;
            }
            set
            {
                Set(() => IsNextSeniorityIncrementEnable, ref _isNextSeniorityIncrementEnable, value);

            }
        }

        [Required(ErrorMessage = "Wage Start date is required")]
        [EqualityComparer(nameof(ContractStartDate), "start date", 0)]
        public DateTime? ContractEndDate
        {
            get
            {
                return _contractEndDate;
            }
            set
            {
                Set(() => ContractEndDate, ref _contractEndDate, value);

            }
        }

        [Required(ErrorMessage = "Wage Start date is required")]
        [KeyDateRangeComparer(nameof(OfferedOn), nameof(OfferedTo), "wage start date")]
        public DateTime? WageStartDate
        {
            get
            {
                return _wageStartDate;
            }
            set
            {
                // When Set returns false, none of the rank, callback or seniority updates below
                // take place.
                if (Set(() => WageStartDate, ref _wageStartDate, value))
                {
                    // The negated count test requires at least one selected rank. With none
                    // selected, the Min call below would have an empty sequence to work on, and
                    // this guard keeps it from running.
                    if ((value.HasValue) && AvailableWagePayScaleRanks.Any() && !(AvailableWagePayScaleRanks.Count(x => x.IsPayscaleSelected) < 1))
                    {

                        // Example: selected ranks of years 2 and 5 give a minYear of 2, and the
                        // first rank of year 2 in the list, selected or not, receives the wage
                        // start date.
                        var minYear = AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected).Min(x => x.SeniorityYear);
                        var payrollRank = AvailableWagePayScaleRanks.Where(x => x.SeniorityYear == minYear).FirstOrDefault();
                        payrollRank.ContractPayscaleMapStartDate = value;
                    }
                    // The start-date callback fires only for a Portage pay basis and a non-null
                    // date. Portage is recognised by comparing the stored pay basis string with
                    // the cached key of PayBasisContractTypes.Portage.
                    if (value.HasValue && (_contractPayBasisType != null &&
                        _contractPayBasisType == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(PayBasisContractTypes.Portage) && _updateStartDate != null))
                    {
                        _updateStartDate?.Invoke(value);
                    }
                    // Unlike the Portage callback, the budget callback also receives a null date.
                    // It runs for any contract that is not permanent.
                    if (!IsPermanentContract && _updateBudgetWageDetails != null)
                    {
                        _updateBudgetWageDetails?.Invoke(value);
                    }

                    // The company seniority year is null unless both WageStartDate and
                    // CompanySeniorityDate are present; otherwise
                    // NumberOfSeniorityYearsCalculation derives it from those two dates.
                    CurrentCompanySeniorityYear = WageStartDate.HasValue && WageStartDate.HasValue && CompanySeniorityDate.HasValue && CompanySeniorityDate.HasValue ? NumberOfSeniorityYearsCalculation(WageStartDate.Value, Convert.ToDateTime(CompanySeniorityDate.Value)) : (int?)null;
                    // CurrentSeniorityYear likewise needs both WageStartDate and
                    // _currentSeniorityDate, and is null if either is missing.
                    CurrentSeniorityYear = WageStartDate.HasValue ? (_currentSeniorityDate.HasValue ? NumberOfSeniorityYearsCalculation(WageStartDate.Value, Convert.ToDateTime(_currentSeniorityDate.Value)) : (int?)null) : null;
                    // The wage scale year copies the current seniority year, including a null.
                    CurrentWageScaleYear = CurrentSeniorityYear;
                    // These steps run after the year fields are recomputed, so UpdateSeniortyValue
                    // sees the new CurrentSeniorityYear and CurrentWageScaleYear.
                    SetWageStartMessage();
                    AddCustomDirtyMark();
                    UpdateSeniortyValue();
                }
            }
        }

        /// <summary>
        /// Decides whether the wage start warning shows. The expected wage start is the joining
        /// date moved back by the ContractWageStartThreshold global setting. Example: a joining
        /// date D with a threshold of 2 expects D minus 2 days, so a wage start of D minus 1 day
        /// turns the warning on.
        /// </summary>
        private void SetWageStartMessage()
        {
            // The condition holds when there is a wage start but no joining date, or when both
            // exist and the wage start differs from the expected date. A missing
            // _contractAdditionalDetail, a missing wage start, or an exact match goes to the else
            // branch. The comparison uses the full DateTime values, time of day included.
            if (_contractAdditionalDetail != null && (!(_contractAdditionalDetail.JoiningDate.HasValue || !WageStartDate.HasValue) || (_contractAdditionalDetail.JoiningDate.HasValue && WageStartDate.HasValue &&
                _contractAdditionalDetail.JoiningDate.Value.AddDays(-(VMService.ModuleService.GlobalSettings.ContractWageStartThreshold)) != WageStartDate.Value)))
            {
                if (_contractAdditionalDetail.JoiningDate.HasValue)
                {
                    IsShowWageStartWarning = true;
                    // Only the date part is shown, formatted as day, abbreviated month and
                    // four-digit year.
                    SignOnDate = _contractAdditionalDetail.JoiningDate.Value.Date.ToString("dd MMM yyyy");

                }
                else
                {
                    // With no joining date, the warning flag stays off and the missing sign-on
                    // text goes to WageStartDateMessage instead.
                    IsShowWageStartWarning = false;
                    WageStartDateMessage = "Sign on date is missing. The wage start date should match the sign on date.. Kindly go to the plan reliever screen to update the dates.";
                }
            }
            else
            {
                // Only the flag is reset here; WageStartDateMessage and SignOnDate keep whatever
                // they held before.
                IsShowWageStartWarning = false;
            }
        }

        public string SignOffDateMessage
        {
            get
            {
                return _signOffDateMessage;
            }
            set
            {
                Set(() => SignOffDateMessage, ref _signOffDateMessage, value);
            }
        }

        public string NextSeniorityDateMessage
        {
            get
            {
                return _nextSeniorityDateMessage;
            }
            set
            {
                Set(() => NextSeniorityDateMessage, ref _nextSeniorityDateMessage, value);
            }
        }

        public string Duration
        {
            get
            {
                return _duration;
            }
            set
            {
                Set(() => Duration, ref _duration, value);
            }
        }

        public string SeniorityAllowanceMessage
        {
            get
            {
                return _seniorityAllowanceMessage;
            }
            set
            {
                Set(() => SeniorityAllowanceMessage, ref _seniorityAllowanceMessage, value);
            }
        }

        public string WageStartDateMessage
        {
            get
            {
                return _wageStartDateMessage;
            }
            set
            {
                Set(() => WageStartDateMessage, ref _wageStartDateMessage, value);
            }
        }

        public string NextSeniorityPayscaleName
        {
            get
            {
                return _nextSeniorityPayscaleName;
            }
            set
            {
                Set(() => NextSeniorityPayscaleName, ref _nextSeniorityPayscaleName, value);
            }
        }

        public string DefaultWageStartDateMessage
        {
            get
            {
                return _defaultWageStartDateMessage;
            }
            set
            {
                Set(() => DefaultWageStartDateMessage, ref _defaultWageStartDateMessage, value);
            }
        }
        public string GlobalSettingsWageThresholdDays
        {
            get
            {
                return _globalSettingsWageThresholdDays;
            }
            set
            {
                Set(() => GlobalSettingsWageThresholdDays, ref _globalSettingsWageThresholdDays, value);
            }
        }
        public string ContractPayBasisType
        {
            get
            {
                return _contractPayBasisType;
            }
            set
            {
                Set(() => ContractPayBasisType, ref _contractPayBasisType, value);
            }
        }
        [Required(ErrorMessage = "Contract Start Date is required")]
        [EqualityComparer(nameof(OfferedOn), "available start date", 0)]
        public DateTime? ContractStartDate
        {
            get
            {
                return _contractStartDate;
            }
            set
            {
                Set(() => ContractStartDate, ref _contractStartDate, value);
            }
        }

        public bool IsVesselDetailsVisible
        {
            get
            {
                return _isVesselDetailsVisible;
            }
            set
            {
                Set(() => IsVesselDetailsVisible, ref _isVesselDetailsVisible, value);

            }
        }
        public bool IsWageStartReadOnly
        {
            get
            {
                return _isWageStartReadOnly;
            }
            set
            {
                Set(() => IsWageStartReadOnly, ref _isWageStartReadOnly, value);

            }
        }

        public bool IsPermanentContract
        {
            get
            {
                return _isPermanentContract;
            }
            set
            {
                Set(() => IsPermanentContract, ref _isPermanentContract, value);
            }
        }

        /// <summary>
        /// Computed on every read from the stored pay basis, using the same Portage test as the
        /// WageStartDate setter; it has no backing field and no setter.
        /// </summary>
        public bool IsPortage
        {
            get
            {
                return _contractPayBasisType != null &&
                _contractPayBasisType == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(PayBasisContractTypes.Portage);
            }
        }

        public DateTime? PermanentContractEndDate
        {
            get
            {
                return _permanentContractEndDate;
            }
            set
            {
                Set(() => PermanentContractEndDate, ref _permanentContractEndDate, value);
            }
        }

        public DateTime? NextSenioritySelectableStartDate
        {
            get
            {
                return _nextSenioritySelectableStartDate;
            }
            set
            {
                Set(() => NextSenioritySelectableStartDate, ref _nextSenioritySelectableStartDate, value);
            }
        }

        public bool IsCBAVisible
        {
            get
            {
                return _isCBAVisible;
            }
            set
            {
                Set(() => IsCBAVisible, ref _isCBAVisible, value);
            }
        }

        public string WageScaleNoItemsFoundLable
        {
            get
            {
                // The text is chosen from _isPermanentContract at the time of reading. Permanent
                // contracts get the short label, and all others get the multi-line hint with
                // embedded line breaks.
                string value = _isPermanentContract ? "No Items found" : "No wage scale is assigned\nto this vessel.Please \nassign through the Pay \nConfiguration screen in Crew\nList module";
                return value;
            }

        }
        /// <summary>
        /// The getter returns the value the setter stored.
        /// </summary>
        public bool CanUserAccessWageScalePersonalisation
        {
            get
            {
                return _canUserAccessWageScalePersonalisation;

            }
            set
            {
                Set(() => CanUserAccessWageScalePersonalisation, ref _canUserAccessWageScalePersonalisation, value);
            }
        }

        public bool IsContractAndCBAMissing
        {
            get
            {
                return _isContractAndCBAMissing;
            }
            set
            {
                Set(() => IsContractAndCBAMissing, ref _isContractAndCBAMissing, value);
            }
        }

        public bool IsBudgetVarianceVisible
        {
            get
            {
                return _isBudgetVarianceVisible;
            }
            set
            {
                Set(() => IsBudgetVarianceVisible, ref _isBudgetVarianceVisible, value);
            }
        }

        public KPI BudgetVarianceKPI
        {
            get
            {
                return _budgetVarianceKPI;
            }
            set
            {
                Set(() => BudgetVarianceKPI, ref _budgetVarianceKPI, value);
            }
        }

        public string BudgetVarianceToolTip
        {
            get
            {
                return _budgetVarianceToolTip;
            }
            set
            {
                Set(() => BudgetVarianceToolTip, ref _budgetVarianceToolTip, value);
            }
        }

        public double? BudgetedCrewWageTotal
        {
            get
            {
                return _budgetedCrewWageTotal;
            }
            set
            {
                Set(() => BudgetedCrewWageTotal, ref _budgetedCrewWageTotal, value);
            }
        }

        public bool IsPreviousPersonalizedWageScaleDetailsVissible
        {
            get
            {
                return _isPreviousPersonalizedWageScaleDetailsVissible;

            }
            set
            {
                Set(() => IsPreviousPersonalizedWageScaleDetailsVissible, ref _isPreviousPersonalizedWageScaleDetailsVissible, value);
            }
        }

        public bool PreviousPersonalisedContractDetailsBusyIndicator
        {
            get
            {
                return _previousPersonalisedContractDetailsBusyIndicator;

            }
            set
            {
                Set(() => PreviousPersonalisedContractDetailsBusyIndicator, ref _previousPersonalisedContractDetailsBusyIndicator, value);
            }
        }

        public string PreviousPersonalisedContractDetailsDropDownContent
        {
            get
            {
                return _previousPersonalisedContractDetailsDropDownContent;
            }
            set
            {
                Set(() => PreviousPersonalisedContractDetailsDropDownContent, ref _previousPersonalisedContractDetailsDropDownContent, value);
            }
        }
        public SpecialisedObservableCollection<RankSeniorityRatesResponse> RankSeniorityRatesList
        {
            get
            {
                return _rankSeniorityRatesList;
            }
            set
            {
                Set(() => RankSeniorityRatesList, ref _rankSeniorityRatesList, value);

            }
        }

        /// <summary>
        /// Each command is built on first read and cached in its backing field, so bindings keep
        /// the same instance. The bool parameter is passed to both the handler and its can-execute
        /// check.
        /// </summary>
        public RelayCommand<bool> PersonalisedButtonCommand =>
            _personalisedButtonCommand ?? (_personalisedButtonCommand =
                new RelayCommand<bool>(OnPersonalisedButtonClicked, CanPersonalisedButtonClicked));

        public RelayCommand<bool> DefaultButtonCommand =>
           _defaultButtonCommand ?? (_defaultButtonCommand =
               new RelayCommand<bool>(OnDefaultButtonClicked, CanDefaultButtonClicked));

        /// <summary>
        /// This command and the next have no can-execute delegate, so they are always enabled.
        /// </summary>
        public RelayCommand PersonalisePayElementCommand =>
            _personalisePayElementCommand ?? (_personalisePayElementCommand =
                new RelayCommand(PersonalisePayElement));

        public RelayCommand PersonaliseContributionCommand =>
            _personaliseContributionCommand ?? (_personaliseContributionCommand =
                new RelayCommand(PersonaliseContribution));
        /// <summary>
        /// The search command is enabled or disabled according to CanSearch.
        /// </summary>
        public RelayCommand SearchCommand =>
            _searchCommand ?? (_searchCommand =
               new RelayCommand(Search, CanSearch));

        private DateTime? _offeredOn;
        /// <summary>
        /// The first date of the offer the contract is made on; the contract and wage start may
        /// not fall before it.
        /// </summary>
        public DateTime? OfferedOn
        {
            get { return _offeredOn; }
            set { Set(() => OfferedOn, ref _offeredOn, value); }
        }

        private DateTime? _offeredTo;
        /// <summary>
        /// The last date of the offer; the wage start may not fall after it.
        /// </summary>
        public DateTime? OfferedTo
        {
            get { return _offeredTo; }
            set { Set(() => OfferedTo, ref _offeredTo, value); }
        }
    }
}
