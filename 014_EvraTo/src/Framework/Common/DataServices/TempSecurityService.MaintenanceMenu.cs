/*
 * Builds the "System Maintenance" navigation group from the modules the caller has. It fetches
 * control permissions, through the shared API reached from the service locator, only for the
 * Marine Maintenance, Security and General Maintenance modules present in the input. For each of
 * those modules it builds a fixed list of child menu items, each shown only when a matching
 * control permission is granted. The parent entry is added to the group only when at least one
 * child is shown. The group is returned even when it ends up holding no modules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model;
using System.Collections.ObjectModel;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Common.DataServices
{
    public partial class TempSecurityService : ISecurityDataService
    {
        #region Private methods:

        /// <summary>
        /// Returns a new group built on each call. The modules list must not be null, because the
        /// LINQ Any calls below throw on a null source. Module names are matched case-sensitively.
        /// A module that appears more than once in the list still causes only one lookup.
        /// </summary>
        private async Task<Model.NavigationGroup> CreateMaintenance(List<EvraTo.Framework.Common.Model.SharedAPI.Module> modules)
        {

            // Stays null when the modules list has no module named "Security", so the Security
            // block further down is skipped and no Security entry is added.
            List<EvraTo.Framework.Common.Model.SharedAPI.ControlPermission> securityModuleControlPermission = null;
            if (modules.Any(x => x.ModuleName == "Security"))
            {
                // Each lookup resolves IDataService from the service locator at the time of the
                // call, and the three lookups are awaited one after another rather than run in
                // parallel.
                securityModuleControlPermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Security");
            }

            // Stays null unless a module named "MarineMaintenance" is present, which skips the
            // marine block below.
            List<EvraTo.Framework.Common.Model.SharedAPI.ControlPermission> marineMaintenancePermission = null;
            if (modules.Any(x => x.ModuleName == "MarineMaintenance"))
            {
                marineMaintenancePermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Security");
            }

            // Stays null unless a module named "GeneralMaintenance" is present, which skips the
            // general block below.
            List<EvraTo.Framework.Common.Model.SharedAPI.ControlPermission> generalMaintenancePermission = null;
            if (modules.Any(x => x.ModuleName == "GeneralMaintenance"))
            {
                generalMaintenancePermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Security");
            }


            // Parent entries are added to this group in a fixed order: Marine Maintenance, then
            // Security, then General Maintenance. A section is left out when its permissions are
            // null or empty, or when none of its children is shown.
            NavigationGroup group = new NavigationGroup()
            {
                Name = "System Maintenance",
                Image = "MaintenanceGeometry"
            };

            // Checking Any() as well as null means an empty permission list is treated like a
            // missing module, and no child items are built for it.
            if (marineMaintenancePermission != null && marineMaintenancePermission.Any())
            {

                ObservableCollection<NavigationItem> marineMaintenanceItems = new ObservableCollection<NavigationItem>
                {
                    new NavigationItem
                    {
                        // Each child's IsShown is true only if some permission has this exact
                        // control id and Permission set to true. The id is turned into text and
                        // upper-cased before it is compared with the uppercase constant, so the
                        // case of the source text does not matter. A granted entry for a different
                        // control does not count.
                        ModuleName = "MarineMaintenance",
                        DefaultViewName = "CertificateMaintainerView",
                        ImageSource = "AlertGeometry",
                        Text = "Certificate Maintainer",
                        Tooltip = "Certificate Maintainer",
                        IsNavigateNew = false,
                        IsNavigateInPopup = false,
                        IsItemClickable = true,
                        IsShown = marineMaintenancePermission.Any(x=>x.ControlId.ToString().ToUpper() == "59289428-456E-4414-ADB1-20C0ECC280A9" && x.Permission == true)
                    },
                    new NavigationItem
                    {
                        ModuleName = "MarineMaintenance",
                        DefaultViewName = "ComponentMaintainerStartView",
                        ImageSource = "AlertGeometry",
                        Text = "Component Maintainer",
                        Tooltip = "Component Maintainer",
                        IsNavigateNew = false,
                        IsNavigateInPopup = false,
                        IsItemClickable = true,
                        IsShown = marineMaintenancePermission.Any(x=>x.ControlId.ToString().ToUpper() == "74B8392E-4B31-4ECC-9341-C8E6D0893A27" && x.Permission == true)
                    },
                    new NavigationItem
                    {
                        ModuleName = "MarineMaintenance",
                        DefaultViewName = "DrillsAndCampaignsMaintainerStartView",
                        ImageSource = "AlertGeometry",
                        Text = "Drills and Campaigns Maintainer",
                        Tooltip = "Drills and Campaigns Maintainer",
                        IsNavigateNew = false,
                        IsNavigateInPopup = false,
                        IsItemClickable = true,
                        IsShown = marineMaintenancePermission.Any(x=>x.ControlId.ToString().ToUpper() == "EC2B782A-3F70-401A-BC07-D4D50B58A6B3" && x.Permission == true)
                    },
                    new NavigationItem
                    {
                        ModuleName = "MarineMaintenance",
                        DefaultViewName = "GenericRiskAssessmentView",
                        ImageSource = "CrewMaintenanceGeometry",
                        Text = "Generic Risk Assessment",
                        Tooltip = "Generic Risk Assessment",
                        IsNavigateNew = false,
                        IsNavigateInPopup = false,
                        IsItemClickable = true,
                        IsShown = marineMaintenancePermission.Any(x=>x.ControlId.ToString().ToUpper() == "30136040-33B9-4833-A43D-36922B352050" && x.Permission == true)
                    },
                    new NavigationItem
                    {
                        ModuleName = "MarineMaintenance",
                        DefaultViewName = "FormsStartView",
                        ImageSource = "CrewMaintenanceGeometry",
                        Text = "Generated Forms Maintainer",
                        Tooltip = "Maintainer pages for the Generated Forms.",
                        IsNavigateNew = false,
                        IsNavigateInPopup = false,
                        IsItemClickable = true,
                        IsShown = marineMaintenancePermission.Any(x=>x.ControlId.ToString().ToUpper() == "01A8F85B-89DE-4E6C-90F3-05875810911A" && x.Permission == true)
                    },
                    new NavigationItem
                    {
                        ModuleName = "MarineMaintenance",
                        DefaultViewName = "SEEMPMaintainerView",
                        ImageSource = "AlertGeometry",
                        Text = "SEEMP Maintainer",
                        Tooltip = "SEEMP Maintainer",
                        IsNavigateNew = false,
                        IsNavigateInPopup = false,
                        IsItemClickable = true,
                        IsShown = marineMaintenancePermission.Any(x=>x.ControlId.ToString().ToUpper() == "3BFE2E02-09AB-4E5D-B83F-55AF91B073A8" && x.Permission == true)
                    }
                };

                // For example, if the permissions hold a single entry that matches the certificate
                // control but has Permission false, all six children get IsShown false and no
                // Marine Maintenance parent is added.
                if (marineMaintenanceItems != null && marineMaintenanceItems.Any(x => x.IsShown))
                {
                    // The parent reuses the first child's view as its default view and carries all
                    // six children, including the hidden ones. Its own IsShown is forced to true
                    // because the check above has already found at least one visible child.
                    NavigationItem marineMaintenance = new NavigationItem
                    {
                        ModuleName = "MarineMaintenance",
                        DefaultViewName = "CertificateMaintainerView",
                        ImageSource = "MaintenanceGeometry",
                        Text = "Marine Maintenance",
                        Tooltip = "Marine Account Maintenance",
                        IsShown = true,
                        Items = marineMaintenanceItems
                    };
                    // The parent is added only here, so the group never shows a Marine Maintenance
                    // heading whose children are all hidden.
                    group.Modules.Add(marineMaintenance);
                }

            }



            // The same pattern applies to the five Security items: build every child, then add the
            // parent only if at least one child is shown.
            if (securityModuleControlPermission != null && securityModuleControlPermission.Any())
            {
                ObservableCollection<NavigationItem> securityItems = new ObservableCollection<NavigationItem>
                {
                    new NavigationItem
                    {
                        // The Security children compare Permission directly. Like the marine
                        // items, a child is shown only when a matching control id has a granted
                        // permission.
                        ModuleName = "Security",
                        DefaultViewName = "RoleListView",
                        ImageSource = "AccessRolesGeometry",
                        Text = "Access Role",
                        Tooltip = "Access Role",
                        IsShown = securityModuleControlPermission.Any(x=> x.ControlId.ToString().ToUpper() == "697B13AA-65C5-4D8D-941A-A0E6A14BFE55" && x.Permission)
                    },
                    new NavigationItem
                    {
                        ModuleName = "Security",
                        DefaultViewName = "ControlListView",
                        ImageSource = "ControlsGeometry",
                        Text = "Control",
                        Tooltip = "Control",
                        IsShown = securityModuleControlPermission.Any(x=> x.ControlId.ToString().ToUpper() == "3F7958F0-D687-40D8-9A3E-88542F909B94" && x.Permission)
                    },
                    new NavigationItem
                    {
                        ModuleName = "Security",
                        DefaultViewName = "FleetListView",
                        ImageSource = "ManageFleetGeometry",
                        Text = "Manage Fleet",
                        Tooltip = "Manage Fleet",
                        IsShown = securityModuleControlPermission.Any(x=> x.ControlId.ToString().ToUpper() == "41083600-0A18-406B-91A7-6462066DF4BA" && x.Permission)
                    },
                    new NavigationItem
                    {
                        ModuleName = "Security",
                        DefaultViewName = "ApplicationModuleListView",
                        ImageSource = "ManageModulesGeometry",
                        Text = "Manage Module",
                        Tooltip = "Manage Module",
                        IsShown = securityModuleControlPermission.Any(x=> x.ControlId.ToString().ToUpper() == "817E53CC-9D4C-44C7-B8B6-C3226D6F0F6B" && x.Permission)
                    },
                    new NavigationItem
                    {
                        ModuleName = "Security",
                        DefaultViewName = "UserListView",
                        ImageSource = "ManageUserRoles",
                        Text = "Manage User",
                        Tooltip = "Manage User",
                        IsShown = securityModuleControlPermission.Any(x=> x.ControlId.ToString().ToUpper() == "E4F1EEA8-3B61-4833-BF97-277EC3C2CCD6" && x.Permission)
                    }
                };

                // If none of the five Security controls is granted, the Security parent is left
                // out even though its permission list was non-empty.
                if (securityItems != null && securityItems.Any(x => x.IsShown))
                {
                    // Unlike the marine parent, this parent sets IsItemClickable to false, while
                    // the children it carries keep their own settings.
                    NavigationItem security = new NavigationItem
                    {
                        ModuleName = "Security",
                        DefaultViewName = "SecurityStartView",
                        ImageSource = "SecurityModuleGeometry",
                        Text = "Security",
                        Tooltip = "Security",
                        IsShown = true,
                        IsItemClickable = false,
                        Items = securityItems
                    };
                    group.Modules.Add(security);
                }
            }

            // The General Maintenance section has a single child, so its parent appears exactly
            // when that one control is granted.
            if (generalMaintenancePermission != null && generalMaintenancePermission.Any())
            {

                ObservableCollection<NavigationItem> generalMaintainenceItems = new ObservableCollection<NavigationItem>
                {
                    new NavigationItem
                    {
                        // Its IsShown uses the same upper-cased id comparison with Permission true
                        // as the marine items.
                        ModuleName = "GeneralMaintenance",
                        DefaultViewName = "Global Settings",
                        ImageSource = "MaintenanceGeometry",
                        Text = "Global Settings Maintainer",
                        Tooltip = "Global Settings Maintainer",
                        IsNavigateNew = false,
                        IsShown = generalMaintenancePermission.Any(x=>x.ControlId.ToString().ToUpper() == "4BBC8F2F-6985-453B-870B-BEED0E67E033" && x.Permission == true)
                    }
                };

                // With only one child, this Any check is equivalent to checking that child's
                // IsShown.
                if (generalMaintainenceItems != null && generalMaintainenceItems.Any(x => x.IsShown))
                {
                    // This parent is not clickable and starts at the General Maintenance start
                    // view. It holds the single child built above.
                    NavigationItem generalMaintainence = new NavigationItem
                    {
                        ModuleName = "GeneralMaintenance",
                        DefaultViewName = "GeneralMaintenanceStartView",
                        ImageSource = "MaintenanceGeometry",
                        Text = "General Maintenance",
                        Tooltip = "General Maintenance",
                        IsShown = true,
                        IsItemClickable = false,
                        Items = generalMaintainenceItems
                    };
                    group.Modules.Add(generalMaintainence);
                }

            }

            // The group is returned even when no section qualified, in which case its Modules
            // collection has nothing added by this method.
            return group;

        }

        #endregion
    }

}
