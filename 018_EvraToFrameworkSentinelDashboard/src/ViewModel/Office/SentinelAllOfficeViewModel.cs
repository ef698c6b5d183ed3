/*
 * Backs a dashboard view that lists offices with vessel counts per colour, a tree of sentinel
 * model dimensions, the vessels scored for the chosen office and dimension, and two average-value
 * charts, and it exports the vessel grid to an xlsx file. Refresh loads offices, then dimensions,
 * then the overall chart through VMService.DataService.SSSentinelAPI, and each request carries the
 * MenuType and UserId of the request given at construction. Choosing an office or a dimension
 * starts a chain from its property setter: header summary, vessel rows and, for offices, the
 * average chart, each reading SelectedOffice and SelectedModelDimension as they stand at that
 * moment. Callers hear about changes through public Action fields, and Cleanup releases the
 * collections.
 */
namespace EvraTo.Framework.SentinelDashboard.ViewModel.Office
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Controls;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
    using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
    using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
    using EvraTo.Framework.Resource.Helpers;
    using EvraTo.Framework.Common.Services;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Data;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// Properties are raised through MvvmLight's Set, which returns true only when the new value
    /// differs from the old one; the selection setters rely on that return value to avoid reloading
    /// data for the same office or dimension.
    /// </summary>
    public class SentinelAllOfficeViewModel : BaseViewModel
    {
        #region private variables
        /// <summary>
        /// Supplies MenuType and UserId to every API request. The office and dimension loaders skip
        /// their calls when it is null, while the vessel and chart loaders read it directly and so
        /// need it set.
        /// </summary>
        private SentinelDashboardDetailRequest _request;
        /// <summary>
        /// Holds the thread culture that SetCulture replaced, so RestoreCulture can put it back
        /// after an export; null means there is nothing to restore.
        /// </summary>
        private CultureInfo _cultureToRestore;

        #region field backing properties
        private SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel> _headerSummaryDetail;
        /// <summary>
        /// Written directly by GetSentinelOfficeData and announced with RaisePropertyChanged, since
        /// TotalVessels has no setter.
        /// </summary>
        private int _totalVessels;
        private SpecialisedObservableCollection<SentinelDashboardOfficeViewDetailViewModel> _myOfficesData;
        private SentinelDashboardOfficeViewDetailViewModel _selectedOffice;
        private SpecialisedObservableCollection<SentinelModelDimensionResponseViewModel> _sentinelModelDimensions;
        private SentinelModelDimensionResponseViewModel _selectedModelDimension;
        private SpecialisedObservableCollection<SentinelModelDimensionVesselValueResponseViewModel> _modelDimensionValues;
        private SpecialisedObservableCollection<SentinelAverageValueResponseViewModel> _sentinelAverageData;
        private bool _showOverrideScore;
        /// <summary>
        /// Defaults to true; nothing in this class changes it after construction.
        /// </summary>
        private bool _isAllOfficeOpen = true;
        private string _vesselColumnCountLabel;
        private string _scoreTypeLabel;
        private bool _isVesselRatingColumnVisible;
        private SpecialisedObservableCollection<SentinelAverageValueResponseViewModel> _sentinelOverallData;
        private bool _isOverrideScore;
        /// <summary>
        /// Holds the colour counts for all offices, each tagged with an OfficeId; SetHeaderData
        /// filters it down to the selected office.
        /// </summary>
        private List<SentinelDashboardOfficeViewColorVesselCount> _colorVesselCount;
        /// <summary>
        /// True when the chosen dimension has level 0; written by OnSelectedModelDimensionChanged,
        /// which raises the change by hand.
        /// </summary>
        private bool _isOverallCategorySelected;

        #endregion

        #region relay command backing properties
        /// <summary>
        /// Commands are created lazily in their getters and nulled again in Cleanup.
        /// </summary>
        private RelayCommand<SentinelDashboardOfficeViewDetailViewModel> _navigateOfficeCommand;
        private RelayCommand<SentinelModelDimensionVesselValueResponseViewModel> _viewVesselHealthDetailCommand;
        private RelayCommand<RadGridView> _exportToExcelCommand;
        #endregion

        #endregion

        #region events

        /// <summary>
        /// Called when a office is selected
        /// </summary>
        public Action<SentinelDashboardOfficeViewDetailViewModel, string> OnOfficeSelected;

        /// <summary>
        /// Called when current viewModel Refresh method completed
        /// </summary>
        public Action OnRefreshComplete;

        /// <summary>
        /// Called when the selected office is changed
        /// </summary>
        public Action OnSelectedOfficeChange;

        /// <summary>
        /// Called when the selected model dimension is changed
        /// </summary>
        public Action OnSelectedModelDimensionChange;

        /// <summary>
        /// Used to check the initial load and since its being using as setters, to avoid unneccesary onselectchange actions 
        /// </summary>
        private bool _isInitialLoad = true;
        #endregion

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SentinelAllOfficeViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="request">Sentinel Dashboard View Request.</param>
        public SentinelAllOfficeViewModel(INavigationContext navigationContext, SentinelDashboardDetailRequest request)
          : base(navigationContext)
        {
            // Only this constructor sets _request; the parameterless one leaves it null.
            this._request = request;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SentinelAllOfficeViewModel"/> class.
        /// </summary>
        public SentinelAllOfficeViewModel()
          : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // In design mode only a design navigation context is created; no data is loaded and
            // _request stays null.
            if (IsInDesignMode)
            {
                var navigationService = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
            }
        }
        #endregion

        #region properties
        public SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel> HeaderSummaryDetail
        {
            get { return _headerSummaryDetail; }
            set
            {
                Set(() => HeaderSummaryDetail, ref _headerSummaryDetail, value);
            }
        }

        /// <summary>
        /// Read-only to bindings: the value is pushed from GetSentinelOfficeData by writing
        /// _totalVessels and raising the change by hand.
        /// </summary>
        public int TotalVessels
        {
            get { return _totalVessels; }
        }
        
        public SpecialisedObservableCollection<SentinelDashboardOfficeViewDetailViewModel> MyOfficesData
        {
            get { return _myOfficesData; }
            set
            {
                Set(() => MyOfficesData, ref _myOfficesData, value);
            }
        }

        public SentinelDashboardOfficeViewDetailViewModel SelectedOffice
        {
            get { return _selectedOffice; }
            set
            {
                // Assigning the office that is already selected makes Set return false, so nothing
                // reloads; assigning null clears the selection without any reload.
                if (Set(() => SelectedOffice, ref _selectedOffice, value))
                {
                    if (this.SelectedOffice != null)
                    {
                        OnSelectedOfficeChanged();
                    }
                }
            }
        }

        public SpecialisedObservableCollection<SentinelModelDimensionResponseViewModel> SentinelModelDimensions
        {
            get { return _sentinelModelDimensions; }
            set
            {
                Set(() => SentinelModelDimensions, ref _sentinelModelDimensions, value);
            }
        }

        public SentinelModelDimensionResponseViewModel SelectedModelDimension
        {
            get { return _selectedModelDimension; }
            set
            {
                // As with SelectedOffice, only a real change to a non-null dimension starts
                // OnSelectedModelDimensionChanged.
                if (Set(() => SelectedModelDimension, ref _selectedModelDimension, value))
                {
                    if (this.SelectedModelDimension != null)
                    {
                        OnSelectedModelDimensionChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Becomes null rather than an empty collection when no rows load, and CanExportToExcel
        /// checks for that.
        /// </summary>
        public SpecialisedObservableCollection<SentinelModelDimensionVesselValueResponseViewModel> ModelDimensionValues
        {
            get { return _modelDimensionValues; }
            set
            {
                Set(() => ModelDimensionValues, ref _modelDimensionValues, value);
            }
        }

        /// <summary>
        /// Null when the average load is cancelled or returns nothing.
        /// </summary>
        public SpecialisedObservableCollection<SentinelAverageValueResponseViewModel> SentinelAverageData
        {
            get { return _sentinelAverageData; }
            set
            {
                Set(() => SentinelAverageData, ref _sentinelAverageData, value);
            }
        }

        public bool ShowOverrideScore
        {
            get { return _showOverrideScore; }
            set
            {
                // The flag is sent as ConsiderOverrideScoreCategory in later requests, so the
                // dimension tree is fetched again right away when it changes.
                if (Set(() => ShowOverrideScore, ref _showOverrideScore, value))
                {
                    OnShowOverrideScoreChanged();
                }
            }
        }

        public bool IsAllOfficeOpen
        {
            get { return _isAllOfficeOpen; }
            set
            {
                Set(() => IsAllOfficeOpen, ref _isAllOfficeOpen, value);
            }
        }

        public string VesselColumnCountLabel
        {
            get { return _vesselColumnCountLabel; }
            set
            {
                Set(() => VesselColumnCountLabel, ref _vesselColumnCountLabel, value);
            }
        }
        
        public string ScoreTypeLabel
        {
            get { return _scoreTypeLabel; }
            set
            {
                Set(() => ScoreTypeLabel, ref _scoreTypeLabel, value);
            }
        }
        /// <summary>
        /// Hidden for level 0 and unrecognised levels and shown for the others, as set by
        /// SetModelDimensionVesselDetails.
        /// </summary>
        public bool IsVesselRatingColumnVisible
        {
            get { return _isVesselRatingColumnVisible; }
            set
            {
                Set(() => IsVesselRatingColumnVisible, ref _isVesselRatingColumnVisible, value);
            }
        }

        public SpecialisedObservableCollection<SentinelAverageValueResponseViewModel> SentinelOverallData
        {
            get { return _sentinelOverallData; }
            set
            {
                Set(() => SentinelOverallData, ref _sentinelOverallData, value);
            }
        }

        /// <summary>
        /// Set by SetModelDimensionVesselDetails; true only for override dimensions, whose
        /// ModelDimensionLevel is null.
        /// </summary>
        public bool IsOverrideScore
        {
            get { return _isOverrideScore; }
            set
            {
                Set(() => IsOverrideScore, ref _isOverrideScore, value);
            }
        }

        public List<SentinelDashboardOfficeViewColorVesselCount> ColorVesselCounts
        {
            get { return _colorVesselCount; }
            set
            {
                Set(() => ColorVesselCounts, ref _colorVesselCount, value);
            }
        }
        /// <summary>
        /// No setter; OnSelectedModelDimensionChanged writes the field and raises the change.
        /// </summary>
        public bool IsOverallCategorySelected
        {
            get { return _isOverallCategorySelected; }
        }
        #endregion

        #region relay / [Option] Invocation commands
        /// <summary>
        /// Navigates to the selected office sentinel detail view
        /// </summary>
        public RelayCommand<SentinelDashboardOfficeViewDetailViewModel> NavigateOfficeCommand
        {
            get
            {
                // Created on first read and cached; because Cleanup nulls the field, a read after
                // that builds a new command.
                return _navigateOfficeCommand ?? (_navigateOfficeCommand = new RelayCommand<SentinelDashboardOfficeViewDetailViewModel>(NavigateOffice));
            }
        }

        /// <summary>
        /// View selected vessel's sentinel rating detail view
        /// </summary>
        public RelayCommand<SentinelModelDimensionVesselValueResponseViewModel> ViewVesselHealthDetailCommand
        {
            get
            {
                return _viewVesselHealthDetailCommand ?? (_viewVesselHealthDetailCommand = new RelayCommand<SentinelModelDimensionVesselValueResponseViewModel>(ViewVesselHealthDetail));
            }
        }

        /// <summary>
        /// Export the currently listed sentinel rating detail grid data to excel sheet
        /// </summary>
        public RelayCommand<RadGridView> ExportToExcelCommand
        {
            get
            {
                // CanExportToExcel needs a grid and at least one vessel row;
                // GetModelDimensionVesselValue calls RaiseCanExecuteChanged after each load so the
                // export button follows the data.
                return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand<RadGridView>(ExportToExcel, CanExportToExcel));
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Clears _isInitialLoad only after the whole load, so selection handlers that check the
        /// flag before Refresh finishes do not fire the OnSelectedOfficeChange and
        /// OnSelectedModelDimensionChange callbacks.
        /// </summary>
        public async Task Refresh()
        {
            await GetSentinelDashboardDataAsync();
            _isInitialLoad = false;
        }

        #region Office Data
        /// <summary>
        /// Order matters: the office load sets SelectedOffice, and the dimension request and the
        /// overall chart request that follow both use its OfficeId as FleetId. Each step reads the
        /// token from GetCurrentCancellationToken when it starts. OnRefreshComplete fires after the
        /// three awaited loads return.
        /// </summary>
        public async Task GetSentinelDashboardDataAsync()
        {
            await GetSentinelOfficeData(this.GetCurrentCancellationToken());
            await GetSentinelModelDimensions(this.GetCurrentCancellationToken());
            await GetSentinelOverallChartData(this.GetCurrentCancellationToken());
            if (this.OnRefreshComplete != null)
            {
                this.OnRefreshComplete();
            }
        }

        /// <summary>
        /// Loads offices and per-office colour counts. A cancelled call is swallowed and leaves
        /// response null, so MyOfficesData and ColorVesselCounts keep their earlier values; other
        /// exceptions reach the caller after the finally block has run.
        /// </summary>
        private async Task GetSentinelOfficeData(CancellationToken token)
        {
            // Balanced by RemoveIsBusy in finally on every exit path, including a swallowed
            // cancellation.
            this.AddIsBusy();
            SentinelDashboardOfficeViewDetailRespose response = null;
            try
          {
                if (_request != null)
                {
                    response = await VMService.DataService.SSSentinelAPI.GetSentinelDashboardOfficeView(_request, token);
                }
          }
          catch (OperationCanceledException)
          {
          }
          finally
          {
                this.RemoveIsBusy();
          }

            if (response != null)
            {
                // Office Detail
                if (response.OfficeDetail != null && response.OfficeDetail.Any())
                {
                    MyOfficesData = new SpecialisedObservableCollection<SentinelDashboardOfficeViewDetailViewModel>(NavigationContext, response.OfficeDetail.Select(x => new SentinelDashboardOfficeViewDetailViewModel(x, NavigationContext)));

                    // Only offices with a non-blank OfficeId count toward the total, and a null
                    // TotalVesselCount adds 0. Example: office A with 4, office B with null and an
                    // entry with a blank id and 9 give 4 + 0 = 4. If no office has an id,
                    // TotalVessels keeps its previous value.
                    if (response.OfficeDetail.Any(office => !string.IsNullOrWhiteSpace(office.OfficeId)))
                    {
                        this._totalVessels = response.OfficeDetail.Where(office => !string.IsNullOrWhiteSpace(office.OfficeId)).Sum(x => x.TotalVesselCount.GetValueOrDefault());
                        this.RaisePropertyChanged(() => TotalVessels);
                    }
                }
                else
                {
                    // An empty office list from the server still yields an empty collection rather
                    // than null, so bindings see no rows.
                    MyOfficesData = new SpecialisedObservableCollection<SentinelDashboardOfficeViewDetailViewModel>(NavigationContext);
                }

                // Color Vessel Count Detail
                if (response.ColorVesselCountDetail != null && response.ColorVesselCountDetail.Any())
                {
                    ColorVesselCounts = new List<SentinelDashboardOfficeViewColorVesselCount>();

                    ColorVesselCounts = response.ColorVesselCountDetail;

                    if (MyOfficesData != null && MyOfficesData.Any())
                    {
                        foreach (SentinelDashboardOfficeViewDetailViewModel myOfficeData in MyOfficesData)
                        {
                            // Each office gets its own counts, matched by OfficeId and sorted by
                            // Priority; an office with no matching entries keeps whatever
                            // VesselCountPerSentinelColor it already had.
                            var vesselCount = response.ColorVesselCountDetail.Where(x => x.OfficeId == myOfficeData.OfficeId);

                            if (vesselCount != null && vesselCount.Any())
                            {
                                myOfficeData.VesselCountPerSentinelColor = new SpecialisedObservableCollection<SentinelDashboardOfficeViewColorVesselCountViewModel>(NavigationContext, vesselCount.Select(x => new SentinelDashboardOfficeViewColorVesselCountViewModel(x, NavigationContext)).OrderBy(y => y.Priority));
                            }
                        }
                    }
                }
            }

            #region select all office options
            // Selection comes last, after ColorVesselCounts is filled, because the SelectedOffice
            // setter runs SetHeaderData, which reads those counts. Reassigning the office that is
            // already first changes nothing, since Set sees no change.
            if (MyOfficesData != null && MyOfficesData.Any())
            {
                SelectedOffice = MyOfficesData.FirstOrDefault();
            }
            #endregion
        }
        #endregion

        #region Sentinel Model Dimensions
        /// <summary>
        /// Fetches model dimensions at levels 0, 1 and 2 and rebuilds them as a tree of roots with
        /// nested children. It runs during Refresh, when ShowOverrideScore changes, and after an
        /// office change while override scores are shown. A cancelled or empty response gives an
        /// empty SentinelModelDimensions, and the current SelectedModelDimension is then left as it
        /// was.
        /// </summary>
        private async Task GetSentinelModelDimensions(CancellationToken token)
        {
            this.AddIsBusy();

            List<SentinelModelDimensionResponse> response = null;
            try
            {
                if (_request != null)
                {
                    // All Office - Model Dimensions API Request
                    SentinelModelDimensionRequest request = new SentinelModelDimensionRequest()
                    {
                        DimensionLevel = new List<int>() { 0, 1, 2 },
                        FleetId = this.SelectedOffice != null ? this.SelectedOffice.OfficeId : null,
                        MenuType = _request.MenuType,
                        UserId = _request.UserId,
                        ConsiderOverrideScoreCategory = this.ShowOverrideScore
                    };

                    // FleetId is the office chosen by GetSentinelOfficeData, or null if none is
                    // selected.
                    response = await VMService.DataService.SSSentinelAPI.GetSentinelModelDimension(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // To combine grandparent, parent and children category
            List<SentinelModelDimensionResponse> modelDimensions = new List<SentinelModelDimensionResponse>();
            if (response != null && response.Any())
            {
                // Roots are the entries with a blank ModelDimensionParent; they stay the original
                // response objects, while their descendants are copies built by GetChildSections.
                modelDimensions.AddRange(response.Where(x => string.IsNullOrWhiteSpace(x.ModelDimensionParent)));

                // Select is used only for its side effect of assigning ChildModelDimensions on
                // each root; ToList forces it to run.
                modelDimensions.Select(x => x.ChildModelDimensions = GetChildSections(response, x.ModelDimensionId)).ToList();

                SentinelModelDimensions = new SpecialisedObservableCollection<SentinelModelDimensionResponseViewModel>(NavigationContext, modelDimensions.Select(x => new SentinelModelDimensionResponseViewModel(x, NavigationContext)));
            }
            else
            {
                SentinelModelDimensions = new SpecialisedObservableCollection<SentinelModelDimensionResponseViewModel>(NavigationContext);
            }

            #region select all office options
            if (SentinelModelDimensions != null && SentinelModelDimensions.Any())
            {
                // Picks the first root, which triggers OnSelectedModelDimensionChanged and reloads
                // the vessel rows for it.
                SelectedModelDimension = SentinelModelDimensions.FirstOrDefault();
            }
            #endregion
        }

        /// <summary>
        /// Returns copies of every entry whose ModelDimensionParent equals parentId, each with its
        /// own children filled by recursion using ordinal string equality. Example: entries C1
        /// (parent R) and S1 (parent C1) give [C1 with children [S1]] for R, and an empty list for
        /// S1. Parent links must form a tree; a cycle would make the recursion never end.
        /// </summary>
        private List<SentinelModelDimensionResponse> GetChildSections(List<SentinelModelDimensionResponse> modelDimension, string parentId)
        {
            return modelDimension.Where(x => x.ModelDimensionParent == parentId).Select(c => new SentinelModelDimensionResponse()
            {
                ModelDimensionId = c.ModelDimensionId,
                ModelDimensionName = c.ModelDimensionName,
                ModelDimensionLevel = c.ModelDimensionLevel,
                ModelDimensionParent = c.ModelDimensionParent,
                ModelType = c.ModelType,
                ModelTypeValue = c.ModelTypeValue,
                IsOverride = c.IsOverride,
                ChildModelDimensions = GetChildSections(modelDimension, c.ModelDimensionId)
            }).ToList();
        }
        #endregion

        /// <summary>
        /// Navigates to selected office
        /// </summary>
        /// <param name="selectedOffice">Selected office</param>
        private void NavigateOffice(SentinelDashboardOfficeViewDetailViewModel selectedOffice)
        { 
            // The office goes out with the request's MenuType, or with null when there is no
            // request.
            if (this.OnOfficeSelected != null)
            {
                this.OnOfficeSelected(selectedOffice, _request != null ? _request.MenuType : null);
            }
        }

        /// <summary>
        /// Views the selected vessel sentinel rating detail
        /// </summary>
        /// <param name="selectedVessel">The selected vessel</param>
        private void ViewVesselHealthDetail(SentinelModelDimensionVesselValueResponseViewModel selectedVessel)
        {
            // Nothing happens for a null vessel or one with no ModelDimensionValue, so rows
            // without a score do not navigate.
            if (selectedVessel != null)
            {
                if (selectedVessel.ModelDimensionValue.HasValue)
                {
                    SentinelDashboardNavigationParameter parameters = new SentinelDashboardNavigationParameter()
                    {
                        VesselId = selectedVessel.VesselId,
                    };

                    // For an override dimension the parent is sent as the subcategory and the
                    // parent's ModelDimensionParent as the category. Example: override O under S
                    // under C sends SelectedModelDimensionId C and SubCategoryId S.
                    if (this.SelectedModelDimension != null && this.SelectedModelDimension.IsOverride)
                    {
                        parameters.SelectedModelDimensionId = this.SelectedModelDimension.ParentModelDimension.ModelDimensionParent;
                        parameters.SubCategoryId = this.SelectedModelDimension.ParentModelDimension.ModelDimensionId;
                    }
                    else
                    {
                        // Level 1 sends its own id as the category; level 2 sends its parent as
                        // the category and itself as SubCategoryId; level 0 sends its
                        // ModelDimensionParent and no subcategory. With no dimension selected,
                        // both ids are null.
                        parameters.SelectedModelDimensionId = this.SelectedModelDimension?.ModelDimensionLevel == 1
                            ? this.SelectedModelDimension.ModelDimensionId
                            : this.SelectedModelDimension?.ModelDimensionParent;
                        parameters.SubCategoryId = this.SelectedModelDimension?.ModelDimensionLevel == 2 ? this.SelectedModelDimension.ModelDimensionId : null;
                    }

                    // Level 0 opens the overall view; any other level opens the category details,
                    // including the null level of override dimensions, because null != 0 is true
                    // for a nullable int.
                    parameters.ShowCategoryDetailsView = this.SelectedModelDimension != null && this.SelectedModelDimension.ModelDimensionLevel != 0;

                    this.VMService.ModuleNavigationService.Common.NavigateVesselSentinelRatingDetailView(this.NavigationContext, parameters);
                }
            }
        }

        #region action methods
        /// <summary>
        /// Actions to be performed when the selected office is changed
        /// </summary>
        private void OnSelectedOfficeChanged()
        {
            // SetHeaderData runs synchronously before the async reloads; the task from
            // OnSelectedOfficeChangedAsync is not awaited, so the setter returns while the loads
            // continue.
            this.SetHeaderData();
            OnSelectedOfficeChangedAsync();
        }

        private async Task OnSelectedOfficeChangedAsync()
        {
            // Vessel rows load before the average chart, and each call replaces the current
            // cancellation token with a new one for its own request.
            await this.GetModelDimensionVesselValue();
            await GetSentinelAverageValueChartData();

            // The dimension request carries FleetId and the override flag, so with override scores
            // shown the tree is fetched again for the new office, and that reload reselects the
            // first dimension.
            if (this.ShowOverrideScore)
            {
                await this.GetSentinelModelDimensions(this.GetCurrentCancellationToken());
            }

            // Listeners hear of the change only once the first Refresh has finished.
            if (!this._isInitialLoad)
            {
                if (this.OnSelectedOfficeChange != null)
                {
                    this.OnSelectedOfficeChange();
                }
            }
        }

        /// <summary>
        /// Actions to be performed when the selected model dimension is changed
        /// </summary>
        private void OnSelectedModelDimensionChanged()
        {
            // The setter calls this only for a non-null dimension. Level 0 marks the overall
            // category, and a null level (override) counts as not overall.
            this._isOverallCategorySelected = this.SelectedModelDimension.ModelDimensionLevel == 0;
            RaisePropertyChanged(() => IsOverallCategorySelected);
            OnSelectedModelDimensionChangedAsync();
        }

        private async Task OnSelectedModelDimensionChangedAsync()
        {
            if (this.SelectedModelDimension != null)
            {
                // Expands the chosen node so its children show.
                this.SelectedModelDimension.IsExpanded = true;
            }

            // Labels and column flags are set before the await, so the grid headers change before
            // the new rows arrive.
            this.SetModelDimensionVesselDetails();
            await GetModelDimensionVesselValue();

            if (!this._isInitialLoad)
            {
                if (this.OnSelectedModelDimensionChange != null)
                {
                    this.OnSelectedModelDimensionChange();
                }
            }
        }
        #endregion

        /// <summary>
        /// Loads the vessel rows for the selected office and dimension and needs _request set. The
        /// request is skipped when no dimension id results; in that case, as on cancellation or an
        /// empty reply, ModelDimensionValues becomes null.
        /// </summary>
        private async Task GetModelDimensionVesselValue()
        {
            this.AddIsBusy();
            // Drops the current token and creates the one this request uses.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            List<SentinelModelDimensionVesselValueResponse> response = null;

          SentinelModelDimensionVesselValueRequest request = new SentinelModelDimensionVesselValueRequest()
          {
              MenuType = this._request.MenuType,
              FleetId = this.SelectedOffice != null ? this.SelectedOffice.OfficeId : null,
              ModelDimensionId = this.SelectedModelDimension != null ? this.SelectedModelDimension.ModelDimensionId : null,
              UserId = this._request.UserId,
              ConsiderOverrideScoreCategory = this.ShowOverrideScore
          };

            // A dimension without a level is an override entry: the server is asked for its parent
            // dimension, with the override's own id sent as OverrideDimensionId.
            if (this.SelectedModelDimension != null && !this.SelectedModelDimension.ModelDimensionLevel.HasValue)
            {
                // Add override value
                request.ModelDimensionId = this.SelectedModelDimension.ModelDimensionParent;
                request.OverrideDimensionId = this.SelectedModelDimension.ModelDimensionId;
            }

            try
            {
                if (request != null && !string.IsNullOrWhiteSpace(request.ModelDimensionId))
                {
                    response = await VMService.DataService.SSSentinelAPI.GetOfficeVesselCategoryDetail(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            int vesselCount = 0;
            // Model Dimension Vessel Count
            if (response != null && response.Any())
            {
                ModelDimensionValues = new SpecialisedObservableCollection<SentinelModelDimensionVesselValueResponseViewModel>(NavigationContext, response.Select(x => new SentinelModelDimensionVesselValueResponseViewModel(x, NavigationContext)));
                vesselCount = ModelDimensionValues.Count;
            }
            else
            {
                ModelDimensionValues = null;
            }

            // Example: 12 returned rows give "Vessels (12)"; a null or empty reply gives "Vessels
            // (0)".
            this.VesselColumnCountLabel = string.Format("Vessels ({0})", vesselCount);

            if (this.ExportToExcelCommand != null)
            {
                this.ExportToExcelCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Fetches average values for the selected office into SentinelAverageData, sending FleetId
        /// null for a missing or blank OfficeId. It calls the same API as
        /// GetSentinelOverallChartData, but with a new token and a different target collection, and
        /// it runs on every office change.
        /// </summary>
        private async Task GetSentinelAverageValueChartData()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            List<SentinelAverageValueResponse> response = null;

            SentinelDashboardDetailRequest request = new SentinelDashboardDetailRequest()
            {
                MenuType = this._request.MenuType,
                FleetId = this.SelectedOffice != null && !string.IsNullOrWhiteSpace(this.SelectedOffice.OfficeId)
                  ? this.SelectedOffice.OfficeId
                  : null,
                UserId = this._request.UserId,
            };

            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.SSSentinelAPI.GetSentinelAverageValue(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Sentinel Average Value
            if (response != null && response.Any())
            {
                SentinelAverageData = new SpecialisedObservableCollection<SentinelAverageValueResponseViewModel>(NavigationContext, response.Select(x => new SentinelAverageValueResponseViewModel(x, NavigationContext)));
            }
            else
            {
                SentinelAverageData = null;
            }
        }

        /// <summary>
        /// Builds the same request as GetSentinelAverageValueChartData, but runs only during
        /// Refresh with the token passed in, and fills SentinelOverallData.
        /// </summary>
        private async Task GetSentinelOverallChartData(CancellationToken token)
        {
            this.AddIsBusy();

            List<SentinelAverageValueResponse> response = null;

            SentinelDashboardDetailRequest request = new SentinelDashboardDetailRequest()
            {
                MenuType = this._request.MenuType,
                FleetId = this.SelectedOffice != null && !string.IsNullOrWhiteSpace(this.SelectedOffice.OfficeId)
              ? this.SelectedOffice.OfficeId
              : null,
                UserId = this._request.UserId,
            };

            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.SSSentinelAPI.GetSentinelAverageValue(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Sentinel Average Value
            if (response != null && response.Any())
            {
                SentinelOverallData = new SpecialisedObservableCollection<SentinelAverageValueResponseViewModel>(NavigationContext, response.Select(x => new SentinelAverageValueResponseViewModel(x, NavigationContext)));
            }
            else
            {
                SentinelOverallData = null;
            }
        }

        /// <summary>
        /// Set office selection
        /// </summary>
        public void SetSelectedOffice(string officeId)
        {
            // Matching uses case-sensitive string equality; an id with no match sets
            // SelectedOffice to null, which clears the selection without reloading. When no
            // offices are loaded, the call does nothing.
            if (MyOfficesData != null && MyOfficesData.Any())
            {
                SelectedOffice = MyOfficesData.FirstOrDefault(x => x.OfficeId == officeId);
            }
        }
        #endregion

        #region action method

        /// <summary>
        /// Actions performed when the show override score option changed
        /// </summary>
        private void OnShowOverrideScoreChanged()
        {
            // The returned task is not awaited, and the load uses whatever token is current at
            // call time.
            GetSentinelModelDimensions(this.GetCurrentCancellationToken());
        }
        #endregion

        #region relay command methods

        /// <summary>
        /// Check if the grid data export to excel can be performed
        /// </summary>
        /// <param name="dataGrid">The grid to be checked</param>
        /// <returns>True/false depending on the truthness of grid data</returns>
        private bool CanExportToExcel(RadGridView dataGrid)
        {
            // Example: a grid with 5 vessel rows enables export; a null grid, or rows that are
            // null or empty, disable it.
            return dataGrid != null && this.ModelDimensionValues != null && this.ModelDimensionValues.Any();
        }

        /// <summary>
        /// Export view's grid data to excel
        /// </summary>
        /// <param name="dataGrid">Grid to be exported</param>
        private void ExportToExcel(RadGridView dataGrid)
        {
            // Switches the thread culture to the grid's language first, so the date in the file
            // name and the text that Convert.ToString writes in AddDataRows follow that culture.
            SetCulture(dataGrid);

            var provider = new XlsxFormatProvider();


            // Slashes and backslashes in the short date become dashes, and the hour, minute and
            // second follow without padding, so 9:05:07 gives 9-5-7. The filter uses the first
            // extension the xlsx provider reports.
            System.Windows.Forms.SaveFileDialog sveDlg = new System.Windows.Forms.SaveFileDialog()
            {
                FileName = string.Format("Sentinel_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString().Replace('/', '-').Replace('\\', '-'), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second),
                Filter = string.Format("{0} Excel Files|*{1}", null, provider.SupportedExtensions.First())
            };

            // The workbook is built and written only after a file is chosen, and the stream is
            // disposed when the write ends.
            if (sveDlg.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                using (var stream = sveDlg.OpenFile())
                {
                    Workbook workbook = this.CreateWorkbook(dataGrid);
                    provider.Export(workbook, stream);
                }
            }
            else
            {
                // Clearing FileName records the cancel, so the success alert and Process.Start
                // below are skipped.
                sveDlg.FileName = string.Empty;
            }

            // The culture is restored before the alert; the alert and Process.Start, which opens
            // the saved file, run only when a file name remains.
            RestoreCulture(dataGrid);
            if (sveDlg != null && !string.IsNullOrEmpty(sveDlg.FileName))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Data exported succesfully");
                Process.Start(sveDlg.FileName);
            }
        }
        #endregion

        /// <summary>
        /// Maps the dimension level to the score column label and two flags: 0 gives Vessel Score
        /// with the rating column hidden, 1 Category Score, 2 Model Score, and null (override)
        /// Override Score with IsOverrideScore true. Any other level falls back to the level 0
        /// setup, and with no dimension selected nothing changes. The \n splits each label over two
        /// lines.
        /// </summary>
        private void SetModelDimensionVesselDetails()
        {
            if (this.SelectedModelDimension != null)
            {
                switch (this.SelectedModelDimension.ModelDimensionLevel)
                {
                    case 0:
                        this.ScoreTypeLabel = "Vessel\nScore";
                        this.IsVesselRatingColumnVisible = false;
                        this.IsOverrideScore = false;
                        break;

                    case 1:
                        this.ScoreTypeLabel = "Category\nScore";
                        this.IsVesselRatingColumnVisible = true;
                        this.IsOverrideScore = false;
                        break;

                    case 2:
                        this.ScoreTypeLabel = "Model\nScore";
                        this.IsVesselRatingColumnVisible = true;
                        this.IsOverrideScore = false;
                        break;

                    case null:
                        this.ScoreTypeLabel = "Override\nScore";
                        this.IsVesselRatingColumnVisible = true;
                        this.IsOverrideScore = true;
                        break;

                    default:
                        this.ScoreTypeLabel = "Vessel\nScore";
                        this.IsVesselRatingColumnVisible = false;
                        this.IsOverrideScore = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the header summary from the selected office's colour counts, treating a null
        /// VesselCount as 0 and sorting by ColorSortOrder. If no office is selected or no counts
        /// are loaded, HeaderSummaryDetail keeps its previous content; an office with no matching
        /// counts gets an empty collection.
        /// </summary>
        private void SetHeaderData()
        {
            if (this.SelectedOffice != null && this.ColorVesselCounts != null && this.ColorVesselCounts.Any())
            {
                List<SentinelDashboardSummaryDataViewModel> healthdatamodel = new List<SentinelDashboardSummaryDataViewModel>(this.ColorVesselCounts.Where(y => y.OfficeId == this.SelectedOffice.OfficeId).Select(x => new SentinelDashboardSummaryDataViewModel()
                {
                    HealthColor = x.Color,
                    TotalVessels = x.VesselCount.GetValueOrDefault(),
                }));

                healthdatamodel.ForEach(x => x.SetHealthColorKPI());

                HeaderSummaryDetail = new SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel>(NavigationContext, healthdatamodel.OrderBy(x => x.ColorSortOrder));
            }
        }

        /// <summary>
        /// Builds the export workbook: one worksheet, bound columns in display order with hidden
        /// ones removed, a header image and column setup from SpreadsheetHelper, title rows, an
        /// optional header row and one row per grid item. Rows are zero-based: the title and
        /// selection use rows 4 and 5, column headers use row 7, and data starts at row 8, or at
        /// row 7 when the grid hides its headers.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();

            // add a worksheet
            Worksheet worksheet = workbook.Worksheets.Add();

            // set history enabled to false for performance reasons
            workbook.History.IsEnabled = false;

            // get the visible columns
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            // Only bound columns are exported, and the hidden ones are dropped so the sheet has
            // the same columns the grid shows.
            if (columns.Any(x => x.IsVisible == false))
            {
                var finalcolumns = columns.Where(x => x.IsVisible == false).ToList();

                foreach (var removecolumn in finalcolumns)
                {
                    columns.Remove(removecolumn);
                }
            }

            // create the header image
            worksheet = SpreadsheetHelper.AddImageHeader(worksheet, columns.Count);

            // adjust the column width
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            // set formats for column
            worksheet = SpreadsheetHelper.SetFormatForColumn(worksheet, columns);

            // set the start of row index
            int startColumnIndex = 4;

            // startColumnIndex is passed as the start row here and in the calls below.
            this.SetFleetHeaders(worksheet, startColumnIndex, 0, grid.Items, columns);

            // set the start of row index
            startColumnIndex = 7;

            if (grid.ShowColumnHeaders)
            {
                // set the column header row
                this.AddHeaderRow(workbook, worksheet, startColumnIndex, columns);

                // go for second row
                startColumnIndex = 8;
            }

            // add the grid data
            this.AddDataRows(workbook, worksheet, startColumnIndex, 0, grid.Items, columns);
            return workbook;
        }

        /// <summary>
        /// collects column group header and column details
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="columns">The columns.</param>
        /// <returns></returns>
        private Dictionary<string, Tuple<string, int>> GetGroupHeaderDetails(RadGridView grid, IList<GridViewBoundColumnBase> columns)
        {
            // Maps each column group name to its header text and the number of exported columns in
            // it. Example: columns A and B in group G1 headed Scores, plus C with no group, give
            // {G1: (Scores, 2)}. Returns null when the grid has no column groups. A column whose
            // group name has no matching ColumnGroup makes the lookup throw, as does a duplicate
            // name in ColumnGroups.
            Dictionary<string, Tuple<string, int>> groups = null;

            if (grid.ColumnGroups != null && grid.ColumnGroups.Count > 0)
            {
                // get the header name for each group
                var headerByGroupName = grid.ColumnGroups.ToDictionary(obj => obj.Name, obj => obj.Header);

                // group columns by their columngroupname   get the header for each group by columns collection  and merge them
                groups = columns.GroupBy(obj => obj.ColumnGroupName).Where(obj => !string.IsNullOrWhiteSpace(obj.Key)).ToDictionary(obj => obj.Key, obj => new Tuple<string, int>(headerByGroupName[obj.Key].ToString(), obj.ToList().Count));
            }

            return groups;
        }

        /// <summary>
        /// appends group header row for the columns
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="worksheet"></param>
        /// <param name="startRowIndex"></param>
        /// <param name="startColumnIndex"></param>
        /// <param name="groups"></param>
        private void AddGroupHeaderRow(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, Dictionary<string, Tuple<string, int>> groups)
        {
            // Writes one merged, styled cell per group across its columns. Example: starting at
            // column 0, a group of 2 fills columns 0 to 1 and a following group of 3 fills columns
            // 2 to 4. Nothing is written for a null or empty map.
            if (groups != null && groups.Count > 0)
            {
                // set the height of header
                worksheet.Rows[startRowIndex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

                CellIndex startColumnStyle;
                CellIndex endColumnStyle;

                CellStyle gridHeaderRowStyle;

                // check if the stylename is exist
                if (!workbook.Styles.Contains("GridHeaderRowStyle"))
                {
                    // The header style is added once per workbook and reused when an earlier call,
                    // here or in AddHeaderRow, already created it.
                    gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom);
                }
                else
                {
                    gridHeaderRowStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
                }

                // set the gridheader rowstyle & border
                gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

                foreach (KeyValuePair<string, Tuple<string, int>> grp in groups)
                {
                    // set the cell index of start and end columns
                    startColumnStyle = new CellIndex(startRowIndex, startColumnIndex);
                    // The assignment inside the CellIndex moves startColumnIndex to the group's
                    // last column; the later + 1 steps to the first column of the next group.
                    endColumnStyle = new CellIndex(startRowIndex, startColumnIndex = startColumnIndex + (grp.Value.Item2 - 1));

                    // set groupheader value
                    worksheet.Cells[startColumnStyle, endColumnStyle].SetValue(grp.Value.Item1);

                    // set the predefined gridheader style
                    worksheet.Cells[startColumnStyle, endColumnStyle].SetStyleName("GridHeaderRowStyle");

                    // set font size
                    worksheet.Cells[startColumnStyle, endColumnStyle].SetFontSize(PointToPixelConverter(11));

                    // merge cell for groupheader names
                    worksheet.Cells[startColumnStyle, endColumnStyle].Merge();

                    startColumnIndex = startColumnIndex + 1;
                }

                startRowIndex = startRowIndex + 1;
            }
        }

        /// <summary>
        /// Writes the title and current selection to fixed rows 4 and 5, columns 0 to 2, whatever
        /// startRowIndex is given. Row 4 is merged across those columns and reads Sentinel; row 5
        /// holds the office in column 0 and the category, plus the subcategory for level 2, in
        /// columns 1 and 2. Override dimensions, whose level is null, add no category text.
        /// </summary>
        private void SetFleetHeaders(Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // set the height of header
            worksheet.Rows[4].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[5].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));

            // merge cell for title
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].Merge();

            // set the title cell style
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetIsBold(true);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetFontSize(PointToPixelConverter(13));
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetValue("Sentinel");
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetVerticalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetIsBold(true);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetFontSize(PointToPixelConverter(13));

            if (this.SelectedOffice != null)
            {
                worksheet.Cells[new CellIndex(5, 0)].SetValue("Office: " + this.SelectedOffice.OfficeName);
            }

            if (this.SelectedModelDimension != null)
            {
                if (this.SelectedModelDimension.ModelDimensionLevel == 1 || this.SelectedModelDimension.ModelDimensionLevel == 0)
                {
                    worksheet.Cells[new CellIndex(5, 1)].SetValue("Category: " + this.SelectedModelDimension.ModelDimensionName);
                }
                else if (this.SelectedModelDimension.ModelDimensionLevel == 2)
                {
                    // A level 2 dimension without a loaded parent still writes its own name as the
                    // subcategory.
                    if (this.SelectedModelDimension.ParentModelDimension != null)
                    {
                        worksheet.Cells[new CellIndex(5, 1)].SetValue("Category: " + this.SelectedModelDimension.ParentModelDimension.ModelDimensionName);
                    }

                    worksheet.Cells[new CellIndex(5, 2)].SetValue("Sub Category: " + this.SelectedModelDimension.ModelDimensionName);
                }
            }

            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetVerticalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left);
        }

        /// <summary>
        /// appends data rows for the grid
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">The start row index.</param>
        /// <param name="startColumnIndex">The start column index.</param>
        /// <param name="items">The items.</param>
        /// <param name="columns">The columns.</param>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // set the gridheader style
            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom);

            // set the gridheader rowstyle & border
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);

            // appends row by row
            for (int i = 0; i < items.Count; i++)
            {
                // set the height of row
                worksheet.Rows[startRowIndex + i].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                // add row data
                for (int j = 0; j < columns.Count; j++)
                {
                    // get the datarow value per column
                    object value = columns[j].GetValueForItem(items[i]);

                    // Each row is 20 points high, about 26.67 pixels after PointToPixelConverter.
                    // Example: item 0 in column 2 with start row 8 lands in cell (8, 2).
                    int rowIndex = startRowIndex + i;
                    int columnIndex = startColumnIndex + j;

                    // Every value is written as text through Convert.ToString, which turns null
                    // into an empty string and formats numbers and dates with the current thread
                    // culture set by SetCulture.
                    worksheet.Cells[rowIndex, columnIndex].SetValue(System.Convert.ToString(value));

                    // format the datarow with the predefined style
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// appends column header		
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="rowIndex">Index of the row.</param>
        /// <param name="columns">The columns.</param>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int rowIndex, IList<GridViewBoundColumnBase> columns)
        {
            // Headers start at column 0. The row is 30.75 points high, which is 41 pixels after
            // conversion.
            int columnIndex = 0;

            // set the height of header
            worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

            CellStyle gridHeaderRowStyle;

            // check if the stylename is exist
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom);
            }
            else
            {
                gridHeaderRowStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            }

            // set the gridheader rowstyle & border
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

            // appends column by column
            for (int i = 0; i < columns.Count; i++)
            {
                // Header text comes from a TextBlock header, from the first TextBlock found inside
                // a Grid header, or from ToString for anything else, such as a string; a null
                // header would throw here. A Grid without a TextBlock leaves the cell empty but
                // still styled.
                if (columns[i].Header is TextBlock)
                {
                    TextBlock textBlock = columns[i].Header as TextBlock;

                    if (textBlock != null)
                    {
                        worksheet.Cells[rowIndex, columnIndex + i].SetValue(textBlock.Text);
                    }
                }
                else if (columns[i].Header is Grid)
                {
                    Grid gridHeader = columns[i].Header as Grid;
                    var textBlock = Telerik.Windows.Controls.ChildrenOfTypeExtensions.FindChildByType<TextBlock>(gridHeader);

                    if (textBlock != null)
                    {
                        worksheet.Cells[rowIndex, columnIndex + i].SetValue(textBlock.Text);
                    }
                }
                else
                {
                    worksheet.Cells[rowIndex, columnIndex + i].SetValue(columns[i].Header.ToString());
                }

                // set the predefined gridheader style
                worksheet.Cells[rowIndex, columnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// converts the point value to pixel
        /// </summary>
        /// <param name="point">point value</param>
        /// <returns></returns>
        private double PointToPixelConverter(double point)
        {
            // A point is 3/4 of a pixel at the 96 DPI that WPF uses, so dividing by 0.75 converts;
            // e.g. 30.75 points give 41 and 13 points give about 17.33.
            return point / 0.75;
        }

        #region implicit culture change

        /// <summary>
        /// Sets the culture based on localization settings
        /// </summary>
        /// <param name="dataGrid">The grid.</param>
        private void SetCulture(RadGridView dataGrid)
        {
            // Acts only when the grid respects its localization language, and records a culture to
            // restore only when the thread culture's name differs, ignoring case; otherwise
            // RestoreCulture does nothing. Only CurrentCulture changes, not CurrentUICulture.
            if (dataGrid.IsLocalizationLanguageRespected)
            {
                var cultureToUse = dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, cultureToUse.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = cultureToUse;
                }
            }
        }

        /// <summary>
        /// Restores the culture.
        /// </summary>
        /// <param name="dataGrid">The grid.</param>
        private void RestoreCulture(RadGridView dataGrid)
        {
            // Clears the saved culture after restoring it, so a second call does nothing.
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        #endregion

        /// <summary>
        /// Releases the collections and selected items by calling their Cleanup and then nulling
        /// the fields directly, which raises no property change. The commands are dropped, so their
        /// getters would build new ones. base.Cleanup runs last, after this class's own state is
        /// released.
        /// </summary>
        public override void Cleanup()
        {
            // Cleanup Observable Collections

            if (_headerSummaryDetail != null)
            {
                _headerSummaryDetail.Cleanup();
                _headerSummaryDetail = null;
            }
            if (_myOfficesData != null)
            {
                _myOfficesData.Cleanup();
                _myOfficesData = null;
            }
            if (_selectedOffice != null)
            {
                _selectedOffice.Cleanup();
                _selectedOffice = null;
            }
            if (_selectedModelDimension != null)
            {
                _selectedModelDimension.Cleanup();
                _selectedModelDimension = null;
            }
            if (_sentinelModelDimensions != null)
            {
                _sentinelModelDimensions.Cleanup();
                _sentinelModelDimensions = null;
            }
            if (_sentinelAverageData != null)
            {
                _sentinelAverageData.Cleanup();
                _sentinelAverageData = null;
            }
            if (_modelDimensionValues != null)
            {
                _modelDimensionValues.Cleanup();
                _modelDimensionValues = null;
            }

            // Cleanup Commands
            _navigateOfficeCommand = null;
            _viewVesselHealthDetailCommand = null;
            _exportToExcelCommand = null;

            base.Cleanup();
        }
    }
}
