/*
 * Paged scroll collection of invoices that a payment can be transferred to, loaded through the
 * finance API's transfer-to-invoice list call. Update stores the company id, voyage code, agent
 * account and voucher that filter each page request. It loads nothing itself, so it must run
 * before the collection fetches. GetItems wraps each returned item in a PFARInvListDetailsWrapper,
 * and OnItemSelected lets an owner react to selection changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.PFARReceiptOfPayment
{
    public class PFARTransferPaymentCollectionViewModel : BaseScrollCollection<PFARInvListDetailsWrapper>
    {
        string _inhVoyCode;
        string _inhVoucherCode;
        string _coyId;
        string _inhAgentAccount;
        public PFARTransferPaymentCollectionViewModel(INavigationContext context) : base(context, false)
        {
            // AutoPage is switched on here and off again in Cleanup.
            AutoPage = true;
        }

        public Action OnItemSelected { get; set; }

        /// <summary>
        /// The owner's callback runs before the base handling of the selection change.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (OnItemSelected != null)
            {
                OnItemSelected();
            }
            base.OnSelectedItemChanged();
        }

        protected override async Task<ScrollResult<List<PFARInvListDetailsWrapper>>> GetItems(PagedRequest pagedRequest, CancellationToken token)
        {
            // The finally block always matches this busy count with RemoveIsBusy, including when
            // an error other than cancellation escapes.
            AddIsBusy();
            try
            {
                PFARTxToInvListRequest request = new PFARTxToInvListRequest
                {
                    PagedRequest = pagedRequest,
                    Request = new PFARTxToInvGetListRequest()
                    {
                        CoyId = _coyId,
                        InhAgentAccount = _inhAgentAccount,
                        InhVoyCode = _inhVoyCode,
                        InhVoucher = _inhVoucherCode
                    }
                };
                var data = await VMService.DataService.SSFinanceAPI.GetPFARTransferToInvoices(request, token);
                // A null response, a null result or a cancelled request falls through to an empty
                // result. Page counts are passed on exactly as the response gives them.
                if (data != null && data.Result != null)
                {
                    var vms = data.Result.Select(item => new PFARInvListDetailsWrapper(item, NavigationContext)).ToList();

                    return new ScrollResult<List<PFARInvListDetailsWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return ScrollResult<List<PFARInvListDetailsWrapper>>.EmptyResult();
        }

        /// <summary>
        /// Only stores the filter values; the next page request picks them up.
        /// </summary>
        public void Update(string coyId, string inhVoyCode, string inhAgentAccount, string inhVoucher)
        {
            _coyId = coyId;
            _inhAgentAccount = inhAgentAccount;
            _inhVoyCode = inhVoyCode;
            _inhVoucherCode = inhVoucher;
        }

        public override void Cleanup()
        {
            AutoPage = false;
            OnItemSelected = null;

            base.Cleanup();
        }
    }
}
