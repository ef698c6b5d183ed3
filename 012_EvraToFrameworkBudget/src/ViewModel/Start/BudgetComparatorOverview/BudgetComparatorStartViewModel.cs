/*
 * Drives a dashboard that compares budgeted and actual operating costs. It loads the filter
 * choices, builds a request from the chosen filters, fetches summary rows and turns them into
 * vessel and office series for a chart or grid. Initialise reads the user id first, then builds
 * the fixed year, TEU and axis lists, loads the remote filter lists in parallel, enables the
 * client, office and fleet lists and runs Search. Search starts the request without awaiting it.
 * GetOpexBudgetDetails caches the rows in _graphVesselDetailsList and passes them to
 * GetBudgetDetails, which fills BudgetVesselDetails in pages, groups the rows by office and sets
 * axis sizes and averages. Changing the bottom axis reruns GetBudgetDetails on the cached rows,
 * while checking clients, fleets or offices reloads the vessel choices and disables the other two
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data.BudgetOpexWrapperEntities;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.ViewModel;
using SearchableDropDownItem = EvraTo.Framework.Crew.ViewModel.Data.SearchableDropDownItem;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetComparatorOverview
{
    #region Class BudgetComparatorStartViewModel
    /// <summary>
    /// Represents the start Budget Comparator view
    /// </summary>
    public class BudgetComparatorStartViewModel : BaseNavigationViewModel
    {
        #region Fields

        #region private

        /// <summary>
        /// Rows of the last non-empty search result. GetBudgetDetails prunes zero-cost rows from
        /// this same list, and a bottom-axis change feeds it back into GetBudgetDetails without a
        /// new request. It is null after an empty result or after Cleanup.
        /// </summary>
        private List<BudgetOpexSummaryDetails> _graphVesselDetailsList;
        /// <summary>
        /// Per-row series for vessels, replaced by each GetBudgetDetails run. A running paging loop
        /// compares its own collection with this field to know whether it is still the current run.
        /// </summary>
        private SpecialisedObservableCollection<BudgetOpexSummaryDetails> _budgetVesselDetails;
        /// <summary>
        /// One summed row per office, built from the USD cost columns only after every vessel page
        /// has been added.
        /// </summary>
        private SpecialisedObservableCollection<BudgetOpexSummaryDetails> _budgetOfficeDetails;
        /// <summary>
        /// Vessel type choices. GetVesselTypeList puts an All entry first, and checking or
        /// unchecking it sets every entry.
        /// </summary>
        private SpecialisedObservableCollection<VesselTypeWrapper> _vesselTypeList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _clientList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _officeList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _fleetList;
        private SpecialisedObservableCollection<VesselAgeWrapper> _vesselAgeList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _vesselList;
        /// <summary>
        /// Current year and the two before it, held as text; Search converts the selected
        /// identifier to an int.
        /// </summary>
        private List<Lookup> _opexYearList;
        private Lookup _selectedOpexYear;
        private List<Lookup> _bottomAxisList;
        private Lookup _selectedBottomAxisListItem;
        /// <summary>
        /// Decides which branch of GetBudgetDetails computes axis width and averages;
        /// OnSelectedBottomAxisItemChanged keeps it in step with _selectedBottomAxisListItem.
        /// </summary>
        private GraphBottomAxisFilter _selectedBottomAxisEnum;
        private List<Lookup> _teuList;
        private Lookup _selectedTEUItem;
        private List<Lookup> _vesselSizeList;
        private Lookup _selectedVesselSizeItem;
        private bool _isGraphView;
        /// <summary>
        /// Chart width, computed in GetBudgetDetails from the row count on the vessel axis or the
        /// office count on the office axis.
        /// </summary>
        private int _xAxisWidth;
        /// <summary>
        /// One fifth of the largest per-row total, set only while the vessel axis is selected.
        /// </summary>
        private int _yAxisInterval;
        /// <summary>
        /// These three flags start false, and Initialise sets them true only after the lists load.
        /// Checking entries in one of the three lists sets the other two false, and Search leaves
        /// out the selection of any list whose flag is false.
        /// </summary>
        private bool _isOfficeListEnable;
        private bool _isClientListEnable;
        private bool _isFleetListEnable;
        /// <summary>
        /// Per-vessel and per-office averages. Each pair is set only when its own axis is selected,
        /// so the other pair keeps the value an earlier run left.
        /// </summary>
        private decimal? _avgVesselPostBudgetTotalCost;
        private decimal? _avgOfficePostBudgetTotalCost;
        private decimal? _avgVesselActualBudgetTotalCost;
        private decimal? _avgOfficeActualBudgetTotalCost;
        /// <summary>
        /// Set by GetUserData and sent as UserIdentifier in every vessel list request; it stays
        /// null if no user is returned.
        /// </summary>
        private string _userId;
        /// <summary>
        /// The commands are created lazily by their property getters and dropped in Cleanup.
        /// </summary>
        private RelayCommand<string> _viewToggleCommand;
        private RelayCommand<object> _vesselTypeCheckUncheckCommand;
        private RelayCommand<object> _vesselAgeCheckUncheckCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearSearchCommand;

        #endregion
        #endregion

        #region Properties

        //All Budgeted Costs
        public SpecialisedObservableCollection<BudgetOpexSummaryDetails> BudgetVesselDetails
        {
            get { return _budgetVesselDetails; }
            set { Set(() => BudgetVesselDetails, ref _budgetVesselDetails, value); }
        }

        public SpecialisedObservableCollection<BudgetOpexSummaryDetails> BudgetOfficeDetails
        {
            get { return _budgetOfficeDetails; }
            set { Set(() => BudgetOfficeDetails, ref _budgetOfficeDetails, value); }
        }

        public SpecialisedObservableCollection<VesselTypeWrapper> VesselTypeList
        {
            get { return _vesselTypeList; }
            set { Set(() => VesselTypeList, ref _vesselTypeList, value); }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> ClientList
        {
            get { return _clientList; }
            set { Set(() => ClientList, ref _clientList, value); }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> OfficeList
        {
            get { return _officeList; }
            set { Set(() => OfficeList, ref _officeList, value); }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> FleetList
        {
            get { return _fleetList; }
            set { Set(() => FleetList, ref _fleetList, value); }
        }

        public SpecialisedObservableCollection<VesselAgeWrapper> VesselAgeList
        {
            get { return _vesselAgeList; }
            set { Set(() => VesselAgeList, ref _vesselAgeList, value); }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> VesselList
        {
            get { return _vesselList; }
            set { Set(() => VesselList, ref _vesselList, value); }
        }

        public List<Lookup> OpexYearList
        {
            get { return _opexYearList; }
            set { Set(() => OpexYearList, ref _opexYearList, value); }
        }

        public Lookup SelectedOpexYear
        {
            get { return _selectedOpexYear; }
            set { Set(() => SelectedOpexYear, ref _selectedOpexYear, value); }
        }

        public List<Lookup> BottomAxisList
        {
            get { return _bottomAxisList; }
            set { Set(() => BottomAxisList, ref _bottomAxisList, value); }
        }

        public Lookup SelectedBottomAxisListItem
        {
            get { return _selectedBottomAxisListItem; }
            // The axis handler runs after every assignment, even when Set finds the value
            // unchanged and even for null, and each run re-groups the cached rows through
            // GetBudgetDetails.
            set { Set(() => SelectedBottomAxisListItem, ref _selectedBottomAxisListItem, value); OnSelectedBottomAxisItemChanged(value); }
        }

        public GraphBottomAxisFilter SelectedBottomAxisEnum
        {
            get { return _selectedBottomAxisEnum; }
            set { Set(() => SelectedBottomAxisEnum, ref _selectedBottomAxisEnum, value); }
        }

        public List<Lookup> TEUList
        {
            get { return _teuList; }
            set { Set(() => TEUList, ref _teuList, value); }
        }

        public Lookup SelectedTEUItem
        {
            get { return _selectedTEUItem; }
            set { Set(() => SelectedTEUItem, ref _selectedTEUItem, value); }
        }

        /// <summary>
        /// Exposes _vesselSizeList. GetVesselSizeItesmList puts an All entry first, and Search
        /// treats that entry as no size filter.
        /// </summary>
        public List<Lookup> VesselSieList
        {
            get { return _vesselSizeList; }
            set { Set(() => VesselSieList, ref _vesselSizeList, value); }
        }

        public Lookup SelectedVesselSizeItem
        {
            get { return _selectedVesselSizeItem; }
            set { Set(() => SelectedVesselSizeItem, ref _selectedVesselSizeItem, value); }
        }

        public bool IsGraphView
        {
            get { return _isGraphView; }
            set { Set(() => IsGraphView, ref _isGraphView, value); }
        }

        public int XAxisWidth
        {
            get { return _xAxisWidth; }
            set { Set(() => XAxisWidth, ref _xAxisWidth, value); }
        }

        public int YAxisInterval
        {
            get { return _yAxisInterval; }
            set { Set(() => YAxisInterval, ref _yAxisInterval, value); }
        }

        /// <summary>
        /// Bound enable flag; Search also reads it, so while it is false the checked offices are
        /// not sent.
        /// </summary>
        public bool IsOfficeListEnable
        {
            get { return _isOfficeListEnable; }
            set { Set(() => IsOfficeListEnable, ref _isOfficeListEnable, value); }
        }

        public bool IsClientListEnable
        {
            get { return _isClientListEnable; }
            set { Set(() => IsClientListEnable, ref _isClientListEnable, value); }
        }

        public bool IsFleetListEnable
        {
            get { return _isFleetListEnable; }
            set { Set(() => IsFleetListEnable, ref _isFleetListEnable, value); }
        }

        /// <summary>
        /// Mean budgeted total in USD per distinct vessel id across the rows kept after pruning.
        /// </summary>
        public decimal? AvgVesselPostBudgetTotalCost
        {
            get { return _avgVesselPostBudgetTotalCost; }
            set { Set(() => AvgVesselPostBudgetTotalCost, ref _avgVesselPostBudgetTotalCost, value); }
        }

        public decimal? AvgOfficePostBudgetTotalCost
        {
            get { return _avgOfficePostBudgetTotalCost; }
            set { Set(() => AvgOfficePostBudgetTotalCost, ref _avgOfficePostBudgetTotalCost, value); }
        }

        public decimal? AvgVesselActualBudgetTotalCost
        {
            get { return _avgVesselActualBudgetTotalCost; }
            set { Set(() => AvgVesselActualBudgetTotalCost, ref _avgVesselActualBudgetTotalCost, value); }
        }

        public decimal? AvgOfficeActualBudgetTotalCost
        {
            get { return _avgOfficeActualBudgetTotalCost; }
            set { Set(() => AvgOfficeActualBudgetTotalCost, ref _avgOfficeActualBudgetTotalCost, value); }
        }

        public RelayCommand<string> ViewToggleCommand
        {
            // Any argument other than exactly GRAPH switches to the list view.
            get { return _viewToggleCommand ?? (_viewToggleCommand = new RelayCommand<string>(ToggleView)); }
        }

        public RelayCommand<object> VesselTypeCheckUncheckCommand
        {
            // Receives the toggled entry; only a VesselTypeWrapper argument has any effect.
            get { return _vesselTypeCheckUncheckCommand ?? (_vesselTypeCheckUncheckCommand = new RelayCommand<object>(SetSelectedVesselTypeNumber)); }
        }

        public RelayCommand<object> VesselAgeCheckUncheckCommand
        {
            get { return _vesselAgeCheckUncheckCommand ?? (_vesselAgeCheckUncheckCommand = new RelayCommand<object>(SetSelectedVesselAgeNumber)); }
        }

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }

        public RelayCommand ClearSearchCommand
        {
            get { return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch)); }
        }

        #endregion
    
        #region Constructor

        /// <summary>
        /// Passes the dashboard title twice and an icon resource key to the navigation base; all
        /// loading waits for Initialise.
        /// </summary>
        public BudgetComparatorStartViewModel() : base("BI Opex Dashboard", "BI Opex Dashboard", new ResourceIcon("PeriodEndOverviewGeometry"))
        {
        }

        #endregion

        #region Initialise/Refresh

        /// <summary>
        /// Runs as async void, so the caller cannot await it, and base.Initialise runs only after
        /// the filter lists have loaded and the first Search has been started.
        /// </summary>
        protected override async void Initialise()
        {
            // Graph view is the default on each initialisation.
            IsGraphView = true;
            // VesselList must exist before GetVesselListByMenuItem runs, because that method only
            // resets it and adds to it, and never creates it.
            VesselList = new SpecialisedObservableCollection<SearchableDropDownItem>(NavigationContext);
            // Awaited before the parallel loads because GetVesselListByMenuItem puts _userId into
            // its request.
            await GetUserData();
            ReleaseCurrentCancelationToken();
            // One token is shared by all seven parallel loads below.
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                // The three local lists are built synchronously. GetBottomAxisItemsList also fixes
                // the axis to Vessel before the first Search.
                GetTEUItemList(); //TEU Filter
                GetOpexYearList(); //Opex Year List 
                GetBottomAxisItemsList(); //Bottom Axis filter Item
                // All remote lists load together. With null menu items GetVesselListByMenuItem
                // fetches the user's full vessel list. Each loader catches its own cancellation,
                // so a cancelled load just leaves its list unchanged.
                await Task.WhenAll(GetVesselAgeList(token), GetVesselTypeList(token), GetUserAssignedOfficeList(token),
                    GetUserAssignedClientList(token), GetUserAssignedFleetList(token), GetVesselListByMenuItem(null, token), GetVesselSizeItesmList(token));
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            
            // Until these are true, Search sends no client, office or fleet selection.
            IsClientListEnable = true;
            IsOfficeListEnable = true;
            IsFleetListEnable = true;
            // First search with the default filters: current year, Vessel axis and nothing
            // checked.
            Search();
            base.Initialise();
        }

        protected override void Refresh(object parameter)
        {
            // Adds nothing to the base refresh; filters and results stay as they are.
            base.Refresh(parameter);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads user data
        /// </summary>
        private async Task GetUserData()
        {
            // Releases the current token even though the user lookup below takes none.
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // A null user leaves _userId unchanged.
                var user = await VMService.UserSessionData.GetCurrentUser();
                if (user != null)
                {
                    _userId = user.UserId;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// toggles between Graph and List
        /// </summary>
        /// <param name="viewType"></param>
        private void ToggleView(string viewType)
        {
            // String equality here is ordinal and case-sensitive, so graph in lower case selects
            // the list view.
            if (viewType == "GRAPH")
            {
                this.IsGraphView = true;
            }
            else
            {
                this.IsGraphView = false;
            }
        }

        /// <summary>
        /// async void handler given to every client item. It stores the count of checked clients
        /// and then reloads the vessel choices for them.
        /// </summary>
        private async void SetClientSelectedNumber()
        {
            if (ClientList != null && ClientList.Any())
            {
                ClientList.SelectedItemCount = ClientList.Count(x => x.IsSelected == true);
            }

            // Runs even when nothing is checked; the else branch in OnClientListSelectionChanged
            // then empties the vessel choices and re-enables the fleet and office lists.
            await OnClientListSelectionChanged();
        }


        /// <summary>
        /// Fleet counterpart of SetClientSelectedNumber: it recounts the checked fleets, then
        /// reloads the vessel choices or empties them.
        /// </summary>
        private async void SetFleetSelectedNumber()
        {
            if (FleetList != null && FleetList.Any())
            {
                FleetList.SelectedItemCount = FleetList.Count(x => x.IsSelected == true);
            }

            await OnFleetListSelectionChanged();
        }

        /// <summary>
        /// Office counterpart of SetClientSelectedNumber: it recounts the checked offices, then
        /// reloads the vessel choices or empties them.
        /// </summary>
        private async void SetOfficeSelectedNumber()
        {
            if (OfficeList != null && OfficeList.Any())
            {
                OfficeList.SelectedItemCount = OfficeList.Count(x => x.IsSelected == true);
            }

            await OnOfficeListSelectionChanged();
        }

        /// <summary>
        /// Checking the All entry checks every type, and unchecking it clears every type. Toggling
        /// any other entry changes only that entry, and All keeps its state. The stored count
        /// includes the All entry, so checking All on a list of All plus four types gives 5.
        /// </summary>
        private void SetSelectedVesselTypeNumber(object selectedItem)
        {
            if (selectedItem != null)
            {
                if (selectedItem is VesselTypeWrapper)
                {
                    var model = (VesselTypeWrapper)selectedItem;
                    if (model.VesType.Identifier == "All")
                    {
                        if (model.IsSelected == true)
                        {
                            // ToList gives a List so that ForEach can set each entry.
                            VesselTypeList.ToList().ForEach(x => x.IsSelected = true);
                        }
                        else if (model.IsSelected == false)
                        {
                            VesselTypeList.ToList().ForEach(x => x.IsSelected = false);
                        }
                    }

                    VesselTypeList.SelectedItemCount = VesselTypeList.Count(x => x.IsSelected == true);
                }
            }
        }

        /// <summary>
        /// Follows the same All rule as vessel types, but GetVesselAgeList adds no All entry
        /// itself, so the rule applies only if the service returns an entry with that identifier.
        /// </summary>
        private void SetSelectedVesselAgeNumber(object selectedItem)
        {
            if (selectedItem != null)
            {
                if (selectedItem is VesselAgeWrapper)
                {
                    var model = (VesselAgeWrapper)selectedItem;
                    if (model.VesselAge.Identifier == "All")
                    {
                        if (model.IsSelected == true)
                        {
                            VesselAgeList.ToList().ForEach(x => x.IsSelected = true);
                        }
                        else if (model.IsSelected == false)
                        {
                            VesselAgeList.ToList().ForEach(x => x.IsSelected = false);
                        }
                    }

                    VesselAgeList.SelectedItemCount = VesselAgeList.Count(x => x.IsSelected == true);
                }
            }
        }

        /// <summary>
        /// Only recounts. Unlike the client, fleet and office handlers it starts no reload, and the
        /// choice takes effect at the next Search.
        /// </summary>
        private void SetSelectedVesselListNumber()
        {
            if (VesselList != null && VesselList.Any())
            {
                VesselList.SelectedItemCount = VesselList.Count(x => x.IsSelected);
            }
        }

        /// <summary>
        /// Load BudgetDetails based on the user access
        /// </summary>
        private async void GetBudgetDetails(List<BudgetOpexSummaryDetails> list)
        {
            // Reset empties the old collections first, so nothing is shown while the new ones are
            // built.
            if (BudgetVesselDetails != null && BudgetVesselDetails.Any())
            {
                BudgetVesselDetails.Reset();
            }
            if(BudgetOfficeDetails != null && BudgetOfficeDetails.Any())
            {
                BudgetOfficeDetails.Reset();
            }

            // A null or empty list leaves both series reset and the axis values unchanged.
            if (list != null && list.Any())
            {
                #region Remove empty cost vessel list

                // A row is dropped only when its budget sum and its actual sum, both from the
                // non-USD columns with nulls as zero, are 0. A row with budget 0 and actual 500
                // stays. RemoveAll changes the list passed in, which is the cached
                // _graphVesselDetailsList, so the pruning lasts.
                if (list.Any(x => x.TotalBudgetOperatingCost.GetValueOrDefault() + x.TotalBudgetOtherCost.GetValueOrDefault() + x.TotalBudgetSundryCost.GetValueOrDefault() == 0 && x.TotalActualOpeartingCost.GetValueOrDefault() + x.TotalActualOtherCost.GetValueOrDefault() + x.TotalActualSundryCost.GetValueOrDefault() == 0))
                {
                    //Remove items with cost set to 0
                    list.RemoveAll(x => x.TotalBudgetOperatingCost.GetValueOrDefault() + x.TotalBudgetOtherCost.GetValueOrDefault() + x.TotalBudgetSundryCost.GetValueOrDefault() == 0 && x.TotalActualOpeartingCost.GetValueOrDefault() + x.TotalActualOtherCost.GetValueOrDefault() + x.TotalActualSundryCost.GetValueOrDefault() == 0);
                }

                #endregion

                // A new collection, rather than a cleared one, gives this run an identity that a
                // later run replaces.
                BudgetVesselDetails = new SpecialisedObservableCollection<BudgetOpexSummaryDetails>(NavigationContext);
                BudgetVesselDetails.IsResetGroup = true;
                var vesselDetails = BudgetVesselDetails;
                int pageSize = 50;
                // rows in the grid
                int pageCount = (int)Math.Ceiling((double)list.Count / pageSize);

                // Example: 120 rows with pageSize 50 give ceil(2.4) = 3 pages of 50, 50 and 20
                // rows, with a 100 ms pause after each page.
                for (int ptr = 0, i = 0; i < pageCount; i++)
                {
                    vesselDetails.AddRange(list.Skip(ptr).Take(pageSize));
                    ptr += pageSize;
                    // This await returns control to the caller, so GetBudgetDetails can run again,
                    // after an axis change or a new search, before this loop finishes. The later
                    // call replaces BudgetVesselDetails, and this loop then stops.
                    await Task.Delay(100);
                    // When another run has taken over, the office totals and axis values below are
                    // also left to that run.
                    if (!ReferenceEquals(BudgetVesselDetails, vesselDetails))
                    {
                        return;
                    }
                }

                #region Grouping the Graph data by Office

                // Built only after every page has been added, so the office series appears after
                // all vessel rows.
                BudgetOfficeDetails = new SpecialisedObservableCollection<BudgetOpexSummaryDetails>(NavigationContext);
                // Office ids in first-seen order; rows with a null OfficeId form one group of
                // their own.
                List<string> distinctOfficeList = new List<string>(list.Select(x => x.OfficeId).Distinct());
                List<BudgetOpexSummaryDetails> resultOfficeList = new List<BudgetOpexSummaryDetails>();


                foreach (var officeId in distinctOfficeList)
                {
                    if (list.Any(x => x.OfficeId == officeId))
                    {
                        List<BudgetOpexSummaryDetails> officeGroupList = list.Where(x => x.OfficeId == officeId).ToList();
                        // Each office row sums the six USD cost columns of its vessel rows, with
                        // nulls as zero, and takes its name from the first row. Example: two rows
                        // with budget operating 100 and 250 USD give 350.
                        resultOfficeList.Add(new BudgetOpexSummaryDetails()
                        {
                            OfficeId = officeId,
                            OfficeName = officeGroupList.FirstOrDefault().OfficeName,
                            TotalActualOpeartingCostUSD = officeGroupList.Sum(x => x.TotalActualOpeartingCostUSD.GetValueOrDefault()),
                            TotalActualOtherCostUSD = officeGroupList.Sum(x => x.TotalActualOtherCostUSD.GetValueOrDefault()),
                            TotalActualSundryCostUSD = officeGroupList.Sum(x => x.TotalActualSundryCostUSD.GetValueOrDefault()),
                            TotalBudgetOperatingCostUSD = officeGroupList.Sum(x => x.TotalBudgetOperatingCostUSD.GetValueOrDefault()),
                            TotalBudgetOtherCostUSD = officeGroupList.Sum(x => x.TotalBudgetOtherCostUSD.GetValueOrDefault()),
                            TotalBudgetSundryCostUSD = officeGroupList.Sum(x => x.TotalBudgetSundryCostUSD.GetValueOrDefault())
                        });
                    }
                }

                BudgetOfficeDetails.AddRange(resultOfficeList);

                #endregion

                #region Values for YAxis

                // Only the branch for the current axis runs, so the averages of the other axis
                // keep their earlier values.
                if (SelectedBottomAxisEnum == GraphBottomAxisFilter.Vessel && list != null && list.Any())
                {
                    // Width per row is 75 up to 30 rows and 35 above that. Example: 20 rows give
                    // 1500 and 40 rows give 1400. Counting VesId values counts rows, not distinct
                    // vessels.
                    if (list.Count <= 30)
                    {
                        XAxisWidth = list.Select(x => x.VesId).Count() * 75;
                    }
                    else if (list.Count >= 30)
                    {
                        XAxisWidth = list.Select(x => x.VesId).Count() * 35;
                    }
                    // Largest single-row totals in USD, with nulls as zero. Convert.ToInt32 rounds
                    // a decimal to the nearest integer, and a half goes to the even neighbour.
                    int BudgetedTotal = Convert.ToInt32(list.Max(x => (x.TotalBudgetOperatingCostUSD ?? 0.00M) + (x.TotalBudgetOtherCostUSD ?? 0.00M) + (x.TotalBudgetSundryCostUSD ?? 0.00M)));
                    int ActualTotal = Convert.ToInt32(list.Max(x => (x.TotalActualOpeartingCostUSD ?? 0.00M) + (x.TotalActualOtherCostUSD ?? 0.00M) + (x.TotalActualSundryCostUSD ?? 0.00M)));

                    int highestValue = ActualTotal > BudgetedTotal ? ActualTotal : BudgetedTotal;
                    // Integer division gives five equal steps up to the top value. Example: a
                    // highest total of 1,234,567 gives 246,913.
                    var yAxisInterval = highestValue / 5;
                    YAxisInterval = yAxisInterval;
                    var totalVesselPostBudget = list.Sum(x => (x.TotalBudgetOperatingCostUSD ?? 0.00M) + (x.TotalBudgetOtherCostUSD ?? 0.00M) + (x.TotalBudgetSundryCostUSD ?? 0.00M));
                    var totalVesselActualBudget = list.Sum(x => (x.TotalActualOpeartingCostUSD ?? 0.00M) + (x.TotalActualOtherCostUSD ?? 0.00M) + (x.TotalActualSundryCostUSD ?? 0.00M));
                    // The averages divide by distinct vessel ids, not by rows. Example: 900,000
                    // budgeted over four rows for three vessels averages 300,000.
                    decimal divideBY = list.Select(x => x.VesId).Distinct().Count();
                    AvgVesselPostBudgetTotalCost = totalVesselPostBudget / divideBY;
                    AvgVesselActualBudgetTotalCost = totalVesselActualBudget / divideBY;
                }
                else if (SelectedBottomAxisEnum == GraphBottomAxisFilter.Office && resultOfficeList != null && resultOfficeList.Any())
                {
                    // 75 per office row with no row-count limit; for example, 6 offices give 450.
                    // YAxisInterval is not set on this axis.
                    XAxisWidth = resultOfficeList.Select(x => x.OfficeId).Count() * 75;

                    int BudgetedTotal = Convert.ToInt32(resultOfficeList.Max(x => (x.TotalBudgetOperatingCostUSD ?? 0.00M) + (x.TotalBudgetOtherCostUSD ?? 0.00M) + (x.TotalBudgetSundryCostUSD ?? 0.00M)));
                    int ActualTotal = Convert.ToInt32(resultOfficeList.Max(x => (x.TotalActualOpeartingCostUSD ?? 0.00M) + (x.TotalActualOtherCostUSD ?? 0.00M) + (x.TotalActualSundryCostUSD ?? 0.00M)));

                    decimal? totalOfficePostBudget = resultOfficeList.Sum(x => (x.TotalBudgetOperatingCostUSD ?? 0.00M) + (x.TotalBudgetOtherCostUSD ?? 0.00M) + (x.TotalBudgetSundryCostUSD ?? 0.00M));
                    decimal? totalOfficeActualBudget = resultOfficeList.Sum(x => (x.TotalActualOpeartingCostUSD ?? 0.00M) + (x.TotalActualOtherCostUSD ?? 0.00M) + (x.TotalActualSundryCostUSD ?? 0.00M));
                    // Office ids are already distinct after grouping, so this is the number of
                    // office rows.
                    decimal divideOBY = resultOfficeList.Select(x => x.OfficeId).Distinct().Count();
                    AvgOfficePostBudgetTotalCost = totalOfficePostBudget / divideOBY;
                    AvgOfficeActualBudgetTotalCost = totalOfficeActualBudget / divideOBY;
                }

                #endregion

            }
        }

        /// <summary>
        /// Loads list of vessel age
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselAgeList(CancellationToken token)
        {
            // Starts empty, so a cancelled call skips the assignment below and leaves
            // VesselAgeList as it was.
            var list = new List<Lookup>();
            AddIsBusy();
            try
            {
                list = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetVesselAgeFilterList(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (list != null && list.Any())
            {
                // Each age is copied into a new Lookup and starts unchecked. The collection is
                // replaced, so earlier checks are lost.
                VesselAgeList = new SpecialisedObservableCollection<VesselAgeWrapper>(NavigationContext, list.Select(x => new VesselAgeWrapper()
                {
                    VesselAge = new Lookup() { Identifier = x.Identifier, Description = x.Description },
                    IsSelected = false
                }));
            }

        }
        /// <summary>
        /// Get Vessel Size List
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselSizeItesmList(CancellationToken token)
        {
            var result = new List<Lookup>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselSizeList(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Builds a fresh list with All first, followed by the service entries, and selects
                // All, which Search sends as no size filter. An empty result keeps the old list
                // and selection.
                VesselSieList = new List<Lookup>();
                VesselSieList.Add(new Lookup() { Identifier = "All", Description = "All" });
                VesselSieList.AddRange(result);
                SelectedVesselSizeItem = VesselSieList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Get TEU Constant values List
        /// </summary>
        private void GetTEUItemList()
        {
            // Nine fixed TEU bands. Their identifiers are enum key values that Search maps back to
            // TEUFilter and then to bounds through GetTEUValue.
            var items = new List<Lookup>
            {
                new Lookup {Identifier = EnumsHelper.GetKeyValue(TEUFilter.ZeroToHundred),Description =EnumsHelper.GetDescription(TEUFilter.ZeroToHundred)},
                new Lookup {Identifier = EnumsHelper.GetKeyValue(TEUFilter.OneHundredAndOneToFiveHundred),Description =EnumsHelper.GetDescription(TEUFilter.OneHundredAndOneToFiveHundred)},
                new Lookup {Identifier = EnumsHelper.GetKeyValue(TEUFilter.FiveHundredAndOneToOneThousend),Description =EnumsHelper.GetDescription(TEUFilter.FiveHundredAndOneToOneThousend)},
                new Lookup {Identifier = EnumsHelper.GetKeyValue(TEUFilter.OneThousendOneToOneThousendFivehundred),Description =EnumsHelper.GetDescription(TEUFilter.OneThousendOneToOneThousendFivehundred)},
                new Lookup {Identifier = EnumsHelper.GetKeyValue(TEUFilter.OneThousendFivehundredAndOneToTwoThousand),Description =EnumsHelper.GetDescription(TEUFilter.OneThousendFivehundredAndOneToTwoThousand)},
                new Lookup {Identifier = EnumsHelper.GetKeyValue(TEUFilter.TwoThousandOneToTwoThousandFiveHundred),Description =EnumsHelper.GetDescription(TEUFilter.TwoThousandOneToTwoThousandFiveHundred)},
                new Lookup {Identifier = EnumsHelper.GetKeyValue(TEUFilter.TwoThousandFiveHundredAndOneToThreeThousand),Description =EnumsHelper.GetDescription(TEUFilter.TwoThousandFiveHundredAndOneToThreeThousand)},
                new Lookup {Identifier = EnumsHelper.GetKeyValue(TEUFilter.ThreeThousandOneToThreeThousandFiveHundred),Description =EnumsHelper.GetDescription(TEUFilter.ThreeThousandOneToThreeThousandFiveHundred)},
                new Lookup {Identifier = EnumsHelper.GetKeyValue(TEUFilter.ThreeThousandFiveHundredAndOne),Description =EnumsHelper.GetDescription(TEUFilter.ThreeThousandFiveHundredAndOne)}
            };

            // No band is selected here, so the first search has no TEU bounds.
            this.TEUList = new List<Lookup>(items);
        }

        /// <summary>
        /// Get the graph bottom axis filter List
        /// </summary>
        private void GetBottomAxisItemsList()
        {
            var items = new List<Lookup>
            {
                new Lookup {Identifier= EnumsHelper.GetKeyValue(GraphBottomAxisFilter.Office),Description=EnumsHelper.GetDescription(GraphBottomAxisFilter.Office)},
                new Lookup {Identifier= EnumsHelper.GetKeyValue(GraphBottomAxisFilter.Vessel),Description=EnumsHelper.GetDescription(GraphBottomAxisFilter.Vessel)},
            };

            BottomAxisList = new List<Lookup>(items);

            // Writes the backing field and raises the notification by hand. This skips
            // OnSelectedBottomAxisItemChanged, so no GetBudgetDetails run starts before any rows
            // exist.
            _selectedBottomAxisListItem = BottomAxisList.FirstOrDefault(x => x.Identifier == EnumsHelper.GetKeyValue(GraphBottomAxisFilter.Vessel));
            this.RaisePropertyChanged(() => SelectedBottomAxisListItem);
            // Set directly because the axis handler was skipped above.
            SelectedBottomAxisEnum = GraphBottomAxisFilter.Vessel;
        }

        /// <summary>
        /// Get Opex Year List prepopulated with the current and two previous years
        /// </summary>
        /// <returns></returns>
        private void GetOpexYearList()
        {
            // Newest year first: the current year Y, then Y-1 and Y-2, each with the year as text
            // for both identifier and description.
            var list = new List<Lookup>();
            list.Add(new Lookup()
            {
                Identifier = DateTime.Now.Year.ToString(),
                Description = DateTime.Now.Year.ToString()
            });

            list.Add(new Lookup()
            {
                Identifier = DateTime.Now.AddYears(-1).Year.ToString(),
                Description = DateTime.Now.AddYears(-1).Year.ToString()
            });

            list.Add(new Lookup()
            {
                Identifier = DateTime.Now.AddYears(-2).Year.ToString(),
                Description = DateTime.Now.AddYears(-2).Year.ToString()
            });

            OpexYearList = list;
            // The current year is the default and is also what ClearSearch returns to.
            SelectedOpexYear = OpexYearList.FirstOrDefault();
        }

        /// <summary>
        /// Get the user's assigned client office list
        /// </summary>
        /// <param name="token"></param>
        private async Task GetUserAssignedClientList(CancellationToken token)
        {

            //Create root menu item
            var clientMenuItem = new UserMenuItem
            {
                UserMenuItemType = UserMenuItemType.Client
            };

            UserMenuItem response = null;
            AddIsBusy();
            try
            {
                // Asks for one tree level under a Client root with vessels excluded; each child
                // becomes one choice.
                response = await VMService.DataService.VesselServiceCoreAPI.GetNavigationTreeLevel(new GetNavigationTreeLevelRequest { Item = clientMenuItem, ShowVessels = false }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Children != null)
            {
                // Each item gets SetClientSelectedNumber as its handler, which links a client
                // choice to the vessel reload in OnClientListSelectionChanged. A cancelled
                // response, or one without children, keeps the previous list.
                ClientList = new SpecialisedObservableCollection<SearchableDropDownItem>(NavigationContext, response.Children.Select(x => new SearchableDropDownItem(SetClientSelectedNumber)
                {
                    Identifier = x.Identifier,
                    Description = x.DisplayText,
                    IsSelected = false
                }));
            }
        }

        /// <summary>
        /// Get the user's assigned fleet list
        /// </summary>
        /// <param name="token"></param>
        private async Task GetUserAssignedFleetList(CancellationToken token)
        {

            //Create root menu item
            var fleetMenuItem = new UserMenuItem
            {
                UserMenuItemType = UserMenuItemType.Fleet
            };

            UserMenuItem response = null;
            AddIsBusy();
            try
            {
                // Same request as for clients, but under a Fleet root.
                response = await VMService.DataService.VesselServiceCoreAPI.GetNavigationTreeLevel(new GetNavigationTreeLevelRequest { Item = fleetMenuItem, ShowVessels = false }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Children != null)
            {
                // Fleet items carry SetFleetSelectedNumber, which leads to
                // OnFleetListSelectionChanged.
                FleetList = new SpecialisedObservableCollection<SearchableDropDownItem>(NavigationContext, response.Children.Select(x => new SearchableDropDownItem(SetFleetSelectedNumber)
                {
                    Identifier = x.Identifier,
                    Description = x.DisplayText,
                    IsSelected = false
                }));
            }
        }

        /// <summary>
        /// Get the user's assigned office list
        /// </summary>
        /// <param name="token"></param>
        private async Task GetUserAssignedOfficeList(CancellationToken token)
        {

            //Create root menu item
            var officeMenuItem = new UserMenuItem
            {
                UserMenuItemType = UserMenuItemType.Office
            };

            UserMenuItem response = null;
            AddIsBusy();
            try
            {
                // Same request as for clients, but under an Office root.
                response = await VMService.DataService.VesselServiceCoreAPI.GetNavigationTreeLevel(new GetNavigationTreeLevelRequest { Item = officeMenuItem, ShowVessels = false }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Children != null)
            {
                // Office items carry SetOfficeSelectedNumber, which leads to
                // OnOfficeListSelectionChanged.
                OfficeList = new SpecialisedObservableCollection<SearchableDropDownItem>(NavigationContext, response.Children.Select(x => new SearchableDropDownItem(SetOfficeSelectedNumber)
                {
                    Identifier = x.Identifier,
                    Description = x.DisplayText,
                    IsSelected = false
                }));
            }
        }

        /// <summary>
        /// Loads the list of vessel type
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselTypeList(CancellationToken token)
        {
            List<Lookup> response = null;

            //Create root menu item
            var menuItem = new UserMenuItem
            {
                UserMenuItemType = UserMenuItemType.VesselType
            };

            AddIsBusy();
            try
            {
                // The type list comes from GetVesselType; a cancelled call leaves response null
                // and skips the rebuild.
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselType(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // All is inserted first so SetSelectedVesselTypeNumber can treat it as the
                // check-all entry. When All is checked, Search sends its identifier along with the
                // others.
                VesselTypeList = new SpecialisedObservableCollection<VesselTypeWrapper>(NavigationContext, new List<VesselTypeWrapper>()
                {
                    new VesselTypeWrapper()
                    {
                        VesType = new Lookup() { Identifier = "All", Description = "All" },
                        IsSelected = false
                    }
                });

                VesselTypeList.AddRange(response.Select(x => new VesselTypeWrapper()
                {
                    VesType = new Lookup() { Identifier = x.Identifier, Description = x.Description },
                    IsSelected = false
                }));
            }
        }

        /// <summary>
        /// On Graph Selection Change
        /// </summary>
        /// <param name="value"></param>
        private void OnSelectedBottomAxisItemChanged(Lookup value)
        {
            // Maps the chosen lookup's key value back to its enum name and parses it; a null value
            // keeps the previous axis.
            if (value != null)
            {
                this.SelectedBottomAxisEnum =
                    (GraphBottomAxisFilter)Enum.Parse(typeof(GraphBottomAxisFilter),
                        EnumsHelper.GetEnumItemFromKeyValue(typeof(GraphBottomAxisFilter), value.Identifier));
            }
            // Always reruns on the cached rows without a new request; with no cached rows it only
            // resets the series.
            GetBudgetDetails(_graphVesselDetailsList);
        }

        /// <summary>
        /// Clear Search method
        /// </summary>
        private void ClearSearch()
        {
            // Returns every filter to its start state and searches again. This method does not
            // change the bottom axis, the view mode or the enable flags.
            if (VesselAgeList != null && VesselAgeList.Any(x => x.IsSelected))
            {
                VesselAgeList.ToList().ForEach(x => x.IsSelected = false);
                VesselAgeList.SelectedItemCount = 0;
            }
            if (VesselList != null && VesselList.Any(x => x.IsSelected))
            {
                VesselList.ToList().ForEach(x => x.IsSelected = false);
            }

            if (OfficeList != null && OfficeList.Any(x => x.IsSelected))
            {
                OfficeList.ToList().ForEach(x => x.IsSelected = false);
            }
            if (ClientList != null && ClientList.Any(x => x.IsSelected))
            {
                ClientList.ToList().ForEach(x => x.IsSelected = false);
            }
            if (SelectedOpexYear != null && OpexYearList != null && OpexYearList.Any())
            {
                // Back to the first entry, the current year.
                SelectedOpexYear = OpexYearList.FirstOrDefault();
            }

            if (SelectedTEUItem != null)
            {
                // Clearing the band removes the TEU bounds from the next request.
                SelectedTEUItem = null;
            }
            if (FleetList != null && FleetList.Any(x => x.IsSelected))
            {
                FleetList.ToList().ForEach(x => x.IsSelected = false);
            }
            if (VesselTypeList != null && VesselTypeList.Any(x => x.IsSelected == true))
            {
                VesselTypeList.ToList().ForEach(x => x.IsSelected = false);
                VesselTypeList.SelectedItemCount = 0;
            }

            if (SelectedVesselSizeItem != null)
            {
                // Back to the All entry, or null if the size list is empty.
                SelectedVesselSizeItem = VesselSieList != null && VesselSieList.Any()
                    ? VesselSieList.FirstOrDefault()
                    : null;
            }

            // Search sees the cleared filters at once; the results arrive later.
            Search();
        }

        /// <summary>
        /// Triggers when search results based on selected search params, and databind to grid and chart view
        /// </summary>
        private void Search()
        {

            //Create parameter to pass to fetch based on the parameters
            var parameter = new BIOpexDashboardRequestParameter
            {
                OpexYear=SelectedOpexYear != null ? Convert.ToInt32(SelectedOpexYear.Identifier) : 0,
                AccountingCompanyIdentifiers = VesselList != null && VesselList.Any(x => x.IsSelected) ? string.Join(",", VesselList.Where(x => x.IsSelected).Select(y => y.Identifier)) : null
            };
            // A checked vessel takes priority: when AccountingCompanyIdentifiers is set, client,
            // office and fleet ids are all sent as null. Otherwise each list is sent as
            // comma-joined ids, but only while its enable flag is true; for example, checked
            // clients with ids X and Y give X,Y.
            parameter.ClientIdentifiers = ClientList != null && ClientList.Any(x => x.IsSelected) && IsClientListEnable == true && string.IsNullOrWhiteSpace(parameter.AccountingCompanyIdentifiers) ? string.Join(",", ClientList.Where(x => x.IsSelected).Select(y => y.Identifier)) : null;
            parameter.OfficeIdentifiers = OfficeList != null && OfficeList.Any(x => x.IsSelected) && IsOfficeListEnable == true && string.IsNullOrWhiteSpace(parameter.AccountingCompanyIdentifiers) ? string.Join(",", OfficeList.Where(x => x.IsSelected).Select(y => y.Identifier)) : null;
            parameter.FleetIdentifiers = FleetList != null && FleetList.Any(x => x.IsSelected) && IsFleetListEnable == true && string.IsNullOrWhiteSpace(parameter.AccountingCompanyIdentifiers) ? string.Join(",", FleetList.Where(x => x.IsSelected).Select(y => y.Identifier)) : null;
            // The All entry means no size filter.
            parameter.VesselSizeIdentifier = (SelectedVesselSizeItem != null && SelectedVesselSizeItem.Identifier != "All") ? SelectedVesselSizeItem.Identifier : null;
            parameter.VesselAgeIdentifier = VesselAgeList != null && VesselAgeList.Any(x => x.IsSelected) ? string.Join(",", VesselAgeList.Where(x => x.IsSelected).Select(y => y.VesselAge.Identifier)) : null;
            // Ages and types are sent as comma-joined identifiers, whatever the other lists hold.
            parameter.VesselTypes = VesselTypeList != null && VesselTypeList.Any(x => x.IsSelected) ? string.Join(",", VesselTypeList.Where(x => x.IsSelected).Select(y => y.VesType.Identifier)) : null;

            // No TEU selection gives null, and so both bounds stay open.
            var filter = SelectedTEUItem != null ? (TEUFilter?)Enum.Parse(typeof(TEUFilter), EnumsHelper.GetEnumItemFromKeyValue(typeof(TEUFilter), SelectedTEUItem.Identifier)) : null;

            if (filter != null)
            {
                // Example: the 1001 to 1500 band gives min 1001 and max 1500; the top band gives
                // min 3501 and no max.
                var teuFilterValue = GetTEUValue(filter.Value);
                parameter.VesselTEUMinValue = teuFilterValue[0];
                parameter.VesselTEUMaxValue = teuFilterValue[1];
            }
            else
            {
                parameter.VesselTEUMinValue = null;
                parameter.VesselTEUMaxValue = null;
            }

            // Not awaited: Search returns as soon as the request has started, and the task sets
            // the busy state and the results on its own.
            var t = GetOpexBudgetDetails(parameter);
        }

        /// <summary>
        /// Returns a two-item list of min then max. A value that matches no case gives both as
        /// null.
        /// </summary>
        private List<int?> GetTEUValue(TEUFilter filter)
        {
            int? TEUMinValue = null;
            int? TEUMaxValue = null;
            switch (filter)
            {
                case TEUFilter.ZeroToHundred:
                    TEUMinValue = 0;
                    TEUMaxValue = 100;
                    break;
                case TEUFilter.OneHundredAndOneToFiveHundred:
                    TEUMinValue = 101;
                    TEUMaxValue = 500;
                    break;
                case TEUFilter.FiveHundredAndOneToOneThousend:
                    TEUMinValue = 501;
                    TEUMaxValue = 1000;
                    break;
                case TEUFilter.OneThousendOneToOneThousendFivehundred:
                    TEUMinValue = 1001;
                    TEUMaxValue = 1500;
                    break;
                case TEUFilter.OneThousendFivehundredAndOneToTwoThousand:
                    TEUMinValue = 1501;
                    TEUMaxValue = 2000;
                    break;
                case TEUFilter.TwoThousandOneToTwoThousandFiveHundred:
                    TEUMinValue = 2001;
                    TEUMaxValue = 2500;
                    break;
                case TEUFilter.TwoThousandFiveHundredAndOneToThreeThousand:
                    TEUMinValue = 2501;
                    TEUMaxValue = 3000;
                    break;
                case TEUFilter.ThreeThousandOneToThreeThousandFiveHundred:
                    TEUMinValue = 3001;
                    TEUMaxValue = 3500;
                    break;
                case TEUFilter.ThreeThousandFiveHundredAndOne:
                    TEUMinValue = 3501;
                    TEUMaxValue = null;
                    break;
            }

            List<int?> teuValues = new List<int?>() { TEUMinValue, TEUMaxValue };
            return teuValues;
        }

        /// <summary>
        /// Gets Opex Budget Details
        /// </summary>
        /// <returns></returns>

        private async Task GetOpexBudgetDetails(BIOpexDashboardRequestParameter parameter)
        {
            if(parameter != null)
            {
                var result = new List<BudgetOpexSummaryDetails>();
                AddIsBusy();
                try
                {
                    // A default token is passed, so this request does not use the view's
                    // cancellation token.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetOpexDashboardDetails(parameter, default(CancellationToken));
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // A non-empty result becomes the cache that later axis changes reuse.
                if (result != null && result.Any())
                {
                    _graphVesselDetailsList = result;
                    GetBudgetDetails(_graphVesselDetailsList);
                }
                else
                {
                    // An empty or cancelled result clears the cache and nulls both series, so
                    // later axis changes show nothing. Axis sizes and averages keep their last
                    // values.
                    _graphVesselDetailsList = null;
                    if(BudgetVesselDetails != null)
                    {
                        BudgetVesselDetails = null;
                    }
                    if (BudgetOfficeDetails != null)
                    {
                        BudgetOfficeDetails = null;
                    }
                }
            }
        }

        /// <summary>
        /// Triggers when search results based on selected client list, and set the User role fields
        /// </summary>
        /// <returns></returns>
        private async Task OnClientListSelectionChanged()
        {

            // With at least one client checked, the fleet and office lists are disabled and the
            // vessel choices are reloaded for the checked clients. With none checked, the vessel
            // choices are emptied rather than reloaded, and the other two lists are enabled again.
            if (ClientList != null && ClientList.Any() && ClientList.Any(x => x.IsSelected))
            {
                IsFleetListEnable = IsOfficeListEnable = false;
                var userMenuItems = new List<UserMenuItem>();
                // One ClientVessels menu item per checked client; GetVesselListByMenuItem joins
                // their ids into one request.
                userMenuItems.AddRange(ClientList.Where(x => x.IsSelected).Select(
                    y => new UserMenuItem
                    {
                        Identifier = y.Identifier,
                        UserMenuItemType = UserMenuItemType.ClientVessels
                    }));

                ReleaseCurrentCancelationToken();
                // A new token replaces the current one before each reload.
                var token = CreateCurrentCancelationToken();
                await GetVesselListByMenuItem(userMenuItems, token);
            }
            else
            {
                ClearVesselListItems();
                IsFleetListEnable = IsOfficeListEnable = true;
            }
        }
        /// <summary>
        /// Triggers when search results based on selected Fleet list, and set the User role fields
        /// </summary>
        /// <returns></returns>
        private async Task OnFleetListSelectionChanged()
        {
            // Fleet version of the client rule: checked fleets disable the client and office lists
            // and reload vessels as FleetVessels; no checked fleet empties the vessels and enables
            // both lists again.
            if (FleetList != null && FleetList.Any() && FleetList.Any(x => x.IsSelected))
            {
                IsClientListEnable = IsOfficeListEnable = false;
                var userMenuItems = new List<UserMenuItem>();
                userMenuItems.AddRange(FleetList.Where(x => x.IsSelected).Select(
                    y => new UserMenuItem
                    {
                        Identifier = y.Identifier,
                        UserMenuItemType = UserMenuItemType.FleetVessels
                    }));

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await GetVesselListByMenuItem(userMenuItems, token);
            }
            else
            {
                ClearVesselListItems();
                IsClientListEnable = IsOfficeListEnable = true;
            }
        }

        /// <summary>
        /// Triggers when search results based on selected search params, and set the User role fields
        /// </summary>
        /// <returns></returns>
        private async Task OnOfficeListSelectionChanged()
        {
            // Office version of the client rule: checked offices disable the fleet and client
            // lists and reload vessels as OfficeVessels; no checked office empties the vessels and
            // enables both lists again.
            if (OfficeList != null && OfficeList.Any() && OfficeList.Any(x => x.IsSelected))
            {
                IsFleetListEnable = IsClientListEnable = false;
                var userMenuItems = new List<UserMenuItem>();
                userMenuItems.AddRange(OfficeList.Where(x => x.IsSelected).Select(
                    y => new UserMenuItem
                    {
                        Identifier = y.Identifier,
                        UserMenuItemType = UserMenuItemType.OfficeVessels
                    }));

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await GetVesselListByMenuItem(userMenuItems, token);
            }
            else
            {
                ClearVesselListItems();
                IsFleetListEnable = IsClientListEnable = true;
            }
        }

        /// <summary>
        /// Clear Vessel SearchbledropdownItem
        /// </summary>
        private void ClearVesselListItems()
        {
            if (VesselList != null)
            {
                // Reset empties the collection in place and keeps the same instance.
                VesselList.Reset();
            }
        }

        /// <summary>
        /// Get The Vessel list by menu item
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselListByMenuItem(List<UserMenuItem> userMenuItems, CancellationToken token)
        {
            // Null means no restriction: a single Vessel menu item without an identifier, which
            // Initialise uses to load the user's full vessel list.
            if (userMenuItems == null)
            {
                var menuItem = new UserMenuItem { UserMenuItemType = UserMenuItemType.Vessel };
                userMenuItems = new List<UserMenuItem>();
                userMenuItems.Add(menuItem);
            }


            // Old choices are dropped before the request, so vessel checks are lost on every
            // reload.
            ClearVesselListItems();

            var resultList = new UserMenuItem();

            resultList.Children = new List<UserMenuItem>();

            var list = new List<AccCompanyVesselDetails>();

            // Example: two checked clients with ids X and Y give X,Y; a null identifier joins as
            // an empty string.
            var commaSeparatedIdentifiers = string.Join(",", userMenuItems.Select(x => x.Identifier));

            // The menu type comes from the first item only; each caller builds a list of one type.
            var parameter = new InvoiceRequestParameters()
            {
                UserIdentifier = _userId,
                Identifier = commaSeparatedIdentifiers,
                MenuItemType = EnumsHelper.GetDescription(userMenuItems.First().UserMenuItemType)
            };

            AddIsBusy();
            try
            {
                list = await VMService.DataService.FinanceDashboardService.GetVesselList(parameter, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (list != null && list.Any())
            {
                // Sorted by VesselName. Each item shows VesselDiplayName and carries CoyId, which
                // Search sends as an accounting company id.
                list = list.OrderBy(x => x.VesselName).ToList();

                // VesselList is created in Initialise before any load. Each item gets
                // SetSelectedVesselListNumber, which only recounts.
                VesselList.AddRange(list.Select(x => new SearchableDropDownItem(SetSelectedVesselListNumber)
                {
                    Identifier = x.CoyId,
                    Description = x.VesselDiplayName
                }));
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Cleans up and drops every collection, clears the selections and cached rows, and drops
        /// the lazy commands; base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (BudgetVesselDetails != null)
            {
                BudgetVesselDetails.Cleanup();
                BudgetVesselDetails = null;
            }
            if(BudgetOfficeDetails != null)
            {
                BudgetOfficeDetails.Cleanup();
                BudgetOfficeDetails = null;
            }
            if (VesselTypeList != null)
            {
                VesselTypeList.Cleanup();
                VesselTypeList = null;
            }

            if (ClientList != null)
            {
                ClientList.Cleanup();
                ClientList = null;
            }

            if (OfficeList != null)
            {
                OfficeList.Cleanup();
                OfficeList = null;
            }

            if (VesselAgeList != null)
            {
                VesselAgeList.Cleanup();
                VesselAgeList = null;
            }

            if (OpexYearList != null)
            {
                OpexYearList.Clear();
                OpexYearList = null;
            }

            if (SelectedBottomAxisListItem != null)
            {
                SelectedBottomAxisListItem = null;
            }

            if (TEUList != null)
            {
                TEUList.Clear();
                TEUList = null;
            }

            if(SelectedTEUItem != null)
            {
                SelectedTEUItem = null;
            }

            if (VesselList != null)
            {
                VesselList.Cleanup();
                VesselList = null;
            }

            if(VesselSieList != null)
            {
                VesselSieList.Clear();
                VesselSieList = null;
            }

            if (SelectedVesselSizeItem != null)
            {
                SelectedVesselSizeItem = null;
            }
            if (_graphVesselDetailsList != null)
            {
                _graphVesselDetailsList.Clear();
                _graphVesselDetailsList = null;
            }
            if (FleetList != null)
            {
                FleetList.Cleanup();
                FleetList = null;
            }
            // With the backing fields null, the command getters create fresh commands if they are
            // read again.
            _viewToggleCommand = null;
            _vesselTypeCheckUncheckCommand = null;
            _vesselAgeCheckUncheckCommand = null;
            _searchCommand = null;
            _clearSearchCommand = null;
            base.Cleanup();
        }

        #endregion

    }
    #endregion
}
