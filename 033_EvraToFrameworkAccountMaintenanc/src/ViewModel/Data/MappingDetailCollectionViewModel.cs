/*
 * Loads the active chart-account details of one chart header, one page at a time, and turns each
 * into a row view model for a scrolling list. The base collection calls GetItems for each page
 * with the paging request and a cancellation token. A cancelled or empty fetch yields an empty
 * result rather than an error. Selection changes first run the callback given at construction,
 * then the base handling. Cleanup drops that callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class MappingDetailCollectionViewModel : BaseScrollCollection<ChartAccountDetailResponseViewModel>
    {
        /// <summary>
        /// Selection callback from the runtime constructor; it is set to null in Cleanup, so
        /// selection changes after cleanup do not call it.
        /// </summary>
        private Action _onSelected;
        private readonly string _chartHeaderId;

        /// <summary>
        /// Design-time constructor: the chart header id and the callback stay null, so
        /// OnSelectedItemsChanged skips the callback.
        /// </summary>
        public MappingDetailCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        { }

        public MappingDetailCollectionViewModel(INavigationContext context, string chartHeaderId, Action selectionChangeAction)
            : base(context, false)
        {
            _chartHeaderId = chartHeaderId;
            _onSelected = selectionChangeAction;
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<ChartAccountDetailResponseViewModel>>> GetItems(PagedRequest pagedRequest, System.Threading.CancellationToken token)
        {
            PagedResponse<List<Contracts.Custom.Accounts.ChartAccountDetailResponse>> accounts = null;

            // Every page is sorted by AccId ascending, so rows keep the same order from one page
            // request to the next.
            PagingSortsFieldCore sortRequest = new PagingSortsFieldCore
            {
                ColumnName = "AccId",
                EntityName = "AccId",
                SortDirection = SortDirection.Ascending
            };

            // The busy count is raised before the call and lowered in finally, so it drops even if
            // the request is cancelled or throws.
            AddIsBusy();
            try
            {
                accounts = await VMService.DataService.AccountsServiceCoreAPI.GetChartAccountDetailListPaged(
                    new CorePagedRequest<Contracts.Custom.Accounts.ChartAccountDetailRequest>(
                        pagedRequest,
                        new Contracts.Custom.Accounts.ChartAccountDetailRequest()
                        {
                            ChartHeaderId = _chartHeaderId,
                            FetchOnlyActiveAccounts = true,
                            SortDetail = sortRequest
                        }),
                    token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Exceptions other than cancellation still leave the method after this runs.
                RemoveIsBusy();
            }

            // A null response, a null Result or zero items all end in EmptyResult; a cancelled
            // request gets here with accounts still null.
            if (accounts != null && accounts.Result != null && accounts.Result.Any())
            {
                var mappingList = accounts.Result.Select(x => new ChartAccountDetailResponseViewModel(x, NavigationContext)).ToList();

                // The total pages, total records, page size and page number come straight from the
                // server response.
                return new ScrollResult<List<ChartAccountDetailResponseViewModel>>(
                    mappingList,
                    accounts.TotalPages,
                    accounts.TotalRecords,
                    accounts.PageSize,
                    accounts.PageNumber);
            }

            return ScrollResult<List<ChartAccountDetailResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<ChartAccountDetailResponseViewModel> items)
        {
            // The callback takes no arguments; the handler reads the current selection itself.
            if (_onSelected != null)
            {
                _onSelected();
            }

            base.OnSelectedItemsChanged(items);
        }

        public override void Cleanup()
        {
            _onSelected = null;

            base.Cleanup();
        }
    }
}
