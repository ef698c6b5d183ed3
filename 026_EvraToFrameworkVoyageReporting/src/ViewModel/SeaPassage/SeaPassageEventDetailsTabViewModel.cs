/*
 * Runs the summary tab of a sea passage. It loads a vessel's voyage activity, sea passage reports
 * and summary, tank and oil capacities, port, header and charter details, and the
 * break-in-passage, CII and ice counts. From these it derives the speed, consumption,
 * remaining-on-board and fresh water statistics and the progress bar shown in the header. Refresh
 * is the entry point: it fills the id fields from the stored parameter, awaits the loads the
 * statistics depend on, then starts the rest together under one cancellation token.
 * SetActivityDetailsAsync rebuilds Activity and recomputes the statistics in a fixed order,
 * because the ROB figures reuse the fuel ranking stored by the charter order pass. Commands and
 * Messenger messages open report editors and dialogs or ask the host to switch tabs, and Cleanup
 * unregisters the messages and releases the child view models.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    /// <summary>
    /// Tab item bound to a VoyageListParameter. Outside design mode its data is filled by Refresh
    /// or by a charter change message, not by the constructor.
    /// </summary>
    public class SeaPassageEventDetailsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region Properties and Variables
        /// <summary>
        /// Lower bound for the speed scale. InitialiseCharterOrdersStatistics uses the chartered
        /// speed as MaxSpeed only when it is higher than this value, so a chartered 14 knots still
        /// gives a MaxSpeed of 60.
        /// </summary>
        private const decimal MAXSPPED = 60.00M;

        /// <summary>
        /// Supplied by the host tab control and invoked by the view-all-events and ice event
        /// commands. While it is null those commands do nothing.
        /// </summary>
        public Action NavigateToStatementOfFactsTabAction;
        /// <summary>
        /// Host-supplied action behind ViewAllCorrectionEventsCommand. While it is null the command
        /// does nothing.
        /// </summary>
        public Action NavigateToCIICorrectionsTabAction;
        /// <summary>
        /// Set when a charter detail change message reaches this tab. OnClosed reads it to decide
        /// whether to ask the voyage activity list to reload.
        /// </summary>
        private bool _canRefreshActivities;

        /// <summary>
        /// Date passed as EventDateForValidation to every report editor that View opens.
        /// SetHeaderDetailsAsync fills it; while it is null, View passes DateTime's default value
        /// instead.
        /// </summary>
        private DateTime? _eventDateForValidation;

        //Summary Details 
        private SeaPassageReportDetailsViewModel _latestEvent;
        /// <summary>
        /// Navigation parameter received in the constructor. Refresh takes its ids from this field
        /// rather than from its own argument.
        /// </summary>
        private VoyageListParameter _parameter;
        /// <summary>
        /// Port call condition, taken from the parameter. It is fetched from the service only when
        /// the parameter carried none.
        /// </summary>
        private PortEventConditionResponse _portEventConditionResponse;
        /// <summary>
        /// Holds port names, dates, planned distance and weather entries. Activity and the progress
        /// bar are rebuilt only while this is non-null.
        /// </summary>
        private SeaPassageSummary _seaPassageSummary;
        /// <summary>
        /// These ids are copied from _parameter by ExtractParameters at the start of every Refresh.
        /// Each loader checks the ones it needs for blank values and skips its service call if they
        /// are blank.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Event to open once after loading. SetActivityDetailsAsync selects it, calls View and
        /// then clears it, so later reloads do not reopen the editor.
        /// </summary>
        private string _eventId;
        private string _positionListId;

        private DateTime? _lastReportEventDate;

        /// <summary>
        /// Date of the last updated event, as returned by the header detail service.
        /// </summary>
        public DateTime? LastReportEventDate
        {
            get { return _lastReportEventDate; }
            set
            {
                Set(() => LastReportEventDate, ref _lastReportEventDate, value);
            }
        }

        /// <summary>
        /// Starts at the MAXSPPED floor and is recalculated on each charter order statistics pass.
        /// </summary>
        private decimal _maxSpeed = MAXSPPED;
        /// <summary>
        /// Created on the first Refresh and reused afterwards. Its VesselId is reassigned and its
        /// detail reloaded on every Refresh, and OpenEtaHistoryDailogue passes it to the dialog.
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// Oil capacities of the vessel without the bunker types that GetOilCapacityDetails filters
        /// out. InitialiseROBStatistics divides ROB values by the matching Volume to get
        /// percentages.
        /// </summary>
        private List<VesselOilCapacity> _oilCapacity;
        private VoyageProgressBarViewModel _seaPassageActvityProgress;

        /// <summary>
        /// Rebuilt by InitialiseSeaPassageActvityProgress, which cleans up the previous instance
        /// first.
        /// </summary>
        public VoyageProgressBarViewModel SeaPassageActvityProgress
        {
            get { return _seaPassageActvityProgress; }
            set
            {
                Set(() => SeaPassageActvityProgress, ref _seaPassageActvityProgress, value);
            }
        }

        private string _activityName;

        /// <summary>
        /// Set by the VoyageActivity setter from the activity's loaded flag.
        /// </summary>
        public string ActivityName
        {
            get { return _activityName; }
            set
            {
                Set(() => ActivityName, ref _activityName, value);
            }
        }

        private SpecialisedObservableCollection<EvraTo.Framework.VoyageReporting.ViewModel.Data.FuelConsumption> _loadedConsumptionDetails;
        private SpecialisedObservableCollection<FuelConsumption> _actualConsumptionDetails;
        /// <summary>
        /// Fuel ranking keyed by fuel id; each tuple holds the title, the charter rate and the
        /// actual daily rate. InitialiseCharterOrdersStatistics writes it and
        /// InitialiseROBStatistics reads it, so the charter pass has to run first.
        /// </summary>
        private Dictionary<string, Tuple<string, decimal, decimal>> _maxFuelConsumptions;

        /// <summary>
        /// Charter rates of the first two ranked fuels. The items pair up one to one with
        /// ActualConsumptionDetails.
        /// </summary>
        public SpecialisedObservableCollection<EvraTo.Framework.VoyageReporting.ViewModel.Data.FuelConsumption> LoadedConsumptionDetails
        {
            get { return _loadedConsumptionDetails; }
            set
            {
                Set(() => LoadedConsumptionDetails, ref _loadedConsumptionDetails, value);
            }
        }
        /// <summary>
        /// Actual daily rates of the same two fuels, in the same order as LoadedConsumptionDetails.
        /// </summary>
        public SpecialisedObservableCollection<EvraTo.Framework.VoyageReporting.ViewModel.Data.FuelConsumption> ActualConsumptionDetails
        {
            get { return _actualConsumptionDetails; }
            set
            {
                Set(() => ActualConsumptionDetails, ref _actualConsumptionDetails, value);
            }
        }

        private SeaPassageReportDetailsViewModel _selectedItem;
        private SeaPassageActivityViewModel _activity;
        private SeaPassageActivity _seaPassageReport;
        private bool _isOffShoreVessel;
        private SpecialisedObservableCollection<EvraTo.Framework.VoyageReporting.ViewModel.Data.SeaPassageHeaderStatistic> _robStatistics;
        private SpecialisedObservableCollection<EvraTo.Framework.VoyageReporting.ViewModel.Data.SeaPassageHeaderStatistic> _fwStatistics;
        private SpecialisedObservableCollection<EvraTo.Framework.VoyageReporting.ViewModel.Data.SeaPassageHeaderStatistic> _charterOrdersStatistics;
        private VesselTankCapacity _tankCapacity;
        private EvraTo.Framework.VoyageReporting.ViewModel.Data.SeaPassageHeaderStatistic _speedStatistics;
        private string _barIndicatorBgColor;
        private bool _isOverSpeed;
        private string _avgSpeedOvertooltip;
        private PortActivityDetailsViewModel _portDetails;
        private decimal _minActualSpeed;
        private decimal _minCharterSpeed;
        private VoyageActivityReportViewModel _voyageActivity;
        /// <summary>
        /// NaN means there is no consumption scale. A number is set only when a ranked fuel has a
        /// non-zero value.
        /// </summary>
        private double _maxFuelConsump = Double.NaN;
        private EvraTo.Framework.VoyageReporting.ViewModel.Data.SeaPassageHeaderStatistic _averageSpeed;
        private VesselPrimaryCharterDetailResponseViewModel _primaryCharterDetails;
        private bool _isCiiCorrectionTabVisible;
        private bool _canCollapsePrimaryChartereDetails;
        private int _breakInPassageTotalCount;
        private decimal? _breakInPassageTotalDistance;
        private int _ciiEventsTotalCount;
        private decimal? _ciiTotalConsumption;

        /// <summary>
        /// Event row that View opens. It is set from _eventId after loading, or by the off-hire and
        /// bad weather commands.
        /// </summary>
        public SeaPassageReportDetailsViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                Set(() => SelectedItem, ref _selectedItem, value);
            }
        }
        /// <summary>
        /// Built from SeaPassageReport and the summary. Its ActivityDetails rows feed every
        /// statistic, footer and navigation lookup in this class.
        /// </summary>
        public SeaPassageActivityViewModel Activity
        {
            get { return _activity; }
            set
            {
                Set(() => Activity, ref _activity, value);
            }
        }
        /// <summary>
        /// Raw report from GetSeaPassageReports. A reload that is cancelled or returns nothing
        /// keeps the previous value.
        /// </summary>
        public SeaPassageActivity SeaPassageReport
        {
            get { return _seaPassageReport; }
            set
            {
                Set(() => SeaPassageReport, ref _seaPassageReport, value);
            }
        }
        /// <summary>
        /// Holds only what is assigned from outside this class.
        /// </summary>
        public bool IsOffShoreVessel
        {
            get { return _isOffShoreVessel; }
            set
            {
                Set(() => IsOffShoreVessel, ref _isOffShoreVessel, value);
            }
        }

        #region SeaPassageHeader

        /// <summary>
        /// At most two rows, one for each of the first two ranked fuels other than FWBallast.
        /// </summary>
        public SpecialisedObservableCollection<EvraTo.Framework.VoyageReporting.ViewModel.Data.SeaPassageHeaderStatistic> ROBStatistics
        {
            get { return _robStatistics; }
            set
            {
                Set(() => ROBStatistics, ref _robStatistics, value);
            }
        }
        /// <summary>
        /// Always exactly two rows: domestic and technical fresh water.
        /// </summary>
        public SpecialisedObservableCollection<EvraTo.Framework.VoyageReporting.ViewModel.Data.SeaPassageHeaderStatistic> FWStatistics
        {
            get { return _fwStatistics; }
            set
            {
                Set(() => FWStatistics, ref _fwStatistics, value);
            }
        }
        /// <summary>
        /// One row for each consumption column, comparing the charter rate with the actual daily
        /// rate.
        /// </summary>
        public SpecialisedObservableCollection<EvraTo.Framework.VoyageReporting.ViewModel.Data.SeaPassageHeaderStatistic> CharterOrdersStatistics
        {
            get { return _charterOrdersStatistics; }
            set
            {
                Set(() => CharterOrdersStatistics, ref _charterOrdersStatistics, value);
            }
        }
        /// <summary>
        /// Must be loaded before InitialiseFWStatistics runs, because the fresh water percentages
        /// divide by its capacities. This is why Refresh awaits it before starting the parallel
        /// loads.
        /// </summary>
        public VesselTankCapacity TankCapacity
        {
            get { return _tankCapacity; }
            set
            {
                Set(() => TankCapacity, ref _tankCapacity, value);
            }
        }
        /// <summary>
        /// FirstCount is the charter speed for the loaded or ballast state; SecondCount is the
        /// passage average speed.
        /// </summary>
        public EvraTo.Framework.VoyageReporting.ViewModel.Data.SeaPassageHeaderStatistic SpeedStatistics
        {
            get { return _speedStatistics; }
            set
            {
                Set(() => SpeedStatistics, ref _speedStatistics, value);
            }
        }

        /// <summary>
        /// Colour string chosen by InitialiseCharterOrdersStatistics: one value when the average
        /// speed is above the charter speed, another otherwise.
        /// </summary>
        public string BarIndicatorBgColor
        {
            get { return _barIndicatorBgColor; }
            set
            {
                Set(() => BarIndicatorBgColor, ref _barIndicatorBgColor, value);
            }
        }
        /// <summary>
        /// True only when the average speed is strictly greater than the charter speed; equal
        /// speeds count as not over.
        /// </summary>
        public bool IsOverSpeed
        {
            get { return _isOverSpeed; }
            set
            {
                Set(() => IsOverSpeed, ref _isOverSpeed, value);
            }
        }
        /// <summary>
        /// Assigned only in the over-speed case; otherwise it keeps whatever text it already had.
        /// </summary>
        public string AvgSpeedOverTooltip
        {
            get { return _avgSpeedOvertooltip; }
            set
            {
                Set(() => AvgSpeedOverTooltip, ref _avgSpeedOvertooltip, value);
            }
        }
        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set
            {
                Set(() => PortDetails, ref _portDetails, value);
            }
        }
        public decimal MaxSpeed
        {
            get { return _maxSpeed; }
            set
            {
                Set(() => MaxSpeed, ref _maxSpeed, value);
            }
        }
        /// <summary>
        /// After each pass one of MinActualSpeed and MinCharterSpeed is zero. When over speed,
        /// MinActualSpeed holds the charter speed; otherwise MinCharterSpeed holds the average
        /// speed.
        /// </summary>
        public decimal MinActualSpeed
        {
            get { return _minActualSpeed; }
            set
            {
                Set(() => MinActualSpeed, ref _minActualSpeed, value);
            }
        }
        public decimal MinCharterSpeed
        {
            get { return _minCharterSpeed; }
            set
            {
                Set(() => MinCharterSpeed, ref _minCharterSpeed, value);
            }
        }

        public VoyageActivityReportViewModel VoyageActivity
        {
            get { return _voyageActivity; }
            set
            {
                // Set returns true only when the value actually changes, so the follow-up work
                // below runs once per new activity.
                if (Set(() => VoyageActivity, ref _voyageActivity, value))
                {
                    // Both commands' CanExecute depends on VoyageActivity, so they are told to
                    // re-query. The charter command is checked through its field, so it is not
                    // created here, while the DailySpeedOrderCommand getter creates its command on
                    // first access.
                    if (_charterHistoryCommand != null)
                        _charterHistoryCommand.RaiseCanExecuteChanged();
                    if (DailySpeedOrderCommand != null)
                        DailySpeedOrderCommand.RaiseCanExecuteChanged();

                    // A null activity keeps the previous ActivityName.
                    if (value != null)
                    {
                        ActivityName = value.IsVesselLoadedFlag ? "SEA PASSAGE LOADED" : "SEA PASSAGE BALLAST";
                    }

                }
            }
        }

        public double MaxFuelConsump
        {
            get { return _maxFuelConsump; }
            set
            {
                Set(() => MaxFuelConsump, ref _maxFuelConsump, value);
            }
        }

        /// <summary>
        /// Same figures as SpeedStatistics, plus IsGreater, which is true when the average speed is
        /// below the charter speed.
        /// </summary>
        public EvraTo.Framework.VoyageReporting.ViewModel.Data.SeaPassageHeaderStatistic AverageSpeed
        {
            get { return _averageSpeed; }
            set
            {
                Set(() => AverageSpeed, ref _averageSpeed, value);
            }
        }

        /// <summary>
        /// Replaced on each charter lookup; GetActivePrimaryCharterDetailOfVessel cleans up the
        /// previous instance first.
        /// </summary>
        public VesselPrimaryCharterDetailResponseViewModel PrimaryCharterDetails
        {
            get { return _primaryCharterDetails; }
            set { Set(() => PrimaryCharterDetails, ref _primaryCharterDetails, value); }
        }

        public bool IsCiiCorrectionTabVisible
        {
            get { return _isCiiCorrectionTabVisible; }
            set
            {
                Set(() => IsCiiCorrectionTabVisible, ref _isCiiCorrectionTabVisible, value);
            }
        }

        /// <summary>
        /// True when the activity has more than four additional columns. Set by SetColumnFooter.
        /// </summary>
        public bool CanCollapsePrimaryChartereDetails
        {
            get { return _canCollapsePrimaryChartereDetails; }
            set
            {
                Set(() => CanCollapsePrimaryChartereDetails, ref _canCollapsePrimaryChartereDetails, value);
            }
        }

        /// <summary>
        /// Total count and distance from the break-in-passage service. They keep their old values
        /// when a reload returns nothing.
        /// </summary>
        public int BreakInPassageTotalCount
        {
            get { return _breakInPassageTotalCount; }
            set
            {
                Set(() => BreakInPassageTotalCount, ref _breakInPassageTotalCount, value);
            }
        }

        public decimal? BreakInPassageTotalDistance
        {
            get { return _breakInPassageTotalDistance; }
            set
            {
                Set(() => BreakInPassageTotalDistance, ref _breakInPassageTotalDistance, value);
            }
        }

        /// <summary>
        /// Event count and total consumption from the CII service. Like the break-in-passage
        /// totals, they survive an empty reload.
        /// </summary>
        public int CiiEventsTotalCount
        {
            get { return _ciiEventsTotalCount; }
            set
            {
                Set(() => CiiEventsTotalCount, ref _ciiEventsTotalCount, value);
            }
        }

        public decimal? CiiTotalConsumption
        {
            get { return _ciiTotalConsumption; }
            set
            {
                Set(() => CiiTotalConsumption, ref _ciiTotalConsumption, value);
            }
        }
        #endregion SeaPassageHeader

        #region Commands
        private RelayCommand _viewDailySpeedOrdersCommand;
        /// <summary>
        /// Each command is created on first access of its getter. Cleanup nulls some of the backing
        /// fields, so the next access builds a fresh command.
        /// </summary>
        public RelayCommand ViewDailySpeedOrdersCommand
        {
            // Opens the speed order dialog for viewing only. This command has no CanExecute, so
            // VoyageActivity must already be loaded.
            get { return _viewDailySpeedOrdersCommand ?? (_viewDailySpeedOrdersCommand = new RelayCommand(() => ViewDailySpeedOrders())); }
        }
        private RelayCommand _dailySpeedOrderCommand;
        public RelayCommand DailySpeedOrderCommand
        {
            // CanExecute needs a VoyageActivity with a vessel id; the VoyageActivity setter makes
            // it re-query.
            get { return _dailySpeedOrderCommand ?? (_dailySpeedOrderCommand = new RelayCommand(() => OpenDailySpeedOrderDailogue(), () => CanOpenDailySpeedOrderDailogue())); }
        }

        private RelayCommand _charterHistoryCommand;
        public RelayCommand CharterHistoryCommand
        {
            // CanExecute also needs a charter id on the activity.
            get { return _charterHistoryCommand ?? (_charterHistoryCommand = new RelayCommand(() => OpenCharterHistoryDetails(), () => CanOpenCharterHistoryDetails())); }
        }

        private RelayCommand _etaHistoryCommand;
        public RelayCommand EtaHistoryCommand
        {
            get { return _etaHistoryCommand ?? (_etaHistoryCommand = new RelayCommand(() => OpenEtaHistoryDailogue())); }
        }

        private RelayCommand<VoyageActivityDelayViewModel> _offHireDataClickCommand;
        public RelayCommand<VoyageActivityDelayViewModel> OffHireDataClickCommand
        {
            // The handler takes object, so the same method can also serve as the NavigateAction
            // callback of the break-in-passage dialog.
            get { return _offHireDataClickCommand ?? (_offHireDataClickCommand = new RelayCommand<VoyageActivityDelayViewModel>(NavigateToOffHireData)); }
        }

        private RelayCommand<BreaksAndBadWeatherDetailViewModel> _badWeatherDataClickCommand;
        public RelayCommand<BreaksAndBadWeatherDetailViewModel> BadWeatherDataClickCommand
        {
            // Opens the event row whose id matches the clicked weather entry's SpaId.
            get { return _badWeatherDataClickCommand ?? (_badWeatherDataClickCommand = new RelayCommand<BreaksAndBadWeatherDetailViewModel>(NavigateToBadWeather)); }
        }

        private RelayCommand _viewAllEventsCommand;
        public RelayCommand ViewAllEventsCommand
        {
            get { return _viewAllEventsCommand ?? (_viewAllEventsCommand = new RelayCommand(() => NavigateToStatementOfFactsTab())); }
        }

        private RelayCommand<PosSpecificEventListResponse> _navigateIceEventCommand;
        public RelayCommand<PosSpecificEventListResponse> NavigateIceEventCommand
        {
            // The event argument is not used; the command only resets two callout flags and asks
            // the host to switch tabs.
            get { return _navigateIceEventCommand ?? (_navigateIceEventCommand = new RelayCommand<PosSpecificEventListResponse>(NavigateIceEvent)); }
        }

        private RelayCommand _viewAllCorrectionEventsCommand;
        public RelayCommand ViewAllCorrectionEventsCommand
        {
            get { return _viewAllCorrectionEventsCommand ?? (_viewAllCorrectionEventsCommand = new RelayCommand(() => NavigateToCIICorrectionsTab())); }
        }

        private RelayCommand _viewVoyageDetailsCommand;
        public RelayCommand ViewVoyageDetailsCommand
        {
            get { return _viewVoyageDetailsCommand ?? (_viewVoyageDetailsCommand = new RelayCommand(() => ViewVoyageDetails())); }
        }

        private RelayCommand _viewCharterDetailsCommand;
        public RelayCommand ViewCharterDetailsCommand
        {
            get { return _viewCharterDetailsCommand ?? (_viewCharterDetailsCommand = new RelayCommand(() => ViewCharterDetails())); }
        }

        private RelayCommand _navigateToBreakInPassageViewDetailsCommand;
        public RelayCommand NavigateToBreakInPassageViewDetailsCommand
        {
            get { return _navigateToBreakInPassageViewDetailsCommand ?? (_navigateToBreakInPassageViewDetailsCommand = new RelayCommand(() => NavigateToBreakInPassageViewDetails())); }
        }

        #endregion Commands
        #endregion Properties and Variables

        #region Constructor
        /// <summary>
        /// Outside design mode this only stores the parameter and subscribes to two messages;
        /// loading waits for Refresh.
        /// </summary>
        public SeaPassageEventDetailsTabViewModel(INavigationContext navigationContext, VoyageListParameter parameter) : base(navigationContext, "SUMMARY", parameterSupport: false, setAvailableTasks: true)
        {
            // Distances used only by the design-mode weather entries below.
            const Int32 TESTDISTANCE = 1000;
            const Int32 TESTDISTANCE1 = 150; const Int32 BREAKINPASSAGEBADWEATHERDISTANCE = 20; const Int32 TESTDISTANCE2 = 300;

            _parameter = parameter;
            // Charter detail changes arrive on a token equal to this tab's ID, so only messages
            // addressed to this instance call OnCharterDetailChanged.
            Messenger.Default.Register<CharterDetailLookupViewModel>(this, this.ID, OnCharterDetailChanged);
            // Any sender can force a reload through this token; RefreshTab ignores null payloads.
            Messenger.Default.Register<VoyageListParameter>(this, "SeaPassageEventDetailsTabView", RefreshTab);
            // Everything below fills the properties with values shown in the designer. None of it
            // runs at runtime.
            if (IsInDesignMode)
            {
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                const string _testPort = "Andorra la Vella";
                const string _testPortCountryCode = "GBR";
                const string _startPort = "Escaldes-Engordany";
                const string _startPortCountryCode = "SGP";

                // Design-mode event. It is also the only row of the design-mode Activity built
                // below.
                _latestEvent = new SeaPassageReportDetailsViewModel(this.NavigationContext)
                {
                    Date = DateTime.Now,
                    PositionListActivityType = EnumsHelper.GetKeyValue(SeaPassageActivityType.FAP),
                    FOROB = 30,
                    FoCharterRequirementLoaded = 35,
                    GOROB = 40,
                    GoCharterRequirementLoaded = 80,
                    DOROB = 30,
                    DoCharterRequirementLoaded = 40,
                    LSFOROB = 30,
                    LsfoCharterRequirementLoaded = 60,
                    LNGROB = 30,
                    LNGCharterRequirementLoaded = 40,
                    Activity = "30° 38' S  153° 26' E",
                    Speed = 23.65F,
                    IsAverageSpeedError = true,
                    Fo = 6.23F,
                    IsNoonIncomplete = true,
                    IsIDL = true,
                };
                this.Activity = new SeaPassageActivityViewModel(new SeaPassageActivity()
                {
                    TotalDistance = 500,
                    TotalTime = "24:00",
                    TotalFo = 25,
                    TotalGo = 30,
                    ActivityDetails = new List<Contracts.Custom.VoyageReporting.SeaPassageReportDetails>() { _latestEvent.Entity }
                }, this.NavigationContext)
                {
                    IsVesselLoadedFlag = true
                };

                this.TankCapacity = new VesselTankCapacity()
                {
                    DoCapacity = 50,
                    FoCapacity = 60,
                    FreshWaterDomesticCapacity = 70,
                    FreshWaterTechnicalCapacity = 80,
                    GoCapacity = 90,
                    LngCapacity = 100,
                    LsFoCapacity = 110,

                };
                // These statistics read the Activity and TankCapacity set just above, so they must
                // follow them. The charter call must also come before the ROB call, because ROB
                // reads the fuel ranking it stores.
                InitialiseCharterOrdersStatistics();
                InitialiseROBStatistics();
                InitialiseFWStatistics();
                this._seaPassageSummary = new SeaPassageSummary()
                {
                    TotalDistance = TESTDISTANCE,
                    FromDate = DateTime.Now,
                    ToDate = DateTime.Now.AddDays(3),
                    FromCountryCode = _startPortCountryCode,
                    FromPortName = _testPort,
                    ToCountryCode = _testPortCountryCode,
                    ToPortName = _startPort,
                    VesselProfileType = EnumsHelper.GetKeyValue(VesselProfileType.DrillShip),
                    WeatherDetail = new List<VoyageActivityBadWeatherDetail>()
                    {
                        new VoyageActivityBadWeatherDetail()
                        {
                            IsBreakInPassage=true,
                            BadWeatherAlert=true,
                            DistanceLog=0,
                            DistanceOnPassage=0,
                        }, 
                        new VoyageActivityBadWeatherDetail()
                        {
                            BadWeatherAlert=true,
                            DistanceLog=TESTDISTANCE1,
                            DistanceOnPassage=BREAKINPASSAGEBADWEATHERDISTANCE,
                        },
                        new VoyageActivityBadWeatherDetail()
                        {
                            IsBreakInPassage=true,
                            DistanceLog=TESTDISTANCE2,
                            DistanceOnPassage=BREAKINPASSAGEBADWEATHERDISTANCE,
                        }

                    },
                };
                // Reads _seaPassageSummary, so it has to come after the summary is assigned.
                InitialiseSeaPassageActvityProgress();
            }

        }

        /// <summary>
        /// Messenger handler: any non-null parameter starts a full Refresh. The payload itself is
        /// not used, because Refresh reads the stored _parameter.
        /// </summary>
        private void RefreshTab(VoyageListParameter param)
        {
            if (param != null)
            {
                Refresh(param);
            }
        }

        /// <summary>
        /// Async void: callers cannot await it, and the final group of loads is started but not
        /// awaited either.
        /// </summary>
        public async override void Refresh(VoyageListParameter parameter)
        {
            // Nothing loads without the parameter stored by the constructor.
            if (_parameter != null)
            {
                // Has to run first, because every loader below reads the id fields it fills.
                this.ExtractParameters();

                // Awaited before the new token is created and given no token.
                await GetVesselHeaderDetail(_vesselId);

                // Swaps the current token for a fresh one. Each loader below receives it, catches
                // OperationCanceledException and leaves its result unset.
                this.ReleaseCurrentCancelationToken();

                var token = this.CreateCurrentCancelationToken();

                // An activity already in the parameter is wrapped directly; otherwise it is
                // fetched by position id. Either way VoyageActivity is set before the primary
                // charter and ice loads, which skip themselves when it is null.
                if (_parameter.VoyageActivity != null && !string.IsNullOrWhiteSpace(_parameter.VoyageActivity.ActivityId))
                {
                    this.VoyageActivity = new VoyageActivityReportViewModel(_parameter.VoyageActivity, NavigationContext, parameterSupport: false);
                }
                else
                {
                    await SetVoyageActivityDetailsAsync(_parameter.PosId, token);
                }

                // Queried only when the parameter did not carry a port call condition and both ids
                // are present.
                if (_parameter != null && _portEventConditionResponse == null && !string.IsNullOrWhiteSpace(_parameter.PosId)
                    && !string.IsNullOrWhiteSpace(_parameter.VesselId))
                {
                    await CheckCanCreatePortCallEventAsync(_parameter.PosId, _parameter.VesselId, token);
                }

                // Tank and oil capacities are awaited before the parallel group, because the fresh
                // water and ROB statistics computed inside SetActivityDetailsAsync divide by them.
                await SetTankCapacitiesAsync(token);

                await GetOilCapacityDetails(token);

                // The seven loads run concurrently and each one updates its own properties as it
                // completes. The combined task is not awaited, so Refresh returns while they are
                // still running.
                var task2 = Task.WhenAll(SetActivityDetailsAsync(token), GetTotalBreakInPassageCounts(token), GetTotalCIIConsumptionsByPosId(token),
                                                SetPortDetailsAsync(token), SetHeaderDetailsAsync(token), GetActivePrimaryCharterDetailOfVessel(token),
                                                GetPosActivityIceOperationIconAsync(token));

            }
        }

        /// <summary>
        /// Updates the ice operation flag and event count on VoyageActivity for this position list.
        /// </summary>
        private async Task GetPosActivityIceOperationIconAsync(CancellationToken token)
        {
            // Needs both ids and a VoyageActivity, because its PlaId goes into the request and the
            // results are written onto it.
            if (!string.IsNullOrWhiteSpace(_positionListId) && !string.IsNullOrWhiteSpace(_vesselId) && this.VoyageActivity != null)
            {
                List<PosSpecificEventListResponse> response = null;
                this.AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetIceEventListCountForActivity(
                        new PosListSpecificRequest()
                        {
                            PosId = _positionListId,
                            VesId = _vesselId,
                            FetchCount = true,
                            PlaId = this.VoyageActivity != null ? VoyageActivity.PlaId : null
                        }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A cancelled call leaves response null and falls into the else branch, which
                // shows no ice operation.
                if (response != null && response.Any())
                {
                    // Only the entry for this position list counts. When none matches, the flags
                    // keep their earlier values, but IceOperationDetails is still cleared.
                    var sortedResponse = response.Where(r => r.PosId == _positionListId).FirstOrDefault();
                    if (sortedResponse != null)
                    {
                        // Example: TotalCount 3 gives IsInIceOperation true and IceEventCount 3. A
                        // null count reads as 0, which gives false and 0.
                        VoyageActivity.IsInIceOperation = sortedResponse.TotalCount.GetValueOrDefault() > 0 ? true : false;
                        VoyageActivity.IceEventCount = sortedResponse.TotalCount.GetValueOrDefault();
                    }
                    VoyageActivity.IceOperationDetails = null;
                }
                else
                {
                    VoyageActivity.IsInIceOperation = false;
                    VoyageActivity.IceEventCount = 0;
                }
            }
        }

        /// <summary>
        /// Copies the ids from the parameter. _portEventConditionResponse is overwritten here even
        /// if an earlier Refresh fetched one, so it is fetched again whenever the parameter has
        /// none.
        /// </summary>
        private void ExtractParameters()
        {
            _vesselId = _parameter.VesselId;
            _positionListId = _parameter.PosId;
            _portEventConditionResponse = _parameter.PortEventConditionResponse;
            _eventId = _parameter.EventId;
            IsCiiCorrectionTabVisible = _parameter.IsCiiCorrectionTabVisible;
        }

        /// <summary>
        /// Sends a null string under the RefreshVoyageActivities token, so listeners reload the
        /// activity list. This happens only after a charter change was seen on this tab.
        /// </summary>
        public void OnClosed()
        {
            if (_canRefreshActivities)
            {
                Messenger.Default.Send((string)null, "RefreshVoyageActivities");
            }
        }

        /// <summary>
        /// Looks up the vessel's primary charter that is active on the voyage activity's FromDate.
        /// </summary>
        private async Task GetActivePrimaryCharterDetailOfVessel(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && VoyageActivity != null)
            {
                this.AddIsBusy();
                // The old details are cleaned up and dropped through the field, so no change
                // notification fires until a new instance is assigned.
                if (_primaryCharterDetails != null)
                {
                    PrimaryCharterDetails.Cleanup();
                    _primaryCharterDetails = null;
                }

                VesselPrimaryCharterDetailRequest request = new VesselPrimaryCharterDetailRequest()
                {
                    VesselId = _vesselId,
                    ActivityDate = VoyageActivity.FromDate,
                };

                VesselPrimaryCharterDetailResponse response = null;
                try
                {
                    if (request != null)
                    {
                        response = await VMService.DataService.SSMarineVoyageReportingAPI.GetActivePrimaryCharterDetailOfVessel(request, token);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }

                // When the call is cancelled or returns nothing, PrimaryCharterDetails stays null.
                if (response != null)
                {
                    PrimaryCharterDetails = new VesselPrimaryCharterDetailResponseViewModel(response, this.NavigationContext);
                }
            }
        }

        /// <summary>
        /// Keeps the previous TankCapacity when the call returns null or is cancelled.
        /// </summary>
        private async Task SetTankCapacitiesAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                VesselTankCapacity response = null;
                this.AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetVesselTankCapacityForVoyage(_vesselId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (response != null)
                {
                    this.TankCapacity = response;
                }
            }
        }

        /// <summary>
        /// Clears the stored condition before the call, so a cancelled call leaves it null rather
        /// than stale.
        /// </summary>
        private async Task CheckCanCreatePortCallEventAsync(string posId, string vesId, CancellationToken token)
        {
            _portEventConditionResponse = null;
            this.AddIsBusy();
            try
            {
                _portEventConditionResponse = await VMService.DataService.VesselServiceCoreAPI.CanCreatePortCallEvent(new CanCreatePortCallEventRequest()
                {
                    PositionListId = posId,
                    VesselId = vesId,
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Fetches the voyage activity by position id when the parameter did not carry one.
        /// </summary>
        private async Task SetVoyageActivityDetailsAsync(string posId, CancellationToken token)
        {
            Contracts.Custom.VoyageReporting.VoyageActivityReport response = null;
            this.AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVoyageActivityDetails(posId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null)
            {
                // Assigning through the property refreshes both commands and ActivityName.
                this.VoyageActivity = new VoyageActivityReportViewModel(response, NavigationContext, parameterSupport: false);
            }
        }

        /// <summary>
        /// Sends the activity's own ActivityId as PositionId and sets IsEditable to false, so the
        /// dialog opens for viewing.
        /// </summary>
        private void ViewDailySpeedOrders()
        {
            var param = new Dictionary<string, object>
            {
                { "VesselId", _vesselId}, { "PositionId", this.VoyageActivity.ActivityId }, { "CharterId", this.VoyageActivity.ChtId}, {"ParentId",this.ID },{"VesselDetail",null},
                {"VoyageActivity",null},
                {"IsEditable",false }
            };
            this.VMService.ModuleNavigationService.VoyageReporting.OpenDialoguespeedorder(NavigationContext, param);
        }

        private bool CanOpenDailySpeedOrderDailogue()
        {
            return this.VoyageActivity != null && !string.IsNullOrWhiteSpace(this.VoyageActivity.VesselId);
        }

        /// <summary>
        /// Unlike ViewDailySpeedOrders, this sends the position list id, the activity itself and
        /// the vessel header detail from the parameter, and adds no IsEditable entry.
        /// </summary>
        private void OpenDailySpeedOrderDailogue()
        {
            var param = new Dictionary<string, object>
            {
                { "VesselId", _vesselId}, { "PositionId", _positionListId }, { "CharterId", this.VoyageActivity.ChtId},
                {"VoyageActivity",VoyageActivity },
                {"ParentId", this.ID }, { "VesselDetail", _parameter.VesselHeaderDetail }
            };
            this.VMService.ModuleNavigationService.VoyageReporting.OpenDialoguespeedorder(NavigationContext, param);
        }
        private bool CanOpenCharterHistoryDetails()
        {
            return this.VoyageActivity != null && !string.IsNullOrWhiteSpace(this.VoyageActivity.VesselId)
                && !string.IsNullOrWhiteSpace(this.VoyageActivity.ChtId);
        }
        /// <summary>
        /// The permission handed to the charter editor comes from the module's security key for
        /// voyage reporting.
        /// </summary>
        private void OpenCharterHistoryDetails()
        {
            this.VMService.ModuleNavigationService.VoyageReporting.OpenAddEditCharterCruiseView(NavigationContext, this.VoyageActivity.VesselId,
                           this.VoyageActivity.ChtId, this.ID, this.VMService.ModuleService.GetSecurityKey("VoyageReporting", "FBD6EDD5-10A1-4366-B747-6B83D8172DFD").Permission);
        }

        /// <summary>
        /// Passes the vessel header detail loaded by GetVesselHeaderDetail. Before the first
        /// Refresh that value is null.
        /// </summary>
        private void OpenEtaHistoryDailogue()
        {
            var param = new Dictionary<string, object>
            {
                { "VesselId", _vesselId},
                { "PositionId", _positionListId },
                {"VesselDetail",_vesselHeaderDetail},
            };
            this.VMService.ModuleNavigationService.VoyageReporting.OpenEtaHistory(NavigationContext, param);
        }

        /// <summary>
        /// Reruns the five loads that depend on the charter under a fresh token. Capacities, the
        /// vessel header, the primary charter and the ice counts are not reloaded.
        /// </summary>
        private void OnCharterDetailChanged(CharterDetailLookupViewModel message)
        {
            _canRefreshActivities = true;
            this.ReleaseCurrentCancelationToken();

            var token = this.CreateCurrentCancelationToken();

            var task2 = Task.WhenAll(SetActivityDetailsAsync(token), GetTotalBreakInPassageCounts(token), GetTotalCIIConsumptionsByPosId(token),
                SetPortDetailsAsync(token), SetHeaderDetailsAsync(token));

            // The statement of facts tab is told to reload with the same parameter right away,
            // without waiting for the loads above.
            if (_parameter != null)
            {
                Messenger.Default.Send(_parameter, "StatementOfFactsDetailsTabView");
            }
        }

        /// <summary>
        /// Rebuilds Activity and then every statistic derived from it. Both ids are required.
        /// </summary>
        private async Task SetActivityDetailsAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_positionListId))
            {
                // Report and summary load in parallel; Activity is rebuilt only when both are
                // present.
                await Task.WhenAll(SetActivityAsync(token), SetSeaPassageSummaryAsync(token));
                if (this.SeaPassageReport != null && _seaPassageSummary != null)
                {
                    this.Activity = new SeaPassageActivityViewModel(SeaPassageReport, NavigationContext, parameterSupport: false)
                    {
                        StartPortName = _seaPassageSummary.FromPortName,
                        StartPortCountryCode = _seaPassageSummary.FromCountryCode,
                        EndPortName = _seaPassageSummary.ToPortName,
                        EndPortCountryCode = _seaPassageSummary.ToCountryCode,
                        VesselId = _vesselId
                    };

                    // The loaded or ballast state comes from the voyage activity and decides which
                    // charter speed the statistics use.
                    if (this.VoyageActivity != null)
                    {
                        this.Activity.IsVesselLoadedFlag = this.VoyageActivity.IsVesselLoadedFlag;
                    }

                    Activity.SetStartMarkDirty();
                    // Selects the row whose SeaPostionActivityId equals _eventId, or null when
                    // there is no event id or no matching row.
                    this.SelectedItem = (Activity != null && Activity.ActivityDetails != null && !string.IsNullOrWhiteSpace(_eventId) && Activity.ActivityDetails.Any(x => x.SeaPostionActivityId == _eventId)) ? Activity.ActivityDetails.FirstOrDefault(x => x.SeaPostionActivityId == _eventId) : null;
                    // Footers have to be filled before the charter order statistics, which read
                    // FooterValue of the consumption columns.
                    SetColumnFooter();
                    // The requested event opens only once; clearing _eventId stops later reloads
                    // from reopening it.
                    if (!string.IsNullOrWhiteSpace(_eventId))
                    {
                        View();
                        _eventId = null;
                    }

                    // Order matters here: the charter orders pass stores _maxFuelConsumptions,
                    // which the ROB pass reads.
                    InitialiseCharterOrdersStatistics();
                    InitialiseROBStatistics();
                    InitialiseFWStatistics();
                    InitialiseSeaPassageActvityProgress();
                }
            }

        }

        /// <summary>
        /// Requires both ids. On an empty or cancelled response the previous totals stay.
        /// </summary>
        private async Task GetTotalBreakInPassageCounts(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_positionListId))
            {
                AddIsBusy();
                TotalBreakInPassageRequest request = new TotalBreakInPassageRequest()
                {
                    VesId = _vesselId,
                    PosId = _positionListId,
                };

                TotalBreakInPassageResponse response = null;
                try
                {
                    response = await VMService.DataService.SSMarineAPI.GetTotalBreakInPassageCounts(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    BreakInPassageTotalCount = response.TotalCount;
                    BreakInPassageTotalDistance = response.TotalDistance;
                }
            }
        }

        /// <summary>
        /// Same pattern as the break-in-passage totals, for CII events and consumption.
        /// </summary>
        private async Task GetTotalCIIConsumptionsByPosId(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_positionListId))
            {
                AddIsBusy();
                TotalCIIConsumptionsByPosIdRequest request = new TotalCIIConsumptionsByPosIdRequest()
                {
                    VesId = _vesselId,
                    PosId = _positionListId,
                };

                TotalCIIConsumptionsByPosIdResponse response = null;
                try
                {
                    response = await VMService.DataService.SSMarineAPI.GetTotalCIIConsumptionsByPosId(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    CiiEventsTotalCount = response.TotalCount;
                    CiiTotalConsumption = response.TotalConsumptions;
                }
            }
        }
        /// <summary>
        /// Does not check the ids itself; SetActivityDetailsAsync only calls it after checking
        /// them.
        /// </summary>
        private async Task SetActivityAsync(CancellationToken token)
        {
            SeaPassageActivity response = null;
            this.AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageReports(new GetSeaPassageReportsRequest()
                {
                    VesselId = _vesselId,
                    PositionId = _positionListId,
                }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null)
            {
                this.SeaPassageReport = response;
            }
        }

        /// <summary>
        /// A cancelled call stores null here, which stops SetActivityDetailsAsync from rebuilding
        /// Activity on this pass.
        /// </summary>
        private async Task SetSeaPassageSummaryAsync(CancellationToken token)
        {
            SeaPassageSummary response = null;
            this.AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageSummary(_positionListId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            _seaPassageSummary = response;
            if (_seaPassageSummary != null && _seaPassageSummary.WeatherDetail != null)
            {
                // Each weather entry is stamped with the current vessel id before the progress bar
                // receives the list.
                _seaPassageSummary.WeatherDetail.ForEach(x => x.VES_ID = _vesselId);
            }
        }

        /// <summary>
        /// Computes column footers, the total other consumption and the total break time. Does
        /// nothing when Activity has no rows.
        /// </summary>
        private void SetColumnFooter()
        {
            if (Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any())
            {
                if (Activity.AdditionalColumns != null && Activity.AdditionalColumns.Any())
                {
                    // Footers are reset first, so a column whose new total is not positive shows
                    // no stale value.
                    Activity.AdditionalColumns.ForEach(x => { x.FooterValue = null; });
                    CanCollapsePrimaryChartereDetails = Activity.AdditionalColumns.ItemsCount > 4;

                    foreach (var column in Activity.AdditionalColumns)
                    {
                        decimal footerTotal = 0;
                        // Sums CellValue over every row for cells with the column's identifier and
                        // header group. ROBGroup columns contribute nothing, so their footer stays
                        // null.
                        Activity.ActivityDetails.ToList().ForEach(x => footerTotal += x.Columns.Where(y => y.Identifier == column.Identifier && column.HeaderGroupName != "ROBGroup" && column.HeaderGroupName == y.HeaderGroupName && y.CellValue != null).Sum(y => (decimal)y.CellValue));
                        // The footer is set only for a positive total. Example: cells 1.5 and 2.25
                        // give "3.75", while a total of 0 leaves the footer null.
                        if (footerTotal > 0)
                        {
                            column.FooterValue = string.Format("{0:0.00}", footerTotal);
                        }
                    }
                }

                TimeSpan totalBreakInTime = new TimeSpan();
                // Reset before summing; a null OtherConsumption on a row counts as 0.
                this.Activity.TotalOtherConsumption = 0;
                Activity.ActivityDetails.ForEach(x =>
                    {
                        this.Activity.TotalOtherConsumption = this.Activity.TotalOtherConsumption.GetValueOrDefault() + x.OtherConsumption.GetValueOrDefault();
                        // BreakHours is read as hours, a colon and exactly two minute digits.
                        // Example: "26:45" becomes 26 h 45 min.
                        if (!String.IsNullOrWhiteSpace(x.BreakHours)) 
                        {
                            Int32 colonIndex = x.BreakHours.IndexOf(":");
                            var hours = x.BreakHours.Substring(0, colonIndex);
                            var mins = x.BreakHours.Substring(colonIndex + 1, 2);
                            TimeSpan time = new TimeSpan(Convert.ToInt32(hours), Convert.ToInt32(mins), 0);
                            totalBreakInTime += time;
                        }
                    });

                // Hours are whole total hours, so sums over a day stay in hours. Example: "26:45"
                // plus "1:30" gives 28 h 15 min, shown as "28 hrs 15 min ".
                Activity.TotalBreakInTime = ((Int32)totalBreakInTime.TotalHours).ToString() + " hrs " + totalBreakInTime.Minutes.ToString() + " min ";
            }
        }

        /// <summary>
        /// Builds the speed figures, the per-fuel charter-versus-actual rows and the two-fuel
        /// consumption chart, and stores the fuel ranking for ROB.
        /// </summary>
        private void InitialiseCharterOrdersStatistics()
        {
            if (CharterOrdersStatistics != null)
            {
                CharterOrdersStatistics.Cleanup();
                CharterOrdersStatistics = null;
            }

            // Charter requirements come from the first activity row. With no rows, a new empty
            // view model is used, so every charter value reads as 0.
            SeaPassageReportDetailsViewModel fapOrFoaFBCD = null;
            if (Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any())
            {
                fapOrFoaFBCD = Activity.ActivityDetails.First();
            }
            else
            {
                fapOrFoaFBCD = new SeaPassageReportDetailsViewModel();
            }
            // Charter speed is the ballast or loaded requirement, depending on the activity's
            // loaded flag.
            var speed = new SeaPassageHeaderStatistic()
            {
                Title = "SPEED",
                FirstCount = !Activity.IsVesselLoadedFlag ? (decimal)fapOrFoaFBCD.SpeedCharterRequirementBallast.GetValueOrDefault() : (decimal)fapOrFoaFBCD.SpeedCharterRequirementLoaded.GetValueOrDefault(),
                SecondCount = (decimal)Activity.AverageSpeed.GetValueOrDefault()
            };
            this.SpeedStatistics = speed;
            this.MaxSpeed = this.SpeedStatistics.FirstCount > MAXSPPED ? this.SpeedStatistics.FirstCount : MAXSPPED;
            // Example: charter 12 and average 13.5 give over speed with MinActualSpeed 12. An
            // average of 11 gives MinCharterSpeed 11 and MinActualSpeed 0.
            if (this.SpeedStatistics.SecondCount > this.SpeedStatistics.FirstCount)
            {
                this.BarIndicatorBgColor = "#FF52A829";
                this.IsOverSpeed = true;
                this.AvgSpeedOverTooltip = "Average speed is more than chartered ordered.";
                this.MinActualSpeed = SpeedStatistics.FirstCount;
                this.MinCharterSpeed = 0;

            }
            else
            {
                this.BarIndicatorBgColor = "#FFFF8D1F";
                this.IsOverSpeed = false;
                this.MinActualSpeed = 0;
                this.MinCharterSpeed = SpeedStatistics.SecondCount;

            }

            var totalTime = new TimeSpan();

            if (!string.IsNullOrWhiteSpace(Activity.TotalTime))
            {
                // TotalTime is read as hours:minutes. Example: "36:30" gives 36.5 total hours; a
                // blank value keeps zero and makes every daily rate below 0.
                var time = Activity.TotalTime.Split(new[] { ':' }).ToList();
                totalTime = new TimeSpan(time != null && time[0] != null ? Convert.ToInt32(time[0]) : 0, time != null && time[1] != null ? Convert.ToInt32(time[1]) : 0, 0);
            }

            List<SeaPassageHeaderStatistic> seaPassageStatistics = new List<SeaPassageHeaderStatistic>();
            // Example: loaded charter 12 and average 11 give IsGreater true; a null average gives
            // false.
            var averageSpeed = new SeaPassageHeaderStatistic()
            {
                Title = "SPEED",
                FirstCount = !Activity.IsVesselLoadedFlag ? (decimal)fapOrFoaFBCD.SpeedCharterRequirementBallast.GetValueOrDefault() : (decimal)fapOrFoaFBCD.SpeedCharterRequirementLoaded.GetValueOrDefault(),
                SecondCount = (decimal)Activity.AverageSpeed.GetValueOrDefault(),
                IsGreater = Activity.AverageSpeed != null ? (!Activity.IsVesselLoadedFlag ? (decimal)Activity.AverageSpeed.Value < (decimal)fapOrFoaFBCD.SpeedCharterRequirementBallast.GetValueOrDefault() : (decimal)Activity.AverageSpeed.Value < (decimal)fapOrFoaFBCD.SpeedCharterRequirementLoaded.GetValueOrDefault()) : false,
            };


            this.AverageSpeed = averageSpeed;
            if (Activity != null && Activity.AdditionalColumns != null && Activity.AdditionalColumns.Any())
            {
                // Only ConsumptionGroup columns become rows; their footer totals come from
                // SetColumnFooter.
                foreach (var item in Activity.AdditionalColumns.Where(x => x.HeaderGroupName == "ConsumptionGroup").ToList())
                {
                    // FirstCount is the charter consumption for this fuel from the first row, or
                    // 0. SecondCount scales the footer total to 24 hours: footer "45.00" over 36
                    // hours gives 45 × 24 / 36 = 30. A null footer converts to 0.
                    seaPassageStatistics.Add(new SeaPassageHeaderStatistic()
                    {
                        Title = item.PlkDescription,
                        FuelId = item.PlkId,
                        FirstCount = fapOrFoaFBCD != null && fapOrFoaFBCD.Entity != null && fapOrFoaFBCD.Entity.CharterConsumptions != null && fapOrFoaFBCD.Entity.CharterConsumptions.Any(x => x.RobType == item.PlkId) ? fapOrFoaFBCD.Entity.CharterConsumptions.FirstOrDefault(x => x.RobType == item.PlkId).Value.GetValueOrDefault() : 0,
                        SecondCount = totalTime.TotalHours != 0 ? Convert.ToDecimal(item.FooterValue) * 24 / Convert.ToDecimal(totalTime.TotalHours) : 0.0M,
                    });
                }
            }

            this.CharterOrdersStatistics = new SpecialisedObservableCollection<SeaPassageHeaderStatistic>(base.NavigationContext, seaPassageStatistics);
            //SET THE MAX FUEL CONSUMPTION
            if (this.CharterOrdersStatistics != null)
            {
                // Three fuels are ranked, but only the first two the dictionary enumerates go into
                // the chart collections.
                var count = 2;
                _maxFuelConsumptions = this.GetFuelConsumptionDetailsByMaxConsumption(CharterOrdersStatistics.Where(x => x.Title != "SPEED").ToList(), 3);
                if (_maxFuelConsumptions.Count > 0)
                {
                    // New collections are created only when the ranking is non-empty; otherwise
                    // the previous ones and MaxFuelConsump stay as they were.
                    this.LoadedConsumptionDetails = new SpecialisedObservableCollection<FuelConsumption>();
                    this.ActualConsumptionDetails = new SpecialisedObservableCollection<FuelConsumption>();
                    foreach (var item in _maxFuelConsumptions)
                    {
                        if (count > 0)
                        {
                            LoadedConsumptionDetails.Add(new FuelConsumption()
                            {
                                Type = item.Value.Item1,
                                Value = item.Value.Item2
                            });
                            ActualConsumptionDetails.Add(new FuelConsumption()
                            {
                                Type = item.Value.Item1,
                                Value = item.Value.Item3
                            });
                            count--;
                        }
                    }

                    // The scale covers both charter and actual values of the two charted fuels.
                    var maxTotal = new List<decimal>();
                    maxTotal.AddRange(LoadedConsumptionDetails.Select(obj => obj.Value).ToList());
                    maxTotal.AddRange(ActualConsumptionDetails.Select(obj => obj.Value).ToList());
                    var maxConsumption = (decimal)maxTotal.Max();
                    // Example: a largest value of 8.5 gives 96 × 8.5 / 85 = 9.6, and all zeros
                    // give NaN.
                    if (maxConsumption == 0) { this.MaxFuelConsump = Double.NaN; }
                    else
                    {
                        this.MaxFuelConsump = 96 * (double)maxConsumption / 85;
                    }
                }
            }
        }

        /// <summary>
        /// Picks up to count fuels. Fuels with real actual rates come first, then fuels on board at
        /// the FAP event, then FuelType values, with zero rates for padded entries.
        /// </summary>
        private Dictionary<string, Tuple<string, decimal, decimal>> GetFuelConsumptionDetailsByMaxConsumption(List<EvraTo.Framework.VoyageReporting.ViewModel.Data.SeaPassageHeaderStatistic> seaPassageStatistics, int count)
        {
            Dictionary<string, Tuple<string, decimal, decimal>> fuelConsumption = new Dictionary<string, Tuple<string, decimal, decimal>>();
            // Ranked by actual daily rate, highest first. Zero rates are skipped so they do not
            // push out fuels with real consumption.
            var charterReqList = seaPassageStatistics.OrderByDescending(x => x.SecondCount).ToList();
            foreach (var item in charterReqList.Where(x => x.SecondCount != 0))
            {
                if (count > 0)
                {
                    // Dictionary.Add throws on a duplicate key, so FuelId has to be distinct among
                    // the non-zero rows.
                    fuelConsumption.Add(item.FuelId, new Tuple<string, decimal, decimal>(item.Title, item.FirstCount, item.SecondCount));
                    count--;
                }
            }

            // Pads from the first FAP row's ROB entries, largest ROB first, skipping fuels already
            // chosen.
            if (count > 0)
            {
                if (Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any(obj => obj.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.FAP)))
                {
                    var fAPDetails = Activity.ActivityDetails.FirstOrDefault(obj => obj.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.FAP));
                    if (fAPDetails != null && fAPDetails.Entity != null && fAPDetails.Entity.FuelRob != null)
                    {
                        foreach (var rob in fAPDetails.Entity.FuelRob.OrderByDescending(x => x.Value))
                        {
                            if (!fuelConsumption.ContainsKey(rob.RobType))
                            {
                                fuelConsumption.Add(rob.RobType, new Tuple<string, decimal, decimal>(rob.RobTypeName, 0, 0));
                                count--;
                            }

                            if (count == 0)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            // Last fallback: FuelType values in the order Enum.GetValues returns them. The result
            // is shorter than count only when all three sources run out.
            if (count > 0)
            {
                foreach (var item in GetEnumKeyDescription<FuelType>())
                {
                    if (!fuelConsumption.ContainsKey(item.Identifier))
                    {
                        fuelConsumption.Add(item.Identifier, new Tuple<string, decimal, decimal>(item.Description, 0, 0));
                        count--;
                    }

                    if (count == 0)
                    {
                        break;
                    }
                }
            }

            return fuelConsumption;
        }

        /// <summary>
        /// Lists every value of enum T as a Lookup, with EnumsHelper's key as Identifier and its
        /// description as Description.
        /// </summary>
        private List<Lookup> GetEnumKeyDescription<T>()
            where T : struct, IConvertible
        {
            List<Lookup> output = new List<Lookup>();
            var data = Enum.GetValues(typeof(T));
            foreach (T item in data)
            {
                output.Add(new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(item),
                    Description = EnumsHelper.GetDescription(item)
                });
            }
            return output;
        }

        /// <summary>
        /// Builds at most two ROB rows comparing the FAP figures with the latest row, as
        /// percentages of oil capacity.
        /// </summary>
        private void InitialiseROBStatistics()
        {
            if (ROBStatistics != null)
            {
                ROBStatistics.Cleanup();
                ROBStatistics = null;
            }

            SeaPassageReportDetailsViewModel foapDetails = null;
            SeaPassageReportDetailsViewModel latestEventExceptCD = null;
            if (Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any())
            {
                // Planned ROB comes from the first FAP row. Actual ROB comes from the first row
                // that is not a CompleteDepature.
                foapDetails = Activity.ActivityDetails.FirstOrDefault(obj => obj.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.FAP));
                latestEventExceptCD = Activity.ActivityDetails.FirstOrDefault(obj => obj.PositionListActivityType != EnumsHelper.GetKeyValue(SeaPassageActivityType.CompleteDepature));
            }

            List<SeaPassageHeaderStatistic> robStatistics = new List<SeaPassageHeaderStatistic>();
            var count = 2;
            if (_maxFuelConsumptions != null && _maxFuelConsumptions.Any())
            {
                // Takes the first two ranked fuels other than FWBallast. An empty ranking gives no
                // rows.
                _maxFuelConsumptions.Where(x => x.Key != EnumsHelper.GetKeyValue(FuelType.FWBallast)).ToList().ForEach(x =>
                {
                    if (count > 0)
                    {
                        // A missing row, a missing ROB list or an absent fuel gives 0.
                        var plannedValue = foapDetails != null && foapDetails.Entity != null && foapDetails.Entity.FuelRob != null && foapDetails.Entity.FuelRob.Any(f => f.RobType == x.Key) ? (decimal)((decimal?)foapDetails.Entity.FuelRob.FirstOrDefault(f => f.RobType == x.Key).Value ?? 0.0M) : 0.0M;
                        var actualValue = latestEventExceptCD != null && latestEventExceptCD.Entity != null && latestEventExceptCD.Entity.FuelRob != null && latestEventExceptCD.Entity.FuelRob.Any(f => f.RobType == x.Key) ? (decimal)((decimal?)latestEventExceptCD.Entity.FuelRob.FirstOrDefault(f => f.RobType == x.Key).Value ?? 0.0M) : 0.0M;
                        // Capacity is the Volume of the matching oil capacity; none gives a null
                        // total and so 0 percent. Example: planned 300, actual 210, volume 600
                        // give 50 and 35 percent.
                        var maxConsumption = _oilCapacity != null && _oilCapacity.Any(o => o.PlkIdRobType == x.Key) ? (decimal?)_oilCapacity.FirstOrDefault(o => o.PlkIdRobType == x.Key).Volume : null;

                        var stats = new SeaPassageHeaderStatistic()
                        {
                            Title = x.Value.Item1,
                            FirstCount = plannedValue,
                            SecondCount = actualValue,
                            FirstPercentage = CalculatePercent(plannedValue, maxConsumption),
                            SecondPercentage = CalculatePercent(actualValue, maxConsumption),
                        };

                        robStatistics.Add(stats);
                        count--;
                    }

                });
            }

            this.ROBStatistics = new SpecialisedObservableCollection<SeaPassageHeaderStatistic>(base.NavigationContext, robStatistics);
            if (ROBStatistics != null && ROBStatistics.Any())
            {
                // Rows where both values round to 0.00 are hidden.
                ROBStatistics.Where(x => Math.Round(x.FirstCount, 2) == 0.00M && Math.Round(x.SecondCount, 2) == 0.00M).ToList().ForEach(x => x.IsDataVisible = false);
                // When no row is left visible, the first rows are shown again, so a passage with
                // no readings still lists its fuels with zeros.
                if (ROBStatistics.All(x => !x.IsDataVisible))
                {
                    ROBStatistics.Take(3).ToList().ForEach(x => x.IsDataVisible = true);
                }
            }
        }

        /// <summary>
        /// Example: 45 of 180 gives 25. A null or zero total gives 0 rather than dividing.
        /// </summary>
        private decimal CalculatePercent(decimal current, decimal? total)
        {
            return total.GetValueOrDefault() != 0 ? (current / total.GetValueOrDefault()) * 100.0M : 0.0M;
        }

        /// <summary>
        /// Builds the two fresh water rows. It also refreshes _latestEvent, which Cleanup later
        /// releases.
        /// </summary>
        private void InitialiseFWStatistics()
        {
            if (FWStatistics != null)
            {
                FWStatistics.Cleanup();
                FWStatistics = null;
            }

            SeaPassageReportDetailsViewModel latestEventExceptCD = null;
            if (Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any())
            {
                // Here latestEventExceptCD holds the first FAP row, which supplies FirstCount;
                // _latestEvent supplies SecondCount.
                latestEventExceptCD = Activity.ActivityDetails.FirstOrDefault(obj => obj.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.FAP));
                // It is null when every event is a CompleteDepature.
                _latestEvent = Activity.ActivityDetails.FirstOrDefault(obj => obj.PositionListActivityType != EnumsHelper.GetKeyValue(SeaPassageActivityType.CompleteDepature));
            }
            List<SeaPassageHeaderStatistic> seaPassageStatistics = new List<SeaPassageHeaderStatistic>();
            // Example: a domestic ROB of 45 m³ with 180 m³ capacity gives 25 percent. A missing
            // capacity or ROB gives 0.
            seaPassageStatistics.Add(new SeaPassageHeaderStatistic()
            {
                Title = "Domestic (m³)",
                FirstCount = latestEventExceptCD != null && latestEventExceptCD.FWDomesticROB.HasValue ? (decimal)latestEventExceptCD.FWDomesticROB.GetValueOrDefault() : 0.0M,
                SecondCount = _latestEvent != null && _latestEvent.FWDomesticROB.HasValue ? (decimal)_latestEvent.FWDomesticROB.GetValueOrDefault() : 0.0M,
                FirstPercentage = latestEventExceptCD != null && TankCapacity != null && TankCapacity.FreshWaterDomesticCapacity.HasValue && latestEventExceptCD.FWDomesticROB.HasValue ? CalculatePercent((decimal)latestEventExceptCD.FWDomesticROB.GetValueOrDefault(), (decimal)TankCapacity.FreshWaterDomesticCapacity.Value) : 0.0M,
                SecondPercentage = _latestEvent != null && TankCapacity != null && TankCapacity.FreshWaterDomesticCapacity.HasValue && _latestEvent.FWDomesticROB.HasValue ? CalculatePercent((decimal)_latestEvent.FWDomesticROB.GetValueOrDefault(), (decimal)TankCapacity.FreshWaterDomesticCapacity.Value) : 0.0M
            });

            // Same rules as the domestic row, using the technical ROB and capacity.
            seaPassageStatistics.Add(new SeaPassageHeaderStatistic()
            {
                Title = "Technical (m³)",
                FirstCount = latestEventExceptCD != null && latestEventExceptCD.FWTechnicalROB.HasValue ? (decimal)latestEventExceptCD.FWTechnicalROB.GetValueOrDefault() : 0.0M,
                SecondCount = _latestEvent != null && _latestEvent.FWTechnicalROB.HasValue ? (decimal)_latestEvent.FWTechnicalROB.GetValueOrDefault() : 0.0M,
                FirstPercentage = latestEventExceptCD != null && TankCapacity != null && TankCapacity.FreshWaterTechnicalCapacity.HasValue && latestEventExceptCD.FWTechnicalROB.HasValue ? CalculatePercent((decimal)latestEventExceptCD.FWTechnicalROB.GetValueOrDefault(), (decimal)TankCapacity.FreshWaterTechnicalCapacity.Value) : 0.0M,
                SecondPercentage = _latestEvent != null && TankCapacity != null && TankCapacity.FreshWaterTechnicalCapacity.HasValue && _latestEvent.FWTechnicalROB.HasValue ? CalculatePercent((decimal)_latestEvent.FWTechnicalROB.GetValueOrDefault(), (decimal)TankCapacity.FreshWaterTechnicalCapacity.Value) : 0.0M
            });

            this.FWStatistics = new SpecialisedObservableCollection<SeaPassageHeaderStatistic>(base.NavigationContext, seaPassageStatistics);
        }

        /// <summary>
        /// Rebuilds the progress bar from the summary. Without a summary the bar stays null.
        /// </summary>
        private void InitialiseSeaPassageActvityProgress()
        {
            if (SeaPassageActvityProgress != null)
            {
                SeaPassageActvityProgress.Cleanup();
                SeaPassageActvityProgress = null;
            }

            if (_seaPassageSummary != null)
            {
                // When the first row is AtBerth, TotalDistance equals the sailed distance;
                // otherwise it is the summary's planned distance.
                SeaPassageActvityProgress = new VoyageProgressBarViewModel(_seaPassageSummary.VesselProfileType, _seaPassageSummary.WeatherDetail)
                {
                    TotalDistance = Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any() && Activity.ActivityDetails.First().PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.AtBerth) ? (decimal)Activity.TotalDistance.GetValueOrDefault() : _seaPassageSummary.TotalDistance,
                    SailedDistance = (decimal)Activity.TotalDistance.GetValueOrDefault(),
                    FromPortName = _seaPassageSummary.FromPortName,
                    FromPortCountryCode = _seaPassageSummary.FromCountryCode,
                    FromPortEventDate = _seaPassageSummary.FromDate,
                    ToPortName = _seaPassageSummary.ToPortName,
                    ToPortCountryCode = _seaPassageSummary.ToCountryCode,
                    ToPortEventDate = _seaPassageSummary.ToDate
                };
            }

            // The last event position is the Activity text of the first row.
            if (SeaPassageActvityProgress != null && Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any())
            {
                SeaPassageActvityProgress.LastEventPosition = Activity.ActivityDetails.First().Activity;
            }
        }

        /// <summary>
        /// Guarded on the vessel id, but the lookup itself is by position list id.
        /// </summary>
        private async Task SetPortDetailsAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                PortActivityDetails response = null;
                this.AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(_positionListId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
                }
            }
        }

        /// <summary>
        /// Loads the last report date and the validation date used by View.
        /// </summary>
        private async Task SetHeaderDetailsAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_positionListId))
            {
                SeaPassageHeaderDetail headerDetail = null;
                this.AddIsBusy();
                try
                {
                    headerDetail = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageHeaderDetail(new GetSeaPassageHeaderDetailRequest()
                    {
                        PositionListId = _positionListId,
                        SpaId = null
                    }, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (headerDetail != null)
                {
                    this.LastReportEventDate = headerDetail.LastUpdatedEventDate;
                    // Falls back to the last updated event date when the service sends no
                    // validation date.
                    this._eventDateForValidation = headerDetail.EventDateForValidation != null ? headerDetail.EventDateForValidation : headerDetail.LastUpdatedEventDate;
                    // Written into the tab's base Parameter as well as the local field.
                    base.Parameter.EventDateForValidation = _eventDateForValidation;
                }
            }
        }

        /// <summary>
        /// Also used as the break-in-passage dialog callback, so the type check guards against
        /// other payloads.
        /// </summary>
        private void NavigateToOffHireData(object param)
        {
            if (param != null && param is VoyageActivityDelayViewModel)
            {
                var selectedItem = (VoyageActivityDelayViewModel)param;
                if (selectedItem != null && !String.IsNullOrWhiteSpace(selectedItem.EventId)
                    && Activity != null && Activity.ActivityDetails.Any(x => x.SeaPostionActivityId == selectedItem.EventId))
                {
                    // Closes the delay callout before the editor opens.
                    if (selectedItem.CloseCalloutAction != null)
                    {
                        selectedItem.CloseCalloutAction();
                    }
                    this.SelectedItem = Activity.ActivityDetails.FirstOrDefault(x => x.SeaPostionActivityId == selectedItem.EventId);
                    View();
                }
            }
        }

        /// <summary>
        /// Same flow as off-hire navigation, matched on SpaId instead of EventId.
        /// </summary>
        private void NavigateToBadWeather(BreaksAndBadWeatherDetailViewModel selectedItem)
        {
            if (selectedItem != null && !String.IsNullOrWhiteSpace(selectedItem.SpaId)
                && Activity != null && Activity.ActivityDetails.Any(x => x.SeaPostionActivityId == selectedItem.SpaId))
            {
                this.SelectedItem = Activity.ActivityDetails.FirstOrDefault(x => x.SeaPostionActivityId == selectedItem.SpaId);
                View();
            }
        }

        /// <summary>
        /// Loads oil capacities for ROB percentages, leaving out fresh water ballast and the listed
        /// fuel oil and low sulphur types.
        /// </summary>
        private async Task GetOilCapacityDetails(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                this.AddIsBusy();
                // Starts as an empty list, so a cancelled call leaves _oilCapacity at its previous
                // value.
                List<VesselOilCapacity> oilCapacities = new List<VesselOilCapacity>();
                try
                {
                    oilCapacities = await VMService.DataService.VesselServiceCoreAPI.GetVesselCapacityById(_vesselId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (oilCapacities != null && oilCapacities.Any())
                {
                    _oilCapacity = oilCapacities.Where(x =>
                    x.BunkerOilType != EnumsHelper.GetKeyValue(BunkerFuelType.FWBallast) &&
                    x.BunkerOilType != EnumsHelper.GetKeyValue(VesselBunkerOilType.LowSulphur) &&
                    x.BunkerOilType != EnumsHelper.GetKeyValue(VesselBunkerOilType.FuelOilHFO) &&
                    x.BunkerOilType != EnumsHelper.GetKeyValue(VesselBunkerOilType.FuelOilDMA) &&
                    x.BunkerOilType != EnumsHelper.GetKeyValue(VesselBunkerOilType.FuelOilVLSFO) &&
                    x.BunkerOilType != EnumsHelper.GetKeyValue(VesselBunkerOilType.FuelOilULSFO)
                    ).ToList();
                }
            }
        }

        /// <summary>
        /// Not given a cancellation token, and the busy marker is removed right after the awaited
        /// reload.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (_vesselHeaderDetail == null)
            {
                // Created once, with this tab's ID, and reused on every later Refresh.
                this._vesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, this.ID);
            }
            this._vesselHeaderDetail.VesselId = vesselId;
            this.AddIsBusy();
            await this._vesselHeaderDetail.RefreshDetail();
            this.RemoveIsBusy();
        }

        private void NavigateToCIICorrectionsTab()
        {
            NavigateToCIICorrectionsTabAction?.Invoke();
        }

        private void NavigateToStatementOfFactsTab()
        {
            NavigateToStatementOfFactsTabAction?.Invoke();
        }

        /// <summary>
        /// Resets the ice and berth callout close flags before switching to the statement of facts
        /// tab. The response argument is not used.
        /// </summary>
        private void NavigateIceEvent(PosSpecificEventListResponse response)
        {
            this.VoyageActivity.IsIceOperationCalloutClose = false;
            this.VoyageActivity.IsBerthMissingCalloutClose = false;
            NavigateToStatementOfFactsTabAction?.Invoke();
        }

        /// <summary>
        /// Opens the voyage editor with CanEditView false. It needs a non-null ShipVoyageNumber.
        /// </summary>
        private void ViewVoyageDetails()
        {
            if (VoyageActivity != null && VoyageActivity.ShipVoyageNumber != null)
            {
                this.VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditVoyageCruise(NavigationContext,
                    new VoyageListParameter { VoyageId = VoyageActivity.VoyId, VesselId = _vesselId, ParentId = this.ID, CanEditView = false });
            }
        }

        /// <summary>
        /// Same editor as OpenCharterHistoryDetails, but it passes _vesselId and needs a
        /// ShipVoyageNumber instead of the CanExecute checks.
        /// </summary>
        private void ViewCharterDetails()
        {
            if (VoyageActivity != null && VoyageActivity.ShipVoyageNumber != null)
            {
                this.VMService.ModuleNavigationService.VoyageReporting.OpenAddEditCharterCruiseView(NavigationContext, _vesselId,
                               VoyageActivity.ChtId, this.ID, this.VMService.ModuleService.GetSecurityKey("VoyageReporting", "FBD6EDD5-10A1-4366-B747-6B83D8172DFD").Permission);
            }
        }

        /// <summary>
        /// Passes NavigateToOffHireData as the callback, so picking an entry in the dialog opens
        /// that event here.
        /// </summary>
        private void NavigateToBreakInPassageViewDetails()
        {
            this.VMService.ModuleNavigationService.VoyageReporting.NavigateToBreakInPassageViewDetailsDialog(NavigationContext, new VoyageListParameter
            {
                VesselId = _vesselId,
                PosId = _positionListId,
                NavigateAction = NavigateToOffHireData
            });
        }

        private bool CanView()
        {
            // View needs both a selected row and a loaded Activity.
            return SelectedItem != null && Activity != null;
        }

        /// <summary>
        /// Opens the editor that matches the selected row's activity type. Any other type does
        /// nothing.
        /// </summary>
        private void View()
        {
            if (CanView())
            {
                // FAP rows open the FAOP report editor with the voyage activity entity and no
                // view-mode flag.
                if (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.FAP))
                {
                    this.VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditFAOPReport(NavigationContext, new VoyageListParameter
                    {
                        VesselId = _vesselId,
                        PosId = _positionListId,
                        SpaId = SelectedItem.SeaPostionActivityId,
                        VoyageActivity = this.VoyageActivity != null ? this.VoyageActivity.Entity : null,
                        EventDateForValidation = this._eventDateForValidation.HasValue ? this._eventDateForValidation.Value : new DateTime(),
                    });
                }
                else if (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.NOON))
                {
                    // NOON rows open the noon report editor in view mode, with PlaId set to NOON.
                    this.VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter
                    {
                        VesselId = _vesselId,
                        PosId = _positionListId,
                        SpaId = SelectedItem.SeaPostionActivityId,
                        VoyageActivity = this.VoyageActivity != null ? this.VoyageActivity.Entity : null,
                        PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.NOON),
                        EventDateForValidation = this._eventDateForValidation.HasValue ? this._eventDateForValidation.Value : new DateTime(),
                        IsViewMode = true
                    });
                }
                else if (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.AtBerth))
                {
                    // AtBerth rows use the same noon report editor; only PlaId differs.
                    this.VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter
                    {
                        VesselId = _vesselId,
                        PosId = _positionListId,
                        SpaId = SelectedItem.SeaPostionActivityId,
                        VoyageActivity = this.VoyageActivity != null ? this.VoyageActivity.Entity : null,
                        PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.AtBerth),
                        EventDateForValidation = this._eventDateForValidation.HasValue ? this._eventDateForValidation.Value : new DateTime(),
                        IsViewMode = true
                    });
                }
                else if (SelectedItem.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.CompleteDepature))
                {
                    // CompleteDepature rows open the change-in-destination editor with this tab as
                    // parent and without the voyage activity.
                    this.VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditChangeInDestination(NavigationContext, new VoyageListParameter
                    {
                        VesselId = _vesselId,
                        PosId = _positionListId,
                        SpaId = SelectedItem.SeaPostionActivityId,
                        EventDateForValidation = this._eventDateForValidation.HasValue ? this._eventDateForValidation.Value : new DateTime(),
                        ParentId = this.ID
                    });
                }
            }
        }
        #endregion Constructor

        #region Events

        /// <summary>
        /// Unregisters both messages, drops the host actions and cleans up every child view model
        /// and collection before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering stops later messages from reaching a closed tab.
            Messenger.Default.Unregister<CharterDetailLookupViewModel>(this, OnCharterDetailChanged);
            Messenger.Default.Unregister<VoyageListParameter>(this, "SeaPassageEventDetailsTabView", RefreshTab);
            NavigateToStatementOfFactsTabAction = null;
            NavigateToCIICorrectionsTabAction = null;
            // Assigned through the property, so change notifications and the command re-query
            // still fire here.
            VoyageActivity = null;
            // Dropping these command fields means a later getter access builds new commands.
            _etaHistoryCommand = null;
            _charterHistoryCommand = null;
            _dailySpeedOrderCommand = null;

            //Summary Details 
            if (_latestEvent != null)
            {
                _latestEvent.Cleanup();
                _latestEvent = null;
            }

            if (_portEventConditionResponse != null)
            {
                _portEventConditionResponse = null;
            }

            if (_seaPassageSummary != null)
            {
                _seaPassageSummary = null;
            }

            if (_seaPassageActvityProgress != null)
            {
                _seaPassageActvityProgress.Cleanup();
                _seaPassageActvityProgress = null;
            }

            if (_loadedConsumptionDetails != null)
            {
                _loadedConsumptionDetails.Cleanup();
                _loadedConsumptionDetails = null;
            }

            if (_actualConsumptionDetails != null)
            {
                _actualConsumptionDetails.Cleanup();
                _actualConsumptionDetails = null;
            }

            if (_selectedItem != null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }

            if (_activity != null)
            {
                _activity.Cleanup();
                _activity = null;
            }

            if (_seaPassageReport != null)
            {
                _seaPassageReport = null;
            }

            if (_robStatistics != null)
            {
                _robStatistics.Cleanup();
                _robStatistics = null;
            }

            if (_fwStatistics != null)
            {
                _fwStatistics.Cleanup();
                _fwStatistics = null;
            }

            if (_charterOrdersStatistics != null)
            {
                _charterOrdersStatistics.Cleanup();
                _charterOrdersStatistics = null;
            }

            if (_tankCapacity != null)
            {
                _tankCapacity = null;
            }

            if (_oilCapacity != null)
            {
                // The list is emptied before the reference is dropped.
                _oilCapacity.Clear();
                _oilCapacity = null;
            }

            if (_speedStatistics != null)
            {
                _speedStatistics.Cleanup();
                _speedStatistics = null;
            }

            if (_portDetails != null)
            {
                _portDetails.Cleanup();
                _portDetails = null;
            }

            if (_voyageActivity != null)
            {
                _voyageActivity.Cleanup();
                _voyageActivity = null;
            }

            if (_averageSpeed != null)
            {
                _averageSpeed.Cleanup();
                _averageSpeed = null;
            }

            if (_primaryCharterDetails != null)
            {
                _primaryCharterDetails.Cleanup();
                _primaryCharterDetails = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail = null;
            }

            // Base cleanup runs last, after every field of this class is released.
            base.Cleanup();
        }
        #endregion Events
    }
}
