/*
 * Loads component search results page by page for the hierarchy picker. The owner sets the filter
 * with SetFilter before a refresh and clears IsInitialDataLoad once the first load is done; until
 * then, GetItems returns an empty page without calling the server. Each loaded item reports
 * selection changes to the owner's callback. Items whose EppId is in the optional exclusion list
 * are marked not selectable.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using System.Threading;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ComponentHierarchy
{
    public class EntityComponentHierarchyScrollCollectionViewModel : BaseScrollCollection<EntityComponentSearchResponseViewModel>
    {
        #region Fields
        /// <summary>
        /// Owner's command refresh callback, or null in the designer constructor; every call site
        /// checks for null.
        /// </summary>
        private Action _raiseCommandChanges;
        /// <summary>
        /// EppIds that must appear in results but cannot be chosen; null when the two-argument
        /// constructor is used.
        /// </summary>
        private List<string> _componentIds;
        EntityComponentSearchRequest _searchRequest;
        private bool _isInitialDataLoad;
        #endregion

        #region Properties
        public bool IsInitialDataLoad
        {
            get { return _isInitialDataLoad; }
            set { Set(() => IsInitialDataLoad, ref _isInitialDataLoad, value); }
        }
        #endregion

        #region Constructor

        public EntityComponentHierarchyScrollCollectionViewModel(INavigationContext context, Action raiseCommandChanges)
                : base(context, false)
        {
            // Starts true, so the base collection's first fetch returns nothing until the owner
            // has set a filter and cleared the flag.
            IsInitialDataLoad = true;
            _raiseCommandChanges = raiseCommandChanges;
        }

        public EntityComponentHierarchyScrollCollectionViewModel(INavigationContext context, Action raiseCommandChanges, List<string> componentIds)
                : base(context, false)
        {
            IsInitialDataLoad = true;
            _raiseCommandChanges = raiseCommandChanges;
            _componentIds = componentIds;
        }

        /// for xaml designer
        public EntityComponentHierarchyScrollCollectionViewModel()
            : base(Default.NavigationContext.DesignContext(), false)
        {}

        #endregion

        #region Methods

        /// <summary>
        /// Only stores the request; nothing is fetched until the base collection asks for items.
        /// </summary>
        public void SetFilter(EntityComponentSearchRequest searchRequest)
        {
            _searchRequest = searchRequest;
        }

        protected override void OnSelectedItemChanged()
        {
            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }
        }

        /// <summary>
        /// Returns an empty result when the flag is still set, no filter exists, the filter has a
        /// blank company id, the request is cancelled, or the server returns no rows.
        /// </summary>
        protected override async Task<ScrollResult<List<EntityComponentSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (IsInitialDataLoad != true && _searchRequest != null && !string.IsNullOrWhiteSpace(_searchRequest.AccountingCompanyId))
            {
                EvraTo.DataServices.Shared.PagedResponse<List<EntityComponentSearchResponse>> serverResults = null;

                try
                {
                    // Combines the base collection's paging request with the stored filter into
                    // one query.
                    var query = new CorePagedRequest<EntityComponentSearchRequest>(request, _searchRequest);
                    // A cancelled fetch leaves serverResults null and falls through to the empty
                    // result.
                    serverResults = await VMService.DataService.PurchasingDataserviceAPI.SearchEntityComponentHierarchy(query, token);
                }
                catch (OperationCanceledException)
                {
                }

                if (serverResults != null && serverResults.Result != null && serverResults.Result.Any())
                {
                    var components = serverResults.Result.Select(x => new EntityComponentSearchResponseViewModel(x, NavigationContext, false)).ToList();
                    // Lets each row's own selection change refresh the owner's commands, as
                    // OnSelectedItemChanged does for the list selection.
                    components.ForEach(x => x.SelectionChanged += OnSelectedComponentChanged);

                    if (_componentIds != null && _componentIds.Any())
                    {
                        // Example: with _componentIds ["A"], a row with EppId "A" is shown but its
                        // IsComponentSelectable is false.
                        components.Where(y => (_componentIds.Contains(y.EppId))).ToList().ForEach(x => x.IsComponentSelectable = false);
                    }

                    // Passes the server's paging totals through unchanged so the base collection
                    // can decide whether more pages remain.
                    return new ScrollResult<List<EntityComponentSearchResponseViewModel>>(
                        components,
                        serverResults.TotalPages,
                        serverResults.TotalRecords,
                        serverResults.PageSize,
                        serverResults.PageNumber);
                }
            }

            return ScrollResult<List<EntityComponentSearchResponseViewModel>>.EmptyResult();
        }

        private void OnSelectedComponentChanged()
        {
            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }
        }

        /// <summary>
        /// Drops the callback and filter so a late fetch finds no filter and returns an empty
        /// result.
        /// </summary>
        public override void Cleanup()
        {
            _raiseCommandChanges = null;
            _searchRequest = null;
            base.Cleanup();
        }
        #endregion
    }
}
