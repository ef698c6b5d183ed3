/*
 * Handles the pay scale side of a crew contract wage tab. It loads pay scale headers from the
 * crewing data service, lists those matching the crew's nationality first, and decides which
 * mapped pay scale rank is current. It also flags date overlaps between mapped ranks, turns
 * personalisation of pay elements and contributions on and off behind a permission check, and
 * applies contract date and pay basis changes that arrive as dictionary payloads tagged with a
 * navigation context ID. Remote calls are bracketed by AddIsBusy/RemoveIsBusy and ignore
 * cancellation. After state changes, RaiseCommandChanges refreshes the enabled state of the
 * commands.
 */
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using Microsoft.Practices.ObjectBuilder2;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Interfaces;
using EvraTo.Framework.Common.Module.ViewModelBase;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    public partial class CrewWageTabViewModel_Split
    {
        /// <summary>
        /// Picks the banding pay item, then updates the matching pay element if one exists or adds
        /// a new one.
        /// </summary>
        public void SetSeniorityBandingsPayItem()
        {
            // The id comes only from the first seniority banding detail, and only when a rank is
            // selected and the list has entries; otherwise it is null.
            var seniorityBandingsItemId = this.SelectedWagePayScaleRank is not null && this.SeniorityBandingDetailsList is not null && this.SeniorityBandingDetailsList.Any()
            ? this.SeniorityBandingDetailsList.FirstOrDefault().PayItemId
            : null;

            // When the id is null, only a pay element whose PayItemId is also null counts as a
            // match; with no PayElement the add path runs.
            var isPayItemExist = this.PayElement is not null && this.PayElement.Any(x => x.PayItemId == seniorityBandingsItemId);

            if (isPayItemExist)
            {
                UpdateSeniorityBandingsPayItem();
            }
            else
            {
                AddSeniorityBandingsPayItem();
            }
        }

        /// <summary>
        /// Marks the rank with the latest ContractPayscaleMapStartDate as current. For example, of
        /// two ranks the one that starts later wins; ranks with no start date sort first under
        /// OrderBy, so any dated rank beats them. Ranks that were already current are not cleared
        /// here.
        /// </summary>
        private void SetNewCurrentPayScale()
        {
            var newCurrentItem = this.AvailableWagePayScaleRanks is not null && this.AvailableWagePayScaleRanks.Any()
                    ? this.AvailableWagePayScaleRanks.OrderBy(x => x.ContractPayscaleMapStartDate).LastOrDefault()
                    : null;
            if (newCurrentItem is not null)
            {
                newCurrentItem.WageScaleStatus = "Current";
                newCurrentItem.IsCurrentSeniorityRecord = true;
            }
        }

        private void AvailableWagePayScaleRankSelectionChanged(PayrollPayscaleRankViewModel_Split item)
        {
            if (item != null)
            {
                // Auto-promotion applies only when exactly one rank is mapped and none is already
                // marked current.
                if (!AvailableWagePayScaleRanks.Any(x => x.WageScaleStatus == "Current") && AvailableWagePayScaleRanks.Count() == 1)
                {
                    var currentItem = AvailableWagePayScaleRanks.FirstOrDefault();
                    if (currentItem != null)
                    {
                        // Each lookup by PayscaleItemId returns the single rank in the list, which
                        // is currentItem itself.
                        AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().WageScaleStatus = "Current";
                        AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().IsCurrentSeniorityRecord = true;
                        // Non-permanent contracts start the rank at the wage start date; permanent
                        // contracts start it at the contract start date.
                        if (!IsPermanentContract)
                        {
                            AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().ContractPayscaleMapStartDate = WageStartDate;
                        }
                        else
                        {
                            AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().ContractPayscaleMapStartDate = ContractStartDate;
                        }
                    }
                }
            }

            // Errors and the seniority allowance are refreshed on every call, including when item
            // is null.
            UpdateErrorList();
            UpdateSeniortyAllowance();
        }
        /// <summary>
        /// Sets IsDateOverride on item1 when its date range clashes with any other mapped rank. A
        /// clash is any of: equal start dates, item1's start or end falling inside another rank's
        /// closed range, or item1 strictly enclosing another range. For example, item1 from day 10
        /// to 20 against another rank from 15 to 25 matches on the end date. A rank with no end
        /// date can only clash by an equal start.
        /// </summary>
        private void SetOverLapEffectiveDateFlag(PayrollPayscaleRankViewModel_Split item1)
        {
            if (AvailableWagePayScaleRanks is null || !AvailableWagePayScaleRanks.Any() || item1 is null) return;

            // Clearing every flag first means that afterwards only item1 can carry IsDateOverride,
            // so stale flags from earlier checks do not remain.
            AvailableWagePayScaleRanks.ForEach(x => x.IsDateOverride = false);

            // A lone rank has nothing to overlap with, so it stays unflagged.
            if (AvailableWagePayScaleRanks.Count() > 1)
            {
                DateTime? itemStartDate = item1.ContractPayscaleMapStartDate;
                DateTime? itemEndDate = item1.ContractPayscaleMapEndDate;
                var overlaps = AvailableWagePayScaleRanks.Where(rank =>
                {
                    return rank != item1 && (
                        (itemStartDate.HasValue && rank.ContractPayscaleMapStartDate.HasValue && itemStartDate.Value == rank.ContractPayscaleMapStartDate.Value) ||
                        (itemStartDate.HasValue && rank.ContractPayscaleMapStartDate.HasValue && rank.ContractPayscaleMapEndDate.HasValue && itemStartDate.Value >= rank.ContractPayscaleMapStartDate.Value && itemStartDate.Value <= rank.ContractPayscaleMapEndDate.Value) ||
                        (itemEndDate.HasValue && rank.ContractPayscaleMapStartDate.HasValue && rank.ContractPayscaleMapEndDate.HasValue && itemEndDate.Value >= rank.ContractPayscaleMapStartDate.Value && itemEndDate.Value <= rank.ContractPayscaleMapEndDate.Value) ||
                        (itemStartDate.HasValue && itemEndDate.HasValue && rank.ContractPayscaleMapStartDate.HasValue && rank.ContractPayscaleMapEndDate.HasValue && itemStartDate.Value < rank.ContractPayscaleMapStartDate.Value && itemEndDate.Value > rank.ContractPayscaleMapEndDate.Value)
                    );
                }).ToList();
                if (overlaps.Count > 0)
                {
                    item1.IsDateOverride = true;
                }
            }
        }

        private void CheckCBAIsValid()
        {
            // When the contract's conditions of service are missing, an alert is shown, and
            // closing it switches the view to conditions of service.
            if (this.IsContractAndCBAMissing)
            {
                var warningAlertDailog = new DialogParameters()
                {
                    Content = "Contract under conditions of service is missing.",
                    Closed = (returnValue) =>
                    {
                        ShowConditionsOfService();
                    }
                };

                VMService.DialogService.Alert(warningAlertDailog);
            }
        }

        /// <summary>
        /// Does nothing when WageScaleList has not been created. Otherwise it empties the list,
        /// refills it with wrapped headers and, when no ranks are mapped yet, selects the first
        /// header.
        /// </summary>
        private async Task GetWageScaleList()
        {
            if (WageScaleList is not null)
            {
                WageScaleList.Reset();

                var data = await GetWageScaleHeaders();

                // WageScaleList is checked again because it may have changed while the service
                // call was awaited.
                if (WageScaleList is not null && data is not null && data.Any())
                {
                    WageScaleList.AddRange(data.Select(x => new PayrollPayScaleHeaderViewModel_Split(x, NavigationContext)).ToList());
                }

                // Auto-selection happens only for a contract with no mapped ranks, so an existing
                // mapping is not replaced.
                if ((AvailableWagePayScaleRanks is null || !AvailableWagePayScaleRanks.Any()) && WageScaleList is not null && WageScaleList.Any())
                {
                    await SetSelectedWageScale(WageScaleList.FirstOrDefault());
                }
            }
        }

        /// <summary>
        /// If the call is cancelled, data stays null and null is passed on for sorting. Other
        /// exceptions propagate, but only after the busy count has been released in finally.
        /// </summary>
        private async Task<List<PayrollPayScaleHeader>> GetWageScaleHeaders()
        {
            List<PayrollPayScaleHeader> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetPayRollPayScaleHeaders(GetSearchRequest(), GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }



            return GetSortedHeaders(data);
        }

        /// <summary>
        /// Stable partition: headers whose NationalityId equals the crew's nationality keep their
        /// order and come first, followed by the rest. For example, [A(X), B(Y), C(X)] with
        /// nationality X becomes [A, C, B]. With no nationality the input is returned as is; with a
        /// nationality but null or empty data the result is null.
        /// </summary>
        private List<PayrollPayScaleHeader> GetSortedHeaders(List<PayrollPayScaleHeader> data)
        {
            if (String.IsNullOrWhiteSpace(_crewNationality))
            {
                return data;
            }
            else
            {
                List<PayrollPayScaleHeader> sortedList = null;
                if (data != null && data.Any())
                {
                    sortedList = new List<PayrollPayScaleHeader>();
                    data.Where(header => header.NationalityId == _crewNationality).ToList().ForEach(header => sortedList.Add(header));
                    data.Where(header => header.NationalityId != _crewNationality).ToList().ForEach(header => sortedList.Add(header));
                }

                return sortedList;
            }

        }

        /// <summary>
        /// A wage group filter applies only to permanent contracts and a vessel filter only to
        /// non-permanent ones. Whitespace-only search text is sent as null.
        /// </summary>
        private CrewPayScaleHeadersRequest GetSearchRequest()
        {
            return new CrewPayScaleHeadersRequest()
            {
                NationalityId = this._selectedNationality,
                RankId = this._selectedRankIdFilter,
                WageGroupId = this.IsPermanentContract ? _selectedWageGroupType : null,
                SearchText = !string.IsNullOrWhiteSpace(_searchTemplateName) ? SearchTemplateName.Trim() : null,
                VesselId = this.IsPermanentContract ? null : _vesselId
            };
        }

        /// <summary>
        /// Refreshes the pay element and contribution lists only when their child view models
        /// exist.
        /// </summary>
        private void GetPayElements()
        {
            if (PayElement is not null)
            {
                PayElement.UpdatePayElementList();
            }
        }

        private void GetContributionAndRates()
        {
            if (ContributionAndRates is not null)
            {
                ContributionAndRates.UpdateContributionAndRatesList();
            }
        }

        /// <summary>
        /// Each backing field is checked before its property is used, so only commands that already
        /// exist are notified. It ends by refreshing the remove command and the contract progress
        /// status.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_personalisePayElementCommand is not null)
            {
                PersonalisePayElementCommand.RaiseCanExecuteChanged();
            }
            if (_personaliseContributionCommand is not null)
            {
                PersonaliseContributionCommand.RaiseCanExecuteChanged();
            }
            if (_searchCommand is not null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (_personalisedButtonCommand is not null)
            {
                PersonalisedButtonCommand.RaiseCanExecuteChanged();
            }
            if (_defaultButtonCommand is not null)
            {
                DefaultButtonCommand.RaiseCanExecuteChanged();
            }
            if (_viewCBACommand is not null)
            {
                ViewCBACommand.RaiseCanExecuteChanged();
            }
            RaiseRemoveWageScaleCommand();
            RaiseUpdateContractProgressStatus();
        }

        public void RaiseRemoveWageScaleCommand()
        {
            if (_removeWageScaleCommand is not null)
            {
                _removeWageScaleCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Shows or hides the wage scale group box. The permission check is skipped only for an
        /// existing contract whose wage details are personalised, have a wage id and have no header
        /// id. Every other case needs personalisation access, or an alert is shown instead.
        /// </summary>
        private void OnPersonalisedButtonClicked(bool isHideGroupBox)
        {
            if (string.IsNullOrWhiteSpace(_contractId) || _existingWageDetails is null || !_existingWageDetails.IsPersonlised ||
                !string.IsNullOrWhiteSpace(_existingWageDetails.PayscaleHeaderId) || string.IsNullOrWhiteSpace(_existingWageDetails.PayscaleWageId))
            {
                if (_canUserAccessWageScalePersonalisation)
                {
                    IsGroupBoxVisible = isHideGroupBox;
                    RaiseCommandChanges();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.STANDARD_ICON, "You do not have permission to personalise wage scale. Kindly contact Vessel CMP.");
                }
            }
            else
            {
                IsGroupBoxVisible = isHideGroupBox;
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// The parameter is ignored. Personalised is enabled while the group box is visible and
        /// Default while it is hidden, so only one of the two is enabled at a time.
        /// </summary>
        private bool CanPersonalisedButtonClicked(bool isHideGroupBox)
        {
            return IsGroupBoxVisible;
        }

        private void OnDefaultButtonClicked(bool isHideGroupBox)
        {
            IsGroupBoxVisible = isHideGroupBox;

            // Reuses the first loaded wage scale if the list has entries. Otherwise it starts a
            // load whose task is discarded, so RaiseCommandChanges runs before loading finishes.
            if (WageScaleList is not null && WageScaleList.Any())
            {
                SelectedWageScale = WageScaleList.FirstOrDefault();
            }
            else
            {
                var _ = GetWageScaleList();
            }

            RaiseCommandChanges();
        }

        private bool CanDefaultButtonClicked(bool isHideGroupBox)
        {
            return !IsGroupBoxVisible;
        }

        /// <summary>
        /// Toggles pay element personalisation when the user has access. Only switching it on calls
        /// the child's RaiseCommandChanged.
        /// </summary>
        private void PersonalisePayElement()
        {
            if (_canUserAccessWageScalePersonalisation)
            {
                if (IsPersonalizePayScale)
                {
                    IsPersonalizePayScale = false;
                    if (PayElement is not null)
                    {
                        PayElement.IsPersonalize = false;
                    }
                }
                else
                {
                    IsPersonalizePayScale = true;
                    if (PayElement is not null)
                    {
                        PayElement.IsPersonalize = true;
                        PayElement.RaiseCommandChanged();
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.STANDARD_ICON, "You do not have permission to personalise wage scale. Kindly contact Vessel CMP.");

            }
        }

        /// <summary>
        /// Switching contribution personalisation off reloads the contribution list before clearing
        /// the child's flag. Switching it on sets the flag and refreshes the child's commands.
        /// </summary>
        private void PersonaliseContribution()
        {
            if (_canUserAccessWageScalePersonalisation)
            {
                if (IsPersonalizeContribution)
                {
                    IsPersonalizeContribution = false;
                    GetContributionAndRates();

                    if (ContributionAndRates is not null)
                    {
                        ContributionAndRates.IsPersonalize = false;
                    }
                }
                else
                {
                    IsPersonalizeContribution = true;
                    if (ContributionAndRates is not null)
                    {
                        ContributionAndRates.IsPersonalize = true;
                        ContributionAndRates.RaiseCommandChanged();
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.STANDARD_ICON, "You do not have permission to personalise wage scale. Kindly contact Vessel CMP.");
            }
        }

        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            // The lookup's selection is overwritten only when it already holds an item. The rank
            // filter id is then recomputed from it.
            if (RankLookup is not null && RankLookup.SelectedItem is not null)
            {
                RankLookup.SelectedItem = selectedItem;
            }

            SetRankFilterId();
            RaiseCommandChanges();
        }

        private void AddCustomDirtyMark()
        {
            // The tab is marked dirty only once marking has started, no load is in progress, it is
            // not already dirty and the contract is unsigned, so data loads and signed contracts
            // never mark it dirty.
            if (_startMarkingDirty && IsBusyCount == 0 && NavigationContext is not null && !NavigationContext.IsDirty && !IsContractSigned)
            {
                AddIsDirty();
            }
        }

        #region Lookup
        /// <summary>
        /// The pay scale year lookup is fetched only while the cached list is null or empty. A
        /// cancelled fetch leaves the previous value in place.
        /// </summary>
        private async Task SetPayScaleYearAsync(System.Threading.CancellationToken token)
        {
            if (_payscaleYearLookup is null || !_payscaleYearLookup.Any())
            {
                AddIsBusy();

                try
                {
                    _payscaleYearLookup = await ApiLookupCache.Instance.CrewingServiceCore.PayscaleYear.GetAsync(token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        #endregion

        private void ShowConditionsOfService()
        {
            this.IsEarnigAndContrubution = false;
        }
        private void ShowEarnigAndContrubution()
        {
            this.IsEarnigAndContrubution = true;
        }
        #region Wage Map
        /// <summary>
        /// Asks for available and mapped pay scales with no header id, for the default rank. A
        /// cancelled call leaves _payScaleWithoutHeaderId unchanged.
        /// </summary>
        private async Task GetPayscaleMapByContractId()
        {
            var payscaleRequest = new CrewContractPayscaleRequest()
            {
                ContractId = _contractId,
                PayscaleHeaderId = null,
                RankId = _defaultRankId
            };

            try
            {
                _payScaleWithoutHeaderId = await VMService.DataService.CrewingDataserviceAPI.GetAvailableAndMappedPayscale(payscaleRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
        }
        /// <summary>
        /// Acts only for permanent or portage contracts, and only on payloads whose
        /// NavigationContext entry equals this tab's context ID.
        /// </summary>
        private void OnContractStartDateChanged(Dictionary<string, dynamic> obj)
        {
            if (IsPermanentContract || IsPortage)
            {
                DateTime? newContractStartDate = null;
                string navigationContextSender = null;
                if (obj.ContainsKey("ContractStartDate"))
                {
                    // The as cast yields null when the entry is missing or is not a DateTime.
                    newContractStartDate = obj["ContractStartDate"] as DateTime?;
                }
                if (obj.ContainsKey("NavigationContext"))
                {
                    navigationContextSender = obj["NavigationContext"] as string;
                }

                if (navigationContextSender == NavigationContext.ID)
                {
                    // WageStartDate follows only a non-null changed date, while ContractStartDate
                    // is set even when the new value is null.
                    if (newContractStartDate.HasValue && newContractStartDate.Value != WageStartDate)
                    {
                        WageStartDate = newContractStartDate;
                    }

                    ContractStartDate = newContractStartDate;
                    NextSenioritySelectableStartDate = IsPermanentContract || IsPortage ? ContractStartDate : ServiceStartDate;
                    if (AvailablePreviewWagePayScaleRanks is not null && AvailablePreviewWagePayScaleRanks.Any())
                    {
                        // Only the preview rank marked Current receives the new start date, and
                        // only when the date is present.
                        var payScaleItem = AvailablePreviewWagePayScaleRanks.Where(x => x.WageScaleStatus == "Current").FirstOrDefault();
                        if (payScaleItem is not null && newContractStartDate.HasValue)
                        {
                            payScaleItem.ContractPayscaleMapStartDate = newContractStartDate;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Applies only to permanent contracts from the same navigation context; a missing or
        /// non-date value sets the end date to null.
        /// </summary>
        private void OnContractEndDateChanged(Dictionary<string, dynamic> obj)
        {
            if (IsPermanentContract)
            {
                DateTime? newContractEndDate = null;
                string navigationContextSender = null;
                if (obj.ContainsKey("ContractEndDate"))
                {
                    newContractEndDate = obj["ContractEndDate"] as DateTime?;
                }
                if (obj.ContainsKey("NavigationContext"))
                {
                    navigationContextSender = obj["NavigationContext"] as string;
                }

                if (navigationContextSender == NavigationContext.ID)
                {
                    PermanentContractEndDate = newContractEndDate;
                }
            }
        }

        /// <summary>
        /// Applies the pay basis only when this tab has a navigation context, the sender matches it
        /// and the type is not blank.
        /// </summary>
        private void OnContractPayBasisTypeChanged(Dictionary<string, dynamic> obj)
        {
            string payBasisContractType = null;
            string navigationContextSender = null;
            if (obj.ContainsKey("PayBasisContractType"))
            {
                payBasisContractType = obj["PayBasisContractType"] as string;
            }
            if (obj.ContainsKey("NavigationContext"))
            {
                navigationContextSender = obj["NavigationContext"] as string;
            }

            if (NavigationContext is not null && navigationContextSender == NavigationContext.ID && !String.IsNullOrWhiteSpace(payBasisContractType))
            {
                ContractPayBasisType = payBasisContractType;
            }
        }
        #endregion



        /// <summary>
        /// Opens the downloaded conditions document only when exactly one path comes back and that
        /// file exists locally; zero or several paths do nothing.
        /// </summary>
        private async void ViewCBA()
        {
            var filepaths = await GetFileFromCloud(CreateCurrentCancelationToken());

            if (filepaths is not null && filepaths.Count == 1)
            {
                var filepath = filepaths.FirstOrDefault();
                if (System.IO.File.Exists(filepath))
                {
                    System.Diagnostics.Process.Start(filepath);
                }
            }
        }

        /// <summary>
        /// Viewing is enabled only for a selected contract that is accessible.
        /// </summary>
        private bool CanViewCBA()
        {
            return this.SelectedContract is not null && this.SelectedContract.IsAccessible;
        }
    }
}
