/*
 * Turns each security-area screen request into one call on the inherited NavigationService, with
 * "Security" as the module name and a fixed view name. List screens and the start view open
 * through Navigate and get only those two names. Add, edit, map and report screens open through
 * NavigateDialog with the caller's navigation context. Most dialog methods also pack their
 * arguments into a new string-keyed dictionary, so the receiving view must read back exactly the
 * key strings written here. No state is kept between calls; each method builds its parameters
 * afresh and returns nothing.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;


namespace EvraTo.Framework.Common.ModuleNavigation.Security
{
    /// <summary>
    /// Declares no fields of its own; the constructor hands the service to
    /// BaseModuleNavigationService, and every method reaches it through the inherited
    /// NavigationService member.
    /// </summary>
    public class SecurityNavigation : BaseModuleNavigationService, ISecurityNavigation
    {
        public SecurityNavigation(INavigationService navigationService)
            : base(navigationService)
        {
        }

        public void SecurityNavigateApplicationModule(INavigationContext parentContext)
        {
            // List views open through Navigate, so no parameter dictionary is built and only the
            // module and view names are passed on.
            NavigationService.Navigate("Security", "ApplicationModuleListView");
        }

        public void SecurityNavigateUserList(INavigationContext parentContext)
        {
            NavigationService.Navigate("Security", "UserListView");
        }

        public void SecurityNavigateRoleList(INavigationContext parentContext)
        {
            NavigationService.Navigate("Security", "RoleListView");
        }

        public void SecurityNavigateAddEditApplicationModule(INavigationContext parentContext, string selectedModuleId, Action refreshParent)
        {
            // 'SelectedId' carries the module id and 'Action' the refresh callback; Dictionary
            // accepts null values, so a null id or callback is stored as is and the dialog must
            // cope with it.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedModuleId }, { "Action", refreshParent } };
            NavigationService.NavigateDialog("Security", "AddApplicationModuleView", parentContext, navParameters);
        }

        public void SecurityNavigateAddEditRoles(INavigationContext parentContext, string selectedRoleId, Action refreshParent)
        {
            // The same 'SelectedId' key holds a role id here, so what the key means depends on
            // which view name goes with it.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedRoleId }, { "Action", refreshParent } };
            NavigationService.NavigateDialog("Security", "AddEditRoleView", parentContext, navParameters);
        }

        public void SecurityNavigateMapRoleRights(INavigationContext parentContext, string selectedModuleId, string selectedModuleName)
        {
            // No callback is passed to this dialog; the module name travels under
            // 'SelectedModuleName' next to the id.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedModuleId }, { "SelectedModuleName", selectedModuleName } };
            NavigationService.NavigateDialog("Security", "MapRoleRightsView", parentContext, navParameters);
        }

        public void SecurityNavigateMapModules(INavigationContext parentContext, string selectedRoleId)
        {
            // Only the role id is sent, under 'SelectedId'; this dialog gets no refresh callback.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedRoleId } };
            NavigationService.NavigateDialog("Security", "MapModuleAccessView", parentContext, navParameters);
        }

        public void NavigateStart()
        {
            // Opens the module's start view in place and, unlike the other methods, takes no
            // navigation context.
            NavigationService.Navigate("Security", "SecurityStartView");
        }

        public void SecurityNavigateControlList(INavigationContext parentContext)
        {
            NavigationService.Navigate("Security", "ControlListView");
        }

        public void SecurityNavigateAddEditControl(INavigationContext parentContext, string selectedControlId, Action RefreshAfterSave)
        {
            // The RefreshAfterSave argument is stored under the shared 'Action' key, so this
            // dialog finds its callback the same way as the other add/edit dialogs.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedControlId }, { "Action", RefreshAfterSave } };
            NavigationService.NavigateDialog("Security", "AddEditControlView", parentContext, navParameters);
        }

        public void SecurityNavigateMapRoleAccessToControl(INavigationContext parentContext, string selectedControlId)
        {
            // The control id goes under 'SelectedId'; the view is MapRoleAccessView, which is a
            // different view from the MapAccessView opened by NavigateMapAccessView.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedControlId } };
            NavigationService.NavigateDialog("Security", "MapRoleAccessView", parentContext, navParameters);
        }

        public void SecurityNavigateFleetList(INavigationContext parentContext)
        {
            NavigationService.Navigate("Security", "FleetListView");
        }

        public void SecurityNavigateAddEditFleet(INavigationContext parentContext, string selectedFleetId, Action refreshParent)
        {
            // The fleet id goes under 'SelectedId' and the refresh callback under 'Action', the
            // same pair the module and role editors use.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedFleetId }, { "Action", refreshParent } };
            NavigationService.NavigateDialog("Security", "AddEditFleetView", parentContext, navParameters);
        }

        public void SecurityNavigateMapRolesToUser(INavigationContext parentContext, string selectedUserId, string loginId, Action refreshParent)
        {
            // Builds three entries: the user id as 'SelectedId', the login id as 'LoginId' and the
            // callback as 'Action'. The collection initializer calls Add, so repeating a key here
            // would throw ArgumentException at run time.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedUserId }, { "LoginId", loginId }, { "Action", refreshParent } };
            NavigationService.NavigateDialog("Security", "MapRolesToUserView", parentContext, navParameters);
        }

        public void SecurityNavigateResetUserPassword(INavigationContext parentContext, string selectedUserId)
        {
            // The password-reset dialog gets only the user id and no refresh callback.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedUserId } };
            NavigationService.NavigateDialog("Security", "ResetUserPasswordView", parentContext, navParameters);
        }

        public void SecurityNavigateEditUserPcnNumber(INavigationContext parentContext, string selectedUserId, Action RefreshParentAfterSave)
        {
            // This method and the two user-detail methods after it build the same two-entry
            // dictionary and differ only in the view name.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedUserId }, { "Action", RefreshParentAfterSave } };
            NavigationService.NavigateDialog("Security", "EditUserPcnView", parentContext, navParameters);
        }

        public void SecurityNavigateAddEditUserDetail(INavigationContext parentContext, string selectedUserId, Action RefreshParentAfterSave)
        {
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedUserId }, { "Action", RefreshParentAfterSave } };
            NavigationService.NavigateDialog("Security", "AddEditUserView", parentContext, navParameters);
        }

        public void SecurityNavigateEditUserSiteDetail(INavigationContext parentContext, string selectedUserId, Action RefreshParentAfterSave)
        {
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedUserId }, { "Action", RefreshParentAfterSave } };
            NavigationService.NavigateDialog("Security", "EditUserSiteDetailView", parentContext, navParameters);
        }


        public void SecurityNavigateAddEditFleetClient(INavigationContext parentContext, string selectedFleetId, Action refreshParent)
        {
            // The fleet client editor takes the same fleet id and callback pair as the plain fleet
            // editor but opens its own view.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedFleetId }, { "Action", refreshParent } };
            NavigationService.NavigateDialog("Security", "AddEditFleetClientView", parentContext, navParameters);
        }

        public void SecurityNavigateAddEditFleetUser(INavigationContext navigateContext, string selectedFleetId, string userId, Action refreshParent)
        {
            // Here 'SelectedId' is the fleet and the user id goes under 'SelectedUserId', so the
            // dialog must not read 'SelectedId' as a user.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedFleetId },{ "SelectedUserId", userId }, { "Action", refreshParent } };
            NavigationService.NavigateDialog("Security", "AddEditUserFleetView", navigateContext, navParameters);
        }

        public void SecurityNavigateMapUserToFleet(INavigationContext navigationContext, string selectedFleetId,string selectedFleetName, string departmentId)
        {
            // Sends the fleet id, fleet name and department id, with no callback, so this mapping
            // dialog has nothing to call back into.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedFleetId },{ "SelectedFleetName", selectedFleetName }, { "DepartmentId", departmentId } };
            NavigationService.NavigateDialog("Security", "MapUserToFleetView", navigationContext, navParameters);
        }

        public void SecurityNavigateAddEditTechnicalFleet(INavigationContext navigationContext, string selectedFleetId, Action refreshParent)
        {
            // The technical fleet editor uses the same id and callback pair as the other fleet
            // editors.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedFleetId }, { "Action", refreshParent } };
            NavigationService.NavigateDialog("Security", "AddEditTechnicalFleetView", navigationContext, navParameters);
        }

        public void SecurityNavigateAddEditPayrollFleet(INavigationContext navigationContext, string selectedFleetId,FleetType fleetType ,Action refreshParent)
        {
            // Adds the FleetType value under 'FleetType', stored as an object in the dictionary
            // alongside the id and callback.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedFleetId }, { "Action", refreshParent },{ "FleetType", fleetType } };
            NavigationService.NavigateDialog("Security", "AddEditPayrollFleetView", navigationContext, navParameters);
        }

        public void SecurityNavigateAddEditPFFleet(INavigationContext navigationContext, string selectedFleetId,FleetType fleetType ,Action refreshParent)
        {
            // Builds the same three keys as the payroll method; only the view name passed to
            // NavigateDialog differs.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedFleetId }, { "Action", refreshParent },{ "FleetType", fleetType } };
            NavigationService.NavigateDialog("Security", "AddEditPostFixtureFleetView", navigationContext, navParameters);
        }

        public void SecurityNavigateAddEditFundRequestFleet(INavigationContext navigationContext, string selectedFleetId, FleetType fleetType, Action refreshParent)
        {
            // Again the same three-key dictionary, sent this time to the fund-request fleet view.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedFleetId }, { "Action", refreshParent },{ "FleetType", fleetType } };
            NavigationService.NavigateDialog("Security", "AddEditFundRequestFleetView", navigationContext, navParameters);
        }

        public void NavigateAddEditUserNavigationView(INavigationContext navigationContext, string selectedUserId, Action RefreshParentAfterSave)
        {
            // The user id and callback go under the usual 'SelectedId' and 'Action' keys.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedUserId }, { "Action", RefreshParentAfterSave } };
            NavigationService.NavigateDialog("Security", "AddEditUserNavigationView", navigationContext, navParameters);
        }

        public void NavigateAddEditUserMapFleetMappedVesselView(INavigationContext navigationContext, string fleetId, string fleetName, string officeName, string departmentName, bool isActive)
        {
            // These fleet vessel dialogs use 'FleetIdentifier' instead of 'SelectedId' for the
            // fleet id, and pass the names as display text together with IsActive, which is a bool
            // stored as an object.
            var navParameters = new Dictionary<string, object>() { { "FleetIdentifier", fleetId }, { "FleetName", fleetName }, { "OfficeName", officeName }, { "DepartmentName", departmentName }, { "IsActive", isActive } };
            NavigationService.NavigateDialog("Security", "AddEditUserMapFleetMappedVesselView", navigationContext, navParameters);
        }

        public void NavigateAddEditUserMapFleetClientVesselView(INavigationContext navigationContext, string fleetId, string fleetName, string officeName, bool isActive)
        {
            // The client vessel dialog takes the same keys as the mapped-vessel one except
            // 'DepartmentName'.
            var navParameters = new Dictionary<string, object>() { { "FleetIdentifier", fleetId }, { "FleetName", fleetName }, { "OfficeName", officeName }, { "IsActive", isActive } };
            NavigationService.NavigateDialog("Security", "AddEditUserMapFleetClientVesselView", navigationContext, navParameters);
        }

        public void NavigateAddEditUserMapFleetFleetVesselView(INavigationContext navigationContext, string fleetId, string fleetName, string officeName, bool isActive)
        {
            // Same four keys as the client vessel dialog; only the view name differs.
            var navParameters = new Dictionary<string, object>() { { "FleetIdentifier", fleetId }, { "FleetName", fleetName }, { "OfficeName", officeName }, { "IsActive", isActive } };
            NavigationService.NavigateDialog("Security", "AddEditUserMapFleetFleetVesselView", navigationContext, navParameters);
        }

        public void NavigateAddEditUserMapFleetUserFleetNavigationView(INavigationContext navigationContext, string userName, object selectedFleetDetails, bool isInEditMode, string newUserFleetId, List<Lookup> fleetNameList)
        {
            // Passes the selected fleet as an untyped object under 'FleetDetails', the edit flag
            // under 'IsEditMode' and the new fleet id under 'FleetIdentifier'. The List reference
            // itself goes into the dictionary, so changes the dialog makes to that list are
            // visible to the caller.
            var navParameters = new Dictionary<string, object>() { { "UserName", userName }, { "FleetDetails", selectedFleetDetails }, { "IsEditMode", isInEditMode }, { "FleetIdentifier", newUserFleetId }, { "FleetNameList", fleetNameList } };
            NavigationService.NavigateDialog("Security", "AddEditUserMapFleetUserFleetNavigationView", navigationContext, navParameters);
        }

        public void NavigateAddEditUserMapFleetUserVesselView(INavigationContext navigationContext, object fleetDetails)
        {
            // Only the fleet details object is forwarded, under the same 'FleetDetails' key as the
            // previous dialog.
            var navParameters = new Dictionary<string, object>() { { "FleetDetails", fleetDetails } };
            NavigationService.NavigateDialog("Security", "AddEditUserMapFleetUserVesselView", navigationContext, navParameters);
        }

        public void NavigateMapAccessView(INavigationContext navigationContext, string selectedRoleId, string selectedRoleName)
        {
            // Uses 'RoleId' and 'RoleName' rather than the 'SelectedId' key used by the other role
            // dialogs.
            var navParameters = new Dictionary<string, object>() { { "RoleId", selectedRoleId }, { "RoleName", selectedRoleName } };
            NavigationService.NavigateDialog("Security", "MapAccessView", navigationContext, navParameters);
        }

        public void NavigateRolePermissionsReportNavigationView(INavigationContext navigationContext)
        {
            // The report dialogs call the NavigateDialog overload that takes no parameter
            // dictionary, so the view receives only the context.
            NavigationService.NavigateDialog("Security", "RolePermissionsReportNavigationView", navigationContext);
        }

        public void NavigateUserPermissionsReportNavigationView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog("Security", "UserPermissionsReportNavigationView", navigationContext);
        }

        public void NavigateMapVettingCategory(INavigationContext parentContext, string selectedUserId, Action refreshParent)
        {
            // 'SelectedId' holds the user id here, with the refresh callback under 'Action'.
            var navParameters = new Dictionary<string, object>() { { "SelectedId", selectedUserId }, { "Action", refreshParent } };
            NavigationService.NavigateDialog("Security", "MapVettingCategoryView", parentContext, navParameters);
        }
    }
}
