/*
 * Pages through a vessel's inventory parts for the part picker, filtered by the public VesselId,
 * PartName and MakerReferenceNumber values the caller sets before a load. Each page is fetched
 * from the PMS orders service and each item is wrapped in a view model. Two caller-supplied
 * callbacks report each finished search and each selection change, and cleanup clears both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreatePart
{
    /// <summary>
    /// The vessel's spare parts, searched by part name and maker's reference, from which a part
    /// is picked to add to an order.
    /// </summary>
    public class SparePartScrollCollectionViewModel : BaseScrollCollection<VesselInventoryResponseWrapper>
    {
        #region Properties

        /// <summary>
        /// Public fields rather than events: assigning one replaces any callback set before.
        /// </summary>
        public Action OnSelectedItemChangedAction;
        public Action OnSearchResultChangedAction;

        public string VesselId { get; set; }
        public string PartName { get; set; }
        public string MakerReferenceNumber { get; set; }

        #endregion

        #region Constructor

        public SparePartScrollCollectionViewModel(INavigationContext context) : base(context, false)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Nothing is searched without a vessel.
        /// </summary>
        protected override async Task<ScrollResult<List<VesselInventoryResponseWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<VesselInventoryResponse>> response = null;
            // A blank or whitespace vessel id skips the service call, so VesselId "  " yields an
            // empty page.
            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                // A cancelled request leaves response null, so the page comes back empty instead
                // of throwing; other exceptions are not caught here.
                try
                {
                    response = await VMService.DataService.SSMarinePMSOrdersAPI.GetVesInventoryForOrder(new VesselInventoryRequest
                    {
                        VesselId = VesselId,
                        PartName = PartName,
                        MakerReferenceNumber = MakerReferenceNumber,
                        PageNumber = request.PageNumber,
                        PageSize = request.PageSize
                    }, token);
                }
                catch (OperationCanceledException) { }
            }
            // Runs after every attempt, including skipped and cancelled ones, and before the page
            // is built.
            OnSearchResultChangedAction?.Invoke();
            // An empty Result list is treated the same as no response and gives the empty page.
            if (response != null && response.Result != null && response.Result.Any())
            {
                // The paging figures come from the response, not from the request.
                return new ScrollResult<List<VesselInventoryResponseWrapper>>(response.Result.Select(x => new VesselInventoryResponseWrapper(x, NavigationContext, false)).ToList(),
                    response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }
            return ScrollResult<List<VesselInventoryResponseWrapper>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();
            // The caller's callback runs after the base handling.
            OnSelectedItemChangedAction?.Invoke();
        }

        public override void Cleanup()
        {
            // Dropping the callbacks releases the caller's handlers before the base cleans up.
            OnSelectedItemChangedAction = null;
            OnSearchResultChangedAction = null;
            base.Cleanup();
        }

        #endregion
    }
}
