/*
 * Scrolling, paged list of client chart mappings for one chart header. The base collection calls
 * GetItems for each page. GetItems asks the accounts service for that page, filtered by the header
 * id, and wraps each response row in a ClientChartMappingResponseViewModel. A missing id, a
 * cancelled call or an empty reply all yield an empty page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ClientChartMappingCollectionViewModel : BaseScrollCollection<ClientChartMappingResponseViewModel>
    {
        /// <summary>
        /// Set only by the runtime constructor; the design-context constructor leaves it null, so
        /// every page comes back empty.
        /// </summary>
        private string _chartHeaderId;

        public ClientChartMappingCollectionViewModel(INavigationContext context,  string chartHeaderId) : base(context, false)
        {
            _chartHeaderId = chartHeaderId;
            // Turned on only for the runtime constructor.
            AutoPage = true;
        }

        public ClientChartMappingCollectionViewModel(INavigationContext designContext) : base(designContext, false)
        {
        }

        protected override async Task<ScrollResult<List<ClientChartMappingResponseViewModel>>> GetItems(PagedRequest request,
            CancellationToken token)
        {
            // A null, empty or whitespace id skips the service call entirely.
            if (!string.IsNullOrWhiteSpace(_chartHeaderId))
            {
                PagedResponse<List<ClientChartMappingResponse>> result = null;
                try
                {
                    // The base paging request and the header id go out together in one wrapped
                    // request.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartMappingDetails(new CorePagedRequest<GetClientChartMappingDetailsRequest>(request, new GetClientChartMappingDetailsRequest
                    {
                        ChartHeaderId = _chartHeaderId
                    }), token);
                }
                catch (OperationCanceledException)
                {
                }

                if (result!=null && result.Result!= null && result.Result.Any())
                {
                    var chartMappingList = result.Result.Select(x => new ClientChartMappingResponseViewModel(x, NavigationContext)).ToList();
                    // Page totals, size and number are copied from the service response so the
                    // base collection can continue paging.
                    return new ScrollResult<List<ClientChartMappingResponseViewModel>>(chartMappingList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }

            return ScrollResult<List<ClientChartMappingResponseViewModel>>.EmptyResult();
        }
    }
}
