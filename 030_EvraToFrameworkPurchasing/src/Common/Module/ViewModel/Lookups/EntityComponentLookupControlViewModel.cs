/*
 * Feeds a lookup control with the components of one accounting company that match the typed text.
 * The base lookup calls GetItems with the wanted page and the text. GetItems asks the purchasing
 * data service for that page, filtered by company and component name, wraps each result in a view
 * model and returns it with the paging counts from the reply. Blank text, a cancelled call or a
 * reply without results all yield an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a component of an accounting company: the typed text is searched page by
    /// page through the purchasing service's entity components.
    /// </summary>
    public class EntityComponentLookupControlViewModel : BaseLookupViewModel<EntityComponentSearchResponseViewModel>
    {
        /// <summary>
        /// Set at construction and replaceable through AccountingCompanyId; each search reads the
        /// current value.
        /// </summary>
        private string _accountingCompanyId;

        public EntityComponentLookupControlViewModel(INavigationContext context, string accountingCompanyId, Action<EntityComponentSearchResponseViewModel> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
            _accountingCompanyId = accountingCompanyId;
        }

        /// <summary>
        /// The accounting company whose components are searched.
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        protected override async Task<ScrollResult<List<EntityComponentSearchResponseViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank or whitespace text never reaches the service.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<EntityComponentSearchResponseViewModel>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                // The lookup's paging request is passed along with the company and the text, so
                // the page number and size come from the lookup.
                var components = await VMService.DataService.PurchasingDataserviceAPI.SearchEntityComponentPaged(
                    new CorePagedRequest<EntityComponentSearchRequest>(request, new EntityComponentSearchRequest { AccountingCompanyId = AccountingCompanyId, ComponentName = searchText }), token);

                if (components != null && components.Result != null)
                {
                    // The paging figures are taken from the reply, not the request. Each item is
                    // wrapped with the shared navigation context.
                    return new ScrollResult<List<EntityComponentSearchResponseViewModel>>(
                        components.Result.Select(x => new EntityComponentSearchResponseViewModel(x, NavigationContext, false)).ToList(),
                        components.TotalPages, components.TotalRecords, components.PageSize, components.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // AddIsBusy sits inside the try, so RemoveIsBusy runs once for every call that got
                // past the blank check, whether it succeeds, is cancelled or fails.
                RemoveIsBusy();
            }

            // Reached after a cancellation, or when the reply or its Result is null. Other
            // exceptions are not caught and reach the caller after RemoveIsBusy.
            return ScrollResult<List<EntityComponentSearchResponseViewModel>>.EmptyResult();
        }
    }
}
