/*
 * Shows a crew member's bank allotments as a selectable list and drives add, edit, view, delete,
 * lock, unlock, approve, reject and amount-confirmation actions on the selected allotment. Each
 * action asks for confirmation or opens a dialog, calls the crewing data service, reports the
 * outcome with an alert, then refreshes the list or updates the selected row and collapses the
 * add/edit form. Refresh reloads the list and re-selects a row using state kept by the actions:
 * the last saved or selected id, the ids that existed before an add, and whether the details panel
 * was open. Messenger registrations made in the constructor react to saves in the same navigation
 * context and to banking tab requests, and Cleanup must remove them.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Crew.ViewModel.Start.Banking
{
    public class AllotmentsCollectionViewModel : BaseEntityCollection<CrewAllotmentPreviewViewModel>
    {
        /// <summary>
        /// Crew whose allotments are loaded; a "BankingTabSelected" message can replace it after
        /// construction.
        /// </summary>
        private string _crewId;
        private string _crewNationality;
        /// <summary>
        /// Id that Refresh tries to re-select; set from the current selection before a details
        /// refresh and from the id handed back by the add/edit dialog on save.
        /// </summary>
        private string _selectedAllotmentId;
        /// <summary>
        /// Details panel visibility captured before a refresh and restored by Refresh only when the
        /// remembered allotment is found again.
        /// </summary>
        private bool _isDetailsViewVisible;
        /// <summary>
        /// Ids present just before an add starts, so Refresh can pick out the row that the add
        /// created.
        /// </summary>
        private List<string> _allotemntIds;
        /// <summary>
        /// True between starting an add and the next Refresh; it switches Refresh from "restore the
        /// remembered row" to "select the new row".
        /// </summary>
        private bool _isNew = false;
        private Lookup _category;
        /// <summary>
        /// Session user loaded on each Refresh; its id becomes the creator of seafarer
        /// notifications.
        /// </summary>
        private User _user;
        /// <summary>
        /// Static, so one value is shared by every instance: once set it is never fetched again,
        /// and a failed or cancelled fetch leaves it false for later dialogs.
        /// </summary>
        private static bool? _isCrewBankAccountDescriptionOptional = null;

        public AddEditAllotmentDialogViewModel AddEditAllotmentDialog
        {
            get { return _addEditAllotmentDialog; }
            set { Set(() => AddEditAllotmentDialog, ref _addEditAllotmentDialog, value); }
        }

        /// <summary>
        /// True while the open dialog is an edit of the selected row; OnSelectedItemChanged then
        /// reopens the edit for the newly selected row.
        /// </summary>
        private bool _isInEditMode = false;
        private AddEditAllotmentDialogViewModel _addEditAllotmentDialog;
        private AllotmentsAttachmentViewModel _detailsView;

        public AllotmentsAttachmentViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        private RelayCommand _viewAllotmentsCommand;
        private RelayCommand _viewAttachmentCommand;
        private RelayCommand _lockCommand;
        private RelayCommand _unLockCommand;
        private RelayCommand _approveAllotmentCommand;
        private RelayCommand _rejectAllotmentCommand;
        private RelayCommand _confirmAllotmentAmountCommand;

        public RelayCommand ViewAllotmentsCommand
        {
            get
            {
                return _viewAllotmentsCommand ?? (_viewAllotmentsCommand = new RelayCommand(ViewAllotments, CanViewAllotments));
            }
        }

        /// <summary>
        /// Not cached: each read hands out the command of the first entry in the details view's
        /// menu, so it follows whatever that menu currently holds.
        /// </summary>
        public RelayCommand ViewAttachmentCommand
        {
            get { return DetailsView.ShowDetailsMenu.FirstOrDefault().Command; }
        }

        public RelayCommand LockCommand
        {
            get { return _lockCommand ?? (_lockCommand = new RelayCommand(Lock, CanLock)); }
        }

        public RelayCommand UnLockCommand
        {
            get { return _unLockCommand ?? (_unLockCommand = new RelayCommand(UnLock, CanUnLock)); }
        }

        public RelayCommand ApproveAllotmentCommand
        {
            get { return _approveAllotmentCommand ?? (_approveAllotmentCommand = new RelayCommand(ApproveCrewAllotment, CanApprove)); }
        }

        public RelayCommand RejectAllotmentCommand
        {
            get { return _rejectAllotmentCommand ?? (_rejectAllotmentCommand = new RelayCommand(RejectCrewAllotment, CanReject)); }
        }

        public RelayCommand ConfirmAllotmentAmountCommand
        {
            get { return _confirmAllotmentAmountCommand ?? (_confirmAllotmentAmountCommand = new RelayCommand(ConfirmAmount, CanConfirmAmount)); }
        }

        /// <summary>
        /// The details view starts disabled and receives RefreshSelectedAllotment as its callback,
        /// so a change made there reloads the list while keeping the current row and panel state.
        /// </summary>
        public AllotmentsCollectionViewModel(INavigationContext navigationContext, string crewId, string nationalityId)
             : base(navigationContext)
        {
            _crewId = crewId;
            _crewNationality = nationalityId;

            if (DetailsView == null)
            {
                DetailsView = new AllotmentsAttachmentViewModel(NavigationContext, crewId, RefreshSelectedAllotment)
                {
                    IsEnabled = false
                };
            }

            // Only save messages whose context id matches this navigation context trigger a
            // reload; see EntityUpdated.
            Messenger.Default.Register<EntityChangedMessage<CrewAllotmentPreview>>(this, EntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewAllotmentDetails>>(this, RefreshAllotmentDetails);
            // The "BankingTabSelected" token limits this handler to messages sent with that exact
            // token; Cleanup unregisters it with the same token.
            Messenger.Default.Register<ActiveCheckListNavParameters>(this, "BankingTabSelected", onAddEditRequested);
            _allotemntIds = new List<string>();
        }

        /// <summary>
        /// Shown instead of opening a dialog when the navigation context is null or has unsaved
        /// changes, so a pending edit is never silently replaced.
        /// </summary>
        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// Records the current row and panel visibility before Refresh so that Refresh can select
        /// the same allotment again; with no selection nothing is reloaded.
        /// </summary>
        private void RefreshSelectedAllotment()
        {
            if (SelectedItem != null)
            {
                _isDetailsViewVisible = DetailsView.IsVisible;
                _selectedAllotmentId = SelectedItem.AllotmentId;
                Refresh();
            }
        }

        /// <summary>
        /// Lock is offered only for Active allotments that are not yet locked; CanUnLock is the
        /// mirror test, so at most one of the two is enabled for a row.
        /// </summary>
        private bool CanLock()
        {
            return SelectedItem != null && 
                   !SelectedItem.IsLocked && 
                   SelectedItem.AllotmentStatus == EnumMetadataExtensions.GetCachedKeyInt(CrewCalStatus.Active);
        }

        /// <summary>
        /// Only a true dialog result proceeds; No or a dismissed dialog does nothing.
        /// </summary>
        private void Lock()
        {
            VMService.DialogService.Confirm(new DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = string.Format("Do you want to {0} the selected allotment?", "lock"),
                Closed = result =>
                {
                    if (result == true)
                    {
                        LockUnlockCrewAllotment(true);
                    }
                }
            });
        }

        private bool CanUnLock()
        {
            return SelectedItem != null &&
                   SelectedItem.IsLocked &&
                   SelectedItem.AllotmentStatus == EnumMetadataExtensions.GetCachedKeyInt(CrewCalStatus.Active);
        }

        private void UnLock()
        {
            VMService.DialogService.Confirm(new DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = string.Format("Do you want to {0} the selected allotment?", "unlock"),
                Closed = result =>
                {
                    if (result == true)
                    {
                        LockUnlockCrewAllotment(false);
                    }
                }
            });
        }

        /// <summary>
        /// Releases the current cancellation token before a new one is created for this request. A
        /// cancelled call leaves result false, so it is reported as a failure.
        /// </summary>
        private async Task LockUnlockCrewAllotment(bool isLock)
        {
            ReleaseCurrentCancelationToken();
            bool result = false;
            AddIsBusy();

            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.LockUnlockCrewAllotment(SelectedItem.AllotmentId, isLock, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {

            }

            RemoveIsBusy();

            // On success the row's lock flag is updated in place instead of reloading the list,
            // and the commands are re-queried so Lock and Unlock swap their enabled state.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Allotment {0} Successfully.", isLock ? "Locked" : "Unlocked"));

                SelectedItem.IsLocked = isLock;
                RaiseCommandChanges();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Allotment {0} failed.", isLock ? "Locked" : "Unlocked"));
            }

            DropAddEditForm();
        }

        /// <summary>
        /// Approve and Reject share this test: only rows pending approval qualify.
        /// </summary>
        private bool CanApprove()
        {
            return SelectedItem != null && SelectedItem.AllotmentStatus == EnumMetadataExtensions.GetCachedKeyInt(CrewCalStatus.PendingApproval);
        }

        private void ApproveCrewAllotment()
        {
            VMService.DialogService.Confirm(new DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = string.Format("Are you sure you want to {0} allotment for the selected crew?", "approve"),
                Closed = result =>
                {
                    if (result == true)
                    {
                        ApproveAllotment();
                    }
                },
            });
        }

        /// <summary>
        /// Success sends an "Approved" seafarer notification and reloads the list so the row shows
        /// its new status; any outcome collapses the add/edit form.
        /// </summary>
        private async Task ApproveAllotment()
        {
            ReleaseCurrentCancelationToken();
            AddIsBusy();

            bool result = false;

            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.ApproveCrewAllotment(SelectedItem.AllotmentId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Allotment {0}.", "approved"));

                SetNotification(true);
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Failed to {0} allotment.", "approve"));
            }

            DropAddEditForm();
        }

        /// <summary>
        /// Confirm Amount requires an Active, active salary-account row; only an explicit true for
        /// the salary-account flag qualifies.
        /// </summary>
        private bool CanConfirmAmount()
        {
            return SelectedItem != null && SelectedItem.AllotmentStatus == EnumMetadataExtensions.GetCachedKeyInt(CrewCalStatus.Active) && SelectedItem.IsActive && SelectedItem.IsSalaryAccount == true;
        }

        private void ConfirmAmount()
        {
            var dialogParams = new DialogParameters
            {
                Content = $"Are you sure you want to confirm account amount?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (returnValue) =>
                {
                    // object.Equals matches only a boxed true, so any other dialog result skips
                    // the save.
                    if (object.Equals(returnValue, true))
                    {
                        await ConfirmCheckListDetailsAsync();
                    }
                },
            };
            VMService.DialogService.Confirm(dialogParams);
        }

        /// <summary>
        /// Reuses the current cancellation token instead of creating a new one. Loads the full
        /// allotment record, stamps the approving user and today's date, turns a missing amount
        /// into its default value and a missing currency into the cached USD key, then saves the
        /// whole record back. Any null along the way stops silently without an alert.
        /// </summary>
        private async Task ConfirmCheckListDetailsAsync()
        {
            if (SelectedItem == null) return;
            var token = GetCurrentCancellationToken();
            var crewAllotment = await GetAllotmentDetailsAsync(SelectedItem.AllotmentId, token);
            if (crewAllotment == null) return;
            var user = await GetCurrentUser();
            if (user == null) return;
            crewAllotment.AmountApprovedBy = user.UserId;
            crewAllotment.AmountApprovedOn = DateTime.Now.Date;
            crewAllotment.Amount = crewAllotment.Amount.GetValueOrDefault();
            crewAllotment.CurrencyCode = crewAllotment.CurrencyCode ?? EnumMetadataExtensions.GetCachedKey(CurrencyConstants.USD);
            var allotmentId = string.Empty;
            AddIsBusy();
            try
            {
                allotmentId = await VMService.DataService.CrewingDataserviceAPI.SaveCrewAllotmentDetails(new SaveCrewAllotmentRequest { AllotmentDetails = crewAllotment }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The save reports success by returning the allotment id; a blank id, including the
            // empty string left after a cancelled call, is treated as failure.
            if (!string.IsNullOrWhiteSpace(allotmentId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} amount confirm successfully.", "Active Salary Account"));
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} amount failed to confirm.", "Active Salary Account"));
            }
            DropAddEditForm();
        }

        /// <summary>
        /// Returns null for a blank id or a cancelled call, which makes the caller return without
        /// saving.
        /// </summary>
        private async Task<CrewAllotmentDetails> GetAllotmentDetailsAsync(string allotmentId, CancellationToken token)
        {
            CrewAllotmentDetails data = null;
            if (string.IsNullOrWhiteSpace(allotmentId)) return data;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetAllotmentDetailsById(allotmentId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return data;
        }

        /// <summary>
        /// Cancellation is turned into a null user, which the caller treats as "stop".
        /// </summary>
        private async Task<User> GetCurrentUser()
        {
            User user = null;

            try
            {
                user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {

            }

            return user;
        }

        /// <summary>
        /// Collapses the add/edit form if one exists; the dialog object is kept, so
        /// OnSelectedItemChanged sees it as not expanded.
        /// </summary>
        private void DropAddEditForm()
        {
            if (AddEditAllotmentDialog != null)
            {
                AddEditAllotmentDialog.IsExpanded = false;
            }
        }

        private bool CanReject()
        {
            return SelectedItem != null && SelectedItem.AllotmentStatus == EnumMetadataExtensions.GetCachedKeyInt(CrewCalStatus.PendingApproval);
        }

        /// <summary>
        /// Rejection happens in a separate dialog view; it reports back through
        /// OnCrewAllotmentRejected with true or false.
        /// </summary>
        private void RejectCrewAllotment()
        {
            VMService.ModuleNavigationService.Crew.NavigateToBankingAllotmentRejectAllotmentDialogView(NavigationContext, SelectedItem.AllotmentId, OnCrewAllotmentRejected);
        }

        /// <summary>
        /// Mirrors ApproveAllotment: success sends a "Rejected" notification and reloads; either
        /// way the form is collapsed.
        /// </summary>
        private void OnCrewAllotmentRejected(bool isRejected)
        {
            if (isRejected)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Allotment {0}.", "rejected"));

                SetNotification(false);
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Failed to {0} allotment.", "reject"));
            }

            DropAddEditForm();
        }

        /// <summary>
        /// Sends nothing until Refresh has loaded a default notification category. The title and
        /// message text are built from the approved/rejected word, for example "Bank Account
        /// Rejected" and "Your bank account add request was rejected.". Also attached to the edit
        /// dialog's OnRejectedAllotmentApproved event.
        /// </summary>
        private async void SetNotification(bool isApproved)
        {
            if (_category != null)
            {
                string message = isApproved ? "Approved" : "Rejected";
                var updateDetails = new UpdateCrewSeafarerNotification
                {
                    CrewId = _crewId,
                    Title = $"Bank Account {message}",
                    Message = $"Your bank account add request was {message.ToLower()}.",
                    Data = null,
                    Status = "0",
                    CategoryId = _category.Identifier,
                    Webhook = null,
                    ScheduledTimeStamp = DateTime.Now,
                    AssignedDeliveryOrder = new List<string> { "0" },
                    CreatedBy = _user.UserId,
                    CreatedOn = DateTime.Now,
                };

                try
                {
                    await VMService.DataService.CrewNotificationService.AddSeafarerNotification(updateDetails, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        /// <summary>
        /// A null or cancelled result keeps whichever category was loaded before, so a later
        /// failure never clears a good value.
        /// </summary>
        private async Task GetDefaultCategory(CancellationToken token)
        {
            Lookup category = null;

            AddIsBusy();

            try
            {
                category = await VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (category != null)
            {
                _category = category;
            }
        }
        /// <summary>
        /// Returns at once when a value is already cached. Otherwise it asks for the single global
        /// setting named below and converts its string with
        /// SharedFunctions.CustomConvertStringToBool; if the dictionary is null or lacks the key,
        /// the flag becomes false and is not fetched again.
        /// </summary>
        private async Task GetGlobalSettingsAsync(CancellationToken token)
        {
            if (_isCrewBankAccountDescriptionOptional.HasValue)
            {
                return;
            }
            Dictionary<string, string> globalSettingsDataCached = null;
            AddIsBusy();
            try
            {
                globalSettingsDataCached = await VMService.DataService.CrewingDataserviceAPI.GetGlobalSettingsInKeyValuePair(new List<string> { "GBL_CrewBankAccountDescriptionOptional" }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (globalSettingsDataCached != null && globalSettingsDataCached.ContainsKey("GBL_CrewBankAccountDescriptionOptional"))
            {
                var rawValue = globalSettingsDataCached.TryGetValueCustom("GBL_CrewBankAccountDescriptionOptional");
                _isCrewBankAccountDescriptionOptional = SharedFunctions.CustomConvertStringToBool(rawValue);
            }
            else
            {
                _isCrewBankAccountDescriptionOptional = false;
            }

        }
        /// <summary>
        /// Opens an empty add dialog and snapshots the current row ids. For example, with rows A1
        /// and A2, a saved A3 makes Refresh select A3 because it is the first row missing from the
        /// snapshot.
        /// </summary>
        protected override void ExecuteAdd()
        {
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                AddEditAllotmentDialog = new AddEditAllotmentDialogViewModel(_crewId, false, string.Empty, _crewNationality, false, OnAllotmentSaved, NavigationContext, _isCrewBankAccountDescriptionOptional.GetValueOrDefault());
                AddEditAllotmentDialog.IsExpanded = true;

                _allotemntIds.Clear();
                _allotemntIds.AddRange(Items.Select(x => x.AllotmentId));
                _isNew = true;
                _isInEditMode = false;
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// The security key checked here is also used to show the Edit menu entry; locked rows can
        /// never be edited.
        /// </summary>
        protected override bool CanEdit()
        {
            return base.CanEdit()
                 && VMService.ModuleService.GetSecurityKey("Crew", "B242C3A8-C2FD-48DF-9AE7-B1405857D532").Permission
                 && !SelectedItem.IsLocked;
        }

        /// <summary>
        /// The second argument tells the dialog whether the row is Rejected. The dialog's approval
        /// of a rejected allotment is routed to SetNotification so the seafarer is told.
        /// </summary>
        protected override void ExecuteEdit(CrewAllotmentPreviewViewModel item)
        {
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                if (item != null)
                {
                    AddEditAllotmentDialog = new AddEditAllotmentDialogViewModel(_crewId, item.AllotmentStatus == CrewCalStatus.Rejected.GetCachedKeyInt(), item.AllotmentId, _crewNationality, false, OnAllotmentSaved, NavigationContext, _isCrewBankAccountDescriptionOptional.GetValueOrDefault());
                    AddEditAllotmentDialog.IsExpanded = true;

                    AddEditAllotmentDialog.OnRejectedAllotmentApproved += SetNotification;
                    _isNew = false;
                    _isInEditMode = true;
                }
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// Uses the same security key as the Delete menu entry; locked rows can never be deleted.
        /// </summary>
        protected override bool CanDelete()
        {
            return base.CanDelete() 
                && VMService.ModuleService.GetSecurityKey("Crew", "7DB8BA1E-8E4C-42B7-B368-8A8AE75C79FF").Permission
                && !SelectedItem.IsLocked;
        }

        /// <summary>
        /// Flags are cleared first so the reload that follows does not reopen a dialog or look for
        /// a new row.
        /// </summary>
        protected async override Task ExecuteDelete(CrewAllotmentPreviewViewModel item)
        {
            if (SelectedItem != null)
            {
                _isNew = false;
                _isInEditMode = false;
                await SelectedItem.Delete();
            }
        }

        /// <summary>
        /// Loads all non-SLT allotments for the crew, pending approvals included, and chooses the
        /// selection. When not adding, it re-selects _selectedAllotmentId and restores the panel,
        /// or falls back to the first row with the panel hidden. After an add it picks the first
        /// row absent from the id snapshot. An empty or failed load leaves the selection as it was.
        /// </summary>
        protected async override Task Refresh(CancellationToken token)
        {
            List<CrewAllotmentPreviewViewModel> allotmentList = new List<CrewAllotmentPreviewViewModel>();
            List<CrewAllotmentPreview> allotments = null;
            AddIsBusy();

            try
            {
                allotments = await VMService.DataService.CrewingDataserviceAPI.GetAllotmentDetailsByCrewId(
                    new CrewAllotmentPreviewRequest()
                    {
                        CrewId = _crewId,
                        IsSLTAllotment = false,
                        IncludePendingApprovals = true,
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }

            RemoveIsBusy();

            // A null result, from cancellation or from the service, and an empty list both skip
            // all selection logic.
            if (allotments != null && allotments.Any())
            {
                allotmentList = allotments.Select(x => new CrewAllotmentPreviewViewModel(x, NavigationContext, false, _crewId)).ToList();
                AddRange(allotmentList);

                if (!_isNew)
                {
                    if (!string.IsNullOrWhiteSpace(_selectedAllotmentId) && allotmentList.Any(x => x.AllotmentId == _selectedAllotmentId))
                    {
                        SelectedItem = allotmentList.FirstOrDefault(x => x.AllotmentId == _selectedAllotmentId);
                        DetailsView.IsVisible = _isDetailsViewVisible;
                    }
                    else
                    {
                        SelectedItem = allotmentList.FirstOrDefault();
                        DetailsView.IsVisible = false;
                    }
                }
                else if (_allotemntIds != null && _allotemntIds.Any() && Items != null && Items.Any(x => !_allotemntIds.Any(y => y == x.AllotmentId)))
                {
                    SelectedItem = Items.FirstOrDefault(x => !_allotemntIds.Any(y => y == x.AllotmentId));
                }
                else
                {
                    SelectedItem = allotmentList.FirstOrDefault();
                    DetailsView.IsVisible = false;
                }
            }
            // The user, the default category and the global setting are loaded here on every
            // refresh, so notifications and new dialogs depend on at least one refresh having run.
            _user = await VMService.UserSessionData.GetCurrentUser();
            await Task.WhenAll(GetDefaultCategory(token), GetGlobalSettingsAsync(token));
            // Both flags reset on every refresh, so selection changes after a reload do not reopen
            // an edit dialog.
            _isNew = false;
            _isInEditMode = false;
        }

        /// <summary>
        /// Each entry appears only if its security key grants permission, in a fixed order. View
        /// and Show Attachment share one key, and Edit and Delete use the same keys as CanEdit and
        /// CanDelete. ViewAttachmentCommand is read once here, so the entry keeps the command the
        /// details view held at that moment.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menu = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Crew", "B242C3A8-C2FD-48DF-9AE7-B1405857D532").Permission)
            {
                menu.Add(new MenuItem
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15.0
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "7DB8BA1E-8E4C-42B7-B368-8A8AE75C79FF").Permission)
            {
                menu.Add(new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "720D7D71-6E0F-4859-8D40-4933160EB926").Permission)
            {
                menu.Add(new MenuItem
                {
                    Label = "View",
                    Command = ViewAllotmentsCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "505bd693-f06c-41bc-b556-410c61379bfb").Permission)
            {
                menu.Add(new MenuItem
                {
                    Label = "Lock",
                    Command = LockCommand,
                    Icon = new ResourceIcon("LockGeometry"),
                    EllipseSize = 16,
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "2adb1730-0258-4d4f-a050-4ad860784c8a").Permission)
            {
                menu.Add(new MenuItem
                {
                    Label = "Unlock",
                    Command = UnLockCommand,
                    Icon = new ResourceIcon("ControllerUnLockGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "720D7D71-6E0F-4859-8D40-4933160EB926").Permission)
            {
                menu.Add(new MenuItem
                {
                    Label = "Show Attachment",
                    Command = ViewAttachmentCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "F1C15C05-3E71-4C2A-8434-085D9CCC1431").Permission)
            {
                menu.Add(new MenuItem
                {
                    Label = "Approve Allotment",
                    Command = ApproveAllotmentCommand,
                    Icon = new ResourceIcon("CheckGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "6E89B5D7-8126-4166-A6FC-8CD7A8DCEC22").Permission)
            {
                menu.Add(new MenuItem
                {
                    Label = "Reject Allotment",
                    Command = RejectAllotmentCommand,
                    Icon = new ResourceIcon("RejectJobGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "981EF10E-E845-472D-BACD-36F75B78BCA8").Permission)
            {
                menu.Add(new MenuItem
                {
                    Label = "Confirm Amount",
                    Command = ConfirmAllotmentAmountCommand,
                    Icon = new ResourceIcon("CheckGeometry"),
                    EllipseSize = 16
                });
            }

            return menu;
        }

        /// <summary>
        /// Re-queries every command this class adds, then lets the base class re-query its own Add,
        /// Edit and Delete commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (ViewAllotmentsCommand != null)
            {
                ViewAllotmentsCommand.RaiseCanExecuteChanged();
            }

            if (LockCommand != null)
            {
                LockCommand.RaiseCanExecuteChanged();
            }

            if (UnLockCommand != null)
            {
                UnLockCommand.RaiseCanExecuteChanged();
            }

            if (ApproveAllotmentCommand != null)
            {
                ApproveAllotmentCommand.RaiseCanExecuteChanged();
            }

            if (RejectAllotmentCommand != null)
            {
                RejectAllotmentCommand.RaiseCanExecuteChanged();
            }

            if (ConfirmAllotmentAmountCommand != null)
            {
                ConfirmAllotmentAmountCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Commands are re-queried first so buttons match the new row. If an edit dialog is open
        /// for another row, a fresh edit dialog is built for the new row; add and view dialogs stay
        /// as they are.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();

            if (AddEditAllotmentDialog != null && AddEditAllotmentDialog.IsExpanded)
            {
                if (!_isNew && _isInEditMode)
                {
                    ExecuteEdit(SelectedItem);
                }
            }
        }

        /// <summary>
        /// Handles saves from this navigation context only: it reloads the list, collapses the form
        /// and clears the dirty flag so that later add, edit and view requests are accepted.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewAllotmentPreview> message)
        {
            if (message != null && NavigationContext != null && message.ChangeType == ChangeTypes.Save)
            {
                if (message.ContextId == NavigationContext.ID)
                {
                    Refresh();
                }
            }
            if (message != null && NavigationContext != null && message.ChangeType == ChangeTypes.Save && message.ContextId == NavigationContext.ID)
            {
                if (AddEditAllotmentDialog != null)
                {
                    AddEditAllotmentDialog.IsExpanded = false;
                }
                NavigationContext.ClearIsDirty();
            }
        }

        #region View Allotment
        /// <summary>
        /// Uses the same security key as the View and Show Attachment menu entries.
        /// </summary>
        private bool CanViewAllotments()
        {
            return SelectedItem != null
                 && VMService.ModuleService.GetSecurityKey("Crew", "720D7D71-6E0F-4859-8D40-4933160EB926").Permission;
        }

        /// <summary>
        /// The fifth dialog argument is true only here, unlike add, edit and the tab-request path;
        /// _isInEditMode stays false, so changing the selection does not rebuild this dialog.
        /// </summary>
        private void ViewAllotments()
        {
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.AllotmentId))
                {
                    AddEditAllotmentDialog = new AddEditAllotmentDialogViewModel(_crewId, false, SelectedItem.AllotmentId, _crewNationality, true, OnAllotmentSaved, NavigationContext, _isCrewBankAccountDescriptionOptional.GetValueOrDefault());
                    AddEditAllotmentDialog.IsExpanded = true;
                    _isInEditMode = false;
                }
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }
        #endregion
        /// <summary>
        /// Passed to every add/edit dialog; the saved id becomes the row that the next Refresh
        /// selects.
        /// </summary>
        private void OnAllotmentSaved(string allotmentId)
        {
            _selectedAllotmentId = allotmentId;
        }
        #region Show Attachment

        /// <summary>
        /// Reloads when allotment details are saved in this context, keeping the panel's current
        /// visibility; the row re-selected is whatever _selectedAllotmentId last held.
        /// </summary>
        private void RefreshAllotmentDetails(EntityChangedMessage<CrewAllotmentDetails> message)
        {
            if (message != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                if (DetailsView != null)
                {
                    _isDetailsViewVisible = DetailsView.IsVisible;
                    Refresh();
                }
            }
        }
        #endregion
        /// <summary>
        /// Replaces the crew id with the one in the message. If the message carries a salary
        /// account id, that allotment opens for edit right away without the dirty check ExecuteAdd
        /// performs; otherwise the request becomes an add.
        /// </summary>
        private void onAddEditRequested(ActiveCheckListNavParameters checkListNavParameters)
        {
            if (checkListNavParameters != null)
            {
                _crewId = checkListNavParameters.CrewId;
                var calId = checkListNavParameters.SalaryAccountDetail?.CalId;
                if (!string.IsNullOrWhiteSpace(calId))
                {
                    AddEditAllotmentDialog = new AddEditAllotmentDialogViewModel(_crewId, false, calId, _crewNationality, false, OnAllotmentSaved, NavigationContext, _isCrewBankAccountDescriptionOptional.GetValueOrDefault());
                    AddEditAllotmentDialog.IsExpanded = true;
                    _isNew = false;
                    _isInEditMode = true;
                }
                else
                {
                    ExecuteAdd();
                }
            }
        }
        /// <summary>
        /// Unregisters the same three handlers, with the tab token, that the constructor
        /// registered. Command fields are nulled, so reading a command property afterwards would
        /// build a new one; child views are cleaned up before base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewAllotmentPreview>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewAllotmentDetails>>(this, RefreshAllotmentDetails);
            Messenger.Default.Unregister<ActiveCheckListNavParameters>(this, "BankingTabSelected", onAddEditRequested);
            _viewAllotmentsCommand = null;
            _viewAttachmentCommand = null;
            _lockCommand = null;
            _unLockCommand = null;
            _approveAllotmentCommand = null;
            _rejectAllotmentCommand = null;
            _confirmAllotmentAmountCommand = null;

            if (_addEditAllotmentDialog != null)
            {
                _addEditAllotmentDialog.Cleanup();
                _addEditAllotmentDialog = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            if (_category != null)
            {
                _category = null;
            }

            if (_user != null)
            {
                _user = null;
            }
            base.Cleanup();

        }
    }
}
