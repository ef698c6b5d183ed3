using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a crew rank: the typed text is searched page by page through the crewing
    /// service's rank search, within the filter the owner gives, and the picked rank is handed to
    /// the owner.
    /// </summary>
    public class RankLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<SearchCrewRankResponse>>
    {
        private readonly SearchCrewRankRequest _filter;
        private bool? _superNumerariesRequired;

        public RankLookupControlViewModel()
        {
        }

        /// <summary>
        /// filter limits the search (department, category, ranks); none searches every rank.
        /// </summary>
        public RankLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<SearchCrewRankResponse>> selectedRankChanged, SearchCrewRankRequest filter = null)
            : base(context, selectedRankChanged)
        {
            _filter = filter;
            _superNumerariesRequired = filter?.IsRequiredSupernumeraries;
        }

        /// <summary>
        /// Which ranks the search gives: true only the supernumerary ranks, false none of them,
        /// null every rank. Starts as the filter's IsRequiredSupernumeraries; the owner changes it
        /// with the supply type, and the next search uses the new value.
        /// </summary>
        public bool? SuperNumerariesRequired
        {
            get => _superNumerariesRequired;
            set => Set(() => SuperNumerariesRequired, ref _superNumerariesRequired, value);
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<SearchCrewRankResponse>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<SearchCrewRankResponse>>>.EmptyResult();
            }

            var search = new SearchCrewRankRequest
            {
                RankSearchText = searchText,
                DepartmentId = this.DepartmentId ?? _filter?.DepartmentId,
                CategoryId = _filter?.CategoryId,
                RankList = _filter?.RankList,
                IsHODRank = _filter?.IsHODRank,
                IsRequiredSupernumeraries = SuperNumerariesRequired
            };

            var response = await VMService.DataService.CrewingDataserviceAPI.SearchCrewRankPaged(new CorePagedRequest<SearchCrewRankRequest>(request, search), token);
            if (response == null || response.Result == null)
            {
                return ScrollResult<List<BaseScrollItem<SearchCrewRankResponse>>>.EmptyResult();
            }

            return new ScrollResult<List<BaseScrollItem<SearchCrewRankResponse>>>(
                response.Result.Select(x => new BaseScrollItem<SearchCrewRankResponse>(x)).ToList(),
                response.TotalPages,
                response.TotalRecords,
                response.PageSize,
                response.PageNumber);
        }

        /// <summary>
        /// The department the owner limits the search to; when unset the filter's department applies.
        /// </summary>
        public string DepartmentId { get; set; }
    }
}
