/*
 * Backs the details tab of a task escalation. It loads the roles not applicable to vessels into
 * RoleList, selects the one matching the shared escalation object, and lets the user pick a person
 * to escalate to. Refresh must run before the tab is used, because it sets SharedObject and
 * creates UserLookupData before the role load starts. Choosing a role writes its name into
 * SharedObject and limits the user lookup to that role. Choosing a user writes the user's id and
 * name into SharedObject, so both choices end up on the one object that Validate checks.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Security;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Escalate
{
    public class EscalateOfficeDetailsTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel<OfficeMOCTaskEscalationViewModel>
    {
        #region Fields
        string _vesselId;
        private string _mocId;
        private UserLookupControlViewModel _userLookupData;
        private SpecialisedObservableCollection<RoleDetailsViewModel> _roleList;
        private RoleDetailsViewModel _selectedRole;
        /// <summary>
        /// The escalation record that both the role choice and the user choice write into; Refresh
        /// sets it and Cleanup releases it.
        /// </summary>
        private OfficeMOCTaskEscalationViewModel _sharedObject;
        #endregion

        #region Properties
        public UserLookupControlViewModel UserLookupData
        {
            get { return _userLookupData; }
            set { Set(() => UserLookupData, ref _userLookupData, value); }
        }
        public SpecialisedObservableCollection<RoleDetailsViewModel> RoleList
        {
            get { return _roleList; }
            set { Set(() => RoleList, ref _roleList, value); }
        }
        public RoleDetailsViewModel SelectedRole
        {
            get { return _selectedRole; }
            set
            {
                // OnSelectedRoleChanged runs only when Set reports a changed value, so assigning
                // the same role again does not reset the user lookup's role filter.
                if (Set(() => SelectedRole, ref _selectedRole, value))
                {
                    OnSelectedRoleChanged();
                }
            }
        }
        public OfficeMOCTaskEscalationViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }
        #endregion


        #region Constructor
        /// <summary>
        /// The shared object is stored as the base Parameter here, but SharedObject itself stays
        /// null until Refresh assigns it.
        /// </summary>
        public EscalateOfficeDetailsTabViewModel(INavigationContext context, OfficeMOCTaskEscalationViewModel sharedObject, string vesselId, string mocId) : base(context, "DETAILS", true, true)
        {
            _vesselId = vesselId;
            Parameter = sharedObject;
            _mocId = mocId;

            // RoleList is created once here, and GetRoleList adds to it rather than replacing it.
            RoleList = new SpecialisedObservableCollection<RoleDetailsViewModel>(NavigationContext);
        }
        #endregion

        #region Public Methods
        public override void Refresh(OfficeMOCTaskEscalationViewModel parameter)
        {
            SharedObject = parameter;

            // The lookup is created before GetRoleList starts so that selecting the role can
            // narrow it and the saved EscalateTo can be restored into it; UpdateUserSignatureData
            // receives its picks.
            UserLookupData = new UserLookupControlViewModel(NavigationContext, null, null,UpdateUserSignatureData);
            // This call is started without awaiting, so Refresh returns before the roles are
            // loaded; GetRoleList tracks its own busy state.
            _ = GetRoleList();
        }

        public override bool Validate()
        {
            // Returns false while no shared object has been set; otherwise the shared object's own
            // rules decide.
            return SharedObject != null && SharedObject.Validate();
        }

        public void ClearTabDirty()
        {
            if (RoleList != null)
            {
                // Items are cleared before the collection itself, then each owned child, and the
                // tab's own flag last and only if it is set.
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

            if(SelectedRole != null)
            {
                SelectedRole.ClearIsDirty();
            }
            if (IsDirty)
            {
                ClearIsDirty();
            }
        }
        #endregion

        #region Private Methods
        private async Task GetRoleList()
        {
            List<Common.Model.SharedAPI.RoleDetails> availableRoleList = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // The new token goes to the request. If the request is cancelled, the exception is
            // swallowed, availableRoleList stays null, and the role list and selection are left as
            // they were.
            var token = CreateCurrentCancelationToken();

            try
            {
                availableRoleList = await VMService.DataService.SSSharedAPI.GetAllRoleList(new Common.Model.SharedAPI.GetRoleListRequest()
                {
                    RoleName = null,
                    LoadOnlyVesselRoles = false
                }, token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Only roles whose IsApplicableForVessel is false or null are kept: of three roles
            // flagged true, false and null, two are added.
            if (availableRoleList != null && availableRoleList.Any(x => x.IsApplicableForVessel != true) && RoleList != null)
            {
                RoleList.AddRange(availableRoleList.Where(y => y.IsApplicableForVessel != true).Select(x => new RoleDetailsViewModel(x, NavigationContext)));
                // Picks the first role whose RoleIdentifier equals the shared object's, or null.
                // The assignment goes through the setter, which copies the role name and narrows
                // the user lookup.
                SelectedRole = RoleList.Any(x => x.RoleIdentifier == SharedObject.RoleIdentifier) ? RoleList.FirstOrDefault(x => x.RoleIdentifier == SharedObject.RoleIdentifier) : null;
            }

            // When an EscalateTo id already exists, the lookup is told to select that user, so the
            // earlier choice is shown again.
            if (SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.EscalateTo))
            {
                AddIsBusy();
                await UserLookupData.UpdateSelectionFromId(SharedObject.EscalateTo);
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Callback from the user lookup: a response with an entity copies its user id and name
        /// into SharedObject; a null response or entity clears both, so removing the user also
        /// removes the escalation target.
        /// </summary>
        private void UpdateUserSignatureData(BaseScrollItem<UserSearchResponse> response)
        {
            if (response != null && response.Entity != null)
            {
                if (SharedObject != null)
                {
                    SharedObject.EscalateTo = response.Entity.UserId;
                    SharedObject.EscalateToName = response.Entity.UserName;
                }
            }
            else
            {
                if (SharedObject != null)
                {
                    SharedObject.EscalateTo = null;
                    SharedObject.EscalateToName = null;
                }
            }
        }
        private void OnSelectedRoleChanged()
        {
            if (SelectedRole != null)
            {
                if (SharedObject != null)
                {
                    SharedObject.RoleName = SelectedRole.RoleName;
                }
                if (UserLookupData != null)
                {
                    // RoleIdentifier is a key value that EnumsHelper turns into a UserSecurityRole
                    // member name. Enum.Parse throws ArgumentException if that name matches no
                    // member. The lookup is then limited to that single role.
                    List<UserSecurityRole> roles = new List<UserSecurityRole> { (UserSecurityRole)Enum.Parse(typeof(UserSecurityRole), EnumsHelper.GetEnumItemFromKeyValue(typeof(UserSecurityRole), SelectedRole.RoleIdentifier)) };
                    UserLookupData.SetUserRoleList(roles);
                }
            }
            else
            {
                if (SharedObject != null)
                {
                    SharedObject.RoleName = null;
                }
                if (UserLookupData != null)
                {
                    // With no role selected, the user lookup gets no role filter.
                    UserLookupData.SetUserRoleList(null);
                }
            }
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }
            if(RoleList != null)
            {
                RoleList.Cleanup();
                RoleList = null;
            }
            // _sharedObject has already been nulled through the field, so the setter's
            // OnSelectedRoleChanged leaves the shared object alone. It only clears the role filter
            // on UserLookupData, which is still alive because it is cleaned up last.
            if(SelectedRole != null)
            {
                SelectedRole.Cleanup();
                SelectedRole = null;
            }
            if(UserLookupData != null)
            {
                UserLookupData.Cleanup();
                UserLookupData = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
