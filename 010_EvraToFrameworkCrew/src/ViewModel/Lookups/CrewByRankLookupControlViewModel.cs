/*
 * Supplies a searchable, paged lookup of crew filtered by rank. GetItems turns the rank and the
 * typed text into a crew search request, asks the crewing data service for one page of lookups and
 * wraps each one in a scroll item. When the selection becomes non-null, the callback given at
 * construction receives it, and Cleanup drops that callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.ViewModel;
using CrewSearchRequest = EvraTo.Framework.Common.Model.Crew.CrewSearchRequest;

namespace EvraTo.Framework.Crew.ViewModel.Lookups
{
    public class CrewByRankLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<Lookup>>
    {
        private Action<BaseScrollItem<Lookup>> _selectionAction;

        /// <summary>
        /// Sent unchanged as the rank filter on every page request; this class does not check
        /// whether it is set.
        /// </summary>
        private string _rankId;

        public string RankId
        {
            get { return _rankId; }
            set { Set(() => RankId, ref _rankId, value); }
        }

        public CrewByRankLookupControlViewModel(Common.Services.INavigationContext context, Action<BaseScrollItem<Lookup>> selectionAction)
        {
            this._selectionAction = selectionAction;
            AllowSearch = true;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<Lookup>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            var searchRequest = new CrewSearchRequest();
            searchRequest.RankId = this.RankId;
            // Blank or whitespace-only text leaves FirstName unset, so the request filters by rank
            // alone; any other text is sent untrimmed as the first-name filter.
            if (!string.IsNullOrWhiteSpace(searchText))
            {
                searchRequest.FirstName = searchText;
            }

            PagedResponse<List<Lookup>> response = await VMService.DataService.CrewingDataserviceAPI.SearchCrewByRank(
                   new CorePagedRequest<CrewSearchRequest>(request, searchRequest), token);

            // A null result list yields the empty result; otherwise the response's page count,
            // total, page size and page number are carried over into the scroll result.
            if (response.Result != null)
            {
                List<BaseScrollItem<Lookup>> vms = response.Result.Select(x => new BaseScrollItem<Lookup>(x)).ToList();
                return new ScrollResult<List<BaseScrollItem<Lookup>>>(vms, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }
            return ScrollResult<List<BaseScrollItem<Lookup>>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // The backing field is tested, so the callback fires only for a real selection and not
            // when the selection is cleared; the base handler runs after it in both cases.
            if (_selectedItem != null)
            {
                _selectionAction(SelectedItem);
            }
            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            _selectionAction = null;
            base.Cleanup();
        }
    }
}
