/*
 * Loads general ledger transactions for the entity VAT report into a scrolling collection, one
 * page at a time. The base class calls GetItems for each page. GetItems copies the current
 * GlTranFilterReq and the base paging request into one reused request object, asks the finance API
 * for that page, and wraps each returned row in a VatGlTransactionListDetailViewModel.
 * GlTranFilterReq is read at the moment of each fetch, so set it before a page is loaded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport
{
    public class GeneralLedgerTransactionCollectionViewModel : BaseScrollCollection<VatGlTransactionListDetailViewModel>
    {
        /// <summary>
        /// Created on the first fetch and reused for every later page; only its filter and paging
        /// parts are replaced each time.
        /// </summary>
        private VatGlTransactionFilterPagedRequest _gLTransactionFilterPagedRequest;

        private VatGlTransactionFilter _glTranFilterReq;
        /// <summary>
        /// Bindable filter; changing it fetches nothing by itself, and the next GetItems call picks
        /// up the new value.
        /// </summary>
        public VatGlTransactionFilter GlTranFilterReq
        {
            get
            {
                return _glTranFilterReq;
            }
            set
            {
                this.Set(() => GlTranFilterReq, ref _glTranFilterReq, value);
            }
        }
        private SpecialisedObservableCollection<VatGlTransactionListDetailViewModel> _transactionListByAccountId;
        public SpecialisedObservableCollection<VatGlTransactionListDetailViewModel> TransactionListByAccountId
        {
            get
            {
                return _transactionListByAccountId;
            }
            set
            {
                this.Set(() => TransactionListByAccountId, ref _transactionListByAccountId, value);
            }
        }
        public GeneralLedgerTransactionCollectionViewModel()
          : base(false)
        {
            AutoPage = true;
        }
        protected override async Task<ScrollResult<List<VatGlTransactionListDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_gLTransactionFilterPagedRequest == null)
            {
                _gLTransactionFilterPagedRequest = new VatGlTransactionFilterPagedRequest();
            }
            _gLTransactionFilterPagedRequest.GLTFilterRequest = GlTranFilterReq;
            _gLTransactionFilterPagedRequest.PagedRequest = request;
            // The page size is written onto the caller's own request object, so whatever size the
            // base class asked for becomes 3000.
            _gLTransactionFilterPagedRequest.PagedRequest.PageSize = 3000;
            PagedResponse<List<VatGlTransactionListDetail>> data = null;

            // The busy counter goes up before the call and down in finally, so it stays balanced
            // when the call throws or is cancelled.
            AddIsBusy();
            try
            {
                // Any exception, cancellation included, leaves data null and ends in the empty
                // result instead of propagating.
                data = await VMService.DataService.SSFinanceAPI.GetVatEntityGeneralLedger(_gLTransactionFilterPagedRequest, token);
            }
            catch
            {
                // Failures fall through to an empty result.
            }
            finally
            {
                RemoveIsBusy();
            }
            if (data != null)
            {
                if (data.Result != null)
                {
                    // Each row gets this collection's navigation context; the two remaining
                    // arguments are passed as null.
                    var vms = data.Result.Select(x => new VatGlTransactionListDetailViewModel(x, NavigationContext, null, null)).ToList();
                    if (vms != null && vms.Any())
                    {
                        // Paging figures come from the response, not from the request that was
                        // sent.
                        return new ScrollResult<List<VatGlTransactionListDetailViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
            }
            // Reached for a null response, a null result list or zero rows, so the caller sees all
            // three the same way.
            return ScrollResult<List<VatGlTransactionListDetailViewModel>>.EmptyResult();
        }

        public override void Refresh()
        {
            base.Refresh();
        }
        /// <summary>
        /// Cleans the owned collection and drops the filter and the reused request, so a later
        /// fetch starts with a new request and no filter.
        /// </summary>
        public override void Cleanup()
        {
            if (this._transactionListByAccountId != null)
            {
                this._transactionListByAccountId.Cleanup();
            }
            if (this._glTranFilterReq != null)
            {
                this._glTranFilterReq = null;
            }
            if (this._gLTransactionFilterPagedRequest != null)
            {
                this._gLTransactionFilterPagedRequest = null;
            }
            base.Cleanup();
        }
    }
}
