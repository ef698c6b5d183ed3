/*
 * Keeps the crew wage tab's seniority pay items, personalised wage scale history, next-seniority
 * messages, validation rules and default drop-down selections in step with each other.
 * GetPayrollConfigurationDetailsAsync reads the vessel's payroll configuration, and when reuse is
 * enabled it calls GetCrewPreviousPersonalisedWageScaleDetailsAsync. That call stores
 * _previousPersonalisedWageScaleDetails, which ShowPreviousPersonalisedContractDetails later reads
 * for new contracts. UpdateSeniortyAllowance and UpdateErrorList both read the selected entries of
 * AvailableWagePayScaleRanks, told apart by their "Current" or "Next" status. The busy counter and
 * the busy flag are released in finally blocks, and cancelled service calls are swallowed, leaving
 * the earlier state in place.
 */
#region USING

using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.View.Start.Contract;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Contracts.Crew;
using Telerik.Windows.Controls;
using System.Threading;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;

#endregion


namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    #region Class: CrewWageTabViewModel
    public partial class CrewWageTabViewModel : TabItemViewModel
    {
        #region Public Methods
        /// <summary>
        /// Acts only during the initial load. For a mapped vessel type wage scale with rank
        /// seniority rates loaded, it fills empty seniority pay items from the vessel type pay
        /// scale and totals them in _totalSeniorityRate. SetSeniorityCapMessage runs whenever
        /// PayElement has items, even when no item was filled.
        /// </summary>
        private void UpdateSeniortyValue()
        {
            if (_isInitialLoad)
            {
                var isMappedVesselTypeWageScale = (SelectedWageScale != null) && (SelectedWageScale.SeniorityType == WageScaleSeniorityType.MappedVesselType.GetCachedKeyInt()) && _payElementsForEarningsAndDeduction != null && _payElementsForEarningsAndDeduction.Any();
                var isLoadRanking = (RankSeniorityRatesList != null) && RankSeniorityRatesList.Any();
                if (PayElement != null && PayElement.Any())
                {
                    var salaryShoreEarningsPayItem = PayElement.FirstOrDefault(x => x.PayItemId == PayScaleItems.SalaryShoreBasedEarning.GetCachedKey());
                    var deductionPayItem = PayElement.FirstOrDefault(x => x.PayItemId == PayScaleItems.DeductionSeaMgmt.GetCachedKey());

                    // reset total seniority rate
                    _totalSeniorityRate = 0;
                    //If is mapped vessel type wage scale ,  use payitems from vessel type payscale
                    if (isMappedVesselTypeWageScale && isLoadRanking)
                    {
                        // Skips the loop when neither a shore-based salary earning nor a sea
                        // management deduction pay item is present.
                        if (PayElement != null && (salaryShoreEarningsPayItem != null || deductionPayItem != null))
                        {
                            //Get all the payitems with SalaryShoreEarnings or DeductionSrMgmt to calculate Total seniority rate
                            foreach (var item in PayElement.Where(x => x.PayItemId == PayScaleItems.DeductionSeaMgmt.GetCachedKey() || x.PayItemId == PayScaleItems.SalaryShoreBasedEarning.GetCachedKey()))
                            {
                                // Only items whose entity has no value of its own are filled, so
                                // values already entered are left alone.
                                if (item != null && item.Entity != null && !item.Entity.PayItemValue.HasValue)
                                {
                                    var vesselTypePayitemDetail = GetSeniorityPayScaleItemDetails(item.Entity);

                                    // Only positive values add to the total: vessel type values of
                                    // 100 and 0 give a total of 100. A zero value can still be
                                    // copied into the pay item below.
                                    if (vesselTypePayitemDetail != null && vesselTypePayitemDetail.PayItemValue.HasValue && vesselTypePayitemDetail.PayItemValue.Value > 0)
                                    {
                                        _totalSeniorityRate = _totalSeniorityRate + vesselTypePayitemDetail.PayItemValue;
                                    }
                                    // Finds the first PayElement whose entity has this pay item
                                    // id; -1 means no match, and the write below is then skipped.
                                    var index = Array.FindIndex(PayElement.ToArray(), x => x.Entity.PayItemId == item.PayItemId);

                                    // Writes only when the value differs, so
                                    // IsSeniorityPayItemsUpdated becomes true only on a real
                                    // change.
                                    if (vesselTypePayitemDetail != null && index >= 0 && PayElement[index].PayItemValue != vesselTypePayitemDetail.PayItemValue)
                                    {
                                        PayElement[index].PayItemValue = vesselTypePayitemDetail.PayItemValue;
                                        IsSeniorityPayItemsUpdated = true;

                                    }
                                }
                            }
                        }
                    }
                    SetSeniorityCapMessage();
                }
            }
        }

        /// <summary>
        /// Shows where earnings and contribution data came from. For an existing personalised
        /// contract it uses the parent pay scale wage id; for a new contract it uses the PswId of
        /// the previous personalised wage scale.
        /// </summary>
        private async void ShowPreviousPersonalisedContractDetails()
        {


            if ((!string.IsNullOrEmpty(_contractId)  && _existingWageDetails != null && _existingWageDetails.IsPersonlised && !string.IsNullOrEmpty(_existingWageDetails.ParentPayScaleWageId)) || 
                (string.IsNullOrEmpty(_contractId) && _previousPersonalisedWageScaleDetails != null && !string.IsNullOrEmpty(_previousPersonalisedWageScaleDetails.PswId)))
            {
                PreviousPersonalisedContractDetailsBusyIndicator = true;
                PersonalisedWageScaleVesselDetailsResponse response=null;
                // Repeats the guard above, so inside this branch pswId is one of the two ids and
                // not null.
                string pswId = !string.IsNullOrEmpty(_contractId) && _existingWageDetails != null && _existingWageDetails.IsPersonlised && !string.IsNullOrEmpty(_existingWageDetails.ParentPayScaleWageId) 
                    ? _existingWageDetails.ParentPayScaleWageId : (string.IsNullOrEmpty(_contractId) && _previousPersonalisedWageScaleDetails != null && !string.IsNullOrEmpty(_previousPersonalisedWageScaleDetails.PswId) ? _previousPersonalisedWageScaleDetails.PswId : null);
                try
                {                        
                    // A cancelled call leaves response null, so the drop-down text is not changed.
                    response = await VMService.DataService.SSCrewingAPI.GetPersonalisedWageScaleVesselDetails(pswId,GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    //Eat the Exception!
                }
                finally
                {
                    // Cleared in finally so the indicator stops even when the call throws or is
                    // cancelled.
                    PreviousPersonalisedContractDetailsBusyIndicator=false;
                }

                // Needs the vessel name and both service dates; if any is missing, the earlier
                // content stays.
                if (response != null && !string.IsNullOrEmpty(response.VesselName) && response.ServiceStartDate != null && response.ServiceEndDate != null)
                {
                    // Builds a three-line message ending in vessel name, start date and end date,
                    // each date formatted with the application date format.
                    PreviousPersonalisedContractDetailsDropDownContent = string.Format("Earning and Contribution data has been populated from last\r\nservice as mentioned below:\r\n{0} - {1} - {2}", response.VesselName, response.ServiceStartDate.Value.ToString(Constants.ApplicationDateFormat),
                        response.ServiceEndDate.Value.ToString(Constants.ApplicationDateFormat));
                        
                }
            }
        }

        /// <summary>
        /// Does nothing when there is no vessel id or the contract is permanent.
        /// </summary>
        private async Task GetPayrollConfigurationDetailsAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !IsPermanentContract)
            {
                VesselPayrollConfigurationDetails vesselPayrollConfigDetails = null;
                AddIsBusy();
                try
                {
                    vesselPayrollConfigDetails = await VMService.DataService.SSCrewingAPI.GetVesPayrollConfigDetails(_vesselId, token);
                }
                catch (OperationCanceledException)
                {
                    //Eat the Exception!
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A null reuse flag counts as disabled, and a threshold of zero or fewer months
                // also skips the lookup.
                if (vesselPayrollConfigDetails != null && vesselPayrollConfigDetails.IsReusePersonalisedWageScaleEnabled.GetValueOrDefault() && vesselPayrollConfigDetails.PersonalisedWageScaleThresholdMonth.HasValue &&
                    vesselPayrollConfigDetails.PersonalisedWageScaleThresholdMonth.Value > 0)
                {
                    // The threshold in months sets how far back the search for an earlier
                    // personalised wage scale goes.
                    await GetCrewPreviousPersonalisedWageScaleDetailsAsync(vesselPayrollConfigDetails.PersonalisedWageScaleThresholdMonth.Value,token);
                }
            }
        }

        private async Task GetCrewPreviousPersonalisedWageScaleDetailsAsync(int personalisedWageScaleThresholdMonth,CancellationToken token)
        {
            AddIsBusy();
            try {
                // The search window runs from today's date minus the threshold months up to
                // today's date, with time parts dropped. A threshold of 6 covers the last six
                // months.
                _previousPersonalisedWageScaleDetails = await VMService.DataService.SSCrewingAPI.GetCrewPreviousPersonalisedWageScaleDetails(new CrewPreviousPersonalisedWageScaleRequest()
                { CrewId = _crewId, VesselId = _vesselId, RankId = _defaultRankId, EndDate = DateTime.Now.Date, StartDate = DateTime.Now.Date.AddMonths(-(personalisedWageScaleThresholdMonth)) }, token);
            }
            catch (OperationCanceledException)
            {
                //Eat the Exception!
            }
            finally
            {
                RemoveIsBusy();
            }

            // If the call was cancelled the field keeps its earlier value, and this flag then
            // reflects that value.
            IsPreviousPersonalizedWageScaleDetailsVissible = _previousPersonalisedWageScaleDetails != null && !string.IsNullOrEmpty(_previousPersonalisedWageScaleDetails.PswId); 
        }

        /// <summary>
        /// Runs only when exactly two pay scales are selected. It copies the allowance and name
        /// from the selected "Next" scale and sets the missing and multi-scale flags from its
        /// PayscaleCount.
        /// </summary>
        public void UpdateSeniortyAllowance()
        {
            if (AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).ToList().Count()==2)
            {
                var payscaleRankViewModel = AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected && x.WageScaleStatus == "Next").FirstOrDefault();
                if (payscaleRankViewModel != null)
                {
                    NextSeniorityAllowance = payscaleRankViewModel.SeniorityAllowance;
                    NextSeniorityPayscaleName = payscaleRankViewModel.PayscaleName;
                    // A count of 1 hides the missing marker. A count of 0 shows it without
                    // multi-scale, and any other count shows it as multi-scale.
                    if (payscaleRankViewModel.PayscaleCount == 1)
                    {
                        MissingVissible = false;
                        IsMultiWageScale = false;
                    }
                    else
                    {
                        MissingVissible = true;
                        if (payscaleRankViewModel.PayscaleCount == 0)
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

        /// <summary>
        /// Rebuilds ErrorList from the selected current and next pay scales compared with the
        /// applicable seniority years and the contract end date.
        /// </summary>
        public void UpdateErrorList()
        {
            var currentPayrollPayScaleRankViewModel = AvailableWagePayScaleRanks.Where(x => x.WageScaleStatus == "Current" && x.IsPayscaleSelected).FirstOrDefault();
            var nextPayrollPayScaleRankViewModel = AvailableWagePayScaleRanks.Where(x => x.WageScaleStatus == "Next" && x.IsPayscaleSelected).FirstOrDefault();
            if (ErrorList == null)
            {
                ErrorList = new SpecialisedObservableCollection<string>();
            }
            // Existing messages are removed before the checks run, so each call reflects only the
            // present state.
            if (ErrorList != null && ErrorList.Any())
            {
                ErrorList.Cleanup();
                ErrorList.CleanupItems();
            }
            // Reports a mismatch when the selected current scale's seniority year differs from the
            // applicable year; both years are formatted with GetNumberWithSuffix.
            if (currentPayrollPayScaleRankViewModel != null && CurrentWageScaleYear != null && (currentPayrollPayScaleRankViewModel.SeniorityYear != CurrentWageScaleYear.Value))
            {
                ErrorList.Add("The applicable rank seniority wagescale is " + CurrentWageScaleYear.Value.ToString().GetNumberWithSuffix() + " year however the wagescale selected is for " + currentPayrollPayScaleRankViewModel.SeniorityYear.ToString().GetNumberWithSuffix() + " year. " + string.Empty);
            }
            // Allows 30 days of grace after the contract end: a next scale starting 31 days after
            // the end is reported, one starting 30 days after is not.
            if (nextPayrollPayScaleRankViewModel != null && nextPayrollPayScaleRankViewModel.ContractPayscaleMapStartDate != null && ContractEndDate != null && nextPayrollPayScaleRankViewModel.ContractPayscaleMapStartDate > ContractEndDate.Value.AddDays(30))
            {
                ErrorList.Add("The next seniority is no more applicable for this service period. Please untick the next seniority incr. check box and next seniority wage scale from list.");
                // Re-enables the next seniority increment check box so the user can untick it as
                // the message asks.
                if (IsNextSeniorityIncrement && !IsNextSeniorityIncrementEnable)
                {
                    IsNextSeniorityIncrementEnable = true;
                }
            }
            else
            {
                // Applies the same 30-day grace to NextSeniorityDate, but only while the next
                // seniority increment is ticked.
                if (ContractEndDate != null && NextSeniorityDate != null && NextSeniorityDate.Value > ContractEndDate.Value.AddDays(30) && IsNextSeniorityIncrement)
                {
                    ErrorList.Add("The next seniority is no more applicable for this service period. Please untick the next seniority incr. check box and next seniority wage scale from list.");
                }
                else
                {
                    // The next scale's year is checked only when neither 30-day check produced a
                    // message.
                    if (nextPayrollPayScaleRankViewModel != null && NextWageScaleYear != null && (nextPayrollPayScaleRankViewModel.SeniorityYear != NextWageScaleYear.Value))
                    {
                        ErrorList.Add("The applicable next seniority wagescale is " + NextWageScaleYear.Value.ToString().GetNumberWithSuffix() + " year however the wagescale selected is for " + nextPayrollPayScaleRankViewModel.SeniorityYear.ToString().GetNumberWithSuffix() + " year. " + string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the id both as the selection and in defaultCurId.
        /// </summary>
        public void SetDefaultCurrency(string curId)
        {
            SelectedCurrency = defaultCurId = curId;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Registers validators for the selected currency and the wage start date.
        /// </summary>
        private void AddValidations()
        {

            AddPropertyValidation(() => SelectedCurrency, () =>
            {
                // Currency is required only while the group box is hidden, which happens for
                // personalised wages without a header; only then is the selected currency stored.
                if (String.IsNullOrWhiteSpace(SelectedCurrency) && !IsGroupBoxVisible)
                {
                    return "Currency cannot be blank.";
                }
                return null;
            }
            );

                        
            // Permanent contracts skip this rule. Other contracts need a wage start date, and
            // except for daily-rate pay bases it must not fall after the service start date,
            // compared by date only.
            AddPropertyValidation(() => WageStartDate, () =>
            {
                if (!IsPermanentContract)
                {
                    if (WageStartDate == null)
                    {
                        return "Wage start date cannot be blank.";
                    }
                    else
                    {
                        // Daily-rate contracts may start wages after the joining date.
                        if (ContractPayBasisType != PayBasisContractTypes.DailyRates.GetCachedKey() && WageStartDate != null && ServiceStartDate != null &&
                            WageStartDate.Value.Date > ServiceStartDate.Value.Date)
                        {
                            return "Wage start date should be less than or equal to joining date";
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                }
                else
                {
                    return string.Empty;
                }
            });
        }
        /// <summary>
        /// Delegates to SetDefaultDropdownValues.
        /// </summary>
        private void UpdateDropdownValues()
        {
            SetDefaultDropdownValues();
        }

     
        /// <summary>
        /// Resets nationality, wage group type and rank filter to the crew's defaults, and selects
        /// the default rank by building a new lookup item from its id and name.
        /// </summary>
        private void SetDefaultDropdownValues()
        {
            SelectedNationality = _crewNationality;
            SelectedWageGroupType = _defaultWageType;
            _selectedRankIdFilter = _defaultRankId;
            if (RankLookup != null)
            {
                RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse() { RankId = _defaultRankId, RankDescription = _defaultRankName });
            }

            // A personalised wage with a wage id but no pay scale header hides the group box,
            // which is what makes the currency validation apply; command states are then
            // refreshed.
            if (_existingWageDetails != null && _existingWageDetails.IsPersonlised && string.IsNullOrWhiteSpace(_existingWageDetails.PayscaleHeaderId) && !string.IsNullOrWhiteSpace(_existingWageDetails.PayscaleWageId))
            {
                IsGroupBoxVisible = false;
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Clears the rank filter first, so an empty lookup selection leaves it null.
        /// </summary>
        private void SetRankFilterId()
        {
            _selectedRankIdFilter = null;
            if (RankLookup != null && RankLookup.SelectedItem != null && RankLookup.SelectedItem.Entity != null)
            {
                _selectedRankIdFilter = RankLookup.SelectedItem.Entity.RankId;
            }
        }

        /// <summary>
        /// Invokes the progress callback only if one was set.
        /// </summary>
        private void RaiseUpdateContractProgressStatus()
        {
            if (_updateContractProgressStatus != null)
            {
                _updateContractProgressStatus();
            }
        }
        #endregion

    }// End of Class : CrewWageTabViewModel
    #endregion
}
