namespace EvraTo.Framework.Common.ModuleNavigation.Security
{
    /// <summary>
    /// Manage the Properties of the Security Module
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Name of the Module Security
        /// </summary>
        public const string ModuleName = "Security";
        /// <summary>
        /// Logo Image of the module
        /// </summary>
        public const string ModuleIcon = "RightGeometry";

        /// <summary>
        /// Logo Image of Module
        /// </summary>
        public const string SecurityModuleGeometry = "SecurityModuleGeometry";
        /// <summary>
        /// First View of this Module
        /// </summary>
        public const string StartView = "SecurityStartView";

        /// <summary>
        /// Used to navigate Application Module List view.
        /// </summary>
        public const string ApplicationModuleListView = "ApplicationModuleListView";

        /// <summary>
        /// Used to navigate user list view.
        /// </summary>
        public const string UserListView = "UserListView";

        /// <summary>
        /// Used to navigate Role list view.
        /// </summary>
        public const string RoleListView = "RoleListView";

        /// <summary>
        /// Used to navigate Control list view.
        /// </summary>
        public const string ControlListView = "ControlListView";

        /// <summary> 
        /// Used to navigate Fleet list view.
        /// </summary>
        public const string FleetListView = "FleetListView";

        /// <summary>
        /// Used to navigate Add Application Module View.
        /// </summary>
        public const string AddApplicationModuleView = "AddApplicationModuleView";

        /// <summary>
        /// Used to navigate Add/Edit Control View.
        /// </summary>
        public const string AddEditControlView = "AddEditControlView";

        /// <summary>
        /// Used to navigate Add/Edit Role View.
        /// </summary>
        public const string AddEditRoleView = "AddEditRoleView";

        /// <summary>
        /// Used to navigate Map Role Rights View.
        /// </summary>
        public const string MapRoleRightsView = "MapRoleRightsView";

        /// <summary>
        /// Used to navigate MapRoleAccessView.
        /// </summary>
        public const string MapRoleAccessView = "MapRoleAccessView";

        /// <summary>
        /// Used to navigate AddEditFleetView.
        /// </summary>
        public const string AddEditFleetView = "AddEditFleetView";

        /// <summary>
        /// Used to navigate AddEditUserFleetView.
        /// </summary>
        public const string AddEditUserFleetView = "AddEditUserFleetView";
        
        /// <summary>
        /// Used to navigate AddEditFleetClientView.
        /// </summary>
        public const string AddEditFleetClientView = "AddEditFleetClientView";

        /// <summary>
        /// Used to navigate MapRolesToUserView.
        /// </summary>
        public const string MapRolesToUserView = "MapRolesToUserView";

        /// <summary>
        /// Used to navigate ResetUserPasswordView.
        /// </summary>
        public const string ResetUserPasswordView = "ResetUserPasswordView";

        /// <summary>
        /// Used to navigate EditUserPcnView.
        /// </summary>
        public const string EditUserPcnView = "EditUserPcnView";

        /// <summary>
        /// Used to navigate AddEditUserView.
        /// </summary>
        public const string AddEditUserView = "AddEditUserView";

        /// <summary>
        /// Used to navigate EditUserSiteDetailView.
        /// </summary>
        public const string EditUserSiteDetailView = "EditUserSiteDetailView";

        /// <summary>
        /// Used to navigate MapUserToFleetView.
        /// </summary>
        public const string MapUserToFleetView = "MapUserToFleetView";

        /// <summary>
        /// Used to navigate MapModuleAccessView.
        /// </summary>
        public const string MapModuleAccessView = "MapModuleAccessView";

        /// <summary>
        /// Used to navigate AddEditTechnicalFleetView.
        /// </summary>
        public const string AddEditTechnicalFleetView = "AddEditTechnicalFleetView";

        /// <summary>
        /// Used to navigate AddEditPayrollFleetView.
        /// </summary>
        public const string AddEditPayrollFleetView = "AddEditPayrollFleetView";

        /// <summary>
        /// Used to navigate AddEditPostFixtureFleetView.
        /// </summary>
        public const string AddEditPostFixtureFleetView = "AddEditPostFixtureFleetView";

        /// <summary>
        /// Used to add Module.
        /// </summary>
        public const string AddModule = "Add Module";

        /// <summary>
        /// Used to Edit Module.
        /// </summary>
        public const string EditModule = "Edit Module";

        /// <summary>
        /// Used to add  Control.
        /// </summary>
        public const string AddControl = "Add Control";

        /// <summary>
        /// Used to Edit Control.
        /// </summary>
        public const string EditControl = "Edit Control";

        /// <summary>
        /// Used to Add Fleet.
        /// </summary>
        public const string AddFleet = "Add Fleet";

        /// <summary>
        /// Used to  Edit Fleet.
        /// </summary>
        public const string EditFleet = "Edit Fleet";

        /// <summary>
        /// Used to Add Role.
        /// </summary>
        public const string AddRole = "Add Role";

        /// <summary>
        /// Used to Edit Role.
        /// </summary>
        public const string EditRole = "Edit Role";

        /// <summary>
        /// filter when All item is selected.
        /// </summary>
        public const string All = "All";

        /// <summary>
        /// filter when Available item is selected.
        /// </summary>
        public const string Available = "Available";

        /// <summary>
        /// filter when Not Available item is selected.
        /// </summary>
        public const string NotAvailable = "Not Available";

        /// <summary>
        /// Geometry keys name shared resources; changing one breaks the icon lookup wherever it is
        /// used.
        /// </summary>
        public const string ManageModulesGeometry = "ManageModulesGeometry";

        public const string AccessRolesGeometry = "AccessRolesGeometry";

        /// <summary>
        /// The value leaves out the Geometry suffix the constant name has, so use the constant
        /// rather than retyping the string.
        /// </summary>
        public const string ManageUserRolesGeometry = "ManageUserRoles";

        public const string ControlsGeometry = "ControlsGeometry";

        public const string ManageFleetGeometry = "ManageFleetGeometry";

        /// <summary>
        /// Used to Active status as yes.
        /// </summary>
        public const string ActiveStatusYes = "Yes";
        
        /// <summary>
        /// Used to Active status as no.
        /// </summary>
        public const string ActiveStatusNo = "No";

        /// <summary>
        /// Used to add Navigation view to create user..
        /// </summary>
        public const string AddEditUserNavigationView = "AddEditUserNavigationView";

        /// <summary>
        /// Used to add mapped fleet to create user.
        /// </summary>
        public const string AddEditUserMapFleetMappedVesselView = "AddEditUserMapFleetMappedVesselView";

        /// <summary>
        /// Used to add client fleet to create user.
        /// </summary>
        public const string AddEditUserMapFleetClientVesselView = "AddEditUserMapFleetClientVesselView";

        /// <summary>
        /// Used to add fleet to create user.
        /// </summary>
        public const string AddEditUserMapFleetFleetVesselView = "AddEditUserMapFleetFleetVesselView";

        /// <summary>
        /// Used to add user to create user.
        /// </summary>
        public const string AddEditUserMapFleetUserFleetNavigationView = "AddEditUserMapFleetUserFleetNavigationView";

        /// <summary>
        /// Used to add user vessel to create user.
        /// </summary>
        public const string AddEditUserMapFleetUserVesselView = "AddEditUserMapFleetUserVesselView";

        /// <summary>
        /// RefreshMapFleet is used as a refresh signal name, not as a view name.
        /// </summary>
        public const string RefreshMapFleet = "RefreshMapFleet";

        /// <summary>
        /// Used to navigate map access View
        /// </summary>
        public const string MapAccessView = "MapAccessView";

        /// <summary>
        /// Used to navigate role repot permission navigation View
        /// </summary>
        public const string RolePermissionsReportNavigationView = "RolePermissionsReportNavigationView";

        /// <summary>
        /// Used to navigate user report permission navigation View
        /// </summary>
        public const string UserPermissionsReportNavigationView = "UserPermissionsReportNavigationView";
           
        /// <summary>
        /// Used to navigate map vetting category view
        /// </summary>
        public const string MapVettingCategoryView = "MapVettingCategoryView";

        #region "Used to navigate class variables of AddEditFundRequestFleetView"

        /// <summary>
        /// Used to navigate AddEditFundRequestFleetView.
        /// </summary>
        public const string AddEditFundRequestFleetView = "AddEditFundRequestFleetView";
        #endregion
    }
}
