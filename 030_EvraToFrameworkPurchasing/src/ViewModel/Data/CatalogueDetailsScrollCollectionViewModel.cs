/*
 * Loads either a vessel's catalogue spare parts or marketplace products into this observable
 * collection of row view models. Callers set VesselId, the catalogue list, the section and the
 * optional advanced filter fields, then await GetCatalogItems or GetMarketPlaceProducts. Each load
 * takes a fresh cancellation token and gathers its results aside while the busy counter is raised.
 * Only if that token was not cancelled does the load replace every row and raise
 * OnRefreshComplete. Both loaders share the token, the busy counter and the filter properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// The parts of a vessel's catalogues, loaded page after page by GetCatalogItems; the loader
    /// raises OnRefreshComplete when every page has come.
    /// </summary>
    public class CatalogueDetailsScrollCollectionViewModel : SpecialisedObservableCollection<CatalogueDetailsResponseViewModel>
    {
        /// <summary>
        /// GetCatalogItems pages with this size, while GetMarketPlaceProducts asks only for the
        /// first page of this size.
        /// </summary>
        private const int PageSize = 5000;

        public CatalogueDetailsScrollCollectionViewModel(INavigationContext context, string vesselId)
            : base(context)
        {
            VesselId = vesselId;
        }

        /// <summary>
        /// Design-time instance with a design navigation context and no vessel.
        /// </summary>
        public CatalogueDetailsScrollCollectionViewModel()
            : this(Common.Services.Default.NavigationContext.DesignContext(), null)
        {
        }

        public event Action OnRefreshComplete;

        public string VesselId { get; set; }

        /// <summary>
        /// The catalogues whose parts are loaded.
        /// </summary>
        public List<AvailableCatalogResponse> CatlogueIds { get; set; }

        /// <summary>
        /// The section to load; null loads the whole catalogue.
        /// </summary>
        public string SectionId { get; set; }

        /// <summary>
        /// When set, the part name, maker reference and drawing position narrow the search.
        /// </summary>
        public bool IsAdvancedFilterApplied { get; set; }

        public string PartName { get; set; }

        public string MakerRefNo { get; set; }

        public string DrawingPosition { get; set; }

        /// <summary>
        /// Replaces the items with every page of the catalogue parts, then raises OnRefreshComplete.
        /// </summary>
        public async Task GetCatalogItems()
        {
            // A new token for each call; only a call whose token is still uncancelled after the
            // loop reaches the list.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var items = new List<CatalogueDetailsResponse>();
            // Part name, maker reference and drawing position are sent only when
            // IsAdvancedFilterApplied is set, and are null otherwise even if filled in. Null
            // catalogue entries are skipped, and a null catalogue list sends an empty id list.
            var request = new CatalogueDetailsRequest
            {
                VesselId = VesselId,
                CatlogueIds = CatlogueIds != null ? CatlogueIds.Where(x => x != null).Select(x => x.CatId).ToList() : new List<string>(),
                SectionId = SectionId,
                PartName = IsAdvancedFilterApplied ? PartName : null,
                MakerReferenceNumber = IsAdvancedFilterApplied ? MakerRefNo : null,
                DrawingPosition = IsAdvancedFilterApplied ? DrawingPosition : null
            };
            var pageRequest = new PagedRequest { PageNumber = 1, PageSize = PageSize };
            // Unknown until the first reply, which then fixes where the loop ends. Example: if the
            // first reply reports 3 pages, pages 1, 2 and 3 are fetched and the loop stops once
            // PageNumber reaches 4.
            int? totalPages = null;
            // Paired with RemoveIsBusy in the finally block, so the busy counter is lowered on
            // every path.
            AddIsBusy();
            try
            {
                while ((totalPages == null || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    var result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueDetailsPaged(new CorePagedRequest<CatalogueDetailsRequest>(pageRequest, request), token);
                    if (result == null || result.Result == null)
                    {
                        // A null reply ends paging; the pages gathered so far still replace the
                        // list below.
                        break;
                    }
                    items.AddRange(result.Result);
                    // Only the first reply's page count is kept; if that count is null, the loop
                    // goes on until a null reply or cancellation.
                    totalPages = totalPages ?? result.TotalPages;
                    pageRequest.PageNumber++;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Also runs for exceptions other than cancellation; those propagate after it and
                // leave the rows unchanged.
                RemoveIsBusy();
            }

            if (!token.IsCancellationRequested)
            {
                // Old rows are cleaned up before they are removed. An empty result still clears
                // the list and raises the event.
                CleanupItems();
                Clear();
                AddRange(items.Select(x => new CatalogueDetailsResponseViewModel(x, NavigationContext)));
                OnRefreshComplete?.Invoke();
            }
        }

        public override void Cleanup()
        {
            // Drops every subscriber, so this collection no longer references their handlers.
            OnRefreshComplete = null;
            base.Cleanup();
        }

        #region Marketplace

        private string _belvitoCategoryId;
        private Common.Model.Marketplace.BelvitoTokenResponse _belvitoToken;

        /// <summary>
        /// The marketplace category the products are searched in.
        /// </summary>
        public void SetSelectedBelvitoCategoryId(string categoryId)
        {
            _belvitoCategoryId = categoryId;
        }

        /// <summary>
        /// The marketplace token the products are searched with.
        /// </summary>
        public void SetBelvitoToken(Common.Model.Marketplace.BelvitoTokenResponse token)
        {
            _belvitoToken = token;
        }

        /// <summary>
        /// Fills the list with the marketplace products of the category, filtered as GetCatalogItems filters.
        /// </summary>
        public async Task GetMarketPlaceProducts()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Only part name and maker reference act as filters here. The category id is parsed as
            // an int, so "42" sends [42], and a null or non-numeric id sends no category. With no
            // token set, the access token and base URL are null.
            var request = new EvraTo.Contracts.Custom.Belvito.BelvitoProductRequest
            {
                PageNumber = 1,
                PageSize = PageSize,
                VesselId = VesselId,
                PartName = IsAdvancedFilterApplied ? PartName : null,
                MakerReferenceNumber = IsAdvancedFilterApplied ? MakerRefNo : null,
                CategoryIds = int.TryParse(_belvitoCategoryId, out int categoryId) ? new List<int> { categoryId } : new List<int>(),
                AccessToken = _belvitoToken?.AccessToken,
                BaseUrl = _belvitoToken?.BaseUrl
            };
            List<CatalogueDetailsResponse> items = null;
            AddIsBusy();
            try
            {
                items = (await VMService.DataService.VesselPMSService.GetBelvitoProducts(request, token))?.Result;
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (!token.IsCancellationRequested)
            {
                CleanupItems();
                Clear();
                AddRange((items ?? new List<CatalogueDetailsResponse>()).Select(x => new CatalogueDetailsResponseViewModel(x, NavigationContext)));
                OnRefreshComplete?.Invoke();
            }
        }

        #endregion
    }
}
