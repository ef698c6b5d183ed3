/*
 * Loads the crew of the selected working list type page by page from the crewing data service and
 * wraps each record in a scroll item for the side list. The base list calls GetItems for each
 * page. Each call reads SelectedWorkingListType at that moment and reports the total record count
 * to the owner's callback before the page is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Crew
{
    /// <summary>
    /// The crew of one working list (the type selected), paged from the data service; the count
    /// of each load is handed to the owner.
    /// </summary>
    public class WorkingListViewModel : SideListViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields

        /// <summary>
        /// Owner callback for the total. It may be null, and then counts are not reported.
        /// </summary>
        private readonly Action<int> _updateCount;
        private CrewWorkingListType? _selectedWorkingListType;

        #endregion

        #region Constructors

        public WorkingListViewModel(INavigationContext navigationContext, Action<int> updateCount)
            : base(navigationContext)
        {
            _updateCount = updateCount;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the working list type whose crew are loaded.
        /// </summary>
        public CrewWorkingListType? SelectedWorkingListType
        {
            get { return _selectedWorkingListType; }
            set { Set(() => SelectedWorkingListType, ref _selectedWorkingListType, value); }
        }

        #endregion

        #region Methods

        protected override async Task<ScrollResult<List<BaseScrollItem<CrewWorkingList>>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // The filter carries only the working list type. A null type is sent as it is, and the
            // page request is wrapped together with that filter.
            var data = await VMService.DataService.CrewingDataserviceAPI.GetCrewWorkingListPaged(
                new CorePagedRequest<CrewSearchRequest>(request, new CrewSearchRequest { CrewWorkingListType = SelectedWorkingListType }), token);
            // This runs before the emptiness check, so the owner gets a count on every load. The
            // count is TotalRecords whenever a response came back, even if its page is empty, and
            // 0 when the response itself is null.
            _updateCount?.Invoke(data != null ? data.TotalRecords : 0);
            // A null response, a null result or an empty page all give an empty result rather than
            // an empty page with paging figures.
            if (data == null || data.Result == null || !data.Result.Any())
            {
                return ScrollResult<List<BaseScrollItem<CrewWorkingList>>>.EmptyResult();
            }
            // The service's TotalPages, TotalRecords, PageSize and PageNumber are passed on as
            // given, so the base list pages by the server's own figures.
            return new ScrollResult<List<BaseScrollItem<CrewWorkingList>>>(
                data.Result.Select(x => new BaseScrollItem<CrewWorkingList>(x)).ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
        }

        #endregion
    }
}
