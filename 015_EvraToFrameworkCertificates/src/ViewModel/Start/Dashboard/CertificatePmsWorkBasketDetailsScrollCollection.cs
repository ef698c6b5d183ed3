/*
 * Paged collection of work-basket details for the certificate dashboard. GetItems receives a page
 * request and copies its page number and size into the caller's Request. It then calls the marine
 * work-basket API and turns the paged response into view models plus the paging totals. Request is
 * changed in place, so after a load it holds the last page asked for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Dashboard
{
    public class CertificatePmsWorkBasketDetailsScrollCollection : BaseScrollCollection<WorkBasketDetailResponseViewModel>
    {
        private WorkBasketDetailRequest _request;
        public WorkBasketDetailRequest Request 
        { 
            get { return _request; } 
            set { Set(() => Request, ref _request, value); } 
        }

        public CertificatePmsWorkBasketDetailsScrollCollection(INavigationContext context)
            : base(false)
        {
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<WorkBasketDetailResponseViewModel>>> GetItems(global::EvraTo.DataServices.Shared.Contracts.PagedRequest pageRequest, CancellationToken token)
        {
            global::EvraTo.DataServices.Shared.PagedResponse<List<WorkBasketDetailResponse>> result = null;

            // Paging values are not copied if cancellation is already requested or no Request is
            // set. Otherwise page 3 of size 50 sets Request.PageNumber to 3 and PageSize to 50.
            if (!token.IsCancellationRequested && Request != null)
            {
                Request.PageNumber = pageRequest.PageNumber;
                Request.PageSize = pageRequest.PageSize;
            }

            AddIsBusy();
            try
            {
                // Cancellation leaves result null. Other exceptions propagate after the busy state
                // has been cleared.
                result = await VMService.DataService.SSMarineWorkBasketAPI.GetVesselWorkBasketDetail(Request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if(result != null && result.Result != null)
            {
                var data = (from x in result.Result
                            select new WorkBasketDetailResponseViewModel(x, NavigationContext)).ToList();
                // The totals and page values come from the server response, not from pageRequest.
                return new ScrollResult<List<WorkBasketDetailResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            // A null response or null Result gives an empty scroll result instead of null.
            return ScrollResult<List<WorkBasketDetailResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Releases the request reference before base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_request != null)
            {
                _request = null;
            }
            base.Cleanup();
        }
    }
}
