/*
 * Pages client chart headers for a lookup box, filtered by company type, chart status and the
 * typed text. The company type defaults to Client and the status to Active. Each service result is
 * wrapped directly into a ChartLookupWrapper. Lookup opens a client chart dialog through the
 * module navigation service with the same filters, and that dialog's callback sets the selected
 * item.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups
{
	public class ClientChartLookupControlViewModel : BaseLookupViewModel<ChartLookupWrapper>
	{
		private AccountUsedBy _accCompanyType;
		private ChartHeaderStatus _chartStatus;

		/// <summary>
		/// Active client charts.
		/// </summary>
		public ClientChartLookupControlViewModel(INavigationContext context, System.Action<ChartLookupWrapper> selectionAction)
			: this(context, selectionAction, AccountUsedBy.Client, ChartHeaderStatus.Active)
		{
		}

		/// <summary>
		/// Active client charts of the given user.
		/// </summary>
		public ClientChartLookupControlViewModel(INavigationContext context, System.Action<ChartLookupWrapper> selectionAction, AccountUsedBy accCompanyType)
			: this(context, selectionAction, accCompanyType, ChartHeaderStatus.Active)
		{
		}

		/// <summary>
		/// The shorter constructors chain here, adding their default type and status before the
		/// base call.
		/// </summary>
		public ClientChartLookupControlViewModel(INavigationContext context, System.Action<ChartLookupWrapper> selectionAction, AccountUsedBy accCompanyType, ChartHeaderStatus chartStatus)
			: base(context, selectionAction, false)
		{
			AllowLookup = true;
			_accCompanyType = accCompanyType;
			_chartStatus = chartStatus;
		}

		protected override async Task<ScrollResult<List<ChartLookupWrapper>>> GetItems(
			DataServices.Shared.Contracts.PagedRequest request, string searchText, CancellationToken token)
		{
			try
			{
				ChartHeaderSearchRequest searchRequest = new ChartHeaderSearchRequest();
				searchRequest.AccCompanyType = _accCompanyType;
				searchRequest.Status = _chartStatus;
				// The typed text filters by chart description.
				searchRequest.ChartDescription = searchText;
				var data =
					await
						VMService.DataService.AccountsServiceCoreAPI.SearchClientChartHeadersPaged(
							new CorePagedRequest<ChartHeaderSearchRequest>(request, searchRequest), token);
				// A null or empty page falls through to EmptyResult, as does a cancelled request,
				// because OperationCanceledException is swallowed.
				if (data.Result != null && data.Result.Any())
				{
					// Each service item is passed whole to the wrapper instead of being reduced to
					// a Lookup.
					List<ChartLookupWrapper> vms = data.Result.Select(x => new ChartLookupWrapper(x)).ToList();
					// Paging metadata from the response drives further scrolling.
					return new ScrollResult<List<ChartLookupWrapper>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
				}
			}
			catch (System.OperationCanceledException)
			{ }
			return ScrollResult<List<ChartLookupWrapper>>.EmptyResult();
		}

		protected override void Lookup()
		{
			if (CanLookup())
			{
				// The dialog gets the current text, the callback and the same filters, so it shows
				// the same client charts.
				VMService.ModuleNavigationService.AccountMaintenance.ClientChartLookupDialogView(NavigationContext, CurrentTextSearch, SelectedItemChanged, _accCompanyType, _chartStatus);
			}
		}

		private void SelectedItemChanged(object selectedAccount)
		{
			// A null pick passes the cast and is ignored below, leaving the current selection
			// unchanged. An object of any other type makes the cast throw.
			var account = (ChartLookupWrapper)selectedAccount;
			if (account != null)
			{
				SelectedItem = account;
			}
		}
	}
}
