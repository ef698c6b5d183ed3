using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a voyage of one vessel: the typed text is searched page by page through
    /// the vessel service's voyage lookup, and the picked voyage is handed to the owner.
    /// </summary>
    public class VoyageLookupControlViewModel : BaseLookupViewModel<VoyageSearchResponseViewModel>
    {
        /// <summary>
        /// The vessel whose voyages are searched.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Set when the lookup picks the voyage of a sea passage.
        /// </summary>
        public bool IsFromSeaPassage { get; set; }

        public VoyageLookupControlViewModel(INavigationContext context, bool allowSearch, bool allowLookup)
            : this(context, allowSearch, allowLookup, null)
        {
        }

        public VoyageLookupControlViewModel(INavigationContext context, bool allowSearch, bool allowLookup, Action<VoyageSearchResponseViewModel> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
            AllowSearch = allowSearch;
            AllowLookup = allowLookup;
        }

        protected override async Task<ScrollResult<List<VoyageSearchResponseViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<VoyageSearchResponseViewModel>>.EmptyResult();
            }

            var response = await Search(request, new VoyageLookupSearchRequest { VesselId = VesselId, SearchText = searchText, IsFromSeaPassage = IsFromSeaPassage }, token);
            if (response == null || response.Result == null)
            {
                return ScrollResult<List<VoyageSearchResponseViewModel>>.EmptyResult();
            }

            return new ScrollResult<List<VoyageSearchResponseViewModel>>(
                response.Result.Select(x => new VoyageSearchResponseViewModel(x, NavigationContext)).ToList(),
                response.TotalPages,
                response.TotalRecords,
                response.PageSize,
                response.PageNumber);
        }

        /// <summary>
        /// Selects the voyage with this id, read from the vessel service; no id clears the
        /// selection.
        /// </summary>
        [Obsolete("Await the selection where the voyage must be known before going on.")]
        public async Task UpdateSelectionFromId(string voyId)
        {
            if (string.IsNullOrWhiteSpace(voyId))
            {
                SelectedItem = null;
                return;
            }

            if (SelectedItem != null && SelectedItem.Entity != null && SelectedItem.Entity.VoyageId == voyId)
            {
                return;
            }

            try
            {
                var response = await Search(new PagedRequest { PageNumber = 1, PageSize = 1 }, new VoyageLookupSearchRequest { VesselId = VesselId, VoyageId = voyId }, GetCurrentCancellationToken());
                var voyage = response?.Result?.FirstOrDefault();
                SelectedItem = voyage != null ? new VoyageSearchResponseViewModel(voyage, NavigationContext) : null;
            }
            catch (OperationCanceledException)
            {
            }
        }

        private Task<PagedResponse<List<VoyageSearchResponse>>> Search(PagedRequest request, VoyageLookupSearchRequest searchRequest, CancellationToken token)
        {
            return VMService.DataService.VesselServiceCoreAPI.SearchVoyageForLookupPaged(new CorePagedRequest<VoyageSearchRequest>(request, searchRequest), token);
        }

        /// <summary>
        /// The voyage search as this lookup sends it: the vessel, the typed text or one voyage id.
        /// </summary>
        private class VoyageLookupSearchRequest : VoyageSearchRequest
        {
            public string VesselId { get; set; }
            public string SearchText { get; set; }
            public string VoyageId { get; set; }
            public bool IsFromSeaPassage { get; set; }
        }
    }
}
