/*
 * Loads pages of interface history records for a scrolling list, filtered by a
 * MtsInterfaceHistoryRequest that the owner assigns. GetItems queries only when both FromDate and
 * ToDate are set. It trims them to whole days on the request itself and wraps each record in a
 * MtsInterfaceHistoryResponseViewModel, along with the service's paging figures. Selection changes
 * go to an owner callback, and Cleanup drops the request and the callback before the base class
 * cleans up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface
{
    public class MtsInterfaceHistoryScrollCollectionViewModel : BaseScrollCollection<MtsInterfaceHistoryResponseViewModel>
    {
        #region Fields

        private Action _selectionChanged;
        private MtsInterfaceHistoryRequest _searchRequest;
        #endregion

        #region Properies
        /// <summary>
        /// Holds the owner's request object itself; GetItems changes its dates in place, so the
        /// owner sees the trimmed values.
        /// </summary>
        public MtsInterfaceHistoryRequest SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }
        #endregion

        #region Constructor

        public MtsInterfaceHistoryScrollCollectionViewModel(INavigationContext navigationContext, Action seletionChanged) : base(navigationContext, true)
        {
            AutoPage = true;
            _selectionChanged = seletionChanged;
        }
        #endregion

        #region Methods
        #region Overrides
        protected override async Task<ScrollResult<List<MtsInterfaceHistoryResponseViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            if (SearchRequest != null && SearchRequest.FromDate.HasValue && SearchRequest.ToDate.HasValue)
            {
                // For example, a ToDate carrying 18:00 becomes midnight of that day with kind
                // Unspecified. No day is added, so the service receives the start of the last day
                // rather than its end.
                SearchRequest.FromDate = DateTime.SpecifyKind(SearchRequest.FromDate.Value.Date, DateTimeKind.Unspecified);
                SearchRequest.ToDate = DateTime.SpecifyKind(SearchRequest.ToDate.Value.Date, DateTimeKind.Unspecified);
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetMtsInterfaceHistoryList(new CorePagedRequest<MtsInterfaceHistoryRequest>(request, SearchRequest), token);
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var historyList = result.Result.Select(x => new MtsInterfaceHistoryResponseViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<MtsInterfaceHistoryResponseViewModel>>(historyList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            // Reached when a date is missing, or when the service returns null or no rows.
            return ScrollResult<List<MtsInterfaceHistoryResponseViewModel>>.EmptyResult();
        }
        #endregion
        protected override void OnSelectedItemChanged()
        {
            // Does nothing once Cleanup has set the callback to null.
            _selectionChanged?.Invoke();
        }
        public override void Cleanup()
        {
            if (_searchRequest != null)
            {
                _searchRequest = null;
            }
            _selectionChanged = null;
            base.Cleanup();
        }
        #endregion
    }
}
