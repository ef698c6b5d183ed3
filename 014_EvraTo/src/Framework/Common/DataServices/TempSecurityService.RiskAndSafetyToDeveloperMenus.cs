/*
 * Builds fixed navigation menu groups for the risk and safety, work and rest, ship management,
 * onboard crew, reports and developer areas from the list of modules passed in. Each builder
 * creates a new NavigationGroup, appends NavigationItems in a set order, and sets each item's
 * IsShown either from whether a module name is in the list or from control permissions fetched
 * through the shared API data service. The three async builders fetch permissions only when their
 * gating module is in the list. They add permission-driven items only when that fetch returned at
 * least one entry. The builders share no state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using SSDAL = EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.Framework.Common.DataServices
{
    public partial class TempSecurityService : ISecurityDataService
    {
        //This method is obsolete as menu is generated dynamically based on DB data
        private NavigationGroup CreateRiskAndSafety(List<Model.SharedAPI.Module> modules)
        {
            // The group is created before the null check so callers always get a group back; with
            // a null or empty module list it simply has no items.
            NavigationGroup riskSafetyGroup = new NavigationGroup()
            {
                Name = "Risk, Safety & Environment",
                Image = "AlertGeometry"
            };


            // All seven items are added whenever the list has any module, including items the user
            // lacks; hiding is left to IsShown rather than to leaving the item out.
            if (modules != null && modules.Any())
            {
                // IsShown matches the module name exactly and is case-sensitive, so a module
                // listed as "drillsandcampaigns" would leave this item hidden.
                riskSafetyGroup.Modules.Add(new NavigationItem()
                {
                    ModuleName = "DrillsAndCampaigns",
                    DefaultViewName = "DrillsAndCampaignsStartView",
                    ImageSource = "DrillGeometry",
                    Text = "Drills and Campaigns",
                    Tooltip = "Drills and Campaigns",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = modules.Any(x => x.ModuleName == "DrillsAndCampaigns")
                });
                // The default view comes from a shared constant rather than a literal, so renaming
                // the landing page there changes this menu entry too.
                riskSafetyGroup.Modules.Add(new NavigationItem()
                {
                    ModuleName = "EnvironmentalManagement",
                    DefaultViewName = ModuleNavigation.EnvironmentalManagement.Constants.LandingPageView,
                    ImageSource = "EnvironmentalManagementGeometry",
                    Text = "Environment Manager",
                    Tooltip = "Environment Manager",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = modules.Any(x => x.ModuleName == "EnvironmentalManagement")
                });
                // The module key "HazOcs", the constant's "HazOcc" prefix and the display text
                // differ; only ModuleName takes part in the visibility match.
                riskSafetyGroup.Modules.Add(new NavigationItem()
                {
                    ModuleName = "HazOcs",
                    DefaultViewName = ModuleNavigation.HazOcs.Constants.HazOccLandingPageView,
                    ImageSource = "AlertGeometry",
                    Text = "HazOcc",
                    Tooltip = "Hazardous Occurrence",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = modules.Any(x => x.ModuleName == "HazOcs")
                });
                // Item order here is the insertion order into Modules: drills, environment,
                // HazOcc, inspection, job safety, change management, then risk.
                riskSafetyGroup.Modules.Add(new NavigationItem()
                {
                    ModuleName = "Inspection",
                    DefaultViewName = "DashboardView",
                    ImageSource = "InspectionGeometry",
                    Text = "Inspection Manager",
                    Tooltip = "Inspection Manager",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = modules.Any(x => x.ModuleName == "Inspection")
                });
                // The tooltip differs from the text here, so changing one does not change the
                // other.
                riskSafetyGroup.Modules.Add(new NavigationItem()
                {
                    ModuleName = "JobSafetyAnalysis",
                    DefaultViewName = "JobSafetyAnalysisLandingView",
                    ImageSource = "JobSafetyAnalysisGeometry",
                    Text = "Job Safety Analysis",
                    Tooltip = "Job Safety Analysis Dashboard",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = modules.Any(x => x.ModuleName == "JobSafetyAnalysis")
                });
                // Same pattern as the other items: clickable, opened in place (no new window or
                // popup), shown only if "ManagementOfChange" is among the modules.
                riskSafetyGroup.Modules.Add(new NavigationItem()
                {
                    ModuleName = "ManagementOfChange",
                    DefaultViewName = "ManagementOfChangeListDetailView",
                    ImageSource = "ManagementOfChangeGeometry",
                    Text = "Management of Change",
                    Tooltip = "Management of Change",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = modules.Any(x => x.ModuleName == "ManagementOfChange")
                });
                // The image key "AlertGeometry" is shared with the group icon and the HazOcc item.
                riskSafetyGroup.Modules.Add(new NavigationItem()
                {
                    ModuleName = "RiskManager",
                    DefaultViewName = "RiskManagerStartView",
                    ImageSource = "AlertGeometry",
                    Text = "Risk Assessment",
                    Tooltip = "Risk Assessment",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = modules.Any(x => x.ModuleName == "RiskManager")
                });
            }
            // Returned even when empty; the group's Name and Image are set in either case.
            return riskSafetyGroup;
        }

        //This method is obsolete as menu is generated dynamically based on DB data
        private async Task<NavigationGroup> CreateWorkAndRest(List<Model.SharedAPI.Module> modules)
        {
            // Resolved from the service locator once so both items can read the vessel user
            // details; a null service, module service or user detail falls back to the login view
            // in a popup.
            var _vmService = ServiceLocator.Current.GetInstance<IViewModelService>();

            // Stays null unless the WorkAndRest module is present, which later keeps both items
            // out of the group.
            List<ControlPermission> workAndRestPermission = null;

            // Calls Any on modules directly, so this builder expects a non-null list, unlike
            // CreateRiskAndSafety.
            if (modules.Any(x => x.ModuleName == "WorkAndRest"))
            {
                // The fetch uses CancellationToken.None, so it cannot be cancelled from here. When
                // the module is absent, no await runs and the method completes synchronously.
                workAndRestPermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("WorkAndRest", CancellationToken.None);
            }

            // Created after the permission fetch; the group name and image do not depend on the
            // permissions.
            NavigationGroup group = new NavigationGroup()
            {
                Name = "Work & Rest",
                Image = "WorkAndRestCrew"
            };

            // A null list (module absent) and an empty list (no permissions returned) both give a
            // group with no items.
            if (workAndRestPermission != null && workAndRestPermission.Any())
            {
                // Shown only when a permission entry has this exact control id and its Permission
                // flag is true. ToUpper makes the comparison independent of the case ToString
                // produces for the id.
                group.Modules.Add(new NavigationItem()
                {
                    ModuleName = "WorkAndRest",
                    DefaultViewName = "WorkAndRestAdminView",
                    ImageSource = "WorkAndRestCrew",
                    Text = "Head of Department View",
                    Tooltip = "Head of Department View",
                    IsItemClickable = true,
                    IsNavigateNew = false,
                    IsShown = workAndRestPermission.Any(x => x.ControlId.ToString().ToUpper() == "BB2A56EF-D4F9-4C12-BD24-854EEAFCF8BC" && x.Permission)
                });
                // The view and the popup flag use the same condition, one negated: the
                // "IsVesselApplication" setting is true and a non-blank CrewId exists. For
                // example, on a vessel with CrewId "C1" this opens WorkAndRestCrewView in place;
                // on shore, or with a blank CrewId, it opens WorkAndRestLoginView in a popup.
                // Convert.ToBoolean treats a null setting as false and throws FormatException on
                // text other than true or false.
                group.Modules.Add(new NavigationItem()
                {
                    ModuleName = "WorkAndRest",
                    DefaultViewName = ((Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication")) && _vmService != null && _vmService.ModuleService != null && _vmService.ModuleService.VesselUserDetail != null && !string.IsNullOrWhiteSpace(_vmService.ModuleService.VesselUserDetail.CrewId))) ? "WorkAndRestCrewView" : "WorkAndRestLoginView",
                    ImageSource = "WorkAndRestCrew",
                    Text = "Crew Hours",
                    Tooltip = "Crew Hours",
                    IsItemClickable = true,
                    IsNavigateInPopup = ((!Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"))) || (_vmService == null || _vmService.ModuleService == null || _vmService.ModuleService.VesselUserDetail == null || string.IsNullOrWhiteSpace(_vmService.ModuleService.VesselUserDetail.CrewId))),
                    IsShown = workAndRestPermission.Any(x => x.ControlId.ToString().ToUpper() == "15A868A7-1609-4D96-900E-7DE6AE1D652A" && x.Permission)
                });
            }

            // Returned with zero or two items; IsShown on each decides what the user actually
            // sees.
            return group;
        }

        //This method is obsolete as menu is generated dynamically based on DB data
        private async Task<NavigationGroup> CreateShipManagement(List<Model.SharedAPI.Module> modules)
        {
            // Unlike WorkAndRest, this group gets module-driven items even when no permissions
            // were fetched.
            NavigationGroup group = new NavigationGroup()
            {
                Name = "Ship Management",
                Image = "ShipManagementGeometry"
            };

            // Filled only for users with the "Vessel" module; it gates just the Vessel Search and
            // AutoLog items.
            List<ControlPermission> shipManagementPermissions = null;

            // Like the other async builders, this needs a non-null modules list.
            if (modules.Any(x => x.ModuleName == "Vessel"))
            {
                // Permissions are looked up by the "Vessel" name, so the search item depends on
                // the Vessel module's control permissions, not on a separate module.
                shipManagementPermissions = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Vessel", CancellationToken.None);
            }

            // The first five items are always added and shown by module-name match, whatever the
            // permission result.
            group.Modules.Add(new NavigationItem()
            {
                ModuleName = "Certificates",
                DefaultViewName = "CertificatesStartView",
                ImageSource = "CertificatesGeometry",
                Text = "Certificates",
                Tooltip = "Certificates",
                IsNavigateNew = false,
                IsNavigateInPopup = false,
                IsItemClickable = true,
                IsShown = modules.Any(x => x.ModuleName == "Certificates")
            });
            // Visibility follows only the "DefectManager" entry in the modules list.
            group.Modules.Add(new NavigationItem()
            {
                ModuleName = "DefectManager",
                DefaultViewName = "DefectManagerStartView",
                ImageSource = "DefectManagerGeometry",
                Text = "Defect Manager",
                Tooltip = "Defect Manager",
                IsNavigateNew = false,
                IsNavigateInPopup = false,
                IsItemClickable = true,
                IsShown = modules.Any(x => x.ModuleName == "DefectManager")
            });
            // The module key "Insurance" differs from the view and image names; only the key is
            // matched.
            group.Modules.Add(new NavigationItem()
            {
                ModuleName = "Insurance",
                DefaultViewName = "InsuranceStartView",
                ImageSource = "InsuranceClaimGeometry",
                Text = "Insurance Claims",
                Tooltip = "Insurance Claims",
                IsNavigateNew = false,
                IsNavigateInPopup = false,
                IsItemClickable = true,
                IsShown = modules.Any(x => x.ModuleName == "Insurance")
            });
            // The module key "PCInventory" and the view "PcInventoryStartView" differ in case;
            // only the module key is matched against the list.
            group.Modules.Add(new NavigationItem()
            {
                ModuleName = "PCInventory",
                DefaultViewName = "PcInventoryStartView",
                ImageSource = "InvoiceGeometry",
                Text = "PC Inventory",
                Tooltip = "PC Inventory",
                IsNavigateNew = false,
                IsNavigateInPopup = false,
                IsItemClickable = true,
                IsShown = modules.Any(x => x.ModuleName == "PCInventory")
            });
            // Three items in this group use ModuleName "Vessel" and differ only by
            // DefaultViewName, so ModuleName does not identify an item uniquely.
            group.Modules.Add(new NavigationItem()
            {
                ModuleName = "Vessel",
                DefaultViewName = "VesselStartView",
                ImageSource = "VesselGeometry",
                Text = "Vessel Details",
                Tooltip = "Vessel Details",
                IsNavigateNew = false,
                IsNavigateInPopup = false,
                IsItemClickable = true,
                IsShown = modules.Any(x => x.ModuleName == "Vessel")
            });
            // Both items in this block exist only when permissions were returned; otherwise the
            // group jumps straight from Vessel Details to Weekly Minutes.
            if (shipManagementPermissions != null && shipManagementPermissions.Any())
            {
                // Needs the specific control id with Permission true, not just the Vessel module.
                group.Modules.Add(new NavigationItem()
                {
                    ModuleName = "Vessel",
                    DefaultViewName = "VesselsListView",
                    ImageSource = "VesselGeometry",
                    Text = "Vessel Search",
                    Tooltip = "Vessel Search",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = shipManagementPermissions.Any(x => x.ControlId.ToString().ToUpper() == "2DC319AA-57A6-4CC9-B5C4-C7003472B9DF" && x.Permission)
                });
                // Although added only inside the permission block, AutoLog's visibility follows
                // the "AutoLog" module name, not any permission. It therefore needs both Vessel
                // permissions to exist and the AutoLog module to be listed.
                group.Modules.Add(new NavigationItem()
                {
                    ModuleName = "AutoLog",
                    DefaultViewName = "AutoLogStartView",
                    ImageSource = "VesselGeometry",
                    Text = "Vessel AutoLog",
                    Tooltip = "Vessel AutoLog",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = modules.Any(x => x.ModuleName == "AutoLog")
                });

            }
            // The module key contains spaces and must match the module list's name exactly, spaces
            // included.
            group.Modules.Add(new NavigationItem()
            {
                ModuleName = "Weekly Minutes or Handover Notes",
                DefaultViewName = "WeeklyMinutesStartView",
                ImageSource = "DefaultGeometry",
                Text = "Weekly Minutes",
                Tooltip = "Weekly Minutes",
                IsNavigateNew = false,
                IsNavigateInPopup = false,
                IsItemClickable = true,
                IsShown = modules.Any(x => x.ModuleName == "Weekly Minutes or Handover Notes")
            });
            // Shown under the same rule as Vessel Details: the "Vessel" module must be in the
            // list.
            group.Modules.Add(new NavigationItem()
            {
                ModuleName = "Vessel",
                DefaultViewName = "VesselsEformsView",
                ImageSource = "VesselGeometry",
                Text = "E-Forms",
                Tooltip = "Electronic Forms",
                IsNavigateNew = false,
                IsNavigateInPopup = false,
                IsItemClickable = true,
                IsShown = modules.Any(x => x.ModuleName == "Vessel")
            });

            // The group always holds at least seven items; the two permission-gated ones are added
            // only when permissions were returned.
            return group;
        }

        //This method is obsolete as menu is generated dynamically based on DB data
        private async Task<NavigationGroup> CreateOnboardCrewing(List<Model.SharedAPI.Module> modules)
        {

            // Stays null when the user lacks "OnboardCrewing", which leaves the returned group
            // empty.
            List<ControlPermission> onboardCrewPermission = null;

            // Like the other async builders, this needs a non-null modules list.
            if (modules.Any(x => x.ModuleName == "OnboardCrewing"))
            {
                // One fetch serves every item in this group, including the accounting sub-items.
                onboardCrewPermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("OnboardCrewing", CancellationToken.None);
            }

            // Built after the await, so the group name and image are set whatever the permission
            // result.
            NavigationGroup group = new NavigationGroup()
            {
                Name = "Onboard Crew",
                Image = "CrewGeometry"
            };

            // No items at all are added unless the fetch returned at least one permission.
            if (onboardCrewPermission != null && onboardCrewPermission.Any())
            {
                // The first three items test the same control id string, so they are shown or
                // hidden together.
                group.Modules.Add(new NavigationItem()
                {
                    ModuleName = "OnboardCrewing",
                    DefaultViewName = "OnboardCrewingLandingPageView",
                    ImageSource = "CrewOnBoardGeometry",
                    Text = "Fleet Overview",
                    Tooltip = "Fleet Overview",
                    IsItemClickable = true,
                    IsNavigateNew = false,
                    IsShown = onboardCrewPermission.Any(x => x.ControlId.ToString().ToUpper() == "346RENTEVIA25-8050-4F0B-AF4F-1CB0318DC698" && x.Permission)
                });
                // Shares its view name with the accounting parent item below, but this one is
                // clickable.
                group.Modules.Add(new NavigationItem()
                {
                    ModuleName = "OnboardCrewing",
                    DefaultViewName = "OnboardCrewingStartView",
                    ImageSource = "CrewOnBoardGeometry",
                    Text = "Overview",
                    Tooltip = "Onboard crew overview",
                    IsItemClickable = true,
                    IsNavigateNew = false,
                    IsShown = onboardCrewPermission.Any(x => x.ControlId.ToString().ToUpper() == "346RENTEVIA25-8050-4F0B-AF4F-1CB0318DC698" && x.Permission)
                });
                // Uses the same permission test as the two items above.
                group.Modules.Add(new NavigationItem()
                {
                    ModuleName = "OnboardCrewing",
                    DefaultViewName = "CrewManagementNavigationView",
                    ImageSource = "CrewOnBoardGeometry",
                    Text = "Crew Management",
                    Tooltip = "Crew Management",
                    IsItemClickable = true,
                    IsNavigateNew = false,
                    IsShown = onboardCrewPermission.Any(x => x.ControlId.ToString().ToUpper() == "346RENTEVIA25-8050-4F0B-AF4F-1CB0318DC698" && x.Permission)
                });

                // The accounting entry is a parent item: IsShown is fixed to true, IsItemClickable
                // is left unset, and its four children carry their own permission-driven
                // visibility.
                var accountingMenu = new NavigationItem()
                {
                    ModuleName = "OnboardCrewing",
                    DefaultViewName = "OnboardCrewingStartView",
                    ImageSource = "CrewOnBoardGeometry",
                    Text = "Accounting",
                    Tooltip = "Accounting",
                    IsShown = true,
                    Items = new ObservableCollection<Model.NavigationItem>()
                    {
                        new NavigationItem()
                        {
                            // Each child's IsShown is evaluated once, here, when the collection is
                            // built; later permission changes do not update it.
                            ModuleName = "OnboardCrewing",
                            DefaultViewName = "CashAccountNavigationView",
                            ImageSource = "CrewOnBoardGeometry",
                            Text = "Cash Account",
                            Tooltip = "Cash Account",
                            IsItemClickable = true,
                            IsNavigateNew = false,
                            IsShown = onboardCrewPermission.Any(x => x.ControlId.ToString().ToUpper() == "A00052F0-E72B-4B9D-BDF6-EDE6006234DC" && x.Permission)
                        },
                        new NavigationItem()
                        {
                            ModuleName = "OnboardCrewing",
                            DefaultViewName = "WelfareAccountNavigationView",
                            ImageSource = "CrewOnBoardGeometry",
                            Text = "Welfare Account",
                            Tooltip = "Welfare Account",
                            IsItemClickable = true,
                            IsNavigateNew = false,
                            IsShown = onboardCrewPermission.Any(x => x.ControlId.ToString().ToUpper() == "E410A79E-88F8-4052-9A6A-82DBFA51BC2B" && x.Permission)
                        },
                        new NavigationItem()
                        {
                            ModuleName = "OnboardCrewing",
                            DefaultViewName = "SlopchestAccountNavigationView",
                            ImageSource = "CrewOnBoardGeometry",
                            Text = "Slopchest Account",
                            Tooltip = "Slopchest Account",
                            IsItemClickable = true,
                            IsNavigateNew = false,
                            IsShown = onboardCrewPermission.Any(x => x.ControlId.ToString().ToUpper() == "787CECD0-1B2F-4E2D-9F69-3B34C5E2E220" && x.Permission)
                        },
                        new NavigationItem()
                        {
                            ModuleName = "OnboardCrewing",
                            DefaultViewName = "CrewEarningDeductionNavigationView",
                            ImageSource = "CrewOnBoardGeometry",
                            Text = "Crew Earnings & Deductions",
                            Tooltip = "Crew Earnings & Deductions",
                            IsItemClickable = true,
                            IsNavigateNew = false,
                            IsShown = onboardCrewPermission.Any(x => x.ControlId.ToString().ToUpper() == "9A5F9D00-14F1-44DC-9BFC-103F5D900CB5" && x.Permission)
                        }
                    }
                };

                // The parent is added only if at least one child is visible. For example, with
                // only the welfare account permission granted, Accounting appears with one visible
                // child; with none granted, it is left out entirely.
                if (accountingMenu != null && accountingMenu.Items != null && accountingMenu.Items.Any(x => x.IsShown))
                {
                    // Inserted between Crew Management and Allotments, so leaving it out shifts
                    // the later items up by one.
                    group.Modules.Add(accountingMenu);
                }

                // Allotments and Performance Management each check their own control id, separate
                // from the first three items.
                group.Modules.Add(new NavigationItem()
                {
                    ModuleName = "OnboardCrewing",
                    DefaultViewName = "AllotmentsNavigationView",
                    ImageSource = "CrewOnBoardGeometry",
                    Text = "Allotments",
                    Tooltip = "Allotments",
                    IsItemClickable = true,
                    IsNavigateNew = false,
                    IsShown = onboardCrewPermission.Any(x => x.ControlId.ToString().ToUpper() == "863A674A-0B53-4C6C-B3E7-61AB24B6F02E" && x.Permission)
                });
                // The last item in the group; its visibility needs its own control id with
                // Permission set.
                group.Modules.Add(new NavigationItem()
                {
                    ModuleName = "OnboardCrewing",
                    DefaultViewName = "PerformanceManagementStartView",
                    ImageSource = "CrewOnBoardGeometry",
                    Text = "Performance Management",
                    Tooltip = "Performance Management",
                    IsItemClickable = true,
                    IsNavigateNew = false,
                    IsShown = onboardCrewPermission.Any(x => x.ControlId.ToString().ToUpper() == "B883F49E-4600-41E8-9209-7E7A8958C6C9" && x.Permission)
                });
            }
            // The group holds no items, or five or six depending on whether Accounting was added.
            return group;
        }

        //This method is obsolete as menu is generated dynamically based on DB data
        private NavigationGroup CreateReports(List<Model.SharedAPI.Module> modules)
        {
            // Calls Any on modules, so a non-null list is expected.
            NavigationGroup reportsGroup = new NavigationGroup()
            {
                Name = "Reports",
                Image = "ManifestGeometry"
            };
            // IsItemClickable, IsNavigateNew and IsNavigateInPopup are not set here, so they keep
            // whatever defaults NavigationItem gives them.
            reportsGroup.Modules.Add(new NavigationItem()
            {
                ModuleName = "Reports",
                DefaultViewName = "ReportsStartView",
                ImageSource = "ReportGeometry",
                Text = "Reports",
                Tooltip = "Reports",
                IsShown = modules.Any(x => x.ModuleName == "Reports")
            });
            // Always holds exactly one item, hidden unless "Reports" is in the modules list.
            return reportsGroup;
        }

        //This method is obsolete as menu is generated dynamically based on DB data
        private NavigationGroup CreateDeveloper(List<Model.SharedAPI.Module> modules)
        {
            // Follows the same single-item pattern as CreateReports, keyed on the "Demo" module.
            NavigationGroup developerGroup = new NavigationGroup()
            {
                Name = "Developer",
                Image = "DeveloperGeometry"
            };
            // As in the reports item, the click and navigation flags are left at NavigationItem's
            // defaults.
            developerGroup.Modules.Add(new NavigationItem()
            {
                ModuleName = "Demo",
                DefaultViewName = "DemoStartView",
                ImageSource = "DemoGeometry",
                Text = "Demo",
                Tooltip = "Demo",
                IsShown = modules.Any(x => x.ModuleName == "Demo")
            });
            // Returned with one item whose IsShown depends only on the "Demo" module name.
            return developerGroup;
        }
    }
}
