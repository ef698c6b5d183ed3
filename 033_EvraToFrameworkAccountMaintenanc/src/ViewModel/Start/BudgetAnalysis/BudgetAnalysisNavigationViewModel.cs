/*
 * Drives a budget analysis screen where the user picks a view from a budget menu tree, a client,
 * vessel types and sub-types and chart-of-accounts headers, then searches. Search fetches every
 * page of budget lines and computes low, high, average and median figures for actual and budget
 * amounts. It stamps those figures onto each line, and FilterGrid reads them from the first line
 * to set up a range slider with labelled ticks. Moving the slider and leaving it, or switching
 * between budget and actual mode, re-filters the full result list into FilteredBudgetDetailsList.
 * RefreshAsync loads the tree, vessel types and chart headers in parallel, and Initialise must
 * have run first so that SearchRequest and ClientLookup exist.
 */
using CefSharp;
using GalaSoft.MvvmLight.Command;
using System;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.BudgetAnalysis
{
    public class BudgetAnalysisNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Set on the first Search and never cleared; a tree selection re-runs Search only once
        /// this is true.
        /// </summary>
        bool _isDataSearched;

        /// <summary>
        /// ViewId of the chosen budget menu tree item; when blank, Search sends a fixed list of
        /// five view keys instead.
        /// </summary>
        string _selectedViewId;

        /// <summary>
        /// Raised by the SliderStartValue and SliderEndValue setters and cleared after a filter
        /// pass, so leaving the slider re-filters only when a thumb actually moved.
        /// </summary>
        bool _isSliderDataChanged;

        /// <summary>
        /// Holds the full, unfiltered result of the last Search; FilteredBudgetDetailsList is
        /// always rebuilt as a subset of it.
        /// </summary>
        List<OperationalBudgetDetailViewModel> _budgetDetailsCollection;
        OperationalBudgetDetailViewModel _selectedBudgetDetails;
        SpecialisedObservableCollection<OperationalBudgetDetailViewModel> _filteredBudgetDetailsList;
        #endregion

        #region Properties Region
        /// <summary>
        /// Changing the selection re-evaluates commands, because ViewBudgetCommand is only enabled
        /// while a line is selected.
        /// </summary>
        public OperationalBudgetDetailViewModel SelectedBudgetDetails
        {
            get { return _selectedBudgetDetails; }
            set
            {
                if (Set(() => SelectedBudgetDetails, ref _selectedBudgetDetails, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<OperationalBudgetDetailViewModel> FilteredBudgetDetailsList
        {
            get { return _filteredBudgetDetailsList; }
            set { Set(() => FilteredBudgetDetailsList, ref _filteredBudgetDetailsList, value); }
        }

        bool _isCopyFromActual = false;
        /// <summary>
        /// Chooses whether the slider and filter work on actual amounts (true) or budget amounts
        /// (false); a real change rebuilds the slider through FilterGrid.
        /// </summary>
        public bool IsCopyFromActual
        {
            get { return _isCopyFromActual; }
            set { if (Set(() => IsCopyFromActual, ref _isCopyFromActual, value)) { FilterGrid(); } }
        }

        FilterGroupTree<Contracts.Custom.Budget.BudgetMenuItem> _budgetChartHierarchy;
        public FilterGroupTree<Contracts.Custom.Budget.BudgetMenuItem> BudgetChartHierarchy
        {
            get { return _budgetChartHierarchy; }
            set { Set(() => BudgetChartHierarchy, ref _budgetChartHierarchy, value); }
        }

        ClientLookUpViewModel _clientLookup;
        public ClientLookUpViewModel ClientLookup
        {
            get { return _clientLookup; }
            set { Set(() => ClientLookup, ref _clientLookup, value); }
        }


        /// <summary>
        /// Page size handed to the paged fetch in Search.
        /// </summary>
        int _pageSize = 200;

        /// <summary>
        /// Scale factor from CurrencyNumberingConverter, either 1000 or 1000000; slider bounds and
        /// the filter both divide amounts by it, so they stay in the same units.
        /// </summary>
        long _numberDevider = 1;

        string _sliderCurrencyLabel = "M";

        public string SliderCurrencyLabel { get { return _sliderCurrencyLabel; } set { Set(() => SliderCurrencyLabel, ref _sliderCurrencyLabel, value); } }

        string _sliderTickFrequency;
        public string SliderTickFrequency
        {
            get { return _sliderTickFrequency; }
            set { Set(() => SliderTickFrequency, ref _sliderTickFrequency, value); }
        }

        List<string> _bottomTickSource;
        public List<string> BottomTickSource
        {
            get { return _bottomTickSource; }
            set { Set(() => BottomTickSource, ref _bottomTickSource, value); }
        }

        decimal _sliderMinValue;
        public decimal SliderMinValue
        {
            get { return _sliderMinValue; }
            set { Set(() => SliderMinValue, ref _sliderMinValue, value); }
        }

        decimal _sliderMaxValue;
        public decimal SliderMaxValue { get { return _sliderMaxValue; } set { Set(() => SliderMaxValue, ref _sliderMaxValue, value); } }

        decimal _sliderStartValue;
        /// <summary>
        /// The getter rounds to two decimals, matching the rounding FilterBudgetDetailsList applies
        /// to each scaled amount before comparing.
        /// </summary>
        public decimal SliderStartValue
        {
            get { return Math.Round(_sliderStartValue, 2); }
            set { if (Set(() => SliderStartValue, ref _sliderStartValue, value)) { _isSliderDataChanged = true; } }
        }

        decimal _sliderEndValue;

        public decimal SliderEndValue
        {
            get { return Math.Round(_sliderEndValue, 2); }
            set { if (Set(() => SliderEndValue, ref _sliderEndValue, value)) { _isSliderDataChanged = true; } }
        }

        BudgetAnalysisSearchRequestViewModel _searchRequest;
        public BudgetAnalysisSearchRequestViewModel SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }

        #region Vessel Type
        SpecialisedObservableCollection<LookupExtentionViewModel> _vesselTypeNames;
        public SpecialisedObservableCollection<LookupExtentionViewModel> VesselTypeNames
        {
            get { return _vesselTypeNames; }
            set { Set(() => VesselTypeNames, ref _vesselTypeNames, value); }
        }

        LookupExtentionViewModel _selectedVessel;
        public LookupExtentionViewModel SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        LookupExtentionViewModel _selectedSubVessel;
        public LookupExtentionViewModel SelectedSubVessel
        {
            get { return _selectedSubVessel; }
            set { Set(() => SelectedSubVessel, ref _selectedSubVessel, value); }
        }


        SpecialisedObservableCollection<LookupExtentionViewModel> _vesselSubTypeNames;
        public SpecialisedObservableCollection<LookupExtentionViewModel> VesselSubTypeNames
        {
            get { return _vesselSubTypeNames; }
            set { Set(() => VesselSubTypeNames, ref _vesselSubTypeNames, value); }
        }
        #endregion

        SpecialisedObservableCollection<Contracts.Custom.Accounts.ChartHeaderResponse> _chartOfAccounts;

        public SpecialisedObservableCollection<Contracts.Custom.Accounts.ChartHeaderResponse> ChartOfAccounts
        {
            get { return _chartOfAccounts; }
            set { Set(() => ChartOfAccounts, ref _chartOfAccounts, value); }
        }

        SpecialisedObservableCollection<Contracts.Custom.Accounts.ChartHeaderResponse> _selectedChartOfAccounts;

        public SpecialisedObservableCollection<Contracts.Custom.Accounts.ChartHeaderResponse> SelectedChartOfAccounts
        {
            get { return _selectedChartOfAccounts; }
            set { Set(() => SelectedChartOfAccounts, ref _selectedChartOfAccounts, value); }
        }

        bool _isSlidePanelOpen;

        public bool IsSlidePanelOpen
        {
            get { return _isSlidePanelOpen; }
            set { Set(() => IsSlidePanelOpen, ref _isSlidePanelOpen, value); }
        }

        FNBudgetCartesianChartScatterGraphViewModel _scatterBudgetGraphViewMpdel;

        public FNBudgetCartesianChartScatterGraphViewModel ScatterBudgetGraphViewMpdel
        {
            get { return _scatterBudgetGraphViewMpdel; }
            set { Set(() => ScatterBudgetGraphViewMpdel, ref _scatterBudgetGraphViewMpdel, value); }
        }

        FNBudgetCartesianChartBarGraphViewModel _barChartBudgetGraphViewModel;

        public FNBudgetCartesianChartBarGraphViewModel BarChartBudgetViewModel
        {
            get { return _barChartBudgetGraphViewModel; }
            set { Set(() => BarChartBudgetViewModel, ref _barChartBudgetGraphViewModel, value); }
        }



        #endregion

        #region Commands
        RelayCommand _resetCommand;
        /// <summary>
        /// Commands are created lazily on first read; Cleanup nulls the fields so they are rebuilt
        /// on the next access.
        /// </summary>
        public RelayCommand ResetCommand { get { return _resetCommand ?? (_resetCommand = new RelayCommand(Reset)); } }

        RelayCommand _searchCommand;
        public RelayCommand SearchCommand { get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch)); } }

        RelayCommand _isBudgetCommand;
        public RelayCommand IsBudgetCommand { get { return _isBudgetCommand ?? (_isBudgetCommand = new RelayCommand(IsBudgetClick, CanBudgetClick)); } }

        RelayCommand _isActualCommand;
        public RelayCommand IsActualCommand { get { return _isActualCommand ?? (_isActualCommand = new RelayCommand(IsActualClick, CanActualClick)); } }

        RelayCommand _viewBudgetCommand;
        public RelayCommand ViewBudgetCommand { get { return _viewBudgetCommand ?? (_viewBudgetCommand = new RelayCommand(ViewBudgetDialog, CanViewBudgetDialog)); } }

        RelayCommand _sliderMouseLeaveCommand;
        /// <summary>
        /// Unlike the other commands, this one is not lazy and only exists after Initialise assigns
        /// it.
        /// </summary>
        public RelayCommand SliderMouseLeaveCommand { get { return _sliderMouseLeaveCommand; } set { Set(() => SliderMouseLeaveCommand, ref _sliderMouseLeaveCommand, value); } }
        #endregion

        /// <summary>
        /// An empty filtered list is created up front so the grid has a collection before the first
        /// Search.
        /// </summary>
        public BudgetAnalysisNavigationViewModel() : base("Budget Analysis", "Budget Analysis", new ResourceIcon("ReportGeometry"))
        {
            FilteredBudgetDetailsList = new SpecialisedObservableCollection<OperationalBudgetDetailViewModel>();
        }

        /// <summary>
        /// Numbers every filtered line by its current position, marks only the line equal to
        /// SelectedBudgetDetails as selected, and opens the budget dialog with the search entity
        /// and a copied list of the filtered lines.
        /// </summary>
        private void ViewBudgetDialog()
        {
            if (FilteredBudgetDetailsList != null)
            {
                var pagedIndex = 0;
                // PageIndex runs 0, 1, 2 and so on in the order the lines sit in the filtered
                // list.
                FilteredBudgetDetailsList.ToList().ForEach(x => x.PageIndex = pagedIndex++);
                if (FilteredBudgetDetailsList != null && FilteredBudgetDetailsList.Any())
                {
                    FilteredBudgetDetailsList.ToList().ForEach(x => x.IsSelected = false);
                    var item = FilteredBudgetDetailsList.FirstOrDefault(x => Equals(x, SelectedBudgetDetails));
                    if (item != null)
                    {
                        item.IsSelected = true;
                    }
                    Dictionary<string, object> _parameters = new Dictionary<string, object>();
                    _parameters.Add("SearchRequestParameters", SearchRequest?.Entity);
                    _parameters.Add("FilteredBudgetDetailsList", FilteredBudgetDetailsList.ToList());
                    VMService.ModuleNavigationService.AccountMaintenance.ViewBudgetDialogView(NavigationContext, _parameters);
                }
            }
        }

        private bool CanViewBudgetDialog()
        {
            return SelectedBudgetDetails != null && FilteredBudgetDetailsList != null && FilteredBudgetDetailsList.Any();
        }

        /// <summary>
        /// Budget and Actual commands act as a two-state toggle: each is enabled only while the
        /// other mode is active, and setting IsCopyFromActual refilters before commands are
        /// re-evaluated.
        /// </summary>
        private void IsBudgetClick()
        {
            IsCopyFromActual = false;
            RaiseCommandChanges();
        }

        private bool CanBudgetClick()
        {
            return IsCopyFromActual;
        }

        private void IsActualClick()
        {
            IsCopyFromActual = true;
            RaiseCommandChanges();
        }

        private bool CanActualClick()
        {
            return !IsCopyFromActual;
        }

        /// <summary>
        /// Clears the client lookup, every search field, the vessel and sub-vessel selections and
        /// the chart-of-accounts selection, then runs Search with the emptied criteria.
        /// </summary>
        public void Reset()
        {
            ClientLookup?.Clear();
            SearchRequest.BudgetFromBuiltDate = default(DateTime?);
            SearchRequest.BudgetFromDate = default(DateTime?);
            SearchRequest.BudgetFromYear = default(int?);
            SearchRequest.BudgetToBuiltDate = default(DateTime?);
            SearchRequest.BudgetToDate = default(DateTime?);
            SearchRequest.BudgetToYear = default(int?);
            SearchRequest.ChartOfAccountId = default(string);
            SearchRequest.ClientId = default(string);
            SearchRequest.FromDeadWeight = default(float?);
            SearchRequest.FromVesBuiltYear = default(int?);
            SearchRequest.ToDeadWeight = default(float?);
            SearchRequest.TempSelectedClient = default(BaseScrollItem<DataServices.Shared.Contracts.Common.Lookup>);
            SearchRequest.TempSelectedCompany = default(BaseScrollItem<DataServices.Shared.Contracts.Common.CompanySearchResponse>);
            SearchRequest.ToVesBuiltYear = default(int?);
            SearchRequest.VesSubGrpID = default(string);
            SearchRequest.VesTypeID = default(string);
            SelectedVessel = null;
            if (VesselTypeNames != null)
            {
                VesselTypeNames.SelectedItemCount = 0;
                // ToList takes a snapshot before unselecting, so the selection callbacks cannot
                // disturb the enumeration.
                VesselTypeNames.Where(x => x.IsSelected).ToList().ForEach(x => x.IsSelected = false);
            }

            SelectedSubVessel = null;
            if (VesselSubTypeNames != null)
            {
                VesselSubTypeNames.SelectedItemCount = 0;
                VesselSubTypeNames.Where(x => x.IsSelected).ToList().ForEach(x => x.IsSelected = false);
            }

            if (SelectedChartOfAccounts != null && SelectedChartOfAccounts.Any())
            {
                SelectedChartOfAccounts.Cleanup();
            }
            Search();
        }

        private bool CanSearch() { return true; }

        /// <summary>
        /// Clears the previous results and graphs, replaces the cancellation token, validates, then
        /// builds the request and loads all pages. A cancelled load leaves the result null, so
        /// nothing is shown. For a non-empty result it computes the statistics, stamps them on
        /// every line, and rebuilds the slider, grid and both graphs.
        /// </summary>
        private async void Search()
        {
            _isDataSearched = true;
            FilteredBudgetDetailsList = FilteredBudgetDetailsList != null ? FilteredBudgetDetailsList : new SpecialisedObservableCollection<OperationalBudgetDetailViewModel>();
            FilteredBudgetDetailsList.Reset();
            _budgetDetailsCollection = _budgetDetailsCollection != null ? _budgetDetailsCollection : new List<OperationalBudgetDetailViewModel>();
            // Old line view models are cleaned up before the list is emptied, and the graphs below
            // are cleaned up too, so nothing from the previous search lingers.
            _budgetDetailsCollection.ForEach(x => x.Cleanup());
            _budgetDetailsCollection.Clear();
            if (ScatterBudgetGraphViewMpdel != null)
            {
                ScatterBudgetGraphViewMpdel.Cleanup();
            }

            if (BarChartBudgetViewModel != null)
            {
                BarChartBudgetViewModel.Cleanup();
            }

            // The same release-then-create pair is used in RefreshAsync and
            // OnVesselPropertyChange, so these operations share the base class's current token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            if (Validate())
            {
                // Slider state is blanked before the fetch so stale ranges are not shown while
                // loading or after a failed validation.
                SliderCurrencyLabel = string.Empty;
                SliderEndValue = decimal.Zero;
                SliderStartValue = decimal.Zero;
                SliderMaxValue = decimal.Zero;
                SliderMinValue = decimal.Zero;
                BottomTickSource = null;
                SliderTickFrequency = null;

                // With no tree item chosen, the request carries the five commercial and Telendia
                // view keys joined with commas.
                if (string.IsNullOrWhiteSpace(_selectedViewId))
                {
                    SearchRequest.ViewId = string.Join(",", new List<string>
                    { EnumsHelper.GetKeyValue(BudgetMenuItemType.OPERATIONAL_COMMERCIAL),
                      EnumsHelper.GetKeyValue(BudgetMenuItemType.FN_OPERATIONAL_CHART_COMMERCIAL),
                      EnumsHelper.GetKeyValue(BudgetMenuItemType.OPERATIONAL_COMMERCIAL_TELENDIA),
                      EnumsHelper.GetKeyValue(BudgetMenuItemType.FN_DASHBOARD_COMMERCIAL),
                      EnumsHelper.GetKeyValue(BudgetMenuItemType.FN_DASHBOARD_TELENDIA)});
                }
                else
                {
                    SearchRequest.ViewId = _selectedViewId;
                }

                // The identifiers of selected items are joined with commas, for example two vessel
                // types A and B give "A,B", and no selection gives an empty string.
                SearchRequest.ClientId = ClientLookup.SelectedItem != null && ClientLookup.SelectedItem.Entity != null ? ClientLookup.SelectedItem.Entity.Identifier : null;
                SearchRequest.VesTypeID = string.Join(",", VesselTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList());
                SearchRequest.VesSubGrpID = string.Join(",", VesselSubTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList());
                SearchRequest.ChartOfAccountId = string.Join(",", SelectedChartOfAccounts.Select(x => x.ChartHeaderId).ToList());

                List<Contracts.Custom.Accounts.OperationalBudgetDetail> previousBudgetItem = null;
                FilteredBudgetDetailsList.AddIsBusy();
                try
                {
                    // GetTotalItemsByPagedServiceAsync is given the page size and a lambda that
                    // wraps each page request together with the current SearchRequest.Entity into
                    // a CorePagedRequest.
                    previousBudgetItem = await SharedFunctions.GetTotalItemsByPagedServiceAsync<Contracts.Custom.Accounts.OperationalBudgetDetail>(_pageSize,
                        async (pageRequest) => await VMService.DataService.AccountsServiceCoreAPI.GetBudgetListForVesselPaged(new Common.Model.Common.CorePagedRequest<Contracts.Custom.Accounts.BudgetAnalysisSearchRequest>(pageRequest, SearchRequest.Entity), token));
                }
                catch (OperationCanceledException) { }
                finally
                {
                    FilteredBudgetDetailsList.RemoveIsBusy();
                }

                if (previousBudgetItem != null)
                {
                    var previousBudgetDetailList = new List<OperationalBudgetDetailViewModel>(previousBudgetItem.Select(x => new OperationalBudgetDetailViewModel(x, NavigationContext)));
                    if (previousBudgetDetailList != null && previousBudgetDetailList.Any())
                    {
                        // Min, Max and Average over nullable decimals skip null amounts and return
                        // null only when every amount is null, which GetValueOrDefault below turns
                        // into 0.
                        var lowestActualBudgetAmount = previousBudgetDetailList.Min(x => x.ActualAmount);
                        var lowestBudgetAmount = previousBudgetDetailList.Min(x => x.BudgetAmount);
                        var highestActualBudgetAmount = previousBudgetDetailList.Max(x => x.ActualAmount);
                        var highestBudgetAmount = previousBudgetDetailList.Max(x => x.BudgetAmount);
                        var averageActualBudgetAmount = previousBudgetDetailList.Average(x => x.ActualAmount);
                        var averageBudgetAmount = previousBudgetDetailList.Average(x => x.BudgetAmount);

                        decimal medianActual = 0;
                        decimal medianBudget = 0;
                        // The count is a double so count / 2 keeps its fraction for odd counts.
                        double count = previousBudgetDetailList.Count();
                        // Even count: the two middle elements of the sorted list are averaged. For
                        // 4 lines, firstPos is 2 - 1 = 1 and secondPos is 2, so the median is (v1
                        // + v2) / 2 with zero-based sorted values.
                        if (count % 2 == 0)
                        {
                            var firstPos = Convert.ToInt32(Math.Round(count / 2));
                            firstPos = firstPos > 0 ? firstPos - 1 : firstPos;
                            var secondPos = firstPos + 1;
                            // OrderBy on a nullable amount puts null amounts first, and
                            // GetValueOrDefault counts them as 0.
                            var orderedActual = previousBudgetDetailList.OrderBy(p => p.ActualAmount);
                            medianActual = orderedActual.ElementAt(firstPos).ActualAmount.GetValueOrDefault() + orderedActual.ElementAt(secondPos).ActualAmount.GetValueOrDefault();
                            medianActual = medianActual / 2;
                           
                            var orderedBudget = previousBudgetDetailList.OrderBy(p => p.BudgetAmount);
                            medianBudget = orderedBudget.ElementAt(firstPos).BudgetAmount.GetValueOrDefault() + orderedBudget.ElementAt(secondPos).BudgetAmount.GetValueOrDefault();
                            medianBudget = medianBudget / 2;
                        }
                        else
                        {
                            // Odd count: Math.Floor of half picks the single middle element, for
                            // example 5 lines give floor(2.5) = 2.
                            var firstPos = Convert.ToInt32(Math.Floor(count / 2));
                            var orderedActual = previousBudgetDetailList.OrderBy(p => p.ActualAmount);
                            medianActual = orderedActual.ElementAt(firstPos).ActualAmount.GetValueOrDefault();
                         
                            var orderedBudget = previousBudgetDetailList.OrderBy(p => p.BudgetAmount);
                            medianBudget = orderedBudget.ElementAt(firstPos).BudgetAmount.GetValueOrDefault();
                        }

                        // Every line receives the same aggregate figures rounded to four decimals;
                        // FilterGrid relies on this by reading them only from the first line.
                        previousBudgetDetailList.ForEach(item =>
                        {
                            item.ActualLowAmount = Math.Round(lowestActualBudgetAmount.GetValueOrDefault(), 4);
                            item.ActualHighAmount = Math.Round(highestActualBudgetAmount.GetValueOrDefault(), 4);
                            item.BudgetLowAmount = Math.Round(lowestBudgetAmount.GetValueOrDefault(), 4);
                            item.BudgetHighAmount = Math.Round(highestBudgetAmount.GetValueOrDefault(), 4);
                            item.ActualAverageAmount = Math.Round(averageActualBudgetAmount.GetValueOrDefault(), 4);
                            item.BudgetAverageAmount = Math.Round(averageBudgetAmount.GetValueOrDefault(), 4);
                            item.ActualMedianAmount = Math.Round(medianActual, 4);
                            item.BudgetMedianAmount = Math.Round(medianBudget, 4);
                        });

                        _budgetDetailsCollection.AddRange(previousBudgetDetailList);
                        // FilterGrid must run after the collection is filled, because it reads the
                        // statistics from element 0 and applies the initial full-range filter.
                        FilterGrid();
                        // Each graph is given its own copy of the list rather than the live
                        // collection.
                        ScatterBudgetGraphViewMpdel = new FNBudgetCartesianChartScatterGraphViewModel(_budgetDetailsCollection.ToList());
                        BarChartBudgetViewModel = new FNBudgetCartesianChartBarGraphViewModel(_budgetDetailsCollection.ToList());
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the cancellation token and loads the budget tree, vessel types and chart
        /// headers concurrently, finishing when all three complete.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await Task.WhenAll(new[]
             {
                SetBudgetHierarchyTree(token),
                SettVesselTypesAsync(token),
                SetChartOfAccountsAsync(token)
            });
        }

        #region Bottom Slider

        public override void RaiseCommandChanges()
        {
            if (IsActualCommand != null)
                IsActualCommand.RaiseCanExecuteChanged();
            if (IsBudgetCommand != null)
                IsBudgetCommand.RaiseCanExecuteChanged();
            if (SearchCommand != null)
                SearchCommand.RaiseCanExecuteChanged();
            if (ResetCommand != null)
                ResetCommand.RaiseCanExecuteChanged();
            if (ViewBudgetCommand != null)
                ViewBudgetCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Bound to the slider through SliderMouseLeaveCommand: filtering happens when the pointer
        /// leaves, and only when a thumb value changed since the last pass.
        /// </summary>
        private void OnSliderChangedMouseLeave()
        {
            if (_isSliderDataChanged)
            {
                FilterBudgetDetailsList();
                _isSliderDataChanged = false;
            }
        }


        #endregion

        #region Validation
        /// <summary>
        /// Registers rules keyed on SelectedVessel and SelectedSubVessel, but each rule checks
        /// whether any item in the matching collection is selected rather than the property value.
        /// </summary>
        private void AddPropertyValidation()
        {
            AddPropertyValidation(() => SelectedVessel, () =>
            {
                if (VesselTypeNames != null && VesselTypeNames.Any(ves => ves.IsSelected)) return string.Empty;
                else return "Select at least one vessel type";
            });
            AddPropertyValidation(() => SelectedSubVessel, () =>
            {
                if (VesselSubTypeNames != null && VesselSubTypeNames.Any(ves => ves.IsSelected)) return string.Empty;
                else return "Select at least one sub vessel type";
            });
        }

        public override bool Validate()
        {
            bool isSearchRequestValid = SearchRequest != null && SearchRequest.Validate();
            // The non-short-circuit & evaluates both base.Validate and the search request, so both
            // sets of rules run even when one fails.
            return base.Validate() & isSearchRequestValid;
        }
        #endregion

        #region PropertyChanges
        /// <summary>
        /// Disposes any previous client lookup, creates a fresh lookup and a search request whose
        /// default currency is "USD", subscribes to its changes, and registers the command and
        /// validation rules that Search relies on.
        /// </summary>
        protected override void Initialise()
        {
            if (ClientLookup != null)
            {
                ClientLookup.Cleanup();
                ClientLookup = null;
            }
            ClientLookup = new ClientLookUpViewModel(NavigationContext, null);
            SearchRequest = new BudgetAnalysisSearchRequestViewModel(new Contracts.Custom.Accounts.BudgetAnalysisSearchRequest { DefaultCurId = "USD" }, NavigationContext);
            
            // Each new SearchRequest gets this handler, so field edits re-evaluate commands once
            // IsDataLoaded is true.
            SearchRequest.PropertyChanged += OnSearchRequestPropertyChanged;
            SelectedChartOfAccounts = new SpecialisedObservableCollection<Contracts.Custom.Accounts.ChartHeaderResponse>();
            SliderMouseLeaveCommand = new RelayCommand(OnSliderChangedMouseLeave);
            AddPropertyValidation();
        }

        private void OnSearchRequestPropertyChanged(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (IsDataLoaded)
            {
                RaiseCommandChanges();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the slider from the statistics stamped on the first result line, in units
        /// picked from the median. It marks Low and High plus an Average and/or Median tick where
        /// these fall clearly inside the range, then filters the grid. With no results the slider
        /// is left zeroed and empty.
        /// </summary>
        private void FilterGrid()
        {
            SliderMaxValue = decimal.Zero;
            SliderMinValue = decimal.Zero;
            // These assignments go through the setters, while the rest of the method writes the
            // backing fields directly and raises all slider notifications together at the end.
            SliderStartValue = SliderMinValue;
            SliderEndValue = SliderMaxValue;
            BottomTickSource = new List<string>();
            SliderTickFrequency = null;
            SliderCurrencyLabel = null;

            if (_budgetDetailsCollection != null && _budgetDetailsCollection.Any())
            {
                // Every line is told which amount is active, so any line-level display follows the
                // chosen mode.
                _budgetDetailsCollection.ToList().ForEach(x => x.IsActualFlag = _isCopyFromActual);
                // Units come from the median. A median of 250,000 gives "M" and 1,000,000, so a
                // high of 1,200,000 becomes 1.2; a median of 50,000 gives "K" and 1000.
                CurrencyNumberingConverter(IsCopyFromActual ? _budgetDetailsCollection[0].ActualMedianAmount : _budgetDetailsCollection[0].BudgetMedianAmount, out _sliderCurrencyLabel, out _numberDevider);
                _bottomTickSource = new List<string>();
                _sliderMaxValue = Math.Round((IsCopyFromActual ? _budgetDetailsCollection[0].ActualHighAmount : _budgetDetailsCollection[0].BudgetHighAmount) / _numberDevider, 2);
                _sliderEndValue = _sliderMaxValue;
                _sliderMinValue = Math.Round((IsCopyFromActual ? _budgetDetailsCollection[0].ActualLowAmount : _budgetDetailsCollection[0].BudgetLowAmount) / _numberDevider, 2);
                _sliderStartValue = _sliderMinValue;
                var averageAmount = Math.Round((IsCopyFromActual ? _budgetDetailsCollection[0].ActualAverageAmount : _budgetDetailsCollection[0].BudgetAverageAmount) / _numberDevider, 2);
                var medianAmount = Math.Round((IsCopyFromActual ? _budgetDetailsCollection[0].ActualMedianAmount : _budgetDetailsCollection[0].BudgetMedianAmount) / _numberDevider, 2);
                // SliderEndValue already equals the new maximum here, so this is 10% of the scaled
                // high value.
                var tenPercentSliderEndValue = SliderEndValue / 10;

                // When every amount scales to the same non-zero value, only the minimum is lowered
                // by a tenth, for example 5.00 becomes 4.50; _sliderStartValue was already copied
                // and is not changed.
                if (_sliderMaxValue == _sliderMinValue && _sliderMinValue != Decimal.Zero)
                    _sliderMinValue = _sliderMinValue - Math.Round(_sliderMinValue / 10, 2);

                _sliderTickFrequency = string.Empty;
                _bottomTickSource.Add("Low");
                bool isOk1 = false;
                bool isOk2 = false;
                // The average gets a tick only when its whole-number part differs from both the
                // low and the high and it exceeds 10% of the high. For example, low 1.20, high
                // 9.80 and average 4.35 give floors 1, 9 and 4, and 4.35 > 0.98, so the tick is
                // kept.
                if (Math.Floor(Math.Abs(Math.Floor(_sliderMinValue) - Math.Floor(averageAmount))) != 0
                    && Math.Round(Math.Abs(Math.Floor(_sliderMaxValue) - Math.Floor(averageAmount))) != 0
                    && averageAmount > tenPercentSliderEndValue)
                {
                    isOk1 = true;
                }
                // The median additionally needs a whole-number part different from the average's.
                // With the same range, a median of 3.10 passes, since 3 differs from 1, 9 and 4
                // and 3.10 > 0.98.
                if (Math.Round(Math.Abs(Math.Floor(_sliderMinValue) - Math.Floor(medianAmount))) != 0
                    && Math.Round(Math.Abs(Math.Floor(_sliderMaxValue) - Math.Floor(medianAmount))) != 0
                    && Math.Round(Math.Abs(Math.Floor(medianAmount) - Math.Floor(averageAmount))) != 0
                    && medianAmount > tenPercentSliderEndValue)
                {
                    isOk2 = true;
                }
                if (isOk1 || isOk2)
                {
                    if (isOk1 && isOk2)
                    {
                        // Ticks are listed in ascending order, so with an average of 4.35 and a
                        // median of 3.10 the positions read "3.1 4.35" and the labels read Low,
                        // Median, Average, High.
                        if (averageAmount < medianAmount)
                        {
                            _sliderTickFrequency += (double)averageAmount + " ";
                            _bottomTickSource.Add("Average");
                            _sliderTickFrequency += (double)medianAmount + " ";
                            _bottomTickSource.Add("Median");
                        }
                        else
                        {
                            _sliderTickFrequency += (double)medianAmount + " ";
                            _bottomTickSource.Add("Median");
                            _sliderTickFrequency += (double)averageAmount + " ";
                            _bottomTickSource.Add("Average");
                        }
                    } 
                    else if(isOk1)
                    {
                        _sliderTickFrequency += (double)averageAmount + " ";
                        _bottomTickSource.Add("Average");
                    } 
                    else if (isOk2)
                    {
                        _sliderTickFrequency = _sliderTickFrequency + (double)medianAmount + " ";
                        _bottomTickSource.Add("Median");
                    }
                }

                _bottomTickSource.Add("High");
                // Trim removes the trailing space left by each appended position; with no inner
                // ticks the string is empty and the labels are just Low and High.
                _sliderTickFrequency = _sliderTickFrequency != null ? _sliderTickFrequency.Trim() : string.Empty;
                FilterBudgetDetailsList();
            }

            // Backing fields were assigned directly above, so the bindings are notified here once
            // all values are consistent.
            RaisePropertyChanged(() => SliderMaxValue);
            RaisePropertyChanged(() => SliderMinValue);
            RaisePropertyChanged(() => SliderStartValue);
            RaisePropertyChanged(() => SliderEndValue);
            RaisePropertyChanged(() => BottomTickSource);
            RaisePropertyChanged(() => SliderTickFrequency);
            RaisePropertyChanged(() => SliderCurrencyLabel);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Replaces the grid contents with the lines whose active amount, divided by _numberDevider
        /// and rounded to two decimals, lies within the slider's start and end inclusive; null
        /// amounts count as 0.
        /// </summary>
        private void FilterBudgetDetailsList()
        {
            if (FilteredBudgetDetailsList == null)
            {
                FilteredBudgetDetailsList = new SpecialisedObservableCollection<OperationalBudgetDetailViewModel>();
            }
            FilteredBudgetDetailsList.Reset();
            if (_budgetDetailsCollection != null && _budgetDetailsCollection.Any())
            {
                FilteredBudgetDetailsList.AddRange(_isCopyFromActual ?
                    _budgetDetailsCollection.Where(x => Math.Round((x.ActualAmount.GetValueOrDefault() / _numberDevider), 2) >= _sliderStartValue
                                               && Math.Round((x.ActualAmount.GetValueOrDefault() / _numberDevider), 2) <= _sliderEndValue)
                    : _budgetDetailsCollection.Where(x => Math.Round((x.BudgetAmount.GetValueOrDefault() / _numberDevider), 2) >= _sliderStartValue
                                                && Math.Round((x.BudgetAmount.GetValueOrDefault() / _numberDevider), 2) <= _sliderEndValue));
            }
        }

        /// <summary>
        /// Amounts of 100,000 or more switch to millions with label "M"; anything smaller,
        /// including zero and negatives, uses thousands with label "K".
        /// </summary>
        private void CurrencyNumberingConverter(decimal num, out string currencyFormat, out long numberDevider)
        {
            currencyFormat = string.Empty;
            numberDevider = 1;
            if (num >= 100000)
            {
                currencyFormat = "M";
                numberDevider = 1000000;
            }
            else
            {
                currencyFormat = "K";
                numberDevider = 1000;
            }
        }

        /// <summary>
        /// Callback for tree selection: it records the chosen item's ViewId and re-runs Search only
        /// when not busy and after a first Search has happened.
        /// </summary>
        private void ChangeViewOnTreeItemChanged(object obj)
        {
            if (obj != null && obj is FilterItemTree<Contracts.Custom.Budget.BudgetMenuItem> && ((FilterItemTree<Contracts.Custom.Budget.BudgetMenuItem>)obj).Entity != null)
            {
                var viewMenu = ((FilterItemTree<Contracts.Custom.Budget.BudgetMenuItem>)obj).Entity;
                _selectedViewId = viewMenu != null ? viewMenu.ViewId : "";
                if (!IsBusy && _isDataSearched)
                {
                    Search();
                }
            }
        }

        /// <summary>
        /// Disposes any existing tree, fetches the budget chart hierarchy rooted at the VEDTTREE
        /// key, and wraps each menu item in a tree node wired to ChangeViewOnTreeItemChanged. A
        /// cancelled or null result leaves BudgetChartHierarchy null.
        /// </summary>
        private async Task SetBudgetHierarchyTree(CancellationToken token)
        {
            if (BudgetChartHierarchy != null)
            {
                BudgetChartHierarchy.Cleanup();
                BudgetChartHierarchy = null;
            }
            List<Contracts.Custom.Budget.BudgetMenuItem> chartHierarchy = null;
            AddIsBusy();
            try
            {
                Contracts.Custom.Budget.BudgetOrOperationalChartHierarchyRequest request = new Contracts.Custom.Budget.BudgetOrOperationalChartHierarchyRequest
                {
                    IncludeViewIdInResultOrNot = true,
                    IsBudgetChart = true,
                    IsPostingRequired = true,
                    IsSplitupRequired = false,
                    ViewOrAccountIds = EnumsHelper.GetKeyValue(BudgetMenuItemType.VEDTTREE)
                };
                chartHierarchy = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetChartHeirarchy(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (chartHierarchy == null)
            {
                return;
            }

            var filters = chartHierarchy.Select(x => new Common.Module.ViewModelBase.BudgetMenuFilterItemTree(NavigationContext, null, x, ChangeViewOnTreeItemChanged)).ToList();
            BudgetChartHierarchy = new FilterGroupTree<Contracts.Custom.Budget.BudgetMenuItem>(NavigationContext);
            BudgetChartHierarchy.AddRange(filters);
            BudgetChartHierarchy.IsExpanded = true;
            // The first node is selected by default; ChangeViewOnTreeItemChanged searches from it
            // only once _isDataSearched is set.
            var firstItem = BudgetChartHierarchy.FirstOrDefault();
            if (firstItem != null)
            {
                firstItem.IsSelected = true;
            }
        }

        /// <summary>
        /// Selection callback for vessel type items. It updates the selected count and VesTypeID,
        /// keeps SelectedVessel pointing at a selected item, and reloads sub-types for all selected
        /// groups; clearing every type empties the sub-type list.
        /// </summary>
        private async void OnVesselPropertyChange(Object obj)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            if (VesselTypeNames != null && VesselTypeNames.Any(x => x.IsSelected))
            {
                VesselTypeNames.SelectedItemCount = VesselTypeNames.Count(x => x.IsSelected);
                if (SearchRequest != null)
                {
                    SearchRequest.VesTypeID = string.Join(",", VesselTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList());
                }
                // The backing field is written directly and the change is raised below, so the
                // existing SelectedVessel is kept while it is set and the first selected item is
                // used otherwise.
                _selectedVessel = _selectedVessel != null ? _selectedVessel : VesselTypeNames.FirstOrDefault(x => x.IsSelected);
                await SetVesselSubTypesListAsync(VesselTypeNames.Where(x => x != null && x.IsSelected && x.Entity != null).Select(x => x.Entity.Identifier).ToList(), token);
            }
            else
            {
                _selectedVessel = null;
                VesselSubTypeNames = new SpecialisedObservableCollection<LookupExtentionViewModel>();
            }
            RaisePropertyChanged(() => SelectedVessel);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Selection callback for sub-type items, mirroring OnVesselPropertyChange but without a
        /// reload; SearchRequest is used without a null check here.
        /// </summary>
        private void OnSubVesselPropertyChange(Object obj)
        {
            if (VesselSubTypeNames != null && VesselSubTypeNames.Any(x => x.IsSelected))
            {
                VesselSubTypeNames.SelectedItemCount = VesselSubTypeNames.Count(x => x.IsSelected);
                SearchRequest.VesSubGrpID = string.Join(",", VesselSubTypeNames.Where(x => x != null && x.Entity != null && x.IsSelected).Select(x => x.Entity.Identifier).ToList());
                _selectedSubVessel = _selectedSubVessel != null ? _selectedSubVessel : VesselSubTypeNames.FirstOrDefault(x => x.IsSelected);
            }
            else
            {
                _selectedSubVessel = null;
            }
            RaisePropertyChanged(() => SelectedSubVessel);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads vessel type groups and wraps each one as a selectable item whose selection change
        /// calls OnVesselPropertyChange; an empty, null or cancelled result leaves VesselTypeNames
        /// unchanged.
        /// </summary>
        private async Task SettVesselTypesAsync(CancellationToken cancelToken)
        {
            List<DataServices.Shared.Contracts.Common.Lookup> vesselTypes = null;
            AddIsBusy();
            try
            {
                vesselTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypeGroups(cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselTypes != null && vesselTypes.Any())
            {
                VesselTypeNames = new SpecialisedObservableCollection<LookupExtentionViewModel>(vesselTypes.Select(v =>
                {
                    LookupExtentionViewModel vm = new LookupExtentionViewModel();
                    vm.Entity = new DataServices.Shared.Contracts.Common.Lookup { Identifier = v.Identifier, Description = v.Description, LongDescription = v.LongDescription };
                    vm.ApplySelectionChanged = OnVesselPropertyChange;
                    return vm;
                }));
            }
        }

        /// <summary>
        /// Loads the sub-types for the given group identifiers. When an earlier list exists, it
        /// carries each item's selection over by Identifier through a left join, so items that
        /// remain keep their ticks and new ones start unselected.
        /// </summary>
        private async Task SetVesselSubTypesListAsync(List<string> selectedSubVesselTypes, CancellationToken token)
        {
            List<DataServices.Shared.Contracts.Common.Lookup> vesselSubTypes = null;
            try
            {
                // Unlike the other loaders, this one does not add a busy marker, and only
                // cancellation is caught.
                vesselSubTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypesByGroupIds(selectedSubVesselTypes, token);
            }
            catch (OperationCanceledException) { }

            if (vesselSubTypes != null && vesselSubTypes.Any())
            {
                var vesselSubTypeNamesTemp = new List<LookupExtentionViewModel>(vesselSubTypes.Select(v =>
                {
                    LookupExtentionViewModel vm = new LookupExtentionViewModel();
                    vm.Entity = new DataServices.Shared.Contracts.Common.Lookup { Identifier = v.Identifier, Description = v.Description };
                    vm.ApplySelectionChanged = OnSubVesselPropertyChange;
                    return vm;
                }));

                if (VesselSubTypeNames != null)
                {
                    VesselSubTypeNames = new SpecialisedObservableCollection<LookupExtentionViewModel>(

                        from c in vesselSubTypeNamesTemp
                        join p in VesselSubTypeNames on c.Entity.Identifier equals p.Entity.Identifier into ps
                        from p in ps.DefaultIfEmpty()
                        select new LookupExtentionViewModel
                        {
                            Entity = c.Entity,
                            IsSelected = p != null ? p.IsSelected : false,
                            ApplySelectionChanged = OnSubVesselPropertyChange
                        }
                                    );
                }
                else
                {
                    VesselSubTypeNames = new SpecialisedObservableCollection<LookupExtentionViewModel>(vesselSubTypeNamesTemp);
                }
                // Called with null to recompute the selected count, VesSubGrpID and
                // SelectedSubVessel from the rebuilt list.
                OnSubVesselPropertyChange(null);
            }
        }

        /// <summary>
        /// Replaces ChartOfAccounts with an empty collection, then fills it with the active chart
        /// headers used by ship management companies; a cancelled or empty fetch leaves it empty.
        /// </summary>
        private async Task SetChartOfAccountsAsync(CancellationToken token)
        {
            AddIsBusy();
            List<Contracts.Custom.Accounts.ChartHeaderResponse> items = null;
            ChartOfAccounts = new SpecialisedObservableCollection<Contracts.Custom.Accounts.ChartHeaderResponse>();
            try
            {
                Contracts.Custom.Accounts.ChartHeaderSearchRequest request = new Contracts.Custom.Accounts.ChartHeaderSearchRequest();
                request.AccCompanyType = AccountUsedBy.SHIP_MANAGEMENT_COMPANY;
                request.Status = ChartHeaderStatus.ACTIVE;
                items = await VMService.DataService.AccountsServiceCoreAPI.GetChartHeaders(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (items != null && items.Any())
            {
                ChartOfAccounts.AddRange(items);
            }
        }

        /// <summary>
        /// Cleans up and nulls every child view model and collection it holds, then nulls the
        /// command fields so their lazy getters would create new commands, before calling the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_budgetDetailsCollection != null)
            {
                _budgetDetailsCollection.ForEach(x => x.Cleanup());
                _budgetDetailsCollection.Clear();
                _budgetDetailsCollection = null;
            }
            if (_selectedBudgetDetails != null)
            {
                _selectedBudgetDetails.Cleanup();
                _selectedBudgetDetails = null;
            }
            if (_filteredBudgetDetailsList != null)
            {
                _filteredBudgetDetailsList.Cleanup();
                _filteredBudgetDetailsList = null;
            }
            if (_budgetChartHierarchy != null)
            {
                _budgetChartHierarchy.Cleanup();
                _budgetChartHierarchy = null;
            }
            if (_clientLookup != null)
            {
                _clientLookup.Cleanup();
                _clientLookup = null;
            }
            if (_bottomTickSource != null)
            {
                _bottomTickSource.Clear();
                _bottomTickSource = null;
            }
            if (_searchRequest != null)
            {
                _searchRequest.Cleanup();
                _searchRequest = null;
            }
            if (_vesselTypeNames != null)
            {
                _vesselTypeNames.Cleanup();
                _vesselTypeNames = null;
            }
            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }
            if (_selectedSubVessel != null)
            {
                _selectedSubVessel.Cleanup();
                _selectedSubVessel = null;
            }
            if (_vesselSubTypeNames != null)
            {
                _vesselSubTypeNames.Cleanup();
                _vesselSubTypeNames = null;
            }
            if (_chartOfAccounts != null)
            {
                _chartOfAccounts.Cleanup();
                _chartOfAccounts = null;
            }
            if (_selectedChartOfAccounts != null)
            {
                _selectedChartOfAccounts.Cleanup();
                _selectedChartOfAccounts = null;
            }
            if (_scatterBudgetGraphViewMpdel != null)
            {
                _scatterBudgetGraphViewMpdel.Cleanup();
                _scatterBudgetGraphViewMpdel = null;
            }
            if (_barChartBudgetGraphViewModel != null)
            {
                _barChartBudgetGraphViewModel.Cleanup();
                _barChartBudgetGraphViewModel = null;
            }
            _resetCommand = null;
            _searchCommand = null;
            _isActualCommand = null;
            _isBudgetCommand = null;
            _viewBudgetCommand = null;
            _sliderMouseLeaveCommand = null;
            base.Cleanup();
        }

        #endregion


    }
}
