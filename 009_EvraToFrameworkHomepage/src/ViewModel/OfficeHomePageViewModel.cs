/*
 * Builds the office home page as four menus plus a dashboard menu; each menu entry is wired to a
 * call on the module navigation service. The search, add and fleet menus are built lazily on their
 * first property read. Each entry in them is included only when its Homepage security key grants
 * permission. The shortcut menu comes from an async start-up that asks the module service for the
 * module list and adds entries only for the modules found. The context constructor starts that
 * start-up without awaiting it and then creates the dashboard menu; the design-time constructor
 * starts nothing. Cleanup releases every built menu and clears its field.
 */
using System;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModel.Dashboard;

namespace EvraTo.Framework.Homepage.ViewModel
{
    public class OfficeHomePageViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Assigned only at the end of GetModuleRights, so it stays null until that task finishes
        /// and raises its own notification.
        /// </summary>
        private MenuItem _shortcutActions;
        private MenuItem _searchActions;
        private MenuItem _actions;
        private MenuItem _fleets;
        private AvailableDashboardsMenuViewModel _dashboard;

        #endregion

        #region Properties

        /// <summary>
        /// Has no setter, so GetModuleRights writes the field and raises the change notification
        /// itself.
        /// </summary>
        public MenuItem ShortcutActions
        {
            get
            {
                return _shortcutActions;
            }
        }

        public MenuItem SearchActions
        {
            get
            {
                // Built on first read and cached, so the permission checks run once until Cleanup
                // clears the field. No notification is raised, because the value is produced on
                // demand.
                return _searchActions == null ? _searchActions = GetSearchActions() : _searchActions;
            }
        }

        public MenuItem Actions
        {
            get
            {
                return _actions == null ? _actions = GetActions() : _actions;
            }
        }

        public MenuItem Fleets
        {
            get
            {
                return _fleets == null ? _fleets = GetFleets() : _fleets;
            }
        }
        /// <summary>
        /// Stays null until InitialiseHomepage has finished loading module rights.
        /// </summary>
        public AvailableDashboardsMenuViewModel Dashboard
        {
            get
            {
                return _dashboard;
            }
            set
            {
                Set(() => Dashboard, ref _dashboard, value);
            }
        }

        #endregion

        #region Constructor

        public OfficeHomePageViewModel(INavigationContext context) : base(context)
        {
            // Not awaited, so the constructor returns before ShortcutActions and Dashboard exist.
            var task = InitialiseHomepage();
        }

        #endregion

        #region Constructor
        /// <summary>
        /// The design-time constructor runs no homepage initialisation, so ShortcutActions and
        /// Dashboard remain null.
        /// </summary>
        public OfficeHomePageViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()) { }

        #endregion

        #region Internal Implementation
        private async Task InitialiseHomepage()
        {
            await GetModuleRights();
            // Still reached when the module lookup is cancelled, because GetModuleRights catches
            // that. Any other exception ends this method before the dashboard is created.
            Dashboard = new AvailableDashboardsMenuViewModel();
        }

        #region Actions

        /// <summary>
        /// Each action below forwards a single call to the module navigation service; some pass
        /// null and some pass this page's navigation context.
        /// </summary>
        private void ProcurementLogistics()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateProcurementLogistics(null);
        }

        private void InvoiceSearch()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceSearch();
        }

        private void CompanySearch()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationCompanySearch();
        }

        private void RemainingOnBoardPartSearch()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigationVesselOwnerPartSearch(NavigationContext, null);
        }

        private void OrderSearch()
        {
            VMService.ModuleNavigationService.Common.NavigateOrderSearch(NavigationContext, null);
        }

        private void OpenInvoiceComparator()
        {
            VMService.ModuleNavigationService.Common.NavigateInvoiceComparator(null);
        }

        #endregion

        #region Actions

        /// <summary>
        /// Entries are gathered in a list first, so the Add dropdown is created only when at least
        /// one key grants permission. If only the requisition key is permitted, the dropdown has
        /// one item; if none are, an empty MenuItem is returned, never null.
        /// </summary>
        private MenuItem GetActions()
        {
            MenuItem actions = new MenuItem();
            List<MenuItem> addItemList = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("Homepage", "14527701-0CAE-4FC4-BB97-3A89F33DEC22").Permission)
            {
                addItemList.Add(new MenuItem("Freight Order", "Freight Order", new ResourceIcon("FOGeometry"), new RelayCommand(CreateFreightOrder)));
            }

            if (VMService.ModuleService.GetSecurityKey("Homepage", "BC661505-85BD-4856-9B18-1A103755E4DD").Permission)
            {
                addItemList.Add(new MenuItem("Requisition", "Requisition", new ResourceIcon("RequisitionGeometry"), new RelayCommand(CreateRequisition)));
            }

            if (VMService.ModuleService.GetSecurityKey("Homepage", "FDF143D2-EB26-4B54-AAC2-0EDF90FC013F").Permission)
            {
                // Passes the icon as a plain string rather than a ResourceIcon, which selects a
                // different MenuItem constructor.
                addItemList.Add(new MenuItem("Service", "Service", "RequisitionGeometry", new RelayCommand(CreateService)));
            }

            if (addItemList.Any())
            {
                actions.Items.Add(new MenuItemDropDownButton("Add", "PlusGeometry", addItemList.ToArray())
                {
                    DisplaySize = DisplaySize.Large
                });
            }
            return actions;
        }

        /// <summary>
        /// Each permitted search entry becomes a top-level item in the fixed order below. With no
        /// permissions the menu is empty, not null.
        /// </summary>
        private MenuItem GetSearchActions()
        {
            MenuItem searchActions = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Homepage", "93A88190-E931-49AB-A574-F33EED776A3F").Permission)
            {
                searchActions.Items.Add(new MenuItem("Invoice Search", "Invoice Search", new ResourceIcon("SearchGeometry"), new RelayCommand(InvoiceSearch)));
            }

            if (VMService.ModuleService.GetSecurityKey("Homepage", "35BFB2EF-F9E7-4D15-B09B-3480BD1B6992").Permission)
            {
                searchActions.Items.Add(new MenuItem("Order Search", "Order Search", new ResourceIcon("SearchGeometry"), new RelayCommand(OrderSearch)));
            }

            if (VMService.ModuleService.GetSecurityKey("Homepage", "525F9DFF-8191-4E3A-845B-266F77CFA2E7").Permission)
            {
                searchActions.Items.Add(new MenuItem("Company Search", "Company Search", new ResourceIcon("SearchGeometry"), new RelayCommand(CompanySearch)));
            }

            if (VMService.ModuleService.GetSecurityKey("Homepage", "2E0FBF93-812B-468C-BAA9-67F2226C317E").Permission)
            {
                searchActions.Items.Add(new MenuItem("Part Search", "Remaining On Board Part Search", new ResourceIcon("SearchGeometry"), new RelayCommand(RemainingOnBoardPartSearch)));
            }

            if (VMService.ModuleService.GetSecurityKey("Homepage", "D686B7E4-515C-4F56-848A-CFD7D51184EA").Permission)
            {
                searchActions.Items.Add(new MenuItem("Comparator",  "Invoice Comparator", "InvoiceComparatorGeometry", new RelayCommand(OpenInvoiceComparator)));
            }

            if (VMService.ModuleService.GetSecurityKey("Homepage", "AEE81327-458E-4B16-B6C3-0BB4C733A9D2").Permission)
            {
                searchActions.Items.Add(new MenuItem("Logistics", "Logistics", new ResourceIcon("WarehouseGeometry"), new RelayCommand(ProcurementLogistics)));
            }

            return searchActions;
        }

        /// <summary>
        /// Holds a single entry when its key is permitted and is empty otherwise.
        /// </summary>
        private MenuItem GetFleets()
        {
            MenuItem fleets = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Homepage", "396E1A78-87B1-4266-91E2-614F4FECDAFB").Permission)
            {
                fleets.Items.Add(new MenuItem("User Fleet", "User Fleet", new ResourceIcon("MyGroupGeometry"), new RelayCommand(UserFleet)));
            }

            return fleets;
        }
        private void CreateRequisition()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateRequisition(null);
        }

        private void CreateService()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateService(null);
        }

        private void CreateFreightOrder()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateFreightOrder(null);
        }

        /// <summary>
        /// Unlike the create actions, this one passes this page's navigation context.
        /// </summary>
        private void UserFleet()
        {
            VMService.ModuleNavigationService.Home.HomeNavigateUserFavourites(NavigationContext);
        }

        #endregion

        #region Shortcut Menu Item
        /// <summary>
        /// Releases the current cancellation token and creates a new one before asking for modules.
        /// Both flags start false, so a cancelled call or a null module list yields an empty
        /// shortcut menu.
        /// </summary>
        private async Task GetModuleRights()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            bool _hasPortPlanningRights = false;
            bool _hasPurchasingRights = false;
            // The busy count is removed in finally, so it is balanced on success, on cancellation
            // and on any other exception.
            AddIsBusy();
            try
            {
                List<Module> moduleList = await VMService.ModuleService.GetModules();
                // Rights are found by exact ModuleName match. For example, a list holding only
                // "Purchasing" gives no port planning right and a purchasing right.
                _hasPortPlanningRights = moduleList != null && moduleList.Any(x => x.ModuleName == "PortPlanning");
                _hasPurchasingRights = moduleList != null && moduleList.Any(x => x.ModuleName == "Purchasing");
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Built outside the try, so it also runs after a cancellation, with both flags still
            // false.
            _shortcutActions = GetShortcutActions(_hasPortPlanningRights, _hasPurchasingRights);
            RaisePropertyChanged(() => ShortcutActions);
        }

        /// <summary>
        /// The procurement overview comes before port planning, and both are shown large. With both
        /// rights the menu holds two items; with neither it is empty.
        /// </summary>
        private MenuItem GetShortcutActions(bool hasPortPlanningRights, bool hasPurchasingRights)
        {
            MenuItem shortcutActions = new MenuItem();

            if (hasPurchasingRights)
            {
                shortcutActions.Items.Add(new MenuItem("Overview", "Procurement Overview", new ResourceIcon("PurchasingGeometry"), new RelayCommand(NavigatePurchasingOverview))
                {
                    DisplaySize = DisplaySize.Large,
                });
            }

            if (hasPortPlanningRights)
            {
                shortcutActions.Items.Add(new MenuItem("Port Planning", "Port Planning", new ResourceIcon("HubPortGeometry"), new RelayCommand(NavigatePortPlanning))
                {
                    DisplaySize = DisplaySize.Large,
                });
            }

            return shortcutActions;
        }

        private void NavigatePurchasingOverview()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingProcurementOverviewView();
        }

        private void NavigatePortPlanning()
        {
            VMService.ModuleNavigationService.PortPlanning.NavigatePortPlanningOverview(NavigationContext);
        }

        #endregion

        #endregion
        /// <summary>
        /// Each built menu and the dashboard is cleaned and its field nulled. A later read of the
        /// lazy properties would rebuild those menus, but ShortcutActions and Dashboard stay null
        /// because the start-up does not run again.
        /// </summary>
        public override void Cleanup()
        {
            if (_searchActions != null)
            {
                _searchActions.Cleanup();
                _searchActions = null;
            }
            if (_shortcutActions != null)
            {
                _shortcutActions.Cleanup();
                _shortcutActions = null;
            }
            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }
            if (_fleets != null)
            {
                _fleets.Cleanup();
                _fleets = null;
            }
            if (_dashboard != null)
            {
                _dashboard.Cleanup();
                _dashboard = null;
            }
            base.Cleanup();
        }
    }
}
