/*
 * Supplies pages of catalogue item details to a scrolling list, fetching them from the purchasing
 * data service by catalogue and optional section and wrapping each response in an item view model.
 * The base scroll collection calls GetItems. It queries only when a catalogue id is set and, while
 * the section group box is visible, a section id is set as well. In every other case it returns an
 * empty result. Selection changes go to an assignable callback, which Cleanup clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.CatalogueItemDetail
{
    public class CatalogueItemDetailScrollCollectionViewModel : BaseScrollCollection<CatalogueItemDetailResponseViewModel>
    {
        #region event handler

        /// <summary>
        /// Assignable callback that receives the new selection before the base class handles the
        /// change.
        /// </summary>
        public Action<CatalogueItemDetailResponseViewModel> SelectedItemChanged;

        #endregion
        #region  fields

        private string _catalogueId;
        private string _sectionId;
        /// <summary>
        /// When true, GetItems will not query until SectionId is non-blank.
        /// </summary>
        private bool _isSectionGroupBoxVisible;
       

        #endregion

        #region constructor

        public string SectionId
        {
            get => _sectionId; set => Set(() => SectionId, ref _sectionId, value);

        }
        public bool IsSectionGroupBoxVisible
        {
            get => _isSectionGroupBoxVisible;
            set
            {
                Set(() => IsSectionGroupBoxVisible, ref _isSectionGroupBoxVisible, value);
            }
        }

        public CatalogueItemDetailScrollCollectionViewModel(INavigationContext context, string catalogueId) : base(context, false)
        {
            _catalogueId = catalogueId;
            AutoPage = true;
        }

        /// <summary>
        /// This constructor leaves _catalogueId null, so GetItems returns an empty result for every
        /// request.
        /// </summary>
        public CatalogueItemDetailScrollCollectionViewModel(INavigationContext context) : base(context, false)
        {

        }
        #endregion

        protected override async Task<ScrollResult<List<CatalogueItemDetailResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_catalogueId) && (!IsSectionGroupBoxVisible || !string.IsNullOrWhiteSpace(SectionId)))
            {
                var data = new EvraTo.DataServices.Shared.PagedResponse<List<CatalogueItemDetailResponse>>();
                // Overrides the caller's page size on the passed request object itself, so each
                // fetch asks for up to 5000 rows.
                if (request != null) request.PageSize = 5000;

                // Paired with RemoveIsBusy in finally, so the busy count drops even on
                // cancellation or an exception.
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueItemDetailsPaged(new CorePagedRequest<CatalogItemSearchRequest>(request, new CatalogItemSearchRequest() { CatId = _catalogueId, CgsId = SectionId }), token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // After a swallowed cancellation, data is still the initial instance, and this
                // check falls through to the empty result when its Result is null or empty.
                if (data != null && data.Result != null && data.Result.Any())
                {
                    var result = data.Result.Select(x => new CatalogueItemDetailResponseViewModel(x, NavigationContext,false)).ToList();
                    // Paging metadata from the service is passed through so the base collection
                    // can track pages and totals.
                    return new ScrollResult<List<CatalogueItemDetailResponseViewModel>>(result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            return ScrollResult<List<CatalogueItemDetailResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            SelectedItemChanged?.Invoke(SelectedItem);
            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            if(SelectedItemChanged!=null)
                SelectedItemChanged = null;
            base.Cleanup();
        }
    }
}
