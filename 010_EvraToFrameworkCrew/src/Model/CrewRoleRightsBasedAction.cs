/*
 * Exposes crew-module permission checks as static boolean properties. Each getter resolves
 * IViewModelService from the service locator on every read. It then asks that service's
 * ModuleService for the security key matching a fixed GUID under the module name "Crew" and
 * returns the key's Permission flag. Nothing is cached, so every read reflects the current
 * permission state, and the locator must be configured before the first read.
 */
using Microsoft.Practices.ServiceLocation;
using System;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.Model
{
    public static class CrewRoleRightsBasedAction
    {
        #region Private Methods
        /// <summary>
        /// Resolved on each access rather than stored, so the static class holds no state of its
        /// own.
        /// </summary>
        private static IViewModelService VMService
        {
            get
            {
                return ServiceLocator.Current.GetInstance<IViewModelService>();
            }
        }
        /// <summary>
        /// Shared lookup used by the later properties: passes the given control GUID with the
        /// module name "Crew" and returns the key's Permission flag.
        /// </summary>
        private static Boolean GetControlAccessByName(string controlName)
        {
            return VMService.ModuleService.GetSecurityKey("Crew", controlName).Permission;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// This property and the next two repeat the helper's call inline; each returns the same as
        /// GetControlAccessByName would for the same GUID.
        /// </summary>
        public static bool EditPayrollLinkServiceRecord
        {
            get
            {
                return VMService.ModuleService.GetSecurityKey("Crew", "5891A319-3B07-4DB9-89D6-963AE2DF1B0B").Permission;
            }
        }

        public static bool DocumentWaiverAdminControl
        {
            get
            {
                return VMService.ModuleService.GetSecurityKey("Crew", "95BCC02D-FF1B-411C-A05C-345417C70662").Permission;
            }
        }

        public static bool ApproveRejectCrewDispensationControl
        {
            get
            {
                return VMService.ModuleService.GetSecurityKey("Crew", "4DFC5BB3-0893-4846-86DB-EE28417D4A16").Permission;
            }
        }

        public static bool BioDataRestrictedCrewPlanCMPAccess
        {
            get
            {
                return GetControlAccessByName("D8F305EA-3586-44DF-AAF3-90050DF6C1F3");
            }
        }

        public static bool RemoveFromPool
        {
            get
            {
                return GetControlAccessByName("7498253E-074E-461C-AA4F-BDB16D1E9AD4");
            }
        }

        public static bool HasMasterPlannerControlAccess
        {
            get
            {
                return GetControlAccessByName("C2AD03AA-B12F-49FD-B351-2B2900EA7073");
            }
        }


        public static bool ContractView
        {
            get
            {
                return GetControlAccessByName("D898523E-6125-4D79-83B2-75AF261A4CB5");
            }
        }

        public static bool ContractAddEdit
        {
            get
            {
                return GetControlAccessByName("78289105-DE67-45DC-958C-7A89C00927A5");
            }
        }

        public static bool ShowServiceAttachmentHistory
        {
            get
            {
                return GetControlAccessByName("E4B9FE3A-C2A3-4F92-A6BE-838EA86FE3C9");
            }
        }

        public static bool GlobalCellAccess
        {
            get
            {
                return GetControlAccessByName("45D4B44D-E9A1-4424-9B46-DC7F753B4D45");
            }
        }
        #endregion
    }
}
