/*
 * Declares the navigation contract for the security area: each method opens one screen for users,
 * roles, application modules, controls, fleets or permission reports. Every method returns void,
 * so anything the opened screen produces reaches the caller only through a callback or through
 * shared state. Every method takes, as its first argument, the navigation context of the screen it
 * is opened from. List and report screens need only that context. Most add or edit screens also
 * take the selected record's id and an Action for the opener. Most mapping screens take ids and
 * names but no callback.
 */
using EvraTo.Framework.Common.Services;
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.Security
{
    public interface ISecurityNavigation
    {
        void SecurityNavigateApplicationModule(INavigationContext parentContext);

        void SecurityNavigateUserList(INavigationContext parentContext);

        void SecurityNavigateRoleList(INavigationContext parentContext);

        /// <summary>
        /// One method serves both add and edit, keyed by the selected module id. The refreshParent
        /// Action goes to the opened screen so the opener can reload when that screen calls it.
        /// </summary>
        void SecurityNavigateAddEditApplicationModule(INavigationContext parentContext, String selectedModuleId, Action refreshParent);

        void SecurityNavigateMapRoleRights(INavigationContext parentContext, String selectedModuleId, String selectedModuleName);

        void SecurityNavigateAddEditRoles(INavigationContext parentContext, String selectedRoleId, Action refreshParent);

        void SecurityNavigateMapModules(INavigationContext parentContext, String selectedRoleId);

        void SecurityNavigateControlList(INavigationContext parentContext);

        void SecurityNavigateAddEditControl(INavigationContext parentContext, String selectedControlId, Action RefreshAfterSave);

        void SecurityNavigateMapRoleAccessToControl(INavigationContext parentContext, String selectedControlId);

        void SecurityNavigateFleetList(INavigationContext parentContext);

        void SecurityNavigateAddEditFleet(INavigationContext parentContext, String selectedFleetId, Action refreshParent);

        /// <summary>
        /// This mapping screen takes the user's id and login id together, and, unlike most mapping
        /// methods here, it also takes a refresh callback.
        /// </summary>
        void SecurityNavigateMapRolesToUser(INavigationContext parentContext, String selectedUserId, String loginId, Action refreshParent);

        void SecurityNavigateEditUserPcnNumber(INavigationContext parentContext, String selectedUserId, Action RefreshParentAfterSave);

        void SecurityNavigateAddEditUserDetail(INavigationContext parentContext, String selectedUserId, Action RefreshParentAfterSave);

        void SecurityNavigateEditUserSiteDetail(INavigationContext parentContext, String selectedUserId, Action RefreshParentAfterSave);

        void SecurityNavigateResetUserPassword(INavigationContext parentContext, String selectedUserId);

        void SecurityNavigateAddEditFleetClient(INavigationContext parentContext, String selectedFleetId, Action refreshParent);

        void SecurityNavigateAddEditFleetUser(INavigationContext navigateContext, string selectedFleetId, string userId, Action refreshParent);

        /// <summary>
        /// No refresh callback is passed here, so the caller learns nothing back through this call.
        /// </summary>
        void SecurityNavigateMapUserToFleet(INavigationContext navigationContext, string selectedVesselId, string selectedFleetName, string departmentId);

        void SecurityNavigateAddEditTechnicalFleet(INavigationContext navigationContext, string selectedFleetId, Action refreshParent);

        /// <summary>
        /// The payroll, PF and fund request fleet editors share one signature with a FleetType
        /// argument, so a caller picks the method and passes the type. The technical fleet editor
        /// above takes no type.
        /// </summary>
        void SecurityNavigateAddEditPayrollFleet(INavigationContext navigationContext, string selectedFleetId, EvraTo.DataServices.Shared.Enumerations.Common.FleetType fleetType, Action refreshParent);

        void SecurityNavigateAddEditPFFleet(INavigationContext navigationContext, string selectedFleetId, EvraTo.DataServices.Shared.Enumerations.Common.FleetType fleetType, Action refreshParent);

        void SecurityNavigateAddEditFundRequestFleet(INavigationContext navigationContext, string selectedFleetId, EvraTo.DataServices.Shared.Enumerations.Common.FleetType fleetType, Action refreshParent);

        void NavigateAddEditUserNavigationView(INavigationContext navigationContext, string selectedUserId, Action RefreshParentAfterSave);

        /// <summary>
        /// All three vessel views take a fleet id, fleet name, office name and an isActive flag.
        /// Only this mapped-vessel variant also takes a department name.
        /// </summary>
        void NavigateAddEditUserMapFleetMappedVesselView(INavigationContext navigationContext, string selectedFleetId, string fleetName, string officeName, string departmentName, bool isActive);

        void NavigateAddEditUserMapFleetClientVesselView(INavigationContext navigationContext, string fleetId, string fleetName, string officeName, bool isActive);

        void NavigateAddEditUserMapFleetFleetVesselView(INavigationContext navigationContext, string fleetId, string fleetName, string officeName, bool isActive);

        /// <summary>
        /// The selected fleet details arrive typed as object, so the implementation has to cast
        /// them, and a wrong type fails only at run time.
        /// </summary>
        void NavigateAddEditUserMapFleetUserFleetNavigationView(INavigationContext navigationContext, string userName, object selectedFleetDetails, bool isInEditMode, string newUserFleetId, System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> fleetNameList);

        void NavigateAddEditUserMapFleetUserVesselView(INavigationContext navigationContext, object fleetDetails);

        void NavigateMapAccessView(INavigationContext navigationContext, string selectedRoleId, string selectedRoleName);

        void NavigateRolePermissionsReportNavigationView(INavigationContext navigationContext);

        void NavigateUserPermissionsReportNavigationView(INavigationContext navigationContext);

        void NavigateMapVettingCategory(INavigationContext parentContext, String selectedUserId, Action refreshParent);
    }
}
