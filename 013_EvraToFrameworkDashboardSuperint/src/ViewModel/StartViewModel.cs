/*
 * Runs the start screen of the fleet manager and superintendent dashboard, where each tile can
 * switch between a compact view and a maximised view. The constructor subscribes to Prism events
 * and MVVM Light messages. MaximizingContentExecute, MinimizingContentExecute and
 * SetMinimisingVesselPosionMap set the tile flags and then call Navigate. Navigate loads a view
 * into a Prism region and publishes a RefreshContentRequestEvent built from shared fields
 * (_isMinimiseTile, _selectedVessel, _contentType). The menu properties build their item trees on
 * first read, with security-key checks, and keep them until Cleanup. Cleanup must mirror the
 * constructor's registrations and release the dashboard regions and their view models.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using EvraTo.Contracts.Enums.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Dashboard;
using EvraTo.Framework.Common.Module.ViewModel.Documents;
using EvraTo.Framework.Common.Module.ViewModel.Reports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Dashboard.Superintendent.View;
using EvraTo.Framework.Dashboard.Superintendent.View.Activities;
using EvraTo.Framework.Dashboard.Superintendent.View.Certificates;
using EvraTo.Framework.Dashboard.Superintendent.View.COW;
using EvraTo.Framework.Dashboard.Superintendent.View.CrewAppraisal;
using EvraTo.Framework.Dashboard.Superintendent.View.CrewPendingApproval;
using EvraTo.Framework.Dashboard.Superintendent.View.CriticalSpares;
using EvraTo.Framework.Dashboard.Superintendent.View.DrillsAndCampaign;
using EvraTo.Framework.Dashboard.Superintendent.View.Invoice;
using EvraTo.Framework.Dashboard.Superintendent.View.MOC;
using EvraTo.Framework.Dashboard.Superintendent.View.NonTradingVessel;
using EvraTo.Framework.Dashboard.Superintendent.View.Performance;
using EvraTo.Framework.Dashboard.Superintendent.View.Procurement;
using EvraTo.Framework.Dashboard.Superintendent.View.VOIVessel;
using EvraTo.Framework.Dashboard.Superintendent.View.VesselStatus;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.List;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Certificates;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.COW;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.CrewAppraisal;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.CrewPendingApproval;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.CriticalSpares;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.DrillsAndCampaign;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Invoice;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.MOC;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.NonTradingVessel;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Performance;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.VOIVessel;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.VesselStatus;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel
{
    /// <summary>
    /// View model of the dashboard start view. It reacts to tile, refresh and selection traffic
    /// from other dashboard parts and holds the menus and report commands shown around the tiles.
    /// </summary>
    public class StartViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// The last selection id handled by GetFleetIdForSelection. When the same id arrives again,
        /// the fleet lookup is skipped.
        /// </summary>
        private string _selectionId;
        /// <summary>
        /// These two flags are always set together as opposites, before a Navigate call. Navigate
        /// reads only _isMinimiseTile.
        /// </summary>
        private bool _isMaximiseTile;
        private bool _isMinimiseTile;
        /// <summary>
        /// Injected; used both to publish to and to subscribe to dashboard events.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;
        /// <summary>
        /// Injected; Navigate drives it, and Cleanup removes the dashboard regions from it.
        /// </summary>
        private readonly IRegionManager _regionManager;
        private bool _isTopContentExpanded;
        private string _maximizedContentKey;
        /// <summary>
        /// Fleet id taken from the current selection. While it is null or empty, the inspection
        /// report command cannot execute.
        /// </summary>
        private string _fleetId;
        /// <summary>
        /// Vessel id received by message. Navigate sends it on as CoyId.
        /// </summary>
        private string _selectedVessel;
        private int? _tabIndex;
        /// <summary>
        /// Content type from the last "GetCurrentContentType" message. Every later Navigate
        /// forwards it.
        /// </summary>
        private string _contentType;
        /// <summary>
        /// When true, maximising the vessel status tile also asks for the crew approval tab.
        /// Minimising that tile resets it.
        /// </summary>
        private bool _crewStatus;
        #endregion

        #region Properties

        /// <summary>
        /// Collection that Cleanup releases: each item first, then the collection itself.
        /// </summary>
        DocumentDetailCollectionViewModel _items;
        private string _label;
        private int _lti;
        private bool _sCollapseVisible;
        private bool _isMapVisible;
        private MenuItem _fleets;
        private MenuItem _otherActions;
        private MenuItem _shipsureBI;
        private MenuItem _reports;
        private MenuItem _links;
        private MenuItem _crewMenu;
        private string _vesselWeatherAlertsContent;
        private AvailableDashboardsMenuViewModel _dashboard;
        private DashboardActionsMenuItemViewModel _actions;
        /// <summary>
        /// Backing field for the sign-off count. GetAwaitingActivitySignOffCount also copies this
        /// value into the matching Other Actions menu item.
        /// </summary>
        private int _awaitingActivitySignOffCount;
        /// <summary>
        /// Last non-null user menu item received by message. It is passed on as the selected vessel
        /// for the sign-off navigation.
        /// </summary>
        UserMenuItem _selectedUserMenuItem;
        /// <summary>
        /// Created on first use by NavigateToGuidanceDocument and released in Cleanup.
        /// </summary>
        GuidanceDocumentDetailViewModel _guidanceDocumentDetail;


        /// <summary>
        /// Header text. The constructor sets it to the same title it passes to the base class.
        /// </summary>
        public string Label
        {
            get { return _label; }
            set
            {
                Set(() => this.Label, ref _label, value);
            }
        }

        /// <summary>
        /// Updated only through the "LTIToken" message handler.
        /// </summary>
        public int LTI
        {
            get { return _lti; }
            set { Set(() => LTI, ref _lti, value); }
        }

        /// <summary>
        /// Starts true in the constructor. CollapseSide flips it on each invocation.
        /// </summary>
        public bool IsCollapseVisible
        {
            get { return _sCollapseVisible; }
            set
            {
                Set(() => IsCollapseVisible, ref _sCollapseVisible, value);
            }
        }

        /// <summary>
        /// Set from a global setting in GetVesselMapStatus, which runs on every Refresh.
        /// </summary>
        public bool IsMapVisible
        {
            get { return _isMapVisible; }
            set { Set(() => IsMapVisible, ref _isMapVisible, value); }
        }

        /// <summary>
        /// Built on the first read and cached. Cleanup cleans and nulls the field, so a read after
        /// Cleanup builds a new menu.
        /// </summary>
        public MenuItem Fleets
        {
            get { return _fleets ?? (_fleets = GetFleets()); }
        }

        /// <summary>
        /// Lazily built like Fleets. GetAwaitingActivitySignOffCount reads this property, so a
        /// count message can be the thing that creates the menu.
        /// </summary>
        public MenuItem OtherActions
        {
            get { return _otherActions ?? (_otherActions = GetOtherActions()); }
        }

        /// <summary>
        /// Lazily built. The permission check in GetShipsureBI runs only once, when the menu is
        /// built, so later permission changes are not reflected until the field is cleared.
        /// </summary>
        public MenuItem ShipsureBI
        {
            get { return _shipsureBI ?? (_shipsureBI = GetShipsureBI()); }
        }

        /// <summary>
        /// Lazily built. The Technical group reuses VesselInspectionListReportCommand, so reading
        /// this property also creates that command.
        /// </summary>
        public MenuItem Reports
        {
            get { return _reports ?? (_reports = GetReports()); }
        }

        /// <summary>
        /// Lazily built. Its security-key checks are evaluated only on that first build.
        /// </summary>
        public MenuItem Links
        {
            get { return _links ?? (_links = GetLinks()); }
        }

        /// <summary>
        /// Lazily built. It is empty when the crew security key denies permission.
        /// </summary>
        public MenuItem CrewMenu
        {
            get { return _crewMenu ?? (_crewMenu = GetCrewMenu()); }
        }

        /// <summary>
        /// Text such as "Alerts (3)". It stays null until SetVesselWeatherAlertsContent completes
        /// without an exception.
        /// </summary>
        public string VesselWeatherAlertsContent
        {
            get { return _vesselWeatherAlertsContent; }
            set { Set(() => VesselWeatherAlertsContent, ref _vesselWeatherAlertsContent, value); }
        }

        /// <summary>
        /// Mirrors the bool carried by ChangeDashboardTopStateEvent.
        /// </summary>
        public bool IsTopContentExpanded
        {
            get { return _isTopContentExpanded; }
            set { Set(ref _isTopContentExpanded, value, nameof(IsTopContentExpanded)); }
        }

        /// <summary>
        /// The last content key received through NavigateToDashboardContentEvent. The handler
        /// compares each new key against it before storing the new one.
        /// </summary>
        public string MaximizedContentKey
        {
            get { return _maximizedContentKey; }
            set { Set(ref _maximizedContentKey, value, nameof(MaximizedContentKey)); }
        }

        /// <summary>
        /// Assigned in InitializeCommands; it takes the tile key as a string parameter.
        /// </summary>
        public ICommand MaximizingContentCommand { get; private set; }

        public ICommand MinimizingContentCommand { get; private set; }

        public AvailableDashboardsMenuViewModel Dashboard
        {
            get { return _dashboard; }
            set { Set(() => Dashboard, ref _dashboard, value); }
        }

        /// <summary>
        /// Constructed with RefreshDashboard as its callback, so that menu can trigger a
        /// dashboard-wide refresh.
        /// </summary>
        public DashboardActionsMenuItemViewModel Actions
        {
            get { return _actions; }
            set { Set(() => Actions, ref _actions, value); }
        }

        public int AwaitingActivitySignOffCount
        {
            get { return _awaitingActivitySignOffCount; }
            set { Set(() => AwaitingActivitySignOffCount, ref _awaitingActivitySignOffCount, value); }
        }

        public UserMenuItem SelectedUserMenuItem
        {
            get { return _selectedUserMenuItem; }
            set { Set(() => SelectedUserMenuItem, ref _selectedUserMenuItem, value); }
        }

        public GuidanceDocumentDetailViewModel GuidanceDocumentDetail
        {
            get { return _guidanceDocumentDetail; }
            set { Set(() => GuidanceDocumentDetail, ref _guidanceDocumentDetail, value); }
        }
        #endregion
        #region Commands
        RelayCommand _vesselWeatherAlertsCommand;
        RelayCommand _collapseSideCommand;
        RelayCommand _hazoccAnalysisReportCommand;
        RelayCommand _omvAnalysisReportCommand;
        RelayCommand _pscAnalysisReportCommand;
        RelayCommand _vesselInspectionListReportCommand;
        RelayCommand _awaitingActivitySignOffCommand;
        RelayCommand _navigateToGuidanceDocumentCommand;

        /// <summary>
        /// Created on first read and cached. Cleanup nulls the backing field, so the next read
        /// creates a new command.
        /// </summary>
        public RelayCommand VesselWeatherAlertsCommand
        {
            get
            {
                return _vesselWeatherAlertsCommand
                    ?? (_vesselWeatherAlertsCommand = new RelayCommand(NavigateVesselWeatherAlerts));
            }
        }

        public RelayCommand CollapseSideCommand
        {
            get
            {
                return _collapseSideCommand
                    ?? (_collapseSideCommand = new RelayCommand(() => CollapseSide()));
            }
        }

        public RelayCommand HazOccAnalysisReportCommand
        {
            get
            {
                return _hazoccAnalysisReportCommand
                    ?? (_hazoccAnalysisReportCommand = new RelayCommand(() => HazOccAnalysisReportAction()));
            }
        }

        public RelayCommand OMVAnalysisReportCommand
        {
            get
            {
                return _omvAnalysisReportCommand
                    ?? (_omvAnalysisReportCommand = new RelayCommand(() => OMVAnalysisReportAction()));
            }
        }

        public RelayCommand PSCAnalysisReportCommand
        {
            get
            {
                return _pscAnalysisReportCommand
                    ?? (_pscAnalysisReportCommand = new RelayCommand(() => PSCAnalysisReportAction()));
            }
        }

        public RelayCommand VesselInspectionListReportCommand
        {
            get
            {
                // Its can-execute follows _fleetId. The state is re-queried on every
                // PropertyChanged of this view model and after each Refreshed event, because
                // _fleetId itself raises no notification.
                return _vesselInspectionListReportCommand
                    ?? (_vesselInspectionListReportCommand = new RelayCommand(() => VesselInspectionListReport(), () => CanVesselInspectionListReport()));
            }
        }

        public RelayCommand AwaitingActivitySignOffCommand
        {
            get
            {
                // Navigates with SelectedUserMenuItem, which stays null until a
                // "NavigateUserMenuItemOverview" message has arrived.
                return _awaitingActivitySignOffCommand
                    ?? (_awaitingActivitySignOffCommand = new RelayCommand(() => NavigateToAwaitingActivitySignOff()));
            }
        }
        public RelayCommand NavigateToGuidanceDocumentCommand
        {
            get
            {
                // Only creates the guidance document view model; a second execute does nothing
                // while it exists.
                return _navigateToGuidanceDocumentCommand
                    ?? (_navigateToGuidanceDocumentCommand = new RelayCommand(() => NavigateToGuidanceDocument()));
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Passes the same dashboard title and icon to the base class, then wires messages and
        /// events. Each registration made here has a matching release in Cleanup.
        /// </summary>
        public StartViewModel(IRegionManager regionManager, IEventAggregator eventAggregator) :
            base("Fleet Manager and Superintendent Dashboard", "Fleet Manager and Superintendent Dashboard", new ResourceIcon("VesselGeometry"))
        {
            Label = "Fleet Manager and Superintendent Dashboard";

            _regionManager = regionManager;
            _eventAggregator = eventAggregator;

            // Any property change on this instance re-queries the inspection report command's
            // can-execute.
            PropertyChanged += StartViewModel_PropertyChanged;

            // MVVM Light messages are matched by both payload type and token, so senders must use
            // an int payload with these exact tokens.
            Messenger.Default.Register<int>(this, "LTIToken", this.LTIRefresh);

            Messenger.Default.Register<int>(this, "AwtActivitySignOffRefresh", GetAwaitingActivitySignOffCount);

            Messenger.Default.Register<UserMenuItem>(this, "NavigateUserMenuItemOverview", GetUserMenuItemOverview);

            // Clears the three events under the "StartViewModel" key, which is the same key
            // AddEventAggregatorDetails records below, before subscribing again.
            _eventAggregator.GetEvent<NavigateToDashboardContentEvent>().ClearAllSubscriptions("StartViewModel");
            _eventAggregator.GetEvent<ChangeDashboardTopStateEvent>().ClearAllSubscriptions("StartViewModel");
            _eventAggregator.GetEvent<RefreshDashboardContentEvent>().ClearAllSubscriptions("StartViewModel");

            // Keeps the subscription tokens so they can be recorded with their event and owner
            // names.
            var nav_sub_token = _eventAggregator.GetEvent<NavigateToDashboardContentEvent>().Subscribe(NavigateToDashboardContentHandler);
            var top_sub_token = _eventAggregator.GetEvent<ChangeDashboardTopStateEvent>().Subscribe(ChangeDashboardTopStateHandler);
            var ref_sub_token = _eventAggregator.GetEvent<RefreshDashboardContentEvent>().Subscribe(Refreshed);

            AddEventAggregatorDetails("NavigateToDashboardContentEvent", "StartViewModel", nav_sub_token);
            AddEventAggregatorDetails("ChangeDashboardTopStateEvent", "StartViewModel", top_sub_token);
            AddEventAggregatorDetails("RefreshDashboardContentEvent", "StartViewModel", ref_sub_token);

            // The dashboards menu and the actions menu are created eagerly, unlike the lazily
            // built menus above.
            Dashboard = new AvailableDashboardsMenuViewModel();
            Actions = new DashboardActionsMenuItemViewModel(this.RefreshDashboard);

            IsCollapseVisible = true;
            // Must run before the view binds the maximise and minimise commands; those properties
            // have no lazy fallback.
            InitializeCommands();

            Messenger.Default.Register<string>(this, "SetDefaultVesselPosition", GetDefaultVesselId);
            Messenger.Default.Register<Lookup>(this, "OnMarinMinMaxVesselPosionMap", SetMinimisingVesselPosionMap);
            Messenger.Default.Register<DashboardContentParameters>(this, "GetCurrentContentType", GetContentType);
            Messenger.Default.Register<bool>(this, "SetTabForCrewApproval", SetTabForCrewApproval);
            // Started without await, so the constructor returns before the alerts count is known.
            // The method catches its own exceptions.
            SetVesselWeatherAlertsContent();
        }

        #endregion Constructor

        #region Event Handlers

        /// <summary>
        /// Maximises the tile named by tileKey. The flags are set before the switch because
        /// Navigate reads _isMinimiseTile when it builds the refresh parameters. For example,
        /// "InvoiceContentKey" loads PendingDisputedInvoiceDetailsView into the invoice region and
        /// publishes ViewKey "PendingDisputedInvoiceDetailsView" with IsProcurementMaxView true. An
        /// unknown key changes only the flags.
        /// </summary>
        private void MaximizingContentExecute(string tileKey)
        {
            _isMaximiseTile = true;
            _isMinimiseTile = false;
            switch (tileKey)
            {
                case "ActivitiesContentKey":
                    // Activities uses the same view whether maximised or minimised; only the
                    // refresh parameters differ.
                    Navigate("Dashboard.Superintendent.ActivitiesRegion", "ActivitiesView");
                    break;
                case "HazardousOccurrencesContentKey":
                    Navigate("Dashboard.Superintendent.HazOccRegion", "HazardousOccurencesMaxView");
                    break;
                case "ProcurementAndBudgetContentKey":
                    Navigate("Dashboard.Superintendent.ProcurementAndBudgetRegion", "ProcurementAndBudgetMaxView");
                    break;
                case "EquipmentCategoriesContentKey":
                    Navigate("Dashboard.Superintendent.EquipmentCategoriesRegion", "EquipmentCategoriesMaxView");
                    break;
                case "VesselStatusContentKey":
                    Navigate("Dashboard.Superintendent.VesselStatusRegion", "VesselStatusView");
                    // Tells the vessel map to switch to its maximised state.
                    Messenger.Default.Send(true, "OnMarinMaxVesselPosionMap");
                    // Set through the "SetTabForCrewApproval" message. It makes the maximised
                    // vessel status open on its crew approval tab.
                    if (_crewStatus) 
                    {
                        Messenger.Default.Send(true, "SetVesselTabForCrewApproval");
                    }
                    break;
                case "InvoiceContentKey":
                    Navigate("Dashboard.Superintendent.InvoiceRegion", "PendingDisputedInvoiceDetailsView");
                    break;
                case "PerformanceContentKey":
                    Navigate("Dashboard.Superintendent.PerformanceRegion", "PerformanceSummaryDetailsView");
                    break;
                case "SuptDrillsAndCampignContentKey":
                    Navigate("Dashboard.Superintendent.SuptDrillsAndCampaignRegion", "SuptDrillsAndCampaignActivitiesView");
                    break;
                case "CrewAppraisalContentKey":
                    Navigate("Dashboard.Superintendent.CrewAppraisalRegion", "FSDCrewAppraisalDetailsView");
                    break;
                 case "CrewPendingApprovalContentKey":
                    Navigate("Dashboard.Superintendent.CrewPendingApprovalRegion", "CrewPendingApprovalView");
                    break;
                case "NonTradingVesselContentKey":
                    Navigate("Dashboard.Superintendent.NonTradingVesselRegion", "NonTradingVesselDetailsView");
                    break;
                case "TargetsContentKey":
                    Navigate("Dashboard.Superintendent.TargetsRegion", "FSDWorkAndRestDetailsView");
                    break;
                case "CriticalSparesContentKey":
                    Navigate("Dashboard.Superintendent.CriticalSParesRegion", "CriticalSparesMaxView");
                    break;
                case "DefectsContentKey":
                    Navigate("Dashboard.Superintendent.DefectsRegion", "DefectsMaxView");
                    break;
                case "VOIVesselsContentKey":
                    Navigate("Dashboard.Superintendent.VOIVesselRegion", "VOIVesselDetailsMaxView");
                    break;
                case "ControlOfWorkContentKey":
                    Navigate("Dashboard.Superintendent.CowDashboardDetailsRegion", "SuptControlOfWorkDashboardMaxView");
                    break;
                case "MaintenanceContentKey":
                    Navigate("Dashboard.Superintendent.MaintenanceDetailsRegion", "PlannedMaintenanceMaxView");
                    break;
                 case "JobSafetyAnalysisContentKey":
                    Navigate("Dashboard.Superintendent.JobSafetyAnalysisRegion", "SuptJobSafetyAnalysisMaxView");
                    break;
                case "SuptCertificatesMaxContentKey":
                    Navigate("Dashboard.Superintendent.CertificatesRegion", "SuptCertificatesMaxView");
                    break;
                case "PortCallAcknowledgementMaxContentKey":
                    Navigate("Dashboard.Superintendent.PortCallAlertAcknowledgementRegion", "PortCallAcknowledgementMaxView");
                    break;
                case "ManagementOfChangeContentKey":
                    Navigate("Dashboard.Superintendent.ManagementOfChangeRegion", "SuptManagementOfChangeMaxView");
                    break;


                default:
                    break;
            }
        }

        /// <summary>
        /// Returns a tile to its compact view. Only activities, hazardous occurrences, procurement
        /// and vessel status have their own cases. Any other key falls back to loading
        /// ActivitiesView into the activities region, not the region of the tile that was
        /// maximised.
        /// </summary>
        private void MinimizingContentExecute(string tileKey)
        {
            _isMaximiseTile = false;
            _isMinimiseTile = true;
            switch (tileKey)
            {
                case "ActivitiesContentKey":
                    Navigate("Dashboard.Superintendent.ActivitiesRegion", "ActivitiesView");
                    break;
                case "HazardousOccurrencesContentKey":
                    Navigate("Dashboard.Superintendent.HazOccRegion", "HazardousOccurencesView");
                    break;
                case "ProcurementAndBudgetContentKey":
                    Navigate("Dashboard.Superintendent.ProcurementAndBudgetRegion", "ProcurementAndBudgetView");
                    break;
                case "VesselStatusContentKey":
                    Navigate("Dashboard.Superintendent.VesselStatusRegion", "VesselStatusView");
                    Messenger.Default.Send(false, "OnMarinMinMaxVesselPosionMap");
                    // Reset here so that a later maximise of the vessel status tile does not
                    // reopen the crew approval tab unless a new message asks for it.
                    _crewStatus = false;
                    Messenger.Default.Send(false, "SetVesselTabForCrewApproval");
                    break;
                default:
                    Navigate("Dashboard.Superintendent.ActivitiesRegion", "ActivitiesView");
                    break;
            }
        }

        /// <summary>
        /// A key only triggers maximising when it equals the previously stored key. Example: with
        /// MaximizedContentKey null, "PerformanceContentKey" is just stored; a second
        /// "PerformanceContentKey" then maximises the performance tile. A different key replaces
        /// the stored one without navigating.
        /// </summary>
        private void NavigateToDashboardContentHandler(string contentKey)
        {
            if (MaximizedContentKey == contentKey)
                MaximizingContentExecute(contentKey);

            MaximizedContentKey = contentKey;
        }

        private void ChangeDashboardTopStateHandler(bool expanded)
        {
            // Copies the published expanded state into the bound property.
            IsTopContentExpanded = expanded;
        }

        /// <summary>
        /// This handler is also fed by this class's own Refresh, which publishes the same event.
        /// With null parameters the fleet id is kept as it is, but the command state is still
        /// re-queried.
        /// </summary>
        private void Refreshed(DashboardContentParameters parameters)
        {
            if (parameters != null)
            {
                GetFleetIdForSelection(parameters.SelectedFilterId, parameters.ParameterType);
            }
            CanExecuteChanged();
        }
        #endregion

        #region Actions
        /// <summary>
        /// Transforms the navigation parameter and awaits the map-visibility setting before
        /// publishing. A non-blank SelectedFilterId forces ParameterType VesselId and TypeId 1.
        /// That published object then reaches Refreshed here as well, and GetFleetIdForSelection
        /// sets _fleetId to null for a vessel-type selection. Example: SelectedFilterId "V1" gives
        /// VesselId, so _fleetId becomes null and the inspection report command is disabled.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            var param = await ViewModelLocator.ParameterTransform.Transform(parameter);
             // An exception other than cancellation thrown inside GetVesselMapStatus propagates
             // here. Because this method is async void, the publish below is then skipped.
             await GetVesselMapStatus(GetCurrentCancellationToken());
            if (param != null && !string.IsNullOrWhiteSpace(param.SelectedFilterId))
            {
                param.ParameterType = QueryParameterType.VesselId;
                param.TypeId = 1;
            }

            _eventAggregator.GetEvent<RefreshDashboardContentEvent>().Publish(param);
        }

        private void LTIRefresh(int ltiValue)
        {
            // The message's int payload becomes the displayed LTI value.
            LTI = ltiValue;
        }

        /// <summary>
        /// Stores the count and copies it onto the Other Actions item whose label is exactly "Awt.
        /// Activity Sign Off". That label must stay in step with GetOtherActions, or the badge
        /// stops updating.
        /// </summary>
        private void GetAwaitingActivitySignOffCount(int signoffCount)
        {
            AwaitingActivitySignOffCount = signoffCount;
            if (OtherActions.Items.Any(x => x.Label.Equals("Awt. Activity Sign Off")))
            {
                OtherActions.Items.FirstOrDefault(x => x.Label.Equals("Awt. Activity Sign Off")).Count = AwaitingActivitySignOffCount;
            }
        }

        /// <summary>
        /// Null messages are ignored, so the previous selection stays in place.
        /// </summary>
        private void GetUserMenuItemOverview(UserMenuItem selectedMenuItem)
        {
            if (selectedMenuItem != null)
            {
                SelectedUserMenuItem = selectedMenuItem;
            }
        }

        private void StartViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Re-queried on any property change. CanVesselInspectionListReport depends on
            // _fleetId, which is not a bound property.
            VesselInspectionListReportCommand.RaiseCanExecuteChanged();

        }

        private void CanExecuteChanged()
        {
            VesselInspectionListReportCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Publishes an empty parameter object; the subscribers of RefreshAllRequestEvent decide
        /// what to reload.
        /// </summary>
        private void RefreshDashboard()
        {
            _eventAggregator.GetEvent<RefreshAllRequestEvent>().Publish(new DashboardContentParameters());
        }
        /// <summary>
        /// Flips the side panel on each call, starting from the visible state set in the
        /// constructor.
        /// </summary>
        public void CollapseSide()
        {
            IsCollapseVisible = !IsCollapseVisible;
        }
        #endregion

        #region Commands
        /// <summary>
        /// Both commands take the tile key as a string parameter from the view.
        /// </summary>
        private void InitializeCommands()
        {
            MaximizingContentCommand = new RelayCommand<string>(MaximizingContentExecute);
            MinimizingContentCommand = new RelayCommand<string>(MinimizingContentExecute);
        }

        #endregion

        #region General
        /// <summary>
        /// Does nothing unless both keys are non-blank. The minimised state is copied before
        /// RequestNavigate and published as IsMinimized. When minimised, ViewKey is null and
        /// IsProcurementMaxView is false. IsAlwaysRefresh is true only for
        /// "ProcurementAndBudgetMaxView". Example: minimising procurement navigates to
        /// "ProcurementAndBudgetView" and publishes ViewKey null, IsProcurementMaxView false,
        /// IsAlwaysRefresh false.
        /// </summary>
        private void Navigate(string regionKey, string viewKey)
        {
            bool isMinimized = _isMinimiseTile;

            if (!string.IsNullOrWhiteSpace(regionKey) && !string.IsNullOrWhiteSpace(viewKey))
            {
                // Navigation is requested first, and the content refresh is published after it.
                _regionManager.RequestNavigate(regionKey, viewKey);

                _eventAggregator.GetEvent<RefreshContentRequestEvent>().Publish(new DashboardContentParameters()
                {
                    ViewKey = _isMinimiseTile ? null : viewKey,
                    IsProcurementMaxView = _isMinimiseTile ? false : true,
                    CoyId = _selectedVessel,
                    IsAlwaysRefresh = viewKey == "ProcurementAndBudgetMaxView",
                    NavigationContext = NavigationContext,
                    IsMinimized = isMinimized,
                    ContentType = _contentType
                });
            }
        }

        /// <summary>
        /// Only records the flag. It takes effect the next time the vessel status tile is
        /// maximised.
        /// </summary>
        private void SetTabForCrewApproval(bool crewStatus)
        {
            _crewStatus = crewStatus;
        }

        /// <summary>
        /// Keeps only ContentType from the message; the other parameters are not stored.
        /// </summary>
        private void GetContentType(DashboardContentParameters contentType)
        {
            _contentType = contentType.ContentType;
        }

        /// <summary>
        /// Resolves _fleetId for a new selection only. A repeated selection returns at once. Fleet
        /// types use the selection as the fleet id; site types ask the dashboard service. Any other
        /// type clears it. _selectionId is set before the await, so the same selection arriving
        /// during the lookup is skipped. Example: ("S7", SiteId) awaits GetFleetIdBySiteId("S7"),
        /// then ("S7", Site) is skipped.
        /// </summary>
        private async void GetFleetIdForSelection(string selection, QueryParameterType paramType)
        {
            if (_selectionId != selection)
            {
                _selectionId = selection;
                if (paramType == QueryParameterType.FleetId || paramType == QueryParameterType.Fleet)
                    _fleetId = selection;
                else if (paramType == QueryParameterType.SiteId || paramType == QueryParameterType.Site)
                {
                    // Async void: a lookup failure here is not observed by the caller.
                    _fleetId = await VMService.DataService.SuperintendentDashboardService.GetFleetIdBySiteId(selection);
                }
                else
                    _fleetId = null;
            }

        }

        /// <summary>
        /// Builds the Reports menu as three drop-down groups: purchasing, technical and finance.
        /// Each group is added only if its list has items; all three are filled here, so all three
        /// appear. Every group uses the same icon and shows only in AllModeOnly display size.
        /// </summary>
        private MenuItem GetReports()
        {
            MenuItem items = new MenuItem();

            //Purchasing
            List<MenuItem> purchasing = new List<MenuItem>();
            purchasing.Add(new MenuItem()
            {
                Command = new RelayCommand(VesselOrderStatusReport),
                Label = "Vessel Order Status",
                Icon = "ArrowRightGeometry"
            });

            purchasing.Add(new MenuItem()
            {
                Command = new RelayCommand(VesselStoredOrdersReport),
                Label = "Vessel Stored Orders",
                Icon = "ArrowRightGeometry"
            });

            purchasing.Add(new MenuItem()
            {
                Command = new RelayCommand(OutstandingOrderByAccountReport),
                Label = "Outstanding Order by Account",
                Icon = "ArrowRightGeometry"

            });
            purchasing.Add(new MenuItem()
            {
                Command = new RelayCommand(OutstandingDeliveryInformationReport),
                Label = "Outstanding Delivery Information",
                Icon = "ArrowRightGeometry"
            });

            //Technical
            List<MenuItem> technical = new List<MenuItem>();
            technical.Add(new MenuItem()
            {
                Command = new RelayCommand(VesselDefectListReport),
                Label = "Defect List",
                Icon = "ArrowRightGeometry"
            });

            // Shares the cached VesselInspectionListReportCommand, so this item is disabled while
            // no fleet id is resolved.
            technical.Add(new MenuItem()
            {
                Command = VesselInspectionListReportCommand,
                Label = "Fleet Inspection Summary",
                Icon = "ArrowRightGeometry"
            });

            //Finance Menu Item
            List<MenuItem> finance = new List<MenuItem>();
            finance.Add(new MenuItem()
            {
                Command = new RelayCommand(NavigateToRunningCostReport),
                Label = "Running Cost Report",
                Icon = "ArrowRightGeometry"
            });
            finance.Add(new MenuItem()
            {
                Command = new RelayCommand(NavigateToTrialBalanceReport),
                Label = "Trial Balance",
                Icon = "ArrowRightGeometry"
            });
            finance.Add(new MenuItem()
            {
                Command = new RelayCommand(NavigateToCommitmentReport),
                Label = "Commitment",
                Icon = "ArrowRightGeometry"
            });

            if (purchasing.Any())
                items.Items.Add(new MenuItemDropDownButton("Purchasing", "ManifestGeometry", purchasing.ToArray()) { DisplaySize = DisplaySize.AllModeOnly });

            if (technical.Any())
                items.Items.Add(new MenuItemDropDownButton("Technical", "ManifestGeometry", technical.ToArray()) { DisplaySize = DisplaySize.AllModeOnly });

            if (finance.Any())
                items.Items.Add(new MenuItemDropDownButton("Finance", "ManifestGeometry", finance.ToArray()) { DisplaySize = DisplaySize.AllModeOnly });

            return items;
        }

        private MenuItem GetFleets()
        {
            // Holds one child, the favourites entry, which opens the user's favourite vessels.
            MenuItem items = new MenuItem() { DisplaySize = DisplaySize.AllModeOnly };

            MenuItem favourites = new MenuItem(
                "Favourites",
                "Manage user favourite vessels fleets.",
                new ResourceIcon("MyGroupGeometry"),
                new RelayCommand(UserFleet))
            {
                DisplaySize = DisplaySize.AllModeOnly
            };
            items.Items.Add(favourites);

            return items;
        }

        private MenuItem GetOtherActions()
        {
            MenuItem items = new MenuItem() { DisplaySize = DisplaySize.AllModeOnly };

            // The label here is the key that GetAwaitingActivitySignOffCount matches to set the
            // count. ShowCount makes the item display that number.
            items.Items.Add(new MenuItem(
                "Awt. Activity Sign Off",
                "Awt. Activity Sign Off",
                "VesselLeftManagementGeometry",
                AwaitingActivitySignOffCommand)
            {
                DisplaySize = DisplaySize.AllModeOnly,
                ShowCount = true
            });

            return items;
        }

        private MenuItem GetLinks()
        {
            MenuItem items = new MenuItem() { DisplaySize = DisplaySize.AllModeOnly };

            // Always present, with no permission check, unlike the links below.
            MenuItem invoiceComparator = new MenuItem(
                "Vessel Cost Approval",
                "Link to the Vessel Cost Approval Comparator.",
                new ResourceIcon("InvoiceComparatorGeometry"),
                new RelayCommand(InvoiceComparater))
            {
                DisplaySize = DisplaySize.AllModeOnly
            };
            items.Items.Add(invoiceComparator);

            // Checked with an empty module name. The result is fixed when Links is first built.
            if (VMService.ModuleService.GetSecurityKey(string.Empty, "D066F519-EF70-48B5-B999-468267402FF4").Permission)
            {
                MenuItem sentinel = new MenuItem(
                "Sentinel",
                "Link to the Sentinel dashboard.",
                new ResourceIcon("ShieldGeometry"),
                new RelayCommand(SentinelDashboard))
                {
                    DisplaySize = DisplaySize.AllModeOnly
                };
                items.Items.Add(sentinel);
            }

            // A separate security key from the one above, so either link can appear without the
            // other.
            if (VMService.ModuleService.GetSecurityKey(string.Empty, "54D5971C-CB9C-4FBF-B4A7-47FF4A1FC10D").Permission)
            {
                MenuItem vvp = new MenuItem(
                "VVP",
                "Link to the VVP",
                new ResourceIcon("ArrowRightGeometry"),
                new RelayCommand(VVPDashboard))
                {
                    DisplaySize = DisplaySize.AllModeOnly
                };
                items.Items.Add(vvp);
            }

            return items;
        }

        /// <summary>
        /// Checks permission again at click time, with the same module and key that GetShipsureBI
        /// uses. It then opens the BI navigation with a named report id, or shows an alert when
        /// access is denied.
        /// </summary>
        private void VVPDashboard()
        {
            if (VMService.ModuleService.GetSecurityKey("SuperintendentDashboard", "BA9189FC-844F-4A14-AF26-00D2EF441791").Permission)
            {
                // The report is selected by this name and id pair, which is passed through as
                // navigation arguments.
                Dictionary<string, object> args = new Dictionary<string, object>()
                {
                    {"ReportName", "VVP" },
                    { "ReportId", "d732847a-8680-481f-9219-6fb13b69fb7c" }
                };
                VMService.ModuleNavigationService.DundasBINavigation.NavigaetShipsureBISelectedItem(NavigationContext, args);

            }
            else
            {
                VMService.DialogService.Alert("You do not have access to Shipsure BI. Please contact the administrator. ");
            }
        }

        private MenuItem GetShipsureBI()
        {
            MenuItem items = new MenuItem() { DisplaySize = DisplaySize.AllModeOnly };

            // Without permission the menu is returned with no items.
            if (VMService.ModuleService.GetSecurityKey("SuperintendentDashboard", "BA9189FC-844F-4A14-AF26-00D2EF441791").Permission)
            {
                MenuItem shipSureBI = new MenuItem(
                    "ShipSure BI",
                    "Navigate to ShipSure Business Intelligence reports",
                    new ResourceIcon("ArrowRightGeometry"),
                    new RelayCommand(ShipsureBINavigation))
                {
                    DisplaySize = DisplaySize.AllModeOnly
                };
                items.Items.Add(shipSureBI);
            }


            return items;
        }

        /// <summary>
        /// Loads the route forecast alerts and the user's fleet vessels, keeps only alerts for
        /// those vessels, then counts distinct IMO values. Example: 5 alerts, 3 of them for fleet
        /// vessels and sharing two IMO values, give "Alerts (2)". Any exception is caught, and
        /// VesselWeatherAlertsContent keeps its previous value.
        /// </summary>
        private async Task SetVesselWeatherAlertsContent()
        {
            try
            {
                List<RouteForecastAlert> forecastAlerts = await VMService.DataService.RoutingForVesselService.GetAlertData();

                List<VesselDetails> vessels = await VMService.DataService.VesselServiceCoreAPI.GetUserFleetVessels();

                // Vessel ids of the user's fleet, used as the filter for the alert list.
                var vesselIds = vessels.Select(s => s.VesselId).ToList();

                forecastAlerts = forecastAlerts.Where(x => vesselIds.Contains(x.VesselDetailsObj.VesselId)).ToList();

                // Distinct IMO values, so several alerts for one vessel count once.
                int dtGroupedRouteForecastAlertsCount = forecastAlerts.Select(s => s.Imo).Distinct().Count();
                VesselWeatherAlertsContent = $"Alerts ({dtGroupedRouteForecastAlertsCount})";
            }
            catch (Exception)
            {
            }

        }
        #endregion General

        /// <summary>
        /// Reads the single global setting that controls whether the map is shown. AddIsBusy and
        /// RemoveIsBusy are paired through finally, so the busy state is released even when the
        /// call throws or is cancelled.
        /// </summary>
        private async Task GetVesselMapStatus(CancellationToken token)
        {
            Dictionary<string, string> settings = null;
            AddIsBusy();
            try
            {
                // Cancellation leaves settings null, which skips the update below and keeps the
                // previous IsMapVisible.
                settings = await VMService.DataService.CrewingDataserviceAPI.GetGlobalSettingsInKeyValuePair(new List<string> { "GBL_FSD_ShowMapInFleetManagerDashboard" }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (settings != null && settings.TryGetValueCustom("GBL_FSD_ShowMapInFleetManagerDashboard") != null)
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case for a string
                // value. Other text throws a FormatException, which propagates to Refresh.
                IsMapVisible = Convert.ToBoolean(settings.TryGetValueCustom("GBL_FSD_ShowMapInFleetManagerDashboard"));
                // Broadcasts the visibility so the vessel status content can show or hide its map.
                Messenger.Default.Send(new DashboardContentParameters() { IsVesselMapVisible = IsMapVisible }, "GetVesselStatus");
            }
        }


        #region CREW
        private MenuItem GetCrewMenu()
        {
            MenuItem items = new MenuItem();
            // Lineup is added only with this crew permission; otherwise the crew menu is empty.
            if (VMService.ModuleService.GetSecurityKey("SuperintendentDashboard", "E3349B1A-2288-4D92-A86B-38EC4AB4A45C").Permission)
            {
                MenuItem Lineup = new MenuItem("Lineup", "Lineup", "CrewLineupGeometry", new RelayCommand(ShowLineUp)) { DisplaySize = DisplaySize.AllModeOnly };
                items.Items.Add(Lineup);
            }
            return items;
        }

        #endregion CREW

        #region ModuleNavigation

        /// <summary>
        /// Each report method below only forwards the current NavigationContext to the matching
        /// navigation call.
        /// </summary>
        private void VesselOrderStatusReport()
        {
            VMService.ModuleNavigationService.Common.NavigateVesselOrderStatusReport(NavigationContext);
        }

        private void VesselStoredOrdersReport()
        {
            VMService.ModuleNavigationService.Common.NavigateVesselStoredOrdersReport(NavigationContext);
        }

        private void OutstandingOrderByAccountReport()
        {
            VMService.ModuleNavigationService.Common.NavigateOutstandingOrderByAccountReport(NavigationContext);
        }

        private void OutstandingDeliveryInformationReport()
        {
            VMService.ModuleNavigationService.Common.NavigateOutstandingDeliveryInformationReport(NavigationContext);
        }

        private void VesselDefectListReport()
        {
            VMService.ModuleNavigationService.Common.NavigateVesselDefectListReport(NavigationContext);
        }

        /// <summary>
        /// The only condition is a non-empty fleet id, which GetFleetIdForSelection sets for fleet
        /// and site selections.
        /// </summary>
        private bool CanVesselInspectionListReport()
        {
            return !String.IsNullOrEmpty(_fleetId);
        }
        private void VesselInspectionListReport()
        {
            // Checked again because the method can also be reached without going through the
            // command's can-execute.
            if (!CanVesselInspectionListReport())
                return;

            VesselInspectionListReportViewModelParameters parameters = new VesselInspectionListReportViewModelParameters();
            parameters.FleetId = _fleetId;

            // A Unity ParameterOverride matches the constructor parameter named "parameters" of
            // the resolved report view model and supplies this object for it.
            ParameterOverrides overrides = new ParameterOverrides
                        {
                            {"parameters", parameters}
                        };
            VMService.ModuleNavigationService.Common.NavigateVesselInspectionListReport(NavigationContext, overrides);
        }

        /// <summary>
        /// Shows a fixed alert text for a report that has no screen.
        /// </summary>
        private void ReportNotImplimented()
        {
            VMService.DialogService.Alert("This report has not yet been implimented.");
        }

        /// <summary>
        /// Opens the user favourites screen from the Fleets menu.
        /// </summary>
        private void UserFleet()
        {
            VMService.ModuleNavigationService.Home.HomeNavigateUserFavourites(NavigationContext);
        }

        private void ShipsureBINavigation()
        {
            VMService.ModuleNavigationService.DundasBINavigation.NavigateDundasBI(NavigationContext);
        }

        /// <summary>
        /// Navigates by module and view name; no NavigationContext is passed.
        /// </summary>
        private void NavigateVesselWeatherAlerts()
        {
            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateToModule("Common", "VesselWeatherAlertsView");
        }

        private void NavigateToAwaitingActivitySignOff()
        {
            // SelectedVessel comes from the last "NavigateUserMenuItemOverview" message and is
            // null if none has arrived.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAwaitingActivitySignOffStartView(NavigationContext, new VoyageListParameter() { SelectedVessel = SelectedUserMenuItem });
        }

        private void InvoiceComparater()
        {

            InvoiceComparatorFilter details = new InvoiceComparatorFilter();
            // Opens the invoice management main view by module and view name.
            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateToModule("Invoicing", "VesselInvoiceManagementMainView");
        }


        private void SentinelDashboard()
        {
            // Sent with a default parameter object, so no dashboard selection is passed along.
            SentinelDashboardNavigationParameter parameters = new SentinelDashboardNavigationParameter();
            VMService.ModuleNavigationService.SentinelDashboard.NavigateSentinelDashboardStartView(NavigationContext, parameters);
        }

        private void HazOccAnalysisReportAction()
        {
            // An empty incident filter is passed, so the analysis opens without filter values set
            // here.
            EvraTo.Framework.Common.ModuleNavigation.HazOcs.HazOcsParameter parameters = new EvraTo.Framework.Common.ModuleNavigation.HazOcs.HazOcsParameter();
            parameters.IncidentFilter = new EvraTo.Contracts.Custom.HazardousOccurrences.IncidentFilter();
            VMService.ModuleNavigationService.HazOcs.NavigateAnalysis(NavigationContext, parameters);

        }

        /// <summary>
        /// Opens the inspection analysis screen through the inspection navigation service.
        /// </summary>
        private void OMVAnalysisReportAction()
        {
            VMService.ModuleNavigationService.Inspection.InspectionSIRENavigateAnalysis(NavigationContext);
        }

        private void PSCAnalysisReportAction()
        {
            VMService.ModuleNavigationService.Inspection.InspectionPSCNavigateAnalysis(NavigationContext);
        }


        #region Financial

        /// <summary>
        /// The finance menu handlers forward NavigationContext to the account maintenance
        /// navigation.
        /// </summary>
        private void NavigateToRunningCostReport()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateRunningCostReportNavigationView(NavigationContext);
        }

        private void NavigateToTrialBalanceReport()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateTrialBalanceDialogView(NavigationContext);
        }

        private void NavigateToCommitmentReport()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateCommitmentsListingDialogView(NavigationContext);
        }

        #endregion Financial
        #endregion ModuleNavigation End

        /// <summary>
        /// Stored for the next Navigate call, which sends it as CoyId.
        /// </summary>
        private void GetDefaultVesselId(string selectedVessel)
        {
            _selectedVessel = selectedVessel;
        }

        /// <summary>
        /// An Identifier of "Minimized" returns vessel status to VesselStatusView. Any other
        /// identifier opens VesselStatusMaxView, which the tile maximise path does not use. In both
        /// branches the Description becomes the vessel sent as CoyId, and the flags are set before
        /// Navigate reads them.
        /// </summary>
        private void SetMinimisingVesselPosionMap(Lookup selectedVessel)
        {
            if (selectedVessel.Identifier == "Minimized")
            {
                _isMaximiseTile = false;
                _isMinimiseTile = true;
                _selectedVessel = selectedVessel.Description;
                Navigate("Dashboard.Superintendent.VesselStatusRegion", "VesselStatusView");
            }    
            else
            {
                _isMaximiseTile = true;
                _isMinimiseTile = false;
                _selectedVessel = selectedVessel.Description;
                Navigate("Dashboard.Superintendent.VesselStatusRegion", "VesselStatusMaxView");
            }
        }

        private void ShowLineUp()
        {
            // Passes a flag to the lineup start view marking that it was opened from this
            // dashboard.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "IsNavigatedFromSuperintendentDashBoard", true },
            };
            VMService.ModuleNavigationService.Crew.CrewingNavigateLineUpStartView(parameters);
        }

        /// <summary>
        /// Builds the guidance document view model only once. While GuidanceDocumentDetail is
        /// non-null, later invocations do nothing; Cleanup clears it.
        /// </summary>
        private void NavigateToGuidanceDocument()
        {
            if (GuidanceDocumentDetail == null)
            {
                // Attachment parameters for the dashboard's guidance document category. SourceId
                // and DctId take the same enum key value.
                GuidanceDocumentDetail = new GuidanceDocumentDetailViewModel(NavigationContext, new AttachmentParameters()
                {
                    DocumentSubModule = SubModule.DashBoard,
                    Category = DocumentCategory.SuperintendentDashBoardGuidanceDocument,
                    SourceId = EnumsHelper.GetKeyValue<DocumentCategoryType>(DocumentCategoryType.SuperintendentDashBoardGuidanceDocument),
                    DctId = EnumsHelper.GetKeyValue<DocumentCategoryType>(DocumentCategoryType.SuperintendentDashBoardGuidanceDocument),
                    EtxId = "GLAS00000129"
                });
            }
        }

        #region Cleanup
        /// <summary>
        /// Undoes the constructor in reverse categories. It removes the property handler, the
        /// messenger registrations and the event subscriptions, releases each dashboard region with
        /// its view model, then drops the commands and menus. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            PropertyChanged -= StartViewModel_PropertyChanged;

            // Each Unregister uses the same payload type, token and handler as its Register call
            // in the constructor.
            Messenger.Default.Unregister<int>(this, "LTIToken", this.LTIRefresh);

            Messenger.Default.Unregister<DashboardContentParameters>(this, "GetCurrentContentType", GetContentType);
            Messenger.Default.Unregister<string>(this, "SetDefaultVesselPosition", GetDefaultVesselId);
            Messenger.Default.Unregister<Lookup>(this, "OnMarinMinMaxVesselPosionMap", SetMinimisingVesselPosionMap);
            Messenger.Default.Unregister<bool>(this, "SetTabForCrewApproval", SetTabForCrewApproval);
            Messenger.Default.Unregister<int>(this, "AwtActivitySignOffRefresh", GetAwaitingActivitySignOffCount);
            Messenger.Default.Unregister<UserMenuItem>(this, "NavigateUserMenuItemOverview", GetUserMenuItemOverview);

            // The same key-based clearing as in the constructor, followed by an explicit
            // Unsubscribe of each handler.
            _eventAggregator.GetEvent<NavigateToDashboardContentEvent>().ClearAllSubscriptions("StartViewModel");
            _eventAggregator.GetEvent<ChangeDashboardTopStateEvent>().ClearAllSubscriptions("StartViewModel");
            _eventAggregator.GetEvent<RefreshDashboardContentEvent>().ClearAllSubscriptions("StartViewModel");

            _eventAggregator.GetEvent<NavigateToDashboardContentEvent>().Unsubscribe(NavigateToDashboardContentHandler);
            _eventAggregator.GetEvent<ChangeDashboardTopStateEvent>().Unsubscribe(ChangeDashboardTopStateHandler);
            _eventAggregator.GetEvent<RefreshDashboardContentEvent>().Unsubscribe(Refreshed);

            // ToList takes a snapshot, because regions are removed from Regions inside the loop.
            // Only regions whose names start with "Dashboard.Superintendent." are affected.
            var regionsRemove = _regionManager.Regions.Where(x => x.Name.StartsWith("Dashboard.Superintendent.")).ToList();

            foreach (var region in regionsRemove)
            {
                if (region.ActiveViews != null && region.ActiveViews.Any())
                {
                    // Only the first active view is checked, and only by exact runtime type, so
                    // subclasses do not match. A view whose type is not listed is removed with its
                    // region without any view model cleanup.
                    if (region.ActiveViews.FirstOrDefault().GetType() == typeof(NonTradingVesselDetailsView))
                    {
                        // The DataContext is cast to the view model type paired with that view. A
                        // DataContext of another type would throw InvalidCastException.
                        if (((NonTradingVesselDetailsView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((NonTradingVesselDetailsViewModel)((NonTradingVesselDetailsView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(FSDCrewAppraisalDetailsView))
                    {
                        if (((FSDCrewAppraisalDetailsView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((FSCrewAppraisalDetailsViewModel)((FSDCrewAppraisalDetailsView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(CrewPendingApprovalDetailsView))
                    {
                        if (((CrewPendingApprovalDetailsView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((CrewPendingApprovalDetailsViewModel)((CrewPendingApprovalDetailsView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(SuptDrillsAndCampaingActivitiesListView))
                    {
                        if (((SuptDrillsAndCampaingActivitiesListView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((SuptDrillsAndCampaingActivitiesListViewModel)((SuptDrillsAndCampaingActivitiesListView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(SuptDrillsAndCampaignActivityView))
                    {
                        if (((SuptDrillsAndCampaignActivityView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((SuptDrillsAndCampaignActivityViewModel)((SuptDrillsAndCampaignActivityView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(PerformanceSummaryDetailsView))
                    {
                        if (((PerformanceSummaryDetailsView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((PerformanceSummaryDetailsViewModel)((PerformanceSummaryDetailsView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(PendingDisputedInvoiceDetailsView))
                    {
                        if (((PendingDisputedInvoiceDetailsView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((PendingDisputedInvoiceDetailsViewModel)((PendingDisputedInvoiceDetailsView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(ProcurementAndBudgetMaxView))
                    {
                        if (((ProcurementAndBudgetMaxView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((ProcurementAndBudgetMaxViewModel)((ProcurementAndBudgetMaxView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(VesselStatusView))
                    {
                        if (((VesselStatusView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((VesselStatusViewModel)((VesselStatusView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(HazardousOccurrencesMaxView))
                    {
                        if (((HazardousOccurrencesMaxView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((HazardousOccurrencesMaxViewModel)((HazardousOccurrencesMaxView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }

                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(ActivitiesView))
                    {
                        if (((ActivitiesView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((ActivitiesViewModel)((ActivitiesView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(ActivitiesListView))
                    {
                        if (((ActivitiesListView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((ActivitiesListViewModel)((ActivitiesListView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(ProcurementBudgetView))
                    {
                        if (((ProcurementBudgetView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((ProcurementBudgetViewModel)((ProcurementBudgetView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(SuptDrillsAndCampaingActivitiesListView))
                    {
                        if (((SuptDrillsAndCampaingActivitiesListView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((SuptDrillsAndCampaingActivitiesListViewModel)((SuptDrillsAndCampaingActivitiesListView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(VesselStatusMapView))
                    {

                        if (((VesselStatusMapView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((VesselStatusMapViewModel)((VesselStatusMapView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(ProcurementOrderStatusView))
                    {
                        if (((ProcurementOrderStatusView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((ProcurementOrderStatusViewModel)((ProcurementOrderStatusView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(CriticalSparesMaxView))
                    {
                        if (((CriticalSparesMaxView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((CriticalSparesMaxViewModel)((CriticalSparesMaxView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(VOIVesselDetailsMaxView))
                    {
                        if (((VOIVesselDetailsMaxView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((VOIVesselDetailsMaxViewModel)((VOIVesselDetailsMaxView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(SuptControlOfWorkDashboardMaxView))
                    {
                        if (((SuptControlOfWorkDashboardMaxView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((SuptControlOfWorkDashboardMaxViewModel)((SuptControlOfWorkDashboardMaxView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(SuptManagementOfChangeMaxView))
                    {
                        if (((SuptManagementOfChangeMaxView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((SuptManagementOfChangeMaxViewModel)((SuptManagementOfChangeMaxView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                    else if (region.ActiveViews.FirstOrDefault().GetType() == typeof(SuptCertificatesMaxView))
                    {
                        if (((SuptCertificatesMaxView)region.ActiveViews.FirstOrDefault()).DataContext != null)
                            ((SuptCertificatesMaxViewModel)((SuptCertificatesMaxView)region.ActiveViews.FirstOrDefault()).DataContext).Cleanup();
                    }
                }
                // The region is removed whether or not its view model was cleaned.
                _regionManager.Regions.Remove(region.Name);
            }

            // With the backing fields null, the lazy command getters would create new commands if
            // read again after Cleanup.
            if (_collapseSideCommand != null)
                _collapseSideCommand = null;
            _vesselWeatherAlertsCommand = null;
            MaximizingContentCommand = null;
            MinimizingContentCommand = null;
            _hazoccAnalysisReportCommand = null;
            _omvAnalysisReportCommand = null;
            _pscAnalysisReportCommand = null;
            _vesselInspectionListReportCommand = null;
            _awaitingActivitySignOffCommand = null;
            _navigateToGuidanceDocumentCommand = null;

            // Each lazily built menu is cleaned and then nulled, so a later read of its property
            // rebuilds it.
            if (_crewMenu != null)
            {
                _crewMenu.Cleanup();
                _crewMenu = null;
            }
            if (_shipsureBI != null)
            {
                _shipsureBI.Cleanup();
                _shipsureBI = null;
            }

            if (_fleets != null)
            {
                _fleets.Cleanup();
                _fleets = null;
            }

            if (_reports != null)
            {
                _reports.Cleanup();
                _reports = null;
            }

            if (_links != null)
            {
                _links.Cleanup();
                _links = null;
            }

            // Dashboard and Actions are cleared through their properties, so property change
            // notifications are raised.
            if (Dashboard != null)
            {
                Dashboard.Cleanup();
                Dashboard = null;
            }

            if (Actions != null)
            {
                Actions.Cleanup();
                Actions = null;
            }
            if (_otherActions != null)
            {
                _otherActions.Cleanup();
                _otherActions = null;
            }
            if (_selectedUserMenuItem != null)
            {
                _selectedUserMenuItem = null;
            }
            // Cleaned before being cleared, so that the next NavigateToGuidanceDocument creates a
            // new instance.
            if (GuidanceDocumentDetail != null)
            {
                GuidanceDocumentDetail.Cleanup();
                GuidanceDocumentDetail = null;
            }
            // The children are cleaned first, then the collection itself.
            if (_items != null)
            {
                if (_items.Any())
                    _items.ForEach(x => x.Cleanup());
                _items.Cleanup();
                _items = null;
            }
            // Runs last, after all state owned by this class has been released.
            base.Cleanup();
        }

        #endregion cleanup
    }

}
