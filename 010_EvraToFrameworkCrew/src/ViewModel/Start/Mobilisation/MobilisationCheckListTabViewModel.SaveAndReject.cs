/*
 * Refreshes a single mobilisation checklist row from the crewing data service and drives the save,
 * reject/reopen, gangway-notify and runway-view actions of the checklist tab. A refresh builds a
 * request from the selected assignment, copies the matching response onto the row's view model,
 * and re-derives dependent state: the allotment button, audit fields, validity colour and the
 * multi-column sub-items. Saving goes through FreezeSaveButtonsAsync, which sets _isSaveInprogress
 * and raises command changes so CanSave, CanReject and CanOpenManualChecks all return false until
 * the call ends. The other shared state is _rejectReason, which is set only around SaveHeader,
 * _skipComplianceRefresh, which is set only around a refetch, and a per-crew cache of encrypted
 * runway details.
 */
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public partial class MobilisationCheckListTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        private async Task OnChecklistSingleRefresh(string checkListTypeId)
        {
            // The token is taken before the selection check, so the whole refresh, including the
            // nested calls below, runs against the same cancellation scope.
            CancellationToken token = GetCurrentCancellationToken();
            // A refresh only proceeds while both this tab and its parent tab are selected.
            if (!IsSelected || _parentTab == null || !_parentTab.IsSelected)
            {
                return;
            }

            AddIsBusy();
            try
            {
                // This return is inside the try, so the finally still calls RemoveIsBusy and
                // balances the AddIsBusy above.
                if (NextAssignment == null || NextAssignment.SelectedAssignment == null
                    || !CheckListItems.Any(x => x.Item.ChecklistTypeId == checkListTypeId))
                {
                    return;
                }

                // Only the one requested type id is queried. IsActiveChecklist is true when the
                // header status is Rejected or Completed, and a blank VesId is sent as null.
                var request = new CrewMobilisationCheckListRequest
                {
                    CrewId = NextAssignment.SelectedAssignment.CrewId,
                    SetId = NextAssignment.SelectedAssignment.SetId,
                    TypeIds = new List<string> { checkListTypeId },
                    IsActiveChecklist = NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Rejected)
                                        || NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Completed),
                    VesselId = string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.VesId) ? null : NextAssignment.SelectedAssignment.VesId
                };

                List<CrewMobilisationCheckListResponse> checkListResponse = await VMService.DataService.CrewingDataserviceAPI.GetCrewMobilisationCheckListResults(request, token);
                // Compliance processing gets the whole response before the target row is looked
                // up, so it runs even when the response lacks this type id.
                await ProcesseComplianceChecklistAsync(checkListResponse, token);

                var checkListItem = (CrewMobilisationCheckListResponseViewModel)CheckListItems.FirstOrDefault(x => x.Item.ChecklistTypeId == checkListTypeId);
                if (checkListResponse == null || !checkListResponse.Any(x => x.ChecklistTypeId == checkListTypeId) || checkListItem == null)
                {
                    return;
                }

                // First cannot throw here, because the guard above already returned when no
                // response item carried this type id.
                CrewMobilisationCheckListResponse selectedCheckListResponse = checkListResponse.First(x => x.ChecklistTypeId == checkListTypeId);
                checkListItem.Details = selectedCheckListResponse.Details;
                checkListItem.NavigationParameters = selectedCheckListResponse.NavigationParameters;
                checkListItem.ComplianceDetails = selectedCheckListResponse.ComplianceDetails;
                checkListItem.ConfirmationStatus1 = selectedCheckListResponse.ConfirmationStatus1;
                checkListItem.ConfirmationStatus2 = selectedCheckListResponse.ConfirmationStatus2;
                checkListItem.StatusDesc = selectedCheckListResponse.StatusDescription;
                checkListItem.StatusColor = selectedCheckListResponse.StatusBackgroundColor;

                // The navigation-parameter work below runs only when the server returned a
                // non-blank JSON payload for this row.
                if (!string.IsNullOrWhiteSpace(checkListItem.NavigationParameters))
                {
                    ActiveCheckListNavParameters navParam = JsonConvert.DeserializeObject<ActiveCheckListNavParameters>(checkListItem.NavigationParameters);
                    if (navParam != null && navParam.ContactDetails != null && navParam.ContactDetails.Any())
                    {
                        // The newest contact detail by UpdatedOn overrides the audit fields parsed
                        // from JSON. For example, contacts updated on the 1st and the 5th leave
                        // navParam holding the 5th's UpdatedOn and UpdatedBy, which are then
                        // copied onto the row further down.
                        CheckListContactDetail latestContactDetail = navParam.ContactDetails.OrderByDescending(item => item.UpdatedOn).FirstOrDefault();
                        if (latestContactDetail != null)
                        {
                            navParam.UpdatedOn = latestContactDetail.UpdatedOn.Value;
                            navParam.UpdatedBy = latestContactDetail.UpdatedBy;
                        }
                    }

                    string allotmentKey = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(MobilisationChecklistType.Allotment);
                    // Refreshing the bank details row also re-evaluates the allotment row's button
                    // text and its CanExecuteAction. The allotment action depends on
                    // CheckIsBankingAmountPresent, so a bank change can enable or disable it.
                    if (checkListItem.ChecklistTypeId == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(MobilisationChecklistType.BankDetails))
                    {
                        var allotmentChecklist = (CrewMobilisationCheckListResponseViewModel)CheckListItems.FirstOrDefault(x => x.Item.ChecklistTypeId == allotmentKey);
                        if (allotmentChecklist != null)
                        {
                            allotmentChecklist.GetActionButtonDesc(!string.IsNullOrWhiteSpace(allotmentChecklist.ActionButtonContent));
                            allotmentChecklist.CanExecuteAction = () => CheckIsBankingAmountPresent();
                            allotmentChecklist.RaiseCommandChanges();
                        }
                    }
                    else if (checkListItem.ChecklistTypeId == allotmentKey)
                    {
                        // For the allotment row itself, the button text depends on whether the
                        // parsed allotment detail carries a non-blank TaskId.
                        bool isIdentifierPresent = navParam != null && navParam.AllotmentDetail != null && !string.IsNullOrWhiteSpace(navParam.AllotmentDetail.TaskId);
                        checkListItem.GetActionButtonDesc(isIdentifierPresent);
                        checkListItem.CanExecuteAction = () => CheckIsBankingAmountPresent();
                        checkListItem.RaiseCommandChanges();
                    }

                    checkListItem.UpdatedBy = navParam != null ? navParam.UpdatedBy : null;
                    checkListItem.UpdatedOn = navParam != null ? navParam.UpdatedOn : null;
                    checkListItem.LOGEttId = navParam != null ? navParam.LOGEttId : null;

                    string vesId = null;
                    string setId = null;
                    bool isNewCheckList = false;
                    if (NextAssignment != null && NextAssignment.SelectedAssignment != null)
                    {
                        vesId = NextAssignment.SelectedAssignment.VesId;
                        setId = NextAssignment.SelectedAssignment.SetId;
                        // A blank header status means no checklist header has been saved yet, and
                        // that is passed to InitAdditionalDetailsAsync as the new-checklist flag.
                        isNewCheckList = string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.HeaderStatusId);
                    }
                    await checkListItem.InitAdditionalDetailsAsync(isNewCheckList, setId, vesId, token);
                }

                // When the validity flag changes, only the setter is called. When it stays the
                // same, the status colour and the tab's validity handling are run directly, so a
                // refresh still re-evaluates them.
                if (checkListItem.IsValid != selectedCheckListResponse.IsValid)
                {
                    checkListItem.IsValid = selectedCheckListResponse.IsValid;
                }
                else
                {
                    checkListItem.UpdateStatusColor();
                    OnIsValidChanged(checkListItem);
                }

                // Rows spanning more than one column have their sub-items rebuilt from the Details
                // JSON. If Details is blank or deserialises to an empty list, ChecklistSubItems
                // stays null after the reset.
                if (selectedCheckListResponse.ColumnSpan > 1)
                {
                    checkListItem.ChecklistSubItems = null;
                    if (!string.IsNullOrWhiteSpace(selectedCheckListResponse.Details))
                    {
                        List<ChecklistSubItem> checklistSubTypeDetails = JsonConvert.DeserializeObject<List<ChecklistSubItem>>(selectedCheckListResponse.Details);
                        if (checklistSubTypeDetails != null && checklistSubTypeDetails.Any())
                        {
                            SetChecklistSubItems(checklistSubTypeDetails, checkListItem);
                        }
                    }
                }

                // After a refresh the navigation context's dirty flag is cleared, so CanSave and
                // SaveAsync no longer treat the tab as having unsaved edits.
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    NavigationContext.ClearIsDirty();
                }
                RaiseCommandChanges();
            }
            catch
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Builds one column per sub-item in a single row, and returns the same instance it was
        /// given. The caller above ignores that return value.
        /// </summary>
        private CrewMobilisationCheckListResponseViewModel SetChecklistSubItems(List<ChecklistSubItem> bankingDetailList, CrewMobilisationCheckListResponseViewModel checkListItem)
        {
            int subItemCount = bankingDetailList.Count;
            checkListItem.SubColumnsCount = subItemCount;
            checkListItem.ChecklistSubItems = new ObservableCollection<GridItemWrapper<ChecklistSubItemViewModel>>();
            for (int index = 0; index < subItemCount; index++)
            {
                ChecklistSubItem subItem = bankingDetailList[index];
                var subItemViewModel = new ChecklistSubItemViewModel(subItem, NavigationContext, false)
                {
                    Title = checkListItem.Title,
                    IsFirstItem = index == 0,
                    IsLastItem = index == subItemCount - 1
                };
                // Every column forwards approve requests to the parent row and asks the tab
                // whether sign-off has been requested.
                subItemViewModel.ApprovedRequested = checkListItem.ApprovedRequest;
                subItemViewModel.IsCheckListSignOffRequested = OnIsCheckListSignOffRequested;
                // Example with two sub-items: column 0 gets ConfirmationStatus1 and the audit
                // fields, and column 1 gets the status, the buttons and ConfirmationStatus2. With
                // one sub-item, that column is both first and last, so it keeps
                // ConfirmationStatus1 and also gets the status and buttons.
                if (subItemViewModel.IsFirstItem)
                {
                    subItemViewModel.ConfirmationStatus = checkListItem.ConfirmationStatus1;
                    subItemViewModel.UpdatedBy = checkListItem.UpdatedBy;
                    subItemViewModel.UpdatedOn = checkListItem.UpdatedOn;
                }
                if (subItemViewModel.IsLastItem)
                {
                    subItemViewModel.StatusDesc = checkListItem.StatusDescription;
                    subItemViewModel.RadButtonStatus = checkListItem.RadButtonStatus;
                    subItemViewModel.StatusColor = checkListItem.StatusColor;
                    subItemViewModel.AddEditRequested = checkListItem.AddEdit;
                    subItemViewModel.RefreshRequested = checkListItem.Refresh;
                    // This count check stops a single column from having its ConfirmationStatus1
                    // overwritten with ConfirmationStatus2.
                    if (subItemCount > 1)
                    {
                        subItemViewModel.ConfirmationStatus = checkListItem.ConfirmationStatus2;
                    }
                }
                checkListItem.ChecklistSubItems.Add(new GridItemWrapper<ChecklistSubItemViewModel> { Item = subItemViewModel, ColumnIndex = index, RowIndex = 0 });
            }
            checkListItem.RaiseCommandChanges();
            return checkListItem;
        }

        /// <summary>
        /// Sign-off counts as requested only when the selected assignment's header status equals
        /// the Approved key.
        /// </summary>
        private bool OnIsCheckListSignOffRequested()
        {
            return NextAssignment != null && NextAssignment.SelectedAssignment != null
                   && !string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.HeaderStatusId)
                   && NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Approved);
        }

        private void OpenManualChecks()
        {
            // The manual-checks dialog receives the current templates and the save callback under
            // these two string keys.
            var parameters = new Dictionary<string, object>
            {
                { "CrewMobChecklistSelectedTemplates", CheckListTemplates },
                { "CrewMobChecklistSaveSelectedTemplatesAction", _saveTemplateAction }
            };
            VMService.ModuleNavigationService.Crew.NavigateToAddCrewMobilisationChecklistManualChecksDialogView(NavigationContext, parameters);
        }

        /// <summary>
        /// Manual checks cannot be opened while a save runs or once the header is Approved. They
        /// can be opened when there is no selected assignment.
        /// </summary>
        private bool CanOpenManualChecks()
        {
            if (_isSaveInprogress)
            {
                return false;
            }
            return NextAssignment == null || NextAssignment.SelectedAssignment == null
                   || NextAssignment.SelectedAssignment.HeaderStatusId != EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Approved);
        }

        /// <summary>
        /// The command toggles: when the header is not Rejected, it opens a remarks dialog whose
        /// save calls RejectHeader. Otherwise, including when there is no assignment, it reopens
        /// the checklist.
        /// </summary>
        private void Reject()
        {
            if (NextAssignment != null && NextAssignment.SelectedAssignment != null
                && NextAssignment.SelectedAssignment.HeaderStatusId != EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Rejected))
            {
                var navParam = new CrewNavParam
                {
                    SaveExecuted = RejectHeader,
                    WindowTitle = "Reason for rejection",
                    Message = "Do you want to reject the current checklist?",
                    LabelText = "Add a rejection reason"
                };
                VMService.ModuleNavigationService.Crew.NavigateToAddTorvalixMissingRemarksView(NavigationContext, navParam);
            }
            else
            {
                ReOpenChecklist();
            }
        }

        /// <summary>
        /// Rejecting and reopening are guarded by two different permission keys. With no selected
        /// assignment both branches are false, so the command is disabled.
        /// </summary>
        private bool CanReject()
        {
            if (_isSaveInprogress)
            {
                return false;
            }
            bool hasAssignment = NextAssignment != null && NextAssignment.SelectedAssignment != null;
            return (hasAssignment
                    && NextAssignment.SelectedAssignment.HeaderStatusId != EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Rejected)
                    && VMService.ModuleService.GetSecurityKey("Crew", "B990C921-7F83-4739-87CB-79036B6C50AF").Permission)
                   || (hasAssignment
                       && NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Rejected)
                       && VMService.ModuleService.GetSecurityKey("Crew", "2B98F966-FC47-432C-8571-94BDB637492F").Permission);
        }

        /// <summary>
        /// Nothing happens when the dialog reports false. The reason lives in _rejectReason only
        /// while SaveHeader runs, and is cleared right after it.
        /// </summary>
        private async void RejectHeader(bool isRejected, object rejectReason)
        {
            if (isRejected)
            {
                _rejectReason = (string)rejectReason;
                await SaveHeader(EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Rejected), null);
                _rejectReason = null;
            }
        }

        private async void Save()
        {
            await FreezeSaveButtonsAsync(SaveAsync);
        }

        /// <summary>
        /// The finally clears _isSaveInprogress and raises command changes even when the call
        /// throws, so the save, reject and manual-check buttons do not stay disabled. A null
        /// delegate leaves the flags untouched.
        /// </summary>
        private async Task FreezeSaveButtonsAsync(Func<Task> serviceCall)
        {
            if (serviceCall == null)
            {
                return;
            }
            _isSaveInprogress = true;
            RaiseCommandChanges();
            try
            {
                await serviceCall();
            }
            finally
            {
                _isSaveInprogress = false;
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// A header status is saved when the tab is dirty or no header status exists yet.
        /// Otherwise, if a header id exists, only the gangway notification and a refetch run.
        /// </summary>
        private async Task SaveAsync()
        {
            bool isDirty = NavigationContext != null && NavigationContext.IsDirty;
            if (isDirty || (NextAssignment != null && NextAssignment.SelectedAssignment != null && NextAssignment.SelectedAssignment.HeaderStatusId == null))
            {
                // The branches are checked in order. Example: dirty with approve-and-save
                // confirmed and not signed off saves Approved. Dirty with nothing confirmed and
                // status InProgress saves InProgress. Dirty with status already Approved and
                // nothing confirmed saves nothing.
                if (IsApproveAndSaveConfirmed && !IsSignedOff)
                {
                    await SaveHeader(EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Approved), InitiateAndNotifyGangwayAsync);
                }
                else if (IsCompletedConfirmed && !IsSignedOff && !IsCompleted)
                {
                    await SaveHeader(EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Completed), InitiateAndNotifyGangwayAsync);
                }
                else if (NextAssignment != null && NextAssignment.SelectedAssignment != null && NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Completed))
                {
                    await SaveHeader(EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Completed), InitiateAndNotifyGangwayAsync);
                }
                else if (NextAssignment != null && NextAssignment.SelectedAssignment != null && NextAssignment.SelectedAssignment.HeaderStatusId != EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Approved))
                {
                    await SaveHeader(EnumsHelper.GetKeyValue(MobilisationChecklistStatus.InProgress), InitiateAndNotifyGangwayAsync);
                }
            }
            else if (NextAssignment != null && NextAssignment.SelectedAssignment != null && !string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.HeaderId))
            {
                await InitiateAndNotifyGangwayAsync(NextAssignment.SelectedAssignment.HeaderId, GetCurrentCancellationToken());
                // The flag is raised only for the duration of the refetch and reset right after
                // it.
                _skipComplianceRefresh = true;
                await FetchCrewMobilisationCheckListResultsAsync(GetCurrentCancellationToken());
                _skipComplianceRefresh = false;
            }
        }

        /// <summary>
        /// Returns true only when the gangway row allows initiate-and-notify, an assignment is
        /// selected and IsCrewUsingMobileApp returns true. The runway URL is generated before
        /// InitiateAndNotify is called, and a message keyed by the navigation context id is sent
        /// afterwards.
        /// </summary>
        private async Task<bool> InitiateAndNotifyGangwayAsync(string checklistHeaderId, CancellationToken token)
        {
            CrewMobilisationCheckListResponseViewModel gangwayItem = GetGangwayItem();
            if (gangwayItem != null && gangwayItem.CanInitiateAndNotify && NextAssignment != null && NextAssignment.SelectedAssignment != null && IsCrewUsingMobileApp())
            {
                await gangwayItem.InitiateAndNotify(NextAssignment.SelectedAssignment.SetId, checklistHeaderId, await GenerateCrewRunwayURLForNotification(token), token);
                Messenger.Default.Send(NavigationContext.ID, "4C95B675-3591-4FF2-842E-0D86A39C97DC");
                return true;
            }
            return false;
        }

        /// <summary>
        /// The checks run in order, and the first match enables Save. Save is enabled when there is
        /// no assignment, when the tab is dirty and not Approved, when no header id exists yet, or
        /// when approve-and-save or completion is confirmed. Otherwise it falls back to the gangway
        /// row plus a permission key.
        /// </summary>
        private bool CanSave()
        {
            if (_isSaveInprogress)
            {
                return false;
            }

            CrewMobilisationCheckListResponseViewModel gangwayItem = GetGangwayItem();
            // With no selected assignment Save stays enabled, and SaveAsync then takes none of its
            // branches.
            if (NextAssignment == null || NextAssignment.SelectedAssignment == null)
            {
                return true;
            }
            if (NextAssignment.SelectedAssignment.HeaderStatusId != EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Approved) && NavigationContext.IsDirty)
            {
                return true;
            }
            if (NextAssignment.SelectedAssignment.HeaderId == null)
            {
                return true;
            }
            if (IsApproveAndSaveConfirmed && !IsSignedOff)
            {
                return true;
            }
            if (IsCompletedConfirmed && IsCompleteCheckboxEnabled)
            {
                return true;
            }
            return gangwayItem != null && gangwayItem.CanInitiateAndNotify
                   && VMService.ModuleService.GetSecurityKey("Crew", "0767D06B-A135-4BED-86DF-6B3F559E9920").Permission;
        }

        /// <summary>
        /// The parsed parameters are kept in _activeCheckListNavParameters, and are reset to null
        /// first so a row without parameters does not reuse the previous row's values.
        /// </summary>
        private async void OnChecklistTypeViewRequested(CrewMobilisationCheckListResponseViewModel checkList)
        {
            _activeCheckListNavParameters = null;
            if (checkList != null && !string.IsNullOrWhiteSpace(checkList.NavigationParameters))
            {
                _activeCheckListNavParameters = JsonConvert.DeserializeObject<ActiveCheckListNavParameters>(checkList.NavigationParameters);
            }

            // A letter-of-guarantee row opens its attachment only when the parsed parameters carry
            // a non-blank LOGEttId.
            if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.LetterOfGuarantee)
                && _activeCheckListNavParameters != null && !string.IsNullOrWhiteSpace(_activeCheckListNavParameters.LOGEttId))
            {
                await ViewLOGAttachment(_activeCheckListNavParameters.LOGEttId);
            }
            else if (checkList.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.Runway))
            {
                // Both the crew check and the user email check must pass before the runway site is
                // opened. Each failure shows a warning and stops.
                if (!IsCrewUsingMobileApp())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew primary email is missing");
                    return;
                }
                if (_user == null || string.IsNullOrWhiteSpace(_user.Email))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "User email is missing");
                    return;
                }
                await NavigateCrewRunwayDetails();
            }
        }

        /// <summary>
        /// Encrypted runway details are cached per crew id, so the service is called at most once
        /// per crew while the cache holds an entry.
        /// </summary>
        private async Task NavigateCrewRunwayDetails()
        {
            EncryptedCrewRunwayDetailsResponse encryptedCrewRunwayDetailsForAdmin = null;
            // The cache dictionary is created on first use.
            if (_encryptedCrewRunwayDetailsForAdmin == null)
            {
                _encryptedCrewRunwayDetailsForAdmin = new Dictionary<string, EncryptedCrewRunwayDetailsResponse>();
            }

            if (!string.IsNullOrWhiteSpace(_crewId) && _encryptedCrewRunwayDetailsForAdmin.ContainsKey(_crewId))
            {
                encryptedCrewRunwayDetailsForAdmin = _encryptedCrewRunwayDetailsForAdmin[_crewId];
            }
            else if (IsCrewUsingMobileApp() && _user != null && !string.IsNullOrWhiteSpace(_user.Email))
            {
                AddIsBusy();
                try
                {
                    // A successful result is cached even if its encrypted fields are blank. In
                    // that case later opens for this crew also skip the URL.
                    encryptedCrewRunwayDetailsForAdmin = await VMService.DataService.SSCrewingAPI.GetEncryptedCrewRunwayDetails(_crewId, _crewEmailId[_crewId], _user.Email, CreateCurrentCancelationToken());
                    _encryptedCrewRunwayDetailsForAdmin.Add(_crewId, encryptedCrewRunwayDetailsForAdmin);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Both encrypted emails must be present. After a cancelled fetch the response is null
            // and nothing is opened.
            if (encryptedCrewRunwayDetailsForAdmin != null
                && !string.IsNullOrWhiteSpace(encryptedCrewRunwayDetailsForAdmin.EncryptedCrewEmailId)
                && !string.IsNullOrWhiteSpace(encryptedCrewRunwayDetailsForAdmin.EncryptedUserEmailId))
            {
                // The encrypted user email becomes the username, the encrypted crew email the
                // impersonated username, and the selected set id is appended. The string is then
                // handed to Process.Start.
                string runwayURL = string.Format("{0}?username={1}&impersonatedusername={2}&setId={3}",
                    RunwayWebsiteURL,
                    encryptedCrewRunwayDetailsForAdmin.EncryptedUserEmailId,
                    encryptedCrewRunwayDetailsForAdmin.EncryptedCrewEmailId,
                    GetSelectedSetId());
                Process.Start(runwayURL);
            }
        }
    }
}
