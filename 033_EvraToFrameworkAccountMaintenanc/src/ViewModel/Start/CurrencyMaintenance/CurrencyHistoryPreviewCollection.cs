/*
 * Pages the rate history of one currency into preview rows for a scrolling list. The base scroll
 * collection calls GetItems for each page, and the request is narrowed by an exact effective date
 * if one is set, otherwise by the whole selected year. YearFilterChanged stores the year, clears
 * the date and refreshes. The date setter rejects dates outside that year. A callback passed in at
 * construction runs on each selection change, so the owner can react to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
	public class CurrencyHistoryPreviewCollection : BaseScrollCollection<CurrencyHistoryPreviewViewModel>
	{
		private readonly string _currencyId;
		private DateTime? _searchEffectiveDate;
		private DateTime? _selectedYear;
		private Action _onSelected;

		public DateTime? SearchEffectiveDate
		{
			get => _searchEffectiveDate;
			set
			{
				// A date outside 1 January to 31 December of the selected year is reported and
				// replaced by null, so the search falls back to the whole year. With no year
				// selected, any date is kept.
				if (value.HasValue && _selectedYear.HasValue && (value < SelectableStartDate || value > SelectableEndDate))
				{
					VMService.DialogService.AlertOnUI(MessageType.Warning, $"Select effective date in the year {_selectedYear.Value.Year}.");
					value = null;
				}
				Set(() => SearchEffectiveDate, ref _searchEffectiveDate, value);
			}
		}

		public DateTime? SelectableStartDate => _selectedYear.HasValue ? new DateTime(_selectedYear.Value.Year, 1, 1) : _selectedYear;

		public DateTime? SelectableEndDate => _selectedYear.HasValue ? new DateTime(_selectedYear.Value.Year, 12, 31) : _selectedYear;

		public CurrencyHistoryPreviewCollection(string currencyId, DateTime? searchEffectiveDate, Action selectionChangeAction) : base(false)
		{
			_onSelected = selectionChangeAction;
			_currencyId = currencyId;
			// This assigns through the property, but no year is set yet, so the range check is
			// skipped.
			SearchEffectiveDate = searchEffectiveDate;
		}

		public CurrencyHistoryPreviewCollection() : base(false)
		{
			if(IsInDesignMode)
			{
				Refresh();
			}
		}

		protected override async Task<ScrollResult<List<CurrencyHistoryPreviewViewModel>>> GetItems(PagedRequest request, CancellationToken token)
		{
			var currencyRequest = new CurrencyHistoryRequestViewModel(NavigationContext);
			currencyRequest.CurrencyId = _currencyId;
			currencyRequest.RetrieveAuthoriserInformation = true;
			// An exact date takes priority over the year range. With neither set, only the
			// currency id filters the rows.
			if (SearchEffectiveDate.HasValue)
			{
				currencyRequest.EffectiveDate = SearchEffectiveDate;
			}
			else if (_selectedYear.HasValue)
			{
				currencyRequest.FromDate = new DateTime(_selectedYear.Value.Year, 1, 1);
				currencyRequest.ToDate = new DateTime(_selectedYear.Value.Year, 12, 31);
			}
			try
			{
				var data = await VMService
					.DataService
					.AccountsServiceCoreAPI
					.GetCurrencyHistoryByCurId(new CorePagedRequest<CurrencyHistoryRequest>(request, currencyRequest.Entity), token);
				if (data != null && data.Result != null)
				{
					var vms = data
						.Result
						.Select(x => new CurrencyHistoryPreviewViewModel(x, NavigationContext))
						.ToList();
					return new ScrollResult<List<CurrencyHistoryPreviewViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
				}
				// A null response gives an empty page with all paging counts at zero.
				return new ScrollResult<List<CurrencyHistoryPreviewViewModel>>(null, 0, 0, 0, 0);
			}
			catch (OperationCanceledException)
			{ }

			// A cancelled request also ends here with an empty result.
			return ScrollResult<List<CurrencyHistoryPreviewViewModel>>.EmptyResult();
		}

		public void YearFilterChanged(DateTime? selectedYear)
		{
			_selectedYear = selectedYear;
			RaisePropertyChanged(() => SelectableStartDate);
			RaisePropertyChanged(() => SelectableEndDate);
			// Null passes the setter without a warning. Clearing the date here lets the refresh
			// below use the new year range instead of an old date.
			SearchEffectiveDate = null;
			Refresh();
		}

		protected override void OnSelectedItemChanged()
		{
			_onSelected?.Invoke();
			base.OnSelectedItemChanged();
		}
	}
}
