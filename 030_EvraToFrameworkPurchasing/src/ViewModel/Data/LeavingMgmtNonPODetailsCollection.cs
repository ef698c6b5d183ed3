/*
 * Supplies pages of purchase ledger invoice detail rows for one accounting company to a scrolling
 * collection. The base class calls GetItems with a page request. GetItems wraps that request
 * together with the company id into a service request, awaits the purchasing data service, and
 * maps each returned record to a view model. AccountingCompanyId is read at call time, so it must
 * be set before a page is fetched.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class LeavingMgmtNonPODetailsCollection : BaseScrollCollection<PurchaseLedgerInvoiceDetailViewModel>
    {
        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        /// <summary>
        /// A cancelled fetch is swallowed and leaves result null, so an empty result is returned;
        /// any other exception leaves the method. The busy counter is raised before the service
        /// call and lowered after it.
        /// </summary>
        protected override async Task<ScrollResult<List<PurchaseLedgerInvoiceDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            DataServices.Shared.PagedResponse<List<DataServices.Shared.Contracts.Accounts.PurchaseLedgerInvoiceDetail>> result = null;
            AutoPage = true;
            AddIsBusy();
            try
            {
                CorePagedRequest<GetLeavingMGMTNonPODetailsPagedRequest> dataRequest = new CorePagedRequest<GetLeavingMGMTNonPODetailsPagedRequest>(request, new GetLeavingMGMTNonPODetailsPagedRequest
                {
                    CoyId=AccountingCompanyId
                });
                result = await VMService.DataService.PurchasingDataserviceAPI.GetLeavingMGMTNonPODetailsPaged(dataRequest, token);
            }
            catch (System.OperationCanceledException) { }
            RemoveIsBusy();
            if (result != null && result.Result != null)
            {
                var data = result.Result.Select(x => new PurchaseLedgerInvoiceDetailViewModel(x, NavigationContext)).ToList();
                // Total pages, total records, page size and page number all come from the service
                // response, not from the incoming request.
                return new ScrollResult<List<PurchaseLedgerInvoiceDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            else
            {
                return ScrollResult<List<PurchaseLedgerInvoiceDetailViewModel>>.EmptyResult();
            }
        }

        public LeavingMgmtNonPODetailsCollection() : base(false)
        {
        }


    }
}
