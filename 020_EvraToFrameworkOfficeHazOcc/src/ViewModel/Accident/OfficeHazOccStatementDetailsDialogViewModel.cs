/*
 * Drives the dialog that adds or edits an injured party statement. RefreshAsync builds the user
 * lookup on first use. It copies vessel, report, parent and statement ids and the incident date
 * from an OfficeHazOccNavigationParameter, and switches the title to edit when a statement id is
 * present. GetDataForEdit then loads that statement or creates a blank one. Picking a user copies
 * the name, role and user id into Statement, through the SelectedUser setter or through the lookup
 * callback SetDetailsOnRefresh. SaveCommand is enabled while Statement is dirty. A save validates
 * and calls Statement.Save; on success it sends true through the Messenger under the parent id and
 * closes the dialog, and on failure it shows an error alert.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Accident
{
    public class OfficeHazOccStatementDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        //navigation parameters
        private string _vesselId;
        /// <summary>
        /// Report id, assigned as ImrId on the statement, whether new or loaded.
        /// </summary>
        private string _reportId;
        /// <summary>
        /// Kept only so that Cleanup can release it.
        /// </summary>
        private OfficeHazOccNavigationParameter _hazOccParamenter;
        /// <summary>
        /// Non-empty means edit mode: it sets the edit title and is the id that GetDataForEdit
        /// loads.
        /// </summary>
        private string _statementId;
        /// <summary>
        /// Used as the Messenger token after a successful save, so only receivers registered under
        /// this id get the notification.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// from parameter pass reference value for editing statement.
        /// </summary>
        private DateTime? _incidentDate;

        /// <summary>
        /// Set when the lookup is created; the first SetDetailsOnRefresh call sees it, calls
        /// RemoveIsBusy once and clears it.
        /// </summary>
        private bool _isUserLookupBusy;
        /// <summary>
        /// While true, assigning SelectedUser does not copy user data into Statement;
        /// SetDetailsOnRefresh sets it to false.
        /// </summary>
        private bool _isInitialLoad;
        #endregion

        #region Properties

        private UserLookupControlViewModel _userLookup;
        /// <summary>
        /// Gets or sets the crew lookup.
        /// </summary>
        public UserLookupControlViewModel UserLookup
        {
            get { return _userLookup; }
            set { Set(() => UserLookup, ref _userLookup, value); }
        }

        private BaseScrollItem<UserSearchResponse> _selectedUser;
        /// <summary>
        /// Gets or sets the selected crew.
        /// </summary>
        public BaseScrollItem<UserSearchResponse> SelectedUser
        {
            get { return _selectedUser; }
            set
            {
                // Set returns true only when the reference changes, so reassigning the same item
                // copies nothing.
                if (Set(() => SelectedUser, ref _selectedUser, value))
                {
                    if (!_isInitialLoad)
                    {
                        OnSelectedUserChanged();
                    }
                }
            }
        }

        private OfficeHazOccIncidentWitnessViewModel _statement;
        public OfficeHazOccIncidentWitnessViewModel Statement
        {
            get
            {
                return _statement;
            }
            set
            {
                Set(() => Statement, ref _statement, value);
            }
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; CanSave is re-checked through RaiseCommandChanges,
                // which runs on every Statement property change.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Constructor

        public OfficeHazOccStatementDetailsDialogViewModel()
            : base("Add Injured Party Statement", "Add Injured Party Statement", null)
        {
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// This will refresh the dialog and all subviews of data
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // The lookup is built once per dialog, and later refreshes reuse it.
            if (UserLookup is null)
            {
                //get the lookup list
                InitialiseUserLookup();
            }
            // A null parameter loads nothing and creates no Statement.
            if (parameter != null)
            {
                // A parameter of another type leaves the earlier field values in place, yet
                // GetDataForEdit still runs.
                _hazOccParamenter = parameter as OfficeHazOccNavigationParameter;
                if (_hazOccParamenter != null)
                {
                    _vesselId = _hazOccParamenter.VesselId;
                    _reportId = _hazOccParamenter.ReportId;
                    _parentId = _hazOccParamenter.ParentId;
                    _statementId = _hazOccParamenter.StatementId;
                    _incidentDate = _hazOccParamenter.IncidentDate;
                }
                // An empty id keeps the add title from the constructor.
                if (!string.IsNullOrEmpty(_statementId))
                {
                    Title = "Edit Injured Party Statement";
                }

                // Get the data
                await GetDataForEdit();
            }
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Validate the root fields
        /// </summary>
        /// <returns>a value indicating whether the fields are valid or not</returns>
        public override bool Validate()
        {
            var detailsValid = true;
            // If no statement exists yet, only the base rules decide validity.
            if (_statement != null)
                detailsValid = _statement.Validate();
            return base.Validate()
                && detailsValid;
        }

        private void OnSelectedUserChanged()
        {
            // Copies the user's names, role and id; SelectedRole becomes the role whose
            // RoleIdentifier matches, or null if none matches.
            if (SelectedUser != null && SelectedUser.Entity != null && Statement != null)
            {
                Statement.Surname = SelectedUser.Entity.UserSurName;
                Statement.Forename = SelectedUser.Entity.UserForeName;
                Statement.RoleId = SelectedUser.Entity.RoleIdentifier;
                Statement.UserId = SelectedUser.Entity.UserId;
                if (Statement.RoleList != null && Statement.RoleList.Any())
                    Statement.SelectedRole = Statement.RoleList.FirstOrDefault(x => x.RoleIdentifier == SelectedUser.Entity.RoleIdentifier);
            }
            else if (_statement != null && _selectedUser == null)
            {
                _statement.UserId = null;
            }
        }
        /// <summary>
        /// Load when the record is in edit mode.
        /// </summary>
        /// <returns>Task</returns>
        private async Task GetDataForEdit()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            OfficeHazOccWitness details = null;
            try
            {
                // Without a statement id the result stays null, and a blank statement is created
                // below.
                if (!string.IsNullOrWhiteSpace(_statementId))
                    details = await VMService.DataService.VesselHazoccService.GetOfficeHazOccInjuredPartyStatementById(_statementId, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            if (details != null)
            {
                // Both branches set ImrId and InjPersonStatement, so loaded and new statements
                // alike point to the report and count as injured-person statements.
                Statement = new OfficeHazOccIncidentWitnessViewModel(details, _vesselId, NavigationContext,false) { ImrId = _reportId, InjPersonStatement = true };
            }
            else
            {
                Statement = new OfficeHazOccIncidentWitnessViewModel(NavigationContext, _vesselId,false) { ImrId = _reportId, InjPersonStatement = true };
            }

            // For a stored statement with names and a user id, the lookup shows a display item
            // holding only the joined name, for example "Ann" and "Lee" giving "Ann Lee".
            if (Statement != null
                && !string.IsNullOrWhiteSpace(Statement.Forename)
                && !string.IsNullOrWhiteSpace(Statement.Surname)
                && !string.IsNullOrWhiteSpace(Statement.UserId))
            {
                UserLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse
                {
                    UserName = (Statement.Forename + " " + Statement.Surname)
                }, NavigationContext);
            }
            else if(Statement != null && string.IsNullOrWhiteSpace(Statement.UserId) && !string.IsNullOrWhiteSpace(_statementId))
            {
                Statement.CrewNotFound = true;
            }

            //mark the start of the VM so changes to CrewList wont get added
            Statement.SetStartMarkDirty();

            // Handlers are attached only after the initial values are set, so that setup does not
            // clear the crew or refresh commands.
            Statement.PropertyChanged += Statement_PropertyChanged;
            Statement.SaveExecuted += Statement_SaveExecuted;
            if (UserLookup != null)
                UserLookup.Refresh();
        }
        /// <summary>
        /// Statements the property changed.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="eventArgs">Event args</param>
        private void Statement_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            if(eventArgs != null)
            {
                // Toggling CrewNotFound either way clears the chosen user and its copied fields.
                if (Statement != null && eventArgs.PropertyName == GetPropertyName(() => Statement.CrewNotFound))
                {
                    ClearCrew();
                }
            }
            // Any property change re-evaluates whether Save is enabled.
            RaiseCommandChanges();
        }
        /// <summary>
        /// Clears the crew.
        /// </summary>
        private void ClearCrew()
        {
            // Does nothing until IsDataLoaded is true, so loading values cannot wipe the crew
            // data.
            if (Statement != null && IsDataLoaded)
            {
                if (UserLookup != null && UserLookup.SelectedItem != null)
                {
                    UserLookup.SelectedItem = null;
                }
                // Goes through the setter, so OnSelectedUserChanged also clears Statement.UserId
                // when _isInitialLoad is false.
                SelectedUser = null;
                Statement.SelectedRole = null;
                Statement.RoleName = null;
                Statement.RoleId = null;
                Statement.Surname = null;
                Statement.Forename = null;
                Statement.SelectedCrewNationality = null;
            }
        }
        /// <summary>
        /// Determines whether the statement can be saved.
        /// </summary>
        public bool CanSave()
        {
            // Validity is not checked here; Save checks it when the command runs.
            return Statement != null &&
                (Statement.IsDirty);
        }
        /// <summary>
        /// Save this instance.
        /// </summary>
        private void Save()
        {
            // If validation fails, nothing is saved and the dialog stays open.
            if (Validate())
            {
                // Not awaited; the outcome comes back through Statement_SaveExecuted.
                var saveTask = SaveAsync();
            }
        }
        /// <summary>
        /// Save the statemnet details
        /// </summary>
        /// <returns></returns>
        private async Task SaveAsync()
        {
            AddIsBusy();
            try
            {
                await Statement.Save();
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// After saving message passed.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="eventArgs">Event params.</param>
        private void Statement_SaveExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
        {
            // On success the parent is notified before the dialog closes.
            if (eventArgs != null && eventArgs.Data)
            {
                Messenger.Default.Send(true, _parentId);
                CloseAfterSave();
            }
            else
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Statement Save failed!");
        }
        /// <summary>
        /// Obtain Designtime Data.
        /// </summary>
        private void GetDesignTimeData()
        {
            Statement = new OfficeHazOccIncidentWitnessViewModel();
            Statement.Forename = "FIRST NAME";
            Statement.Surname = "LAST NAME";
            Statement.Date = DateTime.Today;
        }
        /// <summary>
        /// Get the list of user as per department.
        /// </summary>
        private void InitialiseUserLookup()
        {
            // Guard so repeated calls do not replace an existing lookup.
            if (UserLookup == null)
            {
                AddIsBusy();
                _isUserLookupBusy = true;
                // The lookup offers the Technical, Crewing and Unknown departments and calls
                // SetDetailsOnRefresh back.
                this.UserLookup = new UserLookupControlViewModel(NavigationContext, new List<UserDepartmentViewModel>
                {
                    new UserDepartmentViewModel(Departments.Technical, NavigationContext),
                    new UserDepartmentViewModel(Departments.Crewing, NavigationContext),
                    new UserDepartmentViewModel(Departments.Unknown, NavigationContext)
                }, null, SetDetailsOnRefresh);
                this.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Method call after the lookup search.
        /// Set the details of surname and other.
        /// </summary>
        /// <param name="item">crew search item</param>
        private void SetDetailsOnRefresh(BaseScrollItem<UserSearchResponse> item)
        {
            // A null item copies nothing but still releases the busy mark and ends the initial
            // load.
            if (item != null && item.Entity != null)
            {
                // Unlike OnSelectedUserChanged, nothing is copied here when RoleList is null.
                if (Statement != null && Statement.RoleList!=null)
                {
                    if (Statement.RoleList != null && Statement.RoleList.Any())
                        Statement.SelectedRole = Statement.RoleList.FirstOrDefault(x => x.RoleIdentifier == item.Entity.RoleIdentifier);
                    Statement.Surname = item.Entity.UserSurName;
                    Statement.Forename = item.Entity.UserForeName;
                    Statement.RoleId = item.Entity.RoleIdentifier;
                    Statement.UserId = item.Entity.UserId;
                }
            }

            if (_isUserLookupBusy)
            {
                RemoveIsBusy();
                _isUserLookupBusy = false;
            }
            _isInitialLoad = false;
        }

        /// <summary>
        /// Cleans up.
        /// </summary>
        public override void Cleanup()
        {
            // Handlers are detached first so the discarded statement cannot call back into this
            // dialog.
            if (Statement != null)
            {
                Statement.PropertyChanged -= Statement_PropertyChanged;
                Statement.SaveExecuted -= Statement_SaveExecuted;
                Statement.Cleanup();
                Statement = null;
            }
            if (_hazOccParamenter != null)
            {
                _hazOccParamenter = null;
            }
            if (_userLookup != null)
            {
                _userLookup.Cleanup();
                _userLookup = null;
            }
            // Dropping the command means a later SaveCommand access builds a new one.
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
