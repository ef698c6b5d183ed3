/*
 * Runs the quick search behind a marine project lookup. GetItems sends the typed text, the current
 * VesselId and the paging request to the marine service as one project search. It wraps each
 * returned row in a ProjectLookupSearchResponseViewModel and packs the rows into a ScrollResult,
 * with page counts derived from the rows. Blank text, a null answer or a cancelled call each end
 * in an empty result. The busy mark is raised for the call and lowered in every case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine
{
    /// <summary>
    /// Quick search for a marine project of a vessel: the typed description is searched page by
    /// page through the marine service's project lookup.
    /// </summary>
    public class MarineProjectLookupControlViewModel : BaseLookupViewModel<ProjectLookupSearchResponseViewModel>
    {
        private string _vesselId;

        public MarineProjectLookupControlViewModel(INavigationContext context, Action<ProjectLookupSearchResponseViewModel> singleSelectedItemChangedAction, string vesselId = null)
            : base(context, singleSelectedItemChangedAction)
        {
            _vesselId = vesselId;
        }

        /// <summary>
        /// A lookup of the vessel's projects whose owner reads the selection itself.
        /// </summary>
        public MarineProjectLookupControlViewModel(INavigationContext context, string vesselId)
            : this(context, null, vesselId)
        {
        }

        /// <summary>
        /// The vessel whose projects are searched; all when none.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            // Every GetItems call reads this value afresh, so a new vessel applies from the next
            // search on; results already listed are not reloaded here.
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        protected override async Task<ScrollResult<List<ProjectLookupSearchResponseViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank or whitespace-only text returns an empty result before any service call is
            // made or any busy mark is added.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<ProjectLookupSearchResponseViewModel>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                // When there is no request, page 1 and page size 0 are sent.
                var projects = await VMService.DataService.SSMarineAPI.GetProjectLookupSearch(new ProjectLookupSearchRequest
                {
                    ProjectDescription = searchText,
                    VesselId = VesselId,
                    PageNumber = request != null ? request.PageNumber : 1,
                    PageSize = request != null ? request.PageSize : 0
                }, token);

                if (projects != null)
                {
                    var result = projects.Select(x => new ProjectLookupSearchResponseViewModel(x, NavigationContext)).ToList();
                    // Each row carries the total number of matches.
                    var totalRecords = projects.Any() ? projects[0].TotalRecords : 0;
                    // Example: 45 matches with a page size of 20 give ceil(2.25) = 3 pages.
                    // Without a usable page size the row count is used instead, with a floor of 1:
                    // 7 rows and 7 matches make 1 page, and an empty answer never divides by zero.
                    var pageSize = request != null && request.PageSize > 0 ? request.PageSize : Math.Max(result.Count, 1);
                    var totalPages = (int)Math.Ceiling(totalRecords / (double)pageSize);
                    return new ScrollResult<List<ProjectLookupSearchResponseViewModel>>(result, totalPages, totalRecords, pageSize, request != null ? request.PageNumber : 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Reached when the service returns null or the call is cancelled; any other exception
            // propagates once RemoveIsBusy has run.
            return ScrollResult<List<ProjectLookupSearchResponseViewModel>>.EmptyResult();
        }
    }
}
