/*
 * Keeps a paged, scrolling grid of entity mapping rows for one catalogue, loaded from either the
 * mapped-entity or the available-entity service call depending on a constructor flag. Rows dropped
 * onto this grid are added unless a row with the same CoyId is already present. The collection is
 * then marked dirty and the optional RemoveAction callback receives the dropped rows so its owner
 * can take them out elsewhere. RemoveItems lets the other side remove rows here in turn. Cleanup
 * clears the callback and the catalogue id before the base cleanup runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class EntityCatalogueEntityCollectionViewModel : BaseScrollCollection<EntCatalogueMapSearchResponseViewModel>, IDropTarget
    {
        /// <summary>
        /// Set by the owner. It is called after each non-null drop and cleared in Cleanup.
        /// </summary>
        public System.Action<IEnumerable<EntCatalogueMapSearchResponseViewModel>> RemoveAction;

        private string _catalogueID;

        /// <summary>
        /// Chooses the service call in GetItems: true loads mapped entities, false loads available
        /// ones.
        /// </summary>
        private bool _getMappedEntityCollection;

        /// <param name="context"></param>
        /// <param name="catalogueId"></param>
        /// <param name="getMappedEntityCollection"></param>
        public EntityCatalogueEntityCollectionViewModel(INavigationContext context, string catalogueId, bool getMappedEntityCollection) : base(context, false)
        {
            _catalogueID = catalogueId;
            _getMappedEntityCollection = getMappedEntityCollection;
            AutoPage = true;
        }

        /// <summary>
        /// Add selected item in mapped entity from available entity grid
        /// </summary>
        /// <param name="selectedEntity"></param>
        void AddData(IEnumerable<EntCatalogueMapSearchResponseViewModel> selectedEntity)
        {
            if (selectedEntity != null)
            {
                var selectedItem = selectedEntity.OfType<EntCatalogueMapSearchResponseViewModel>().ToList();
                
                foreach (var item in selectedItem)
                {
                    // Duplicates are detected by CoyId alone, so dropping a row with CoyId 5 onto
                    // a grid that already holds CoyId 5 adds nothing.
                    if (!Items.Any(x => x.CoyId == item.CoyId))
                    {
                        Add(item);
                    }
                }

                // Runs even when every dropped row was a duplicate and nothing was added.
                AddIsDirty();

               // Remove action from available entity, editable collection
                if (RemoveAction != null)
                {
                    // Receives the unfiltered dropped sequence, so rows skipped as duplicates are
                    // passed on too.
                    RemoveAction(selectedEntity);
                }
            }
        }


        /// <summary>
        /// Remove selected items from mapped list
        /// </summary>
        /// <param name="data"></param>
        public void RemoveItems(IEnumerable<EntCatalogueMapSearchResponseViewModel> data)
        {
            if (data != null)
            {
                List<EntCatalogueMapSearchResponseViewModel> source = data.OfType<EntCatalogueMapSearchResponseViewModel>().ToList();
                // ToList never returns null. The real guard is the emptiness check, which skips
                // RemoveRange for an empty selection.
                if (source != null && source.Any())
                {
                    RemoveRange(source);
                }
            }
        }

        /// <summary>
        /// Get items based on getMappedEntityCollection property form mapped entity or available entity in a grid
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        protected override async Task<ScrollResult<List<EntCatalogueMapSearchResponseViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            // A blank or whitespace id, including after Cleanup has nulled it, returns an empty
            // result without calling the service.
            if (!string.IsNullOrWhiteSpace(_catalogueID))
            {
                PagedResponse<List<EntCatalogueMapSearchResponse>> result;
                if (_getMappedEntityCollection)
                {
                    // Both branches wrap the same paging request with the catalogue id; only the
                    // endpoint differs.
                    CorePagedRequest<string> corePagedRequest = new CorePagedRequest<string>(request, _catalogueID);
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetMappedEntityCatalogue(corePagedRequest, token);   // Rest API call
                }
                else
                {
                    CorePagedRequest<string> corePagedRequest = new CorePagedRequest<string>(request, _catalogueID);
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetAvailableEntityCatalogue(corePagedRequest, token);   // Rest API call 
                }

                // A null response, a null list or an empty page all fall through to EmptyResult,
                // so that page's paging totals are not returned.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    // Each service row is wrapped in a view model that shares this collection's
                    // navigation context.
                    var data = result.Result.Select(x => new EntCatalogueMapSearchResponseViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<EntCatalogueMapSearchResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }

            return ScrollResult<List<EntCatalogueMapSearchResponseViewModel>>.EmptyResult();
        }

        #region IDropTarget implementation

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (data != null)
            {
                var datalst = data.OfType<EntCatalogueMapSearchResponseViewModel>();
                // Refuses drops while the collection is busy, and refuses data that holds no rows
                // of the mapping type.
                return !IsBusy && datalst != null && datalst.Any();
            }
            return false;
        }


        public void Drop(IEnumerable<IDragData> data)
        {
            // Other kinds of drag data are filtered out here, so only mapping rows reach AddData.
            var ss = data.OfType<EntCatalogueMapSearchResponseViewModel>();
            AddData(ss);
        }
        #endregion
        public override void Cleanup()
        {
            if (RemoveAction != null)
            {
                RemoveAction = null;
            }
            // With the id cleared, any later GetItems call returns an empty result.
            _catalogueID = null;
            base.Cleanup();
        }
    }
}
