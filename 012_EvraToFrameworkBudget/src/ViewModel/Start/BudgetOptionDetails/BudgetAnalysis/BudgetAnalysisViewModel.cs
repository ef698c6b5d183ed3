/*
 * Searches earlier budgets similar to the current budget option and shows them in a grid and two
 * charts. A range slider filters the results, and the grid can be exported to an Excel workbook.
 * RefreshAsync takes the budget option wrapper, loads the header, the previous-budget defaults and
 * the vessel types in parallel, and then Initialise builds the filter and starts the first Search.
 * Search fetches matching budgets and computes low, high, average and median figures for both
 * budget and actual amounts. It stamps these on every row and, through the IsCopyFromActual
 * setter, rebuilds the slider and the filtered grid. Vessel type and sub-type selections call back
 * into this class until a search has passed its checks, and the view hands its grid in through a
 * static attached property that the export reads.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.BudgetAnalysis
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ServiceLocation;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using Telerik.Windows.Documents.Spreadsheet.PropertySystem;


    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.Budget.Model;
    using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
    using EvraTo.Framework.Budget.ViewModel.Start.Data;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource;
    using EvraTo.Framework.Resource.Controls;
    using EvraTo.Framework.Resource.Helpers;

    using Convert = System.Convert;
    using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
    using BidRequestStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BidRequestStatus;
    using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

    public class BudgetAnalysisViewModel : BaseNavigationViewModel
    {
        #region Local Variables

        private bool _hasRights;
        /// <summary>
        /// Thread culture saved by SetCulture while the export runs under the grid's language. It
        /// is non-null only until RestoreCulture puts it back and clears it.
        /// </summary>
        private CultureInfo _cultureToRestore;
        /// <summary>
        /// Always true; it is passed as the fifth argument to every BudgetOptionSideViewModel this
        /// class builds.
        /// </summary>
        private readonly bool _isBudgetAnalysisView = true;

        /// <summary>
        /// Set by the SliderStartValue and SliderEndValue setters only when Set reports an actual
        /// change. OnMouseLeave clears it after refiltering, so moving a slider bound does not
        /// refilter the grid until SliderMouseLeaveCommand runs.
        /// </summary>
        private bool _isSliderDataChanged;
        /// <summary>
        /// Becomes true once Search passes its checks, and false again when RefreshAsync replaces a
        /// loaded option or Cleanup runs. While it is false, Initialise and both vessel selection
        /// callbacks start a Search of their own after each change.
        /// </summary>
        private bool _isDataLoaded;
        /// <summary>
        /// Divisor that scales raw amounts into slider units. It starts at 1 and is replaced
        /// through the out parameter of SharedFunctions.CurrencyNumberingConverter in the
        /// IsCopyFromActual setter. FilterGrid divides by the same value, so row amounts and slider
        /// bounds are compared on one scale.
        /// </summary>
        private long _numberDevider = 1;
        public List<CopyFrom> _copyFromItemsList;

        /// <summary>
        /// Space-separated tick positions in slider units, built in ascending order by the
        /// IsCopyFromActual setter; null after a reset.
        /// </summary>
        private string _sliderTickFrequency;

        /// <summary>
        /// Labels under the slider: Low first and High last, with Average and/or Median between
        /// them in the same order as their tick positions.
        /// </summary>
        private List<string> _bottomTickSource;

        private decimal _sliderMinValue;

        private decimal _sliderMaxValue;

        private decimal _sliderStartValue;

        private decimal _sliderEndValue;

        private BudgetAnalysisDetailViewModel _selectedBudgetDetails;

        /// <summary>
        /// Current budget option; RefreshAsync replaces it, and most loaders read its budget
        /// option, bid request and vessel ids.
        /// </summary>
        private BudgetOptionDetailWrapperViewModel _budgetOptionDetailWrapperObj;

        private BudgetHeaderDetailViewModel _bidRequest;

        private BidRequestAdditionalDetailViewModel _bidRequestAdditionalDetails;

        private BudgetOptionSideViewModel _budgetOptionSideView;

        private ClientLookUpViewModel _clientLookup;

        /// <summary>
        /// Defaults for the option (budget year, built year, deadweight, vessel type) loaded by
        /// GetPreviousBudgetDetails. Reset and Initialise seed the filter from it only once it is
        /// present.
        /// </summary>
        private PreviousBudgetDefaultValueViewModel _previousBudgetData;

        private PreviousBudgetFilterViewModel _previousBudgetFilter;

        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _vesselTypeNames;

        private BudgetDetailLookupExtension _selectedVessel;

        private BudgetDetailLookupExtension _selectedSubVessel;

        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _vesselSubTypeNames;

        /// <summary>
        /// All rows from the last search, each carrying the set-wide statistics;
        /// _filteredBudgetDetailsList is the slider-filtered subset that is shown and exported.
        /// </summary>
        private SpecialisedObservableCollection<BudgetAnalysisDetailViewModel> _budgetDetailsCollection;

        private SpecialisedObservableCollection<BudgetAnalysisDetailViewModel> _filteredBudgetDetailsList;

        private CopyFrom _selectedCopyFromItem;

        private CartesianChartScatterGraphViewModel _scatterBudgetGraphViewMpdel;

        private CartesianChartBarGraphViewModel _barChartBudgetGraphViewModel;

        /// <summary>
        /// View id picked in the side tree; when empty or blank, Search sends a fixed list of menu
        /// item keys instead.
        /// </summary>
        private string _selectedViewId;

        private bool _isSlidePanelOpen = false;
        /// <summary>
        /// Starts as M. The IsCopyFromActual setter writes the backing field directly through an
        /// out parameter, which skips the property setter, so that setter raises the change
        /// notification itself.
        /// </summary>
        private string _sliderCurrencyLabel = "M";

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Registers RefreshPage for copied-posted budget header change messages, and Cleanup
        /// unregisters the same handler. In the designer, sample data is also loaded.
        /// </summary>
        public BudgetAnalysisViewModel()
            : base("Budget Analysis", "Budget Analysis", new ResourceIcon("ReportGeometry"))
        {
            if (IsInDesignMode)
            {
                this.GetDesignTimeData();
            }

            Messenger.Default.Register<EntityChangedMessage<CopiedPostedBudgetHeader>>(this, RefreshPage);

        }

        /// <summary>
        /// Handles EntityChangedMessage&lt;CopiedPostedBudgetHeader&gt;. It refetches the current
        /// budget's cost for the last filter's budget option and view ids and updates the bar
        /// chart. It then clears the dirty state of this context and its parent, and calls
        /// NavigateBudgetOptionDetail first with null and then with the current wrapper.
        /// </summary>
        private async void RefreshPage(object parameter)
        {
            List<BudgetCrewTechnicalCost> technicalCostList = null;

            // The token pair is used around each request here. If the call is cancelled, the
            // exception is swallowed and technicalCostList stays null, which makes CurrentBudget
            // zero below.
            ReleaseCurrentCancelationToken();

            try
            {
                // Without a filter no request is made, and the chart's current budget becomes
                // zero.
                if (PreviousBudgetFilter != null)
                {
                    technicalCostList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCostByAccId(new GetBudgetCostByAccIdRequest()
                    {

                        BudgetId = PreviousBudgetFilter.BudgetOptionID,
                        AccId = PreviousBudgetFilter.ViewId,
                        IsBudgetChart = true,
                    },
                    CreateCurrentCancelationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }

            if (BarChartBudgetViewModel != null)
            {
                // Null costs count as 0 and an empty or missing list gives 0; for example, costs
                // 100, null and 250 give 350.
                BarChartBudgetViewModel.CurrentBudget = technicalCostList != null && technicalCostList.Any() ? technicalCostList.Sum(x => x.Cost.GetValueOrDefault()) : decimal.Zero;
            }

            if (NavigationContext != null)
            {
                // Dirty flags are cleared on this context and, if present, its parent before the
                // two navigation calls below.
                NavigationContext.ClearIsDirty();

                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            // The detail view is navigated with null first and then with the same wrapper object.
            VMService.ModuleNavigationService.Budget.NavigateBudgetOptionDetail(null);

            VMService.ModuleNavigationService.Budget.NavigateBudgetOptionDetail(this.BudgetOptionDetailWrapperObj);

        }

        #endregion Constructor

        #region Properties

        public bool HasRights
        {
            get
            {
                return this._hasRights;
            }

            set
            {
                base.Set(() => this.HasRights, ref this._hasRights, value);
            }
        }

        public List<CopyFrom> CopyFromItemsList
        {
            get
            {
                return this._copyFromItemsList;
            }

            set
            {
                base.Set(() => this.CopyFromItemsList, ref this._copyFromItemsList, value);
            }
        }

        public string SliderTickFrequency
        {
            get
            {
                return this._sliderTickFrequency;
            }

            set
            {
                base.Set(() => this.SliderTickFrequency, ref this._sliderTickFrequency, value);
            }
        }

        public List<string> BottomTickSource
        {
            get
            {
                return this._bottomTickSource;
            }

            set
            {
                base.Set(() => this.BottomTickSource, ref this._bottomTickSource, value);
            }
        }

        public decimal SliderMinValue
        {
            get
            {
                return this._sliderMinValue;
            }

            set
            {
                base.Set(() => this.SliderMinValue, ref this._sliderMinValue, value);
            }
        }

        public decimal SliderMaxValue
        {
            get
            {
                return this._sliderMaxValue;
            }

            set
            {
                base.Set(() => this.SliderMaxValue, ref this._sliderMaxValue, value);
            }
        }

        /// <summary>
        /// The getter rounds to two decimals, so a stored 3.456 reads as 3.46, and FilterGrid
        /// compares rounded row values against this rounded bound. The change flag is set only when
        /// Set reports that the value really changed.
        /// </summary>
        public decimal SliderStartValue
        {
            get
            {
                return Math.Round(this._sliderStartValue, 2);
            }

            set
            {
                if (base.Set(() => this.SliderStartValue, ref this._sliderStartValue, value))
                {
                    this._isSliderDataChanged = true;
                }
            }
        }

        /// <summary>
        /// Same rounding and change flag as SliderStartValue; together the two bound the inclusive
        /// range that FilterGrid keeps.
        /// </summary>
        public decimal SliderEndValue
        {
            get
            {
                return Math.Round(this._sliderEndValue, 2);
            }

            set
            {
                if (base.Set(() => this.SliderEndValue, ref this._sliderEndValue, value))
                {
                    this._isSliderDataChanged = true;
                }
            }
        }

        /// <summary>
        /// Command availability is re-evaluated on every change, because CanCopyBudget depends on a
        /// row being selected.
        /// </summary>
        public BudgetAnalysisDetailViewModel SelectedBudgetDetails
        {
            get
            {
                return this._selectedBudgetDetails;
            }

            set
            {
                if (this.Set(() => this.SelectedBudgetDetails, ref this._selectedBudgetDetails, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Switches between budget and actual figures and rebuilds the slider around the chosen
        /// set. Reading gives false while no filter exists. Writing creates a filter for the
        /// current option if needed, clears the slider and, when rows are loaded, recomputes the
        /// scale, bounds, ticks and filtered grid. It reads the statistics from row 0, because
        /// Search stamps the same set-wide values on every row.
        /// </summary>
        public bool IsCopyFromActual
        {
            get
            {
                return this.PreviousBudgetFilter?.IsCopyFromActual ?? false;
            }

            set
            {
                if (this.PreviousBudgetFilter == null)
                {
                    this.PreviousBudgetFilter = new PreviousBudgetFilterViewModel()
                    {
                        Entity = new PreviousBudgetFilter()
                        {
                            BudgetOptionID = this.BudgetOptionDetailWrapperObj == null ? null : this.BudgetOptionDetailWrapperObj.BudgetOptionId
                        }
                    };
                }
                
                this.PreviousBudgetFilter.IsCopyFromActual = value;

                // Slider state is cleared first, so an empty collection leaves a zeroed slider
                // with no ticks, labels or currency label.
                this.SliderMaxValue = decimal.Zero;
                this.SliderMinValue = decimal.Zero;
                this.SliderStartValue = this.SliderMinValue;
                this.SliderEndValue = this.SliderMaxValue;
                this.BottomTickSource = null;
                this.SliderTickFrequency = null;
                this.SliderCurrencyLabel = null;

                if (BudgetDetailsCollection != null && BudgetDetailsCollection.Any())
                {
                    // Every loaded row is told which figure set is now active.
                    BudgetDetailsCollection.ToList().ForEach(x => x.IsActualFlag = value);
                    // The converter picks a label and divisor from the high amount of the active
                    // set; the label lands in the backing field, hence the explicit notification
                    // on the next line.
                    SharedFunctions.CurrencyNumberingConverter(PreviousBudgetFilter.IsCopyFromActual ? BudgetDetailsCollection[0].ActualHighAmount : BudgetDetailsCollection[0].BudgetHighAmount ?? 0, out _sliderCurrencyLabel, out _numberDevider);
                    RaisePropertyChanged(() => this.SliderCurrencyLabel);
                    // Bounds are divided by the divisor and rounded to two decimals. If the
                    // converter gave a divisor of 1000000, a high of 12,345,678 and a low of
                    // 2,500,000 become 12.35 and 2.50.
                    this.SliderMaxValue = Math.Round((PreviousBudgetFilter.IsCopyFromActual ? BudgetDetailsCollection[0].ActualHighAmount : BudgetDetailsCollection[0].BudgetHighAmount ?? 0) / _numberDevider, 2);
                    this.SliderMinValue = Math.Round((PreviousBudgetFilter.IsCopyFromActual ? BudgetDetailsCollection[0].ActualLowAmount : BudgetDetailsCollection[0].BudgetLowAmount) / _numberDevider, 2);

                    // Average and median are scaled and rounded in the same way so that they can
                    // be compared with the bounds when deciding on tick labels.
                    decimal averageValue = Math.Round((PreviousBudgetFilter.IsCopyFromActual ? BudgetDetailsCollection[0].ActualAverageAmount : BudgetDetailsCollection[0].BudgetAverageAmount) / _numberDevider, 2);
                    decimal medianValue = Math.Round((PreviousBudgetFilter.IsCopyFromActual ? BudgetDetailsCollection[0].ActualMedianAmount : BudgetDetailsCollection[0].BudgetMedianAmount) / _numberDevider, 2);

                    // When every row has the same amount the slider would have no width, so the
                    // minimum is pulled down by a tenth: 5.00 and 5.00 become 4.50 and 5.00. Zero
                    // is left as is.
                    if (this.SliderMaxValue == this.SliderMinValue && this.SliderMinValue != decimal.Zero)
                    {
                        this.SliderMinValue -= Math.Round(this.SliderMinValue / 10, 2);
                    }

                    // The whole range is selected at first, so every row passes FilterGrid right
                    // after a search or a mode switch.
                    this.SliderStartValue = this.SliderMinValue;
                    this.SliderEndValue = this.SliderMaxValue;

                    this.BottomTickSource = new List<string>();
                    this.SliderTickFrequency = string.Empty;

                    this.BottomTickSource.Add("Low");
                    bool isAverageValueLabelRequiredTemp = false;
                    bool isMedianValueLabelRequiredTemp = false;

                    // Average gets its own tick only when it differs from both ends. Median gets
                    // one only when it differs from the average and from the high end; it can
                    // still coincide with the low end.
                    if (this.SliderMinValue != averageValue && this.SliderMaxValue != averageValue)
                    {
                        isAverageValueLabelRequiredTemp = true;
                    }

                    if (averageValue != medianValue && medianValue != this.SliderMaxValue)
                    {
                        isMedianValueLabelRequiredTemp = true;
                    }

                    // Ticks are appended in ascending value order so positions and labels line up.
                    // With low 2, high 10, average 5 and median 4, the ticks are 4 5 and the
                    // labels are Low, Median, Average, High.
                    if (isAverageValueLabelRequiredTemp && isMedianValueLabelRequiredTemp)
                    {
                        if (averageValue < medianValue)
                        {
                            this.SliderTickFrequency += ((double)averageValue) + " ";
                            this.BottomTickSource.Add("Average");
                            this.SliderTickFrequency += ((double)medianValue) + " ";
                            this.BottomTickSource.Add("Median");
                        }
                        else
                        {
                            this.SliderTickFrequency += ((double)medianValue) + " ";
                            this.BottomTickSource.Add("Median");
                            this.SliderTickFrequency += ((double)averageValue) + " ";
                            this.BottomTickSource.Add("Average");
                        }
                    }
                    else if (isAverageValueLabelRequiredTemp)
                    {
                        this.SliderTickFrequency += ((double)averageValue) + " ";
                        this.BottomTickSource.Add("Average");
                    }
                    else if (isMedianValueLabelRequiredTemp)
                    {
                        this.SliderTickFrequency += ((double)medianValue) + " ";
                        this.BottomTickSource.Add("Median");
                    }

                    this.BottomTickSource.Add("High");

                    // Each append leaves a trailing space, which is trimmed here. The explicit
                    // notification fires even if Set saw no change.
                    this.SliderTickFrequency = this.SliderTickFrequency != null ? this.SliderTickFrequency.Trim() : string.Empty;
                    this.RaisePropertyChanged(() => this.SliderTickFrequency);

                    // The grid is refiltered against the new full range and scale.
                    FilterGrid();
                }

                // Raised by hand because the value lives in PreviousBudgetFilter, not in a field
                // of this class. The budget and actual commands depend on it, hence the refresh of
                // command states.
                this.RaisePropertyChanged(() => this.IsCopyFromActual);
                this.RaiseCommandChanges();
            }
        }

        public BudgetOptionDetailWrapperViewModel BudgetOptionDetailWrapperObj
        {
            get
            {
                return this._budgetOptionDetailWrapperObj;
            }

            set
            {
                base.Set(() => this.BudgetOptionDetailWrapperObj, ref this._budgetOptionDetailWrapperObj, value);
            }
        }

        public BudgetHeaderDetailViewModel BidRequest
        {
            get
            {
                return this._bidRequest;
            }

            set
            {
                base.Set(() => this.BidRequest, ref this._bidRequest, value);
            }
        }

        public BidRequestAdditionalDetailViewModel BidRequestAdditionalDetails
        {
            get
            {
                return this._bidRequestAdditionalDetails;
            }

            set
            {
                base.Set(() => this.BidRequestAdditionalDetails, ref this._bidRequestAdditionalDetails, value);
            }
        }

        public BudgetOptionSideViewModel BudgetOptionSideView
        {
            get
            {
                return this._budgetOptionSideView;
            }

            set
            {
                base.Set(() => this.BudgetOptionSideView, ref this._budgetOptionSideView, value);
            }
        }

        public ClientLookUpViewModel ClientLookup
        {
            get
            {
                return this._clientLookup;
            }

            set
            {
                base.Set(() => this.ClientLookup, ref this._clientLookup, value);
            }
        }

        public PreviousBudgetDefaultValueViewModel PreviousBudgetData
        {
            get
            {
                return this._previousBudgetData;
            }

            set
            {
                base.Set(() => this.PreviousBudgetData, ref this._previousBudgetData, value);
            }
        }

        public PreviousBudgetFilterViewModel PreviousBudgetFilter
        {
            get
            {
                return this._previousBudgetFilter;
            }

            set
            {
                base.Set(() => this.PreviousBudgetFilter, ref this._previousBudgetFilter, value);
            }
        }

        public SpecialisedObservableCollection<BudgetDetailLookupExtension> VesselTypeNames
        {
            get
            {
                return this._vesselTypeNames;
            }

            set
            {
                base.Set(() => this.VesselTypeNames, ref this._vesselTypeNames, value);
            }
        }

        public BudgetDetailLookupExtension SelectedVessel
        {
            get
            {
                return this._selectedVessel;
            }

            set
            {
                base.Set(() => this.SelectedVessel, ref this._selectedVessel, value);
            }
        }

        public BudgetDetailLookupExtension SelectedSubVessel
        {
            get
            {
                return this._selectedSubVessel;
            }

            set
            {
                base.Set(() => this.SelectedSubVessel, ref this._selectedSubVessel, value);
            }
        }

        public SpecialisedObservableCollection<BudgetDetailLookupExtension> VesselSubTypeNames
        {
            get
            {
                return this._vesselSubTypeNames;
            }

            set
            {
                base.Set(() => this.VesselSubTypeNames, ref this._vesselSubTypeNames, value);
            }
        }

        /// <summary>
        /// Never returns null: the first read creates an empty collection and assigns it through
        /// the setter.
        /// </summary>
        public SpecialisedObservableCollection<BudgetAnalysisDetailViewModel> BudgetDetailsCollection
        {
            get
            {
                return this._budgetDetailsCollection ?? (this.BudgetDetailsCollection = new SpecialisedObservableCollection<BudgetAnalysisDetailViewModel>());
            }

            set
            {
                base.Set(() => this.BudgetDetailsCollection, ref this._budgetDetailsCollection, value);
            }
        }

        public SpecialisedObservableCollection<BudgetAnalysisDetailViewModel> FilteredBudgetDetailsList
        {
            get
            {
                return this._filteredBudgetDetailsList;
            }

            set
            {
                base.Set(() => this.FilteredBudgetDetailsList, ref this._filteredBudgetDetailsList, value);
            }
        }

        public CopyFrom SelectedCopyFromItem
        {
            get
            {
                return this._selectedCopyFromItem;
            }

            set
            {
                base.Set(() => this.SelectedCopyFromItem, ref this._selectedCopyFromItem, value);
            }
        }

        public CartesianChartScatterGraphViewModel ScatterBudgetGraphViewMpdel
        {
            get
            {
                return this._scatterBudgetGraphViewMpdel;
            }

            set
            {
                base.Set(() => this.ScatterBudgetGraphViewMpdel, ref this._scatterBudgetGraphViewMpdel, value);
            }
        }        

        public CartesianChartBarGraphViewModel BarChartBudgetViewModel
        {
            get
            {
                return this._barChartBudgetGraphViewModel;
            }

            set
            {
                base.Set(() => this.BarChartBudgetViewModel, ref this._barChartBudgetGraphViewModel, value);
            }
        }

        public string SelectedViewId
        {
            get
            {
                return this._selectedViewId;
            }

            set
            {
                base.Set(() => this.SelectedViewId, ref this._selectedViewId, value);
            }
        }

        public bool IsSlidePanelOpen
        {
            get
            {
                return _isSlidePanelOpen;
            }

            set
            {
                base.Set(() => IsSlidePanelOpen, ref _isSlidePanelOpen, value);
            }
        }

        /// <summary>
        /// Attached property registered as DataGrid, which the view sets on its grid.
        /// OnDataGridChanged stores that grid in the static _dataGrid, which SetCulture and Export
        /// read. Being static, the last grid attached is shared by every instance of this view
        /// model.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(BudgetAnalysisViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

        private static VGridView _dataGrid = null;

        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        /// <summary>
        /// Stores the element the property was set on, not the new value; an element that is not a
        /// VGridView stores null.
        /// </summary>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            _dataGrid = obj as VGridView;
        }

        #endregion Properties

        #region Commands

        private RelayCommand _resetCommand;

        /// <summary>
        /// Each command is created on first read and cached. Cleanup nulls the backing fields, so
        /// the next read builds a fresh command.
        /// </summary>
        public RelayCommand ResetCommand
        {
            get
            {
                return _resetCommand ?? (_resetCommand = new RelayCommand(Reset));
            }
        }

        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get
            {
                // CanSearch uses the same guard that Search checks again itself.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand _isBudgetCommand;

        public RelayCommand IsBudgetCommand
        {
            get
            {
                // The budget and actual commands are each enabled only while the other mode is
                // active, so each click really switches the mode.
                return _isBudgetCommand ?? (_isBudgetCommand = new RelayCommand(IsBudgetClick, CanBudgetClick));
            }
        }

        private RelayCommand _isActualCommand;

        public RelayCommand IsActualCommand
        {
            get
            {
                return _isActualCommand ?? (_isActualCommand = new RelayCommand(IsActualClick, CanActualClick));
            }
        }

        private RelayCommand _copyBudgetCommand;

        public RelayCommand CopyBudgetCommand
        {
            get
            {
                // Copying is enabled only while a row is selected.
                return _copyBudgetCommand ?? (_copyBudgetCommand = new RelayCommand(CopyBudgetDialog, CanCopyBudget));
            }
        }

        private RelayCommand _sliderMouseLeaveCommand;

        /// <summary>
        /// Has no lazy default. Initialise assigns it, so it is null before the first Initialise
        /// and again after Cleanup.
        /// </summary>
        public RelayCommand SliderMouseLeaveCommand
        {
            get
            {
                return _sliderMouseLeaveCommand;
            }

            set
            {
                base.Set(() => this.SliderMouseLeaveCommand, ref this._sliderMouseLeaveCommand, value);
            }
        }

        private RelayCommand _exportCommand;

        public RelayCommand ExportCommand
        {
            get
            {
                // Export is enabled only while the filtered list has rows.
                return _exportCommand ?? (_exportCommand = new RelayCommand(ExportGrid, CanExportGrid));
            }
        }

        public string SliderCurrencyLabel
        {
            get
            {
                return _sliderCurrencyLabel;
            }

            set
            {
                base.Set(() => this.SliderCurrencyLabel, ref this._sliderCurrencyLabel, value);
            }
        }
        #endregion Commands

        #region Methods

        /// <summary>
        /// Restores the search panel to the current option's defaults and searches again. The
        /// client lookup is always cleared, and everything else runs only once PreviousBudgetData
        /// has loaded. The filter is rebuilt from those defaults, keeping the existing entity
        /// object, with the budget and built years turned into 1 January dates. The slider is
        /// zeroed.
        /// </summary>
        public void Reset()
        {
            if (this.ClientLookup != null)
            {
                this.ClientLookup.Clear();
            }

            if (this.PreviousBudgetData != null)
            {
                this.SliderMinValue = decimal.Zero;
                this.SliderMaxValue = decimal.Zero;
                this.SliderStartValue = decimal.Zero;
                this.SliderEndValue = decimal.Zero;
                this.PreviousBudgetFilter = new PreviousBudgetFilterViewModel(NavigationContext, false)
                {
                    Entity = this.PreviousBudgetFilter != null && this.PreviousBudgetFilter.Entity != null ? this.PreviousBudgetFilter.Entity : new PreviousBudgetFilter(),
                    BudgetDate = new DateTime(this.PreviousBudgetData.BudgetYear, 1, 1),
                    BudgetBuiltDate = new DateTime(this.PreviousBudgetData.BuiltYear, 1, 1),
                    DeadWeight = this.PreviousBudgetData.DeadWeight,
                    BudgetOptionID = this.BudgetOptionDetailWrapperObj.BudgetOptionId,
                    IsFromFinance = true
                };

                // Operational budgets become the source again, which Search treats as finance
                // data.
                this.SelectedCopyFromItem = CopyFrom.OperationalBudgets;

                if (this.BudgetOptionDetailWrapperObj != null)
                {
                    // The side view is rebuilt with this class's tree and cost element callbacks
                    // for the current option.
                    this.BudgetOptionSideView = new BudgetOptionSideViewModel(NavigationContext, this.ChangeViewOnTreeItemChanged, this.BudgetOptionDetailWrapperObj.BudgetOptionId, this.OnCostElementItemChange, this._isBudgetAnalysisView, false);
                }

                if (VesselSubTypeNames != null)
                {
                    // Sub-type selection is overwritten, not added to: only an item whose
                    // identifier equals the wrapper's VesselSubTypeId stays selected.
                    foreach (var item in VesselSubTypeNames)
                    {
                        item.IsSelected = item != null && item.Entity != null && item.Entity.Identifier != null && this.BudgetOptionDetailWrapperObj != null && item.Entity.Identifier.Equals(this.BudgetOptionDetailWrapperObj.VesselSubTypeId);
                    }
                }
                if (VesselTypeNames != null)
                {
                    // Vessel types are matched on identifier when any identifier equals the
                    // wrapper's VesselTypeId, and otherwise on description. Either way the
                    // selection is overwritten, so at most the matching items stay selected.
                    if (VesselTypeNames.FirstOrDefault(x => x.Entity != null && x.Entity.Identifier == this.BudgetOptionDetailWrapperObj.VesselTypeId) != null)
                    {
                        foreach (var item in VesselTypeNames)
                        {
                            item.IsSelected = item != null && item.Entity != null && item.Entity.Identifier != null && this.BudgetOptionDetailWrapperObj != null && item.Entity.Identifier.Equals(this.BudgetOptionDetailWrapperObj.VesselTypeId);
                        }
                    }
                    else
                    {
                        foreach (var item in VesselTypeNames)
                        {
                            item.IsSelected = item != null && item.Entity != null && item.Entity.Description != null && this.BudgetOptionDetailWrapperObj != null && item.Entity.Description.Equals(this.BudgetOptionDetailWrapperObj.VesselTypeId);
                        }
                    }
                }

                // Search runs its own guard, so it does nothing if the restored selections leave
                // either vessel list without a selected item.
                this.Search();
            }
        }
        
        /// <summary>
        /// Refills FilteredBudgetDetailsList from BudgetDetailsCollection. It keeps rows whose
        /// amount, divided by _numberDevider and rounded to two decimals, lies inclusively between
        /// SliderStartValue and SliderEndValue. The actual amount is used only for finance results
        /// in actual mode; otherwise the budget amount is used. Null amounts count as 0. With
        /// divisor 1000000 and range 2.50 to 5.00, rows of 3,210,000 (3.21) and 5,004,000 (5.00)
        /// stay. PreviousBudgetFilter must be set.
        /// </summary>
        private void FilterGrid()
        { 
            base.AddIsBusy();

            if (this.FilteredBudgetDetailsList == null)
            {
                this.FilteredBudgetDetailsList = new SpecialisedObservableCollection<BudgetAnalysisDetailViewModel>();
            }

            this.FilteredBudgetDetailsList.Clear();

            // The list's own busy state brackets the refill, nested inside the page busy state.
            this.FilteredBudgetDetailsList.AddIsBusy();

            if (this.PreviousBudgetFilter.IsFromFinance)
            {
                this.FilteredBudgetDetailsList.AddRange(!this.IsCopyFromActual ? BudgetDetailsCollection.Where(x => Math.Round((x.BudgetAmount ?? 0) / _numberDevider, 2) >= this.SliderStartValue && Math.Round((x.BudgetAmount ?? 0) / _numberDevider, 2) <= this.SliderEndValue).ToList()
                                                        : BudgetDetailsCollection.Where(x => Math.Round((x.ActualAmount ?? 0) / _numberDevider, 2) >= this.SliderStartValue && Math.Round((x.ActualAmount ?? 0) / _numberDevider, 2) <= this.SliderEndValue));
            }
            else
            {
                this.FilteredBudgetDetailsList.AddRange(BudgetDetailsCollection.Where(x => Math.Round((x.BudgetAmount ?? 0 )/ _numberDevider, 2) >= this.SliderStartValue && Math.Round((x.BudgetAmount ?? 0) / _numberDevider, 2) <= this.SliderEndValue));
            }

            this.FilteredBudgetDetailsList.RemoveIsBusy();

            base.RemoveIsBusy();
        }

        /// <summary>
        /// Refilters only if a slider bound moved since the last refilter, then clears the flag so
        /// that repeated mouse-leave calls cost nothing.
        /// </summary>
        private void OnMouseLeave()
        {
            if (this._isSliderDataChanged)
            {
                this.FilterGrid();
                this._isSliderDataChanged = false;
            }
        }

        /// <summary>
        /// Designer-only sample header, side view and slider values; nothing here is loaded from a
        /// service.
        /// </summary>
        private void GetDesignTimeData()
        {
            this.BidRequest = new BudgetHeaderDetailViewModel(NavigationContext, false)
            {
                BidRequestNumber = "BR-00000001",
                BidRequestStatus = BidRequestStatus.Approved,
                BudgetId = "GLS0000001",
                BudgetName = "A",
                BudgetStatus = "In Progress",
                BudgetType = BudgetType.Indicative.ToString(),
                ClientName = "Sample Client",
                Currency = "USD",
                ManagementType = ManagementType.Commercial.ToString(),
                TradingArea = "TBD",
                VesselSubType = "Tanker",
                ChartHeaderDescription = "TBM",
            };

            this.BudgetOptionSideView = new BudgetOptionSideViewModel();

            this.BudgetOptionSideView = new BudgetOptionSideViewModel(NavigationContext, this.ChangeViewOnTreeItemChanged, "VGRP00000002", this.OnCostElementItemChange, this._isBudgetAnalysisView, false);

            this.SliderMaxValue = 80000;
            this.SliderMinValue = 10000;
            this.SliderEndValue = this.SliderMaxValue;
            this.SliderStartValue = this.SliderMinValue;
            this.SliderTickFrequency = "100 200 300";

        }

        /// <summary>
        /// Searching needs a valid filter and at least one selected vessel type and one selected
        /// sub-type.
        /// </summary>
        private bool CanSearch()
        {
            return this.PreviousBudgetFilter != null
                && this.PreviousBudgetFilter.Validate()
                && this.VesselTypeNames != null
                && this.VesselTypeNames.Where(x => x.IsSelected).Any()
                && this.VesselSubTypeNames != null
                && this.VesselSubTypeNames.Where(x => x.IsSelected).Any();
        }

        /// <summary>
        /// Runs the analysis query and rebuilds every derived view. The busy state is raised at the
        /// start and removed at the end, including when the guard fails and nothing is queried.
        /// </summary>
        private async void Search()
        {
            this.AddIsBusy();

            if (this.PreviousBudgetFilter != null 
                && this.PreviousBudgetFilter.Validate() 
                && this.VesselTypeNames != null 
                && this.VesselTypeNames.Where(x => x.IsSelected).Any()
                && this.VesselSubTypeNames != null
                && this.VesselSubTypeNames.Where(x => x.IsSelected).Any())
            {
                // Set before the first await, so vessel selection callbacks that fire from now on
                // no longer start searches of their own.
                this._isDataLoaded = true;

                List<BudgetAnalysisDetail> previousBudgetItem = null;
                // Both lists are kept as the same instances and emptied rather than replaced.
                this.FilteredBudgetDetailsList = this.FilteredBudgetDetailsList != null ? this.FilteredBudgetDetailsList : new SpecialisedObservableCollection<BudgetAnalysisDetailViewModel>();
                this.BudgetDetailsCollection = this.BudgetDetailsCollection != null ? this.BudgetDetailsCollection : new SpecialisedObservableCollection<BudgetAnalysisDetailViewModel>();
                this.FilteredBudgetDetailsList.Clear();
                this.BudgetDetailsCollection.Clear();

                // Existing charts are cleaned up and replaced by empty ones; a chart that was
                // never created stays null until results arrive.
                if (this.ScatterBudgetGraphViewMpdel != null)
                {
                    this.ScatterBudgetGraphViewMpdel.Cleanup();
                    this.ScatterBudgetGraphViewMpdel = new CartesianChartScatterGraphViewModel(null);
                }

                if (this.BarChartBudgetViewModel != null)
                {
                    this.BarChartBudgetViewModel.Cleanup();
                    this.BarChartBudgetViewModel = new CartesianChartBarGraphViewModel(null);
                }

                // Slider state is cleared so a search with no results leaves no stale range or
                // ticks.
                this.SliderCurrencyLabel = string.Empty;
                this.SliderEndValue = decimal.Zero;
                this.SliderStartValue = decimal.Zero;
                this.SliderMaxValue = decimal.Zero;
                this.SliderMinValue = decimal.Zero;
                this.BottomTickSource = null;
                this.SliderTickFrequency = null;

                // Only the indicative choice counts as non-finance. For it, actual mode is forced
                // off, and FilterGrid then always uses budget amounts.
                this.PreviousBudgetFilter.IsFromFinance = this.SelectedCopyFromItem != CopyFrom.IndicativeBudgets;

                if (!this.PreviousBudgetFilter.IsFromFinance)
                {
                    this.PreviousBudgetFilter.IsCopyFromActual = false;
                }
               
                // Without a view picked in the side tree, the query covers a fixed set of menu
                // item keys joined by commas; otherwise only the selected view id is sent.
                if (string.IsNullOrWhiteSpace(this.SelectedViewId))
                {
                    this.PreviousBudgetFilter.ViewId = string.Join(",", new List<string>{
                                                                                EnumsHelper.GetKeyValue(BudgetMenuItemType.ConsumableBunkerupQuantity),
                                                                                EnumsHelper.GetKeyValue(BudgetMenuItemType.LubeOilRemainingQuantities),
                                                                                EnumsHelper.GetKeyValue(BudgetMenuItemType.CrewDescAllowance),
                                                                                EnumsHelper.GetKeyValue(BudgetMenuItemType.PerDiem),
                                                                                EnumsHelper.GetKeyValue(BudgetMenuItemType.MiscCustomizedRow),
                                                                                EnumsHelper.GetKeyValue(BudgetMenuItemType.Adminfee),
                                                                                EnumsHelper.GetKeyValue(BudgetMenuItemType.Markup),
                                                                                EnumsHelper.GetKeyValue(BudgetMenuItemType.FaFee),
                                                                         });
                }
                else
                {
                    this.PreviousBudgetFilter.ViewId = this.SelectedViewId;
                }

                // Client, vessel types and sub-types are sent as identifiers, and multiple
                // selections become one comma-separated string such as A,B. ClientLookup must
                // already exist, which Initialise ensures.
                this.PreviousBudgetFilter.ClientId = this.ClientLookup.SelectedItem != null && this.ClientLookup.SelectedItem.Entity != null ? this.ClientLookup.SelectedItem.Entity.Identifier : null;
                this.PreviousBudgetFilter.VesTypeID = string.Join(",", this.VesselTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList());
                this.PreviousBudgetFilter.VesSubGrpID = string.Join(",", this.VesselSubTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList());

                this.ReleaseCurrentCancelationToken();

                try
                {
                    // A cancelled request leaves the list null and so ends in the same not-found
                    // alert as an empty result.
                    previousBudgetItem = await this.VMService.DataService.AccountsServiceCoreAPI.GetListOfBudgetForAnalysis(this.PreviousBudgetFilter.Entity, this.CreateCurrentCancelationToken());

                }
                catch (OperationCanceledException)
                {
                }

                if (previousBudgetItem == null || (previousBudgetItem != null && !previousBudgetItem.Any()))
                {
                    this.VMService.DialogService.Alert("The system could not find the budgets based on the search filters selected.\nYou can expand your search criteria by doing the following.\ni) Increase the range of budget year\nii) Increase the range of built year\niii) Increase the range of deadweight");
                }
                else
                {
                    previousBudgetItem.OrderBy(x => x.BudgetAmount);

                    // Each result is wrapped in a detail view model before the statistics are
                    // computed over those wrappers.
                    List<BudgetAnalysisDetailViewModel> previousBudgetDetailList = new List<BudgetAnalysisDetailViewModel>(previousBudgetItem.Select(x => new BudgetAnalysisDetailViewModel(x, NavigationContext, false)));

                    if (previousBudgetDetailList != null && previousBudgetDetailList.Any())
                    {
                        // Min, Max and Average over nullable amounts skip nulls and give null when
                        // every amount is null, and GetValueOrDefault later turns that into 0. For
                        // example, amounts 10, null and 30 give low 10, high 30 and average 20.
                        decimal? lowestActualBudgetAmount = previousBudgetDetailList.Min(x => x.ActualAmount);
                        decimal? lowestBudgetAmount = previousBudgetDetailList.Min(x => x.BudgetAmount);
                        decimal? highestActualBudgetAmount = previousBudgetDetailList.Max(x => x.ActualAmount);
                        decimal? highestBudgetAmount = previousBudgetDetailList.Max(x => x.BudgetAmount);
                        decimal? averageActualBudgetAmount = previousBudgetDetailList.Average(x => x.ActualAmount);
                        decimal? averageBudgetAmount = previousBudgetDetailList.Average(x => x.BudgetAmount);
                        double count = previousBudgetDetailList.Count();
                        decimal medianActual;
                        decimal medianBudget;

                        // For an even count the median is the mean of the two middle values. With
                        // 4 rows, firstPos is 4/2 - 1 = 1 and secondPos is 2, so amounts 10, 20,
                        // 30 and 40 give (20 + 30) / 2 = 25. Ordering puts null amounts first, and
                        // here they count as 0.
                        if (count % 2 == 0)
                        {
                            int firstPos = Convert.ToInt32(Math.Round(count / 2));
                            firstPos = firstPos > 0 ? firstPos - 1 : firstPos;
                            int secondPos = firstPos + 1;

                            var orderedActual = previousBudgetDetailList.OrderBy(p => p.ActualAmount);
                            medianActual = orderedActual.ElementAt(firstPos).ActualAmount.GetValueOrDefault() + orderedActual.ElementAt(secondPos).ActualAmount.GetValueOrDefault();
                            medianActual = medianActual /= 2;

                            var orderedBudget = previousBudgetDetailList.OrderBy(p => p.BudgetAmount);
                            medianBudget = orderedBudget.ElementAt(firstPos).BudgetAmount.GetValueOrDefault() + orderedBudget.ElementAt(secondPos).BudgetAmount.GetValueOrDefault();
                            medianBudget = medianBudget /= 2;
                        }
                        else
                        {
                            // For an odd count the middle element is taken directly: with 5 rows,
                            // Floor(2.5) = 2 selects the third value in order.
                            int firstPos = Convert.ToInt32(Math.Floor(count / 2));

                            var orderedActual = previousBudgetDetailList.OrderBy(p => p.ActualAmount);
                            medianActual = orderedActual.ElementAt(firstPos).ActualAmount.GetValueOrDefault();

                            var orderedBudget = previousBudgetDetailList.OrderBy(p => p.BudgetAmount);
                            medianBudget = orderedBudget.ElementAt(firstPos).BudgetAmount.GetValueOrDefault();
                        }

                        // Every row carries the same set-wide statistics rounded to four decimals,
                        // which lets the IsCopyFromActual setter read them from row 0 alone.
                        foreach (var item in previousBudgetDetailList)
                        {
                            item.ActualLowAmount = Math.Round(lowestActualBudgetAmount.GetValueOrDefault(), 4);
                            item.ActualHighAmount = Math.Round(highestActualBudgetAmount.GetValueOrDefault(), 4);
                            item.BudgetLowAmount =Math.Round(lowestBudgetAmount.GetValueOrDefault(), 4);
                            item.BudgetHighAmount = Math.Round(highestBudgetAmount.GetValueOrDefault(), 4);
                            item.ActualAverageAmount = Math.Round(averageActualBudgetAmount.GetValueOrDefault(), 4);
                            item.BudgetAverageAmount = Math.Round(averageBudgetAmount.GetValueOrDefault(), 4);
                            item.ActualMedianAmount = Math.Round( medianActual, 4);
                            item.BudgetMedianAmount = Math.Round(medianBudget, 4);
                            // Each row's chart header is compared with the current budget's.
                            // Without a BidRequest, the comparison is made against the string 0.
                            item.IsSameChartOfAccount = (item.ChartHeaderId == (this.BidRequest != null ? this.BidRequest.ChartHeaderId : "0"));
                        }

                        // Rows are added only after their statistics are set, so the collection
                        // never holds rows without them.
                        this.BudgetDetailsCollection.AddRange(previousBudgetDetailList);

                        // Assigning the filter's own value back runs the setter, which scales the
                        // slider, builds the ticks and fills the filtered grid.
                        this.IsCopyFromActual = PreviousBudgetFilter.IsCopyFromActual;

                        // Both charts receive a snapshot list of the loaded rows, not the
                        // observable collection.
                        this.ScatterBudgetGraphViewMpdel = new CartesianChartScatterGraphViewModel(this.BudgetDetailsCollection.ToList());

                        this.BarChartBudgetViewModel = new CartesianChartBarGraphViewModel(this.BudgetDetailsCollection.ToList());

                        List<BudgetCrewTechnicalCost> technicalCostList = null;

                        this.ReleaseCurrentCancelationToken();

                        try
                        {
                            // The bar chart's current budget is the total cost of the current
                            // option for the same view ids, fetched after the charts exist. Null
                            // costs add 0, and a cancelled or empty result gives 0.
                            technicalCostList = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetCostByAccId(new GetBudgetCostByAccIdRequest()
                            {

                                BudgetId = PreviousBudgetFilter.BudgetOptionID,
                                AccId = PreviousBudgetFilter.ViewId,
                                IsBudgetChart = true,
                            },
                            CreateCurrentCancelationToken());
                        }
                        catch (OperationCanceledException)
                        {
                        }

                        this.BarChartBudgetViewModel.CurrentBudget = technicalCostList != null && technicalCostList.Any() ? technicalCostList.Sum(x => x.Cost.GetValueOrDefault()) : decimal.Zero;
                    }
                }
            }

            this.RemoveIsBusy();

        }

        /// <summary>
        /// Switches to budget amounts and re-evaluates both toggle commands.
        /// </summary>
        private void IsBudgetClick()
        {
            this.IsCopyFromActual = false;
            this.RaiseCommandChanges();
        }

        private bool CanBudgetClick()
        {
            return this.IsCopyFromActual;
        }

        /// <summary>
        /// Switches to actual amounts; for indicative results the next Search forces this back off.
        /// </summary>
        private void IsActualClick()
        {
            this.IsCopyFromActual = true;
            this.RaiseCommandChanges();
        }

        private bool CanActualClick()
        {
            return !this.IsCopyFromActual;
        }

        /// <summary>
        /// Numbers the filtered rows 0, 1, 2 and so on in list order, then opens the copy view at
        /// the selected row's number together with the filter entity and the current chart header.
        /// It needs a selected row, a filter and a loaded BidRequest.
        /// </summary>
        private void CopyBudgetDialog()
        {
            if (FilteredBudgetDetailsList != null)
            {
                int pagedIndex = 0;
                FilteredBudgetDetailsList.ToList().ForEach(x => x.PageIndex = pagedIndex++);                
                this.VMService.ModuleNavigationService.Budget.NavigateViewCopyBudget(this.NavigationContext, this.FilteredBudgetDetailsList, this.SelectedBudgetDetails.PageIndex, this.PreviousBudgetFilter.Entity, this.BidRequest.ChartHeaderId, this.BidRequest.ChartHeaderDescription);
            }           
        }

        private bool CanCopyBudget()
        {
            if (this.SelectedBudgetDetails == null)
            {
                return false;
            }

            return true;
        }
        #endregion Methods

        #region Private Methods

        /// <summary>
        /// Cost element callback handed to the side view; it takes no action here.
        /// </summary>
        private void OnCostElementItemChange(object obj)
        {
        }

        /// <summary>
        /// Callback of every vessel type item. It keeps the selected count, the filter's VesTypeID
        /// and the sub-type list in step with the selection. With at least one type selected,
        /// sub-types are reloaded for all selected groups; with none, the sub-type list is emptied
        /// and SelectedVessel cleared, which turns CanSearch false.
        /// </summary>
        private async void OnVesselPropertyChange()
        {
            if (this.VesselTypeNames != null)
            {
                var selectedItemsList = this.VesselTypeNames
                                      .Where(x => x.IsSelected);

                if (selectedItemsList != null)
                {
                    this.VesselTypeNames.SelectedItemCount = selectedItemsList.Count();

                    if (this.VesselTypeNames.SelectedItemCount > 0)
                    {
                        // A filter is created on demand because a vessel can be picked before any
                        // defaults have loaded.
                        if (this.PreviousBudgetFilter == null)
                        {
                            this.PreviousBudgetFilter = new PreviousBudgetFilterViewModel()
                            {
                                Entity = new PreviousBudgetFilter()
                            };
                        }

                        this.PreviousBudgetFilter.VesTypeID = string.Join(",", this.VesselTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList());
                        // An existing SelectedVessel is kept; only a null one is replaced by the
                        // first selected item.
                        this.SelectedVessel = this.SelectedVessel != null ? this.SelectedVessel : this.VesselTypeNames.FirstOrDefault(x => x.IsSelected);
                        // A selected item without an entity contributes an empty id to the group
                        // list.
                        await this.GetVesselSubTypesList(selectedItemsList.Select(x => x != null && x.Entity != null ? x.Entity.Identifier : "").ToList());
                    }
                    else
                    {
                        this.SelectedVessel = null;
                        this.VesselSubTypeNames = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
                    }

                    this.RaisePropertyChanged(() => this.SelectedVessel);
                    this.RaiseCommandChanges();
                }
            }

            // Before the first search passes its checks, each selection change retries Search,
            // which proceeds once both vessel lists have selections.
            if (!this._isDataLoaded)
            {
                this.Search();
            }
        }

        /// <summary>
        /// Callback of every sub-type item, also called after sub-types reload. It keeps the
        /// selected count, the filter's VesSubGrpID and SelectedSubVessel in step with the
        /// selection. PreviousBudgetFilter must exist when anything is selected.
        /// </summary>
        private void OnSubVesselPropertyChange()
        {
            if (this.VesselSubTypeNames != null)
            {
                this.VesselSubTypeNames.SelectedItemCount = VesselSubTypeNames.Where(x => x.IsSelected).Count();

                if (this.VesselSubTypeNames.SelectedItemCount > 0)
                {
                    this.PreviousBudgetFilter.VesSubGrpID = string.Join(",", this.VesselSubTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList());
                    this.SelectedSubVessel = this.SelectedSubVessel != null ? this.SelectedSubVessel : this.VesselSubTypeNames.FirstOrDefault(x => x.IsSelected);
                }
                else
                {
                    this.SelectedSubVessel = null;
                }

                this.RaisePropertyChanged(() => this.SelectedSubVessel);
                this.RaiseCommandChanges();
            }

            if (!this._isDataLoaded)
            {
                this.Search();
            }
        }

        /// <summary>
        /// Side tree callback: a filter item with an entity sets SelectedViewId to its menu view id
        /// and searches again; any other object is ignored.
        /// </summary>
        private void ChangeViewOnTreeItemChanged(object obj)
        {
            if (obj != null && obj is BudgetOptionFilterItem && ((BudgetOptionFilterItem)obj).Entity != null)
            {
                BudgetMenuItem menuItem = ((BudgetOptionFilterItem)obj).Entity;
                this.SelectedViewId = menuItem != null ? menuItem.ViewId : "";
                this.Search();
            }
        }

        /// <summary>
        /// Loads the bid request additional details once; a null result leaves the property null,
        /// so a later call tries again.
        /// </summary>
        private async Task GetAdditionalDetails(CancellationToken token)
        {
            if (this.BidRequestAdditionalDetails == null)
            {
                var resultBidRequestAdditionalDetails = await this.VMService.DataService.AccountsServiceCoreAPI.GetBidRequestAdditionalDetail(this.BudgetOptionDetailWrapperObj.BidRequestId, token);

                if (resultBidRequestAdditionalDetails != null)
                {
                    this.BidRequestAdditionalDetails = new BidRequestAdditionalDetailViewModel(resultBidRequestAdditionalDetails, this.NavigationContext);
                }
            }
        }

        /// <summary>
        /// Loads the header once. Vessel bid requests use the vessel header endpoint and all others
        /// the general one. A missing wrapper or a null result leaves BidRequest null, so the next
        /// call tries again.
        /// </summary>
        public async Task GetBudgetHeaderDetails(CancellationToken token)
        {
            if (this.BidRequest == null)
            {
                BudgetHeaderDetail tempBudgetHeaderDetail = null;

                if (this.BudgetOptionDetailWrapperObj != null)
                {
                    if (this.BudgetOptionDetailWrapperObj.BidRequestType.Equals(BudgetBidRequestType.Vessel))
                    {
                        tempBudgetHeaderDetail = await this.VMService.DataService.AccountsServiceCoreAPI.GetVesselBudgetHeaderDetails(this.BudgetOptionDetailWrapperObj.BudgetOptionId, token);
                    }
                    else
                    {
                        tempBudgetHeaderDetail = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(this.BudgetOptionDetailWrapperObj.BudgetOptionId, token);
                    }
                }

                if (tempBudgetHeaderDetail != null)
                {
                    this.BidRequest = new BudgetHeaderDetailViewModel(tempBudgetHeaderDetail, NavigationContext, false);
                }
            }
        }

        /// <summary>
        /// Loads the option's default search values and fills any gaps in the wrapper's vessel ids.
        /// A cancelled request is swallowed and leaves PreviousBudgetData unchanged.
        /// </summary>
        private async Task GetPreviousBudgetDetails(CancellationToken cancelToken)
        {
            try
            {
                if (this.BudgetOptionDetailWrapperObj != null)
                {
                    var previousValue = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetFilterForCopyBudget(this.BudgetOptionDetailWrapperObj.BudgetOptionId, this.CreateCurrentCancelationToken());

                    if (previousValue != null)
                    {
                        this.PreviousBudgetData = new PreviousBudgetDefaultValueViewModel(previousValue, NavigationContext, false);

                        // This runs alongside GetVesselTypes in RefreshAsync, so VesselTypeNames
                        // may still be null or belong to the previous option; in that case this
                        // preselection is skipped. Matching items are only added to the selection,
                        // never cleared.
                        if (!_isDataLoaded && this.VesselTypeNames != null && this.VesselTypeNames.FirstOrDefault(x => x.Entity != null && x.Entity.Identifier == this.PreviousBudgetData.VesTypeID) != null)
                        {
                            foreach (var vesselTypeItem in this.VesselTypeNames)
                            {
                                vesselTypeItem.IsSelected = vesselTypeItem != null && vesselTypeItem.Entity != null && vesselTypeItem.Entity.Identifier != null && this.PreviousBudgetData != null && vesselTypeItem.Entity.Identifier.Equals(this.PreviousBudgetData.VesTypeID) ? true : vesselTypeItem.IsSelected;
                            }
                        }

                        // Missing vessel sub-type and type ids on the wrapper are filled from
                        // these defaults; ids already present are kept.
                        if (this.BudgetOptionDetailWrapperObj != null && string.IsNullOrWhiteSpace(this.BudgetOptionDetailWrapperObj.VesselSubTypeId))
                        {
                            this.BudgetOptionDetailWrapperObj.VesselSubTypeId = previousValue.VesSubTypeID;
                        }

                        if (this.BudgetOptionDetailWrapperObj != null && string.IsNullOrWhiteSpace(this.BudgetOptionDetailWrapperObj.VesselTypeId))
                        {
                            this.BudgetOptionDetailWrapperObj.VesselTypeId = previousValue.VesTypeID;
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Builds the vessel type items with OnVesselPropertyChange as their callback and
        /// preselects the wrapper's type. A cancelled, null or empty result leaves VesselTypeNames
        /// as it was.
        /// </summary>
        private async Task GetVesselTypes(CancellationToken cancelToken)
        {
            List<Lookup> vesselTypes = null;

            try
            {
                vesselTypes = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselTypeGroups(cancelToken);

            }
            catch (OperationCanceledException)
            {
            }

            if (vesselTypes != null && vesselTypes.Any())
            {
                this.VesselTypeNames = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(vesselTypes
                                                                               .Select(v => new BudgetDetailLookupExtension
                                                                               {
                                                                                   Entity = new Lookup()
                                                                                   {
                                                                                       Identifier = v.Identifier,
                                                                                       Description = v.Description,
                                                                                       LongDescription = v.LongDescription,
                                                                                   },
                                                                                   ApplyVesselTypesChanged = this.OnVesselPropertyChange
                                                                               }));

                if (this.VesselTypeNames != null)
                {
                    // The wrapper's VesselTypeId is matched against identifiers when any
                    // identifier equals it, otherwise against descriptions. Matches are added to
                    // the selection and nothing is deselected. The wrapper must be set, as
                    // RefreshAsync ensures before calling.
                    if (this.VesselTypeNames.FirstOrDefault(x => x.Entity != null && x.Entity.Identifier == this.BudgetOptionDetailWrapperObj.VesselTypeId) != null)
                    {
                        foreach (var vesselTypeItem in this.VesselTypeNames)
                        {
                            vesselTypeItem.IsSelected = vesselTypeItem != null && vesselTypeItem.Entity != null && vesselTypeItem.Entity.Identifier != null && this.BudgetOptionDetailWrapperObj != null && vesselTypeItem.Entity.Identifier.Equals(this.BudgetOptionDetailWrapperObj.VesselTypeId) ? true : vesselTypeItem.IsSelected;
                        }
                    }
                    else
                    {
                        foreach (var vesselTypeItem in this.VesselTypeNames)
                        {
                            vesselTypeItem.IsSelected = vesselTypeItem != null && vesselTypeItem.Entity != null && vesselTypeItem.Entity.Description != null && this.BudgetOptionDetailWrapperObj != null && vesselTypeItem.Entity.Description.Equals(this.BudgetOptionDetailWrapperObj.VesselTypeId) ? true : vesselTypeItem.IsSelected;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the sub-types for the given group ids while keeping earlier selections. A
        /// cancelled, null or empty result leaves the current list untouched and skips the callback
        /// at the end.
        /// </summary>
        private async Task GetVesselSubTypesList(List<string> selectedSubVesselTypes)
        {
            this.ReleaseCurrentCancelationToken();

            List<Lookup> vesselSubTypes = null;

            try
            {
                vesselSubTypes = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselTypesByGroupIds(selectedSubVesselTypes, this.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }

            if (vesselSubTypes != null && vesselSubTypes.Any())
            {
                List<BudgetDetailLookupExtension> vesselSubTypeNamesTemp = new List<BudgetDetailLookupExtension>(vesselSubTypes
                                                                    .Select(v => new BudgetDetailLookupExtension()
                                                                    {
                                                                        Entity = new Lookup()
                                                                        {
                                                                            Identifier = v.Identifier,
                                                                            Description = v.Description
                                                                        },
                                                                        ApplyVesselTypesChanged = this.OnSubVesselPropertyChange
                                                                    }));

                if (this.VesselSubTypeNames != null)
                {
                    // A left join by identifier carries over the selection of sub-types already
                    // listed. For example, old A (selected) and B with new A and C gives A
                    // selected and C unselected, and B drops out.
                    this.VesselSubTypeNames = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(vesselSubTypeNamesTemp
                                    .GroupJoin(VesselSubTypeNames, c => c.Entity.Identifier, p => p.Entity.Identifier, (c, ps) => new { c, ps })
                                    .SelectMany(b => b.ps.DefaultIfEmpty(), (b, p) => new BudgetDetailLookupExtension()
                                    {
                                        Entity = b.c.Entity,
                                        IsSelected = p != null ? p.IsSelected : false,
                                        ApplyVesselTypesChanged = OnSubVesselPropertyChange
                                    }));
                }
                else
                {
                    this.VesselSubTypeNames = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(vesselSubTypeNamesTemp);
                }

                // The wrapper's VesselSubTypeId is added to the selection; nothing is deselected
                // here.
                foreach (var item in this.VesselSubTypeNames)
                {
                    item.IsSelected = item != null && item.Entity != null && item.Entity.Identifier != null && this.BudgetOptionDetailWrapperObj != null && item.Entity.Identifier.Equals(this.BudgetOptionDetailWrapperObj.VesselSubTypeId) ? true : item.IsSelected;
                }

                // Recounts the selection and writes the new sub-group ids into the filter, and may
                // start the first Search.
                this.OnSubVesselPropertyChange();
            }
        }

        #endregion Private Methods

        /// <summary>
        /// Rebuilds per-option UI state after RefreshAsync has loaded data: the two copy-from
        /// choices defaulting to operational, a fresh client lookup, the slider mouse-leave command
        /// and, once defaults exist, a filter seeded from them plus a new side view. It then runs
        /// the first Search unless one has already passed its checks, and calls the base Initialise
        /// last.
        /// </summary>
        protected override void Initialise()
        {
            if (this.CopyFromItemsList != null)
            {
                this.CopyFromItemsList.Clear();
                this.CopyFromItemsList = null;
            }

            this.CopyFromItemsList = new List<CopyFrom>(){
                                                            CopyFrom.IndicativeBudgets,
                                                            CopyFrom.OperationalBudgets
                                    };

            this.SelectedCopyFromItem = CopyFrom.OperationalBudgets;

            if (this.ClientLookup != null)
            {
                this.ClientLookup.Cleanup();
                this.ClientLookup = null;
            }

            this.ClientLookup = new ClientLookUpViewModel(this.NavigationContext, null);

            this.SliderMouseLeaveCommand = new RelayCommand(this.OnMouseLeave);

            if (this.PreviousBudgetData != null)
            {
                // The existing filter entity, if any, is kept inside the new filter view model,
                // while years, deadweight and option id are reseeded from the defaults.
                this.PreviousBudgetFilter = new PreviousBudgetFilterViewModel(NavigationContext, false)
                {
                    Entity = this.PreviousBudgetFilter != null && this.PreviousBudgetFilter.Entity != null ? this.PreviousBudgetFilter.Entity : new PreviousBudgetFilter(),
                    BudgetDate = new DateTime(this.PreviousBudgetData.BudgetYear, 1, 1),
                    BudgetBuiltDate = new DateTime(this.PreviousBudgetData.BuiltYear, 1, 1),
                    DeadWeight = this.PreviousBudgetData.DeadWeight,
                    BudgetOptionID = this.BudgetOptionDetailWrapperObj.BudgetOptionId,
                    IsFromFinance = true
                };

                if (this.BudgetOptionDetailWrapperObj != null)
                {
                    this.BudgetOptionSideView = new BudgetOptionSideViewModel(this.NavigationContext, this.ChangeViewOnTreeItemChanged, this.BudgetOptionDetailWrapperObj.BudgetOptionId, this.OnCostElementItemChange, this._isBudgetAnalysisView, false);
                }

                // SelectedCopyFromItem was already set above; raising it again updates bindings
                // even when the value did not change.
                this.RaisePropertyChanged(() => this.SelectedCopyFromItem);
            }

            if (!_isDataLoaded)
            {
                this.Search();
            }

            base.Initialise();
        }

        /// <summary>
        /// Loads the option passed in and then initialises the page, and finally reads the user's
        /// permission.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            bool isBudget8 = false;

            // A previously loaded option is torn down and _isDataLoaded reset, so the new option
            // gets its own automatic first search.
            if (this.BudgetOptionDetailWrapperObj != null)
            {
                this.BudgetOptionDetailWrapperObj.Cleanup();
                this.BudgetOptionDetailWrapperObj = null;

                if (this.PreviousBudgetData != null)
                {
                    this.PreviousBudgetData.Cleanup();
                    this.PreviousBudgetData = null;
                }

                if (this.BidRequest != null)
                {
                    this.BidRequest.Cleanup();
                    this.BidRequest = null;
                }

                if (this.PreviousBudgetFilter != null)
                {
                    this.PreviousBudgetFilter.Cleanup();
                    this.PreviousBudgetFilter = null;
                }

                if (this.VesselTypeNames != null)
                {
                    this.VesselTypeNames.Cleanup();
                    this.VesselTypeNames = null;
                }

                if (this.VesselSubTypeNames != null)
                {
                    this.VesselSubTypeNames.Cleanup();
                    this.VesselSubTypeNames = null;
                }

                this.SliderMaxValue = decimal.Zero;
                this.SliderMinValue = decimal.Zero;
                this.SliderStartValue = decimal.Zero;
                this.SliderEndValue = decimal.Zero;
                this._isDataLoaded = false;
            }

            // Accepts the wrapper directly or a dictionary. In a dictionary, ViewId and IsBudget8
            // are read only when the BudgetOptionDetail key is present, and ViewId becomes null
            // when it is absent.
            if (parameter is BudgetOptionDetailWrapperViewModel)
            {
                this.BudgetOptionDetailWrapperObj = parameter as BudgetOptionDetailWrapperViewModel;
            }
            else if (parameter != null && parameter is Dictionary<string, object>)
            {
                var keyValueInputParameter = parameter as Dictionary<string, object>;

                if (keyValueInputParameter != null)
                {
                    if (keyValueInputParameter.ContainsKey("BudgetOptionDetail"))
                    {
                        if (keyValueInputParameter["BudgetOptionDetail"] is BudgetOptionDetailWrapperViewModel)
                        {
                            this.BudgetOptionDetailWrapperObj = keyValueInputParameter["BudgetOptionDetail"] as BudgetOptionDetailWrapperViewModel;
                        }

                        this.SelectedViewId = keyValueInputParameter.ContainsKey("ViewId") ? Convert.ToString(keyValueInputParameter["ViewId"]) : null;
                        isBudget8 = (keyValueInputParameter.ContainsKey("IsBudget8") ? Convert.ToBoolean(keyValueInputParameter["IsBudget8"]) : false);
                    }
                }
            }

            if (this.BudgetOptionDetailWrapperObj != null)
            {
                // With a wrapper, its vessel bid request type decides isBudget8 and replaces any
                // dictionary value. The three loads share one token and finish before Initialise,
                // and a cancellation still lets Initialise run.
                isBudget8 = (this.BudgetOptionDetailWrapperObj.BidRequestType == BudgetBidRequestType.Vessel);
                this.ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = this.CreateCurrentCancelationToken();
                try
                {
                    await Task.WhenAll(new Task[]
                    {
                        this.GetBudgetHeaderDetails(cancelToken),
                        this.GetPreviousBudgetDetails(cancelToken),
                        this.GetVesselTypes(cancelToken),
                    });
                }
                catch (OperationCanceledException)
                {
                }

                this.Initialise();
            }

            // The permission is read for one of two security keys in the Budget module, chosen by
            // isBudget8. This runs even when no wrapper was supplied.
            this.HasRights = this.VMService.ModuleService.GetSecurityKey("Budget", isBudget8 ? "B24DDF9B-E5ED-4E71-BAE9-577FAEDE4926" : "34C0CE4A-B651-495B-9162-269CFB1993C0").Permission;
        }

        /// <summary>
        /// Every getter here creates its command on first read, so these checks always pass and
        /// every command re-evaluates its can-execute state before the base class's commands do.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this.SearchCommand != null)
            {
                this.SearchCommand.RaiseCanExecuteChanged();
            }

            if (this.ResetCommand != null)
            {
                this.ResetCommand.RaiseCanExecuteChanged();
            }

            if (this.IsBudgetCommand != null)
            {
                this.IsBudgetCommand.RaiseCanExecuteChanged();
            }

            if (this.IsActualCommand != null)
            {
                this.IsActualCommand.RaiseCanExecuteChanged();
            }

            if (this.CopyBudgetCommand != null)
            {
                this.CopyBudgetCommand.RaiseCanExecuteChanged();
            }
            if (this.ExportCommand != null)
            {
                this.ExportCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private bool CanExportGrid()
        {
            return FilteredBudgetDetailsList != null && FilteredBudgetDetailsList.Count > 0;
        }

        private void ExportGrid()
        {
            Export(FilteredBudgetDetailsList);
        }

        /// <summary>
        /// Writes the filtered rows to an xlsx file chosen by the user, using the columns of the
        /// attached grid. The thread culture is switched to the grid's language for the save. It is
        /// restored afterwards, including when an IOException is logged. The default file name
        /// carries a timestamp down to milliseconds.
        /// </summary>
        private void Export(SpecialisedObservableCollection<BudgetAnalysisDetailViewModel> FilteredBudgetDetailsList)
        {
            SetCulture();

            IWorkbookFormatProvider formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();

            var saveDialog = new System.Windows.Forms.SaveFileDialog
            {
                FileName = "Previous Budgets_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First())
            };

            // Any result other than Cancel proceeds to write the file.
            if (saveDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                try
                {
                    // The workbook is built inside the using block, so the stream is closed even
                    // if building or writing throws.
                    using (Stream stream = saveDialog.OpenFile())
                    {
                        Workbook workbook = CreateWorkbook(_dataGrid, FilteredBudgetDetailsList);
                        formatProvider.Export(workbook, stream);
                    }
                }
                catch (IOException ex)
                {
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex, false, "");
                    RestoreCulture();
                    return;
                }
            }
            else
            {
                // Clearing the name on cancel suppresses the success alert and the file opening
                // below.
                saveDialog.FileName = string.Empty;
            }

            RestoreCulture();

            if (saveDialog != null && !String.IsNullOrEmpty(saveDialog.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported succesfully");
                // Process.Start on the file path opens it with the application registered for its
                // extension.
                Process.Start(saveDialog.FileName);
            }
        }

        /// <summary>
        /// Switches the thread culture only when the grid respects its localization language and
        /// that language maps to a culture whose name differs, compared ignoring case. Otherwise
        /// nothing is saved and RestoreCulture does nothing.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid != null && _dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureInfo = null;
                cultureInfo = _dataGrid.Language.GetSpecificCulture();
                if (!Thread.CurrentThread.CurrentCulture.Name.Equals(cultureInfo.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = cultureInfo;
                }
            }
        }

        /// <summary>
        /// Restores the saved culture and clears it, so a second call does nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Builds one worksheet that mirrors the grid's bound columns, shifted right by one column
        /// per group descriptor. Undo history is disabled, so the edits below are not recorded.
        /// With no grid, no columns or no row list, an empty sheet is returned.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid, SpecialisedObservableCollection<BudgetAnalysisDetailViewModel> FilteredBudgetDetailsList)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();

            workbook.History.IsEnabled = false;

            if (grid != null && grid.Columns != null && FilteredBudgetDetailsList != null)
            {
                var columns = grid.Columns.OfType<GridViewBoundColumnBase>().ToList();

                worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors != null ? grid.GroupDescriptors.Count : 0, columns);

                SetFormatForColumn(worksheet, grid.GroupDescriptors != null ? grid.GroupDescriptors.Count : 0, columns);

                // Data starts on row 1 when a header row is written and on row 0 otherwise.
                int startRowIndex = 0;
                if (grid.ShowColumnHeaders)
                {
                    AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                    startRowIndex = 1;
                }

                AddDataRows(workbook, worksheet, startRowIndex, grid.GroupDescriptors != null ? grid.GroupDescriptors.Count : 0, FilteredBudgetDetailsList.ToList(), columns);
            }

            return workbook;
        }

        /// <summary>
        /// Applies each grid column's look to the matching sheet column: Arial, text format @ so
        /// values stay as the strings written, wrapping, an 8 point size, and hidden when the grid
        /// column is hidden. Alignment follows the grid's text alignment, with justify and any
        /// other value becoming Fill. Columns are locked.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily Font = new ThemableFontFamily(new FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[numberOfGroupDescriptors + i].SetFontFamily(Font);
                worksheet.Columns[numberOfGroupDescriptors + i].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[numberOfGroupDescriptors + i].SetIsWrapped(true);
                worksheet.Columns[numberOfGroupDescriptors + i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[numberOfGroupDescriptors + i].SetHidden(!columns[i].IsVisible);

                RadHorizontalAlignment alignment = RadHorizontalAlignment.Fill;
                if (columns[i].TextAlignment == TextAlignment.Left)
                {
                    alignment = RadHorizontalAlignment.Left;
                }
                else if (columns[i].TextAlignment == TextAlignment.Right)
                {
                    alignment = RadHorizontalAlignment.Right;
                }
                else if (columns[i].TextAlignment == TextAlignment.Justify)
                {
                    alignment = RadHorizontalAlignment.Fill;
                }
                else if (columns[i].TextAlignment == TextAlignment.Center)
                {
                    alignment = RadHorizontalAlignment.Center;
                }

                worksheet.Columns[numberOfGroupDescriptors + i].SetHorizontalAlignment(alignment);
                worksheet.Columns[numberOfGroupDescriptors + i].SetIsLocked(true);
            }
        }

        /// <summary>
        /// Converts points to pixels at 96 pixels per inch, where one pixel is 0.75 point: 8 pt
        /// gives about 10.67 px, 20 pt about 26.67 px and 32 pt about 42.67 px.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        /// <summary>
        /// Writes captions into row 0 with one shared custom style. A TextBlock header keeps its
        /// text as is, and a StackPanel header uses the text of its last visible TextBlock in upper
        /// case. Any other header is written as its ToString in upper case. The type checks are
        /// exact, so subclasses of TextBlock or StackPanel fall to the ToString branch.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            int startColumnIndex = numberOfGroupDescriptors;

            worksheet.Rows[0].SetHeight(new RowHeight(PointToPixelConverter(32), true));
            // The header style is registered once per workbook under a fixed name and then
            // referenced by that name for each header cell.
            CellStyle HeaderCellStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            HeaderCellStyle = SpreadsheetHelper.SetGridHeaderRowStyle(HeaderCellStyle);

            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header != null && ((object)columns[i].Header).GetType() == typeof(TextBlock))
                {
                    worksheet.Cells[0, startColumnIndex + i].SetValue(((TextBlock)columns[i].Header).Text);
                }
                else if (columns[i].Header != null && ((object)columns[i].Header).GetType() == typeof(StackPanel))
                {
                    StackPanel headerPanel = columns[i].Header as StackPanel;
                    string headerText = "";

                    foreach (var ele in headerPanel.Children)
                    {
                        if (ele.GetType() == typeof(TextBlock) && (ele as TextBlock).IsVisible)
                        {
                            headerText = (ele as TextBlock).Text;
                        }
                    }

                    worksheet.Cells[0, startColumnIndex + i].SetValue(headerText.ToUpper());
                }
                else if (columns[i].Header != null)
                {
                    worksheet.Cells[0, startColumnIndex + i].SetValue(columns[i].Header.ToString().ToUpper());
                }

                worksheet.Cells[0, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes each item's value per column as text, with null written as empty, starting at
        /// startRowIndex and using one shared data style. Values come from each column's
        /// GetValueForItem, so they follow the column bindings rather than the raw properties.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            if (items != null)
            {
                CellStyle dataRowCellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
                dataRowCellStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowCellStyle);

                for (int itemIndex = 0; itemIndex < items.Count; itemIndex++)
                {
                    worksheet.Rows[itemIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                    for (int columnsIndex = 0; columnsIndex < (columns != null ? columns.Count : 0); columnsIndex++)
                    {
                        var valueForItem = columns[columnsIndex].GetValueForItem(items[itemIndex]);

                        int currentRowIndex = startRowIndex + itemIndex;
                        int currentColumnIndex = startColumnIndex + columnsIndex;
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue(valueForItem != null ? valueForItem.ToString() : "");
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetStyleName("GridDataRowStyle");
                    }
                }
            }
        }

        #region Cleanup

        /// <summary>
        /// Releases child view models and lists and unregisters the message handler registered in
        /// the constructor. It nulls the command fields so their getters build fresh commands on
        /// the next read. Clearing the static _dataGrid affects every instance of this view model.
        /// </summary>
        public override void Cleanup()
        {
            if (this.PreviousBudgetData != null)
            {
                this.PreviousBudgetData = null;
            }

            if (this.PreviousBudgetFilter != null)
            {
                this.PreviousBudgetFilter = null;
            }

            if (this.BudgetDetailsCollection != null)
            {
                this.BudgetDetailsCollection.Clear();
                this.BudgetDetailsCollection = null;
            }

            if (this._filteredBudgetDetailsList != null)
            {
                this.FilteredBudgetDetailsList.Clear();
                this.FilteredBudgetDetailsList = null;
            }

            if (this.VesselTypeNames != null)
            {
                this.VesselTypeNames.Clear();
                this.VesselTypeNames = null;
            }

            if (this.VesselSubTypeNames != null)
            {
                this.VesselSubTypeNames.Clear();
                this.VesselSubTypeNames = null;
            }

            if (this.SelectedBudgetDetails != null)
            {
                this.SelectedBudgetDetails = null;
            }

            if (this.SelectedSubVessel != null)
            {
                this.SelectedSubVessel = null;
            }

            if (this.SelectedVessel != null)
            {
                this.SelectedVessel = null;
            }

            if (this._copyFromItemsList != null)
            {
                this._copyFromItemsList.Clear();
                this._copyFromItemsList = null;
            }

            if (this.BidRequest != null)
            {
                this.BidRequest.Cleanup();
                this.BidRequest = null;
            }

            if (this.BidRequestAdditionalDetails != null)
            {
                this.BidRequestAdditionalDetails.Cleanup();
                this.BidRequestAdditionalDetails = null;
            }

            if (this.BudgetOptionSideView != null)
            {
                this.BudgetOptionSideView.Cleanup();
                this.BudgetOptionSideView = null;
            }

            if (this.ClientLookup != null)
            {
                this.ClientLookup.Cleanup();
                this.ClientLookup = null;
            }

            if (this.ScatterBudgetGraphViewMpdel != null)
            {
                this.ScatterBudgetGraphViewMpdel.Cleanup();
                this.ScatterBudgetGraphViewMpdel = null;
            }

            if (this.BarChartBudgetViewModel != null)
            {
                this.BarChartBudgetViewModel.Cleanup();
                this.BarChartBudgetViewModel = null;
            }

            Messenger.Default.Unregister<EntityChangedMessage<CopiedPostedBudgetHeader>>(this, RefreshPage);

            this.SliderMaxValue = decimal.Zero;
            this.SliderMinValue = decimal.Zero;
            // Resetting the flag lets the next load start its first search automatically again.
            this._isDataLoaded = false;

            if (this.CopyFromItemsList != null)
            {
                this.CopyFromItemsList.Clear();
                this.CopyFromItemsList = null;
            }

            this._resetCommand = null;
            this._searchCommand = null;
            this._isBudgetCommand = null;
            this._isActualCommand = null;
            this._copyBudgetCommand = null;
            this._sliderMouseLeaveCommand = null;
            this._exportCommand = null;
            _dataGrid = null;

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
