/*
 * Shows the detail pane of one selected currency: a paged rate history, a line chart of its rates
 * and add/edit commands. Refresh(parameter) builds a new history collection for the chosen
 * currency and works out whether the add button is shown. A year sent on the messenger token
 * "CurrencyHistoryRangeToken" goes to YearFilterChanged. That method filters the history to the
 * year and reloads the chart data. The chart axis bounds come from GetIncrementUnit, Ceiling and
 * Floor. Cleanup unregisters the messenger and releases the history and chart data.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;

using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
	public sealed class CurrencyMaintenanceItemViewModel : DetailViewModel
	{
		private AddCurrencyRateDialogViewModel _currencyVm;

		private CurrencyHistoryPreviewCollection _currencyHistory;

		private ObservableCollection<CurrencyPreview> _graphData;

		private Decimal _maxValue;

		private Decimal _minValue;

		private DateTime _maxDate;

		private DateTime _minDate;

		private Decimal _verticalPlottingDifference;

		private Boolean _isChecked;

		private Boolean _isAuthorised;

		private Boolean _isNonPeriodic;

		private DateTime? _selectedYear;

		private Boolean _addButtonVisibility;

		/// <summary>
		/// Records paged collection to view associated Currencies records.
		/// Setting this to a new instance should be the first step if
		/// Repopulating item details.
		/// </summary>
		public CurrencyHistoryPreviewCollection CurrencyHistory
		{
			get
			{
				return _currencyHistory;
			}
			set
			{
				this.Set(ref _currencyHistory, value, "CurrencyHistory");
			}
		}

		public ObservableCollection<CurrencyPreview> GraphData
		{
			get { return _graphData; }
			set { Set(() => GraphData, ref _graphData, value); }
		}

		public Decimal MaxValue
		{
			get { return _maxValue; }
			set { Set(() => MaxValue, ref _maxValue, value); }
		}

		public Decimal MinValue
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

		public Decimal VerticalPlottingDifference
		{
			get { return _verticalPlottingDifference; }
			set { Set(() => VerticalPlottingDifference, ref _verticalPlottingDifference, value); }
		}

		public Boolean IsChecked
		{
			get { return _isChecked; }
			// The authorised flag is set from the new value before IsChecked itself changes, so
			// both always end up equal.
			set
			{
				if (value == false)
				{
					IsAuthorised = false;
				}
				else if (value == true)
				{
					IsAuthorised = true;
				}
				Set(() => IsChecked, ref _isChecked, value);
			}
		}

		public Boolean IsAuthorised
		{
			get { return _isAuthorised; }
			set { Set(() => IsAuthorised, ref _isAuthorised, value); }
		}

		public Boolean AddButtonVisibility
		{
			get { return _addButtonVisibility; }
			set { Set(() => AddButtonVisibility, ref _addButtonVisibility, value); }
		}

		private RelayCommand _addCurrencyRateCommand;

		public RelayCommand AddCurrencyRateCommand
		{
			get
			{
				return _addCurrencyRateCommand
					?? (_addCurrencyRateCommand = new RelayCommand(AddCurrencyRate));
			}
		}
		private RelayCommand _editCurrencyRateCommand;

		public RelayCommand EditCurrencyRateCommand
		{
			get
			{
				return _editCurrencyRateCommand
					?? (_editCurrencyRateCommand = new RelayCommand(EditCurrencyRate, CanEditCurrency));
			}
		}

		private RelayCommand _searchCommand;

		public RelayCommand SearchCommand
		{
			get
			{
				return _searchCommand
					?? (_searchCommand = new RelayCommand(Search));
			}
		}

		private RelayCommand _clearCommand;

		public RelayCommand ClearCommand
		{
			get
			{
				return _clearCommand
					?? (_clearCommand = new RelayCommand(ClearSearchDate));
			}
		}

		public CurrencyMaintenanceItemViewModel(INavigationContext navigationContext) : base(navigationContext)
		{
			// Cleanup removes this registration. Without that, the messenger would keep calling
			// this instance.
			Messenger.Default.Register<DateTime?>(this, "CurrencyHistoryRangeToken", YearFilterChanged);
		}

		public CurrencyMaintenanceItemViewModel() : base(Default.NavigationContext.DesignContext())
		{
			if (IsInDesignMode)
			{
				CurrencyHistory = new CurrencyHistoryPreviewCollection();

				var lineData = Randomizer.GetLineChartList();
				GraphData = new ObservableCollection<CurrencyPreview>(lineData);

				Decimal verticalPlottingDifferenceRaw = 0;
				Decimal incrementUnit = 1;

				// Same axis scaling as InitialiseLineData, applied to random design-time data.
				Decimal maxRate = GraphData.Select(x => x.Rate.Value).Max();
				Decimal minRate = GraphData.Select(x => x.Rate.Value).Min();
				Decimal diffence = maxRate - minRate;

				verticalPlottingDifferenceRaw = diffence / 4;
				incrementUnit = GetIncrementUnit(verticalPlottingDifferenceRaw);
				VerticalPlottingDifference = Ceiling(verticalPlottingDifferenceRaw, incrementUnit);
				MinValue = Floor(minRate, incrementUnit * 2);
				MaxValue = MinValue + (VerticalPlottingDifference * 5);

				MaxDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
				MinDate = GraphData.Select(x => x.EffectiveDate.Value).Min();
			}
		}

		private void AddCurrencyRate()
		{
			VMService
				.ModuleNavigationService
				.AccountMaintenance
				.AddCurrencyRateDialogNavigation(NavigationContext, Parameter, false, CurrencyHistory != null && CurrencyHistory.Any());
		}

		private Boolean CanEditCurrency() =>
			CurrencyHistory != null
			&& CurrencyHistory.SelectedItem != null;

		private void EditCurrencyRate()
		{
			CurrencyPreviewViewModel currencyVm = (CurrencyPreviewViewModel)Parameter;
			// Editing is allowed only when the selected history row has the same effective date as
			// the currency passed as Parameter. Any other selection shows a warning.
			if (CurrencyHistory != null && currencyVm != null &&
				CurrencyHistory.SelectedItem.EffectiveDate == currencyVm.EffectiveDate)
			{
				VMService
				.ModuleNavigationService
				.AccountMaintenance
				.AddCurrencyRateDialogNavigation(NavigationContext, Parameter, true, false);
			}else
			{
				VMService.DialogService.AlertOnUI(MessageType.Warning, "Only latest approved rate can be edited");
			}
		}

		public override void Refresh(object parameter)
		{
			if (parameter !=null)
			{
				// A new collection replaces the old one, with no date filter. RaiseCommandChanges
				// is passed in so the edit command re-checks CanEditCurrency on each selection.
				CurrencyHistory = new CurrencyHistoryPreviewCollection(((CurrencyPreviewViewModel)parameter).Entity.CurId, null, RaiseCommandChanges);

				// A null DailyUpdate counts as false, so the currency is treated as non-periodic.
				_isNonPeriodic = !(((CurrencyPreviewViewModel)parameter).Entity.DailyUpdate ?? false);

				AddCurrencyRateCommand.RaiseCanExecuteChanged();

				// A non-periodic currency shows the add button only with the first key's
				// permission. Otherwise either of the two keys is enough.
				AddButtonVisibility = (_isNonPeriodic) ?
					VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C7832733-B3EF-4ECD-9A02-57D65BEA629C").Permission
					: VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C2773BC2-DEB0-4AC8-A9A1-AC93A634A123").Permission
					  || VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C7832733-B3EF-4ECD-9A02-57D65BEA629C").Permission;
			}
			else
			{
				CurrencyHistory = null;
			}
			base.Refresh(parameter);
		}

		private void RaiseCommandChanges()
		{
			_editCurrencyRateCommand?.RaiseCanExecuteChanged();
		}

		private void Search()
		{
			CurrencyHistory?.Refresh();
		}

		private void ClearSearchDate()
		{
			if (CurrencyHistory != null)
			{
				CurrencyHistory.SearchEffectiveDate = null;
				CurrencyHistory.Refresh();
			}
		}

		/// <summary>
		/// This will initialise the Line data from the API service
		/// </summary>
		private async void InitialiseLineData()
		{
			// Nothing is loaded until a year has been received. The year only enables the load:
			// the chart window is the year up to the currency's own effective date.
			if (_selectedYear != null)
			{
				// The previous token is released before a new one is taken, so an earlier load
				// that is still running can be cancelled.
				ReleaseCurrentCancelationToken();
				CancellationToken token = GetCurrentCancellationToken();

				if (Parameter != null && ((CurrencyPreviewViewModel)Parameter).Entity.EffectiveDate != null)
				{
					MinDate = ((CurrencyPreviewViewModel)Parameter).Entity.EffectiveDate.Value.AddYears(-1);
					MaxDate = ((CurrencyPreviewViewModel)Parameter).Entity.EffectiveDate.Value;

					AddIsBusy();
					try
					{
						var resultList = await VMService
						.DataService
						.AccountsServiceCoreAPI
						.GetCurrHistoryListByDate(((CurrencyPreviewViewModel)Parameter).Entity.CurId, MinDate, MaxDate, token);

						if (resultList != null)
						{
							GraphData = new ObservableCollection<CurrencyPreview>(resultList);
						}
					}
					catch (OperationCanceledException)
					{ }
					finally
					{
						RemoveIsBusy();
					}
				}
				else
				{
					GraphData = null;
				}

				// Worked example, rates 1.10 to 1.50: the difference is 0.40 and the raw step is
				// 0.10. The increment is 0.25, the step is Ceiling(0.10, 0.25) = 0.25, MinValue is
				// Floor(1.10, 0.5) = 1.0 and MaxValue is 1.0 + 5 × 0.25 = 2.25.
				if (GraphData != null && GraphData.Any())
				{
					Decimal verticalPlottingDifferenceRaw = 0;
					Decimal incrementUnit = 1;

					Decimal maxRate = GraphData.Select(x => x.Rate.Value).Max();
					Decimal minRate = GraphData.Select(x => x.Rate.Value).Min();
					Decimal diffence = maxRate - minRate;

					verticalPlottingDifferenceRaw = diffence / 4;
					incrementUnit = GetIncrementUnit(verticalPlottingDifferenceRaw);
					VerticalPlottingDifference = Ceiling(verticalPlottingDifferenceRaw, incrementUnit);
					MinValue = Floor(minRate, incrementUnit * 2);
					MaxValue = MinValue + (VerticalPlottingDifference * 5);

					// Equal bounds only happen when all rates are equal and the step is zero. For
					// a flat rate of 1.2, the bounds become 0 and 2.4.
					if (MinValue.Equals(MaxValue))
					{
						MinValue = Decimal.Zero;
						MaxValue += MaxValue;
					}
				}
			}
		}

		/// <summary>
		/// This will provide the Increment value
		/// </summary>
		private Decimal GetIncrementUnit(Decimal value)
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
			else
			{
				return 0.000025m;
			}
		}

		/// <summary>
		/// Rounds up to the next multiple of significance. For example, Ceiling(0.10, 0.25): 0.10 /
		/// 0.25 = 0.4 truncates to 0, and 0 + 0.25 = 0.25. A value that is already a multiple is
		/// returned unchanged.
		/// </summary>
		public Decimal Ceiling(Decimal value, Decimal significance)
		{
			if (value % significance != 0)
			{
				return ((int)(value / significance) * significance) + significance;
			}
			return Convert.ToDecimal(value);
		}

		/// <summary>
		/// This will provide the MinValue
		/// </summary>
		public Decimal Floor(Decimal value, Decimal significance)
		{
			if (value % significance != 0)
			{
				return ((int)(value / significance) * significance);
			}
			return Convert.ToDecimal(value);
		}

		/// <summary>
		/// This will handle the change request from the user
		/// </summary>
		private void YearFilterChanged(DateTime? selectedYear)
		{
			_selectedYear = selectedYear;

			// A null year only clears the stored field. It leaves the history filter and the chart
			// as they are.
			if (selectedYear != null)
			{
				CurrencyHistory?.YearFilterChanged(selectedYear);
				InitialiseLineData();
			}
		}

		/// <summary>
		/// The messenger is unregistered first, then the child view models are cleaned up and the
		/// references dropped, and the base cleanup runs last.
		/// </summary>
		public override void Cleanup()
		{
			Messenger.Default.Unregister<DateTime?>(this, "CurrencyHistoryRangeToken", YearFilterChanged);
			if (_currencyVm != null)
			{
				_currencyVm.Cleanup();
				_currencyVm = null;
			}
			if (CurrencyHistory != null)
			{
				CurrencyHistory.CleanupItems();
				CurrencyHistory.Cleanup();
				CurrencyHistory = null;
			}

			if (GraphData != null)
			{
				GraphData.Clear();
				GraphData = null;
			}

			_addCurrencyRateCommand = null;
			_searchCommand = null;
			_clearCommand = null;
			base.Cleanup();
		}
	}
}
