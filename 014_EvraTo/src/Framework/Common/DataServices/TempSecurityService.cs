/*
 * Builds the user's navigation menu and permission lookups from the shared API, which every method
 * reaches through the service locator. GetNavigatorConfig fetches the user's modules once and
 * passes that list to a fixed sequence of group builders. It then keeps only groups with at least
 * one shown module or quick link. CreateCrew shows how a builder works: it asks for control
 * permissions only for modules the user has, and sets each entry's IsShown by matching a control
 * id with a granted permission. GetModuleSecurity and GetControlDetails return null when no user
 * is logged in, and turn a null API result into an empty list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices
{
    [Obsolete("This class is not used for menu anymore. We are now using database driven menu. The menu in this class will mostly be outdated.")]
    public partial class TempSecurityService : ISecurityDataService
    {
        /// <summary>
        /// Both injected services are ignored. Every method resolves what it needs from
        /// ServiceLocator.Current when it is called, so the locator must be configured before any
        /// method here runs.
        /// </summary>
        public TempSecurityService(ILoggerService loggerService, ISecurityService securityService)
        {
        }

        /// <summary>
        /// Returns the shared API's module list as it comes, with no filtering or caching. If the
        /// API returns null, null is passed through to the caller.
        /// </summary>
        public async Task<List<Module>> GetModuleCatalog()
        {
            List<Module> modules = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetModulesForUser();
            return modules;
        }

        /// <summary>
        /// The module list is fetched once here and the same list goes to every group builder. This
        /// way all groups are decided from one snapshot of the user's modules.
        /// </summary>
        public async Task<List<NavigationGroup>> GetNavigatorConfig(CancellationToken ct)
        {
            List<NavigationGroup> Navigation = new List<NavigationGroup>();
            List<Module> moduleList = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetModulesForUser();
            // With no modules there is nothing to show, so an empty list is returned before any
            // permission requests are made.
            if (moduleList == null || !moduleList.Any())
            {
                return Navigation;
            }

            // Inside Task.Run each builder is waited on with .Result before the next one starts.
            // Groups are therefore built one after another and added in exactly this order. ct
            // only stops the work if it is cancelled before the delegate starts. A builder that
            // throws surfaces through .Result as an AggregateException.
            await Task.Run(() =>
            {
                Navigation.Add(CreateProcurement(moduleList).Result);
                Navigation.Add(CreateShipManagement(moduleList).Result);
                // These three builders are added without .Result because they return a
                // NavigationGroup directly rather than a task.
                Navigation.Add(CreateRiskAndSafety(moduleList));
                Navigation.Add(CreatePositionList(moduleList).Result);
                Navigation.Add(CreatePlannedMaintenance(moduleList).Result);
                Navigation.Add(CreateInventoryManager(moduleList).Result);
                Navigation.Add(CreateWorkAndRest(moduleList).Result);
                Navigation.Add(CreateOnboardCrewing(moduleList).Result);
                Navigation.Add(CreateMaintenance(moduleList).Result);
                Navigation.Add(CreateDataReplicationSpecialUtilities(moduleList).Result);
                Navigation.Add(CreateCrew(moduleList).Result);
                Navigation.Add(CreateFinance(moduleList).Result);
                Navigation.Add(CreateReports(moduleList));
                Navigation.Add(CreateDeveloper(moduleList));
                Navigation.Add(CreateBudget(moduleList).Result);
            }, ct);

            // A group is visible when any of its modules or any of its quick links has IsShown
            // set. A null Modules or QuickLinks collection counts as false through the
            // null-conditional and GetValueOrDefault. Example: Modules holds two items, both
            // hidden, and QuickLinks is null; that gives false || false, so the group is dropped.
            foreach (var node in Navigation)
            {
                node.IsVisible = (node.Modules?.Any(x => x.IsShown)).GetValueOrDefault() ||
                                    (node.QuickLinks?.Any(x => x.IsShown)).GetValueOrDefault();
            }
            // Hidden groups are still built and flagged, but only the visible ones leave this
            // method.
            return Navigation.Where(x => x.IsVisible).ToList();
        }

        /// <summary>
        /// Returns null, not an empty list, when no user is logged in, so a caller can tell "logged
        /// out" apart from "no permissions". When logged in, a null API result becomes an empty
        /// list.
        /// </summary>
        public async Task<List<ControlPermission>?> GetModuleSecurity(string moduleName)
        {
            var sercurityService = ServiceLocator.Current.GetInstance<ISecurityService>();
            if (sercurityService.IsLoggedIn)
            {
                var service = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
                var items = await service.GetControlPermissionsByName(moduleName) ?? new List<ControlPermission>();
                return items;
            }

            return null;
        }
        /// <summary>
        /// Follows the same login rule as GetModuleSecurity, but asks for the module's control
        /// details instead of permissions.
        /// </summary>
        public async Task<List<ControlDetailResponse>?> GetControlDetails(string moduleName)
        {
            var sercurityService = ServiceLocator.Current.GetInstance<ISecurityService>();
            if (sercurityService.IsLoggedIn)
            {
                var service = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
                var items = await service.GetControlDetailsByModule(moduleName) ?? new List<ControlDetailResponse>();
                return items;
            }

            return null;
        }

        #region Purchasing Parameters

        /// <summary>
        /// Each argument is applied only when it has a value, and stage goes in before status
        /// through the SetStatus overloads. When both are given, SetStatus(status) is therefore the
        /// later call. Example: a stage alone with status and isTracked null runs only
        /// SetStatus(stage) and leaves the filter at its defaults. The result is typed as object,
        /// so callers must cast it to PurchasingStartParameter.
        /// </summary>
        public object GetPurchasingParameter(PurchaseOrderStage? stage, PurchaseOrderStatus? status = null, bool? isTracked = null)
        {
            PurchasingStartParameter param = new PurchasingStartParameter();
            if (stage.HasValue)
            {
                param.SetStatus(stage.Value);
            }

            if (status.HasValue)
            {
                param.SetStatus(status.Value);
            }

            // A value of false is still applied; only null leaves IsTrackedOrder untouched.
            if (isTracked != null)
            {
                param.Filter.IsTrackedOrder = isTracked.Value;
            }

            return param;
        }

        #endregion



        /// <summary>
        /// Navigation Modules for Crew Group
        /// </summary>
        /// <param name="modules"></param>
        /// <returns></returns>
        private async Task<NavigationGroup> CreateCrew(List<Module> modules)
        {
            // Permissions are requested only when the user's module list contains the module.
            // Otherwise the variable stays null and the matching block below is skipped. The two
            // requests are awaited one after the other.
            var crewPermissions = modules.Any(x => x.ModuleName == "Crew") ? await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Crew") : null;
            var crewMaintainerPermission = modules.Any(x => x.ModuleName == "CrewMaintenance") ? await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("CrewMaintenance") : null;

            // Entries are appended to Modules below in the order the code adds them. The group is
            // returned even if nothing is added, and GetNavigatorConfig then drops it.
            NavigationGroup crewGroup = new NavigationGroup
            {
                Name = "Crew",
                Image = "CreateLineupGeometry"
            };

            // A null or empty Crew permission list skips every Crew entry, including Task
            // Management.
            if (crewPermissions != null && crewPermissions.Any())
            {
                // IsShown is true only when a permission with this control id exists and its
                // Permission flag is set. ControlId is turned into text and uppercased so that it
                // matches the uppercase literal whatever case ToString produces.
                crewGroup.Modules.Add(new NavigationItem
                {                    
                    ModuleName = "Crew",
                    DefaultViewName = "CrewStartView",
                    ImageSource = "CrewGeometry",
                    Text = "Crew Search",
                    Tooltip = "Crew Search",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = crewPermissions.Any(x => x.ControlId.ToString().ToUpper() == "9EFDBA6D-0936-4E7A-BF5A-87D07D3155A5" && x.Permission)
                });

                // Crew List checks its own control id, so it can be granted or withheld apart from
                // Crew Search.
                crewGroup.Modules.Add(new NavigationItem
                {
                    ModuleName = "Crew",
                    DefaultViewName = "CrewListStartView",
                    ImageSource = "CrewGeometry",
                    Text = "Crew List",
                    Tooltip = "Crew List",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = crewPermissions.Any(x => x.ControlId.ToString().ToUpper() == "A27FE265-0908-4C03-802E-0A3ADE19EBDF" && x.Permission)
                });

                // NAN Manager checks the same control id as Crew Search. Those two entries are
                // shown or hidden together.
                crewGroup.Modules.Add(new NavigationItem
                {                    
                    ModuleName = "Crew",
                    DefaultViewName = "NANManagerView",
                    ImageSource = "CrewGeometry",
                    Text = "NAN Manager",
                    Tooltip = "NAN Manager",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = crewPermissions.Any(x => x.ControlId.ToString().ToUpper() == "9EFDBA6D-0936-4E7A-BF5A-87D07D3155A5" && x.Permission)
                });

                // Recruitment Request List also checks the Crew Search control id, so it follows
                // that permission as well.
                crewGroup.Modules.Add(new NavigationItem
                {
                    ModuleName = "Crew",
                    DefaultViewName = "RecruitmentRequestListStartView",
                    ImageSource = "CrewGeometry",
                    Text = "Recruitment Request List",
                    Tooltip = "Recruitment Request List",                    
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = crewPermissions.Any(x => x.ControlId.ToString().ToUpper() == "9EFDBA6D-0936-4E7A-BF5A-87D07D3155A5" && x.Permission)
                });

                // Task Management is a parent entry and its initializer does not set IsShown.
                // Whether it appears depends on its two children, checked after construction.
                var taskManagementItem = new NavigationItem
                {
                    ModuleName = "Crew",
                    DefaultViewName = "TaskManagerStartView",
                    ImageSource = "CrewGeometry",
                    Text = "Task Management",
                    Tooltip = "Task Management",
                    
                    IsItemClickable = true,
                    Items = new ObservableCollection<NavigationItem>
                    {
                        new()
                        {
                            // Each child checks its own control id, so Task Manager and Document
                            // Verification can be granted independently of each other.
                            ModuleName = "Crew",
                            DefaultViewName = "TaskManagerStartView",
                            ImageSource = "CrewGeometry",
                            Text = "Task Manager",
                            Tooltip = "Task Manager",
                            CanNavigateNew = false,
                            IsShown = crewPermissions.Any(x => x.ControlId.ToString().ToUpper() == "B0E01844-F9AC-47EE-9466-BACE17DBA9DC" && x.Permission)
                        },
                        new()
                        {
                            ModuleName = "Crew",
                            DefaultViewName = "VerifyCrewTaskDocumentsView",
                            ImageSource = "CrewGeometry",
                            Text = "Document Verification",
                            Tooltip = "Document Verification",
                            CanNavigateNew = false,
                            IsShown = crewPermissions.Any(x => x.ControlId.ToString().ToUpper() == "1B6EEB48-5994-4AEB-9EF4-554C2256A366" && x.Permission)
                        }
                    }
                };

                // The parent is added only when at least one child is shown, and is then marked
                // shown itself. With neither child permission, the group contains no Task
                // Management entry at all.
                if (taskManagementItem.Items.Any(x => x.IsShown))
                {
                    taskManagementItem.IsShown = true;
                    crewGroup.Modules.Add(taskManagementItem);
                }
            }


            // Crew Maintenance is built separately from the Crew block, so a user with only
            // CrewMaintenance permissions still gets it. The two dashboard entries further down
            // sit inside this block, so they appear only when CrewMaintenance permissions are
            // non-empty.
            if (crewMaintainerPermission != null && crewMaintainerPermission.Any())
            {
                // The parent's initial IsShown is true when any of these five control ids is
                // granted. They are the ids checked by the first five children below.
                var maintainerGroupControls = new[] { "C1812C90-D9EC-46E5-9C2A-9EA87774DBFF", "213C3CD9-3276-41B9-971F-9A033A02DEEC", "6CC15769-B5CF-4826-8A38-F3B0775B6836", "8FB81E6A-5F2E-4692-8FCC-0FE9D1FF7CFE", "CE5C205A-77FD-4429-93E5-7DAD1B4C7725" };
                // The parent holds nine child views, and each child's IsShown is decided
                // separately from the parent's initial value.
                var crewMaintenanceItem = new NavigationItem
                {
                    ModuleName = "CrewMaintenance",
                    DefaultViewName = "CrewMaintenanceStartView",
                    ImageSource = "CrewMaintenanceGeometry",
                    Text = "Crew Maintenance",
                    Tooltip = "Crew Maintenance",
                    IsShown = crewMaintainerPermission.Any(x => maintainerGroupControls.Contains(x.ControlId.ToString().ToUpper()) && x.Permission),
                    IsItemClickable = false,
                    Items = new ObservableCollection<NavigationItem>
                    {
                        new()
                        {
                            // Each child matches one control id. Contract Template Maintainer,
                            // Planning Cell Maintainer and Owner Fleet check the same id, so those
                            // three are shown or hidden together.
                            ModuleName = "CrewMaintenance",
                            DefaultViewName = "DocumentMaintainerStartView",
                            ImageSource = "CrewMaintenanceGeometry",
                            Text = "Document Maintainer",
                            Tooltip = "Document Maintainer",
                            CanNavigateNew = true,
                            IsShown = crewMaintainerPermission.Any(x => x.ControlId.ToString().ToUpper() == "C1812C90-D9EC-46E5-9C2A-9EA87774DBFF" && x.Permission)
                        },
                        new()
                        {
                            ModuleName = "CrewMaintenance",
                            DefaultViewName = "RankMaintainerStartView",
                            ImageSource = "CrewMaintenanceGeometry",
                            Text = "Rank Maintainer",
                            Tooltip = "Rank Maintainer",
                            CanNavigateNew = true,
                            IsShown = crewMaintainerPermission.Any(x => x.ControlId.ToString().ToUpper() == "213C3CD9-3276-41B9-971F-9A033A02DEEC" && x.Permission)
                        },
                        new()
                        {
                            ModuleName = "CrewMaintenance",
                            DefaultViewName = "ContractMaintainerStartView",
                            ImageSource = "CrewMaintenanceGeometry",
                            Text = "Contract Maintainer",
                            Tooltip = "Contract Maintainer",
                            CanNavigateNew = true,
                            IsShown = crewMaintainerPermission.Any(x => x.ControlId.ToString().ToUpper() == "6CC15769-B5CF-4826-8A38-F3B0775B6836" && x.Permission)
                        },
                        new()
                        {
                            ModuleName = "CrewMaintenance",
                            DefaultViewName = "PayscaleTemplateMaintainerStartView",
                            ImageSource = "CrewMaintenanceGeometry",
                            Text = "Payscale Template Maintainer",
                            Tooltip = "Payscale Template Maintainer",
                            CanNavigateNew = true,
                            IsShown = crewMaintainerPermission.Any(x => x.ControlId.ToString().ToUpper() == "8FB81E6A-5F2E-4692-8FCC-0FE9D1FF7CFE" && x.Permission)
                        },
                        new()
                        {
                            ModuleName = "CrewMaintenance",
                            DefaultViewName = "WageScaleMaintainerStartView",
                            ImageSource = "CrewMaintenanceGeometry",
                            Text = "Wage Scale Maintainer",
                            Tooltip = "Wage Scale Maintainer",
                            CanNavigateNew = true,
                            IsShown = crewMaintainerPermission.Any(x => x.ControlId.ToString().ToUpper() == "CE5C205A-77FD-4429-93E5-7DAD1B4C7725" && x.Permission)
                        },
                        new()
                        {
                            ModuleName = "CrewMaintenance",
                            DefaultViewName = "ContractTemplateMaintainerStartView",
                            ImageSource = "CrewMaintenanceGeometry",
                            Text = "Contract Template Maintainer",
                            Tooltip = "Contract Template Maintainer",
                            CanNavigateNew = false,
                            IsShown = crewMaintainerPermission.Any(x => x.ControlId.ToString().ToUpper() == "EA063F25-FC92-451A-9B34-36445AACB13F" && x.Permission)
                        },
                        new()
                        {
                            ModuleName = "CrewMaintenance",
                            DefaultViewName = "CrewPoolVesselConfigurationStartView",
                            ImageSource = "CrewMaintenanceGeometry",
                            Text = "Planning Cell Maintainer",
                            Tooltip = "Planning Cell Maintainer",
                            CanNavigateNew = false,
                            IsShown = crewMaintainerPermission.Any(x => x.ControlId.ToString().ToUpper() == "EA063F25-FC92-451A-9B34-36445AACB13F" && x.Permission)
                        },
                        new()
                        {
                            ModuleName = "CrewMaintenance",
                            DefaultViewName = "PlanningFleetMaintainerStartView",
                            ImageSource = "CrewMaintenanceGeometry",
                            Text = "Owner Fleet",
                            Tooltip = "Owner Fleet",
                            CanNavigateNew = false,
                            IsShown = crewMaintainerPermission.Any(x => x.ControlId.ToString().ToUpper() == "EA063F25-FC92-451A-9B34-36445AACB13F" && x.Permission)
                        },
                        new()
                        {
                            ModuleName = "CrewMaintenance",
                            DefaultViewName = "AppraisalMaintainerStartView",
                            ImageSource = "CrewMaintenanceGeometry",
                            Text = "Appraisal Maintainer",
                            Tooltip = "Appraisal Maintainer",
                            CanNavigateNew = false,
                            IsShown = crewMaintainerPermission.Any(x => x.ControlId.ToString().ToUpper() == "E7F2A0E2-0B2F-4B30-8874-AC0390FA5E60" && x.Permission)
                        }
                    }
                };

                // When any child is shown, the parent is forced shown and added. Otherwise it is
                // not added, even if its initializer set IsShown to true. Example: only the
                // appraisal id is granted. None of the five ids in maintainerGroupControls match,
                // so the initializer gives false, but the Appraisal Maintainer child is shown, so
                // this sets the parent to shown and adds it.
                if (crewMaintenanceItem.Items.Any(x => x.IsShown))
                {
                    crewMaintenanceItem.IsShown = true;
                    crewGroup.Modules.Add(crewMaintenanceItem);
                }

                // The planning dashboard needs no control permission, only the module in the
                // user's list. IsShown repeats that same test, so the entry is always shown once
                // it is added.
                if (modules.Any(x => x.ModuleName == "PlanningManagerDashboard"))
                {
                    crewGroup.Modules.Add(new NavigationItem
                    {
                        ModuleName = "PlanningManagerDashboard",
                        DefaultViewName = "PlanningManagerDashboardStartView",
                        ImageSource = "CrewGeometry",
                        Text = "Planning Manager Dashboard",
                        Tooltip = "Planning Manager Dashboard",
                        IsNavigateNew = true,
                        IsNavigateInPopup = false,
                        IsItemClickable = true,
                        IsShown = modules.Any(x => x.ModuleName == "PlanningManagerDashboard")
                    });
                }

                // Follows the same rule as the planning dashboard: if the module is in the user's
                // list, the entry is added and shown.
                if (modules.Any(x => x.ModuleName == "MobilisationOverviewDashboard"))
                {
                    crewGroup.Modules.Add(new NavigationItem
                    {
                        ModuleName = "MobilisationOverviewDashboard",
                        DefaultViewName = "MobilisationOverviewDashboardStartView",
                        ImageSource = "CrewGeometry",
                        Text = "Mobilisation Overview",
                        Tooltip = "Mobilisation Overview",
                        IsNavigateNew = true,
                        IsNavigateInPopup = false,
                        IsItemClickable = true,
                        IsShown = modules.Any(x => x.ModuleName == "MobilisationOverviewDashboard")
                    });
                }
            }

            // The group may come back with no modules. GetNavigatorConfig decides its visibility
            // from what was added here.
            return crewGroup;
        }
    }
}
