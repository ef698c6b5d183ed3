/*
 * Loads pages of BkStmtSideDetails rows through SSFinanceAPI.GetBkStmtSideDetailsByBtdId and wraps
 * each row in a BkStmtSideDetailsViewModel for a scrolling collection. The constructor builds one
 * request object, and GetItems refills it before every call with the current BtdId, CoyId and the
 * incoming page request, so both properties need to be set before a page is fetched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement
{
    public class BkStmtSideDetailsCollectionViewModel : Framework.Common.ViewModel.BaseScrollCollection<BkStmtSideDetailsViewModel>
    {
        private BkStmtSideDetailPagedReq _bkStmtSideDetailPagedReq;
        private string _btdId;
        public string BtdId
        {
            get { return _btdId; }
            set { Set(() => BtdId, ref _btdId, value); }
        }

        private string _coyId;
        public string CoyId
        {
            get { return _coyId; }
            set { Set(() => CoyId, ref _coyId, value); }
        }

        public BkStmtSideDetailsCollectionViewModel(INavigationContext navigationContext) : base(navigationContext, false)
        {
            if (_bkStmtSideDetailPagedReq == null)
            {
                // The nested search request is created up front because GetItems writes BtdId and
                // CoyId straight into it.
                _bkStmtSideDetailPagedReq = new BkStmtSideDetailPagedReq();
                _bkStmtSideDetailPagedReq.BkStmtSideSearchReq = new BkStmtSideSearchReq();
            }
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<BkStmtSideDetailsViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            // After Cleanup the request is null, so this step is skipped and null is passed to the
            // API.
            if (_bkStmtSideDetailPagedReq != null)
            {
                _bkStmtSideDetailPagedReq.BkStmtSideSearchReq.BtdId = BtdId;
                _bkStmtSideDetailPagedReq.BkStmtSideSearchReq.CoyId = CoyId;
                _bkStmtSideDetailPagedReq.PagedRequest = request;
            }

            PagedResponse<List<BkStmtSideDetails>> result = null;
            try
            {
                // A cancelled call is caught and written to the console, which leaves result null,
                // so the method returns an empty page. Other exceptions propagate.
                result = await VMService.DataService.SSFinanceAPI.GetBkStmtSideDetailsByBtdId(_bkStmtSideDetailPagedReq, token);
            }
            catch (OperationCanceledException oce)
            {
                Console.WriteLine(oce);
            }
            finally
            {
            }

            // A null response, a null Result or an empty list each yield EmptyResult. Otherwise
            // the paging totals, page size and page number are copied from the response.
            if (result != null && result.Result != null && result.Result.Any())
            {
                var data = result.Result.Select(x => new BkStmtSideDetailsViewModel(x, NavigationContext)).ToList();

                return new ScrollResult<List<BkStmtSideDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<BkStmtSideDetailsViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // The fields are cleared directly, so no property change is raised before the base
            // cleanup.
            _bkStmtSideDetailPagedReq = null;
            _btdId = null;

            base.Cleanup();
        }
    }
}
