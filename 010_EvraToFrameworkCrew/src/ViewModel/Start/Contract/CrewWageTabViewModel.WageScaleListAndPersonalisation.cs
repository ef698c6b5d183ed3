/*
 * Handles the wage scale part of the contract wage tab: loading the wage scale list, checking
 * which pay-scale ranks are ticked, personalisation, and messages about contract dates and pay
 * basis. Wage scale headers come from the crewing data service, with those matching the crew
 * nationality placed first, and are wrapped in view models, after which the first is selected.
 * Ticking a pay-scale rank is checked against the seniority rules, and a Yes/No dialog can record
 * an override or undo the tick. Each service call is paired with AddIsBusy and RemoveIsBusy in
 * try/finally, and a cancelled call is swallowed so its result stays null or unchanged. The date
 * and pay-basis message handlers act only when the message's navigation context id equals this
 * tab's.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System.Threading;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Accounts;
using System.Windows;
using System.Linq;
using static EvraTo.Framework.Common.Module.ViewModelBase.PayrollPayscaleRankViewModel;
using System.IO;
using System.Diagnostics;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewWageTabViewModel : TabItemViewModel
    {
        private async Task GetContractDetailsForJoiningDate(CancellationToken token)
        {
            // Cleared before the call, so a blank service id or a cancelled request leaves the
            // detail null rather than holding the previous service's data.
            _contractAdditionalDetail = null;
            if (!string.IsNullOrWhiteSpace(_serviceId))
            {
                AddIsBusy();
                try
                {
                    _contractAdditionalDetail = await VMService.DataService.CrewingDataserviceAPI.GetAdditionalDetaislforContract(_serviceId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // RemoveIsBusy sits in finally so the busy count drops even when the call
                    // fails; errors other than cancellation still propagate once it has run.
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Runs when a pay-scale rank row's tick changes. Without a next-seniority increment at
        /// most one scale may be ticked, and with one at most two. A tick whose seniority year
        /// differs from the expected year asks for confirmation: Yes sets IsWageScaleOverride so
        /// that row is not asked again, and No undoes the tick. The rule block is skipped when the
        /// list is empty or _isWageScaleOverrideDone is set, but errors and the allowance are
        /// refreshed in every case.
        /// </summary>
        private void AvailableWagePayScaleRankSelectionChanged(PayrollPayscaleRankViewModel item)
        {
            if (AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Any() && !_isWageScaleOverrideDone)
            {
                // Unticking clears the override, so ticking the same row again with a year
                // mismatch prompts again.
                if (item.IsPayscaleSelected == false)
                {
                    item.IsWageScaleOverride = false;
                }
                // The count includes item itself, because its IsPayscaleSelected has already
                // changed. Example: one scale ticked, a second ticked with
                // IsNextSeniorityIncrement false, count 2 > 1, so the new tick is refused.
                int selectedCheckBoxCount = AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).ToList().Count();
                if (!IsNextSeniorityIncrement && selectedCheckBoxCount > 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Blocked, "You can select only one wage scale as the next seniority wage scale is not applicable or you have not selected the next seniority check box for this service record.");
                    // The handler is detached while the row is reset, so these property changes do
                    // not reach AvailableWagePayScaleRank_PropertyChanged; it is attached again
                    // straight after.
                    item.PropertyChanged -= AvailableWagePayScaleRank_PropertyChanged;
                    item.IsPayscaleSelected = false;
                    item.WageScaleStatus = null;
                    item.ContractPayscaleMapRemarks = null;
                    item.ContractPayscaleMapStartDate = null;
                    item.PropertyChanged += AvailableWagePayScaleRank_PropertyChanged;
                    // In single-scale mode there is no next-seniority scale, so its allowance,
                    // name and flags are cleared as well.
                    NextSeniorityAllowance = null;
                    NextSeniorityPayscaleName = null;
                    MissingVissible = false;
                    IsMultiWageScale = false;
                    return;
                }
                // A third tick is refused. The next-seniority fields are left alone here, because
                // the two earlier ticks still stand.
                if (IsNextSeniorityIncrement && selectedCheckBoxCount > 2)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Blocked, "Only 2 wage scale can be selected.");
                    item.PropertyChanged -= AvailableWagePayScaleRank_PropertyChanged;
                    item.IsPayscaleSelected = false;
                    item.WageScaleStatus = null;
                    item.ContractPayscaleMapRemarks = null;
                    item.ContractPayscaleMapStartDate = null;
                    item.PropertyChanged += AvailableWagePayScaleRank_PropertyChanged;
                    return;
                }

                // Checks the second tick against NextWageScaleYear; a null NextWageScaleYear skips
                // the prompt. Example: next year 3 and item.SeniorityYear 5 prompt; 3 and 3 do
                // not.
                if (selectedCheckBoxCount == 2 && IsNextSeniorityIncrement && item.IsPayscaleSelected && !item.IsWageScaleOverride && NextWageScaleYear != item.SeniorityYear && NextWageScaleYear != null)
                {
                    DialogParameters p = new DialogParameters();
                    p.Content = String.Format("The applicable next seniority wagescale is {0} year however the wagescale selected is for {1} year. {2}",
                        NextWageScaleYear.Value.ToString().GetNumberWithSuffix(), item.SeniorityYear.ToString().GetNumberWithSuffix(), "" +
                        "Do you wish to proceed anyway ?");
                    p.CancelButtonContent = "No";
                    p.OkButtonContent = "Yes";
                    // The answer can change which rows are ticked, so both branches end by
                    // recomputing the error list and the seniority allowance inside the callback.
                    p.Closed = (returnValue) =>
                    {
                        // Only a boxed true counts as Yes; false or null takes the undo branch.
                        if (Equals(returnValue, true))
                        {
                            item.IsWageScaleOverride = true;
                        }
                        else
                        {
                            item.PropertyChanged -= AvailableWagePayScaleRank_PropertyChanged;
                             item.IsPayscaleSelected = false;
                            item.WageScaleStatus = null;
                            item.ContractPayscaleMapRemarks = null;
                            item.ContractPayscaleMapStartDate = null;
                            // The row loses its current-seniority mark as well, because after the
                            // undo the remaining ticked row is marked current below.
                            item.IsCurrentSeniorityRecord = false;
                            item.PropertyChanged += AvailableWagePayScaleRank_PropertyChanged;
                            NextSeniorityAllowance = null;
                            NextSeniorityPayscaleName = null;
                            MissingVissible = false;
                            IsMultiWageScale = false;
                            // After "No", the scale that is still selected becomes the current
                            // one, starting at WageStartDate (ContractStartDate for a permanent
                            // contract) with the joining-date remark. With nothing left selected,
                            // nothing is marked current.
                            PayrollPayscaleRankViewModel currentItem = AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected == true).FirstOrDefault();
                            if (currentItem != null)
                            {
                                // The lookup by PayscaleItemId finds the first row with that id,
                                // which is currentItem unless an earlier row shares its id.
                                AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().WageScaleStatus = "Current";
                                AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().ContractPayscaleMapRemarks = "At joining date.";
                                AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().IsCurrentSeniorityRecord = true;
                                // Example: for a permanent contract the start date is
                                // ContractStartDate; otherwise it is WageStartDate.
                                AvailableWagePayScaleRanks.Where(x => x.PayscaleItemId == currentItem.PayscaleItemId).FirstOrDefault().ContractPayscaleMapStartDate = IsPermanentContract == false ? WageStartDate : ContractStartDate;
                            }
                        }
                        UpdateErrorList();
                        UpdateSeniortyAllowance();
                    };
                    VMService.DialogService.Confirm(p);
                }
                // A single tick is compared with CurrentWageScaleYear, the rank seniority year. A
                // null year, or a row already overridden, gets no prompt.
                if (selectedCheckBoxCount == 1 && item.IsPayscaleSelected && !item.IsWageScaleOverride && CurrentWageScaleYear != item.SeniorityYear && CurrentWageScaleYear != null)
                {
                    DialogParameters p = new DialogParameters();
                    p.Content = String.Format("The applicable rank seniority wagescale is {0} year however the wagescale selected is for {1} year. {2}",
                        CurrentWageScaleYear.Value.ToString().GetNumberWithSuffix(), item.SeniorityYear.ToString().GetNumberWithSuffix(), "" +
                        "Do you wish to proceed anyway ?");
                    p.CancelButtonContent = "No";
                    p.OkButtonContent = "Yes";
                    p.Closed = (returnValue) =>
                    {
                        if (Equals(returnValue, true))
                        {
                            item.IsWageScaleOverride = true;
                        }
                        else
                        {
                            item.PropertyChanged -= AvailableWagePayScaleRank_PropertyChanged;
                            item.IsPayscaleSelected = false;
                            item.WageScaleStatus = null;
                            item.ContractPayscaleMapRemarks = null;
                            item.ContractPayscaleMapStartDate = null;
                            item.PropertyChanged += AvailableWagePayScaleRank_PropertyChanged;
                        }
                        UpdateErrorList();
                        UpdateSeniortyAllowance();
                        // The CBA check runs after the answer, whether it was Yes or No.
                        CheckCBAIsValid();
                    };
                    VMService.DialogService.Confirm(p);
                }
                else if (selectedCheckBoxCount == 1 && item.IsPayscaleSelected && !item.IsWageScaleOverride)
                {
                    CheckCBAIsValid();
                }

                // With one scale ticked there is no next-seniority scale. This runs as soon as a
                // prompt has been raised, without waiting for its answer.
                if (selectedCheckBoxCount == 1)
                {
                    NextSeniorityAllowance = null;
                    NextSeniorityPayscaleName = null;
                    MissingVissible = false;
                    IsMultiWageScale = false;
                }
            }
            // Runs on every call, including when the rule block was skipped or a tick was refused.
            UpdateErrorList();
            UpdateSeniortyAllowance();
        }
        /// <summary>
        /// When the contract and CBA are missing, shows an alert; closing it switches the view to
        /// conditions of service.
        /// </summary>
        private void CheckCBAIsValid()
        {
            if (IsContractAndCBAMissing)
            {
                DialogParameters p = new DialogParameters();
                p.Content = "Please update contract under conditions of service.";
                p.Closed = (returnValue) =>
                {
                    ShowConditionsOfService();
                };
                VMService.DialogService.Alert(p);
            }
        }
        private async Task GetWageScaleList()
        {
            // A null list means the tab has no list to fill, so nothing is loaded.
            if (WageScaleList != null)
            {
                WageScaleList.Reset();
                List<PayrollPayScaleHeader> data = await GetWageScaleHeaders();
                // WageScaleList is checked again after the await, because the property can change
                // while the request is pending.
                if (WageScaleList != null && data != null && data.Any())
                {
                    WageScaleList.AddRange(data.Select(x => new PayrollPayScaleHeaderViewModel(x, NavigationContext, false)).ToList());
                    // The first entry is the first header for the crew's nationality when one
                    // exists, given the ordering in GetSortedHeaders.
                    await SetSelectedWageScale(WageScaleList.FirstOrDefault());
                }
            }
        }
        /// <summary>
        /// Returns null when the request is cancelled; the result then passes through
        /// GetSortedHeaders.
        /// </summary>
        private async Task<List<PayrollPayScaleHeader>> GetWageScaleHeaders()
        {
            List<PayrollPayScaleHeader> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetPayRollPayScaleHeaders(GetSearchRequest(), GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return GetSortedHeaders(data);
        }
        /// <summary>
        /// Splits the headers into two groups and keeps the input order within each. Example:
        /// [A(IN), B(PH), C(IN)] with nationality IN gives [A, C, B]. With a blank nationality the
        /// input is returned unchanged, including an empty list; with a nationality set, null or
        /// empty input gives null.
        /// </summary>
        private List<PayrollPayScaleHeader> GetSortedHeaders(List<PayrollPayScaleHeader> data)
        {
            if (string.IsNullOrWhiteSpace(_crewNationality))
            {
                return data;
            }
            List<PayrollPayScaleHeader> sortedList = null;
            if (data != null && data.Any())
            {
                sortedList = new List<PayrollPayScaleHeader>();
                data.Where(header => header.NationalityId == _crewNationality).ToList().ForEach(header => sortedList.Add(header));
                data.Where(header => header.NationalityId != _crewNationality).ToList().ForEach(header => sortedList.Add(header));
            }
            return sortedList;
        }
        /// <summary>
        /// WageGroupId is sent only for permanent contracts and VesselId only for other contracts.
        /// ContractId is _contractId when old wage scale data is used; otherwise it is the parent
        /// contract detail id of the previous personalised details when present, and an empty
        /// string when not. Blank search text is sent as null.
        /// </summary>
        private CrewPayScaleHeadersRequest GetSearchRequest()
        {
            return new CrewPayScaleHeadersRequest
            {
                NationalityId = _selectedNationality,
                RankId = _selectedRankIdFilter,
                WageGroupId = IsPermanentContract ? _selectedWageGroupType : null,
                ContractId = _isUseOldWageScaleData ? _contractId : _previousPersonalisedWageScaleDetails != null && !string.IsNullOrEmpty(_previousPersonalisedWageScaleDetails.ParentContractDetailId) ? _previousPersonalisedWageScaleDetails.ParentContractDetailId : string.Empty,
                SearchText = !string.IsNullOrWhiteSpace(_searchTemplateName) ? SearchTemplateName.Trim() : null,
                VesselId = IsPermanentContract ? null : _vesselId
            };
        }
        /// <summary>
        /// Asks the pay element child view model to reload its list; a null child is skipped.
        /// </summary>
        private void GetPayElements()
        {
            if (PayElement != null)
            {
                PayElement.UpdatePayElementList();
            }
        }
        /// <summary>
        /// Asks the contributions child view model to reload its list; a null child is skipped.
        /// </summary>
        private void GetContributionAndRates()
        {
            if (ContributionAndRates != null)
            {
                ContributionAndRates.UpdateContributionAndRatesList();
            }
        }
        /// <summary>
        /// Each command is notified only when its backing field is set, so commands that were never
        /// created are skipped. The contract progress status is raised last on every call.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_personalisePayElementCommand != null)
            {
                PersonalisePayElementCommand.RaiseCanExecuteChanged();
            }
            if (_personaliseContributionCommand != null)
            {
                PersonaliseContributionCommand.RaiseCanExecuteChanged();
            }
            if (_searchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (_personalisedButtonCommand != null)
            {
                PersonalisedButtonCommand.RaiseCanExecuteChanged();
            }
            if (_defaultButtonCommand != null)
            {
                DefaultButtonCommand.RaiseCanExecuteChanged();
            }
            if (_viewCBACommand != null)
            {
                ViewCBACommand.RaiseCanExecuteChanged();
            }
            RaiseUpdateContractProgressStatus();
        }
        private void OnPersonalisedButtonClicked(bool isHideGroupBox)
        {
            // Allowed when the user has personalisation access, or when an existing contract holds
            // personalised wage details with a wage id but no header id. Otherwise only the
            // informational alert is shown and nothing changes.
            if ((!string.IsNullOrWhiteSpace(_contractId) && _existingWageDetails != null && _existingWageDetails.IsPersonlised && string.IsNullOrWhiteSpace(_existingWageDetails.PayscaleHeaderId) && !string.IsNullOrWhiteSpace(_existingWageDetails.PayscaleWageId)) || _canUserAccessWageScalePersonalisation)
            {
                IsGroupBoxVisible = isHideGroupBox;
                RaiseCommandChanges();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Informational, "You do not have permission to personalise wage scale. Kindly contact Vessel CMP.");
            }
        }
        /// <summary>
        /// The parameter is ignored. This button is enabled only while the group box is visible,
        /// and the Default button only while it is hidden, so setting IsGroupBoxVisible and then
        /// RaiseCommandChanges swaps which one is usable.
        /// </summary>
        private bool CanPersonalisedButtonClicked(bool isHideGroupBox)
        {
            return IsGroupBoxVisible == true;
        }
        /// <summary>
        /// Restores the first wage scale, or reloads the list when it is null or empty.
        /// </summary>
        private void OnDefaultButtonClicked(bool isHideGroupBox)
        {
            IsGroupBoxVisible = isHideGroupBox;
            if (WageScaleList != null && WageScaleList.Any())
            {
                SelectedWageScale = WageScaleList.FirstOrDefault();
            }
            else
            {
                // The load is started without being awaited, so RaiseCommandChanges below runs
                // before it finishes.
                _ = GetWageScaleList();
            }
            RaiseCommandChanges();
        }
        private bool CanDefaultButtonClicked(bool isHideGroupBox)
        {
            return IsGroupBoxVisible == false;
        }
        /// <summary>
        /// Toggles pay element personalisation, but only with personalisation access. Leaving the
        /// mode reloads the pay element list. Entering it sets the child's flag and refreshes the
        /// child's commands so they reflect the new mode.
        /// </summary>
        private void PersonalisePayElement()
        {
            if (!_canUserAccessWageScalePersonalisation)
            {
                VMService.DialogService.AlertOnUI(MessageType.Informational, "You do not have permission to personalise wage scale. Kindly contact Vessel CMP.");
            }
            else if (IsPersonalizePayScale)
            {
                IsPersonalizePayScale = false;
                GetPayElements();
                if (PayElement != null)
                {
                    PayElement.IsPersonalize = false;
                }
            }
            else
            {
                IsPersonalizePayScale = true;
                if (PayElement != null)
                {
                    PayElement.IsPersonalize = true;
                    PayElement.RaiseCommandChanged();
                }
            }
        }
        /// <summary>
        /// Same toggle as PersonalisePayElement, applied to contributions and rates: leaving
        /// reloads the list, and entering enables the child's personalise mode and refreshes its
        /// commands.
        /// </summary>
        private void PersonaliseContribution()
        {
            if (!_canUserAccessWageScalePersonalisation)
            {
                VMService.DialogService.AlertOnUI(MessageType.Informational, "You do not have permission to personalise wage scale. Kindly contact Vessel CMP.");
            }
            else if (IsPersonalizeContribution)
            {
                IsPersonalizeContribution = false;
                GetContributionAndRates();
                if (ContributionAndRates != null)
                {
                    ContributionAndRates.IsPersonalize = false;
                }
            }
            else
            {
                IsPersonalizeContribution = true;
                if (ContributionAndRates != null)
                {
                    ContributionAndRates.IsPersonalize = true;
                    ContributionAndRates.RaiseCommandChanged();
                }
            }
        }
        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            // The lookup's selection is replaced only when it already has one. The rank filter id
            // and the command states are recomputed in every case.
            if (RankLookup != null && RankLookup.SelectedItem != null)
            {
                RankLookup.SelectedItem = selectedItem;
            }
            SetRankFilterId();
            RaiseCommandChanges();
        }
        private void AddCustomDirtyMark()
        {
            // Marks the tab dirty once. This happens only after marking has been enabled, with no
            // load in progress (IsBusyCount 0), when the context is not already dirty and the
            // contract is unsigned. The busy check keeps data loading from counting as a user
            // edit.
            if (_startMarkingDirty && IsBusyCount == 0 && NavigationContext != null && NavigationContext.IsDirty == false && IsContractSigned == false)
            {
                AddIsDirty();
            }
        }
        /// <summary>
        /// Pay scale years are fetched once and then reused; a fetch happens again only when the
        /// cached list is null or empty.
        /// </summary>
        private async Task SetPayScaleYearAsync(CancellationToken token)
        {
            if (_payscaleYearLookup == null || !_payscaleYearLookup.Any())
            {
                AddIsBusy();
                try
                {
                    _payscaleYearLookup = await VMService.DataService.AccountsServiceCoreAPI.GetPayScaleYear(token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// IsEarnigAndContrubution false shows conditions of service, and true shows earnings and
        /// contributions.
        /// </summary>
        private void ShowConditionsOfService()
        {
            IsEarnigAndContrubution = false;
        }
        private void ShowEarnigAndContrubution()
        {
            IsEarnigAndContrubution = true;
        }
        /// <summary>
        /// Fetches available and mapped pay scales for the contract and default rank without a
        /// header id. No busy indicator is raised here, and a cancelled call leaves
        /// _payScaleWithoutHeaderId at its previous value.
        /// </summary>
        private async Task GetPayscaleMapByContractId()
        {
            CrewContractPayscaleRequest payscaleRequest = new CrewContractPayscaleRequest
            {
                ContractId = _contractId,
                PayscaleHeaderId = null,
                RankId = _defaultRankId
            };
            try
            {
                _payScaleWithoutHeaderId = await VMService.DataService.CrewingDataserviceAPI.GetAvailableAndMappedPayscale(payscaleRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
        }
        /// <summary>
        /// The payload is a dictionary of key and value pairs. It is acted on only for permanent or
        /// portage contracts, and only when its navigation context id equals this tab's, so
        /// messages meant for other open contracts are ignored. A missing key or a value of the
        /// wrong type reads as null.
        /// </summary>
        private void OnContractStartDateChanged(Dictionary<string, object> obj)
        {
            if (IsPermanentContract || IsPortage)
            {
                DateTime? value = null;
                string navigationContext = null;
                if (obj.ContainsKey(nameof(ContractStartDate)))
                {
                    value = obj[nameof(ContractStartDate)] as DateTime?;
                }
                if (obj.ContainsKey(nameof(NavigationContext)))
                {
                    navigationContext = obj[nameof(NavigationContext)] as string;
                }

                if (navigationContext == NavigationContext.ID)
                {
                    // For portage the wage start date follows the contract start date; a null
                    // value leaves it as it is.
                    if (IsPortage && value.HasValue && value.Value != WageStartDate)
                    {
                        WageStartDate = value;
                    }
                    ContractStartDate = value;
                    // Inside this branch the contract is permanent or portage, so the selectable
                    // start becomes ContractStartDate.
                    NextSenioritySelectableStartDate = (IsPermanentContract || IsPortage) ? ContractStartDate : ServiceStartDate;
                    if (AvailableWagePayScaleRanks != null && AvailableWagePayScaleRanks.Any())
                    {
                        // The row marked "Current" starts on the new date; a null date leaves the
                        // row unchanged.
                        PayrollPayscaleRankViewModel item = AvailableWagePayScaleRanks.Where(x => x.WageScaleStatus == "Current").FirstOrDefault();
                        if (item != null && value.HasValue)
                        {
                            item.ContractPayscaleMapStartDate = value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies only to permanent contracts whose message context id matches this tab's. A
        /// missing or non-date value sets the end date to null.
        /// </summary>
        private void OnContractEndDateChanged(Dictionary<string, object> obj)
        {
            if (IsPermanentContract)
            {
                DateTime? value = null;
                string navigationContext = null;
                if (obj.ContainsKey("ContractEndDate"))
                {
                    value = obj["ContractEndDate"] as DateTime?;
                }
                if (obj.ContainsKey(nameof(NavigationContext)))
                {
                    navigationContext = obj[nameof(NavigationContext)] as string;
                }
                if (navigationContext == NavigationContext.ID)
                {
                    PermanentContractEndDate = value;
                }
            }
        }
        /// <summary>
        /// Applies to any contract type when the context matches. A blank pay basis is ignored, so
        /// a message cannot clear the current value.
        /// </summary>
        private void OnContractPayBasisTypeChanged(Dictionary<string, object> obj)
        {
            string payBasisType = null;
            string navigationContext = null;
            if (obj.ContainsKey("PayBasisContractType"))
            {
                payBasisType = obj["PayBasisContractType"] as string;
            }
            if (obj.ContainsKey(nameof(NavigationContext)))
            {
                navigationContext = obj[nameof(NavigationContext)] as string;
            }
            if (NavigationContext != null && navigationContext == NavigationContext.ID)
            {
                if (!string.IsNullOrWhiteSpace(payBasisType))
                {
                    ContractPayBasisType = payBasisType;
                }
            }
        }
        /// <summary>
        /// Fetches the CBA file and opens it only when exactly one path comes back and that file
        /// exists on disk. The method is async void, so the command that invokes it does not wait
        /// for it.
        /// </summary>
        private async void ViewCBA()
        {
            List<string> filepaths = await GetFileFromCloud(CreateCurrentCancelationToken());
            if (filepaths != null && filepaths.Count == 1)
            {
                string filepath = filepaths.FirstOrDefault();
                if (System.IO.File.Exists(filepath))
                {
                    Process.Start(filepath);
                }
            }
        }
        /// <summary>
        /// Enabled only when a contract is selected and marked accessible.
        /// </summary>
        private bool CanViewCBA()
        {
            return SelectedContract != null && SelectedContract.IsAccessible;
        }
    }
}
