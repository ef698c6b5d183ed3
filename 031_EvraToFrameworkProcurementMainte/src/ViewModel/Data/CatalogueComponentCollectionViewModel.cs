/*
 * Holds the vessel components assigned to one catalogue, keyed by PtrId, and accepts components
 * dropped onto it. Mapped mode pages the catalogue's mapped components. Search mode pages a vessel
 * service search built from the request given to SetFilter, and gives empty pages until SetFilter
 * is called. TotalCount is set from the service's TotalRecords on each non-empty page, and in
 * between it is moved up or down by drops and removals. Dropped data goes through AddData, which
 * adds new components, marks the collection dirty and passes the dropped set to RemoveAction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CatalogueComponentCollectionViewModel :BaseScrollCollection<CatalogueComponentDetailsViewModel>, IDropTarget
	{
		public Action<IEnumerable> RemoveAction;
		private bool _getMappedComponentCollection;
		private string _catalogueID;
		private SearchComponentRequest _filter;

		/// <summary>
		/// Backing field for TotalCount; the setter goes through Set, so bindings are notified of
		/// every change.
		/// </summary>
		private int _totalCount;
		public int TotalCount
		{
			get { return _totalCount; }
			set { Set(() => TotalCount, ref _totalCount, value); }
		}

		/// <summary>
		/// isAutoPage lets the caller start with automatic paging off, which the category
		/// collection cannot do.
		/// </summary>
		public CatalogueComponentCollectionViewModel(INavigationContext context, string catalogueId, bool getMappedComponentCollection = true, bool isAutoPage = true)
			: base(context, false)
		{
            _catalogueID = catalogueId;
			_getMappedComponentCollection = getMappedComponentCollection;
			AutoPage = isAutoPage;
		}

		/// <summary>
		/// Changes the passed request by setting IsRequiredVesselDetail to true; a null argument
		/// throws there.
		/// </summary>
		public void SetFilter(SearchComponentRequest filter)
		{
			_filter = filter;
			_filter.IsRequiredVesselDetail = true;
		}

		void AddData(IEnumerable selectedVessels)
		{
			if (selectedVessels != null)
			{
				var list = selectedVessels.OfType<CatalogueComponentDetailsViewModel>().ToList();
				TotalCount += list.Count;
				foreach (var item in list)
				{
					// A component whose PtrId is already in the collection is not added again.
					if (!this.Items.Any(x => x.PtrId == item.PtrId))
					{
						this.Add(item);
					}
				}

				// Marks the collection dirty and calls RemoveAction even when nothing new was
				// added.
				AddIsDirty();
				if (RemoveAction != null)
				{
					RemoveAction(selectedVessels);
				}
			}
        }

		public void RemoveItems(IEnumerable data)
		{
			if (data != null)
			{
				var list = data.OfType<CatalogueComponentDetailsViewModel>();
                // Lowers TotalCount by the number of matching view models in data; other entries
                // count as zero.
                TotalCount -= list.Count();
                if (list != null && list.Any())
				{
					this.RemoveRange(list);
				}
			}
		}

		protected override async Task<ScrollResult<List<CatalogueComponentDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
		{
			if (_getMappedComponentCollection)
			{
				PagedResponse<List<CatalogueComponentDetails>> result = null;
				// Busy is raised for the call and always lowered in finally; every exception,
				// cancellation included, is swallowed and gives an empty page.
				AddIsBusy();
				try
				{
					var corePageRequest = new CorePagedRequest<GetCatalogueMappedComponentsRequest>(request, new GetCatalogueMappedComponentsRequest
					{
						CatalogueId = _catalogueID,
					});
					result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueMappedComponents(corePageRequest, token);
				}
				catch (Exception) { }
				finally
				{
					RemoveIsBusy();
				}

				if (result != null && result.Result != null && result.Result.Any())
				{
					// Replaces TotalCount with the server total, so any change made by earlier
					// drops or removals is lost when a new page arrives.
					TotalCount = result.TotalRecords;
					var data = result.Result.Select(x => new CatalogueComponentDetailsViewModel(x, NavigationContext)).ToList();
					return new ScrollResult<List<CatalogueComponentDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
				}
			}
			else
			{
				if (_filter != null)
				{
					PagedResponse<List<ComponentDetail>> result = null;
					AddIsBusy();
					try
					{
						var corePageRequest = new CorePagedRequest<SearchComponentRequest>(request, _filter);
						result = await VMService.DataService.VesselServiceCoreAPI.SearchVesselParticularPaged(corePageRequest, token);
					}
					catch (Exception) { }
					finally
					{
						RemoveIsBusy();
					}

					if (result != null && result.Result != null && result.Result.Any())
					{
						// Vessel search hits are stamped with this catalogue's id, ComponentId
						// becomes PtrId and ComponentType becomes Model.
						var data = result.Result.Select(x => new CatalogueComponentDetailsViewModel(new CatalogueComponentDetails
						{
							CatalogueId = _catalogueID,
							ComponentName = x.ComponentName,
							SerialNumber = x.SerialNumber,
							Maker = x.Maker,
							VesselName = x.VesselName,
							VesselId = x.VesselId,
							PtrId = x.ComponentId,
							Position = x.Position,
							Model = x.ComponentType
						}, NavigationContext)).ToList();
						TotalCount = result.TotalRecords;
						return new ScrollResult<List<CatalogueComponentDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
					}
				}
			}

			return ScrollResult<List<CatalogueComponentDetailsViewModel>>.EmptyResult();
		}

		#region IDropTarget Members

		public bool CanDrop(IEnumerable<IDragData> data)
		{
			if (data != null)
			{
                var list = data.OfType<CatalogueComponentDetailsViewModel>();
                return !IsBusy && list != null && list.Any();
			}

			return false;
		}

		public void Drop(IEnumerable<IDragData> data)
		{
			// If pages remain unloaded, AutoPage is switched off before the dropped items are
			// added, and no code in this class switches it back on.
			if (!IsAllPagesLoaded)
			{
				AutoPage = false;
			}

			AddData(data);
		}

		#endregion

		/// <summary>
		/// Clears the callback and the filter, then hands over to the base cleanup.
		/// </summary>
		public override void Cleanup()
		{
			if (RemoveAction != null)
				RemoveAction = null;

			if (_filter != null)
				_filter = null;

			base.Cleanup();
		}
	}
}
