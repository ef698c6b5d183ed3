/*
 * Pages through vessels not yet assigned, searched by name. The base scroll collection calls
 * GetItems for each page, which sends the current SearchText as the request payload. Each response
 * is wrapped as an UnassignedVesselLookupWrapper. Selection changes are forwarded to the
 * OnSelectedItemChange callback.
 */
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data
{
    public class UnassignedVesselLookupPreviewViewModel : BaseScrollCollection<UnassignedVesselLookupWrapper>
    {
        #region Constructor

        /// <summary>
        /// Creates an instance of UnassignedVesselLookupPreviewViewModel.
        /// </summary>
        public UnassignedVesselLookupPreviewViewModel(EvraTo.Framework.Common.Services.INavigationContext context)
            : base(context, false)
        { }

        /// <summary>
        /// Creates an instance of UnassignedVesselLookupPreviewViewModel for Design time.
        /// </summary>
        public UnassignedVesselLookupPreviewViewModel()
            : base(NavigationContext.DesignContext(), false) { }
        #endregion
        /// <summary>
        /// The owning view model attaches this callback to hear about selection changes; no
        /// arguments are passed.
        /// </summary>
        public Action OnSelectedItemChange;

        private string _searchText;
        public string SearchText
        {
            get
            {
                return _searchText;
            }
            set
            {
                // No change notification is raised; the text is read only when the next page is
                // fetched.
                _searchText = value;
            }
        }

        protected override async Task<ScrollResult<List<UnassignedVesselLookupWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Stays null when the request is cancelled, which routes the method to the empty
            // result below.
            PagedResponse<List<UnassignedVesselResponse>> data = null;

            try
            {
                var corePagedRequest = new CorePagedRequest<string>(request, SearchText);
                data = await VMService.DataService.VesselServiceCoreAPI.SearchUnassignedVesByNamePaged(corePagedRequest, token);
            }
            catch (OperationCanceledException)
            {
            }

            // Unlike the chart lookups, a non-null but empty result still returns a ScrollResult
            // carrying the service's paging numbers.
            if (data != null && data.Result != null)
            {
                var vms = data.Result.Select(x => new UnassignedVesselLookupWrapper(x)).ToList();
                return new ScrollResult<List<UnassignedVesselLookupWrapper>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            return ScrollResult<List<UnassignedVesselLookupWrapper>>.EmptyResult();
        }

        #region Events
        protected override void OnSelectedItemChanged()
        {
            // Does nothing when no callback is attached.
            if (OnSelectedItemChange != null)
            {
                OnSelectedItemChange();
            }
        }
        #endregion
    }
}
