using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The items of an accounting company's catalogue (or of one section of it), loaded page after
    /// page; OnRefreshComplete runs when every page has come.
    /// </summary>
    public class EntCatalogueItemDetailsScrollCollectionViewModel : SpecialisedObservableCollection<EntCatalogueItemDetailsViewModel>
    {
        private const int PageSize = 5000;
        private readonly string _accountingCompanyId;
        private string _sectionId;
        private string _catalogueId;

        public EntCatalogueItemDetailsScrollCollectionViewModel(INavigationContext context, string accountingCompanyId)
            : base(context)
        {
            _accountingCompanyId = accountingCompanyId;
        }

        /// <summary>
        /// Run when the items are loaded.
        /// </summary>
        public Action OnRefreshComplete { get; set; }

        /// <summary>
        /// The section and catalogue GetCatalogueItemsAsync loads; no section loads the whole catalogue.
        /// </summary>
        public void SetRequestDetails(string sectionId, string catalogueId)
        {
            _sectionId = sectionId;
            _catalogueId = catalogueId;
        }

        /// <summary>
        /// Replaces the items with every page of the catalogue's items, then runs OnRefreshComplete.
        /// </summary>
        public async Task GetCatalogueItemsAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var items = new List<EntCatalogueItemDetails>();
            var request = new EntCatalogueItemRequest { CoyId = _accountingCompanyId, CatlogueId = _catalogueId, SectionId = _sectionId };
            var pageRequest = new PagedRequest { PageNumber = 1, PageSize = PageSize };
            int? totalPages = null;
            AddIsBusy();
            try
            {
                while ((totalPages == null || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    var result = await VMService.DataService.PurchasingDataserviceAPI.GetEntCatalogueDetailsPaged(new CorePagedRequest<EntCatalogueItemRequest>(pageRequest, request), token);
                    if (result == null || result.Result == null)
                    {
                        break;
                    }
                    items.AddRange(result.Result);
                    totalPages = totalPages ?? result.TotalPages;
                    pageRequest.PageNumber++;
                }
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
                AddRange(items.Select(x => new EntCatalogueItemDetailsViewModel(x, NavigationContext)));
                OnRefreshComplete?.Invoke();
            }
        }

        public override void Cleanup()
        {
            OnRefreshComplete = null;
            base.Cleanup();
        }
    }
}
