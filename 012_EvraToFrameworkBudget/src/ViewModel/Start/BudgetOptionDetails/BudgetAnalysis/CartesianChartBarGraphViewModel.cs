/*
 * Builds the data behind a bar chart from the first entry of a list of budget analysis details. It
 * produces three series. The first holds four statistic bars (LOW, AVERAGE, MEDIAN, HIGH). The
 * second holds two external comparison bars (BCG, ALDAVAN). The third is a current-budget series
 * that repeats one value under all six of those categories, so it sits beside every other bar.
 * Values are scaled by a divisor and labelled with a suffix, both obtained from
 * SharedFunctions.CurrencyNumberingConverter using the largest BudgetAmount in the list.
 * Initialise runs from the constructor and again whenever CurrentBudget changes. Cleanup empties
 * the collections and the list before calling the base cleanup.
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
    /// Represents a view model for the bar graph that is used to analyse costs per RVN.
    ///
    /// This graph shows how far out the current budget is compared to the other options.
    /// </summary>
    public class CartesianChartBarGraphViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Holds the same list object the constructor received, so the RemoveAll in Initialise and
        /// the Clear in Cleanup also change the caller's list.
        /// </summary>
        private List<BudgetAnalysisDetailViewModel> _budgetDataList;
        /// <summary>
        /// Axis step sizes are set only while they are zero or negative, so they are fixed by the
        /// first successful Initialise and are not recomputed when CurrentBudget later changes.
        /// </summary>
        private decimal _majorStepX;
        private decimal _majorStepY;
        private decimal _currentBudget;
        /// <summary>
        /// Each of the three series is replaced with a new collection on every successful
        /// Initialise rather than updated in place.
        /// </summary>
        private SpecialisedObservableCollection<BarPlotInfo> _operationalCostDataCollection;
        private SpecialisedObservableCollection<BarPlotInfo> _externalDataCollectionLow;
        private SpecialisedObservableCollection<BarPlotInfo> _currentBudgetDataCollection;

        #endregion //Fields

        #region Properties

        /// <summary>
        /// Major axis step for X, in the same scaled units as the bar values.
        /// </summary>
        public decimal MajorStepX
        {
            get
            {
                return _majorStepX;
            }
            set
            {
                Set(() => MajorStepX, ref _majorStepX, value);
            }
        }
        public decimal MajorStepY
        {
            get
            {
                return _majorStepY;
            }
            set
            {
                Set(() => MajorStepY, ref _majorStepY, value);
            }
        }
        /// <summary>
        /// Setting a changed value rebuilds every series, so the current-budget bars follow this
        /// value. At construction it is still zero, so those bars start at 0 until it is set.
        /// </summary>
        public decimal CurrentBudget
        {
            get
            {
                return _currentBudget;
            }
            set
            {
                // Set returns true only when the value actually changed, so assigning the same
                // amount again does not trigger a rebuild.
                if(Set(() => CurrentBudget, ref _currentBudget, value)) {

                    // If the list is null or empty, Initialise returns early and the previously
                    // built collections stay as they were.
                    Initialise();
                }
            }
        }

        public SpecialisedObservableCollection<BarPlotInfo> OperationalCostDataCollection
        {
            get
            {
                return _operationalCostDataCollection;
            }
            set
            {
                Set(() => OperationalCostDataCollection, ref _operationalCostDataCollection, value);
            }
        }

        public SpecialisedObservableCollection<BarPlotInfo> ExternalDataCollectionLow
        {
            get
            {
                return _externalDataCollectionLow; 
            }
            set
            {
                Set(() => ExternalDataCollectionLow, ref _externalDataCollectionLow, value);
            }
        }

        public SpecialisedObservableCollection<BarPlotInfo> CurrentBudgetDataCollection
        {
            get
            {
                return _currentBudgetDataCollection;
            }
            set
            {
                Set(() => CurrentBudgetDataCollection, ref _currentBudgetDataCollection, value);
            }
        }
        /// <summary>
        /// The label or single letter representing the currency converter. 
        /// </summary>
        public string SliderCurrencyLabel
        {
            get
            {
                return _sliderCurrencyLabel;
            }
            set
            {
                Set(() => SliderCurrencyLabel, ref _sliderCurrencyLabel, value);
            }
        }
        #endregion //Properties

        #region Variables

        /// <summary>
        /// These starting values apply only until Initialise first passes its checks, because the
        /// converter call there overwrites both.
        /// </summary>
        private long _numberDevider = 1000000;
        private string _sliderCurrencyLabel = "K";
        #endregion //Variables
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="budgetDataList"></param>
        public CartesianChartBarGraphViewModel(List<BudgetAnalysisDetailViewModel> budgetDataList)
        {

            // In design mode the list is never stored, so DesignTimeData sees a null list and
            // returns at its first check.
            if (IsInDesignMode)
            {
                DesignTimeData();
            }
            else
            {
                _budgetDataList = budgetDataList;

                Initialise();
            }

        }

        #endregion //Constructors

        /// <summary>
        /// Initialises the cartesian chart.
        /// </summary>
        private void Initialise()
        {
            //If the data list is invalid return.
            if (_budgetDataList == null || !_budgetDataList.Any())
            {
                // An empty or null list leaves the existing collections and axis steps untouched.
                return;
            }

            //Ensure there aren't any non-positive budget amount
            _budgetDataList.RemoveAll(x => x.BudgetAmount == null || x.BudgetAmount <= 0);
            // After removing entries with null or non-positive BudgetAmount the list may be empty,
            // and then nothing is rebuilt.
            if (!_budgetDataList.Any())
            {
                return;
            }

            //reset data collections
            if (ExternalDataCollectionLow != null)
            {
                // Clearing and then assigning null raises change notifications, so anything bound
                // to the old series drops it before the new collection is assigned below.
                ExternalDataCollectionLow.Clear();
                ExternalDataCollectionLow = null;
            }
            if (OperationalCostDataCollection != null)
            {
                OperationalCostDataCollection.Clear();
                OperationalCostDataCollection = null;
            }
            if (CurrentBudgetDataCollection != null)
            {
                CurrentBudgetDataCollection.Clear();
                CurrentBudgetDataCollection = null;
            }

            // After the filter above every BudgetAmount is positive, so Max always has a value
            // here and the fallback to 0 is not reached.
            _sliderCurrencyLabel = string.Empty;
            _numberDevider = 1;
            // The converter returns both the suffix label and the divisor through out parameters,
            // and every scaled value below divides by that divisor.
            SharedFunctions.CurrencyNumberingConverter(_budgetDataList.Max(x => x.BudgetAmount) ?? 0, out _sliderCurrencyLabel, out _numberDevider);
            // The label field was written directly through the out parameter, bypassing Set, so
            // the change notification has to be raised by hand.
            RaisePropertyChanged(() => SliderCurrencyLabel);

            // Only the first list entry supplies the statistics. Each amount is divided by the
            // divisor and rounded to two decimals. For example, a BudgetHighAmount of 2,500,000
            // with a divisor of 1,000,000 gives an UpperLimit of 2.50.
            var UpperLimit = Math.Round((_budgetDataList[0].BudgetHighAmount ?? 0) / _numberDevider, 2);
            var LowerLimit = Math.Round(_budgetDataList[0].BudgetLowAmount / _numberDevider, 2);
            var AverageAmount = Math.Round(_budgetDataList[0].BudgetAverageAmount / _numberDevider, 2);
            var MedianAmount = Math.Round(_budgetDataList[0].BudgetMedianAmount / _numberDevider, 2);
            // The nullable high, BCG and AldaVan amounts fall back to 0, which gives a zero-height
            // bar for that category.
            var BCGAmount = Math.Round((_budgetDataList[0].BCGAmount ?? 0) / _numberDevider, 2);
            var AldaVanAmount = Math.Round((_budgetDataList[0].AldaVanAmount ?? 0) / _numberDevider, 2);

            //Calculate the major steps for x in the display.
            if (MajorStepX <= 0)
            {
                // The step is one fifth of the scaled high amount, with a floor of 0.005. With
                // UpperLimit 2.50 it is 0.50. With UpperLimit 0.01, 0.002 rounds to 0.00, so the
                // floor gives 0.005. The floor also keeps the step positive when the high amount
                // is missing.
                MajorStepX = Math.Max(Math.Round(UpperLimit / 5, 2), 0.005M);
            }
            //Calculate the major steps for y in the display.
            if (MajorStepY <= 0)
            {
                // Uses the same formula as X, so both axes share one step size derived from the
                // high amount.
                MajorStepY = Math.Max(Math.Round(UpperLimit / 5, 2), 0.005M);
            }

            //Initialise the operational cost data collection
            OperationalCostDataCollection = new SpecialisedObservableCollection<BarPlotInfo>()
                                       {
                                           new BarPlotInfo()
                                           {
                                               // ValueBinding holds the scaled, rounded figure
                                               // drawn on the chart, while BudgetOption carries the
                                               // unscaled amount for the same category. The
                                               // current-budget series built after these is divided
                                               // but not rounded, and it reuses these category
                                               // strings so its bars line up with each statistic
                                               // and external bar.
                                               ValueBinding = LowerLimit, 
                                               CategoryBinding = "LOW",
                                               BudgetOption = new BudgetAnalysisDetailViewModel { BudgetAmount = _budgetDataList[0].BudgetLowAmount },
                                           },
                                            new BarPlotInfo(){ValueBinding = AverageAmount, CategoryBinding = "AVERAGE",
                                               BudgetOption = new BudgetAnalysisDetailViewModel { BudgetAmount = _budgetDataList[0].BudgetAverageAmount } },
                                            new BarPlotInfo(){ValueBinding = MedianAmount, CategoryBinding = "MEDIAN",
                                               BudgetOption = new BudgetAnalysisDetailViewModel { BudgetAmount = _budgetDataList[0].BudgetMedianAmount } },
                                           new BarPlotInfo(){ValueBinding = UpperLimit, CategoryBinding = "HIGH",
                                               BudgetOption = new BudgetAnalysisDetailViewModel { BudgetAmount = _budgetDataList[0].BudgetHighAmount } },
                                       };

            //Initialise the external data collection
            ExternalDataCollectionLow = new SpecialisedObservableCollection<BarPlotInfo>()
                                       {
                                           new BarPlotInfo(){ValueBinding = BCGAmount, CategoryBinding = "BCG",
                                               BudgetOption = new BudgetAnalysisDetailViewModel { BudgetAmount = _budgetDataList[0].BCGAmount ?? 0  }, },
                                            new BarPlotInfo(){ValueBinding = AldaVanAmount, CategoryBinding = "ALDAVAN",
                                               BudgetOption = new BudgetAnalysisDetailViewModel { BudgetAmount = _budgetDataList[0].AldaVanAmount ?? 0  } },
                                       };

            //Initialise the current budget current budget
            CurrentBudgetDataCollection = new SpecialisedObservableCollection<BarPlotInfo>()
                                        {
                                           new BarPlotInfo(){ValueBinding = CurrentBudget / _numberDevider, CategoryBinding = "LOW",
                                               BudgetOption = new BudgetAnalysisDetailViewModel { BudgetAmount = CurrentBudget  } },
                                            new BarPlotInfo(){ValueBinding = CurrentBudget / _numberDevider, CategoryBinding = "AVERAGE",
                                               BudgetOption = new BudgetAnalysisDetailViewModel { BudgetAmount = CurrentBudget  } },
                                            new BarPlotInfo(){ValueBinding = CurrentBudget / _numberDevider, CategoryBinding = "MEDIAN",
                                               BudgetOption = new BudgetAnalysisDetailViewModel { BudgetAmount = CurrentBudget  } },
                                            new BarPlotInfo(){ValueBinding = CurrentBudget / _numberDevider, CategoryBinding = "HIGH",
                                               BudgetOption = new BudgetAnalysisDetailViewModel { BudgetAmount = CurrentBudget  } },
                                            new BarPlotInfo(){ValueBinding = CurrentBudget / _numberDevider, CategoryBinding = "BCG",
                                               BudgetOption = new BudgetAnalysisDetailViewModel { BudgetAmount = CurrentBudget  } },
                                            new BarPlotInfo(){ValueBinding = CurrentBudget / _numberDevider, CategoryBinding = "ALDAVAN",
                                               BudgetOption = new BudgetAnalysisDetailViewModel { BudgetAmount = CurrentBudget  } },
                                        };
        }

        /// <summary>
        /// Initialises the design time data.
        /// </summary>
        private void DesignTimeData()
        {
            //Check that we can process the data provided.
            if (_budgetDataList == null || !_budgetDataList.Any())
            {
                // Returns here whenever the list was never assigned, which is always the case when
                // this is called from the constructor.
                return;
            }

            //Calculate the major steps for x in the display.
            if (MajorStepX <= 0)
            {
                // Design data uses a fixed step of 0.5 on both axes instead of deriving one from a
                // high amount.
                MajorStepX = 0.5M;
            }
            //Calculate the major steps for y in the display.
            if (MajorStepY <= 0)
            {
                MajorStepY = 0.5M;
            }

            //Initialise the budget value data collection
            OperationalCostDataCollection = new SpecialisedObservableCollection<BarPlotInfo>()
                                      {
                                           new BarPlotInfo(){ValueBinding = 10, CategoryBinding = "LOW",},
                                           new BarPlotInfo(){ValueBinding = 20, CategoryBinding = "AVERAGE"},
                                           new BarPlotInfo(){ValueBinding = 25, CategoryBinding = "MEDIAN"},
                                           new BarPlotInfo(){ValueBinding = 30, CategoryBinding = "HIGH"},
                                       };

            //Initialise the budget value data collection
            ExternalDataCollectionLow = new SpecialisedObservableCollection<BarPlotInfo>()
                                      {
                                           new BarPlotInfo(){ValueBinding = 25, CategoryBinding = "BCG"},
                                           new BarPlotInfo(){ValueBinding = 25, CategoryBinding = "ALDAVAN"},
                                       };

        }
        #region Public Methods

        /// <summary>
        /// Clean up at the base class level.
        /// </summary>
        public override void Cleanup()
        {
            //reset data collections
            if(ExternalDataCollectionLow != null) {
                
                // Same clear-then-null sequence as Initialise, so bound views release each series
                // through change notifications.
                ExternalDataCollectionLow.Clear();
                ExternalDataCollectionLow = null;
            }
            if(OperationalCostDataCollection != null) {
                
                OperationalCostDataCollection.Clear();
                OperationalCostDataCollection = null;
            }
            if(CurrentBudgetDataCollection != null) {
            
                CurrentBudgetDataCollection.Clear();
                CurrentBudgetDataCollection = null;
            }
            // Clearing the list also empties the list the caller passed to the constructor, since
            // both refer to the same object.
            if (_budgetDataList != null)
            {
                _budgetDataList.Clear();
                _budgetDataList = null;
            }

            // Base cleanup runs last, after this class has released its own collections.
            base.Cleanup();
        }
        #endregion
    }
}
