/*
 * Loads catalogue item rows one page at a time and keeps a "select all" flag consistent with the
 * selection of each row. GetItems sends the catalogue id fixed at construction, plus the current
 * EcsId and IncludeUnassignedItems, to the purchasing data service. It wraps every returned row in
 * a view model wired to SelectionChanged. Row selection flows up into IsAllSelected, and setting
 * IsAllSelected flows back down to every loaded row and then to the owner's
 * RaiseParentCommandChanges callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class EntityCatalogueSectionItemsScrollCollectionViewModel : BaseScrollCollection<EntityCatalogItemSectionDetailViewModel>
    {
        /// <summary>
        /// Catalogue id passed at construction. No member here changes it, so every page is fetched
        /// for the same catalogue.
        /// </summary>
        private string _echId;
        /// <summary>
        /// EcsId and IncludeUnassignedItems are read only when a page is requested. Changing them
        /// affects the next fetch but does not reload anything from this class.
        /// </summary>
        private string _ecsId;
        private bool _includeUnassignedItems;
        private bool _isAllSelected;
        public EntityCatalogueSectionItemsScrollCollectionViewModel(EvraTo.Framework.Common.Services.INavigationContext context, string echId) : base(context, false)
        {
            _echId = echId;
        }
        /// <summary>
        /// Builds the search request from the current filter values, combines it with the paging
        /// request and maps the response into a ScrollResult. A cancelled fetch leaves result null,
        /// so it falls through to an empty result instead of throwing.
        /// </summary>
        protected override async Task<EvraTo.Framework.Common.ViewModel.ScrollResult<System.Collections.Generic.List<EvraTo.Framework.Common.Module.ViewModelBase.EntityCatalogItemSectionDetailViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, System.Threading.CancellationToken token)
        {
            EvraTo.DataServices.Shared.PagedResponse<System.Collections.Generic.List<EvraTo.Contracts.Custom.EntityPurchasing.EntityCatalogItemSectionDetail>> result = null;
            var _catalogueRequest = new EvraTo.Contracts.Custom.EntityCatalogue.EntCatalogItemSearchRequest()
            {
                EchId = _echId,
                EcsId = EcsId,
                IncludeUnassignedItems = IncludeUnassignedItems
            };

            try
            {
                EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.EntityCatalogue.EntCatalogItemSearchRequest> corePagedRequest = new EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.EntityCatalogue.EntCatalogItemSearchRequest>(request, _catalogueRequest);
                result = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogItemByCatalogIdPaged(corePagedRequest, token);
            }
            catch(OperationCanceledException) { }
            if (result != null && result.Result != null)
            {
                // Every row gets SelectionChanged as its callback, so ticking or unticking a
                // single row recalculates the select-all flag.
                var data = result.Result.Select(x => new EntityCatalogItemSectionDetailViewModel(x, NavigationContext, false) { IsselectedChanged = SelectionChanged }).ToList();
                return new EvraTo.Framework.Common.ViewModel.ScrollResult<System.Collections.Generic.List<EvraTo.Framework.Common.Module.ViewModelBase.EntityCatalogItemSectionDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<EntityCatalogItemSectionDetailViewModel>>.EmptyResult();
        }
        /// <summary>
        /// Writes the backing field directly instead of using the IsAllSelected setter, so the
        /// setter's push-down to all rows does not run again. All() is true on an empty list, so no
        /// rows means all selected.
        /// </summary>
        private void SelectionChanged()
        {
            _isAllSelected = Items.All(x => x.IsSelected);
            RaisePropertyChanged(() => IsAllSelected);
        }
        /// <summary>
        /// Applies the new flag to each loaded row through UpdateIsSelectedInternally, then
        /// notifies the owner so it can refresh its command states.
        /// </summary>
        private void IsAllSelectedChanged()
        {
            foreach (var item in Items)
            {
                item.UpdateIsSelectedInternally(IsAllSelected);
            }
            if (RaiseParentCommandChanges != null)
            {
                RaiseParentCommandChanges();
            }
        }
        public System.Action RaiseParentCommandChanges;
        public string EcsId
        {
            get
            {
                return _ecsId;
            }
            set
            {
                Set(() => EcsId, ref _ecsId, value);
            }
        }
        public bool IncludeUnassignedItems
        {
            get
            {
                return _includeUnassignedItems;
            }
            set
            {
                Set(() => IncludeUnassignedItems, ref _includeUnassignedItems, value);
            }
        }
        public bool IsAllSelected
        {
            get
            {
                return _isAllSelected;
            }
            set
            {
                // Set reports whether the value actually changed. Assigning the same value
                // therefore leaves the rows and the parent untouched.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    IsAllSelectedChanged();
                }
            }
        }
        /// <summary>
        /// Drops the owner's callback before the base cleanup so this collection no longer calls
        /// back into its parent.
        /// </summary>
        public override void Cleanup()
        {
            if (RaiseParentCommandChanges != null)
            {
                RaiseParentCommandChanges = null;
            }
            base.Cleanup();
        }
    }
}
