/*
 * Fetches one page of invoice comparator details for the company in AccountingCompanyId and wraps
 * each row in a LeavingMGMTComparatorInvDetailsViewModel. GetItems combines the paging request
 * with a CoyId filter, calls the purchasing data service with busy raised, and copies the page
 * counts from the response into the ScrollResult. A cancelled call yields an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class LeavingMgmtInvoiceDetailsCollection : BaseScrollCollection<LeavingMGMTComparatorInvDetailsViewModel>
    {
        private string _accountingCompanyId;
        /// <summary>
        /// Read at request time, and a null or blank id is sent unchanged.
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        protected override async Task<ScrollResult<List<LeavingMGMTComparatorInvDetailsViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            var result = default(EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Contracts.Custom.Purchasing.LeavingMGMTComparatorInvDetails>>);
            // AutoPage is turned on at every page fetch, so it is only true once the first fetch
            // has begun.
            AutoPage = true;
            AddIsBusy();
            try
            {
                GetLeavingMGMTInvComparatorDetailsPagedRequest invComparatorDetailsPagedRequest = new GetLeavingMGMTInvComparatorDetailsPagedRequest()
                {
                    CoyId = AccountingCompanyId,
                };
                CorePagedRequest<GetLeavingMGMTInvComparatorDetailsPagedRequest> corePagedRequest = new CorePagedRequest<GetLeavingMGMTInvComparatorDetailsPagedRequest>(request, invComparatorDetailsPagedRequest);
                result = await VMService.DataService.PurchasingDataserviceAPI.GetLeavingMGMTInvComparatorDetailsPaged(corePagedRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Reached after success, cancellation or any other failure.
                RemoveIsBusy();
            }
            // An empty but non-null Result still returns a ScrollResult with the server's page
            // metadata.
            if (result != null && result.Result != null)
            {
                var data = result.Result.Select(x => new LeavingMGMTComparatorInvDetailsViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<LeavingMGMTComparatorInvDetailsViewModel>>(data, result.TotalPages,
                    result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<LeavingMGMTComparatorInvDetailsViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Passes false to the base; unlike the quote collection, it gives no navigation context.
        /// </summary>
        public LeavingMgmtInvoiceDetailsCollection() : base(false)
        {
        }
    }
}
