/*
 * Fetches vessel general-ledger VAT report detail rows for the filter in GlTranFilterReq and wraps
 * each row in a view model for the scrolling collection. Auto-load is off and auto-paging is on,
 * and each request forces a page size of 3000. This class never fills TransactionListByAccountId;
 * Cleanup only cleans it up.
 */
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class VesselGeneralLedgerTransactionCollectionViewModel : BaseScrollCollection<VesselGLConsVATReportDetailResponseViewModel>
    {
        #region Publis Properties 

        private VesselGLConsVATReportDetailRequest _glTranFilterReq;
        private SpecialisedObservableCollection<VesselGLConsVATReportDetailResponseViewModel> _transactionListByAccountId;

        public VesselGLConsVATReportDetailRequest GlTranFilterReq
        {
            get => _glTranFilterReq; set => Set(() => GlTranFilterReq, ref _glTranFilterReq, value);
        }

        public SpecialisedObservableCollection<VesselGLConsVATReportDetailResponseViewModel> TransactionListByAccountId
        {
            get => _transactionListByAccountId; set => Set(() => TransactionListByAccountId, ref _transactionListByAccountId, value);
        }
        #endregion Public Properties

        /// <summary>
        /// The parameterless base constructor is used here, unlike the other collections, which
        /// pass a navigation context.
        /// </summary>
        public VesselGeneralLedgerTransactionCollectionViewModel() : base(autoLoad: false)
        {
            AutoPage = true;
        }

        #region Protected Methods

        protected async override Task<ScrollResult<List<VesselGLConsVATReportDetailResponseViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            // Created when missing, including after Cleanup has nulled it.
            if (_glTranFilterReq == null)
            {
                _glTranFilterReq = new VesselGLConsVATReportDetailRequest();
            }
            // The caller's paging request is attached to the filter, and its page size is then
            // overwritten on that same object.
            _glTranFilterReq.PagedRequest = request;
            _glTranFilterReq.PagedRequest.PageSize = 3000; //max to return all results
            PagedResponse<List<VesselGLConsVATReportDetailResponse>> data = null;

            AddIsBusy();

            try
            {
                data = await VMService.DataService.SSFinanceAPI.GetVesselGLConsVATReportDetail(_glTranFilterReq, token);
            }
            catch
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Every exception is swallowed above, so any failure leaves data null and ends in
            // EmptyResult.
            if (data != null && data.Result != null)
            {
                var vms = data.Result.Select(x => new VesselGLConsVATReportDetailResponseViewModel(x, NavigationContext, null, null)).ToList();

                if (vms != null && vms.Any())
                {
                    // Passes the response's PageSize in the fourth argument; an empty Result also
                    // falls through to EmptyResult.
                    return new ScrollResult<List<VesselGLConsVATReportDetailResponseViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }

            return ScrollResult<List<VesselGLConsVATReportDetailResponseViewModel>>.EmptyResult();
        }

        #endregion Protected Methods

        #region Public Methods

        public override void Cleanup()
        {
            if (_transactionListByAccountId != null)
            {
                _transactionListByAccountId.Cleanup();
            }
            // Cleared so that a later GetItems starts with a new, unfiltered request.
            _glTranFilterReq = null;
            base.Cleanup();
        }

        #endregion Public Methods
    }
}
