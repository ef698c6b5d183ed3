/*
 * Pages an onboard crew list into a scrolling collection of crew detail view models and lets the
 * user tick every loaded row at once. The overridden GetItems queries the crew service only when
 * SearchRequest is set with a non-blank VesselId. It wraps each returned detail in a view model
 * that shares this collection's navigation context and passes the response's paging figures
 * through unchanged. IsAllSelected pushes its new value onto every loaded item's IsCrewSelected
 * flag. Cleanup drops the search request and the OnPropertyChange callback before running the base
 * cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class AddCertificateCrewListCollectionViewModel : BaseScrollCollection<OBCrewListDetailViewModel>
    {
        /// <summary>
        /// Cleanup sets this to null, so a subscriber attached here is no longer referenced after
        /// cleanup.
        /// </summary>
        public System.Action OnPropertyChange;
        string _vesselId;
        int _itemCount;
        /// <summary>
        /// Filter sent to the crew-list service; while it is null or has a blank VesselId, GetItems
        /// returns an empty page without calling the service.
        /// </summary>
        private OBCrewListRequest _searchRequest;
        private bool _isAllSelected;

        public int ItemCount
        {
            get
            {
                return _itemCount;
            }
            set
            {
                Set(() => ItemCount, ref _itemCount, value);
            }
        }

        public OBCrewListRequest SearchRequest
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
        public bool IsAllSelected
        {
            get
            {
                return _isAllSelected;
            }
            set
            {
                // Set reports whether the value changed, so assigning the current value again does
                // not overwrite ticks the user set on individual rows.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    bool isSelectAll = _isAllSelected;
                    if (Items != null && Items.Any())
                    {
                        // ToList takes a snapshot of the rows loaded so far; rows from pages
                        // fetched later keep whatever selection they are created with.
                        Items.ToList().ForEach(x => x.IsCrewSelected = isSelectAll);
                    }
                }
            }
        }

        public AddCertificateCrewListCollectionViewModel(INavigationContext navigationContext, string vesselId) : base(navigationContext)
        {
            _vesselId = vesselId;
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<OBCrewListDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<OBCrewListDetail>> response = null;
            if (SearchRequest != null && !string.IsNullOrWhiteSpace(SearchRequest.VesselId))
            {
                try
                {
                    response =await VMService.DataService.VesselOnboardCrewService.GetOnboardCrewList(SearchRequest, request, token);
                }
                catch (System.OperationCanceledException) { }
                if (response != null && response.Result != null)
                {
                    // Each service record becomes one row view model, in the order the service
                    // returned them.
                    var baseScrollItemList = response.Result.Select(x => new OBCrewListDetailViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<OBCrewListDetailViewModel>>(baseScrollItemList, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }
            return ScrollResult<List<OBCrewListDetailViewModel>>.EmptyResult();
        }
        public override void Cleanup()
        {
            if (_searchRequest != null)
            {
                _searchRequest = null;
            }
            if(OnPropertyChange != null)
            {
                OnPropertyChange = null;
            }
            base.Cleanup();
        }
    }
}
