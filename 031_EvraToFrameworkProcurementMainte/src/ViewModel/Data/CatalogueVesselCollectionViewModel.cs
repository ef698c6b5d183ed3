/*
 * Holds a paged list of vessel rows for one catalogue. A flag chosen at construction decides
 * whether it loads the vessels mapped to the catalogue or the vessels still available for it. The
 * base scroll collection calls GetItems for each page, and each returned contract row is wrapped
 * in a detail view model. Vessels dragged in are checked by CanDrop, added by Drop, and then
 * handed to RemoveAction so the owner can take them out of their source list. TotalCount starts
 * from the server total and moves with later local adds and removes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CatalogueVesselCollectionViewModel : BaseScrollCollection<CatalogueVesselDetailViewModel>, IDropTarget
    {
        #region Public Variables
        /// <summary>
        /// AddData calls this with the whole dropped set after adding it; Cleanup sets it back to
        /// null.
        /// </summary>
        public Action<IEnumerable> RemoveAction;

        private int _totalCount;
        /// <summary>
        /// GetItems replaces this with the server's TotalRecords on each non-empty page, AddData
        /// raises it and RemoveItems lowers it.
        /// </summary>
        public int TotalCount
        {
            get
            {
                return _totalCount;
            }
            set
            {
                Set(() => TotalCount, ref _totalCount, value);
            }
        }

        #endregion
        #region Private Variables
        private string _catalogueID;
        /// <summary>
        /// When true, GetItems calls GetCatalogueMappedVessel; when false, it calls
        /// GetAvailableVesselForCatalogue.
        /// </summary>
        private bool _getMappedVesselCollection;
        #endregion

        #region Constructor
        public CatalogueVesselCollectionViewModel(INavigationContext context, string catalogueId, bool getMappedVesselCollection) : base(context, false)
        {
            _catalogueID = catalogueId;
            _getMappedVesselCollection = getMappedVesselCollection;
            AutoPage = true;
        }
        #endregion
        #region Methods
        private void AddData(IEnumerable selectedVessels)
        {
            if (selectedVessels != null)
            {
                // Only detail view models are kept, and ToList fixes the set so the count and the
                // loop see the same items.
                var selectedItems = selectedVessels.OfType<CatalogueVesselDetailViewModel>().ToList();
                TotalCount = TotalCount + selectedItems.Count();
                foreach (CatalogueVesselDetailViewModel item in selectedItems)
                {
                    // Matching is by VesId, so a vessel already in the list is not added a second
                    // time.
                    if (!Items.Any(x => x.VesId == item.VesId))
                        Add(item);
                }
                base.AddIsDirty();
                if (RemoveAction != null)
                {
                    // The original enumerable is passed on, including any items that were not
                    // detail view models.
                    RemoveAction(selectedVessels);
                }
            }
        }
        public void RemoveItems(IEnumerable data)
        {
            if (data != null)
            {
                var selectedCatalogueVesselDetailItems = data.OfType<CatalogueVesselDetailViewModel>();
                // The count drops by the number of matched items, taken before they are removed.
                TotalCount = TotalCount - selectedCatalogueVesselDetailItems.Count();
                if (selectedCatalogueVesselDetailItems != null && selectedCatalogueVesselDetailItems.Any())
                {
                    this.RemoveRange(selectedCatalogueVesselDetailItems);
                }
            }
        }
        /// <summary>
        /// An exception from either call is caught and ignored. A thrown call, a null response or
        /// an empty page all give EmptyResult and leave TotalCount as it was.
        /// </summary>
        protected async override Task<ScrollResult<List<CatalogueVesselDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Contracts.Custom.Catalogue.CatalogueVesselDetail>> result = null;
            if (_getMappedVesselCollection)
            {
                // The busy flag is set around the call and cleared in finally, so it is reset even
                // when the call fails; CanDrop refuses drops while it is set.
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueMappedVessel(
                        new CorePagedRequest<GetCatalogueMappedVesselRequest>(request, new GetCatalogueMappedVesselRequest() { CatalogueId = _catalogueID }), token);

                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetAvailableVesselForCatalogue(new CorePagedRequest<GetAvailableVesselForCatalogueRequest>(
                            request, new GetAvailableVesselForCatalogueRequest() { CatalogueId = _catalogueID }), token);
                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (result != null && result.Result != null && result.Result.Any())
            {
                TotalCount = result.TotalRecords;
                // Each contract row becomes a detail view model that shares this collection's
                // navigation context.
                var data = result.Result.Select(x => new CatalogueVesselDetailViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<CatalogueVesselDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<CatalogueVesselDetailViewModel>>.EmptyResult();
        }

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (data != null)
            {
                var selectedItems = data.OfType<CatalogueVesselDetailViewModel>();
                // A drop is refused while a page is loading, and when the data holds no detail
                // view models.
                return !IsBusy && selectedItems != null && selectedItems.Any();
            }

            return false;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // The IDragData items go straight to AddData, which keeps only the detail view models.
            AddData(data);
        }
        public override void Cleanup()
        {
            if (RemoveAction != null)
            {
                RemoveAction = null;
            }
            _catalogueID = null;
            base.Cleanup();
        }
        #endregion
    }
}
