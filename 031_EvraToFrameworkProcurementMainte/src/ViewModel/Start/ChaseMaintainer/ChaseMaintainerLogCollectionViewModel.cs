/*
 * Loads chase maintainer log entries page by page for a scrolling collection with AutoPage turned
 * on. For each page the base class requests, GetItems wraps the paging request in a log-specific
 * request and calls the purchasing API. It then turns each returned log detail into a view model
 * and returns them with the response's paging totals. A cancelled call or a missing result yields
 * an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.ProcurementMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;




namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.ChaseMaintainer
{
    public class ChaseMaintainerLogCollectionViewModel : BaseScrollCollection<ChaseMaintainerLogDetailsViewModel>
    {

        #region Private Variables

        ChaseMaintainerLogPagedRequest _pageRequest;
        #endregion


        #region Constructor
        public ChaseMaintainerLogCollectionViewModel(INavigationContext context) : base(context, false)
        {
            AutoPage = true;
        }
        #endregion



        protected override async Task<EvraTo.Framework.Common.ViewModel.ScrollResult<List<ChaseMaintainerLogDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {

            // A new request object is built on every page fetch, replacing the one from the
            // previous call.
            _pageRequest = new ChaseMaintainerLogPagedRequest();
            if (_pageRequest != null)
            {
                _pageRequest.PagedRequest = request;
                PagedResponse<List<ChaseMaintainerLogDetails>> result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSVesselPurchasingAPI.GetChaseMaintainerLogDetails(_pageRequest, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null response, or one with no Result list, falls through to the empty result
                // at the end.
                if (result != null && result.Result != null)
                {
                    var data = result.Result.Select(x => new ChaseMaintainerLogDetailsViewModel(x, NavigationContext)).ToList();
                    // Page count, record total, page size and page number are copied from the
                    // server response unchanged.
                    return new ScrollResult<List<ChaseMaintainerLogDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<ChaseMaintainerLogDetailsViewModel>>.EmptyResult();
        }
        public override void Cleanup()
        {
            // Releases the last request before the base class cleans up.
            _pageRequest = null;
            base.Cleanup();
        }
    }
}
