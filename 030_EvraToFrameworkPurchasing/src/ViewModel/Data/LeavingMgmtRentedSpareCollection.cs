/*
 * Pages rented spare details for a single vessel into a scrolling collection. When VesselId is
 * null, empty or whitespace, GetItems skips the service entirely and returns an empty result.
 * Otherwise it wraps the page request with the vessel id, awaits the purchasing data service, and
 * maps each record to a view model. The busy counter is lowered in a finally block, so it stays
 * balanced even when the call throws.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class LeavingMgmtRentedSpareCollection : BaseScrollCollection<LeavingMgmtRentedSpareDetailViewModel>
    {
        private string _vesselId;
        public string VesselId
        {
            get
            {
                return _vesselId;
            }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }
        
        /// <summary>
        /// The navigation context passed here is handed to the base class; the parameterless
        /// constructor below uses the context from Default.NavigationContext.DesignContext()
        /// instead.
        /// </summary>
        public LeavingMgmtRentedSpareCollection(INavigationContext context) : base(context, false)
        {
        }

        public LeavingMgmtRentedSpareCollection() : base(Default.NavigationContext.DesignContext(), false)
        {
        }
        protected override async Task<ScrollResult<List<LeavingMgmtRentedSpareDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            DataServices.Shared.PagedResponse<List<LeavingMgmtRentedSpareDetail>> result = null;
            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                AddIsBusy();
                try
                {
                    CorePagedRequest<GetLeavigMgmtRentedSparesPagedRequest> dataRequest = new CorePagedRequest<GetLeavigMgmtRentedSparesPagedRequest>(request, new GetLeavigMgmtRentedSparesPagedRequest
                    {
                        VesselId=VesselId
                    });
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetLeavigMgmtRentedSparesPaged(dataRequest, token);
                }
                catch (System.OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call leaves result null and falls through to the empty result after
                // the vessel check.
                if (result != null && result.Result != null)
                {
                    var spares = result.Result.Select(x => new LeavingMgmtRentedSpareDetailViewModel(x, NavigationContext,false)).ToList();
                    // Paging figures are taken from the service response.
                    return new ScrollResult<List<LeavingMgmtRentedSpareDetailViewModel>>(spares, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<LeavingMgmtRentedSpareDetailViewModel>>.EmptyResult();
        }


    }
}
