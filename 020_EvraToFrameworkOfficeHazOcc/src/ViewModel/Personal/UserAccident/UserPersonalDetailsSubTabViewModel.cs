using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using System.Linq;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.ComponentModel;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Personal.UserAccident
{
    /// <summary>
    /// View model for the User Accident details sub tab
    /// </summary>
    public class UserPersonalDetailsSubTabViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {

        #region Constants
        /// <summary>
        /// Reference to whether data for this tab has been loaded
        /// </summary>
        private bool _isDataLoaded = false;
        /// <summary>
        /// Indicator whether vessel is still in management 
        /// </summary>
        private bool _isVesselInManagement = true;
        /// <summary>
        /// Reference to max date of birth allowed (now).
        /// </summary>
        private DateTime _maxDateOfBirth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTimeKind.Unspecified);

        #endregion

        #region Properties

        #region Private

        /// <summary>
        /// Reference to Vessel Id
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Reference to SetId
        /// </summary>
        private string _setId;
        /// <summary>
        /// Reference to whether the crew member initialisation phase
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Reference whether the user lookup is busy
        /// </summary>
        private bool _isUserLookupBusy;
        /// <summary>
        /// Whether the user has permissions to view the list
        /// </summary>
        private bool _hasPermissions;
        /// <summary>
        /// Is crew drop down enabled
        /// </summary>
        private bool _isCrewDropDownEnabled;
        /// <summary>
        /// Is crew names enabled
        /// </summary>
        private bool _isCrewNamesEnabled;
        /// <summary>
        /// Reference to is IsReadOnlyMode property
        /// </summary>
        private bool _isReadOnlyMode;
        /// <summary>
        /// Reference to accident details
        /// </summary>
        private OfficeUserAccidentDetailViewModel _accidentDetails;
        /// <summary>
        /// Is crew rank text box visible
        /// </summary>
        private bool _isCrewRankTextBoxVisible;
        /// <summary>
        /// List of users
        /// </summary>
        private UserLookupControlViewModel _userLookup;
        /// <summary>
        /// Reference to the selected user
        /// </summary>
        private BaseScrollItem<UserSearchResponse> _selectedUser;
        #endregion

        #region Public

        #region Permissions
        /// <summary>
        /// Whether the user has permissions to view the list
        /// </summary>
        public bool HasPermissions
        {
            get
            {
                return _hasPermissions;
            }
            set
            {
                Set(() => HasPermissions, ref _hasPermissions, value);
            }
        }
        #endregion

        /// <summary>
        /// Is crew drop down enabled
        /// </summary>
        public bool IsCrewDropDownEnabled
        {
            get
            {
                return _isCrewDropDownEnabled;
            }
            set
            {
                Set(() => IsCrewDropDownEnabled, ref _isCrewDropDownEnabled, value);
            }
        }
        /// <summary>
        /// Is crew names enabled
        /// </summary>
        public bool IsCrewNamesEnabled
        {
            get
            {
                return _isCrewNamesEnabled;
            }
            set
            {
                Set(() => IsCrewNamesEnabled, ref _isCrewNamesEnabled, value);
            }
        }
        /// <summary>
        /// IsReadOnlyMode IsReadOnlyMode property
        /// </summary>
        public bool IsReadOnlyMode
        {
            get
            {
                return _isReadOnlyMode;
            }
            set
            {
                Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value);
            }
        }

        /// <summary>
        /// AccidentDetails property
        /// </summary>
        public OfficeUserAccidentDetailViewModel AccidentDetails
        {
            get
            {
                return _accidentDetails;
            }
            set
            {
                Set(() => AccidentDetails, ref _accidentDetails, value);
            }
        }

        /// <summary>
        /// Is crew rank text box visible
        /// </summary>
        public bool IsCrewRankTextBoxVisible
        {
            get
            {
                return _isCrewRankTextBoxVisible;
            }
            set
            {
                Set(() => IsCrewRankTextBoxVisible, ref _isCrewRankTextBoxVisible, value);
            }
        }

        /// <summary>
        /// Gets the MaxDateOfBirth property.
        /// </summary>
        public DateTime MaxDateOfBirth { get { return _maxDateOfBirth; } }
        
        /// <summary>
        /// List of users
        /// </summary>
        public UserLookupControlViewModel UserLookup
        {
            get
            {
                return _userLookup;
            }
            set
            {
                Set(() => UserLookup, ref _userLookup, value);
            }
        }

        /// <summary>
        /// Selected user
        /// </summary>
        public BaseScrollItem<UserSearchResponse> SelectedUser
        {
            get
            {
                return _selectedUser;
            }
            set
            {
                // OnSelectedUserChanged runs only when Set reports a real change and
                // _isInitialLoad is false. Assigning the same item again, or any assignment while
                // _isInitialLoad is true, leaves the accident details untouched.
                if (Set(() => SelectedUser, ref _selectedUser, value))
                {
                    if (!_isInitialLoad)
                    {
                        OnSelectedUserChanged();
                    }
                }
            }
        }
        #endregion
        #endregion

        #region Private

        /// <summary>
        /// Save Command
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the Save Command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                                          () => Save(),
                                          () => CanSave()));
            }
        }
        /// <summary>
        /// Cancel Command
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// Gets the CancelCommand.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(
                                          () => Cancel(),
                                          () => CanCancel()));
            }
        }
        /// <summary>
        /// Edit report
        /// </summary>
        private RelayCommand _editReportCommand;

        /// <summary>
        /// Gets the EditReportCommand.
        /// </summary>
        public RelayCommand EditReportCommand
        {
            get
            {
                return _editReportCommand
                    ?? (_editReportCommand = new RelayCommand(
                                          () => EditReport(),
                                          () => CanEditReport()));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Reference whether vessel is in management or not 
        /// </summary>
        /// <param name="isVesselInManagement"></param>
        public UserPersonalDetailsSubTabViewModel(INavigationContext navigationContext, bool isVesselInManagement)
          : base(navigationContext, "DETAILS", false, true)
        {
            // This is the initial permission, taken from the module security key. Refresh later
            // recalculates it from the incident state.
            HasPermissions = base.VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
            _isVesselInManagement = isVesselInManagement;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UserPersonalDetailsSubTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", false, true)
        {
            /* Design implementation */
            if (base.IsInDesignMode)
            {
                AccidentDetails = new OfficeUserAccidentDetailViewModel(new EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.OfficeUserAccidentDetail()
                {
                    UserId = "VGRP00042101",
                    UserFirstName = "Jane",
                    UserLastName = "Doe",
                    DateOfBirth = new DateTime(1989, 4, 3),
                    RoleId = "VSHP00000002",
                    Gender = "F",
                    Address = "1 SAMPLE STREET, EXAMPLETOWN",
                    Nationality = "IND"
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false);
                AccidentDetails.UserNationality = new List<EvraTo.Framework.Common.Model.MarineLookup>() { new EvraTo.Framework.Common.Model.MarineLookup() { Identifier = "IND", Description = "India" } };
                AccidentDetails.MaritalStatusLookup = new List<EvraTo.Framework.Common.Model.MarineLookup>() { new EvraTo.Framework.Common.Model.MarineLookup() { Identifier = "GLAS00000001", Description = "Married" } };
                //Set current Marital Status
                AccidentDetails.SelectedMaritalStatus = AccidentDetails.MaritalStatusLookup.FirstOrDefault();

            }
        }
        #endregion
        #region Public
        /// <summary>
        /// Method to refresh after all service calls have completed
        ///  </summary>
        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            // The order matters. The dirty flag is cleared and the old details are unhooked before
            // new data arrives. The lookup must exist before GetData, because GetAccidentDetails
            // refreshes it at the end.
            base.ClearIsDirty();
            _isDataLoaded = false;
            _isInitialLoad = true;
            CleanupAccidentDetails();
            InitialiseUserLookup();
            // ExtractParameters overwrites HasPermissions with a fresh security check, so it must
            // run before SetPermissions. Otherwise the closed-incident rule would be undone.
            ExtractParameters();
            // Each refresh returns the tab to read-only, so editing always starts again through
            // EditReportCommand.
            IsReadOnlyMode = true;
            SetPermissions();
            // The load is not awaited. _isDataLoaded becomes true only after GetData completes, so
            // Refresh returns while it is still false.
            Task t = GetData();
        }
        /// <summary>
        /// Validate method for the accident details
        /// </summary>
        /// <returns>True if all entity fields are validated, false otherwise</returns>
        public override bool Validate()
        {
            bool isSectionValid = true;
            // If no details are loaded, the section counts as valid, and the result depends only
            // on base.Validate.
            if (_accidentDetails != null)
            {
                isSectionValid = _accidentDetails.Validate();
            }
            return base.Validate() && isSectionValid;
        }
        #endregion
        #region Private
        /// <summary>
        /// Initialise user lookup
        /// </summary>
        private void InitialiseUserLookup()
        {
            // The lookup is built once and reused on later refreshes. Cleanup sets it back to
            // null, so a later Refresh would build a new one.
            if (UserLookup == null)
            {
                base.AddIsBusy();
                // This flag tells SetDetailsOnRefresh to release the busy indicator once and then
                // clear the flag. Later lookup refreshes then leave the busy count alone.
                _isUserLookupBusy = true;
                UserLookup = new UserLookupControlViewModel(base.NavigationContext, new List<UserDepartmentViewModel>() { new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.HSQAE, base.NavigationContext),
                    new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.TECHNICAL,base.NavigationContext),
                    new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.PMS,base.NavigationContext)},
                    null, null, true);
                // When a lookup refresh completes, the stored UserId is matched back to a lookup
                // item. Cleanup detaches this handler.
                UserLookup.OnRefreshComplete += SetDetailsOnRefresh;
            }
        }
        /// <summary>
        /// Method to set details on the user based on selection
        /// </summary>
        private void OnSelectedUserChanged()
        {
            
            // A usable selection copies the name, id and matching role into the details. If no
            // role in RoleList has the selected RoleIdentifier, SelectedRole becomes null.
            if (SelectedUser != null && SelectedUser.Entity != null && AccidentDetails != null)
            {
                AccidentDetails.UserLastName = SelectedUser.Entity.UserSurName;
                AccidentDetails.UserFirstName = SelectedUser.Entity.UserForeName;
                AccidentDetails.UserId = SelectedUser.Entity.UserId;
                if (AccidentDetails.RoleList != null)
                {
                    AccidentDetails.SelectedRole = AccidentDetails.RoleList.FirstOrDefault(x => x.RoleIdentifier == SelectedUser.Entity.RoleIdentifier);
                }
            }
            else if (AccidentDetails != null)
            {
                AccidentDetails.UserId = null;
                AccidentDetails.UserLastName = null;
                AccidentDetails.UserFirstName = null;
                AccidentDetails.SelectedRole = null;
            }     
          

        }

        /// <summary>
        /// Method to set details on the user based on refresh
        /// </summary>
        private void SetDetailsOnRefresh()
        {
            // A selection is restored only for details with a ClassificationId whose UserId is
            // present in the lookup. Otherwise SelectedUser keeps its current value.
            if (AccidentDetails != null && !String.IsNullOrWhiteSpace(AccidentDetails.ClassificationId))
            {
                if (UserLookup != null && UserLookup.Any() && AccidentDetails!=null)
                {
                    if (!String.IsNullOrWhiteSpace(AccidentDetails.UserId) && UserLookup.Any(x => x.Entity.UserId == AccidentDetails.UserId))
                    {
                        // Setting SelectedUser here does not call OnSelectedUserChanged, because
                        // _isInitialLoad is only cleared after this block. The loaded name and
                        // role are kept.
                        SelectedUser = UserLookup.FirstOrDefault(x => x.Entity.UserId == AccidentDetails.UserId);
                    }
                }
            }
            if (_isUserLookupBusy)
            {
                base.RemoveIsBusy();
                _isUserLookupBusy = false;
            }
            // From here on, every user selection writes its data into AccidentDetails.
            _isInitialLoad = false;
        }
       
        /// <summary>
        /// Set the permissions based on the incident status
        /// </summary>
        private void SetPermissions()
        {
            if (base.Parameter != null && base.Parameter.IncidentCommon != null)
            {
                // A closed incident always removes the permission here, even when
                // ExtractParameters allowed it. Example: permitted key with IsClosed true gives
                // false.
                HasPermissions = !base.Parameter.IncidentCommon.IsClosed
                    && HasPermissions;

            }
        }
        /// <summary>
        /// Method to get all data
        /// </summary>
        private async Task GetData()
        {
            await GetAccidentDetails();
            _isDataLoaded = true;
        }
        /// <summary>
        /// Method to extract the parameters
        /// </summary>
        private void ExtractParameters()
        {
            if (base.Parameter != null)
            {
                _vesselId = base.Parameter.VesselId;
                // Permission needs the security key and incident data. A closed incident passes
                // this check only when IsSafeObs is true. A null IncidentCommon gives false.
                HasPermissions = base.VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission
                    && base.Parameter.IncidentCommon != null
                    && (!base.Parameter.IncidentCommon.IsClosed || base.Parameter.IncidentCommon.IsSafeObs);

            }
        }

        #region Commands

        /// <summary>
        /// Method to handle the edit report command
        /// </summary>
        private void EditReport()
        {
            // Without permission the mode stays as it is, but the command states are still
            // re-evaluated.
            if (_hasPermissions)
                IsReadOnlyMode = !IsReadOnlyMode;
            RaiseCommandChanges();
        }
        /// <summary>
        /// Determines whether the edit report command can execute
        /// </summary>
        private bool CanEditReport()
        {
            // Edit is offered only in read-only mode and only while the vessel is in management.
            // After one toggle into edit mode it disables itself.
            return _isVesselInManagement && IsReadOnlyMode;
        }

        /// <summary>
        /// Determines whether the save command can execute
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Save is enabled only once the loaded details differ from the state marked by
            // SetStartMarkDirty.
            return AccidentDetails != null && AccidentDetails.IsDirty;
        }

        /// <summary>
        /// Method to handle the save command
        /// </summary>
        private void Save()
        {
            // An invalid form is not saved. The save itself is not awaited, so the command returns
            // while SaveAsync is still running.
            if (Validate())
            {
                Task t = SaveAsync();
            }
        }

        /// <summary>
        /// Method to save asynchronously
        /// </summary>
        /// <returns></returns>
        private async Task SaveAsync()
        {
            base.AddIsBusy();
            try
            {
                //Save the details
                await AccidentDetails.Save();
                // The dirty flag is cleared only after a successful save. A cancelled save is
                // swallowed and leaves the flag set. Other exceptions still release the busy
                // indicator in finally.
                base.ClearIsDirty();
            }
            catch (OperationCanceledException)
            {
                //if we have cancelled, we need to ignore it
            }
            finally
            {
                base.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Method to cancel an action
        /// </summary>
        private void Cancel()
        {
            // Cancel discards edits by reloading from the server. This also resets read-only mode
            // and the permissions.
            Refresh(base.Parameter);
        }
        /// <summary>
        /// Determine whether the cancel command can be executed when command is bound to a button
        /// </summary>
        /// <returns>True if the command can be executed, false otherwise</returns>
        public bool CanCancel()
        {
            return AccidentDetails != null && AccidentDetails.IsDirty;
        }
        #endregion
      
        #region GetDetails
        /// <summary>
        /// Method to get the accident details
        /// </summary>
        /// <returns></returns>
        private async Task GetAccidentDetails()
        {
            base.AddIsBusy();
            EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.OfficeUserAccidentDetail result = null;
            // Releasing the previous token before creating a new one means only the latest load
            // uses a live token.
            base.ReleaseCurrentCancelationToken();
            var token = base.CreateCurrentCancelationToken();
            try
            {
                // With no parameter or a blank Identifier, no call is made, and the code below
                // creates a new empty detail.
                if (base.Parameter != null && !string.IsNullOrWhiteSpace(base.Parameter.Identifier))
                {
                    result = await base.VMService.DataService.VesselHazoccService.GetOfficeUserAccidentDetail(base.Parameter.Identifier, token);
                }
            }
            catch (OperationCanceledException)
            {
                //if we have cancelled, we need to ignore it
            }
            finally
            {
                base.RemoveIsBusy();
            }
            // The details are built after the busy indicator is released. A cancelled or failed
            // load is treated the same as no record.
            if (result != null)
            {
                AccidentDetails = new OfficeUserAccidentDetailViewModel(result, _vesselId, base.NavigationContext, false);

                //Set NotInOfficeUserList to true if you don't find a valid userId in result
                AccidentDetails.NotInOfficeUserList = (string.IsNullOrWhiteSpace(result.UserId)) ? true : false;
            }
            else
            {
                //Create a new accident detail
                AccidentDetails = new OfficeUserAccidentDetailViewModel(_vesselId, base.NavigationContext, false);
            }
            // This records the baseline for IsDirty after construction, so loaded values do not
            // count as edits.
            AccidentDetails.SetStartMarkDirty();
            // These handlers are attached to each new instance and removed in
            // CleanupAccidentDetails. That keeps repeated refreshes from stacking subscriptions.
            AccidentDetails.SaveExecuted += SaveExecuted;
            AccidentDetails.PropertyChanged += AccidentDetails_PropertyChanged;
            if (UserLookup != null)
            {
                // The lookup is refreshed only after AccidentDetails exists, so
                // SetDetailsOnRefresh can match the stored UserId.
                UserLookup.Refresh();
            }
        }
        
        /// <summary>
        /// Method to handle an execution of the save
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveExecuted(object sender, EvraTo.Framework.Common.Events.EventArgs<bool> e)
        {
            // Other listeners on the "RefreshEventDetails" token are notified first. This tab then
            // reloads its own data.
            Messenger.Default.Send<bool>(true, "RefreshEventDetails");
            Refresh(base.Parameter);
        }
        #endregion

        #region Raise commands
        /// <summary>
        /// Method to raise changes on commands
        /// </summary>
        private void RaiseCommandChanges()
        {
            // The commands are created lazily by their getters. Any that have not been bound yet
            // are skipped.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_editReportCommand != null)
            {
                _editReportCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        /// <summary>
        /// Method to clear user field.
        /// </summary>
        private void ClearUser()
        {
            // This wipes every person field and drops the role list, not only the identity fields
            // that OnSelectedUserChanged clears.
            if (AccidentDetails != null)
            {
                AccidentDetails.UserId = null;
                AccidentDetails.RoleId = null;                
                AccidentDetails.RoleDescription = null;
                if (AccidentDetails.RoleList != null){
                    AccidentDetails.RoleList = null;
                }
                
                AccidentDetails.UserLastName = null;
                AccidentDetails.UserFirstName = null;
                AccidentDetails.SelectedUserNationality = null;
                AccidentDetails.SelectedGender = null;
                AccidentDetails.Address = null;
                AccidentDetails.DateOfBirth = null;
                AccidentDetails.SelectedMaritalStatus = null;
            }            
        }

        /// <summary>
        /// Mehtod to handle property change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void AccidentDetails_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // Any property change on the details can flip IsDirty, so Save, Cancel and Edit are
            // re-evaluated each time.
            RaiseCommandChanges();
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Method to handle the cleanup
        /// </summary>
        public override void Cleanup()
        {
            // CleanupAccidentDetails unhooks the handlers and sets _accidentDetails to null. The
            // later _accidentDetails block then has nothing left to do.
            CleanupAccidentDetails();
            if (_userLookup != null)
            {
                _userLookup.OnRefreshComplete -= SetDetailsOnRefresh;
                _userLookup.Cleanup();
                _userLookup = null;
            }
            if (_selectedUser != null)
            {
                _selectedUser.Cleanup();
                _selectedUser = null;
            }
            if (_accidentDetails != null)
            {
                _accidentDetails.Cleanup();
                _accidentDetails = null;
            }
            // Setting these to null makes the getters build fresh commands if they are accessed
            // again.
            _saveCommand = null;
            _cancelCommand = null;
            _editReportCommand = null;
            base.Cleanup();
        }

        /// <summary>
        /// Clean up the accident details
        /// </summary>
        private void CleanupAccidentDetails()
        {
            if (_accidentDetails != null)
            {
                _accidentDetails.SaveExecuted -= SaveExecuted;
                _accidentDetails.PropertyChanged -= AccidentDetails_PropertyChanged;
                _accidentDetails.Cleanup();
                _accidentDetails = null;
            }
        }
        #endregion
    }
}
