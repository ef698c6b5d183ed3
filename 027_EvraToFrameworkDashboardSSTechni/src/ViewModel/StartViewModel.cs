/*
 * Drives the start view of a fleet performance dashboard, exposing the commands, menus and tile
 * view models that its view binds to. Most menus are built lazily the first time their property is
 * read, and most of their items are added only when a security-key permission check passes; each
 * item then calls a navigation service, opens a URL in a browser window or sends a messenger
 * message. Initialise sets up the commands and initial state, then starts two async loads under a
 * fresh cancellation token: the module list, which builds DetailSectionMenu, and the current user.
 * Refresh and the maximize and minimize commands swap OfficeViewModel between performance tile
 * view models and refresh it. Report printing looks up a report record, queues a request and
 * broadcasts it through the messenger. Cleanup tears down each cached menu and child view model
 * and unregisters the refresh handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Dashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Activities;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModels;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    /// <summary>
    /// Gets its navigation context, busy tracking, cancellation-token handling and the
    /// Initialise/Refresh/Cleanup lifecycle from inherited members, so those members decide when
    /// the overrides below run.
    /// </summary>
    public class StartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Filled by GetModuleRights. It stays null when that load is cancelled, and then no Office
        /// Analytics item is added to DetailSectionMenu.
        /// </summary>
        List<EvraTo.Framework.Common.Model.SharedAPI.Module> _moduleList;
        #region Private Fields

        TechnicalManagerNavigationParameter _navigationParameters;
        /// <summary>
        /// Set only by GetUserData, after the current user has been loaded asynchronously.
        /// </summary>
        string _userId;

        #region Commands

        /// <summary>
        /// These command fields are created on first read of their property getters. Cleanup sets
        /// them back to null, so a getter read after cleanup would build a new command.
        /// </summary>
        RelayCommand _refreshCommand;
        private RelayCommand _vesselSearchCommand;
        private RelayCommand _assignVesselResponsibilitiesCommand;
        private RelayCommand _collapseSideCommand;

        #endregion

        #region Menus

        RelayCommand _vesselResponsibilitiesCommand;
        MenuItem _otherFilter;

        #endregion

        //fleet switch
        private MenuItem _analysisActions;
        /// <summary>
        /// Static, so one resolved container is shared by every instance of this view model for the
        /// life of the process.
        /// </summary>
        private static IUnityContainer _container;

        private bool _showVesselResposibility;
        private BaseTileViewModel officeViewModel;
        /// <summary>
        /// Instance shown when the Performance content is minimized. It is created once on first
        /// use and then reused by MinimizingContentExecute.
        /// </summary>
        public BaseTileViewModel _performanceViewModel { get; set; }
        /// <summary>
        /// Replaced with a new instance on every Refresh and every maximize, so a reference taken
        /// earlier can point to a view model that is no longer displayed.
        /// </summary>
        public BaseTileViewModel _performanceExtendedViewModel { get; set; }
        private bool _isShowExtendedVersion = false;
        private string maximizedContentKey;
        private OfficeSummaryViewModel activitiesListViewModel;
        private AvailableDashboardsMenuViewModel _dashboard;
        private MenuItem fleets;
        private MenuItem _actions;
        private bool _isCollapseVisible;
        private int? lti;
        private BaseTileViewModel _seafarerDeclarationComplianceDetailsViewModel;
        private MenuItem _customerDashboardMenuItem;
        private MenuItem _correctiveActionPlansMenuItem;
        private MenuItem _reports;
        private MenuItem _keyCustomerMaintainerMenu;
        private MenuItem _maintainerMenu;
        private MenuItem _historicTrendsMenu;
        List<FPReportDetails> _fleetReportDetails;
        List<FPReportDetails> _officeReportDetails;
        /// <summary>
        /// Holds the request id from the most recent PrintReportAsync call. SendRequestMessenger
        /// reads it, so it has to be assigned before that method runs.
        /// </summary>
        string _reportRequestId;
        MenuItem _detailSectionMenu;
        #endregion

        #region Commands

        /// <summary>
        /// Maximizes the content command.
        /// </summary>
        /// <returns>The maximizing content command.</returns>
        public ICommand MaximizingContentCommand { get; private set; }

        /// <summary>
        /// Minimizings the content command.
        /// </summary>
        /// <returns>The minimizing content command.</returns>
        public ICommand MinimizingContentCommand { get; private set; }

        /// <summary>
        /// Gets the refresh command.
        /// </summary>
        public RelayCommand RefreshCommand
        {
            // Reload calls Refresh(null), so this command rebuilds the office tile and then runs
            // the base refresh.
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(Reload)); }
        }

        /// <summary>
        /// Gets the vessel search command.
        /// </summary>
        public RelayCommand VesselSearchCommand
        {
            get { return _vesselSearchCommand ?? (_vesselSearchCommand = new RelayCommand(NavigateToVesselSearch)); }
        }

        /// <summary>
        /// Gets the assign vessel responsibilities command.
        /// </summary>
        public RelayCommand AssignVesselResponsibilitiesCommand
        {
            get { return _assignVesselResponsibilitiesCommand ?? (_assignVesselResponsibilitiesCommand = new RelayCommand(NavigateToAssignVesselResponsibilities)); }
        }

        public RelayCommand CollapseSideCommand
        {
            get { return _collapseSideCommand ?? (_collapseSideCommand = new RelayCommand(CollapseSide)); }
        }
        #endregion

        #region Menus

        /// <summary>
        /// Gets the vessel responsibilities command.
        /// </summary>
        public RelayCommand VesselResponsibilitiesCommand
        {
            // Goes to the same navigation call as AssignVesselResponsibilitiesCommand. The two
            // commands differ only in the method name they wrap.
            get { return _vesselResponsibilitiesCommand ?? (_vesselResponsibilitiesCommand = new RelayCommand(VesselResposibilities)); }
        }

        public MenuItem OtherFilter
        {
            // The permission checks inside GetOtherFilterAction run once, on first read. Later
            // permission changes are not reflected until Cleanup clears the cached item.
            get { return _otherFilter ?? (_otherFilter = GetOtherFilterAction()); }
        }

        #endregion

        public MenuItem AnalysisActions
        {
            get { return _analysisActions; }
            set
            {
                // The MVVM Light style Set stores the value and raises property-changed
                // notification for AnalysisActions so bindings update.
                Set(() => AnalysisActions, ref _analysisActions, value);
            }
        }

        private static IUnityContainer Container
        {
            get
            {
                // Resolved from the global ServiceLocator on first access, so
                // ServiceLocator.Current must be configured before this property is read.
                return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());
            }
        }

        #region Properties

        /// <summary>
        /// Gets/sets if vessel resposibility drop down would be shown
        /// </summary>
        public bool ShowVesselResposibility
        {
            get { return _showVesselResposibility; }
            // Assigned once in Initialise from a security-key permission. The view uses it to
            // decide whether the vessel responsibility drop-down appears.
            set { Set(() => ShowVesselResposibility, ref _showVesselResposibility, value); }
        }

        /// <summary>
        /// Gets/sets the office View Model.
        /// </summary>
        public BaseTileViewModel OfficeViewModel
        {
            get
            {
                return officeViewModel;
            }
            set
            {
                // The tile content bound by the view. Refresh, MaximizingContentExecute and
                // MinimizingContentExecute replace it, and each then refreshes the new value.
                Set(() => OfficeViewModel, ref officeViewModel, value);
            }
        }

        public string MaximizedContentKey
        {
            get
            {
                return maximizedContentKey;
            }
            set
            {
                Set(() => MaximizedContentKey, ref maximizedContentKey, value);
            }
        }

        public bool IsShowExtendedVersion
        {
            get { return _isShowExtendedVersion; }
            set { Set(() => IsShowExtendedVersion, ref _isShowExtendedVersion, value); }
        }

        /// <summary>
        /// Gets/sets the Activities List View Model.
        /// </summary>
        public OfficeSummaryViewModel ActivitiesListViewModel
        {
            get
            {
                return activitiesListViewModel;
            }
            set
            {
                Set(() => ActivitiesListViewModel, ref activitiesListViewModel, value);
            }
        }

        public AvailableDashboardsMenuViewModel Dashboard
        {
            get { return _dashboard; }
            set
            {
                // Set to a new instance in Initialise and cleaned up and cleared in Cleanup.
                Set(() => Dashboard, ref _dashboard, value);
            }
        }


        /// <summary>
        /// Built by GetFleets on first read and cached; Cleanup disposes it and resets the field so
        /// the next read rebuilds it.
        /// </summary>
        public MenuItem Fleets => fleets ?? (fleets = GetFleets());


        public MenuItem Actions => _actions ?? (_actions = GetActions());

        public bool IsCollapseVisible
        {
            get { return _isCollapseVisible; }
            // Starts true in Initialise and is flipped by CollapseSide each time
            // CollapseSideCommand runs.
            set { Set(() => IsCollapseVisible, ref _isCollapseVisible, value); }
        }

        public int? LTI
        {
            get { return lti; }
            set { Set(() => LTI, ref lti, value); }
        }

        public BaseTileViewModel SeafarerDeclarationComplianceDetailsViewModel
        {
            get
            {
                return _seafarerDeclarationComplianceDetailsViewModel;
            }
            set
            {
                Set(() => SeafarerDeclarationComplianceDetailsViewModel, ref _seafarerDeclarationComplianceDetailsViewModel, value);
            }
        }
        public MenuItem CustomerDashboardMenuitem
        {
            // Returns an item with no children, not null, when the permission check in
            // GetCustomerDashboardAction fails, so bindings always get an object.
            get { return _customerDashboardMenuItem ?? (_customerDashboardMenuItem = GetCustomerDashboardAction()); }
        }
        public MenuItem CorrectiveActionPlansMenuItem
        {
            get { return _correctiveActionPlansMenuItem ?? (_correctiveActionPlansMenuItem = GetCorrectiveActionPlans()); }
        }

        public MenuItem Reports
        {
            // Built once; GetReports adds the drop-down only when at least one report permission
            // passes, otherwise the cached item stays empty.
            get { return _reports ?? (_reports = GetReports()); }
        }


        public MenuItem KeyCustomerMaintainerMenu
        {
            get { return _keyCustomerMaintainerMenu ?? (_keyCustomerMaintainerMenu = GetAddEditKeyCustomerMenu()); }
        }

        public MenuItem MaintainerMenu
        {
            get { return _maintainerMenu ?? (_maintainerMenu = GetMaintainerMenu()); }
        }

        public MenuItem HistorictrendsMenu
        {
            // Unlike the other lazily built menus, GetHistoricTrendsMenu applies no permission
            // check, so this item is always present.
            get { return _historicTrendsMenu ?? (_historicTrendsMenu = GetHistoricTrendsMenu()); }
        }
        public MenuItem DetailSectionMenu
        {
            get
            {
                return _detailSectionMenu;
            }
            set
            {
                // Null until GetModuleRights finishes loading modules. That method then assigns a
                // new item, so bindings see the menu only after the async load completes.
                Set(() => DetailSectionMenu, ref _detailSectionMenu, value);
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Passes the title twice and an icon to the base. No other work happens here; setup is
        /// left to Initialise.
        /// </summary>
        public StartViewModel()
            : base("Fleet Performance Dashboard", "Fleet Performance Dashboard", new ResourceIcon("ReplicationDashboardGeometry"))
        {
        }
        #endregion

        protected override void Initialise()
        {
            // The maximize and minimize commands take a string key, and only the "Performance" key
            // has an effect.
            MaximizingContentCommand = new RelayCommand<string>(MaximizingContentExecute);
            MinimizingContentCommand = new RelayCommand<string>(MinimizingContentExecute);
            Dashboard = new AvailableDashboardsMenuViewModel();
            IsCollapseVisible = true;
            // Reads a permission synchronously from the module service's security key and uses it
            // to decide whether the vessel responsibility option is shown.
            ShowVesselResposibility = VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "BE735788-463B-45CF-A95A-601AACB6F677").Permission;
            // Built synchronously, before the async loads, so AnalysisActions is ready on the
            // first binding pass.
            InitAnalysisActions();
            // Releases any current token and creates a new one. PrintReportAsync does the same, so
            // a later print replaces the token these loads were given.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Calling the two methods starts them; each runs up to its first await and then
            // Initialise carries on. The combined task is not awaited, so base.Initialise runs
            // while both loads are still pending.
            var loadTask = Task.WhenAll(GetModuleRights(token),GetUserData(token));
            base.Initialise();
        }


        /// <summary>
        /// Creates a new PerformanceExtendedViewModel each time, makes it the office tile and
        /// passes the same parameter to it before the base refresh runs. Reload calls this with a
        /// null parameter.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            _performanceExtendedViewModel = new PerformanceExtendedViewModel(NavigationContext);
            OfficeViewModel = _performanceExtendedViewModel;
            OfficeViewModel.Refresh(parameter);
            base.Refresh(parameter);
        }


        #region Fleets Menu

        void VesselResposibilities()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigateVesselResponsibility();
        }
        public void CollapseSide()
        {
            // Toggles the side panel; starting from true in Initialise, the first call hides it
            // and the second shows it again.
            IsCollapseVisible = !IsCollapseVisible;
        }
        /// <summary>
        /// Fleet menu.
        /// </summary>
        /// <returns></returns>
        MenuItem GetFleets()
        {
            // Main menu.
            MenuItem fleetsMainMenu = new MenuItem { DisplaySize = DisplaySize.LargeSmall };

            // Favourites.  
            MenuItem myFavouritesSubMenu = new MenuItem("Favourites", "Manage user favourite vessels fleets.", new ResourceIcon("MyGroupGeometry"), new RelayCommand(NavigateToUserFleet)) { DisplaySize = DisplaySize.LargeSmall };
            // Favourites is the only child, so the fleets menu always holds exactly one item.
            fleetsMainMenu.Items.Add(myFavouritesSubMenu);

            return fleetsMainMenu;
        }

        #endregion


        #region Actions

        /// <summary>
        /// Actions menu.
        /// </summary>
        /// <returns></returns>
        MenuItem GetActions()
        {
            // Main menu.
            MenuItem actionsMainMenu = new MenuItem { DisplaySize = DisplaySize.LargeSmall };

            // Refresh.  
            MenuItem refreshSubMenu = new MenuItem("Refresh", "Refresh the view.", new ResourceIcon("RefreshGeometry"), new RelayCommand(OnRefreshView)) { DisplaySize = DisplaySize.LargeSmall };
            // The refresh item sends a messenger broadcast through OnRefreshView rather than
            // calling Refresh directly.
            actionsMainMenu.Items.Add(refreshSubMenu);

            return actionsMainMenu;
        }

        /// <summary>
        /// Customer Dashboard Action
        /// </summary>
        /// <returns></returns>
        MenuItem GetCustomerDashboardAction()
        {
            // Main menu.
            MenuItem customerDashboardActionmenu = new MenuItem();


            // When this permission check fails the method still returns an empty MenuItem, which
            // the view binds to as a menu with no children.
            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "70BFEA16-101E-4566-8420-EFA29CA98B8C").Permission)
            {
                MenuItem customerDashboardMenuItem = new MenuItem("Customer Dashboard", "Customer Dashboard", new ResourceIcon("DocumentGeometry"), new RelayCommand(NavigateToCustomerDashboard)) { DisplaySize = DisplaySize.LargeLarge};
                customerDashboardActionmenu.Items.Add(customerDashboardMenuItem);
            }

            return customerDashboardActionmenu;
        }

        void NavigateToCustomerDashboard()
        {
            try
            {
                // Both the settings object and the URL are checked, so a missing or blank setting
                // makes the click do nothing.
                if (VMService.ModuleService.GlobalSettings != null)
                {
                    if (!string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.VNetCustomerDashboardUrl))
                    {
                        var url = Convert.ToString(VMService.ModuleService.GlobalSettings.VNetCustomerDashboardUrl);
                        System.Windows.Forms.WebBrowser webBrowser = new System.Windows.Forms.WebBrowser();
                        // The WinForms WebBrowser.Navigate overload with true asks for a new
                        // window, so the page opens outside the dashboard. Any exception is
                        // swallowed by the catch below.
                        webBrowser.Navigate(url, true);
                    }
                }
            }
            catch (Exception)
            {
                //There would be no impact on Start view, so ignored the error. 
            }

        }

        
        /// <summary>
        /// Corrective action plans menu.
        /// </summary>
        /// <returns></returns>
        MenuItem GetCorrectiveActionPlans()
        {
            // Main menu.
            MenuItem correctiveActionPlanActionmenu = new MenuItem();


            // Same pattern as GetCustomerDashboardAction: one item when permitted, otherwise an
            // empty container item.
            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "AD758662-BFCE-4E85-A8F5-F2ED187AD7DC").Permission)
            {
                MenuItem correctiveActionPlanMenuItem = new MenuItem("Corrective Action Plans", "Corrective Action Plans", new ResourceIcon("DocumentGeometry"), new RelayCommand(NavigateToCorrectiveActionPlans)) { DisplaySize = DisplaySize.LargeLarge };
                correctiveActionPlanActionmenu.Items.Add(correctiveActionPlanMenuItem);
            }

            return correctiveActionPlanActionmenu;
        }

        void NavigateToCorrectiveActionPlans()
        {
            try
            {
                if (VMService.ModuleService.GlobalSettings != null)
                {
                    if (!string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.VNetCorrectiveActionPlansUrl))
                    {
                        // Same flow as NavigateToCustomerDashboard but reads the corrective action
                        // plans URL; any failure is swallowed and the start view is unaffected.
                        var url = Convert.ToString(VMService.ModuleService.GlobalSettings.VNetCorrectiveActionPlansUrl);
                        System.Windows.Forms.WebBrowser webBrowser = new System.Windows.Forms.WebBrowser();
                        webBrowser.Navigate(url, true);
                    }
                }
            }
            catch (Exception)
            {
                //There would be no impact on Start view, so ignored the error. 
            }

        }
        void OnRefreshView()
        {
            // Broadcasts true under a string token. Only recipients registered with that same
            // token receive it; this class does not handle it itself.
            Messenger.Default.Send(true, "SSDashboardTechnicalManagerOnRefresh");
        }

        #endregion

        #region Methods

        void NavigateToUserFleet()
        {
            // Every navigation helper below passes NavigationContext, so it must be set before
            // these menu commands run.
            VMService.ModuleNavigationService.Home.HomeNavigateUserFavourites(NavigationContext);
        }

        void NavigateToVesselSearch()
        {
            VMService.ModuleNavigationService.Vessel.NavigateVessels(NavigationContext);
        }

        void NavigateToAssignVesselResponsibilities()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigateVesselResponsibility();
        }

        void NavigateToOperationalRiskAnalyzer()
        {
            VMService.ModuleNavigationService.OperationalRiskAnalyzer.NavigateOperationalRiskAnalyzerStartView();
        }

        /// <summary>
        /// Reload the entire view.
        /// </summary>
        void Reload()
        {
            // Funnels the refresh command into the overridden Refresh with a null parameter.
            Refresh(null);
        }

        /// <summary>
        /// Maximizes the content execute.
        /// </summary>
        /// <param name="key">The key.</param>
        private void MaximizingContentExecute(string key)
        {
            // Any key other than "Performance" falls through the switch and leaves the tile
            // unchanged.
            switch (key)
            {
                case ("Performance"):
                    // Always builds a fresh extended view model, unlike the minimize path, and
                    // refreshes it with a new empty navigation parameter rather than the one
                    // Refresh received.
                    this._performanceExtendedViewModel = new PerformanceExtendedViewModel(NavigationContext);
                    this.OfficeViewModel = this._performanceExtendedViewModel;
                    this.OfficeViewModel.Refresh(new TechnicalManagerNavigationParameter());
                    break;
            }
        }

        /// <summary>
        /// Minimizings the content execute.
        /// </summary>
        /// <param name="key">The key.</param>
        private void MinimizingContentExecute(string key)
        {
            switch (key)
            {
                case ("Performance"):
                    // The minimized instance is created lazily once and reused on later minimizes.
                    // It is also a PerformanceExtendedViewModel; only the field holding it
                    // differs.
                    if (this._performanceViewModel == null)
                    {
                        this._performanceViewModel = new PerformanceExtendedViewModel(NavigationContext);
                    }

                    this.OfficeViewModel = this._performanceViewModel;
                    this.OfficeViewModel.Refresh(new TechnicalManagerNavigationParameter());
                    break;
            }
        }

        #endregion

        #region Fleet Switch 

        private void InitAnalysisActions()
        {
            var analysisActionMainMenu = new List<MenuItem>();

            // Assigns a new, empty MenuItem on each call, replacing any earlier instance.
            this.AnalysisActions = new MenuItem();
            if (this.AnalysisActions != null || this.AnalysisActions.Items.Any())
            {
                this.AnalysisActions.Items.Clear();
            }
            
            // At most one item, the risk analyzer link, is added, and only when this permission
            // passes. The same key also gates that link in GetOtherFilterAction.
            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "C9020919-04FE-480E-B18A-9E8F77593865").Permission)
            {
                analysisActionMainMenu.Add(
                             new MenuItem("Operational Risk Analyzer", "Operational Risk Analyzer", "AlertGeometry", new RelayCommand(NavigateToOperationalRiskAnalyzer)) { DisplaySize = DisplaySize.LargeLarge });

            }

            // Items are collected into a list first and added in one call; when nothing passed,
            // AnalysisActions stays an empty menu.
            if (analysisActionMainMenu.Any())
            {
                this.AnalysisActions.Items.AddRange(analysisActionMainMenu);
            }
        }
        #endregion

        #region Other Filter Menu

        /// <summary>
        /// Other filter menu.
        /// </summary>
        /// <returns></returns>
        MenuItem GetOtherFilterAction()
        {
            // Main menu.
            MenuItem otherFilterMainMenu = new MenuItem();
            
            // Combines the three links also offered separately: the risk analyzer (same key as
            // InitAnalysisActions), the customer dashboard and the corrective action plans, each
            // checked on its own. They use the Small size instead of LargeLarge, and the result
            // can hold zero to three items.
            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "C9020919-04FE-480E-B18A-9E8F77593865").Permission)
            {
                MenuItem actionsMenuItem = new MenuItem("Operational Risk Analyzer", "Operational Risk Analyzer", "AlertGeometry", new RelayCommand(NavigateToOperationalRiskAnalyzer)) { DisplaySize = DisplaySize.Small };
                otherFilterMainMenu.Items.Add(actionsMenuItem);
            }
            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "70BFEA16-101E-4566-8420-EFA29CA98B8C").Permission)
            {
                MenuItem cusomterDashboardMenuItem = new MenuItem("Customer Dashboard", "Customer Dashboard", new ResourceIcon("DocumentGeometry"), new RelayCommand(NavigateToCustomerDashboard)) { DisplaySize = DisplaySize.Small};
                otherFilterMainMenu.Items.Add(cusomterDashboardMenuItem);
            }

            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "AD758662-BFCE-4E85-A8F5-F2ED187AD7DC").Permission)
            {
                MenuItem correctiveActionPlanMenuItem = new MenuItem("Corrective Action Plans", "Corrective Action Plans", new ResourceIcon("DocumentGeometry"), new RelayCommand(NavigateToCorrectiveActionPlans)) { DisplaySize = DisplaySize.Small };
                otherFilterMainMenu.Items.Add(correctiveActionPlanMenuItem);
            }

            return otherFilterMainMenu;
        }
        #endregion Other Filter Menu

        #region KeyCustomerMaintainerMenu
        MenuItem GetAddEditKeyCustomerMenu()
        {
            // Main menu.
            MenuItem keyCustomerMainMenu = new MenuItem();

            // One permission-gated item; without it the returned menu is empty.
            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "7A521BCD-01E1-4848-BD1F-FC2A88523AF0").Permission)
            {
                MenuItem keyCustomerMenuItem = new MenuItem("Key Accounts", "Key Accounts", "PlusGeometry", new RelayCommand(NavigateCustomerMaintenarView)) { DisplaySize = DisplaySize.LargeSmall };
                keyCustomerMainMenu.Items.Add(keyCustomerMenuItem);
            }

            return keyCustomerMainMenu;
        }
        #endregion KeyCustomerMaintainerMenu
        void NavigateCustomerMaintenarView()
        {
            VMService.ModuleNavigationService.SSTechnicalManagerDashboardNavigation.NavigateKeyCustomerMaintainerDialogView(NavigationContext);
        }

        #region MaintainerMenu
        MenuItem GetMaintainerMenu()
        {
            // Main menu.
            MenuItem maintainerMainMenu = new MenuItem();

            // This key is the same one that gates the GHG Rating report in GetReports, so both
            // appear or disappear together.
            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "1B17E4F0-9D32-469C-B8F6-263D39AFB338").Permission)
            {
                MenuItem maintainerMenuItem = new MenuItem("RightShip", "RightShip", "PlusGeometry", new RelayCommand(NavigateToRightShipView)) { DisplaySize = DisplaySize.Small};
                maintainerMainMenu.Items.Add(maintainerMenuItem);
            }
            // The Vessel Kpi and Office Doc items have no permission check and are always added,
            // so this menu never comes back empty.
            MenuItem vesselKpiMenuItem = new MenuItem("Vessel Kpi", "Vessel Kpi", new ResourceIcon("PlusGeometry"), new RelayCommand(NavigateToVesselKpiView)) { DisplaySize = DisplaySize.Small};
            maintainerMainMenu.Items.Add(vesselKpiMenuItem);
            MenuItem officeMenuItem = new MenuItem("Office Doc", "Office Doc", new ResourceIcon("PlusGeometry"), new RelayCommand(NavigateToOfficeDocView)) { DisplaySize = DisplaySize.Small };
            maintainerMainMenu.Items.Add(officeMenuItem);
            // The last item is gated by its own key and appended after the two unconditional
            // items, so item order depends on which permissions pass.
            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "26784C5D-2317-4C6B-941D-88394215766C").Permission)
            {
                MenuItem dashboardVesselKpiMenuItem = new MenuItem("Dashboard Vessel Kpi", "Dashboard Vessel Kpi", new ResourceIcon("PlusGeometry"), new RelayCommand(NavigateToDashboardVesselKpi)) { DisplaySize = DisplaySize.Small};
                maintainerMainMenu.Items.Add(dashboardVesselKpiMenuItem);
            }

            return maintainerMainMenu;
        }
        void NavigateToOfficeDocView()
        {
            VMService.ModuleNavigationService.SSTechnicalManagerDashboardNavigation.NavigateOfficeDocMaintainerDialogView(NavigationContext);
        }
        void NavigateToRightShipView()
        {
            VMService.ModuleNavigationService.SSTechnicalManagerDashboardNavigation.NavigateRightShipVesselMaintainerDialogView(NavigationContext);
        }
        void NavigateToVesselKpiView()
        {
            VMService.ModuleNavigationService.SSTechnicalManagerDashboardNavigation.NavigateVesselKpiMaintainerDialogView(NavigationContext);
        }

        #endregion
        MenuItem GetHistoricTrendsMenu()
        {
            // Main menu.
            MenuItem historicTrendsMainMenu = new MenuItem();

            // Unconditional single item that opens the historic trends graph view.
            MenuItem historicTrendsMenuItem = new MenuItem("Historic Trends", "Historic Trends", "VesselChartOfAccountsGeometry", new RelayCommand(NavigateToHistoricTrendsView)) { DisplaySize = DisplaySize.LargeSmall};
            historicTrendsMainMenu.Items.Add(historicTrendsMenuItem);

            return historicTrendsMainMenu;
        }

        /// <summary>
        /// Busy tracking is paired: RemoveIsBusy sits in finally, so the indicator is released
        /// whether the load completes, is cancelled or throws. Only OperationCanceledException is
        /// caught; any other exception leaves the method before DetailSectionMenu is built.
        /// </summary>
        async Task GetModuleRights(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                _moduleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A new menu replaces the previous one, and the view receives it through the property
            // setter.
            DetailSectionMenu = new MenuItem();
            if (_moduleList != null )
            {
                // Exact, case-sensitive match on the module name; when the module is absent, or
                // the list is null after cancellation, the Office Analytics item is skipped.
                if (_moduleList.Any(x => x.ModuleName == "OfficeAnalyticsDashboard"))
                {
                    MenuItem officeAnalyticsItem = new MenuItem("Office Analytics", "Office Analytics", new ResourceIcon("DocumentGeometry"), new RelayCommand(NavigateToPerformanceSplittedView)) { DisplaySize = DisplaySize.LargeSmall };
                    DetailSectionMenu.Items.Add(officeAnalyticsItem);
                }
            }
            // The two remaining items depend only on security keys, not on the module list, so
            // they are added even when the module load was cancelled.
            if (VMService.ModuleService.GetSecurityKey(string.Empty, "D066F519-EF70-48B5-B999-468267402FF4").Permission)
            {
                MenuItem sentinelDashboard = new MenuItem("Sentinel", "Link to the Sentinel dashboard.", new ResourceIcon("ShieldGeometry"), new RelayCommand(SentinelDashboard)) { DisplaySize = DisplaySize.LargeSmall };
                DetailSectionMenu.Items.Add(sentinelDashboard);
            }
            if (VMService.ModuleService.GetSecurityKey(string.Empty, "54D5971C-CB9C-4FBF-B4A7-47FF4A1FC10D").Permission)
            {
                MenuItem vvpShortcutNavigation = new MenuItem("VVP", "Link to the VVP", new ResourceIcon("ArrowRightGeometry"), new RelayCommand(VVPDashboard)) { DisplaySize = DisplaySize.LargeSmall };
                DetailSectionMenu.Items.Add(vvpShortcutNavigation);
            }

        }
        /// <summary>
        /// Permission is checked again when the item is clicked, not when the menu is built. When
        /// it fails, an alert is shown instead of navigating.
        /// </summary>
        private  void VVPDashboard()
        {
            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "BA9189FC-844F-4A14-AF26-00D2EF441791").Permission)
            {
                // The BI navigation receives the report name and id as a string-keyed dictionary.
                var BIDataForReport = new Dictionary<string, object> {
                                                { "ReportName", "VVP" },
                                                { "ReportId", "d732847a-8680-481f-9219-6fb13b69fb7c" } };
                VMService.ModuleNavigationService.DundasBINavigation.NavigaetShipsureBISelectedItem(NavigationContext, BIDataForReport);
            }
            else
            {
                VMService.DialogService.Alert("You do not have access to Shipsure BI. Please contact the administrator. ");
            }
        }
        private void SentinelDashboard()
        {
            // Navigates with a new default parameter each time, carrying no filter state from this
            // view.
            SentinelDashboardNavigationParameter sentinelDashboardNavigationParameter = new SentinelDashboardNavigationParameter();
            VMService.ModuleNavigationService.SentinelDashboard.NavigateSentinelDashboardStartView(NavigationContext, sentinelDashboardNavigationParameter);

        }
        void NavigateToPerformanceSplittedView()
        {
            VMService.ModuleNavigationService.SSTechnicalManagerDashboardNavigation.NavigateToPerformanceSplittedView(NavigationContext);
        }
        void NavigateToHistoricTrendsView()
        {
            VMService.ModuleNavigationService.SSTechnicalManagerDashboardNavigation.NavigateToHistoryTrendsGraphView(NavigationContext);
        }
        void NavigateToDashboardVesselKpi()
        {
            VMService.ModuleNavigationService.SSTechnicalManagerDashboardNavigation.NavigateToDashboardVesselKpiDialogView(NavigationContext);
        }

        /// <summary>
        /// Reloads only when the message carries true. Cleanup unregisters this handler under
        /// NavigationContext.ID.
        /// </summary>
        private void RefreshAfterSave(bool value)
        {
            if (value)
            {
                Reload();
            }
        }
        #region Genereate KPI Report- Miscellaneous Menu
      
        MenuItem GetReports()
        {
            // Main menu.
            MenuItem reportsMainMenu = new MenuItem();

            // Permitted report entries are gathered here and wrapped in a single drop-down button
            // only if the list is non-empty.
            List<MenuItem> reportSubMainMenu = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "1571AE14-C2C4-4856-BA63-06C9B7699A1E").Permission)
            {
                // These entries pass null for the icon, since they appear inside the drop-down and
                // not as ribbon buttons.
                reportSubMainMenu.Add(new MenuItem("Overall Performance", "Overall Performance", null, new RelayCommand(GenereteOverallFleetPerformanceReport)));
            }
            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "A4DEC3DF-D20F-439C-8B92-901EB81C0C98").Permission)
            {
                reportSubMainMenu.Add(new MenuItem("Group KPIs", "Group KPIs", null, new RelayCommand(NavigateGroupKPIReport)));
            }
            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "69A9E7A0-B3FF-4C54-A243-95BC0ED298CE").Permission)
            {
                reportSubMainMenu.Add(new MenuItem("Office KPIs", "Office KPIs", null, new RelayCommand(NavigateOfficeKPIReport)));
            }
            if (VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "1B17E4F0-9D32-469C-B8F6-263D39AFB338").Permission)
            {
                // Shares its security key with the first maintainer menu item, so both follow the
                // same permission.
                reportSubMainMenu.Add(new MenuItem("GHG Rating", "GHG Rating", null, new RelayCommand(NavigateGHGRatingReport)));
            }
            if (reportSubMainMenu != null && reportSubMainMenu.Any())
            {
                // The drop-down gets a copy of the collected items as an array, so later changes
                // to the list do not affect it.
                reportsMainMenu.Items.Add(new MenuItemDropDownButton("Reports",
                   "ManifestGeometry",
                   reportSubMainMenu.ToArray())
                { DisplaySize = DisplaySize.LargeSmall });
            }
            return reportsMainMenu;
        }

        void NavigateGroupKPIReport()
        {
            VMService.ModuleNavigationService.SSTechnicalManagerDashboardNavigation.NavigateGroupKPIReportDialogView(NavigationContext);
        }
        void NavigateGHGRatingReport()
        {
            VMService.ModuleNavigationService.SSTechnicalManagerDashboardNavigation.NavigateGHGRatingReportDialogView(NavigationContext);
        }
        void GenereteOverallFleetPerformanceReport()
        {
            VMService.ModuleNavigationService.SSTechnicalManagerDashboardNavigation.NavigateOverallFleetPerformanceDialogView(NavigationContext);
        }

        async void GenereteGroupKPIReport()
        {
            await PrintReportAsync(ReportMaster.GroupKpiReport);
        }

        void NavigateOfficeKPIReport()
        {
            VMService.ModuleNavigationService.SSTechnicalManagerDashboardNavigation.NavigateOfficeKPIReportDialogView(NavigationContext);
        }

        /// <summary>
        /// Flow: get a fresh token, look up the report record by the enum's key value, queue a
        /// print request, then broadcast it and alert the user. Busy tracking covers only the
        /// lookup; the request call runs after RemoveIsBusy and outside any try block.
        /// </summary>
        async Task PrintReportAsync(ReportMaster report)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            ReportLight reportRequest = null;
            AddIsBusy();

            try
            {
                // A cancelled lookup is swallowed and leaves reportRequest null, which ends in the
                // "Report details not found" alert below.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(report), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateShipsureMIReportRequest(reportRequest, token);

                // A null, empty or whitespace id is treated as failure, and SendRequestMessenger
                // is not called.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    // Must run after _reportRequestId is assigned above, because
                    // SendRequestMessenger copies that field into the message.
                    SendRequestMessenger();

                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found.");
            }

        }

        void SendRequestMessenger()
        {
            // Packs the request id with the download messages into a queue request; whoever
            // handles the message uses these texts.
            CustomQueueRequest requestDetails = new CustomQueueRequest();

            requestDetails.RequestId = _reportRequestId;
            requestDetails.ShowFileDownloadedMessage = true;
            requestDetails.SuccessMessage = "The report has been downloaded successfully.";
            requestDetails.FailureMessage = "The report has failed.";

            // Sent as an ItemCreated change tagged with NavigationContext.ID, so NavigationContext
            // must be non-null when this runs.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(requestDetails, ChangeTypes.ItemCreated, NavigationContext.ID));
        }

        /// <summary>
        /// Same busy pairing as GetModuleRights. Only cancellation is caught; if GetCurrentUser
        /// returned null, reading UserId would throw out of this method and _userId would stay
        /// unset.
        /// </summary>
        async Task GetUserData(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                User currentUser = await VMService.UserSessionData.GetCurrentUser();
                _userId = currentUser.UserId;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        
        #endregion Genereate KPI Report- Miscellaneous Menu

        public override void Cleanup()
        {
            // Guarded because the unregister call needs NavigationContext.ID as its token.
            if (NavigationContext != null)
            {
                Messenger.Default.Unregister(this, NavigationContext.ID, new Action<bool>(RefreshAfterSave));
            }
            _assignVesselResponsibilitiesCommand = null;
            _collapseSideCommand = null;
            _refreshCommand = null;
            _vesselSearchCommand = null;
            _vesselResponsibilitiesCommand = null;
            MinimizingContentCommand = null;
            MaximizingContentCommand = null;
            // Each child is cleaned up before its field is cleared, so its own resources are
            // released and the next lazy read rebuilds a new one.
            if (officeViewModel != null)
            {
                officeViewModel.Cleanup();
                officeViewModel = null;
            }

            if (_performanceViewModel != null)
            {
                _performanceViewModel.Cleanup();
                _performanceViewModel = null;
            }
            if (_performanceExtendedViewModel != null)
            {
                _performanceExtendedViewModel.Cleanup();
                _performanceExtendedViewModel = null;
            }

            if (activitiesListViewModel != null)
            {
                activitiesListViewModel.Cleanup();
                activitiesListViewModel = null;
            }
            if (_dashboard != null)
            {
                _dashboard.Cleanup();
                _dashboard = null;
            }
            if (fleets != null)
            {
                fleets.Cleanup();
                fleets = null;
            }
            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }
            if (_seafarerDeclarationComplianceDetailsViewModel != null)
            {
                _seafarerDeclarationComplianceDetailsViewModel.Cleanup();
                _seafarerDeclarationComplianceDetailsViewModel = null;
            }
            if (_customerDashboardMenuItem != null)
            {
                _customerDashboardMenuItem.Cleanup();
                _customerDashboardMenuItem = null;
            }
            if (_correctiveActionPlansMenuItem != null)
            {
                _correctiveActionPlansMenuItem.Cleanup();
                _correctiveActionPlansMenuItem = null;
            }
            if (_reports != null)
            {
                _reports.Cleanup();
                _reports = null;
            }
            // The report detail lists are emptied and cleared, not cleaned up, since they hold
            // plain data objects.
            if (_fleetReportDetails != null)
            {
                this._fleetReportDetails.Clear();
                this._fleetReportDetails = null;
            }
            if (_officeReportDetails != null)
            {
                this._officeReportDetails.Clear();
                this._officeReportDetails = null;
            }

            if (_keyCustomerMaintainerMenu != null)
            {
                _keyCustomerMaintainerMenu.Cleanup();
                _keyCustomerMaintainerMenu = null;
            }
            if (_maintainerMenu != null)
            {
                _maintainerMenu.Cleanup();
                _maintainerMenu = null;
            }           
            if (_otherFilter != null)
            {
                _otherFilter.Cleanup();
                _otherFilter = null;
            }
            if (_detailSectionMenu != null)
            {
                _detailSectionMenu.Cleanup();
                _detailSectionMenu = null;
            }

            if (_historicTrendsMenu != null)
            {
                _historicTrendsMenu.Cleanup();
                _historicTrendsMenu = null;
            }
            // base.Cleanup runs last so inherited state, such as NavigationContext, stays
            // available while the children above are torn down.
            _navigationParameters = null;
            _refreshCommand = null;
            _vesselSearchCommand = null;
            _assignVesselResponsibilitiesCommand = null;
            _collapseSideCommand = null;
            _vesselResponsibilitiesCommand = null;
            base.Cleanup();
        }
    }

}
