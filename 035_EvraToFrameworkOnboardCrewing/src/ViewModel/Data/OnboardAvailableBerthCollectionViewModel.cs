/*
 * Pages a vessel's available berths into a scrolling list. Each page load goes through GetItems.
 * It passes SearchRequest and the page request to the vessel onboard crew data service. It wraps
 * each returned berth in an item view model numbered in load order, stamped with the search's
 * vessel id, and returns the service's paging totals. A missing search request, a blank vessel id,
 * a cancelled call or a null result all yield an empty result. Cleanup drops the search request
 * before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class OnboardAvailableBerthCollectionViewModel : BaseScrollCollection<OnboardAvailableBerthResponseViewModel>
    {
        private OnboardAvailableBerthRequest _searchRequest;
        private string _vesselId;
        
        public OnboardAvailableBerthRequest SearchRequest
        {
            get => _searchRequest;
            set => Set(() => SearchRequest, ref _searchRequest, value);
        }
        public string VesselId
        {
            get => _vesselId;
            set => Set(() => VesselId, ref _vesselId, value);
        }

        public OnboardAvailableBerthCollectionViewModel(INavigationContext navigationContext, string vesselId) : base(navigationContext, false)
        {
            _vesselId = vesselId;
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<OnboardAvailableBerthResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Numbering continues from the items already loaded. With 20 items shown, the next
            // page's first item gets SerialNumber 21 because of the pre-increment below; with no
            // items it starts at 1.
            int serialNumber = Items != null && Items.Any() ? Items.Count : 0;
            PagedResponse<List<OnboardAvailableBerthResponse>> response = null;
            // The vessel id checked here is the one on SearchRequest, not the VesselId given to
            // the constructor. A null request or a blank id skips the service call.
            if(SearchRequest != null && !string.IsNullOrWhiteSpace(SearchRequest.VesselId))
            {                
                AddIsBusy();
                // A cancelled load is swallowed, leaving response null so the method falls through
                // to the empty result. RemoveIsBusy in finally undoes AddIsBusy on every exit
                // path.
                try
                {
                    response = await VMService.DataService.VesselOnboardCrewService.GetMappedBerthByTeamId(SearchRequest, request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally { RemoveIsBusy(); }
                if (response != null && response.Result != null)
                {
                    List<OnboardAvailableBerthResponseViewModel> baseScrollItemList = response.Result.Select(x => new OnboardAvailableBerthResponseViewModel(x, NavigationContext, false)
                    {
                        SerialNumber = ++serialNumber,
                        VesselId = SearchRequest.VesselId
                    }).ToList();                    
                    // The paging totals are passed through unchanged from the service response.
                    return new ScrollResult<List<OnboardAvailableBerthResponseViewModel>>(
                        result: baseScrollItemList,
                        totalPages: response.TotalPages,
                        totalRecords: response.TotalRecords, 
                        pageSize: response.PageSize, 
                        pageNumber: response.PageNumber);
                }
            }
            return ScrollResult<List<OnboardAvailableBerthResponseViewModel>>.EmptyResult();
        }
        public override void Cleanup()
        {
            if (_searchRequest != null)
            {
                // With the search request cleared, any later GetItems call returns the empty
                // result until a new request is set.
                _searchRequest = null;
            }
            base.Cleanup();
        }
    }
}
