/*
 * Builds the bar-chart series for a budget analysis view: four benchmark bars (LOW, AVERAGE,
 * MEDIAN, HIGH) and a matching series that repeats the current budget once per category. Every
 * plotted amount is divided by one scale chosen by SharedFunctions.CurrencyNumberingConverter from
 * the largest budget amount, then rounded to two decimals. Initialise runs from the constructor
 * and again each time CurrentBudget changes, rebuilding all series from the held list. Cleanup
 * empties and drops the series and the list. In design mode the constructor calls DesignTimeData
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.BudgetAnalysis
{
    public class FNBudgetCartesianChartBarGraphViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Divider applied to every amount before it is plotted. Initialise resets it to 1 and then
        /// overwrites it with the converter's result, so the start value only stands until the
        /// first run that gets past the empty-list checks.
        /// </summary>
        long _numberDevider = 1000000;
        /// <summary>
        /// Holds the constructor's list by reference, so the filtering in Initialise and the
        /// clearing in Cleanup also change the caller's list.
        /// </summary>
        private List<OperationalBudgetDetailViewModel> _budgetDataList;
        private decimal _majorStepX;
        private decimal _majorStepY;
        /// <summary>
        /// Initialise writes this field directly through an out argument, bypassing the setter, so
        /// it raises the change notification by hand.
        /// </summary>
        private string _sliderCurrencyLabel = "K";
        private decimal _currentBudget = 0;
        private SpecialisedObservableCollection<FinanceBudgetBarPlotInfo> _operationalCostDataCollection;
        private SpecialisedObservableCollection<FinanceBudgetBarPlotInfo> _externalDataCollectionLow;
        private SpecialisedObservableCollection<FinanceBudgetBarPlotInfo> _currentBudgetDataCollection;
        #endregion

        #region Properties
        /// <summary>
        /// Initialise fills this axis step only while it is zero or negative, so the value computed
        /// on the first run stays when CurrentBudget later changes.
        /// </summary>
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

        /// <summary>
        /// Setting a different value rebuilds every series, not only the current-budget one.
        /// </summary>
        public decimal CurrentBudget
        {
            get => _currentBudget;
            set
            {
                // Initialise reruns only when Set reports that the value actually changed.
                if (Set(() => CurrentBudget, ref _currentBudget, value))
                {
                    Initialise();
                }
            }
        }
        public SpecialisedObservableCollection<FinanceBudgetBarPlotInfo> OperationalCostDataCollection { get => _operationalCostDataCollection; set => Set(() => OperationalCostDataCollection, ref _operationalCostDataCollection, value); }
        public SpecialisedObservableCollection<FinanceBudgetBarPlotInfo> ExternalDataCollectionLow { get => _externalDataCollectionLow; set => Set(() => ExternalDataCollectionLow, ref _externalDataCollectionLow, value); }
        public SpecialisedObservableCollection<FinanceBudgetBarPlotInfo> CurrentBudgetDataCollection { get => _currentBudgetDataCollection; set => Set(() => CurrentBudgetDataCollection, ref _currentBudgetDataCollection, value); }
        public string SliderCurrencyLabel { get => _sliderCurrencyLabel; set => Set(() => SliderCurrencyLabel, ref _sliderCurrencyLabel, value); }
        #endregion

        #region Constructors
        public FNBudgetCartesianChartBarGraphViewModel(List<OperationalBudgetDetailViewModel> budgetDataList)
        {
            // In design mode the budget list is never assigned, so the guard in DesignTimeData
            // decides whether any sample bars appear.
            if (IsInDesignMode)
                DesignTimeData();
            else
            {
                _budgetDataList = budgetDataList;
                Initialise();
            }
        }
        #endregion

        #region Methods
        private void Initialise()
        {
            // A null or empty list leaves everything untouched. For example, after Cleanup has
            // nulled the list, a CurrentBudget change does nothing.
            if (_budgetDataList != null && _budgetDataList.Any())
            {
                // Drops entries whose BudgetAmount is null or not positive, because
                // GetValueOrDefault turns null into 0. If none remain, the method returns before
                // touching anything, so the previous collections stay as they were.
                _budgetDataList.RemoveAll(x => x.BudgetAmount.GetValueOrDefault() <= 0);
                if (!_budgetDataList.Any())
                    return;

                // Old series are emptied and set to null before new ones are built.
                // ExternalDataCollectionLow is not refilled here; only DesignTimeData fills it.
                if (ExternalDataCollectionLow != null)
                {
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
                _sliderCurrencyLabel = string.Empty;
                _numberDevider = 1;
                // The largest remaining BudgetAmount chooses both the label and the divider, so
                // all bars share one scale.
                SharedFunctions.CurrencyNumberingConverter(_budgetDataList.Max(x => x.BudgetAmount).GetValueOrDefault(), out _sliderCurrencyLabel, out _numberDevider);
                RaisePropertyChanged(() => SliderCurrencyLabel);

                // The benchmark figures come only from the first entry left after filtering; the
                // other entries influence only the scale.
                var highAmount = decimal.Round(_budgetDataList[0].BudgetHighAmount / _numberDevider, 2);
                var lowAmount = decimal.Round(_budgetDataList[0].BudgetLowAmount / _numberDevider, 2);
                var averageAmount = decimal.Round(_budgetDataList[0].BudgetAverageAmount / _numberDevider, 2);
                var medianAmount = decimal.Round(_budgetDataList[0].BudgetMedianAmount / _numberDevider, 2);

                // Worked example: if the divider came back as 1,000,000 and BudgetHighAmount is
                // 2,500,000, highAmount is 2.50 and the step is 0.50. For a high of 10,000,
                // highAmount is 0.01, a fifth of it rounds to 0.00, and the 0.005 floor keeps the
                // step positive.
                if (MajorStepX <= 0)
                    MajorStepX = Math.Max(decimal.Round(highAmount / 5, 2), 0.005M);
                if (MajorStepY <= 0)
                    MajorStepY = Math.Max(decimal.Round(highAmount / 5, 2), 0.005M);
                OperationalCostDataCollection = new SpecialisedObservableCollection<FinanceBudgetBarPlotInfo>
                {
                    new FinanceBudgetBarPlotInfo
                    {
                        // ValueBinding carries the scaled, rounded figure used for plotting, while
                        // BudgetOption keeps the unscaled amount.
                        ValueBinding = lowAmount,
                        CategoryBinding = "LOW",
                        BudgetOption = new OperationalBudgetDetailViewModel
                        {
                            BudgetAmount = _budgetDataList[0].BudgetLowAmount
                        }
                    },
                    new FinanceBudgetBarPlotInfo
                    {
                        ValueBinding = averageAmount,
                        CategoryBinding = "AVERAGE",
                        BudgetOption = new OperationalBudgetDetailViewModel
                        {
                            BudgetAmount = _budgetDataList[0].BudgetAverageAmount
                        }
                    },
                    new FinanceBudgetBarPlotInfo
                    {
                        ValueBinding = medianAmount,
                        CategoryBinding = "MEDIAN",
                        BudgetOption = new OperationalBudgetDetailViewModel
                        {
                            BudgetAmount = _budgetDataList[0].BudgetMedianAmount
                        }
                    },
                    new FinanceBudgetBarPlotInfo
                    {
                        ValueBinding = highAmount,
                        CategoryBinding = "HIGH",
                        BudgetOption = new OperationalBudgetDetailViewModel
                        {
                            BudgetAmount = _budgetDataList[0].BudgetHighAmount
                        }
                    },
                };
                // The current budget is set against each benchmark category.
                CurrentBudgetDataCollection = new SpecialisedObservableCollection<FinanceBudgetBarPlotInfo>(OperationalCostDataCollection.Select(x => new FinanceBudgetBarPlotInfo
                {
                    ValueBinding = decimal.Round(CurrentBudget / _numberDevider, 2),
                    CategoryBinding = x.CategoryBinding,
                    BudgetOption = new OperationalBudgetDetailViewModel
                    {
                        BudgetAmount = CurrentBudget
                    }
                }));
            }
        }
        /// <summary>
        /// Fills fixed sample bars and sets 0.5 axis steps, but only when a budget list is already
        /// held.
        /// </summary>
        private void DesignTimeData()
        {
            if (_budgetDataList != null && _budgetDataList.Any())
            {
                if (MajorStepX <= 0)
                    MajorStepX = 0.5M;
                if (MajorStepY <= 0)
                    MajorStepY = 0.5M;
                OperationalCostDataCollection = new SpecialisedObservableCollection<FinanceBudgetBarPlotInfo>
                    {
                        new FinanceBudgetBarPlotInfo
                        {
                            ValueBinding = 10,
                            CategoryBinding = "LOW",
                        },
                        new FinanceBudgetBarPlotInfo
                        {
                            ValueBinding = 20,
                            CategoryBinding = "AVERAGE",
                        },
                        new FinanceBudgetBarPlotInfo
                        {
                            ValueBinding = 25,
                            CategoryBinding = "MEDIAN",
                        },
                        new FinanceBudgetBarPlotInfo
                        {
                            ValueBinding = 30,
                            CategoryBinding = "HIGH",
                        },
                    };

                // These two extra bars, each with a value of 25, exist only in design-time data.
                ExternalDataCollectionLow = new SpecialisedObservableCollection<FinanceBudgetBarPlotInfo>
                {
                    new FinanceBudgetBarPlotInfo
                    {
                        ValueBinding = 25,
                        CategoryBinding = "BCG",
                    },
                    new FinanceBudgetBarPlotInfo
                    {
                        ValueBinding = 25,
                        CategoryBinding = "ALDAVAN",
                    },
                };
            }
        }
        /// <summary>
        /// Empties and drops every series and the held list, then lets the base class finish.
        /// Because the list belongs to the caller, its entries are gone for the caller as well.
        /// </summary>
        public override void Cleanup()
        {
            if (ExternalDataCollectionLow != null)
            {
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

            if (_budgetDataList != null)
            {
                _budgetDataList.Clear();
                _budgetDataList = null;
            }

            base.Cleanup();
        }
        #endregion

        #region Commands
        #endregion
    }
}
