/*
 * Shows the rate history of one currency together with a chart of its rates for a chosen year.
 * Refresh takes a CurrencyPreviewViewModel and builds a CurrencyHistoryPreviewCollection for that
 * currency's CurId. A year sent through Messenger under "CurrencyHistoryRangeToken" filters the
 * history and starts InitialiseLineData. InitialiseLineData loads that year's rate points and
 * derives the chart's axis bounds from them, using GetIncrementUnit, Ceiling and Floor. Cleanup
 * unregisters the message handler and releases the history, the chart data and the commands.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    public sealed class CurrencyDetailsTabViewModel : TabItemViewModel
    {
        #region Fields

        private AddCurrencyRateDialogViewModel _currencyVm;
        private CurrencyHistoryPreviewCollection _currencyHistory;
        private ObservableCollection<DataServices.Shared.Contracts.Accounts.CurrencyPreview> _graphData;
        /// <summary>
        /// Axis bounds and tick spacing bound by the chart; they keep their last values whenever no
        /// chart data is loaded.
        /// </summary>
        private decimal _maxValue;
        private decimal _minValue;
        private DateTime _maxDate;
        private DateTime _minDate;
        private decimal _verticalPlottingDifference;
        private bool _isChecked;
        private bool _isAuthorised;
        /// <summary>
        /// Year last received from the messenger; InitialiseLineData does nothing while this is
        /// null.
        /// </summary>
        private DateTime? _selectedYear;
        private bool _isNonPeriodic;

		#endregion

        #region Properties

        public CurrencyHistoryPreviewCollection CurrencyHistory
        {
            get { return _currencyHistory; }
            set { Set(ref _currencyHistory, value); }
        }


        public ObservableCollection<DataServices.Shared.Contracts.Accounts.CurrencyPreview> GraphData
        {
            get { return _graphData; }
            set { Set(() => GraphData, ref _graphData, value); }
        }

        public decimal MaxValue
        {
            get { return _maxValue; }
            set { Set(() => MaxValue, ref _maxValue, value); }
        }

        public decimal MinValue
        {
            get { return _minValue; }
            set { Set(() => MinValue, ref _minValue, value); }
        }
        public DateTime MaxDate
        {
            get { return _maxDate; }
            set { Set(() => MaxDate, ref _maxDate, value); }
        }

        public DateTime MinDate
        {
            get { return _minDate; }
            set { Set(() => MinDate, ref _minDate, value); }
        }

        public decimal VerticalPlottingDifference
        {
            get { return _verticalPlottingDifference; }
            set { Set(() => VerticalPlottingDifference, ref _verticalPlottingDifference, value); }
        }

        /// <summary>
        /// Setting IsChecked also sets IsAuthorised to the same value before IsChecked itself is
        /// stored.
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                if (!value)
                    IsAuthorised = false;
                else if (value)
                    IsAuthorised = true;

                Set(() => IsChecked, ref _isChecked, value);
            }
        }

        public bool IsAuthorised
        {
            get { return _isAuthorised; }
            set { Set(() => IsAuthorised, ref _isAuthorised, value); }
        }

        /// <summary>
        /// Read straight from the global settings on each get, so it matches the same approval
        /// switch that BatchUpdateViewModel.Finish checks.
        /// </summary>
        public bool IsAuthoriseVisible
        {
            get { return VMService.ModuleService.GlobalSettings.IsCurrencyApprovalAvailable; }
        }

        #endregion

        #region Commands

        public RelayCommand AddCurrencyRateCommand
        {
            // Each command is created on first access and cached; Cleanup nulls the caches.
            get { return _addCurrencyRateCommand ?? (_addCurrencyRateCommand = new RelayCommand(AddCurrencyRate)); }
        }
        private RelayCommand _addCurrencyRateCommand;

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }
        private RelayCommand _searchCommand;


        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearchDate)); }
        }
        private RelayCommand _clearCommand;


        #endregion       

        #region Constructors

        public CurrencyDetailsTabViewModel(INavigationContext context)
            : base(context, "RATE")
        {
            // The same token and handler are passed to Unregister in Cleanup, which detaches this
            // tab from the year messages.
            Messenger.Default.Register<DateTime?>(this, "CurrencyHistoryRangeToken", YearFilterChanged);
        }

        /// <summary>
        /// Designer constructor; it plots Randomizer line data with the same axis calculation as
        /// InitialiseLineData, but without the fallback for equal bounds.
        /// </summary>
        public CurrencyDetailsTabViewModel()
            : base(NavigationContext.DesignContext(), "")
        {
            // Used for design mode

            if (IsInDesignMode)
            {
                CurrencyHistory = new CurrencyHistoryPreviewCollection();
                var lineData = Randomizer.GetLineChartList();

                GraphData = new ObservableCollection<DataServices.Shared.Contracts.Accounts.CurrencyPreview>(lineData);
                decimal verticalPlottingDifferenceRaw = 0;
                decimal incrementUnit = 1;
                decimal maxRate = GraphData.Select(x => x.Rate.Value).Max();
                decimal minRate = GraphData.Select(x => x.Rate.Value).Min();
                decimal difference = maxRate - minRate;
                verticalPlottingDifferenceRaw = difference / 4;
                incrementUnit = GetIncrementUnit(verticalPlottingDifferenceRaw);
                VerticalPlottingDifference = Ceiling(verticalPlottingDifferenceRaw, incrementUnit);
                MinValue = Floor(minRate, incrementUnit * 2);
                MaxValue = MinValue + (VerticalPlottingDifference * 5);
                // Last day of the current month, for example the 30th in a 30-day month.
                MaxDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
                MinDate = GraphData.Select(x => x.EffectiveDate.Value).Min();


            }
        }

        

        #endregion

        #region Private Methods
        private void AddCurrencyRate()
        {
            // The last argument tells the dialog whether this currency already has any history
            // rows.
            VMService.ModuleNavigationService.AccountMaintenance.AddCurrencyRateDialogNavigation(NavigationContext, Parameter, false, CurrencyHistory!=null && CurrencyHistory.Any());
        }

        /// <summary>
        /// A null parameter only clears the history and skips base.Refresh; otherwise the parameter
        /// must be a CurrencyPreviewViewModel.
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (parameter != null)
            {

                CurrencyHistory = new CurrencyHistoryPreviewCollection(((CurrencyPreviewViewModel)parameter).Entity.CurId, null, null);
                // A null DailyUpdate counts as false, so such a currency is treated as
                // non-periodic.
                _isNonPeriodic = !((CurrencyPreviewViewModel)parameter).Entity.DailyUpdate.GetValueOrDefault();
                AddCurrencyRateCommand.RaiseCanExecuteChanged();
                base.Refresh(parameter);
            }
            else
            {
                CurrencyHistory = null;
            }
        }

        /// <summary>
        /// Reloads the history with whatever search settings the collection currently holds.
        /// </summary>
        private void Search()
        {
            if (CurrencyHistory != null)
                CurrencyHistory.Refresh();
        }

        /// <summary>
        /// Clears the effective-date filter first, so the refresh that follows returns unfiltered
        /// history.
        /// </summary>
        private void ClearSearchDate()
        {
            if (CurrencyHistory != null)
            {
                CurrencyHistory.SearchEffectiveDate = null;
                CurrencyHistory.Refresh();
            }
        }


        /// <summary>
        /// Declared async void, so YearFilterChanged starts it without waiting for the load to
        /// finish.
        /// </summary>
        private async void InitialiseLineData()
        {
            if (_selectedYear != null)
            {
                // The chart spans the whole selected year, from 1 January to 31 December.
                MaxDate = new DateTime(_selectedYear.Value.Year, 12, 31);
                MinDate = new DateTime(_selectedYear.Value.Year, 1, 1); ;
                ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken token = GetCurrentCancellationToken();
                if (Parameter!=null)
                {
                    AddIsBusy();
                    try
                    {

                        var resultList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrHistoryListByDate(((EvraTo.Framework.Common.Module.ViewModelBase.CurrencyPreviewViewModel)Parameter).Entity.CurId, MinDate, MaxDate, token);

                        GraphData = new ObservableCollection<DataServices.Shared.Contracts.Accounts.CurrencyPreview>(resultList);


                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                else
                {
                    // With no currency selected the chart data is cleared, and the axis values
                    // keep their previous settings.
                    GraphData =null; 
                }

                // Four raw steps between min and max are rounded up to a tidy increment, the
                // minimum is floored to twice that increment, and the axis spans five steps; for
                // example rates 1.20 to 3.00 give raw 0.45, unit 0.25, step 0.50, min 1.00 and max
                // 3.50.
                if (GraphData != null && GraphData.Any())
                {
                    decimal verticalPlottingDifferenceRaw = 0;
                    decimal incrementUnit = 1;
                    decimal maxRate = GraphData.Select(x => x.Rate.Value).Max();
                    decimal minRate = GraphData.Select(x => x.Rate.Value).Min();
                    decimal difference = maxRate - minRate;
                    verticalPlottingDifferenceRaw = difference / 4;
                    incrementUnit = GetIncrementUnit(verticalPlottingDifferenceRaw);
                    VerticalPlottingDifference = Ceiling(verticalPlottingDifferenceRaw, incrementUnit);
                    MinValue = Floor(minRate, incrementUnit * 2);
                    MaxValue = MinValue + (VerticalPlottingDifference * 5);

                    // Identical rates give a zero step, so min equals max; the axis is then
                    // widened to run from 0 to twice the rate, for example 2.00 becomes 0 to 4.00.
                    if (MinValue.Equals(MaxValue))
                    {
                        MinValue = 0;
                        MaxValue = MaxValue + MaxValue;
                    }

                }
            }
        }

        /// <summary>
        /// Chooses the rounding unit by the size of the raw step: above 10 gives 5 (exactly 10
        /// gives 1), 0.45 gives 0.25, 0.05 gives 0.025, and anything below 0.0001, zero included,
        /// gives 0.000025.
        /// </summary>
        private decimal GetIncrementUnit(decimal value)
        {
            if (value > 10)
            {
                return 5;

            }
            else if (value >= 1)
            {
                return 1;
            }
            else if (value >= 0.1m)
            {
                return 0.25m;
            }
            else if (value >= 0.01m)
            {
                return 0.025m;
            }
            else if (value >= 0.001m)
            {
                return 0.0025m;
            }
            else if (value >= 0.0001m)
            {
                return 0.00025m;
            }

            return 0.000025m;
        }

        /// <summary>
        /// Rounds up to the next multiple of significance unless the value already is one; 0.45
        /// with 0.25 truncates 1.8 to 1 and returns 0.50. The int cast truncates toward zero, so
        /// this rounds up only for non-negative values.
        /// </summary>
        public decimal Ceiling(decimal value, decimal significance)
        {
            if (value % significance != 0)
            {
                return ((int)(value / significance)) * significance + significance;
            }
            return Convert.ToDecimal(value);
        }

        /// <summary>
        /// Drops any remainder by truncating the quotient, so 1.20 with significance 0.5 becomes 2
        /// × 0.5 = 1.00; exact multiples are returned unchanged.
        /// </summary>
        public decimal Floor(decimal value, decimal significance)
        {
            if (value % significance != 0)
            {
                return ((int)(value / significance)) * significance;
            }
            return Convert.ToDecimal(value);
        }

        /// <summary>
        /// The year is stored even when it is null, but only a non-null year filters the history
        /// and reloads the chart.
        /// </summary>
        private void YearFilterChanged(DateTime? selectedYear)
        {
            _selectedYear = selectedYear;
            if (selectedYear != null)
            {
                if (CurrencyHistory!=null)
                    CurrencyHistory.YearFilterChanged(selectedYear);

                InitialiseLineData();
            }

        }

        #endregion

        #region Override Methods


        public override void Cleanup()
        {
            // The handler is unregistered first, so no year message can reach this tab while it is
            // being torn down.
            Messenger.Default.Unregister<DateTime?>(this, "CurrencyHistoryRangeToken", YearFilterChanged);
            if (_currencyVm != null)
            {
                _currencyVm.Cleanup();
                _currencyVm = null;
            }

            if (CurrencyHistory != null)
            {
                // History items are cleaned up before the collection itself, matching the order
                // used by the other view models here.
                CurrencyHistory.CleanupItems();
                CurrencyHistory.Cleanup();
                CurrencyHistory = null;
            }

            if (GraphData != null)
            {
                GraphData.Clear();
                GraphData = null;
            }

            _clearCommand = null;

            _searchCommand = null;
            _addCurrencyRateCommand = null;


            _selectedYear = null;


            base.Cleanup();
        }


        #endregion
    }
}
