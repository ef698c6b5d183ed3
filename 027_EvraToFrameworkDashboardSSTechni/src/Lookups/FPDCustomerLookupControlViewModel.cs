/*
 * Supplies the customer list for a lookup control. Each search sends the typed text with the
 * GhgRating date filter to the SSTechnicalManager dashboard service. Every returned lookup entry
 * becomes a LookupResponseViewModel. The whole answer arrives in one call and is presented as one
 * page, while a cancelled or empty fetch yields the empty scroll result.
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
    public class FPDCustomerLookupControlViewModel : BaseLookupViewModel<LookupResponseViewModel>
    {
        public FPDCustomerLookupControlViewModel(INavigationContext navigationContext,Action<LookupResponseViewModel> selectionAction) : base(navigationContext, selectionAction,false)
        {
            // Assigned after base construction, so this value is the one in effect once the
            // constructor returns.
            AllowLookup = false;
        }
         protected override async Task<ScrollResult<List<LookupResponseViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, string searchText, CancellationToken token)
        {
            // The paged request argument is unused, so only the search text and the fixed
            // GhgRating filter reach the service.
            var searchRequest = new Common.Model.Dashboards.SSTechnicalManager.LookupRequestParameter()
            {
                SearchText = searchText,
                DateFilterType = Convert.ToInt32( Enumeration.DateFilterType.GhgRating.GetKeyValue())
               
            };

            // Stays null if the call is cancelled, because the cancellation is swallowed below.
            List<DataServices.Shared.Contracts.Common.Lookup> response = default;
            // Busy is raised before the await and lowered in finally, so it clears on success,
            // cancellation or any exception.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSTechnicalManagerDashboardService.GetFPDCustomerLookup(searchRequest,token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Null from cancellation and an empty list both fall through to the empty result.
            if (response != default && response.Any())
            {
                var data = new DataServices.Shared.PagedResponse<List<LookupResponseViewModel>>  {
                    Result = response.Select(x => new LookupResponseViewModel(x, NavigationContext,false)).ToList(),
                    TotalPages = 1,
                    TotalRecords = response.Count(),
                    PageSize = 1
                };
                // For example, three entries come back as one page with TotalRecords 3 and
                // TotalPages 1.
                return new ScrollResult<List<LookupResponseViewModel>>(data.Result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            return ScrollResult<List<LookupResponseViewModel>>.EmptyResult();
        }
    }
}
