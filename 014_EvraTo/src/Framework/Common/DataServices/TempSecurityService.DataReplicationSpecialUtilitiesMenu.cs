/*
 * Builds the "Special Utilities" navigation group, which holds the data replication menu entries,
 * from the modules passed in. The caller's module list decides whether control permissions are
 * fetched at all, and the IsVesselApplication app setting picks one of two fixed item sets. Each
 * item is marked shown only when the fetched permission list holds an entry with that item's
 * control id and a true Permission flag. The items are put into the group only if at least one of
 * them is shown. The group itself is returned in every case that finishes without an exception, so
 * callers get a named group that may have no entries.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using System.Collections.ObjectModel;
using System.Security.Principal;
using System.DirectoryServices.AccountManagement;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Common.DataServices
{
    /// <summary>
    /// This class is not used for menu anymore. We are now using database driven menu.
    /// The menu in this class will mostly be outdated.
    /// </summary>
    public partial class TempSecurityService : ISecurityDataService
    {
        /// <summary>
        /// Returns the group for the given modules, adding only the vessel set or only the hub set
        /// of replication items. It runs asynchronously because permissions come from the shared
        /// API, and it resolves IDataService through the current service locator, so that locator
        /// must be set up before the call. A null modules list throws from Any, and an empty one
        /// yields an empty group.
        /// </summary>
        private async Task<NavigationGroup> CreateDataReplicationSpecialUtilities(List<EvraTo.Framework.Common.Model.SharedAPI.Module> modules)
        {
            // Stays null unless the module check below passes; a null here skips every menu item
            // later, which is how an absent replication module gives an empty group.
            List<ControlPermission> replicationModuleControlPermission = null;

            // Module names are matched exactly and case-sensitively, so a module called
            // "databasereplication" would not count.
            if (modules.Any(x => x.ModuleName == "DatabaseReplication"))
            {
                // The permission list is fetched by the name "Security". A new CancellationToken()
                // can never be cancelled, so this call cannot be stopped from here once started.
                replicationModuleControlPermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Security", new System.Threading.CancellationToken());
            }

            // Only the hub set reads this list, and only for its first item, the "Overview" entry.
            List<ControlPermission> replicationDashboardModuleControlPermission = null;

            // This check is the same as the one above, so both lists are either fetched or both
            // left null.
            if (modules.Any(x => x.ModuleName == "DatabaseReplication"))
            {
                // Same service, name and token as the first fetch; its result only drives whether
                // the "Overview" item is shown.
                replicationDashboardModuleControlPermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("Security", new System.Threading.CancellationToken());
            }

            // The group's name and image are set before any permission test, so even an empty
            // group still carries a label and icon.
            NavigationGroup group = new NavigationGroup() { Name = "Special Utilities", Image = "SpecialUtilityGeometry" };
            // The setting text is turned into a bool; for example "True" or "false" parse
            // case-insensitively, and a null setting gives false, which selects the hub set.
            bool isVesselView = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));

            // Both a null list and an empty list skip all items, so a user with no replication
            // permissions gets an empty group rather than a list of hidden items.
            if (replicationModuleControlPermission != null && replicationModuleControlPermission.Any())
            {
                // Declared without a value because exactly one of the two branches below assigns
                // it.
                ObservableCollection<NavigationItem> replicationItems;

                // A vessel gets five items; any other application gets nineteen. In both sets,
                // IsShown upper-cases the control id's text before comparing it with the uppercase
                // literal. This lets an id that renders in lowercase still match. An item counts
                // as shown only if some entry has both the matching id and Permission set to true.
                if (isVesselView)
                    replicationItems = new ObservableCollection<NavigationItem>
                    {
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "VesselDashboardView", ImageSource = "ControlRoomGeometry", Text = "Vessel Dashboard", Tooltip = "Vessel Dashboard", CanNavigateNew = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "7846D27A-C21F-4018-98AA-AA71098E8651" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "ChangeVesselConfigurationView", ImageSource = "SpecialUtilityGeometry", Text = "Change Vessel Configuration", Tooltip = "Change Vessel Configuration", IsNavigateInPopup = true, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "E2DCD10F-BFC5-4EC0-AE86-178D21A4E0A2" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "ImportPackageView", ImageSource = "SpecialUtilityGeometry", Text = "Import Package", Tooltip = "Import Package", IsNavigateInPopup = true, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "EF83639F-E4B0-41B0-9122-5287E3EF8405" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "ExportPackageView", ImageSource = "SpecialUtilityGeometry", Text = "Export Package", Tooltip = "Export Package", IsNavigateInPopup = true, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "76A61D3B-857E-40BF-AB94-2A6CB1378C85" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "BackupDatabaseView", ImageSource = "BackupDatabaseGeometry", Text = "Backup Database", Tooltip = "Backup Database", CanNavigateNew = true, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "6FF64BD2-00F2-4363-955B-ADE05D2C36EA" && x.Permission)}
                    };
                else
                    replicationItems = new ObservableCollection<NavigationItem>
                    {
                        new NavigationItem{ModuleName = "ReplicationDashboard", DefaultViewName = "ReplicationDashboardStartView", ImageSource = "ReplicationDashboardGeometry", Text = "Overview", Tooltip = "Overview", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationDashboardModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "DE8151FC-D09D-43E2-93AA-EC2CB0EFE22A" && x.Permission) },
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "ControlRoomView", ImageSource = "ControlRoomGeometry", Text = "Control Room", Tooltip = "Control Room", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "7EF12C97-7694-440F-B1B7-9CFAD459A530" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "HubEventLogListView", ImageSource = "EventLogGeometry", Text = "Event Logs", Tooltip = "Event Logs", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "C7FE39DC-B630-425B-A060-CAC94750184E" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "SiteWisePackageHubView", ImageSource = "ManageLocationGeometry", Text = "Package List", Tooltip = "Package List", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "24B661C0-A24E-4E56-AC94-6B19DC198EEA" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "FailedRecordListView", ImageSource = "ConflictRecords", Text = "Conflicts", Tooltip = "Conflicts", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "A46DA6C0-D415-4FEC-9594-C1F2B4259540" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "ManageSupportIssuesListView", ImageSource = "DocumentGeometry", Text = "Manage Support Issues", Tooltip = "Manage Support Issues", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "A46DA6C0-D415-4FEC-9594-C1F2B4259540" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "DBHealthRecordView", ImageSource = "ProcurementGeometry", Text = "Database Health Record", Tooltip = "Database Health Record", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "53FF6BF8-6C65-4DC2-9E04-70327E93688B" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "RunningProcessTraceView", ImageSource = "HistoryGeometry", Text = "Running Processes", Tooltip = "Running Processes", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "8292D098-F5EC-4902-8ADB-8185E993449D" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "NewRecordHistoryView", ImageSource = "RescheduledWorkOrderGeometry", Text = "New Record History", Tooltip = "New Record History", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "E3B54DC0-04B3-477C-825B-9CCC48BD3051" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "ManageSiteListView", ImageSource = "ManageSiteDetailsGeometry", Text = "Manage Site Details", Tooltip = "Manage Site Details", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "B114D48E-88D6-4F91-8EC9-D53717A5A997" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "TableAndFieldMappingView", ImageSource = "TableAndFieldMappingGeometry", Text = "Table And Field Mapping", Tooltip = "Table And Field Mapping", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "90AE0450-C583-418C-96EE-4943158E288D" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "FieldRelationshipListView", ImageSource = "LinkSupplier", Text = "Field Relationship Details", Tooltip = "Field Relationship Details", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "D275B3C4-4046-4CF6-B5DA-9F6073E001EC" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "VesselProfileListView", ImageSource = "ManageSyncProfileGeometry", Text = "Manage Replication Sync Profile", Tooltip = "Manage Replication Sync Profile", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "DB8F1776-2BC8-4B53-8BCF-353651A973E4" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "PackageGenerationView", ImageSource = "SpecialUtilityGeometry", Text = "Package Generation", Tooltip = "Package Generation", IsNavigateInPopup = true, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "7242D726-B21F-4A67-B96A-280EFA31684F" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "RecordGenerationView", ImageSource = "SpecialUtilityGeometry", Text = "Record Generation", Tooltip = "Record Generation", IsNavigateInPopup = true, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "424BFAE1-AB6F-4B73-B72E-EB1BED18F2D8" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "HUBSetupView", ImageSource = "SpecialUtilityGeometry", Text = "HUB Setup", Tooltip = "HUB Setup", IsNavigateInPopup = true, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "AEDBE805-0AE4-43D5-929C-7402425CD319" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "ApplicationTrackingView", ImageSource = "SpecialUtilityGeometry", Text = "Application Tracking", Tooltip = "Application Tracking", CanNavigateNew = true, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "59D64B8A-FF5F-42A9-9742-F385C40DDC67" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "PackageTrackingListingView", ImageSource = "SpecialUtilityGeometry", Text = "Package Tracking", Tooltip = "Package Tracking", CanNavigateNew = true, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "874CFCE8-C956-46E9-B18F-091BF9CC2F79" && x.Permission)},
                        new NavigationItem{ModuleName = "DatabaseReplication", DefaultViewName = "DataTrackerView", ImageSource = "ProcurementGeometry", Text = "Data Tracker", Tooltip = "Data Tracker", IsNavigateNew = false, IsNavigateInPopup = false, IsItemClickable = true, IsShown = replicationModuleControlPermission.Any(x => x.ControlId.ToString().ToUpper() == "AA6D20BC-1AA1-4C6E-8B7C-8BC8AABB0C71" && x.Permission)}
                    };

                // Visibility is checked across the whole set: if any one item is shown, every item
                // in the set is added, hidden ones included, and the menu consumer must honour
                // IsShown. For example, a vessel user whose only granted id is the one for "Backup
                // Database" gets all five vessel items in the group, and only that one has IsShown
                // true. If no item is shown, nothing is added.
                if (replicationItems != null && replicationItems.Any(x => x.IsShown))
                {
                    // Items are appended to the group's existing Modules collection, and neither
                    // the group nor this method removes duplicates.
                    group.Modules.AddRange(replicationItems);
                }
            }

            // The group is returned whether or not items were added; an absent module, an empty
            // permission list or all items hidden each leave it with only its name and image.
            return group;
        }
    }
}
