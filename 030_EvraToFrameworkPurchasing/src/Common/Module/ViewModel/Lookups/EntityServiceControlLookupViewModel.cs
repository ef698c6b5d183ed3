/*
 * Feeds a lookup control with the services of one accounting company whose name matches the typed
 * text. When the base lookup requests a page, GetItems asks the purchasing data service for that
 * page, filtered by company id and service name. It wraps each service in the same view model type
 * used for entity parts and returns the list with the reply's paging counts. Blank text, a
 * cancelled call or a reply without results produce an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a service of an accounting company: the typed text is searched page by
    /// page through the purchasing service's entity services.
    /// </summary>
    public class EntityServiceControlLookupViewModel : BaseLookupViewModel<EntityPartSearchResponseViewModel>
    {
        /// <summary>
        /// Set at construction and replaceable through AccountingCompanyId; each search sends the
        /// current value as CoyId.
        /// </summary>
        private string _accountingCompanyId;

        public EntityServiceControlLookupViewModel(INavigationContext context, string accountingCompanyId, Action<EntityPartSearchResponseViewModel> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
            _accountingCompanyId = accountingCompanyId;
        }

        /// <summary>
        /// The accounting company whose services are searched.
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        protected override async Task<ScrollResult<List<EntityPartSearchResponseViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank or whitespace text returns at once, so no service call is made and the busy
            // indicator is not raised.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<EntityPartSearchResponseViewModel>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                // The lookup's paging request is passed along with the company and the text, which
                // becomes ServiceName.
                var services = await VMService.DataService.PurchasingDataserviceAPI.GetEntityServicesByCoyPaged(
                    new CorePagedRequest<GetEntityServicesByCoyRequest>(request, new GetEntityServicesByCoyRequest { CoyId = AccountingCompanyId, ServiceName = searchText }), token);

                if (services != null && services.Result != null)
                {
                    // Paging figures come from the reply. Each item is wrapped with the shared
                    // navigation context.
                    return new ScrollResult<List<EntityPartSearchResponseViewModel>>(
                        services.Result.Select(x => new EntityPartSearchResponseViewModel(x, NavigationContext, false)).ToList(),
                        services.TotalPages, services.TotalRecords, services.PageSize, services.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Pairs with the AddIsBusy inside the try and runs on every path out of it.
                RemoveIsBusy();
            }

            // Reached on cancellation, or when the reply or its Result is null. Other exceptions
            // go on to the caller.
            return ScrollResult<List<EntityPartSearchResponseViewModel>>.EmptyResult();
        }
    }
}
