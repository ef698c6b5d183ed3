/*
 * Backs a fleet view that lists vessels with health scores and colours and lets the user filter
 * them by colour, by active score override or to one vessel, sort them, switch the scored
 * dimension and pick an interval for an average-score trend. Refresh loads the data in a fixed
 * order: the dimension list, then the trend data, then vessel rows from the caller or the service,
 * and last the counts and header summary before OnRefreshComplete is invoked. The unfiltered rows
 * live in _allVesselHealthDetails, and VesselHealthDetails is rebuilt from them by the four Show
 * methods, called directly or through RefreshListing. Those methods share the colour flags,
 * ShowOverrideScore, SelectedModelDimension and SelectedVesselSortBy. Several handlers write
 * backing fields directly so that a property setter does not start a second reset or rebuild.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Model.Shapes;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;

namespace EvraTo.Framework.SentinelDashboard.ViewModel.FleetDetails
{
    /// <summary>
    /// ViewModel related to Fleet Vessel Health Detail view.
    /// <para><seealso cref="BaseViewModel" /></para>
    /// </summary>
    public class FleetVesselViewModel : BaseViewModel
    {
        #region Properties    
        // Delegate to refresh main page
        public Action OnRefreshComplete;
        /// <summary>
        /// Session request handed in by the constructor. The vessel, trend and dimension fetches
        /// are all skipped while it is null. Cleanup clears it.
        /// </summary>
        private SentinelDashboardDetailRequest _request;
        /// <summary>
        /// Unfiltered vessel rows for the fleet, loaded by Refresh. The listing in
        /// VesselHealthDetails is built from this list as a filtered and ordered selection, and
        /// CalcualteStatistics counts from it, so the badge counts describe the whole fleet rather
        /// than what is on screen. Null until the first load succeeds.
        /// </summary>
        private List<SentinelDashboardVesselDetailViewModel> _allVesselHealthDetails;
        /// <summary>
        /// Id of the vessel picked in the lookup; only VesselLookup_SelectedItemChanged sets and
        /// reads it, and it goes back to null when the selection is cleared.
        /// </summary>
        private string _vesselId;
        private string _fleetName;
        public string FleetName
        {
            get { return _fleetName; }
            set { Set(() => FleetName, ref _fleetName, value); }
        }
        /// <summary>
        /// Rows the view lists. This class replaces the collection rather than editing it: a
        /// non-empty old one is cleaned up and the field set to null before a new one is built. It
        /// stays null when a filter matches no vessel, because the Show methods assign it only when
        /// the filtered set has rows.
        /// </summary>
        private SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel> _vesselHealthDetails;
        public SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel> VesselHealthDetails
        {
            get { return _vesselHealthDetails; }
            set { Set(() => VesselHealthDetails, ref _vesselHealthDetails, value); }
        }

        /// <summary>
        /// Colour filter flags behind the four filter commands. Each Show method clears the other
        /// three, so one at a time is expected to be true; RefreshListing acts on the first true
        /// one in the order all, red, amber, green. All four false means a single vessel from the
        /// lookup is being shown.
        /// </summary>
        private bool _showAllVesselsFlag;
        private bool _showVesselsWithRedFlag;
        private bool _showVesselsWithAmberFlag;
        private bool _showVesselsWithGreenFlag;
        private bool _isPopupOpen;
        public bool ShowAllVesselsFlag
        {
            get { return _showAllVesselsFlag; }
            set { Set(() => ShowAllVesselsFlag, ref _showAllVesselsFlag, value); }
        }
        public bool ShowVesselsWithRedFlag
        {
            get { return _showVesselsWithRedFlag; }
            set { Set(() => ShowVesselsWithRedFlag, ref _showVesselsWithRedFlag, value); }
        }
        public bool ShowVesselsWithAmberFlag
        {
            get { return _showVesselsWithAmberFlag; }
            set { Set(() => ShowVesselsWithAmberFlag, ref _showVesselsWithAmberFlag, value); }
        }
        public bool ShowVesselsWithGreenFlag
        {
            get { return _showVesselsWithGreenFlag; }
            set { Set(() => ShowVesselsWithGreenFlag, ref _showVesselsWithGreenFlag, value); }
        }
        public bool IsPopupOpen
        {
            get { return _isPopupOpen; }
            set { Set(() => IsPopupOpen, ref _isPopupOpen, value); }
        }

        private SentinelDashboardVesselDetailViewModel _selectedVesselHealth;
        public SentinelDashboardVesselDetailViewModel SelectedVesselHealth
        {
            get { return _selectedVesselHealth; }
            set { Set(() => SelectedVesselHealth, ref _selectedVesselHealth, value); }
        }

        private BaseViewModel _vesselRating;
        public BaseViewModel VesselRating
        {
            get { return _vesselRating; }
            set { Set(() => VesselRating, ref _vesselRating, value); }
        }

        /// <summary>
        /// Badge counts. The properties have no setters, so CalcualteStatistics writes the fields
        /// and raises the change notifications itself; the counts change only through that method.
        /// </summary>
        private int _vesselsCount;
        public int VesselsCount { get { return _vesselsCount; } }
        private int _vesselsWithRedCount;
        public int VesselsWithRedCount { get { return _vesselsWithRedCount; } }
        private int _vesselsWithAmberCount;
        public int VesselsWithAmberCount { get { return _vesselsWithAmberCount; } }
        private int _vesselsWithGreenCount;
        public int VesselsWithGreenCount { get { return _vesselsWithGreenCount; } }

        /// <summary>
        /// Sort options, built once in the constructor from the SentinelDashboardVesselSort values
        /// as Identifier and Description pairs.
        /// </summary>
        private List<Lookup> _vesselSortBy;
        private Lookup _selectedVesselSortBy;
        public List<Lookup> VesselSortBy
        {
            get
            {
                return _vesselSortBy;
            }
            set
            {
                Set(() => VesselSortBy, ref _vesselSortBy, value);
            }
        }
        /// <summary>
        /// The selected sort; Refresh selects the ASC entry. Choosing a different entry re-sorts
        /// the current listing through OnSelectedVesselSortByChanged.
        /// </summary>
        public Lookup SelectedVesselSortBy
        {
            get
            {
                return _selectedVesselSortBy;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the entry
                // that is already selected does not rebuild the listing.
                if (Set(() => SelectedVesselSortBy, ref _selectedVesselSortBy, value))
                {
                    OnSelectedVesselSortByChanged();
                }
            }
        }
        /// <summary>
        /// Per-colour vessel counts for the header, built by CalculateHeaderStatistics from the
        /// listing at the end of Refresh.
        /// </summary>
        private SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel> _headerSummaryDetail;
        public SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel> HeaderSummaryDetail
        {
            get { return _headerSummaryDetail; }
            set { Set(() => HeaderSummaryDetail, ref _headerSummaryDetail, value); }
        }
        /// <summary>
        /// Number of rows in the listing at the end of Refresh. Unlike VesselsCount it is not
        /// recalculated when filters, dimension or override flag change later.
        /// </summary>
        private int _totalVessels;
        public int TotalVessels { get { return _totalVessels; } }

        /// <summary>
        /// Single-vessel lookup created in the constructor; its selection changes are routed to
        /// VesselLookup_SelectedItemChanged.
        /// </summary>
        private CommonVesselLookupControlViewModel _vesselLookup;
        public CommonVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }

        /// <summary>
        /// Dimensions the vessel scores can be viewed by, loaded by GetSentinelModelDimensions. Its
        /// first entry is the default selection whenever filters or the override flag are reset.
        /// </summary>
        private List<SentinelModelDimensionResponseViewModel> _sentinelModelDimensions;
        public List<SentinelModelDimensionResponseViewModel> SentinelModelDimensions
        {
            get { return _sentinelModelDimensions; }
            set { Set(() => SentinelModelDimensions, ref _sentinelModelDimensions, value); }
        }
        private SentinelModelDimensionResponseViewModel _selectedModelDimension;
        /// <summary>
        /// Dimension whose colour and value drive counts, colour filters and sort keys. Setting it
        /// through the property resets the header and rebuilds the listing; code that must change
        /// it without those side effects writes _selectedModelDimension and raises the notification
        /// itself.
        /// </summary>
        public SentinelModelDimensionResponseViewModel SelectedModelDimension
        {
            get { return _selectedModelDimension; }
            set
            {
                if (Set(() => SelectedModelDimension, ref _selectedModelDimension, value))
                {
                    // ResetHeader runs first: it recounts for the new dimension and turns on the
                    // show-all flag, so the rebuild started by OnSelectedModelDimensionChanged
                    // lists all vessels instead of keeping an earlier colour filter.
                    ResetHeader();
                    OnSelectedModelDimensionChanged();
                }
            }
        }

        /// <summary>
        /// When true, counts and listings are limited to vessels whose module rows carry an active
        /// override.
        /// </summary>
        private bool _showOverrideScore;
        /// <summary>
        /// Flag to determine whether to display the override score or not
        /// </summary>
        public bool ShowOverrideScore
        {
            get { return _showOverrideScore; }
            set
            {
                if (Set(() => ShowOverrideScore, ref _showOverrideScore, value))
                {
                    // A change in either direction returns the view to show-all with the default
                    // dimension through OnShowOverrideScoreChanged.
                    OnShowOverrideScoreChanged();
                }
            }
        }
        
        private SpecialisedObservableCollection<SentinelAverageValueResponseViewModel> _scoreSummaryData;
        public SpecialisedObservableCollection<SentinelAverageValueResponseViewModel> ScoreSummaryData
        {
            get { return _scoreSummaryData; }
            set { Set(() => ScoreSummaryData, ref _scoreSummaryData, value); }
        }
        /// <summary>
        /// Interval flags for the score trend, used like a group of radio buttons; the eight-week
        /// interval is on by default. Switching one on clears the other three and refetches the
        /// trend data.
        /// </summary>
        private bool _getLastEightWeeksData = true;
        public bool GetLastEightWeeksData
        {
            get { return _getLastEightWeeksData; }
            set
            {
                if (Set(() => GetLastEightWeeksData, ref _getLastEightWeeksData, value))
                {
                    // Only switching a flag on does any work. Switching it off neither refetches
                    // nor turns another flag on, so all four can end up false, in which case
                    // GetScoreSummaryData sends the request without setting an interval.
                    if (value)
                    {
                        // The other flags are cleared through their fields, so no change
                        // notification is raised for them from here.
                        _getLastThreeMonthsData = false;
                        _getLastSixMonthsData = false;
                        _getLastTwelveMonthsData = false;
                        // The returned task is not awaited, so the setter returns before the trend
                        // data arrives; GetScoreSummaryData marks the view model busy while the
                        // call is in progress.
                        GetScoreSummaryData();
                    }
                }
            }
        }
        /// <summary>
        /// Three-month interval; GetScoreSummaryData sends it as IntervalValue 3 with IntervalType
        /// "M". Its setter follows the eight-week pattern.
        /// </summary>
        private bool _getLastThreeMonthsData;
        public bool GetLastThreeMonthsData
        {
            get { return _getLastThreeMonthsData; }
            set
            {
                if (Set(() => GetLastThreeMonthsData, ref _getLastThreeMonthsData, value))
                {
                    if (value)
                    {
                        _getLastEightWeeksData = false;
                        _getLastSixMonthsData = false;
                        _getLastTwelveMonthsData = false;
                        GetScoreSummaryData();
                    }
                }
            }
        }
        /// <summary>
        /// Six-month interval; sent as IntervalValue 6 with IntervalType "M". Its setter follows
        /// the eight-week pattern.
        /// </summary>
        private bool _getLastSixMonthsData;
        public bool GetLastSixMonthsData
        {
            get { return _getLastSixMonthsData; }
            set
            {
                if (Set(() => GetLastSixMonthsData, ref _getLastSixMonthsData, value))
                {
                    if (value)
                    {
                        _getLastEightWeeksData = false;
                        _getLastThreeMonthsData = false;
                        _getLastTwelveMonthsData = false;
                        GetScoreSummaryData();
                    }
                }
            }
        }
        /// <summary>
        /// Twelve-month interval; sent as IntervalValue 12 with IntervalType "M". Its setter
        /// follows the eight-week pattern.
        /// </summary>
        private bool _getLastTwelveMonthsData;
        public bool GetLastTwelveMonthsData
        {
            get { return _getLastTwelveMonthsData; }
            set
            {
                if (Set(() => GetLastTwelveMonthsData, ref _getLastTwelveMonthsData, value))
                {
                    if (value)
                    {
                        _getLastEightWeeksData = false;
                        _getLastThreeMonthsData = false;
                        _getLastSixMonthsData = false;
                        GetScoreSummaryData();
                    }
                }
            }
        }


        /// <summary>
        /// Set in GetFleetVesselsDataAsync from the raw response row with the lowest total value,
        /// whatever the filters, dimension or override flag. It is not set when Refresh receives
        /// its rows from the caller.
        /// </summary>
        private SentinelDashboardVesselDetailViewModel _lowestScoreVessel;
        /// <summary>
        /// Vessel with lowest score
        /// </summary>
        public SentinelDashboardVesselDetailViewModel LowestScoreVessel
        {
            get { return _lowestScoreVessel; }
            set { Set(() => LowestScoreVessel, ref _lowestScoreVessel, value); }
        }
        /// <summary>
        /// Set in GetFleetVesselsDataAsync from the raw response row with the highest total value,
        /// under the same rules as LowestScoreVessel.
        /// </summary>
        private SentinelDashboardVesselDetailViewModel _highestScoreVessel;
        /// <summary>
        /// Vessel with highest score
        /// </summary>
        public SentinelDashboardVesselDetailViewModel HighestScoreVessel
        {
            get { return _highestScoreVessel; }
            set { Set(() => HighestScoreVessel, ref _highestScoreVessel, value); }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Commands are created on first read and cached in their fields; Cleanup drops the cached
        /// instances.
        /// </summary>
        private RelayCommand _showAllVesselsCommand;
        public RelayCommand ShowAllVesselsCommand
        {
            get { return _showAllVesselsCommand ?? (_showAllVesselsCommand = new RelayCommand(ShowAllVessels)); }
        }

        private RelayCommand _showVesselsWithRedCommand;
        public RelayCommand ShowVesselsWithRedCommand
        {
            get { return _showVesselsWithRedCommand ?? (_showVesselsWithRedCommand = new RelayCommand(ShowVesselsWithRed)); }
        }
        private RelayCommand _showVesselsWithAmberCommand;
        public RelayCommand ShowVesselsWithAmberCommand
        {
            get { return _showVesselsWithAmberCommand ?? (_showVesselsWithAmberCommand = new RelayCommand(ShowVesselsWithAmber)); }
        }
        private RelayCommand _showVesselsWithGreenCommand;
        public RelayCommand ShowVesselsWithGreenCommand
        {
            get { return _showVesselsWithGreenCommand ?? (_showVesselsWithGreenCommand = new RelayCommand(ShowVesselsWithGreen)); }
        }

        private RelayCommand<SentinelDashboardVesselDetailViewModel> _navigateVesselRatingDetailCommand;
        /// <summary>
        /// This command navigates to the rating detail view of the selected vessel
        /// </summary>
        public RelayCommand<SentinelDashboardVesselDetailViewModel> NavigateVesselRatingDetailCommand
        {
            get
            {
                // The handler ignores a null row and rows without a total value.
                return _navigateVesselRatingDetailCommand ??
                       (_navigateVesselRatingDetailCommand = new RelayCommand<SentinelDashboardVesselDetailViewModel>(NavigateVesselRatingDetail));
            }
        }

        private RelayCommand<SentinelDashboardVesselModelValueDetailViewModel> _navigateVesselHealthDetailViewCommand;
        /// <summary>
        /// This command navigates to the rating detail view of the selected vessel category
        /// </summary>
        public RelayCommand<SentinelDashboardVesselModelValueDetailViewModel> NavigateVesselHealthDetailViewCommand
        {
            get
            {
                // Bound to a module cell rather than a vessel row; the handler opens the rating
                // detail view on that module's category.
                return _navigateVesselHealthDetailViewCommand ??
                       (_navigateVesselHealthDetailViewCommand = new RelayCommand<SentinelDashboardVesselModelValueDetailViewModel>(NavigateVesselRatingDetailByModule));
            }
        }

        private RelayCommand _resetFilterCommand;
        public RelayCommand ResetFilterCommand
        {
            // Returns override flag, dimension and colour filters to their defaults in one step.
            get { return _resetFilterCommand ?? (_resetFilterCommand = new RelayCommand(ResetFilter)); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="FleetVesselViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">NavigationContext Context used for Dependency injection</param>
        /// <param name="request">Request object containing information for current view session</param>
        public FleetVesselViewModel(INavigationContext navigationContext,
            SentinelDashboardDetailRequest request)
            : base(navigationContext)
        {
            // Stored first, because every fetch that Refresh starts reads the session request.
            _request = request;
            // The listing starts in show-all mode, so the first rebuild lists every vessel.
            ShowAllVesselsFlag = true;
            // The sort options must exist before Refresh, which selects the ASC entry from them.
            GetSortDropdownData();
            // Selection changes in the lookup are routed to VesselLookup_SelectedItemChanged,
            // which switches to single-vessel mode or back to show-all.
            VesselLookup = new CommonVesselLookupControlViewModel(base.NavigationContext, VesselLookup_SelectedItemChanged, true);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FleetVesselViewModel" /> class.
        /// </summary>
        public FleetVesselViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Sample rows are loaded only for the designer; at runtime this constructor leaves the
            // view model without data.
            if (base.IsInDesignMode)
            {
                GetFleetVesselDesignData();
            }
        }
        /// <summary>
        /// Fills VesselSortBy with one entry per SentinelDashboardVesselSort value, using
        /// EnumsHelper for the key and the display text.
        /// </summary>
        private void GetSortDropdownData()
        {
            VesselSortBy = new List<Lookup>();
            // Enum.GetValues returns one entry per name, so names sharing a value would repeat it;
            // Distinct keeps each value once.
            foreach (SentinelDashboardVesselSort opt in Enum.GetValues(typeof(SentinelDashboardVesselSort)).OfType<SentinelDashboardVesselSort>().Distinct())
            {
                VesselSortBy.Add(new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(opt),
                    Description = EnumsHelper.GetDescription(opt)
                });
            }
        }

        /// <summary>
        /// Loads everything the view needs, in an order the steps depend on: dimensions first,
        /// because GetFleetVesselsDataAsync and CalcualteStatistics read SelectedModelDimension;
        /// trend data next; then vessel rows; then the sort selection, which builds the sorted
        /// listing when it changes; and last the counts and header. When fleetVessels carries rows
        /// they replace the service call, and the lowest and highest vessels are left as they were.
        /// </summary>
        public async Task Refresh(SentinelDashboardFleetHealthDataViewModel fleetVessels)
        {
            await GetSentinelModelDimensions();

            await GetScoreSummaryData();
            // A caller that already holds the fleet rows passes them in; ToList copies them into a
            // new list that this view model owns.
            if (fleetVessels != null && fleetVessels.VesselHealthData != null)
            {
                _allVesselHealthDetails = fleetVessels.VesselHealthData.ToList();
            }
            else
            {
                // Without supplied rows the service is called; on a cancelled call or a response
                // without vessel rows, _allVesselHealthDetails keeps its previous value.
                await GetFleetVesselsDataAsync();
            }
            //return list if it's not empty or null
            if (_allVesselHealthDetails != null)
            {
                // This listing is in load order and unfiltered until the sort selection below
                // rebuilds it.
                VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, _allVesselHealthDetails);
            }
            if (VesselSortBy != null && VesselSortBy.Any())
            {
                // On the first Refresh this selection changes the property and starts
                // OnSelectedVesselSortByChanged, which rebuilds the listing through ShowAllVessels
                // ordered by lowest score. If ASC is already selected, Set reports no change and
                // no rebuild runs here.
                SelectedVesselSortBy = VesselSortBy.FirstOrDefault(x => x.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.ASC));
            }
            // Counts come from the full list and the header from the listing built just before, so
            // both reflect the freshly loaded rows.
            CalcualteStatistics();
            CalculateHeaderStatistics();
            // The callback runs only after all properties above have been updated.
            if (OnRefreshComplete != null) OnRefreshComplete();
        }

        /// <summary>
        /// Recomputes the four badge counts from _allVesselHealthDetails for the current dimension
        /// and override flag. For the fleet-wide dimension a vessel's colour is its total colour;
        /// for any other dimension it is the colour of its module row with that dimension id. With
        /// the override flag on, only vessels with HasActiveOverrideScore are counted. Does nothing
        /// before vessel rows are loaded; once loaded, SelectedModelDimension must be set.
        /// </summary>
        private void CalcualteStatistics()
        {
            if (_allVesselHealthDetails != null)
            {
                if (ShowOverrideScore)
                {
                    // Example: five vessels with total colours red, red, amber, green, green, of
                    // which only one red vessel is overridden, give a total of 1, red 1, amber 0
                    // and green 0.
                    if(SelectedModelDimension.ModelDimensionId == EnumsHelper.GetKeyValue(SentinelModelDimension.FleetModuleHealth))
                    {
                        _vesselsCount = _allVesselHealthDetails.Count(x => x.HasActiveOverrideScore);
                        _vesselsWithRedCount = _allVesselHealthDetails.Count(x => x.VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Red) && x.HasActiveOverrideScore);
                        _vesselsWithAmberCount = _allVesselHealthDetails.Count(x => x.VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Amber) && x.HasActiveOverrideScore);
                        _vesselsWithGreenCount = _allVesselHealthDetails.Count(x => x.VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Green) && x.HasActiveOverrideScore);
                    }
                    else
                    {
                        // A vessel counts as red here when any of its module rows for the selected
                        // dimension is red; a vessel without a row for that dimension is in no
                        // colour bucket but still adds to the total. ModuleHealthDetails must be
                        // non-null for every vessel.
                        _vesselsCount = _allVesselHealthDetails.Count(x => x.HasActiveOverrideScore);
                        _vesselsWithRedCount = _allVesselHealthDetails.Count(x => x.HasActiveOverrideScore && x.ModuleHealthDetails.Any(y => y.ModelDimensionId == SelectedModelDimension.ModelDimensionId && y.ModelValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Red)));
                        _vesselsWithAmberCount = _allVesselHealthDetails.Count(x => x.HasActiveOverrideScore && x.ModuleHealthDetails.Any(y => y.ModelDimensionId == SelectedModelDimension.ModelDimensionId && y.ModelValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Amber)));
                        _vesselsWithGreenCount = _allVesselHealthDetails.Count(x => x.HasActiveOverrideScore && x.ModuleHealthDetails.Any(y => y.ModelDimensionId == SelectedModelDimension.ModelDimensionId && y.ModelValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Green)));
                    }
                }
                else
                {
                    if (SelectedModelDimension.ModelDimensionId == EnumsHelper.GetKeyValue(SentinelModelDimension.FleetModuleHealth))
                    {
                        // Without the override flag the total is the whole list, so red, amber and
                        // green can add up to less than the total when a vessel has another colour
                        // or none.
                        _vesselsCount = _allVesselHealthDetails.Count;
                        _vesselsWithRedCount = _allVesselHealthDetails.Count(x => x.VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Red));
                        _vesselsWithAmberCount = _allVesselHealthDetails.Count(x => x.VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Amber));
                        _vesselsWithGreenCount = _allVesselHealthDetails.Count(x => x.VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Green));
                    }
                    else
                    {
                        _vesselsCount = _allVesselHealthDetails.Count;
                        _vesselsWithRedCount = _allVesselHealthDetails.Count(x => x.ModuleHealthDetails.Any(y => y.ModelDimensionId == SelectedModelDimension.ModelDimensionId && y.ModelValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Red)));
                        _vesselsWithAmberCount = _allVesselHealthDetails.Count(x => x.ModuleHealthDetails.Any(y => y.ModelDimensionId == SelectedModelDimension.ModelDimensionId && y.ModelValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Amber)));
                        _vesselsWithGreenCount = _allVesselHealthDetails.Count(x => x.ModuleHealthDetails.Any(y => y.ModelDimensionId == SelectedModelDimension.ModelDimensionId && y.ModelValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Green)));
                    }
                }
                // The count properties have no setters, so their bindings are refreshed here.
                this.RaisePropertyChanged(() => VesselsCount);
                this.RaisePropertyChanged(() => VesselsWithRedCount);
                this.RaisePropertyChanged(() => VesselsWithAmberCount);
                this.RaisePropertyChanged(() => VesselsWithGreenCount);
            }
        }

        /// <summary>
        /// Builds TotalVessels and the header's per-colour summary from the current listing,
        /// grouping by total colour whichever dimension is selected. Does nothing while the listing
        /// is null.
        /// </summary>
        private void CalculateHeaderStatistics()
        {
            if (VesselHealthDetails != null)
            {
                _totalVessels = VesselHealthDetails.Count;
                this.RaisePropertyChanged(() => TotalVessels);

                // Ordering by ColorSortOrder before GroupBy fixes the group order, because GroupBy
                // yields groups in the order their keys first appear. Example: rows of colour A
                // with order 2, colour B with order 1 and colour A with order 2 give B with 1
                // vessel, then A with 2.
                var grps = VesselHealthDetails.OrderBy(val => val.ColorSortOrder).GroupBy(x => x.VesselModelTotalValueColor).Select(group => new
                {
                    id = group.Key,
                    totalVessels = group.Count()
                });
                // grps is a LINQ query and so never null; when the listing is empty there are no
                // groups and HeaderSummaryDetail keeps its earlier value.
                if (grps != null && grps.Any())
                {
                    var lst = new List<SentinelDashboardSummaryDataViewModel>(grps.Select(x => new SentinelDashboardSummaryDataViewModel
                    {
                        HealthColor = x.id,
                        TotalVessels = x.totalVessels
                    }));
                    // Each summary entry derives its KPI display from its colour before the
                    // collection is published to the view.
                    lst.ForEach(x => x.SetHealthColorKPI());
                    HeaderSummaryDetail = new SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel>(base.NavigationContext, lst);
                }
            }
        }

        /// <summary>
        /// Calls the detail service with the session request and turns the response into vessel
        /// view models. Each vessel gets its current voyage and its module rows matched by
        /// VesselId, then its override flag and a sort key for the selected dimension; the lowest
        /// and highest vessels are picked as well. A cancelled call is swallowed and leaves the
        /// existing data in place.
        /// </summary>
        private async Task GetFleetVesselsDataAsync()
        {
            // The busy mark is removed in the finally block, so it is released whether the call
            // succeeds, is cancelled or throws.
            base.AddIsBusy();
            base.ReleaseCurrentCancelationToken();
            // The current token is released and a new one created from the base class before it is
            // handed to the service call.
            CancellationToken token = base.CreateCurrentCancelationToken();
            SentinelDashboardDetailResponse response = null;
            try
            {
                if (_request != null)
                {
                    SentinelDashboardDetailResponse serviceResponse = await base
                            .VMService
                            .DataService
                            .SSSentinelAPI
                            .GetSentinelDashboardDetail(_request, token);
                    response = serviceResponse;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }

            if (response != null)
            {
                if (response.VesselDetail != null)
                {
                    // The new list replaces _allVesselHealthDetails only when the response
                    // contains vessel rows.
                    _allVesselHealthDetails = new List<SentinelDashboardVesselDetailViewModel>(response.VesselDetail
                        .Select(x => new SentinelDashboardVesselDetailViewModel(x, base.NavigationContext)));
                    _allVesselHealthDetails.ToList().ForEach(vessel =>
                    {
                        // Only the first voyage row with a matching VesselId is attached to a
                        // vessel.
                        if (response.VesselCurrentVoyageDetail != null && response.VesselCurrentVoyageDetail.Any())
                        {
                            var divisionCurrentVoyage = response.VesselCurrentVoyageDetail
                                .FirstOrDefault(x => x.VesselId == vessel.VesselId);
                            if (divisionCurrentVoyage != null)
                            {
                                vessel.CurrentVoyageDetail = new SentinelDashboardVesselCurrentVoyageDetailViewModel(divisionCurrentVoyage, base.NavigationContext);
                            }
                        }
                        // Every module row with a matching VesselId goes into the vessel's
                        // ModuleHealthDetails; a vessel without rows keeps the collection it
                        // already had.
                        if (response.ModelValueDetail != null && response.ModelValueDetail.Any())
                        {
                            var divisionModelValues = response.ModelValueDetail
                                .Where(x => x.VesselId == vessel.VesselId);
                            if (divisionModelValues != null && divisionModelValues.Any())
                            {
                                vessel.ModuleHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselModelValueDetailViewModel>(base.NavigationContext,
                                    divisionModelValues.Select(x => new SentinelDashboardVesselModelValueDetailViewModel(x, base.NavigationContext)));
                            }
                        }
                        // A vessel is flagged as overridden when any of its module rows has an
                        // active override; the override counts and colour filters read this flag.
                        vessel.HasActiveOverrideScore = vessel.ModuleHealthDetails.Any(x => x.HasActiveOverride);
                    });
                    // Sort keys depend on the dimension, so SelectedModelDimension must already be
                    // set here; Refresh ensures that by loading dimensions first. The fleet-wide
                    // dimension sorts by the total value.
                    if (SelectedModelDimension.ModelDimensionId == EnumsHelper.GetKeyValue(SentinelModelDimension.FleetModuleHealth))
                    {
                        _allVesselHealthDetails.ForEach(x =>
                        {
                            x.SortValue = x.VesselModelTotalValue;
                        });
                    }
                    else
                    {
                        // Other dimensions sort by the module value for that dimension; a vessel
                        // without such a row keeps its SortValue unchanged.
                        _allVesselHealthDetails.ForEach(x =>
                        {
                            if (x.ModuleHealthDetails != null && x.ModuleHealthDetails.Any())
                            {
                                var selModel = x.ModuleHealthDetails.FirstOrDefault(y => y.ModelDimensionId == SelectedModelDimension.ModelDimensionId);
                                if (selModel != null)
                                {
                                    x.SortValue = selModel.ModelValue;
                                }
                            }
                        });
                    }
                    // Rows without a total value are skipped. Example: totals 2.3, none and 3.1
                    // give 2.3 as lowest and 3.1 as highest; on a tie the earlier row in response
                    // order wins, because OrderBy is stable.
                    var lowest = response.VesselDetail.Where(x => x.VesselModelTotalValue.HasValue)
                        .OrderBy(x => x.VesselModelTotalValue.Value)
                        .FirstOrDefault();
                    // Built from the raw response row, so it is a separate instance from the
                    // matching entry in _allVesselHealthDetails.
                    LowestScoreVessel = new SentinelDashboardVesselDetailViewModel(lowest, base.NavigationContext);

                    var highest = response.VesselDetail.Where(x => x.VesselModelTotalValue.HasValue)
                        .OrderByDescending(x => x.VesselModelTotalValue.Value)
                        .FirstOrDefault();
                    HighestScoreVessel = new SentinelDashboardVesselDetailViewModel(highest, base.NavigationContext);
                }
            }
        }
        /// <summary>
        /// Builds a fixed sample listing with module rows so the designer can render the view; only
        /// the design-time constructor calls it.
        /// </summary>
        private void GetFleetVesselDesignData()
        {
            VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext);
            VesselHealthDetails.AddRange(new List<SentinelDashboardVesselDetailViewModel>()
            {
                new SentinelDashboardVesselDetailViewModel()
                {
                    VesselName = "Coral Dawn", VesselModelTotalValueColor= "#ED1C24", VesselModelTotalValue = 2.3M,
                                        ModuleHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselModelValueDetailViewModel>
                                        {
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Certificates"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Amber", ModelDimensionName = "Crew Strength"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "HazOcc"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Inspection"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Amber", ModelDimensionName = "Management"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "PMS & Defects"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Safety Culture"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Amber", ModelDimensionName = "ShipSure Usage"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "Group 9"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "Group 9"},
                                        }
                },
                new SentinelDashboardVesselDetailViewModel()
                {
                    VesselName = "Harbor Pioneer", VesselModelTotalValueColor= "#ED1C24", VesselModelTotalValue = 2.4M,
                                        ModuleHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselModelValueDetailViewModel>
                                        {
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Certificates"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Crew Strength"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "HazOcc"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Inspection"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Management"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "PMS & Defects"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Safety Culture"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "ShipSure Usage"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "Group 9"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "Group 9"},
                                        }
                },
                new SentinelDashboardVesselDetailViewModel()
                {
                    VesselName = "Silver Wake", VesselModelTotalValueColor= "#ED1C24", VesselModelTotalValue = 2.4M,
                                        ModuleHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselModelValueDetailViewModel>
                                        {
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Certificates"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Crew Strength"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "HazOcc"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Inspection"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Management"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "PMS & Defects"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Safety Culture"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "ShipSure Usage"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "Group 9"},
                                            new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "Group 9"},
                                        }
                },
                new SentinelDashboardVesselDetailViewModel()
                {
                    VesselName = "Northern Meadow", VesselModelTotalValueColor= "#FF931E", VesselModelTotalValue = 2.3M,
                    ModuleHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselModelValueDetailViewModel>
                    {
                        new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Certificates"},
                        new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Amber", ModelDimensionName = "Crew Strength"},
                        new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "HazOcc"},
                        new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Inspection"},
                        new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Amber", ModelDimensionName = "Management"},
                        new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "PMS & Defects"},
                        new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Green", ModelDimensionName = "Safety Culture"},
                        new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Amber", ModelDimensionName = "ShipSure Usage"},
                        new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "Group 9"},
                        new SentinelDashboardVesselModelValueDetailViewModel(){ModelValueColor="Red", ModelDimensionName = "Group 9"},
                    }
                },
            });
        }
        #region Sorting
        /// <summary>
        /// Maps the selected sort entry to a helper; ASC, DESC and AtoZ are handled, and any other
        /// identifier leaves the listing as it is.
        /// </summary>
        private void OnSelectedVesselSortByChanged()
        {
            if (SelectedVesselSortBy != null)
            {
                // Sortby lowest score
                if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.ASC))
                {
                    SortVesselsWithLowestScore();
                }
                // Sortby highest score  
                else if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.DESC))
                {
                    SortVesselsWithHighestScore();
                }
                else if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.AtoZ))
                {
                    SortVesselsAlphabetically(true);
                }
            }
        }

        // Sortby in alphabetical order
        private void SortVesselsAlphabetically(bool sortAscending)
        {
            // The sort helpers only rebuild the listing; the Show methods read
            // SelectedVesselSortBy and apply the matching order themselves.
            RefreshListing();
        }
        // Sortby lowest score
        private void SortVesselsWithLowestScore()
        {
            RefreshListing();
        }
        // Sortby highest score
        private void SortVesselsWithHighestScore()
        {
            RefreshListing();
        }
        #endregion

        /// <summary>
        /// Lists all vessels, or with the override flag on only the overridden ones, in the
        /// selected order. It clears the colour flags but does not set ShowAllVesselsFlag; its
        /// callers and bindings set that flag.
        /// </summary>
        private void ShowAllVessels()
        {
            ShowVesselsWithRedFlag = false;
            ShowVesselsWithAmberFlag = false;
            ShowVesselsWithGreenFlag = false;
            // Clearing the lookup leaves single-vessel mode before the full list is shown.
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                //do this to mure sure the filter is working, not sure why SelectedVesselLookupChanged is not picking up
                VesselLookup.SelectedItem = null;
            }
            if (VesselHealthDetails != null && VesselHealthDetails.Any())
            {
                //so the bindings in the view don't stall
                VesselHealthDetails.Cleanup();
                VesselHealthDetails = null;
            }
            IEnumerable<SentinelDashboardVesselDetailViewModel> filteredVessels = null;
            if (_allVesselHealthDetails != null)
            {
                // With no rows loaded filteredVessels stays null and nothing is listed.
                filteredVessels = new List<SentinelDashboardVesselDetailViewModel>(_allVesselHealthDetails);
            }
            // Colour plays no part here; only the override flag narrows the list.
            if (ShowOverrideScore && filteredVessels != null)
            {
                filteredVessels = filteredVessels.Where(x => x.HasActiveOverrideScore).ToList();
            }
            // VesselHealthDetails is not rebuilt when the filter matches no vessel or no sort
            // entry is selected.
            if (SelectedVesselSortBy != null && filteredVessels != null && filteredVessels.Any())
            {
                if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.ASC))
                {
                    // Vessels without a sort key are ranked as 100, which places them after scored
                    // vessels whose keys are below that. Example: keys 2.3, none and 1.8 come out
                    // as 1.8, 2.3, none.
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderBy(x => x.SortValue ?? 100));
                }
                else if(SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.DESC))
                {
                    // Descending order uses the nullable key as is; the default comparer ranks
                    // null below every value, so unscored vessels still come last. Example: keys
                    // 2.3, none and 1.8 come out as 2.3, 1.8, none.
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderByDescending(x => x.SortValue));
                }
                else if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.AtoZ))
                {
                    // Alphabetical by vessel name with the default culture-aware string
                    // comparison.
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderBy(x => x.VesselName));
                }
                else
                {
                    // Any other sort identifier keeps the filtered rows in list order.
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels);
                }
            }
        }
        /// <summary>
        /// Lists vessels coloured red for the selected dimension, narrowed to overridden vessels
        /// when the override flag is on, in the selected order. The predicates are the same as in
        /// CalcualteStatistics, so the number of rows equals VesselsWithRedCount.
        /// </summary>
        private void ShowVesselsWithRed()
        {
            ShowAllVesselsFlag = false;
            ShowVesselsWithAmberFlag = false;
            ShowVesselsWithGreenFlag = false;
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                //do this to mure sure the filter is working, not sure why SelectedVesselLookupChanged is not picking up
                VesselLookup.SelectedItem = null;
            }
            if (VesselHealthDetails != null && VesselHealthDetails.Any())
            {
                //so the bindings in the view don't stall
                VesselHealthDetails.Cleanup();
                VesselHealthDetails = null;
            }
            // With no vessel list loaded there is nothing to filter, and the listing stays empty.
            if (_allVesselHealthDetails == null)
            {
                return;
            }
            IEnumerable<SentinelDashboardVesselDetailViewModel> filteredVessels = null;
            // Four cases: override flag on or off, crossed with the fleet-wide dimension, which
            // reads the vessel's total colour, or another dimension, which reads the colour of the
            // module row with that dimension id. SelectedModelDimension must be set.
            if (ShowOverrideScore)
            {
                if (SelectedModelDimension.ModelDimensionId == EnumsHelper.GetKeyValue(SentinelModelDimension.FleetModuleHealth))
                {
                    filteredVessels = _allVesselHealthDetails.Where(vessel => vessel.HasActiveOverrideScore && vessel.VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Red)).ToList();
                }
                else
                {
                    // A vessel passes when any of its module rows for the selected dimension is
                    // red; ModuleHealthDetails must be non-null for every vessel.
                    filteredVessels = _allVesselHealthDetails.Where(vessel => vessel.HasActiveOverrideScore && vessel.ModuleHealthDetails.Any(category => category.ModelDimensionId == SelectedModelDimension.ModelDimensionId
                              && category.ModelValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Red)));
                }                
            }
            else if (SelectedModelDimension.ModelDimensionId == EnumsHelper.GetKeyValue(SentinelModelDimension.FleetModuleHealth))
            {
                filteredVessels = _allVesselHealthDetails.Where(vessel => vessel.VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Red));
            }
            else
            {
                filteredVessels = _allVesselHealthDetails.Where(vessel => vessel.ModuleHealthDetails.Any(category => category.ModelDimensionId == SelectedModelDimension.ModelDimensionId
                          && category.ModelValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Red)));
            }
            // Ordering works as in ShowAllVessels; nothing is assigned when no vessel is red, so
            // the listing stays null.
            if (SelectedVesselSortBy != null && filteredVessels != null && filteredVessels.Any())
            {
                if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.ASC))
                {
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderBy(x => x.SortValue ?? 100));
                }
                else if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.DESC))
                {
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderByDescending(x => x.SortValue));
                }
                else if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.AtoZ))
                {
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderBy(x => x.VesselName));
                }
                else
                {
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels);
                }
            }
        }
        /// <summary>
        /// Same as ShowVesselsWithRed with amber as the colour; the number of rows matches
        /// VesselsWithAmberCount.
        /// </summary>
        private void ShowVesselsWithAmber()
        {
            ShowAllVesselsFlag = false;
            ShowVesselsWithRedFlag = false;
            ShowVesselsWithGreenFlag = false;
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                //do this to mure sure the filter is working, not sure why SelectedVesselLookupChanged is not picking up
                VesselLookup.SelectedItem = null;
            }
            if (VesselHealthDetails != null && VesselHealthDetails.Any())
            {
                //so the bindings in the view don't stall
                VesselHealthDetails.Cleanup();
                VesselHealthDetails = null;
            }
            // With no vessel list loaded there is nothing to filter, and the listing stays empty.
            if (_allVesselHealthDetails == null)
            {
                return;
            }
            IEnumerable<SentinelDashboardVesselDetailViewModel> filteredVessels = null;
            // The override and dimension cases mirror ShowVesselsWithRed, with amber as the
            // colour.
            if (ShowOverrideScore)
            {
                if (SelectedModelDimension.ModelDimensionId == EnumsHelper.GetKeyValue(SentinelModelDimension.FleetModuleHealth))
                {
                    filteredVessels = _allVesselHealthDetails.Where(vessel => vessel.HasActiveOverrideScore && vessel.VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Amber)).ToList();
                }
                else
                {
                    filteredVessels = _allVesselHealthDetails.Where(vessel => vessel.HasActiveOverrideScore && vessel.ModuleHealthDetails.Any(category => category.ModelDimensionId == SelectedModelDimension.ModelDimensionId
                              && category.ModelValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Amber)));
                }
            }
            else if (SelectedModelDimension.ModelDimensionId == EnumsHelper.GetKeyValue(SentinelModelDimension.FleetModuleHealth))
            {
                filteredVessels = _allVesselHealthDetails.Where(vessel => vessel.VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Amber));
            }
            else
            {
                filteredVessels = _allVesselHealthDetails.Where(vessel => vessel.ModuleHealthDetails.Any(category => category.ModelDimensionId == SelectedModelDimension.ModelDimensionId
                          && category.ModelValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Amber)));
            }
            // Amber vessels without a sort key are ranked as 100 in ascending order, as in the
            // other filters; an empty match leaves the listing null.
            if (SelectedVesselSortBy != null && filteredVessels != null && filteredVessels.Any())
            {
                if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.ASC))
                {
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderBy(x => x.SortValue ?? 100));
                }
                else if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.DESC))
                {
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderByDescending(x => x.SortValue));
                }
                else if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.AtoZ))
                {
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderBy(x => x.VesselName));
                }
                else
                {
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels);
                }
            }
        }
        /// <summary>
        /// Same as ShowVesselsWithRed with green as the colour; the number of rows matches
        /// VesselsWithGreenCount.
        /// </summary>
        private void ShowVesselsWithGreen()
        {
            ShowAllVesselsFlag = false;
            ShowVesselsWithRedFlag = false;
            ShowVesselsWithAmberFlag = false;
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                //do this to mure sure the filter is working, not sure why SelectedVesselLookupChanged is not picking up
                VesselLookup.SelectedItem = null;
            }
            if (VesselHealthDetails != null && VesselHealthDetails.Any())
            {
                //so the bindings in the view don't stall
                VesselHealthDetails.Cleanup();
                VesselHealthDetails = null;
            }
            // With no vessel list loaded there is nothing to filter, and the listing stays empty.
            if (_allVesselHealthDetails == null)
            {
                return;
            }
            IEnumerable<SentinelDashboardVesselDetailViewModel> filteredVessels = null;
            // The override and dimension cases mirror ShowVesselsWithRed, with green as the
            // colour.
            if (ShowOverrideScore)
            {
                if (SelectedModelDimension.ModelDimensionId == EnumsHelper.GetKeyValue(SentinelModelDimension.FleetModuleHealth))
                {
                    filteredVessels = _allVesselHealthDetails.Where(vessel => vessel.HasActiveOverrideScore && vessel.VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Green)).ToList();
                }
                else
                {
                    filteredVessels = _allVesselHealthDetails.Where(vessel => vessel.HasActiveOverrideScore && vessel.ModuleHealthDetails.Any(category => category.ModelDimensionId == SelectedModelDimension.ModelDimensionId
                              && category.ModelValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Green)));
                }
            }
            else if (SelectedModelDimension.ModelDimensionId == EnumsHelper.GetKeyValue(SentinelModelDimension.FleetModuleHealth))
            {
                filteredVessels = _allVesselHealthDetails.Where(vessel => vessel.VesselModelTotalValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Green));
            }
            else
            {
                filteredVessels = _allVesselHealthDetails.Where(vessel => vessel.ModuleHealthDetails.Any(category => category.ModelDimensionId == SelectedModelDimension.ModelDimensionId
                          && category.ModelValueColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Green)));
            }
            // Ordering works as in ShowAllVessels; an empty match leaves the listing null.
            if (SelectedVesselSortBy != null && filteredVessels != null && filteredVessels.Any())
            {
                if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.ASC))
                {
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderBy(x => x.SortValue ?? 100));
                }
                else if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.DESC))
                {
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderByDescending(x => x.SortValue));
                }
                else if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.AtoZ))
                {
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderBy(x => x.VesselName));
                }
                else
                {
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels);
                }
            }
        }

        /// <summary>
        /// Opens the rating detail view for a vessel row, passing only its VesselId; rows without a
        /// total value do nothing.
        /// </summary>
        private void NavigateVesselRatingDetail(SentinelDashboardVesselDetailViewModel selectedVessel)
        {
            if(selectedVessel != null && selectedVessel.VesselModelTotalValue.HasValue)
            {
                var param = new SentinelDashboardNavigationParameter()
                {
                    VesselId = selectedVessel.VesselId
                };
                base.VMService.ModuleNavigationService.Common.NavigateVesselSentinelRatingDetailView(base.NavigationContext, param);
            }
        }

        /// <summary>
        /// Opens the same rating detail view from a module cell, passing the vessel, the module's
        /// dimension id and a flag that asks for the category detail; cells without a value do
        /// nothing.
        /// </summary>
        private void NavigateVesselRatingDetailByModule(SentinelDashboardVesselModelValueDetailViewModel selectedModelDimension)
        {
            if (selectedModelDimension != null && selectedModelDimension.ModelValue.HasValue)
            {
                var param = new SentinelDashboardNavigationParameter()
                {
                    VesselId = selectedModelDimension.VesselId,
                    SelectedModelDimensionId = selectedModelDimension.ModelDimensionId,
                    ShowCategoryDetailsView = true
                };
                base.VMService.ModuleNavigationService.Common.NavigateVesselSentinelRatingDetailView(base.NavigationContext, param);
            }
        }

        /// <summary>
        /// Handles the lookup's selection. A picked vessel switches to single-vessel mode: the
        /// dimension goes back to the first entry, every colour flag is cleared and the listing
        /// holds only rows with that VesselId, whatever the override flag or sort. A cleared
        /// selection returns to show-all, but only when no colour flag is set.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (VesselLookup != null && VesselLookup.SelectedItem != null && VesselLookup.SelectedItem.Entity != null)
            {
                _vesselId = VesselLookup.SelectedItem.Entity.VesselId;
                if (SentinelModelDimensions != null)
                {
                    // Written through the field so the setter's ResetHeader and listing rebuild do
                    // not run; the sort keys and module selection marks are left as they were.
                    _selectedModelDimension = SentinelModelDimensions.FirstOrDefault();
                    this.RaisePropertyChanged(() => SelectedModelDimension);
                }
                // With every flag false RefreshListing does nothing, so later sort changes leave
                // the single-vessel listing in place until a filter or dimension is chosen.
                ShowAllVesselsFlag = false;
                ShowVesselsWithRedFlag = false;
                ShowVesselsWithAmberFlag = false;
                ShowVesselsWithGreenFlag = false;
                if (VesselHealthDetails != null && VesselHealthDetails.Any())
                {
                    //so the bindings in the view don't stall
                    VesselHealthDetails.Cleanup();
                    VesselHealthDetails = null;
                }
                // Normally this yields one row; an id missing from the loaded rows gives an empty
                // listing.
                if (_allVesselHealthDetails != null && _allVesselHealthDetails.Any())
                {
                    VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, _allVesselHealthDetails
                                                                    .Where(vessel => vessel.VesselId == _vesselId));
                }
            }
            else
            {
                _vesselId = null;
                // All flags false means single-vessel mode was active, so the full list is
                // restored. If a flag is set, the listing is left to the filter that is active.
                if (!ShowAllVesselsFlag && !ShowVesselsWithRedFlag && !ShowVesselsWithAmberFlag && !ShowVesselsWithGreenFlag)
                {
                    ShowAllVesselsFlag = true;
                    ShowAllVessels();
                }
            }
        }

        /// <summary>
        /// Re-derives every vessel's sort key for the selected dimension, marks the matching module
        /// row in the listed vessels as selected, and rebuilds the listing. When a dimension is
        /// set, _allVesselHealthDetails must be loaded.
        /// </summary>
        private void OnSelectedModelDimensionChanged()
        {
            if (SelectedModelDimension != null)
            {
                if (SelectedModelDimension.ModelDimensionId == EnumsHelper.GetKeyValue(SentinelModelDimension.FleetModuleHealth))
                {
                    // Fleet-wide dimension: the sort key is the vessel's total value.
                    _allVesselHealthDetails.ForEach(x => x.SortValue = x.VesselModelTotalValue);
                }
                else
                {
                    // Other dimensions: the key is the module value for that dimension; a vessel
                    // without the row keeps its old key.
                    _allVesselHealthDetails.ForEach(x =>
                    {
                        if (x.ModuleHealthDetails != null && x.ModuleHealthDetails.Any())
                        {
                            var selectedModule = x.ModuleHealthDetails.FirstOrDefault(y => y.ModelDimensionId == SelectedModelDimension.ModelDimensionId);
                            if (selectedModule != null)
                            {
                                x.SortValue = selectedModule.ModelValue;
                            }
                        }
                    });
                }
                // Selection marks are set only on vessels in the current listing, before
                // RefreshListing builds a new one from the full list.
                if (VesselHealthDetails != null && VesselHealthDetails.Any())
                {
                    foreach (var vessel in VesselHealthDetails)
                    {
                        var selectedModule = vessel.ModuleHealthDetails.FirstOrDefault(x => x.ModelDimensionId == SelectedModelDimension.ModelDimensionId);

                        if (selectedModule != null)
                        {
                            selectedModule.IsSelected = true;
                        }

                        // Example: with the selected dimension id X and module rows X, Y and Z, X
                        // is marked selected and Y and Z are unmarked.
                        var otherModules = vessel.ModuleHealthDetails.Where(x => x.ModelDimensionId != SelectedModelDimension.ModelDimensionId);
                        if (otherModules != null && otherModules.Any())
                        {
                            otherModules.ToList().ForEach(module => module.IsSelected = false);
                        }
                    }
                }
            }
            // Runs even when no dimension is selected, re-applying whichever filter is active.
            RefreshListing();
        }

        /// <summary>
        /// Re-runs the active filter, checking the flags in the order all, red, amber, green and
        /// stopping at the first true one; with none set, as in single-vessel mode, the listing is
        /// not touched.
        /// </summary>
        private void RefreshListing()
        {
            if (ShowAllVesselsFlag)
            {
                ShowAllVessels();                
            }
            else if (ShowVesselsWithRedFlag)
            {
                ShowVesselsWithRed();
            }
            else if(ShowVesselsWithAmberFlag)
            {
                ShowVesselsWithAmber();
            }
            else if (ShowVesselsWithGreenFlag)
            {
                ShowVesselsWithGreen();
            }
        }
        /// <summary>
        /// Reset header summary to default value
        /// </summary>
        private void ResetFilter()
        {
            // Written through the field so OnShowOverrideScoreChanged does not run a second reset.
            _showOverrideScore = false;
            this.RaisePropertyChanged(() => ShowOverrideScore);
            _showAllVesselsFlag = true;
            this.RaisePropertyChanged(() => ShowAllVesselsFlag);
            // SentinelModelDimensions must be loaded; its first entry is the default. The field is
            // used so the setter does not start the steps called explicitly below.
            _selectedModelDimension = SentinelModelDimensions.FirstOrDefault();
            this.RaisePropertyChanged(() => SelectedModelDimension);
            // ResetHeader recounts for the default dimension and clears the colour flags before
            // the listing is rebuilt for it. The vessel lookup selection is not cleared here.
            ResetHeader();
            OnSelectedModelDimensionChanged();
        }

        /// <summary>
        /// Recounts the badges for the current dimension and override flag and returns the filters
        /// to show-all. It does not rebuild the listing; its callers follow it with
        /// OnSelectedModelDimensionChanged or build the listing themselves.
        /// </summary>
        private void ResetHeader()
        {
            // Counting reads only the full list, so its result does not depend on the flags set
            // below.
            CalcualteStatistics();
            _showAllVesselsFlag = true;
            this.RaisePropertyChanged(() => ShowAllVesselsFlag);
            ShowVesselsWithRedFlag = false;
            ShowVesselsWithAmberFlag = false;
            ShowVesselsWithGreenFlag = false;
        }

        /// <summary>
        /// Runs when the override flag changes either way. It first returns to show-all with the
        /// default dimension and rebuilds the listing, where ShowAllVessels already honours the
        /// override flag. When the flag is on it then clears the vessel lookup, rebuilds the
        /// listing from vessels whose module rows have an active override, and recounts.
        /// </summary>
        private void OnShowOverrideScoreChanged()
        {
            {
                _showAllVesselsFlag = true;
                this.RaisePropertyChanged(() => ShowAllVesselsFlag);
                // SentinelModelDimensions must be loaded. The field is written so the dimension
                // setter's handlers run only once, called explicitly below.
                _selectedModelDimension = SentinelModelDimensions.FirstOrDefault();
                this.RaisePropertyChanged(() => SelectedModelDimension);
                ResetHeader();
                OnSelectedModelDimensionChanged();
                if (ShowOverrideScore)
                {
                    if (VesselLookup != null && VesselLookup.SelectedItem != null)
                    {
                        // Clearing the lookup leaves single-vessel mode before the overridden
                        // vessels are listed.
                        VesselLookup.SelectedItem = null;
                    }
                    if (VesselHealthDetails != null && VesselHealthDetails.Any())
                    {
                        //so the bindings in the view don't stall
                        VesselHealthDetails.Cleanup();
                        VesselHealthDetails = null;
                    }
                    // Reads the module override marks directly; this matches
                    // HasActiveOverrideScore for rows loaded by GetFleetVesselsDataAsync, which
                    // sets that flag from the same marks.
                    var filteredVessels = _allVesselHealthDetails.Where(vessel => vessel.ModuleHealthDetails.Any(x => x.HasActiveOverride)).ToList();
                    if (SelectedVesselSortBy != null && filteredVessels != null && filteredVessels.Any())
                    {
                        if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.ASC))
                        {
                            VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderBy(x => x.SortValue ?? 100));
                        }
                        else if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.DESC))
                        {
                            VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderByDescending(x => x.SortValue));
                        }
                        else if (SelectedVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.AtoZ))
                        {
                            VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels.OrderBy(x => x.VesselName));
                        }
                        else
                        {
                            VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(base.NavigationContext, filteredVessels);
                        }
                    }

                    // Recounts once the override listing is in place, with the flag on so only
                    // overridden vessels are counted.
                    ResetHeader();
                }
            }
        }

        /// <summary>
        /// Fetches the average-score trend for the fleet over the selected interval and publishes
        /// it with a date label per point. The request copies MenuType, FleetId and UserId from the
        /// session request and adds the interval. Without a session request, or on an empty or
        /// cancelled response, ScoreSummaryData is set to null.
        /// </summary>
        private async Task GetScoreSummaryData()
        {
            List<SentinelAverageValueResponse> response = null;
            if (_request != null)
            {
                base.AddIsBusy();
                base.ReleaseCurrentCancelationToken();
                CancellationToken token = base.CreateCurrentCancelationToken();
                // A separate request is built so the interval fields are not written into the
                // session request.
                var request = new SentinelDashboardDetailRequest
                {
                    MenuType = _request.MenuType,
                    FleetId = _request.FleetId,
                    UserId = _request.UserId
                };
                // Example: the default eight-week flag sends IntervalValue 8 with IntervalType
                // "W"; the twelve-month flag sends 12 with "M". With no flag set both fields keep
                // their defaults.
                if (_getLastEightWeeksData)
                {
                    request.IntervalValue = 8;
                    request.IntervalType = "W";
                }
                else if (_getLastThreeMonthsData)
                {
                    request.IntervalValue = 3;
                    request.IntervalType = "M";
                }
                else if (_getLastSixMonthsData)
                {
                    request.IntervalValue = 6;
                    request.IntervalType = "M";
                }
                else if (_getLastTwelveMonthsData)
                {
                    request.IntervalValue = 12;
                    request.IntervalType = "M";
                }
                try
                {
                    if (request != null)
                    {
                        response = await base
                            .VMService
                            .DataService
                            .SSSentinelAPI
                            .GetSentinelAverageValue(request, token);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    base.RemoveIsBusy();
                }
            }
            if (response != null && response.Any())
            {                
                ScoreSummaryData = new SpecialisedObservableCollection<SentinelAverageValueResponseViewModel>(base.NavigationContext,
                    response.Select(x => new SentinelAverageValueResponseViewModel(x, base.NavigationContext)));
                // Weekly points are labelled with day, month and year, monthly points with month
                // and year only; each point must carry a StatDate.
                if (_getLastEightWeeksData)
                {
                    ScoreSummaryData.ToList().ForEach(x => x.DateTextFormat = x.StatDate.Value.ToString("dd MMM yyyy"));
                }
                else
                {
                    ScoreSummaryData.ToList().ForEach(x => x.DateTextFormat = x.StatDate.Value.ToString("MMM yyyy"));
                }
            }
            else
            {
                ScoreSummaryData = null;
            }
        }

        /// <summary>
        /// Loads the dimension list and selects its first entry. Refresh calls this before loading
        /// vessels, because counts, filters and sort keys all read the selected dimension.
        /// </summary>
        private async Task GetSentinelModelDimensions()
        {
            base.AddIsBusy();
            base.ReleaseCurrentCancelationToken();
            CancellationToken token = base.CreateCurrentCancelationToken();
            List<SentinelModelDimensionResponse> response = null;
            try
            {
                if (_request != null)
                {
                    var request = new SentinelModelDimensionRequest();
                    request.DimensionLevel = new List<int>
                    {
                        0,
                        1
                    };
                    response = await base
                            .VMService
                            .DataService
                            .SSSentinelAPI
                            .GetSentinelModelDimension(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            // An empty or cancelled response keeps the previously loaded list.
            if (response != null && response.Any())
            {
                SentinelModelDimensions = new List<SentinelModelDimensionResponseViewModel>(response
                    .Select(x => new SentinelModelDimensionResponseViewModel(x, base.NavigationContext)));
            }
            if (SentinelModelDimensions != null && SentinelModelDimensions.Any())
            {
                // Written through the field because the setter's handlers work on vessel rows,
                // which Refresh loads only after this method returns.
                _selectedModelDimension = SentinelModelDimensions.FirstOrDefault();
                this.RaisePropertyChanged(() => SelectedModelDimension);
            }
        }

        #endregion

        #region Clean up
        /// <summary>
        /// Clean up method.
        /// </summary>
        public override void Cleanup()
        {
            // Cleans up owned child view models and collections and drops their references, then
            // hands over to the base class. Commands and the refresh callback are nulled too, so
            // the objects they hold can be released.
            if (_vesselHealthDetails != null)
            {
                _vesselHealthDetails.Cleanup();
                _vesselHealthDetails = null;
            }
            if (_request != null)
            {
                _request = null;
            }
            if (_selectedVesselHealth != null)
            {
                _selectedVesselHealth.Cleanup();
                _selectedVesselHealth = null;
            }
            if (_vesselRating != null)
            {
                _vesselRating.Cleanup();
                _vesselRating = null;
            }
            if (_vesselSortBy != null)
            {
                _vesselSortBy.Clear();
                _vesselSortBy = null;
            }
            if (_selectedVesselSortBy != null)
            {
                _selectedVesselSortBy = null;
            }
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }
            if (_selectedModelDimension != null)
            {
                _selectedModelDimension.Cleanup();
                _selectedModelDimension = null;
            }
            if (_sentinelModelDimensions != null)
            {
                _sentinelModelDimensions.Clear();
                _sentinelModelDimensions = null;
            }
            if (_scoreSummaryData != null)
            {
                _scoreSummaryData.Cleanup();
                _scoreSummaryData = null;
            }
            // Dropping the callback releases whatever object the caller attached to it.
            OnRefreshComplete = null;
            _showAllVesselsCommand = null;
            _showVesselsWithRedCommand = null;
            _showVesselsWithAmberCommand = null;
            _showVesselsWithGreenCommand = null;
            _navigateVesselRatingDetailCommand = null;
            _navigateVesselHealthDetailViewCommand = null;
            _resetFilterCommand = null;
            // The base cleanup runs after this class's own state has been released.
            base.Cleanup();
        }
        #endregion
    }
}
