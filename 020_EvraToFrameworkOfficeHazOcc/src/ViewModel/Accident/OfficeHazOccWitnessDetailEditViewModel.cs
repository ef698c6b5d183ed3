/*
 * Drives the dialog that adds or edits one witness statement. RefreshAsync reads the navigation
 * parameter, picks the title and investigator comment visibility, creates the user lookup and then
 * loads the statement: an existing one by id when a statement id was passed, otherwise a blank one
 * linked to the report id. The loaded statement view model does the saving. This class listens to
 * its property changes to clear crew details and refresh the Save command, and to its SaveExecuted
 * event to notify the parent and close, or to show an error. The user lookup passes the chosen
 * user back through SetDetailsOnRefresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;
using OfficeHazOccIncidentCommon = EvraTo.DataServices.Shared.Contracts.IncidentCommon;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Accident
{
    public class OfficeHazOccWitnessDetailEditViewModel : BaseNavigationViewModel
    {
        #region Accessors
        public bool IsInvestorCommentsVisible
        {
            get { return _isInvestorCommentsVisibile; }
            set { Set(() => IsInvestorCommentsVisible, ref _isInvestorCommentsVisibile, value); }
        }
        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set { Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }
        }
        public OfficeHazOccIncidentWitnessViewModel WitnessStatement
        {
            get { return _witnessStatement; }
            set { Set(() => WitnessStatement, ref _witnessStatement, value); }
        }
        public OnBoardCrewLookupControlViewModel CrewLookup
        {
            get { return _crewLookup; }
            set { Set(() => CrewLookup, ref _crewLookup, value); }
        }
        public UserLookupControlViewModel UserLookup
        {
            get { return _userLookup; }
            set { Set(() => UserLookup, ref _userLookup, value); }
        }
        /// <summary>
        /// Created on first access; CanSave enables it only when a statement is loaded and has
        /// unsaved changes.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// The default title is the add title; SetTitle replaces it when a statement id is present.
        /// </summary>
        public OfficeHazOccWitnessDetailEditViewModel() : base("Add Witness Statement", "Add Witness Statement", null)
        {
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }
        #endregion

        #region Command Actions
        /// <summary>
        /// Order matters: ExtractParameters must run first because the title, visibility and load
        /// all read its fields, and the user lookup must exist before GetDataForEdit sets its
        /// selected item and refreshes it.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetTitle();
            SetInvestigatorCommentsVisibility();

            InitialiseUserLookup();
            await GetDataForEdit();
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The local holds the statement's own Validate result and counts as passing when no
        /// statement is loaded; the non-short-circuit &amp; still runs base validation when the
        /// statement fails.
        /// </summary>
        public override bool Validate()
        {
            bool isInvalid = true;
            if (_witnessStatement != null)
            {
                isInvalid = WitnessStatement.Validate();
            }
            return base.Validate() & isInvalid;
        }

        private void SetTitle()
        {
            if (!string.IsNullOrWhiteSpace(_statementId))
            {
                Title = "Edit Witness Statement";
            }
        }

        /// <summary>
        /// A parameter that is null or not an OfficeHazOccNavigationParameter leaves every field
        /// unchanged (null on first use), so GetDataForEdit builds a blank statement with no vessel
        /// or report id.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter != null)
            {
                _hazOccParamenter = (parameter as OfficeHazOccNavigationParameter);
                if (_hazOccParamenter != null)
                {
                    _vesselId = _hazOccParamenter.VesselId;
                    _reportId = _hazOccParamenter.ReportId;
                    _parentId = _hazOccParamenter.ParentId;
                    _statementId = _hazOccParamenter.StatementId;
                    // Cast with as, so visibilities of another type become null and
                    // SetInvestigatorCommentsVisibility leaves the flag as it was.
                    _incidentVisibilities = (_hazOccParamenter.IncidentVisibilities as OfficeHazOccIncidentCommon);
                    _incidentDate = _hazOccParamenter.IncidentDate;
                }
            }
        }

        private void SetInvestigatorCommentsVisibility()
        {
            if (_incidentVisibilities != null)
            {
                // Investigator comments show for incidents and crew accidents; for example,
                // IsIncident false with IsCrewAccident true still gives true.
                IsInvestorCommentsVisible = _incidentVisibilities.IsIncident || _incidentVisibilities.IsCrewAccident;
            }            
        }

        private async Task GetDataForEdit()
        {
            AddIsBusy();
            // Releases the token of any earlier load before a new token is created for this one.
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();
            OfficeHazOccWitness entity = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_statementId))
                {
                    entity = await VMService.DataService.VesselHazoccService.GetOfficeIncidentWitnessById(_statementId, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled fetch leaves entity null, so a cancelled edit falls through to a new
            // blank statement.
            if (entity != null)
            {
                WitnessStatement = new OfficeHazOccIncidentWitnessViewModel(entity, _vesselId, NavigationContext, false);
            }
            else
            {
                WitnessStatement = new OfficeHazOccIncidentWitnessViewModel(NavigationContext, _vesselId, false);
                // A new statement is tied to its report through the report id taken from the
                // navigation parameter.
                WitnessStatement.ImrId = _reportId;
            }
            // The lookup shows the existing user only when forename, surname and user id are all
            // present, and the item it gets carries just the combined display name.
            if (WitnessStatement != null && !string.IsNullOrWhiteSpace(WitnessStatement.Forename) && !string.IsNullOrWhiteSpace(WitnessStatement.Surname) && !string.IsNullOrWhiteSpace(WitnessStatement.UserId))
            {                
                UserLookup.SelectedItem = new Common.ViewModel.BaseScrollItem<UserSearchResponse>(new UserSearchResponse
                {
                    UserName = WitnessStatement.Forename + " " + WitnessStatement.Surname
                }, NavigationContext);
            }
            // An existing statement that has no user id is flagged as crew not found.
            if (WitnessStatement != null && string.IsNullOrWhiteSpace(WitnessStatement.UserId) && !string.IsNullOrWhiteSpace(_statementId))
            {
                WitnessStatement.CrewNotFound = true;                
            }
            WitnessStatement.SetStartMarkDirty();
            // Handlers are attached only after the loading assignments and SetStartMarkDirty, so
            // setting CrewNotFound above does not trigger ClearCrew.
            WitnessStatement.PropertyChanged += WitnessStatement_PropertyChanged;
            WitnessStatement.SaveExecuted += WitnessStatement_SaveExecuted;
            if (UserLookup != null)
            {
                UserLookup.Refresh();
            }
        }

        private bool CanSave()
        {
            return WitnessStatement != null && WitnessStatement.IsDirty;
        }

        /// <summary>
        /// SaveAsync runs only when validation passes and is started without being awaited; its
        /// outcome arrives through SaveExecuted.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            AddIsBusy();
            try
            {
                await WitnessStatement.Save();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Every property change of the statement re-evaluates the Save command; a change to
        /// CrewNotFound also clears the chosen crew details.
        /// </summary>
        private void WitnessStatement_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            if (eventArgs != null && WitnessStatement != null)
            {
                if (eventArgs.PropertyName == ObservableObject.GetPropertyName(() => WitnessStatement.CrewNotFound))
                {
                    ClearCrew();
                }
            }
            RaiseCommandChanges();
        }

        private void WitnessStatement_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data == true)
            {                
                // Sends true to recipients registered under the parent id token, then closes the
                // dialog.
                Messenger.Default.Send<bool>(true, _parentId);
                CloseAfterSave();
            }
            else
            {
                // A null event argument and a false result both end here.
                VMService.DialogService.AlertOnUI(MessageType.Error, "Witness Statement save failed!");
            }
        }

        private void ClearCrew()
        {
            // Nothing is cleared unless a statement exists and the base IsDataLoaded flag is set.
            if (WitnessStatement != null && IsDataLoaded)
            {
                if (UserLookup != null)
                {
                    UserLookup.SelectedItem = null;
                }
                WitnessStatement.SelectedRole = null;                
                WitnessStatement.RoleName = null;
                WitnessStatement.RoleId = null;
                WitnessStatement.Surname = null;
                WitnessStatement.Forename = null;
                WitnessStatement.SelectedCrewNationality = null;
            }
        }
        
        private void GetDesignTimeData()
        {
            WitnessStatement = new OfficeHazOccIncidentWitnessViewModel
            {
                Forename = "FIRST NAME",
                Surname = "LAST NAME",
                Date = DateTime.Today
            };
        }

        /// <summary>
        /// The lookup is created once per instance over the crew, contacts and none departments,
        /// with SetDetailsOnRefresh as its callback; the busy flag records that the callback has a
        /// busy state to release.
        /// </summary>
        private void InitialiseUserLookup()
        {
            if (UserLookup == null)
            {
                AddIsBusy();
                _isUserLookupBusy = true;
                UserLookup = new UserLookupControlViewModel(NavigationContext, new List<UserDepartmentViewModel>
                {
                  new  UserDepartmentViewModel(Departments.Crew, NavigationContext),
                  new  UserDepartmentViewModel(Departments.FalconContacts, NavigationContext),
                  new  UserDepartmentViewModel(Departments.None, NavigationContext)
                }
                , null, SetDetailsOnRefresh);
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Copies the picked user into the statement. The role is matched by RoleIdentifier and
        /// becomes null when none in the list matches; nothing is copied when the item, its entity,
        /// the statement or its role list is null.
        /// </summary>
        private void SetDetailsOnRefresh(Common.ViewModel.BaseScrollItem<UserSearchResponse> item)
        {
            if (item != null && item.Entity != null)
            {
                if (WitnessStatement != null && WitnessStatement.RoleList != null)
                {
                    if (WitnessStatement.RoleList != null && WitnessStatement.RoleList.Any())
                    {
                        WitnessStatement.SelectedRole = WitnessStatement.RoleList.FirstOrDefault(x => x.RoleIdentifier == item.Entity.RoleIdentifier);                        
                    }                    
                    WitnessStatement.Surname = item.Entity.UserSurName;
                    WitnessStatement.Forename = item.Entity.UserForeName;
                    WitnessStatement.RoleId = item.Entity.RoleIdentifier;
                    WitnessStatement.UserId = item.Entity.UserId;
                }
            }
            // The flag is cleared here, so only the first callback after the lookup is created
            // releases busy state.
            if (_isUserLookupBusy)
            {
                RemoveIsBusy();
                _isUserLookupBusy = false;
            }
            _isInitialLoad = false;
        }


        #endregion

        #region Clean up
        /// <summary>
        /// Handlers are detached before the statement is cleaned up and dropped, so its later
        /// events no longer reach this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (WitnessStatement != null)
            {
                WitnessStatement.PropertyChanged -= WitnessStatement_PropertyChanged;
                WitnessStatement.SaveExecuted -= WitnessStatement_SaveExecuted;
                WitnessStatement.Cleanup();
                WitnessStatement = null;
            }
            if (_userLookup != null)
            {
                _userLookup.Cleanup();
                _userLookup = null;
            }
            _incidentVisibilities = null;
            _hazOccParamenter = null;
            _saveCommand = null;

            base.Cleanup();
        }
        #endregion

        #region Private Fields
        private string _vesselId, _reportId;
        private OfficeHazOccNavigationParameter _hazOccParamenter;
        /// <summary>
        /// The parent id is used as the messenger token when a save succeeds.
        /// </summary>
        private string _statementId, _parentId;
        private OfficeHazOccIncidentCommon _incidentVisibilities;
        private DateTime? _incidentDate;
        private bool _isInitialLoad, _isUserLookupBusy;
        private bool _isInvestorCommentsVisibile;
        private bool _isReadOnlyMode;
        private OfficeHazOccIncidentWitnessViewModel _witnessStatement;
        private OnBoardCrewLookupControlViewModel _crewLookup;
        private UserLookupControlViewModel _userLookup;
        private RelayCommand _saveCommand;
       #endregion
    }
}
