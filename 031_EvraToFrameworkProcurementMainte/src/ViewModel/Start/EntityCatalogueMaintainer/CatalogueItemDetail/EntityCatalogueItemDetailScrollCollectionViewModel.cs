/*
 * Loads the items of one entity catalogue into a scrolling list of item view models, optionally
 * narrowed to one section. The base scroll collection calls GetItems with a paged request.
 * GetItems queries the purchasing data service with the catalogue id fixed at construction and the
 * current SectionId, then wraps each response in a view model. Selection changes go to the
 * SelectedItemChanged callback, which Cleanup drops before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.CatalogueItemDetail
{
    public class EntityCatalogueItemDetailScrollCollectionViewModel : BaseScrollCollection<EntityCatalogueItemDetailResponseViewModel>
    {
        #region properties

        /// <summary>
        /// Public delegate set by the owner; it receives the new selection before the base handling
        /// runs.
        /// </summary>
        public Action<EntityCatalogueItemDetailResponseViewModel> SelectedItemChanged;

        private string _sectionId;
        public string SectionId
        {
            get
            {
                return _sectionId;
            }
            set
            {
                Set(() => SectionId, ref _sectionId, value);
            }
        }

        /// <summary>
        /// Set only in the constructor; a null or blank id makes every fetch return an empty
        /// result.
        /// </summary>
        private string _catalogueId = null;

        private bool _isSectionGroupBoxVisible;

        public bool IsSectionGroupBoxVisible
        {
            get
            {
                return _isSectionGroupBoxVisible;
            }
            set
            {
                Set(() => IsSectionGroupBoxVisible, ref _isSectionGroupBoxVisible, value);
            }
        }
        #endregion

        #region constructor

        public EntityCatalogueItemDetailScrollCollectionViewModel(INavigationContext context, string catalogueId) : base(context, false)
        {
            _catalogueId = catalogueId;
        }
        #endregion

        #region methods

        protected override async Task<ScrollResult<List<EntityCatalogueItemDetailResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Fetches only when a catalogue id exists and, while the section box is shown, a
            // section is also chosen; for example, a visible box with no SectionId returns an
            // empty result without calling the service.
            if (!string.IsNullOrWhiteSpace(_catalogueId) && ((IsSectionGroupBoxVisible == true && !string.IsNullOrWhiteSpace(SectionId)) || IsSectionGroupBoxVisible == false))
            {
                PagedResponse<List<EntityCatalogueItemDetailResponse>> data = new PagedResponse<List<EntityCatalogueItemDetailResponse>>();
                if (request != null)
                    request.PageSize = 5000;
                // RemoveIsBusy in the finally block matches this call, so the busy state clears
                // even when the request fails or is cancelled.
                AddIsBusy();
                try
                {
                    // SectionId is sent only while the section box is visible, so a section left
                    // over from earlier does not filter the items.
                    CorePagedRequest<EntityCatalogItemSearchRequest> corePagedRequest = new CorePagedRequest<EntityCatalogItemSearchRequest>(request, new EntityCatalogItemSearchRequest { EchId = _catalogueId, EcsId = IsSectionGroupBoxVisible ? SectionId : null });
                    // Cancellation is swallowed below; data then keeps its freshly built value and
                    // ends in the empty result unless it holds items.
                    data = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogueItemDetailsPaged(corePagedRequest, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (data != null && data.Result != null && data.Result.Any())
                {
                    var result = data.Result.Select(x => new EntityCatalogueItemDetailResponseViewModel(x, NavigationContext, false)).ToList();
                    // Paging totals come from the service response, not from the request.
                    return new ScrollResult<List<EntityCatalogueItemDetailResponseViewModel>>(result, data.TotalPages, data.TotalRecords, data.PageSize,
                        data.PageNumber);
                }
            }

            return ScrollResult<List<EntityCatalogueItemDetailResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            SelectedItemChanged?.Invoke(SelectedItem);
            base.OnSelectedItemChanged();
        }
        #endregion

        #region cleanup
        public override void Cleanup()
        {
            // Clearing the callback means the subscriber is no longer reachable through this
            // collection after cleanup.
            if (SelectedItemChanged != null)
                SelectedItemChanged = null;
            base.Cleanup();
        }
        #endregion
    }
}
