/*
 * Supplies scrolling rows of bank batch processing details for one stored search request. The
 * owning dialog sets the request with SetBatchProcessingRequest and then calls Refresh. GetItems
 * sends that request to the finance service and wraps each returned record in a view model; with
 * no request set it returns an empty result.
 */
using System;
using EvraTo.DataServices.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement
{
    public class BankBatchDetailsCollectionViewModel : BaseScrollCollection<BkBatchProDetailsViewModel>
    {
        private BkBatchProReq _batchRequest;
        public BankBatchDetailsCollectionViewModel(INavigationContext navigationContext)
            : base()
        {

        }
        protected override async Task<ScrollResult<List<BkBatchProDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // No service call is made until SetBatchProcessingRequest has stored a request. The
            // service gets the stored request with its own PagedRequest, and the request argument
            // passed in here is not forwarded.
            if (_batchRequest != null)
            {
                PagedResponse<List<BkBatchProDetails>> result = null;
                this.AutoPage = false;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSFinanceAPI.GetBnkBatchByCoyIdPaged(_batchRequest, token);
                }
                catch (OperationCanceledException) { }
                // This is in a finally block, so an exception other than cancellation still lowers
                // the busy count.
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled call leaves result null and falls through to the empty result below.
                if (result != null && result.Result != null)
                {
                    var data = result.Result.Select(x => new BkBatchProDetailsViewModel(x, NavigationContext, false)).ToList();
                    return new ScrollResult<List<BkBatchProDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<BkBatchProDetailsViewModel>>.EmptyResult();
        }

        public override void Refresh()
        {
            base.Refresh();
        }
        public void SetBatchProcessingRequest(BkBatchProReq request)
        {
            _batchRequest = request;
        }
        /// <summary>
        /// Once the request is dropped, any later GetItems returns an empty result.
        /// </summary>
        public override void Cleanup()
        {
            if (_batchRequest != null)
            { 
                _batchRequest = null;
            }
            base.Cleanup();
        }
    }
}
