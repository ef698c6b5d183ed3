/*
 * Fetches one page of open accrual details for the company in AccountingCompanyId from the
 * purchasing data service and wraps each row in a LeavingMGMTPODetailsStatusWiseViewModel. The
 * paging request is combined with a CoyId filter, the call runs with busy raised, and the
 * response's page counts are copied into the ScrollResult. A cancellation leaves the result null
 * and yields an empty result.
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
    public class LeavingMgmtAccrualDetailsCollection : BaseScrollCollection<LeavingMGMTPODetailsStatusWiseViewModel>
    {
        private string _accountingCompanyId;
        /// <summary>
        /// Read each time a page is requested, so a change applies from the next fetch; a blank
        /// value is still sent, since no check guards it.
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        protected override async Task<ScrollResult<List<LeavingMGMTPODetailsStatusWiseViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            var result = default(EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Contracts.Custom.Purchasing.LeavingMGMTPODetailsStatusWise>>);
            AddIsBusy();
            try
            {
                GetLeavingMGMTPOOpenAccrualDetailsPagedRequest pagedRequest = new GetLeavingMGMTPOOpenAccrualDetailsPagedRequest()
                {
                    CoyId = AccountingCompanyId,
                };
                CorePagedRequest<GetLeavingMGMTPOOpenAccrualDetailsPagedRequest> corePagedRequest = new CorePagedRequest<GetLeavingMGMTPOOpenAccrualDetailsPagedRequest>(request, pagedRequest);
                result = await VMService.DataService.PurchasingDataserviceAPI.GetLeavingMGMTPOOpenAccrualDetailsPaged(corePagedRequest, token);
            }
            catch (OperationCanceledException) { }
            // In a finally, so busy is lowered whether the request succeeds or fails.
            finally
            {
                RemoveIsBusy();
            }
            // A non-null but empty Result still builds a ScrollResult that carries the server's
            // page numbers, rather than returning EmptyResult.
            if (result != null && result.Result != null)
            {
                var data = result.Result.Select(x => new LeavingMGMTPODetailsStatusWiseViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<LeavingMGMTPODetailsStatusWiseViewModel>>(data, result.TotalPages,
                    result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<LeavingMGMTPODetailsStatusWiseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Passes false to the base and gives no navigation context.
        /// </summary>
        public LeavingMgmtAccrualDetailsCollection() : base(false)
        {
        }
    }
}
