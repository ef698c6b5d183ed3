using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.OfficeInspection;
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.OfficeInspection.ViewModel.Data;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.AddInspections;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.Findings;
namespace EvraTo.Framework.OfficeInspection.ViewModel.Start
{
    /// <summary>
    /// Lifecycle: the constructor sets dates and filters and starts the first load; Initialise
    /// subscribes to NavigationContext activation; Refresh applies incoming
    /// OfficeInspectionsStartParameters; Cleanup unsubscribes and tears down collections and child
    /// view-models.
    /// </summary>
    public class DashboardViewModel : BaseNavigationViewModel
    {
        #region Member variables
        /// <summary>
        /// Null for the total, due and total-findings/actions lists; the Select methods set it for
        /// the outstanding, overdue-with-findings and new-action subsets, and NavigateInspections
        /// resets it. Its current value is copied into every OfficeInspectionsStartParameters built
        /// here, so the opened screen starts with the same subset.
        /// </summary>
        private InspectionsFilter? _inspectionsFilter;
        /// <summary>
        /// While true, the PropertyChanged handler ignores FromDate and ToDate changes.
        /// OnPeriodFilter and Refresh set it around assigning both dates, so the range is never
        /// reloaded half-updated and only one reload follows.
        /// </summary>
        private bool _suppressPropertyChanged;
        /// <summary>
        /// TotalRecords from the latest page response. The HeaderDetail branch of the
        /// PropertyChanged handler compares the loaded row count against it to choose between the
        /// "Loaded N of M vessels" header and the plain count.
        /// </summary>
        private int _totalInspections;
        #endregion

        #region Observables
        private MenuItem _addInspection;
        /// <summary>
        /// Rebuilt by setSelectedVesselMenuItem just before each navigation, so the target screen
        /// receives a Vessels-type filter naming exactly the vessel being opened.
        /// </summary>
        private UserMenuItem _selectedVesselMenuItem;
        private PeriodFilter _periodFilter;
        /// <summary>
        /// Holds the vessel/fleet filter, the vessel lookup and a copy of the date range; the
        /// callback passed when it is built reruns FilterVessels, and Cleanup disposes it.
        /// </summary>
        private OfficecInspectionSideListFilterViewModel _dashboardSideView;
        /// <summary>
        /// One row per vessel with its inspection counts. Each load replaces the whole collection,
        /// cleaning up the previous one first.
        /// </summary>
        private SpecialisedObservableCollection<OfficeInspectionSummariesViewModel> _inspections;
        /// <summary>
        /// The row whose detail panel is open, or null when none is open. Setting it to a non-null
        /// row starts the current-position lookup through the PropertyChanged handler.
        /// </summary>
        private OfficeInspectionSummariesViewModel _selectedVessel;
        private Brushes _selectedVesselPosition;
        /// <summary>
        /// After any Select method runs, exactly one of these four panel visibilities is Visible,
        /// because SelectSubGrid collapses all four before its action shows one.
        /// </summary>
        private Visibility _isInspectionVisible;
        private Visibility _isInspectionsDueVisible;
        private Visibility _isFindingsVisible;
        private Visibility _isActionsVisible;
        private double _subGridWidth;
        private bool _isOutstandingFindingsVisible;
        /// <summary>
        /// Filled by the total, outstanding and overdue-with-findings selections, newest inspection
        /// first.
        /// </summary>
        private SpecialisedObservableCollection<InspectionSummary> _inspectionsDetail;
        private InspectionSummary _selectedInspectionsDetail;
        /// <summary>
        /// Filled by both the due and the overdue selections; they share one panel and one list.
        /// </summary>
        private SpecialisedObservableCollection<OfficeInspectionsDueSummary> _inspectionsDueDetail;
        private OfficeInspectionsDueSummary _selectedInspectionsDueDetail;
        /// <summary>
        /// Filled by the total, outstanding and overdue findings selections, in the order the
        /// service returns them.
        /// </summary>
        private SpecialisedObservableCollection<InspectionFindingSummary> _findingsDetail;
        private InspectionFindingSummary _selectedFindingsDetail;
        /// <summary>
        /// Filled only by the total-actions selection.
        /// </summary>
        private SpecialisedObservableCollection<FindingActionSummary> _actionsDetail;
        private FindingActionSummary _selectedActionsDetail;
        private string _header;
        /// <summary>
        /// Number of rows loaded into Inspections so far, which can be below the server total while
        /// later pages are still arriving.
        /// </summary>
        private int _headerDetail;
        /// <summary>
        /// Composed by the PropertyChanged handler from Header and HeaderDetail; nothing else here
        /// writes it.
        /// </summary>
        private string _headerText;
        private ObservableCollection<LineChartViewModel> _lineData;
        private ObservableCollection<LineChartViewModel> _systemFindingsLineData;
        /// <summary>
        /// Both are set in the constructor, and the request builders read them with .Value, so each
        /// must hold a value whenever a load or detail fetch runs.
        /// </summary>
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private VesselPostionViewModel _vesselNextPosition;
        private double _subGridHeight;
        private bool _isVesselNextPositionVisible;
        /// <summary>
        /// The Select methods and RefreshOnNavigated work with the same-named flags on each
        /// OfficeInspectionSummariesViewModel row, not with these view-model properties.
        /// </summary>
        private bool _isDueSelected;
        private bool _isTotalSelected;
        private bool _isOverDueSelected;
        private bool _isOutStandingSelected;
        private bool _isOverDueWithFindingSelected;
        private bool _isTotalFindingSelected;
        private bool _isOutstandingFindingSelected;
        private bool _isOverDueFindingSelected;
        private bool _istotalActionSelected;
        private bool _isNewActionSelected;
        private bool _analysisSIREPermission;
        private bool _analysisPSCRiskPermission;
        /// <summary>
        /// Built on first read of Reports and reused afterwards.
        /// </summary>
        private MenuItem _reports;

        #region Get
        public MenuItem AddInspection
        {
            get
            {
                return _addInspection;
            }
            set
            {
                // MvvmLight's Set stores the value and raises PropertyChanged only when it differs
                // from the current one, returning whether it changed; every observable property in
                // this class follows this pattern.
                Set(() => AddInspection, ref _addInspection, value);
            }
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

        public OfficecInspectionSideListFilterViewModel DashboardSideView
        {
            get
            {
                return _dashboardSideView;
            }
            set
            {
                Set(() => DashboardSideView, ref _dashboardSideView, value);
            }
        }

        public SpecialisedObservableCollection<OfficeInspectionSummariesViewModel> Inspections
        {
            get
            {
                return _inspections;
            }
            set
            {
                // Assigning a new collection raises PropertyChanged for Inspections, which the
                // handler turns into HeaderDetail = Count (0 when null), which in turn rebuilds
                // HeaderText.
                Set(() => Inspections, ref _inspections, value);
            }
        }

        public OfficeInspectionSummariesViewModel SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                // Changing this to a non-null row triggers CallGetVesselCurrentPositions through
                // the PropertyChanged handler; assigning the same row again raises nothing and so
                // does not re-query.
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }

        public Brushes SelectedVesselPosition
        {
            get
            {
                return _selectedVesselPosition;
            }
            set
            {
                Set(() => SelectedVesselPosition, ref _selectedVesselPosition, value);
            }
        }

        public Visibility IsInspectionVisible
        {
            get
            {
                return _isInspectionVisible;
            }
            set
            {
                Set(() => IsInspectionVisible, ref _isInspectionVisible, value);
            }
        }

        public Visibility IsInspectionsDueVisible
        {
            get
            {
                return _isInspectionsDueVisible;
            }
            set
            {
                Set(() => IsInspectionsDueVisible, ref _isInspectionsDueVisible, value);
            }
        }

        public Visibility IsFindingsVisible
        {
            get
            {
                return _isFindingsVisible;
            }
            set
            {
                Set(() => IsFindingsVisible, ref _isFindingsVisible, value);
            }
        }

        public Visibility IsActionsVisible
        {
            get
            {
                return _isActionsVisible;
            }
            set
            {
                Set(() => IsActionsVisible, ref _isActionsVisible, value);
            }
        }

        public double SubGridWidth
        {
            get
            {
                return _subGridWidth;
            }
            set
            {
                Set(() => SubGridWidth, ref _subGridWidth, value);
            }
        }

        public bool IsOutstandingFindingsVisible
        {
            get
            {
                return _isOutstandingFindingsVisible;
            }
            set { Set(() => IsOutstandingFindingsVisible, ref _isOutstandingFindingsVisible, value); }
        }

        public SpecialisedObservableCollection<InspectionSummary> InspectionsDetail
        {
            get
            {
                return _inspectionsDetail;
            }
            set
            {
                Set(() => InspectionsDetail, ref _inspectionsDetail, value);
            }
        }

        public InspectionSummary SelectedInspectionsDetail
        {
            get
            {
                return _selectedInspectionsDetail;
            }
            set
            {
                Set(() => SelectedInspectionsDetail, ref _selectedInspectionsDetail, value);
            }
        }

        public SpecialisedObservableCollection<OfficeInspectionsDueSummary> InspectionsDueDetail
        {
            get
            {
                return _inspectionsDueDetail;
            }
            set
            {
                Set(() => InspectionsDueDetail, ref _inspectionsDueDetail, value);
            }
        }

        public OfficeInspectionsDueSummary SelectedInspectionsDueDetail
        {
            get
            {
                return _selectedInspectionsDueDetail;
            }
            set
            {
                Set(() => SelectedInspectionsDueDetail, ref _selectedInspectionsDueDetail, value);
            }
        }

        public SpecialisedObservableCollection<InspectionFindingSummary> FindingsDetail
        {
            get
            {
                return _findingsDetail;
            }
            set
            {
                Set(() => FindingsDetail, ref _findingsDetail, value);
            }
        }

        public InspectionFindingSummary SelectedFindingsDetail
        {
            get
            {
                return _selectedFindingsDetail;
            }
            set
            {
                Set(() => SelectedFindingsDetail, ref _selectedFindingsDetail, value);
            }
        }

        public SpecialisedObservableCollection<FindingActionSummary> ActionsDetail
        {
            get
            {
                return _actionsDetail;
            }
            set
            {
                Set(() => ActionsDetail, ref _actionsDetail, value);
            }
        }

        public FindingActionSummary SelectedActionsDetail
        {
            get
            {
                return _selectedActionsDetail;
            }
            set
            {
                Set(() => SelectedActionsDetail, ref _selectedActionsDetail, value);
            }
        }

        public string Header
        {
            get
            {
                return _header;
            }
            set
            {
                // A change rebuilds HeaderText in the plain "Header - (count)" form, even while
                // pages are still loading; the next HeaderDetail change can switch it to the
                // "Loaded" form.
                Set(() => Header, ref _header, value);
            }
        }

        public int HeaderDetail
        {
            get
            {
                return _headerDetail;
            }
            set
            {
                // Each change makes the handler recompute HeaderText, so adding pages updates the
                // header after every page.
                Set(() => HeaderDetail, ref _headerDetail, value);
            }
        }

        public string HeaderText
        {
            get
            {
                return _headerText;
            }
            set
            {
                Set(() => HeaderText, ref _headerText, value);
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so the collection reference never changes through this
        /// property; Cleanup clears its contents when it is non-null.
        /// </summary>
        public ObservableCollection<LineChartViewModel> LineData
        {
            get
            {
                return _lineData;
            }
        }

        public ObservableCollection<LineChartViewModel> SystemFindingsLineData
        {
            get
            {
                return _systemFindingsLineData;
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                // Only an actual change is copied into the side view; the same change raises
                // PropertyChanged, which reloads the grid unless _suppressPropertyChanged is set.
                // value.Value is read, so a null value must not reach this branch while
                // DashboardSideView exists.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (DashboardSideView != null)
                        DashboardSideView.FromDate = value.Value;
                }
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                // Mirrors FromDate: a real change is copied into the side view and, through the
                // PropertyChanged handler, reloads unless suppressed.
                if (Set(() => ToDate, ref _toDate, value))
                {
                    if (DashboardSideView != null)
                        DashboardSideView.ToDate = value.Value;
                }
            }
        }

        public VesselPostionViewModel VesselNextPosition
        {
            get
            {
                return _vesselNextPosition;
            }
            set
            {
                // Built from the first position returned for SelectedVessel, or null when the
                // service returns none.
                Set(() => VesselNextPosition, ref _vesselNextPosition, value);
            }
        }

        public double SubGridHeight
        {
            get
            {
                return _subGridHeight;
            }
            set
            {
                Set(() => SubGridHeight, ref _subGridHeight, value);
            }
        }

        public bool IsVesselNextPositionVisible
        {
            get
            {
                return _isVesselNextPositionVisible;
            }
            // True exactly when CallGetVesselCurrentPositions found a position for the selected
            // vessel.
            set { Set(() => IsVesselNextPositionVisible, ref _isVesselNextPositionVisible, value); }
        }

        public bool IsDueSelected
        {
            get
            {
                return _isDueSelected;
            }
            set
            {
                Set(() => IsDueSelected, ref _isDueSelected, value);
            }
        }

        public bool IsTotalSelected
        {
            get
            {
                return _isTotalSelected;
            }
            set
            {
                Set(() => IsTotalSelected, ref _isTotalSelected, value);
            }
        }

        public bool IsOverDueSelected
        {
            get
            {
                return _isOverDueSelected;
            }
            set
            {
                Set(() => IsOverDueSelected, ref _isOverDueSelected, value);
            }
        }

        public bool IsOutStandingSelected
        {
            get
            {
                return _isOutStandingSelected;
            }
            set
            {
                Set(() => IsOutStandingSelected, ref _isOutStandingSelected, value);
            }
        }

        public bool IsOverDueWithFindingSelected
        {
            get
            {
                return _isOverDueWithFindingSelected;
            }
            set
            {
                Set(() => IsOverDueWithFindingSelected, ref _isOverDueWithFindingSelected, value);
            }
        }

        public bool IsTotalFindingSelected
        {
            get
            {
                return _isTotalFindingSelected;
            }
            set
            {
                Set(() => IsTotalFindingSelected, ref _isTotalFindingSelected, value);
            }
        }

        public bool IsOutstandingFindingSelected
        {
            get
            {
                return _isOutstandingFindingSelected;
            }
            set
            {
                Set(() => IsOutstandingFindingSelected, ref _isOutstandingFindingSelected, value);
            }
        }

        public bool IsOverDueFindingSelected
        {
            get
            {
                return _isOverDueFindingSelected;
            }
            set
            {
                Set(() => IsOverDueFindingSelected, ref _isOverDueFindingSelected, value);
            }
        }

        public bool IstotalActionSelected
        {
            get
            {
                return _istotalActionSelected;
            }
            set
            {
                Set(() => IstotalActionSelected, ref _istotalActionSelected, value);
            }
        }

        public bool IsNewActionSelected
        {
            get
            {
                return _isNewActionSelected;
            }
            set
            {
                Set(() => IsNewActionSelected, ref _isNewActionSelected, value);
            }
        }

        /// <summary>
        /// A plain auto-property: changes raise no PropertyChanged, so bindings only see the value
        /// present when they first read it.
        /// </summary>
        public bool AnalysisPermission { get; set; }

        public bool AnalysisSIREPermission 
        {
            get 
            { 
                return _analysisSIREPermission; 
            }
            set 
            { 
                Set(() => AnalysisSIREPermission, ref _analysisSIREPermission, value);
            }
        }
        public bool AnalysisPSCRiskPermission
        {
            get
            {
                return _analysisPSCRiskPermission;
            }
            set
            {
                Set(() => AnalysisPSCRiskPermission, ref _analysisPSCRiskPermission, value);
            }
        }

        #endregion

        /// <summary>
        /// Report menu commands
        /// </summary>
        public MenuItem Reports
        {
            // Built by GetReports on first access; later reads return the same menu.
            get { return _reports ?? (_reports = GetReports()); }
        }

        private ProgressIndicator _progress;
        /// <summary>
        /// ProgressIndicator
        /// </summary>
        public ProgressIndicator Progress
        {
            // Non-null only while a report export is running; CreateProgess creates it and
            // CleanupProgess drops it either on completion or in the export's finally block.
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }
        #endregion

        #region Commands
        private RelayCommand _officeInspectionSummeryCommand;

        public RelayCommand OfficeInspectionSummeryCommand
        {
            get
            {
                // Created once on first access; its CanExecute always returns true.
                return _officeInspectionSummeryCommand ?? (_officeInspectionSummeryCommand = new RelayCommand(NavigateOfficeInspectionSummery, CanNavigateOfficeInspectionSummery));
            }
        }

        private RelayCommand _addInspectionCommand;
        public RelayCommand AddInspectionCommand
        {
            get
            {
                // Enabled only when CanAddInspection's security lookup grants permission; the
                // lookup runs each time the command's CanExecute is queried.
                return _addInspectionCommand
                       ?? (_addInspectionCommand =
                           new RelayCommand(ExecuteAddInspectionCommand, CanAddInspection));
            }
        }
        private RelayCommand<OfficeInspectionSummariesViewModel> _vesselDetailsCommand;
        public RelayCommand<OfficeInspectionSummariesViewModel> VesselDetailsCommand
        {
            get
            {
                // The command parameter is the grid row; NavigateVesselDetails ignores null rows
                // and rows with a blank VesselId.
                return _vesselDetailsCommand ?? (_vesselDetailsCommand = new RelayCommand<OfficeInspectionSummariesViewModel>(NavigateVesselDetails));
            }
        }

        private RelayCommand<OfficeInspectionSummariesViewModel> _navigatePositionListCommand;
        public RelayCommand<OfficeInspectionSummariesViewModel> NavigatePositionListCommand
        {
            get
            {
                // Opens the position list for the row's vessel, passing its id and name.
                return _navigatePositionListCommand ?? (_navigatePositionListCommand = new RelayCommand<OfficeInspectionSummariesViewModel>(NavigatePositionList));
            }
        }

        private RelayCommand _officeInspOverviewStatisticsCommand;

        public RelayCommand OfficeInspOverviewStatisticsCommand
        {
            get
            {
                // Opens the export-format chooser for the overview statistics report; the chosen
                // format comes back through ExportToPdfAndExcelFormat.
                return _officeInspOverviewStatisticsCommand ?? (_officeInspOverviewStatisticsCommand = new RelayCommand(OfficeInspOverviewStatisticsReport));
            }
        }

        private RelayCommand _officeInspOutstandingFindingCommand;

        public RelayCommand OfficeInspOutstandingFindingCommand
        {
            get
            {
                // Runs PrintSIRECausesReport, which exports the outstanding-findings report as
                // PDF.
                return _officeInspOutstandingFindingCommand ?? (_officeInspOutstandingFindingCommand = new RelayCommand(PrintSIRECausesReport));
            }
        }

        private RelayCommand<OfficeInspectionSummariesViewModel> _selectTotalInspectionsCommand;
        public RelayCommand<OfficeInspectionSummariesViewModel> SelectTotalInspectionsCommand
        {
            get
            {
                // This and the following Select commands all take the clicked row as parameter;
                // each toggles its own flag on that row, so a second click on the same count
                // closes the selection.
                return _selectTotalInspectionsCommand ?? (_selectTotalInspectionsCommand = new RelayCommand<OfficeInspectionSummariesViewModel>(SelectTotalInspections));
            }
        }
        private RelayCommand<OfficeInspectionSummariesViewModel> _selectDueInspectionsCommand;
        public RelayCommand<OfficeInspectionSummariesViewModel> SelectDueInspectionsCommand
        {
            get
            {
                return _selectDueInspectionsCommand ?? (_selectDueInspectionsCommand = new RelayCommand<OfficeInspectionSummariesViewModel>(SelectDueInspections));
            }
        }
        private RelayCommand<OfficeInspectionSummariesViewModel> _selectOverDueInspectionsCommand;
        public RelayCommand<OfficeInspectionSummariesViewModel> SelectOverDueInspectionsCommand
        {
            get
            {
                return _selectOverDueInspectionsCommand ?? (_selectOverDueInspectionsCommand = new RelayCommand<OfficeInspectionSummariesViewModel>(SelectOverDueInspections));
            }
        }
        private RelayCommand<OfficeInspectionSummariesViewModel> _selectOutstandingInspectionsCommand;
        public RelayCommand<OfficeInspectionSummariesViewModel> SelectOutstandingInspectionsCommand
        {
            get
            {
                return _selectOutstandingInspectionsCommand ?? (_selectOutstandingInspectionsCommand = new RelayCommand<OfficeInspectionSummariesViewModel>(SelectOutstandingInspections));
            }
        }
        private RelayCommand<OfficeInspectionSummariesViewModel> _selectOverDueWithFindingsInspectionsCommand;
        public RelayCommand<OfficeInspectionSummariesViewModel> SelectOverDueWithFindingsInspectionsCommand
        {
            get
            {
                return _selectOverDueWithFindingsInspectionsCommand ?? (_selectOverDueWithFindingsInspectionsCommand = new RelayCommand<OfficeInspectionSummariesViewModel>(SelectOverDueWithFindingsInspections));
            }
        }

        private RelayCommand<OfficeInspectionSummariesViewModel> _selectTotalFindingsCommand;
        public RelayCommand<OfficeInspectionSummariesViewModel> SelectTotalFindingsCommand
        {
            get
            {
                return _selectTotalFindingsCommand ?? (_selectTotalFindingsCommand = new RelayCommand<OfficeInspectionSummariesViewModel>(SelectTotalFindings));
            }
        }
        private RelayCommand<OfficeInspectionSummariesViewModel> _selectOutstandingFindingsCommand;
        public RelayCommand<OfficeInspectionSummariesViewModel> SelectOutstandingFindingsCommand
        {
            get
            {
                return _selectOutstandingFindingsCommand ?? (_selectOutstandingFindingsCommand = new RelayCommand<OfficeInspectionSummariesViewModel>(SelectOutstandingFindings));
            }
        }
        private RelayCommand<OfficeInspectionSummariesViewModel> _selectOverdueFindingsCommand;
        public RelayCommand<OfficeInspectionSummariesViewModel> SelectOverdueFindingsCommand
        {
            get
            {
                return _selectOverdueFindingsCommand ?? (_selectOverdueFindingsCommand = new RelayCommand<OfficeInspectionSummariesViewModel>(SelectOverdueFindings));
            }
        }

        private RelayCommand<OfficeInspectionSummariesViewModel> _selectTotalActionsCommand;
        public RelayCommand<OfficeInspectionSummariesViewModel> SelectTotalActionsCommand
        {
            get
            {
                return _selectTotalActionsCommand ?? (_selectTotalActionsCommand = new RelayCommand<OfficeInspectionSummariesViewModel>(SelectTotalActions));
            }
        }
        private RelayCommand<OfficeInspectionSummariesViewModel> _selectNewActionsCommand;
        public RelayCommand<OfficeInspectionSummariesViewModel> SelectNewActionsCommand
        {
            get
            {
                return _selectNewActionsCommand ?? (_selectNewActionsCommand = new RelayCommand<OfficeInspectionSummariesViewModel>(SelectNewActions));
            }
        }

        private RelayCommand<OfficeInspectionSummariesViewModel> _navigateInspectionsCommand;
        public RelayCommand<OfficeInspectionSummariesViewModel> NavigateInspectionsCommand
        {
            // Opens the row's vessel in the inspection module without naming a particular
            // inspection.
            get { return _navigateInspectionsCommand ?? (_navigateInspectionsCommand = new RelayCommand<OfficeInspectionSummariesViewModel>(NavigateInspections)); }
        }
        private RelayCommand _navigateInspectionCommand;
        public RelayCommand NavigateInspectionCommand
        {
            // Acts on SelectedInspectionsDetail, the highlighted row of the inspections panel;
            // does nothing when none is highlighted.
            get { return _navigateInspectionCommand ?? (_navigateInspectionCommand = new RelayCommand(NavigateInspection)); }
        }

        private RelayCommand _navigateInspectionDueCommand;
        public RelayCommand NavigateInspectionDueCommand
        {
            // Enabled only when the highlighted due row has a LastOccured date, since
            // NavigateInspectionDue centres its date window on that date.
            get { return _navigateInspectionDueCommand ?? (_navigateInspectionDueCommand = new RelayCommand(NavigateInspectionDue, CanNavigateInspectionDue)); }
        }

        private RelayCommand _navigateInspectionFindingsCommand;
        public RelayCommand NavigateInspectionFindingsCommand
        {
            // Opens the inspection that owns the highlighted finding, on the findings tab with
            // that finding preselected.
            get { return _navigateInspectionFindingsCommand ?? (_navigateInspectionFindingsCommand = new RelayCommand(NavigateInspectionFindings)); }
        }

        private RelayCommand _navigateInspectionActionsCommand;
        public RelayCommand NavigateInspectionActionsCommand
        {
            get { return _navigateInspectionActionsCommand ?? (_navigateInspectionActionsCommand = new RelayCommand(NavigateInspectionActions)); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Order matters here: dates and panel states are written to fields, the side view is built
        /// and given the dates, the first load starts, and only then is the PropertyChanged handler
        /// attached.
        /// </summary>
        public DashboardViewModel()
            : base("Office Inspections", "Office Inspections", new ResourceIcon("InspectionGeometry"))
        {
            // The default range runs from three months before today to tomorrow, both at midnight;
            // the backing fields are written directly, so neither the setters' side-view mirroring
            // nor any reload runs yet.
            _fromDate = DateTime.Today.AddMonths(-3);
            _toDate = DateTime.Today.AddDays(1);


            // The period filter calls OnPeriodFilter with the chosen period, which sets both dates
            // under suppression and reloads once.
            SetupPeriodFilter();

            // Only three of the four panel visibilities are initialised here;
            // IsInspectionsDueVisible keeps the field's default value.
            _isInspectionVisible = Visibility.Collapsed;
            _isFindingsVisible = Visibility.Collapsed;
            _isActionsVisible = Visibility.Collapsed;

            // Wraps AddInspectionCommand in a menu item; reading that property creates the command
            // here.
            BuildMenuOptions();

            // Filters

            DashboardSideView = new OfficecInspectionSideListFilterViewModel(NavigationContext, () => { FilterVessels(); }, true, true);
            // The side view, built just above, receives a callback that reruns FilterVessels
            // whenever its filter changes; when it has a vessel list, IsVesselWithoutCoyRequired
            // is set to 1 on it.
            if(DashboardSideView.Vessels != null)
                DashboardSideView.Vessels.IsVesselWithoutCoyRequired = 1;
            // The dates are copied into the side view by hand because the field writes above
            // bypassed the FromDate and ToDate setters that normally mirror them.
            DashboardSideView.FromDate = _fromDate;
            DashboardSideView.ToDate = _toDate;

            // Starts the first load without awaiting it, so the constructor returns while pages
            // are still being fetched.
            FilterVessels();
            // Attached last, so the property changes made during construction (side view, dates,
            // menu) do not trigger extra reloads or header updates.
            PropertyChanged += DashboardViewModel_PropertyChanged;
        }


        /// <summary>
        /// Runs whenever the navigation context is activated again, such as on returning to this
        /// screen; the returned task is not awaited.
        /// </summary>
        private void NavigationContext_Activated(object sender, EventArgs e)
        {
            RefreshOnNavigated();
        }

        /// <summary>
        /// Reloads the grid and then reopens the detail panel that was open before, using the flags
        /// still held on the previously selected row object.
        /// </summary>
        private async Task RefreshOnNavigated()
        {
            var persistedSelections = new Dictionary<string, object>();

            // Captured before the reload because FilterVessels replaces Inspections; the saved
            // object is the old row, still carrying its selection flags.
            if (SelectedVessel != null) persistedSelections.Add("SelectedVessel", SelectedVessel);

            await FilterVessels();

            if (persistedSelections.Any())
            {
                // Re-establish selections
                var vessel = persistedSelections.Where(x => x.Key == "SelectedVessel").Select(x => x.Value).FirstOrDefault() as OfficeInspectionSummariesViewModel;
                if (vessel != null)
                {
                    // Each branch clears every flag and SelectedVessel first, because the Select
                    // methods toggle: with the flag still set they would close the selection
                    // instead of reopening it. Once one branch has run, the other flags are false,
                    // so at most one selection is restored, the first in this order.
                    if (vessel.IsTotalSelected)
                    {
                        SetSelected(vessel, null);
                        SelectTotalInspections(vessel);
                    }
                    if (vessel.IsDueSelected)
                    {
                        SetSelected(vessel, null);
                        SelectDueInspections(vessel);
                    }
                    if (vessel.IsOverDueSelected)
                    {
                        SetSelected(vessel, null);
                        SelectOverDueInspections(vessel);
                    }
                    if (vessel.IsOutStandingSelected)
                    {
                        SetSelected(vessel, null);
                        SelectOutstandingInspections(vessel);
                    }
                    if (vessel.IsOverDueWithFindingSelected)
                    {
                        SetSelected(vessel, null);
                        SelectOverDueWithFindingsInspections(vessel);
                    }
                    if (vessel.IsTotalFindingSelected)
                    {
                        SetSelected(vessel, null);
                        SelectTotalFindings(vessel);
                    }
                    if (vessel.IsOutstandingFindingSelected)
                    {
                        SetSelected(vessel, null);
                        SelectOutstandingFindings(vessel);
                    }
                    if (vessel.IsOverDueFindingSelected)
                    {
                        SetSelected(vessel, null);
                        SelectOverdueFindings(vessel);
                    }
                    if (vessel.IsTotalActionSelected)
                    {
                        SetSelected(vessel, null);
                        SelectTotalActions(vessel);
                    }
                }
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Central reaction point for property changes on this view-model: date changes reload,
        /// row-count and header changes rebuild HeaderText, and a new selected vessel fetches its
        /// position.
        /// </summary>
        void DashboardViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "FromDate":
                    // Reloads only when not suppressed and both ends of the range are set, so
                    // clearing one date does not start a load.
                    if (!_suppressPropertyChanged)
                        if (FromDate != null && ToDate != null) FilterVessels();
                    break;
                case "ToDate":
                    if (!_suppressPropertyChanged)
                        if (FromDate != null && ToDate != null) FilterVessels();
                    break;
                case "Inspections":
                    // Rows are counted, not vessels on the server; a null collection counts as 0.
                    HeaderDetail = Inspections == null ? 0 : Inspections.Count;
                    break;
                case "SelectedVessel":
                    // Null is skipped, so closing a selection does not query a position.
                    if (SelectedVessel != null)
                        CallGetVesselCurrentPositions();
                    break;
                case "Header":
                    // For example Header "Fleet A" with HeaderDetail 12 gives "Fleet A - (12)".
                    HeaderText = string.Format("{0} - ({1})", Header, HeaderDetail);
                    break;
                case "HeaderDetail":
                    // Example with 40 vessels on the server and pages of 15: after page one
                    // HeaderText is "Fleet A - (Loaded 15 of 40 vessels)", then "Loaded 30 of 40",
                    // and after the third page "Fleet A - (40)". With no collection the plain form
                    // is used.
                    if (Inspections != null)
                        HeaderText = HeaderDetail < _totalInspections
                            ? string.Format("{0} - (Loaded {1} of {2} vessels)", Header, HeaderDetail, _totalInspections)
                            : string.Format("{0} - ({1})", Header, HeaderDetail);
                    else
                        HeaderText = string.Format("{0} - ({1})", Header, HeaderDetail);
                    break;
            }
        }

        #endregion

        #region Helpers



        /// <summary>
        /// Fetches header details for one vessel and, when the service returns any, uses the vessel
        /// name as Header. A cancellation is swallowed and leaves Header unchanged.
        /// </summary>
        private async Task CallGetVesselHeaderDetail(string vesselId)
        {
            try
            {
                // The previous current token is released and a fresh one made current before the
                // request, so each call runs under its own token.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                var vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);

                if (vesselDetail != null)
                {
                    Header = vesselDetail.Name;
                }
            }
            catch (OperationCanceledException)
            {


            }
        }

        /// <summary>
        /// Replaces Inspections with the summaries for the given vessel or fleet ids and date
        /// range, requesting page after page until the server reports no more. Rows are added as
        /// each page arrives, so the grid and header fill progressively.
        /// </summary>
        private async Task CallGetInspectionLandingPageSummaries(List<string> selectedIds, UserMenuItemType selectedMenuType)
        {
            // Release previous token and create a new one
            ReleaseCurrentCancelationToken();
            // This one token is passed to every page request of this load; a cancellation surfaces
            // as OperationCanceledException, which is caught below and ends the load quietly with
            // whatever rows were already added.
            var token = CreateCurrentCancelationToken();
            try
            {
                // The old collection is cleaned up only when it holds rows; an empty one is simply
                // replaced.
                if (Inspections != null && Inspections.Any())
                {
                    Inspections.Cleanup();
                    Inspections = null;
                }

                // Assigned before the first request, so the grid empties immediately and the
                // handler sets HeaderDetail to 0.
                Inspections = new SpecialisedObservableCollection<OfficeInspectionSummariesViewModel>();
                // Pages hold 15 summaries and the first request asks for page 1; PageNumber is the
                // only field changed between requests.
                var pagedRequest = new PagedRequest()
                {
                    PageSize = 15,

                    PageNumber = 1
                };

                var continueCalling = false;
                do
                {
                    PagedResponse<List<OfficeInspectionSummaries>> summaries = null;
                    // Only the Vessels and Fleet menu types issue a request; any other type
                    // matches neither case, leaving summaries null, so the loop ends after one
                    // pass with an empty grid.
                    switch (selectedMenuType)
                    {
                        case UserMenuItemType.Vessels:
                            var vesselRequest = new CorePagedRequest<InspectionLandingPageForVesselRequest>(pagedRequest, new InspectionLandingPageForVesselRequest { EndDate = _toDate.Value, StartDate = _fromDate.Value, VesselIds = selectedIds });
                            summaries = await VMService.DataService.OfficeInspectionService.GetInspectionLandingPageSummariesForVesselsPaged(vesselRequest, token);
                            break;
                        case UserMenuItemType.Fleet:
                            var fleetRequest = new CorePagedRequest<InspectionLandingPageForFleetRequest>(pagedRequest, new InspectionLandingPageForFleetRequest { EndDate = _toDate.Value, StartDate = _fromDate.Value, FleetIds = selectedIds });
                            summaries = await VMService.DataService.OfficeInspectionService.GetInspectionLandingPageSummariesForFleetsPaged(fleetRequest, token);
                            break;
                    }
                    if (summaries != null)
                    {
                        // Refreshed from every page so the "Loaded N of M" comparison uses the
                        // latest total.
                        _totalInspections = summaries.TotalRecords;
                        _totalInspections = summaries.TotalRecords;
                        // The null check covers Inspections being dropped, for example by Cleanup,
                        // while a page request was awaited.
                        if (summaries.Result != null && Inspections != null)
                            foreach (var s in summaries.Result)
                            {
                                Inspections.Add(new OfficeInspectionSummariesViewModel(s, NavigationContext));
                            }
                        HeaderDetail = Inspections.Count;

                        // check if more pages are to be called
                        continueCalling = summaries.TotalPages > pagedRequest.PageNumber;

                        // Trace with TotalPages 3: after page 1, 3 > 1 so PageNumber becomes 2;
                        // after page 2, 3 > 2 so it becomes 3; after page 3, 3 > 3 is false and
                        // the loop stops. A null response leaves continueCalling false.
                        if (continueCalling)
                            pagedRequest.PageNumber++;
                    }
                    // The busy state is dropped after the first pass, so the grid is usable while
                    // later pages keep arriving.
                    if (IsBusy) RemoveIsBusy();

                    summaries = null;

                } while (continueCalling);

                // Set Sub-grid pop-up height
                SubGridHeight = 313;
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Appends one page of summaries to Inspections, creating the collection when absent, and
        /// updates the total and the loaded count. It never clears, so repeated calls accumulate
        /// rows.
        /// </summary>
        private void PopulateInspectionsSummaries(PagedResponse<List<OfficeInspectionSummaries>> summaries, PagedRequest pagedRequest)
        {
            _totalInspections = summaries.TotalRecords;

            if (Inspections == null)
                Inspections = new SpecialisedObservableCollection<OfficeInspectionSummariesViewModel>();

            _totalInspections = summaries.TotalRecords;
            if (summaries.Result != null)
                foreach (var e in summaries.Result)
                {
                    Inspections.Add(new OfficeInspectionSummariesViewModel(e, NavigationContext));
                }
            HeaderDetail = Inspections.Count;

        }

        /// <summary>
        /// Loads every inspection of SelectedVessel within the dashboard date range, newest first.
        /// A default token, which is never signalled, is passed, so this fetch is not tied to the
        /// current cancellation token.
        /// </summary>
        private async Task CallGetInspectionsByVesselIds()
        {
            CancellationToken token = default(CancellationToken);

            try
            {
                // SelectedVessel must already be set; the Select methods call SelectSubGrid, which
                // sets it, before starting this fetch.
                var summaries = await VMService.DataService.OfficeInspectionService.GetInspectionsByVesselIds(new InspectionLandingPageForVesselRequest { VesselIds = new List<string> { SelectedVessel.VesselId }, StartDate = _fromDate.Value, EndDate = _toDate.Value }, true, token);
                PopulateInspectionsDetail(summaries);

                RemoveIsBusy();
            }
            catch (OperationCanceledException)
            {


            }
        }

        /// <summary>
        /// Loads inspections falling due for SelectedVessel into the due panel. Like the other Call
        /// methods here it is async void, so callers cannot await it and it runs with a default,
        /// never-cancelled token.
        /// </summary>
        private async void CallGetDueInspectionsByVesselIds()
        {
            CancellationToken token = default(CancellationToken);

            try
            {
                // The due window ignores the dashboard range and always covers today through 30
                // days ahead; for example today plus 30 days at midnight is the end date.
                var request = new InspectionLandingPageForVesselRequest { EndDate = DateTime.Today.AddDays(30), StartDate = DateTime.Today, VesselIds = new List<string> { SelectedVessel.VesselId } };
                var summaries = await VMService.DataService.OfficeInspectionService.GetDueInspectionsByVesselIds(request, token);
                PopulateInspectionsDueDetail(summaries);

                RemoveIsBusy();
            }
            catch (OperationCanceledException)
            {


            }
        }

        /// <summary>
        /// Loads overdue inspections for SelectedVessel into the same due panel; no date range is
        /// sent, only the vessel id.
        /// </summary>
        private async void CallGetOverdueInspectionsByVesselIds()
        {
            CancellationToken token = default(CancellationToken);

            try
            {
                var summaries = await VMService.DataService.OfficeInspectionService.GetOverdueInspectionsByVesselIds(new List<string> { SelectedVessel.VesselId }, token);
                PopulateInspectionsDueDetail(summaries);

                RemoveIsBusy();
            }
            catch (OperationCanceledException)
            {


            }
        }

        /// <summary>
        /// Loads inspections of SelectedVessel that still have outstanding findings; no date range
        /// is sent.
        /// </summary>
        private async void CallGetInspectionsWithOutstandingFindingsByVesselIds()
        {
            CancellationToken token = default(CancellationToken);

            try
            {
                var summaries = await VMService.DataService.OfficeInspectionService.GetInspectionsWithOutstandingFindingsByVesselIds(new List<string> { SelectedVessel.VesselId }, true, token);
                PopulateInspectionsDetail(summaries);

                RemoveIsBusy();
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Loads inspections of SelectedVessel with overdue findings into the inspections panel; no
        /// date range is sent.
        /// </summary>
        private async void CallGetInspectionsWithOverdueFindingsByVesselIds()
        {
            CancellationToken token = default(CancellationToken);

            try
            {
                var summaries = await VMService.DataService.OfficeInspectionService.GetInspectionsWithOverdueFindingsByVesselIds(new List<string> { SelectedVessel.VesselId }, true, token);
                PopulateInspectionsDetail(summaries);

                RemoveIsBusy();
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Loads all findings of SelectedVessel within the dashboard date range into the findings
        /// panel.
        /// </summary>
        private async void CallGetInspectionFindingsByVesselIds()
        {
            CancellationToken token = default(CancellationToken);

            try
            {
                var summaries = await VMService.DataService.OfficeInspectionService.GetInspectionFindingsByVesselIds(new InspectionLandingPageForVesselRequest { VesselIds = new List<string> { SelectedVessel.VesselId }, StartDate = _fromDate.Value, EndDate = _toDate.Value }, token);
                PopulateFindingsDetail(summaries);

                RemoveIsBusy();
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Loads outstanding findings of SelectedVessel, with no date range, into the findings
        /// panel.
        /// </summary>
        private async void CallGetOutstandingFindingsByVesselIds()
        {
            CancellationToken token = default(CancellationToken);

            try
            {
                var summaries = await VMService.DataService.OfficeInspectionService.GetOutstandingFindingsByVesselIds(new List<string> { SelectedVessel.VesselId }, token);
                PopulateFindingsDetail(summaries);

                RemoveIsBusy();
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Loads overdue findings of SelectedVessel, with no date range, into the findings panel.
        /// </summary>
        private async void CallGetOverdueFindingsByVesselIds()
        {
            CancellationToken token = default(CancellationToken);

            try
            {
                var summaries = await VMService.DataService.OfficeInspectionService.GetOverdueFindingsByVesselIds(new List<string> { SelectedVessel.VesselId }, token);
                PopulateFindingsDetail(summaries);

                RemoveIsBusy();
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Loads finding actions of SelectedVessel within the dashboard date range into the actions
        /// panel.
        /// </summary>
        private async void CallGetFindingActionsByVesselIds()
        {
            CancellationToken token = default(CancellationToken);

            try
            {
                var request = new InspectionLandingPageForVesselRequest { EndDate = _toDate.Value, StartDate = _fromDate.Value, VesselIds = new List<string> { SelectedVessel.VesselId } };
                var summaries = await VMService.DataService.OfficeInspectionService.GetFindingActionsByVesselIds(request, token);
                PopulateActionsDetail(summaries);

                RemoveIsBusy();
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// The list is set to null first and then rebuilt, so a null result leaves the panel empty;
        /// rows are ordered by InspectionDate, newest first.
        /// </summary>
        private void PopulateInspectionsDetail(List<InspectionSummary> summaries)
        {
            InspectionsDetail = null;

            if (summaries != null)
                InspectionsDetail = new SpecialisedObservableCollection<InspectionSummary>(summaries.OrderByDescending(x => x.InspectionDate));
        }

        /// <summary>
        /// Sorted by LastOccured, most recent first; a null result clears the panel.
        /// </summary>
        private void PopulateInspectionsDueDetail(List<OfficeInspectionsDueSummary> summaries)
        {
            if (summaries != null)
                InspectionsDueDetail = new SpecialisedObservableCollection<OfficeInspectionsDueSummary>(summaries.OrderByDescending(x => x.LastOccured));
            else
                InspectionsDueDetail = null;
        }

        /// <summary>
        /// Keeps the service's order; a null result clears the panel.
        /// </summary>
        private void PopulateFindingsDetail(List<InspectionFindingSummary> summaries)
        {
            if (summaries != null)
                FindingsDetail = new SpecialisedObservableCollection<InspectionFindingSummary>(summaries);
            else
                FindingsDetail = null;
        }

        /// <summary>
        /// Keeps the service's order; a null result clears the panel.
        /// </summary>
        private void PopulateActionsDetail(List<FindingActionSummary> summaries)
        {
            if (summaries != null)
                ActionsDetail = new SpecialisedObservableCollection<FindingActionSummary>(summaries);
            else
                ActionsDetail = null;
        }

        /// <summary>
        /// Looks up current positions for SelectedVessel and shows the first one; an empty or null
        /// result hides the position panel and clears VesselNextPosition.
        /// </summary>
        private async void CallGetVesselCurrentPositions()
        {
            CancellationToken token = default(CancellationToken);

            try
            {
                // SelectedVessel is read after the handler has seen it non-null; the call is fired
                // from the PropertyChanged handler without awaiting.
                var summaries = await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(new string[] { SelectedVessel.VesselId }, token);

                if (summaries != null && summaries.Any())
                {
                    VesselNextPosition = new VesselPostionViewModel(summaries.First(), NavigationContext);

                    // Show Hide Vessel Position
                    IsVesselNextPositionVisible = true;
                }
                else
                {
                    VesselNextPosition = null;

                    // Show Hide Vessel Position
                    IsVesselNextPositionVisible = false;
                }

                RemoveIsBusy();
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Builds a container menu holding one "Add Inspections / Audits" entry bound to
        /// AddInspectionCommand and publishes it as AddInspection.
        /// </summary>
        private void BuildMenuOptions()
        {
            var addInspectionMenu = new MenuItem();

            var addInspection = new MenuItem("Add Inspections / Audits", "Add Inspections / Audits", "PlusGeometry", AddInspectionCommand) { DisplaySize = DisplaySize.Regular };
            addInspectionMenu.Items.Add(addInspection);

            AddInspection = addInspectionMenu;
        }

        /// <summary>
        /// Applies a vessel/fleet filter passed in through Refresh: the side view selects the
        /// matching entry and the grid reloads. It does nothing when the filter, the side view or
        /// its vessel list is null.
        /// </summary>
        private void UpdateVesselFilter(UserMenuItem filter)
        {
            if (filter == null || DashboardSideView == null || DashboardSideView.Vessels == null)
            {
                return;
            }

            DashboardSideView.Vessels.SelectFilterByMenuItem(filter);
            FilterVessels();
        }

        /// <summary>
        /// Chooses what to load from the side view: a vessel picked in the lookup wins and loads
        /// that one vessel; otherwise the selected vessel filter supplies the menu type and id. The
        /// busy state added here is removed by the loader after its first pass, or directly when
        /// there is nothing to load.
        /// </summary>
        public async Task FilterVessels()
        {
            if (DashboardSideView != null)
            {
                AddIsBusy();
                // Without both a lookup and a selected filter nothing is requested, so the busy
                // state is removed at once.
                if (DashboardSideView.VesselLookup != null && DashboardSideView.SelectedVesselFilter != null)
                {
                    if (DashboardSideView.VesselLookup.SelectedItem != null)
                    { 
                        await CallGetInspectionLandingPageSummaries(new List<string> { DashboardSideView.VesselLookup.SelectedItem.Entity.VesselId }, UserMenuItemType.Vessels);
                        // Header is set only after all pages for the vessel have loaded, so the
                        // previous header stays visible during the load.
                        Header = DashboardSideView.VesselLookup.SelectedItem.Entity.VesselName;
                    }
                    else
                    {

                        var ids = new List<string>();
                        // For FleetNoSublevel the id list stays empty; every other menu type sends
                        // the filter's Identifier as the single id.
                        if (DashboardSideView.SelectedVesselFilter.UserMenuItemType != UserMenuItemType.FleetNoSublevel)
                            ids = new List<string> { DashboardSideView.SelectedVesselFilter.Identifier };
                        // Here the header is set before loading starts, unlike the single-vessel
                        // branch.
                        Header = DashboardSideView.SelectedVesselFilter != null ? DashboardSideView.SelectedVesselFilter.DisplayText : "";
                        await CallGetInspectionLandingPageSummaries(ids, DashboardSideView.SelectedVesselFilter.UserMenuItemType);
                    }
                }
                else
                {
                    // Balances the AddIsBusy above when there is no filter to load.
                    RemoveIsBusy();
                }
            }
        }

        private void SetupPeriodFilter()
        {
            // OnPeriodFilter receives each period chosen in this filter.
            PeriodFilter = new PeriodFilter(OnPeriodFilter);
        }

        /// <summary>
        /// Both dates are assigned under suppression so the handler does not reload after each one;
        /// the single explicit FilterVessels call afterwards reloads with the complete range.
        /// </summary>
        private void OnPeriodFilter(Period period)
        {
            _suppressPropertyChanged = true;
            FromDate = period.FromDate;
            ToDate = period.ToDate;
            _suppressPropertyChanged = false;
            FilterVessels();
        }

        /// <summary>
        /// Called when the add-inspection dialog closes, with whatever result the dialog passed
        /// back. The result is read dynamically, so a missing VesselId or InspectionId member
        /// throws at runtime; the empty catch swallows that and keeps the ids as empty strings.
        /// </summary>
        private void AddInspectionClosed(object param)
        {
            dynamic obj = param;
            string vesselId = "";
            string inspectionId = "";

            try
            {
                // With no result object both ids stay empty strings, which are not null, so the
                // navigation below still runs with empty ids.
                if (obj != null)
                {
                    vesselId = obj.VesselId;
                    inspectionId = obj.InspectionId;
                }
            }
            catch
            {
            }

            // Open Inspection Details
            if (vesselId != null && inspectionId != null)
                VMService.ModuleNavigationService.OfficeInspection.InspectionNavigateStartExisting(new OfficeInspectionsStartParameters(_fromDate, _toDate, vesselId, inspectionId, _inspectionsFilter, DashboardSideView.SelectedVesselFilter, "", ""));
        }

        /// <summary>
        /// Stores a new menu item of the given type, text and identifier in
        /// _selectedVesselMenuItem; the navigation methods call it immediately before handing that
        /// field to the inspection module.
        /// </summary>
        private void setSelectedVesselMenuItem(UserMenuItemType menuItemType, string displaytext, string identifier = null)
        {
            _selectedVesselMenuItem = new UserMenuItem();
            _selectedVesselMenuItem.UserMenuItemType = menuItemType;
            _selectedVesselMenuItem.DisplayText = displaytext;
            _selectedVesselMenuItem.Identifier = identifier;

        }

        /// <summary>
        /// Opens the row's vessel in the inspection module with an empty inspection id and no
        /// subset filter, using the dashboard date range.
        /// </summary>
        private void NavigateInspections(OfficeInspectionSummariesViewModel vessel)
        {
            if (vessel == null)
                return;

            var vesselId = "";
            var inspectionId = "";
            // Resets the subset filter left by an earlier Select method, so the vessel opens
            // unfiltered.
            _inspectionsFilter = null;
            vesselId = vessel.VesselId;

            setSelectedVesselMenuItem(UserMenuItemType.Vessels, vessel.VesselName, vesselId);
            VMService.ModuleNavigationService.OfficeInspection.InspectionNavigateStartExisting(new OfficeInspectionsStartParameters(_fromDate, _toDate, vesselId, inspectionId, _inspectionsFilter, _selectedVesselMenuItem, "", ""));
        }

        /// <summary>
        /// Opens the inspection highlighted in the inspections panel, passing the current subset
        /// filter. It reads SelectedVessel.VesselName, so it relies on the panel only being
        /// reachable after a row was selected.
        /// </summary>
        private void NavigateInspection()
        {
            if (SelectedInspectionsDetail == null)
                return;

            var vesselId = SelectedInspectionsDetail.VesselId;
            var inspectionId = SelectedInspectionsDetail.InspectionId;

            setSelectedVesselMenuItem(UserMenuItemType.Vessels, SelectedVessel.VesselName, vesselId);
            VMService.ModuleNavigationService.OfficeInspection.InspectionNavigateStartExisting(new OfficeInspectionsStartParameters(_fromDate, _toDate, vesselId, inspectionId, _inspectionsFilter, _selectedVesselMenuItem, "", ""));
        }

        /// <summary>
        /// CanExecute for NavigateInspectionDueCommand: a due row that has never occurred has no
        /// date to centre the navigation window on.
        /// </summary>
        private bool CanNavigateInspectionDue()
        {
            return SelectedInspectionsDueDetail != null && SelectedInspectionsDueDetail.LastOccured != null;
        }

        /// <summary>
        /// Opens the last occurrence of the highlighted due inspection, using
        /// LastOccurranceInspectionId as the inspection id.
        /// </summary>
        private void NavigateInspectionDue()
        {
            if (SelectedInspectionsDueDetail == null)
                return;

            var vesselId = SelectedInspectionsDueDetail.VesselId;
            var inspectionId = SelectedInspectionsDueDetail.LastOccurranceInspectionId;

            setSelectedVesselMenuItem(UserMenuItemType.Vessels, SelectedVessel.VesselName, vesselId);
            // The date range is replaced by a window of one day either side of LastOccured; for an
            // occurrence on day D it is D-1 to D+1, both at the time of day LastOccured carries.
            VMService.ModuleNavigationService.OfficeInspection.InspectionNavigateStartExisting(new OfficeInspectionsStartParameters(SelectedInspectionsDueDetail.LastOccured.Value.AddDays(-1), SelectedInspectionsDueDetail.LastOccured.Value.AddDays(1), vesselId, inspectionId, _inspectionsFilter, _selectedVesselMenuItem, "", ""));
        }

        /// <summary>
        /// Opens the inspection owning the highlighted finding and asks for the findings tab with
        /// that FindingId preselected.
        /// </summary>
        private void NavigateInspectionFindings()
        {
            if (SelectedFindingsDetail == null)
                return;

            var vesselId = SelectedFindingsDetail.VesselId;
            // The finding row's VstId is what is passed as the inspection id.
            var inspectionId = SelectedFindingsDetail.VstId;

            setSelectedVesselMenuItem(UserMenuItemType.Vessels, SelectedVessel.VesselName, vesselId);
            VMService.ModuleNavigationService.OfficeInspection.InspectionNavigateStartExisting(new OfficeInspectionsStartParameters(_fromDate, _toDate, vesselId, inspectionId,
                _inspectionsFilter, _selectedVesselMenuItem,
                typeof(FindingsTabViewModel).Name, SelectedFindingsDetail.FindingId));
        }

        private void NavigateInspectionActions()
        {
            if (SelectedActionsDetail == null)
                return;

            var vesselId = SelectedActionsDetail.VesselId;
            var inspectionId = SelectedActionsDetail.InspectionId;

            // An action row carries no finding id, so the findings tab opens with no finding
            // preselected.
            setSelectedVesselMenuItem(UserMenuItemType.Vessels, SelectedVessel.VesselName, vesselId);
            VMService.ModuleNavigationService.OfficeInspection.InspectionNavigateStartExisting(new OfficeInspectionsStartParameters(_fromDate, _toDate, vesselId, inspectionId,
                _inspectionsFilter, _selectedVesselMenuItem,
                typeof(FindingsTabViewModel).Name, ""));
        }

        /// <summary>
        /// Shared tail of every Select method: records the subset filter, collapses all four
        /// panels, lets act make one visible, then sets SelectedVessel. SelectedVessel is set last,
        /// and before the caller's fetch, because the fetch reads SelectedVessel.VesselId and the
        /// assignment also starts the position lookup.
        /// </summary>
        private void SelectSubGrid(OfficeInspectionSummariesViewModel vessel, InspectionsFilter? filter, Action act)
        {
            _inspectionsFilter = filter;

            IsInspectionVisible = Visibility.Collapsed;
            IsInspectionsDueVisible = Visibility.Collapsed;
            IsFindingsVisible = Visibility.Collapsed;
            IsActionsVisible = Visibility.Collapsed;

            if (act != null) act();

            // When the caller first cleared the previous selection, this goes from null to the
            // row, so PropertyChanged fires and the position is fetched again even for the same
            // row.
            SelectedVessel = vessel;
        }

        /// <summary>
        /// Clears all ten selection flags on the row, then either runs act, which sets the one flag
        /// being chosen, or, with no act, also clears SelectedVessel. A null row does nothing.
        /// </summary>
        private void SetSelected(OfficeInspectionSummariesViewModel vessel, Action act)
        {
            if (vessel == null)
                return;

            vessel.IsTotalSelected = false;
            vessel.IsDueSelected = false;
            vessel.IsOverDueSelected = false;
            vessel.IsOutStandingSelected = false;
            vessel.IsOverDueWithFindingSelected = false;
            vessel.IsTotalFindingSelected = false;
            vessel.IsOutstandingFindingSelected = false;
            vessel.IsOverDueFindingSelected = false;
            vessel.IsTotalActionSelected = false;
            vessel.IsNewActionSelected = false;

            // The act branch leaves SelectedVessel alone; SelectSubGrid sets it afterwards.
            if (act != null) act();
            else SelectedVessel = null;

        }

        /// <summary>
        /// Closes the open selection only when the clicked row has the selected vessel's id. The
        /// first call clears the selected object and sets SelectedVessel to null; the second clears
        /// the clicked row, which can be a different object with the same id, such as after a
        /// reload.
        /// </summary>
        private void ClearSelected(OfficeInspectionSummariesViewModel vessel)
        {
            if (SelectedVessel != null && vessel.VesselId == SelectedVessel.VesselId)
            {
                SetSelected(SelectedVessel, null);
                SetSelected(vessel, null);
            }
        }

        /// <summary>
        /// Toggle for the total-inspections count. First click on a row: the previous selection's
        /// flags are cleared and SelectedVessel nulled, this row's IsTotalSelected is set, the
        /// inspections panel is shown, SelectedVessel becomes the row and all its inspections are
        /// fetched. Second click: ClearSelected drops the flags and SelectedVessel; panel
        /// visibility and InspectionsDetail are left as they were.
        /// </summary>
        private void SelectTotalInspections(OfficeInspectionSummariesViewModel vessel)
        {
            if (vessel.IsTotalSelected)
            {
                ClearSelected(vessel);
            }
            else
            {
                if (SelectedVessel != null) SetSelected(SelectedVessel, null);
                SetSelected(vessel, () => { vessel.IsTotalSelected = true; });
                SelectSubGrid(vessel, null, () => { IsInspectionVisible = Visibility.Visible; });
                // Not awaited; the panel is already visible and fills when the fetch completes.
                CallGetInspectionsByVesselIds();
            }
        }

        /// <summary>
        /// Same toggle pattern, showing the due panel and fetching inspections due in the next 30
        /// days; no subset filter is recorded.
        /// </summary>
        private void SelectDueInspections(OfficeInspectionSummariesViewModel vessel)
        {
            if (vessel.IsDueSelected)
            {

                ClearSelected(vessel);
            }
            else
            {
                if (SelectedVessel != null) SetSelected(SelectedVessel, null);
                SetSelected(vessel, () => { vessel.IsDueSelected = true; });
                SelectSubGrid(vessel, null, () => { IsInspectionsDueVisible = Visibility.Visible; });
                CallGetDueInspectionsByVesselIds();
            }
        }

        /// <summary>
        /// Same toggle pattern; overdue inspections also go to the due panel, and no subset filter
        /// is recorded.
        /// </summary>
        private void SelectOverDueInspections(OfficeInspectionSummariesViewModel vessel)
        {
            if (vessel.IsOverDueSelected)
            {
                ClearSelected(vessel);
            }
            else
            {
                if (SelectedVessel != null) SetSelected(SelectedVessel, null);
                SetSelected(vessel, () => { vessel.IsOverDueSelected = true; });
                SelectSubGrid(vessel, null, () => { IsInspectionsDueVisible = Visibility.Visible; });
                CallGetOverdueInspectionsByVesselIds();
            }
        }

        /// <summary>
        /// Same toggle pattern, recording OutstandingFindingsOnly so a later navigation opens the
        /// same subset, and fetching inspections with outstanding findings into the inspections
        /// panel.
        /// </summary>
        private void SelectOutstandingInspections(OfficeInspectionSummariesViewModel vessel)
        {
            if (vessel.IsOutStandingSelected)
            {
                ClearSelected(vessel);
            }
            else
            {
                if (SelectedVessel != null) SetSelected(SelectedVessel, null);
                SetSelected(vessel, () => { vessel.IsOutStandingSelected = true; });
                SelectSubGrid(vessel, InspectionsFilter.OutstandingFindingsOnly, () => { IsInspectionVisible = Visibility.Visible; });
                CallGetInspectionsWithOutstandingFindingsByVesselIds();
            }
        }

        /// <summary>
        /// Same toggle pattern, recording OverDueWithFindingsOnly and fetching inspections with
        /// overdue findings into the inspections panel.
        /// </summary>
        private void SelectOverDueWithFindingsInspections(OfficeInspectionSummariesViewModel vessel)
        {
            if (vessel.IsOverDueWithFindingSelected)
            {
                ClearSelected(vessel);
            }
            else
            {
                if (SelectedVessel != null) SetSelected(SelectedVessel, null);
                SetSelected(vessel, () => { vessel.IsOverDueWithFindingSelected = true; });
                SelectSubGrid(vessel, InspectionsFilter.OverDueWithFindingsOnly, () => { IsInspectionVisible = Visibility.Visible; });
                CallGetInspectionsWithOverdueFindingsByVesselIds();
            }
        }

        /// <summary>
        /// Same toggle pattern, showing the findings panel with all findings in the date range and
        /// no subset filter.
        /// </summary>
        private void SelectTotalFindings(OfficeInspectionSummariesViewModel vessel)
        {
            if (vessel.IsTotalFindingSelected)
            {
                ClearSelected(vessel);
            }
            else
            {
                if (SelectedVessel != null) SetSelected(SelectedVessel, null);
                SetSelected(vessel, () => { vessel.IsTotalFindingSelected = true; });
                SelectSubGrid(vessel, null, () => { IsFindingsVisible = Visibility.Visible; });
                CallGetInspectionFindingsByVesselIds();
            }
        }

        /// <summary>
        /// Same toggle pattern, recording OutstandingFindingsOnly and fetching outstanding findings
        /// into the findings panel.
        /// </summary>
        private void SelectOutstandingFindings(OfficeInspectionSummariesViewModel vessel)
        {
            if (vessel.IsOutstandingFindingSelected)
            {
                ClearSelected(vessel);
            }
            else
            {
                if (SelectedVessel != null) SetSelected(SelectedVessel, null);
                SetSelected(vessel, () => { vessel.IsOutstandingFindingSelected = true; });
                SelectSubGrid(vessel, InspectionsFilter.OutstandingFindingsOnly, () => { IsFindingsVisible = Visibility.Visible; });
                CallGetOutstandingFindingsByVesselIds();
            }
        }

        /// <summary>
        /// Same toggle pattern; overdue findings record OverDueWithFindingsOnly, the same filter
        /// value used for inspections with overdue findings.
        /// </summary>
        private void SelectOverdueFindings(OfficeInspectionSummariesViewModel vessel)
        {
            if (vessel.IsOverDueFindingSelected)
            {
                ClearSelected(vessel);
            }
            else
            {
                if (SelectedVessel != null) SetSelected(SelectedVessel, null);
                SetSelected(vessel, () => { vessel.IsOverDueFindingSelected = true; });
                SelectSubGrid(vessel, InspectionsFilter.OverDueWithFindingsOnly, () => { IsFindingsVisible = Visibility.Visible; });
                CallGetOverdueFindingsByVesselIds();
            }
        }

        /// <summary>
        /// Same toggle pattern, showing the actions panel with every finding action in the date
        /// range.
        /// </summary>
        private void SelectTotalActions(OfficeInspectionSummariesViewModel vessel)
        {
            if (vessel.IsTotalActionSelected)
            {
                ClearSelected(vessel);
            }
            else
            {
                if (SelectedVessel != null) SetSelected(SelectedVessel, null);
                SetSelected(vessel, () => { vessel.IsTotalActionSelected = true; });
                SelectSubGrid(vessel, null, () => { IsActionsVisible = Visibility.Visible; });
                CallGetFindingActionsByVesselIds();
            }
        }

        /// <summary>
        /// Same toggle pattern, recording NewActionsOnly and showing the actions panel. No fetch
        /// follows, so the panel shows whatever ActionsDetail currently holds.
        /// </summary>
        private void SelectNewActions(OfficeInspectionSummariesViewModel vessel)
        {
            if (vessel.IsNewActionSelected)
            {
                ClearSelected(vessel);
            }
            else
            {
                if (SelectedVessel != null) SetSelected(SelectedVessel, null);
                SetSelected(vessel, () => { vessel.IsNewActionSelected = true; });
                SelectSubGrid(vessel, InspectionsFilter.NewActionsOnly, () => { IsActionsVisible = Visibility.Visible; });
            }
        }
        #endregion

        #region Commands actions
        /// <summary>
        /// Reads the permission from the OfficeInspection module's security key; the lookup runs on
        /// every CanExecute query.
        /// </summary>
        private bool CanAddInspection()
        {
            return VMService.ModuleService.GetSecurityKey("OfficeInspection", "2BAA481A-0266-4297-B226-9D2B8A401258").Permission;
        }

        /// <summary>
        /// Opens the add-inspection dialog within this navigation context for a new, empty
        /// Inspection; when it closes, AddInspectionClosed receives its result.
        /// </summary>
        private void ExecuteAddInspectionCommand()
        {
            var parameters = new AddInspectionParameters(new Inspection(),
                param => AddInspectionClosed(param));

            // Unity matches a ParameterOverride by constructor parameter name, so the dialog
            // view-model's constructor parameter must be called "parameters" for this object to be
            // injected.
            var overrides = new Microsoft.Practices.Unity.ParameterOverrides { { "parameters", parameters } };

            VMService.DialogService.ShowInContext("OfficeInspection", "OfficeInspectionAddInspectionView", overrides, NavigationContext);
        }

        private bool CanNavigateOfficeInspectionSummery()
        {
            return true;
        }

        /// <summary>
        /// Opens the summary dialog with the side filter's vessel and fleet ids, null when the side
        /// view or its filter is absent, and the dashboard dates.
        /// </summary>
        private void NavigateOfficeInspectionSummery()
        {
            // Rebuilding each date from .Date ticks drops the time of day and sets the Kind to
            // Unspecified; a from-date at 14:30 becomes midnight of the same day. FromDate and
            // ToDate must hold values here.
            var param = new OfficeInspectionsStartParameters
            {
                VesselId = DashboardSideView != null && DashboardSideView.Filter != null ? DashboardSideView.Filter.VesselId : null,
                FleetId = DashboardSideView != null && DashboardSideView.Filter != null ? DashboardSideView.Filter.FleetId : null,
                FromDate = new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified),
                ToDate = new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified)
            };

            VMService.ModuleNavigationService.OfficeInspection.NavigateOfficeInspectionSummaryDialog(NavigationContext, param);
        }

        /// <summary>
        /// Opens the vessel listing item only for a row with a non-blank VesselId.
        /// </summary>
        private void NavigateVesselDetails(OfficeInspectionSummariesViewModel record)
        {
            if (record != null && !string.IsNullOrWhiteSpace(record.VesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(record.VesselId);
            }
        }

        /// <summary>
        /// Only a null row is rejected; the row's id and name are passed on as they are.
        /// </summary>
        private void NavigatePositionList(OfficeInspectionSummariesViewModel record)
        {
            if (record != null)
            {
                VMService.ModuleNavigationService.PositionList.NavigateVesselPosition(record.VesselId, record.VesselName);
            }
        }

        /// <summary>
        /// Offers PDF and Excel for the overview statistics report; the chosen format is passed to
        /// ExportToPdfAndExcelFormat.
        /// </summary>
        private void OfficeInspOverviewStatisticsReport()
        {
            VMService.ModuleNavigationService.Common.NavigateToExportToPdfAndExcelView(NavigationContext, "Office Inspection Overview Statistics", new List<ReportExportTypes> { ReportExportTypes.Pdf, ReportExportTypes.Excel }, ExportToPdfAndExcelFormat);
        }

        /// <summary>
        /// Starts the export and returns at once: the callback returns void, so the task is only
        /// kept in a local and not awaited.
        /// </summary>
        private void ExportToPdfAndExcelFormat(ReportExportTypes reportType)
        {
            var task = OfficeInspOverviewStatisticsReportAsynk(reportType);
        }

        /// <summary>
        /// Loads the report definition for the chosen format, fills its parameters from the
        /// dashboard range and side filter, and exports it with a progress indicator. Busy state
        /// and progress are always released in the finally block, including after a cancellation.
        /// </summary>
        private async Task OfficeInspOverviewStatisticsReportAsynk(ReportExportTypes reportType)
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // Any format other than Excel selects the PDF report definition.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(reportType != ReportExportTypes.Excel ? EnumsHelper.GetKeyValue(ReportMaster.Office_Inspection_Overview_Sttistics_Pdf) : EnumsHelper.GetKeyValue(ReportMaster.Office_Inspection_Overview_Sttistics_Excel), token);
                if (reportRequest != null)

                {
                    reportRequest.ReportFormat = reportType;

                    // Parameter names are matched by substring, so a name merely containing a tag
                    // such as "@FromDate" receives that value too; parameters matching no tag keep
                    // their existing value.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { _fromDate };
                        }

                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { _toDate };
                        }

                        if (reportParameter.ParameterName.Contains("@MenuType"))
                        {
                            // The 'M' marker is a boxed char and is sent only when a fleet is
                            // chosen without a vessel; any vessel choice, or no fleet, sends null.
                            if (!string.IsNullOrWhiteSpace(DashboardSideView.Filter.FleetId) && string.IsNullOrWhiteSpace(DashboardSideView.Filter.VesselId))
                            {
                                reportParameter.ValueToSet = new List<object> { 'M' };
                            }
                            else
                            {
                                reportParameter.ValueToSet = new List<object> { null };
                            }
                        }

                        // The user id is always sent as null.
                        if (reportParameter.ParameterName.Contains("@UserId"))
                        {
                            reportParameter.ValueToSet = new List<object> { null };
                        }

                        if (reportParameter.ParameterName.Contains("@FleetId"))
                        {
                            // The fleet id is sent only for a fleet-only filter, so choosing a
                            // vessel nulls it even when a fleet is also set.
                            if (!string.IsNullOrWhiteSpace(DashboardSideView.Filter.FleetId) && string.IsNullOrWhiteSpace(DashboardSideView.Filter.VesselId))
                            {
                                reportParameter.ValueToSet = new List<object> { DashboardSideView.Filter.FleetId };
                            }
                            else
                            {
                                reportParameter.ValueToSet = new List<object> { null };
                            }
                        }

                        if (reportParameter.ParameterName.Contains("@VesselId"))
                        {
                            // The vessel id is sent whenever one is chosen, regardless of the
                            // fleet.
                            if (!string.IsNullOrWhiteSpace(DashboardSideView.Filter.VesselId))
                            {
                                reportParameter.ValueToSet = new List<object> { DashboardSideView.Filter.VesselId };
                            }
                            else
                            {
                                reportParameter.ValueToSet = new List<object> { null };
                            }
                        }
                    }

                    // Creates the indicator only when none exists, then passes it to the export so
                    // it can report progress.
                    CreateProgess();
                    var service = new VesselReportServices();
                    await service.ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    // A missing report definition shows an information alert and exports nothing.
                    VMService.DialogService.AlertOnUI(MessageType.Information, "No Details Found");
                }
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                // Runs after success, failure or cancellation; CleanupProgess does nothing if
                // ProgressComplete has already cleaned up.
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        /// <summary>
        /// Get All the available Report Triggers
        /// </summary>
        /// <returns>MenuItem</returns>
        private MenuItem GetReports()
        {
            // The drop-down holds three entries in order: overview statistics export,
            // outstanding-findings PDF and the summary dialog, each bound to its lazily created
            // command.
            var menu = new MenuItem();
            var item = new MenuItemDropDownButton("Office Inspection Manager", "PrintGeometry",
                new[]
                {
                    new MenuItem("Office Inspection Overview Statistics", "Office Inspection Overview Statistics", null,
                        OfficeInspOverviewStatisticsCommand, null),
                    new MenuItem("Inspection Outstanding Findings", "Inspection Outstanding Findings", null,
                        OfficeInspOutstandingFindingCommand, null),
                    new MenuItem("Office Inspection Summary", "Office Inspection Summary", null,
                        OfficeInspectionSummeryCommand, null),
                }) { DisplaySize = DisplaySize.Regular, EllipseSize = 18 };
            menu.Items.Add(item);

            return menu;
        }

        #region Progress Indicator
        /// <summary>
        /// Create Process Indicator for Long Running Reports
        /// </summary>
        private void CreateProgess()
        {
            // Reuses an existing indicator; a new one is subscribed to ProgressComplete so it is
            // released as soon as the export reports completion.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Handler for Progess Complete
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="eventArgs">EventArgs</param>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            // Completion releases the indicator; the export's finally block may call
            // CleanupProgess again, which is harmless since it checks for null.
            CleanupProgess();
        }
        #endregion

        /// <summary>
        /// Starts the outstanding-findings export without awaiting it; the task is only kept in a
        /// local.
        /// </summary>
        private void PrintSIRECausesReport()
        {
            var task = PrintAsync();
        }

        /// <summary>
        /// Same flow as the overview export but always PDF and without date parameters: it loads
        /// the definition, fills menu type, user, fleet and vessel parameters, then exports with
        /// progress.
        /// </summary>
        private async Task PrintAsync()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // A null definition leads to the "No details found" alert below.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Office_Inspection_Findings_Outstanding), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Pdf;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@MenuType"))
                        {
                            if (!string.IsNullOrWhiteSpace(DashboardSideView.Filter.FleetId) && string.IsNullOrWhiteSpace(DashboardSideView.Filter.VesselId))
                            {
                                reportParameter.ValueToSet = new List<object> { 'M' };
                            }
                            else
                            {
                                reportParameter.ValueToSet = new List<object> { null };
                            }
                        }

                        if (reportParameter.ParameterName.Contains("@UserId"))
                        {
                            reportParameter.ValueToSet = new List<object> { null };
                        }

                        if (reportParameter.ParameterName.Contains("@FleetId"))
                        {
                            if (!string.IsNullOrWhiteSpace(DashboardSideView.Filter.FleetId) && string.IsNullOrWhiteSpace(DashboardSideView.Filter.VesselId))
                            {
                                reportParameter.ValueToSet = new List<object> { DashboardSideView.Filter.FleetId };
                            }
                            else
                            {
                                reportParameter.ValueToSet = new List<object> { null };
                            }
                        }

                        // This report names its vessel parameter "@sVES_ID"; it gets the side
                        // filter's vessel id when one is chosen, otherwise null.
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            if (!string.IsNullOrWhiteSpace(DashboardSideView.Filter.VesselId))
                            {
                                reportParameter.ValueToSet = new List<object> { DashboardSideView.Filter.VesselId };
                            }
                            else
                            {
                                reportParameter.ValueToSet = new List<object> { null };
                            }
                        }
                    }

                    CreateProgess();
                    var service = new VesselReportServices();
                    await service.ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Subscribes to activation so that returning to this screen reloads through
        /// RefreshOnNavigated; Cleanup removes the same handler.
        /// </summary>
        protected override void Initialise()
        {
            if (NavigationContext != null)
                NavigationContext.Activated += NavigationContext_Activated;


            base.Initialise();
        }

        /// <summary>
        /// Applies navigation parameters: when both dates are present they are set under
        /// suppression, and the vessel filter is applied, which reloads. With a null param.Filter,
        /// UpdateVesselFilter returns early and no reload comes from this path.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            var param = parameter as OfficeInspectionsStartParameters;
            if (param != null)
            {
                if (param.FromDate != null && param.ToDate != null)
                {
                    _suppressPropertyChanged = true;
                    FromDate = param.FromDate;
                    ToDate = param.ToDate;
                    _suppressPropertyChanged = false;
                }
                // Runs after the dates are in place, so the reload it starts uses the new range.
                UpdateVesselFilter(param.Filter);
            }

            base.Refresh(parameter);
        }
        /// <summary>
        /// Cleanup Process Indicator when not longer used
        /// </summary>
        private void CleanupProgess()
        {
            // Unsubscribes before dropping the reference, so a finished indicator no longer holds
            // a handler back into this view-model.
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Tears down in order: the activation handler, the side view, the add menu, the grid rows,
        /// the chart data, the three detail lists and the report menu, then the base class.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
                NavigationContext.Activated -= NavigationContext_Activated;

            if (DashboardSideView != null)
            {
                // The side view's callback into FilterVessels is dropped together with the object
                // itself.
                DashboardSideView.Cleanup();
                DashboardSideView = null;
            }


            if (AddInspection != null)
            {
                AddInspection = null;
            }

            if (Inspections != null)
            {
                // Each row is cleaned up before the collection is emptied and released.
                Inspections.CleanupItems();
                Inspections.Clear();
                Inspections = null;
            }

            if (SystemFindingsLineData != null)
            {
                SystemFindingsLineData.Clear();
            }

            if (LineData != null)
            {
                LineData.Clear();
            }

            // Detail lists are cleaned item by item and then emptied, but their references are
            // kept.
            if (ActionsDetail != null)
            {
                ActionsDetail.CleanupItems();
                ActionsDetail.Cleanup();
                ActionsDetail.Clear();
            }

            if (FindingsDetail != null)
            {
                FindingsDetail.CleanupItems();
                FindingsDetail.Cleanup();
                FindingsDetail.Clear();
            }

            if (InspectionsDetail != null)
            {
                InspectionsDetail.CleanupItems();
                InspectionsDetail.Cleanup();
                InspectionsDetail.Clear();
            }

            if (Reports != null)
            {
                // Reading Reports here builds the menu when it was never built, so Cleanup always
                // has a menu to dispose.
                Reports.Cleanup();
            }

            // Only these two command fields are cleared; a later read of their properties would
            // create new commands.
            _officeInspOverviewStatisticsCommand = null;
            _officeInspOutstandingFindingCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
