using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.EntityR2R.Data
{
    /// <summary>
    /// The sales quotes awaiting approval, loaded page by page from the sales order service. The
    /// owner sets DashboardSalesQuoteRequest before it calls Refresh; OnRefreshComplete tells it
    /// when the list has loaded.
    /// </summary>
    public class EntR2RSalesOrderDetailsCollectionViewModel : BaseScrollCollection<DashboardSalesQuoteDetailsResponseViewModel>
    {
        private DashboardSalesQuoteDetailsRequest _dashboardSalesQuoteRequest;

        /// <summary>
        /// The filter (user, company, show all levels) of the next load.
        /// </summary>
        public DashboardSalesQuoteDetailsRequest DashboardSalesQuoteRequest
        {
            get
            {
                return _dashboardSalesQuoteRequest;
            }
            set
            {
                Set(() => DashboardSalesQuoteRequest, ref _dashboardSalesQuoteRequest, value);
            }
        }

        public EntR2RSalesOrderDetailsCollectionViewModel(INavigationContext context)
            : base(context)
        {
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<DashboardSalesQuoteDetailsResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Nothing is asked for before the owner has set the filter.
            if (DashboardSalesQuoteRequest == null)
            {
                return ScrollResult<List<DashboardSalesQuoteDetailsResponseViewModel>>.EmptyResult();
            }

            AddIsBusy();

            PagedResponse<List<DashboardSalesQuoteDetailsResponse>> response = null;
            DashboardSalesQuoteRequest.PageRequest = request;

            try
            {
                response = await VMService.DataService.SalesOrderServiceCoreAPI.GetDashboardSalesQuoteDetails(DashboardSalesQuoteRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result != null)
            {
                var data = response.Result.Select(x => new DashboardSalesQuoteDetailsResponseViewModel(x, NavigationContext)).ToList();

                return new ScrollResult<List<DashboardSalesQuoteDetailsResponseViewModel>>(data,
                    response.TotalPages,
                    response.TotalRecords,
                    response.PageSize,
                    response.PageNumber);
            }

            return ScrollResult<List<DashboardSalesQuoteDetailsResponseViewModel>>.EmptyResult();
        }
    }
}
