/*
 * Drives the voyage reporting start screen. A navigation parameter or a vessel filter choice is
 * turned into a selected vessel id and a date window. From these it loads the vessel header, next
 * position, tab visibility and dashboard details, then refreshes the activities, digital
 * verification, logs and optional daughter craft tabs with one shared parameter. Toolbar menus are
 * built lazily from relay commands whose CanExecute checks read _vesselId, SelectedVessel and the
 * loaded module list, so RaiseCommandChanges must run after any of these change. Messenger
 * registrations made in the constructor feed refreshes and port call requests back in, and Cleanup
 * removes them.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Documents;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Common;
using EvraTo.Framework.Common.Module.Model;
using GalaSoft.MvvmLight.Messaging;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using VesselPreview = EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    /// <summary>
    /// Start view model for voyage reporting. It owns the tab collection and the toolbar menus, and
    /// keeps the current vessel selection in both SelectedVessel and _vesselId. The two can differ:
    /// _vesselId is null when a fleet-level item is chosen from the side filter.
    /// </summary>
    public class StartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set by GetVesselAttributeSpecificDetail when the vessel's VgtId appears in a
        /// "ProjectTemplate" rule. It switches the charter menu labels and picks which charter add
        /// view AddEditCharterCruiseView opens.
        /// </summary>
        private bool _isOffshoreVessel;
        private VoyageReportingViewModel _voyageReporting;
        private VoyageDashboardDetailResponseViewModel _voyageDashboardExtraDetails;
        private bool futurePortCallExists = false;
        /// <summary>
        /// Port call request received through the messenger. AddPortCallLocation and EditPortCall
        /// consume it and then reset it to null, so each request is used once.
        /// </summary>
        private SeaPassagePortCallParameters _portCallParameters;
        /// <summary>
        /// Module list loaded by GetPortPlanningModuleAccess. CanNavigatePortPlanning stays false
        /// until it holds an entry named "PortPlanning".
        /// </summary>
        private List<EvraTo.Framework.Common.Model.SharedAPI.Module> _moduleList;
        /// <summary>
        /// Id of the single selected vessel, or null for fleet, group or other non-vessel
        /// selections. Most report CanExecute checks test only this field for being non-blank.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Auto-open flags and ids taken from the navigation parameter in RefreshAsync.
        /// RefreshAllTabs forwards them so a specific activity or charter opens as soon as the tabs
        /// load.
        /// </summary>
        private bool _isAutoOpenView;
        private string _selectedPosId;
        private string _selectedSpaId;
        private string _selectedPlaId;
        private DigitalVerificationTabViewModel _digitalVerification;
        private ActivitiesTabViewModel _activities;
        private LogsTabViewModel _logs;
        /// <summary>
        /// Shared flag read by PrintVoyageCharterDetailsReportAsync. Each caller sets it just
        /// before starting the export, which chooses Excel or PDF output.
        /// </summary>
        private bool _isVoyageCharterDetailsExportToExcel;
        private bool _isAutoOpenCharterView;
        private bool _isDigitalVerificationSelected;
        private string _selectedChtId;
        /// <summary>
        /// True while a pending vessel verification dialog should be shown. RefreshAllTabs
        /// suppresses auto-opening of views while it is set, and
        /// NavigateToAwaitingVesselVerificationDialog clears it once the dialog is opened.
        /// </summary>
        private bool _showPendingVesselVerification;
        private VoyageDigitalVerificationDetail _verificationResponseEntity;
        private LaunchReturnDaughterCraftLogTabViewModel _launchReturnDaughterCraftLog;
        private string _userId;
        /// <summary>
        /// Backing field for SetNoFuturePortCallAlert. CheckForFutureConfirmedPortCallExists writes
        /// the inverse of its lookup result here.
        /// </summary>
        private bool _setNoFuturePortCallAlert;

        private ProgressIndicator _progress;
        private bool _isVesselSelected;
        private UserMenuItem _selectedVessel;
        private VesselPostionViewModel _vesselNextPosition;
        private MenuItem _addActions;
        private MenuItem _viewActions;
        private MenuItem _actions;
        /// <summary>
        /// Activity filter window. The setters keep the start no later than the end, and
        /// RefreshAllTabs passes both dates to every tab.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        private DashboardSideViewModel _dashboardSideView;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private MenuItem _otherActionGroup;
        private MenuItem _reportsGroup;
        private TabCollectionViewModel _tabs;
        private GuidanceDocumentDetailViewModel _guidanceDocumentDetail;

        /// <summary>
        /// Command fields are created lazily by their properties. RaiseCommandChanges skips those
        /// that are still null, and Cleanup sets many of them back to null so the next access
        /// builds fresh commands.
        /// </summary>
        private RelayCommand _exportToExcelCommand;
        private RelayCommand _navigateToSignOffDocumentCommand;
        private RelayCommand _noonReportCommand;
        private RelayCommand _printNoonSingleVesselReportCommand;
        private RelayCommand _vesselDelaysAndDeviationsReportCommand;
        private RelayCommand _activityReportCommand;
        private RelayCommand _cargoPerformanceReportCommand;
        private RelayCommand _setupCommand;
        private RelayCommand _addSeaPassageCommand;
        private RelayCommand _addCharterCruiseCommand;
        private RelayCommand _addPortCallLocationCommand;
        private RelayCommand _advancePortPlanningCommand;
        private RelayCommand _adtalteFenCommand;
        private RelayCommand _voyageCharterDetailsReportCommand;
        private RelayCommand _voyageLastTenPortCallReportCommand;
        private RelayCommand _voyageOffhireReportCommand;
        private RelayCommand _printBunkerPerformanceReportCommand;
        private RelayCommand _navigatePortPlanningCommand;
        private RelayCommand _printAgentListReportCommand;
        private RelayCommand _printPerformanceAnalysisReportCommand;
        private RelayCommand _printPortCallForFleetReportCommand;
        private RelayCommand _printVoyagePerformanceReportCommand;
        private RelayCommand _printPortCallEventDetailsReportCommand;

        private RelayCommand _cargoPerformanceExportToExcelCommand;
        private RelayCommand _vesselDelaysAndDeviationsExportToExcelCommand;
        private RelayCommand _voyageCharterDetailsExportToExcelCommand;
        private RelayCommand _bunkerPerformanceExportToExcelCommand;
        private RelayCommand _agentListExportToExcelCommand;
        private RelayCommand _importCIICorrectionCommand;

        private RelayCommand _navigateToViewCertificateCommand;

        private RelayCommand _navigateToGuidanceDocumentCommand;

        public VoyageReportingViewModel VoyageReporting
        {
            get { return _voyageReporting; }
            set { Set(() => VoyageReporting, ref _voyageReporting, value); }
        }

        public VoyageDashboardDetailResponseViewModel VoyageDashboardExtraDetails
        {
            get { return _voyageDashboardExtraDetails; }
            set { Set(() => VoyageDashboardExtraDetails, ref _voyageDashboardExtraDetails, value); }
        }
        /// <summary>
        /// added for set alert for no future port call
        /// </summary>
        public bool SetNoFuturePortCallAlert
        {
            get => _setNoFuturePortCallAlert;
            set => Set(() => SetNoFuturePortCallAlert, ref _setNoFuturePortCallAlert, value);
        }

        public ProgressIndicator Progress
        {
            get => _progress;
            set => Set(() => Progress, ref _progress, value);
        }

        public bool IsVesselSelected
        {
            get => _isVesselSelected;
            set => Set(() => IsVesselSelected, ref _isVesselSelected, value);
        }

        /// <summary>
        /// Changing the selection re-evaluates command availability, because most CanExecute
        /// methods read SelectedVessel or _vesselId.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public VesselPostionViewModel VesselNextPosition
        {
            get { return _vesselNextPosition; }
            set
            {
                // RemainingDaysStatus is derived from this value, so a change here also raises a
                // change notification for that property.
                if (Set(() => VesselNextPosition, ref _vesselNextPosition, value))
                {
                    RaisePropertyChanged(() => RemainingDaysStatus);
                }
            }

        }

        /// <summary>
        /// Turns RemainingDaysforArrival into display text. For example, -2 or 0 gives "Arrived", 1
        /// gives "1 Day to go" and 5 gives "5 Days to go". Without a position entity it returns an
        /// empty string.
        /// </summary>
        public string RemainingDaysStatus
        {
            get
            {
                if (VesselNextPosition != null && VesselNextPosition.Entity != null)
                {
                    return VesselNextPosition.Entity.RemainingDaysforArrival <= 0 ? "Arrived" : VesselNextPosition.Entity.RemainingDaysforArrival == 1 ? $"{VesselNextPosition.Entity.RemainingDaysforArrival} Day to go" : $"{VesselNextPosition.Entity.RemainingDaysforArrival} Days to go";
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// The add, view and other menus are built on first access and cached. GetVesselDetailAsync
        /// later edits the cached items in place, and Cleanup disposes _addActions.
        /// </summary>
        public MenuItem AddActions => _addActions ?? (_addActions = GetAddActions());

        public MenuItem ViewActions => _viewActions ?? (_viewActions = GetViewActions());

        public MenuItem Actions => _actions ?? (_actions = GetActions());

        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                // When the new start passes the end, the end is moved to three months after the
                // new start. For example, a start set ten days beyond the current end produces an
                // end three months after that start. The end is written through the field, so the
                // EndDate setter does not run and the tabs refresh only once.
                if (Set(() => StartDate, ref _startDate, value))
                {
                    if (_startDate > _endDate)
                    {
                        _endDate = _startDate.AddMonths(3);
                        RaisePropertyChanged(() => EndDate);
                    }
                    RefreshAllTabs();
                }
            }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                // Mirror of the StartDate rule: an end earlier than the start pulls the start back
                // to three months before the new end. The field is assigned directly, so
                // RefreshAllTabs is not triggered twice.
                if (Set(() => EndDate, ref _endDate, value))
                {
                    if (_endDate < _startDate)
                    {
                        _startDate = _endDate.AddMonths(-3);
                        RaisePropertyChanged(() => StartDate);
                    }
                    RefreshAllTabs();
                }

            }
        }

        public DashboardSideViewModel DashboardSideView
        {
            get { return _dashboardSideView; }
            set { Set(() => DashboardSideView, ref _dashboardSideView, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public MenuItem OtherActionGroup
        {
            get
            {
                return _otherActionGroup ?? (_otherActionGroup = GetOtherAction());
            }
        }

        public MenuItem ReportsGroup
        {
            get
            {
                return _reportsGroup ?? (_reportsGroup = CreateReportGroup());
            }
        }

        public TabCollectionViewModel Tabs
        {
            get { return _tabs; }
            set { Set(() => Tabs, ref _tabs, value); }
        }

        public GuidanceDocumentDetailViewModel GuidanceDocumentDetail
        {
            get { return _guidanceDocumentDetail; }
            set { Set(() => GuidanceDocumentDetail, ref _guidanceDocumentDetail, value); }
        }

        /// <summary>
        /// Each command pairs an action with a CanExecute method from further down. Menu items bind
        /// to these properties, so their enabled state follows the checks once RaiseCommandChanges
        /// fires.
        /// </summary>
        public RelayCommand ExportToExcelCommand => _exportToExcelCommand ??= new RelayCommand(NavigateToExportToExcel, CanNavigateToExportToExcel);

        public RelayCommand NavigateToSignOffDocumentCommand => _navigateToSignOffDocumentCommand ?? (_navigateToSignOffDocumentCommand = new RelayCommand(NavigateToSignOffDocument, CanNavigateToSignOffDocument));

        public RelayCommand NoonReportCommand => _noonReportCommand ??= new RelayCommand(PrintNoonReport, CanPrintNoonReport);

        public RelayCommand PrintNoonSingleVesselReportCommand => _printNoonSingleVesselReportCommand ??= new RelayCommand(PrintNoonSingleVesselReport, CanPrintNoonSingleVesselReport);

        public RelayCommand VesselDelaysAndDeviationsReportCommand => _vesselDelaysAndDeviationsReportCommand ??= new RelayCommand(PrintVesselDelaysAndDeviationsReport, CanPrintVesselDelaysAndDeviationsReport);

        public RelayCommand ActivityReportCommand => _activityReportCommand ?? (_activityReportCommand = new RelayCommand(PrintActivityReport, CanPrintActivityReport));

        public RelayCommand CargoPerformanceReportCommand => _cargoPerformanceReportCommand ?? (_cargoPerformanceReportCommand = new RelayCommand(PrintCargoPerformanceReport, CanPrintCargoPerformanceReport));

        public RelayCommand SetupCommand => _setupCommand ?? (_setupCommand = new RelayCommand(Setup, CanSetup));

        public RelayCommand AddSeaPassageCommand =>
            _addSeaPassageCommand ?? (_addSeaPassageCommand = new RelayCommand(AddSeaPassage, CanAddSeaPassage));

        public RelayCommand AddCharterCruiseCommand =>
            _addCharterCruiseCommand ?? (_addCharterCruiseCommand = new RelayCommand(AddEditCharterCruiseView, CanAddEditCharterCruiseView));

        public RelayCommand AddPortCallLocationCommand =>
            _addPortCallLocationCommand ?? (_addPortCallLocationCommand = new RelayCommand(AddPortCallLocation, CanAddPortCallLocation));

        public RelayCommand AdvancePortPlanningCommand =>
            _advancePortPlanningCommand ?? (_advancePortPlanningCommand = new RelayCommand(AdvancePortPlanning, CanAdvancePortPlanning));

        public RelayCommand AdtalteFenCommand =>
            _adtalteFenCommand ?? (_adtalteFenCommand = new RelayCommand(AdtalteFenView, CanAdtalteFenView));

        public RelayCommand VoyageCharterDetailsReportCommand =>
            _voyageCharterDetailsReportCommand ?? (_voyageCharterDetailsReportCommand = new RelayCommand(PrintVoyageCharterDetailsReport, CanPrintVoyageCharterDetailsReport));
        public RelayCommand VoyageLastTenPortCallReportCommand =>
            _voyageLastTenPortCallReportCommand ?? (_voyageLastTenPortCallReportCommand = new RelayCommand(PrintLastTenPortCallReport, CanPrintLastTenPortCallReport));

        public RelayCommand VoyageOffhireReportCommand =>
            _voyageOffhireReportCommand ?? (_voyageOffhireReportCommand = new RelayCommand(VoyageOffhireReport, CanVoyageOffhireReport));

        public RelayCommand PrintBunkerPerformanceReportCommand =>
            _printBunkerPerformanceReportCommand ?? (_printBunkerPerformanceReportCommand = new RelayCommand(PrintBunkerPerformanceReport, CanPrintBunkerPerformanceReport));

        public RelayCommand NavigatePortPlanningCommand => _navigatePortPlanningCommand ??= new RelayCommand(NavigatePortPlanning, CanNavigatePortPlanning);

        /// <summary>
        /// Agent list print and export are created without a CanExecute method, so they stay
        /// enabled whatever is selected.
        /// </summary>
        public RelayCommand PrintAgentListReportCommand => _printAgentListReportCommand ?? (_printAgentListReportCommand = new RelayCommand(PrintAgentListReport));

        public RelayCommand PrintPerformanceAnalysisReportCommand => _printPerformanceAnalysisReportCommand ?? (_printPerformanceAnalysisReportCommand = new RelayCommand(PrintPerformanceAnalysisReport, CanPrintPerformanceAnalysisReport));

        public RelayCommand PrintPortCallForFleetReportCommand => _printPortCallForFleetReportCommand ??= new RelayCommand(PrintPortCallForFleetReport, CanPrintPortCallForFleetReport);
        
        public RelayCommand PrintVoyagePerformanceReportCommand => _printVoyagePerformanceReportCommand ?? (_printVoyagePerformanceReportCommand = new RelayCommand(PrintVoyagePerformanceReport, CanPrintVoyagePerformanceReport));

        public RelayCommand PrintPortCallEventDetailsReportCommand => _printPortCallEventDetailsReportCommand ??= new RelayCommand(PrintPortCallEventDetailsReport, CanPrintPortCallEventDetailsReport);

        public RelayCommand CargoPerformanceEportToExcelCommand => _cargoPerformanceExportToExcelCommand ??= new RelayCommand(ExportToExcelCargoPerformanceReport, CanExportToExcelCargoPerformanceReport);

        public RelayCommand VesselDelaysAndDeviationsExportToExcelCommand => _vesselDelaysAndDeviationsExportToExcelCommand ??= new RelayCommand(ExportToExcelVesselDelaysAndDeviationsReport, CanExportToExcelVesselDelaysAndDeviationsReport);

        public RelayCommand VoyageCharterDetailsExportToExcelCommand => _voyageCharterDetailsExportToExcelCommand ??= new RelayCommand(ExportToExcelVoyageCharterDetailsReport, CanExportToExcelVoyageCharterDetailsReport);

        public RelayCommand BunkerPerformanceExportToExcelCommand => _bunkerPerformanceExportToExcelCommand ??= new RelayCommand(ExportToExcelBunkerPerformanceReport, CanExportToExcelBunkerPerformanceReport);
        public RelayCommand AgentListExportToExcelCommand => _agentListExportToExcelCommand ?? (_agentListExportToExcelCommand = new RelayCommand(ExportToExcelAgentListReport));

        public RelayCommand ImportCIICorrectionCommand => _importCIICorrectionCommand ?? (_importCIICorrectionCommand = new RelayCommand(ImportCIICorrection, CanImportCIICorrection));

        public RelayCommand NavigateToViewCertificateCommand => _navigateToViewCertificateCommand ?? (_navigateToViewCertificateCommand = new RelayCommand(NavigateToViewCertificate, CanNavigateToViewCertificate));

        /// <summary>
        /// Created without a CanExecute method. Executing it builds the guidance document detail
        /// only once.
        /// </summary>
        public RelayCommand NavigateToGuidanceDocumentCommand => _navigateToGuidanceDocumentCommand??(_navigateToGuidanceDocumentCommand=new RelayCommand(NavigateToGuidanceDocument));

        /// <summary>
        /// Display name, title and icon are passed to the base navigation view model.
        /// </summary>
        public StartViewModel() :
            base("Voyage Reporting", "Voyage Reporting",
                new ResourceIcon("AccountMaintenanceGeometry"))
        {
            // The four messenger registrations are removed again in Cleanup. The port call
            // registration uses this instance's ID as its token, so it only receives requests
            // addressed to this view.
            Messenger.Default.Register<string>(this, "SeaPassageActivityCreatedOrUpdated", OnSeaPassageActivityCreatedOrUpdated);
            Messenger.Default.Register<SeaPassagePortCallParameters>(this, ID, OpenPortCall);
            Messenger.Default.Register<string>(this, "RefreshVoyageActivities", OnRefereshVoyageActivities);
            Messenger.Default.Register<VoyageListFilter>(this, "RefreshVoyageActivitiesWithDateFilterChanged", OnRefreshVoyageActivitiesWithDateFilterChanged);

            // At runtime the constructor stops after registering. Only in design mode does it
            // attach a design context and call Initialise itself.
            if (!IsInDesignMode) return;

            HookContext(NavigationContext.DesignContext());

            Initialise();
        }

        /// <summary>
        /// Builds the tab view models and links them through callbacks. The daughter craft tab
        /// receives a callback that refreshes activities. The activities tab passes its loaded
        /// collection back through OnActivitiesTabComplete and can re-raise this view's command
        /// state. Digital verification refreshes activities after an event is verified.
        /// </summary>
        protected override void Initialise()
        {
            _launchReturnDaughterCraftLog = new LaunchReturnDaughterCraftLogTabViewModel(NavigationContext, RefreshActivitiesOnLaunchReturnDaughterCraft);
            _activities = new ActivitiesTabViewModel(NavigationContext){RefreshLaunchDaughterCraftActivities = OnActivitiesTabComplete};
            _digitalVerification = new DigitalVerificationTabViewModel(NavigationContext, RefreshActivitiesOnEventVerification);
            _activities.RaiseCommandChangesExternal = RaiseCommandChanges;
            _logs = new LogsTabViewModel(NavigationContext);

            Tabs = new TabCollectionViewModel(NavigationContext, _activities, _digitalVerification, _logs);

            // The daughter craft log tab is added only when IsDaughterCraftApplicable holds.
            // Otherwise the tab object still exists and receives updates, but is not shown.
            if (IsDaughterCraftApplicable && Tabs != null)
            {
                Tabs.Add(_launchReturnDaughterCraftLog);
            }
        }

        /// <summary>
        /// Entry point on navigation. It loads module access first so the port planning command can
        /// be evaluated. It then normalises the parameter into a VoyageListParameter, copies its
        /// ids and flags into fields, and sets the date window. Finally it chooses the vessel from
        /// the vessel context or from the parameter, then refreshes activities.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {

            await GetPortPlanningModuleAccess();
            _activities?.ResetPosId();
            VoyageListParameter param = null;

            // A string parameter is transformed into a key/value dictionary and mapped field by
            // field. Any other parameter type is cast directly, so an unrelated object leaves
            // param null and only command states are refreshed.
            if (parameter is string)
            {
                var _parameter = await ViewModelLocator.ParameterTransform.Transform(parameter);
                if (_parameter != null)
                {
                    param = new VoyageListParameter();
                    param.PosId = _parameter.ContainsKey("PosId") ? _parameter["PosId"].ToString() : null;
                    _selectedPosId = param.PosId;
                    _selectedSpaId = param.EventId;
                    // Auto-open of activity details is requested whenever a PosId is present in
                    // the string parameter.
                    param.IsAutoViewOpen = string.IsNullOrWhiteSpace(_selectedPosId) ? false : true;
                    param.PlaId = _parameter.ContainsKey("PlaId") ? _parameter["PlaId"].ToString() : null;
                    // Missing dates fall back to a window from one month before today to seven
                    // days after today, with unspecified DateTimeKind.
                    param.FilterStartDate = _parameter.ContainsKey("StartDate") ? Convert.ToDateTime(_parameter["StartDate"]) : DateTime.SpecifyKind(DateTime.Now.Date.AddMonths(-1), DateTimeKind.Unspecified);
                    param.FilterEndDate = _parameter.ContainsKey("EndDate") ? Convert.ToDateTime(_parameter["EndDate"]) : DateTime.SpecifyKind(DateTime.Now.Date.AddDays(7), DateTimeKind.Unspecified);
                    if (_parameter.ContainsKey("VesselId"))
                    {
                        param.VesselId = _parameter["VesselId"].ToString();
                        param.VesselDetail = new VesselPreview { Id = param.VesselId, Name = _parameter.ContainsKey("VesselName") ? _parameter["VesselName"].ToString() : null };
                    }
                }
            }
            else
            {
                param = parameter as VoyageListParameter;
            }

            if (param != null)
            {
                _isAutoOpenView = param.IsAutoViewOpen;
                _selectedPosId = param.PosId;
                _selectedSpaId = param.EventId;
                _selectedPlaId = param.PlaId;
                _isAutoOpenCharterView = param.IsAutoOpenCharterView;
                _selectedChtId = param.ChtId;
                _isDigitalVerificationSelected = param.IsDigitalVerificationSelected;

                // Dates go straight into the backing fields with manual notifications. This avoids
                // the setters' clamping and their RefreshAllTabs calls before the vessel is known.
                _startDate = param.FilterStartDate ?? DateTime.SpecifyKind(DateTime.Now.Date.AddMonths(-1), DateTimeKind.Unspecified);
                RaisePropertyChanged(() => StartDate);
                _endDate = param.FilterEndDate ?? DateTime.SpecifyKind(DateTime.Now.Date.AddDays(7), DateTimeKind.Unspecified);
                RaisePropertyChanged(() => EndDate);

                _userId = VMService.ModuleService.VesselUserDetail.UsrId;

                // In vessel view the vessel comes from the module service's current vessel
                // details, and the side filter is never created. Activities are refreshed only
                // when that vessel id is non-blank.
                if (IsVesselView)
                {
                    IsVesselSelected = true;

                    if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                    {
                        _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                        SelectedVessel = new UserMenuItem { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel };
                        RefreshActvities();
                    }
                }
                else
                {
                    // A missing VesselId produces a Fleet menu item with a null identifier.
                    // IsVesselSelected then becomes false and _vesselId null, which disables the
                    // vessel-only commands.
                    SelectedVessel = new UserMenuItem()
                    {
                        Identifier = param.VesselId != null ? param.VesselId : null,
                        UserMenuItemType = param.VesselId != null ? UserMenuItemType.Vessel : UserMenuItemType.Fleet
                    };

                    if (SelectedVessel != null)
                    {
                        IsVesselSelected = SelectedVessel
                            .UserMenuItemType == UserMenuItemType.Vessel;

                        _vesselId = SelectedVessel
                            .Identifier;
                    }

                    // Auto-open requests are handed to the activities tab before the refresh,
                    // along with the vessel and the ids captured above.
                    if (_isAutoOpenView && _activities != null)
                    {
                        _activities.ImmidiateOpenActivityDetails(_vesselId, _selectedPosId, _selectedPlaId, _selectedSpaId);
                    }

                    if (_isAutoOpenCharterView && _activities != null)
                    {
                        _activities.ImmidiateOpenCharterDetails(_vesselId, _selectedChtId);
                    }

                    // The side filter must exist before RefreshActvities runs, because the
                    // filter's selection is read later by command checks and menu type lookups.
                    InitVesselFilter();
                    RefreshActvities();

                }
            }

            RaiseCommandChanges();

        }

        /// <summary>
        /// Notifies each already-created command that its CanExecute may have changed. Commands not
        /// yet created are skipped; they evaluate CanExecute when first bound. The activities tab
        /// and the base class get the same notification.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_exportToExcelCommand != null)
            {
                _exportToExcelCommand.RaiseCanExecuteChanged();
            }
            if (_activityReportCommand != null)
            {
                _activityReportCommand.RaiseCanExecuteChanged();
            }
            if (_cargoPerformanceReportCommand != null)
            {
                _cargoPerformanceReportCommand.RaiseCanExecuteChanged();
            }
            if (_addCharterCruiseCommand != null)
            {
                _addCharterCruiseCommand.RaiseCanExecuteChanged();
            }
            if (_vesselDelaysAndDeviationsReportCommand != null)
            {
                _vesselDelaysAndDeviationsReportCommand.RaiseCanExecuteChanged();
            }
            if (_printBunkerPerformanceReportCommand != null)
            {
                _printBunkerPerformanceReportCommand.RaiseCanExecuteChanged();
            }
            if (_noonReportCommand != null)
            {
                _noonReportCommand.RaiseCanExecuteChanged();
            }
            if (_cargoPerformanceExportToExcelCommand != null)
            {
                _cargoPerformanceExportToExcelCommand.RaiseCanExecuteChanged();
            }

            if (_voyageCharterDetailsExportToExcelCommand != null)
            {
                _voyageCharterDetailsExportToExcelCommand.RaiseCanExecuteChanged();
            }
            if (_agentListExportToExcelCommand != null)
            {
                _agentListExportToExcelCommand.RaiseCanExecuteChanged();
            }
            if (_bunkerPerformanceExportToExcelCommand != null)
            {
                _bunkerPerformanceExportToExcelCommand.RaiseCanExecuteChanged();
            }
            if (_vesselDelaysAndDeviationsExportToExcelCommand != null)
            {
                _vesselDelaysAndDeviationsExportToExcelCommand.RaiseCanExecuteChanged();
            }

            _activities?.RaiseCommandChanges();

            if (_setupCommand != null)
            {
                _setupCommand.RaiseCanExecuteChanged();
            }
            if (_printNoonSingleVesselReportCommand != null)
            {
                _printNoonSingleVesselReportCommand.RaiseCanExecuteChanged();
            }
            if (_printPerformanceAnalysisReportCommand != null)
            {
                _printPerformanceAnalysisReportCommand.RaiseCanExecuteChanged();
            }
            if(_printPortCallForFleetReportCommand != null)
            {
                _printPortCallForFleetReportCommand.RaiseCanExecuteChanged();
            }
            if (_voyageOffhireReportCommand != null)
            {
                _voyageOffhireReportCommand.RaiseCanExecuteChanged();
            }
            if (_navigatePortPlanningCommand != null)
            {
                _navigatePortPlanningCommand.RaiseCanExecuteChanged();
            }
            if (_navigateToSignOffDocumentCommand != null)
            {
                _navigateToSignOffDocumentCommand.RaiseCanExecuteChanged();
            }
            if (_navigateToViewCertificateCommand != null)
            {
                _navigateToViewCertificateCommand.RaiseCanExecuteChanged();
            }

            if(_printPortCallEventDetailsReportCommand != null)
            {
                _printPortCallEventDetailsReportCommand.RaiseCanExecuteChanged();
            }
            if (_voyageCharterDetailsReportCommand != null)
            {
                _voyageCharterDetailsReportCommand.RaiseCanExecuteChanged();
            }
            if (_voyageLastTenPortCallReportCommand != null)
            {
                _voyageLastTenPortCallReportCommand.RaiseCanExecuteChanged();
            }
            if (_printVoyagePerformanceReportCommand != null)
            {
                _printVoyagePerformanceReportCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Forwards the activity collection loaded by the activities tab to the daughter craft log
        /// tab, which works from the same list.
        /// </summary>
        private void OnActivitiesTabComplete(VoyageActivityReportScrollCollectionViewModel activities)
        {
            if (_launchReturnDaughterCraftLog != null)
            {
                _launchReturnDaughterCraftLog.SetActivities(activities);
            }
        }
        /// <summary>
        /// Messenger handler for port call requests. IsAddNewPortCall selects between creating a
        /// port call, which goes through vessel setup validation, and editing an existing one by
        /// PosId.
        /// </summary>
        private void OpenPortCall(SeaPassagePortCallParameters parameters)
        {
            _portCallParameters = parameters;
            if (_portCallParameters != null)
            {
                if (_portCallParameters.IsAddNewPortCall)
                {
                    AddPortCallLocation();
                }
                else
                {
                    EditPortCall();
                }
            }
        }

        /// <summary>
        /// Sequence run after a vessel is selected. First it checks whether pending vessel
        /// verification applies and loads the pending events. It then loads the dashboard details,
        /// which must come first because the extra-info request reads VoyageReporting's POS_ID,
        /// PLA_ID and FromDate. Extra info and the future port call check run in parallel. The
        /// awaiting verification dialog opens if any of three alerts applies, unless a view is
        /// being auto-opened.
        /// </summary>
        private async Task CheckShowAwaitingVesselVerification(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _showPendingVesselVerification = await CheckTabVisibilityAsync(_vesselId, token);
            }
            catch (OperationCanceledException) { }

            finally
            {
                RemoveIsBusy();
            }

            // The flag set by the tab visibility check is only a gate.
            // SetPendingDigitalVerificationVesselConfirmationAsync overwrites it based on whether
            // pending events were actually returned.
            if (_showPendingVesselVerification)
            {
                await SetPendingDigitalVerificationVesselConfirmationAsync(token);
            }

            await GetVesselDashboartalteFenDetail(token);
            await Task.WhenAll(GetVoyageDashboardExtraInfoDetails(token), CheckForFutureConfirmedPortCallExists(token));

            if ((_showPendingVesselVerification || SetNoFuturePortCallAlert || VoyageDashboardExtraDetails?.FutureProposedPortCallCount > 0) && !_isAutoOpenView)
            {
                NavigateToAwaitingVesselVerificationDialog(new VoyageListParameter { VesselId = _vesselId, VerificationResponseEntity = _verificationResponseEntity });
            }
        }

        /// <summary>
        /// The flag is reset before the call. A blank vessel id or a cancelled request therefore
        /// leaves it false, which turns the no-future-port-call alert on.
        /// </summary>
        private async Task CheckForFutureConfirmedPortCallExists(CancellationToken token)
        {
            futurePortCallExists = false;

            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    futurePortCallExists = await VMService.DataService.VoyageCoreAPI.CheckForFutureConfirmedPortCallExists(_vesselId, token);
                }
            }

            catch (OperationCanceledException)
            {

            }

            SetNoFuturePortCallAlert = futurePortCallExists == false ? true : false;
        }

        /// <summary>
        /// Loads dashboard data for the current vessel as of now. VoyageReporting is replaced only
        /// when data arrives, so after a cancellation or a null result the previous vessel's
        /// dashboard remains.
        /// </summary>
        private async Task GetVesselDashboartalteFenDetail(CancellationToken cancelToken)
        {
            EvraTo.Framework.Common.Model.Marine.VesselDashboard.VoyageReporting data = null;
            AddIsBusy();

            var request = new VesselDashboardRequest()
            {
                VesselId = _vesselId,
                FromDate = DateTime.Now
            };

            try
            {
                data = await VMService.DataService.SSMarineAPI.GetVesselDashboartalteFenDetail(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (data != null)
            {
                VoyageReporting = new VoyageReportingViewModel(data, NavigationContext, _vesselId);
            }
        }

        /// <summary>
        /// Skipped when no vessel is selected or no dashboard data was loaded. Only the first
        /// response entry is used for the extra details.
        /// </summary>
        private async Task GetVoyageDashboardExtraInfoDetails(CancellationToken cancelToken)
        {
            if (_vesselId != null && VoyageReporting != null)
            {
                var request = new List<VoyageDashboardDetailRequest> { new VoyageDashboardDetailRequest() { vesId = _vesselId, posId = VoyageReporting.POS_ID, plaId = VoyageReporting.PLA_ID, fromDate = VoyageReporting.FromDate } };
                List<VoyageDashboardDetailResponse> response = null;
                AddIsBusy();

                try
                {
                    response = await VMService.DataService.VoyageCoreAPI.GetVoyageDashboardExtraInfoDetails(request, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (response != null && response.Any())
                {
                    var dbResponse = response.FirstOrDefault();
                    if (dbResponse != null)
                    {
                        VoyageDashboardExtraDetails = new VoyageDashboardDetailResponseViewModel(dbResponse, NavigationContext, false);
                    }
                }
            }
        }

        /// <summary>
        /// check tab visibility | activities
        /// </summary>
        private async Task<bool> CheckTabVisibilityAsync(string vesselId, CancellationToken token)
        {
            bool IsTabVisible = false;
            // The check needs the fixed security key's permission before asking for vessel
            // attributes. Without permission the result is false.
            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "F47199E6-4855-4B57-B457-4F8F98396A33").Permission)
            {
                IsTabVisible = await GetVesselSpecificAttributesAsync(vesselId, token);
            }
            return IsTabVisible;
        }

        /// <summary>
        /// get vessel specific attributes
        /// </summary>
        private async Task<bool> GetVesselSpecificAttributesAsync(string vesselId, CancellationToken token)
        {
            AddIsBusy();
            var permissionList = new List<VesselSpecificAttributeType>
            {
                VesselSpecificAttributeType.IsConfirmationOfVoyageEventValuesisRequired
            };

            List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute> attributeList = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    attributeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest()
                    { VesselId = vesselId, AttributeType = permissionList }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (attributeList != null && attributeList.Any(attribute => attribute.VlkIdLookupCode == VesselSpecificAttributeType.IsConfirmationOfVoyageEventValuesisRequired.GetKeyValue()))
            {
                EvraTo.Contracts.Custom.Common.VesselSpecificAttribute specificAttribute = attributeList.FirstOrDefault(attribute => attribute.VlkIdLookupCode == VesselSpecificAttributeType.IsConfirmationOfVoyageEventValuesisRequired.GetKeyValue());
                return specificAttribute != null && specificAttribute.ValueBit.HasValue ? specificAttribute.ValueBit.Value : false;
            }

            return false;
        }

        /// <summary>
        /// set pending digital verification vessel confirmation
        /// </summary>
        private async Task SetPendingDigitalVerificationVesselConfirmationAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    _verificationResponseEntity = await VMService.DataService.SSMarineVoyageReportingAPI.GetPendingDigitalVerificationVesselConfirmation(_vesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            _showPendingVesselVerification = _verificationResponseEntity != null && _verificationResponseEntity.EventDetails != null && _verificationResponseEntity.EventDetails.Any();
        }

        /// <summary>
        /// Resets the current cancellation token, loads the module list, then re-raises command
        /// states so NavigatePortPlanningCommand sees the new list.
        /// </summary>
        private async Task GetPortPlanningModuleAccess()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                _moduleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Requires a module named "PortPlanning" plus some selection, either in the side filter
        /// (node or vessel) or in SelectedVessel.
        /// </summary>
        private bool CanNavigatePortPlanning()
        {
            return _moduleList != null && _moduleList.Any(x => x.ModuleName == "PortPlanning") && ((_dashboardSideView != null &&
                (_dashboardSideView.GetSelectedNode() != null || _dashboardSideView.GetSelectedVessel() != null)) || _selectedVessel != null);
        }

        /// <summary>
        /// Chooses what to pass as "UserMenuItemParam" in priority order: the side filter's
        /// selected vessel, then its selected node, then SelectedVessel. If none is set, nothing
        /// happens.
        /// </summary>
        private void NavigatePortPlanning()
        {
            if (_dashboardSideView != null)
            {
                if (_dashboardSideView.GetSelectedVessel() != null)
                {
                    var selectedData = new Dictionary<string, object> { { "UserMenuItemParam", _dashboardSideView.GetSelectedVessel() } };
                    VMService.ModuleNavigationService.PortPlanning.NavigatePortPlanningOverviewFromPositionList(NavigationContext, selectedData);
                }
                else if (_dashboardSideView.GetSelectedNode() != null)
                {
                    var selectedData = new Dictionary<string, object> { { "UserMenuItemParam", _dashboardSideView.GetSelectedNode() } };
                    VMService.ModuleNavigationService.PortPlanning.NavigatePortPlanningOverviewFromPositionList(NavigationContext, selectedData);
                }
                else if (_selectedVessel != null)
                {
                    var selectedData = new Dictionary<string, object> { { "UserMenuItemParam", _selectedVessel } };
                    VMService.ModuleNavigationService.PortPlanning.NavigatePortPlanningOverviewFromPositionList(NavigationContext, selectedData);
                }
            }
            else if (_selectedVessel != null)
            {
                var selectedData = new Dictionary<string, object> { { "UserMenuItemParam", _selectedVessel } };
                VMService.ModuleNavigationService.PortPlanning.NavigatePortPlanningOverviewFromPositionList(NavigationContext, selectedData);
            }
        }

        /// <summary>
        /// The first call creates the side filter from the current selection and subscribes
        /// OnApplyFilterAction. Later calls keep the existing filter and clear its vessel list and
        /// lookup selections, so a selection made from a parameter is not overridden by a stale
        /// filter pick.
        /// </summary>
        private void InitVesselFilter()
        {

            if (DashboardSideView == null)
            {
                DashboardSideView = new DashboardSideViewModel(NavigationContext, SelectedVessel.Identifier, SelectedVessel, SelectedVessel.DisplayText);
                DashboardSideView.ApplyFilterAction += OnApplyFilterAction;
            }
            else if (DashboardSideView != null && DashboardSideView.SelectedMenuItem != null && SelectedVessel != null)
            {
                if (DashboardSideView.Vessels != null && DashboardSideView.Vessels.Any() && DashboardSideView.Vessels.SelectedItem != null)
                {
                    DashboardSideView.Vessels.SelectedItem.IsSelected = false;

                    if (DashboardSideView.VesselLookup != null && DashboardSideView.VesselLookup.SelectedItem != null)
                    {
                        DashboardSideView.VesselLookup.SelectedItem = null;
                    }
                }
            }
        }

        /// <summary>
        /// Applies a side filter choice. A selected list entry that is not a fleet, crew or group
        /// becomes the selection, taking the vessel lookup's pick first when present. Otherwise a
        /// Vessel menu item differing from the current _vesselId is used. In both cases the filter
        /// popup closes and activities refresh. Command states are re-raised even when nothing
        /// changed.
        /// </summary>
        private void OnApplyFilterAction()
        {
            if (DashboardSideView != null)
            {
                if (DashboardSideView.Vessels != null && DashboardSideView.Vessels.SelectedItem != null && DashboardSideView.Vessels.SelectedItem.Entity != null &&
                !DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Fleet) && !DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Crew)
                && !DashboardSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Group))
                {
                    DashboardSideView.IsVesselsOpen = false;

                    if (DashboardSideView.VesselLookup.SelectedItem != null)
                    {
                        // The display text is built as vessel name, " - ", then accounting company
                        // id, with the lookup entity's vessel id as identifier.
                        SelectedVessel = new UserMenuItem
                        {
                            DisplayText = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + DashboardSideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                            Identifier = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.Vessel
                        };

                        IsVesselSelected = SelectedVessel
                            .UserMenuItemType == UserMenuItemType.Vessel;

                        _vesselId = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId;
                    }
                    else
                    {
                        SelectedVessel = DashboardSideView.Vessels.SelectedItem.Entity;

                        IsVesselSelected = SelectedVessel
                            .UserMenuItemType == UserMenuItemType.Vessel;

                        // A non-vessel list entry clears _vesselId, which disables the reports
                        // that need a single vessel.
                        _vesselId = IsVesselSelected
                            ? SelectedVessel.Identifier : null;
                    }

                    RefreshActvities();
                }
                else if (DashboardSideView.SelectedMenuItem != null && DashboardSideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.Vessel)
                {
                    DashboardSideView.IsVesselsOpen = false;

                    if (DashboardSideView.SelectedMenuItem.Identifier != _vesselId)
                    {
                        // IsVesselSelected is computed from the newly assigned SelectedVessel, so
                        // it reflects the picked item's type.
                        SelectedVessel = DashboardSideView.SelectedMenuItem;

                        IsVesselSelected = SelectedVessel
                            .UserMenuItemType == UserMenuItemType.Vessel;

                        _vesselId = IsVesselSelected
                            ? SelectedVessel.Identifier : null;

                        RefreshActvities();
                    }
                }
            }

            RaiseCommandChanges();
        }


        private void PrintAgentListReport()
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageAgentListReportNavigationView(
                 NavigationContext, isExportToExcel: false);
        }

        private void ExportToExcelAgentListReport()
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageAgentListReportNavigationView(
                NavigationContext, isExportToExcel: true);
        }

        /// <summary>
        /// Enabled for crew, system or group selections that carry an identifier. A single Vessel
        /// selection disables it, since the single vessel noon report command covers that case.
        /// </summary>
        private bool CanPrintNoonReport()
        {
            return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier) &&
                (SelectedVessel.UserMenuItemType == UserMenuItemType.Crew || SelectedVessel.UserMenuItemType == UserMenuItemType.System
                || SelectedVessel.UserMenuItemType == UserMenuItemType.Group);
        }

        private void PrintNoonReport()
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageNoonReportNavigationView(
               NavigationContext, selectedVessel: SelectedVessel);
        }


        private bool CanPrintNoonSingleVesselReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void PrintNoonSingleVesselReport()
        {
            // The check is repeated because Execute can be called without the UI consulting
            // CanExecute first.
            if (CanPrintNoonSingleVesselReport())
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageNoonSingleVesselReportNavigationView(
                    NavigationContext, _vesselId);
            }
        }

        private bool CanPrintPortCallForFleetReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        /// <summary>
        /// Passes only the vessel id; the two remaining arguments are left null.
        /// </summary>
        private void PrintPortCallForFleetReport()
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateVoyagePortCallForFleetReportNavigationView(
             NavigationContext, _vesselId, null, null);
        }


        private bool CanPrintVoyagePerformanceReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void PrintVoyagePerformanceReport()
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateVoyagePerformanceReportNavigationView(
                NavigationContext, new VoyageListParameter()
                {
                    VesselId = _vesselId,
                });
        }

        /// <summary>
        /// Full refresh after the vessel changes. The current cancellation token is replaced first,
        /// so older loads get a different token. Header, position and tab visibility loads are
        /// started without being awaited, so the tabs refresh at once with the current dates and
        /// selection. The verification sequence starts only for a single vessel.
        /// </summary>
        private void RefreshActvities()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Task.WhenAll here only starts the tasks; its result is not awaited, so
            // RefreshAllTabs runs before these loads finish.
            Task.WhenAll(GetVesselDetailAsync(SelectedVessel), GetVesselPositionAsync(token), SetTabVisibility(token));

            RefreshAllTabs();

            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                Task.WhenAll(CheckShowAwaitingVesselVerification(GetCurrentCancellationToken()));
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Tells the daughter craft and digital verification tabs whether a single vessel is
        /// selected. If no tab ends up selected, the first tab is selected so the tab control
        /// always has a visible page.
        /// </summary>
        private async Task SetTabVisibility(CancellationToken token)
        {
            if (_launchReturnDaughterCraftLog != null && SelectedVessel != null)
            {
                _launchReturnDaughterCraftLog.SetIsVesselSelected(IsVesselSelected);
            }

            if (_digitalVerification != null && SelectedVessel != null)
            {
                await _digitalVerification.SetTabVisibility(IsVesselSelected, _isDigitalVerificationSelected, SelectedVessel.Identifier, token);
            }

            if (Tabs != null && Tabs.Any() && Tabs.All(x => x.IsSelected == false))
            {
                var tabFirst = Tabs.FirstOrDefault();

                if (tabFirst != null)
                {
                    tabFirst.IsSelected = true;
                }
            }
        }
        /// <summary>
        /// Callback from the daughter craft log tab. Launch and return entries change the activity
        /// list, so the activities collection is reloaded.
        /// </summary>
        private void RefreshActivitiesOnLaunchReturnDaughterCraft()
        {
            if (_activities != null && _activities.Activities != null)
            {
                _activities.Activities.Refresh();
            }
        }

        /// <summary>
        /// Messenger handler for a date filter change made elsewhere. The start is truncated to
        /// midnight and the end extended to 23:59 of its day; for example, an end at 08:30 becomes
        /// 23:59 that day. The fields are set directly, so the setters' clamping and refresh do not
        /// run before RefreshActvities.
        /// </summary>
        private void OnRefreshVoyageActivitiesWithDateFilterChanged(VoyageListFilter filter)
        {
            _startDate = filter.StartDateTime.Date;
            _endDate = filter.EndDateTime.Date.AddHours(23).AddMinutes(59);
            RaisePropertyChanged(() => StartDate);
            RaisePropertyChanged(() => EndDate);

            RefreshActvities();
        }

        /// <summary>
        /// Creates the progress indicator once and subscribes to its completion event.
        /// CleanupProgess unsubscribes and drops it, so a later export creates a new one.
        /// </summary>
        private void CreateProgess()
        {

            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// These CanExecute checks return the permission of a fixed security key in the
        /// "VoyageReporting" module. They do not depend on the selection, so their commands remain
        /// enabled even without a vessel; the actions check CanHaveValidVesselId themselves.
        /// </summary>
        private bool CanAdtalteFenView()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", "AF271EA5-CB98-42FF-BF81-2994D52FCBD3").Permission;
        }

        private bool CanAddPortCallLocation()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", "291DB740-21C8-46A7-8F1C-309157F7A2EB").Permission;
        }

        private bool CanAddEditCharterCruiseView()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", "2DC4D636-453C-40DE-B883-510A051E441A").Permission;
        }

        private bool CanAddSeaPassage()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", "8CE4FDE0-679D-4B08-B068-2DE3CE7A015F").Permission;
        }

        private bool CanSetup()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", "127DEEDB-0DA8-4CD1-ADD1-47F37494A6A5").Permission;
        }

        /// <summary>
        /// GetVesselId falls back to the vessel of the selected activity, so setup can open even
        /// when the filter holds a fleet selection.
        /// </summary>
        private void Setup()
        {
            if (CanHaveValidVesselId())
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateSetupView(NavigationContext,
                              new VoyageListParameter { VesselId = GetVesselId() });
            }
        }

        /// <summary>
        /// Messenger handler: after a sea passage is saved, the position card and all tabs are
        /// reloaded, but not the header or verification data.
        /// </summary>
        private void OnSeaPassageActivityCreatedOrUpdated(string message)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            Task.WhenAll(GetVesselPositionAsync(token));
            RefreshAllTabs();
        }

        /// <summary>
        /// Used both by the menu command and by OpenPortCall. Vessel setup is validated first; only
        /// a valid setup opens the create view with any pending messenger parameters attached.
        /// _portCallParameters is cleared after validation either way, so a rejected request is not
        /// replayed.
        /// </summary>
        private void AddPortCallLocation()
        {
            if (CanHaveValidVesselId())
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                Task.WhenAll(CheckVoyageSetupForVesselAsync(GetVesselId(), token, voyageSetupValid =>
                {
                    if (IsVoyageSetupValid(voyageSetupValid))
                    {
                        VMService.ModuleNavigationService.VoyageReporting.CreatePortCall(NavigationContext,
                     new VoyageListParameter
                     {
                         VesselId = GetVesselId(),
                         CanEditView = true,
                         CanModifyActivityType = true,
                         PortCallParameter = _portCallParameters
                     });
                    }
                    _portCallParameters = null;
                }));


            }
        }

        /// <summary>
        /// Edits the port call identified by the messenger parameters' PosId for the current
        /// vessel. No setup check is done, and the parameters are cleared afterwards.
        /// </summary>
        private void EditPortCall()
        {

            if (_portCallParameters != null)
            {
                var parameter = new VoyageListParameter
                {
                    VesselId = _vesselId,
                    PosId = _portCallParameters.PosId,
                    CanEditView = true,
                    CanModifyActivityType = true
                };
                VMService.ModuleNavigationService.VoyageReporting.CreatePortCall(NavigationContext, parameter);
                _portCallParameters = null;
            }

        }

        /// <summary>
        /// Uses the same security key as CanAddPortCallLocation.
        /// </summary>
        private bool CanAdvancePortPlanning()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", "291DB740-21C8-46A7-8F1C-309157F7A2EB").Permission;
        }

        /// <summary>
        /// Opens the future port call planning view after the same vessel setup validation used by
        /// the add actions.
        /// </summary>
        private void AdvancePortPlanning()
        {
            if (CanHaveValidVesselId())
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                Task.WhenAll(CheckVoyageSetupForVesselAsync(GetVesselId(), token,
                    voyageSetupValid =>
                    {
                        if (IsVoyageSetupValid(voyageSetupValid))
                        {
                            VMService.ModuleNavigationService.VoyageReporting.NavigateToAdvancePortPlanning(
                          NavigationContext, new VoyageListParameter()
                          {
                              VesselId = GetVesselId()

                          });

                        }
                    }));
            }

        }

        /// <summary>
        /// Offshore vessels, as decided in GetVesselAttributeSpecificDetail, get the project
        /// charter view; other vessels get the charter/cruise add/edit view. ID is passed so the
        /// opened view can refer back to this one.
        /// </summary>
        private void AddEditCharterCruiseView()
        {
            if (CanHaveValidVesselId())
            {

                if (_isOffshoreVessel)
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateAddProjectCharterCruiseView(NavigationContext, GetVesselId(), ID);
                }
                else
                {
                    VMService.ModuleNavigationService.VoyageReporting.OpenAddEditCharterCruiseView(NavigationContext, GetVesselId(), null, ID, true);
                }

            }
        }

        /// <summary>
        /// Opens the charter list with its own window from two months before today to one month
        /// after, independent of StartDate and EndDate.
        /// </summary>
        protected void CreateVoyageCharterDetails()
        {
            if (CanHaveValidVesselId())
            {
                var dummy = new VoyageListParameter
                {
                    VesselId = GetVesselId(),
                    FilterStartDate = DateTime.Today.AddMonths(-2),
                    FilterEndDate = DateTime.Today.AddMonths(1),
                    ParentId = ID
                };
                VMService.ModuleNavigationService.VoyageReporting.OpenCharterCruiseList(NavigationContext, dummy);
            }
        }

        protected void VoyageListDetails()
        {
            if (CanHaveValidVesselId())
            {
                VMService.ModuleNavigationService.VoyageReporting.OpenVoyageNoActivity(NavigationContext, GetVesselId(),
                    ID);
            }
        }

        /// <summary>
        /// Opens verification history using the current date window and selection as the filter.
        /// </summary>
        private void NavigateToVerificationHistory()
        {
            var parameter = new VoyageListParameter
            {
                Filter = new VoyageListFilter
                {
                    StartDateTime = StartDate,
                    EndDateTime = EndDate,
                    UserMenuItem = SelectedVessel
                }
            };
            VMService.ModuleNavigationService.VoyageReporting.NavigateToVerificationHistoryView(NavigationContext,
             parameter);
        }

        /// <summary>
        /// Allowed for a vessel or a fleet selection; group, crew and system selections disable it.
        /// </summary>
        protected bool CanNavigateToSignOffDocument()
        {
            return SelectedVessel != null && (SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel || SelectedVessel.UserMenuItemType == UserMenuItemType.Fleet);
        }

        private void NavigateToSignOffDocument()
        {
            var parameter = new VoyageListParameter
            {
                Filter = new VoyageListFilter
                {
                    StartDateTime = StartDate,
                    EndDateTime = EndDate
                },
                VesselId = GetVesselId()
            };
            VMService.ModuleNavigationService.VoyageReporting.NavigateToSignOffDocumentView(NavigationContext,
             parameter);
        }

        protected void LaycanList()
        {
            VMService.ModuleNavigationService.VoyageReporting.OpenLaycanList(NavigationContext);
        }

        /// <summary>
        /// The Charter/Cruise entry is created hidden, and the Voyages entry is always added. The
        /// other three entries are added only when their security keys grant permission.
        /// </summary>
        private MenuItem GetViewActions()
        {
            List<MenuItem> items = new List<MenuItem> { new MenuItem("Charter/Cruise","View list of Charter/Cruise","VoyageCruiseListGeometry",new RelayCommand(CreateVoyageCharterDetails)) { DisplaySize = DisplaySize.IconWithText, IsVisible = false },
                new MenuItem("Voyages","View list of Voyages", "VoyageCruiseListGeometry", new RelayCommand(VoyageListDetails)) { DisplaySize = DisplaySize.IconWithText }
            };

            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "800FCEBE-5D36-4468-816F-0E9160A82027").Permission)
            {
                items.Add(new MenuItem("Verification History", "View list of Verification History", "RescheduledWorkOrderGeometry", new RelayCommand(NavigateToVerificationHistory)) { DisplaySize = DisplaySize.IconWithText });
            }

            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "3710C447-E021-4FE2-BF89-C9BEEEF02613").Permission)
            {
                items.Add(new MenuItem("Sign Off Document", "View list of Sign Off Document", "EngineLogManageParameters", NavigateToSignOffDocumentCommand) { DisplaySize = DisplaySize.IconWithText });
            }

            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "0686D1C7-3954-4EC7-84A3-2CAF634FF53D").Permission)
            {
                items.Add(new MenuItem("Verification Certificate", "Verification Certificate", "CertificatesGeometry", NavigateToViewCertificateCommand) { DisplaySize = DisplaySize.IconWithText });
            }

            MenuItem viewActions = new MenuItem();

            viewActions.Items.AddRange(items);
            return viewActions;
        }


        /// <summary>
        /// Both export drop-downs are built, but only the "Vessel Export" drop-down is added to the
        /// returned group. The voyage performance entry is appended when its security key allows.
        /// </summary>
        private MenuItem GetOtherAction()
        {
            MenuItem otherActions = new MenuItem();
            MenuItemDropDownButton exportActions = new MenuItemDropDownButton(
                "Export to Excel", "ExcelExportGeometry",
                new MenuItem("Activity List", "Activity List", null, this.ExportToExcelCommand),
                new MenuItem("Noon Report", "Noon Report", null, NoonReportCommand)
            ) { DisplaySize = DisplaySize.TextAndTopIconAndChevron };

            MenuItemDropDownButton vesselExportActions = new MenuItemDropDownButton(
                "Vessel Export", "ExcelExportGeometry",
                 new MenuItem("Activity List", "Activity List", null, ExportToExcelCommand),
                 new MenuItem("Agent List", "Agent List", null, AgentListExportToExcelCommand),
                 new MenuItem("Bunker Performance", "Bunker Performance", null, BunkerPerformanceExportToExcelCommand),
                 new MenuItem("Cargo Performance", "Cargo Performance", null, CargoPerformanceEportToExcelCommand),
                 new MenuItem("Noon Report", "Noon Report", null, PrintNoonSingleVesselReportCommand),
                 new MenuItem("Voyage Charter Details", "Voyage Charter Details", null, VoyageCharterDetailsExportToExcelCommand),
                 new MenuItem("Port Call Statement", "Port Call Statement", null, PrintPortCallForFleetReportCommand),
                 new MenuItem("Port Call Event Details", "Port Call Event Details", null, PrintPortCallEventDetailsReportCommand)
             )
            { DisplaySize = DisplaySize.TextAndTopIconAndChevron };

            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "2EB9A8C1-3947-4811-BE4A-6C56CB57F73B").Permission)
            {
                vesselExportActions.Items.Add(new MenuItem("Voyage Performance Report", "Voyage Performance Report", null, PrintVoyagePerformanceReportCommand));
            }
            otherActions.Items.Add(vesselExportActions);
            return otherActions;
        }

        /// <summary>
        /// Builds a single "Voyage Reporting" print drop-down. Each entry's enabled state comes
        /// from its command's CanExecute.
        /// </summary>
        private MenuItem CreateReportGroup()
        {
            MenuItem reportsGroup = new MenuItem();
            MenuItemDropDownButton voyageReportingNavigationMenu = new MenuItemDropDownButton(
                 "Voyage Reporting", "PrintGeometry",
                  new MenuItem("Voyage Activity Summary", "Voyage Activity Summary", null, ActivityReportCommand),
                  new MenuItem("Agent List", "Agent List", null, PrintAgentListReportCommand),
                  new MenuItem("Bunker Performance", "Bunker Performance", null, PrintBunkerPerformanceReportCommand),
                  new MenuItem("Cargo Performance", "Cargo Performance", null, CargoPerformanceReportCommand),
                  new MenuItem("Engine Performance Analysis", "Engine Performance Analysis", null, PrintPerformanceAnalysisReportCommand),
                  new MenuItem("Voyage Charter Details", "Voyage Charter Details", null, VoyageCharterDetailsReportCommand),
                  new MenuItem("Last Ten Port Calls", "Last Ten Port Calls", null, VoyageLastTenPortCallReportCommand)
                   )
            { DisplaySize = DisplaySize.TextAndTopIconAndChevron, EllipseSize = 18 };

            reportsGroup.Items.Add(voyageReportingNavigationMenu);

            return reportsGroup;
        }

        /// <summary>
        /// The first two add entries are always present. Future Port Calls is inserted between them
        /// and the charter entries only when permitted. The "Charter/Cruise" label is matched later
        /// by GetVesselDetailAsync to relabel it for offshore vessels.
        /// </summary>
        private MenuItem GetAddActions()
        {
            List<MenuItem> items = new List<MenuItem>
            {
                new MenuItem("Sea Passage", "Add Voyage / Cruise Sea Passage", "AddSeaPassageGeometry", AddSeaPassageCommand){ DisplaySize = DisplaySize.TextAndTopIconAndChevron },
                new MenuItem("Port Call / Location", "Add Voyage / Cruise Port Call/Location", "AddPortCallLocationGeometry", AddPortCallLocationCommand){ DisplaySize = DisplaySize.TextAndTopIconAndChevron }
            };

            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "E4BDC51C-1117-48E3-BA4D-1806795ED83A").Permission)
            {
                items.Add(new MenuItem("Future Port Calls", "Future Port Calls", "AtPortGeometry", AdvancePortPlanningCommand){ DisplaySize = DisplaySize.TextAndTopIconAndChevron });
            }

            items.AddRange(
              new List<MenuItem>
              {
                    new MenuItem("Charter/Cruise", "Add Charter/Cruise","AdtalteFenCruiseGeometry",AddCharterCruiseCommand){ DisplaySize = DisplaySize.IconWithText },
                    new MenuItem("Voyage","Add Voyage", "AdtalteFenCruiseGeometry", AdtalteFenCommand){ DisplaySize = DisplaySize.IconWithText }
              });

            MenuItem addActions = new MenuItem();
            addActions.Items.AddRange(items);
            return addActions;
        }

        /// <summary>
        /// Port Planning is always listed; the CII import entry appears only with its permission.
        /// CanImportCIICorrection repeats the same key check for the command state.
        /// </summary>
        private MenuItem GetActions()
        {
            List<MenuItem> items = new List<MenuItem>
            {
                new MenuItem("Port Planning", "Navigate to port planning", "AtPortGeometry", NavigatePortPlanningCommand){ DisplaySize = DisplaySize.IconWithText }
            };

            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "46C42C86-941F-42E6-8148-34D56B0D89A0").Permission)
            {
                items.Add(new MenuItem("Import CII Corrections", "Import CII Correction", "ImportExcelGeometry", ImportCIICorrectionCommand){ DisplaySize = DisplaySize.IconWithText });
            }

            MenuItem actions = new MenuItem();
            actions.Items.AddRange(items);
            return actions;
        }

        private bool CanImportCIICorrection()
        {
            return this.VMService.ModuleService.GetSecurityKey("VoyageReporting", "46C42C86-941F-42E6-8148-34D56B0D89A0").Permission;
        }

        private void ImportCIICorrection()
        {
            var param = new VoyageListParameter();
            param.VesselId = _vesselId;
            VMService.ModuleNavigationService.VoyageReporting.NavigateToImportCIICorrectionView(NavigationContext, param);
        }

        /// <summary>
        /// Activity list export requires a single vessel with a non-blank identifier, and the
        /// action re-checks this before navigating.
        /// </summary>
        private bool CanNavigateToExportToExcel()
        {
            return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier) && SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
        }

        private void NavigateToExportToExcel()
        {

            if (CanNavigateToExportToExcel())
            {
                var args = new VoyageActivityReportRequest()
                {
                    DateFrom = StartDate,
                    DateTo = EndDate,
                    Item = SelectedVessel,
                    VesselId = _vesselId
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToVoyageExportToExcel(NavigationContext,
                    args);
            }
        }

        private void AdtalteFenView()
        {
            if (CanHaveValidVesselId())
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditVoyageCruise(NavigationContext, new VoyageListParameter { VesselId = GetVesselId(), CanEditView = true });
            }
        }

        /// <summary>
        /// The parameter shadows the SelectedVessel property, so this works on the instance
        /// captured when the refresh started. Loading the header also sets _isOffshoreVessel, which
        /// is why the charter menu labels are rewritten afterwards. Matching on both labels lets a
        /// later refresh switch an item back from "Charter/Project" to "Charter/Cruise".
        /// </summary>
        private async Task GetVesselDetailAsync(UserMenuItem SelectedVessel)
        {
            await GetVesselHeaderDetail(SelectedVessel.Identifier);

            // Selections built from an id alone, as in RefreshAsync, have no display text, so the
            // vessel name from the loaded header fills it in.
            if (SelectedVessel != null && string.IsNullOrWhiteSpace(SelectedVessel.DisplayText))
            {
                SelectedVessel.DisplayText = VesselHeaderDetail.VesselDetail.Name;
            }
            if (AddActions != null && AddActions.Items != null && AddActions.Items.Any())
            {
                AddActions.Items.Where(x => x.Label == "Charter/Cruise" || x.Label == "Charter/Project")
                    .ToList().ForEach(y =>
                    {
                        y.Label = _isOffshoreVessel ? "Charter/Project" : "Charter/Cruise";
                        y.ToolTip = _isOffshoreVessel ? "Add Charter/Project" : "Add Charter/Cruise";
                    });
            }

            if (ViewActions != null && ViewActions.Items != null && ViewActions.Items.Any())
            {
                ViewActions.Items.Where(x => x.Label == "Charter/Cruise" || x.Label == "Charter/Project")
                    .ToList().ForEach(y =>
                    {
                        y.Label = _isOffshoreVessel ? "Charter/Project" : "Charter/Cruise";
                        y.ToolTip = _isOffshoreVessel ? "View list of Charter/Project" : "View list of Charter / Cruise";
                    });
            }
        }

        /// <summary>
        /// Opens the sea passage editor only after vessel setup validation passes, with ID as
        /// parent so the editor can notify this view.
        /// </summary>
        private void AddSeaPassage()
        {
            if (CanHaveValidVesselId())
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                Task.WhenAll(CheckVoyageSetupForVesselAsync(GetVesselId(), token, voyageSetupValid =>
                {
                    if (IsVoyageSetupValid(voyageSetupValid))
                    {
                        VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassage(NavigationContext,
                       new VoyageListParameter
                       {
                           VesselId = GetVesselId(),
                           CanEditView = true,
                           CanModifyActivityType = true,
                           ParentId = ID,
                       });
                    }
                }));
            }
        }

        /// <summary>
        /// A setup counts as invalid when any missing-detail flag is true; null flags count as
        /// false. A null response, for example after cancellation, counts as valid and navigation
        /// proceeds. For an invalid setup an alert lists the missing items, and false is returned.
        /// </summary>
        private bool IsVoyageSetupValid(VoyageSetupValidationDetails voyageSetupValid)
        {
            var isInvalid = voyageSetupValid != null && (voyageSetupValid.IsCargoDetailMissing.GetValueOrDefault() || voyageSetupValid.IsDraftDetailMissing.GetValueOrDefault() || voyageSetupValid.IsEquipmentCountDetailMissing.GetValueOrDefault()
                || voyageSetupValid.IsFreshWaterTankDetailMissing.GetValueOrDefault() || voyageSetupValid.IsFuelTankDetailMissing.GetValueOrDefault() || voyageSetupValid.IsFWTypeDetailMissing.GetValueOrDefault()
                || voyageSetupValid.IsLuboilTypeDetailMissing.GetValueOrDefault() || voyageSetupValid.IsMarpolTankDetailMissing.GetValueOrDefault() || voyageSetupValid.IsPropellerDetailMissing.GetValueOrDefault()
                || voyageSetupValid.IsVesselDesignParameterDetailMissing.GetValueOrDefault());

            if (isInvalid)
            {
                VMService.DialogService.Alert(new DialogParameters
                {
                    Content = GetMissingDetailsContent(voyageSetupValid)
                });
            }

            return !isInvalid;
        }

        /// <summary>
        /// Builds the alert text: one header line, then one bullet per missing item in a fixed
        /// order. For example, missing fuel tank and draft details gives the header followed by the
        /// fuel tank bullet and then the draft bullet, each ending in a newline.
        /// </summary>
        private object GetMissingDetailsContent(VoyageSetupValidationDetails voyageSetupValidationDetails)
        {
            var builder = new StringBuilder();

            if (voyageSetupValidationDetails != null)
            {
                builder.Append("Please add compulsory fields in vessel setup\n");
                if (voyageSetupValidationDetails.IsFuelTankDetailMissing == true) { builder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Any one fuel tank type (FO, DO, GO, LSFO, LNG) is mandatory.")); }
                if (voyageSetupValidationDetails.IsMarpolTankDetailMissing == true) { builder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Any one marpol tank is mandatory.")); }
                if (voyageSetupValidationDetails.IsLuboilTypeDetailMissing == true) { builder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Lube oil type is mandatory.")); }
                if (voyageSetupValidationDetails.IsFreshWaterTankDetailMissing == true) { builder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Any one fresh water tank is mandatory.")); }
                if (voyageSetupValidationDetails.IsFWTypeDetailMissing == true) { builder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Fresh water type is mandatory.")); }
                if (voyageSetupValidationDetails.IsEquipmentCountDetailMissing == true) { builder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Any one running equipment type is mandatory.")); }
                if (voyageSetupValidationDetails.IsPropellerDetailMissing == true) { builder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Propeller details is mandatory.")); }
                if (voyageSetupValidationDetails.IsDraftDetailMissing == true) { builder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Draft details are mandatory.")); }
                if (voyageSetupValidationDetails.IsVesselDesignParameterDetailMissing == true) { builder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Enter all mandatory fields of vessel design parameters.")); }
                if (voyageSetupValidationDetails.IsCargoDetailMissing == true) { builder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Cargo details is mandatory.")); }
            }
            return builder.ToString();
        }

        private string GetWrapMessageWithBulletAndNewLineCharacter(string message)
        {
            return "● " + message + "\n";
        }

        /// <summary>
        /// Runs the setup check and always invokes the callback, passing null if the call was
        /// cancelled. The callback runs after RemoveIsBusy.
        /// </summary>
        private async Task CheckVoyageSetupForVesselAsync(string vesId, CancellationToken token, Action<VoyageSetupValidationDetails> onCompleted)
        {
            VoyageSetupValidationDetails response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.CheckVoyageSetupForVessel(vesId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            onCompleted?.Invoke(response);
        }

        /// <summary>
        /// Rebuilds the next-position card. The old card is cleaned up and cleared first. The
        /// position with the earliest DateOfArrival is chosen; under LINQ ordering a null arrival
        /// date sorts before any date. Its priority is reset and, when a port and a date are known,
        /// replaced by the first alert response that carries a port priority. Without a position, a
        /// placeholder card is built from the vessel id and display text.
        /// </summary>
        private async Task GetVesselPositionAsync(CancellationToken token)
        {
            VesselPosition nextPosition = null;
            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }
            AddIsBusy();
            try
            {
                if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                {
                    List<VesselPosition> nextPositions = await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(new[] { SelectedVessel.Identifier }, token);
                    nextPosition = nextPositions != null && nextPositions.Any() ? nextPositions.OrderBy(x => x.DateOfArrival).FirstOrDefault() : null;
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }


            if (nextPosition != null)
            {
                nextPosition.PriorityId = null;
            }
            if (nextPosition != null && !string.IsNullOrWhiteSpace(nextPosition.FromPortId) && (nextPosition.DateOfArrival.HasValue || nextPosition.DateOfDeparture.HasValue))
            {
                var response = await GetVoyageDashboardAlertIndicationDetails(GetCurrentCancellationToken(), nextPosition);

                if (response != null && response.Any(x => !string.IsNullOrEmpty(x.FromPortPriorityId)))
                {
                    nextPosition.PriorityId = response.FirstOrDefault(x => !string.IsNullOrEmpty(x.FromPortPriorityId)).FromPortPriorityId;
                }
            }

            if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
            {
                VesselNextPosition = nextPosition == null
                  ? new VesselPostionViewModel(NavigationContext, SelectedVessel.Identifier, SelectedVessel.DisplayText)
                  { IsViewMode = true }
                  : new VesselPostionViewModel(nextPosition, NavigationContext)
                  { IsViewMode = true };
            }
        }

        /// <summary>
        /// Sends one alert request for the position's port stay: from port, optional to port,
        /// arrival as start and departure as end, flagged as not a sea passage. Returns null after
        /// a cancellation.
        /// </summary>
        private async Task<List<VoyageDashboardAlertIndicationDetailResponse>> GetVoyageDashboardAlertIndicationDetails(CancellationToken token, VesselPosition nextPosition)
        {
            AddIsBusy();
            List<VoyageDashboardAlertIndicationDetailResponse> response = null;
            List<VoyagePortAlertsRequest> request = new List<VoyagePortAlertsRequest>
                {
                    new VoyagePortAlertsRequest()
                    {
                        PosId = nextPosition.PosId,
                        FromPortId=nextPosition.FromPortId,
                        ToPortId=!string.IsNullOrWhiteSpace(nextPosition.ToPortId)? nextPosition.ToPortId:null,
                        StartDate=nextPosition.DateOfArrival,
                        EndDate=nextPosition.DateOfDeparture.HasValue? nextPosition.DateOfDeparture:null,
                        IsSeaPassage=false
                    }
                };

            try
            {
                response = await VMService.DataService.VoyageCoreAPI.GetVoyageDashboardAlertIndicationDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }
        /// <summary>
        /// Messenger handler: clears the dirty state of this view and its navigation context, then
        /// reloads the position card and all tabs.
        /// </summary>
        private void OnRefereshVoyageActivities(string message)
        {
            this.ClearIsDirty();
            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
            }
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            Task.WhenAll(GetVesselPositionAsync(token));
            RefreshAllTabs();
        }

        /// <summary>
        /// Builds one shared parameter from the date window, selection, auto-open ids and pending
        /// verification data and passes it to every tab. A selected daughter craft tab is switched
        /// back to activities first. Auto-open flags are dropped while the verification dialog is
        /// pending, so the dialog and an auto-opened view do not both appear.
        /// </summary>
        private void RefreshAllTabs()
        {
            if (Tabs != null)
            {
                if (_launchReturnDaughterCraftLog != null && _launchReturnDaughterCraftLog.IsSelected)
                {
                    _activities.IsSelected = true;
                }

                var parameter = new VoyageListParameter
                {
                    Filter = new VoyageListFilter
                    {
                        StartDateTime = StartDate,
                        EndDateTime = EndDate,
                        UserMenuItem = SelectedVessel
                    },
                    VesselId = _vesselId,
                    PosId = _selectedPosId,
                    EventId = _selectedSpaId,
                    IsAutoViewOpen = _isAutoOpenView && !_showPendingVesselVerification,
                    IsAutoOpenCharterView = _isAutoOpenCharterView && !_showPendingVesselVerification,
                    VerificationResponseEntity = _verificationResponseEntity
                };

                Tabs.Refresh(parameter);
            }
        }

        /// <summary>
        /// Marks the request as coming from voyage reporting and refreshes the digital verification
        /// tab when the dialog saves. Clearing the pending flag lets later tab refreshes auto-open
        /// views again.
        /// </summary>
        private void NavigateToAwaitingVesselVerificationDialog(VoyageListParameter parameter)
        {
            if (parameter != null)
            {
                parameter.IsFromVoyage = true;
                parameter.OnSaveAction = RefreshDigitalVerificationTab;
                VMService.ModuleNavigationService.Common.NavigateToAwaitingVesselVerificationDialogView(NavigationContext, parameter);
                _showPendingVesselVerification = false;
            }

        }

        private void RefreshDigitalVerificationTab()
        {
            _digitalVerification?.RefreshDetails();
        }

        private void RefreshActivitiesOnEventVerification()
        {
            if (_activities != null && _activities.Activities != null)
            {
                _activities.Activities.Refresh();
            }
        }

        /// <summary>
        /// A vessel is available either as _vesselId or through the activity currently selected in
        /// the activities tab. GetVesselId uses the same order, so an explicit selection wins over
        /// the activity's vessel.
        /// </summary>
        private bool CanHaveValidVesselId()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) || (_activities != null && _activities.Activities != null && _activities.Activities.SelectedItem != null);
        }

        private string GetVesselId()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) ? _vesselId : (_activities != null && _activities.Activities != null && _activities.Activities.SelectedItem != null ? _activities.Activities.SelectedItem.VesselId : null);
        }

        /// <summary>
        /// Reuses one header view model and points it at the new vessel before refreshing it. The
        /// vessel attribute check must run after the refresh because it reads the loaded
        /// VesselDetail.VgtId.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            VesselHeaderDetail.ShowCraftDetails = true;
            VesselHeaderDetail.CanNavigateCraft = false;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            await GetVesselAttributeSpecificDetail(GetCurrentCancellationToken());
            RemoveIsBusy();
        }

       
        /// <summary>
        /// Resets the offshore flag, then loads one fixed attribute lookup and parses its XML
        /// setting into rules. A "ProjectTemplate" rule lists VgtIds separated by commas; the list
        /// is split and trimmed, so "T1, T2" becomes T1 and T2. The flag is set when the vessel's
        /// VgtId equals one of them.
        /// </summary>
        private async Task GetVesselAttributeSpecificDetail(CancellationToken token)
        {
            List<VesAttributeLookupDetailResponse> vesAttribute = null;
            _isOffshoreVessel = false;
            try
            {
                vesAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(new VesAttributeLookupDetailRequest { VlkIds = new List<string> { "GLAS00000585" } }, token);

            }
            catch (OperationCanceledException) { }

            if (VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null && !string.IsNullOrWhiteSpace(VesselHeaderDetail.VesselDetail.VgtId))
            {
                if (vesAttribute != null && vesAttribute.Any())
                {
                    IList<VesselAttributeSpecific> rules = vesAttribute.FirstOrDefault().VlkSetting.GetObjectFromXML<VesselAttributeSpecific>("Response");
                    if (rules != null && rules.Any())
                    {

                        rules.ForEach(x =>
                        {
                            if (x.CharterTemplate == "ProjectTemplate")
                            {
                                var selectedVgtId = x.VgtId.Split(',').Select(item => item.Trim()).ToList();
                                if (selectedVgtId != null && selectedVgtId.Any(s => s == VesselHeaderDetail.VesselDetail.VgtId))
                                {
                                    _isOffshoreVessel = true;
                                }
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Only a selection is required, so fleet and group selections can open certificates.
        /// </summary>
        private bool CanNavigateToViewCertificate()
        {
            return SelectedVessel != null;
        }

        private void NavigateToViewCertificate()
        {
            var parameter = new VoyageListParameter
            {
                SelectedVessel = SelectedVessel,
                IsPendingSelected = true,
                IsViewMode=true
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationVerifierCertificateView(parameter);
        }

        /// <summary>
        /// Offhire and engine performance analysis reports require a single Vessel selection rather
        /// than just a non-blank _vesselId.
        /// </summary>
        private bool CanVoyageOffhireReport()
        {
            return SelectedVessel != null && SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
        }
        private void VoyageOffhireReport()
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageOffhireReportNavigationView(NavigationContext, _vesselId, null, null);
        }

        private bool CanPrintPerformanceAnalysisReport()
        {
            return SelectedVessel != null && SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
        }

        private void PrintPerformanceAnalysisReport()
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateVoyagePeformanceAnalysisReportNavigationView(NavigationContext, SelectedVessel.Identifier);
        }

        /// <summary>
        /// Uses SelectedVessel.Identifier, while its CanExecute checks _vesselId, which holds the
        /// same value whenever a single vessel is selected.
        /// </summary>
        private void PrintLastTenPortCallReport()
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateToVoyageLastTenPortCallReportsNavigationView(
                NavigationContext, new VoyageListParameter
                {
                    VesselId = SelectedVessel.Identifier
                });
        }

        private bool CanPrintVesselDelaysAndDeviationsReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void PrintVesselDelaysAndDeviationsReport()
        {
            if (CanPrintVesselDelaysAndDeviationsReport())
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageVesselDelaysAndDeviationsReportView(NavigationContext, _vesselId, false);
            }
        }

        private bool CanExportToExcelVesselDelaysAndDeviationsReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void ExportToExcelVesselDelaysAndDeviationsReport()
        {
            if (CanExportToExcelVesselDelaysAndDeviationsReport())
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageVesselDelaysAndDeviationsReportView(NavigationContext, _vesselId, true);
            }
        }

        private bool CanPrintCargoPerformanceReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void PrintCargoPerformanceReport()
        {
            // GetVesselId is used here, so the activity's vessel would apply if _vesselId were
            // blank. CanExecute requires _vesselId, however.
            VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageCargoPerformanceReportView(NavigationContext,
                GetVesselId(), posId: null, isExportToExcel: false);
        }

        private bool CanExportToExcelCargoPerformanceReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void ExportToExcelCargoPerformanceReport()
        {
            if (CanExportToExcelCargoPerformanceReport())
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageCargoPerformanceReportView(NavigationContext,
                    GetVesselId(), posId: null, isExportToExcel: true);
            }
        }

        private bool CanPrintBunkerPerformanceReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void PrintBunkerPerformanceReport()
        {
            if (CanPrintBunkerPerformanceReport())
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageBunkerPerformanceReportView(NavigationContext,
                    _vesselId, false);
            }
        }

        private bool CanExportToExcelBunkerPerformanceReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void ExportToExcelBunkerPerformanceReport()
        {
            if (CanExportToExcelBunkerPerformanceReport())
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageBunkerPerformanceReportView(NavigationContext,
                    _vesselId, true);
            }
        }

        private bool CanPrintVoyageCharterDetailsReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private bool CanPrintLastTenPortCallReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        /// <summary>
        /// Print and Excel export share PrintVoyageCharterDetailsReportAsync; the flag set just
        /// before the call selects the format. The task is started without being awaited.
        /// </summary>
        private void PrintVoyageCharterDetailsReport()
        {
            if (CanPrintVoyageCharterDetailsReport())
            {
                _isVoyageCharterDetailsExportToExcel = false;
                Task.WhenAll(PrintVoyageCharterDetailsReportAsync());
            }
        }

        private bool CanExportToExcelVoyageCharterDetailsReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void ExportToExcelVoyageCharterDetailsReport()
        {
            if (CanExportToExcelVoyageCharterDetailsReport())
            {
                _isVoyageCharterDetailsExportToExcel = true;
                Task.WhenAll(PrintVoyageCharterDetailsReportAsync());
            }
        }

        /// <summary>
        /// Loads the report definition by file name and fills the vessel and date parameters by
        /// substring match on their names. It then runs the export with a fresh progress indicator.
        /// A missing definition shows a warning. The progress indicator is removed in finally,
        /// whether the export completed, failed or was cancelled.
        /// </summary>
        private async Task PrintVoyageCharterDetailsReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Voyage_Charter_Details.GetKeyValue(), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = _isVoyageCharterDetailsExportToExcel ? ReportExportTypes.Excel : ReportExportTypes.PDF;

                    foreach(var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVES_ID")) { reportParameter.ValueToSet = new List<object> { _vesselId }; }
                        if (reportParameter.ParameterName.Contains("@FromDate")) { reportParameter.ValueToSet = new List<object> { StartDate }; }
                        if (reportParameter.ParameterName.Contains("@ToDate")) { reportParameter.ValueToSet = new List<object> { EndDate }; }
                    }

                    CreateProgess();
                    await new VesselReportServices()
                        .ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }
        }
        /// <summary>
        /// Passes the selection together with the menu type resolved from the side filter to the
        /// activity summary report view.
        /// </summary>
        private void PrintActivityReport()
        {
            
            Dictionary<string, object> dictionary = new Dictionary<string, object> { { "SelectedVessel", this.SelectedVessel }, { "UserMenuType", FindSelectedItemType() } };
                VMService.ModuleNavigationService.VoyageReporting.NavigateVoyageActivityReportView(NavigationContext, dictionary);
        }

        /// <summary>
        /// Resolves the type of the current selection from the side filter, in order. First a
        /// Vessel menu item, then a selected top-level entry, then an entry with a selected child,
        /// then an entry with a selected grandchild. An empty filter list falls back to
        /// _selectedVessel's type; without a side filter it returns that type, or Fleet when
        /// nothing is selected.
        /// </summary>
        private UserMenuItemType FindSelectedItemType()
        {
            if (this.DashboardSideView != null)
            {
                if (this.DashboardSideView.SelectedMenuItem != null && this.DashboardSideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.Vessel)
                {
                    return this.DashboardSideView.SelectedMenuItem.UserMenuItemType;
                }

                if (this.DashboardSideView.Vessels != null && (this.DashboardSideView.Vessels.Any(x => x.IsSelected) || this.DashboardSideView.Vessels.Count == 0))
                {
                    if (this.DashboardSideView.Vessels.Count == 0)
                    {
                        return this._selectedVessel.UserMenuItemType;
                    }

                    return this.DashboardSideView.Vessels.Where(x => x.IsSelected).Select(x => x.Entity.UserMenuItemType).First();
                }

                foreach (var navigationFilterViewModel in this.DashboardSideView.Vessels)
                {
                    if (navigationFilterViewModel != null && navigationFilterViewModel.Items != null && navigationFilterViewModel.Items.Any(x => x.IsSelected))
                    {
                        return navigationFilterViewModel.Entity.UserMenuItemType;
                    }
                }

                foreach (var filterItemTree in this.DashboardSideView.Vessels)
                {
                    foreach (var childFilterItemTree in filterItemTree.Items)
                    {
                        if (childFilterItemTree.Items != null && childFilterItemTree.Items.Any(x => x.IsSelected))
                        {
                            return filterItemTree.Entity.UserMenuItemType;
                        }
                    }
                }
            }

            return (this._selectedVessel != null) ? this._selectedVessel.UserMenuItemType : UserMenuItemType.Fleet;
        }

        private bool CanPrintActivityReport()
        {
            return SelectedVessel != null;
        }

        /// <summary>
        /// Creates the guidance document view model on first use with fixed module category
        /// settings; later calls leave the existing instance alone.
        /// </summary>
        private void NavigateToGuidanceDocument()
        {
            if (GuidanceDocumentDetail == null)
            {
                GuidanceDocumentDetail = new GuidanceDocumentDetailViewModel(NavigationContext, new AttachmentParameters
                {
                    DocumentSubModule = SubModule.SSM,
                    Category = DocumentCategory.SubModule,
                    SourceId = DocumentCategoryType.ModuleCategory.GetKeyValue(),
                    DctId = DocumentCategoryType.ModuleCategory.GetKeyValue(),
                    EtxId = "GLAS00000129"
                });
            }
        }
        private bool CanPrintPortCallEventDetailsReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void PrintPortCallEventDetailsReport()
        {
            if (CanPrintPortCallEventDetailsReport())
            {
                Task.WhenAll(PrintPortCallEventDetailsReportAsync());
            }
        }

        /// <summary>
        /// Same flow as the charter details export, but the format is always Excel. It also fills
        /// the user id and sends empty values for the fleet and menu type parameters.
        /// </summary>
        private async Task PrintPortCallEventDetailsReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.EventPortCallDetailsReport.GetKeyValue(), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@USR_ID")) { reportParameter.ValueToSet = new List<object> { _userId }; }
                        if (reportParameter.ParameterName.Contains("@FLT_ID")) { reportParameter.ValueToSet = new List<object> { string.Empty }; }
                        if (reportParameter.ParameterName.Contains("@MENUTYPE")) { reportParameter.ValueToSet = new List<object> { string.Empty }; }
                        if (reportParameter.ParameterName.Contains("@sVES_ID")) { reportParameter.ValueToSet = new List<object> { _vesselId }; }
                        if (reportParameter.ParameterName.Contains("@FromDate")) { reportParameter.ValueToSet = new List<object> { StartDate }; }
                        if (reportParameter.ParameterName.Contains("@ToDate")) { reportParameter.ValueToSet = new List<object> { EndDate }; }
                    }

                    CreateProgess();
                    await new VesselReportServices()
                        .ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }
        }
        /// <summary>
        /// Returns the identifier of a non-vessel selection, such as a fleet or group, and an empty
        /// string for a vessel or a missing selection.
        /// </summary>
        private string GetFleetId()
        {
            if (SelectedVessel != null && SelectedVessel.UserMenuItemType != UserMenuItemType.Vessel && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
            {
                return SelectedVessel.Identifier;
            }
            return string.Empty;
        }
        /// <summary>
        /// Converts the resolved selection type into the menu type string used by shared functions.
        /// </summary>
        public string GetMenuType()
        {
            var type = FindSelectedItemType();
            var menutype = SharedFunctions.GetSelectedUserMenuType(type);
            return menutype;
        }
        /// <summary>
        /// Safe to call more than once: it does nothing once Progress is null. It is called both
        /// from the completion event and from the export's finally block.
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
        /// Unregisters the messenger handlers first, so no refresh arrives while state is torn
        /// down. It then nulls commands and cleans up child view models. Setting SelectedVessel to
        /// null re-raises command states before those commands are dropped. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<string>(this, "SeaPassageActivityCreatedOrUpdated", OnSeaPassageActivityCreatedOrUpdated);
            Messenger.Default.Unregister<string>(this, "RefreshVoyageActivities", OnRefereshVoyageActivities);
            Messenger.Default.Unregister<VoyageListFilter>(this, "RefreshVoyageActivitiesWithDateFilterChanged", OnRefreshVoyageActivitiesWithDateFilterChanged);
            Messenger.Default.Unregister<SeaPassagePortCallParameters>(this, ID, OpenPortCall);
            _navigatePortPlanningCommand = null;
            SelectedVessel = null;
            _activityReportCommand = null;
            _cargoPerformanceReportCommand = null;
            _vesselDelaysAndDeviationsReportCommand = null;
            _voyageCharterDetailsReportCommand = null;
            _printBunkerPerformanceReportCommand = null;
            _printAgentListReportCommand = null;
            _printNoonSingleVesselReportCommand = null;
            _printPerformanceAnalysisReportCommand = null;

            if (_moduleList != null)
            {
                _moduleList.Clear();
                _moduleList = null;
            }

            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }

            if (DashboardSideView != null)
            {
                DashboardSideView.Cleanup();
                DashboardSideView = null;
            }

            if (_addActions != null)
            {
                _addActions.Cleanup();
                _addActions = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (_guidanceDocumentDetail != null)
            {
                _guidanceDocumentDetail.Cleanup();
                _guidanceDocumentDetail = null;
            }

            if (_reportsGroup != null)
            {
                _reportsGroup.Cleanup();
                _reportsGroup = null;
            }

            if (_digitalVerification != null)
            {
                _digitalVerification.Cleanup();
                _digitalVerification = null;
            }

            CleanupProgess();
            _noonReportCommand = null;
            _cargoPerformanceExportToExcelCommand = null;
            _voyageCharterDetailsExportToExcelCommand = null;
            _agentListExportToExcelCommand = null;
            _vesselDelaysAndDeviationsExportToExcelCommand = null;
            _bunkerPerformanceExportToExcelCommand = null;
            _voyageOffhireReportCommand = null;
            _verificationResponseEntity = null;
            _navigateToViewCertificateCommand = null;
            _navigateToGuidanceDocumentCommand = null;
            _printPortCallEventDetailsReportCommand = null;

            base.Cleanup();
        }
    }
}
