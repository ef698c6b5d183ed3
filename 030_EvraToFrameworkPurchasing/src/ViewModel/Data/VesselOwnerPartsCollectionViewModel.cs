/*
 * Auto-paging collection of the parts remaining on a vessel, filtered by the criteria in
 * SearchRequest. For each page, GetItems copies the search fields into a
 * RemainingPartsInVesselMainRequest together with the requested page number and record count,
 * calls the vessel purchasing service, and wraps each result in a
 * RemainingPartsInVesselResponseViewModel with the response's paging totals. When there is no page
 * request or SearchRequest, or the call is cancelled, it returns an empty result. Selection
 * changes go to the OnPartSelectedChanged callback, and Cleanup releases that callback and the
 * criteria.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class VesselOwnerPartsCollectionViewModel : BaseScrollCollection<RemainingPartsInVesselResponseViewModel>
    {
        #region Public Properties
        /// <summary>
        /// Set by the owner and called from OnSelectedItemChanged each time the base reports a new
        /// selected item; Cleanup clears it.
        /// </summary>
        public Action OnPartSelectedChanged;
        private RemainingPartsInVesselRequest _searchRequest;
        /// <summary>
        /// Setting new criteria does not reload the list by itself; the owner has to trigger a new
        /// load afterwards.
        /// </summary>
        public RemainingPartsInVesselRequest SearchRequest
        {
            get
            {
                return _searchRequest;
            }
            set
            {
                Set(() => SearchRequest, ref _searchRequest, value);
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Design-time constructor using a design navigation context; unlike the other constructor,
        /// it does not enable AutoPage.
        /// </summary>
        public VesselOwnerPartsCollectionViewModel() : base(Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {

            }
        }
        public VesselOwnerPartsCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            AutoPage = true;
        }
        #endregion
        #region Public Methods
        protected async override Task<ScrollResult<List<RemainingPartsInVesselResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (request != null && SearchRequest != null)
            {
                AddIsBusy();
                PagedResponse<List<RemainingPartsInVesselResponse>> data = null;
                // PageNumber and TotalRecords come from the incoming request, and a null
                // TotalRecords is sent as 0. PageSize is fixed at 2000 whatever the request asks
                // for.
                var requestSearch = new RemainingPartsInVesselMainRequest
                {
                    PartName = SearchRequest.PartName,
                    VesselOwnerId = SearchRequest.VesselOwnerId,
                    MakerReferenceNumber = SearchRequest.MakerReferenceNumber,
                    DrawingPosition = SearchRequest.DrawingPosition,
                    VesId = SearchRequest.VesId,
                    CoyId = SearchRequest.CoyId,
                    MakerId = SearchRequest.MakerId,
                    PageNumber = request.PageNumber,
                    TotalRecords = request.TotalRecords ?? 0,
                    PageSize = 2000
                };
                try
                {
                    data = await VMService.DataService.SSVesselPurchasingAPI.SearchOwnerParts(requestSearch, token);
                }
                catch (OperationCanceledException)
                { }

                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled call leaves data null and falls through to the empty result. A
                // non-null but empty Result still produces a ScrollResult that carries the
                // response's totals.
                if (data != null && data.Result != null)
                {
                    List<RemainingPartsInVesselResponseViewModel> vms = data.Result.Select(x => new RemainingPartsInVesselResponseViewModel(x, NavigationContext)).ToList();

                    return new ScrollResult<List<RemainingPartsInVesselResponseViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);

                }
                return ScrollResult<List<RemainingPartsInVesselResponseViewModel>>.EmptyResult();
            }
            return ScrollResult<List<RemainingPartsInVesselResponseViewModel>>.EmptyResult();
        }
        protected override void OnSelectedItemChanged()
        {
            if (OnPartSelectedChanged != null)
            {
                OnPartSelectedChanged();
            }
        }
        /// <summary>
        /// SearchRequest is cleared through its setter so bindings are notified before the base
        /// cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (OnPartSelectedChanged != null)
            {
                OnPartSelectedChanged = null;
            }

            if (SearchRequest != null)
            {
                SearchRequest = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
