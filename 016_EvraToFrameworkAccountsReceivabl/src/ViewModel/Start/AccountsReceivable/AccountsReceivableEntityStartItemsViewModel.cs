/*
 * Loads the entity accounting companies for the Accounts Receivable start screen's side list and
 * keeps its selection in step with a filter. Refresh creates the filter view model once, handing
 * it RefreshMiddleList as its callback, so later filter changes reload the list. RefreshMiddleList
 * passes either the parameter or null to the base refresh, and the base list then calls GetItems.
 * GetItems sends the filter's search string to the accounts service, wraps each result in a
 * preview view model, and sets or clears SelectedItem to match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable
{
    public class AccountsReceivableEntityStartItemsViewModel : SideListViewModel<AccountsReceivableAccountingCompanyPreviewViewModel>
    {

        #region Filter

        /// <summary>
        /// Holds the filter created on the first Refresh; Cleanup releases it and sets it back to
        /// null, so a later Refresh would build a new one.
        /// </summary>
        private AccountsReceivableStartItemsFilterViewModel _sideListFilter;
        public AccountsReceivableStartItemsFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set
            {
                Set(() => SideListFilter, ref _sideListFilter, value);
            }
        }
        #endregion

        /// <summary>
        /// The parameterless constructor uses a design-time navigation context and only loads
        /// sample data when IsInDesignMode is true.
        /// </summary>
        public AccountsReceivableEntityStartItemsViewModel() : base(NavigationContext.DesignContext(),
            "Entity Accounting Companies")
        {
            if (IsInDesignMode) Refresh(new AccountsReceivableStartParameter());
        }
        public AccountsReceivableEntityStartItemsViewModel(INavigationContext context) : base(context, "Enity Accounting Companies")
        {
        }

        /// <summary>
        /// A missing or wrongly typed parameter is replaced by a default
        /// AccountsReceivableStartParameter, so the filter and base list never receive null from
        /// here.
        /// </summary>
        public override void Refresh(object parameter)
        {
            AccountsReceivableStartParameter param = parameter as AccountsReceivableStartParameter ??
                                     new AccountsReceivableStartParameter();
            // The filter is created only once; on later calls the existing filter just receives
            // the new parameter, so its callback and vessel list are kept.
            if (SideListFilter == null) SideListFilter = new AccountsReceivableStartItemsFilterViewModel(NavigationContext, param,
                filter => RefreshMiddleList(filter));
            SideListFilter.Refresh(param);
            base.Refresh(param);
        }

        /// <summary>
        /// Called by the filter whenever its vessel selection or search changes.
        /// </summary>
        private void RefreshMiddleList(AccountsReceivableStartParameter parameter)
        {
            // For the listed vessel and account menu item types, the base refresh gets null
            // instead of the parameter, and GetItems turns null into an empty result. Any other
            // menu item, or no menu item at all, reloads with the parameter.
            if (parameter != null && parameter.Filter != null && parameter.Filter.MenuItem != null && 
                (parameter.Filter.MenuItem.UserMenuItemType == DataServices.Shared.Enumerations.Common.UserMenuItemType.VesselAccount ||
                 parameter.Filter.MenuItem.UserMenuItemType == DataServices.Shared.Enumerations.Common.UserMenuItemType.VesselAccountAging ||
                 parameter.Filter.MenuItem.UserMenuItemType == DataServices.Shared.Enumerations.Common.UserMenuItemType.VesselAccountBalance ||
                 parameter.Filter.MenuItem.UserMenuItemType == DataServices.Shared.Enumerations.Common.UserMenuItemType.EntityAccountBalances ||
                 parameter.Filter.MenuItem.UserMenuItemType == DataServices.Shared.Enumerations.Common.UserMenuItemType.AccountGroup))
            {
                base.Refresh(null);
            }
            else
            {
                base.Refresh(parameter);
            }
        }

        protected override async Task<ScrollResult<List<AccountsReceivableAccountingCompanyPreviewViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // A null parameter, or one without a Filter, returns an empty result without touching
            // SelectedItem.
            if (parameter != null)
            {
                var param = parameter as AccountsReceivableStartParameter;
                if (param != null && param.Filter != null)
                {
                    List<DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview> accounts = null;
                    try
                    {
                        // The same search string is sent as both the company id and the company
                        // name. The paging request is not passed on, so the whole list is returned
                        // at once.
                        accounts = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAccCompanyByUser(
                            new DataServices.Shared.Contracts.Accounts.AccountingCompanySearchRequest
                            {
                                AccountingCompanyId = param.Filter.SearchString, AccountingCompanyName = param.Filter.SearchString
                            }, token);
                    }
                    catch (OperationCanceledException)
                    {
                        //ignore
                    }

                    if (accounts != null && accounts.Any())
                    {
                        var items = accounts.Select(x => new AccountsReceivableAccountingCompanyPreviewViewModel(x, NavigationContext))
                            .ToList();
                        // The first company is auto-selected only if nothing is selected yet, so
                        // an existing selection survives a reload.
                        if (SelectedItem == null)
                        {
                            SelectedItem = items.FirstOrDefault();
                        }
                        return new ScrollResult<List<AccountsReceivableAccountingCompanyPreviewViewModel>>(items, 1, 1, 1, 1);
                    }

                    // An empty result, a null result, or a cancelled call clears the selection.
                    // OnSelectedItemChanged is called explicitly after the selection is cleared.
                    SelectedItem = null;
                    OnSelectedItemChanged();
                }
            }
            return ScrollResult<List<AccountsReceivableAccountingCompanyPreviewViewModel>>.EmptyResult();
        }
        public override void Cleanup()
        {
            // The filter is cleaned up before the base list.
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }
            base.Cleanup();
        }
    }
}
