using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Crew
{
    /// <summary>
    /// A paged list of the ranks that SearchRequest finds. Rank group dialogs hold two of them, each
    /// the other's RanksToRemoveList, and ranks move between them by commands or drag and drop.
    /// </summary>
    public class CrewRankScrollCollectionViewModel : BaseScrollCollection<SearchCrewRankResponseViewModel>, IDropTarget
    {
        #region Properties

        private Action _updateRankList;

        private SearchCrewRankRequest _searchRequest;
        /// <summary>
        /// The filter of the next Refresh; with none the list stays empty.
        /// </summary>
        public SearchCrewRankRequest SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }

        private bool _isForComplliance;
        /// <summary>
        /// True when the ranks are picked for a compliance filter.
        /// </summary>
        public bool IsForComplliance
        {
            get { return _isForComplliance; }
            set { Set(() => IsForComplliance, ref _isForComplliance, value); }
        }

        private CrewRankScrollCollectionViewModel _ranksToRemoveList;
        /// <summary>
        /// The other list: ranks added here are removed from it.
        /// </summary>
        public CrewRankScrollCollectionViewModel RanksToRemoveList
        {
            get { return _ranksToRemoveList; }
            set { Set(() => RanksToRemoveList, ref _ranksToRemoveList, value); }
        }

        private RelayCommand<IEnumerable> _addRankCommand;
        public RelayCommand<IEnumerable> AddRankCommand
        {
            get { return _addRankCommand ?? (_addRankCommand = new RelayCommand<IEnumerable>(MoveToOtherList, HasSelectedRank)); }
        }

        private RelayCommand<IEnumerable> _removeRankCommand;
        public RelayCommand<IEnumerable> RemoveRankCommand
        {
            get { return _removeRankCommand ?? (_removeRankCommand = new RelayCommand<IEnumerable>(MoveToOtherList, HasSelectedRank)); }
        }

        #endregion

        #region Constructor

        public CrewRankScrollCollectionViewModel(INavigationContext navigationContext, SearchCrewRankRequest searchRequest, Action updateRankList) : base(navigationContext)
        {
            _searchRequest = searchRequest;
            _updateRankList = updateRankList;
        }

        #endregion

        #region Methods

        protected override async Task<ScrollResult<List<SearchCrewRankResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (SearchRequest == null)
            {
                return ScrollResult<List<SearchCrewRankResponseViewModel>>.EmptyResult();
            }
            var response = await VMService.DataService.CrewingDataserviceAPI.SearchCrewRankPaged(new CorePagedRequest<SearchCrewRankRequest>(request, SearchRequest), token);
            if (response == null || response.Result == null)
            {
                return ScrollResult<List<SearchCrewRankResponseViewModel>>.EmptyResult();
            }
            return new ScrollResult<List<SearchCrewRankResponseViewModel>>(
                response.Result.Select(x => new SearchCrewRankResponseViewModel(x, NavigationContext, SelectionActionChange)).ToList(),
                response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
        }

        /// <summary>
        /// Adds the given ranks (new view models around the same entities, reporting selection to
        /// this list), removes them from RanksToRemoveList and tells the owner.
        /// </summary>
        public void AddRanks(IEnumerable selectedRank)
        {
            var selectedAppliedList = selectedRank.OfType<SearchCrewRankResponseViewModel>().ToList();
            AddRange(selectedAppliedList.Select(x => new SearchCrewRankResponseViewModel(x.Entity, NavigationContext, SelectionActionChange)));
            if (RanksToRemoveList != null)
            {
                RanksToRemoveList.RemoveRange(selectedAppliedList);
                RanksToRemoveList.SelectionActionChange();
            }
            _updateRankList?.Invoke();
            SelectionActionChange();
        }

        public void SelectionActionChange()
        {
            AddRankCommand.RaiseCanExecuteChanged();
            RemoveRankCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Both commands move the given ranks to the other list.
        /// </summary>
        private void MoveToOtherList(IEnumerable selectedRank)
        {
            if (RanksToRemoveList != null && selectedRank != null && HasSelectedRank(selectedRank))
            {
                RanksToRemoveList.AddRanks(selectedRank);
            }
            SelectionActionChange();
        }

        private bool HasSelectedRank(IEnumerable selectedRank)
        {
            return this.Any(x => x.IsSelected);
        }

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            return RanksToRemoveList != null && RanksToRemoveList.Any(x => x.IsSelected);
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            AddRanks(data);
        }

        public override void Cleanup()
        {
            _ranksToRemoveList = null;
            _addRankCommand = null;
            _removeRankCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
