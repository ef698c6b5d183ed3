/*
 * Edits one task action in a navigation view. RefreshAsync reads a parameter dictionary, wraps the
 * action in a MocTaskActionViewModel, fills in default date and reporter values, and then calls
 * SetStartMarkDirty. Both save commands set _continue and then call Save. Save validates the
 * action and, for a cleared action, asks for confirmation in a dialog before SaveAsync sends the
 * entity to the service. After a successful save, the returned MtaId is sent through Messenger
 * using _parentId as the token. The view then either closes or reloads itself with a fresh action
 * so another can be entered.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.TaskDetails
{
    public class ManageActionAddEditViewModel : BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// The command handler sets this before calling Save, and SaveAsync reads it to decide
        /// whether to close the view or reload it for another entry.
        /// </summary>
        private bool _continue;
        private bool _isEditMode;
        private string _parentId;
        private string _vesselId;
        /// <summary>
        /// When a cleared action's ActionDate is later than this value, saving asks whether to
        /// clear the whole task instead of only this action.
        /// </summary>
        private DateTime? _maxActionDate;
        private MocTaskActionViewModel _selectedAction;
        private UserLookupControlViewModel _userLookupData;
        private User _user;
        private RelayCommand _saveCommand;
        private RelayCommand _saveAndContinueCommand;
        #endregion

        #region Properties

        public MocTaskActionViewModel SelectedAction
        {
            get { return _selectedAction; }
            set
            {
                Set(() => SelectedAction, ref _selectedAction, value);
            }
        }
        public UserLookupControlViewModel UserLookupData
        {
            get { return _userLookupData; }
            set
            {
                Set(() => UserLookupData, ref _userLookupData, value);
            }
        }

        public User User
        {
            get { return _user; }
            private set
            {
                Set(() => User, ref _user, value);
            }
        }

        /// <summary>
        /// Both commands are created on first use. Their CanExecute is re-checked through
        /// RaiseCommandChanges whenever a property of SelectedAction changes.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(SaveAndClose, CanSave));
        public RelayCommand SaveAndContinueCommand => _saveAndContinueCommand ?? (_saveAndContinueCommand = new RelayCommand(SaveAndContinue, CanSaveAndContinue));
        #endregion

        #region Constructor

        public ManageActionAddEditViewModel() : base("Add Action", "Add Action", null)
        {

        }

        #endregion

        #region Parameter Events

        /// <summary>
        /// The parameter is expected to be a Dictionary&lt;string, object&gt;. Each of its keys is
        /// optional, so a missing key leaves the matching field null or uses a default.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> _param = parameter as Dictionary<string, object>;
                _parentId = _param.ContainsKey("ParentId") ? Convert.ToString(_param["ParentId"]) : null;
                _vesselId = _param.ContainsKey("VesselId") ? Convert.ToString(_param["VesselId"]) : null;

                _maxActionDate = _param.ContainsKey("MaximumActionDate") ? _param["MaximumActionDate"] as DateTime? : null;

                // Without a SelectedAction key a new, empty action is used. It has no MtaId, so
                // the view opens in add mode.
                MocTaskAction selectedAction = _param.ContainsKey("SelectedAction") ? _param["SelectedAction"] as MocTaskAction : new MocTaskAction();
                selectedAction.VesselId = _vesselId;
                SelectedAction = new MocTaskActionViewModel(selectedAction, this.NavigationContext, false);
                // Any edit to the action then refreshes the enabled state of both save commands.
                SelectedAction.PropertyChanged += RaiseCommandChanged;

                Title = Description = (SelectedAction != null && !string.IsNullOrWhiteSpace(SelectedAction.MtaId)) ? "Edit Action" : "Add Action";

                // A non-blank MtaId means an existing action, which is also the rule used to
                // choose the title above.
                _isEditMode = SelectedAction != null && !string.IsNullOrWhiteSpace(SelectedAction.MtaId);

                // The lookup calls ReportedByChanged whenever its selection changes, which keeps
                // ReportedByUserId in sync.
                UserLookupData = new UserLookupControlViewModel(this.NavigationContext, null, null, ReportedByChanged);

                if (!_isEditMode && SelectedAction != null && string.IsNullOrWhiteSpace(SelectedAction.MtaId))
                {
                    // A new action defaults to today's date, with the time part set to midnight.
                    SelectedAction.ActionDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                }

                // An action that already has a reporter gets that user preselected. Otherwise the
                // current session user is fetched and selected.
                if (SelectedAction != null && !string.IsNullOrWhiteSpace(SelectedAction.ReportedByUserId))
                {
                    await UserLookupData.UpdateSelectionFromId(SelectedAction.ReportedByUserId);
                }
                else
                {
                    await GetCurrentUser();
                }

                // This is called only after the date and reporter defaults above are set, so it
                // sees the completed initial state.
                SelectedAction.SetStartMarkDirty();
            }
        }
        public override void RaiseCommandChanges()
        {
            SaveAndContinueCommand?.RaiseCanExecuteChanged();
            SaveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            return SelectedAction != null && SelectedAction.Validate();

        }
        #endregion

        #region User

        /// <summary>
        /// Any earlier request's token is released before a new one is created. A cancellation is
        /// swallowed and leaves User unchanged. The busy marker is removed in every case. The
        /// lookup is updated only when a user with a non-blank UserId came back.
        /// </summary>
        private async Task GetCurrentUser()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                AddIsBusy();
                User = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (User != null && !string.IsNullOrWhiteSpace(User.UserId))
            {
                await UserLookupData.UpdateSelectionFromId(User.UserId);
            }
        }

        /// <summary>
        /// A selected entry copies its UserId into ReportedByUserId. A null response or null entity
        /// clears the field instead.
        /// </summary>
        private void ReportedByChanged(BaseScrollItem<UserSearchResponse> response)
        {
            if (response != null && response.Entity != null && SelectedAction != null)
            {
                SelectedAction.ReportedByUserId = response.Entity.UserId;
            }
            else if (SelectedAction != null)
            {
                SelectedAction.ReportedByUserId = null;
            }
        }
        #endregion

        #region Save        
        /// <summary>
        /// Saving is enabled only after the navigation context reports unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void SaveAndClose()
        {
            _continue = false;
            _ = Save();
        }

        private void RaiseCommandChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// This also turns off save-and-continue when the action is cleared and dated after
        /// _maxActionDate. For example, a maximum of 10 March and a cleared action dated 12 March
        /// gives false. With no maximum, HasValue is false, so only the dirty check applies.
        /// </summary>
        private bool CanSaveAndContinue()
        {
            return NavigationContext != null && NavigationContext.IsDirty && !(SelectedAction.IsCleared && this._maxActionDate.HasValue && SelectedAction.ActionDate > this._maxActionDate);
        }
        private void SaveAndContinue()
        {
            _continue = true;
            _ = Save();
        }

        /// <summary>
        /// Nothing happens if validation fails. A cleared action dated past the maximum shows a
        /// clear-all dialog: Yes also sets ClearTask, and No saves the single action as it is. Any
        /// other cleared action asks for confirmation: Yes saves, and No resets IsCleared and then
        /// saves. An action that is not cleared is saved directly, so every dialog choice ends in
        /// SaveAsync.
        /// </summary>
        private async Task Save()
        {
            if (Validate())
            {
                if (SelectedAction.IsCleared && this._maxActionDate.HasValue && SelectedAction.ActionDate > this._maxActionDate)
                {
                    VMService.DialogService.Custom(new DialogParametersExtended("Confirm Clear All", "Do you want the full task to be cleared?", "ManagementOfChangeGeometry", new ButtonCommand("Yes", ClearAllActions), new ButtonCommand("No", ClearUnlcearSingleAction)));
                }
                else if (SelectedAction.IsCleared)
                {
                    VMService.DialogService.Custom(new DialogParametersExtended("Confirm Clear Action", "Are you sure you want the action to be cleared?", "ManagementOfChangeGeometry", new ButtonCommand("Yes", ClearUnlcearSingleAction), new ButtonCommand("No", UnclearAndSave)));
                }
                else
                {
                    await SaveAsync();
                }
            }
        }

        /// <summary>
        /// To unclear the action and save
        /// </summary>
        private void UnclearAndSave()
        {
            if (_selectedAction != null)
            {

                _selectedAction.IsCleared = false;
            }
            _ = SaveAsync();
        }
        private void ClearAllActions()
        {
            SelectedAction.ClearTask = true;
            _ = SaveAsync();
        }

        private void ClearUnlcearSingleAction()
        {
            _ = SaveAsync();
        }
        /// <summary>
        /// A cancellation leaves response null. In that case, or when Result is null, no message,
        /// close or reload follows.
        /// </summary>
        private async Task SaveAsync()
        {
            UpdateResponse<MocTaskAction> response = null;

            try
            {
                AddIsBusy();
                response = await VMService.DataService.VesselMOCServiceCoreAPI.SaveMocTaskAction(SelectedAction.Entity, true, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Result != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Save, _isEditMode ? "Action updated successfully." : "Action added successfully.");
                // Only listeners registered with the _parentId token receive the saved action's
                // MtaId.
                Messenger.Default.Send<string>(response.Result.MtaId, _parentId);
                if (!_continue)
                {
                    CloseAfterSave();
                }
                else
                {

                    if (SelectedAction != null)
                    {
                        SelectedAction.Cleanup();
                    }

                    // The reload keeps the same parent and vessel and starts a new action for the
                    // same MtdId.
                    Dictionary<string, object> parameters = new Dictionary<string, object>() { { "ParentId", _parentId }, { "VesselId", _vesselId } };
                    parameters.Add("SelectedAction", new MocTaskAction { MtdId = SelectedAction.MtdId });
                    // The maximum date carries forward as the later of the old maximum and the
                    // saved date. For example, an old maximum of 5 May and a save dated 8 May
                    // gives 8 May. If the old maximum is null, the comparison is false, so the
                    // saved date is used.
                    parameters.Add("MaximumActionDate", _maxActionDate > SelectedAction.ActionDate ? _maxActionDate : SelectedAction.ActionDate);
                    // Calling RefreshAsync again rebuilds the form, the lookup and the default
                    // values for the next entry.
                    _ = RefreshAsync(parameters);
                }
            }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Each child view model is cleaned up and set to null before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedAction != null)
            {
                SelectedAction.Cleanup();
                SelectedAction = null;
            }
            if (UserLookupData != null)
            {
                UserLookupData.Cleanup();
                UserLookupData = null;
            }
            if (User != null)
            {
                User = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
