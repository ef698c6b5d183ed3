/*
 * Supplies the side list of accounting companies for auxiliary flag maintenance, narrowed by a
 * search filter. Refresh creates the filter view model once, then refreshes both the filter and
 * the list with the same start parameter. The filter's callback reloads only the list through
 * RefreshMiddleList. GetItems, called by the base list, asks the service for the companies
 * available to the user, passing the filter text as both id and name. It wraps each company in an
 * item view model and returns them as one result, selecting the first item when nothing is
 * selected and clearing the selection when nothing comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride
{
    /// <summary>
    /// Create view model for entity accounting company Side list preview view.
    /// </summary>
    public class EntityAuxiliaryOverrideItemsViewViewModel : SideListViewModel<EntityAuxiliaryOverrideItemViewModel>
    {
        #region Constructors and Destructors
        /// <summary>
        /// Runtime constructor; the list shares the given navigation context with its items.
        /// </summary>
        public EntityAuxiliaryOverrideItemsViewViewModel(INavigationContext context)
        : base(context, "Entity Auxiliary Flag Maintenance")
        { }

        /// <summary>
        /// Design-Time Constructor
        /// </summary>
        public EntityAuxiliaryOverrideItemsViewViewModel()
            : base(Default.NavigationContext.DesignContext(), "Entity Auxiliary Flag Maintenance")
        {
            // The sample row is added only when running in the designer.
            if (IsInDesignMode)
                AddRange(new List<EntityAuxiliaryOverrideItemViewModel>
                {
                    new EntityAuxiliaryOverrideItemViewModel
                    {
                                  AccountingCompanyStatusId="3",
                                  AccountingCompanyStatusDescription = "Active",
                                  AccountingCompanyId="MSTN",
                                  AccountingCompanyName="MSTS"
                                    }
                });
        }
        #endregion

        #region Overriden methods

        /// <summary>
        /// Contract to get items
        /// Contract to fetch data from data service and map with new collection
        /// Only fetches from the server when a filter parameter is given, otherwise returns an empty result
        /// </summary>
        /// <param name="request">current set request i.e. pageindex and pagesize</param>
        /// <param name="token">current cancellation token</param>
        protected override async Task<ScrollResult<List<EntityAuxiliaryOverrideItemViewModel>>> GetItems(PagedRequest request, object parameter, System.Threading.CancellationToken token)
        {

            if (parameter != null)
            {
                // The parameter is expected to be the start parameter that carries the search
                // filter.
                EntityAccountingCompanyStartParameter param = parameter as EntityAccountingCompanyStartParameter;
                List<EntityAuxiliaryOverrideItemViewModel> items = new List<EntityAuxiliaryOverrideItemViewModel>();
                List<EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview> accounts = null;
                // The default request sends an empty id and name, and an empty or null search
                // string keeps it.
                var searchequest = new EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanySearchRequest() { AccountingCompanyId = "", AccountingCompanyName = "" };
                if (!String.IsNullOrEmpty(param.Filter.SearchString))
                {
                    // The same text goes into both fields; for example, "ABC" is sent as id "ABC"
                    // and name "ABC".
                    searchequest = new EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanySearchRequest() { AccountingCompanyId = param.Filter.SearchString, AccountingCompanyName = param.Filter.SearchString };
                }
                AddIsBusy();
                try
                {
                    // Cancellation leaves accounts null, which falls through to the empty-result
                    // branch.
                    accounts = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAccCompanyByUser(searchequest, token);
                }
                catch (OperationCanceledException)
                {

                }
                RemoveIsBusy();

                if (accounts != null && accounts.Any())
                {
                    items = accounts.Select(x => new EntityAuxiliaryOverrideItemViewModel(NavigationContext, x)).ToList();

                    // An existing selection is kept across reloads; only a first load, or a load
                    // after an empty result, picks the first item.
                    if (SelectedItem == null)
                        SelectedItem = items.FirstOrDefault();

                    // The whole list is returned in one result; the page index and size in request
                    // are not used.
                    return new ScrollResult<List<EntityAuxiliaryOverrideItemViewModel>>(items, 1, 1, 1, 1);
                }
                else
                {
                    SelectedItem = null;
                    return ScrollResult<List<EntityAuxiliaryOverrideItemViewModel>>.EmptyResult();
                }
            }
            SelectedItem = null;
            return ScrollResult<List<EntityAuxiliaryOverrideItemViewModel>>.EmptyResult();

        }

        /// <summary>
        /// Created on the first Refresh and reused by later refreshes.
        /// </summary>
        EntityAccountingCompanyStartItemsFilterViewModel _sideListFilter;
        public EntityAccountingCompanyStartItemsFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }

        public override void Refresh(object parameter)
        {
            // A missing parameter, or one of another type, is replaced by a fresh start parameter,
            // so the filter and the list always receive one.
            EntityAccountingCompanyStartParameter param = parameter as EntityAccountingCompanyStartParameter ?? new EntityAccountingCompanyStartParameter();

            if (SideListFilter == null)
            {
                // The callback lets filter changes reload the list without running this Refresh
                // again.
                SideListFilter = new EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased.EntityAccountingCompanyStartItemsFilterViewModel(NavigationContext, param, filterParam => RefreshMiddleList(filterParam));
            }
            SideListFilter.Refresh(param);

            base.Refresh(param);
        }

        private void RefreshMiddleList(EntityAccountingCompanyStartParameter parameter)
        {
            // Callbacks without a filter are ignored, since GetItems reads param.Filter.
            if (parameter == null || parameter.Filter == null)
                return;
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            // Clearing through the property raises a change notification for bindings.
            SideListFilter = null;
            _sideListFilter = null;
            base.Cleanup();
        }
        #endregion
    }
}
