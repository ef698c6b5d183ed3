/*
 * Loads a vessel's port calls as paged, numbered VesselPositionViewModel items for a scrolling
 * list. The constructor stores the vessel id and calls Refresh. GetItems asks the vessel service
 * for positions dated from now to three months ahead, orders them by arrival date and wraps each
 * with a running number. A busy counter is raised around the service call.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AutoLog.ViewModels.Start.VesselListing.Data
{
    public class VesselPortCollection : BaseScrollCollection<VesselPositionViewModel>
    {
        private string _vesselId;

        public VesselPortCollection(INavigationContext context, string vesselId)
            : base(context, false)
        {
            _vesselId = vesselId;
            // _vesselId is assigned before Refresh is called because GetItems reads it when
            // building the request.
            Refresh();
        }

        protected override async Task<ScrollResult<System.Collections.Generic.List<VesselPositionViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            DataServices.Shared.PagedResponse<System.Collections.Generic.List<DataServices.Shared.Contracts.Vessel.VesselPosition>> result = null;
            AddIsBusy();
            try
            {
                // The window starts at the current local time and ends three months later. The
                // base paging request supplies the page details.
                CorePagedRequest<GetVesPosListRangePagedRequest> obj = new CorePagedRequest<GetVesPosListRangePagedRequest>(request, new GetVesPosListRangePagedRequest(){VesselId = _vesselId,
                        StartDate = DateTime.Now,
                        EndDate = DateTime.Now.AddMonths(3)});
                result = await VMService.DataService.VesselServiceCoreAPI.GetVesPosListRangePaged(obj, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on success, cancellation and failure, so each AddIsBusy is matched by a
                // RemoveIsBusy.
                RemoveIsBusy();
            }

            if (result != null && result.Result != null)
            {
                int count = 1;
                // The running number starts at 1 when nothing is loaded and otherwise at
                // Items.Count. It is then incremented once per item in arrival order.
                if (Items != null && Items.Any())
                {
                    count = Items.Count;
                }
                System.Collections.Generic.List<VesselPositionViewModel> items = result.Result.OrderBy((DataServices.Shared.Contracts.Vessel.VesselPosition x) => x.DateOfArrival).Select((DataServices.Shared.Contracts.Vessel.VesselPosition x) => new VesselPositionViewModel(x, NavigationContext, count++)).ToList();
                // Paging totals and the page number come straight from the service response.
                return new ScrollResult<System.Collections.Generic.List<VesselPositionViewModel>>(items, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<System.Collections.Generic.List<VesselPositionViewModel>>.EmptyResult();
        }
    }
}
