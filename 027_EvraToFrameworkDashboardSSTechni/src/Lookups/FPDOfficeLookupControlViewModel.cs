/*
 * Fetches the office lookup entries from the dashboard data service, filtered by the search text
 * and the GhgRating date filter, and turns each into a LookupResponseViewModel for the lookup
 * control. The busy state is set only while the request runs. Results are returned as one unpaged
 * block, and a cancelled request or no matches yields an empty result.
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
    public class FPDOfficeLookupControlViewModel : BaseLookupViewModel<LookupResponseViewModel>
    {
        public FPDOfficeLookupControlViewModel(INavigationContext navigationContext, Action<LookupResponseViewModel> selectionAction)
        : base(navigationContext, selectionAction, false)
        {
            AllowLookup = false;
        }

        /// <summary>
        /// Ignores the page asked for in request and returns every match in one result.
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
            // Cancellation leaves response null and falls through to EmptyResult; any other
            // exception escapes once RemoveIsBusy has run.
            try
            {
                response = await VMService.DataService.SSTechnicalManagerDashboardService.GetFPDOfficeLookup(searchRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Single-page shape: 5 offices give TotalPages 1, TotalRecords 5 and PageSize 1,
                // while PageNumber keeps its PagedResponse default and is handed to ScrollResult
                // unchanged.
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
