/*
 * Loads HFM financial data page by page from the finance service and wraps each returned record in
 * a view model for a scrolling list. The base collection calls GetItems with paging details. The
 * method attaches those details to the stored filter request, creating an empty request if none
 * was set, and then calls the service. SetHfmDataRequest swaps in the filter that later page loads
 * use, and Cleanup discards it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class HfmDataCollectionViewModel : BaseScrollCollection<HfmFinancialDataResponseViewModel>
    {
        private HfmFinancialDataPagedRequest _hfmDataRequest;
         
        public HfmDataCollectionViewModel(INavigationContext context) : base(context, false)
        {
            AutoPage = true;
        }

        protected async override Task<ScrollResult<List<HfmFinancialDataResponseViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            if (_hfmDataRequest == null)
            {
                _hfmDataRequest = new HfmFinancialDataPagedRequest();
            }
            // The paging details are written into the stored request on each call, so one filter
            // object serves every page.
            _hfmDataRequest.PagedRequest = request;
            EvraTo.DataServices.Shared.PagedResponse<List<HfmFinancialDataResponse>> HfmFinancialData =null;
            // A cancelled load is swallowed, which leaves the response null so that an empty
            // result is returned.
            try
            {
                  HfmFinancialData = await VMService.DataService.SSFinanceAPI.GetHfmFinancialData(_hfmDataRequest, token);
            }
            catch (OperationCanceledException) { }

            if (HfmFinancialData != null && HfmFinancialData.Result != null && HfmFinancialData.Result.Any())
            {                
                var HfmFinancialDataList = HfmFinancialData.Result.Select(x => new HfmFinancialDataResponseViewModel(x, NavigationContext)).ToList();
                // Paging totals are copied from the service response, not from the incoming
                // request.
                return new ScrollResult<List<HfmFinancialDataResponseViewModel>>(HfmFinancialDataList, HfmFinancialData.TotalPages, HfmFinancialData.TotalRecords, HfmFinancialData.PageSize, HfmFinancialData.PageNumber);
            }
            return ScrollResult<List<HfmFinancialDataResponseViewModel>>.EmptyResult();
        }
         
        public void SetHfmDataRequest(HfmFinancialDataPagedRequest request)
        {
            _hfmDataRequest = request;

        }
        public override void Cleanup()
        {
            _hfmDataRequest = null;            
            base.Cleanup();
        }
    }
}
