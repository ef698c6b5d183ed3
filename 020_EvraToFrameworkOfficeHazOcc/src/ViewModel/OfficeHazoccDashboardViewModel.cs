/*
 * Runs an office dashboard of hazardous-occurrence reports for a vessel, fleet or other
 * responsibility over a date range. The side panel selection and the date or period controls feed
 * a shared IncidentFilter. Each change calls RefreshLandingPageDetails, which reloads the
 * per-vessel rows and header statistics. When the response names vessels, it also fetches three
 * twelve-month summaries in parallel for the row graphs. Clicking a count on a row goes through
 * DisplayTotal, which either opens another view or expands a footer listing whose request is later
 * reused when a report is opened. Messenger registrations made in the constructor route
 * report-creation and defect requests, and Cleanup removes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Telerik.Windows;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.DefectManager;
using EvraTo.Framework.Common.ModuleNavigation.HazOcs;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;
using MessageType = EvraTo.Framework.Common.Model.MessageType;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel
{
    /// <summary>
    /// Long-running work here brackets itself with AddIsBusy and RemoveIsBusy. Service calls first
    /// release the current cancellation token and create a new one, so a newer load can supersede
    /// an older one.
    /// </summary>
    public class OfficeHazoccDashboardViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Vessel whose footer listing DisplayTotal last expanded. CollapseFooterListing resets it
        /// to null, so the next click on that same vessel expands the listing again.
        /// </summary>
        private string _prevVesselId;
        /// <summary>
        /// Name of the vessel on the row last clicked, taken from the row's parameter data by
        /// ExtractVesselDetails.
        /// </summary>
        private string _selectedVesselName;
        /// <summary>
        /// Cleared once a navigation dictionary has been applied. Date changes, period changes
        /// and the Refresh action pass it back in, so the dictionary is applied only once and the
        /// vessel is then kept through the filter.
        /// </summary>
        private Dictionary<string, object> _parameters;
        /// <summary>
        /// Vessel ids from the last listing response that had rows, and the list all three
        /// twelve-month summary requests send. An empty later response leaves it as it was.
        /// </summary>
        private List<string> _vesselIds;
        private string _vesselName;
        /// <summary>
        /// Header detail from the last GetVesselHeaderDetail call. It stays as it was when that
        /// call skips the service for an empty vessel id. CreateReportAsync reads its management
        /// dates.
        /// </summary>
        private VesselPreview _vesselDetail;
        /// <summary>
        /// Request behind the current footer listing. NavigateIncidentReport and
        /// NavigateShipRefIncidentReport copy its status, severity, type and classification lists
        /// into the filter of the report they open.
        /// </summary>
        private OfficeHazOccPreviewRequest _previewRequest;
        private MenuItemGroup _hazOccAnalyticsButtons;
        private MenuItemGroup _actionGroup;
        private bool _showThirdParty;
        private bool _showPassengerParty;
        private MenuItem _otherFilters;
        private OfficeHazOccDashboardHeaderDetailViewModel _headerStatistics;
        private OfficeHazoccDashboardSideViewModel _dashboardSideView;
        private OfficeHazoccDashboardScrollCollection _hazoccReports;
        /// <summary>
        /// Vessel in focus. It can come from the side-panel filter, a navigation parameter, the
        /// vessel view or a clicked row. FilterChanged sets it to null for non-vessel selections.
        /// </summary>
        private string _vesselId;
        private bool _isInitialLoad;
        private bool _isOPACSelected;
        private bool _isThirdPartySelected;
        private bool _isPassengerAccSelected;
        private bool _isOPINSelected;
        private bool _isSTATSelected;
        private bool _isOPENSelected;
        private bool _isCLASSelected;
        private SpecialisedObservableCollection<OfficeHazOccDashboardResponseViewModel> _hazoccReportList;
        private OfficeHazOccDashboardResponseViewModel _selectedItem;
        private SpecialisedObservableCollection<IncidentPreviewViewModel> _vesselIncidentList;
        private SpecialisedObservableCollection<IncidentPreviewViewModel> _vesselIncidentListFiltered;
        private HazOccPreviewResponseViewModel _selectedReportItem;
        private ProgressIndicator _progress;
        private LandingPageDetails _selectedDetails;
        /// <summary>
        /// Shared query state: the date range and the selected UserMenuItem. The constructor
        /// creates it and Cleanup sets it to null, after which RefreshLandingPageDetails skips its
        /// loading block.
        /// </summary>
        private IncidentFilter _filter;
        private bool _isDaysValueNegative;
        private Visibility _isAccListVisible;
        private string _header;
        private DateTime _fromDate;
        private DateTime _toDate;
        private VesselPostionViewModel _vesselNextPosition;
        private PeriodFilter _periodFilter;
        private SpecialisedObservableCollection<MenuItem> _summaryAction;
        private List<Lookup> _accidentClassifications;
        private bool _isMedicalFatalitySelected;
        private bool _isIllnessClassificationSelected;
        private bool _showIllnessStatistics;
        private bool _showWorkRelatedColumn;
        private bool _isActionCountSelected;
        private ViewOfficePendingActionsScrollCollectionViewModel _pendingActions;
        private RelayCommand _navigateVesselCommand;
        private RelayCommand _navigateIncidentReportingCommand;
        private RelayCommand<string> _navigateShipRefIncidentReportingCommand;
        private RelayCommand<string> _navigateVesselIncidentReportingCommand;
        private RelayCommand _createReportCommand;
        private RelayCommand _exportToExcelCommand;
        private RelayCommand _analysisReportCommand;
        private RelayCommand<object> _vesselDetailsCommand;
        private RelayCommand<object> _navigatePositionListCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand _showThirdPartyCommand;
        private RelayCommand _showPassengerCommand;
        private RelayCommand _viewOfficePendingActionsCommand;
        /// <summary>
        /// Both toggles stay null until OtherFilters is first read; until then ShowThirdPartyMethod
        /// and ShowPassengerMethod do nothing.
        /// </summary>
        private MenuItemToggleButton _showThirdPartyTogg = null;
        private MenuItemToggleButton _showPassengerTogg = null;
        /// <summary>
        /// Sent as HasAccessToMedicalManager when the add-report dialog opens; GetVesselAccessList
        /// replaces this default from the vessel's attributes.
        /// </summary>
        private bool _hasAccessToMedicalManager = true;

        #region Properties
        #region Menus Related Properties
        public MenuItemGroup HazOccAnalyticsButtons
        {
            get
            {
                // Built on first read and cached; Cleanup disposes the group and nulls the field
                // so a later read would rebuild it.
                return _hazOccAnalyticsButtons ?? (_hazOccAnalyticsButtons = GetHazOccAnalyticsButtons());
            }            
        }

        public MenuItemGroup ActionGroup
        {
            get
            {
                // The permission check inside CreateActionGroup runs only on this first build, so
                // a permission change later does not add or remove the pending-actions button.
                return _actionGroup ?? (_actionGroup = CreateActionGroup());
            }            
        }

        public bool ShowThirdParty
        {
            get { return _showThirdParty; }
            set { Set(() => ShowThirdParty, ref _showThirdParty, value); }
        }

        public bool ShowPassengerParty
        {
            get { return _showPassengerParty; }
            set { Set(() => ShowPassengerParty, ref _showPassengerParty, value); }
        }

        public MenuItem OtherFilters
        {
            // The first read also forces ShowThirdParty and ShowPassengerParty to false and
            // creates the two toggles the show commands flip.
            get { return _otherFilters ?? (_otherFilters = GetOtherFiltersMenus()); }
        }
        #endregion

        #region HazOcc Statistics
        public OfficeHazOccDashboardHeaderDetailViewModel HeaderStatistics
        {
            get { return _headerStatistics; }
            set { Set(() => HeaderStatistics, ref _headerStatistics, value); }
        }
        #endregion

        public bool AnalysisPermission { get; set; }       

        public MenuItem FiltersGroup { get; set; }       

        public OfficeHazoccDashboardSideViewModel DashboardSideView
        {
            get { return _dashboardSideView; }
            set { Set(() => DashboardSideView, ref _dashboardSideView, value); }
        }

        public OfficeHazoccDashboardScrollCollection HazoccReports
        {
            get { return _hazoccReports; }
            set { Set(() => HazoccReports, ref _hazoccReports, value); }
        }

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }
            set { Set(() => IsInitialLoad, ref _isInitialLoad, value); }
        }

        public bool IsOPACSelected
        {
            get { return _isOPACSelected; }
            set { Set(() => IsOPACSelected, ref _isOPACSelected, value); }
        }

        public bool IsThirdPartySelected
        {
            get { return _isThirdPartySelected; }
            set { Set(() => IsThirdPartySelected, ref _isThirdPartySelected, value); }
        }

        public bool IsPassengerAccSelected
        {
            get { return _isPassengerAccSelected; }
            set { Set(() => IsPassengerAccSelected, ref _isPassengerAccSelected, value); }
        }

        public bool IsOPINSelected
        { 
            get { return _isOPINSelected; } 
            set { Set(() => IsOPINSelected, ref _isOPINSelected, value); }
        }

        public bool IsSTATSelected
        { 
            get { return _isSTATSelected; } 
            set { Set(() => IsSTATSelected, ref _isSTATSelected, value); }
        }

        public bool IsOPENSelected
        { 
            get { return _isOPENSelected; } 
            set { Set(() => IsOPENSelected, ref _isOPENSelected, value); }
        }

        public bool IsCLASSelected
        { 
            get { return _isCLASSelected; } 
            set { Set(() => IsCLASSelected, ref _isCLASSelected, value); }
        }

        public SpecialisedObservableCollection<OfficeHazOccDashboardResponseViewModel> HazoccReportList
        {
            get { return _hazoccReportList; }
            set { Set(() => HazoccReportList, ref _hazoccReportList, value); }
        }

        public OfficeHazOccDashboardResponseViewModel SelectedItem
        {
            get { return _selectedItem; }
            set { Set(() => SelectedItem, ref _selectedItem, value); }
        }        

        public SpecialisedObservableCollection<IncidentPreviewViewModel> VesselIncidentListFiltered
        {
            get { return _vesselIncidentListFiltered; }
            set
            {
                Set(() => VesselIncidentListFiltered, ref _vesselIncidentListFiltered, value);
            }
        }

        public HazOccPreviewResponseViewModel SelectedReportItem
        {
            get { return _selectedReportItem; }
            set { Set(() => SelectedReportItem, ref _selectedReportItem, value); }
        }

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public LandingPageDetails SelectedDetails
        {
            get { return _selectedDetails; }
            set { Set(() => SelectedDetails, ref _selectedDetails, value); }
        }

        public bool IsDaysValueNegative
        {
            get
            {
                return _isDaysValueNegative;
            }
            set
            {
                Set(() => IsDaysValueNegative, ref _isDaysValueNegative, value);
            }
        }

        public Visibility IsAccListVisible
        {
            get
            {
                return _isAccListVisible;
            }
            set
            {
                Set(() => IsAccListVisible, ref _isAccListVisible, value);
            }
        }

        public string Header
        {
            get { return _header; }
            set { Set(() => Header, ref _header, value); }
        }

        public DateTime FromDate
        {
            get { return _fromDate; }
            set
            {
                // Set returns true only when the value actually changed, so assigning the current
                // date again neither clamps ToDate nor starts a reload.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    OnFromDateChanged();
                }
            }
        }

        public DateTime ToDate
        {
            get { return _toDate; }
            set
            {
                // Same pattern as FromDate: only a real change runs OnToDateChanged and its
                // reload.
                if (Set(() => ToDate, ref _toDate, value))
                {
                    OnToDateChanged();
                }
            }
        }

        public VesselPostionViewModel VesselNextPosition
        {
            get { return _vesselNextPosition; }
            set
            {
                // RemainingDaysStatus is computed from this position, so its change notification
                // is raised here whenever the position object is replaced.
                if (Set(() => VesselNextPosition, ref _vesselNextPosition, value))
                {
                    RaisePropertyChanged(() => RemainingDaysStatus);                   
                }
            }
        }

        public string RemainingDaysStatus
        {
            get
            {
                // Worked values: RemainingDaysforArrival of 0 or less gives "Arrived", 1 gives "1
                // Day to go", 5 gives "5 Days to go"; with no position or no entity it is an empty
                // string.
                if (VesselNextPosition != null && VesselNextPosition.Entity != null)
                    return VesselNextPosition.Entity.RemainingDaysforArrival <= 0
                        ? "Arrived"
                        : VesselNextPosition.Entity.RemainingDaysforArrival == 1
                            ? string.Format("{0} Day to go",
                                VesselNextPosition.Entity.RemainingDaysforArrival)
                            : string.Format("{0} Days to go",
                                VesselNextPosition.Entity.RemainingDaysforArrival);
                else return "";
            }
        }

        public bool ShowAddButton
        {
            // The add button is always shown; whether adding is allowed is decided by
            // CreateReportCommand's CanExecute.
            get { return true; }
        }

        public string AddButtonText
        {
            get { return "Add"; }
        }

        public PeriodFilter PeriodFilter
        {
            get
            {
                return _periodFilter;
            }
            set
            {
                Set(() => PeriodFilter, ref _periodFilter, value);
            }
        }

        public SpecialisedObservableCollection<MenuItem> SummaryAction
        {
            get { return _summaryAction; }
            set { Set(() => SummaryAction, ref _summaryAction, value); }
        }

        public List<Lookup> AccidentClassifications
        {
            get { return _accidentClassifications; }
            set { Set(() => AccidentClassifications, ref _accidentClassifications, value); }
        }

        public bool IsMedicalFatalitySelected
        {
            get
            {
                return _isMedicalFatalitySelected;
            }
            set
            {
                Set(() => IsMedicalFatalitySelected, ref _isMedicalFatalitySelected, value);
            }
        }

        public bool IsIllnessClassificationSelected
        {
            get
            {
                return _isIllnessClassificationSelected;
            }
            set
            {
                Set(() => IsIllnessClassificationSelected, ref _isIllnessClassificationSelected, value);
            }
        }

        public bool ShowIllnessStatistics
        {
            // Read-only for bindings. GetVesselAccessList sets the field and raises the change
            // notification itself.
            get { return _showIllnessStatistics; }
        }

        public bool ShowWorkRelatedColumn
        {
            // Set by GetFooterListingRequest according to the clicked count type. Change
            // notification is raised there, after the whole request has been built.
            get { return _showWorkRelatedColumn; }
        }

        public bool IsActionCountSelected
        {
            get
            {
                return _isActionCountSelected;
            }
            set
            {
                Set(() => IsActionCountSelected, ref _isActionCountSelected, value);
            }
        }

        public ViewOfficePendingActionsScrollCollectionViewModel PendingActions
        {
            get { return _pendingActions; }
            set { Set(() => PendingActions, ref _pendingActions, value); }
        }
        #endregion

        #region Commands
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                // Like every command property here, the command is created on first read and then
                // reused; Cleanup nulls some of these fields so a later read makes a new instance.
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }

        public RelayCommand NavigateIncidentReportingCommand
        {
            get
            {
                return _navigateIncidentReportingCommand ??
                       (_navigateIncidentReportingCommand = new RelayCommand(NavigateIncidentReport));
            }
        }

        public RelayCommand<string> NavigateShipRefIncidentReportingCommand
        {
            get
            {
                return _navigateShipRefIncidentReportingCommand ??
                       (_navigateShipRefIncidentReportingCommand = new RelayCommand<string>(NavigateShipRefIncidentReport));
            }
        }

        public RelayCommand<string> NavigateVesselIncidentReportingCommand
        {
            get
            {
                return _navigateVesselIncidentReportingCommand ??
                       (_navigateVesselIncidentReportingCommand =
                           new RelayCommand<string>(NavigateVesselIncidentReport));
            }
        }

        public RelayCommand CreateReportCommand
        {
            get
            {
                return _createReportCommand ?? 
                    (_createReportCommand = new RelayCommand(CreateReportAction, CanCreateReportAction));
            }
        }

        public RelayCommand ExportToExcelCommand
        {
            get
            {
                // CanExportToExcel always returns true, so the export command is always enabled.
                return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel, CanExportToExcel));
            }
        }

        // HazOcc Analysis Report
        public RelayCommand AnalysisReportCommand
        {
            get { return _analysisReportCommand ?? (_analysisReportCommand = new RelayCommand(AnalysisReportAction)); }
        }

        public RelayCommand<object> VesselDetailsCommand
        { 
            get { return _vesselDetailsCommand ?? (_vesselDetailsCommand = new RelayCommand<object>(NavigateVesselDetails)); }
        }

        public RelayCommand<object> NavigatePositionListCommand
        { 
            get { return _navigatePositionListCommand ?? 
                (_navigatePositionListCommand = new  RelayCommand<object>(NavigatePositionList)); }
        }

        public RelayCommand RefreshCommand
        {
            get
            {
                // Reloads with the stored _parameters rather than any new input, so it repeats the
                // current filter and dates.
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPageDetails));
            }
        }

        #region Show Statistics Commands
        public RelayCommand ShowThirdPartyCommand
        {
            get
            {
                // Flips the Third Party toggle held from GetOtherFiltersMenus and copies its new
                // state into ShowThirdParty.
                return _showThirdPartyCommand ?? (_showThirdPartyCommand = new RelayCommand(ShowThirdPartyMethod));
            }
        }

        public RelayCommand ShowPassengerCommand
        {
            get
            {
                return _showPassengerCommand ?? (_showPassengerCommand = new RelayCommand(ShowPassengerMethod));
            }
        }
        #endregion

        public RelayCommand ViewOfficePendingActionsCommand { get { return _viewOfficePendingActionsCommand ?? (_viewOfficePendingActionsCommand = new RelayCommand(ViewOfficePendingActions)); } }
        #endregion

        #region Constructor
        public OfficeHazoccDashboardViewModel() : base(
            "Office HazOcc",
            "HazOcc Reporting",
            new ResourceIcon("AlertGeometry"))
        {

            // The side panel gets FilterChanged as its callback, so each selection made in the
            // panel leads to a reload through FilterChanged.
            DashboardSideView = new OfficeHazoccDashboardSideViewModel(NavigationContext, FilterChanged);
            // Messenger tokens are built from ID. Two registrations take Dictionary<string,
            // object> messages and are told apart only by token: ID plus
            // "NavigateToHierarchyExplorer" versus ID alone. Cleanup must unregister with the same
            // tokens.
            Messenger.Default.Register<OfficeHazOccReportViewModel>(this, ID, AddHazOccReport);
            Messenger.Default.Register<Dictionary<string, object>>(this, ID + "NavigateToHierarchyExplorer",
                NavigateToHierarchyExplorer);
            Messenger.Default.Register<AddDefectNavigationViewParameters>(this, ID + "NavigateToAddDefect", NavigateToCreateDefect);
            Messenger.Default.Register<Dictionary<string, object>>(this, ID, NavigateAddDefect);
            // Default range runs from the day after the same date twelve months ago to now.
            // Backing fields are written directly so the setters' reload logic does not run during
            // construction.
            _fromDate = DateTime.Now.Date.AddMonths(-12).AddDays(1);
            _toDate = DateTime.Now;
            RaisePropertyChanged(() => FromDate);
            RaisePropertyChanged(() => ToDate);
            _filter = new IncidentFilter();
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                _filter.VesselIds = new List<string>() {this._vesselId};
            }
        }

        /// <summary>
        /// A single medium-sized button wired to AnalysisReportCommand, grouped under "Analytics".
        /// </summary>
        private MenuItemGroup GetHazOccAnalyticsButtons()
        {
            var analyticsGroup = new MenuItemGroup("Analytics");
            analyticsGroup.Items.Add(new MenuItem("HazOcc", "HazOcc Analysis", "ReportGeometry", AnalysisReportCommand)
            {
                DisplaySize = DisplaySize.Medium,
                EllipseSize = 18
            });
            return analyticsGroup;
        }

        /// <summary>
        /// Refresh is always present; the pending-actions button is added only when the module's
        /// security key grants permission at the moment the group is first built.
        /// </summary>
        private MenuItemGroup CreateActionGroup()
        {
            var actionGroup = new MenuItemGroup("Actions");
            actionGroup.Items.Add(new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshCommand) { DisplaySize = DisplaySize.Medium });
            if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "E0EC19B6-6656-4F2D-A33E-F97CE5122513").Permission)
            {
                actionGroup.Items.Add(new MenuItem("View Pending Actions", "View Pending Actions", "NotesGeometry", ViewOfficePendingActionsCommand)
                {
                    DisplaySize = DisplaySize.Medium
                });
            }
            return actionGroup;
        }

        private void ShowPassengerMethod()
        {
            // Inverts the toggle's checked state, then copies it into ShowPassengerParty so export
            // parameters see the same value.
            if (_showPassengerTogg != null)
            {
                _showPassengerTogg.IsChecked = !_showPassengerTogg.IsChecked;
                ShowPassengerParty = _showPassengerTogg.IsChecked;
            }
        }

        private void ShowThirdPartyMethod()
        {
            if (_showThirdPartyTogg != null)
            {
                _showThirdPartyTogg.IsChecked = !_showThirdPartyTogg.IsChecked;
                ShowThirdParty = _showThirdPartyTogg.IsChecked;
            }
        }

        /// <summary>
        /// Handles a report-type message sent with this view model's ID as token. The Identifier is
        /// compared with each report type's key value and the matching add dialog is opened. An
        /// identifier that matches none of them does nothing.
        /// </summary>
        private void AddHazOccReport(OfficeHazOccReportViewModel selectedReportType)
        {

            // Shared parameter for the office dialogs; ParentId = ID lets the dialog address
            // messages back to this instance.
            var navParameter = new OfficeHazOccNavigationParameter
            {
                VesselId = _vesselId,
                VesselName = _vesselName,
                ParentId = ID,
                CanLinkChildHazoccReports = selectedReportType.EnableLinkChildReport
            };

            if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(OfficeHazOccReportType.Accident))
            {
                VMService.ModuleNavigationService.OfficeHazOcc.NavigateAddOfficeHazOccAccidentReportDialog(NavigationContext, navParameter);
            }
            else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(OfficeHazOccReportType.Incident))
            {
                VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeAddIncidentDialog(NavigationContext, navParameter);
            }
            else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(OfficeHazOccReportType.NearMiss))
            {
                VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccNearMissDialog(NavigationContext, navParameter);
            }
            else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(OfficeHazOccReportType.SafeAct))
            {
                // Only the Safe Act dialog also needs the chosen report type's id.
                navParameter.ReportId = selectedReportType.ReportTypeId;
                VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccSafeActDialog(NavigationContext, navParameter);
            }
            else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(HazOccReportType.SafeCondition))
            {
                // Safe Condition is keyed by HazOccReportType, not OfficeHazOccReportType, and
                // goes through the HazOcs navigation service. Its vessel id comes from
                // GetVesselId, which also refreshes _vesselName when the filter is a vessel.
                VMService.ModuleNavigationService.HazOcs.NavigateAddSafeConditionDialog(NavigationContext, ID, GetVesselId());
            }
            else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(OfficeHazOccReportType.UnsafeAct))
            {
                VMService.ModuleNavigationService.OfficeHazOcc.NavigateAddOfficeUnsafeActDialog(NavigationContext, navParameter);
            }
            else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(OfficeHazOccReportType.UnsafeCondition))
            {
                VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccUnsafeConditionDialog(NavigationContext, navParameter);
            }
        }

        private void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Keeps the range ordered by moving the other end. Example: if ToDate is day 10 and
        /// FromDate becomes day 12, ToDate is set to the full FromDate value. Writing _toDate
        /// directly skips the ToDate setter, so only one reload starts.
        /// </summary>
        private void OnFromDateChanged()
        {
            if (_fromDate.Date > _toDate.Date)
            {
                _toDate = _fromDate;
                RaisePropertyChanged(() => ToDate);
            }
            // The reload is started but not awaited, so the setter returns before the new data
            // arrives.
            var refreshTask = RefreshLandingPageDetails(_parameters);
        }

        private void OnToDateChanged()
        {
            // Mirror of OnFromDateChanged: a ToDate before FromDate pulls FromDate back to the
            // ToDate value, again through the backing field to avoid a second reload.
            if (_toDate.Date < _fromDate.Date)
            {
                _fromDate = _toDate;
                RaisePropertyChanged(() => FromDate);
            }
            var refreshTask = RefreshLandingPageDetails(_parameters);
        }

        /// <summary>
        /// Builds the two small toggle buttons. Their callbacks write ShowThirdParty and
        /// ShowPassengerParty, which ExportToExcelAsync sends as report parameters. The toggles are
        /// kept in fields so the show commands can flip them.
        /// </summary>
        private MenuItem GetOtherFiltersMenus()
        {
            ShowThirdParty = ShowPassengerParty = false;
            Action<MenuItem, bool> actShowThirdParty = (menuItem, isChecked) =>
            {
                ShowThirdParty = isChecked;
            };
            _showThirdPartyTogg = new MenuItemToggleButton("Show Third Party Accident", "HazoccTPAGeometry", actShowThirdParty)
            {
                DisplaySize = DisplaySize.Small,
                IsChecked = ShowThirdParty
            };
            Action<MenuItem, bool> actShowPassengerParty = (menuItem, isChecked) =>
            {
                ShowPassengerParty = isChecked;
            };
            _showPassengerTogg = new MenuItemToggleButton("Show Passenger Accident", "HazoccPaxGeometry", actShowPassengerParty)
            {
                DisplaySize = DisplaySize.Small,
                IsChecked = ShowPassengerParty
            };
            var groups = new List<MenuItem> { _showThirdPartyTogg, _showPassengerTogg };
            var filters = new MenuItem();
            filters.Items.AddRange(groups);
            return filters;
        }

        /// <summary>
        /// Main reload. It copies the dates into _filter and works out which vessel or
        /// responsibility to show and what header to display. It then drops the old rows, reloads
        /// rows and header statistics, loads graph summaries when vessel ids exist, and hides the
        /// side panel. If _filter is null, only the busy and dirty state are touched.
        /// </summary>
        private async Task RefreshLandingPageDetails(object parameter)
        {
            AddIsBusy();

            if (_filter != null)
            {
                _filter.StartDateTime = FromDate.Date;
                // The filter end is 23:59 on ToDate's day, while the listing request itself uses
                // 23:59:59.
                _filter.EndDateTime = ToDate.Date.AddHours(23).AddMinutes(59);
                if (IsVesselView)
                {
                    // In the vessel view the vessel comes from the module's current vessel
                    // details, overriding any side-panel choice, and the header is reloaded for
                    // it.
                    _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                    _filter.VesselIds = new List<string> { _vesselId };
                    _filter.UserMenuItem.UserMenuItemType = UserMenuItemType.Vessel;
                    _filter.UserMenuItem.Identifier = _vesselId;

                    await GetVesselHeaderDetail();
                }
                else
                {
                    // A navigation dictionary must hold the keys FromDate, ToDate, VesselId and
                    // VesselName. A missing key throws on the indexer, and a wrong value type
                    // throws on the cast.
                    if (parameter != null && parameter is Dictionary<string, object>)
                    {
                        var parameters = parameter as Dictionary<string, object>;
                        // Clearing _parameters before reading from the local copy means later
                        // refreshes that pass _parameters take the filter path instead of
                        // reapplying this dictionary.
                        _parameters = null;
                        // Backing fields are written directly so the date setters' clamping and
                        // reload are skipped; change notifications are raised just below.
                        _fromDate = (DateTime)parameters["FromDate"];
                        _toDate = (DateTime)parameters["ToDate"];
                        _filter.StartDateTime = (DateTime)parameters["FromDate"];
                        _filter.EndDateTime = (DateTime)parameters["ToDate"];

                        _vesselId = (string)parameters["VesselId"];
                        _filter.VesselIds = new List<string> { _vesselId };
                        _filter.UserMenuItem.UserMenuItemType = UserMenuItemType.Vessel;
                        _filter.UserMenuItem.Identifier = _vesselId;
                        _filter.UserMenuItem.DisplayText = (string)parameters["VesselName"];

                        RaisePropertyChanged(() => FromDate);
                        RaisePropertyChanged(() => ToDate);
                        Header = (string)parameters["VesselName"];
                    }
                    else
                    {
                        // Without a dictionary the header follows the filter's current display
                        // text, or stays empty when no menu item is selected.
                        Header = string.Empty;
                        if (_filter.UserMenuItem != null)
                        {
                            Header = _filter.UserMenuItem.DisplayText;
                        }
                    }
                }
                // Old rows are cleaned up before the load, so HazoccReportList is null while the
                // new request is in flight.
                CleanupHazocc();
                await GetHazoccListingAsync();
                // Summaries are fetched only when a listing has at some point produced vessel ids;
                // each summary method then checks that rows exist before applying its results.
                if (_vesselIds != null && _vesselIds.Any())
                {
                    await GetGraphDataAsync();
                }
                DashboardSideView.IsVisible = false;
            }
            RemoveIsDirty();
            RemoveIsBusy();
        }

        private string GetFleetId()
        {
            // Returns the selected filter's identifier only when that selection is not a single
            // vessel, such as a fleet. It returns an empty string when no panel or selection
            // exists or when a vessel is selected.
            if (DashboardSideView != null && _dashboardSideView.SelectedVesselFilter != null &&
                DashboardSideView.SelectedVesselFilter.UserMenuItemType != UserMenuItemType.Vessel)
            {
                return DashboardSideView.SelectedVesselFilter.Identifier;
            }
            return string.Empty;
        }

        /// <summary>
        /// Fetches the dashboard rows and header statistics for the current range and selection. A
        /// cancelled call leaves the response null, which yields empty rows and blank statistics
        /// rather than keeping the old ones.
        /// </summary>
        private async Task GetHazoccListingAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var cancellationToken = CreateCurrentCancelationToken();
            OfficeHazOccDashboardDetail response = null;
            // Start is midnight of FromDate's day and end is 23:59:59 of ToDate's day, so both
            // whole days are included.
            var request = new OfficeHazoccDashboardRequest
            {
                EndDate =
                    new DateTime(ToDate.Year, ToDate.Month, ToDate.Day, 23, 59, 59),
                StartDate = new DateTime(FromDate.Year, FromDate.Month, FromDate.Day),
                MenuType = GetVesselMenuType(),
                FleetId = GetFleetId(),
                VesselId = GetVesselId()
            };
            try
            {
                response =
                    await VMService.DataService.VesselHazoccService.GetOfficeHazoccDashboardDetail(request,
                        cancellationToken);
            }
           catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                if (response.HazOccDashboardList != null && response.HazOccDashboardList.Any())
                {
                    // Each row receives DisplayTotal as its action, so clicking any count on any
                    // row lands in DisplayTotal with that row's details.
                    HazoccReportList =
                        new SpecialisedObservableCollection<OfficeHazOccDashboardResponseViewModel>(NavigationContext,
                            response.HazOccDashboardList.Select(
                                x =>
                                    new OfficeHazOccDashboardResponseViewModel(x, NavigationContext, false)
                                    {
                                        ActionCommandMethod = DisplayTotal
                                    }));
                    // Ids are taken in row order, one per row, including any duplicates the
                    // response holds.
                    _vesselIds = response.HazOccDashboardList.Select(x => x.VesselId).ToList();
                }
                else
                {
                    HazoccReportList = new SpecialisedObservableCollection<OfficeHazOccDashboardResponseViewModel>(NavigationContext);
                }
                if (response.HeaderDetail != null)
                {
                    HeaderStatistics = new OfficeHazOccDashboardHeaderDetailViewModel(response.HeaderDetail,
                        NavigationContext);
                }
                else
                {
                    HeaderStatistics = new OfficeHazOccDashboardHeaderDetailViewModel(NavigationContext);
                }
                // Kept for GetClassificationIdsFromShortCode, which turns a clicked column's short
                // code into classification ids.
                AccidentClassifications = response.AccidentClassifications;
            }
            else
            {
                HeaderStatistics = new OfficeHazOccDashboardHeaderDetailViewModel(NavigationContext);
                HazoccReportList = new SpecialisedObservableCollection<OfficeHazOccDashboardResponseViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Loads three twelve-month summaries concurrently under one fresh token, then asks each
        /// row to rebuild its graph from whatever summaries were attached.
        /// </summary>
        private async Task GetGraphDataAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var cancellationToken = CreateCurrentCancelationToken();
            try
            {
                // Each task catches its own cancellation, so Task.WhenAll completes normally when
                // the token is cancelled; other exceptions propagate after RemoveIsBusy runs in
                // the finally.
                await Task.WhenAll(
                    GetNearMissLtmData(cancellationToken),
                    GetUnsafeActAndConditionLtmData(cancellationToken),
                    GetSafeActAndConditionLtmData(cancellationToken));
            }
            finally
            {
                RemoveIsBusy();
            }
            // A newer refresh may have cancelled this one and cleared HazoccReportList meanwhile.
            if (HazoccReportList != null)
            {
                HazoccReportList.ForEach(vessel => vessel.SetGraphPlotting());
            }
        }

        private async Task GetNearMissLtmData(CancellationToken cancelToken)
        {
            // Asks for 12 months of near-miss summaries for every vessel in _vesselIds in one
            // request.
            var request = new GetLastTwelveMonthSummaryRequest
            {
                VesselIds = _vesselIds,
                ReportTypeId = OfficeHazOccTypeCodes.NearMiss.GetKeyValue(),
                Months = 12
            };
            List<ObsNMMonthSummary> nearMissSummary = null;

            try
            {
                nearMissSummary = await VMService.DataService.VesselHazoccService.GetLastTwelveMonthSummary(request, cancelToken);
            }
            catch (OperationCanceledException) { }

            // Results are applied only when rows and summaries both exist. A cancelled call leaves
            // the summary null, so rows keep whatever near-miss summary they already had.
            if (HazoccReportList != null && HazoccReportList.Any() && nearMissSummary != null && nearMissSummary.Any())
            {
                HazoccReportList.ForEach(vessel =>
                {
                    // Rows are matched to summaries by VesselId; if the response holds several
                    // summaries for one vessel, the first is used, and rows without a match are
                    // left unchanged.
                    if (nearMissSummary.Exists(x => x.VesselId == vessel.VesselId))
                    {
                        vessel.NearMissSummary = nearMissSummary.FirstOrDefault(x => x.VesselId == vessel.VesselId);
                    }
                });
            }
        }

        private async Task GetUnsafeActAndConditionLtmData(CancellationToken cancelToken)
        {
            // Same flow as GetNearMissLtmData, but for the unsafe act and condition type, and
            // results go into each row's UnSafeSummary.
            var request = new GetLastTwelveMonthSummaryRequest
            {
                VesselIds = _vesselIds,
                ReportTypeId = OfficeHazOccTypeCodes.UnsafeActAndCondition.GetKeyValue(),
                Months = 12
            };
            List<ObsNMMonthSummary> unsafeActAndConditionSummary = null;

            try
            {
                unsafeActAndConditionSummary =
                    await VMService.DataService.VesselHazoccService.GetLastTwelveMonthSummary(request, cancelToken);
            }
            catch (OperationCanceledException) { }

            if (HazoccReportList != null && HazoccReportList.Any() && unsafeActAndConditionSummary != null &&
                unsafeActAndConditionSummary.Any())
            {
                HazoccReportList.ForEach(vessel =>
                {
                    if (unsafeActAndConditionSummary.Exists(x => x.VesselId == vessel.VesselId))
                    {
                        vessel.UnSafeSummary = unsafeActAndConditionSummary.FirstOrDefault(x => x.VesselId == vessel.VesselId);
                    }
                });
            }
        }

        private async Task GetSafeActAndConditionLtmData(CancellationToken cancelToken)
        {
            // Same flow again for the safe act and condition type, and results go into each row's
            // SafeSummary.
            var request = new GetLastTwelveMonthSummaryRequest
            {
                VesselIds = _vesselIds,
                ReportTypeId = OfficeHazOccTypeCodes.SafeActAndCondition.GetKeyValue(),
                Months = 12
            };
            List<ObsNMMonthSummary> safeActAndConditionSummary = null;

            try
            {
                safeActAndConditionSummary =
                    await VMService.DataService.VesselHazoccService.GetLastTwelveMonthSummary(request, cancelToken);
            }
            catch (OperationCanceledException) { }

            if (HazoccReportList != null && HazoccReportList.Any() && safeActAndConditionSummary != null &&
                safeActAndConditionSummary.Any())
            {
                HazoccReportList.ForEach(vessel =>
                {
                    if (safeActAndConditionSummary.Exists(x => x.VesselId == vessel.VesselId))
                    {
                        vessel.SafeSummary = safeActAndConditionSummary.FirstOrDefault(x => x.VesselId == vessel.VesselId);
                    }
                });
            }
        }

        /// <summary>
        /// Opens the pending-actions view scoped like the dashboard: vessel id, menu type and fleet
        /// id from the current selection, with the header text as the popup title.
        /// </summary>
        private void ViewOfficePendingActions()
        {
            var navParameter = new OfficeHazOccNavigationParameter
            {
                VesselId = GetVesselId(),
                Type = GetVesselMenuType(),
                FleetId = GetFleetId(),
                PopupTitle = Header
            };
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateViewOfficePendingActionsView(NavigationContext, navParameter);
        }

        /// <summary>
        /// Handles a click on a count in a row. Near-miss counts, and zero passenger counts, open a
        /// separate view and close the footer. A click on another vessel, or with the arrow set,
        /// expands the footer with pending actions or a filtered report listing. A repeat click on
        /// the expanded vessel without the arrow collapses it.
        /// </summary>
        private void DisplayTotal(LandingPageDetails details)
        {
            IsActionCountSelected = false;
            // Creates the footer collection on first use, so RefreshFooterListing below has
            // something to fill.
            InitialiseHazoccReports();
            SetColumHeadersSelection(details);
            // The arrow flag is captured before HideAllArrows and written back afterwards, so
            // clearing arrows on all rows does not lose the state the click carried.
            var isArrowPressed = details.ArrowFlag;
            // SelectedDetails keeps a separate object with the clicked values. Its ParametersData
            // is the same dictionary, not a copy.
            SelectedDetails = CopyLandingPageDetails(details);
            AddIsBusy();
            ExtractVesselDetails(details);
            HideAllArrows();
            details.ArrowFlag = isArrowPressed;

            if (details.Type != null && (details.Type.Equals(OfficeHazoccType.NearMiss) ||
                                         (details.Type.Equals(OfficeHazoccType.Passengers) && details.IsZero)))
            {
                // _prevVesselId is set here but CollapseFooterListing resets it to null two lines
                // later, so the next click on this vessel is treated as new.
                _prevVesselId = _vesselId;
                ClearFooterListing();
                CollapseFooterListing();
                NavigateMExpHsCommand();
            }
            else if (_vesselId != _prevVesselId || details.ArrowFlag)
            {
                // Example: row A expanded, then row B clicked gives B != A, so B expands. Clicking
                // B again with ArrowFlag false reaches the collapse branch.
                _prevVesselId = _vesselId;
                ExpandFooterListing(details);
                if (details.Type != null && details.Type.Equals(OfficeHazoccType.PendingActions))
                {
                    // Pending-action counts show their own collection in place of the report
                    // listing; IsActionCountSelected tells the view which one to display.
                    IsActionCountSelected = true;
                    RefreshPendingActions();
                }
                else
                {
                    RefreshFooterListing(GetFooterListingRequest(details));
                }
            }
            else
            {
                // Collapsing also clears the footer items, so reopening always reloads from the
                // service.
                ClearFooterListing();
                CollapseFooterListing();
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Builds a new pending-actions collection for the focused vessel or fleet, with the range
        /// ending at 23:59:59 on ToDate's day, and loads it immediately.
        /// </summary>
        private void RefreshPendingActions()
        {
            var request = new OfficeHazOccPendingActionRequest
            {
                VesselId = _vesselId,
                Identifier = GetFleetId(),
                MenuType = GetVesselMenuType(),
                FromDate = FromDate,
                ToDate = ToDate.AddHours(23).AddMinutes(59).AddSeconds(59)
            };

            PendingActions = new ViewOfficePendingActionsScrollCollectionViewModel(NavigationContext, request);
            if (PendingActions != null) PendingActions.Refresh();
        }

        /// <summary>
        /// Sets which column header shows as selected. Each flag becomes true only when the clicked
        /// type matches and the arrow flag is set, so a click without the arrow clears every
        /// highlight. Example: type Fire with the arrow set makes only IsCLASSelected true.
        /// </summary>
        private void SetColumHeadersSelection(LandingPageDetails details)
        {
            if (details != null && details.Type != null)
            {
                var isArrowPressed = details.ArrowFlag;
                // With an OpenActions click both IsOPENSelected and IsOPACSelected end up true.
                IsOPENSelected = details.Type == null || details.Type.Equals(OfficeHazoccType.OpenActions);
                if (details.Type != null)
                {
                    IsOPACSelected = details.Type.Equals(OfficeHazoccType.OpenActions);
                    IsOPINSelected = details.Type.Equals(OfficeHazoccType.Report);
                    IsCLASSelected = details.Type.Equals(OfficeHazoccType.Incidents) ||
                                     details.Type.Equals(OfficeHazoccType.Fire) ||
                                     details.Type.Equals(OfficeHazoccType.Oily) ||
                                      details.Type.Equals(OfficeHazoccType.Open);
                    IsSTATSelected = details.Type.Equals(OfficeHazoccType.MeasurableSet2) ||
                                     details.Type.Equals(OfficeHazoccType.NearMiss) ||
                                     details.Type.Equals(OfficeHazoccType.LTISet2AndPersonelIllness);
                    IsMedicalFatalitySelected = details.Type.Equals(OfficeHazoccType.MedicalFatality);
                    IsThirdPartySelected = details.Type.Equals(OfficeHazoccType.ThirdParty);
                    IsPassengerAccSelected = details.Type.Equals(OfficeHazoccType.Passengers);
                    IsIllnessClassificationSelected = details.Type.Equals(OfficeHazoccType.IllnessClassification);
                }
                // Applied after the matching above so every flag, including IsOPENSelected, is
                // gated by the arrow.
                IsOPENSelected = isArrowPressed && IsOPENSelected;
                IsOPACSelected = isArrowPressed && IsOPACSelected;
                IsOPINSelected = isArrowPressed && IsOPINSelected;
                IsCLASSelected = isArrowPressed && IsCLASSelected;
                IsSTATSelected = isArrowPressed && IsSTATSelected;
                IsThirdPartySelected = isArrowPressed && IsThirdPartySelected;
                IsPassengerAccSelected = isArrowPressed && IsPassengerAccSelected;
                IsMedicalFatalitySelected = isArrowPressed && IsMedicalFatalitySelected;
                IsIllnessClassificationSelected = isArrowPressed && IsIllnessClassificationSelected;
            }
        }

        /// <summary>
        /// Opens the view used for near-miss and zero passenger counts, passing the focused vessel
        /// and the filter's dates. The end date is 23:59 of ToDate's day as set by
        /// RefreshLandingPageDetails.
        /// </summary>
        private void NavigateMExpHsCommand()
        {
            var navParameter = new OfficeHazOccNavigationParameter
            {
                VesselId = _vesselId,
                StartDate = _filter.StartDateTime,
                EndDate = _filter.EndDateTime
            };

            VMService.ModuleNavigationService.Common.NavigateMexpHrsView(NavigationContext, navParameter);
        }

        private void ExtractVesselDetails(LandingPageDetails details)
        {
            // The clicked row's parameter data must contain VesselId and VesselName with non-null
            // values, otherwise the indexer or ToString throws.
            _vesselId = details.ParametersData["VesselId"].ToString();
            _selectedVesselName = details.ParametersData["VesselName"].ToString();
        }

        private LandingPageDetails CopyLandingPageDetails(LandingPageDetails details)
        {
            return new LandingPageDetails
            {
                ArrowFlag = details.ArrowFlag,
                Description = details.ToolTip,
                ValueData = details.ValueData,
                Type = details.Type,
                ParametersData = (Dictionary<string, object>) details.ParametersData
            };
        }

        private void HideAllArrows()
        {
            if (HazoccReportList != null && HazoccReportList.Any())
            {
                // ToList takes a snapshot, so rows can change their arrow state without altering
                // the collection being iterated.
                HazoccReportList.ToList().ForEach(vessel => vessel.HideAllArrows());
            }
        }

        private void ExpandFooterListing(LandingPageDetails details)
        {
            // Works only when the focused vessel has a row. Every row is first deselected so
            // exactly one row ends up selected with its arrows pointing at the clicked count.
            if (!string.IsNullOrWhiteSpace(_vesselId) && HazoccReportList != null && HazoccReportList.Any(vessel => vessel.VesselId == _vesselId))
            {
                HazoccReportList.ForEach(vessel => vessel.IsSelected = false);
                var selectedVessel = HazoccReportList.FirstOrDefault(vessel => vessel.VesselId == _vesselId);
                if (selectedVessel != null)
                {
                    selectedVessel.IsSelected = true;
                    selectedVessel.SetArrowsPointers(details);
                    SelectedItem = selectedVessel;
                }
            }
        }

        private void RefreshFooterListing(OfficeHazOccPreviewRequest request)
        {
            // No-op until InitialiseHazoccReports has created the collection; new parameters are
            // applied before Refresh so the reload uses them.
            if (_hazoccReports != null)
            {
                HazoccReports.SetParameters(request);
                HazoccReports.Refresh();
            }
        }

        private void InitialiseHazoccReports()
        {
            if (_hazoccReports == null)
            {
                HazoccReports = new OfficeHazoccDashboardScrollCollection(NavigationContext);
            }
        }

        private void ClearFooterListing()
        {
            if (_hazoccReports != null)
            {
                // Items are cleaned up before the collection is emptied so their own resources are
                // released.
                _hazoccReports.CleanupItems();
                _hazoccReports.Clear();
            }
        }

        /// <summary>
        /// Builds the footer listing request from the clicked count. Dates cover FromDate through
        /// 23:59:59 on ToDate's day for the focused vessel. The incident type comes from the
        /// report-code map first and the type-code map second. Per-type rules may then override it
        /// and add classifications, severity or status, and they choose whether the work-related
        /// column shows.
        /// </summary>
        private OfficeHazOccPreviewRequest GetFooterListingRequest(LandingPageDetails details)
        {
            if (_previewRequest != null)
            {
                _previewRequest = null;
            }

            _previewRequest = new OfficeHazOccPreviewRequest
            {
                StartDate = FromDate,
                EndDate = new DateTime(ToDate.Year, ToDate.Month, ToDate.Day, 23, 59, 59),
                VesselId = _vesselId
            };

            if (details != null)
            {
                // Normal flow
                if (GetDetailsType(details) != null)
                {
                    // Example: a Report click maps to the OPIN report code, so IncidentType holds
                    // that key alone. An Incidents click has no report code and falls through to
                    // SafeActAndCondition.
                    _previewRequest.IncidentType = new List<string> { GetDetailsType(details).Value.GetKeyValue() };
                }
                else if (GetHazOccTypeCodes(details) != null)
                {
                    _previewRequest.IncidentType = new List<string> { GetHazOccTypeCodes(details).Value.GetKeyValue() };
                }

                // IdentIfication of details
                if (details.Type != null)
                {
                    // Types not matched in this chain, such as Open or Incidents, leave
                    // _showWorkRelatedColumn at its previous value.
                    if (details.Type.Equals(OfficeHazoccType.MeasurableSet2) ||
                        details.Type.Equals(OfficeHazoccType.LTISet2AndPersonelIllness))
                    {
                        // Classifications come from the accident lookup whose identifier matches
                        // the clicked column's short code. The work-related flag is set only when
                        // the global setting asks for it.
                        _previewRequest.ClassificationIds = GetClassificationIdsFromShortCode(details.Description);
                        if (VMService.ModuleService.GlobalSettings != null && VMService.ModuleService.GlobalSettings.CheckHazoccWorkRelatedFlagForLTI)
                        {
                            _previewRequest.IsWorkRelated = true;
                        }
                        _showWorkRelatedColumn = true;
                    }
                    else if (details.Type.Equals(OfficeHazoccType.OpenActions))
                    {
                        _previewRequest.ClassificationIds = GetClassificationIdsFromShortCode(details.Description);
                        _showWorkRelatedColumn = true;
                    }
                    else if (details.Type.Equals(OfficeHazoccType.Report))
                    {
                        // For a Report click the clicked item's Id is used as the severity filter.
                        _previewRequest.IncidentSeverity = new List<string> { details.Id };
                        _showWorkRelatedColumn = false;
                    }
                    else if(details.Type.Equals(OfficeHazoccType.Fire))
                    {
                        // Example: a Fire click gives type UnsafeActAndCondition from
                        // GetHazOccTypeCodes and classification UA, with the work-related column
                        // hidden.
                        _previewRequest.ClassificationIds = new List<string> { OfficeHazOccClassCodes.UA.GetKeyValue() };
                        _showWorkRelatedColumn = false;
                    }
                    else if (details.Type.Equals(OfficeHazoccType.Oily))
                    {
                        _previewRequest.ClassificationIds = new List<string> { OfficeHazOccClassCodes.UC.GetKeyValue() };
                        _showWorkRelatedColumn = false;
                    }
                    else if (details.Type.Equals(OfficeHazoccType.ThirdParty))
                    {
                        // Overrides the type chosen above, since ThirdParty has no entry in either
                        // mapping method.
                        _previewRequest.IncidentType = new List<string> { OfficeHazOccTypeCodes.ThirdPartyAccident.GetKeyValue() };
                        _previewRequest.ClassificationIds = GetClassificationIdsFromShortCode(details.Description);
                        _showWorkRelatedColumn = true;
                    }
                    else if (details.Type.Equals(OfficeHazoccType.AccidentCategory))
                    {
                        // Accident-category clicks filter by status only, Draft or Submitted, and
                        // keep the mapped type unchanged.
                        _previewRequest.IncidentStatus = new List<string> {EnumsHelper.GetKeyValue(HazOccReportStatus.Draft), 
                            EnumsHelper.GetKeyValue(HazOccReportStatus.Submitted)};
                        _showWorkRelatedColumn = false;
                    }
                    else if (details.Type.Equals(OfficeHazoccType.MedicalFatality))
                    {
                        _previewRequest.IncidentType = new List<string> { OfficeHazOccTypeCodes.OccIllness.GetKeyValue() };
                        _previewRequest.ClassificationIds = new List<string> { OfficeHazOccClassCodes.Fatal.GetKeyValue() };
                        _showWorkRelatedColumn = true;
                    }
                }
                else
                {
                    // A click with no type lists only submitted reports of any type.
                    _showWorkRelatedColumn = false;
                    _previewRequest.IncidentStatus = new List<string> { EnumsHelper.GetKeyValue(HazOccReportStatus.Submitted) };
                }

                // Raised once after the whole request is built, and only when details were
                // supplied.
                RaisePropertyChanged(() => ShowWorkRelatedColumn);
            }
            return _previewRequest;
        }

        /// <summary>
        /// Finds the lookup whose trimmed identifier equals the trimmed short code, ignoring case,
        /// and splits its Description on commas into ids. Example: identifier " LTI " with
        /// description "7,9" and short code "lti" gives ["7","9"]; the parts themselves are not
        /// trimmed. An empty code, missing lookups or no match gives an empty list.
        /// </summary>
        private List<string> GetClassificationIdsFromShortCode(string shortCode)
        {
            List<string> classificationIds = new List<string>();
            if (string.IsNullOrWhiteSpace(shortCode))
            {
                return classificationIds;
            }
            shortCode = shortCode.Trim();
            if (AccidentClassifications != null && AccidentClassifications.Any())
            {
                var accClass = AccidentClassifications.FirstOrDefault(x => x.Identifier.Trim().ToLower() == shortCode.ToLower());
                if (accClass != null)
                {
                    classificationIds.AddRange(accClass.Description.Split(','));
                }
            }
            return classificationIds;
        }

        /// <summary>
        /// Maps a clicked count to a report type for the footer request when GetDetailsType gave
        /// none. Incidents map to safe act and condition, the LTI-style and open-action counts map
        /// to occupational illness, and Fire or Oily map to unsafe act and condition. Other types
        /// return null.
        /// </summary>
        private OfficeHazOccTypeCodes? GetHazOccTypeCodes(LandingPageDetails details)
        {
            if (details != null && details.Type != null)
            {
                if (details.Type.Equals(OfficeHazoccType.Incidents))
                {
                    return OfficeHazOccTypeCodes.SafeActAndCondition;
                }
                if (details.Type.Equals(OfficeHazoccType.OpenActions) ||
                    details.Type.Equals(OfficeHazoccType.MeasurableSet2) ||
                    details.Type.Equals(OfficeHazoccType.LTISet2AndPersonelIllness))
                {
                    return OfficeHazOccTypeCodes.OccIllness;
                }
                if (details.Type.Equals(OfficeHazoccType.Fire) ||
                    details.Type.Equals(OfficeHazoccType.Oily))
                {
                    return OfficeHazOccTypeCodes.UnsafeActAndCondition;
                }
            }
            return null;
        }

        /// <summary>
        /// Only Open and Report clicks have a report code; GetFooterListingRequest checks this
        /// first, so these two never reach GetHazOccTypeCodes.
        /// </summary>
        private OfficeHazOccReportCodes? GetDetailsType(LandingPageDetails details)
        {
            if (details != null && details.Type != null)
            {
                if (details.Type.Equals(OfficeHazoccType.Open))
                {
                    return OfficeHazOccReportCodes.Open;
                }
                if (details.Type.Equals(OfficeHazoccType.Report))
                {
                    return OfficeHazOccReportCodes.OPIN;
                }
            }
            return null;
        }

        private void CollapseFooterListing()
        {
            // Clearing _prevVesselId lets the next click on any vessel, including the same one,
            // expand again.
            SelectedItem = null;
            _prevVesselId = null;
            if (SelectedDetails != null)
            {
                SelectedDetails.ArrowFlag = false;
            }
        }

        /// <summary>
        /// Loads the header detail for _vesselId and sets both Header and _vesselName from its
        /// name. With no vessel id the service is not called, and the previously loaded detail is
        /// reused.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    _vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (_vesselDetail != null)
            {
                Header = _vesselName = _vesselDetail.Name;
            }
        }

        private void NavigateVessel()
        {
            // Opens the vessel item for the VesselId property, not for the _vesselId field that
            // the rest of the dashboard uses.
            if (VesselId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(VesselId, false, false);
            }
        }

        /// <summary>
        /// Opens the selected report in the report screen. It passes the dashboard dates and
        /// vessel, plus the status, severity and type filters of the current footer request, so the
        /// screen opens on the same subset.
        /// </summary>
        private void NavigateIncidentReport()
        {
            if (SelectedReportItem != null)
            {
                var navParam = new OfficeHazOccNavigationParameter();
                // These are the raw date fields, so the end is ToDate's time value rather than end
                // of day.
                navParam.IncidentFilter.StartDateTime = _fromDate;
                navParam.IncidentFilter.EndDateTime = _toDate;
                navParam.SelectedIncidentId = SelectedReportItem.Identifier;
                navParam.IncidentFilter.VesselIds = new List<string> { _vesselId };
                if (_previewRequest != null)
                {
                    navParam.IncidentFilter.IncidentStatus = _previewRequest.IncidentStatus;
                    navParam.IncidentFilter.IncidentSeverity = _previewRequest.IncidentSeverity;
                    if (_previewRequest.IncidentType != null && _previewRequest.IncidentType.Any())
                    {
                        var reportId = _previewRequest.IncidentType.FirstOrDefault();
                        navParam.TypeClassificationIds = new List<HazOccTypeDetailResponse>();
                        if (_previewRequest.ClassificationIds != null && _previewRequest.ClassificationIds.Any())
                        {
                            // Each classification id is paired with the first incident type as its
                            // parent. Example: type T with classifications [A, B] gives (A, T) and
                            // (B, T). With no classifications, one entry carries only the parent
                            // T.
                            navParam.TypeClassificationIds.AddRange(_previewRequest.ClassificationIds.Select(x => new HazOccTypeDetailResponse { Identifier = x, ParentId = reportId}));
                        }
                        else
                        {
                            navParam.TypeClassificationIds.Add(new HazOccTypeDetailResponse { ParentId = reportId});
                        }
                    }
                }

                VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeStartExisting(navParam);
            }
        }

        /// <summary>
        /// Same as NavigateIncidentReport but for an incident id passed by the view; a blank id
        /// does nothing.
        /// </summary>
        private void NavigateShipRefIncidentReport(string incidentId)
        {
            if (!string.IsNullOrWhiteSpace(incidentId))
            {
                var navParam = new OfficeHazOccNavigationParameter();
                navParam.IncidentFilter.StartDateTime = _fromDate;
                navParam.IncidentFilter.EndDateTime = _toDate;
                navParam.SelectedIncidentId = incidentId;
                navParam.IncidentFilter.VesselIds = new List<string> { _vesselId };
                if (_previewRequest != null)
                {
                    navParam.IncidentFilter.IncidentStatus = _previewRequest.IncidentStatus;
                    navParam.IncidentFilter.IncidentSeverity = _previewRequest.IncidentSeverity;
                    if (_previewRequest.IncidentType != null && _previewRequest.IncidentType.Any())
                    {
                        var reportId = _previewRequest.IncidentType.FirstOrDefault();
                        navParam.TypeClassificationIds = new List<HazOccTypeDetailResponse>();
                        if (_previewRequest.ClassificationIds != null && _previewRequest.ClassificationIds.Any())
                        {
                            navParam.TypeClassificationIds.AddRange(_previewRequest.ClassificationIds.Select(x => new HazOccTypeDetailResponse { Identifier = x, ParentId = reportId }));
                        }
                        else
                        {
                            navParam.TypeClassificationIds.Add(new HazOccTypeDetailResponse { ParentId = reportId });
                        }
                    }
                }

                VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeStartExisting(navParam);
            }
        }

        /// <summary>
        /// Opens the vessel-level report navigation with a filter fixed to that one vessel and the
        /// dashboard dates; a null id does nothing.
        /// </summary>
        private void NavigateVesselIncidentReport(string vesId)
        {
            if (vesId != null)
            {
                var navParam = new OfficeHazOccNavigationParameter();
                navParam.IncidentFilter.UserMenuItem = new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.Vessel,
                    Identifier = vesId
                };
                navParam.IncidentFilter.VesselIds = new List<string> { vesId };
                navParam.IncidentFilter.StartDateTime = _fromDate;
                navParam.IncidentFilter.EndDateTime = _toDate;

                VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccSafeActNaivigationView(navParam);
            }
        }

        private void NavigateVesselDetails(object vesselId)
        {
            if (vesselId != null && !string.IsNullOrWhiteSpace(vesselId.ToString()))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(vesselId.ToString());
            }
        }

        private void NavigatePositionList(object incident)
        {
            // Acts only when the parameter is a HazoccDashboardResponseViewModel with a non-blank
            // vessel id; anything else is ignored.
            var vessel = incident as HazoccDashboardResponseViewModel;
            if (vessel != null && !string.IsNullOrWhiteSpace(vessel.VesselId))
            {
                VMService.ModuleNavigationService.PositionList.NavigateVesselPosition(vessel.VesselId.ToString(), vessel.VesselName.ToString());
            }
        }

        /// <summary>
        /// Loads the focused vessel's incidents for the whole-day range into _vesselIncidentList.
        /// It then starts the next-position load without awaiting it, and that load reads
        /// SelectedItem.
        /// </summary>
        private async Task GetVesselReports(IncidentFilter filter)
        {
            try
            {
                var cancelToken = CreateCurrentCancelationToken();
                var response = await VMService.DataService.VesselHazoccService.GetIncidentByVesselIds(
                    new List<string> { _vesselId },
                    FromDate.Date, ToDate.Date.AddHours(23).AddMinutes(59), null, cancelToken);
                if (response != null)
                {
                    _vesselIncidentList = new SpecialisedObservableCollection<IncidentPreviewViewModel>(NavigationContext,
                        response.Select(x => new IncidentPreviewViewModel(x, NavigationContext)));
                }
                var vesselPositionTask = GetVesselPosition(cancelToken);
            }
            catch (OperationCanceledException) { }
        }

        private bool CanCreateReportAction()
        {
            return VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "6E1834B9-BB59-449B-B170-D94A166BD534").Permission;
        }

        private void CreateReportAction()
        {
            var createTask = CreateReportAsync();
        }

        private async Task CreateReportAsync()
        {
            // Adding is allowed by default. The vessel's management period is checked only when a
            // vessel is in focus, and the header detail is reloaded first so the dates are
            // current.
            bool canAddReport = true;
            if(!string.IsNullOrWhiteSpace(_vesselId)) //this will be null when office user visit technical dashboard
            {
                await GetVesselHeaderDetail();
                // Blocked when both dates are missing, when the end is already past, or when the
                // start is still in the future. Example: start in the past with no end is allowed.
                // A missing start with a future end is also allowed, because a comparison against
                // null is false.
                if (_vesselDetail != null && ((_vesselDetail.MangagementEnd == null &&
                    _vesselDetail.MangagementStart == null) || (_vesselDetail.MangagementEnd != null &&
                    _vesselDetail.MangagementEnd < DateTime.Now) || _vesselDetail.MangagementStart > DateTime.Now))
                {
                    canAddReport = false;
                    VMService.DialogService.Alert("To add Hazocc report, vessel management should be full management or technical management, and in active state.");
                }
            }
            if (canAddReport)
            {
                // ParentId = ID lets the dialog send its chosen report type back through the
                // Messenger registration handled by AddHazOccReport.
                var parameter = new OfficeHazOccNavigationParameter() { ParentId = ID, HasAccessToMedicalManager = _hasAccessToMedicalManager };
                VMService.ModuleNavigationService.OfficeHazOcc.NavigateAddOfficeHazOccDialog(NavigationContext, parameter);
            }
        }

        private bool CanExportToExcel()
        {
            return true;
        }

        private void ExportToExcel()
        {
            var exportTask = ExportToExcelAsync();
        }

        /// <summary>
        /// Exports the dashboard as a PDF print document. It picks the vessel or fleet report
        /// layout, fills the layout's parameters from the current selection, dates, user and toggle
        /// states, and streams progress through Progress. When no report definition is found, it
        /// shows an information message instead.
        /// </summary>
        private async Task ExportToExcelAsync()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            var currentUser = VMService.SecurityService.UserLoginLogDetail;
            try
            {
                var reportRequest =
                    await
                        VMService.DataService.ReportMaintainerService.GetReportLightByFilename(GetReportFileName(),
                            cancelToken);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PdfPrintDocument;

                    // Parameter names are matched by substring, and the checks are independent, so
                    // each parameter gets a value for every key its name contains; parameters
                    // matching none keep their defaults.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVesselId"))
                        {
                            reportParameter.ValueToSet = new List<object> { GetVesselIdForReports() };
                        }

                        if (reportParameter.ParameterName.Contains("@dFromDate"))
                        {
                            reportParameter.ValueToSet = new List<object>
                            {
                                new DateTime(_fromDate.Year, _fromDate.Month,_fromDate.Day)
                            };
                        }
                        if (reportParameter.ParameterName.Contains("@dToDate"))
                        {
                            // Example: a ToDate anywhere in day 10 becomes 23:59:59 on day 10, one
                            // second before the next midnight.
                            reportParameter.ValueToSet = new List<object>
                            {
                                new DateTime(_toDate.Year, _toDate.Month,_toDate.Day).AddDays(1).AddSeconds(-1)
                            };
                        }

                        if (reportParameter.ParameterName.Contains("@sUserId") &&
                            currentUser != null)
                        {
                            reportParameter.ValueToSet = new List<object> { currentUser.UserId };
                        }
                        if (reportParameter.ParameterName.Contains("@sFleetId"))
                        {
                            reportParameter.ValueToSet = new List<object> { GetFleetId() };
                        }
                        if (reportParameter.ParameterName.Contains("@sMenuType"))
                        {
                            reportParameter.ValueToSet = new List<object> { GetVesselMenuType() };
                        }
                        if (reportParameter.ParameterName.Contains("ShowThirdParty"))
                        {
                            reportParameter.ValueToSet = new List<object> { ShowThirdParty };
                        }
                        if (reportParameter.ParameterName.Contains("ShowPassenger"))
                        {
                            reportParameter.ValueToSet = new List<object> { ShowPassengerParty };
                        }
                    }
                    // Progress is created just before export. The finally block clears it, and
                    // ProgressComplete also clears it, which is harmless because CleanupProgess
                    // checks for null.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, cancelToken);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "No details found.");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        private string GetReportFileName()
        {
            // A vessel selection uses the single-vessel report; any other selection, or no filter,
            // uses the fleet-level one.
            if (_filter != null && _filter.UserMenuItem != null &&
                _filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Vessel)
            {
                return ReportMaster.VMext00034.GetKeyValue();
            }
            return ReportMaster.VMext00129.GetKeyValue();
        }

        private void CreateProgess()
        {
            // Reuses an existing indicator and subscribes the completion handler only when
            // creating a new one, so the handler is attached once.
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
        /// Works out the vessel for requests. The vessel view wins, then a vessel-type filter
        /// selection, and otherwise null. The filter branch also updates _vesselName from the
        /// selection's display text.
        /// </summary>
        private string GetVesselId()
        {
            if (IsVesselView)
            {
                return VMService.ModuleService.VesselDetails.VesselId;
            }
            if (_filter != null && _filter.UserMenuItem != null &&
                _filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Vessel)
            {
                _vesselName = _filter.UserMenuItem.DisplayText;
                return _filter.UserMenuItem.Identifier;
            }
            return null;
        }

        /// <summary>
        /// Same choice as GetVesselId but without updating _vesselName, and with an empty string
        /// instead of null when no vessel applies, as the report parameters expect.
        /// </summary>
        private string GetVesselIdForReports()
        {
            if (IsVesselView)
            {
                return VMService.ModuleService.VesselDetails.VesselId;
            }
            if (_filter != null && _filter.UserMenuItem != null &&
                _filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Vessel)
            {
                return _filter.UserMenuItem.Identifier;
            }
            return string.Empty;
        }

        private void AnalysisReportAction()
        {
            // Passes the shared _filter object itself, so the analysis view gets the dashboard's
            // current dates and selection.
            var navParameter = new HazOcsParameter { IncidentFilter = _filter };
            VMService.ModuleNavigationService.HazOcs.NavigateAnalysis(NavigationContext, navParameter);
        }

        /// <summary>
        /// Side-panel callback. It copies the current dates into the filter and takes the selection
        /// from the vessel lookup first, then from the vessels tree; with neither, the previous
        /// selection is kept. It then re-derives _vesselId and starts a reload.
        /// </summary>
        public void FilterChanged()
        {
            if (DashboardSideView != null)
            {
                _filter.StartDateTime = FromDate;
                _filter.EndDateTime = ToDate;
                if (DashboardSideView.VesselLookup != null &&
                    DashboardSideView.VesselLookup.SelectedItem != null && DashboardSideView.SelectedVesselFilter != null)
                {
                    _filter.UserMenuItem = DashboardSideView.SelectedVesselFilter;
                }
                else if (DashboardSideView.Vessels != null && DashboardSideView.Vessels.SelectedItem != null)
                {
                    _filter.UserMenuItem = DashboardSideView.Vessels.SelectedItem.Entity;
                }

                // For non-vessel selections, such as a fleet, this is null.
                _vesselId = (_filter != null && _filter.UserMenuItem != null &&
                             _filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Vessel) ? _filter.UserMenuItem.Identifier : null;

                var refreshTask = RefreshLandingPageDetails(_parameters);
            }
        }

        /// <summary>
        /// Picks the position with the earliest arrival date among those returned for the selected
        /// row's vessel. With none, or on cancellation, it builds a placeholder from the row's id
        /// and name. SelectedItem must be set before this runs.
        /// </summary>
        private async Task GetVesselPosition(CancellationToken cancelToken)
        {
            VesselPosition vesselNextPosition = null;
            try
            {
                vesselNextPosition = (await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(new[] { SelectedItem.VesselId }, cancelToken)).OrderBy(x => x.DateOfArrival).FirstOrDefault();
            }
            catch (OperationCanceledException) { }

            VesselNextPosition = vesselNextPosition != null
                ? new VesselPostionViewModel(vesselNextPosition, NavigationContext)
                : new VesselPostionViewModel(NavigationContext, SelectedItem.VesselId, SelectedItem.VesselName);
        }

        private void RefreshPageDetails()
        {
            // Not awaited; the command returns immediately while the reload runs.
            var refreshTask = RefreshLandingPageDetails(_parameters);
        }

        /// <summary>
        /// Builds the parameter set for the module summary report: whole-day dates, menu type, user
        /// id, and either the fleet id or the vessel id depending on the selection type. It
        /// requires DashboardSideView.SelectedVesselFilter to be set.
        /// </summary>
        private void ShowSummaryDetails()
        {
            var parameterValue = new Dictionary<string, object>
            {
                {"@dFrom", new DateTime(FromDate.Year, FromDate.Month, FromDate.Day)},
                {"@dTo", new DateTime(ToDate.Year, ToDate.Month, ToDate.Day, 23, 59, 59)},
                {"@MENUTYPE", GetVesselMenuType()},
                {"@USR_ID", VMService.ModuleService.VesselUserDetail != null ? VMService.ModuleService.VesselUserDetail.UsrId : ""},
                {"@FLT_ID", DashboardSideView.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Vessel ? "" : DashboardSideView.SelectedVesselFilter.Identifier ?? ""},
                {"@sVES_ID", DashboardSideView.SelectedVesselFilter.UserMenuItemType != UserMenuItemType.Vessel ? "" : DashboardSideView.SelectedVesselFilter.Identifier ?? ""}
            };
            VMService.ModuleNavigationService.Reports.NavigateToModuleSummary("MRAA00000127", parameterValue, NavigationContext);
        }

        /// <summary>
        /// Turns the selected item type from FindSelectedItemType into the menu-type string the
        /// services and reports expect.
        /// </summary>
        private string GetVesselMenuType()
        {
            var itemType = FindSelectedItemType();
            var userMenuType = Common.Module.Model.SharedFunctions.GetSelectedUserMenuType(itemType);
            return userMenuType;
        }

        /// <summary>
        /// Decides which kind of item is selected. A vessel filter wins. Otherwise it takes the
        /// first selected top-level entry, or the filter's own type when the panel has no entries.
        /// Failing that it looks at selected children, then selected grandchildren, and returns the
        /// owning top-level type. When nothing is selected at all, it defaults to Company.
        /// </summary>
        private UserMenuItemType FindSelectedItemType()
        {
            UserMenuItemType type;
            if (DashboardSideView.SelectedVesselFilter != null && DashboardSideView.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Vessel)
            {
                type = DashboardSideView.SelectedVesselFilter.UserMenuItemType;
            }
            else if (DashboardSideView.Vessels.Any(x => x.IsSelected) || DashboardSideView.Vessels.Count == 0)
            {
                // With no entries in the panel, this reads _filter.UserMenuItem, which must
                // already be set.
                type = DashboardSideView.Vessels.Count == 0
                    ? (_filter.UserMenuItem.UserMenuItemType)
                    : DashboardSideView.Vessels.Where(x => x.IsSelected).Select(x => x.Entity.UserMenuItemType).First();
            }
            else
            {
                foreach (var filterWithData in DashboardSideView.Vessels)
                {
                    if (filterWithData.Items.Any(x => x.IsSelected))
                    {
                        type = filterWithData.Entity.UserMenuItemType;
                        return type;
                    }
                }
                foreach (var filterWithData in DashboardSideView.Vessels)
                {
                    foreach (var filterItemTree in filterWithData.Items)
                    {
                        if (filterItemTree.Items != null && filterItemTree.Items.Any(x => x.IsSelected))
                        {
                            type = filterWithData.Entity.UserMenuItemType;
                            return type;
                        }
                    }
                }
                type = UserMenuItemType.Company;
            }

            return type;
        }

        private void InitialiseSummaryActions()
        {
            var actions = new List<MenuItem>();
        }

        /// <summary>
        /// Reads the AllowMedicalManager attribute of the focused vessel. Its boolean value decides
        /// both medical-manager access for new reports and whether illness statistics are shown. A
        /// missing attribute, an empty vessel id or a cancelled call all leave access false.
        /// </summary>
        private async Task GetVesselAccessList()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            var permissionList = new List<VesselSpecificAttributeType>
            {
                VesselSpecificAttributeType.AllowMedicalManager
            };

            List<VesselSpecificAttribute> attributeList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    attributeList =
                        await
                            VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(
                                new GetVesselSpecificAttributesRequest
                                {
                                    VesselId = _vesselId,
                                    AttributeType = permissionList
                                }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (attributeList != null &&
                attributeList.Any(
                    attribute =>
                        attribute.VlkIdLookupCode ==
                        VesselSpecificAttributeType.AllowMedicalManager.GetKeyValue()))
            {
                VesselSpecificAttribute medicalManager =
                    attributeList.FirstOrDefault(
                        attribute =>
                        attribute.VlkIdLookupCode ==
                        VesselSpecificAttributeType.AllowMedicalManager.GetKeyValue());
                    // An attribute found without detail also counts as no access.
                    _hasAccessToMedicalManager = medicalManager != null && medicalManager.AttributeDetail != null
                        ? medicalManager.AttributeDetail.AttributeBoolValue
                        : false;
            }
            else
            {
                _hasAccessToMedicalManager = false;
            }
            _showIllnessStatistics = _hasAccessToMedicalManager;
            RaisePropertyChanged(() => ShowIllnessStatistics);
        }

        private void SetupPeriodFilter()
        {
            // The period control reports choices through OnPeriodFilter, which sets the range and
            // reloads.
            var period = new PeriodFilter(OnPeriodFilter);
            PeriodFilter = period;
        }

        private void OnPeriodFilter(Period period)
        {
            // Backing fields are written directly so the date setters' clamping and reloads are
            // skipped; a period always carries its own ordered range and triggers one reload
            // below.
            _fromDate = period.FromDate;
            _toDate = period.ToDate;
            RaisePropertyChanged(() => FromDate);
            RaisePropertyChanged(() => ToDate);
            var refreshTask = RefreshLandingPageDetails(_parameters);
        }

        private void NavigateToHierarchyExplorer(Dictionary<string, object> parameter)
        {
            // Handler for the ID + "NavigateToHierarchyExplorer" message; the dictionary is
            // forwarded unchanged.
            VMService.ModuleNavigationService.Common.NavigateSystemAreaComponentTreeView(NavigationContext, parameter);
        }

        /// <summary>
        /// Handler for the ID + "NavigateToAddDefect" message. It opens the defect editor with the
        /// inspection's values. The defect form name comes from global settings when present,
        /// otherwise the literal "TEC01".
        /// </summary>
        private void NavigateToCreateDefect(AddDefectNavigationViewParameters defectParameters)
        {
            VMService.ModuleNavigationService.DefectManager.NavigateAddEditDefectFromInspection(NavigationContext,
                    defectParameters.SystemAreaId
                , defectParameters.ComponentId, defectParameters.VesselId, defectParameters.VesselName, null,
                    VMService.ModuleService != null && VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.DefectFormName) ?
                    VMService.ModuleService.GlobalSettings.DefectFormName : "TEC01",
                 defectParameters.ParentComponentIdKey, false, defectParameters.Description, defectParameters.Rank, defectParameters.RankId,
                 defectParameters.AssignedTo, defectParameters.DateIssued, defectParameters.DateDue, defectParameters.FindingsId, ID,
                 defectParameters.HazoccId);
        }

        /// <summary>
        /// Handler for Dictionary messages sent with the plain ID token. The keys
        /// ComponentTreeResponse, ComponentSelectionMandatory and HazOccId must exist, and the cast
        /// throws if the mandatory flag is missing or not a bool. The editor opens only when a
        /// vessel is in focus and a component tree response was supplied.
        /// </summary>
        private void NavigateAddDefect(Dictionary<string, object> parameterValue)
        {
            if (parameterValue != null)
            {
                var componentTreeResponse = parameterValue["ComponentTreeResponse"] as ComponentCategoryTreeResponseViewModel;
                var componentMandatory = (bool)parameterValue["ComponentSelectionMandatory"];
                var hazoccId = (string)parameterValue["HazOccId"];
                var defectTemplateFormName = string.Empty;
                if (VMService != null && VMService.ModuleService != null && VMService.ModuleService.GlobalSettings != null &&
                    !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.DefectFormName))
                {
                    defectTemplateFormName = VMService.ModuleService.GlobalSettings.DefectFormName;
                }
                else
                {
                    // Constant.Tec01 is the fallback form when global settings give no defect form
                    // name.
                    defectTemplateFormName = Constant.Tec01;
                }

                if (!string.IsNullOrWhiteSpace(_vesselId) && componentTreeResponse != null)
                {
                    VMService.ModuleNavigationService.DefectManager.NavigateAddEditDefect(NavigationContext, ID,
                       componentTreeResponse.CategoryId, componentTreeResponse.ComponentId, _vesselId, _vesselName, null,
                       defectTemplateFormName, componentTreeResponse.ParentComponentId, componentMandatory, false,
                       hazoccId);
                }
            }
        }

        /// <summary>
        /// Runs before data loads: marks the initial load and sets up the period filter that drives
        /// later date changes.
        /// </summary>
        protected override void Initialise()
        {
            IsInitialLoad = true;
            SetupPeriodFilter();
            InitialiseSummaryActions();
        }

        /// <summary>
        /// Entry point for navigation. It gives the side panel a default "Responsibilities"
        /// selection when it has none, and applies a vessel from a string navigation parameter. It
        /// loads that vessel's header so the filter shows its name, then runs the main reload with
        /// the original parameter.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (DashboardSideView != null)
            {
                DashboardSideView.IsVesselsOpen = false;
                if (DashboardSideView.SelectedVesselFilter == null)
                {
                    DashboardSideView.SelectedVesselFilter = new UserMenuItem
                    {
                        DisplayText = "Responsibilities",
                        UserMenuItemType = UserMenuItemType.Responsibility
                    };
                }

            }
            if (parameter != null && parameter is string)
            {
                // Only string parameters are transformed; a dictionary parameter passes straight
                // to RefreshLandingPageDetails, which reads it there.
                var navigationParam = await ViewModelLocator.ParameterTransform.Transform(parameter);
                if (navigationParam != null && !string.IsNullOrWhiteSpace(navigationParam.VesselId) && _filter != null)
                {
                    _vesselId = navigationParam.VesselId;
                    _filter.UserMenuItem = new UserMenuItem
                        {
                            Identifier = navigationParam.VesselId,
                            UserMenuItemType = UserMenuItemType.Vessel
                        };
                }
            }
            if (!string.IsNullOrWhiteSpace(_vesselId))//this will be null when office user visit technical dashboard
            {
                await GetVesselHeaderDetail();
                if (_filter != null && _filter.UserMenuItem != null &&
                    _filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Vessel)
                {
                    // The vessel name from the header load is copied into the filter so
                    // RefreshLandingPageDetails can show it as the header.
                    _filter.UserMenuItem.DisplayText = _vesselName;
                }
            }
            await RefreshLandingPageDetails(parameter);
        }

        public override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
        }

        private void CleanupVesselIncidents()
        {
            if (_vesselIncidentList != null)
            {
                _vesselIncidentList = null;
            }
        }

        private void CleanupHazocc()
        {
            // Rows are cleaned up before the list is dropped; the null assignment goes through the
            // property so bindings see the empty state.
            if (HazoccReportList != null)
            {
                HazoccReportList.Cleanup();
                HazoccReportList = null;
            }
        }

        private void CleanupDashboardSideView()
        {
            if (DashboardSideView != null)
            {
                DashboardSideView.Cleanup();
                DashboardSideView = null;
            }
        }

        private void CleanupProgess()
        {
            // Unsubscribing before dropping the indicator keeps it from calling back into this
            // view model; repeated calls do nothing once Progress is null.
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        /// Tears down in a fixed order. First the Messenger registrations are removed with the
        /// tokens used at registration, so no further messages reach this instance. Then shared
        /// state and some cached commands are cleared, child view models and menu groups are
        /// cleaned up, and the base class runs its cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<OfficeHazOccReportViewModel>(this, ID, AddHazOccReport);
            Messenger.Default.Unregister<Dictionary<string, object>>(this, ID + "NavigateToHierarchyExplorer", NavigateToHierarchyExplorer);
            Messenger.Default.Unregister<AddDefectNavigationViewParameters>(this, ID + "NavigateToAddDefect", NavigateToCreateDefect);
            Messenger.Default.Unregister<Dictionary<string, object>>(this, ID, NavigateAddDefect);
            VesselIncidentListFiltered = null;
            // With _filter null, any reload still in flight or started later skips its loading
            // block.
            _filter = null;
            _previewRequest = null;
            _refreshCommand = null;
            _navigateIncidentReportingCommand = null;
            _navigateShipRefIncidentReportingCommand = null;
            // The side panel is cleaned up and dropped here, so FilterChanged can no longer be
            // triggered by it.
            CleanupDashboardSideView();
            CleanupVesselIncidents();
            CleanupHazocc();
            CleanupProgess();
            if (_hazOccAnalyticsButtons != null)
            {
                _hazOccAnalyticsButtons.Cleanup();
                _hazOccAnalyticsButtons = null;
            }
            if (_actionGroup != null)
            {
                _actionGroup.Cleanup();
                _actionGroup = null;
            }
            if (_pendingActions != null)
            {
                _pendingActions.Cleanup();
                _pendingActions = null;
            }
            if (_viewOfficePendingActionsCommand != null)
            {
                _viewOfficePendingActionsCommand = null;
            }
            if (SelectedDetails != null)
            {
                SelectedDetails.Cleanup();
                SelectedDetails = null;
            }
            if (SummaryAction != null)
            {
                SummaryAction.Cleanup();
                SummaryAction = null;
            }
            if (_headerStatistics != null)
            {
                _headerStatistics.Cleanup();
                _headerStatistics = null;
            }
            if (AccidentClassifications != null)
            {
                AccidentClassifications.Clear();
                AccidentClassifications = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
