/*
 * Dialog for adding or editing one task action. RefreshAsync reads a parameter dictionary
 * (ParentId, VesselId, MaximumActionDate, SelectedAction), wraps the action and sets the title. It
 * then selects the reporting user, either the stored id or the current session user. Both save
 * commands validate first. A cleared action dated after the maximum date prompts whether to clear
 * the whole task. SaveAsync posts the action and broadcasts the new id under the parent id token.
 * It then closes or, for save and continue, reloads the dialog with a blank action for the same
 * task detail, and the _continue flag selects which.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.TaskDetails
{
    public class OfficeManageActionAddEditViewModel: BaseNavigationViewModel
    {
        #region Data Member

        /// <summary>
        /// Set by SaveAndClose or SaveAndContinue just before Save, and read once the save
        /// succeeds.
        /// </summary>
        private bool _continue;
        private bool _isEditMode = false;
        private string _parentId = null;
        private string _vesselId = null;
        /// <summary>
        /// Upper date passed in by the caller. A cleared action dated after it triggers the
        /// clear-all prompt and blocks save and continue.
        /// </summary>
        private DateTime? _maxActionDate = null;

        #endregion
        
        #region Properties

        private OfficeMocTaskActionViewModel _selectedAction;

        public OfficeMocTaskActionViewModel SelectedAction
        {
            get { return _selectedAction; }
            set { Set(() => SelectedAction, ref _selectedAction, value); }
        }

        private UserLookupControlViewModel _userLookupData;
        public UserLookupControlViewModel UserLookupData
        {
            get { return _userLookupData; }
            set { Set(() => UserLookupData, ref _userLookupData, value); }
        }

        private User _user;
        public User User
        {
            get { return _user; }
            private set { Set(() => User, ref _user, value); }
        }

        #endregion

        #region RelayCommands

        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // The command can run only while the navigation context is dirty.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveAndClose, CanSave)); }
        }

        RelayCommand _saveAndContinueCommand;
        public RelayCommand SaveAndContinueCommand
        {
            get { return _saveAndContinueCommand ?? (_saveAndContinueCommand = new RelayCommand(SaveAndContinue, CanSaveAndContinue)); }
        }

        #endregion

        #region Contructor

        public OfficeManageActionAddEditViewModel() : base("Add Action", "Add Action") 
        { 
        }

        #endregion

        #region Methods

        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            SetDialogTitle();

            // An action that already has an MtaId is being edited; a new action has none.
            _isEditMode = SelectedAction != null && !string.IsNullOrWhiteSpace(SelectedAction.MtaId) ? true : false;

            // The lookup is rebuilt on each refresh. Its ReportedByChanged callback writes the
            // chosen user id back into the action.
            UserLookupData = new UserLookupControlViewModel(this.NavigationContext, null, null, ReportedByChanged);

            // An existing reporter is reselected by id; otherwise the current session user becomes
            // the default.
            if (SelectedAction != null && !string.IsNullOrWhiteSpace(SelectedAction.ReportedByUserId))
            {
                await UserLookupData.UpdateSelectionFromId(SelectedAction.ReportedByUserId);
            }
            else
            {
                // set as default User on Add Mode
                await GetCurrentUser();
            }

            // modify as dirty all datas only on start
            SelectedAction.SetStartMarkDirty();
        }

        /// <summary>
        /// Runs on every SelectedAction property change, through RaiseCommandChanged, so both
        /// buttons re-query CanExecute.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveAndContinueCommand != null)
                SaveAndContinueCommand.RaiseCanExecuteChanged();
            if (SaveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            if (SelectedAction == null)
                return false;

            return SelectedAction.Validate();
        }

        /// <summary>
        /// Only a string-to-object dictionary is read. Any other argument leaves the fields and
        /// SelectedAction as they were. A missing "SelectedAction" key gives a new action. A
        /// present value must be an OfficeMocTaskAction, because the result is used without a null
        /// check.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters != null)
                {
                    _parentId = parameters.ContainsKey("ParentId") ? Convert.ToString(parameters["ParentId"]) : null;
                    _vesselId = parameters.ContainsKey("VesselId") ? Convert.ToString(parameters["VesselId"]) : null;
                    // The as-cast yields null when the stored value is not a DateTime, which
                    // disables the date checks.
                    _maxActionDate = parameters.ContainsKey("MaximumActionDate") ? parameters["MaximumActionDate"] as DateTime? : null;

                    var action = parameters.ContainsKey("SelectedAction") ? parameters["SelectedAction"] as OfficeMocTaskAction : new OfficeMocTaskAction();
                    // The vessel id from the parameters overwrites whatever the action carried.
                    action.VesselId = _vesselId;
                    // set Action Date as Today as Default
                    if (string.IsNullOrWhiteSpace(action.MtaId))
                    {
                        action.ActionDate = DateTime.Now.Date;
                    }
                    // A new wrapper is built on each extraction and hooked so that property edits
                    // refresh command state.
                    SelectedAction = new OfficeMocTaskActionViewModel(action, NavigationContext);
                    SelectedAction.PropertyChanged += RaiseCommandChanged;
                }
            }
        }

        private void SetDialogTitle()
        {
            // Title and Description both get the same text.
            Title = Description = SelectedAction != null && !string.IsNullOrWhiteSpace(SelectedAction.MtaId) ? "Edit Action" : "Add Action";
        }

        private async Task GetCurrentUser()
        {
            // The previous token is released before a new one is created. A canceled lookup is
            // swallowed and leaves User unchanged.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                User = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { /*catch cancelation of task*/ }
            finally
            {
                RemoveIsBusy();
            }
            // The lookup is updated only when a user id is known, and that update raises
            // ReportedByChanged.
            if (User != null && !string.IsNullOrWhiteSpace(User.UserId))
            {
                await UserLookupData.UpdateSelectionFromId(User.UserId);
            }
        }

        /// <summary>
        /// An empty selection clears the reporter id instead of keeping the old one.
        /// </summary>
        void ReportedByChanged(BaseScrollItem<UserSearchResponse> response)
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

        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void SaveAndClose()
        {
            _continue = false;
            Save();
        }

        void RaiseCommandChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Example: with a maximum date on the 10th and a cleared action dated the 12th, this
        /// returns false even when dirty. If the action is dated the 9th, only the dirty flag
        /// decides.
        /// </summary>
        private bool CanSaveAndContinue()
        {
            if (NavigationContext != null && NavigationContext.IsDirty && SelectedAction.IsCleared && _maxActionDate != null && SelectedAction.ActionDate != null
                && SelectedAction.ActionDate > _maxActionDate )
            {
                return false;
            }
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void SaveAndContinue()
        {
            _continue = true;
            Save();
        }

        private async Task Save()
        {
            if(Validate())
            {
                // This uses the same condition as CanSaveAndContinue, so plain Save can still
                // reach the prompt. Yes sets ClearTask and then saves; No saves the action as it
                // is.
                if (SelectedAction.IsCleared && _maxActionDate != null && SelectedAction.ActionDate != null && SelectedAction.ActionDate > _maxActionDate)
                {
                    VMService.DialogService.Custom(new Common.Model.DialogParametersExtended("Confirm Clear All", 
                        "Do you want the full task to be cleared?", "ManagementOfChangeGeometry", 
                        new ButtonCommand("Yes", ClearAllActions), new ButtonCommand("No", ClearUnlcearSingleAction)));
                }
                else
                {
                    await SaveAsync();
                }
            }
        }

        private void ClearAllActions()
        {
            SelectedAction.ClearTask = true;
            SaveAsync();
        }

        private void ClearUnlcearSingleAction()
        {
            SaveAsync();
        }

        /// <summary>
        /// A canceled call is swallowed silently. Any other exception is shown as an error. In both
        /// cases response stays null, so no success steps run.
        /// </summary>
        private async Task SaveAsync()
        {
            UpdateResponse<OfficeMocTaskAction> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.SaveOfficeMocTaskAction(SelectedAction.Entity, true, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { /*catch cancelation of task*/ }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Result != null)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.MESSAGEBOX, _isEditMode ? "Action updated successfully." : "Action added successfully.");
                // The payload is the saved MtaId and the token is _parentId, so only listeners
                // registered with that token receive it.
                Messenger.Default.Send(response.Result.MtaId, _parentId);
                if (!_continue)
                {
                    CloseAfterSave();
                }
                else
                {
                    // For save and continue, the new blank action keeps only MtdId, so it belongs
                    // to the same task detail. MaximumActionDate becomes the later of the old
                    // maximum and the date just saved. Example: old maximum on the 10th and saved
                    // date on the 12th give the 12th. A null old maximum makes the comparison
                    // false, so the saved date is used.
                    if (SelectedAction != null)
                    {
                        SelectedAction.Cleanup();
                    }
                    var parameters = new Dictionary<string, object>()
                    {
                        { "ParentId", _parentId }, { "VesselId", _vesselId }, 
                        { "SelectedAction", new OfficeMocTaskAction(){ MtdId = SelectedAction.MtdId } },
                        { "MaximumActionDate", _maxActionDate > SelectedAction.ActionDate ? _maxActionDate : SelectedAction.ActionDate}
                    };

                    // Rebuilds the dialog from the new parameters, resetting the title, edit mode
                    // and reporter.
                    RefreshAsync(parameters);
                }
            }
        }

        /// <summary>
        /// Releases the action, the lookup and the cached user before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if(SelectedAction != null)
            {
                SelectedAction.Cleanup();
                SelectedAction = null;
            }
            if(UserLookupData != null)
            {
                UserLookupData.Cleanup();
                UserLookupData = null;
            }
            if(User != null)
            {
                User = null; 
            }
            base.Cleanup();
        }

        #endregion
    }
}
