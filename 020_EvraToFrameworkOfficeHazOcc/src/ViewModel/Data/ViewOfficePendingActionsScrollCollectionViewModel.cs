/*
 * Pages through pending actions of office HazOcc reports for a scrolling list. The base collection
 * calls GetItems with its paging request, and this class pairs that request with the search
 * criteria given at construction. It then fetches one page, wraps each result in a view model and
 * passes back the page counts the service returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    public class ViewOfficePendingActionsScrollCollectionViewModel : BaseScrollCollection<OfficeHazOccPendingActionResponseViewModel>
    {
        private OfficeHazOccPendingActionRequest _searchRequest;

        public ViewOfficePendingActionsScrollCollectionViewModel(INavigationContext navigationContext, OfficeHazOccPendingActionRequest searchRequest) : base(navigationContext, false)
        {
            _searchRequest = searchRequest;
            AutoPage = true;
            return;
        }

        public ViewOfficePendingActionsScrollCollectionViewModel()
            : base(Default.NavigationContext.DesignContext(), false)
        {
            if (IsInDesignMode)
            {

            }
            return;
        }

        protected override async Task<ScrollResult<List<OfficeHazOccPendingActionResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Without search criteria, as at design time or after Cleanup, no call is made and an
            // empty result is returned.
            if (_searchRequest != null)
            {
                PagedResponse<List<OfficeHazOccPendingActionResponse>> response = null;
                AddIsBusy();
                try
                {
                    // The same criteria object goes with every page; only the paging request
                    // changes between calls.
                    response = await VMService.DataService.VesselHazoccService.GetOfficeHazOccPendingActions(new CorePagedRequest<OfficeHazOccPendingActionRequest>(request, _searchRequest), token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call leaves response null, so it falls through to the empty result.
                if (response != null && response.Result != null)
                {
                    var dt = response.Result.Select(x => new OfficeHazOccPendingActionResponseViewModel(x, NavigationContext)).ToList();
                    // Total pages, total records, page size and page number all come from the
                    // service response, not from the request.
                    return new ScrollResult<List<OfficeHazOccPendingActionResponseViewModel>>(dt, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }

            return ScrollResult<List<OfficeHazOccPendingActionResponseViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            if (_searchRequest != null)
            {
                // With the criteria dropped, any later GetItems returns an empty result.
                _searchRequest = null;
            }
            base.Cleanup();
        }
    }
}
