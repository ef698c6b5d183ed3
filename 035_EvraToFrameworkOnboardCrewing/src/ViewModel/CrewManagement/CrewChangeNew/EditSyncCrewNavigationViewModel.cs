/*
 * Drives an edit screen for one vessel crew member. RefreshAsync copies the start parameter into
 * fields and sets the edit flags from whether crew change is handled by the vessel. It then loads
 * roles, nationalities and team details concurrently, and only after that loads the crew record.
 * GetSyncCrewDetail wraps the record in CrewEntity, refines the flags from its state and
 * subscribes to its events, so each edit re-evaluates SaveCommand. Save may ask for confirmation
 * before UpdateSyncCrewDetail sends the entity; on success the parent is signalled through the
 * Messenger and the screen closes, and Cleanup detaches the handlers.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewChangeNew
{
    public class EditSyncCrewNavigationViewModel : BaseNavigationViewModel
    {
        #region Global Variables
        /// <summary>
        /// Set on every RefreshAsync; when the parameter is not an OnboardCrewingStartParameter it
        /// becomes null and nothing is loaded or reset.
        /// </summary>
        private OnboardCrewingStartParameter _parameter;
        #endregion

        #region Properties

        private string _vesselId;
        private string _crewId;
        /// <summary>
        /// Used as the Messenger token after a successful save, so only receivers registered under
        /// this id get the refresh signal.
        /// </summary>
        private string _parentId;
        //used to check the value of toggle button for access to shipsure
        private bool _isAccessToShipsureChecked;
        /// <summary>
        /// Sent with the detail request; when non-blank and the crew is inactive under
        /// office-handled crew change, GetSyncCrewDetail locks most editing.
        /// </summary>
        private string _setId;
        /// <summary>
        /// The only id copied into the team request; when blank, GetTeamApproverDetail skips the
        /// call and TeamRespList keeps its previous value.
        /// </summary>
        private string _svlId;

        /// <summary>
        /// Replaced on each GetSyncCrewDetail run; the two event handlers attached there are
        /// detached only in Cleanup.
        /// </summary>
        private OBCrewListDetailViewModel _crewEntity;
        public OBCrewListDetailViewModel CrewEntity
        {
            get
            {
                return _crewEntity;
            }
            set
            {
                Set(() => CrewEntity, ref _crewEntity, value);
            }
        }

        private List<MarineLookup> _nationalityList;
        public List<MarineLookup> NationalityList
        {
            get { return _nationalityList; }
            set { Set(() => NationalityList, ref _nationalityList, value); }
        }

        private List<RoleDetails> _roleList;
        public List<RoleDetails> RoleList
        {
            get { return _roleList; }
            set { Set(() => RoleList, ref _roleList, value); }
        }
        private List<string> _genderList;
        public List<string> GenderList
        {
            get { return _genderList; }
            set { Set(() => GenderList, ref _genderList, value); }
        }

        private bool _isCrewChangedPerformedByVessel;
        /// <summary>
        /// Has no setter, so RefreshAsync writes the backing field and raises the change
        /// notification itself.
        /// </summary>
        public bool IsCrewChangedPerformedByVessel
        {
            get
            {
                return _isCrewChangedPerformedByVessel;
            }
        }

        private string _genderDetail;
        /// <summary>
        /// Holds "Male", "Female" or null, normalised from the record's Gender when the record
        /// loads.
        /// </summary>
        public string GenderDetail
        {
            get
            {
                return _genderDetail;
            }
            set
            {
                Set(() => GenderDetail, ref _genderDetail, value);
            }
        }

        private bool _isAccessToShipsureEnable;
        public bool IsAccessToShipsureEnable
        {
            get
            {
                return _isAccessToShipsureEnable;
            }
            set
            {
                Set(() => IsAccessToShipsureEnable, ref _isAccessToShipsureEnable, value);
            }
        }
        //Activate to w&r can be true, if (IsCrewChangedPerformedByVessel == true and IsActiveInW&R == false) or (IsCrewChangedPerformedByVessel == false) 
        private bool _isActivateWREnable;
        public bool IsActivateWREnable
        {
            get
            {
                return _isActivateWREnable;
            }
            set
            {
                Set(() => IsActivateWREnable, ref _isActivateWREnable, value);
            }
        }

        //Flag to make sign on / sign off readonly (Start & End date)
        private bool _isSignOffReadOnly;
        public bool IsSignOffReadOnly
        {
            get
            {
                return _isSignOffReadOnly;
            }
            set
            {
                Set(() => IsSignOffReadOnly, ref _isSignOffReadOnly, value);
            }
        }

        //Flag to handle role dropdown
        private bool _isRoleDropdownEnable;
        public bool IsRoleDropdownEnable
        {
            get
            {
                return _isRoleDropdownEnable;
            }
            set
            {
                Set(() => IsRoleDropdownEnable, ref _isRoleDropdownEnable, value);
            }
        }

        private string _messageForUpdateSignOnSignOffDate;
        public string MessageForUpdateSignOnSignOffDate
        {
            get
            {
                return _messageForUpdateSignOnSignOffDate;
            }
            set
            {
                Set(() => MessageForUpdateSignOnSignOffDate, ref _messageForUpdateSignOnSignOffDate, value);
            }
        }
        //To maintain Previous Role of the Crew
        private string _previousUserRoleIdentifier = null;

        private SpecialisedObservableCollection<CrewMemberTeamResponseViewModel> _teamRespList;
        /// <summary>
        /// Built only when the team call returns at least one row; an empty or cancelled result
        /// leaves it untouched.
        /// </summary>
        public SpecialisedObservableCollection<CrewMemberTeamResponseViewModel> TeamRespList
        {
            get
            {
                return _teamRespList;
            }
            set
            {
                Set(() => TeamRespList, ref _teamRespList, value);
            }
        }

        //Flag to check , if crew team and team structure is available for the Crew
        private bool _isCrewTeamsStructureAccessible;
        public bool IsCrewTeamsStructureAccessible
        {
            get
            {
                return _isCrewTeamsStructureAccessible;
            }
            set
            {
                Set(() => IsCrewTeamsStructureAccessible, ref _isCrewTeamsStructureAccessible, value);
            }
        }
        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; CanSave is re-queried whenever RaiseCommandChanges
                // runs, which includes every CrewEntity property change.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructor
        public EditSyncCrewNavigationViewModel() : base("Edit Crew", "Edit Crew", null)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Loads everything for the crew named by the parameter; the order matters because the
        /// detail step reads flags set here.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            _parameter = parameter as OnboardCrewingStartParameter;
            if (_parameter != null)
            {
                _vesselId = _parameter.VesselId;
                _crewId = _parameter.CrewId;
                _parentId = _parameter.ParentId;
                _setId = _parameter.SetId;
                // Assigned to the field before the flags below, because they all read
                // IsCrewChangedPerformedByVessel.
                _isCrewChangedPerformedByVessel = _parameter.IsCrewChangeByVessel;
                _svlId = _parameter.SvlId;
                IsCrewTeamsStructureAccessible = _parameter.IsCrewStructureApplicable;

                RaisePropertyChanged(() => IsCrewChangedPerformedByVessel);

                // Office-handled change (false) enables both toggles; vessel-handled change (true)
                // disables them until GetSyncCrewDetail refines them per record.
                IsAccessToShipsureEnable = IsActivateWREnable = !IsCrewChangedPerformedByVessel;

                IsSignOffReadOnly = IsCrewChangedPerformedByVessel;
                // Example: vessel-handled gives read-only dates and the first message,
                // office-handled gives editable dates and the second.
                MessageForUpdateSignOnSignOffDate = IsCrewChangedPerformedByVessel ? "User can update sign on and sign off date from Crew change." : "Crew change handled by office,you cannot update sign on and sign off date.";

                // Cancels any earlier load; its pending calls end in OperationCanceledException,
                // which each loader swallows.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                InitGenderList();
                // The three lookups share one token and run concurrently; the crew detail waits
                // for all of them so lookup lists exist when CrewEntity is bound.
                await Task.WhenAll(GetVesselRole(token), GetNationalityList(token), GetTeamApproverDetail(token));

                //Call Sync Crew detail
                await GetSyncCrewDetail(token);
            }
        }

        //Get all crew detail of sync or unsync crew 
        private async Task GetSyncCrewDetail(System.Threading.CancellationToken token)
        {
            // Stays null when vessel or crew id is blank or the call is cancelled, which leads to
            // an empty entity below.
            var response = default(OBCrewListDetail);
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_crewId))
                {
                    var itemSync = new SyncUnsyncCrewDetailRequest()
                    {
                        VesselId = _vesselId,
                        CrwId = _crewId,
                        SetId = _setId
                    };
                    response = await VMService.DataService.VesselOnboardCrewService.GetSycnUnsyncCrewMemberDetail(itemSync, token);
                }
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
                CrewEntity = new OBCrewListDetailViewModel(response, NavigationContext, false);
                // The role dropdown is enabled only when access is on and the view is the
                // vessel-office view.
                IsRoleDropdownEnable = CrewEntity.IsAccessToShipsure && IsVesselOfficeUserView;
                // Remembered so GetPreviousUserRole can restore the role when access is turned
                // back on.
                _previousUserRoleIdentifier = CrewEntity.RoleIdentifier;
                CrewEntity.DueDateValidateOnCurrentDate = CrewEntity.IsActiveInWorkAndRest;
                // Snapshot of the access flag at load; Save compares it with the current value to
                // decide whether to ask for confirmation.
                _isAccessToShipsureChecked = CrewEntity.IsAccessToShipsure;
                //Default email to login in case of EditSyncCrew in Mixed mode
                if (CrewEntity != null && !string.IsNullOrEmpty(CrewEntity.EmailAddress) && !CrewEntity.IsEmailUseForLogin)
                {
                    CrewEntity.IsEmailUseForLogin = true;
                    CrewEntity.SetStartMarkDirty();
                }
                // Example: "M" becomes "Male", "F" becomes "Female", "Male" and "Female" are kept,
                // and any other value, null included, gives null.
                GenderDetail = (CrewEntity.Gender == "Male" || CrewEntity.Gender == "Female") ? CrewEntity.Gender : CrewEntity.Gender == "M" ? "Male" : CrewEntity.Gender == "F" ? "Female" : null;
            }
            else
            {
                // Fallback so the steps below, and Validate and CanSave, always have an entity to
                // work with.
                CrewEntity = new OBCrewListDetailViewModel(NavigationContext, false);
            }

            // Vessel-handled: a toggle already on cannot be switched here; e.g. IsAccessToShipsure
            // true gives IsAccessToShipsureEnable false.
            if (IsCrewChangedPerformedByVessel)
            {
                IsAccessToShipsureEnable = !CrewEntity.IsAccessToShipsure;
                IsActivateWREnable = !CrewEntity.IsActiveInWorkAndRest;
            }
            else if (CrewEntity != null && !string.IsNullOrWhiteSpace(_setId) && !CrewEntity.IsActive)
            {
                // Office-handled with a set id and an inactive crew: access and role stay locked;
                // the IsActiveInWorkAndRest toggle and dates stay editable only while the crew is
                // active in it.
                IsAccessToShipsureEnable = false;
                IsRoleDropdownEnable = false;
                IsActivateWREnable = CrewEntity.IsActiveInWorkAndRest;
                IsSignOffReadOnly = !CrewEntity.IsActiveInWorkAndRest;
            }
            // Validation is set up first and the handlers attached next, with SetStartMarkDirty
            // called last.
            CrewEntity.CreateValidationForSyncCrew();
            CrewEntity.OnAccessToShipsureChanged += GetPreviousUserRole;
            CrewEntity.PropertyChanged += CrewEntity_PropertyChanged;
            CrewEntity.SetStartMarkDirty();
        }
        private void CrewEntity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Any field edit re-evaluates CanSave so the save button follows the dirty and valid
            // state.
            RaiseCommandChanges();
        }
        /// <summary>
        /// Handles OnAccessToShipsureChanged from CrewEntity.
        /// </summary>
        private void GetPreviousUserRole()
        {
            if (CrewEntity != null)
            {
                // Turning access off clears the role; turning it on restores the role captured at
                // load, not any role picked in between.
                CrewEntity.RoleIdentifier = CrewEntity.IsAccessToShipsure ? _previousUserRoleIdentifier : null;
                IsRoleDropdownEnable = CrewEntity.IsAccessToShipsure && IsVesselOfficeUserView;
            }

        }
        private async Task GetVesselRole(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The role list is limited to vessel roles only in the vessel-office view; on
                // cancellation RoleList keeps its previous value.
                RoleList = await VMService.DataService.SSSharedAPI.GetAllRoleList(new GetRoleListRequest { RoleName = null, LoadOnlyVesselRoles = IsVesselOfficeUserView }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task GetNationalityList(System.Threading.CancellationToken token)
        {
            var result = new List<MarineLookup>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewOnboardAPI.GetNationalities(token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty result, including after cancellation, leaves NationalityList as it
            // was.
            if (result != null && result.Any())
            {
                NationalityList = result;
            }
        }

        private async Task GetTeamApproverDetail(System.Threading.CancellationToken token)
        {           
            List<CrewMemberTeamResponse> respList = null;
            var request = new CrewMemberTeamRequest()
            {
                VesselId = _vesselId,
                SvlId = _svlId
            };
            // Skips the call when neither SvlId nor CrewIdTemp holds a value.
            if (request != null && (!string.IsNullOrWhiteSpace(request.SvlId) || !string.IsNullOrWhiteSpace(request.CrewIdTemp)))
            {
                AddIsBusy();
                try
                {
                    //Get data form team and team structure
                    respList = await VMService.DataService.VesselOnboardCrewService.GetCrewMemberTeamDetail(request, token);

                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
              
                if (respList != null && respList.Any())
                {
                    // A new collection replaces the old one, so each crew's team rows are not
                    // mixed with a previous load.
                    TeamRespList = new SpecialisedObservableCollection<CrewMemberTeamResponseViewModel>();
                    TeamRespList.AddRange(respList.Select(x => new CrewMemberTeamResponseViewModel(x, NavigationContext)));
                }
            }
        }
        /// <summary>
        /// Offers the two full values that the mapping in GetSyncCrewDetail produces for
        /// GenderDetail.
        /// </summary>
        private void InitGenderList()
        {
            GenderList = new List<string>();
            GenderList.Add("Male");
            GenderList.Add("Female");
        }
        public override bool Validate()
        {
            // Returns false when no entity exists, so Save does nothing.
            return (CrewEntity != null && CrewEntity.Validate());
        }

        /// <summary>
        /// Raise all command which are used to do some actions with this VM
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The command may not exist yet if the view never read SaveCommand.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Save CrewMemberDetail

        private bool CanSave()
        {
            // Save is possible only once the navigation context reports changes and an entity is
            // loaded.
            return NavigationContext != null && NavigationContext.IsDirty && CrewEntity != null;
        }

        /// <summary>
        /// Save CrewMemberDetail
        /// </summary>
        private void Save()
        {
            // Checked again because Save can be invoked while the can-execute state is stale.
            if (CanSave() && Validate())
            {
                //To Validate Access To Shipsure
                if (_isAccessToShipsureChecked && !CrewEntity.IsAccessToShipsure && CrewEntity.IsActiveInWorkAndRest)
                {
                    // Asks only when access was on at load, is now off and the crew is active in
                    // IsActiveInWorkAndRest; only an explicit yes runs the update, while no or a
                    // dismissed dialog does nothing.
                    VMService.DialogService.Confirm("This will show crew name in Work & Rest and master can enter working hours against crew member, but crew will not be able to login to shipsure application as \"Access to Shipsure\" flag is unchecked.\nDo you want to proceed ?",
                    obj =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            // Started without awaiting; the update handles its own busy state and
                            // outcome.
                            _ = UpdateSyncCrewDetail();
                        }
                    });
                }
                else
                {
                    _ = UpdateSyncCrewDetail();
                }
            }
        }

        private async Task UpdateSyncCrewDetail()
        {
            // A fresh token cancels any load still running, so a late detail response cannot
            // replace the entity being saved.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            var response = default(UpdateResponse<OBCrewListDetail>);
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.UpdateSyncCrewMemberDetail(CrewEntity.Entity, true, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // At least one affected record counts as success: confirm, signal the parent, close.
            if (response != null && response.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Crew detail updated successfully.");
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(true, _parentId);
                CloseAfterSave();
            }
            else if (response != null && !string.IsNullOrWhiteSpace(response.Result.WrkId))
            {
                // Nothing was updated but a WrkId came back: open the crew-change alert with this
                // crew as off-signer, and keep the screen open.
                VMService.ModuleNavigationService.OnboardCrewing.NavigateOnboardAlertCrewChangeView(NavigationContext, new OnboardCrewingStartParameter()
                {
                    SharedObject = new List<OBJoinerLeaver>() { new OBJoinerLeaver() { OffSignerCrewId = CrewEntity.Entity.CrewId } },
                    IsOnSignerInvalid = false,
                    VesselId = _vesselId
                });
            }
            else
            {
                // Any other outcome, a cancelled or null response included, closes without a
                // message.
                CloseAfterSave();
            }
        }
        #endregion

        #region Clean Up

        public override void Cleanup()
        {
            //Clean up all global variables
            if (CrewEntity != null)
            {
                // Handlers are detached before the entity's own Cleanup so the entity no longer
                // holds references to this view model.
                CrewEntity.OnAccessToShipsureChanged -= GetPreviousUserRole;
                CrewEntity.PropertyChanged -= CrewEntity_PropertyChanged;
                CrewEntity.Cleanup();
                CrewEntity = null;
            }
            if (RoleList != null)
            {
                RoleList.Clear();
                RoleList = null;
            }
            if (NationalityList != null)
            {
                NationalityList.Clear();
                NationalityList = null;
            }
            if (GenderList != null)
            {
                GenderList.Clear();
                GenderList = null;
            }

            // Dropped so a later SaveCommand access builds a new command.
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
