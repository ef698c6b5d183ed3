/*
 * Sets up a contract's wage tab: validation rules, default dropdown values, and the dates,
 * seniority years and enable flags read from a navigation parameter dictionary. ExtractParameters
 * copies each optional key into fields or properties, fills gaps from contract additional details,
 * derives missing seniority years and dates, then raises change notifications and sets the
 * next-seniority-increment flag. SetIntialWageDetails loads any existing wage summary for a saved
 * contract. GetPayItemForPayElement fills the shared pay item lists once.
 * GetFinalPayElementsForSave merges the cached editable pay elements and contributions for one
 * wage row into a single list for saving or preview.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Crew;
using ContractAdditionalDetail = EvraTo.Contracts.Custom.Crew.ContractAdditionalDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    public partial class CrewWageTabViewModel_Split : TabItemViewModel
    {

        #region Private Methods

        /// <summary>
        /// Registers two property rules: currency is required only while the group box is hidden,
        /// and wage start date is always required.
        /// </summary>
        private void AddValidations()
        {
            AddPropertyValidation(() => SelectedCurrency, () =>
            {
                if (string.IsNullOrWhiteSpace(SelectedCurrency) && !IsGroupBoxVisible)
                {
                    return "Currency cannot be blank.";
                }
                return null;
            });

            AddPropertyValidation(() => WageStartDate, () =>
            {
                if (!WageStartDate.HasValue)
                    return "Wage start date cannot be blank.";
                // Only the date parts are compared, so times of day are ignored; for example, wage
                // start 10 Jan with service start 5 Jan fails, while both on 5 Jan passes. Portage
                // pay basis contracts skip this check entirely, and the valid path returns an
                // empty string.
                if (ContractPayBasisType != EnumMetadataExtensions.GetCachedKey(PayBasisContractTypes.Portage) && WageStartDate.HasValue && ServiceStartDate.HasValue && WageStartDate.Value.Date > ServiceStartDate.Value.Date)
                    return "Wage start date should be less than or equal to joining date";
                return String.Empty;
            });
        }
        private void UpdateDropdownValues()
        {
            SetDefaultDropdownValues();
        }

        /// <summary>
        /// Applies the defaults captured by ExtractParameters, so it gives useful values only after
        /// that method has run.
        /// </summary>
        private void SetDefaultDropdownValues()
        {
            SelectedNationality = _crewNationality;
            SelectedWageGroupType = _defaultWageType;
            _selectedRankIdFilter = _defaultRankId;
            if (RankLookup != null)
            {
                // The selected rank is a new item holding only the default rank id and
                // description, not an entry taken from the lookup's own results.
                RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse()
                {
                    RankId = _defaultRankId,
                    RankDescription = _defaultRankName
                });
            }
            // Command states are refreshed only for a personalised wage that has a pay scale wage
            // id but no pay scale header id.
            if (_existingWageDetails != null && _existingWageDetails.IsPersonlised && string.IsNullOrWhiteSpace(_existingWageDetails.PayscaleHeaderId) && !string.IsNullOrWhiteSpace(_existingWageDetails.PayscaleWageId))
            {
                RaiseCommandChanges();
            }
        }
        private void SetRankFilterId()
        {
            // Cleared first so that a lookup with no selection, or a selection without an entity,
            // leaves no rank filter rather than the previous one.
            _selectedRankIdFilter = null;
            if (RankLookup != null && RankLookup.SelectedItem != null && RankLookup.SelectedItem.Entity != null)
            {
                _selectedRankIdFilter = RankLookup.SelectedItem.Entity.RankId;
            }
        }
        private void RaiseUpdateContractProgressStatus()
        {
            if (_updateContractProgressStatus != null)
            {
                _updateContractProgressStatus();
            }
        }
        #endregion

        #region Overriden Methods

        /// <summary>
        /// Every key is optional, and a missing key leaves its field unchanged. Keys whose value is
        /// unboxed to bool throw if that value is null or of another type. The steps after the key
        /// reads depend on their order: date fallbacks come before SetWageStartMessage, and
        /// seniority years are derived before the next seniority date.
        /// </summary>
        private async Task ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    if (param.ContainsKey("Nationality"))
                    {
                        _crewNationality = param["Nationality"] as string;
                    }
                    if (param.ContainsKey("WageGroupTypeId"))
                    {
                        _defaultWageType = param["WageGroupTypeId"] as string;
                    }
                    // RankName is read only when RankId is present, and stays null when its key
                    // is missing. A missing RankId leaves both unchanged.
                    if (param.ContainsKey("RankId"))
                    {
                        _defaultRankId = param["RankId"] as string;
                        _defaultRankName = param.ContainsKey("RankName") ? param["RankName"] as string : null;
                    }

                    if (param.ContainsKey("BudgetedRankId"))
                    {
                        _budgetedRankId = param["BudgetedRankId"] as string;
                    }
                    if (param.ContainsKey("CrewId"))
                    {
                        _crewId = param["CrewId"] as string;
                    }
                    if (param.ContainsKey("ContractId"))
                    {
                        _contractId = param["ContractId"] as string;
                    }
                    if (param.ContainsKey("VesselId"))
                    {
                        _vesselId = param["VesselId"] as string;
                    }
                    if (param.ContainsKey("IsContractSigned"))
                    {
                        IsContractSigned = (bool)param["IsContractSigned"];
                    }
                    if (param.ContainsKey("CurrentSeniorityDate"))
                    {
                        _currentSeniorityDate = (DateTime?)param["CurrentSeniorityDate"];
                    }
                    if (param.ContainsKey("PersonalDetailsSeniorityDate"))
                    {
                        PersonalDetailsSeniorityDate = (DateTime?)param["PersonalDetailsSeniorityDate"];
                    }
                    if (param.ContainsKey("ServiceStartDate"))
                    {
                        ServiceStartDate = (DateTime?)param["ServiceStartDate"];
                    }
                    if (param.ContainsKey("ServiceEndDate"))
                    {
                        ServiceEndDate = (DateTime?)param["ServiceEndDate"];
                    }
                    if (param.ContainsKey("contractAdditionalDetail"))
                    {
                        _contractAdditionalDetail = (ContractAdditionalDetail)param["contractAdditionalDetail"];
                    }

                    if (param.ContainsKey("ServiceId"))
                    {
                        _serviceId = (string)param["ServiceId"];
                        // Details are fetched only when a service id is present and no
                        // contractAdditionalDetail was passed in, and the fetch is awaited before
                        // any later keys are read.
                        if (!string.IsNullOrWhiteSpace(_serviceId) && _contractAdditionalDetail == null)
                        {
                            await GetContractDetailsForJoiningDate(CreateCurrentCancelationToken());
                        }
                    }

                    if (param.ContainsKey("WageStartDate"))
                    {
                        WageStartDate = (DateTime?)param["WageStartDate"];
                    }

                    if (param.ContainsKey("PayBasisContractType"))
                    {
                        _contractPayBasisType = (string)param["PayBasisContractType"];
                    }
                    if (param.ContainsKey("ContractStartDate"))
                    {
                        _contractStartDate = (DateTime?)param["ContractStartDate"];
                    }
                    if (param.ContainsKey("IsVesselDetailsVisible"))
                    {
                        _isVesselDetailsVisible = (bool)param["IsVesselDetailsVisible"];
                    }
                    if (param.ContainsKey("IsPermanentContract"))
                    {
                        _isPermanentContract = (bool)param["IsPermanentContract"];
                    }
                    if (param.ContainsKey("ContractEndDate"))
                    {
                        // The IsPermanentContract property is checked after the
                        // IsPermanentContract key has been applied, so a permanent contract
                        // ignores any ContractEndDate that is passed in.
                        if (!IsPermanentContract)
                        {
                            _contractEndDate = (DateTime?)param["ContractEndDate"];
                        }
                    }
                    if (param.ContainsKey("PermanentContractEndDate"))
                    {
                        _permanentContractEndDate = (DateTime?)param["PermanentContractEndDate"];
                    }

                    // The wage start date becomes read-only once the contract is signed.
                    IsWageStartReadOnly = IsContractSigned ? true : false;
                    // Ordinary contracts start next-seniority selection at the service start date,
                    // while permanent or Portage contracts start it at the contract start date.
                    if (!IsPermanentContract && !IsPortage)
                    {
                        NextSenioritySelectableStartDate = ServiceStartDate;
                    }
                    else
                    {
                        NextSenioritySelectableStartDate = ContractStartDate;
                    }

                    // For a non-permanent contract with no service start date, the joining date
                    // and contract end date come from the additional details. The wage start date
                    // is taken from them only when none has been set yet.
                    if (!_isPermanentContract)
                    {
                        if (!ServiceStartDate.HasValue)
                        {
                            if (_contractAdditionalDetail != null)
                            {
                                ServiceStartDate = _contractAdditionalDetail.JoiningDate;
                                _contractEndDate = _contractAdditionalDetail.ContractEndDate;
                                if (!_wageStartDate.HasValue)
                                {
                                    WageStartDate = _contractAdditionalDetail.WageStart;
                                }
                            }
                        }
                    }
                    // Called after every wage start and service start fallback above, so the
                    // message reflects the final dates.
                    SetWageStartMessage();

                    if (param.ContainsKey("COSId"))
                    {
                        ConditionOfServiceId = (string)param["COSId"];
                    }
                    if (param.ContainsKey("Duration"))
                    {
                        Duration = (string)param["Duration"];
                        // With no contract id, any passed Duration is replaced by the contract
                        // length and units from the additional details, for example 6 and Months
                        // giving "6 Months", or null when no details exist.
                        if (string.IsNullOrWhiteSpace(_contractId))
                        {
                            Duration = _contractAdditionalDetail == null
                                ? null
                                : _contractAdditionalDetail.ContractLength + " " +
                                  _contractAdditionalDetail.ContractLengthUnits;
                        }
                    }
                    if (param.ContainsKey("NextSeniorityAllowance"))
                    {
                        NextSeniorityAllowance = (decimal?)param["NextSeniorityAllowance"];
                    }
                    if (param.ContainsKey("CurrentSeniorityYear"))
                    {
                        CurrentSeniorityYear = (int?)param["CurrentSeniorityYear"];
                        // A supplied year is used as it is and also becomes the current wage scale
                        // year.
                        if (CurrentSeniorityYear.HasValue)
                        {
                            CurrentWageScaleYear = CurrentSeniorityYear;
                        }
                        else if (!CurrentWageScaleYear.HasValue && _currentSeniorityDate.HasValue || WageStartDate.HasValue)
                        {
                            CurrentSeniorityYear = WageStartDate.HasValue && _currentSeniorityDate.HasValue ?
                                NumberOfSeniorityYearsCalculation(WageStartDate.Value, Convert.ToDateTime(_currentSeniorityDate.Value))
                                : (int?)null;
                            CurrentWageScaleYear = CurrentSeniorityYear;
                        }

                    }
                    if (param.ContainsKey("NextSeniorityYear"))
                    {
                        NextSeniorityYear = (int?)param["NextSeniorityYear"];
                        if (NextSeniorityYear.HasValue)
                        {
                            NextWageScaleYear = NextSeniorityYear;
                        }
                        else if (!NextSeniorityYear.HasValue && _currentSeniorityDate.HasValue)
                        {
                            // The next year is counted from one year after the wage start date,
                            // without the +1 that the current-year calculation adds.
                            NextSeniorityYear = WageStartDate.HasValue && _currentSeniorityDate.HasValue ? (int?)NumberOfYearsCalculator(WageStartDate.Value.AddYears(1), Convert.ToDateTime(_currentSeniorityDate.Value)) : (int?)null;
                            NextWageScaleYear = NextSeniorityYear;
                        }
                    }
                    if (param.ContainsKey("NextSeniorityDate"))
                    {
                        _nextSeniorityDate = (DateTime?)param["NextSeniorityDate"];
                        if (!_nextSeniorityDate.HasValue && _currentSeniorityDate.HasValue && CurrentWageScaleYear.HasValue)
                        {
                            // Derived next seniority date: the year of the current seniority date
                            // moved forward by the current wage-scale year plus 2, keeping its
                            // month and day. For example, 15 Mar 2020 with year 3 gives 15 Mar
                            // 2025. A 29 Feb date becomes 28 Feb when the target year is not a leap year.
                            _nextSeniorityDate = _currentSeniorityDate.Value.AddYears(CurrentWageScaleYear.Value + 2).Date;
                        }
                        // The next seniority date can be edited only on an unsigned contract that
                        // has such a date.
                        if (!IsContractSigned && _nextSeniorityDate.HasValue)
                        {
                            IsNextSeniorityDateEnable = true;
                        }
                    }
                    if (param.ContainsKey("CompanySeniorityDate"))
                    {
                        CompanySeniorityDate = (DateTime?)param["CompanySeniorityDate"];
                    }
                    // The fields above were written directly, so bound views are notified here for
                    // the derived and date-backed properties.
                    RaisePropertyChanged(() => CurrentSeniorityDate);
                    RaisePropertyChanged(() => IsNextSeniorityIncrement);
                    RaisePropertyChanged(() => WageStartDate);
                    RaisePropertyChanged(() => ContractEndDate);
                    RaisePropertyChanged(() => NextSeniorityDate);

                    // Only for an existing contract, the message shows when the personal details
                    // seniority date differs from the current one, or when only the personal
                    // details date exists.
                    if (!string.IsNullOrWhiteSpace(_contractId))
                    {
                        if (CurrentSeniorityDate.HasValue && PersonalDetailsSeniorityDate.HasValue && CurrentSeniorityDate.Value != PersonalDetailsSeniorityDate.Value
                            || !CurrentSeniorityDate.HasValue && PersonalDetailsSeniorityDate.HasValue)
                        {
                            IsPersonalDetailsSeniorityDateMessageVisible = true;
                        }
                    }
                }
            }
            // For unsigned permanent contracts, the increment is enabled when there is no
            // permanent end date, or when the next seniority date falls before that end date plus
            // 30 days.
            if (IsPermanentContract)
            {
                if (!IsContractSigned)
                    if (NextSeniorityDate.HasValue
                        && (!PermanentContractEndDate.HasValue || NextSeniorityDate.Value < PermanentContractEndDate.Value.AddDays(30)))
                    {
                        IsNextSeniorityIncrementEnable = true;
                    }
            }
            // For any unsigned contract, the increment is enabled when the next seniority date
            // falls before the contract end date plus 30 days. For example, a seniority date of 20
            // Jun with an end date of 1 Jun passes, because 1 Jun plus 30 days is 1 Jul. Neither
            // block ever clears the flag.
            if (!IsContractSigned)
                if (NextSeniorityDate.HasValue
                    && ContractEndDate.HasValue
                    && NextSeniorityDate.Value < ContractEndDate.Value.AddDays(30))
                {
                    IsNextSeniorityIncrementEnable = true;
                }
        }

        /// <summary>
        /// Subtracts the end date, truncated to midnight, from the start date, scales the day count
        /// by a fixed factor, and truncates toward zero. The result is negative when the start
        /// comes before the end, and it is 0 when either date is missing.
        /// </summary>
        private int NumberOfYearsCalculator(DateTime? startDate, DateTime? endDate)
        {
            if (startDate.HasValue && endDate.HasValue)
            {
                return Convert.ToInt32(Math.Truncate(startDate.Value.Subtract(endDate.Value.Date).TotalDays * 0.0027379092633269355));
            }
            return 0;
        }

        /// <summary>
        /// Uses the same calculation as NumberOfYearsCalculator plus one, so a difference under one
        /// whole year gives 1. A missing date gives 0 without adding one.
        /// </summary>
        private int NumberOfSeniorityYearsCalculation(DateTime? startDate, DateTime? endDate)
        {
            if (startDate.HasValue && endDate.HasValue)
            {
                return Convert.ToInt32(Math.Truncate(startDate.Value.Subtract(endDate.Value.Date).TotalDays * 0.0027379092633269355)) + 1;
            }
            return 0;
        }



        /// <summary>
        /// Runs only for an existing contract. A cancelled request is swallowed, and
        /// _existingWageDetails then keeps whatever value it held before.
        /// </summary>
        private async Task SetIntialWageDetails()
        {
            if (!string.IsNullOrWhiteSpace(_contractId))
            {
                try
                {
                    _existingWageDetails = await VMService.DataService.CrewingDataserviceAPI.GetContractWageSummary(_contractId, GetCurrentCancellationToken());
                    if (_existingWageDetails != null)
                    {
                        // The loaded summary is stamped with the contract id this tab was opened
                        // with.
                        _existingWageDetails.ContractDetailId = _contractId;
                    }
                }
                catch (OperationCanceledException)
                {

                }
                // Old wage scale data is used only when the loaded summary carries a pay scale
                // header id, and a null summary counts as none.
                _isUseOldWageScaleData = _existingWageDetails?.PayscaleHeaderId != null;
                { GetPayScaleCurrentContractParameter(); }
                // Previous personalised details are shown only for a personalised summary that has
                // a parent pay scale wage id.
                IsPreviousPersonalizedWageScaleDetailsVissible = (_existingWageDetails != null && _existingWageDetails.IsPersonlised
                                                     && !string.IsNullOrEmpty(_existingWageDetails.ParentPayScaleWageId));
            }
            else
            {
                _isUseOldWageScaleData = false;
            }
        }

        #endregion
        /// <summary>
        /// The lists are fetched only while the earnings and deductions list is null or empty, so
        /// after one successful load later calls do nothing.
        /// </summary>
        public async Task GetPayItemForPayElement(System.Threading.CancellationToken token)
        {
            if (_payElementsForEarningsAndDeduction == null || !_payElementsForEarningsAndDeduction.Any())
            {
                List<PayRollPayScaleItemDetail> data = null;
                // The busy count is always balanced by the finally block, including on
                // cancellation or other exceptions.
                AddIsBusy();
                try
                {
                    data = await ApiLookupCache.Instance.CrewingServiceCore.PayscaleItemNames.GetAsync(token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (data != null && data.Any())
                {
                    // Items with pay attribute 3 go only to the contribution list, whether or not
                    // they are required for the letter. The other items go to the earnings and
                    // deductions list only when they are required for the letter. When no data
                    // comes back, both lists stay unchanged.
                    _payElementsForEarningsAndDeduction = data.Where(x => x.IsRequiredForLetter && x.PayScalePayAttribute != 3).ToList();
                    _payElementsForContribution = data.Where(x => x.PayScalePayAttribute == 3).ToList();
                }
            }
        }
        #region payElements 

        /// <summary>
        /// Builds a new list from each GetClone result in the cached collections for this wage id.
        /// Wage ids missing from either cache simply add nothing.
        /// </summary>
        private List<PayRollPayScaleItemDetail> GetFinalPayElementsForSave(PayrollPayscaleRankViewModel_Split wage, bool isGetDataForPreview = false, bool isSignContractRequest = false)
        {
            int negativeValueSign = -1;
            List<PayRollPayScaleItemDetail> finalPayElements = new List<PayRollPayScaleItemDetail>();
            if (_payElementEditableCollectionCache.ContainsKey(wage.ID))
            {
                var payElementCollection = _payElementEditableCollectionCache[wage.ID];
                if (payElementCollection != null)
                {
                    if (payElementCollection != null)
                    {
                        finalPayElements.AddRange(payElementCollection.Select(x => x.Entity.GetClone()).ToList());
                    }
                }
            }
            if (_contributionAndRatesEditableCollectionCache.ContainsKey(wage.ID))
            {
                var contributionCollection = _contributionAndRatesEditableCollectionCache[wage.ID];
                if (contributionCollection != null)
                {
                    var contributions = contributionCollection.Select(x => x.Entity.GetClone()).ToList();
                    // Contributions are flagged as deductions here, and this flag survives only in
                    // preview, because the save path below resets it for every element.
                    contributions.ForEach(x => x.IsDeduction = true);
                    finalPayElements.AddRange(contributions);
                }
            }
            // Seniority elements are added on a save during the initial load only when none
            // existed on load or before save. They are always added for a sign contract request,
            // even in preview.
            if (((!isGetDataForPreview && _isInitialLoad && !_isSeniorityPayItemExistsOnLoad) && !_isSeniorityItemsExistsBeforeSave) || isSignContractRequest)
            {
                SetSeniorityPayElements(finalPayElements);
            }

            if (!isGetDataForPreview)
            {
                // For saving, fixed-value elements with negative amounts are made positive, so
                // -150 becomes 150. Preview keeps the signs as they are.
                foreach (PayRollPayScaleItemDetail element in finalPayElements.Where(x => x.PayScalePayAttribute == (int)PayCalculationAttribute.Fixed && x.PayItemValue < 0).ToList())
                {
                    element.PayItemValue = element.PayItemValue * negativeValueSign;
                }
                finalPayElements.ForEach(x => x.IsDeduction = false);
            }

            return finalPayElements;
        }

        #endregion


    }
}
