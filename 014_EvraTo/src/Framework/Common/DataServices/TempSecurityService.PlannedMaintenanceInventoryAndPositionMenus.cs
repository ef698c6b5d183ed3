/*
 * Builds three sidebar navigation groups (Planned Maintenance, Inventory, Voyage & Performance)
 * from the list of modules the caller passes in and from per-control permission lists fetched
 * through the shared API. Each builder first decides which permission lists to fetch by checking
 * module names. It then adds NavigationItem entries in a fixed order, setting IsShown either from
 * module presence or from whether a permission record with a given control id has Permission set.
 * Permission-gated entries are skipped entirely when the fetched list is null or empty, but
 * otherwise are added even when hidden. The three methods share no state beyond the service
 * locator they resolve the data service from.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model;
using SharedAPI = EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Common.DataServices
{
    public partial class TempSecurityService : ISecurityDataService
    {
        /// <summary>
        /// Returns the Planned Maintenance group. The modules argument must not be null, because
        /// Enumerable.Any throws ArgumentNullException on a null source before anything is built.
        /// </summary>
        private async Task<NavigationGroup> CreatePlannedMaintenance(List<SharedAPI.Module> modules)
        {
            // Stays null when the module list lacks PlannedMaintenance, which later suppresses
            // every permission-driven entry in this group.
            List<SharedAPI.ControlPermission> plannedMaintenancePermission = null;
            if (modules.Any(x => x.ModuleName == "PlannedMaintenance"))
            {
                // The data service is resolved from the service locator on each call, and this
                // awaited fetch is the only asynchronous work in the method.
                plannedMaintenancePermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("PlannedMaintenance");
            }

            // Created before any entries so the Overview entry can be added regardless of
            // permissions.
            var group = new NavigationGroup() { Name = "Planned Maintenance", Image = "PlannedMaintenanceGeometry" };

            // Always added. It is hidden rather than left out when the module is absent, so the
            // group never ends up without entries.
            group.Modules.Add(new NavigationItem
            {
                ModuleName = "PlannedMaintenance",
                DefaultViewName = "PlannedMaintenanceStartView",
                ImageSource = "PlannedMaintenanceGeometry",
                Text = "Overview",
                Tooltip = "Planned Maintenance Overview",
                IsNavigateNew = false,
                IsNavigateInPopup = false,
                IsItemClickable = true,
                IsShown = modules.Any(x => x.ModuleName == "PlannedMaintenance")
            });

            // A null list (module absent) and an empty list both skip these five entries, so they
            // are not even present as hidden items.
            if (plannedMaintenancePermission != null && plannedMaintenancePermission.Any())
            {
                // Each gated entry is shown only if some permission record has a ControlId whose
                // upper-cased string form equals the literal and whose Permission is true.
                // Upper-casing lets a lowercase rendering of the id still match. For example, a
                // matching record with Permission false still adds the entry, but with IsShown
                // false.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "PlannedMaintenance",
                    DefaultViewName = "WorkBasketView",
                    ImageSource = "PlannedMaintenanceGeometry",
                    Text = "Work Basket",
                    Tooltip = "Work Basket",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "0399CE5B-96EC-480D-82CD-06C2EA3D3336" && x.Permission)
                });

                // Uses the same control id as the Components entry in CreateInventoryManager, so
                // one permission record controls both menus.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "PlannedMaintenance",
                    DefaultViewName = "ComponentView",
                    ImageSource = "PlannedMaintenanceGeometry",
                    Text = "Components",
                    Tooltip = "Components",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "319ED327-5E61-4DC0-B360-B9DB1A370170" && x.Permission)
                });

                // The rotation listing is gated by its own control id, independent of the
                // Components permission.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "PlannedMaintenance",
                    DefaultViewName = "ComponentRotationListingView",
                    ImageSource = "PlannedMaintenanceGeometry",
                    Text = "Component Rotation",
                    Tooltip = "Component Rotation",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "4AC9457B-8E2C-4D0C-A3C0-F362FF3C4A6D" && x.Permission)
                });

                // Shares its control id with the Inventory group's spares entry, so both appear or
                // hide together.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "PlannedMaintenance",
                    DefaultViewName = "SparesView",
                    ImageSource = "PlannedMaintenanceGeometry",
                    Text = "Consumables and Spare Parts",
                    Tooltip = "Consumables and Spare Parts",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "512A20C3-ED06-45A9-AAE5-E1E21A381991" && x.Permission)
                });

                // Last entry of the first permission block. Entries are appended, so the order of
                // these calls is the order within Modules.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "PlannedMaintenance",
                    DefaultViewName = "ComponentCounterView",
                    ImageSource = "PlannedMaintenance",
                    Text = "Counter Readings",
                    Tooltip = "Counter Readings",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "D094749E-8DF9-4816-B53D-2B49A8522F9A" && x.Permission)
                });
            }

            // The two defect entries sit between the permission blocks and depend only on module
            // presence, so they are added even when no maintenance permissions were fetched.
            group.Modules.Add(new NavigationItem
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

            // The hotel variant reuses the Defect Manager image but checks its own module name.
            group.Modules.Add(new NavigationItem
            {
                ModuleName = "HotelDefectManager",
                DefaultViewName = "HotelDefectManagerStartView",
                ImageSource = "DefectManagerGeometry",
                Text = "Hotel Maintenance Manager",
                Tooltip = "Hotel Maintenance Manager",
                IsNavigateNew = false,
                IsNavigateInPopup = false,
                IsItemClickable = true,
                IsShown = modules.Any(x => x.ModuleName == "HotelDefectManager")
            });

        

            // Same null-or-empty gate as the first block, repeated so that these entries land
            // after the defect entries in Modules.
            if (plannedMaintenancePermission != null && plannedMaintenancePermission.Any())
            {
                // Jobs follows the defect entries because of where this second block is placed.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "PlannedMaintenance",
                    DefaultViewName = "JobsView",
                    ImageSource = "PlannedMaintenanceGeometry",
                    Text = "Jobs",
                    Tooltip = "Jobs",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "9BFA0E83-09CB-4A06-BE26-33F9412B15F9" && x.Permission)
                });
                // Maintenance History is gated by its own control id.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "PlannedMaintenance",
                    DefaultViewName = "WorkHistoryView",
                    ImageSource = "PlannedMaintenanceGeometry",
                    Text = "Maintenance History",
                    Tooltip = "Maintenance History",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "BB965726-6348-4270-8220-C9DD3914D57F" && x.Permission)
                });
                // Orders shares its control id with the Inventory group's Orders entry, so one
                // permission record drives both.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "PlannedMaintenance",
                    DefaultViewName = "VesselOrdersView",
                    ImageSource = "PlannedMaintenanceGeometry",
                    Text = "Orders",
                    Tooltip = "Orders",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "50DF7E9F-2F29-43D8-AB06-4691BEDF4242" && x.Permission)
                });

                // Report Forms is the last entry added to the group.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "PlannedMaintenance",
                    DefaultViewName = "ReportFormsView",
                    ImageSource = "PlannedMaintenanceGeometry",
                    Text = "Report Forms",
                    Tooltip = "Report Forms",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "8F1958ED-2CA7-4BB7-9432-28C9D4595F93" && x.Permission)
                });
            }


            // Task.FromResult wraps the already-built group, so awaiting it simply yields the
            // group.
            return await Task.FromResult(group);
        }

        /// <summary>
        /// Builds the Inventory group from the PlannedMaintenance module and its permissions rather
        /// than from a separate list. With no such module, or an empty list, the group is returned
        /// with no entries.
        /// </summary>
        private async Task<NavigationGroup> CreateInventoryManager(List<SharedAPI.Module> modules)
        {
            List<SharedAPI.ControlPermission> inventoryManagerPermission = null;
            if (modules.Any(x => x.ModuleName == "PlannedMaintenance"))
            {
                // Fetches the list by the same name as CreatePlannedMaintenance does, so the three
                // entries here follow the same permission records as their counterparts there.
                inventoryManagerPermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("PlannedMaintenance");
            }

            var group = new NavigationGroup() { Name = "Inventory", Image = "InventoryManagerGeometry" };

            // Unlike the maintenance group there is no ungated entry, so this check alone decides
            // whether the group has any entries at all.
            if (inventoryManagerPermission != null && inventoryManagerPermission.Any())
            {
                // Components, spares and orders reuse the control ids of the matching maintenance
                // entries.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "PlannedMaintenance",
                    DefaultViewName = "ComponentView",
                    ImageSource = "PlannedMaintenanceGeometry",
                    Text = "Components",
                    Tooltip = "Components",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = inventoryManagerPermission.Any(x => x.ControlId.ToString().ToUpper() == "319ED327-5E61-4DC0-B360-B9DB1A370170" && x.Permission)
                });

                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "PlannedMaintenance",
                    DefaultViewName = "SparesView",
                    ImageSource = "PlannedMaintenanceGeometry",
                    Text = "Consumables and Spare Parts",
                    Tooltip = "Consumables and Spare Parts",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = inventoryManagerPermission.Any(x => x.ControlId.ToString().ToUpper() == "512A20C3-ED06-45A9-AAE5-E1E21A381991" && x.Permission)
                });

                // Orders is the last of the three. Entries with IsShown false still keep their
                // place in Modules.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "PlannedMaintenance",
                    DefaultViewName = "VesselOrdersView",
                    ImageSource = "PlannedMaintenanceGeometry",
                    Text = "Orders",
                    Tooltip = "Orders",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = inventoryManagerPermission.Any(x => x.ControlId.ToString().ToUpper() == "50DF7E9F-2F29-43D8-AB06-4691BEDF4242" && x.Permission)
                });
            }

          
            // Returns the group, which may be empty, since every entry is added inside the
            // permission block.
            return await Task.FromResult(group);
        }

        /// <summary>
        /// Builds the Voyage &amp; Performance group, drawing on two separately fetched permission
        /// lists plus plain module presence.
        /// </summary>
        private async Task<NavigationGroup> CreatePositionList(List<SharedAPI.Module> modules)
        {
            // Filled from the Vessel permissions and stays null when no Vessel module is listed.
            // It gates the nested Engine Performance entry.
            List<SharedAPI.ControlPermission> enginePerformancePermission = null;
            // Stays null without the EnvironmentalManagement module, which skips the SEEMP and EU
            // MRV entries.
            List<SharedAPI.ControlPermission> environmentalManagerPermission = null;

            if (modules.Any(x => x.ModuleName == "Vessel"))
            {
                enginePerformancePermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Vessel");
            }

            // The two fetches are independent, so either can be skipped while the other still
            // runs.
            if (modules.Any(x => x.ModuleName == "EnvironmentalManagement"))
            {
                environmentalManagerPermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("EnvironmentalManagement");
            }

            var group = new NavigationGroup() { Name = "Voyage & Performance", Image = "LocationGeometry" };

            // The three module-driven entries are added together whenever at least one module is
            // listed. Each is hidden unless its own module name is present.
            if (modules != null && modules.Any())
            {
                // Engine Log Book uses the alert image and is the first entry in the group.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "EngineLogBook",
                    DefaultViewName = "EngineLogBookStartView",
                    ImageSource = "AlertGeometry",
                    Text = "Engine Log Book",
                    Tooltip = "Engine Log Book",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = modules.Any(x => x.ModuleName == "EngineLogBook")
                });

                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "PositionList",
                    DefaultViewName = "PositionListStartView",
                    ImageSource = "LocationGeometry",
                    Text = "Position List",
                    Tooltip = "Position List",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = modules.Any(x => x.ModuleName == "PositionList")
                });

                // Voyage Reporting opens a landing page view rather than a start view.
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "VoyageReporting",
                    DefaultViewName = "VoyageReportingLandingPageView",
                    ImageSource = "VoyageReportingGeometry",
                    Text = "Voyage Reporting",
                    Tooltip = "Voyage Reporting",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = modules.Any(x => x.ModuleName == "VoyageReporting")
                });
            }

            
            // Gate for the nested Engine Performance entry. Null or empty Vessel permissions add
            // nothing here.
            if (enginePerformancePermission != null && enginePerformancePermission.Any())
            {
                // The children are built first so their IsShown values can decide whether the
                // parent is added. IsNavigateNew and IsNavigateInPopup are left at whatever
                // defaults NavigationItem gives them.
                var enginePerformanceItems = new ObservableCollection<NavigationItem>
                {
                    new NavigationItem
                    {
                        ModuleName = "Vessel",
                        DefaultViewName = "MainEnginePerformanceStartView",
                        ImageSource = "VesselGeometry",
                        Text = "Main Engine",
                        Tooltip = "Main Engine",
                        IsItemClickable = true,
                        IsShown = enginePerformancePermission.Any(x => x.ControlId.ToString().ToUpper() == "0DCAD625-8AC3-48F6-8C77-83B18BA58A9F" && x.Permission)
                    },
                    new NavigationItem
                    {
                        ModuleName = "Vessel",
                        DefaultViewName = "GeneratorPerformanceStartView",
                        ImageSource = "VesselGeometry",
                        Text = "Generator",
                        Tooltip = "Generator",
                        IsItemClickable = true,
                        IsShown = enginePerformancePermission.Any(x => x.ControlId.ToString().ToUpper() == "90CB4DD2-4382-43DE-870E-35C19DFFA9FC" && x.Permission)
                    }
                };

                // The parent is added only if at least one child is visible. For example, if Main
                // Engine is permitted and Generator is not, the parent holds both children with
                // Generator hidden. If neither is permitted, nothing is added.
                if (enginePerformanceItems != null && enginePerformanceItems.Any(x => x.IsShown))
                {
                    // The parent is forced visible and not clickable, so it acts as a container
                    // for the two children held in Items.
                    var enginePerformance = new NavigationItem
                    {
                        ModuleName = "Vessel",
                        DefaultViewName = "VesselStartView",
                        ImageSource = "VesselGeometry",
                        Text = "Engine Performance",
                        Tooltip = "Engine Performance",
                        IsShown = true,
                        IsItemClickable = false,
                        Items = enginePerformanceItems
                    };
                    group.Modules.Add(enginePerformance);
                }

            }

            // SEEMP and EU MRV are added only when the environmental permission list is non-empty,
            // and each is shown by its own control id.
            if (environmentalManagerPermission != null && environmentalManagerPermission.Any())
            {
                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "EnvironmentalManagement",
                    DefaultViewName = "SEEMPStartView",
                    ImageSource = "EnvironmentalManagementGeometry",
                    Text = "SEEMP",
                    Tooltip = "SEEMP",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = environmentalManagerPermission.Any(x => x.ControlId.ToString().ToUpper() == "553082E3-9AD5-44F0-BBEC-852B67795A00" && x.Permission)
                });

                group.Modules.Add(new NavigationItem
                {
                    ModuleName = "EnvironmentalManagement",
                    DefaultViewName = "EUMRVStartView",
                    ImageSource = "EnvironmentalManagementGeometry",
                    Text = "EU MRV",
                    Tooltip = "EU MRV",
                    IsNavigateNew = false,
                    IsNavigateInPopup = false,
                    IsItemClickable = true,
                    IsShown = environmentalManagerPermission.Any(x => x.ControlId.ToString().ToUpper() == "9FA43B52-9E8A-4879-92FA-EBE623C2851D" && x.Permission)
                });
            }

            // Returns the group with entries in this order: the module-driven items, then Engine
            // Performance, then the environmental items.
            return await Task.FromResult(group);
        }
    }
}
