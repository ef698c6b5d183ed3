/*
 * Shows a dashboard list of crew assignments that are waiting for approval and lets the user
 * change the planning status of the selected assignment, open or add memos, and export the list to
 * an xlsx workbook. Rows load as one page of up to 1200 records. Command availability is
 * re-evaluated whenever the selection changes or the navigation context's busy state changes. A
 * status change runs ChangeStatusAsync, then UpdateCrewServiceRecordAsync, which builds the shared
 * _serviceDetailsToSave and runs lock, overlap and permission checks; it then passes through a
 * chain of dialog callbacks before SaveCrewServiceDetail sends the update. Because most steps
 * continue inside dialog callbacks, _serviceDetailsToSave and SelectedItem have to keep their
 * values until the save finishes; afterwards the row is either refreshed in place or removed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

using GalaSoft.MvvmLight.Command;

using Microsoft.Practices.ServiceLocation;

using Telerik.Windows.Documents.Spreadsheet.Formatting;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Helpers;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    /// <summary>
    /// Define the <see cref="CrewApprovalScrollCollectionViewModel" />.
    /// </summary>
    /// <see cref="BaseScrollCollection{CrewApprovalsDetailsResponseViewModel}" />
    public class CrewApprovalScrollCollectionViewModel : BaseScrollCollection<CrewApprovalsDetailsResponseViewModel>
    {
        /// <summary>
        /// Defines the _crewOverlapGracePeriod.
        /// </summary>
        private int _crewOverlapGracePeriod;

        /// <summary>
        /// The pending save payload, built fresh by UpdateCrewServiceRecordAsync on each status
        /// change. Later dialog callbacks (rank confirmation, memo save, confirmation of record
        /// cancellation, requirement cancel notes) add fields to this same instance before it is
        /// sent, so a second status change started before the first one finishes replaces the
        /// object those callbacks write to.
        /// </summary>
        private CrewListDetail _serviceDetailsToSave;

        /// <summary>
        /// Set to true for PLANNED and DISPUTED targets in
        /// GetUserConfirmationToUpdatePlanningStatus. After a successful save,
        /// SaveCrewServiceDetail reads it to decide between re-fetching the row in place (true) and
        /// removing it from the list (false). It is reset to false once a save call has been made,
        /// whatever the outcome.
        /// </summary>
        private bool _isRefershAfterSaveRequired;
        #region Command Menu

        private MenuItem _crewActions;
        private List<MenuItem> _crewActionContextMenu;
        /// <summary>
        /// Filter criteria sent with every page load in GetItems, so setting a new value only
        /// affects rows loaded after that.
        /// </summary>
        private CrewApprovalsRequest _approvalsRequest;
        /// <summary>
        /// These five visibility flags are written only by CreateCrewActions, from security-key
        /// permissions, and they decide which context menu entries get built.
        /// </summary>
        private bool _isApproveCommandVisible;
        private bool _isDisputeCommandVisible;
        private bool _isReProposeCommandVisible;
        private bool _isRejectCommandVisible;
        private bool _isAddMemoCommandVisible;
        /// <summary>
        /// Each command is created lazily on first access to its property. RaiseCommandChange skips
        /// any command still null, and Cleanup sets them back to null so that a later access builds
        /// a new instance.
        /// </summary>
        private RelayCommand _approveCommand;
        private RelayCommand _disputeCommand;
        private RelayCommand _reProposeCommand;
        private RelayCommand _rejectCommand;
        private RelayCommand _addMemoCommand;
        private RelayCommand<CrewApprovalsDetailsResponseViewModel> _openMemoCommand;
        private RelayCommand _exportCommand;

        /// <summary>
        /// Gets or sets the CrewActions.
        /// </summary>
        public MenuItem CrewActions
        {

            get { return _crewActions; }
            set { Set(() => CrewActions, ref _crewActions, value); }
        }

        /// <summary>
        /// Gets or sets the CrewActionContextMenu.
        /// </summary>
        public List<MenuItem> CrewActionContextMenu
        {
            get { return _crewActionContextMenu; }
            set { Set(() => CrewActionContextMenu, ref _crewActionContextMenu, value); }
        }

        /// <summary>
        /// Gets or sets the ApprovalsRequest.
        /// </summary>
        public CrewApprovalsRequest ApprovalsRequest
        {
            get { return _approvalsRequest; }
            set { Set(() => ApprovalsRequest, ref _approvalsRequest, value); }
        }

        /// <summary>
        /// Gets or sets the IsApproveCommandVisible.
        /// </summary>
        public bool IsApproveCommandVisible
        {
            get { return _isApproveCommandVisible; }
            set { Set(() => IsApproveCommandVisible, ref _isApproveCommandVisible, value); }
        }


        /// <summary>
        /// Gets or sets the IsDisputeCommandVisible.
        /// </summary>
        public bool IsDisputeCommandVisible
        {
            get { return _isDisputeCommandVisible; }
            set { Set(() => IsDisputeCommandVisible, ref _isDisputeCommandVisible, value); }
        }

        /// <summary>
        /// Gets or sets the IsReProposeCommandVisible.
        /// </summary>
        public bool IsReProposeCommandVisible
        {
            get { return _isReProposeCommandVisible; }
            set { Set(() => IsReProposeCommandVisible, ref _isReProposeCommandVisible, value); }
        }

        /// <summary>
        /// Gets or sets the IsRejectCommandVisible.
        /// </summary>
        public bool IsRejectCommandVisible
        {
            get { return _isRejectCommandVisible; }
            set { Set(() => IsRejectCommandVisible, ref _isRejectCommandVisible, value); }
        }

        /// <summary>
        /// Gets or sets the IsAddMemoCommandVisible.
        /// </summary>
        public bool IsAddMemoCommandVisible
        {
            get { return _isAddMemoCommandVisible; }
            set { Set(() => IsAddMemoCommandVisible, ref _isAddMemoCommandVisible, value); }
        }

        public string ApprovalListExportFileName
        {
            get
            {
                // Timestamp uses local time in yyMMddHHmmss form, so the name changes each second
                // and two exports made within the same second suggest the same default name.
                return "Pending Approvals_" + DateTime.Now.ToString("yyMMddHHmmss");
            }
        }

        /// <summary>
        /// Gets the ApproveCommand.
        /// </summary>
        public RelayCommand ApproveCommand => _approveCommand ?? (_approveCommand = new RelayCommand(ApproveAssignments, CanApproveAssignments));

        /// <summary>
        /// Gets the DisputeCommand.
        /// </summary>
        public RelayCommand DisputeCommand => _disputeCommand ?? (_disputeCommand = new RelayCommand(DisputeAssignments, CanDisputeAssignments));

        /// <summary>
        /// Gets the ReProposeCommand.
        /// </summary>
        public RelayCommand ReProposeCommand => _reProposeCommand ?? (_reProposeCommand = new RelayCommand(ReProposeAssignments, CanReProposeAssignments));

        /// <summary>
        /// Gets the RejectCommand.
        /// </summary>
        public RelayCommand RejectCommand => _rejectCommand ?? (_rejectCommand = new RelayCommand(RejectAssignments, CanRejectAssignments));

        /// <summary>
        /// Gets the AddMemoCommand.
        /// </summary>
        public RelayCommand AddMemoCommand => _addMemoCommand ?? (_addMemoCommand = new RelayCommand(NavigateToCreateMemo, CanNavigateToCreateMemo));

        /// <summary>
        /// Gets the OpenMemoCommand.
        /// </summary>
        public RelayCommand<CrewApprovalsDetailsResponseViewModel> OpenMemoCommand => _openMemoCommand ?? (_openMemoCommand = new RelayCommand<CrewApprovalsDetailsResponseViewModel>(NavigateToViewMemo));

        /// <summary>
        /// Gets the Export Command.
        /// </summary>
        public RelayCommand ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand(Export, CanExport));
        #endregion
        #region Constructor
        /// <summary>
        /// Runs without a navigation context and leaves the overlap grace period at 0.
        /// IsBusyChanged is not hooked here, so command states are only refreshed on selection
        /// changes, and every CanExecute that needs NavigationContext returns false.
        /// </summary>
        public CrewApprovalScrollCollectionViewModel() : base(false)
        {
        }

        /// <summary>
        /// crewOverlapGracePeriod is a number of days that the approval overlap checks allow
        /// between the new assignment and existing ones on the same berth. Subscribing to
        /// IsBusyChanged lets command buttons re-enable when the context stops being busy; Cleanup
        /// removes this handler.
        /// </summary>
        public CrewApprovalScrollCollectionViewModel(INavigationContext navigationContext, int crewOverlapGracePeriod) : base(navigationContext, false)
        {
            AutoPage = true;
            _crewOverlapGracePeriod = crewOverlapGracePeriod;

            if (NavigationContext != null)
            {
                NavigationContext.IsBusyChanged += Context_IsBusyChanged;
            }
        }
        #endregion Constructor
        /// <summary>
        /// Ignores the page size the caller asks for and always requests 1200 rows, so in most
        /// cases the whole approval list arrives in one call. Each returned DTO is wrapped in a row
        /// view model bound to the same NavigationContext, and the busy counter is raised for the
        /// duration of the call.
        /// </summary>
        protected override async Task<ScrollResult<List<CrewApprovalsDetailsResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            //Setting request page size to 1200, this is page size we are using to display all the records with scroll collection behaviour
            request.PageSize = 1200;
            PagedResponse<List<CrewApprovalsDetailsResponse>> result = null;
            AddIsBusy();
            try
            {
                // The call uses GetCurrentCancellationToken rather than the token parameter; a
                // cancellation is swallowed and leaves result null, which falls through to an
                // empty result below.
                result = await VMService.DataService.CrewingDataserviceAPI.GetCrewApprovalDetails(new CorePagedRequest<CrewApprovalsRequest>(request, _approvalsRequest), GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null response, a null Result or an empty list all give EmptyResult, so
            // cancellation and "no pending approvals" look the same to the base collection.
            if (result != null && result.Result != null && result.Result.Any())
            {
                List<CrewApprovalsDetailsResponseViewModel> approvalDetails = new List<CrewApprovalsDetailsResponseViewModel>();
                approvalDetails.AddRange(result.Result.Select(x => new CrewApprovalsDetailsResponseViewModel(x, NavigationContext)));
                // Serial numbers are 1-based and restart on every call: a page of three rows
                // numbers them 1, 2 and 3, and the export's first column shows these same numbers.
                int count = 1;
                foreach (var i in approvalDetails)
                {
                    i.SerialNumber = count++;
                }
                // Paging figures come from the server response, not from the request, so the base
                // collection learns the real totals from here.
                return new ScrollResult<List<CrewApprovalsDetailsResponseViewModel>>(approvalDetails, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<CrewApprovalsDetailsResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Commands are refreshed before the base handling runs, because every status and memo
        /// CanExecute reads SelectedItem.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChange();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Raised on each busy change of the navigation context; every status and memo CanExecute
        /// returns false while the context is busy, so buttons must be re-queried when it clears.
        /// </summary>
        private void Context_IsBusyChanged(object sender, EventArgs e)
        {
            RaiseCommandChange();
        }

        #region Private Methods

        /// <summary>
        /// This method raises command change on navigation context busy
        /// </summary>
        private void RaiseCommandChange()
        {
            // Null checks are needed because commands exist only after their property has been
            // read. OpenMemoCommand has no CanExecute and is not refreshed here.
            if (_addMemoCommand != null)
            {
                _addMemoCommand.RaiseCanExecuteChanged();
            }

            if (_approveCommand != null)
            {
                _approveCommand.RaiseCanExecuteChanged();
            }

            if (_disputeCommand != null)
            {
                _disputeCommand.RaiseCanExecuteChanged();
            }

            if (_rejectCommand != null)
            {
                _rejectCommand.RaiseCanExecuteChanged();
            }

            if (_reProposeCommand != null)
            {
                _reProposeCommand.RaiseCanExecuteChanged();
            }
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion Private Methods

        /// <summary>
        /// Must run before CrewActionContextMenu is bound, since that list is only built here. Each
        /// of the five permissions is read from the same security area, and only the permitted
        /// items are added, in the fixed order Approve, Dispute, Re-Propose, Reject, Add Memo.
        /// Reading the command properties while building the items creates those commands.
        /// </summary>
        public void CreateCrewActions()
        {
            IsApproveCommandVisible = VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "0E35BA6F-99A2-4F7F-B987-C8C415219530").Permission;
            IsDisputeCommandVisible = VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "8D81CCAC-DE3A-4D75-9E55-F3659553471C").Permission;
            IsReProposeCommandVisible = VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "0919E6DA-638D-4154-B83E-634FFFD8BBEB").Permission;
            IsRejectCommandVisible = VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "6463B9B7-36FF-4AD1-A0DA-E791E2FA3476").Permission;
            IsAddMemoCommandVisible = VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "68B4B95A-870C-4679-AFCE-E1FEAD277349").Permission;
            // With no permissions granted, the menu is an empty list rather than null.
            List<MenuItem> contextMenu = new List<MenuItem>();
            if (IsApproveCommandVisible)
            {
                contextMenu.Add(new MenuItem("Approve", "Approve", "AuthorisedGeometry", ApproveCommand) { DisplaySize = DisplaySize.Both });
            }
            if (IsDisputeCommandVisible)
            {
                contextMenu.Add(new MenuItem("Dispute", "DisputeDispute", "ExitChangeOverGeometry", DisputeCommand) { DisplaySize = DisplaySize.Both });
            }
            if (IsReProposeCommandVisible)
            {
                contextMenu.Add(new MenuItem("Re-Propose", "Re-Propose", "MarkAsPreferredGeometry", ReProposeCommand) { DisplaySize = DisplaySize.Both });
            }
            if (IsRejectCommandVisible)
            {
                contextMenu.Add(new MenuItem("Reject", "Reject", "RejectJobGeometry", RejectCommand) { DisplaySize = DisplaySize.Both });
            }
            if (IsAddMemoCommandVisible)
            {
                contextMenu.Add(new MenuItem("Add Memo", "Add Memo", "PlusGeometry", AddMemoCommand) { DisplaySize = DisplaySize.Both });
            }
            // The whole list is replaced in one assignment so that a single property change
            // notification reaches the view.
            CrewActionContextMenu = contextMenu;
        }

        #region Approve
        /// <summary>
        /// Determines whether ApproveAssignments.
        /// </summary>
        private bool CanApproveAssignments()
        {
            // Approval needs a non-busy, non-dirty context and a selected row with a crew id whose
            // status is PLANNED or DISPUTED; any other status, such as APPROVED, disables the
            // button.
            return NavigationContext != null && !NavigationContext.IsBusy && !NavigationContext.IsDirty && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CrewId) && !string.IsNullOrWhiteSpace(SelectedItem.CrewPlanningStatusId) && (SelectedItem.CrewPlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNED)) || SelectedItem.CrewPlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.DISPUTED)));
        }

        /// <summary>
        /// Approves Assignment
        /// </summary>
        private void ApproveAssignments()
        {
            // ChangeStatusAsync is async void, so the command returns at once and the rest of the
            // flow continues on its own through awaits and dialogs.
            ChangeStatusAsync(CrewPlanningStatus.APPROVED);
        }

        /// <summary>
        /// Checks crew approval permission
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<bool> CheckCrewApprovalPermissionsAsync(CancellationToken token)
        {
            // The server check only runs when vessel, service, budgeted rank and crew ids are all
            // present; otherwise the method returns true and approval goes ahead without it.
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.VesselId) && !string.IsNullOrWhiteSpace(SelectedItem.ServiceId) && !string.IsNullOrWhiteSpace(SelectedItem.BudgetedRankId) && !string.IsNullOrWhiteSpace(SelectedItem.CrewId))
            {
                CheckCrewApprovalPermissionResponse response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.CheckCrewApprovalPermissions(new CheckCrewApprovalPermissionRequest() { CrewServiceIds = new List<string> { SelectedItem.ServiceId }, VesselId = SelectedItem.VesselId, RankId = SelectedItem.BudgetedRankId }, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                // A null response, for example after a cancelled call, counts as permitted. A
                // single entry lacking access is enough to block approval and show the server's
                // error message.
                bool isAnyCrewHasNotAccess = response != null && response.Result != null && response.Result.Any(x => !x.HasApprovalAccess);
                if (isAnyCrewHasNotAccess)
                {
                    VMService.DialogService.Alert(response.ErrorMessage);
                }
                return !isAnyCrewHasNotAccess;
            }
            return true;
        }
        #endregion Approve

        #region Dispute
        /// <summary>
        /// Determines whether DisputeAssignments.
        /// </summary>
        private bool CanDisputeAssignments()
        {
            // Dispute is narrower than approve: only PLANNED rows qualify, and the row must also
            // report CanAccessDispute.
            return NavigationContext != null && !NavigationContext.IsBusy && !NavigationContext.IsDirty && SelectedItem != null && SelectedItem.CanAccessDispute && !string.IsNullOrWhiteSpace(SelectedItem.CrewId) && !string.IsNullOrWhiteSpace(SelectedItem.CrewPlanningStatusId) && SelectedItem.CrewPlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNED));
        }

        /// <summary>
        /// Disputes Assignment
        /// </summary>
        private void DisputeAssignments()
        {
            ChangeStatusAsync(CrewPlanningStatus.DISPUTED);
        }
        #endregion Dispute

        #region ReProposeAssignments
        /// <summary>
        /// Determines whether ReProposeAssignments.
        /// </summary>
        private bool CanReProposeAssignments()
        {
            // Re-propose is the reverse of dispute: it is only enabled on DISPUTED rows and sends
            // them back to PLANNED.
            return NavigationContext != null && !NavigationContext.IsBusy && !NavigationContext.IsDirty && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CrewId) && !string.IsNullOrWhiteSpace(SelectedItem.CrewPlanningStatusId) && SelectedItem.CrewPlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.DISPUTED));
        }

        /// <summary>
        /// Re -Propose Assignments
        /// </summary>
        private void ReProposeAssignments()
        {
            ChangeStatusAsync(CrewPlanningStatus.PLANNED);
        }
        #endregion ReProposeAssignments

        #region RejectAssignments
        /// <summary>
        /// Determines whether RejectAssignments.
        /// </summary>
        private bool CanRejectAssignments()
        {
            // Reject accepts the same source statuses as approve, PLANNED or DISPUTED.
            return NavigationContext != null && !NavigationContext.IsBusy && !NavigationContext.IsDirty && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CrewId) && !string.IsNullOrWhiteSpace(SelectedItem.CrewPlanningStatusId) && (SelectedItem.CrewPlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNED)) || SelectedItem.CrewPlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.DISPUTED)));
        }

        /// <summary>
        /// Reject Assignments
        /// </summary>
        private void RejectAssignments()
        {
            ChangeStatusAsync(CrewPlanningStatus.REJECTED);
        }
        #endregion RejectAssignments

        #region Add Memo
        /// <summary>
        /// Determines whether NavigateToCreateMemo.
        /// </summary>
        private bool CanNavigateToCreateMemo()
        {
            // Unlike the status commands, adding a memo also requires a service id, matching the
            // guard inside NavigateToCreateMemo, and it accepts any non-blank status.
            return NavigationContext != null && !NavigationContext.IsBusy && !NavigationContext.IsDirty && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CrewId) && !string.IsNullOrWhiteSpace(SelectedItem.ServiceId) && !string.IsNullOrWhiteSpace(SelectedItem.CrewPlanningStatusId);
        }

        /// <summary>
        /// Navigates To Create Memo View
        /// </summary>
        private void NavigateToCreateMemo()
        {
            // The guard is repeated because Execute can be called directly without a CanExecute
            // check.
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CrewId) && !string.IsNullOrWhiteSpace(SelectedItem.ServiceId) && !string.IsNullOrWhiteSpace(SelectedItem.CrewPlanningStatusId))
            {
                VMService.ModuleNavigationService.Common.NavigateToAddDisputeMemoDialog(NavigationContext, GetNavigationParamertsToAddMemo());
            }
        }

        /// <summary>
        /// Navigates To View Memo Screen
        /// </summary>
        private void NavigateToViewMemo(CrewApprovalsDetailsResponseViewModel selectedItem)
        {
            //ViewModel shall be used to Navigate to ADD MEMO, so Setting the view model
            SelectedItem = selectedItem;
            // Setting SelectedItem also runs OnSelectedItemChanged and refreshes commands; a null
            // argument clears the selection and no dialog opens.
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CrewId) && !string.IsNullOrWhiteSpace(SelectedItem.ServiceId) && !string.IsNullOrWhiteSpace(SelectedItem.CrewPlanningStatusId))
            {
                VMService.ModuleNavigationService.Common.NavigateToAddDisputeMemoDialog(NavigationContext, GetNavigationParamertsToAddMemo());
            }
        }

        /// <summary>
        /// Gets the parameters to be sent to the save Dispute/Memo navigation service
        /// </summary>
        private Common.ModuleNavigation.Crew.CrewNavParam GetNavigationParamertsToAddMemo()
        {
            // All values come from SelectedItem. The short code is derived by mapping the status
            // key value to its enum item name, parsing that name into CrewPlanningStatus and
            // reading the enum description; the description field takes the enum name from
            // GetEnumById. IsLocalSave is false here, whereas the status-change flow uses true
            // together with SaveExecutedFromPMD.
            return new Common.ModuleNavigation.Crew.CrewNavParam()
            {
                CrewId = SelectedItem.CrewId,
                SetId = SelectedItem.ServiceId,
                PlanningStatusId = SelectedItem.CrewPlanningStatusId,
                PlanningStatusShortCode = EnumsHelper.GetDescription((CrewPlanningStatus)Enum.Parse(typeof(CrewPlanningStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(CrewPlanningStatus), SelectedItem.CrewPlanningStatusId))),
                PlanningStatusDescription = EnumsHelper.GetEnumById<CrewPlanningStatus>(SelectedItem.CrewPlanningStatusId).ToString(),
                FirstName = SelectedItem.CrewForeName,
                LastName = SelectedItem.CrewSurName,
                CrewSignOn = SelectedItem.PlannedToJoinOn,
                CrewDueRelief = SelectedItem.ServiceEndDate,
                IsLocalSave = false,
                SaveExecuted = async (isSuccessful, summaryDetails) =>
                    {
                        // SelectedItem is read when the dialog reports back, not when these
                        // parameters were built, so the refresh targets whatever row is selected
                        // at that moment.
                        if (isSuccessful)
                        {
                            await UpdateSelectedCrewServiceDetailsAfterSaveAsync(SelectedItem.ServiceId);
                        }
                    },
            };
        }

        /// <summary>
        /// Updates crew details for the selected service details
        /// </summary>
        /// <param name="serviceId"></param>
        private async Task UpdateSelectedCrewServiceDetailsAfterSaveAsync(string serviceId)
        {
            // A blank service id does nothing, leaving the row as it was.
            if (!string.IsNullOrWhiteSpace(serviceId))
            {
                List<CrewApprovalsDetailsResponse> previousSelectedUpdatedItem = null;
                AddIsBusy();
                try
                {
                    // Re-fetches the approval details filtered to this single service id, through
                    // the shared helper with a page size of 100; a cancellation leaves the list
                    // null and the refresh is skipped.
                    previousSelectedUpdatedItem = await SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewApprovalsDetailsResponse>(100, async pageRequest => { return await VMService.DataService.CrewingDataserviceAPI.GetCrewApprovalDetails(new CorePagedRequest<CrewApprovalsRequest>(pageRequest, new CrewApprovalsRequest() { CrewServiceId = serviceId }), GetCurrentCancellationToken()); });
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                // Nothing is replaced if the fetch returned no rows or if the list has since
                // become empty.
                if (previousSelectedUpdatedItem != null && previousSelectedUpdatedItem.Any() && this.Any())
                {
                    RefershSelectedCrewServiceDetails(previousSelectedUpdatedItem);
                }
            }
        }

        /// <summary>
        /// Refreshes crew details for the selected service details
        /// </summary>
        /// <param name="previousSelectedUpdatedItem"></param>
        private void RefershSelectedCrewServiceDetails(List<CrewApprovalsDetailsResponse> previousSelectedUpdatedItem)
        {
            ObservableCollection<CrewApprovalsDetailsResponseViewModel> updatedList = new ObservableCollection<CrewApprovalsDetailsResponseViewModel>();
            // The row is replaced only when the service id matched exactly one record and a row is
            // still selected. Example: a selected row at index 4 with SerialNumber 5 is replaced
            // by a new view model at index 4 that keeps SerialNumber 5. If the selection is no
            // longer in the list, IndexOf gives -1 and nothing changes.
            if (previousSelectedUpdatedItem != null && previousSelectedUpdatedItem.Count == 1 && SelectedItem != null)
            {
                int selectedItemIndex = IndexOf(SelectedItem);
                int serialNumber = SelectedItem.SerialNumber;
                if (selectedItemIndex >= 0)
                {
                    var selectedItem = previousSelectedUpdatedItem.FirstOrDefault();
                    CrewApprovalsDetailsResponseViewModel updatedItem = new CrewApprovalsDetailsResponseViewModel(selectedItem, NavigationContext) { SerialNumber = serialNumber };
                    // Replacing through the indexer puts a new instance in the list, so the old
                    // SelectedItem reference no longer points at a list member.
                    this[selectedItemIndex] = updatedItem;
                    updatedList.Add(updatedItem);
                }
            }
            if (updatedList != null && updatedList.Any())
            {
                // Re-selecting the new instance re-runs OnSelectedItemChanged, so the commands are
                // evaluated against the row's updated status.
                SelectedItem = updatedList.FirstOrDefault();
            }
        }

        #endregion Add Memo

        #region Export

        private bool CanExport()
        {
            // Export ignores busy state and selection; it only needs at least one row and every
            // page loaded, so the sheet holds the complete list.
            return this.Any() && IsAllPagesLoaded;
        }

        private void Export()
        {
            // The xlsx provider also supplies the extension used in the dialog filter, taken from
            // the first of its supported extensions.
            IWorkbookFormatProvider workbookFormatProvider = new XlsxFormatProvider();
            string customFilePath = string.Empty;
            FileDialogParameters fileDialogParameters = new FileDialogParameters(false)
            {
                FileName = ApprovalListExportFileName,
                Filter = $"{Application.Current.FindResource("ExcelFilterString")} Excel Files|*{workbookFormatProvider.SupportedExtensions.First()}",
            };

            // customFilePath is read straight after this call, so a path is only used when the
            // dialog's callback has already run by the time SaveFileDialog returns.
            VMService.DialogService.SaveFileDialog(fileDialogParameters, (bool? res, FileDialogParameters param) =>
            {
                // Cancelling or closing the dialog leaves the path empty, and nothing is written.
                if (res.HasValue && res.Value)
                {
                    customFilePath = param.FileName;
                }
            });

            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create truncates an existing file, so no bytes from an older file
                    // remain.
                    using (var stream = File.Create(customFilePath))
                    {
                        // Rows are taken from View as it enumerates them, not from the underlying
                        // list, so the sheet follows the order and content that View yields.
                        Workbook workbook = CreateWorkbook(((IEnumerable)View).Cast<CrewApprovalsDetailsResponseViewModel>().ToList());
                        workbookFormatProvider.Export(workbook, stream);
                    }
                }
                catch (IOException ex)
                {
                    // On a file error the failure is only logged, and the method returns before
                    // the success message and before opening the file.
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex);
                    return;
                }
                catch (UnauthorizedAccessException ex)
                {
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("Access to the file is denied.", ex.Message, ex);
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }
            // On success the user is told first, then the written file is opened with the shell's
            // default program for its extension.
            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported succesfully");
                Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// Builds a single-sheet workbook: the header goes into row 0 and data starts at row 1,
        /// because AddHeaderRow advances startRowIndex by reference. A null list gives an empty
        /// sheet with no header.
        /// </summary>
        private Workbook CreateWorkbook(List<CrewApprovalsDetailsResponseViewModel> crewPendingApprovalsList)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            if (crewPendingApprovalsList != null)
            {
                int startRowIndex = 0;
                AddHeaderRow(workbook, worksheet, ref startRowIndex, 0, GetColumnWidthByHeaderName());
                //Add records
                AddDataRows(workbook, worksheet, startRowIndex, 0, crewPendingApprovalsList);
            }
            return workbook;
        }

        /// <summary>
        /// Keys give the header text and column order, and values give widths in points.
        /// AddDataRows writes its 22 cells in the same order by hand, so adding, removing or
        /// reordering an entry here must be matched there, or data will sit under the wrong header.
        /// </summary>
        private Dictionary<string, double> GetColumnWidthByHeaderName()
        {
            return new Dictionary<string, double>
            {
                { "SN", 35 },
                { "MEMOS", 150 },
                { "PLANNED ON", 110 },
                { "ELAPSED", 85 },
                { "STATUS", 80 },
                { "STATUS NOTES", 90 },
                { "PERSONAL COMPANY NUMBER", 150 },
                { "NAME", 160 },
                { "NATIONALITY", 90 },
                { "VESSEL", 160 },
                { "RANK", 85 },
                { "CATEGORY", 110 },
                { "PLAN TO JOIN", 110 },
                { "DAYS", 50 },
                { "PLANNED BY", 150 },
                { "APPROVAL TYPE", 110 },
                { "NEW HIRE", 120 },
                { "PROMOTION", 120 },
                { "NEW CLIENT", 120 },
                { "NEW TECH", 120 },
                { "UPDATED BY", 150 },
                { "UPDATED ON", 110 }
            };
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, ref int startRowIndex, int headerColumnStartIndex, Dictionary<string, double> columns)
        {
            // Header height is 18 points, which PointToPixelConverter turns into 24 pixels.
            double DEFAULT_ROW_HEIGHT = 18;
            //Adding Row Height
            worksheet.Rows[startRowIndex].SetHeight(new RowHeight(PointToPixelConverter(DEFAULT_ROW_HEIGHT), true));
            // The named style is created once per workbook and reused if it already exists, so
            // calling this twice on one workbook does not add the name again.
            CellStyle headerStyle;
            //Adding header row
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            }
            else
            {
                headerStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            }
            headerStyle = headerStyle.SetGridHeaderRowStyle();
            //Get Headers List
            List<string> headers = columns.Keys.ToList();



            //Adding Header Cells
            for (int index = 0; index < columns.Count; index++)
            {

                //Set column with and applying default format
                ColumnSelection column = worksheet.Columns[headerColumnStartIndex + index];
                // Widths are given in points and converted to pixels; for example NAME at 160
                // points becomes about 213.33 pixels.
                column.SetWidth(new ColumnWidth(PointToPixelConverter(columns[headers[index]]), false));
                // The column-wide text format "@" is set before any value is written, and
                // AddDataRows overrides it on the numeric and date cells.
                ApplyDefaultFormatting(column);
                //Front Style
                CellSelection headerCell = worksheet.Cells[startRowIndex, headerColumnStartIndex + index];
                headerCell.SetIsBold(true);
                headerCell.SetValue(headers[index]);
                headerCell.SetStyleName("GridHeaderRowStyle");
                headerCell.SetHorizontalAlignment(RadHorizontalAlignment.Center);
                headerCell.SetVerticalAlignment(RadVerticalAlignment.Center);
                // Runs once per column with the same arguments; with the header in row 0 it
                // freezes that first row and no columns, so the headers stay visible while
                // scrolling.
                worksheet.ViewState.FreezePanes(startRowIndex + 1, 0);

            }
            // Moves the caller's row index past the header so that data rows begin directly below
            // it.
            startRowIndex++;
        }
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, List<CrewApprovalsDetailsResponseViewModel> items)
        {
            // Data row height is 16 points, about 21.33 pixels after conversion.
            double DEFAULT_ROW_HEIGHT = 16;

            if (items != null)
            {
                // One data style is created before the loop and shared by every data cell.
                CellStyle style = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
                style = style.SetGridDataRowStyle();
                style.HorizontalAlignment = RadHorizontalAlignment.Left;
                style.VerticalAlignment = RadVerticalAlignment.Center;


                for (int index = 0; index < items.Count; ++index)
                {
                    // columnIndex restarts at 0 for each row and is pre-incremented before each
                    // later column, which keeps cell positions in step with the header order from
                    // GetColumnWidthByHeaderName.
                    int columnIndex = 0;
                    //rows height for data
                    worksheet.Rows[startRowIndex + index].SetHeight(new RowHeight(PointToPixelConverter(DEFAULT_ROW_HEIGHT), true));

                    CrewApprovalsDetailsResponseViewModel item = items[index];
                    int rowIndex = startRowIndex + index;
                    //Columns
                    //1. SN
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    // "#,##0" adds thousands separators, so serial number 1234 shows as 1,234.
                    worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0"));
                    worksheet.Cells[rowIndex, columnIndex].SetValue(item.SerialNumber);
                    //2. MEMOS
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    // Null or whitespace-only text is written as an empty string, so every text
                    // cell gets a value and the data style.
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.CrewServiceLastMemoDesc) ? item.CrewServiceLastMemoDesc : string.Empty);
                    //3. PLANNED ON
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    // Date columns take the application date format and store only the date part;
                    // when the date is null the cell keeps its format and style but gets no value.
                    worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    if (item.CrewPlannedOn.HasValue)
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(item.CrewPlannedOn.Value.Date);
                    }
                    //4. ELAPSED
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    // Elapsed hours are written as text with an " H" suffix, for example 36
                    // becomes "36 H", so the sheet cannot add them up as numbers.
                    worksheet.Cells[rowIndex, columnIndex].SetValue(item.ElapsedHoursToApprove.HasValue ? (item.ElapsedHoursToApprove.Value.ToString() + " H") : string.Empty);
                    //5. STATUS
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.CrewPlanningStatusDesc) ? item.CrewPlanningStatusDesc : string.Empty);
                    //6. STATUS NOTES
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.StatusNotes) ? item.StatusNotes : string.Empty);
                    //7. PERSONAL COMPANY NUMBER
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.PersonalCompanyNumber) ? item.PersonalCompanyNumber : string.Empty);
                    //8. CREW FULL NAME
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.CrewFullName) ? item.CrewFullName : string.Empty);
                    //9. NATIONALITY
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.Nationality) ? item.Nationality : string.Empty);
                    //10. VESSEL
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.VesselName) ? item.VesselName : string.Empty);
                    //11. RANK
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.BudgetedRankDescription) ? item.BudgetedRankDescription : string.Empty);
                    //12. CATEGORY
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.RankCategoryName) ? item.RankCategoryName : string.Empty);
                    //13. PLAN TO JOIN
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    if (item.PlannedToJoinOn.HasValue)
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(item.PlannedToJoinOn.Value.Date);
                    }
                    //14. DAYS
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0"));
                    // The cell first gets a string and is then overwritten with the number when
                    // one exists: 12 ends up as the numeric value 12 with the "#,##0" format,
                    // while a missing value leaves an empty string.
                    worksheet.Cells[rowIndex, columnIndex].SetValue(item.PlannedToJoinInDays.HasValue ? item.PlannedToJoinInDays.Value.ToString() : string.Empty);
                    if (item.PlannedToJoinInDays.HasValue)
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(item.PlannedToJoinInDays.Value);
                    }
                    //15. PLANNED BY
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.CrewPlannedBy) ? item.CrewPlannedBy : string.Empty);
                    //16. APPROVAL TYPE
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.ApproverTypes) ? item.ApproverTypes : string.Empty);
                    //17. NEW HIRE
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.ApprovalTypeNewHire) ? item.ApprovalTypeNewHire : string.Empty);
                    //18. PROMOTION
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.ApprovalTypePromotion) ? item.ApprovalTypePromotion : string.Empty);
                    //19. NEW CLIENT
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.ApprovalTypeNewClient) ? item.ApprovalTypeNewClient : string.Empty);
                    //20. NEW TECH
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.ApprovalTypeNewTech) ? item.ApprovalTypeNewTech : string.Empty);
                    //21. UPDATED BY
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.CrewServiceUpdatedBy) ? item.CrewServiceUpdatedBy : string.Empty);
                    //22. UPDATED ON
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    if (item.CrewServiceUpdatedOn.HasValue)
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(item.CrewServiceUpdatedOn.Value.Date);
                    }
                }
            }
        }

        private void ApplyDefaultFormatting(SelectionBase column)
        {
            // The font size is 8 points, passed as about 10.67 pixels.
            const double DEFAULT_FONT_SIZE = 8; ////Setting this to default 8
            // "@" marks the column as text, so values such as leading-zero numbers keep their
            // written form unless a cell sets its own format.
            column.SetFormat(new CellValueFormat("@"));
            column.SetIsWrapped(true);
            column.SetFontSize(PointToPixelConverter(DEFAULT_FONT_SIZE));
        }

        /// <summary>
        /// Converts point to pixels as this telerik requires pixels value for width and range calculation
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            // One point is 1/72 inch and one pixel at 96 DPI is 1/96 inch, so pixels = points × 96
            // / 72 = points / 0.75; for example 18 points gives 24 pixels.
            return point / 0.75;
        }
        #endregion Export

        #region Planner Approval Status Change #9502
        /// <summary>
        /// Entry point for all four status commands. The user needs IsUserTPA or
        /// HasVesselEditPermission on the row. The berth is checked for "reliever not required"
        /// before any status is applied, then the target status is dispatched to
        /// UpdateCrewServiceRecordAsync.
        /// </summary>
        private async void ChangeStatusAsync(CrewPlanningStatus selectedStatus)
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.IsUserTPA || SelectedItem.HasVesselEditPermission)
                {
                    bool relieverNotRequired = false;
                    // A row without a berth id skips the reliever check and is treated as allowed.
                    if (!string.IsNullOrWhiteSpace(SelectedItem.BerthId))
                    {
                        relieverNotRequired = await CheckRelieverNotRequired(SelectedItem.BerthId);
                    }

                    if (relieverNotRequired)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                    }
                    else
                    {
                        // DISPUTED, REJECTED and PLANNED go straight to the update. APPROVED
                        // additionally needs the server-side approval permission check, and any
                        // other status does nothing.
                        if (selectedStatus.Equals(CrewPlanningStatus.DISPUTED) || selectedStatus.Equals(CrewPlanningStatus.REJECTED) || selectedStatus.Equals(CrewPlanningStatus.PLANNED))
                        {
                            await UpdateCrewServiceRecordAsync(SelectedItem, selectedStatus);
                        }
                        else if (selectedStatus == CrewPlanningStatus.APPROVED)
                        {
                            // Only IsUserTPA users are checked against the server; a user who only
                            // has vessel edit permission skips this check. A false result ends the
                            // change after CheckCrewApprovalPermissionsAsync has shown its alert.
                            if (SelectedItem.IsUserTPA && !await CheckCrewApprovalPermissionsAsync(GetCurrentCancellationToken()))
                            {
                                return;
                            }
                            await UpdateCrewServiceRecordAsync(SelectedItem, selectedStatus);
                        }
                    }
                }
                else if (!SelectedItem.HasVesselEditPermission)
                {
                    // Reached only when the user has neither IsUserTPA nor vessel edit permission,
                    // because the first branch covers every other case.
                    VMService.DialogService.Alert($"You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                }
            }
        }

        /// <summary>
        /// Returns false for a blank berth id or a cancelled call, so in those cases the status
        /// change goes ahead.
        /// </summary>
        private async Task<bool> CheckRelieverNotRequired(string berthId)
        {
            bool _isRelieverNotRequired = false;
            if (!string.IsNullOrWhiteSpace(berthId))
            {
                AddIsBusy();
                try
                {
                    _isRelieverNotRequired = await VMService.DataService.CrewingDataserviceAPI.CheckIfRelieverNotRequiredOnBerth(berthId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return _isRelieverNotRequired;
        }

        /// <summary>
        /// Sends the row's crew, berth, vessel and planned date range with IsFetchBerthOverlap set.
        /// A cancelled call returns the initial empty list, whereas a null response from the
        /// service is passed back as null, which callers check for.
        /// </summary>
        private async Task<List<CrewPlanningPreview>> GetCrewFutureAndOverlapServiceRecords(CrewApprovalsDetailsResponseViewModel serviceRecord)
        {
            List<CrewPlanningPreview> overlapFromServiceRecords = new List<CrewPlanningPreview>();
            AddIsBusy();
            try
            {
                overlapFromServiceRecords = await VMService.DataService.CrewingDataserviceAPI.CheckCrewPlanningOverlap(new CrewServicePlanned()
                {
                    BerthId = serviceRecord.BerthId,
                    CrewId = serviceRecord.CrewId,
                    VesselId = serviceRecord.VesselId,
                    SignOnDate = serviceRecord.PlannedToJoinOn,
                    SignOffDate = serviceRecord.ServiceEndDate,
                    CrewServiceId = serviceRecord.ServiceId,
                    IsFetchBerthOverlap = true,
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return overlapFromServiceRecords;
        }

        /// <summary>
        /// Every path returns false, so callers cannot tell from the result whether the status was
        /// saved; the outcome reaches the user through dialogs and through the refresh or removal
        /// of the list row once SaveCrewServiceDetail completes.
        /// </summary>
        public async Task<bool> UpdateCrewServiceRecordAsync(CrewApprovalsDetailsResponseViewModel crewData, CrewPlanningStatus selectedStatus)
        {

            if (crewData != null)
            {
                // The new status goes in as its key value; the other fields are copied from the
                // row, and later steps add memo, rank, cancellation and requirement details to
                // this object.
                _serviceDetailsToSave = new CrewListDetail()
                {
                    CrewId = crewData.CrewId,
                    CrewServiceId = crewData.ServiceId,
                    CrewSignOn = crewData.PlannedToJoinOn,
                    CrewDueRelief = crewData.ServiceEndDate,
                    SvlId = crewData.BerthId,
                    ContractDays = crewData.ContractDays,
                    ContractLengthUnits = crewData.ContractLengthUnits,
                    PlanningStatusId = EnumsHelper.GetKeyValue(selectedStatus),
                    RankId = crewData.BudgetedRankId,
                };
                // CheckRecordIsLockedAsync reports true whenever it received any response, after
                // showing its own alert, so every non-null response stops the change here.
                bool isLocked = await CheckRecordIsLockedAsync(crewData.BerthId, crewData.CrewId, crewData.ServiceId);

                if (isLocked)
                {
                    return false;
                }

                bool isApprovedOverLap = false;


                if (selectedStatus.Equals(CrewPlanningStatus.DISPUTED) || selectedStatus.Equals(CrewPlanningStatus.REJECTED) || selectedStatus.Equals(CrewPlanningStatus.PLANNED))
                {
                    isApprovedOverLap = false;
                    // The rank mismatch prompt is only asked here when re-proposing to PLANNED.
                    // Whatever the answer, including closing the dialog, the Closed callback
                    // continues with UpdateServiceDetail; only Yes sets IsCrewRankUpdateRequired.
                    if (!string.Equals(crewData.CrewPersonalRank, crewData.BudgetedRankId) && selectedStatus.Equals(CrewPlanningStatus.PLANNED))
                    {
                        DialogParameters dialogParameters = new DialogParameters()
                        {
                            Content = "The crew rank and the berth rank do not match. Would you like to update crew rank?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = async (bool? value) =>
                            {
                                if (value == true)
                                {
                                    _serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                                }
                                await UpdateServiceDetail(crewData, _serviceDetailsToSave);
                            }
                        };
                        // Confirm returns before the user answers, so this method carries on and
                        // returns false while the save continues later inside the Closed callback.
                        VMService.DialogService.Confirm(dialogParameters);
                    }
                    else
                    {
                        await UpdateServiceDetail(crewData, _serviceDetailsToSave);
                    }
                }
                if (selectedStatus.Equals(CrewPlanningStatus.APPROVED))
                {
                    List<CrewPlanningPreview> overlapFromServiceRecords = new List<CrewPlanningPreview>();
                    bool isOverlapServiceRecordsExists = false;
                    bool isOverlapLocalServiceRecordsExists = false;

                    //Get All records from crew record exists means, Crew approved on any other vessel berth, for the selected date range, show alert which says the seafarer is already approved on the other berth.
                    //For 2 reviews, first we need to check and confirm whether given crew is appoved in any other berth
                    overlapFromServiceRecords = await GetCrewFutureAndOverlapServiceRecords(crewData);
                    // First review: the crew must not already be APPROVED or READY on a different
                    // berth among the overlap results; any such record blocks approval, whatever
                    // the grace period.
                    isOverlapServiceRecordsExists = overlapFromServiceRecords != null && overlapFromServiceRecords.Where(x => (x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.APPROVED) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.READY)) && x.CrewId == crewData.Entity.CrewId && x.SvlId != crewData.Entity.BerthId).Any();
                    if (isOverlapServiceRecordsExists)
                    {
                        isApprovedOverLap = true;
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "This seafarer is already approved or is in process. Please check planning details.");
                        return false;
                    }

                    //For 2nd Review, we need to check whether overlap exists on given berth for the selected date range
                    isOverlapLocalServiceRecordsExists = overlapFromServiceRecords != null && crewData.ServiceEndDate.HasValue && overlapFromServiceRecords.Where(x => x.StartDate <= crewData.ServiceEndDate.Value.Date && crewData.PlannedToJoinOn.Value.Date <= x.ContractEndDate && !x.ServiceId.Equals(crewData.ServiceId) && (x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.APPROVED) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.READY)) && x.SvlId == crewData.BerthId &&
                        ((x.StartDate < crewData.PlannedToJoinOn.Value.Date && Math.Abs((crewData.PlannedToJoinOn.Value.Date - x.ContractEndDate).Days) > _crewOverlapGracePeriod) ||
                            (x.ContractEndDate > crewData.ServiceEndDate.Value.Date && Math.Abs((crewData.ServiceEndDate.Value.Date - x.StartDate).Days) > _crewOverlapGracePeriod))).Any();
                    // The second review, computed just above, looks for another APPROVED or READY
                    // service on this berth whose dates meet the new range and whose overlap at
                    // either end exceeds the grace days. Example with grace 3: the new service
                    // runs day 20 to day 30 and an existing one runs day 10 to day 25, so |20 −
                    // 25| = 5 > 3 and approval is blocked; had it ended on day 22, |20 − 22| = 2
                    // and it would pass. A row without ServiceEndDate skips this check.
                    if (isOverlapLocalServiceRecordsExists)
                    {
                        isApprovedOverLap = true;
                        string crewAprproveReadyOverlapMessage = string.Format("You cannot approve/ready current assignment because its overlap with another assignment on this berth is exceeding allowed overlap period of {0} days.Please amend joining date of assignment.", _crewOverlapGracePeriod);
                        VMService.DialogService.AlertOnUI(MessageType.Warning, crewAprproveReadyOverlapMessage);
                        return false;
                    }

                    if (!isApprovedOverLap)
                    {
                        if (crewData.IsNANProcessRequired.HasValue)
                        {
                            // With NAN processing required, approval waits until the crew's LOI
                            // status leaves both pending-accept states; a null
                            // IsNANProcessRequired skips this check.
                            if (crewData.IsNANProcessRequired.Value && (crewData.Entity.LOIStatus == EnumsHelper.GetKeyValue(CrewLOIStatus.EXPLICIT_PENDING_ACCEPT) || crewData.Entity.LOIStatus == EnumsHelper.GetKeyValue(CrewLOIStatus.IMPLICIT_PENDING_ACCEPT)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "NAN needs to be accepted  for this crew. Please accept NAN or remove Use Nan process from the vessel configuration to continue.");
                                return false;
                            }
                        }
                        if (!isApprovedOverLap)
                        {
                            //In this scenario, One of the planned/proposed record from any other vessel/berth also exists for selected crew, 
                            //We should check overlap with selected crew and show a pop for cancelling one of the overlapping records.
                            //Selected crew to be approved on berth1(20th - 25th)
                            //Crew Exists in berth2 (Planned-10th - 25th / Proposed, Planned, OfferedToNextVsl)
                            List<CrewPlanningPreview> planningRecordsToBeCancelled = new List<CrewPlanningPreview>();
                            // The first flag marks same-berth overlaps; the second marks PROPOSED,
                            // OFFEREDTOVESSEL or PLANNED records of the same crew on other berths.
                            // Both feed the cancellation prompt.
                            bool isLocalOverlappingPlanningRecordExits = false;
                            bool isOverlapInOtherPlaningRecordExist = false;

                            //Get Berthwise overlapping records
                            planningRecordsToBeCancelled.AddRange(overlapFromServiceRecords.Where(x =>
                            {
                                // Same-berth records overlapping beyond the grace period are
                                // collected. APPROVED and READY matches would already have stopped
                                // the method above under the same condition, so any hit here is
                                // PROPOSED, OFFEREDTOVESSEL or PLANNED. Without ServiceEndDate
                                // nothing is collected.
                                if (crewData.ServiceEndDate.HasValue)
                                    return x.StartDate <= crewData.ServiceEndDate.Value.Date
                                    && (crewData.PlannedToJoinOn.Value.Date <= x.ContractEndDate && !x.ServiceId.Equals(crewData.ServiceId)
                                    && (x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.APPROVED) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.READY) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.PROPOSED) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.OFFEREDTOVESSEL) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNED))
                                    && x.SvlId.Equals(crewData.BerthId)
                                    && ((x.StartDate < crewData.PlannedToJoinOn.Value.Date && Math.Abs((crewData.PlannedToJoinOn.Value.Date - x.ContractEndDate).Days) > _crewOverlapGracePeriod) ||
                                        (x.ContractEndDate > crewData.ServiceEndDate.Value.Date && Math.Abs((crewData.ServiceEndDate.Value.Date - x.StartDate).Days) > _crewOverlapGracePeriod))
                                    );
                                else
                                    return false;
                            }));
                            if (planningRecordsToBeCancelled != null && planningRecordsToBeCancelled.Any())
                            {
                                isLocalOverlappingPlanningRecordExits = true;
                            }
                            //Get overlap any other berth Records
                            if (overlapFromServiceRecords != null && overlapFromServiceRecords.Any() && overlapFromServiceRecords.Any(x => (x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.PROPOSED) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.OFFEREDTOVESSEL) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNED)) && x.CrewId == crewData.Entity.CrewId && x.ServiceId != crewData.ServiceId && x.SvlId != crewData.BerthId))
                            {
                                // Records on other berths are added with no date test of their
                                // own, only the status, crew and service filters over what the
                                // server returned; they cannot duplicate same-berth entries, since
                                // the berth ids differ.
                                isOverlapInOtherPlaningRecordExist = true;
                                planningRecordsToBeCancelled.AddRange(overlapFromServiceRecords.Where(x => (x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.PROPOSED) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.OFFEREDTOVESSEL) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNED)) && x.CrewId == crewData.Entity.CrewId && x.ServiceId != crewData.ServiceId && x.SvlId != crewData.BerthId));
                            }
                            // From here on the flow is driven by dialogs: cancellation
                            // confirmation, then mobilisation cell, then requirement and rank
                            // checks, then UpdateServiceDetail.
                            ConfirmCancellationOfRecordsAfterApproval(isLocalOverlappingPlanningRecordExits, isOverlapInOtherPlaningRecordExist, planningRecordsToBeCancelled, crewData);
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Asks the server whether this berth needs a payscale for the crew. Approvals of rows with
        /// no wages contract on a berth that needs one are sent to the wages dialog first; every
        /// other case goes straight on to the memo decision.
        /// </summary>
        private async Task UpdateServiceDetail(CrewApprovalsDetailsResponseViewModel crewData, CrewListDetail serviceDetailsToSave)
        {
            bool isWagesRequire = false;
            AddIsBusy();
            try
            {
                // The vessel id comes from SelectedItem rather than crewData, while the crew and
                // berth come from the save payload.
                var response = await VMService.DataService.CrewingDataserviceAPI.CheckBerthRequirePayscale(SelectedItem.VesselId, new List<BerthRequirePayscaleRequest> { new BerthRequirePayscaleRequest { CrewId = serviceDetailsToSave.CrewId, SvlId = serviceDetailsToSave.SvlId } }, GetCurrentCancellationToken());
                if (response != null && response.Any())
                {
                    ErrorUpdateResponse updateResponse = response.First().UpdateResponse;
                    // Only the first response entry counts: IsSuccess false means wages are
                    // required, while a null UpdateResponse, an empty response or a cancelled call
                    // leave the flag false.
                    isWagesRequire = updateResponse != null ? !updateResponse.IsSuccess : false;
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (crewData != null && Equals(serviceDetailsToSave.PlanningStatusId, EnumsHelper.GetKeyValue(CrewPlanningStatus.APPROVED)) && string.IsNullOrWhiteSpace(crewData.CrewWagesContractId) && isWagesRequire)
            {
                CrewServicePlannedDetailViewModel selectedPlannedCrew = new CrewServicePlannedDetailViewModel(NavigationContext)
                {
                    CrewId = crewData.CrewId,
                    VesselId = crewData.VesselId,
                    CrewContractId = crewData.CrewContractDetailId,
                    CrewWagesContractId = crewData.CrewWagesContractId,
                    ServiceId = crewData.ServiceId,
                    StartDate = crewData.PlannedToJoinOn,
                    ContractLength = crewData.ContractDays.GetValueOrDefault(),
                    ContractLengthUnit = crewData.ContractLengthUnits,
                    CrewContractDetailSavedEvent = () => GetUserConfirmationToUpdatePlanningStatus(crewData, serviceDetailsToSave)
                };
                // The flow resumes only through CrewContractDetailSavedEvent; until the wages
                // dialog raises it, the status is not saved.
                VMService.ModuleNavigationService.Crew.NavigateCrewContractWagesDialogView(NavigationContext, selectedPlannedCrew);
            }
            else
            {
                await GetUserConfirmationToUpdatePlanningStatus(crewData, serviceDetailsToSave);
            }
        }

        /// <summary>
        /// Decides whether a memo is required before saving. PLANNED asks for a memo only when
        /// coming from DISPUTED and refreshes the row in place; APPROVED asks for one only when
        /// coming from DISPUTED; REJECTED always asks and also requires a sub-status; DISPUTED
        /// always asks and refreshes in place. READY and RELEASED save directly. For example,
        /// re-proposing a DISPUTED row opens the memo dialog and keeps the row in the list.
        /// </summary>
        private async Task GetUserConfirmationToUpdatePlanningStatus(CrewApprovalsDetailsResponseViewModel crewData, CrewListDetail serviceDetailsToSave)
        {
            if (crewData != null && serviceDetailsToSave != null)
            {
                bool canUpdateMemoDetails = false;
                bool isSubStatusRequired = false;
                switch (EnumsHelper.GetEnumById<CrewPlanningStatus>(serviceDetailsToSave.PlanningStatusId))
                {
                    case CrewPlanningStatus.PLANNED:
                        _isRefershAfterSaveRequired = true;
                        // crewData still holds the row's status from before the change, so this
                        // compares the old status with DISPUTED.
                        canUpdateMemoDetails = crewData.CrewPlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.DISPUTED));
                        break;
                    case CrewPlanningStatus.APPROVED:
                        canUpdateMemoDetails = crewData.CrewPlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.DISPUTED));
                        break;
                    case CrewPlanningStatus.REJECTED:
                        isSubStatusRequired = true;
                        canUpdateMemoDetails = true;
                        break;
                    case CrewPlanningStatus.DISPUTED:
                        _isRefershAfterSaveRequired = true;
                        canUpdateMemoDetails = true;
                        break;
                    case CrewPlanningStatus.READY:
                        break;
                    case CrewPlanningStatus.RELEASED:
                        break;
                }
                if (canUpdateMemoDetails)
                {
                    // The memo dialog gets IsLocalSave true and hands its result to
                    // SaveMemoDetails, which performs the actual save; names and dates are read
                    // from SelectedItem, while the status comes from the target status.
                    Common.ModuleNavigation.Crew.CrewNavParam parameter = new Common.ModuleNavigation.Crew.CrewNavParam();
                    parameter.CrewId = SelectedItem.CrewId;
                    parameter.SetId = SelectedItem.ServiceId;
                    parameter.PlanningStatusId = serviceDetailsToSave.PlanningStatusId;
                    parameter.PlanningStatusShortCode = EnumsHelper.GetDescription((CrewPlanningStatus)Enum.Parse(typeof(CrewPlanningStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(CrewPlanningStatus), serviceDetailsToSave.PlanningStatusId)));
                    parameter.PlanningStatusDescription = EnumsHelper.GetEnumById<CrewPlanningStatus>(serviceDetailsToSave.PlanningStatusId).ToString();
                    parameter.FirstName = SelectedItem.CrewForeName;
                    parameter.LastName = SelectedItem.CrewSurName;
                    parameter.CrewSignOn = SelectedItem.PlannedToJoinOn;
                    parameter.CrewDueRelief = SelectedItem.ServiceEndDate;
                    parameter.IsLocalSave = true;
                    parameter.SaveExecutedFromPMD += SaveMemoDetails;
                    parameter.IsSubStatusSelectionRequired = isSubStatusRequired;
                    VMService.ModuleNavigationService.Common.NavigateToAddDisputeMemoDialog(NavigationContext, parameter);
                }
                else
                {
                    // Without a memo the save happens immediately, using the refresh flag that the
                    // switch may have just set.
                    await SaveCrewServiceDetail(serviceDetailsToSave, _isRefershAfterSaveRequired);
                }
            }
        }

        /// <summary>
        /// Works on the shared _serviceDetailsToSave rather than a parameter. It needs a
        /// successful, non-empty memo list and copies the sub-status, all memos, and the notes of
        /// the first memo with an empty AmeId into both Notes and Reason. A failed or empty memo
        /// result ends the flow without saving.
        /// </summary>
        private async void SaveMemoDetails(bool isSuccess, object memoDetailsList, string selectedSubStatus)
        {
            if (_serviceDetailsToSave != null && isSuccess && memoDetailsList != null && memoDetailsList is List<CrewApprovalMemoDetail> && (memoDetailsList as List<CrewApprovalMemoDetail>).Any())
            {
                _serviceDetailsToSave.SubStatus = selectedSubStatus;
                _serviceDetailsToSave.CrewApprovalMemoDetails = memoDetailsList as List<CrewApprovalMemoDetail>;
                _serviceDetailsToSave.Notes = (memoDetailsList as List<CrewApprovalMemoDetail>).Where(x => string.IsNullOrEmpty(x.AmeId)).FirstOrDefault().Notes;
                _serviceDetailsToSave.Reason = (memoDetailsList as List<CrewApprovalMemoDetail>).Where(x => string.IsNullOrEmpty(x.AmeId)).FirstOrDefault().Notes;
                await SaveCrewServiceDetail(_serviceDetailsToSave, _isRefershAfterSaveRequired);
            }
        }
        #region For Display Alert Message on Release and Reject #9916

        /// <summary>
        /// Only for REJECTED, RELEASED or CANCELLED targets with a service id, it asks whether
        /// policy or briefing records are linked to the service. The found kinds are listed as
        /// "Policies" then "Briefing", joined with ", "; for example, both present gives "linked
        /// Policies, Briefing records". The alert is awaited, so the save does not continue until
        /// it is dismissed.
        /// </summary>
        private async Task DisplayAlertForRejectReleasedCancelledRecodCancelledService(CrewListDetail serviceDetailsToSave, CancellationToken token)
        {
            List<CrewPolicyOrBriefingRecordsResponse> response = null;
            string serviceId = null;
            List<string> messages = new List<string>();

            if (serviceDetailsToSave != null && !string.IsNullOrWhiteSpace(serviceDetailsToSave.PlanningStatusId) && !string.IsNullOrWhiteSpace(serviceDetailsToSave.CrewServiceId) && ((serviceDetailsToSave.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.REJECTED) ||
                   serviceDetailsToSave.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.RELEASED)) || serviceDetailsToSave.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.CANCELLED)))
            {
                serviceId = serviceDetailsToSave.CrewServiceId;
            }
            if (!string.IsNullOrWhiteSpace(serviceId))
            {
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSCrewingAPI.GetCrewPolicyOrBriefingRecordExists(new List<string>() { serviceId }, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (response != null && response.Any())
            {
                if (response.Any(x => x.IsPolicyRecordExists))
                {
                    messages.Add("Policies");
                }
                if (response.Any(x => x.IsBriefingRecordExists))
                {
                    messages.Add("Briefing");
                }
            }
            if (messages != null && messages.Any())
            {
                await NavigationHelper.ShowAlertAsync(string.Format("There are linked {0} records for your current cancelled/Released/Rejected assignment. You can reassign those records to your next assignment from the Crew Personal Details.", string.Join(", ", messages)));
            }
        }

        /// <summary>
        /// Counts the planning-manager documents linked to the service. With none it returns false
        /// without asking. Otherwise it awaits the user's answer: Yes gives true, No gives false,
        /// and closing the prompt gives null, which SaveCrewServiceDetail treats as "abort". For
        /// example, two linked documents and a closed prompt mean nothing is saved.
        /// </summary>
        public async Task<bool?> DisplayDocumentDeleteConfirmationMessage(string serviceId, CancellationToken token)
        {
            bool isUnlinkAttachmentConfirmed = false;
            int docCount = 0;
            if (!string.IsNullOrWhiteSpace(serviceId))
            {
                AddIsBusy();
                try
                {
                    docCount = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentCount(new CloudDocumentDetailsSearchRequest()
                    {
                        MatchedIdentifiers = new List<string>() { serviceId },
                        DocumentCategories = new List<string> { EnumsHelper.GetKeyValue(DocumentCategory.CREW_PLANNING_MANAGER) }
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
            bool isAlertForceClosed = false;
            if (docCount > 0)
            {
                AsyncSignal<bool> signal = new AsyncSignal<bool>();
                // The placeholder is always filled with the same fixed word.
                string msg = string.Format("You are about to delete {0} record(s) that have attachments linked to them.\nDo you want to keep these attachments?", "planning");
                VMService.DialogService.Confirm(msg, prompt =>
                {
                    if (prompt != null)
                    {
                        isUnlinkAttachmentConfirmed = prompt.Value;
                    }
                    else
                    {
                        isAlertForceClosed = true;
                    }
                    signal.Signal(true);
                });
                // Waits here until the Confirm callback signals, which turns the callback-style
                // dialog into an awaitable result.
                await signal.WaitAsync();
            }
            return isAlertForceClosed ? (bool?)null : isUnlinkAttachmentConfirmed;
        }
        #endregion For Display Alert Message on Release and Reject #9916


        /// <summary>
        /// Final save step: shows the linked-records alert, asks about attachments for REJECTED,
        /// RELEASED or CANCELLED targets, sends the update, cancels runways for any deleted set
        /// ids, then refreshes or removes the row. Both refresh and removal act on SelectedItem, so
        /// the selection must still be the row being changed.
        /// </summary>
        private async Task SaveCrewServiceDetail(CrewListDetail serviceDetailsToSave, bool isRefershAfterSaveRequired)
        {
            if (serviceDetailsToSave != null)
            {
                CancellationToken token = GetCurrentCancellationToken();
                await DisplayAlertForRejectReleasedCancelledRecodCancelledService(serviceDetailsToSave, token);
                if (!string.IsNullOrWhiteSpace(serviceDetailsToSave.CrewServiceId) && !string.IsNullOrWhiteSpace(serviceDetailsToSave.PlanningStatusId) && ((serviceDetailsToSave.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.REJECTED) ||
                   serviceDetailsToSave.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.RELEASED)) || serviceDetailsToSave.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.CANCELLED)))
                {
                    serviceDetailsToSave.IsUnlinkAttachmentRequested = await DisplayDocumentDeleteConfirmationMessage(serviceDetailsToSave.CrewServiceId, token);
                    // A closed attachment prompt aborts the save before the refresh flag is reset.
                    if (serviceDetailsToSave.IsUnlinkAttachmentRequested == null)
                    {
                        return;
                    }
                }
                UpdateCrewServiceDetailResponse result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewServiceDetail(serviceDetailsToSave, token);
                    if (result != null && result.DeletedSetIds != null && result.DeletedSetIds.Any())
                    {
                        // Runs only when the server reports deleted set ids, and inside the same
                        // try, so a cancellation during the update also skips it.
                        await VMService.DataService.CrewNotificationService.CancelRunway(result.DeletedSetIds, token);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled update leaves result null and shows the failure message.
                if (result != null && result.IsSuccessful)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Crew planning status updated successfully");
                    if (isRefershAfterSaveRequired)
                    {
                        await UpdateSelectedCrewServiceDetailsAfterSaveAsync(SelectedItem.ServiceId);
                    }
                    else
                    {
                        // Without a refresh request the changed row leaves the pending list,
                        // because its new status no longer needs approval here.
                        this.Remove(SelectedItem);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to update crew planning status");
                }
                // Reset after each save attempt that reached the service, so a previous PLANNED or
                // DISPUTED change does not affect the next save.
                _isRefershAfterSaveRequired = false;
            }
        }

        /// <summary>
        /// Chooses the prompt message: the later checks override the earlier ones, so when both
        /// kinds of overlap exist the combined message is shown. Yes stores the ServiceIds of all
        /// collected records on the payload for cancellation; No or closing still moves on to the
        /// mobilisation cell step, just without cancelling anything.
        /// </summary>
        private void ConfirmCancellationOfRecordsAfterApproval(bool isLocalPlanningRecordExits, bool isOverlapInOtherPlaningRecordExist, List<CrewPlanningPreview> recordsToBeCancelled, CrewApprovalsDetailsResponseViewModel plannedDetail)
        {
            string nameDisplayText = null;
            if (plannedDetail != null && plannedDetail.Entity != null)
            {
                // Shown as "Surname, Forename"; without an Entity the name stays null and the
                // placeholder renders as empty text.
                nameDisplayText = plannedDetail.CrewSurName + ", " + plannedDetail.CrewForeName;
            }
            string alertMessage = null;
            if (isLocalPlanningRecordExits)
            {
                alertMessage = "Planned/proposed records exist for the same dates. Would you like to Cancel previous records?";
            }
            if (isOverlapInOtherPlaningRecordExist)
            {
                alertMessage = string.Format("{0} is planned/proposed for other positions on the same dates. Would you like to Cancel previous records?", nameDisplayText);
            }
            if (isLocalPlanningRecordExits && isOverlapInOtherPlaningRecordExist)
            {
                alertMessage = string.Format("Planned/proposed records exist for the same dates. {0} is also planned/proposed for other positions on the same dates. Would you like to Cancel previous records?", nameDisplayText);
            }
            if (!string.IsNullOrWhiteSpace(alertMessage))
            {
                VMService.DialogService.Confirm(alertMessage, result =>
                {
                    if (result != null)
                    {
                        if (result.Value)
                        {
                            if (_serviceDetailsToSave != null)
                            {
                                _serviceDetailsToSave.ServiceRecordsToBeCancelled = new List<string>();
                                _serviceDetailsToSave.ServiceRecordsToBeCancelled.AddRange(recordsToBeCancelled.Select(x => x.ServiceId));
                            }
                        }
                    }
                    GetAddMobilisationCellDialog(plannedDetail);
                });
            }
            else
            {
                GetAddMobilisationCellDialog(plannedDetail);
            }
        }

        /// <summary>
        /// A row without a mobilisation cell id first goes through the mobilisation cell dialog,
        /// whose callback UpdateCrewMobilisationCell resumes the flow; otherwise the flow goes
        /// straight on to the requirement and rank step.
        /// </summary>
        public void GetAddMobilisationCellDialog(CrewApprovalsDetailsResponseViewModel selectedRecord)
        {
            if (selectedRecord != null && selectedRecord.Entity != null && string.IsNullOrWhiteSpace(selectedRecord.CrewrMobilisationCellId))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddMobilisationCellDialogView(NavigationContext, selectedRecord.CrewId, selectedRecord.ServiceId, UpdateCrewMobilisationCell);
            }
            else
            {
                SaveCrewServiceDetail(selectedRecord, _serviceDetailsToSave);
            }
        }


        private void UpdateCrewMobilisationCell(string crewId, string serviceId, string crewPoolDescription, string managerName)
        {
            // Only the pool description is checked; a blank one stops the approval with an error,
            // and the other arguments are ignored. The flow then resumes with SelectedItem rather
            // than the record passed to the dialog.
            if (string.IsNullOrWhiteSpace(crewPoolDescription))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Crew cannot be moved to Approved or Ready stage without a mobilisation cell.");
            }
            else
            {
                SaveCrewServiceDetail(SelectedItem, _serviceDetailsToSave);
            }
        }

        /// <summary>
        /// A cancelled call returns false, meaning "not an endorsed candidate". This check does not
        /// change the busy counter.
        /// </summary>
        private async Task<bool> CheckIfCrewExistsInRecruitmentCandidates(string berthId, List<string> crewIds, CancellationToken token)
        {
            bool isCrewExistsEndorsedList = false;
            try
            {
                isCrewExistsEndorsedList = await VMService.DataService.CrewingDataserviceAPI.CheckRequirementCandidateExistByBerthId(berthId, crewIds, token);
            }
            catch (OperationCanceledException)
            {

            }
            return isCrewExistsEndorsedList;
        }

        /// <summary>
        /// Requirement and rank step before UpdateServiceDetail. This overload takes the row and
        /// the payload, whereas the final save overload takes the payload and the refresh flag. The
        /// endorsed-candidate check runs for every record, with a token that is never cancelled,
        /// although its result is only used when approving a row linked to a requirement.
        /// </summary>
        private async Task SaveCrewServiceDetail(CrewApprovalsDetailsResponseViewModel selectedRecord, CrewListDetail serviceDetailsToSave)
        {
            if (selectedRecord != null && serviceDetailsToSave != null)
            {
                List<string> crewIds = new List<string>() { selectedRecord.CrewId };
                bool iscrewExistsInEndorsedCandidates = await CheckIfCrewExistsInRecruitmentCandidates(selectedRecord.BerthId, crewIds, new CancellationToken());
                // Approving a row tied to a requirement always flags the requirement for
                // cancellation. If the crew is not an endorsed candidate, the cancel-notes dialog
                // comes first and AddCancellationNotes continues the flow.
                if (!string.IsNullOrWhiteSpace(selectedRecord.RequirementId) && serviceDetailsToSave.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.APPROVED))
                {
                    serviceDetailsToSave.IsCancelledRequirmentRequest = true;
                    if (!iscrewExistsInEndorsedCandidates)
                    {
                        VMService.ModuleNavigationService.Crew.CrewingNavigateAddRecruitementCancelNotesDialogView(NavigationContext, AddCancellationNotes, false);
                    }
                    else
                    {
                        // Rank mismatch is confirmed here for approvals; every answer continues to
                        // UpdateServiceDetail, and only Yes requests the rank update.
                        if (!string.Equals(selectedRecord.CrewPersonalRank, selectedRecord.BudgetedRankId))
                        {
                            DialogParameters dialogParameters = new DialogParameters()
                            {
                                Content = "The crew rank and the berth rank do not match. Would you like to update crew rank?",
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Closed = async (bool? value) =>
                                {
                                    if (value == true)
                                    {
                                        serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                                    }
                                    await UpdateServiceDetail(selectedRecord, serviceDetailsToSave);
                                }
                            };
                            VMService.DialogService.Confirm(dialogParameters);
                        }
                        else
                        {
                            await UpdateServiceDetail(selectedRecord, serviceDetailsToSave);
                        }
                    }
                }
                else
                {
                    // Rows without a requirement, or targets other than APPROVED, get the same
                    // rank confirmation before UpdateServiceDetail.
                    if (!string.Equals(selectedRecord.CrewPersonalRank, selectedRecord.BudgetedRankId))
                    {
                        DialogParameters dialogParameters = new DialogParameters()
                        {
                            Content = "The crew rank and the berth rank do not match. Would you like to update crew rank?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = async (bool? value) =>
                            {
                                if (value == true)
                                {
                                    serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                                }
                                await UpdateServiceDetail(selectedRecord, serviceDetailsToSave);
                            }
                        };
                        VMService.DialogService.Confirm(dialogParameters);
                    }
                    else
                    {
                        await UpdateServiceDetail(selectedRecord, serviceDetailsToSave);
                    }
                }
            }
        }

        private void AddCancellationNotes(string notes, int? cancelSubStatus)
        {
            // Blank notes end the flow without saving; otherwise the notes and sub-status are
            // stored on the shared payload before the rank check.
            if (!string.IsNullOrWhiteSpace(notes) && _serviceDetailsToSave != null && SelectedItem != null)
            {
                _serviceDetailsToSave.RequirementCancelNotes = notes;
                _serviceDetailsToSave.RequirementSubStatus = cancelSubStatus;
                if (!string.Equals(SelectedItem.CrewPersonalRank, SelectedItem.BudgetedRankId))
                {
                    DialogParameters dialogParameters = new DialogParameters()
                    {
                        Content = "The crew rank and the berth rank do not match. Would you like to update crew rank?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = async (bool? value) =>
                        {
                            if (value == true)
                            {
                                _serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                            }
                            await UpdateServiceDetail(SelectedItem, _serviceDetailsToSave);
                        }
                    };
                    VMService.DialogService.Confirm(dialogParameters);
                }
                else
                {
                    UpdateServiceDetail(SelectedItem, _serviceDetailsToSave);
                }
            }
        }
        #endregion Planner Approval Status Change #9502

        /// <summary>
        /// Drops the commands, cleans and clears the menu, releases the pending save payload and
        /// unsubscribes from IsBusyChanged before the base cleanup, so the context no longer holds
        /// a reference back to this instance through that handler.
        /// </summary>
        public override void Cleanup()
        {
            _approveCommand = null;
            _disputeCommand = null;
            _reProposeCommand = null;
            _rejectCommand = null;
            _addMemoCommand = null;
            _openMemoCommand = null;
            _exportCommand = null;
            if (_crewActions != null)
            {
                _crewActions.Cleanup();
                _crewActions = null;
            }
            if (_crewActionContextMenu != null)
            {
                _crewActionContextMenu.Clear();
                _crewActionContextMenu = null;
            }
            if (_serviceDetailsToSave != null)
            {
                _serviceDetailsToSave = null;
            }
            if (NavigationContext != null)
            {
                NavigationContext.IsBusyChanged -= Context_IsBusyChanged;
            }
            base.Cleanup();
        }

        /// <summary>
        /// Builds the lock request from the non-blank ids only. Any non-null response counts as
        /// locked: a DISABLED status shows a message naming the record type, planning cell and
        /// manager, and any other status shows a generic "try later" message. A null response, for
        /// example after cancellation, gives false and lets the change continue.
        /// </summary>
        public async Task<bool> CheckRecordIsLockedAsync(string berthId, string crewId, string crewServiceId)
        {
            OptimisedRecordLockRequest lockRequest = new OptimisedRecordLockRequest();
            if (!string.IsNullOrWhiteSpace(berthId))
            {
                lockRequest.BerthIds = new List<string> { berthId };
            }

            if (!string.IsNullOrWhiteSpace(crewId))
            {
                lockRequest.CrewIds = new List<string> { crewId };
            }

            if (!string.IsNullOrWhiteSpace(crewServiceId))
            {
                lockRequest.SlotIds = new List<string> { crewServiceId };
            }

            OptimisedRecordLockResponse response = null;
            AddIsBusy();
            try
            {
                // A new CancellationToken is passed, so this call is never cancelled through the
                // view model's current token.
                response = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, new CancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                if (response.RecordLockStatus == OptimiserLockingStatus.DISABLED)
                {
                    string displayAlertMessage = null;
                    if (response.RecordType == OptimiserLockObjectType.CREW)
                    {
                        displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", response.PlanningCell, response.PlanningCellManager);
                    }
                    else if (response.RecordType == OptimiserLockObjectType.VESSEL)
                    {
                        displayAlertMessage = string.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", response.PlanningCell, response.PlanningCellManager);
                    }
                    else if (response.RecordType == OptimiserLockObjectType.SERVICE)
                    {
                        displayAlertMessage = string.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", response.PlanningCell, response.PlanningCellManager);
                    }
                    VMService.DialogService.Alert(displayAlertMessage);
                }
                else
                {
                    VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                }
            }
            return response != null;
        }
    }
}
