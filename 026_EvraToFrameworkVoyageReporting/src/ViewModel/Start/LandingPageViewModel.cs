/*
 * Drives a voyage-reporting landing page. It works out which vessel, fleet or responsibility set
 * is selected, loads one summary row per voyage from the reporting service, and then adds sentinel
 * scores, extra dashboard details and port alert priorities to those rows. RefreshAsync is the
 * entry point: on its first call it builds the side filter panel, picks the selection from the
 * vessel view or the navigation parameter, and wires the panel's apply action so later filter
 * changes reload the rows through SetVoyageLandingPageDetailAsync. Clicking an overview badge on a
 * row goes through GetData, which opens or closes one detail collection at a time and shows it
 * through the RefreshDetails callback. Command can-execute state depends on SelectedVessel,
 * DashboardSideView and VoyageList, so RaiseCommandChanges runs after the selection changes and
 * after each load, and Cleanup detaches everything when the page closes.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.Sentinel;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Documents;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using VesselPreview = EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview;
using VoyageLandingPageDetails = EvraTo.Framework.Common.Model.Marine.VoyageReporting.VoyageLandingPageDetails;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    public class LandingPageViewModel : BaseNavigationViewModel
    {
        #region members

        /// <summary>
        /// Holds the export progress indicator only while an export runs. CreateProgess sets it and
        /// subscribes to its completion, and CleanupProgess unsubscribes and clears it, so a
        /// non-null value always has the completion handler attached.
        /// </summary>
        private ProgressIndicator _progress;

        private UserMenuItem _filter;

        /// <summary>
        /// Position attribute lookup reloaded by GetPosAttributeLookup at the start of every
        /// RefreshAsync and handed to the office and vessel confirmation collections built in
        /// GetData. If the lookup call is cancelled, the previous value stays.
        /// </summary>
        private List<Lookup> _attributes;

        /// <summary>
        /// Route weather alerts loaded by Load, or an empty list in vessel view. When rows are
        /// built, the whole list is searched, so each row gets the warnings whose JourneyId equals
        /// its POS_ID.
        /// </summary>
        private List<RouteForecastAlert> _routeForecastAlerts;

        private List<LandingPageLegendViewModel> _legends;

        /// <summary>
        /// Vessel ids from the latest landing page result, passed to the sentinel score request.
        /// </summary>
        private List<string> _vesselIds;

        /// <summary>
        /// Row whose detail panel is open. OnSelectedChanged writes this field directly and raises
        /// the notification itself.
        /// </summary>
        private VoyageLandingPageDetailsViewModel _selectedItem;

        private string _vesselId;

        private DashboardSideViewModel _dashboardSideView;

        private bool _isInitialLoad;

        /// <summary>
        /// One view model per voyage row. It is created on the first load and then cleaned and
        /// refilled in place on later loads, so the view keeps the same collection instance.
        /// </summary>
        private SpecialisedObservableCollection<VoyageLandingPageDetailsViewModel> _voyageList;

        /// <summary>
        /// Current filter target: a single voyage vessel, a fleet-like menu item or the
        /// responsibility view. Its type and identifier decide the request sent by
        /// SetVoyageLandingPageDetailAsync and which export commands may run.
        /// </summary>
        private UserMenuItem _selectedVessel;

        /// <summary>
        /// Toolbar groups built lazily on first read by GetOtherAction and GetReports, and released
        /// in Cleanup.
        /// </summary>
        private MenuItem _otherAction;

        private MenuItem _reportsGroup;

        private RelayCommand _vesselWeatherAlertsCommand;

        /// <summary>
        /// Alert badge text set by Load, for example "Alerts (3)".
        /// </summary>
        private string _vesselWeatherAlertsContent;

        private AwtOfficeConfirmationEntityCollection _officeConfirmationCollection;

        private AwtVesselConfirmationEntityCollection _vesselConfirmationCollection;

        private AvgSpeedDetailsCollectionViewModel _avgSpeedDetailsCollection;

        /// <summary>
        /// The detail collection that RefreshDetails chose to show. It is typed as object because
        /// it can hold any of the five collection types, and it is null while no panel is open.
        /// </summary>
        private object _voyageReportingDashboradDetails;

        /// <summary>
        /// Count of activities awaiting sign-off. The awaiting sign-off command can run only while
        /// it is above zero.
        /// </summary>
        private int _awaitingActivitySignOffCount;

        private AwtActivitySignOffScrollCollectionViewModel _awtActivitySignOffScrollCollection;

        private AwtEventConfirmationEntityCollection _eventConfirmationEntityCollection;

        private GuidanceDocumentDetailViewModel _guidanceDocumentDetail;

        #endregion members

        #region props

        public ProgressIndicator Progress
        {
            get => _progress;
            // MvvmLight's Set stores the value and raises PropertyChanged only when the value
            // differs, and returns whether it changed; every property setter here relies on that.
            set => Set(() => Progress, ref _progress, value);
        }

        public List<LandingPageLegendViewModel> Legends
        {
            get => _legends;
            set => Set(() => Legends, ref _legends, value);
        }

        public VoyageLandingPageDetailsViewModel SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    if (value != null) SelectedItem = null;
                }
            }
        }

        public string VesselId
        {
            get => _vesselId;
            set => Set(() => VesselId, ref _vesselId, value);
        }

        public DashboardSideViewModel DashboardSideView
        {
            get => _dashboardSideView;
            set => Set(() => DashboardSideView, ref _dashboardSideView, value);
        }

        public bool IsInitialLoad
        {
            get => _isInitialLoad;
            set => Set(() => IsInitialLoad, ref _isInitialLoad, value);
        }

        public SpecialisedObservableCollection<VoyageLandingPageDetailsViewModel> VoyageList
        {
            get => _voyageList;
            set => Set(() => VoyageList, ref _voyageList, value);
        }

        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set
            {
                // Print and navigation commands test SelectedVessel in their can-execute checks,
                // so a changed selection re-queries them.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public MenuItem OtherAction
        {
            get
            {
                // Built once on first read, so the permission checks inside GetOtherAction are
                // evaluated only at that moment.
                return _otherAction ?? (_otherAction = GetOtherAction());
            }
        }

        public MenuItem ReportsGroup
        {
            get
            {
                // Built once on first read and released in Cleanup.
                return _reportsGroup ?? (_reportsGroup = GetReports());
            }
        }

        public RelayCommand VesselWeatherAlertsCommand
        {
            // Created on first read and reused afterwards.
            get { return _vesselWeatherAlertsCommand ?? (_vesselWeatherAlertsCommand = new RelayCommand(NavigateVesselWeatherAlerts)); }
        }

        public string VesselWeatherAlertsContent
        {
            get => _vesselWeatherAlertsContent;
            set => Set(() => VesselWeatherAlertsContent, ref _vesselWeatherAlertsContent, value);
        }

        public AwtOfficeConfirmationEntityCollection OfficeConfirmationCollection
        {
            get => _officeConfirmationCollection;
            set => Set(() => OfficeConfirmationCollection, ref _officeConfirmationCollection, value);
        }

        public AwtVesselConfirmationEntityCollection VesselConfirmationCollection
        {
            get => _vesselConfirmationCollection;
            set => Set(() => VesselConfirmationCollection, ref _vesselConfirmationCollection, value);
        }

        public AvgSpeedDetailsCollectionViewModel AvgSpeedDetailsCollection
        {
            get => _avgSpeedDetailsCollection;
            set => Set(() => AvgSpeedDetailsCollection, ref _avgSpeedDetailsCollection, value);
        }

        public object VoyageReportingDashboradDetails
        {
            get => _voyageReportingDashboradDetails;
            set => Set(() => VoyageReportingDashboradDetails, ref _voyageReportingDashboradDetails, value);
        }

        public int AwaitingActivitySignOffCount
        {
            get => _awaitingActivitySignOffCount;
            set => Set(() => AwaitingActivitySignOffCount, ref _awaitingActivitySignOffCount, value);
        }

        public AwtActivitySignOffScrollCollectionViewModel AwtActivitySignOffScrollCollection
        {
            get => _awtActivitySignOffScrollCollection;
            set => Set(() => AwtActivitySignOffScrollCollection, ref _awtActivitySignOffScrollCollection, value);
        }

        public AwtEventConfirmationEntityCollection EventConfirmationEntityCollection
        {
            get => _eventConfirmationEntityCollection;
            set => Set(() => EventConfirmationEntityCollection, ref _eventConfirmationEntityCollection, value);
        }

        public GuidanceDocumentDetailViewModel GuidanceDocumentDetail
        {
            get => _guidanceDocumentDetail;
            set => Set(() => GuidanceDocumentDetail, ref _guidanceDocumentDetail, value);
        }

        #endregion props

        #region commands

        private RelayCommand _refreshCommand;
        /// <summary>
        /// Refresh may run only after the side panel exists and at least one row has loaded.
        /// </summary>
        public RelayCommand RefreshCommand
            => _refreshCommand ??
               (_refreshCommand = new RelayCommand(RefreshPageDetails, CanRefreshPageDetails));

        private RelayCommand<string> _vesselDetailsCommand;

        public RelayCommand<string> VesselDetailsCommand
        {
            get
            {
                return _vesselDetailsCommand ??
                       (_vesselDetailsCommand =
                        new RelayCommand<string>(NavigateVesselDetails));
            }
        }

        private RelayCommand<VoyageLandingPageDetailsViewModel> _navigateVoyageReportingCommand;

        public RelayCommand<VoyageLandingPageDetailsViewModel> NavigateVoyageReportingCommand
        {
            get
            {
                return _navigateVoyageReportingCommand ??
                       (_navigateVoyageReportingCommand =
                        new RelayCommand<VoyageLandingPageDetailsViewModel>(NavigateVoyageReport));
            }
        }

        private RelayCommand<VoyageLandingPageDetailsViewModel> _navigateVoyageReportingWithAutoOpenCommand;

        public RelayCommand<VoyageLandingPageDetailsViewModel> NavigateVoyageReportingWithAutoOpenCommand
        {
            get
            {
                return _navigateVoyageReportingWithAutoOpenCommand ??
                       (_navigateVoyageReportingWithAutoOpenCommand =
                        new RelayCommand<VoyageLandingPageDetailsViewModel>(NavigateVoyageReportWithAutoOpen));
            }
        }

        private RelayCommand<VoyageActivityDelayViewModel> _offHireDataClickCommand;

        public RelayCommand<VoyageActivityDelayViewModel> OffHireDataClickCommand
        {
            get
            {
                return _offHireDataClickCommand ??
                       (_offHireDataClickCommand =
                           new RelayCommand<VoyageActivityDelayViewModel>(NavigateToOffHireData));
            }
        }

        private RelayCommand<BreaksAndBadWeatherDetailViewModel> _badWeatherDataClickCommand;

        public RelayCommand<BreaksAndBadWeatherDetailViewModel> BadWeatherDataClickCommand
        {
            get
            {
                return _badWeatherDataClickCommand ??
                       (_badWeatherDataClickCommand =
                           new RelayCommand<BreaksAndBadWeatherDetailViewModel>(NavigateToBadWeather));
            }
        }

        private RelayCommand<VoyageLandingPageDetailsViewModel> _navigatePositionListCommand;

        public RelayCommand<VoyageLandingPageDetailsViewModel> NavigatePositionListCommand
        {
            get
            {
                return _navigatePositionListCommand ??
                       (_navigatePositionListCommand =
                        new RelayCommand<VoyageLandingPageDetailsViewModel>(NavigatePositionList));
            }
        }

        private RelayCommand _printActivityListReportCommand;

        public RelayCommand PrintActivityListReportCommand
        {
            get
            {
                return _printActivityListReportCommand ??
                       (_printActivityListReportCommand =
                        new RelayCommand(PrintActivityListReport, CanPrintActivityListReport));
            }
        }

        private RelayCommand _printNoonMultiVesselReportCommand;

        public RelayCommand PrintNoonMultiVesselReportCommand
        {
            get
            {
                return _printNoonMultiVesselReportCommand ??
                       (_printNoonMultiVesselReportCommand =
                        new RelayCommand(PrintNoonMultiVesselReport, CanPrintNoonMultiVesselReport));
            }
        }

        private RelayCommand _printPortCallForFleetReportCommand;

        public RelayCommand PrintPortCallForFleetReportCommand
        {
            get
            {
                return _printPortCallForFleetReportCommand ??
                       (_printPortCallForFleetReportCommand =
                        new RelayCommand(PrintPortCallForFleetReport, CanPrintPortCallForFleetReport));
            }
        }

        private RelayCommand _printOffhireReportCommand;

        public RelayCommand PrintOffhireReportCommand
        {
            get
            {
                return _printOffhireReportCommand ??
                       (_printOffhireReportCommand =
                        new RelayCommand(PrintOffhireReport, CanPrintOffhireReport));
            }
        }

        private RelayCommand _printPositionListSummaryReportCommand;

        public RelayCommand PrintPositionListSummaryReportCommand
        {
            get
            {
                return _printPositionListSummaryReportCommand ??
                       (_printPositionListSummaryReportCommand =
                        new RelayCommand(PrintPositionListSummaryReport, CanPrintPositionListSummaryReport));
            }
        }

        private RelayCommand _printBunkerFleetPerformanceReportCommand;

        public RelayCommand PrintBunkerFleetPerformanceReportCommand
        {
            get
            {
                return _printBunkerFleetPerformanceReportCommand ??
                       (_printBunkerFleetPerformanceReportCommand =
                        new RelayCommand(PrintBunkerFleetPerformanceReport, CanPrintBunkerFleetPerformanceReport));
            }
        }

        private RelayCommand _performanceInsightCommand;

        public RelayCommand PerformanceInsightCommand
        {
            get
            {
                return _performanceInsightCommand ??
                       (_performanceInsightCommand =
                        new RelayCommand(PerformanceInsight, CanPerformanceInsight));
            }
        }

        private RelayCommand _digitalVerificationSetupCommand;

        public RelayCommand DigitalVerificationSetupCommand
        {
            get
            {
                return _digitalVerificationSetupCommand ??
                       (_digitalVerificationSetupCommand =
                        new RelayCommand(DigitalVerificationSetup, CanDigitalVerificationSetup));
            }
        }

        private RelayCommand _awaitingActivitySignOffCommand;

        public RelayCommand AwaitingActivitySignOffCommand
        {
            get
            {
                return _awaitingActivitySignOffCommand ??
                       (_awaitingActivitySignOffCommand =
                        new RelayCommand(NavigateToAwaitingActivitySignOff, CanNavigateToAwaitingActivitySignOff));
            }
        }

        private RelayCommand _navigateToGuidanceDocumentCommand;

        public RelayCommand NavigateToGuidanceDocumentCommand
        {
            get
            {
                return _navigateToGuidanceDocumentCommand ??
                       (_navigateToGuidanceDocumentCommand =
                           new RelayCommand(NavigateToGuidanceDocument));
            }
        }

        #endregion commands

        #region constructors

        /// <summary>
        /// The base arguments are the page title, the header text and an icon resource key. In
        /// designer mode, a design navigation context, a sample selection and two sample rows are
        /// set up so the view renders without services. Load runs in both modes.
        /// </summary>
        public LandingPageViewModel() : base("Voyage Reporting", "Voyage Reporting",
            new Common.Model.Icons.ResourceIcon("AccountMaintenanceGeometry"))
        {
            if (IsInDesignMode)
            {
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
                SelectedVessel = new UserMenuItem()
                {
                    DisplayText = "Responsibilities"
                };
                SetDesignTimeVoyageList();
            }

            // Load is not awaited, so construction finishes before the alert count arrives; the
            // badge updates later through the property notification.
            Load();
        }

        #endregion constructors

        /// <summary>
        /// Vessel id whose detail panel GetData last opened, or null when the panel is closed.
        /// GetData compares against it to decide between opening and closing, and
        /// SetSelectedVesselDetail uses it to reselect the row.
        /// </summary>
        private string _previousVesId = null;

        /// <summary>
        /// In vessel view no alerts are fetched and the list is left empty, so rows get no weather
        /// warnings. Otherwise all alerts are fetched, narrowed to the user's fleet vessels, and
        /// counted by distinct IMO: alerts for IMO 1, 1 and 2, all on fleet vessels, give "Alerts
        /// (2)". Any exception is caught and leaves the badge text as it was.
        /// </summary>
        private async Task Load()
        {
            if (IsVesselView)
            {
                _routeForecastAlerts = new List<RouteForecastAlert>();
                return;
            }
            try
            {
                _routeForecastAlerts = await VMService.DataService.RoutingForVesselService.GetAlertData();
                if (_routeForecastAlerts != null)
                {
                    var vessels = await VMService.DataService.VesselServiceCoreAPI.GetUserFleetVessels();
                    // The fleet's vessel ids are collected once, so the alert filter below checks
                    // membership against plain strings.
                    var vesselIds = vessels.Select(s => s.VesselId).ToList();
                    var forecastAlerts =
                        _routeForecastAlerts.Where(x => vesselIds.Contains(x.VesselDetailsObj.VesselId)).ToList();
                    // Counting distinct IMO numbers means several alerts for one ship add only one
                    // to the badge.
                    var dtGroupedRouteForecastAlertsCount = forecastAlerts.Select(s => s.Imo).Distinct().Count();
                    VesselWeatherAlertsContent = string.Format(@"Alerts ({0})", dtGroupedRouteForecastAlertsCount);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the OtherAction toolbar group: an Export to Excel drop-down with four reports,
        /// then Performance Insights and Digital Verification Setup buttons that appear only when
        /// the module security service grants the matching key. The menu items read the lazily
        /// created command properties, so building this group also creates those commands.
        /// </summary>
        private MenuItem GetOtherAction()
        {
            var otherAction = new MenuItem();
            var printItemGroup = new MenuItemDropDownButton("Export to Excel", "ExcelExportGeometry",
                new[]
                {
                    new MenuItem("Activity List", "Activity List"
                        , command: PrintActivityListReportCommand),
                    new MenuItem("Noon Report", "Noon Report"
                        , command: PrintNoonMultiVesselReportCommand),
                    new MenuItem("Port Call Statement", "Port Call Statement"
                        , command: PrintPortCallForFleetReportCommand),
                    new MenuItem("Bunker Performance", "Bunker Performance"
                        , command: PrintBunkerFleetPerformanceReportCommand)
                }) {DisplaySize = DisplaySize.Regular};
            otherAction.Items.Add(printItemGroup);

            // The security keys are passed to GetSecurityKey as they stand, and only the
            // Permission flag of the result is read.
            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "3DCA37C0-852C-46CD-A394-9D99EB3C3E91")
                .Permission)
            {
                otherAction.Items.Add(new MenuItem("Performance Insights", "Performance Insights", icon: "ReportGeometry",
                    command: PerformanceInsightCommand){DisplaySize = DisplaySize.Regular});
            }

            if (VMService.ModuleService.GetSecurityKey("VoyageReporting",
                "7D7B3CBE-D1FF-48A1-A5E5-51D45F5DF8FB").Permission)
            {
                otherAction.Items.Add(new MenuItem("Digital Verification Setup", "Digital Verification Setup",
                    icon: "ReceiptOfOrderGeometry",
                    command: DigitalVerificationSetupCommand) {DisplaySize = DisplaySize.Regular});
            }

            return otherAction;
        }

        /// <summary>
        /// Builds the ReportsGroup toolbar group holding the offhire and position list summary
        /// reports, each bound to its print command.
        /// </summary>
        private MenuItem GetReports()
        {
            var reportItem = new MenuItem();
            var reportItemsGroup = new MenuItemDropDownButton("Voyage Reporting", "PrintGeometry"
                , new[]
                {
                    new MenuItem("Offhire", "Offhire"
                        , command: PrintOffhireReportCommand),
                    new MenuItem("Position List Summary Report", "Position List Summary Report"
                        , command: PrintPositionListSummaryReportCommand)
                }) {DisplaySize = DisplaySize.Regular};
            reportItem.Items.Add(reportItemsGroup);

            return reportItem;
        }

        /// <summary>
        /// True only when the selection has a non-blank identifier and is a managed, tracked or
        /// plain vessel. A VoyageVessel, a Responsibility item or a fleet selection fails, so this
        /// export stays disabled for them. The noon, bunker, offhire and port call exports use the
        /// same check.
        /// </summary>
        private bool CanPrintActivityListReport()
        {
            return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier) &&
                   (SelectedVessel.UserMenuItemType == UserMenuItemType.ManagedVessel
                    || SelectedVessel.UserMenuItemType == UserMenuItemType.TrackedVessel
                    || SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel);
        }

        /// <summary>
        /// Reads SelectedVessel without a null check, relying on the condition tested by
        /// CanPrintActivityListReport.
        /// </summary>
        private void PrintActivityListReport()
        {
            var request = new VoyageActivityReportRequest()
            {
                Item = SelectedVessel,
                VesselId = SelectedVessel.Identifier
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToVoyageExportToExcel(NavigationContext, request);
        }

        private bool CanPrintNoonMultiVesselReport()
        {
            return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier) &&
                   (SelectedVessel.UserMenuItemType == UserMenuItemType.ManagedVessel
                    || SelectedVessel.UserMenuItemType == UserMenuItemType.TrackedVessel
                    || SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel);
        }

        private void PrintNoonMultiVesselReport()
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageNoonReportNavigationView(NavigationContext,
                SelectedVessel);
        }

        private bool CanPrintBunkerFleetPerformanceReport()
        {
            return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier) &&
                   (SelectedVessel.UserMenuItemType == UserMenuItemType.ManagedVessel
                    || SelectedVessel.UserMenuItemType == UserMenuItemType.TrackedVessel
                    || SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel);
        }

        private void PrintBunkerFleetPerformanceReport()
        {
            // Passes the identifier separately and also the whole selection.
            VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageBunkerFleetPerformanceReportView(
                NavigationContext, SelectedVessel.Identifier, SelectedVessel);
        }

        private bool CanPrintOffhireReport()
        {
            return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier) &&
                   (SelectedVessel.UserMenuItemType == UserMenuItemType.ManagedVessel
                    || SelectedVessel.UserMenuItemType == UserMenuItemType.TrackedVessel
                    || SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel);
        }

        private void PrintOffhireReport()
        {
            // Sends a null second argument, the vessel identifier and the menu type string from
            // GetVesselMenuType.
            VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageOffhireReportNavigationView(
                NavigationContext, null, SelectedVessel.Identifier, GetVesselMenuType());
        }

        /// <summary>
        /// Resolves the side panel selection to a UserMenuItemType with FindSelectedItemType, then
        /// converts it to the string that SharedFunctions.GetSelectedUserMenuType returns. That
        /// string is sent as the menu type in landing page and report requests.
        /// </summary>
        private string GetVesselMenuType()
        {
            var menuType = FindSelectedItemType();
            var menu = SharedFunctions.GetSelectedUserMenuType(menuType);
            return menu;
        }

        /// <summary>
        /// Works out which kind of item is selected in the side panel, checking in this order: a
        /// selected VoyageVessel menu item; a selected top-level entry, or SelectedVessel's own
        /// type when the panel has no entries; a top-level group with a selected child; a group
        /// with a selected grandchild. For the nested hits, the group's type is returned, not the
        /// child's. With no side panel, or no match, the result is Unknown.
        /// </summary>
        private UserMenuItemType FindSelectedItemType()
        {
            UserMenuItemType menuType;

            if (DashboardSideView != null)
            {
                if (DashboardSideView.SelectedMenuItem != null &&
                    DashboardSideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.VoyageVessel)
                {
                    menuType = DashboardSideView.SelectedMenuItem.UserMenuItemType;
                    return menuType;
                }
                else if (DashboardSideView.Vessels.Any(x => x.IsSelected) ||
                         DashboardSideView.Vessels.Count == 0)
                {
                    if (DashboardSideView.Vessels.Count == 0 && SelectedVessel != null)
                    {
                        menuType = SelectedVessel.UserMenuItemType;
                    }
                    else
                    {
                        // When several top-level entries are selected, the first in list order
                        // wins.
                        menuType =
                            DashboardSideView.Vessels.Where(x => x.IsSelected)
                                .Select(x => x.Entity.UserMenuItemType).First();
                    }

                    return menuType;
                }
                else
                {
                    foreach (var group in DashboardSideView.Vessels)
                    {
                        // A selected child reports its top-level group's type. For example, with
                        // nothing selected at the top level and one vessel under a fleet group
                        // selected, the result is that fleet group's type.
                        if (group.Items.Any(x => x.IsSelected))
                        {
                            menuType = group.Entity.UserMenuItemType;
                            return menuType;
                        }
                    }

                    // The second pass looks one level deeper and still returns the top-level
                    // group's type, so an item chosen two levels down is reported as its outermost
                    // group's kind.
                    foreach (var group in DashboardSideView.Vessels)
                    {
                        foreach (var subGroup in group.Items)
                        {
                            if (subGroup.Items != null && subGroup.Items.Any(x => x.IsSelected))
                            {
                                menuType = group.Entity.UserMenuItemType;
                                return menuType;
                            }
                        }
                    }
                }
            }

            menuType = UserMenuItemType.Unknown;
            return menuType;
        }

        /// <summary>
        /// Unlike the other exports, this one needs only some selection, because GetReportFileName
        /// and the parameter helpers produce values for both single-vessel and fleet selections.
        /// </summary>
        private bool CanPrintPositionListSummaryReport()
        {
            return SelectedVessel != null;
        }

        /// <summary>
        /// Starts the async export without awaiting it, so the command returns at once.
        /// </summary>
        private void PrintPositionListSummaryReport()
        {
            PrintPositionListSummaryReportAsync();
        }

        /// <summary>
        /// Marks the page busy, replaces the cancellation token, fetches the report metadata by
        /// file name, fills its parameters from the current selection, then exports to Excel with a
        /// progress indicator. When no report matches, an info alert is shown instead. The busy
        /// state and the progress indicator are released in finally, whether the export completes,
        /// is cancelled or throws.
        /// </summary>
        private async Task PrintPositionListSummaryReportAsync()
        {
            base.AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var currentUser = VMService.SecurityService.UserLoginLogDetail;
            try
            {
                var reportRequest =
                    await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(GetReportFileName(),
                        token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;
                    // Parameters are matched by substring, so any name containing "@VesselIds"
                    // gets the vessel value, and each value is wrapped in a one-element list. For
                    // example, outside vessel view a VoyageVessel selection V9 sets @VesselIds to
                    // [V9] and @FLT_ID to [""], while a fleet selection F2 gives @VesselIds [""]
                    // and @FLT_ID [F2].
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@VesselIds"))
                        {
                            reportParameter.ValueToSet = new List<object>() {GetVesselIdForReports()};
                        }

                        // The user id is filled only when a login record exists; otherwise that
                        // parameter keeps the value the report metadata carried.
                        if (reportParameter.ParameterName.Contains("@userid") && currentUser != null)
                        {
                            reportParameter.ValueToSet = new List<object>() {currentUser.UserId};
                        }

                        if (reportParameter.ParameterName.Contains("@FLT_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() {GetFleetId()};
                        }

                        if (reportParameter.ParameterName.Contains("@MENUTYPE"))
                        {
                            reportParameter.ValueToSet = new List<object>() {GetVesselMenuType()};
                        }
                    }

                    // CreateProgess keeps an existing indicator, so a second export started before
                    // cleanup reuses it.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Info,
                        "No details found.");
                }
            }
            catch (OperationCanceledException)
            {
                //ignore this exception
            }
            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        /// <summary>
        /// For any selection that is not a VoyageVessel and has a non-blank identifier, that
        /// identifier is the fleet id; otherwise the result is an empty string.
        /// SetVoyageLandingPageDetailAsync treats the empty result as the cue to send a vessel id
        /// instead.
        /// </summary>
        private string GetFleetId()
        {
            if (_selectedVessel is not null && _selectedVessel.UserMenuItemType != UserMenuItemType.VoyageVessel &&
                !string.IsNullOrWhiteSpace(_selectedVessel.Identifier))
            {
                return _selectedVessel.Identifier;
            }

            return string.Empty;
        }

        /// <summary>
        /// In vessel view the module's current vessel wins; otherwise only a VoyageVessel selection
        /// yields an id. Fleet and responsibility selections give an empty string.
        /// </summary>
        private string GetVesselIdForReports()
        {
            if (IsVesselView)
            {
                return VMService.ModuleService.VesselDetails.VesselId;
            }
            else if (_selectedVessel is not null && _selectedVessel.UserMenuItemType == UserMenuItemType.VoyageVessel)
            {
                return _selectedVessel.Identifier;
            }

            return string.Empty;
        }

        /// <summary>
        /// Picks the single-vessel report for a VoyageVessel selection and the fleet report for
        /// everything else, including a null selection. The file name is the ReportMaster entry's
        /// key value.
        /// </summary>
        private string GetReportFileName()
        {
            if (_selectedVessel is not null && _selectedVessel.UserMenuItemType == UserMenuItemType.VoyageVessel)
            {
                return Common.Module.ViewModel.Data.Enumerations.ReportMaster.SPVoyagePositionListSpecificVesselExcel
                    .GetKeyValue();
            }

            return Common.Module.ViewModel.Data.Enumerations.ReportMaster.SPVoyagePositionListFleetExcel.GetKeyValue();
        }

        /// <summary>
        /// Creates the indicator and subscribes to its completion only when none exists, so the
        /// handler is attached at most once per indicator.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// On completion the indicator is detached and cleared. The export's finally block calls
        /// CleanupProgess too; whichever runs second finds Progress null and does nothing.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private bool CanPrintPortCallForFleetReport()
        {
            return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier) &&
                   (SelectedVessel.UserMenuItemType == UserMenuItemType.ManagedVessel
                    || SelectedVessel.UserMenuItemType == UserMenuItemType.TrackedVessel
                    || SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel);
        }

        private void PrintPortCallForFleetReport()
        {
            // Passes null as the second argument, together with the vessel identifier and the
            // whole selection.
            VMService.ModuleNavigationService.VoyageReporting.NavigateVoyagePortCallForFleetReportNavigationView(
                NavigationContext, null, SelectedVessel.Identifier, SelectedVessel);
        }

        #region private methods

        /// <summary>
        /// Designer-only sample data: two rows, one sea passage ("SP") and one port stay ("PL"),
        /// built from a handful of fixed numbers shared between fields. The loop after them gives
        /// each bad-weather entry sample break and delay data, adding a break only for the
        /// sea-passage row.
        /// </summary>
        private void SetDesignTimeVoyageList()
        {
            var kph = 500;
            var knot = 10;
            var mile = 250;
            var ton = 50;
            var capacityTon = 100;
            var robTon = 80;
            var robEnergy = 67;

            // Created directly because nothing has loaded yet in design mode.
            VoyageList = new SpecialisedObservableCollection<VoyageLandingPageDetailsViewModel>(NavigationContext);
            VoyageList.Add(new VoyageLandingPageDetailsViewModel(new EvraTo.Framework.Common.Model.Marine.VoyageReporting.VoyageLandingPageDetails()
            {
                PLA_ID = "SP",
                POS_ID = "POS00001",
                LastestEventDate = DateTime.Now,
                VesselName = "ALICE",
                VesselDescription = "Chemical Tanker (IMO III)",
                VesselBuiltDate = DateTime.Now.AddYears(-5),
                IsNextPositionAvailable = true,
                CharterCompany = "3397",
                CharterVesselCode = "MTAMI",
                CharterType = "VC",
                CharterNumber = "100",
                CharterVoyage = 100,
                TotalDistance = 1000,
                DistanceTravelled = kph,
                FromDate = DateTime.Now,
                ToDate = DateTime.Now.AddDays(3),
                FromCntCode = "SGP",
                FromPortName = "Andorra la Vella",
                ToCntCode = "GBR",
                ToPortName = "Escaldes-Engordany",
                MECount = 5,
                DGCount = 3,
                FWGCount = 2,
                AvgSpeed = knot,
                CharterSpeed = null,
                WeatherDetail = new List<VoyageActivityBadWeatherDetail>()
                {
                    new VoyageActivityBadWeatherDetail()
                    {
                        DistanceLog = mile,
                        DistanceOnPassage = ton,
                        IsBreakInPassage = true
                    }
                },
                FWDomesticCapacity = capacityTon,
                DomesticFWRob = robTon,
                FWTechnicalCapacity = capacityTon,
                TechnicalFWRob = robEnergy,
                SludgeCapacity = capacityTon,
                SludgeRob = ton,
                IsDelay = true
            }, NavigationContext));

            VoyageList.Add(new VoyageLandingPageDetailsViewModel(new EvraTo.Framework.Common.Model.Marine.VoyageReporting.VoyageLandingPageDetails()
            {
                PLA_ID = "PL",
                POS_ID = "POS00002",
                LastestEventDate = DateTime.Now,
                VesselName = "AMI",
                VesselDescription = "Chemical Tanker (IMO III)",
                VesselBuiltDate = DateTime.Now.AddYears(-6),
                ActivityName = "BUNKER PORT",
                CharterCompany = "3397",
                CharterVesselCode = "MTAMI",
                CharterType = "VC",
                CharterNumber = "100",
                CharterVoyage = 100,
                ToDate = DateTime.Now.AddDays(3),
                NextCntCode = "GBR",
                NextPortName = "Escaldes-Engordany",
                FromDate = DateTime.Now,
                FaopDate = DateTime.Now.AddMonths(-3),
                BerthDate = DateTime.Now.AddMonths(-3),
                UnBerthDate = DateTime.Now.AddMonths(-3),
                EospDate = DateTime.Now.AddMonths(-3),
                FromCntCode = "SGP",
                FromPortName = "Ras Zubbaya (Ras Dubayyah)",
                MECount = 5,
                DGCount = 3,
                FWGCount = 2,
                FWDomesticCapacity = capacityTon,
                DomesticFWRob = robTon,
                FWTechnicalCapacity = capacityTon,
                TechnicalFWRob = robEnergy,
                SludgeCapacity = capacityTon,
                SludgeRob = ton,
                IsDelay = true,
                IsPortBadWeather = true
            }, NavigationContext));

            foreach (var voyage in VoyageList)
            {
                // A row whose BadWeatherDetails is null is skipped by the null-conditional call.
                voyage
                    .BadWeatherDetails?.ForEach(obj =>
                    {
                        obj.BreaksAndBadWeatherDetail =
                            new BreaksAndBadWeatherDetailViewModel(new BreaksAndBadWeatherDetail()
                            {
                                CharterSeaPassageSwellLengthDescription = "Short          0-100",
                                MaxSeaPassageSwellLengthDescription = "Average   100-200",
                                ListOfBreaks = voyage.PLA_ID == "SP"
                                    ? new List<VoyageActivityDelay>
                                    {
                                        new VoyageActivityDelay()
                                        {
                                            DateFrom = DateTime.Now,
                                            DateTo = DateTime.Now.AddHours(20),
                                            ActivityDescription = "CHANGE DESTINATION"
                                        }
                                    }
                                    : null
                            }, NavigationContext);

                        obj.Delays = new List<VoyageActivityDelayViewModel>()
                        {
                            new VoyageActivityDelayViewModel(new VoyageActivityDelay()
                            {
                                DateFrom = DateTime.Now,
                                DateTo = DateTime.Now.AddHours(20),
                                ActivityDescription = "Shore reason/Cargo op's Delay Commenced/Resumed"
                            }, NavigationContext)
                        };
                    });
            }
        }

        /// <summary>
        /// Reloads through RefreshAsync with no parameter. Since the can-execute check requires an
        /// existing side panel, this keeps the current SelectedVessel, reloads the attribute lookup
        /// and then reloads the rows.
        /// </summary>
        private void RefreshPageDetails()
        {
            RefreshAsync(null);
        }

        private bool CanRefreshPageDetails()
        {
            // The same three-part condition also gates the performance insight and digital
            // verification commands.
            return DashboardSideView != null && VoyageList != null && VoyageList.Any();
        }

        /// <summary>
        /// Ignores a null row; otherwise opens the position list for the row's vessel id and name.
        /// </summary>
        private void NavigatePositionList(VoyageLandingPageDetailsViewModel vesselDetail)
        {
            if (vesselDetail != null)
            {
                VMService.ModuleNavigationService.PositionList.NavigateVesselPosition(vesselDetail.VES_ID,
                    vesselDetail.VesselName);
            }
        }

        /// <summary>
        /// Builds the request, calls the service while busy, then creates or empties VoyageList and
        /// adds one row per result. It then fetches sentinel scores and finally runs the
        /// extra-details and port-alert calls in parallel. A cancelled call leaves the result null,
        /// which still empties the list. RaiseCommandChanges runs at the end because refresh and
        /// other commands depend on whether rows exist.
        /// </summary>
        private async Task SetVoyageLandingPageDetailAsync(UserMenuItem filter)
        {
            var token = GetCurrentCancellationToken();

            List<VoyageLandingPageDetails> result = null;
            // The local time is marked Unspecified, so it is sent as a wall-clock value without a
            // time zone kind.
            var currentDate = DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified);

            VoyageLandingPageRequest request = null;

            // A VoyageVessel selection V1 gives FleetId "" and VesselId V1, and a fleet selection
            // F2 gives FleetId F2 and VesselId null. With a null filter no request is built, and
            // null is passed to the service.
            if (filter is not null)
                request = new VoyageLandingPageRequest()
                {
                    MenuType = GetVesselMenuType(),
                    FleetId = GetFleetId(),
                    VesselId = string.IsNullOrWhiteSpace(GetFleetId()) && SelectedVessel is not null
                        ? SelectedVessel.Identifier
                        : null,
                    CurrentDate = currentDate,
                    VesselRatings = GetVesselRatings()
                };

            base.AddIsBusy();
            try
            {
                result = await VMService.DataService.SSMarineVoyageReportingAPI.GetVoyageLandingPageDetail(request,
                    token);
            }
            catch (OperationCanceledException)
            {
                //ignore this exception
            }
            finally
            {
                base.RemoveIsBusy();
            }

            if (VoyageList == null)
            {
                VoyageList = new SpecialisedObservableCollection<VoyageLandingPageDetailsViewModel>(NavigationContext);
            }
            else
            {
                // Existing rows are cleaned up before removal, and the same collection instance is
                // kept so the view's binding stays attached.
                VoyageList.CleanupItems();
                VoyageList.Clear();
            }

            if (result != null && result.Any())
            {
                // Each row gets the warnings of the alerts whose JourneyId equals its POS_ID, or
                // an empty list when alerts never loaded. It also gets the selection callback and
                // GetData as the handler for clicks on its overview badges.
                VoyageList.AddRange(result.Select(obj => new VoyageLandingPageDetailsViewModel(obj, NavigationContext,
                    false)
                {
                    RouteForecastAlerts =
                        _routeForecastAlerts != null
                            ? _routeForecastAlerts.Where(x => x.JourneyId == obj.POS_ID).Select(s => s.WeatherWarning)
                                .ToList()
                            : new List<EvraTo.Framework.Common.Model.JourneyRoutesWeather>(),
                    SelectedChanged = OnSelectedChanged,
                    ActionCommandMethod = GetData
                }));

                // Fuel details are initialised only after every row has been added.
                VoyageList.ToList().ForEach(voyage => voyage.InitialiseFuelDetailList());

                // A VoyageVessel selection that arrived without a name, such as one from a string
                // parameter lacking VesselName, takes the first result's vessel name. The field is
                // written directly, so a manual notification follows.
                if (SelectedVessel != null && SelectedVessel.UserMenuItemType == UserMenuItemType.VoyageVessel &&
                    string.IsNullOrWhiteSpace(SelectedVessel.DisplayText))
                {
                    _selectedVessel.DisplayText = result.FirstOrDefault().VesselName;
                    RaisePropertyChanged(() => SelectedVessel);
                }

                _vesselIds = result.Select(x => x.VES_ID).ToList();

                // Sentinel scores are loaded first, and that step replaces the current
                // cancellation token. The two calls below read GetCurrentCancellationToken
                // afterwards, so they run under the token it created.
                await GetVesselSentinelValue(_vesselIds);

                // Both enrichment calls start together and the method waits for both; each keeps
                // its own busy marker balanced.
                await Task.WhenAll(new List<Task>
                {
                    GetVoyageDashboardExtraInfoDetails(GetCurrentCancellationToken()),
                    GetVoyageDashboardAlertIndicationDetails(GetCurrentCancellationToken())
                });
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Builds one port alert request per row, sends them in one call and copies the returned
        /// priorities back to rows matched by POS_ID. For the destination, ToPortId is used when
        /// present and NextPortId otherwise; likewise the end date is NextPortDate when present and
        /// ToDate otherwise. Sea passages are flagged by a PLA_ID of "SP".
        /// </summary>
        private async Task GetVoyageDashboardAlertIndicationDetails(CancellationToken token)
        {
            if (VoyageList != null && VoyageList.Any())
            {
                AddIsBusy();

                List<VoyageDashboardAlertIndicationDetailResponse> response = null;

                var request = new List<VoyagePortAlertsRequest>();
                foreach (var item in VoyageList)
                {
                    var req = new VoyagePortAlertsRequest
                    {
                        PosId = item.POS_ID,
                        FromPortId = item.FromPortId,
                        ToPortId = !string.IsNullOrWhiteSpace(item.ToPortId) ? item.ToPortId : item.NextPortId,
                        StartDate = item.FromDate,
                        EndDate = item.NextPortDate != null ? item.NextPortDate : item.ToDate,
                        IsSeaPassage = item.PLA_ID == "SP"
                    };

                    request.Add(req);
                }

                try
                {
                    response = await VMService.DataService.VoyageCoreAPI
                        .GetVoyageDashboardAlertIndicationDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                    //ignore this exception
                }
                finally
                {
                    // Released before the response is applied, so the busy marker clears even when
                    // the call is cancelled.
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    if (VoyageList != null && VoyageList.Any())
                    {
                        VoyageList.ForEach(x =>
                        {
                            // The first response with the row's POS_ID is used. Rows absent from
                            // the response keep their previous priorities.
                            var data = response.Where(r => r.PosId == x.POS_ID).FirstOrDefault();
                            if (data != null)
                            {
                                x.FromPortPriorityId = data.FromPortPriorityId;
                                x.ToPortPriorityId = !string.IsNullOrWhiteSpace(x.ToPortId) ? data.ToPortPriorityId : null;
                                // Mirrors the request. A row with a ToPortId gets the returned
                                // destination priority as ToPortPriorityId and a null
                                // NextPortPriorityId; a row without one gets it as
                                // NextPortPriorityId and a null ToPortPriorityId.
                                x.NextPortPriorityId = !string.IsNullOrWhiteSpace(x.ToPortId) is true ? null : data.ToPortPriorityId;
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Sends one request per row and attaches each response to rows by vessel id. Every row
        /// sharing that VES_ID receives a detail view model built from that response, and when two
        /// responses share a vessel id the later one overwrites the earlier. For example, rows A
        /// and B for vessel V1 with responses R1 then R2 for V1 both end up holding R2. A cancelled
        /// call leaves the rows unchanged.
        /// </summary>
        private async Task GetVoyageDashboardExtraInfoDetails(CancellationToken cancelToken)
        {
            if (VoyageList != null && VoyageList.Any())
            {
                var request = new List<VoyageDashboardDetailRequest>();
                foreach (var item in VoyageList)
                {
                    var req = new VoyageDashboardDetailRequest
                    {
                        vesId = item.VES_ID,
                        posId = item.POS_ID,
                        plaId = item.PLA_ID,
                        fromDate = item.FromDate
                    };
                    request.Add(req);
                }

                List<VoyageDashboardDetailResponse> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VoyageCoreAPI.GetVoyageDashboardExtraInfoDetails(
                        request,
                        cancelToken);
                }
                catch (OperationCanceledException)
                {
                    //ignore this exception
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    foreach (var item in response)
                    {
                        foreach (var voy in VoyageList)
                        {
                            if (item.vesId == voy.VES_ID)
                            {
                                voy.VoyageDashboardExtraDetails =
                                    new VoyageDashboardDetailResponseViewModel(item, NavigationContext, false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The three vessel rating keys sent with every landing page request.
        /// </summary>
        private static List<string> GetVesselRatings()
        {
            return new List<string>
            {
                VesselRating.Technical.GetKeyValue(),
                VesselRating.Voyage1.GetKeyValue(),
                VesselRating.Voyage2.GetKeyValue()
            };
        }

        /// <summary>
        /// Callback each row calls when its selection changes. Selecting writes the field directly
        /// and raises the notification, so the SelectedItem setter is bypassed. Deselecting clears
        /// the field only when the deselected row is the current one, so a late deselect from an
        /// older row does not drop a newer selection.
        /// </summary>
        private void OnSelectedChanged(VoyageLandingPageDetailsViewModel selectedItem, bool isSelected)
        {
            if (isSelected)
            {
                _selectedItem = selectedItem;
                RaisePropertyChanged(() => SelectedItem);
            }
            else
            {
                if (SelectedItem == selectedItem)
                {
                    _selectedItem = null;
                    RaisePropertyChanged(() => SelectedItem);
                }
            }
        }

        private void RefreshListView(FilterItemTree<UserMenuItem> item, string office)
        {
            if (item != null && item.Parent != null)
            {
                _filter = new UserMenuItem();
                {
                    _filter.UserMenuItemType = item.Parent.Items[0].Entity.UserMenuItemType;
                    _filter.Identifier = item.Entity.Identifier;
                }

                SetVoyageLandingPageDetailAsync(_filter);
            }
        }

        private void NavigateVesselDetails(string vesselId)
        {
            // Blank ids are ignored.
            if (vesselId != null && !string.IsNullOrWhiteSpace(vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(vesselId);
            }
        }

        /// <summary>
        /// Opens voyage reporting for the row's vessel, with a date filter one month either side of
        /// the voyage. The filter runs from FromDate's day minus a month to ToDate's day plus a
        /// month, or to FromDate's day plus a month when ToDate is null. For example, a voyage from
        /// 14:00 on day D to day D+3 gives midnight of D minus one month through midnight of D+3
        /// plus one month. With both dates null, both filters are null.
        /// </summary>
        private void NavigateVoyageReport(VoyageLandingPageDetailsViewModel vesselDetails)
        {
            if (vesselDetails != null && !string.IsNullOrWhiteSpace(vesselDetails.VES_ID))
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateStart(
                    new VoyageListParameter()
                    {
                        FilterStartDate = vesselDetails.FromDate?.Date.AddMonths(-1),
                        FilterEndDate = vesselDetails.ToDate?.Date.AddMonths(1) ??
                                        vesselDetails.FromDate?.Date.AddMonths(1),
                        VesselDetail = new VesselPreview()
                        {
                            Id = vesselDetails.VES_ID,
                            Name = vesselDetails.VesselName,
                            VesselBuiltDate = vesselDetails.VesselBuiltDate
                        },
                        VesselId = vesselDetails.VES_ID,
                        PosId = vesselDetails.POS_ID
                    });
            }
        }

        /// <summary>
        /// Uses the same date window and vessel data as NavigateVoyageReport, and also passes the
        /// row's PLA_ID with IsAutoViewOpen set to true.
        /// </summary>
        private void NavigateVoyageReportWithAutoOpen(VoyageLandingPageDetailsViewModel voyageDetails)
        {
            if (voyageDetails != null && !string.IsNullOrWhiteSpace(voyageDetails.VES_ID))
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateStart(
                    new VoyageListParameter()
                    {
                        FilterStartDate = voyageDetails.FromDate?.Date.AddMonths(-1),
                        FilterEndDate = voyageDetails.ToDate?.Date.AddMonths(1) ??
                                        voyageDetails.FromDate?.Date.AddMonths(1),
                        VesselDetail = new VesselPreview()
                        {
                            Id = voyageDetails.VES_ID,
                            Name = voyageDetails.VesselName,
                            VesselBuiltDate = voyageDetails.VesselBuiltDate
                        },
                        VesselId = voyageDetails.VES_ID,
                        PosId = voyageDetails.POS_ID,
                        PlaId = voyageDetails.PLA_ID,
                        IsAutoViewOpen = true
                    });
            }
        }

        /// <summary>
        /// Opens voyage reporting at a specific off-hire event. The delay is matched to the first
        /// row with the same vessel id, and the date window and voyage ids come from that row, not
        /// from the delay. Any open callout is closed first through the delay's CloseCalloutAction.
        /// </summary>
        private void NavigateToOffHireData(VoyageActivityDelayViewModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.EventId))
            {
                if (VoyageList is not null && VoyageList.Any(x => x.VES_ID == selectedItem.VesselId))
                {
                    if (selectedItem.CloseCalloutAction is not null)
                    {
                        selectedItem.CloseCalloutAction();
                    }

                    var model = VoyageList.FirstOrDefault(x => x.VES_ID == selectedItem.VesselId);
                    VMService.ModuleNavigationService.VoyageReporting.NavigateStart(
                        new VoyageListParameter()
                        {
                            FilterStartDate = model.FromDate?.Date.AddMonths(-1),
                            FilterEndDate = model.ToDate?.Date.AddMonths(1) ??
                                            model.FromDate?.Date.AddMonths(1),
                            VesselDetail = new VesselPreview()
                            {
                                Id = model.VES_ID,
                                Name = model.VesselName,
                                VesselBuiltDate = model.VesselBuiltDate
                            },
                            VesselId = model.VES_ID,
                            PosId = model.POS_ID,
                            PlaId = model.PLA_ID,
                            IsAutoViewOpen = true,
                            EventId = selectedItem.EventId
                        });
                }
            }
        }

        /// <summary>
        /// Works like NavigateToOffHireData, but is keyed by the bad-weather detail's VesId and
        /// passes its SpaId as the event id.
        /// </summary>
        private void NavigateToBadWeather(BreaksAndBadWeatherDetailViewModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.VesId))
            {
                if (VoyageList is not null && VoyageList.Any(x => x.VES_ID == selectedItem.VesId))
                {
                    var model = VoyageList.FirstOrDefault(x => x.VES_ID == selectedItem.VesId);
                    VMService.ModuleNavigationService.VoyageReporting.NavigateStart(
                        new VoyageListParameter()
                        {
                            FilterStartDate = model.FromDate?.Date.AddMonths(-1),
                            FilterEndDate = model.ToDate?.Date.AddMonths(1) ??
                                            model.FromDate?.Date.AddMonths(1),
                            VesselDetail = new VesselPreview()
                            {
                                Id = model.VES_ID,
                                Name = model.VesselName,
                                VesselBuiltDate = model.VesselBuiltDate
                            },
                            VesselId = model.VES_ID,
                            PosId = model.POS_ID,
                            PlaId = model.PLA_ID,
                            IsAutoViewOpen = true,
                            EventId = selectedItem.SpaId
                        });
                }
            }
        }

        private bool CanPerformanceInsight()
        {
            return DashboardSideView != null && VoyageList != null && VoyageList.Any();
        }

        private void PerformanceInsight()
        {
            // Rechecks the can-execute rule before opening the fleet performance page.
            if (CanPerformanceInsight())
            {
                StartProcessInBackground("https://performance-portal.example/Home/Fleet");
            }
        }

        /// <summary>
        /// Runs Process.Start on a task so the UI thread does not wait for it. A Win32Exception
        /// from the start is swallowed, and the task then yields null. The caller does not await
        /// the returned task.
        /// </summary>
        private Task<Process> StartProcessInBackground(string weblink)
        {
            return Task<Process>.Factory.StartNew(() =>
            {
                Process process = null;
                try
                {
                    process = Process.Start(weblink);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }

                return process;
            });
        }

        private void NavigateVesselWeatherAlerts()
        {
            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateToModule("Common",
                "VesselWeatherAlertsView");
        }

        private void DigitalVerificationSetup()
        {
            // Passes the current selection and false to the dialog.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationSetupDialogView(
                NavigationContext, SelectedVessel, false);
        }

        private bool CanDigitalVerificationSetup()
        {
            return DashboardSideView != null && VoyageList != null && VoyageList.Any();
        }

        private void NavigateToAwaitingActivitySignOff()
        {
            // Hands the current selection to the sign-off view inside a voyage list parameter.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAwaitingActivitySignOffStartView(
                NavigationContext,
                new VoyageListParameter()
                {
                    SelectedVessel = SelectedVessel
                });
        }

        private bool CanNavigateToAwaitingActivitySignOff()
        {
            // Needs loaded rows and a positive awaiting sign-off count.
            return DashboardSideView != null && VoyageList != null && VoyageList.Any() &&
                   AwaitingActivitySignOffCount > 0;
        }

        /// <summary>
        /// Handles an overview badge click. ParametersData must be a Dictionary&lt;string,
        /// object&gt; with a VesselId entry, since the cast and indexer are unchecked. A click on a
        /// different vessel, or on an item whose ArrowFlag is off, opens a panel: old collections
        /// are dropped, all row arrows are reset, the clicked item's arrow is set, and a collection
        /// for the clicked Type is created and refreshed. A click on the open vessel's item while
        /// its ArrowFlag is on closes the panel. For example, clicking V1's average speed opens it,
        /// clicking it again closes it, and clicking V2 next switches straight to V2.
        /// </summary>
        private void GetData(LandingPageDetails details)
        {
            if (details != null && details.Type != null && details.ParametersData != null)
            {
                var vesId = ((Dictionary<string, object>) details.ParametersData)["VesselId"].ToString();

                //there might have more than one item in the list. no matter which one is clicked first time, we should run the related details
                if (vesId != _previousVesId || !details.ArrowFlag)
                {
                    _previousVesId = vesId;
                    CleanCollectionObject();
                    // A Type matching none of the five flags still records the vessel and drops
                    // the old collections, but opens nothing.
                    if (details.Type.Equals(VoyageRepotingOverviewFlag.OfficeConfirmation))
                    {
                        HandleVisibility();
                        // The arrow is set after HandleVisibility, which would otherwise clear it
                        // again.
                        details.ArrowFlag = true;
                        OfficeConfirmationCollection =
                            new AwtOfficeConfirmationEntityCollection(NavigationContext, vesId, _attributes,
                                RefreshDetails);
                        // The collection receives RefreshDetails as its callback; the panel
                        // content is assigned there, not here.
                        OfficeConfirmationCollection.Refresh();
                    }
                    else if (details.Type.Equals(VoyageRepotingOverviewFlag.VesselConfirmation))
                    {
                        HandleVisibility();
                        details.ArrowFlag = true;
                        VesselConfirmationCollection =
                            new AwtVesselConfirmationEntityCollection(NavigationContext, vesId, _attributes,
                                RefreshDetails);
                        VesselConfirmationCollection.Refresh();
                    }
                    else if (details.Type.Equals(VoyageRepotingOverviewFlag.EventConfirmation))
                    {
                        HandleVisibility();
                        details.ArrowFlag = true;
                        EventConfirmationEntityCollection = new AwtEventConfirmationEntityCollection(NavigationContext,
                            vesId, RefreshDetails);
                        EventConfirmationEntityCollection.Refresh();
                    }
                    else if (details.Type.Equals(VoyageRepotingOverviewFlag.AverageSpeed))
                    {
                        HandleVisibility();
                        details.ArrowFlag = true;
                        AvgSpeedDetailsCollection =
                            new AvgSpeedDetailsCollectionViewModel(NavigationContext,
                                ((Dictionary<string, object>) details.ParametersData),
                                RefreshDetails);
                        AvgSpeedDetailsCollection.Refresh();
                    }
                    else if (details.Type.Equals(VoyageRepotingOverviewFlag.AwaitingSignOff))
                    {
                        HandleVisibility();
                        details.ArrowFlag = true;
                        AwtActivitySignOffScrollCollection =
                            new AwtActivitySignOffScrollCollectionViewModel(NavigationContext);
                        AwtActivitySignOffScrollCollection.RefreshData(new VerificationAwtSignOffRequest
                        {
                            vesId = vesId
                        });
                        AwtActivitySignOffScrollCollection.OnRefreshComplete = () => RefreshDetails();
                    }
                }
                else
                {
                    // Closes the panel: forgets the vessel, clears the clicked item's arrow and
                    // the panel content, resets every row and drops all collections.
                    _previousVesId = null;
                    details.ArrowFlag = false;
                    VoyageReportingDashboradDetails = null;
                    HandleVisibility();
                    CleanCollectionObject();
                }
            }
        }

        /// <summary>
        /// Clears the arrow and selection flags on every row and on each row's five badge objects,
        /// so only the item GetData marks afterwards shows as active.
        /// </summary>
        private void HandleVisibility()
        {
            if (VoyageList != null && VoyageList.Any())
            {
                VoyageList.ToList().ForEach(x =>
                {
                    x.ArrowFlag = false;
                    x.ShowAwtConfirmationArrowFlag = false;
                    x.ShowAvgSpeedArrowFlag = false;
                    x.IsSelected = false;
                    if (x.AwtOfficeConfirmation is not null)
                    {
                        x.AwtOfficeConfirmation.ArrowFlag = false;
                    }

                    if (x.AwtVesselConfirmation is not null)
                    {
                        x.AwtVesselConfirmation.ArrowFlag = false;
                    }

                    if (x.AvgSpeedCount is not null)
                    {
                        x.AvgSpeedCount.ArrowFlag = false;
                    }

                    if (x.AwtSignOffActivity is not null)
                    {
                        x.AwtSignOffActivity.ArrowFlag = false;
                    }

                    if (x.AwtEventConfirmation is not null)
                    {
                        x.AwtEventConfirmation.ArrowFlag = false;
                    }
                });
            }
        }

        /// <summary>
        /// Called back by a detail collection. It shows the first non-null collection in a fixed
        /// order: office, vessel, average speed, sign-off, then event. Because GetData drops all
        /// collections before creating one, that flow leaves only one to pick. It then reselects
        /// the open vessel's row and sets that row's arrow.
        /// </summary>
        private void RefreshDetails()
        {
            VoyageReportingDashboradDetails = null;

            if (OfficeConfirmationCollection is not null)
            {
                VoyageReportingDashboradDetails = OfficeConfirmationCollection;
                if (SelectedItem is not null)
                {
                    SelectedItem.ShowAwtConfirmationArrowFlag = true;
                }
            }
            else if (VesselConfirmationCollection is not null)
            {
                VoyageReportingDashboradDetails = VesselConfirmationCollection;
                if (SelectedItem is not null)
                {
                    SelectedItem.ShowAwtConfirmationArrowFlag = true;
                }
            }
            else if (AvgSpeedDetailsCollection is not null)
            {
                VoyageReportingDashboradDetails = AvgSpeedDetailsCollection;
                if (SelectedItem is not null)
                {
                    SelectedItem.ShowAvgSpeedArrowFlag = true;
                }
            }
            else if (AwtActivitySignOffScrollCollection is not null)
            {
                VoyageReportingDashboradDetails = AwtActivitySignOffScrollCollection;
                if (SelectedItem is not null)
                {
                    SelectedItem.ShowAwtConfirmationArrowFlag = true;
                }
            }
            else if (EventConfirmationEntityCollection is not null)
            {
                VoyageReportingDashboradDetails = EventConfirmationEntityCollection;
                if (SelectedItem is not null)
                {
                    SelectedItem.ShowAwtConfirmationArrowFlag = true;
                }
            }

            SetSelectedVesselDetail();

            SetShowAllowFlag();
        }

        /// <summary>
        /// Sets the arrow flag on SelectedItem for the active kind of collection: average speed
        /// uses ShowAvgSpeedArrowFlag, and the other four use ShowAwtConfirmationArrowFlag.
        /// </summary>
        private void SetShowAllowFlag()
        {
            if (SelectedItem is not null)
            {
                if (OfficeConfirmationCollection is not null)
                {
                    SelectedItem.ShowAwtConfirmationArrowFlag = true;
                }
                else if (VesselConfirmationCollection is not null)
                {
                    SelectedItem.ShowAwtConfirmationArrowFlag = true;
                }
                else if (AvgSpeedDetailsCollection is not null)
                {
                    SelectedItem.ShowAvgSpeedArrowFlag = true;
                }
                else if (AwtActivitySignOffScrollCollection is not null)
                {
                    SelectedItem.ShowAwtConfirmationArrowFlag = true;
                }
                else if (EventConfirmationEntityCollection is not null)
                {
                    SelectedItem.ShowAwtConfirmationArrowFlag = true;
                }
            }
        }

        /// <summary>
        /// While a panel is showing, finds the first row whose VES_ID equals the open vessel id,
        /// marks it selected and assigns it to SelectedItem. With no open vessel id, SelectedItem
        /// is set to null. With no panel, nothing changes.
        /// </summary>
        private void SetSelectedVesselDetail()
        {
            if (VoyageReportingDashboradDetails != null)
            {
                if (!string.IsNullOrWhiteSpace(_previousVesId))
                {
                    var vessel = VoyageList
                        .Where(x => x.VES_ID == _previousVesId).FirstOrDefault();

                    if (vessel != null)
                    {
                        vessel.IsSelected = true;
                        SelectedItem = vessel;
                    }
                }
                else
                {
                    SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Loads the office confirmation attribute lookup while busy, calling
        /// ReleaseCurrentCancelationToken before reading the current token. Cancellation leaves
        /// _attributes as it was.
        /// </summary>
        private async Task GetPosAttributeLookup()
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                var apiService = VMService.DataService.VesselServiceCoreAPI;
                _attributes = await apiService.GetPosAttributeLookup(
                    new List<PosAttributeLookupCode>()
                    {
                        PosAttributeLookupCode.OfficeConfirmation
                    }, token);
            }
            catch (OperationCanceledException)
            {
                //ignore this exception
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetDigitalVerificationAwaitingSignOffCountAsync()
        {
            if (!IsVesselView)
            {
                var cancellationToken = GetCurrentCancellationToken();
                VerificationAwtSignOffResponse response = null;
                base.AddIsBusy();
                try
                {
                    var request = new VerificationAwtSignOffRequest();
                    request.menuType = GetVesselMenuType();
                    request.vesId = string.IsNullOrWhiteSpace(request.menuType) ? SelectedVessel.Identifier : null;
                    request.identifier = string.IsNullOrWhiteSpace(request.vesId) ? SelectedVessel.Identifier : null;
                    response = await VMService.DataService.ClassSocietyIntegration
                        .GetDigitalVerificationAwaitingSignOffCount(request, cancellationToken);
                }
                catch (OperationCanceledException)
                {
                    //ignore this exception
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    AwaitingActivitySignOffCount = response.totalRecordCount;
                    if (OtherAction.Items.Any(x => x.Label.Equals("Awt. Activity Sign Off")))
                    {
                        OtherAction.Items.FirstOrDefault(x => x.Label.Equals("Awt. Activity Sign Off")).Count =
                            AwaitingActivitySignOffCount;
                    }
                }
            }
        }

        /// <summary>
        /// Fetches sentinel scores for the given vessel ids and attaches each score to the first
        /// row with the same VES_ID. It is skipped in vessel view, and no call is made for a null
        /// or empty id list. The current cancellation token is replaced before the call.
        /// </summary>
        private async Task GetVesselSentinelValue(List<string> vesselIds)
        {
            if (IsVesselView)
            {
                return;
            }

            base.AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            List<VesselSentinelScoreResponse> vesselSentinelValues = null;
            try
            {
                if (vesselIds != null && vesselIds.Any())
                {
                    vesselSentinelValues =
                        await VMService.DataService.SSSentinelAPI.GetVesselSentinelScore(vesselIds, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
                //ignore this exception
            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselSentinelValues != null && vesselSentinelValues.Any())
            {
                if (VoyageList != null && VoyageList.Any())
                {
                    foreach (var vessel in VoyageList)
                    {
                        var vesselSentinelValue = vesselSentinelValues.FirstOrDefault(x => x.VesselId == vessel.VES_ID);
                        if (vesselSentinelValue != null)
                        {
                            vessel.VesselSentinelValue =
                                new Framework.Common.Module.ViewModel.SentinelDashboard.VesselSentinelScoreResponseViewModel(
                                    vesselSentinelValue, NavigationContext);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-queries can-execute on each command that already exists. The backing fields are used
        /// with null-conditional calls, so notifying does not create commands that were never read.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _refreshCommand?.RaiseCanExecuteChanged();
            _printPositionListSummaryReportCommand?.RaiseCanExecuteChanged();
            _printActivityListReportCommand?.RaiseCanExecuteChanged();
            _printNoonMultiVesselReportCommand?.RaiseCanExecuteChanged();
            _printPortCallForFleetReportCommand?.RaiseCanExecuteChanged();
            _printOffhireReportCommand?.RaiseCanExecuteChanged();
            _printBunkerFleetPerformanceReportCommand?.RaiseCanExecuteChanged();
            _performanceInsightCommand?.RaiseCanExecuteChanged();
            _digitalVerificationSetupCommand?.RaiseCanExecuteChanged();
            _awaitingActivitySignOffCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Entry point from navigation. It first reloads the attribute lookup. On the first call it
        /// builds the side panel, sets SelectedVessel from the vessel view, a dictionary parameter
        /// or a string parameter (or to a Responsibilities item when there is no parameter), starts
        /// the row load and subscribes ApplyFilterAction. Later calls only change the selection for
        /// certain parameters, then reload. The filter handler is attached only when a new panel is
        /// created.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            await GetPosAttributeLookup();

            if (DashboardSideView == null)
            {
                DashboardSideView = new DashboardSideViewModel(NavigationContext, null, null, null);

                if (IsVesselView)
                {
                    if (VMService.ModuleService.VesselDetails != null)
                    {
                        if (!string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                        {
                            // In vessel view, the selection becomes a VoyageVessel for the
                            // module's vessel once the header is fetched.
                            await GetVesselHeaderDetailAsync(VMService.ModuleService.VesselDetails.VesselId);
                        }
                    }
                }
                else
                {
                    if (parameter is not null)
                    {
                        // Dictionary parameters must carry string VesselName and VesselId entries,
                        // since the casts and indexers are unchecked. A string parameter goes
                        // through ParameterTransform instead, where VesselName is optional.
                        if (parameter is Dictionary<string, object>)
                        {
                            var vesDetailParameter = parameter as Dictionary<string, object>;
                            SelectedVessel = new UserMenuItem()
                            {
                                UserMenuItemType = UserMenuItemType.VoyageVessel,
                                DisplayText = (string) vesDetailParameter["VesselName"],
                                Identifier = (string) vesDetailParameter["VesselId"]
                            };
                        }
                        else if (parameter is string)
                        {
                            var vesDetailParameter = await ViewModelLocator.ParameterTransform.Transform(parameter);
                            if (vesDetailParameter != null)
                            {
                                SelectedVessel = new UserMenuItem()
                                {
                                    UserMenuItemType = UserMenuItemType.VoyageVessel,
                                    DisplayText = vesDetailParameter.ContainsKey("VesselName")
                                        ? (string) vesDetailParameter["VesselName"]
                                        : null,
                                    Identifier = (string) vesDetailParameter["VesselId"]
                                };
                            }
                        }
                    }
                    else
                    {
                        SelectedVessel = new UserMenuItem()
                        {
                            UserMenuItemType = UserMenuItemType.Responsibility,
                            DisplayText = "Responsibilities"
                        };
                    }
                }

                // Not awaited, so the filter handler below is attached while rows are still
                // loading.
                SetVoyageLandingPageDetailAsync(SelectedVessel);

                // Runs when the user applies the side panel filter. A tree selection that is not a
                // fleet type (VoyageFleet, Fleet, OfficeFleet, VesselRating or DmaFleet), or any
                // vessel picked in the lookup, closes the panel and reloads. A lookup vessel takes
                // priority and is shown as "name - accounting company id". A fleet-type tree
                // selection with no lookup pick matches neither branch and triggers no reload
                // here.
                DashboardSideView.ApplyFilterAction += (() =>
                {
                    if (DashboardSideView != null)
                    {
                        if (DashboardSideView.Vessels != null && DashboardSideView.Vessels.SelectedItem != null &&
                            DashboardSideView.Vessels.SelectedItem.Entity != null &&
                            !DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(
                                UserMenuItemType.VoyageFleet) &&
                            !DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(
                                UserMenuItemType.Fleet) &&
                            !DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(
                                UserMenuItemType.OfficeFleet) &&
                            !DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(
                                UserMenuItemType.VesselRating) &&
                            !DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(
                                UserMenuItemType.DmaFleet))
                        {
                            DashboardSideView.IsVesselsOpen = false;
                            if (DashboardSideView.VesselLookup.SelectedItem != null)
                            {
                                SelectedVessel = new UserMenuItem()
                                {
                                    DisplayText = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselName + " - " +
                                                  DashboardSideView.VesselLookup.SelectedItem.Entity
                                                      .AccountingCompanyId,
                                    Identifier = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId,
                                    UserMenuItemType = UserMenuItemType.VoyageVessel
                                };
                            }
                            else
                            {
                                SelectedVessel = DashboardSideView.Vessels.SelectedItem.Entity;
                            }

                            SetVoyageLandingPageDetailAsync(SelectedVessel);
                        }
                        else if (DashboardSideView.Vessels != null && DashboardSideView.VesselLookup != null &&
                                 DashboardSideView.VesselLookup.SelectedItem != null)
                        {
                            DashboardSideView.IsVesselsOpen = false;
                            if (DashboardSideView.VesselLookup.SelectedItem != null)
                            {
                                SelectedVessel = new UserMenuItem()
                                {
                                    DisplayText = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselName + " - " +
                                                  DashboardSideView.VesselLookup.SelectedItem.Entity
                                                      .AccountingCompanyId,
                                    Identifier = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId,
                                    UserMenuItemType = UserMenuItemType.VoyageVessel
                                };
                            }
                            else
                            {
                                SelectedVessel = DashboardSideView.Vessels.SelectedItem.Entity;
                            }

                            SetVoyageLandingPageDetailAsync(SelectedVessel);
                        }
                    }
                });
            }
            else
            {
                // On later calls, a dictionary parameter changes the selection only when one of
                // its values equals "SeniorManagerAndDirectorDashboard", because ContainsValue
                // searches values, not keys. Other dictionaries keep the current selection. A
                // string parameter is transformed as on the first call.
                if (parameter is not null && parameter is Dictionary<string, object>)
                {
                    var vesDetailParameter = parameter as Dictionary<string, object>;
                    if (vesDetailParameter.ContainsValue("SeniorManagerAndDirectorDashboard"))
                    {
                        SelectedVessel = new UserMenuItem()
                        {
                            UserMenuItemType = UserMenuItemType.VoyageVessel,
                            DisplayText = (string) vesDetailParameter["VesselName"],
                            Identifier = (string) vesDetailParameter["VesselId"]
                        };
                    }
                }
                else if (parameter is string)
                {
                    var vesDetailParameter = await ViewModelLocator.ParameterTransform.Transform(parameter);
                    if (vesDetailParameter != null)
                    {
                        SelectedVessel = new UserMenuItem()
                        {
                            UserMenuItemType = UserMenuItemType.VoyageVessel,
                            DisplayText = vesDetailParameter.ContainsKey("VesselName")
                                ? (string) vesDetailParameter["VesselName"]
                                : null,
                            Identifier = (string) vesDetailParameter["VesselId"]
                        };
                    }
                }

                // Reloads for whatever SelectedVessel is now, changed or not.
                SetVoyageLandingPageDetailAsync(SelectedVessel);
            }
        }

        /// <summary>
        /// Fetches the vessel header to get its name and builds a VoyageVessel selection. If the
        /// call is cancelled, the name is null but the selection is still created. The identifier
        /// comes from the module's vessel details, not from the argument.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync(string vesselId)
        {
            VesselPreview vesselDetail = null;
            ReleaseCurrentCancelationToken();
            var cancelToken = GetCurrentCancellationToken();
            try
            {
                vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId,
                    cancelToken);
            }
            catch (OperationCanceledException)
            {
                //ignore this exception
            }

            SelectedVessel = new UserMenuItem()
            {
                UserMenuItemType = UserMenuItemType.VoyageVessel,
                DisplayText = vesselDetail != null ? vesselDetail.Name : null,
                Identifier = VMService.ModuleService.VesselDetails != null
                    ? VMService.ModuleService.VesselDetails.VesselId
                    : null
            };
        }

        private void VoyageListCollectionRangeChanged(object sender,
            Common.Services.NotifyCollectionRangeChangedEventArgs<BaseScrollItem<VoyageLandingPageDetailsViewModel>> e)
        {
            RaiseCommandChanges();
        }

        #endregion private methods

        /// <summary>
        /// Marks the initial load and defines the three legend entries shown on the page, each with
        /// an ARGB hex colour.
        /// </summary>
        protected override void Initialise()
        {
            IsInitialLoad = true;

            Legends = new List<LandingPageLegendViewModel>
            {
                new LandingPageLegendViewModel
                {
                    LengendName = "Cht. Speed",
                    LegendColor = "#FF2499CE"
                },
                new LandingPageLegendViewModel
                {
                    LengendName = "SOG",
                    LegendColor = "#FF52A829"
                },
                new LandingPageLegendViewModel
                {
                    LengendName = "Low Speed",
                    LegendColor = "#FFFF8D1F"
                }
            };
        }

        /// <summary>
        /// Creates the guidance document view model on first use only; later calls leave the
        /// existing one in place. The attachment parameters select the voyage reporting guide
        /// category and a fixed document key.
        /// </summary>
        private void NavigateToGuidanceDocument()
        {
            if (GuidanceDocumentDetail is null)
            {
                GuidanceDocumentDetail = new GuidanceDocumentDetailViewModel(NavigationContext,
                    new AttachmentParameters()
                    {
                        DocumentSubModule = SubModule.VoyageReportingGuide,
                        Category = DocumentCategory.VoyageReportingDocumentation,
                        SourceId = DocumentCategoryType.VoyageDocumentation.GetKeyValue(),
                        DctId = DocumentCategoryType.VoyageDocumentation.GetKeyValue(),
                        EtxId = "GLAS00000129"
                    }, null);
            }
        }

        /// <summary>
        /// Unsubscribes before clearing, so the discarded indicator keeps no handler pointing back
        /// at this page.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        /// Each collection is cleared through its property setter, so the view is notified that the
        /// panel content is gone.
        /// </summary>
        private void CleanCollectionObject()
        {
            if (VesselConfirmationCollection is not null)
                VesselConfirmationCollection = null;

            if (OfficeConfirmationCollection is not null)
                OfficeConfirmationCollection = null;

            if (AvgSpeedDetailsCollection is not null)
                AvgSpeedDetailsCollection = null;

            if (EventConfirmationEntityCollection is not null)
                EventConfirmationEntityCollection = null;

            if (AwtActivitySignOffScrollCollection is not null)
                AwtActivitySignOffScrollCollection = null;
        }

        /// <summary>
        /// Tears the page down. It detaches the progress indicator, clears the selection and the
        /// command fields, then cleans up and releases the side panel, rows, toolbar groups and
        /// detail view models before the base cleanup. Clearing SelectedVessel goes through its
        /// setter, which re-queries the commands while they still exist.
        /// </summary>
        public override void Cleanup()
        {
            CleanupProgess();
            SelectedVessel = null;
            _filter = null;
            _vesselDetailsCommand = null;
            _navigateVoyageReportingCommand = null;
            _navigatePositionListCommand = null;
            _printPositionListSummaryReportCommand = null;
            _refreshCommand = null;
            _printActivityListReportCommand = null;
            _printNoonMultiVesselReportCommand = null;
            _printPortCallForFleetReportCommand = null;
            _printOffhireReportCommand = null;
            _printBunkerFleetPerformanceReportCommand = null;
            _performanceInsightCommand = null;
            _digitalVerificationSetupCommand = null;
            _navigateToGuidanceDocumentCommand = null;

            if (DashboardSideView != null)
            {
                DashboardSideView.Cleanup();
                DashboardSideView = null;
            }

            if (VoyageList != null)
            {
                VoyageList.Cleanup();
                VoyageList = null;
            }

            if (_otherAction != null)
            {
                _otherAction.Cleanup();
                _otherAction = null;
            }

            if (_reportsGroup != null)
            {
                _reportsGroup.Cleanup();
                _reportsGroup = null;
            }

            // Only the reference is dropped; the collection it pointed to is cleaned up below or
            // cleared in CleanCollectionObject.
            if (_voyageReportingDashboradDetails is not null)
            {
                _voyageReportingDashboradDetails = null;
            }

            if (_awtActivitySignOffScrollCollection is not null)
            {
                _awtActivitySignOffScrollCollection.Cleanup();
                _awtActivitySignOffScrollCollection = null;
            }

            if (_eventConfirmationEntityCollection is not null)
            {
                _eventConfirmationEntityCollection.Cleanup();
                _eventConfirmationEntityCollection = null;
            }

            if (_guidanceDocumentDetail is not null)
            {
                _guidanceDocumentDetail.Cleanup();
                _guidanceDocumentDetail = null;
            }

            _awaitingActivitySignOffCommand = null;

            // By this point the sign-off and event collection fields are already null, so this
            // clears the office, vessel and average speed collections through their setters.
            CleanCollectionObject();

            base.Cleanup();
        }
    }
}
