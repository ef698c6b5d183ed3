/*
 * Loads the waiver (dispensation) requests that await approval for one user, shows them as rows,
 * and lets the user approve, reject, delete or edit them. Refresh first gets the current user,
 * then the status list (only once) and the requests. The requests are reordered so that those on
 * the given vessels come first, and each one is wrapped in a row view model. Approve, reject and
 * delete all build one bulk request from the selected rows and send it to the same update call.
 * After a successful save, OnUpdateExecuted is raised so the owner can reload. An edit expander
 * can be opened on one row at a time.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewDispensationRequestedDetailCollectionViewModel : BaseEntityCollection<CrewDispensationRequestedDetailViewModel>
    {
        #region Fields

        private Action _raiseParentCommandChanges;

        /// <summary>
        /// Raised only after a bulk approve, reject or delete reports that the data was saved.
        /// </summary>
        public Action OnUpdateExecuted;

        /// <summary>
        /// Raised at the end of every Refresh, after the rows are loaded and the command states are
        /// raised.
        /// </summary>
        public Action OnRefreshComplete;

        private User _user;

        /// <summary>
        /// True once the status list has been fetched. GetDispensations then skips that fetch, and
        /// Cleanup or a thrown error sets it back to false.
        /// </summary>
        private bool _isInitialLoad;

        /// <summary>
        /// The dispensation status attributes, fetched once and handed to every row view model that
        /// is created.
        /// </summary>
        private List<TableAttribute> _statusListInternal;

        /// <summary>
        /// Set to false before each fetch and back to true only when at least one request came
        /// back. An empty or cancelled fetch leaves it false.
        /// </summary>
        private bool _isAllDataLoaded;

        private UserLookupControlViewModel _approvedByLookup;

        private AddEditExpanderViewModel _addEditView;

        private RelayCommand _selectedItemChangedCommand;

        private RelayCommand _approveWaiverCommand;

        private RelayCommand _rejectWaiverCommand;

        private RelayCommand _deleteWaiverCommand;

        #endregion

        #region Constructor

        /// <summary>
        /// The approver lookup offers users from the Marine and Crew departments and allows several
        /// to be picked at once.
        /// </summary>
        public CrewDispensationRequestedDetailCollectionViewModel(INavigationContext navigationContext, User user) : base(navigationContext)
        {
            ApprovedByLookup = new UserLookupControlViewModel(NavigationContext, new List<UserDepartmentViewModel>()
           {
                new UserDepartmentViewModel(Departments.Marine, NavigationContext),
                new UserDepartmentViewModel(Departments.Crew, NavigationContext)
           }, allowMultipleSelect: true);
        }

        #endregion

        #region Properties

        public string UserId { get; set; }

        public List<string> VesselIds { get; set; }

        public string LoggedInUserId { get; set; }

        public bool IsAllDataLoaded
        {
            get => _isAllDataLoaded;
            set => Set(() => IsAllDataLoaded, ref _isAllDataLoaded, value);
        }

        public UserLookupControlViewModel ApprovedByLookup
        {
            get => _approvedByLookup;
            set => Set(() => ApprovedByLookup, ref _approvedByLookup, value);
        }

        public AddEditExpanderViewModel AddEditView
        {
            get => _addEditView;
            set => Set(() => AddEditView, ref _addEditView, value);
        }

        /// <summary>
        /// True when the user has either the document waiver admin right or the approve/reject
        /// dispensation right. Both the Approve and the Reject menu entries depend on it.
        /// </summary>
        public bool HasApproveRejectWaiverPermission
        {
            get
            {
                var documentWaiverAdminPermission = CrewRoleRightsBasedAction.DocumentWaiverAdminControl;

                var approveRejectCDPermission = CrewRoleRightsBasedAction.ApproveRejectCrewDispensationControl;

                return documentWaiverAdminPermission || approveRejectCDPermission;
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command is created on first access and kept in its field. Cleanup drops the fields,
        /// so the next access builds new ones.
        /// </summary>
        public RelayCommand SelectedItemChangedCommand
        {
            get
            {
                return _selectedItemChangedCommand ??
                       (_selectedItemChangedCommand =
                           new RelayCommand(SelectedItemChanged));
            }
        }

        public RelayCommand ApproveWaiverCommand
        {
            get
            {
                return _approveWaiverCommand ??
                       (_approveWaiverCommand =
                           new RelayCommand(ApproveWaiver, CanApproveWaiver));
            }
        }

        public RelayCommand RejectWaiverCommand
        {
            get
            {
                return _rejectWaiverCommand ??
                       (_rejectWaiverCommand =
                           new RelayCommand(RejectWaiver, CanRejectWaiver));
            }
        }

        public RelayCommand DeleteWaiverCommand
        {
            get
            {
                return _deleteWaiverCommand ??
                       (_deleteWaiverCommand =
                           new RelayCommand(DeleteWaiver, CanDeleteWaiver));
            }
        }

        #endregion

        #region Methods

        #region Overrides

        /// <summary>
        /// Any open expander is discarded first, so it cannot keep pointing at a row that the
        /// reload replaces.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            CleanupAddEditView();

            // The current-user fetch completes before the dispensation fetch starts, and each one
            // adds and removes its own busy count. The command states are raised only after both
            // have finished.
            await GetCurrentUser();

            await GetDispensations(token);

            RaiseCommandChanges();

            OnRefreshComplete?.Invoke();
        }

        /// <summary>
        /// Each backing field is checked before raising, so this call never creates a command that
        /// no one has asked for yet.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_selectedItemChangedCommand != null)
                SelectedItemChangedCommand.RaiseCanExecuteChanged();

            if(_approveWaiverCommand != null)
                ApproveWaiverCommand.RaiseCanExecuteChanged();

            if(_rejectWaiverCommand != null)
                RejectWaiverCommand.RaiseCanExecuteChanged();

            if(_deleteWaiverCommand != null)
                DeleteWaiverCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// When the expander is open and the selection moves to another row, the expander is
        /// rebuilt in edit mode for the new row. A null selection leaves the expander as it is.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (SelectedItem != null)
            {
                if (AddEditView != null && AddEditView.IsExpanded)
                    SetAddEditView(false, SelectedItem.DispensationId);
            }

            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Edit and Delete are each gated by their own security key. Approve and Reject are added
        /// together, or not at all.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menuItems = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Crew", "815CBAA3-FD0C-416E-B71B-D606CD4FBE5C").Permission)
                menuItems.Add(new MenuItem()
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new EvraTo.Framework.Common.Model.Icons.ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });

            if (VMService.ModuleService.GetSecurityKey("Crew", "C63CFEF0-C15F-40B0-8FF9-C27AD1B45B62").Permission)
                menuItems.Add(new MenuItem()
                {
                    Label = "Delete",
                    Command = DeleteWaiverCommand,
                    Icon = new EvraTo.Framework.Common.Model.Icons.ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });

            if (HasApproveRejectWaiverPermission)
            {
                menuItems.Add(new MenuItem()
                {
                    Label = "Approve",
                    Command = ApproveWaiverCommand,
                    Icon = new EvraTo.Framework.Common.Model.Icons.ResourceIcon("CheckGeometry"),
                    EllipseSize = 16
                });

                menuItems.Add(new MenuItem()
                {
                    Label = "Reject",
                    Command = RejectWaiverCommand,
                    Icon = new EvraTo.Framework.Common.Model.Icons.ResourceIcon("RejectJobGeometry"),
                    EllipseSize = 16
                });
            }

            return menuItems;
        }

        #endregion

        #region Crewing Dispensation Details

        /// <summary>
        /// Loads the requests for UserId and adds one row view model per request.
        /// </summary>
        private async Task GetDispensations(CancellationToken token)
        {
            try
            {
                // The status list is fetched with the view's current token rather than the refresh
                // token. Any exception clears the flag, so the next refresh tries again.
                if (!_isInitialLoad)
                {
                    await GetStatusList(GetCurrentCancellationToken());

                    _isInitialLoad = true;
                }
            }
            catch (Exception)
            {
                _isInitialLoad = false;
            }

            // Starts as an empty list, so a cancelled fetch adds no rows.
            List<CrewDispensationRequestedDetail> crewDispensationDetailsList = new List<CrewDispensationRequestedDetail>();

            IsAllDataLoaded = false;

            AddIsBusy();
            try
            {
                crewDispensationDetailsList = await VMService.DataService.CrewingDataserviceAPI.FetchCrewDispensationForApprovalByUserId(UserId, token);
            }
            catch (OperationCanceledException)
            {}
            finally { RemoveIsBusy(); }

            // A null or empty result adds nothing and leaves IsAllDataLoaded false.
            if (crewDispensationDetailsList != null && crewDispensationDetailsList.Any())
            {
                HashSet<string> vesselIdSet = VesselIds != null ? new HashSet<string>(VesselIds) : null;

                // Requests whose vessel is in VesselIds move to the front, and both groups keep
                // their original order. For example, A(v2), B(v1), C(v3), D(v1) with VesselIds
                // {v1} becomes B, D, A, C. When VesselIds is null, the list is used as fetched.
                List<CrewDispensationRequestedDetail> sortedList = vesselIdSet != null ?
                    crewDispensationDetailsList
                        .Select((x, i) => new { Item = x, Index = i })
                        .OrderByDescending(x => vesselIdSet.Contains(x.Item.VesselId)) // Put matching items first
                        .ThenBy(x => x.Index) // Preserve original order for others
                        .Select(x => x.Item)
                        .ToList()
                      : crewDispensationDetailsList;

                // Each row gets a status attribute built from its own status id and description.
                // It gets an approver item only when ApprovedBy is set, otherwise null.
                AddRange(sortedList.Select(x => new CrewDispensationRequestedDetailViewModel(x, NavigationContext, true, _statusListInternal, LoggedInUserId,
                    new TableAttribute { BitValue = Convert.ToInt64(x.DispensationStatusId), AttributeDescription = x.DispensationStatusDescription },
                    x.ApprovedBy != null ? new BaseScrollItem<UserSearchResponse>(new UserSearchResponse() { UserId = x.ApprovedByUserId, UserName = x.ApprovedBy}, NavigationContext) : null)));

                // Goes over every row now in the collection. Rows are highlighted only when their
                // vessel is in VesselIds and the logged-in user is the same user whose requests
                // are shown.
                this.ToList().ForEach(x => 
                { 
                    x.IsHighlightRow = vesselIdSet != null && vesselIdSet.Contains(x.VesselId) && (LoggedInUserId == UserId);

                    x.PropertyChanged += RaiseCommandChangesOnPropertyChanged;

                    x.SetWaiverRestrictions();
                });

                IsAllDataLoaded = true;
            }
        }

        /// <summary>
        /// Forwards any property change on a row to the parent action, when one has been set.
        /// </summary>
        private void RaiseCommandChangesOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _raiseParentCommandChanges?.Invoke();
        }

        #endregion

        #region Current User

        /// <summary>
        /// LoggedInUserId is updated only when a user came back. On cancellation it keeps its
        /// previous value.
        /// </summary>
        private async Task GetCurrentUser()
        {
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            { }
            finally { RemoveIsBusy(); }

            if (_user != null)
                LoggedInUserId = _user.UserId;
        }

        #endregion

        #region Crewing Dispensation Status

        /// <summary>
        /// On cancellation _statusListInternal keeps its previous value, which may be null.
        /// </summary>
        private async Task GetStatusList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _statusListInternal =
                    await VMService.DataService.SSSharedAPI.GetTableAttributesByName(CrewMasterDataTables.CrewingDispensationStatus.GetKeyValue(),
                        token);
            }
            catch (OperationCanceledException)
            { }
            finally { RemoveIsBusy(); }
        }

        #endregion

        #region Edit - Dispensation Waiver

        /// <summary>
        /// Edit always opens the expander in edit mode, never in view mode.
        /// </summary>
        protected override void ExecuteEdit(CrewDispensationRequestedDetailViewModel item)
        {
            if (item != null)
            {
                SetAddEditView(false, item.DispensationId);
            }
        }

        /// <summary>
        /// Opens the expander on one requested waiver, for the crew member it belongs to.
        /// </summary>
        private void SetAddEditView(bool isInViewMode, string dispensationId)
        {
            // The previous expander is cleaned up before a new one is created, so only one is
            // alive at a time. crewId is null when no loaded row has this dispensation id.
            CleanupAddEditView();
            var crewId = Items.FirstOrDefault(x => x.DispensationId == dispensationId)?.Entity.CrewId;
            // Cancelling clears the expander, changes inside it raise this view's command states,
            // and a save inside it can reload the whole list.
            AddEditView = new Start.Documents.DispensationSubViewModels.AddEditDispensationViewModel(NavigationContext, crewId, dispensationId, isInViewMode)
            {
                OnCancelled = OnCancelled,
                ExternalChanges = RaiseCommandChanges,
                RefreshExternalView = () => Refresh()
            };
            ExpandAddEditView();
        }

        private void ExpandAddEditView()
        {
            if (AddEditView != null)
                AddEditView.IsExpanded = true;
        }

        private void OnCancelled()
        {
            CleanupAddEditView();

            RaiseCommandChanges();
        }

        private void CleanupAddEditView()
        {
            if (AddEditView != null)
            {
                AddEditView.Cleanup();

                AddEditView = null;
            }
        }

        #region Selected Item Changed

        /// <summary>
        /// The unsaved-changes warning is only shown. It does not undo the selection change, and
        /// the command states are raised either way.
        /// </summary>
        private void SelectedItemChanged()
        {
            if (CheckIsExpanderDirty())
                ShowAlertForSaveCancel();

            RaiseCommandChanges();
        }

        private bool CheckIsExpanderDirty()
        {
            // Dirty counts only while the expander exists and is expanded.
            return AddEditView != null && AddEditView.CheckIsExpandedAndDirty();
        }

        private void ShowAlertForSaveCancel()
        {
            VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning,
                "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        #endregion
        #endregion

        #region Approve/Reject/Delete Dispensation Waiver

        private void RaiseOnUpdateExecuted()
        {
            OnUpdateExecuted?.Invoke();
        }

        /// <summary>
        /// Ids are taken from all selected rows with duplicates removed. For example, the rows
        /// (W1,C1), (W2,C1) and (W3,C2) give WcrIds [W1,W2,W3] and CrwIds [C1,C2]. The callback
        /// then sets the fields that depend on the action.
        /// </summary>
        private UpdateCrewDispensationInBulkRequest GetNewRequestForSelectedItems(Action<UpdateCrewDispensationInBulkRequest> setAdditionalProps)
        {
            UpdateCrewDispensationInBulkRequest dispensationRequest = new UpdateCrewDispensationInBulkRequest()
            {
                WcrIds = SelectedItems.Select(x => x.Entity.DispensationId).Distinct().ToList(),
                CrwIds = SelectedItems.Select(x => x.Entity.CrewId).Distinct().ToList()
            };

            setAdditionalProps?.Invoke(dispensationRequest);

            return dispensationRequest;
        }

        #region Approve Waiver

        /// <summary>
        /// Approve, reject and delete each need at least one selected row.
        /// </summary>
        private bool CanApproveWaiver()
        {
            return SelectedItems != null && SelectedItems.Count > 0;
        }

        /// <summary>
        /// The command handler is async void, so any exception after the await is not returned to
        /// the command.
        /// </summary>
        private async void ApproveWaiver()
        {
            await UpdateWaiverStatusAsync(DispensationStatus.Approved);
        }

        #endregion

        #region Reject Waiver

        private bool CanRejectWaiver()
        {
            return SelectedItems != null && SelectedItems.Count > 0;
        }

        private async void RejectWaiver()
        {
            await UpdateWaiverStatusAsync(DispensationStatus.Rejected);
        }

        #endregion

        #region Common Function for Approve/Reject Waiver

        /// <summary>
        /// Approve and reject share this path and differ only in the status key. Only an approval
        /// records the current user and the UTC time as approver.
        /// </summary>
        private async Task UpdateWaiverStatusAsync(DispensationStatus status)
        {
            UpdateAndNotifyResult result = null;

            UpdateCrewDispensationInBulkRequest request = GetNewRequestForSelectedItems(x =>
            {
                // _user comes from the last Refresh.
                if (status == DispensationStatus.Approved)
                {
                    x.ApprovedByIdentifier = _user.UserId;
                    x.ApprovedOnDate = DateTime.UtcNow;
                }

                x.StatusId = status.GetCachedKey();
            });

            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewDispensationInBulk(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally { RemoveIsBusy(); }

            // Cancellation, or a result that was not saved, shows no message and raises no update
            // event.
            if (result != null && result.IsDataSaved)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Info,
                    $"Success! The waiver(s) has been {status.GetCachedDescription().ToLower()}.");

                RaiseOnUpdateExecuted();
            }

            // A second alert reports on the notification: an info alert when it was sent with a
            // message, an error when it was explicitly not sent. In any other case no second alert
            // is shown.
            if (result != null && result.IsDataSaved && result.IsNotificationSent == true && !string.IsNullOrWhiteSpace(result.NotificationSuccessMessage))
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Info,
                    $"{result.NotificationSuccessMessage}");
            }
            else if (result != null && result.IsDataSaved && result.IsNotificationSent == false)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error,
                    $"Failed to sent waiver notification email.");
            }
        }

        #endregion
        #region Delete Waiver

        private bool CanDeleteWaiver()
        {
            return SelectedItems != null && SelectedItems.Count > 0;
        }

        /// <summary>
        /// The delete runs only if the user confirms. Its task is not awaited, so the dialog
        /// callback returns straight away.
        /// </summary>
        private void DeleteWaiver()
        {
            VMService.DialogService.Confirm("Are you sure you want to delete the selected Waiver request(s)?", async isConfirm =>
            {
                if (isConfirm == true)
                {
                    _ = DeleteWaiverAsync();
                }
            });
        }

        private async Task DeleteWaiverAsync()
        {
            UpdateAndNotifyResult result = null;

            // Deleting sends the same bulk update with only the cancelled flag set. The records
            // are marked as cancelled rather than removed by a separate call.
            UpdateCrewDispensationInBulkRequest request = GetNewRequestForSelectedItems(x =>
            {
                x.IsCancelled = true;

            });

            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewDispensationInBulk(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally { RemoveIsBusy(); }

            // Unlike approve and reject, no notification result is reported here.
            if (result != null && result.IsDataSaved)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Info,
                    "Success! The waiver(s) has been deleted.");

                RaiseOnUpdateExecuted();
            }
        }

        #endregion
        #endregion
        #endregion
        /// <summary>
        /// Resetting _isInitialLoad makes the next load fetch the status list again. Clearing the
        /// command fields lets them be rebuilt lazily.
        /// </summary>
        public override void Cleanup()
        {
            if (_approvedByLookup != null)
            {
                _approvedByLookup.Clear();

                _approvedByLookup = null;
            }

            if (VesselIds != null)
            {
                VesselIds.Clear();

                VesselIds = null;
            }

            _isInitialLoad = false;

            _selectedItemChangedCommand = null;

            _approveWaiverCommand = null;

            _rejectWaiverCommand = null;

            _deleteWaiverCommand = null;

            base.Cleanup();
        }
    }
}
