/*
 * Holds the entity components assigned to one catalogue and accepts components dropped onto it.
 * The constructor flag picks where pages come from. With true, the default, GetItems pages the
 * components already mapped to the catalogue id. With false, it pages an entity component search
 * using the request given to SetFilter, and returns only empty pages until SetFilter has been
 * called. Drop passes the dragged data to AddData, which adds the new components, marks the
 * collection dirty and hands the dropped set to RemoveAction. RemoveItems takes components back
 * out. Cleanup clears the callback and the filter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CatalogueCategoryCollectionViewModel : BaseScrollCollection<EntCatalogueComponentDetailsViewModel>, IDropTarget
	{
		/// <summary>
		/// Called with the whole dropped set after AddData has added items; set to null in Cleanup.
		/// </summary>
		public Action<IEnumerable> RemoveAction;
		private bool _getMappedCategoryCollection;
		private string _catalogueID;
		private EntityComponentSearchRequest _filter;

		public CatalogueCategoryCollectionViewModel(INavigationContext context, string catalogueId, bool getMappedCategoryCollection = true)
			: base(context, false)
		{
			_catalogueID = catalogueId;
			_getMappedCategoryCollection = getMappedCategoryCollection;
			AutoPage = true;
		}

		/// <summary>
		/// Changes the caller's own request object by forcing IsRequiredCoyDetail to true; a null
		/// argument throws at that assignment.
		/// </summary>
		public void SetFilter(EntityComponentSearchRequest filter)
		{
			_filter = filter;
			_filter.IsRequiredCoyDetail = true;
		}

		void AddData(IEnumerable selectedEntity)
		{
			if (selectedEntity != null)
			{
				// Only EntCatalogueComponentDetailsViewModel entries are used; any other drag data
				// is ignored.
				var list = selectedEntity.OfType<EntCatalogueComponentDetailsViewModel>().ToList();
				foreach (var item in list)
				{
					// Items are matched by EppId, so a component already in the collection is not
					// added twice.
					if (!this.Items.Any(x => x.EppId == item.EppId))
					{
						this.Add(item);
					}
				}

				// The dirty flag and RemoveAction run even when every dropped item was already
				// present, and RemoveAction gets the original set, not only the items added.
				AddIsDirty();
				if (RemoveAction != null)
				{
					RemoveAction(selectedEntity);
				}
			}
		}

		public void RemoveItems(IEnumerable data)
		{
			if (data != null)
			{
                var list = data.OfType<EntCatalogueComponentDetailsViewModel>();
                if (list != null && list.Any())
				{
					this.RemoveRange(list);
				}
			}
		}

		protected override async Task<ScrollResult<List<EntCatalogueComponentDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
		{
			if (_getMappedCategoryCollection)
			{
				PagedResponse<List<EntCatalogueComponentDetails>> result = null;
				// The busy count is raised around the call, and finally always lowers it. Any
				// exception, including cancellation, is swallowed and leaves result null, so an
				// empty page is returned.
				AddIsBusy();
				try
				{
					var corePageRequest = new CorePagedRequest<GetEntCatalogueMappedComponentsRequest>(request, new GetEntCatalogueMappedComponentsRequest
					{
						CatalogueId = _catalogueID,
					});
					result = await VMService.DataService.PurchasingDataserviceAPI.GetEntCatalogueMappedComponents(corePageRequest, token);
				}
				catch (Exception) { }
				finally
				{
					RemoveIsBusy();
				}

				// A response with an empty list also ends in the empty result, the same as a null
				// one.
				if (result != null && result.Result != null && result.Result.Any())
				{
					var data = result.Result.Select(x => new EntCatalogueComponentDetailsViewModel(x, NavigationContext)).ToList();
					return new ScrollResult<List<EntCatalogueComponentDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
				}
			}
			else
			{
				if (_filter != null)
				{
					PagedResponse<List<EntityComponentSearchResponse>> result = null;
					AddIsBusy();
					try
					{
						var corePageRequest = new CorePagedRequest<EntityComponentSearchRequest>(request, _filter);
						result = await VMService.DataService.PurchasingDataserviceAPI.SearchEntityComponentPaged(corePageRequest, token);
					}
					catch (Exception) { }
					finally
					{
						RemoveIsBusy();
					}

					if (result != null && result.Result != null && result.Result.Any())
					{
						// Each search hit is turned into a catalogue component stamped with this
						// catalogue's id; AccountingCompanyName and AccountingCompanyId become
						// CoyName and CoyId, and ComponentType becomes Model.
						var data = result.Result.Select(x => new EntCatalogueComponentDetailsViewModel(new EntCatalogueComponentDetails
						{
							CatalogueId = _catalogueID,
							ComponentName = x.ComponentName,
							SerialNumber = x.SerialNumber,
							Maker = x.Maker,
							CoyName = x.AccountingCompanyName,
							CoyId = x.AccountingCompanyId,
							EppId = x.EppId,
							Position = x.Position,
							Model = x.ComponentType
						}, NavigationContext)).ToList();
						return new ScrollResult<List<EntCatalogueComponentDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
					}
				}
			}

			return ScrollResult<List<EntCatalogueComponentDetailsViewModel>>.EmptyResult();
		}

		#region IDropTarget Members

		/// <summary>
		/// Drops are refused while a page fetch holds the busy count, or when the data has no
		/// component view models in it.
		/// </summary>
		public bool CanDrop(IEnumerable<IDragData> data)
		{
			if (data != null)
			{
                var list = data.OfType<EntCatalogueComponentDetailsViewModel>();
                return !IsBusy && list != null && list.Any();
			}

			return false;
		}

		/// <summary>
		/// CanDrop is not checked again here, so a caller that skips it can add items while a page
		/// is loading.
		/// </summary>
		public void Drop(IEnumerable<IDragData> data)
		{
			AddData(data);
		}

		#endregion

		public override void Cleanup()
		{
			if (RemoveAction != null)
				RemoveAction = null;

			_filter = null;
			base.Cleanup();
		}

	}
}
