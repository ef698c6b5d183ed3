/*
 * Drives the mobilisation checklist tab. It switches between an active-checklist view and a
 * manual-check view, and it derives button labels, visibility flags and checkbox states from the
 * selected assignment's header status and from security key permissions. It also loads the
 * checklist results and templates for that assignment. RefreshForNext is the reload path: it swaps
 * the cancellation token, computes the permission flags, rebuilds CheckListItems from the server
 * and then calls RefreshTemplate. CheckListItems, _checkListItemsForCancel, _isInitialLoad and the
 * busy counter (AddIsBusy/RemoveIsBusy) are shared across these methods.
 */
using EnumMetadataCache = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    using Contracts.Custom.Crew;
    using DataServices.Shared.Contracts.Common;
    using DataServices.Shared.Contracts.Crew;
    using DataServices.Shared.Enumerations;
    using DataServices.Shared.Enumerations.Crew;
    using EntityWrapper;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using Model;
    using Module;
    using Newtonsoft.Json;
    using Data;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Framework.Common.Module.Patterns.Tabs;
    using Framework.Common.ViewModel;
    using Framework.Common.Extensions;

    public partial class MobilisationCheckListTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Methods
        /// <summary>
        /// Builds the two view toggle buttons. The active-checklist button is created with true, so
        /// the tab opens on the active checklist view.
        /// </summary>
        private void InitShowHideViewsList()
        {
            ShowHideViews = new List<HyperLinkButtonViewModel>
            {
                new HyperLinkButtonViewModel(ActiveChecklistButtonContent, true, OnShowHideViewRequested),
                new HyperLinkButtonViewModel(ManualCheckButtonContent, false, OnShowHideViewRequested)
            };
            // First throws InvalidOperationException if no button reports IsClicked, so one of the
            // buttons must be constructed as clicked.
            UpdateShowHideFlags(ShowHideViews.First(x => x.IsClicked).Content);
        }
        
        /// <summary>
        /// Shared callback for both buttons. It sets the view flags from the pressed button, then
        /// unclicks every other button, so at most one stays clicked, like a radio group.
        /// </summary>
        private void OnShowHideViewRequested(HyperLinkButtonViewModel selectedButton)
        {
            UpdateShowHideFlags(selectedButton.Content);
            if (ShowHideViews != null)
            {
                ShowHideViews.ForEach(btn => { if (btn != selectedButton) btn.IsClicked = false; });
            }
        }

        /// <summary>
        /// Each flag compares the text against a fixed content. For example,
        /// ManualCheckButtonContent gives ShowActiveChecklist false and ShowManualCheck true. Text
        /// matching neither content hides both views.
        /// </summary>
        private void UpdateShowHideFlags(string content)
        {
            ShowActiveChecklist = content == ActiveChecklistButtonContent;
            ShowManualCheck = content == ManualCheckButtonContent;
        }

        private void UpdateRejectButtonLabel()
        {
            // The label is "ReOpen" only when the selected assignment's header status equals the
            // Completed key. Any other status, or having no selected assignment, gives "Reject".
            RejectButtonLabel = NextAssignment != null && NextAssignment.SelectedAssignment != null && NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Completed) ? "ReOpen" : "Reject";
        }

        /// <summary>
        /// Reloads the tab for the current next assignment. The previous token is released before a
        /// new one is created, and that single token is passed to both the results fetch and the
        /// template refresh. Results are awaited before templates are loaded.
        /// </summary>
        private async void RefreshForNext()
        {
            GetSelectedSetId();
            // Stays true across both awaits below and is reset only after RefreshTemplate returns.
            _isInitialLoad = true;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (NextAssignment != null && NextAssignment.SelectedAssignment != null)
            {
                // The reopen button is shown only for ApprovalPending or SignOffPending status,
                // and only when the user also holds this security key permission.
                CanShowReopenButton = (NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.ApprovalPending) || NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.SignOffPending)) && VMService.ModuleService.GetSecurityKey("Crew", "2B98F966-FC47-432C-8571-94BDB637492F").Permission;
                // Sign-off is visible when the complete checkbox is not enabled, or when the user
                // holds the permission.
                IsSignoffVisible = !IsCompleteCheckboxEnabled || VMService.ModuleService.GetSecurityKey("Crew", "10110CA2-0327-4441-B2C6-A52940A07B5D").Permission;
                // A user may sign off if they are neither the one who mobilised nor the one who
                // completed the assignment, or if they hold the permission. With no current user
                // the result is false. For example, a user whose id equals MobilisedByUsrId and
                // who lacks the permission gets false.
                CanUserSignOff = _user != null ? (NextAssignment.SelectedAssignment.MobilisedByUsrId != _user.UserId && NextAssignment.SelectedAssignment.CompletedById != _user.UserId) || VMService.ModuleService.GetSecurityKey("Crew", "10110CA2-0327-4441-B2C6-A52940A07B5D").Permission : false;
                // Both checkbox-enabled properties are raised explicitly so that bindings re-read
                // them after the flags above change.
                RaisePropertyChanged(() => IsCompleteCheckboxEnabled);
                RaisePropertyChanged(() => IsSignedOffCheckboxEnabled);
            }
            _skipComplianceRefresh = false;
            await FetchCrewMobilisationCheckListResultsAsync(token);

            await RefreshTemplate(token);
            _isInitialLoad = false;
        }

        /// <summary>
        /// Derives the save button text and the completion checkbox states from the header status.
        /// It then loads templates and questions for the selected assignment.
        /// </summary>
        private async Task RefreshTemplate(CancellationToken token)
        {
            _isInitialLoad = true;
            // This line checks NextAssignment itself, so the method may be called while no next
            // assignment is set.
            this.IsServiceRecordAvailable = NextAssignment != null && NextAssignment.SelectedAssignment != null;
            ClearIsDirty();
            if (NextAssignment != null && NextAssignment.SelectedAssignment != null)
            {
                // A null header status means no checklist has been started. The button reads
                // "Start", every completion flag is false and reject is hidden.
                if (NextAssignment.SelectedAssignment.HeaderStatusId == null)
                {
                    this.SaveButtonContent = "Start";
                    this.IsApproveAndSaveConfirmed = false;
                    this.IsCompletedConfirmed = false;
                    this.IsCompleted = false;
                    this.IsSignedOff = false;
                    this.IsCompletedOnVisible = false;
                    this.IsSignedOffOrCompleted = this.IsCompleted || this.IsSignedOff;
                    this.CanShowRejectButton = false;
                }
                else
                {
                    // Status mapping: ApprovalPending sets both signed-off and completed to true,
                    // and SignOffPending sets completed only. Any other status, such as Completed,
                    // leaves both false. IsCompletedOnVisible and IsCompletedConfirmed follow
                    // IsCompleted.
                    this.SaveButtonContent = "Save";
                    this.IsApproveAndSaveConfirmed = NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.ApprovalPending);
                    this.IsSignedOff = this.IsApproveAndSaveConfirmed;
                    this.IsCompleted = NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.SignOffPending) || this.IsSignedOff;
                    this.IsCompletedOnVisible = this.IsCompleted;
                    this.IsCompletedConfirmed = this.IsCompleted;
                    this.IsSignedOffOrCompleted = this.IsCompleted || this.IsSignedOff;
                    // Reject is offered only when the status is neither ApprovalPending nor
                    // Completed and the permission is granted. SignOffPending with the permission
                    // therefore shows it.
                    this.CanShowRejectButton = NextAssignment.SelectedAssignment.HeaderStatusId != EnumsHelper.GetKeyValue(MobilisationChecklistStatus.ApprovalPending) && NextAssignment.SelectedAssignment.HeaderStatusId != EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Completed) && VMService.ModuleService.GetSecurityKey("Crew", "B990C921-7F83-4739-87CB-79036B6C50AF").Permission;
                }
                IsSignoffVisible = !IsCompleteCheckboxEnabled || VMService.ModuleService.GetSecurityKey("Crew", "10110CA2-0327-4441-B2C6-A52940A07B5D").Permission;
                CanUserSignOff = _user != null ? (NextAssignment.SelectedAssignment.MobilisedByUsrId != _user.UserId && NextAssignment.SelectedAssignment.CompletedById != _user.UserId) || VMService.ModuleService.GetSecurityKey("Crew", "10110CA2-0327-4441-B2C6-A52940A07B5D").Permission : false;
                RaisePropertyChanged(() => IsCompleteCheckboxEnabled);
                RaisePropertyChanged(() => IsSignedOffCheckboxEnabled);
                // Templates and questions are fetched concurrently. FillQuestionsInTemplates runs
                // only after both have finished, because it combines the two.
                await Task.WhenAll(FetchCrewMobilisationChecklistTemplates(token),
                                   FetchCrewMobilisationChecklistQuestions(token));
                FillQuestionsInTemplates();
                _isInitialLoad = false;
            }
        }

        /// <summary>
        /// Loads runway templates only for crew using the mobile app, and only while the stored
        /// list is null or empty, so later calls reuse it. Cancellation is swallowed and leaves the
        /// stored list as it was. The finally block keeps the busy counter balanced on every exit.
        /// </summary>
        private async Task GetMobilisationrunwaytemplatesAsync(CancellationToken token)
        {
            if (IsCrewUsingMobileApp() && (_allMobilisationRunwayTemplates == null || !_allMobilisationRunwayTemplates.Any()))
            {
                AddIsBusy();

                try
                {
                    _allMobilisationRunwayTemplates = await VMService.DataService.CrewNotificationService.GetMobilisationRunwaytemplates(token);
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
        /// <summary>
        /// Rebuilds CheckListItems from the server for the selected assignment. Existing items and
        /// the stored responses are discarded first, so a skipped, empty or cancelled fetch leaves
        /// an empty list and a null _checkListItemsForCancel.
        /// </summary>
        private async Task FetchCrewMobilisationCheckListResultsAsync(CancellationToken token)
        {
            // Check if the items needs to be cleaned up.
            if (CheckListItems != null)
            {
                // ToList iterates a snapshot rather than the live collection while each item is
                // cleaned up.
                CheckListItems.ToList().ForEach(chklst => chklst.Cleanup());
                CheckListItems.Clear();
            }
            if (_checkListItemsForCancel != null)
            {
                _checkListItemsForCancel.Clear();
                _checkListItemsForCancel = null;
            }
            List<CrewMobilisationCheckListResponse> checkListResponse = null;
            if (NextAssignment != null && NextAssignment.SelectedAssignment != null)
            {
                // Both crew id and set id are required. Otherwise no request is made and
                // checkListResponse stays null.
                if (!String.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.CrewId)
                    && !String.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.SetId))
                {
                    AddIsBusy();

                    try
                    {
                        // IsActiveChecklist is requested only for SignOffPending or Completed
                        // status. A blank vessel id is sent as null.
                        checkListResponse = await VMService.DataService.CrewingDataserviceAPI.GetCrewMobilisationCheckListResults(new CrewMobilisationCheckListRequest
                        {
                            CrewId = NextAssignment.SelectedAssignment.CrewId,
                            SetId = NextAssignment.SelectedAssignment.SetId,
                            IsActiveChecklist = NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.SignOffPending) || NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Completed),
                            VesselId = NextAssignment != null && NextAssignment.SelectedAssignment != null && !string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.VesId) ? NextAssignment.SelectedAssignment.VesId : null,
                        }, token);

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
            // Items are created only when the server returned at least one response.
            if (checkListResponse != null && checkListResponse.Any())
            {
                AddIsBusy();

                await InitCheckListItemsAsync(checkListResponse, token);

                RemoveIsBusy();

                // For Compliance Type Question
                if (CheckListItems != null && CheckListItems.Any(chkLst => chkLst.Item != null && chkLst.Item.IsComplianceType))
                {
                    var complianceCheckListVM = CheckListItems.First(chkLst => chkLst.Item != null && chkLst.Item.IsComplianceType);

                    complianceCheckListVM.Item.AddIsBusy();

                    var complianceCheckList = await ProcesseComplianceChecklistAsync(checkListResponse, token);

                    if (complianceCheckListVM.Item != null)
                    {
                        complianceCheckListVM.Item.RemoveIsBusy();
                    }

                    if (complianceCheckList != null && complianceCheckListVM != null)
                    {
                        List<Task> tasks = new List<Task>();
                        // The replacement goes through the same factory, collecting its init tasks
                        // in a local list. It copies the old row and column so it keeps the same
                        // grid cell.
                        var complianceCheckListUpdatedVM = GetCrewMobilisationCheckListVM(complianceCheckList, token, tasks);
                        complianceCheckListUpdatedVM.RowIndex = complianceCheckListVM.RowIndex;
                        complianceCheckListUpdatedVM.ColumnIndex = complianceCheckListVM.ColumnIndex;

                        // IndexOf returns -1 if the item is no longer in the collection. In that
                        // case the replacement is not inserted, but its init tasks are still
                        // awaited.
                        int complianceCheckListIndex = CheckListItems.IndexOf(complianceCheckListVM);
                        if (complianceCheckListIndex != -1)
                        {
                            // The old item is cleaned up before the collection slot is
                            // overwritten.
                            CheckListItems[complianceCheckListIndex].Cleanup();
                            CheckListItems[complianceCheckListIndex] = complianceCheckListUpdatedVM;
                        }

                        await (tasks != null && tasks.Any() ? Task.WhenAll(tasks) : Task.FromResult<object>(default(object)));
                    }
                }

                // GetClone's result is stored only when responses exist, after any compliance
                // replacement has finished.
                _checkListItemsForCancel = checkListResponse.GetClone();
            }
        }

        /// <summary>
        /// Wraps each response in a grid item in response order, then assigns grid positions for a
        /// fixed two-column layout. Items are added before their init tasks finish; the returned
        /// task completes when all of them have.
        /// </summary>
        private Task InitCheckListItemsAsync(List<CrewMobilisationCheckListResponse> checkListResponse, CancellationToken token)
        {
            List<Task> tasks = new List<Task>();
            foreach (var response in checkListResponse)
            {
                var crewMobA = GetCrewMobilisationCheckListVM(response, token, tasks);
                CheckListItems.Add(crewMobA);
            }
            ColumnsCount = 2;
            GridItemManager<CrewMobilisationCheckListResponseViewModel>.UpdateGridItemIndexByFixColumnCount(CheckListItems, out var rowCount, ColumnsCount);
            RowsCount = rowCount;
            // An empty task list yields an already completed task, so awaiting it returns at once.
            return tasks != null && tasks.Any() ? Task.WhenAll(tasks) : Task.FromResult<object>(default(object));
        }
        
        /// <summary>
        /// Parses the response's navigation parameters and builds a view model wired to this tab's
        /// callbacks, with setup specific to its checklist type. Its async initialisation is
        /// started and appended to tasks rather than awaited. Grid indices are left for the caller
        /// to assign.
        /// </summary>
        private GridItemWrapper<CrewMobilisationCheckListResponseViewModel> GetCrewMobilisationCheckListVM(CrewMobilisationCheckListResponse response, CancellationToken token, List<Task> tasks)
        {
            ActiveCheckListNavParameters navParameters = null;
            List<ChecklistSubItem> subItems = null;
            if (!string.IsNullOrWhiteSpace(response.NavigationParameters))
            {
                navParameters = JsonConvert.DeserializeObject<ActiveCheckListNavParameters>(response.NavigationParameters);
            }
            if (navParameters != null && navParameters.ContactDetails != null && navParameters.ContactDetails.Any())
            {
                // The contact detail with the latest UpdatedOn supplies UpdatedOn and UpdatedBy.
                // Null dates sort last in a descending order, so a dated entry wins whenever one
                // exists.
                var contactDetail = navParameters.ContactDetails.OrderByDescending(item => item.UpdatedOn)
                    .FirstOrDefault();
                if (contactDetail != null)
                {
                    // A null UpdatedOn on the chosen contact stays null.
                    navParameters.UpdatedOn = !contactDetail.UpdatedOn.HasValue ? default(DateTime?) : new DateTime?(contactDetail.UpdatedOn.Value);
                    navParameters.UpdatedBy = contactDetail.UpdatedBy;
                }
            }

            // Sub items are parsed only for items spanning more than one column that have
            // non-blank Details.
            if (response.ColumnSpan > 1 && !string.IsNullOrWhiteSpace(response.Details))
            {
                subItems = JsonConvert.DeserializeObject<List<ChecklistSubItem>>(response.Details);
            }

            CrewMobilisationCheckListResponseViewModel viewModel = new CrewMobilisationCheckListResponseViewModel(response, base.NavigationContext)
            {
                AddEditRequested = OnAddEditRequested,
                IsValidChanged = OnIsValidChanged,
                RefreshRequested = OnCheckListTypeDetailsUpdated,
                ActionExecuted = OnActionExecuted,
                ViewRequested = OnChecklistTypeViewRequested,
                UpdatedBy = navParameters != null ? navParameters.UpdatedBy : null,
                UpdatedOn = navParameters != null ? navParameters.UpdatedOn : null,
                FlightDetails = navParameters != null ? navParameters.FlightDetails : null,
                LOGEttId = navParameters != null ? navParameters.LOGEttId : null,
                CrewId = _crewId
            };
            // For allotment items, the action button description depends on whether a non-blank
            // allotment task id exists. The action can run only while CheckIsBankingAmountPresent
            // returns true, and that check is evaluated on each call of the delegate.
            if (viewModel.ChecklistTypeId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(MobilisationChecklistType.AddEditAllotmentDetails))
            {
                viewModel.GetActionButtonDesc(navParameters != null && navParameters.AllotmentDetail != null && !string.IsNullOrWhiteSpace(navParameters.AllotmentDetail.TaskId));
                viewModel.CanExecuteAction = () => CheckIsBankingAmountPresent();
            }
            // Gangway Type - Get Gangway List
            if (viewModel.IsGangwayType)
            {
                // Gangway items receive the tab's gangway list loader and a selection callback,
                // plus whether the crew uses the mobile app.
                viewModel.GetAssignedGangwayListExternal = GetAssignedGangwayListAsync;
                viewModel.SetCrewHasPrimaryEmailId(IsCrewUsingMobileApp());
                viewModel.SelectedGangwayChanged = OnSelectedGangwayChanged;
            }

            string vesselId = null;
            string setId = null;
            bool isFromServiceRecord = false;
            if (NextAssignment != null && NextAssignment.SelectedAssignment != null)
            {
                vesselId = NextAssignment.SelectedAssignment.VesId;
                setId = NextAssignment.SelectedAssignment.SetId;
                // A blank header status marks the load as coming from the service record. Without
                // a selected assignment this stays false, and set and vessel ids stay null.
                isFromServiceRecord = string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.HeaderStatusId);
            }
            // The init task is started here but only collected; the caller awaits it.
            tasks.Add(viewModel.InitAdditionalDetailsAsync(isFromServiceRecord, setId, vesselId, token));
            UpdateStatus(viewModel, navParameters);
            UpdateRadioButtonStatusToolTip(viewModel);
            // Sub items are applied only when parsing produced at least one.
            if (subItems != null && subItems.Any())
            {
                SetChecklistSubItems(subItems, viewModel);
            }
            viewModel.PropertyChanged += OnPropertyChanged;

            return new GridItemWrapper<CrewMobilisationCheckListResponseViewModel>()
            {
                Item = viewModel,
            };
        }

        /// <summary>
        /// Allotment items get no tooltip, and visa approval items get fixed text. Items of any
        /// other type keep their current RadButtonStatus.
        /// </summary>
        private void UpdateRadioButtonStatusToolTip(CrewMobilisationCheckListResponseViewModel details)
        {
            if (Equals(details.ChecklistTypeId, EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(MobilisationChecklistType.AddEditAllotmentDetails)))
                details.RadButtonStatus = null;
            else if (Equals(details.ChecklistTypeId, EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(MobilisationChecklistType.VisaApproval)))
                details.RadButtonStatus = "Validate on behalf of seafarer.";
            
        }

        /// <summary>
        /// Returns true only when a header id exists and a BankingDetailsUpdate item has navigation
        /// parameters showing an amount with a currency. Either a payment card entry or the salary
        /// account detail can supply them. For example, a card with amount 100 but a blank
        /// currency, and no salary detail, gives false.
        /// </summary>
        private bool CheckIsBankingAmountPresent()
        {
            if (NextAssignment == null || NextAssignment.SelectedAssignment == null || string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.HeaderId))
                return false;

            if (CheckListItems == null)
                return false;

            // The navigation parameters are parsed again on every call, so the result reflects the
            // item's current NavigationParameters string.
            var currCheckListItem = (CrewMobilisationCheckListResponseViewModel)CheckListItems?.FirstOrDefault(x => x.Item != null && x.Item.ChecklistTypeId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(MobilisationChecklistType.BankingDetailsUpdate))?.Item;

            if (currCheckListItem == null || string.IsNullOrWhiteSpace(currCheckListItem.NavigationParameters))
                return false;

            var navParameters = JsonConvert.DeserializeObject<ActiveCheckListNavParameters>(currCheckListItem.NavigationParameters);
            if (navParameters == null)
                return false;

            // Check Wages Allotment Currency & Amount
            if (navParameters.PaymentCardDetails != null && navParameters.PaymentCardDetails.Any(x => x.Amount.HasValue && !string.IsNullOrWhiteSpace(x.Currency)))
                return true;

            // Check Salary Allotment Currency & Amount
            if (navParameters.SalaryAccountDetail != null && navParameters.SalaryAccountDetail.Amount.HasValue && !string.IsNullOrWhiteSpace(navParameters.SalaryAccountDetail.Currency))
                return true;

            return false;

        }

        private void OnActionExecuted()
        {
            // The returned task is discarded, so this callback returns before the confirmation
            // flow finishes.
            _ = OnAllotmentAmountConfirmationRequestedAsync();
        }
        #endregion
    }
}
