/*
 * Loads a catalogue's item section details page by page from the purchasing data service and wraps
 * each one in a view model for a scrolling list. The base collection calls GetItems with a paging
 * request. GetItems adds the catalogue id from the constructor, plus whatever CgsId and
 * IncludeUnassignedItems hold at that moment, so set those fields before a page is fetched. The
 * parameterless constructor builds a design-context instance that holds one sample entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CatalogItemSectionDetailScrollCollectionViewModel : BaseScrollCollection<CatalogItemSectionDetailViewModel>
	{
		string _catId;
		public bool  IncludeUnassignedItems;
		public string CgsId;

		public CatalogItemSectionDetailScrollCollectionViewModel(INavigationContext context, string catId) : base(context, false)
		{
			AutoPage = true;
			_catId = catId;
		}

		public CatalogItemSectionDetailScrollCollectionViewModel()
			: base(NavigationContext.DesignContext(), false)
		{
#pragma warning disable 219
			// The sample entry is added, and AutoPage set, only in design mode; outside it this
			// constructor leaves the collection empty and AutoPage untouched.
			if (IsInDesignMode)
#pragma warning restore 219
			{
				AutoPage = true;
				this.Add(
					new CatalogItemSectionDetailViewModel(new CatalogItemSectionDetail()
					{
						SectionDescription = "901 - Cylinder Cover",
						ChildItems = new List<CatalogItemSectionDetail>()
						{
							new CatalogItemSectionDetail()
							{DrawingPosition="0019", MakerReferenceNumber="90612-22-148",
								MeasurementUnitDescription="PC", MeasurementUnitShortCode="PC",
								PartName="Indicator cock",PlateSheetNumber="GH000004",
								SectionDescription="90103 - Indicator Cock - Mounting" }
						}
					},
					NavigationContext.DesignContext()));
			}
		}

		protected override async Task<ScrollResult<List<CatalogItemSectionDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
		{
			PagedResponse<List<CatalogItemSectionDetail>> result = null;
			var _catalogueRequest = new CatalogItemSearchRequest
			{
				CatId = _catId,
				CgsId = CgsId,
				IncludeUnassignedItems = IncludeUnassignedItems
			};
			// A cancelled request is swallowed and leaves result null, so the method returns an
			// empty page instead of throwing; any other exception still propagates.
			try
            {
				var corePagedRequest = new CorePagedRequest<CatalogItemSearchRequest>(request, _catalogueRequest);
				result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogItemByCatalogIdPaged(corePagedRequest, token);
			}
			catch (OperationCanceledException) { }

			// The page counts passed on are taken from the service response unchanged, so the base
			// collection pages by the server's totals.
			if (result != null && result.Result != null)
			{
				var data = result.Result.Select(x => new CatalogItemSectionDetailViewModel(x, NavigationContext, false)).ToList();
				return new ScrollResult<List<CatalogItemSectionDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
			}

			return ScrollResult<List<CatalogItemSectionDetailViewModel>>.EmptyResult();
		}
	}
}
