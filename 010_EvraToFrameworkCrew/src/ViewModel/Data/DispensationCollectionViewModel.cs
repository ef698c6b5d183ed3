/*
 * Backs a list of one crew member's dispensations (waivers), with an expander for adding, viewing
 * or editing one record and a panel for its attachments. Refresh loads the waivers and the current
 * user side by side, then selects a waiver again by its stored id, or the first one. The stored id
 * and the loaded user are shared state that later selection and approval rely on. Approve, Reject
 * and Delete send one bulk update for the selected waivers and, on success, call OnRefreshComplete
 * so the owner can reload. Security keys and the selection gate each command and menu item, and
 * RaiseCommandChanges re-evaluates them.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Start.Documents.DispensationSubViewModels;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public partial class DispensationCollectionViewModel : BaseEntityCollection<CrewDispensationDetailViewModel>
    {
        #region Variables
        /// <summary>
        /// Filled by GetCurrentUser during Refresh; UpdateWaiverStatusAsync reads its UserId when
        /// approving.
        /// </summary>
        private User _user;
        /// <summary>
        /// Set by the constructor and replaced by SetProperties; an empty or whitespace id makes
        /// GetDispensations skip the service call.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Set by SetProperties so that the next Refresh skips automatic selection. Refresh clears
        /// it again, so it lasts for one refresh only.
        /// </summary>
        private bool _isDefaultAddMode;
        private string _selectedItemDispensationId; // Save Selected Item Id or else it will still be null after refreshing list because SelectedItem being set to null
        /// <summary>
        /// Invoked after a successful bulk approve, reject or delete so the owner can reload the
        /// list; Cleanup drops it.
        /// </summary>
        public Action OnRefreshComplete;
        #endregion

        #region Properties and Commands
        private AddEditExpanderViewModel _addEditView;
        public AddEditExpanderViewModel AddEditView
        {
            get { return _addEditView; }
            set { Set(() => AddEditView, ref _addEditView, value); }
        }

        private DispensationAttachmentDetailsViewModel _detailsView;
        public DispensationAttachmentDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        private RelayCommand _selectedItemChangedCommand;
        public RelayCommand SelectedItemChangedCommand
        {
            get
            {
                return _selectedItemChangedCommand ?? (_selectedItemChangedCommand = new RelayCommand(SelectedItemChanged));
            }
        }

        RelayCommand _viewCommand;
        public RelayCommand ViewCommand
        {
            get
            {
                return _viewCommand ?? (_viewCommand = new RelayCommand(ViewDetails, CanViewDetails));
            }
        }

        private RelayCommand _showAttachmentsCommand;
        public RelayCommand ShowAttachmentsCommand
        {
            get
            {
                return _showAttachmentsCommand ?? (_showAttachmentsCommand = new RelayCommand(ShowAttachments, CanShowAttachments));
            }
        }


        private RelayCommand _approveWaiverCommand;
        public RelayCommand ApproveWaiverCommand
        {
            get
            {
                return _approveWaiverCommand ?? (_approveWaiverCommand = new RelayCommand(ApproveWaiver, CanApproveWaiver));
            }
        }

        private RelayCommand _rejectWaiverCommand;
        public RelayCommand RejectWaiverCommand
        {
            get
            {
                return _rejectWaiverCommand ?? (_rejectWaiverCommand = new RelayCommand(RejectWaiver, CanRejectWaiver));
            }
        }

        private RelayCommand _deleteWaiverCommand;
        public RelayCommand DeleteWaiverCommand
        {
            get
            {
                return _deleteWaiverCommand ?? (_deleteWaiverCommand = new RelayCommand(DeleteWaiver, CanDeleteWaiver));
            }
        }
        #endregion

        /// <summary>
        /// Creates the attachment details view once, here, so the context menu can offer Show
        /// Details as soon as it is built.
        /// </summary>
        public DispensationCollectionViewModel(INavigationContext context, string crewId) : base(context)
        {
            _crewId = crewId;
            InitialiseDetailsView();
        }

        #region Rights

        /// <summary>
        /// Gates both the Approve and Reject menu items in InitialiseContextMenu.
        /// </summary>
        public bool HasApproveRejectWaiverPermission =>
            CrewRoleRightsBasedAction.DocumentWaiverAdminControl
            | CrewRoleRightsBasedAction.ApproveRejectCrewDispensationControl;

        #endregion

        #region AddEditView

        /// <summary>
        /// Does nothing when no expander exists, so it is safe to call after either Set method.
        /// </summary>
        private void ExpandAddEditView()
        {
            if (AddEditView != null)
            {
                AddEditView.IsExpanded = true;
            }
        }

        /// <summary>
        /// Opens the expander on one waiver of the crew member (a new one when the id is null),
        /// in view mode or for editing.
        /// </summary>
        private void SetAddEditView(bool isInViewMode, string dispensationId)
        {
            // Any previous expander is cleaned up first, so only one add/edit view is alive at a
            // time. A null id opens a new waiver. The callbacks let the expander close itself,
            // re-evaluate this list's commands and reload this list after a change.
            CleanupAddEditView();
            AddEditView = new AddEditDispensationViewModel(NavigationContext, _crewId, dispensationId, isInViewMode)
            {
                OnCancelled = OnCancelled,
                ExternalChanges = RaiseCommandChanges,
                RefreshExternalView = () => Refresh()
            };
            ExpandAddEditView();
        }

        /// <summary>
        /// Opens the expander on a new waiver filled from the one prepared by the caller.
        /// </summary>
        private void SetDefaultAddView(EvraTo.Contracts.Custom.Crew.CrewDispensationDetail defaultDispensation)
        {
            // Same wiring as SetAddEditView, but the new record starts from the waiver the caller
            // prepared instead of an empty one.
            CleanupAddEditView();
            AddEditView = new AddEditDispensationViewModel(NavigationContext, _crewId, defaultDispensation)
            {
                OnCancelled = OnCancelled,
                ExternalChanges = RaiseCommandChanges,
                RefreshExternalView = () => Refresh()
            };
            ExpandAddEditView();
        }

        /// <summary>
        /// Drops the expander and refreshes the command states, because CanViewDetails and CanEdit
        /// read whether an expander exists.
        /// </summary>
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
        #endregion
        #region Commands Functions

        /// <summary>
        /// Viewing needs the security key, exactly one selected waiver, and no expanded expander
        /// holding unsaved changes. For example, two selected rows or a dirty open edit both
        /// disable View.
        /// </summary>
        private bool CanViewDetails()
        {
            var permission = VMService.ModuleService.GetSecurityKey("Crew",
                "9A9FE2C4-C62D-4EEC-BF20-412DC9AB44E7").Permission;

            if (AddEditView != null)
            {
                return permission && SelectedItems != null && SelectedItems.Count == 1 && !_addEditView.CheckIsExpandedAndDirty();
            }
            return permission && SelectedItems != null && SelectedItems.Count == 1;
        }
        private void ViewDetails()
        {
            // Open AddEditView in view mode
            if (SelectedItems != null && SelectedItems.Count == 1)
            {
                SetAddEditView(true, SelectedItem.DispensationId);
            }
        }

        /// <summary>
        /// Only warns about unsaved changes in the open expander; it does not undo the new
        /// selection.
        /// </summary>
        private void SelectedItemChanged()
        {
            if (CheckIsExpanderDirty())
            {
                ShowAlertForSaveCancel();
            }
        }
        private bool CheckIsExpanderDirty()
        {
            return AddEditView != null && AddEditView.CheckIsExpandedAndDirty();
        }

        private void ShowAlertForSaveCancel()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning,
                "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }
        #endregion
        /// <summary>
        /// Used when the view opens from a crew working-list entry: takes that entry's crew id and,
        /// when it carries a prepared waiver, opens the add expander filled from it. The
        /// default-add flag is set even when no prepared waiver is present.
        /// </summary>
        public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> data)
        {
            if (data != null && data.Entity != null)
            {
                _crewId = data.Entity.CrewId;
                _isDefaultAddMode = true;

                if (data.Entity.CrewDispensationDetailViewModel != null
                    && data.Entity.CrewDispensationDetailViewModel.Entity != null)
                {
                    SetDefaultAddView(data.Entity.CrewDispensationDetailViewModel.Entity);
                }
            }
        }

        /// <summary>
        /// Attachments can be shown for exactly one selected waiver, and only when the security key
        /// grants permission.
        /// </summary>
        private bool CanShowAttachments()
        {
            return VMService.ModuleService.GetSecurityKey("Crew",
                    "15ECBAB2-8D9E-43C3-87A8-D9F858A68D9A").Permission
                    && SelectedItems != null && SelectedItems.Count() == 1;
        }
        private void ShowAttachments()
        {
            ToggleDetailsView();
        }

        private void ToggleDetailsView()
        {
            if (_detailsView != null)
            {
                _detailsView.IsVisible = !_detailsView.IsVisible;
            }
        }

        /// <summary>
        /// The details view gets RefreshSelectedItem as its callback, so a change made there can
        /// reload this list.
        /// </summary>
        private void InitialiseDetailsView()
        {
            if (DetailsView == null)
            {
                DetailsView = new DispensationAttachmentDetailsViewModel(NavigationContext, false, RefreshSelectedItem);
            }
        }
        /// <summary>
        /// A cancelled request is swallowed and leaves result null, which is handled like an empty
        /// result. The busy count is released in finally whatever happens.
        /// </summary>
        private async Task GetDispensations(CancellationToken token)
        {
            List< EvraTo.Contracts.Custom.Crew.CrewDispensationDetail> result = null;
            try
            {

                // Call to get data from the service
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.GetCrewDispensationDetails(_crewId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            
            // An empty result adds nothing and instead broadcasts a selection message for the
            // current SelectedItem, tagged with the navigation context id or an empty string when
            // there is no context.
            if (result != null && result.Any())
            {
                // Add each of the entities in the results to the collection                  
                AddRange(result.Select(dispensation => new CrewDispensationDetailViewModel(dispensation, NavigationContext)));
            }
            else
            {
                Messenger.Default.Send(new SelectionMessage<CrewDispensationDetailViewModel>(SelectedItem, NavigationContext != null ? NavigationContext.ID : String.Empty));
            }
        }

        /// <summary>
        /// SelectedItem is cleared first. The waiver with the stored id is then chosen again, or
        /// the first item when no id is stored. If the stored id is no longer in the list,
        /// FirstOrDefault gives null and nothing stays selected. For example, with the stored id
        /// "W2" and items W1 and W3, SelectedItem ends as null.
        /// </summary>
        private void SelectFirstDispensation()
        {
            SelectedItem = null;
            if (Items != null && Items.Any())
            {
                if (!string.IsNullOrWhiteSpace(_selectedItemDispensationId))
                {
                    // This lookup works because OnSelectedItemChanged records the id only for
                    // non-null selections, so clearing SelectedItem above keeps the stored id.
                    SelectedItem = Items.Where(item => string.Equals(item.DispensationId, _selectedItemDispensationId)).FirstOrDefault();
                }
                else
                {
                    SelectedItem = Items.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Cleans up the item view models before removing them from the collection.
        /// </summary>
        private void ClearList()
        {
            CleanupItems();
            Clear();
        }

        private void RaiseOnRefreshComplete()
        {
            if (OnRefreshComplete != null)
            {
                OnRefreshComplete();
            }
        }

        /// <summary>
        /// Replaces the whole list with the given waivers without calling the service. A null or
        /// empty list leaves the collection empty.
        /// </summary>
        public void SetDispensationItems(List<EvraTo.Contracts.Custom.Crew.CrewDispensationDetail> dispensations)
        {
            ClearList();
            if (dispensations != null && dispensations.Any())
            {
                AddRange(dispensations.Select(dispensation => new CrewDispensationDetailViewModel(dispensation, NavigationContext)));
            }
        }

        /// <summary>
        /// Reloads only when a waiver has been selected at some point since the id was last
        /// cleared.
        /// </summary>
        private void RefreshSelectedItem()
        {
            if (!string.IsNullOrWhiteSpace(_selectedItemDispensationId))
            {
                Refresh();
            }
        }



        #region ApproveWaiver
        /// <summary>
        /// Approve is disabled when any selected waiver is already Closed. For example, one Closed
        /// and one open waiver selected disables Approve but still allows Reject.
        /// </summary>
        private bool CanApproveWaiver()
        {
            return SelectedItems != null && SelectedItems.Any()
                && !SelectedItems.Any(x => x.StatusId == EnumsHelper.GetKeyValue(DispensationStatus.Closed));
        }
        /// <summary>
        /// The task is discarded so the command returns at once; the alerts appear when the update
        /// finishes.
        /// </summary>
        private void ApproveWaiver()
        {
            _ = UpdateWaiverStatusAsync(DispensationStatus.Closed);
        }
        #endregion
        #region RejectWaiver
        /// <summary>
        /// Reject is disabled when any selected waiver already has the Rejected status.
        /// </summary>
        private bool CanRejectWaiver()
        {
            return SelectedItems != null && SelectedItems.Any()
                && !SelectedItems.Any(x => x.StatusId == EnumsHelper.GetKeyValue(DispensationStatus.Rejected));
        }
        private void RejectWaiver()
        {
            _ = UpdateWaiverStatusAsync(DispensationStatus.Rejected);
        }
        #endregion

        /// <summary>
        /// Callers must make sure SelectedItems is not null, as the Can methods do. Ids are
        /// de-duplicated: three selected waivers belonging to two crew members give three WcrIds
        /// and two CrwIds. The callback then sets the fields that differ between approve, reject
        /// and delete.
        /// </summary>
        UpdateCrewDispensationInBulkRequest GetNewRequestForSelectedItems(Action<UpdateCrewDispensationInBulkRequest> setAdditionalProps)
        {
            var request = new UpdateCrewDispensationInBulkRequest()
            {
                WcrIds = SelectedItems.Select(x => x.Entity.DispensationId).Distinct().ToList(),
                CrwIds = SelectedItems.Select(x => x.Entity.CrewId).Distinct().ToList(),
            };

            if (setAdditionalProps == null) return request;

            setAdditionalProps(request);
            return request;
        }
        /// <summary>
        /// Only approval (Closed) stamps the approver id and a UTC approval time; every status
        /// change sets StatusId from the enum's cached key.
        /// </summary>
        async Task UpdateWaiverStatusAsync(DispensationStatus status)
        {
            UpdateAndNotifyResult result = null;

            var request = GetNewRequestForSelectedItems(x =>
            {
                if (status == DispensationStatus.Closed)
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
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            
            // A cancelled or unsaved update shows nothing. A saved one reports success using the
            // status description in lower case and then notifies the owner.
            if (result != null && result.IsDataSaved)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, $"Success! The waiver(s) has been {status.GetCachedDescription().ToLower()}.");
                RaiseOnRefreshComplete();
            }
            // A notification message is shown only when one was sent and the message has text. An
            // explicit false shows an error. When the service leaves IsNotificationSent null,
            // nothing is shown.
            if (result != null && result.IsDataSaved && result.IsNotificationSent.HasValue && result.IsNotificationSent.Value && !String.IsNullOrWhiteSpace(result.NotificationSuccessMessage))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, result.NotificationSuccessMessage);
            }
            else if (result != null && result.IsDataSaved && result.IsNotificationSent.HasValue && !result.IsNotificationSent.Value)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, $"Failed to sent waiver notification email.");
            }
        }

        

        #region DeleteWaiver
        /// <summary>
        /// Unlike approve and reject, delete has no status condition; any non-empty selection
        /// enables it.
        /// </summary>
        private bool CanDeleteWaiver()
        {
            return SelectedItems != null && SelectedItems.Any();
        }

        private void DeleteWaiver()
        {
            // The bulk delete starts only when the user confirms with true; false or null leaves
            // the waivers untouched.
            VMService.DialogService.Confirm("Are you sure you want to delete the selected Waiver request(s)?",
            async isConfirm =>
            {
                if (isConfirm == true)
                {
                    _ = DeleteWaiverAsync();
                }
            });
        }
        /// <summary>
        /// Deletion is sent as the same bulk update with IsCancelled set, instead of as a separate
        /// delete request.
        /// </summary>
        private async Task DeleteWaiverAsync()
        {
            UpdateAndNotifyResult result = null;

            var request = GetNewRequestForSelectedItems(x =>
            {
                x.IsCancelled = true;
            });

            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewDispensationInBulk(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.IsDataSaved)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, $"Success! The waiver(s) has been deleted.");
                RaiseOnRefreshComplete();
            }
        }
        #endregion

        /// <summary>
        /// Runs alongside GetDispensations in Refresh. The AddIsBusy/RemoveIsBusy pair keeps the
        /// busy count balanced even if the call is cancelled.
        /// </summary>
        private async Task GetCurrentUser()
        {
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Each entry is added only when its security key grants permission; the commands still
        /// apply their own selection checks. Approve and Reject appear together, and Show Details
        /// also requires the details view to exist.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var menu = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Crew", "815CBAA3-FD0C-416E-B71B-D606CD4FBE5C").Permission)
            {
                menu.Add(new MenuItem()
                {
                    Label = "Edit",
                    Command = base.EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew",
                "9A9FE2C4-C62D-4EEC-BF20-412DC9AB44E7").Permission)
            {
                menu.Add(new MenuItem()
                {
                    Label = "View",
                    Command = ViewCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 15
                });
            }

             if (VMService.ModuleService.GetSecurityKey("Crew", "C63CFEF0-C15F-40B0-8FF9-C27AD1B45B62").Permission)
            {
                menu.Add(new MenuItem()
                {
                    Label = "Delete",
                    Command = DeleteWaiverCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }

            if (HasApproveRejectWaiverPermission)
            {
                menu.Add(new MenuItem()
                {
                    Label = "Approve",
                    Command = ApproveWaiverCommand,
                    Icon = new ResourceIcon("CheckGeometry"),
                    EllipseSize = 16
                });
                menu.Add(new MenuItem()
                {
                    Label = "Reject",
                    Command = RejectWaiverCommand,
                    Icon = new ResourceIcon("RejectJobGeometry"),
                    EllipseSize = 16
                });
            }

            if (DetailsView != null
                && VMService.ModuleService.GetSecurityKey("Crew","15ECBAB2-8D9E-43C3-87A8-D9F858A68D9A").Permission)
            {
                menu.Add(new MenuItem()
                {
                    Label = "Show Details",
                    Command = ShowAttachmentsCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 16
                });
            }

            return menu;
        }

        /// <summary>
        /// Any open expander is closed first. The waiver list and the user are then loaded
        /// together, and selection runs only after both have finished, unless SetProperties has
        /// just asked for default add mode.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            CleanupAddEditView();
            await Task.WhenAll(
                GetDispensations(token),
                GetCurrentUser());

			if (!_isDefaultAddMode)
			{
				SelectFirstDispensation();
			}
			_isDefaultAddMode = false;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Opens an empty editable expander for a new waiver of the current crew member.
        /// </summary>
        protected override void ExecuteAdd()
        {
            SetAddEditView(false, null);
        }

        protected override bool CanAdd()
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "69B148B1-95EB-4421-963A-9C2FF7BA37D1").Permission;
        }

        protected override void ExecuteEdit(CrewDispensationDetailViewModel item)
        {
            if (item != null)
            {
                SetAddEditView(false, item.DispensationId);
            }
        }

        /// <summary>
        /// Edit follows the same rule as View, with its own security key: exactly one selected
        /// waiver and no dirty expanded expander.
        /// </summary>
        protected override bool CanEdit()
        {
            var permission = VMService.ModuleService.GetSecurityKey("Crew",
                "815CBAA3-FD0C-416E-B71B-D606CD4FBE5C").Permission;

            if (AddEditView != null)
            {
                return permission && SelectedItems != null && SelectedItems.Count == 1 && !_addEditView.CheckIsExpandedAndDirty();
            }
            return permission && SelectedItems != null && SelectedItems.Count == 1;
        }

        /// <summary>
        /// Subscribes to the item's DeleteExecuted before deleting, so DeleteExecuted can react to
        /// the result and unsubscribe.
        /// </summary>
        protected override async Task ExecuteDelete(CrewDispensationDetailViewModel item)
        {
            if (item != null)
            {
                AddIsBusy();
                item.DeleteExecuted += DeleteExecuted;

                try
                {
                    await item.Delete();
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// On a successful delete, the stored id is cleared so the following Refresh selects the
        /// first waiver. The deleted item is also broadcast to other listeners before reloading.
        /// </summary>
        private void DeleteExecuted(object sender, EventArgs<bool> e)
        {
            if (sender != null
                && sender is CrewDispensationDetailViewModel item)
            {
                item.DeleteExecuted -= DeleteExecuted;
                if (e != null && e.Data == true)
                {
                    _selectedItemDispensationId = null;
                    Messenger.Default.Send(item);
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Single-item delete depends on SelectedItem, not on the multi-selection used by the bulk
        /// commands.
        /// </summary>
        protected override bool CanDelete()
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "C63CFEF0-C15F-40B0-8FF9-C27AD1B45B62").Permission && SelectedItem != null;
        }

        /// <summary>
        /// Remembers the chosen waiver's id for later re-selection. If the expander is open, it is
        /// rebuilt for editing on the new waiver, whatever mode it was in before.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (SelectedItem != null)
            {
                _selectedItemDispensationId = SelectedItem.DispensationId;

                if (AddEditView != null && AddEditView.IsExpanded)
                {
                    SetAddEditView(false, _selectedItemDispensationId);
                }
            }

            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Commands are created lazily, so only those already created are notified; otherwise this
        /// would create them.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_viewCommand != null)
            {
                ViewCommand.RaiseCanExecuteChanged();
            }
            if (_showAttachmentsCommand != null)
            {
                ShowAttachmentsCommand.RaiseCanExecuteChanged();
            }
            if (_approveWaiverCommand != null)
            {
                ApproveWaiverCommand.RaiseCanExecuteChanged();
            }
            if (_rejectWaiverCommand != null)
            {
                RejectWaiverCommand.RaiseCanExecuteChanged();
            }
            if (_deleteWaiverCommand != null)
            {
                DeleteWaiverCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }


        /// <summary>
        /// The attachment panel can be used only while exactly one waiver is selected.
        /// </summary>
        protected override void OnSelectedItemsChanged(System.Collections.IEnumerable items)
        {
            if (_detailsView != null)
            {
                _detailsView.IsEnabled = SelectedItems != null && SelectedItems.Count == 1;
            }
        }

        /// <summary>
        /// Releases both child views and clears the cached commands, so their getters would build
        /// new instances if read again, and drops the refresh callback before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_addEditView != null)
            {
                _addEditView.Cleanup();
                _addEditView = null;
            }
            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }
            _selectedItemChangedCommand = null;
            _showAttachmentsCommand = null;
            _approveWaiverCommand = null;
            _rejectWaiverCommand = null;
            _deleteWaiverCommand = null;
            _viewCommand = null;

            OnRefreshComplete = null;

            base.Cleanup();
        }
    }
}
