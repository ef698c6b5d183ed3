/*
 * Builds the data behind a scatter chart of budget amounts. Each positive amount becomes a point
 * whose X and Y are both the amount scaled down and rounded, so the points lie along a diagonal.
 * The constructors chain into one that stores the caller's list, takes optional axis steps and
 * runs Initialise once; every chart collection is built there and nothing recomputes it later.
 * Initialise drops non-positive amounts, gets a unit label and divisor from SharedFunctions based
 * on the largest amount, scales the points and derives any missing axis step. It then turns the
 * first entry's high, low, median and average into horizontal reference lines, merging lines whose
 * scaled values match. Cleanup empties and releases the collections and the shared list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Budget.Model;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.BudgetAnalysis
    {
    /// <summary>
    /// Exposes one point collection for the budget options, four reference-line collections of two
    /// points each, the two axis step sizes and the unit label, all set through Set so they follow
    /// the base class's property pattern.
    /// </summary>
    public class CartesianChartScatterGraphViewModel : BaseViewModel
        {
        #region Private members
        //=================================================================================================================================
        private List<BudgetAnalysisDetailViewModel> _budgetDataList;
        /// <summary>
        /// Axis step sizes; a value of zero or less tells Initialise to derive the step from the
        /// plotted data.
        /// </summary>
        private decimal _majorStepX;
        private decimal _majorStepY;
        /// <summary>
        /// Divisor applied to every amount before plotting. This default and the label below last
        /// only while the list is null, because Initialise overwrites both from the converter.
        /// </summary>
        private long _numberDevider = 1000000;
        private string _sliderCurrencyLabel = "K";
        /// <summary>
        /// One point per remaining budget entry; the four collections below hold the reference
        /// lines.
        /// </summary>
        private SpecialisedObservableCollection<ScatterPointPlotInfo> _chartPlotDataCollection;
        private SpecialisedObservableCollection<ScatterPointPlotInfo> _chartPlotDataCollectionHigh;
        private SpecialisedObservableCollection<ScatterPointPlotInfo> _chartPlotDataCollectionLow;
        private SpecialisedObservableCollection<ScatterPointPlotInfo> _chartPlotDataCollectionMedian;
        private SpecialisedObservableCollection<ScatterPointPlotInfo> _chartPlotDataCollectionAverage;
        //=================================================================================================================================
        #endregion
        #region Public properties
        //=================================================================================================================================
        public decimal MajorStepX
            {
            get => _majorStepX;
            set => Set(() => MajorStepX, ref _majorStepX, value);
            }
        public decimal MajorStepY
            {
            get => _majorStepY;
            set => Set(() => MajorStepY, ref _majorStepY, value);
            }

        public SpecialisedObservableCollection<ScatterPointPlotInfo> ChartPlotDataCollection
            {
            get => _chartPlotDataCollection;
            set => Set(() => ChartPlotDataCollection, ref _chartPlotDataCollection, value);
            }

        public SpecialisedObservableCollection<ScatterPointPlotInfo> ChartPlotDataCollectionHigh
            {
            get => _chartPlotDataCollectionHigh;
            set => Set(() => ChartPlotDataCollectionHigh, ref _chartPlotDataCollectionHigh, value);
            }

        public SpecialisedObservableCollection<ScatterPointPlotInfo> ChartPlotDataCollectionLow
            {
            get => _chartPlotDataCollectionLow;
            set => Set(() => ChartPlotDataCollectionLow, ref _chartPlotDataCollectionLow, value);
            }

        public SpecialisedObservableCollection<ScatterPointPlotInfo> ChartPlotDataCollectionMedian
            {
            get => _chartPlotDataCollectionMedian;
            set => Set(() => ChartPlotDataCollectionMedian, ref _chartPlotDataCollectionMedian, value);
            }

        public SpecialisedObservableCollection<ScatterPointPlotInfo> ChartPlotDataCollectionAverage
            {
            get => _chartPlotDataCollectionAverage;
            set => Set(() => ChartPlotDataCollectionAverage, ref _chartPlotDataCollectionAverage, value);
            }
        /// <summary>
        /// Label for the unit the amounts were divided by. Initialise fills the field through an
        /// out argument, which bypasses this setter, so it raises the change itself.
        /// </summary>
        public string SliderCurrencyLabel
            {
            get => _sliderCurrencyLabel;
            set => Set(() => SliderCurrencyLabel, ref _sliderCurrencyLabel, value);
            }
        //=================================================================================================================================
        #endregion
        #region Constructor
        //=================================================================================================================================
        public CartesianChartScatterGraphViewModel(List<BudgetAnalysisDetailViewModel> budgetDataList) : this(budgetDataList, null)
            {
            }
        /// <summary>
        /// Uses the same step for both axes; null means the step is derived from the data.
        /// </summary>
        public CartesianChartScatterGraphViewModel(List<BudgetAnalysisDetailViewModel> budgetDataList, decimal? majorStep) : this(budgetDataList, majorStep, majorStep)
            {
            }
        /// <summary>
        /// The list is kept by reference, not copied, so Initialise removing entries and Cleanup
        /// clearing it also change the caller's list.
        /// </summary>
        public CartesianChartScatterGraphViewModel(List<BudgetAnalysisDetailViewModel> budgetDataList, decimal? majorStepXAxis, decimal? majorStepYAxis)
            {
            _budgetDataList = budgetDataList;
            // GetValueOrDefault turns a null step into 0, which Initialise reads as "compute from
            // data".
            MajorStepX = majorStepXAxis.GetValueOrDefault();
            MajorStepY = majorStepYAxis.GetValueOrDefault();
            // Must run after both steps are set, since it only derives a step that is still zero
            // or less.
            Initialise();
            }
        //=================================================================================================================================
        #endregion
        #region Initialise
        //=================================================================================================================================
        private void Initialise()
            {
            // With a null list nothing is built: every collection stays null and the default label
            // and divisor remain.
            if (_budgetDataList != null)
                {
                    // Null amounts count as 0 and are removed as well, so every plotted point and
                    // the maximum below are positive.
                    _budgetDataList.RemoveAll(x => x.BudgetAmount.GetValueOrDefault() <= 0);
                    _sliderCurrencyLabel = string.Empty;
                    _numberDevider = 1;
                    // Max over nullable amounts yields null on an empty list, which becomes 0, so
                    // the converter still runs when every entry was removed.
                    SharedFunctions.CurrencyNumberingConverter(_budgetDataList.Max(x => x.BudgetAmount).GetValueOrDefault(), out _sliderCurrencyLabel, out _numberDevider);
                    RaisePropertyChanged(()=> SliderCurrencyLabel);
                    // X and Y are both the scaled amount rounded to two decimals with Math.Round's
                    // default to-even rule; for example 2,500,000 with a divisor of 1,000,000
                    // plots at (2.50, 2.50). BudgetOption keeps the source entry on its point.
                    ChartPlotDataCollection = new SpecialisedObservableCollection<ScatterPointPlotInfo>(_budgetDataList.Select(x => new ScatterPointPlotInfo() { XValue = Math.Round((x.BudgetAmount.GetValueOrDefault() / _numberDevider), 2), YValue = Math.Round((x.BudgetAmount.GetValueOrDefault() / _numberDevider), 2), BudgetOption = x }));
                    // The collection was just created and is never null here; the Any check skips
                    // step derivation when the list is empty, leaving the steps as passed,
                    // possibly 0.
                    if (ChartPlotDataCollection != null && ChartPlotDataCollection.Any())
                        {
                        if (MajorStepX <= 0)
                            {
                            var _majorXAxisMax = ChartPlotDataCollection.Max(x => x.XValue);
                            // Aims at about five major steps up to the largest value, with a floor
                            // of 0.005 so the step is never zero: a maximum of 2.50 gives 0.50,
                            // while 0.01 gives 0.002, which rounds to 0.00, so 0.005 is used.
                            MajorStepX = Math.Max(Math.Round(_majorXAxisMax / 5, 2), 0.005M);
                            }
                        if (MajorStepY <= 0)
                            {
                            // Same rule as the X axis; since X and Y are equal per point, both
                            // derived steps come out the same.
                            var _majorYAxisMax = ChartPlotDataCollection.Max(x => x.YValue);
                            MajorStepY = Math.Max(Math.Round(_majorYAxisMax / 5, 2), 0.005M);
                            }
                        }                        
                    // Reference values are read only from the first remaining entry; those fields
                    // on other entries are not used.
                    if (_budgetDataList.Any())
                        {
                        // A missing high counts as 0. All four values are scaled and rounded like
                        // the points, so the comparisons below treat values that round alike as
                        // equal: 1,204,000 and 1,199,000 over 1,000,000 both become 1.20.
                        var _high = Math.Round((_budgetDataList[0].BudgetHighAmount ?? 0) / _numberDevider, 2);
                        var _low = Math.Round(_budgetDataList[0].BudgetLowAmount / _numberDevider, 2);
                        var _median = Math.Round(_budgetDataList[0].BudgetMedianAmount / _numberDevider, 2);
                        var _average = Math.Round(_budgetDataList[0].BudgetAverageAmount / _numberDevider, 2);
                        // Each reference line is two points at the same Y, from X = 0 to X = high,
                        // with the label on the right-hand point. Matching values share one line
                        // whose label lists every name, so only one line is drawn at that height.
                        if (_high == _low && _high == _median && _high == _average)
                            {
                            ChartPlotDataCollectionHigh = new SpecialisedObservableCollection<ScatterPointPlotInfo>
                                {
                                new ScatterPointPlotInfo(){ YValue = _high, XValue = 0 },
                                new ScatterPointPlotInfo(){ YValue = _high, XValue = _high, PointLabel = "High, Average, Median, Low" }
                                };
                            // The merged series are set to empty collections, so a chart bound to
                            // them has nothing to draw.
                            ChartPlotDataCollectionLow = new SpecialisedObservableCollection<ScatterPointPlotInfo> { };
                            ChartPlotDataCollectionMedian = new SpecialisedObservableCollection<ScatterPointPlotInfo> { };
                            ChartPlotDataCollectionAverage = new SpecialisedObservableCollection<ScatterPointPlotInfo> { };
                            }
                        else if (_high == _median && _high == _average)
                            {
                            // Low differs while high, median and average match, giving one shared
                            // upper line and a separate low line.
                            ChartPlotDataCollectionHigh = new SpecialisedObservableCollection<ScatterPointPlotInfo>
                                {
                                new ScatterPointPlotInfo(){ YValue = _high, XValue = 0 },
                                new ScatterPointPlotInfo(){ YValue = _high, XValue = _high, PointLabel = "High,Average,Median" }
                                };
                            ChartPlotDataCollectionLow = new SpecialisedObservableCollection<ScatterPointPlotInfo>
                                {
                                new ScatterPointPlotInfo(){ YValue = _low, XValue = 0 },
                                new ScatterPointPlotInfo(){ YValue = _low, XValue = _high, PointLabel = "Low" }
                                };
                            }
                        else if (_low == _median && _low == _average)
                            {
                            // High stands alone, and low, median and average share the lower line.
                            ChartPlotDataCollectionHigh = new SpecialisedObservableCollection<ScatterPointPlotInfo>
                                {
                                new ScatterPointPlotInfo(){ YValue = _high, XValue = 0 },
                                new ScatterPointPlotInfo(){ YValue = _high, XValue = _high, PointLabel = "High" }
                                };
                            ChartPlotDataCollectionLow = new SpecialisedObservableCollection<ScatterPointPlotInfo>
                                {
                                new ScatterPointPlotInfo(){ YValue = _low, XValue = 0 },
                                new ScatterPointPlotInfo(){  YValue = _low,  XValue = _high, PointLabel = "Average,Median,Low" }
                                };
                            ChartPlotDataCollectionMedian = new SpecialisedObservableCollection<ScatterPointPlotInfo> { };
                            ChartPlotDataCollectionAverage = new SpecialisedObservableCollection<ScatterPointPlotInfo> { };
                            }
                        else
                            {
                            // No three-way match: high and low each get their own line, and median
                            // and average are merged only when they equal each other.
                            ChartPlotDataCollectionHigh = new SpecialisedObservableCollection<ScatterPointPlotInfo>
                                {
                                new ScatterPointPlotInfo(){ YValue = _high, XValue = 0 },
                                new ScatterPointPlotInfo(){ YValue = _high, XValue = _high, PointLabel = "High" }
                                };
                            if (_median == _average)
                                {
                                ChartPlotDataCollectionMedian = new SpecialisedObservableCollection<ScatterPointPlotInfo>
                                    {
                                    new ScatterPointPlotInfo(){ YValue = _median, XValue = 0 },
                                    new ScatterPointPlotInfo(){ YValue = _median, XValue = _high, PointLabel = "Average, Median" }
                                    };
                                // Average is emptied because the median line already carries its
                                // label.
                                ChartPlotDataCollectionAverage = new SpecialisedObservableCollection<ScatterPointPlotInfo> { };
                                }
                            else
                                {
                                // Median and average differ, so each gets its own line spanning
                                // the same X range as the others.
                                ChartPlotDataCollectionMedian = new SpecialisedObservableCollection<ScatterPointPlotInfo>
                                    {
                                    new ScatterPointPlotInfo(){ YValue = _median, XValue = 0 },
                                    new ScatterPointPlotInfo(){ YValue = _median, XValue = _high, PointLabel = "Median" }
                                    };
                                ChartPlotDataCollectionAverage = new SpecialisedObservableCollection<ScatterPointPlotInfo>
                                    {
                                    new ScatterPointPlotInfo(){ YValue = _average, XValue = 0 },
                                    new ScatterPointPlotInfo(){  YValue = _average,  XValue = _high, PointLabel = "Average" }
                                    };
                                }
                            // The low line is built after the median and average choice, and in
                            // both cases it spans 0 to high.
                            ChartPlotDataCollectionLow = new SpecialisedObservableCollection<ScatterPointPlotInfo>
                                {
                                new ScatterPointPlotInfo(){ YValue = _low, XValue = 0 },
                                new ScatterPointPlotInfo(){ YValue = _low, XValue = _high, PointLabel = "Low" }
                                };
                            }
                        }
                }
            }
        //=================================================================================================================================
        #endregion
        #region Overrides
        //=================================================================================================================================
        public override void Cleanup()
            {
            // Each collection is emptied first and then set to null through its property setter;
            // the same two steps repeat for every series below.
            if (ChartPlotDataCollection != null)
                {
                    ChartPlotDataCollection.Clear();
                    ChartPlotDataCollection = null;
                }
            if (ChartPlotDataCollectionHigh != null)
                {
                    ChartPlotDataCollectionHigh.Clear();
                    ChartPlotDataCollectionHigh = null;
                }
            if (ChartPlotDataCollectionLow != null)
                {
                    ChartPlotDataCollectionLow.Clear();
                    ChartPlotDataCollectionLow = null;
                }
            if (ChartPlotDataCollectionMedian != null)
                {
                    ChartPlotDataCollectionMedian.Clear();
                    ChartPlotDataCollectionMedian = null;
                }
            if (ChartPlotDataCollectionAverage != null)
                {
                    ChartPlotDataCollectionAverage.Clear();
                    ChartPlotDataCollectionAverage = null;
                }
            // Clearing this list also empties the list the caller passed in, because it is the
            // same instance.
            if (_budgetDataList != null)
                {
                    _budgetDataList.Clear();
                    _budgetDataList = null;
                }
            // The base cleanup runs last, after this view model has released its own collections
            // and list.
            base.Cleanup();
            }
        //=================================================================================================================================
        #endregion
        }
    }
