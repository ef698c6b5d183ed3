/*
 * Supplies the fleet list for a lookup control, narrowed by an office id held on the view model.
 * Each search sends the typed text, the GhgRating date filter and the current OfficeId to the
 * SSTechnicalManager dashboard service. Every returned lookup entry becomes a
 * LookupResponseViewModel. The full answer is presented as a single page, and a cancelled or empty
 * fetch gives the empty scroll result.
 */
using EvraTo.DataServices.Shared.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Enumerations;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Lookups
{
    public class FPDFleetLookupControlViewModel : BaseLookupViewModel<LookupResponseViewModel>
    {
        /// <summary>
        /// Read on every search, so a new value takes effect on the next fetch and must be set
        /// before the lookup runs.
        /// </summary>
        public string OfficeId { get; set; }
        public FPDFleetLookupControlViewModel(INavigationContext navigationContext,Action<LookupResponseViewModel> selectionAction) : base(navigationContext, selectionAction,false)
        {
            // Assigned after base construction, so this value is the one in effect once the
            // constructor returns.
            AllowLookup = false;
        }
         protected override async Task<ScrollResult<List<LookupResponseViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, string searchText, CancellationToken token)
        {
            // The paged request argument is unused, so only the search text, the fixed GhgRating
            // filter and OfficeId reach the service.
            var searchRequest = new Common.Model.Dashboards.SSTechnicalManager.LookupRequestParameter()
            {
                SearchText = searchText,
                DateFilterType = Convert.ToInt32( Enumeration.DateFilterType.GhgRating.GetKeyValue()),
                OfficeId = OfficeId
            };

            // Remains null when the call is cancelled, since that exception is caught and ignored.
            List<DataServices.Shared.Contracts.Common.Lookup> response = default;
            // Busy is raised before the await and lowered in finally, so it clears whether the
            // call completes, is cancelled or throws.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSTechnicalManagerDashboardService.GetFPDFleetLookup(searchRequest,token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null response from cancellation and an empty list are both treated as no results.
            if (response != default && response.Any())
            {
                var data = new DataServices.Shared.PagedResponse<List<LookupResponseViewModel>>  {
                    Result = response.Select(x => new LookupResponseViewModel(x, NavigationContext,false)).ToList(),
                    TotalPages = 1,
                    TotalRecords = response.Count(),
                    PageSize = 1
                };
                // For example, five fleet entries return as one page with TotalRecords 5 and
                // TotalPages 1.
                return new ScrollResult<List<LookupResponseViewModel>>(data.Result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            return ScrollResult<List<LookupResponseViewModel>>.EmptyResult();
        }
    }
}
