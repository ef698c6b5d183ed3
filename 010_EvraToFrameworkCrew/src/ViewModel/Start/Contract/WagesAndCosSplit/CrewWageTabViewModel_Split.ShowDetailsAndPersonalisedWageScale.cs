/*
 * This partial view model drives the wage tab's personalised wage scale work. It adds a cloned,
 * personalised rank row, switches among four detail panels, and reacts to wage scale and preview
 * rank selection by loading pay elements, contributions, seniority data and the
 * condition-of-service contract. Pay element and contribution collections are kept in caches keyed
 * by rank view model ID, and the selection methods and the add method both read and fill them. It
 * also fetches earlier personalised wage scale details from the crewing API for reuse and derives
 * the displayed currency through SetDefaultCurrency, SetSelectedCurrencyInternal and
 * OnSelectedCurrencyChanged, in that order.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ServiceLocation;
    using Microsoft.Practices.Unity;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Controls.RichTextBoxUI;
    using Telerik.Windows.Data;
    using EvraTo.Contracts;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Extensions;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Module.Helper.Crew;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource.Controls;
    using EvraTo.Framework.Resource.Helpers;
    using static EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;
    using Constants = EvraTo.Framework.Resource.Helpers.Constants;

    public partial class CrewWageTabViewModel_Split : TabItemViewModel

{
/// <summary>
/// Builds a new editable rank row from the personalise selection. If rows already exist, every
/// existing row loses its status, current-seniority flag and end-date editability, and the new row
/// starts with no start date. If no rows exist, the new row becomes "Current" and starts on
/// WageStartDate, or on ContractStartDate for a permanent contract. In both cases only the new row
/// keeps an editable effective end date.
/// </summary>
private async Task AddSelectedPersonalizeWageScale()
        {
            // The row is built on the clone that GetClone returns, not on the selected rank's own
            // entity object.
            var selectedPersonalizeWageScale = SelectedPersonalizeWagePayScaleRank.Entity.GetClone();
            var vm = new PayrollPayscaleRankViewModel_Split(selectedPersonalizeWageScale, NavigationContext);
            // The handler subscribed here is the same one that is wired to the other available
            // rank rows.
            vm.ValueChanged += AvailableWagePayScaleRank_PropertyChanged;
            vm.SetStartMarkDirty();
            if (AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Any() && vm != null)
            {
                foreach (var item in AvailableWagePayScaleRanks)
                {
                    item.WageScaleStatus = null;
                    item.IsCurrentSeniorityRecord = false;
                    item.IsEffectiveEndDateEditable = false;
                }
                SetEffectiveEndDate();
                vm.ContractPayscaleMapStartDate = null;
                vm.IsEffectiveEndDateEditable = true;
            }
            else if (vm != null)
            {
                vm.WageScaleStatus = "Current";
                if (!IsPermanentContract)
                {
                    vm.ContractPayscaleMapStartDate = WageStartDate;
                }
                else
                {
                    vm.ContractPayscaleMapStartDate = ContractStartDate;
                }
                vm.IsEffectiveEndDateEditable = true;
            }
            var payscaleHeaderList = AvailablePersonalizeWageScale.ToList();
            // The GroupKey is only computed when the clone did not bring one along.
            // OnGridViewDataCaptured groups the grid on this member.
            if (vm != null && vm.GroupKey == null)
            {
                vm.GroupKey = GetGroupKey(vm.PayscaleHeaderId, vm);
            }

            // When the source rank already has a cached pay element collection, a new collection
            // is built for the new row's ID from clones of the source entities. The max payout
            // comes from the first seniority rate, or is null when there are no rates.
            if (_payElementEditableCollectionCache != null && _payElementEditableCollectionCache.ContainsKey(SelectedPersonalizeWagePayScaleRank.ID))
            {
                var payElements = new PayElementEditableCollectionViewModel_Split(_payElementsForEarningsAndDeduction, NavigationContext);
                var selectedPreviewPayElements = _payElementEditableCollectionCache[SelectedPersonalizeWagePayScaleRank.ID];
                var payElementsCopy = selectedPreviewPayElements.Select(x => x.Entity.GetClone()).ToList();
                var maPayOut = RankSeniorityRatesList != null && RankSeniorityRatesList.Any() ?
                    RankSeniorityRatesList.First().MaxPayout : (decimal?)null;
                payElements.SetItems(payElementsCopy, maPayOut);
                _payElementEditableCollectionCache.Add(vm.ID, payElements);
            }

            // Unlike pay elements, the contribution collection is not copied: the same collection
            // object is stored under both the source ID and the new row's ID.
            if (_contributionAndRatesEditableCollectionCache != null && _contributionAndRatesEditableCollectionCache.ContainsKey(SelectedPersonalizeWagePayScaleRank.ID))
            {
                var selectedPreviewPayElements = _contributionAndRatesEditableCollectionCache[SelectedPersonalizeWagePayScaleRank.ID];
                _contributionAndRatesEditableCollectionCache.Add(vm.ID, selectedPreviewPayElements);
            }
            AvailableWagePayScaleRanks.Add(vm);
            await Task.Delay(300);
            // The personalise selection is cleared before the new row is selected, so the new row
            // ends up as the edit selection.
            await SetSelectedPersonalizeWagePayScaleRankAsync(null);
            await SetSelectedWagePayScaleRankAsync(vm);
            await Task.Delay(300);
            // Marks the context dirty only when it is not dirty yet.
            if (NavigationContext is not null && !NavigationContext.IsDirty)
            {
                AddIsDirty();
            }
            // This flips the flag instead of setting it, so each added row switches the group box
            // mode.
            IsGroupBoxVisible = !IsGroupBoxVisible;
            RaiseCommandChanges();
        }
        /// <summary>
        /// Replaces any grouping on the grid with a single grouping on GroupKey and expands only
        /// the last group in the grid's group list. For example, rows keyed A, A and B form two
        /// groups, and only the group that comes last is opened. Nothing happens when the grid or
        /// its descriptor collection is null.
        /// </summary>
        private void OnGridViewDataCaptured()
        {
            var groupDescriptor = new GroupDescriptor { Member = "GroupKey" };
            var gridView = this.VGridView?.CastInstanceAs<VGridView>();

            if (gridView is not null && gridView.GroupDescriptors is not null)
            {
                gridView.GroupDescriptors.Clear();
                gridView.GroupDescriptors.Add(groupDescriptor);
                var lastGroup = (gridView.Items != null && gridView.Items.Groups != null) ? gridView.Items.Groups.LastOrDefault() as IGroup : null;

                if (lastGroup is not null)
                {
                    gridView.ExpandGroup(lastGroup);
                }
            }
        }
        /// <summary>
        /// This method and the three below set exactly one of the four detail visibility flags to
        /// true and the other three to false, so only one detail panel shows at a time.
        /// </summary>
        private void ShowSeniorityRates()
        {
            IsPayScalePreviewDetailsVisible = false;
            IsSeniorityRatesDetailsVisible = true;
            IsSeniorityBandingsDetailsVisible = false;
            IsContractBasedSeniorityDetailsVisible = false;
        }
        private void ShowPayScalePreview()
        {
            IsPayScalePreviewDetailsVisible = true;
            IsSeniorityRatesDetailsVisible = false;
            IsSeniorityBandingsDetailsVisible = false;
            IsContractBasedSeniorityDetailsVisible = false;
        }
        private void ShowSeniorityBandingsDetails()
        {
            IsPayScalePreviewDetailsVisible = false;
            IsSeniorityRatesDetailsVisible = false;
            IsSeniorityBandingsDetailsVisible = true;
            IsContractBasedSeniorityDetailsVisible = false;
        }
        private void ShowContractBasedSeniority()
        {
            IsPayScalePreviewDetailsVisible = false;
            IsSeniorityRatesDetailsVisible = false;
            IsSeniorityBandingsDetailsVisible = false;
            IsContractBasedSeniorityDetailsVisible = true;
        }

        /// <summary>
        /// Runs the body only when Set reports that the value really changed, so choosing the same
        /// header again reloads nothing. _startMarkingDirty stays false while selections and
        /// personalisation flags are reset, and it is set back to true at the end.
        /// </summary>
        private async Task SetSelectedWageScale(PayrollPayScaleHeaderViewModel_Split value)
        {
            if (Set(() => SelectedWageScale, ref _selectedWageScale, value))
            {
                _startMarkingDirty = false;
                // In group box mode, a new header clears the rank selection, reloads that header's
                // ranks using the current rank filter and takes the header's currency. A cleared
                // header instead drops the contract, the preview rows and the preview selection.
                if (IsGroupBoxVisible)
                {
                    if (value != null)
                    {
                        await SetSelectedWagePayScaleRankAsync(null);
                        await GetAvailableWagePayScale(SelectedWageScale.PayScaleHeaderId, SelectedWageScale.CrewContractDetailId, _selectedRankIdFilter);
                        Currency = value.CurrencyCode;
                    }
                    else
                    {
                        SelectedContract = null;
                        if (AvailablePreviewWagePayScaleRanks != null)
                        {
                            AvailablePreviewWagePayScaleRanks.Reset();
                        }
                        await SetSelectedPreviewWagePayScaleRankAsync(null);
                    }
                }
                // Switching wage scale turns off all personalisation, both the tab flags and the
                // flags on the current pay element and contribution collections.
                if (IsPersonalizePayScale)
                {
                    IsPersonalizePayScale = false;
                }
                if (PayElement != null)
                {
                    PayElement.IsPersonalize = false;
                }
                if (IsPersonalizeContribution)
                {
                    IsPersonalizeContribution = false;
                }
                if (ContributionAndRates != null)
                {
                    ContributionAndRates.IsPersonalize = false;
                }
                // The dirty mark and the progress callback run after all resets, so both see the
                // final state.
                AddCustomDirtyMark();
                if (_updateContractProgressStatus != null)
                {
                    _updateContractProgressStatus();
                }
                _startMarkingDirty = true;
            }
        }

        /// <summary>
        /// Unlike SetSelectedWageScale, this runs the whole load even when the value is unchanged.
        /// It binds the rank's cached pay element and contribution collections, loads pay elements
        /// and contributions, loads only the seniority data that matches the rank's seniority type,
        /// picks the contract, and sets the personalisation flags.
        /// </summary>
        private async Task SetSelectedPreviewWagePayScaleRankAsync(PayrollPayscaleRankViewModel_Split value)
        {
            Set(() => SelectedPreviewWagePayScaleRank, ref _selectedPreviewWagePayScaleRank, value);
            if (SelectedPreviewWagePayScaleRank != null)
            {
                // A preview selection ends edit mode, so at most one of the preview and edit
                // selections stays set after this line.
                SelectedWagePayScaleRank = null; // Reset edit mode rank            
            }
            SetDefaultCurrency();
            RaisePreviewWageScaleCommandChanges();
            IsSeniorityMessageDisplayed = false;

            if (value != null)
            {
                // Collections are created lazily per rank ID and reused on later selections, so
                // edits made to a rank's collections survive switching away and back.
                if (!_payElementEditableCollectionCache.ContainsKey(value.ID))
                {
                    _payElementEditableCollectionCache.Add(value.ID, new PayElementEditableCollectionViewModel_Split(_payElementsForEarningsAndDeduction, NavigationContext));
                }
                if (!_contributionAndRatesEditableCollectionCache.ContainsKey(value.ID))
                {
                    _contributionAndRatesEditableCollectionCache.Add(value.ID, new ContributionAndRatesEditableCollectionViewModel_Split(_payElementsForContribution, NavigationContext));
                }

                PayElement = _payElementEditableCollectionCache[value.ID];
                ContributionAndRates = _contributionAndRatesEditableCollectionCache[value.ID];
                PsnName = value.PsnName;
            }
            else if (SelectedWagePayScaleRank == null)
            {
                PayElement = null;
                ContributionAndRates = null;
            }

            if (PayElement != null)
            {
                // Plain assignment replaces any earlier callback, so the collection never holds
                // more than one handler from here.
                PayElement.OnTotalValueChanged = (then) =>
                {
                    ShowBudgetVarianceIcon(then);
                };
            }
            if (_updateContractProgressStatus != null)
            {
                _updateContractProgressStatus();
            }
            // With no preview selection all three IDs are null, and the load below is still called
            // with them.
            string payscaleItemId = SelectedPreviewWagePayScaleRank?.PayscaleItemId;
            string payscaleHeaderId = SelectedPreviewWagePayScaleRank?.PayscaleHeaderId;
            string rankId = SelectedPreviewWagePayScaleRank?.RankId;
            await GetPayElementsAndContributions(payscaleItemId, payscaleHeaderId, rankId, value?.ID);
            // Old seniority lists are cleared first, then at most one of the three seniority loads
            // runs. It is chosen by comparing SeniorityType with the cached integer key of each
            // seniority type value.
            CleanupSeniorityRatesList();
            if (SelectedPreviewWagePayScaleRank != null &&
                SelectedPreviewWagePayScaleRank.SeniorityType == GetCachedKeyInt(WageScaleSeniorityType.SeniorityRates))
            {
                await GetRankSeniorityRates(payscaleHeaderId, rankId);
            }
            else if (SelectedPreviewWagePayScaleRank != null &&
                SelectedPreviewWagePayScaleRank.SeniorityType == GetCachedKeyInt(WageScaleSeniorityType.SeniorityBandings))
            {
                await GetSeniorityBandingsList(payscaleHeaderId, rankId);
            }
            else if (SelectedPreviewWagePayScaleRank != null &&
                SelectedPreviewWagePayScaleRank.SeniorityType == GetCachedKeyInt(WageScaleSeniorityType.SERContractBasedSeniority))
            {
                await GetContractBasedSeniorityList(payscaleHeaderId, rankId);
            }

            if (SelectedPreviewWagePayScaleRank == null)
            {
                SetSelectedContractInternally(null, true);
            }
            // A contract cached under the rank's payscale header ID takes priority over the rank's
            // own condition-of-service contract ID.
            if (SelectedPreviewWagePayScaleRank != null && !string.IsNullOrWhiteSpace(SelectedPreviewWagePayScaleRank.ConditionOfServiceContractId))
            {
                if (_conditionOfServiceContractCache != null && _conditionOfServiceContractCache.ContainsKey(payscaleHeaderId))
                {
                    SetSelectedContract(_conditionOfServiceContractCache[payscaleHeaderId]);
                }
                else
                {
                    SetSelectedContract(SelectedPreviewWagePayScaleRank.ConditionOfServiceContractId);
                }
            }
            // In group box mode, pay scale personalisation follows the bound collection and
            // contribution personalisation is off. Otherwise both are on only when a rank is
            // selected, the contract is unsigned and the user has personalisation access.
            if (IsGroupBoxVisible)
            {
                IsPersonalizePayScale = PayElement?.IsPersonalize == true;
                IsPersonalizeContribution = false;
            }
            else
            {
                IsPersonalizePayScale = value != null && !IsContractSigned && _canUserAccessWageScalePersonalisation;
                IsPersonalizeContribution = value != null && !IsContractSigned && _canUserAccessWageScalePersonalisation;
            }
            SetSeniorityRatesAndBandingsCount();
            GetPayScaleCurrentContractParameter();
            // Raised again at the end so bindings refresh after all the dependent state above has
            // been set.
            RaisePropertyChanged(() => SelectedPreviewWagePayScaleRank);
        }

        /// <summary>
        /// Stores the contract ID only from messages for this navigation context that carry a
        /// non-blank ContractDetailId.
        /// </summary>
        private void OnCrewContractDetailsUpdated(EntityChangedMessage<CrewContractDetailMain> message)
        {
            if (message != null && NavigationContext != null &&
                message.ContextId == NavigationContext.ID &&
                message.Entity != null &&
                !string.IsNullOrWhiteSpace(message.Entity.ContractDetailId))
            {
                _contractId = message.Entity.ContractDetailId;
            }
        }

        private async void ShowPreviousPersonalisedContractDetails()
        {
            // Two sources are possible. With a stored contract ID, the existing personalised wage
            // details supply their ParentPayScaleWageId. With no contract ID, the earlier
            // personalised wage scale supplies its PswId. The same test is repeated when choosing
            // pswId, so pswId is not null inside this block.
            if ((!string.IsNullOrEmpty(_contractId) && _existingWageDetails != null && _existingWageDetails.IsPersonlised && !string.IsNullOrEmpty(_existingWageDetails.ParentPayScaleWageId)) ||
                (string.IsNullOrEmpty(_contractId) && _previousPersonalisedWageScaleDetails != null && !string.IsNullOrEmpty(_previousPersonalisedWageScaleDetails.PswId)))
            {
                PreviousPersonalisedContractDetailsBusyIndicator = true;
                PersonalisedWageScaleVesselDetailsResponse response = null;
                string pswId = (!string.IsNullOrEmpty(_contractId) && _existingWageDetails != null && _existingWageDetails.IsPersonlised && !string.IsNullOrEmpty(_existingWageDetails.ParentPayScaleWageId)) ? _existingWageDetails.ParentPayScaleWageId : (string.IsNullOrEmpty(_contractId) && _previousPersonalisedWageScaleDetails != null && !string.IsNullOrEmpty(_previousPersonalisedWageScaleDetails.PswId)) ? _previousPersonalisedWageScaleDetails.PswId : null;
                // A cancelled request is ignored and leaves response null. The busy indicator is
                // cleared in finally, whatever the outcome.
                try
                {
                    response = await VMService.DataService.SSCrewingAPI.GetPersonalisedWageScaleVesselDetails(pswId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    PreviousPersonalisedContractDetailsBusyIndicator = false;
                }
                // The drop-down text is set only when the vessel name and both service dates are
                // present. It shows vessel name, start date and end date joined by " - ", with
                // both dates in ApplicationDateFormat.
                if (response != null && !string.IsNullOrEmpty(response.VesselName) && response.ServiceStartDate.HasValue && response.ServiceEndDate.HasValue)
                {
                    PreviousPersonalisedContractDetailsDropDownContent = string.Format("Earning and Contribution data has been populated from last\r\nservice as mentioned below:\r\n{0} - {1} - {2}",
                        response.VesselName, response.ServiceStartDate.Value.ToString(Constants.ApplicationDateFormat), response.ServiceEndDate.Value.ToString(Constants.ApplicationDateFormat));
                }
            }
        }

        /// <summary>
        /// Runs only for a non-permanent contract with a known vessel. Earlier personalised details
        /// are then looked up only if the vessel's payroll configuration enables reuse and sets a
        /// threshold above zero months. A threshold of 0 or null skips the lookup.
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
                { }
                finally
                {
                    RemoveIsBusy();
                }
                if (vesselPayrollConfigDetails != null && vesselPayrollConfigDetails.IsReusePersonalisedWageScaleEnabled.GetValueOrDefault() && vesselPayrollConfigDetails.PersonalisedWageScaleThresholdMonth.HasValue &&
                    vesselPayrollConfigDetails.PersonalisedWageScaleThresholdMonth.Value > 0)
                {
                    await GetCrewPreviousPersonalisedWageScaleDetailsAsync(vesselPayrollConfigDetails.PersonalisedWageScaleThresholdMonth.Value, token);
                }
            }
        }

        /// <summary>
        /// Queries a window that ends today and starts the given number of months before today. For
        /// a threshold of 6, the window covers the six months up to today. AddMonths clamps the day
        /// to the end of shorter months, and both dates are sent with DateTimeKind.Unspecified.
        /// </summary>
        private async Task GetCrewPreviousPersonalisedWageScaleDetailsAsync(int personalisedWageScaleThresholdMonth, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // If the request is cancelled, the assignment never happens and the field keeps
                // whatever value it had before.
                _previousPersonalisedWageScaleDetails = await VMService.DataService.SSCrewingAPI.GetCrewPreviousPersonalisedWageScaleDetails(new CrewPreviousPersonalisedWageScaleRequest
                {
                    CrewId = _crewId,
                    VesselId = _vesselId,
                    RankId = _defaultRankId,
                    EndDate = DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified),
                    StartDate = DateTime.SpecifyKind(DateTime.Now.Date.AddMonths(-personalisedWageScaleThresholdMonth), DateTimeKind.Unspecified)
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // The "previous personalised" indicator shows only when a PswId came back.
            IsPreviousPersonalizedWageScaleDetailsVissible = _previousPersonalisedWageScaleDetails != null && !string.IsNullOrEmpty(_previousPersonalisedWageScaleDetails.PswId);
        }

        /// <summary>
        /// Acts only when there are exactly two rows, and reads the one marked "Next". A
        /// PayscaleCount of 1 hides the missing notice and clears multi-scale. A count of 0 shows
        /// the notice without multi-scale. Any other count, for example 3, shows the notice and
        /// sets multi-scale.
        /// </summary>
        public void UpdateSeniortyAllowance()
        {
            if (AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Any() && AvailableWagePayScaleRanks.Count() == 2)
            {
                var item = AvailableWagePayScaleRanks.Where(x => x.WageScaleStatus == "Next").FirstOrDefault();

                if (item != null)
                {
                    NextSeniorityAllowance = item.SeniorityAllowance;
                    NextSeniorityPayscaleName = item.PayscaleName;
                    if (item.PayscaleCount == 1)
                    {
                        MissingVissible = false;
                        IsMultiWageScale = false;
                    }
                    else
                    {
                        MissingVissible = true;
                        if (item.PayscaleCount == 0)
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
        /// Rebuilds the error list from scratch. The list is created when null and emptied when it
        /// has items, then it gets at most one seniority message.
        /// </summary>
        public void UpdateErrorList()
        {
            var current = AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Any() ?
             AvailableWagePayScaleRanks.Where(x => x.WageScaleStatus == "Current").FirstOrDefault()
                : null;
            if (ErrorList == null)
            {
                ErrorList = new SpecialisedObservableCollection<string>();
            }
            if (ErrorList != null && ErrorList.Any())
            {
                ErrorList.Cleanup();
                ErrorList.CleanupItems();
            }
            // The check is strict. A next seniority date 31 days after the contract end, with the
            // increment ticked, adds the error, but exactly 30 days does not. Without both dates
            // no error is added.
            if (ContractEndDate.HasValue && NextSeniorityDate.HasValue &&
                NextSeniorityDate.Value > ContractEndDate.Value.AddDays(30) && IsNextSeniorityIncrement)
            {
                ErrorList.Add("The next seniority is no more applicable for this service period. Please untick the next seniority incr. check box and next seniority wage scale from list.");
            }

        }
        /// <summary>
        /// Currency is taken in this order: the edit rank's header currency, then the preview
        /// rank's, then, when a personalise rank is selected, defaultCurId or "USD" if that is
        /// blank. With none of these the currency is null.
        /// </summary>
        public void SetDefaultCurrency()
        {
            string selectedCurrency = null;
            if (SelectedWagePayScaleRank != null && SelectedWagePayScaleRank.Entity != null && !string.IsNullOrWhiteSpace(SelectedWagePayScaleRank.Entity.PayscaleHeaderCurrencyCode))
            {
                selectedCurrency = SelectedWagePayScaleRank.Entity.PayscaleHeaderCurrencyCode;
            }
            else if (SelectedPreviewWagePayScaleRank != null && SelectedPreviewWagePayScaleRank.Entity != null && !string.IsNullOrWhiteSpace(SelectedPreviewWagePayScaleRank.Entity.PayscaleHeaderCurrencyCode))
            {
                selectedCurrency = SelectedPreviewWagePayScaleRank.Entity.PayscaleHeaderCurrencyCode;
            }
            else if (SelectedPersonalizeWagePayScaleRank != null)
            {
                selectedCurrency = string.IsNullOrWhiteSpace(defaultCurId) ? "USD" : defaultCurId;
            }
            else
            {
                selectedCurrency = null;
            }
            SetSelectedCurrencyInternal(selectedCurrency);
        }
        void OnSelectedCurrencyChanged()
        {
            // In group box mode the shown currency is cleared whatever currency was selected.
            Currency = IsGroupBoxVisible ? null : SelectedCurrency;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Writes the backing field directly and always raises the change and runs
        /// OnSelectedCurrencyChanged, even when the value is the same as before.
        /// </summary>
        private void SetSelectedCurrencyInternal(string value)
        {
            _selectedCurrency = value;
            RaisePropertyChanged(() => SelectedCurrency);
            OnSelectedCurrencyChanged();
        }

        /// <summary>
        /// Forwards to the imported extension by its full name. An unqualified call here would bind
        /// to this class's own method of the same name and call itself without end.
        /// </summary>
        private static int GetCachedKeyInt<T>(T value)
        {
            return EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(value);
        }
    }
}
