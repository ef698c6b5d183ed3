/*
 * Drives the expanded procurement-and-budget dashboard tile. For the chosen month and vessel
 * filter it loads a per-vessel spend summary and counts the vessels as over budget, under budget,
 * draft or missing. For one selected vessel it also loads a budget report header and a tree of
 * accounts that expands one level at a time. Control comes in through Refresh from the dashboard,
 * the NavigateProcurementBudgetMinToMaxEvent handler, the month commands and a Messenger date
 * message. ToDate is the month they all share: setting SelectedVessel runs Search, then
 * BuildBudgetChart, then the root fetch in GetRcDrillDownDetailsByLevelAsync, and selecting a tree
 * node fetches that node's children. Each service call releases the current cancellation token and
 * creates a new one, and wraps the await in AddIsBusy and RemoveIsBusy.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.PubSubEvents;
using Newtonsoft.Json.Linq;
using EvraTo.Contracts.DtoClasses;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement
{
    /// <summary>
    /// The base constructor gets the view key ProcurementBudgetMaxView. Refresh reacts to that key
    /// and to ProcurementAndBudgetMaxView, and only on tab 1.
    /// </summary>
    public class ProcurementBudgetMaxViewModel: TileViewModel
    {
        #region Fields

        /// <summary>
        /// Holds the last dashboard parameters from Refresh or from the navigate handler.
        /// GetVesselDetails reads its type, management flags and filter id, and GetChartData copies
        /// the management flags, type and filter id from it when it is set.
        /// </summary>
        private DashboardContentParameters _parameter;
        /// <summary>
        /// Filled from the accounting company lookup for the selected vessel and passed on as
        /// FinancialYearEndDate when drilling into transactions. A lookup that returns nothing
        /// leaves the previous vessel's value in place.
        /// </summary>
        private DateTime? _finYearEndDate;
        /// <summary>
        /// The type id that the vessel list was last loaded for. If it differs from an incoming
        /// TypeId, Refresh and SetDateForMaxProrecurementAndBudgetAsync reload. NavigateExecute
        /// also forwards it.
        /// </summary>
        private int _typeId;
        /// <summary>
        /// FilterIndex from the last Refresh that was accepted, with null stored as 0, so a change
        /// from null to 0 does not count as a change.
        /// </summary>
        private int _currentFilter;
        /// <summary>
        /// Stays false until the first accepted Refresh or the first navigate handler call. While
        /// it is false, Refresh reloads whatever else matches.
        /// </summary>
        private bool _isInitialised;
        /// <summary>
        /// The largest single Total among the root-level nodes, not their sum. Together with
        /// _budget it sets the chart's axis maximum in BuildBudgetChart.
        /// </summary>
        private double _total;
        /// <summary>
        /// The largest single Budget among the root-level nodes. It is reset to 0 before every
        /// chart build, so a vessel with no root data gives an axis maximum of 0.
        /// </summary>
        private double _budget;
        private readonly IEventAggregator _eventAggregator;
        /// <summary>
        /// The filter id that VesselDetails was last loaded for. If it differs from SelectedId,
        /// SetDateForMaxProrecurementAndBudgetAsync reloads the vessel list.
        /// </summary>
        private string _currentSelectedId;
        /// <summary>
        /// Set by the navigate handler so the next qualifying Refresh skips
        /// SetDateForMaxProrecurementAndBudget, which would otherwise reload or reselect vessels
        /// over the one just chosen. That Refresh clears the flag.
        /// </summary>
        private bool _navigateOnSingleVessel;
        /// <summary>
        /// One-shot flags, one per count command. The command sets its flag and calls GetChartData,
        /// which narrows Vessels by that flag and resets it after one use.
        /// </summary>
        private bool _isOverBudgetCountClick;
        private bool _isUnderBudgetCountClick;
        private bool _isAllCountClick;
        private bool _isDraftBudgetClick;
        private bool _isMissingBudgetClick;
        private List<VesselManagementDetails> _vesselDetails;
        private VesselManagementDetails _selectedVessel;
        private bool _isLevel3GridVisible;
        private DateTime _toDate;
        private string _displayDate;
        private string schedulerRunDate;
        /// <summary>
        /// Axis maximum and tick step of the budget bar chart. Both are set together at the end of
        /// BuildBudgetChart.
        /// </summary>
        private int _maxValue;
        private int _interval;
        /// <summary>
        /// The vessel id passed to the navigate handler on the first load.
        /// SetDateForMaxProrecurementAndBudgetAsync uses it once to reselect that vessel and then
        /// clears it.
        /// </summary>
        private string _selectedBudgetVesselId;
        private double _subGridWidth;
        private SpecialisedObservableCollection<OperatingCostBarChartResponseViewModel> _barSeriesDataLevel3;
        private ObservableCollection<OperatingCostsResponse> _vessels;
        private bool _isVarianceNegative;
        private bool _isGraphExpanded;
        private string _infoCurrency;
        private double _infoBudget;
        private double _infoActual;
        private double _infoVariance;
        private double _infoAccrual;
        private double _infoTotal;
        /// <summary>
        /// The root account nodes of the selected vessel. Each node gets OnTreeSelectedItemChanged
        /// as its callback, and child nodes are appended under their parent as they are expanded.
        /// </summary>
        private SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>> _drillDownList;
        private int _allVesselCount;
        private int _underBudgetVesselCount;
        private int _overBudgetVesselCount;
        private int _draftBudgetVesselCount;
        private int _missingBudgetVesselCount;
        /// <summary>
        /// True while the single-vessel view is hidden. The navigate handler sets it false and a
        /// minimised Refresh sets it true again. While it is false, the month commands rerun
        /// Search, and GetVesselDetails falls back to the first vessel.
        /// </summary>
        private bool _viewHideprocurement;
        private string _draftStatus;
        private string _generatedBy;
        private string _numberOfDays;
        private string _periodFrom;
        private string _periodTo;
        private bool _isPOReceivedOnly;
        private DateTime _transFromDate;
        private DateTime _transToDate;
        private RelayCommand _backMonthCommand;
        private RelayCommand _forwardMonthCommand;
        private RelayCommand<string> _accountSelectedCommand;
        private RelayCommand _printCommand;
        private RelayCommand _overBudgetVesselCountCommand;
        private RelayCommand _underBudgetVesselCountCommand;
        private RelayCommand _allVesselCountCommand;
        private RelayCommand _draftBudgetVesselCountCommand;
        private RelayCommand _missingBudgetVesselCountCommand;
        private RelayCommand<object> _singleVesselBudgetCommand;
        /// <summary>
        /// The request id returned by InitiateReportRequest. If it is blank after the call, Print
        /// reports that the request failed.
        /// </summary>
        private string ReportRequestId { get; set; }
        #endregion Fields

        #region Properties

        public List<VesselManagementDetails> VesselDetails
        {
            get { return _vesselDetails; }
            set { Set(() => VesselDetails, ref _vesselDetails, value); }
        }

        /// <summary>
        /// Set returns true only when the value changes. Choosing the vessel that is already
        /// selected therefore does not reload, and assigning null clears the selection without
        /// rebuilding the chart.
        /// </summary>
        public VesselManagementDetails SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    if (SelectedVessel != null)
                    {
                        Search();
                    }
                }
            }
        }

        public bool IsLevel3GridVisible
        {
            get
            {
                return _isLevel3GridVisible;
            }

            set
            {
                Set(() => IsLevel3GridVisible, ref _isLevel3GridVisible, value);
            }
        }


        /// <summary>
        /// ForwardMonthCommand is enabled only while ToDate is outside the current month, so each
        /// change has to re-query its CanExecute.
        /// </summary>
        public DateTime ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
                ForwardMonthCommand.RaiseCanExecuteChanged();
            }
        }

        public string DisplayDate
        {
            get { return _displayDate; }
            set { Set(() => DisplayDate, ref _displayDate, value); }
        }

        public string SchedulerRunDate
        {
            get { return schedulerRunDate; }
            set { Set(() => SchedulerRunDate, ref schedulerRunDate, value); }
        }

        public int MaxValue
        {
            get { return _maxValue; }
            set { Set(() => MaxValue, ref _maxValue, value); }
        }

        public int Interval
        {
            get { return _interval; }
            set { Set(() => Interval, ref _interval, value); }
        }

        public string SelectedBudgetVesselId
        {
            get { return _selectedBudgetVesselId; }
            set { Set(() => SelectedBudgetVesselId, ref _selectedBudgetVesselId, value); }
        }

        public double SubGridWidth
        {
            get { return _subGridWidth; }
            set { Set(() => SubGridWidth, ref _subGridWidth, value); }
        }

        /// <summary>
        /// The root-level bar data for the selected vessel. It is cleared at the start of every
        /// chart build and filled only by a root-level fetch.
        /// </summary>
        public SpecialisedObservableCollection<OperatingCostBarChartResponseViewModel> BarSeriesDataLevel3
        {
            get { return _barSeriesDataLevel3; }
            set
            {
                Set(() => BarSeriesDataLevel3, ref _barSeriesDataLevel3, value);
            }
        }

        /// <summary>
        /// The rows behind the vessel summary list, sorted ascending by Remaining and narrowed by
        /// whichever count command was used last.
        /// </summary>
        public ObservableCollection<OperatingCostsResponse> Vessels
        {
            get { return _vessels; }
            set
            {
                Set(() => Vessels, ref _vessels, value);
            }
        }

        public bool IsVarianceNegative
        {
            get { return _isVarianceNegative; }
            set { Set(() => IsVarianceNegative, ref _isVarianceNegative, value); }
        }

        public bool IsGraphExpanded
        {
            get { return _isGraphExpanded; }
            set { Set(() => IsGraphExpanded, ref _isGraphExpanded, value); }
        }

        public string InfoCurrency
        {
            get { return _infoCurrency; }
            set { Set(() => InfoCurrency, ref _infoCurrency, value); }
        }

        public double InfoBudget
        {
            get { return _infoBudget; }
            set { Set(() => InfoBudget, ref _infoBudget, value); }
        }
        public double InfoActual
        {
            get { return _infoActual; }
            set { Set(() => InfoActual, ref _infoActual, value); }
        }

        public double InfoVariance
        {
            get { return _infoVariance; }
            set { Set(() => InfoVariance, ref _infoVariance, value); }
        }

        public double InfoAccrual
        {
            get { return _infoAccrual; }
            set { Set(() => InfoAccrual, ref _infoAccrual, value); }
        }

        public double InfoTotal
        {
            get { return _infoTotal; }
            set { Set(() => InfoTotal, ref _infoTotal, value); }
        }

        public SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>> DrillDownList
        {
            get { return _drillDownList; }
            set
            {
                Set(() => DrillDownList, ref _drillDownList, value);
            }
        }

        /// <summary>
        /// All five counts come from the same unfiltered summary. Under and over split it on the
        /// sign of Remaining. Draft and missing are separate subsets that can overlap with either.
        /// </summary>
        public int AllVesselCount
        {
            get { return _allVesselCount; }
            set { Set(() => AllVesselCount, ref _allVesselCount, value); }
        }

        public int UnderBudgetVesselCount
        {
            get { return _underBudgetVesselCount; }
            set { Set(() => UnderBudgetVesselCount, ref _underBudgetVesselCount, value); }
        }

        public int OverBudgetVesselCount
        {
            get { return _overBudgetVesselCount; }
            set { Set(() => OverBudgetVesselCount, ref _overBudgetVesselCount, value); }
        }

        public int DraftBudgetVesselCount
        {
            get { return _draftBudgetVesselCount; }
            set { Set(() => DraftBudgetVesselCount, ref _draftBudgetVesselCount, value); }
        }

        public int MissingBudgetVesselCount
        {
            get { return _missingBudgetVesselCount; }
            set { Set(() => MissingBudgetVesselCount, ref _missingBudgetVesselCount, value); }
        }

        /// <summary>
        /// Starts true in the constructor and is set true again by a minimised Refresh. It is false
        /// only after a single vessel has been opened.
        /// </summary>
        public bool ViewHideProcurement
        {
            get { return _viewHideprocurement; }
            set { Set(() => ViewHideProcurement, ref _viewHideprocurement, value); }
        }

        public string DraftStatus
        {
            get { return _draftStatus; }
            set { Set(() => DraftStatus, ref _draftStatus, value); }
        }

        public string GeneratedBy
        {
            get { return _generatedBy; }
            set { Set(() => GeneratedBy, ref _generatedBy, value); }
        }
        public string NumberOfDays
        {
            get { return _numberOfDays; }
            set { Set(() => NumberOfDays, ref _numberOfDays, value); }
        }
        public string PeriodFrom
        {
            get { return _periodFrom; }
            set { Set(() => PeriodFrom, ref _periodFrom, value); }
        }
        public string PeriodTo
        {
            get { return _periodTo; }
            set { Set(() => PeriodTo, ref _periodTo, value); }
        }

        /// <summary>
        /// True only when the selected vessel's accounting company has CoyPoreceivedOnly equal to
        /// 1. It is forwarded to the transaction drill-down.
        /// </summary>
        public bool IsPOReceivedOnly
        {
            get { return _isPOReceivedOnly; }
            set { Set(() => IsPOReceivedOnly, ref _isPOReceivedOnly, value); }
        }

        /// <summary>
        /// Transaction window taken from the report header. It stays at its previous value, or
        /// default(DateTime), until a header has been loaded.
        /// </summary>
        public DateTime TransFromDate
        {
            get { return _transFromDate; }
            set { Set(() => TransFromDate, ref _transFromDate, value); }
        }

        public DateTime TransToDate
        {
            get { return _transToDate; }
            set { Set(() => TransToDate, ref _transToDate, value); }
        }
        #endregion Properties

        #region Commands

        /// <summary>
        /// Commands are created lazily on first access. CanBackMonth returns true, so stepping back
        /// has no lower limit.
        /// </summary>
        public RelayCommand BackMonthCommand
        {
            get
            {
                return _backMonthCommand ??
                       (_backMonthCommand = new RelayCommand(BackMonth, CanBackMonth));
            }
        }

        /// <summary>
        /// Disabled while ToDate falls in today's month and year. The ToDate setter re-queries it
        /// on every change.
        /// </summary>
        public RelayCommand ForwardMonthCommand
        {
            get
            {
                return _forwardMonthCommand ??
                       (_forwardMonthCommand = new RelayCommand(ForwardMonth, CanForwardMonth));
            }
        }

        /// <summary>
        /// Receives the clicked account id as a string and opens the transaction drill-down for
        /// that account.
        /// </summary>
        public RelayCommand<string> AccountSelectedCommand
        {
            get
            {
                return _accountSelectedCommand ??
                       (_accountSelectedCommand = new RelayCommand<string>(NavigateToDrillDownTransactionView));
            }
        }
        /// <summary>
        /// Enabled only when a vessel with an accounting company is selected and the account tree
        /// has nodes. RaiseCommandChanges re-queries it.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ??
                       (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }

        /// <summary>
        /// Each count command sets its own one-shot flag and reloads the summary, so Vessels ends
        /// up narrowed to that group.
        /// </summary>
        public RelayCommand OverBudgetVesselCountCommand
        {
            get
            {
                return _overBudgetVesselCountCommand ??
                       (_overBudgetVesselCountCommand = new RelayCommand(GetOverBudgetVesselCount));
            }
        }

        public RelayCommand UnderBudgetVesselCountCommand
        {
            get
            {
                return _underBudgetVesselCountCommand ??
                       (_underBudgetVesselCountCommand = new RelayCommand(GetUnderBudgetVesselCount));
            }
        }

        public RelayCommand AllVesselCountCommand
        {
            get
            {
                return _allVesselCountCommand ??
                       (_allVesselCountCommand = new RelayCommand(GetAllVesselCount));
            }
        }

        public RelayCommand DraftBudgetVesselCountCommand
        {
            get
            {
                return _draftBudgetVesselCountCommand ??
                       (_draftBudgetVesselCountCommand = new RelayCommand(GetDraftBudgetVesselCount));
            }
        }

        public RelayCommand MissingBudgetVesselCountCommand
        {
            get
            {
                return _missingBudgetVesselCountCommand ??
                       (_missingBudgetVesselCountCommand = new RelayCommand(GetMissingBudgetVesselCount));
            }
        }

        /// <summary>
        /// The command parameter is expected to be the OperatingCostsResponse row that was clicked.
        /// NavigateExecute reads its VesselId.
        /// </summary>
        public RelayCommand<object> SingleVesselBudgetCommand
        {
            get
            {
                return _singleVesselBudgetCommand ??
                       (_singleVesselBudgetCommand = new RelayCommand<object>(NavigateExecute));
            }
        }
       
        #endregion Commands

        #region private variables

        /// <summary>
        /// The filter id from the last accepted Refresh. Refresh compares incoming SelectedFilterId
        /// against it to decide whether to reload.
        /// </summary>
        private string _selectedId = string.Empty;
        /// <summary>
        /// The AdditionalProperty from the last accepted Refresh. A different incoming value also
        /// forces a reload.
        /// </summary>
        private string _additionalProperty = string.Empty;

        #endregion

        public ProcurementBudgetMaxViewModel(IEventAggregator eventAggregator) : base(eventAggregator, "ProcurementBudgetMaxView", false)
        {
            _eventAggregator = eventAggregator;
            // ClearAllSubscriptions is called with this class name before subscribing. The token
            // returned by Subscribe is then recorded under the same event and class names.
            _eventAggregator.GetEvent<NavigateProcurementBudgetMinToMaxEvent>().ClearAllSubscriptions("ProcurementBudgetMaxViewModel");
            var token = _eventAggregator.GetEvent<NavigateProcurementBudgetMinToMaxEvent>()
                         .Subscribe(NavigateProcurementBudgetMinToMaxHandler);
            AddEventAggregatorDetails("NavigateProcurementBudgetMinToMaxEvent", "ProcurementBudgetMaxViewModel", token);
            // Both chart collections start out empty rather than null. This lets BuildBudgetChart
            // and GetVesselDetails clear them and lets CanPrint call Any without first creating
            // them.
            BarSeriesDataLevel3 = new SpecialisedObservableCollection<OperatingCostBarChartResponseViewModel>();
            DrillDownList = new SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>>();
            IsGraphExpanded = false;
            ViewHideProcurement = true;
            // Receives date changes sent under this token and updates the month and summary.
            // Cleanup unregisters it.
            Messenger.Default.Register<DashboardContentParameters>(
            this,
            "SetDateForMinProrecurementAndBudget",
           SetDateForMinProrecurementAndBudget);
        }

        #region Methods

        /// <summary>
        /// The result keeps the year and month and takes the last day of that month. A date in
        /// April gives the 30th, and a date in a leap-year February gives the 29th.
        /// </summary>
        private DateTime GetLastDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        private bool CanBackMonth()
        {
            return true;
        }

        /// <summary>
        /// Moves to the previous month, refreshes the label and broadcasts the new date under
        /// "SetDateForProrecurementAndBudget". It then reloads the summary, and reloads the vessel
        /// chart only if the single-vessel view is open.
        /// </summary>
        private void BackMonth()
        {
            // AddMonths clamps the day, so the 31st of March minus one month is the end of
            // February, and the 30th of April minus one month is the 30th of March. Taking the
            // last day again keeps ToDate at month end instead of drifting to an earlier day.
            ToDate = GetLastDayOfMonth(ToDate.AddMonths(-1));
            GetLastMonthValue();
            Messenger.Default.Send(new DashboardContentParameters()
            {
                SelectedDate = ToDate
            },
            "SetDateForProrecurementAndBudget");
            GetChartData();
            if (!ViewHideProcurement)
            {
                Search();
            }
        }

        /// <summary>
        /// ToDate only moves one month at a time from the current month, so this check stops
        /// forward steps into future months.
        /// </summary>
        private bool CanForwardMonth()
        {
            return !(ToDate.Year == DateTime.Today.Year && ToDate.Month == DateTime.Today.Month);
        }

        /// <summary>
        /// Mirrors BackMonth in the other direction, with the same order: set the date, update the
        /// label, broadcast, reload the summary, then Search when the single-vessel view is open.
        /// </summary>
        private void ForwardMonth()
        {
            ToDate = GetLastDayOfMonth(ToDate.AddMonths(1));
            GetLastMonthValue();
            Messenger.Default.Send(new DashboardContentParameters()
            {
                SelectedDate = ToDate
            },
            "SetDateForProrecurementAndBudget");
            GetChartData();
            if (!ViewHideProcurement)
            {
                Search();
            }
        }

        /// <summary>
        /// Takes the first three letters of the month name in the current culture, or all of it if
        /// shorter, followed by the four-digit year. A ToDate in March gives "YTD Mar " followed by
        /// the year.
        /// </summary>
        private void GetLastMonthValue()
        {
            DisplayDate = "YTD " + ToDate.ToString("MMMM").Substring(0, Math.Min(3, ToDate.ToString("MMMM").Length)) + " " + ToDate.ToString("yyyy");
        }

        /// <summary>
        /// Opens the single-vessel view for the vessel carried in CoyId, which is matched against
        /// VesId. If no vessel list is loaded yet, it stores the filter and loads one. Otherwise it
        /// selects the matching vessel, and does nothing if there is no match.
        /// </summary>
        async private void NavigateProcurementBudgetMinToMaxHandler(DashboardContentParameters parameter)
        {
            ViewHideProcurement = false;
            if (parameter != null)
            {
                _parameter = parameter;
                ParameterType = parameter.ParameterType;
                ToDate = parameter.SelectedDate;
                // Tells the Refresh that follows not to reload the vessel list over the vessel
                // chosen here.
                _navigateOnSingleVessel = true;

                _isInitialised = true;
                _typeId = parameter.TypeId;
                if (VesselDetails == null)
                {
                    _currentSelectedId = parameter.SelectedFilterId;
                    SelectedId = parameter.SelectedFilterId;
                    await GetVesselDetails(parameter.CoyId);
                    // Assigned after the load completes. SetDateForMaxProrecurementAndBudgetAsync
                    // can then reselect the same vessel once if it takes its non-reload branch.
                    SelectedBudgetVesselId = parameter.CoyId;
                }
                else if (VesselDetails.Any(x => x.VesId == parameter.CoyId) )
                {
                    SelectedVessel = VesselDetails.Where(x => x.VesId == parameter.CoyId).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Loads the vessels for the current filter, drops entries without an accounting company
        /// and selects one. The selected vessel is the requested VesId if present, otherwise the
        /// first vessel while the single-vessel view is open. Setting SelectedVessel triggers
        /// Search.
        /// </summary>
        private async Task GetVesselDetails(string selectedVessel)
        {
            try
            {
                VesselDetails = await VMService.DataService.SuperintendentDashboardService.GetVesselDetails(_parameter.TypeId, _parameter.IsEnteringMgmt, _parameter.IsLeftMgmt, _parameter.IsLeavingMgmt, _parameter.SelectedFilterId);
                if (VesselDetails != null && VesselDetails.Any())
                {
                   // Entries with a blank CoyId are dropped because chart loading, printing and
                   // drill-down need that id.
                   VesselDetails.RemoveAll(x => string.IsNullOrWhiteSpace(x.CoyId));
                }
                if (VesselDetails != null && VesselDetails.Any(x => x.VesId == selectedVessel))
                {
                    SelectedVessel = VesselDetails.FirstOrDefault(x => x.VesId == selectedVessel);
                }
                else if ((VesselDetails != null) && (VesselDetails.Any()) && !ViewHideProcurement)
                {
                    SelectedVessel = VesselDetails.FirstOrDefault();
                }

                else if (DrillDownList != null && DrillDownList.Any() && BarSeriesDataLevel3 != null && BarSeriesDataLevel3.Any())
                {
                    InfoVariance = 0;
                    InfoActual = 0;
                    InfoCurrency = string.Empty;
                    InfoBudget = 0;
                    InfoTotal = 0;
                    InfoAccrual = 0;
                    _total = 0;
                    _budget = 0;
                    DisplayDate = string.Empty;
                    // ToList takes a snapshot, and Cleanup runs over it before the collection
                    // itself is cleared.
                    BarSeriesDataLevel3.ToList().ForEach(x => x.Cleanup());
                    DrillDownList.Clear();
                    BarSeriesDataLevel3.Clear();
                    Interval = 0;
                    MaxValue = 0;
                } 

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fetches the report definition for the ProcurementAndBudgetMax entry, fills its
        /// parameters for the selected vessel and month, and starts the report as OpenXml. One
        /// alert reports one of three outcomes: no definition found, success, or a blank request
        /// id.
        /// </summary>
        async private void Print()
        {
            if (!string.IsNullOrWhiteSpace(SelectedVessel.CoyId))
            {
                ReportLight reportRequest = null;

                AddIsBusy();

                ReleaseCurrentCancelationToken();
                // One token covers both the definition fetch and the report request, and each call
                // has its own busy add and remove pair.
                var token = CreateCurrentCancelationToken();

                try
                {
                    reportRequest = new ReportLight();
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.ProcurementAndBudgetMax), token);
                }
                catch (OperationCanceledException)
                {          //Just to catch operation cancelled 
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.OpenXml;


                    // Parameter names are matched with Contains, so any name that includes one of
                    // these markers gets the value. A parameter that matches none keeps whatever
                    // the definition gave it.
                    foreach (var p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@COY_ID"))
                        {
                            p.ValueToSet = new List<object>() { SelectedVessel.CoyId };
                        }
                        if (p.ParameterName.Contains("@ChartType"))
                        {
                            p.ValueToSet = new List<object>() { "S" };
                        }

                        if (p.ParameterName.Contains("@GenerationDate"))
                        {
                            p.ValueToSet = new List<object>() { ToDate };
                        }
                    }

                    AddIsBusy();

                    try
                    {
                        ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException)
                    {          //Just to catch operation cancelled 
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (!string.IsNullOrWhiteSpace(ReportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Report generated successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
        }

        /// <summary>
        /// BuildBudgetChart is async void, so Search does not wait for it. The empty DrillDownList
        /// assigned here is replaced later, when the root fetch finishes.
        /// </summary>
        private void Search()
        {
            DraftStatus = null;
            BuildBudgetChart();
            DrillDownList = new SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>>();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Resets the summary figures and header text, then fetches the budget header for the
        /// selected vessel and month. If a header arrives it loads the root accounts, then sets the
        /// axis scale and looks up the accounting company.
        /// </summary>
        async private void BuildBudgetChart()
        {
            InfoVariance = 0;
            InfoActual = 0;
            InfoCurrency = string.Empty;
            InfoBudget = 0;
            InfoTotal = 0;
            InfoAccrual = 0;
            _total = 0;
            _budget = 0;
            DisplayDate = string.Empty;
            GeneratedBy = string.Empty;
            PeriodFrom = string.Empty;
            PeriodTo = string.Empty;
            NumberOfDays = string.Empty;
            if (BarSeriesDataLevel3 != null)
            {
                BarSeriesDataLevel3.Clear();
            }

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.CoyId))
            {
                RunningCostRecalReportHeaderDetails header = null;
                DisplayDate = "YTD " + ToDate.ToString("MMMM").Substring(0, Math.Min(3, ToDate.ToString("MMMM").Length)) + " " + ToDate.ToString("yyyy");
                AddIsBusy();
                try
                {
                    header = await VMService.DataService.AccountsServiceCoreAPI.RunningCostRecalReportHeaderDetails(new RunningCostRecalReportHeaderDetailRequest
                    {
                        CoyId = SelectedVessel.CoyId,
                        ReportDateTo = ToDate,
                        ReportType = EnumsHelper.GetKeyValue(ReportDefinitionType.Budget)
                    }, token);
                }
                catch (OperationCanceledException)
                {//Just to catch operation cancelled 
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (header != null && SelectedVessel != null)
                {
                    DraftStatus = header.BudgetStatus;
                    IsGraphExpanded = true;
                    // The date shown is GeneratedOn in the application's long format. When the
                    // header has no GeneratedOn, only the text "Last Updated " is shown.
                    SchedulerRunDate = string.Format("{0} {1}", "Last Updated", header.GeneratedOn.HasValue ? header.GeneratedOn.Value.ToString(Constants.ApplicationLongDateTimeFormat) : string.Empty);
                    GeneratedBy = string.Format("{0} {1}", header.GeneratedBy, header.GeneratedOn.HasValue ? header.GeneratedOn.Value.ToString(Constants.ApplicationLongDateTimeFormat) : string.Empty);
                    PeriodFrom = header.FromDateTime.Date.ToString("dd MMM yyyy");
                    PeriodTo = header.ToDateTime.Date.ToString("dd MMM yyyy");
                    NumberOfDays = header.NumberOfDays.ToString();
                    TransFromDate = header.TransFromDate;
                    TransToDate = header.TransToDate;

                    // The root level loads only when a header came back. Without one, _total and
                    // _budget stay 0, so MaxValue and Interval become 0.
                    await GetRcDrillDownDetailsByLevelAsync(null);
                }
                // Rounds the larger of the two maxima up to the next multiple of 10,000. A total
                // of 123,456 against a budget of 100,000 gives Ceiling(12.3456) = 13, so MaxValue
                // is 130,000. The result must fit in an int for Convert.ToInt32.
                if (_total > _budget)
                {
                    MaxValue = Convert.ToInt32(Math.Ceiling(_total / 10000.0) * 10000.0);
                }
                else
                {
                    MaxValue = Convert.ToInt32(Math.Ceiling(_budget / 10000.0) * 10000.0);
                }

                // MaxValue is a multiple of 10,000, so dividing by ten is exact and gives ten
                // steps: 130,000 gives an Interval of 13,000.
                Interval = MaxValue / 10;

                //Get the Accounting company details by its id
                await GetSelectedAccountingCompanyDetails(SelectedVessel?.CoyId);

            }

            // Re-queries PrintCommand now that DrillDownList may hold nodes.
            RaiseCommandChanges();
        }

        /// <summary>
        /// IsPOReceivedOnly is reset to false first, so a blank id, a cancelled call or an empty
        /// result leaves it false. _finYearEndDate changes only when details come back.
        /// </summary>
        async private Task GetSelectedAccountingCompanyDetails(string accountingCompanyId)
        {
            IsPOReceivedOnly = false;
            if (!string.IsNullOrWhiteSpace(accountingCompanyId))
            {
                ReleaseCurrentCancelationToken();
                var tokens = CreateCurrentCancelationToken();

                AccCompanyDetail accountingCompanyDetails = null;
                AddIsBusy();
                try
                {
                    accountingCompanyDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(accountingCompanyId, tokens);
                }
                catch (OperationCanceledException)
                {//Just to catch operation cancelled 
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (accountingCompanyDetails != null)
                {
                    IsPOReceivedOnly = accountingCompanyDetails.CoyPoreceivedOnly != null && accountingCompanyDetails.CoyPoreceivedOnly == 1 ? true : false;
                    _finYearEndDate = accountingCompanyDetails.CoyFinYearEnd;
                }
            }
        }

        /// <summary>
        /// A null node means the root. The request goes out with AccountLevel -1 after both chart
        /// collections are emptied. For a node, the request carries the node's level plus the
        /// account ids that identify it. Root results fill the bars, the tree and the totals; child
        /// results are appended to the node.
        /// </summary>
        async private Task GetRcDrillDownDetailsByLevelAsync(OperatingCostBarChartResponseTreeNode node)
        {
            // Once a node has been expanded it is skipped, so its children are not added a second
            // time.
            if (node != null && node.NodeExpanded)
            {
                return;
            }

            if (SelectedVessel != null && !string.IsNullOrEmpty(SelectedVessel.CoyId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();

                List<OperatingCostBarChartResponse> levelResult = null;
                OperatingCostBarChartRequest request = new OperatingCostBarChartRequest
                {
                    AccountLevel = -1,
                    CoyId = SelectedVessel.CoyId,
                    ToDate = ToDate,
                    ReportDefinitionType =ReportDefinitionType.Budget
                };

                // A level 3 node sends its own Parent3 id. Level 2 sends Parent2 with Parent3 as
                // context. Level 1 sends Parent1 with Parent2 and Parent3. A node at any other
                // level sends only its level.
                if (node != null && node.Node != null)
                {
                    request.AccountLevel = node.Node.Level;
                    if (request.AccountLevel == 3)
                    {
                        request.AccountId = node.Node.Parent3AccAndDesc;
                    }
                    else if (request.AccountLevel == 2)
                    {
                        request.AccountId = node.Node.Parent2AccAndDesc;
                        request.Parent3AccAndDesc = node.Node.Parent3AccAndDesc;
                    }
                    else if (request.AccountLevel == 1)
                    {
                        request.AccountId = node.Node.Parent1AccAndDesc;
                        request.Parent2AccAndDesc = node.Node.Parent2AccAndDesc;
                        request.Parent3AccAndDesc = node.Node.Parent3AccAndDesc;
                    }
                }
                else
                {
                    if (BarSeriesDataLevel3 != null)
                    {
                        BarSeriesDataLevel3.Clear();
                    }

                    if (DrillDownList != null)
                    {
                        DrillDownList.Cleanup();
                    }
                }

                try
                {
                    levelResult = await VMService.DataService.AccountsServiceCoreAPI.GetRCDrillDownDetailsByLevel(request, token);
                }
                catch (OperationCanceledException)
                {//Just to catch operation cancelled 
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (levelResult != null && levelResult.Any())
                {
                    // AccountLevel stays -1 only when there was no node to read a level from,
                    // which is the root request.
                    if (request.AccountLevel == -1)
                    {
                        BarSeriesDataLevel3.AddRange(
                            levelResult.Select(
                                x =>
                                new OperatingCostBarChartResponseViewModel(x, NavigationContext)));
                        DrillDownList = new SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>>(
                            levelResult.Select(
                                x => new OperatingCostBarChartResponseTreeNode(
                                        new OperatingCostBarChartResponseViewModel(x, NavigationContext),
                                        null,
                                    OnTreeSelectedItemChanged)).ToArray());
                        // Budget, actual, total, variance and accrual are summed over the root
                        // nodes; budgets of 60 and 40 give an InfoBudget of 100. The currency is
                        // taken from the first node only.
                        InfoBudget = DrillDownList.Sum(x => x.Node.Budget);
                        InfoActual = DrillDownList.Sum(x => x.Node.Actual);
                        InfoTotal = DrillDownList.Sum(x => x.Node.Total);
                        InfoCurrency = DrillDownList.FirstOrDefault().Node.Currency;
                        InfoVariance = DrillDownList.Sum(x => x.Node.Variance);
                        InfoAccrual = DrillDownList.Sum(x => x.Node.Accrual);
                        IsVarianceNegative = InfoVariance < 0 ? true : false;
                        // _total and _budget are the largest single values, not the sums. Root
                        // totals of 70 and 50 give an InfoTotal of 120 but a _total of 70, which
                        // is what scales the chart.
                        _total = DrillDownList.OrderByDescending(x => x.Node.Total).Select(x => x.Node.Total).First();
                        _budget = DrillDownList.OrderByDescending(x => x.Node.Budget).Select(x => x.Node.Budget).First();

                    }
                    else if (node != null)
                    {

                        // Children are added under the expanded node. The caller marks the node as
                        // expanded after this returns.
                        levelResult.ForEach(x => node.Children.Add(new OperatingCostBarChartResponseTreeNode(
                                        new OperatingCostBarChartResponseViewModel(x, NavigationContext),
                                        null,
                                        OnTreeSelectedItemChanged)));
                    }

                }
            }
        }

        /// <summary>
        /// Each tree node calls this when selected. Only a node that has data, is not yet expanded
        /// and passes Validate is expanded. NodeExpanded is set after the fetch completes, so later
        /// selections of that node do nothing.
        /// </summary>
        async private void OnTreeSelectedItemChanged(object parameter)
        {
            var selectedNode = parameter as OperatingCostBarChartResponseTreeNode;
            if (selectedNode != null && selectedNode.Node != null && !selectedNode.NodeExpanded && Validate())
            {
                await GetRcDrillDownDetailsByLevelAsync(selectedNode);
                selectedNode.NodeExpanded = true;
            }
        }

        /// <summary>
        /// Appends level 2 ledger rows under the node, using the node's Parent3 id as the account.
        /// It goes to a separate service method and takes the current token after releasing the
        /// previous one.
        /// </summary>
        async private Task BuildBudgetChartLevel2(OperatingCostBarChartResponseTreeNode selectedNode)
        {
            if (selectedNode != null)
            {
                if (!selectedNode.NodeExpanded)
                {
                    if (!string.IsNullOrWhiteSpace(SelectedVessel.CoyId))
                    {
                        ReleaseCurrentCancelationToken();

                        List<OperatingCostBarChartResponse> level2Result = null;
                        AddIsBusy();
                        try
                        {
                            level2Result = await VMService.DataService.AccountsServiceCoreAPI.GetLevel2LedgerReportDefDetail(new OperatingCostBarChartRequest
                            {
                                CoyId = SelectedVessel.CoyId,
                                AccountId = selectedNode.Node.Parent3AccAndDesc,
                                ToDate = ToDate,
                                ReportDefinitionType =ReportDefinitionType.Budget
                            }, GetCurrentCancellationToken());
                        }
                        catch (OperationCanceledException)
                        {//Just to catch operation cancelled 
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        if (level2Result != null && level2Result.Any())
                        {
                            level2Result.ForEach(x => selectedNode.Children.Add(new OperatingCostBarChartResponseTreeNode(
                                        new OperatingCostBarChartResponseViewModel(x, NavigationContext),
                                        null,
                                        OnTreeSelectedItemChanged)));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends level 1 ledger rows under the node, using its Parent2 id as the account and its
        /// Parent3 id as context.
        /// </summary>
        async private Task BuildBudgetChartLevel1(OperatingCostBarChartResponseTreeNode selectedNode)
        {
            if (selectedNode != null)
            {
                if (!selectedNode.NodeExpanded)
                {
                    if (!string.IsNullOrWhiteSpace(SelectedVessel.CoyId))
                    {
                        ReleaseCurrentCancelationToken();
                        var token = GetCurrentCancellationToken();

                        // Starts as an empty list, so a cancelled call leaves nothing to add.
                        List<OperatingCostBarChartResponse> level1Result = new List<OperatingCostBarChartResponse>();
                        AddIsBusy();

                        try
                        {
                            level1Result = await VMService.DataService.AccountsServiceCoreAPI.GetLevel1LedgerReportDefDetail(new OperatingCostBarChartRequest
                            {
                                CoyId = SelectedVessel.CoyId,
                                AccountId = selectedNode.Node.Parent2AccAndDesc,
                                ToDate = ToDate,
                                ReportDefinitionType =ReportDefinitionType.Budget,
                                Parent3AccAndDesc = selectedNode.Node.Parent3AccAndDesc
                            }, token);

                        }
                        catch (OperationCanceledException)
                        {//Just to catch operation cancelled 
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        if (level1Result != null && level1Result.Any())
                        {
                            level1Result.ForEach(x => selectedNode.Children.Add(new OperatingCostBarChartResponseTreeNode(
                                      new OperatingCostBarChartResponseViewModel(x, NavigationContext),
                                      null,
                                      OnTreeSelectedItemChanged)));

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends level 0 ledger rows under the node, using its Parent1 id as the account and its
        /// Parent2 and Parent3 ids as context.
        /// </summary>
        async private Task BuildBudgetChartLevel0(OperatingCostBarChartResponseTreeNode selectedNode)
        {
            if (selectedNode != null)
            {
                if (!selectedNode.NodeExpanded)
                {
                    if (!string.IsNullOrWhiteSpace(SelectedVessel.CoyId))
                    {
                        ReleaseCurrentCancelationToken();
                        var token = GetCurrentCancellationToken();

                        List<OperatingCostBarChartResponse> level0Result = new List<OperatingCostBarChartResponse>();
                        AddIsBusy();

                        try
                        {
                            level0Result = await VMService.DataService.AccountsServiceCoreAPI.GetLevel0LedgerReportDefDetail(new OperatingCostBarChartRequest
                            {
                                CoyId = SelectedVessel.CoyId,
                                AccountId = selectedNode.Node.Parent1AccAndDesc,
                                ToDate = ToDate,
                                ReportDefinitionType =ReportDefinitionType.Budget,
                                Parent2AccAndDesc = selectedNode.Node.Parent2AccAndDesc,
                                Parent3AccAndDesc = selectedNode.Node.Parent3AccAndDesc
                            }, token);
                        }
                        catch (OperationCanceledException)
                        {//Just to catch operation cancelled 
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        if (level0Result != null && level0Result.Any())
                        {
                            level0Result.ForEach(x => selectedNode.Children.Add(new OperatingCostBarChartResponseTreeNode(
                                       new OperatingCostBarChartResponseViewModel(x, NavigationContext),
                                       null,
                                       OnTreeSelectedItemChanged)));

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the transaction drill-down for the clicked account. It passes the vessel's
        /// accounting company, the report date, the financial year end, the PO-received flag and
        /// the transaction window from the last header.
        /// </summary>
        private void NavigateToDrillDownTransactionView(string accountId)
        {
            if (!string.IsNullOrWhiteSpace(SelectedVessel.CoyId))
            {
                var parameters = new Dictionary<string, object>();
                parameters.Add("AccountingCompanyId", SelectedVessel.CoyId);
                parameters.Add("ReportDefinitionType",ReportDefinitionType.Budget);
                parameters.Add("AccountId", accountId);
                parameters.Add("ReportDate", ToDate);
                parameters.Add("FinancialYearEndDate", _finYearEndDate);
                parameters.Add("IsPOReceivedOnly", IsPOReceivedOnly);
                parameters.Add("TransactionFromDate", TransFromDate);
                parameters.Add("TransactionToDate", TransToDate);
                VMService.ModuleNavigationService.AccountMaintenance.RCDrillDownAnalysisTransactionView(NavigationContext, parameters);
            }
        }

        private bool CanPrint()
        {
            return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.CoyId) && DrillDownList != null && DrillDownList.Any();
        }

        /// <summary>
        /// Handles a date sent by the other procurement tile. It updates the month, the label and
        /// the summary, but does not rebuild the single-vessel chart.
        /// </summary>
        private void SetDateForMinProrecurementAndBudget(DashboardContentParameters selectedDate)
        {
            if (selectedDate != null)
            {
                ToDate = selectedDate.SelectedDate;
                GetLastMonthValue();
                GetChartData();
            } 
        }

        private void SetDateForMaxProrecurementAndBudget(DashboardContentParameters selectedVessel)
        {
            if (selectedVessel != null)
            {
               
                // The task is discarded, so Refresh continues without waiting for the vessel
                // reload.
                _ = SetDateForMaxProrecurementAndBudgetAsync(selectedVessel);
            }
        }

        /// <summary>
        /// Reloads the vessel list when it has never been loaded and no filter id is recorded, when
        /// SelectedId differs from the filter loaded last, or when the type changed: a Refresh with
        /// type 2 after a load under type 1 reloads. Otherwise it reselects the vessel stored by
        /// the navigate handler once, then clears that id.
        /// </summary>
        private async Task SetDateForMaxProrecurementAndBudgetAsync(DashboardContentParameters selectedVessel)
        {
            if (selectedVessel != null)
            {
                ToDate = selectedVessel.SelectedDate;
                GetLastMonthValue();
                if (((_currentSelectedId == null && VesselDetails == null) || (_currentSelectedId != SelectedId)) || _typeId != selectedVessel.TypeId)
                {
                    _typeId = selectedVessel.TypeId;
                    _currentSelectedId = SelectedId;
                    await GetVesselDetails(selectedVessel.CoyId);
                }
                else if (SelectedBudgetVesselId != null && VesselDetails != null)
                {
                    SelectedVessel = VesselDetails.Where(x => x.VesId == SelectedBudgetVesselId).FirstOrDefault();
                    SelectedBudgetVesselId = null;
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Sets the over-budget flag and reloads. GetChartData narrows Vessels to rows with a
        /// negative Remaining and resets the flag.
        /// </summary>
        private void GetOverBudgetVesselCount()
        {
            _isOverBudgetCountClick = true;
            GetChartData();
        }

        private void GetUnderBudgetVesselCount()
        {
            _isUnderBudgetCountClick = true;
            GetChartData();
        }

        private void GetAllVesselCount()
        {
            _isAllCountClick = true;
            GetChartData();
        }

        private void GetDraftBudgetVesselCount()
        {
            _isDraftBudgetClick = true;
            GetChartData();
        }

        private void GetMissingBudgetVesselCount()
        {
            _isMissingBudgetClick = true;
            GetChartData();
        }

        /// <summary>
        /// Fetches the summary for ToDate and the current filter, sorts it ascending by Remaining,
        /// computes all five counts from the full list, and then narrows Vessels by any count flag
        /// that is set. If the summary is empty, an existing list and the counts are reset to zero.
        /// </summary>
        async private void GetChartData()
        {
            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;

            if (_parameter != null)
            {
                isEnteringMgmt = _parameter.IsEnteringMgmt;
                isLeftMgmt = _parameter.IsLeftMgmt;
                isLeavingMgmt = _parameter.IsLeavingMgmt;
                // Writes the stored type and filter id into the base TypeId and SelectedId before
                // the fetch, so the request uses the last received parameters.
                TypeId = _parameter.TypeId;
                SelectedId =  _parameter.SelectedFilterId;
            }

            AddIsBusy();
            try
            {
                var summary = await VMService.DataService.SuperintendentDashboardService.GetProcurementAndBudgetChartSummary(ToDate, TypeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, SelectedId);
                if (summary != null && summary.Any())
                {
                    Vessels = new ObservableCollection<OperatingCostsResponse>(summary.ToList().OrderBy(x => x.Remaining));
                    AllVesselCount = Vessels.Count;
                    // Remaining of exactly 0 counts as under budget. The under and over counts
                    // therefore always add up to AllVesselCount.
                    UnderBudgetVesselCount = Vessels.ToList().Where(x => x.Remaining >= 0).ToList().Count();
                    OverBudgetVesselCount = Vessels.ToList().Where(x => x.Remaining < 0).ToList().Count();
                    DraftBudgetVesselCount = Vessels.ToList().Where(x => x.BudgetStatus == EnumsHelper.GetKeyValue(BudgetStatus.Draft)).ToList().Count();
                    // A vessel counts as missing a budget when Spent is exactly zero.
                    MissingBudgetVesselCount = Vessels.ToList().Where(x => x.Spent == 0).ToList().Count();

                    // The counts above come from the unfiltered summary, so narrowing the list
                    // here leaves every count unchanged. Each flag is cleared right after it is
                    // applied.
                    if (_isOverBudgetCountClick)
                    {
                        Vessels = new ObservableCollection<OperatingCostsResponse>(summary.ToList().Where(x => x.Remaining < 0).OrderBy(x => x.Remaining));
                        _isOverBudgetCountClick = false;
                    }
                    if (_isUnderBudgetCountClick)
                    {
                        Vessels = new ObservableCollection<OperatingCostsResponse>(summary.ToList().Where(x => x.Remaining >= 0).OrderBy(x => x.Remaining));
                        _isUnderBudgetCountClick = false;
                    }
                    if (_isAllCountClick)
                    {
                        Vessels = new ObservableCollection<OperatingCostsResponse>(summary.OrderBy(x => x.Remaining));
                        _isAllCountClick = false;
                    }
                    if (_isDraftBudgetClick)
                    {
                        Vessels = new ObservableCollection<OperatingCostsResponse>(summary.ToList().Where(x => x.BudgetStatus == EnumsHelper.GetKeyValue(BudgetStatus.Draft)).OrderBy(x => x.Remaining));
                        _isDraftBudgetClick = false;
                    }
                    if (_isMissingBudgetClick)
                    {
                        Vessels = new ObservableCollection<OperatingCostsResponse>(summary.ToList().Where(x => x.Spent == 0).OrderBy(x => x.Remaining));
                        _isMissingBudgetClick = false;
                    }
                }
                else if (Vessels != null)
                {
                    Vessels.Clear();
                    AllVesselCount = 0;
                    UnderBudgetVesselCount = 0;
                    OverBudgetVesselCount = 0;
                    DraftBudgetVesselCount = 0;
                    MissingBudgetVesselCount = 0;
                }
            }
            catch (OperationCanceledException)
            {//Just to catch operation cancelled 
            }
            finally
            {
                RemoveIsBusy();
            }

          
        }

        #endregion

        #region TileViewModel Implementation

        /// <summary>
        /// Starts the tile at the last day of the current month, which keeps ForwardMonthCommand
        /// disabled.
        /// </summary>
        public override void Initialise()
        {
            // Uses the month-end form so back and forward steps stay aligned to month ends.
            ToDate = GetLastDayOfMonth(DateTime.Today);
            GetLastMonthValue();
        }

        /// <summary>
        /// Stores the parameters, then reloads on tab 1 for either view key when something relevant
        /// changed. Whenever the tile is minimised, it broadcasts the date and the current content
        /// type, drops the vessel list and hides the single-vessel view.
        /// </summary>
        public override void Refresh(DashboardContentParameters parameter)
        {
            _parameter = parameter;

            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.ViewKey))
            {
                if (parameter.TabIndex == 1)
                {
                    if (parameter.ViewKey.Equals("ProcurementBudgetMaxView") || parameter.ViewKey.Equals("ProcurementAndBudgetMaxView"))

                    {
                        // Any of these triggers a reload: a changed filter id, a changed filter
                        // index, a changed additional property, a changed type, an auto-refresh,
                        // or a first call. Moving from filter "A" to "B" with the same type
                        // reloads, and an unchanged repeat call does not.
                        if ((parameter.SelectedFilterId != _selectedId && parameter.TypeId != 0) || (_currentFilter != parameter.FilterIndex.GetValueOrDefault())
                            || _additionalProperty != parameter.AdditionalProperty || parameter.TypeId != _typeId
                            || parameter.SelectedFilterId != _selectedId || parameter.IsAutoRefresh
                            || !_isInitialised)
                        {
                            // Overwrites the incoming date with the tile's own ToDate.
                            // SetDateForMaxProrecurementAndBudgetAsync then sets ToDate to the
                            // same value, so the chosen month is kept.
                            parameter.SelectedDate = ToDate;
                            _isInitialised = true;
                            _selectedId = SelectedId = parameter.SelectedFilterId;
                            ParameterType = parameter.ParameterType;
                            _additionalProperty = parameter.AdditionalProperty;
                            _currentFilter = parameter.FilterIndex.GetValueOrDefault();
                            // Resets the busy state before starting new loads.
                            ClearIsBusy();
                            if (!_navigateOnSingleVessel)
                            {
                                SetDateForMaxProrecurementAndBudget(parameter);
                            }
                            _navigateOnSingleVessel = false;
                            GetChartData();
                        }
                    }
                }
            }

            // parameter is checked for null here as well, as above.
            if (parameter != null && parameter.IsMinimized)
            {
                Messenger.Default.Send(new DashboardContentParameters()
                {
                    SelectedDate = ToDate
                },
                "SetDateForProrecurementAndBudget");

                // The content type sent is "OrderStatus" on tab 2 and null otherwise.
                if (parameter.TabIndex == 2)
                {
                    Messenger.Default.Send(new DashboardContentParameters()
                    {
                        ContentType = "OrderStatus"
                    },
                    "GetCurrentContentType");
                }
                else
                {
                    Messenger.Default.Send(new DashboardContentParameters()
                    {
                        ContentType = null
                    },
                "GetCurrentContentType");
                }
                // With the list set to null, the next navigate handler call takes its loading
                // branch instead of selecting from the old list.
                VesselDetails = null;
                ViewHideProcurement = true;
            }
        }

        /// <summary>
        /// Switches the dashboard to the procurement and budget content, then 250 ms later
        /// publishes the row's VesselId as CoyId together with the month, filter and type. The
        /// navigate handler receives that second event.
        /// </summary>
        async private void NavigateExecute(object parameter)
        {
            if (parameter != null)
            {
                string contentKey = "ProcurementAndBudgetContentKey";

                if (!string.IsNullOrWhiteSpace(contentKey))
                {
                    _eventAggregator.GetEvent<NavigateToDashboardContentEvent>().Publish(contentKey);
                }
                await Task.Delay(250);
                DashboardContentParameters param = new DashboardContentParameters()
                {
                    CoyId = (parameter as OperatingCostsResponse).VesselId,
                    SelectedDate = ToDate,
                    SelectedFilterId = SelectedId,
                    ParameterType = ParameterType,
                    TypeId = _typeId
                };
                _eventAggregator.GetEvent<NavigateProcurementBudgetMinToMaxEvent>().Publish(param);
            }
        }

        /// <summary>
        /// PrintCommand is the only command re-queried here. The null check is needed because the
        /// command is created only when first accessed.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_printCommand != null)
            { _printCommand.RaiseCanExecuteChanged(); }
        }

        /// <summary>
        /// Detaches the Messenger and event handlers, empties and drops the collections, releases
        /// the commands and finishes with the base cleanup. Backing fields are used instead of the
        /// properties, so no change notifications are raised while tearing down.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<DashboardContentParameters>(
           this,
          "SetDateForMinProrecurementAndBudget",
          SetDateForMinProrecurementAndBudget);
            _eventAggregator.GetEvent<NavigateProcurementBudgetMinToMaxEvent>().Unsubscribe(NavigateProcurementBudgetMinToMaxHandler);
            if (_vesselDetails != null)
            {
                _vesselDetails.Clear();
                _vesselDetails = null;
            }

            if (_vessels != null)
            {
                _vessels.Clear();
                _vessels = null;
            }

            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }

            if (_barSeriesDataLevel3 != null)
            {
                // Cleanup is called on both chart collections before they are dropped, so their
                // items get a chance to release their own state.
                _barSeriesDataLevel3.Cleanup();
                _barSeriesDataLevel3 = null;
            }

            if (_drillDownList != null)
            {
                _drillDownList.Cleanup();
                _drillDownList = null;
            }

            _backMonthCommand = null;
            _forwardMonthCommand = null;
            _accountSelectedCommand = null;
            _draftBudgetVesselCountCommand = null;
            _allVesselCountCommand = null;
            _underBudgetVesselCountCommand = null;
            _overBudgetVesselCountCommand = null;
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
