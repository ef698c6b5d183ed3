/*
 * Pages chart headers from the accounts service for a lookup box, filtered by company type, chart
 * status, an optional vessel type and the typed text. It can also open a full chart lookup dialog,
 * and the chart picked there becomes this control's selected item. The constructors store the
 * filters once. GetItems uses them for each page request, and Lookup passes the same filters to
 * the dialog so both show the same set of charts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups
{
	public class ChartLookupControlViewModel : BaseLookupViewModel<ChartLookupWrapper>
	{
		private AccountUsedBy _accCompanyType;
		private ChartHeaderStatus _chartStatus;
		/// <summary>
		/// Nullable, and only set by the five-argument constructor, so the other constructors leave
		/// it null and send no vessel-type filter.
		/// </summary>
		private VesselTypeAttribute? _vesselType;

		/// <summary>
		/// Active charts of every user (vessel and entity).
		/// </summary>
		public ChartLookupControlViewModel(INavigationContext context, System.Action<ChartLookupWrapper> selectionAction)
			: this(context, selectionAction, AccountUsedBy.Both, ChartHeaderStatus.Active)
		{
		}

		/// <summary>
		/// Leaves _vesselType null, so searches from this instance never filter by vessel type.
		/// </summary>
		public ChartLookupControlViewModel(INavigationContext context, System.Action<ChartLookupWrapper> selectionAction, AccountUsedBy accCompanyType, ChartHeaderStatus chartStatus)
			: base(context, selectionAction, false)
		{
			AllowLookup = true;
			_accCompanyType = accCompanyType;
			_chartStatus = chartStatus;
		}

		public ChartLookupControlViewModel(INavigationContext context, System.Action<ChartLookupWrapper> selectionAction, AccountUsedBy accCompanyType, ChartHeaderStatus chartStatus,VesselTypeAttribute? vesselType)
			: base(context, selectionAction, false)
		{
			AllowLookup = true;
			_accCompanyType = accCompanyType;
			_chartStatus = chartStatus;
			_vesselType = vesselType;
		}

		protected override async Task<ScrollResult<List<ChartLookupWrapper>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
		{
			// Paired with RemoveIsBusy in the finally block, so the busy state is cleared on every
			// exit, including cancellation and the empty-result return.
			AddIsBusy();
			try
			{

				ChartHeaderSearchRequest searchRequest = new ChartHeaderSearchRequest();
				searchRequest.AccCompanyType = _accCompanyType;
				// The vessel-type filter is sent only for Vessel charts with a given type. For
				// example, Entity with a vessel type, or Vessel with null, sends no VesselType.
				if (_accCompanyType == AccountUsedBy.Vessel && _vesselType != null)
				{
					// Unwraps the nullable into a one-element list, since the request takes a list
					// of types.
					searchRequest.VesselType = new List<VesselTypeAttribute>() { (VesselTypeAttribute)_vesselType };
				}
				searchRequest.Status = _chartStatus;
				// The typed text is matched against the chart description.
				searchRequest.ChartDescription = searchText;
				var serviceChartHeaders = await VMService.DataService.AccountsServiceCoreAPI.SearchChartHeadersPaged(new CorePagedRequest<ChartHeaderSearchRequest>(request, searchRequest), token);
				// A null or empty page falls through to EmptyResult below instead of building an
				// empty list.
				if (serviceChartHeaders.Result != null && serviceChartHeaders.Result.Any())
				{
					// Each header is reduced to a Lookup holding only its id and description.
					List<ChartLookupWrapper> charts = serviceChartHeaders.Result.Select(sch => new ChartLookupWrapper(new Lookup { Identifier = sch.ChartHeaderId, Description = sch.ChartHeaderDescription })).ToList();

					// Paging metadata is copied from the service response so the scrolling list
					// knows how many pages remain.
					return new ScrollResult<List<ChartLookupWrapper>>(charts, serviceChartHeaders.TotalPages, serviceChartHeaders.TotalRecords, serviceChartHeaders.PageSize, serviceChartHeaders.PageNumber);
				}
			}
			catch (System.OperationCanceledException)
			{ }
			finally
			{
				RemoveIsBusy();
			}
			// Reached for an empty page or a cancelled request, because OperationCanceledException
			// is swallowed above.
			return ScrollResult<List<ChartLookupWrapper>>.EmptyResult();
		}

		protected override void Lookup()
		{
			if (CanLookup())
			{
				// The dialog receives the current text and the same filters, so it opens already
				// searching the same chart set.
				var viewModel = new ChartLookupViewModel(NavigationContext, CurrentTextSearch, _accCompanyType, _chartStatus, _vesselType);
				// The dialog reports its pick through this delegate, which routes it back into
				// SelectedItem.
				viewModel.OnChartSelection += OnChartSelection;
				VMService.DialogService.ShowInContext(
					"AccountMaintenance",
					"ChartLookupView",
					viewModel,
					NavigationContext);
			}
		}

		private void OnChartSelection(ChartLookupWrapper chartLookupWrapper)
		{
			SelectedItem = chartLookupWrapper;
		}
	}
}
