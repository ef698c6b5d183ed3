/*
 * Turns a list of budget rows into chart data. Each positive budget amount becomes a scatter point
 * whose X and Y are both that amount scaled by a divisor, and the first row's high, low, median
 * and average amounts become horizontal reference lines. All the work happens once, when the
 * constructor calls Initialise. Initialise filters the caller's list in place, gets a divisor and
 * unit label from SharedFunctions.CurrencyNumberingConverter, scales every value with them and
 * works out default axis steps. Reference values that round to the same figure are merged into one
 * line with a combined label. Cleanup empties and releases every collection and the caller's list.
 */
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.BudgetAnalysis
{

    /// <summary>
    /// Public properties are written through the base class Set and are filled once, by the
    /// constructor. Nothing here recomputes them if the list changes later.
    /// </summary>
    public class FNBudgetCartesianChartScatterGraphViewModel : BaseViewModel
    {
        /// <summary>
        /// Holds the same list instance the caller passed in, not a copy. The zero-amount filtering
        /// in Initialise and the Clear in Cleanup therefore change the caller's list too.
        /// </summary>
        private List<OperationalBudgetDetailViewModel> _budgetDataList = null;
        /// <summary>
        /// Divisor applied to every plotted amount. This starting value and the label default below
        /// survive only when the list is null; otherwise Initialise resets both and lets the
        /// converter choose.
        /// </summary>
        private long _numberDevider = 1000000;

        /// <summary>
        /// Distance between major ticks on the X axis, in scaled units. It is set from the
        /// constructor arguments, and zero or negative means Initialise computes it from the
        /// largest point.
        /// </summary>
        private decimal _majorStepX = 0;

        public decimal MajorStepX
        {
            get { return _majorStepX; }
            set { Set(() => MajorStepX, ref _majorStepX, value); }
        }

        /// <summary>
        /// Y-axis counterpart of MajorStepX, with the same rule that zero or less means it is
        /// computed from the data.
        /// </summary>
        private decimal _majorStepY = 0;

        public decimal MajorStepY
        {
            get { return _majorStepY; }
            set { Set(() => MajorStepY, ref _majorStepY, value); }
        }

        /// <summary>
        /// Holds one point per remaining budget row, with XValue equal to YValue. Each point keeps
        /// its source row in BudgetOption.
        /// </summary>
        private SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo> _chartPlotDataCollection = null;

        public SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo> ChartPlotDataCollection
        {
            get { return _chartPlotDataCollection; }
            set { Set(() => ChartPlotDataCollection, ref _chartPlotDataCollection, value); }
        }

        /// <summary>
        /// Unit suffix for the scaled amounts. The converter writes it together with the divisor,
        /// so the suffix and the divisor used for the points come from the same call.
        /// </summary>
        private string _sliderCurrencyLabel = "K";

        public string SliderCurrencyLabel
        {
            get { return _sliderCurrencyLabel; }
            set { Set(() => SliderCurrencyLabel, ref _sliderCurrencyLabel, value); }
        }

        #region Budget Data
        /// <summary>
        /// When filled, each of the four reference series holds two points that draw a horizontal
        /// line at its own Y, from X 0 to X equal to the high value. The end point carries the
        /// label. An empty collection means its value was merged into another line's label.
        /// </summary>
        private SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo> _chartPlotDataCollectionHigh = null;

        public SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo> ChartPlotDataCollectionHigh
        {
            get { return _chartPlotDataCollectionHigh; }
            set { Set(() => ChartPlotDataCollectionHigh, ref _chartPlotDataCollectionHigh, value); }
        }

        private SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo> _chartPlotDataCollectionLow = null;

        public SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo> ChartPlotDataCollectionLow
        {
            get { return _chartPlotDataCollectionLow; }
            set { Set(() => ChartPlotDataCollectionLow, ref _chartPlotDataCollectionLow, value); }
        }

        private SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo> _chartPlotDataCollectionMedian = null;

        public SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo> ChartPlotDataCollectionMedian
        {
            get { return _chartPlotDataCollectionMedian; }
            set { Set(() => ChartPlotDataCollectionMedian, ref _chartPlotDataCollectionMedian, value); }
        }

        private SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo> _chartPlotDataCollectionAverage = null;

        public SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo> ChartPlotDataCollectionAverage
        {
            get { return _chartPlotDataCollectionAverage; }
            set { Set(() => ChartPlotDataCollectionAverage, ref _chartPlotDataCollectionAverage, value); }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Passes a null step, so both axis steps are computed from the data.
        /// </summary>
        public FNBudgetCartesianChartScatterGraphViewModel(List<OperationalBudgetDetailViewModel> budgetDataList)
            : this(budgetDataList, null)
        {
        }

        /// <summary>
        /// Uses one step for both axes; null still means the step is computed from the data.
        /// </summary>
        public FNBudgetCartesianChartScatterGraphViewModel(List<OperationalBudgetDetailViewModel> budgetDataList, decimal? majorStep)
            : this(budgetDataList, majorStep, majorStep)
        {
        }

        /// <summary>
        /// Null steps become 0, which Initialise reads as "compute from the data". The steps must
        /// be assigned before Initialise runs, because it only fills in steps that are still zero
        /// or less.
        /// </summary>
        public FNBudgetCartesianChartScatterGraphViewModel(List<OperationalBudgetDetailViewModel> budgetDataList, decimal? majorStepXAxis, decimal? majorStepYAxis)
        {
            _budgetDataList = budgetDataList;
            MajorStepX = majorStepXAxis ?? 0;
            MajorStepY = majorStepYAxis ?? 0;
            Initialise();
        }

        #endregion

        #region Init & Cleanup
        /// <summary>
        /// Does nothing when the list is null, leaving every collection null, the axis steps as
        /// given and the divisor and label at their defaults.
        /// </summary>
        private void Initialise()
        {
            if (_budgetDataList != null)
            {
                // A null amount counts as 0 and is dropped along with negative ones. The maximum,
                // the points and the first-row reference values therefore all come from positive
                // rows only.
                _budgetDataList.RemoveAll(x => x.BudgetAmount.GetValueOrDefault() <= 0);
                _sliderCurrencyLabel = string.Empty;
                _numberDevider = 1;
                // If no rows remain, Max over the nullable amounts yields null rather than
                // throwing, so the converter receives 0. The out parameters write the two fields
                // directly, bypassing the property setter.
                SharedFunctions.CurrencyNumberingConverter(_budgetDataList.Max(x => x.BudgetAmount).GetValueOrDefault(), out _sliderCurrencyLabel, out _numberDevider);
                // Raised by hand because the label field was written through an out parameter. An
                // out argument cannot be a property, so no change notification fired.
                RaisePropertyChanged(() => SliderCurrencyLabel);

                // Both coordinates use the same scaled amount, so every point lies on the
                // diagonal. Math.Round uses banker's rounding by default: with a divisor of 1000,
                // an amount of 12346 plots at 12.35 but 12345 plots at 12.34.
                ChartPlotDataCollection = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>(
                    _budgetDataList.Select(x => new FinanceBudgetScatterPointPlotInfo()
                    {
                        XValue = Math.Round(x.BudgetAmount.GetValueOrDefault() / _numberDevider, 2),
                        YValue = Math.Round(x.BudgetAmount.GetValueOrDefault() / _numberDevider, 2),
                        BudgetOption = x
                    }));

                if (ChartPlotDataCollection != null && ChartPlotDataCollection.Any())
                {
                    // Aims at five major steps up to the largest value, rounded to two decimals
                    // with a floor of 0.005 so the step is never zero. A maximum of 12.35 gives
                    // 2.47. A maximum of 0.01 gives 0.002, which rounds to 0.00 and becomes 0.005.
                    // A step above zero from the constructor is kept unchanged.
                    if (MajorStepX <= 0)
                    {
                        decimal maxX = ChartPlotDataCollection.Max(x => x.XValue);
                        MajorStepX = Math.Max(Math.Round(maxX / 5, 2), 0.005m);
                    }
                    if (MajorStepY <= 0)
                    {
                        decimal maxY = ChartPlotDataCollection.Max(x => x.YValue);
                        MajorStepY = Math.Max(Math.Round(maxY / 5, 2), 0.005m);
                    }
                }

                // Skipped when every row was filtered out, so the four reference collections stay
                // null and no reference lines are drawn.
                if (_budgetDataList.Any())
                {
                    // The reference values come from the first row only and are scaled and rounded
                    // like the points. Amounts that differ only beyond two decimals after scaling
                    // therefore compare equal below and are merged.
                    decimal _budgetHighValue = Math.Round(_budgetDataList[0].BudgetHighAmount / _numberDevider, 2);
                    decimal _budgetLowValue = Math.Round(_budgetDataList[0].BudgetLowAmount / _numberDevider, 2);
                    decimal _budgetMedianValue = Math.Round(_budgetDataList[0].BudgetMedianAmount / _numberDevider, 2);
                    decimal _budgetAverageValue = Math.Round(_budgetDataList[0].BudgetAverageAmount / _numberDevider, 2);

                    // All four values coincide, so a single line carries all four names and the
                    // other three series are emptied.
                    if (_budgetHighValue == _budgetLowValue && _budgetHighValue == _budgetMedianValue && _budgetHighValue == _budgetAverageValue)
                    {
                        ChartPlotDataCollectionHigh = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>
                        {
                            new FinanceBudgetScatterPointPlotInfo()
                            {
                                YValue = _budgetHighValue,
                                XValue = 0
                            },
                            new FinanceBudgetScatterPointPlotInfo()
                            {
                                YValue = _budgetHighValue,
                                XValue = _budgetHighValue,
                                PointLabel = "High, Average, Median, Low"
                            },
                        };
                        ChartPlotDataCollectionLow = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>();
                        ChartPlotDataCollectionMedian = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>();
                        ChartPlotDataCollectionAverage = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>();
                    }
                    else
                    {
                        // High, median and average share one line labelled with all three names,
                        // and low is drawn on its own. This is tested before the low grouping
                        // below. Both groupings can only hold together when all four values are
                        // equal, a case the branch above has already taken.
                        if (_budgetHighValue == _budgetMedianValue && _budgetHighValue == _budgetAverageValue)
                        {
                            ChartPlotDataCollectionHigh = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>
                            {
                                new FinanceBudgetScatterPointPlotInfo()
                                {
                                    YValue = _budgetHighValue,
                                    XValue = 0
                                },
                                new FinanceBudgetScatterPointPlotInfo()
                                {
                                    YValue = _budgetHighValue,
                                    XValue = _budgetHighValue,
                                    PointLabel = "High,Average,Median"
                                },
                            };
                            ChartPlotDataCollectionLow = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>
                            {
                                new FinanceBudgetScatterPointPlotInfo()
                                {
                                    YValue = _budgetLowValue,
                                    XValue = 0
                                },
                                new FinanceBudgetScatterPointPlotInfo()
                                {
                                    YValue = _budgetLowValue,
                                    XValue = _budgetHighValue,
                                    PointLabel = "Low"
                                }
                            };

                        }
                        else if (_budgetLowValue == _budgetMedianValue && _budgetLowValue == _budgetAverageValue)
                        {

                            // Low, median and average coincide. They share the low line's label,
                            // and the median and average series are emptied.
                            ChartPlotDataCollectionHigh = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>
                            {
                                new FinanceBudgetScatterPointPlotInfo()
                                {
                                    YValue = _budgetHighValue,
                                    XValue = 0
                                },
                                new FinanceBudgetScatterPointPlotInfo()
                                {
                                    YValue = _budgetHighValue,
                                    XValue = _budgetHighValue,
                                    PointLabel = "High"
                                }
                            };
                            ChartPlotDataCollectionLow = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>
                            {
                                new FinanceBudgetScatterPointPlotInfo()
                                {
                                    YValue = _budgetLowValue,
                                    XValue = 0
                                },
                                new FinanceBudgetScatterPointPlotInfo()
                                {
                                    YValue = _budgetLowValue,
                                    XValue = _budgetHighValue,
                                    PointLabel = "Average,Median,Low"
                                }
                            };
                            ChartPlotDataCollectionMedian = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>();
                            ChartPlotDataCollectionAverage = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>();
                        }
                        else
                        {
                            // Reached when no three values match. High and low always get their
                            // own lines here, even when those two are equal. Only median and
                            // average may still merge.
                            ChartPlotDataCollectionHigh = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>
                            {
                                new FinanceBudgetScatterPointPlotInfo()
                                {
                                    YValue = _budgetHighValue,
                                    XValue = 0
                                },
                                new FinanceBudgetScatterPointPlotInfo()
                                {
                                    YValue = _budgetHighValue,
                                    XValue = _budgetHighValue,
                                    PointLabel = "High"
                                }
                            };
                            // Median and average merge onto the median line, and the average
                            // series is emptied. This branch is only reached when both differ from
                            // high and from low.
                            if (_budgetMedianValue == _budgetAverageValue)
                            {
                                ChartPlotDataCollectionMedian = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>
                                {
                                    new FinanceBudgetScatterPointPlotInfo()
                                    {
                                        YValue = _budgetMedianValue,
                                        XValue = 0
                                    },
                                    new FinanceBudgetScatterPointPlotInfo()
                                    {
                                        YValue = _budgetMedianValue,
                                        XValue = _budgetHighValue,
                                        PointLabel = "Average, Median"
                                    }
                                };
                                ChartPlotDataCollectionAverage = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>();
                            }
                            else
                            {
                                // Median and average are drawn separately. If either equals high
                                // or low, its line overlaps that one with its own label.
                                ChartPlotDataCollectionMedian = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>
                                {
                                    new FinanceBudgetScatterPointPlotInfo()
                                    {
                                        YValue = _budgetMedianValue,
                                        XValue = 0
                                    },
                                    new FinanceBudgetScatterPointPlotInfo()
                                    {
                                        YValue = _budgetMedianValue,
                                        XValue = _budgetHighValue,
                                        PointLabel = "Median"
                                    }
                                };
                                ChartPlotDataCollectionAverage = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>
                                {
                                    new FinanceBudgetScatterPointPlotInfo()
                                    {
                                        YValue = _budgetAverageValue,
                                        XValue = 0
                                    },
                                    new FinanceBudgetScatterPointPlotInfo()
                                    {
                                        YValue = _budgetAverageValue,
                                        XValue = _budgetHighValue,
                                        PointLabel = "Average"
                                    }
                                };
                            }
                            // The low line also ends at the high value's X, so every reference
                            // line spans the same width as the high line.
                            ChartPlotDataCollectionLow = new SpecialisedObservableCollection<FinanceBudgetScatterPointPlotInfo>
                            {
                                new FinanceBudgetScatterPointPlotInfo()
                                {
                                    YValue = _budgetLowValue,
                                    XValue = 0
                                },
                                new FinanceBudgetScatterPointPlotInfo()
                                {
                                    YValue = _budgetLowValue,
                                    XValue = _budgetHighValue,
                                    PointLabel = "Low"
                                }
                            };
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Each collection is cleared before its property is set to null, so the setter runs with
        /// the emptied instance replaced. The base Cleanup runs last, after all local state is
        /// released.
        /// </summary>
        public override void Cleanup()
        {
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

            // Clearing the list also empties the caller's list, because the field holds the
            // instance passed to the constructor.
            if (_budgetDataList != null)
            {
                _budgetDataList.Clear();
                _budgetDataList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
