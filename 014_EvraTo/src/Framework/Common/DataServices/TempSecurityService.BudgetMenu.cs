/*
 * Builds the Budget section of a navigation menu as part of the security data service. It checks
 * whether the supplied modules include one named "Budget". If so, it awaits that name's control
 * permissions from the data service resolved through the service locator. From those permissions
 * it assembles a two-level tree of navigation items, and each item's IsShown flag depends on a
 * matching permission entry. The group is returned in every case, but items are added to it only
 * when at least one permission came back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using Module = EvraTo.Framework.Common.Model.SharedAPI.Module;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.Common.DataServices
{
    /// <summary>
    /// Data provider for Security
    /// </summary>
    public partial class TempSecurityService : ISecurityDataService
    {
        /// <summary>
        /// Returns a new NavigationGroup named "Budget" on every path, never null. The caller gets
        /// a group with items only when both the module check and the permission lookup succeed;
        /// otherwise it gets the bare group with no items added here. Visibility is decided per
        /// item by its IsShown flag, not by leaving items out, so both top-level items are added
        /// together whenever permissions exist.
        /// </summary>
        private async Task<NavigationGroup> CreateBudget(List<Module> modules)
        {
            // Starts as null so that, when no Budget module is present, the guard further down
            // sees null and skips building any items.
            List<ControlPermission> budgetPermissions = null;
            // The match is an exact, case-sensitive string comparison against ModuleName. A module
            // named "budget" would not match, and a null modules list would make Any throw.
            if (modules.Any(x => x.ModuleName == "Budget"))
            {
                // IDataService is resolved from ServiceLocator.Current at call time rather than
                // held in a field, so a locator must be configured before this runs. If the lookup
                // returns null or an empty list, the group is returned without items.
                budgetPermissions = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Budget");
            }

            // Created before the permission guard so that the same group object is returned
            // whether or not items are added to it.
            NavigationGroup group = new NavigationGroup() { Name = "Budget", Image = "BudgetGeometry" };

            // Both conditions are required: a null result and an empty result each leave the group
            // with no items.
            if (budgetPermissions != null && budgetPermissions.Any())
            {
                // IsShown is true only when some permission entry has a ControlId whose
                // upper-cased string form equals the given identifier and whose Permission is
                // true. For example, an entry with a lower-case form of the same identifier still
                // matches because of ToUpper. Because Any looks across all entries, two entries
                // for one identifier, one true and one false, still give true. An entry that
                // matches but has Permission false counts for nothing.
                NavigationItem newOpportunitiesNavigationItem = new NavigationItem()
                {
                    ModuleName = "Budget",
                    DefaultViewName = "BudgetStartView",
                    ImageSource = "ShipManagementGeometry",
                    Text = "New Opportunities",
                    Tooltip = "New Opportunities",
                    IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "BAD7A08A-B295-4F0C-A395-B9D31F3ED171" && x.Permission),
                    IsNavigateNew = false
                };
                // Acts as a non-clickable heading: it sets no DefaultViewName and has
                // IsItemClickable false, and its children carry the actual views. Its IsShown is
                // computed from its own identifier, independently of the children. Each child's
                // flag is likewise evaluated on its own, so a child can be true while this heading
                // is false; this method does nothing to reconcile the two.
                NavigationItem budgetMaintainersNavigationItem = new NavigationItem()
                {
                    ModuleName = "Budget",
                    ImageSource = "ShipManagementGeometry",
                    IsItemClickable = false,
                    Text = "Maintainers",
                    Tooltip = "Maintainers",
                    IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "5865145D-72E4-4335-955E-1C32C0240F0E" && x.Permission),
                    Items = new ObservableCollection<NavigationItem>()
                    {
                        new NavigationItem()
                        {
                            // Each of the thirteen children follows the same pattern. It has
                            // module name "Budget", its own DefaultViewName and display text,
                            // IsNavigateNew false and IsItemClickable true, and an IsShown test
                            // against its own identifier. To add a maintainer screen, copy one
                            // entry and give it a new view name and identifier; the permission
                            // lookup needs no change, since it already returns all entries for
                            // "Budget".
                            ModuleName = "Budget",
                            DefaultViewName = "BudgetAssumptionStartView",
                            ImageSource = "ShipManagementGeometry",
                            Text = "Wage Scales Types",
                            Tooltip = "Wage Scales Types",
                            IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "70C6976C-AE55-4073-A908-9CB8D0BBF575" && x.Permission),
                            IsNavigateNew = false,
                            IsItemClickable = true
                        },
                        new NavigationItem()
                        {
                            ModuleName = "Budget",
                            DefaultViewName = "CbaWageScaleStartView",
                            ImageSource = "ShipManagementGeometry",
                            Text = "CBA Wage Scales",
                            Tooltip = "CBA Wage Scales",
                            IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "B56F58CA-C4B4-4B37-8C1A-844A2242379E" && x.Permission),
                            IsNavigateNew = false,
                            IsItemClickable = true
                        },
                        new NavigationItem()
                        {
                            ModuleName = "Budget",
                            DefaultViewName = "TravelAirfareStartView",
                            ImageSource = "ShipManagementGeometry",
                            Text = "Travel - Airfare",
                            Tooltip = "Travel - Airfare",
                            IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "48DAE4BD-1A52-4FC9-B749-305AC9C65110" && x.Permission),
                            IsNavigateNew = false,
                            IsItemClickable = true
                        },
                        new NavigationItem()
                        {
                            ModuleName = "Budget",
                            DefaultViewName = "PortAgencyStartView",
                            ImageSource = "ShipManagementGeometry",
                            Text = "Travel - Port Agency",
                            Tooltip = "Travel - Port Agency",
                            IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "E6E99148-8ACD-472F-A48F-F7B0A84AC122" && x.Permission),
                            IsNavigateNew = false,
                            IsItemClickable = true
                        },
                        new NavigationItem()
                        {
                            ModuleName = "Budget",
                            DefaultViewName = "OtherCrewCostAssumptionStartView",
                            ImageSource = "ShipManagementGeometry",
                            Text = "Other Crew Cost",
                            Tooltip = "Other Crew Cost",
                            IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "6AC96698-F1AB-4E6D-A557-C14F0C0B72A8" && x.Permission),
                            IsNavigateNew = false,
                            IsItemClickable = true
                        },
                        new NavigationItem()
                        {
                            ModuleName = "Budget",
                            DefaultViewName = "VictualingStartView",
                            ImageSource = "ShipManagementGeometry",
                            Text = "Victualing",
                            Tooltip = "Victualing",
                            IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "5F357488-01E9-4CA3-AA9E-DC5063445282" && x.Permission),
                            IsNavigateNew = false,
                            IsItemClickable = true
                        },
                        new NavigationItem()
                        {
                            ModuleName = "Budget",
                            DefaultViewName = "SeniorityStartView",
                            ImageSource = "ShipManagementGeometry",
                            Text = "Seniority",
                            Tooltip = "Seniority",
                            IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "542C0BAA-89DB-4175-90EB-CF167A7D7011" && x.Permission),
                            IsNavigateNew = false,
                            IsItemClickable = true
                        },
                        new NavigationItem()
                        {
                            ModuleName = "Budget",
                            DefaultViewName = "ContractLengthStartView",
                            ImageSource = "ShipManagementGeometry",
                            Text = "Contract Length",
                            Tooltip = "Contract Length",
                            IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "F0B2FF84-37E1-44CA-8F40-C9A02EAFE3A0" && x.Permission),
                            IsNavigateNew = false,
                            IsItemClickable = true
                        },
                        new NavigationItem()
                        {
                            ModuleName = "Budget",
                            DefaultViewName = "FixedInvoicesStartView",
                            ImageSource = "ShipManagementGeometry",
                            Text = "Fixed Invoices",
                            Tooltip = "Fixed Invoices",
                            IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "73FF1B0E-04ED-4EC7-9E94-2D6944F18176" && x.Permission),
                            IsNavigateNew = false,
                            IsItemClickable = true
                        },
                        new NavigationItem()
                        {
                            ModuleName = "Budget",
                            DefaultViewName = "ManningPerVesselTypeStartView",
                            ImageSource = "ShipManagementGeometry",
                            Text = "Minimum Safe Manning",
                            Tooltip = "Minimum Safe Manning",
                            IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "8D872FC8-58BE-48DE-B13E-1BED52C54A57" && x.Permission),
                            IsNavigateNew = false,
                            IsItemClickable = true
                        },
                        new NavigationItem()
                        {
                            ModuleName = "Budget",
                            DefaultViewName = "GlobalAssumptionStartView",
                            ImageSource = "ShipManagementGeometry",
                            Text = "Global Assumption",
                            Tooltip = "Global Assumption",
                            IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "690CDE4F-A186-4AD0-939B-C8FB874520F3" && x.Permission),
                            IsNavigateNew = false,
                            IsItemClickable = true
                        },
                        new NavigationItem()
                        {
                            ModuleName = "Budget",
                            DefaultViewName = "CrewBudgetCostElementStartView",
                            ImageSource = "ShipManagementGeometry",
                            Text = "Crew Budget - Cost Element",
                            Tooltip = "Crew Budget - Cost Element",
                            IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "386A4A96-54D7-4CA9-80C4-4FE2F00CD338" && x.Permission),
                            IsNavigateNew = false,
                            IsItemClickable = true
                        },
                        new NavigationItem()
                        {
                            ModuleName = "Budget",
                            DefaultViewName = "CrewProjectionYearItemView",
                            ImageSource = "ShipManagementGeometry",
                            Text = "Projection Years Percentage",
                            Tooltip = "Projection Years Percentage",
                            IsShown = budgetPermissions != null && budgetPermissions.Any() && budgetPermissions.Any(x => x.ControlId.ToString().ToUpper() == "17A79C02-F2C8-4F3B-AFD5-BE2B0355188F" && x.Permission),
                            IsNavigateNew = false,
                            IsItemClickable = true
                        },
                    }
                };
                // The order of these two Add calls sets the order in Modules, with New
                // Opportunities first and Maintainers second. Both items are added even when their
                // IsShown is false, so anything reading Modules must check IsShown rather than
                // assume every item is visible.
                group.Modules.Add(newOpportunitiesNavigationItem);
                // Added as one item together with its children, which already sit in the Items
                // collection built above, so no separate step attaches them.
                group.Modules.Add(budgetMaintainersNavigationItem);
            }
            // The same group object is returned whether items were added or not, so callers cannot
            // use null to tell that Budget access is missing.
            return group;
        }
    }
}
