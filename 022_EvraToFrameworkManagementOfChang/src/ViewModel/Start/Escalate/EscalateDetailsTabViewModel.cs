/*
 * Backs the details tab of the escalation dialog: it shows the escalation passed to Refresh, loads
 * department and role lookups, and keeps the chosen role and user written back to that escalation.
 * Refresh creates a user lookup whose selection callback updates EscalateTo, then starts a
 * background load that fetches departments before roles, both under one cancellation token.
 * Choosing a role stores its name and narrows the user lookup to the matching security role.
 * SetSave copies the edited entity, role name and user name into the object the dialog sends on
 * save.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Security;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;


namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate
{
    #region Escalate
    public class EscalateDetailsTabViewModel : TabItemViewModel<MOCTaskEscalationViewModel>
    {
        #region Members
        private string _vesselId;
        string _mocId;
        private UserLookupControlViewModel _userLookupData;
        private SpecialisedObservableCollection<RoleDetailsViewModel> _roleList;
        private RoleDetailsViewModel _selectedRole;
        private MOCTaskEscalationViewModel _sharedObject;
        #endregion Members
        #region Properties

        #region UserLookupData
        public UserLookupControlViewModel UserLookupData
        {
            get { return _userLookupData; }
            set { Set(() => UserLookupData, ref _userLookupData, value); }
        }
        #endregion

        #region Role List
        /// <summary>
        ///   Available Role List
        /// </summary>
        public SpecialisedObservableCollection<RoleDetailsViewModel> RoleList
        {
            get { return _roleList; }
            set { Set(() => RoleList, ref _roleList, value); }
        }
        #endregion RoleList

        #region SelectedRole
        /// <summary>
        ///  Selected Role
        /// </summary>
        public RoleDetailsViewModel SelectedRole
        {
            get { return _selectedRole; }
            set
            {
                if (Set(() => SelectedRole, ref _selectedRole, value))
                {
                    OnSelectedRoleChanged();
                }
            }
        }
        #endregion SelectedRole

        #region SharedObject
        /// <summary>
        ///   Escalation being edited
        /// </summary>
        public MOCTaskEscalationViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }
        #endregion SharedObject
        #endregion Properties

        #region Construction
        public EscalateDetailsTabViewModel(INavigationContext context, MOCTaskEscalationViewModel sharedObject, string vesselId, string mocId)
            : base(context, "DETAILS", true, true)
        {
            _vesselId = vesselId;
            // The escalation given at construction is stored as the tab's Parameter; SharedObject
            // is assigned later by Refresh.
            this.Parameter = sharedObject;
            _mocId = mocId;
            RoleList = new SpecialisedObservableCollection<RoleDetailsViewModel>(NavigationContext);
        }
        #endregion Constructer

        #region Public override methods
        public override void Refresh(MOCTaskEscalationViewModel parameter)
        {
            SharedObject = parameter;
            // A new user lookup is made on each refresh, and its selection callback keeps
            // EscalateTo in step with the chosen user.
            UserLookupData = new UserLookupControlViewModel(NavigationContext, null, null, ReportedByChanged);
            // The load is started without being awaited, so Refresh returns before the departments
            // and roles arrive.
            _ = GetDetail();
        }

        /// <summary>
        /// Validate the current screen
        /// </summary>
        /// <returns> True if Valid else False</returns>
        public override bool Validate()
        {
            return (SharedObject != null && SharedObject.Validate());
        }

        public void ClearTabDirty()
        {
            if (RoleList != null)
            {
                // Each role item's flag is cleared as well as the collection's, and this tab's own
                // flag is cleared last.
                RoleList.ToList().ForEach(x => x.ClearIsDirty());
                RoleList.ClearIsDirty();
            }
            if (SharedObject != null)
            {
                SharedObject.ClearIsDirty();
            }
            if (UserLookupData != null)
            {
                UserLookupData.ClearIsDirty();
            }
            if (SelectedRole != null)
            {
                SelectedRole.ClearIsDirty();
            }
            if (IsDirty)
            {
                ClearIsDirty();
            }
        }
        #endregion Public override methods

        #region Private Methods

        private async Task GetRoleList(CancellationToken token)
        {
            List<RoleDetails> availableRoleList = null;

            // RemoveIsBusy sits in finally, so the busy count stays balanced when the call is
            // cancelled or throws.
            AddIsBusy();
            try
            {
                availableRoleList = await VMService.DataService.SSSharedAPI.GetAllRoleList(new GetRoleListRequest()
                {
                    RoleName = null,
                    LoadOnlyVesselRoles = false,
                },
                token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // Only roles whose IsApplicableForVessel is false or null are kept, e.g. roles with
            // true, false and null keep the last two. If none qualify, the current list is left as
            // it is.
            if (availableRoleList != null && availableRoleList.Any(x => !x.IsApplicableForVessel.GetValueOrDefault()) && RoleList != null)
            {
                RoleList.Clear();
                RoleList.AddRange(availableRoleList.Where(y => !y.IsApplicableForVessel.GetValueOrDefault()).Select(x => new RoleDetailsViewModel(x, NavigationContext)));
                // Setting SelectedRole runs OnSelectedRoleChanged, so the role filter on the user
                // lookup is set before the saved user is preselected below; no matching identifier
                // gives null.
                SelectedRole = RoleList.Any(x => x.RoleIdentifier == SharedObject.RoleIdentifier) ? RoleList.FirstOrDefault(x => x.RoleIdentifier == SharedObject.RoleIdentifier) : null;
            }
            if (SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.EscalateTo))
            {
                AddIsBusy();
                // Restores the user already stored on the escalation, e.g. when editing an
                // existing one.
                await UserLookupData.UpdateSelectionFromId(SharedObject.EscalateTo);
                RemoveIsBusy();
            }
        }
        private async Task GetDetail()
        {
            // Each refresh gets a fresh token; the department and role loads share it and run one
            // after the other.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await GetEscalationDepartment(token);
            await GetRoleList(token);
        }

        private async Task GetEscalationDepartment(CancellationToken token)
        {
            List<MOCAttributeLookup> escalationDepartment = null;
            AddIsBusy();
            try
            {
                escalationDepartment = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup
                (new List<MOCAttributeLookupType> { MOCAttributeLookupType.Department }, token); ;
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            // Departments are applied only when the call returned items and the user lookup
            // exists; Refresh creates the lookup before starting the load.
            if (escalationDepartment != null && escalationDepartment.Any() && UserLookupData != null)
            {
                // The department name becomes the lookup identifier and its description the
                // display text.
                var departmentList = escalationDepartment.Select(d => new Lookup
                {
                    Identifier = d.MoaName,
                    Description = d.MoaDescription
                }).ToList();
                if (departmentList != null && departmentList.Any())
                {
                    UserLookupData.SetDepartmentLookupProperties(departmentList);
                }
            }
        }

        private void ReportedByChanged(BaseScrollItem<UserSearchResponse> response)
        {

            // A null response or entity clears both the user id and the name, so clearing the
            // selection also clears the escalation target.
            if (response != null && response.Entity != null && SharedObject != null)
            {
                SharedObject.EscalateTo = response.Entity.UserId;
                SharedObject.EscalateToName = response.Entity.UserName;
            }
            else if (SharedObject != null)
            {
                SharedObject.EscalateTo = null;
                SharedObject.EscalateToName = null;
            }
        }
        private void OnSelectedRoleChanged()
        {
            if (_sharedObject != null)
            {
                // Clearing the role clears the stored role name too.
                _sharedObject.RoleName = _selectedRole?.RoleName;
            }
            List<UserSecurityRole> userSecurityRoleList = null;
            // The user lookup receives either a list with the one mapped security role or null
            // when the role does not map.
            if (GetUserSecurityRoleBasedOnRoleIdentifier() != null)
            {
                userSecurityRoleList = new List<UserSecurityRole>() { (UserSecurityRole)GetUserSecurityRoleBasedOnRoleIdentifier() };
            }
            if (_userLookupData != null)
            {
                _userLookupData.SetUserRoleList(userSecurityRoleList);
            }
        }

        private UserSecurityRole? GetUserSecurityRoleBasedOnRoleIdentifier()
        {
            // The role identifier is treated as an enum key value: EnumsHelper gives the item name
            // and Enum.Parse turns it into UserSecurityRole. A blank identifier, or any failure in
            // that mapping, gives null.
            string KeyValue = _selectedRole != null && !string.IsNullOrWhiteSpace(_selectedRole.RoleIdentifier) ? _selectedRole.RoleIdentifier : null;
            UserSecurityRole? KeyId = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(KeyValue))
                {
                    KeyId = (UserSecurityRole)Enum.Parse(typeof(UserSecurityRole), DataServices.Shared.Enumerations.EnumsHelper.GetEnumItemFromKeyValue(typeof(UserSecurityRole), KeyValue));
                }
            }
            catch
            {
                // do nothing;
            }
            return KeyId;
        }

        public void SetSave(MOCTaskEscalationViewModel source)
        {
            // Copies the whole entity plus the role and user names; nothing is copied when either
            // side is null.
            if (source != null && _sharedObject != null)
            {
                source.Entity = _sharedObject.Entity;
                source.RoleName = _sharedObject.RoleName;
                source.EscalateToName = _sharedObject.EscalateToName;
            }
        }

        public override void Cleanup()
        {
            // The shared escalation is cleaned up and dropped first, so when SelectedRole is set
            // to null below, OnSelectedRoleChanged skips writing the role name but still passes
            // null to the user lookup, which is only cleaned up after that.
            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }
            if (RoleList != null)
            {
                RoleList.Cleanup();
                RoleList = null;
            }
            if (SelectedRole != null)
            {
                SelectedRole.Cleanup();
                SelectedRole = null;
            }
            if (UserLookupData != null)
            {
                UserLookupData.Cleanup();
                UserLookupData = null;
            }
            base.Cleanup();
        }

        #endregion Private Methods
    }

    #endregion Escalate
}
