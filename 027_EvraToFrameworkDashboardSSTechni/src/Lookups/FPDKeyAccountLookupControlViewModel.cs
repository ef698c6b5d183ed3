/*
 * Supplies the key-account lookup list by querying the dashboard data service with the typed
 * search text and the GhgRating date filter, wrapping each returned entry in a
 * LookupResponseViewModel. The busy indicator is raised only around the service call. Every match
 * comes back as one page, and a cancelled or empty search gives an empty result.
 */
using EvraTo.DataServices.Shared.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Enumerations;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Lookups
{
    public class FPDKeyAccountLookupControlViewModel : BaseLookupViewModel<LookupResponseViewModel>
    {

        public FPDKeyAccountLookupControlViewModel(INavigationContext navigationContext, Action<LookupResponseViewModel> selectionAction)
            : base(navigationContext, selectionAction, false)
        {
            AllowLookup = false;
        }

        /// <summary>
        /// The paging values in request are not used; the service call takes no paging, so all
        /// matches are returned at once.
        /// </summary>
        protected override async Task<ScrollResult<List<LookupResponseViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            var searchRequest = new LookupRequestParameter
            {
                SearchText = searchText,
                DateFilterType = Convert.ToInt32(EnumsHelper.GetKeyValue(Enumeration.DateFilterType.GhgRating))
            };
            List<Lookup> response = null;
            AddIsBusy();
            // A cancellation is swallowed and leaves response null, which leads to the empty
            // result below; other exceptions still propagate, after RemoveIsBusy runs in the
            // finally block.
            try
            {
                response = await VMService.DataService.SSTechnicalManagerDashboardService.GetFPDKeyAccountLookup(searchRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Describes the full list as a single page: 12 matches give TotalPages 1 and
                // TotalRecords 12. PageNumber is not set here, so the value passed on below is the
                // PagedResponse default.
                var data = new PagedResponse<List<LookupResponseViewModel>>
                {
                    Result = response.Select(x => new LookupResponseViewModel(x, NavigationContext, false)).ToList(),
                    TotalPages = 1,
                    TotalRecords = response.Count(),
                    PageSize = 1
                };


                return new ScrollResult<List<LookupResponseViewModel>>(data.Result, data.TotalPages, data.TotalRecords,
                    data.PageSize, data.PageNumber);
            }
            else
            {
                return ScrollResult<List<LookupResponseViewModel>>.EmptyResult();
            }
        }
    }
}
