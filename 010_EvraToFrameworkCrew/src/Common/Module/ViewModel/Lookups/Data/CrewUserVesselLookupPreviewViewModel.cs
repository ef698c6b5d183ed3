/*
 * Pages the user's vessels for the crewing vessel lookup from the crewing data service. Each page
 * request carries the shared filter, and each returned vessel becomes a scroll item. Selection
 * changes are passed on through OnSelectedItemChange, and Cleanup drops both the subscribers and
 * the filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
	/// <summary>
	/// Scrolling list of the user's vessels for the crewing vessel lookup; the filter passed in is
	/// edited in place by the lookup and sent with every page.
	/// </summary>
	public class CrewUserVesselLookupPreviewViewModel : BaseScrollCollection<BaseScrollItem<VesselDetails>>
	{
		/// <summary>
		/// Raised with no arguments each time the base reports a change of the selected item;
		/// Cleanup removes every subscriber.
		/// </summary>
		public event Action OnSelectedItemChange;

		private VesselSearchItem _vesselFilter;
		/// <summary>
		/// Property and reference for <see cref="VesselFilter"/>
		/// </summary>
		public VesselSearchItem VesselFilter
		{
			get { return _vesselFilter; }
			set { Set(() => VesselFilter, ref _vesselFilter, value); }
		}

		public CrewUserVesselLookupPreviewViewModel(VesselSearchItem vesselFilter) : base(false)
		{
			// The field is set directly, so no property change is raised while the lookup is being
			// built.
			_vesselFilter = vesselFilter;
		}

		protected override async Task<ScrollResult<List<BaseScrollItem<VesselDetails>>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
		{
			// A null filter is replaced by an empty VesselSearchItem, so every request carries a
			// filter object.
			var data = await VMService.DataService.CrewingDataserviceAPI.GetUserVesselsLookup(
				new CorePagedRequest<VesselSearchItem>(request, VesselFilter ?? new VesselSearchItem()), token);

			// A null response, a null result list or zero vessels all end in the empty result.
			if (data != null && data.Result != null && data.Result.Any())
			{
				var result = data.Result.Select(x => new BaseScrollItem<VesselDetails>(x)).ToList();
				// The paging figures go back exactly as the service returned them.
				return new ScrollResult<List<BaseScrollItem<VesselDetails>>>(result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
			}
			return ScrollResult<List<BaseScrollItem<VesselDetails>>>.EmptyResult();
		}

		protected override void OnSelectedItemChanged()
		{
			OnSelectedItemChange?.Invoke();
		}

		public override void Cleanup()
		{
			OnSelectedItemChange = null;
			// Once the filter is cleared, a later page request would go out with an empty filter.
			_vesselFilter = null;
			base.Cleanup();
		}
	}
}
