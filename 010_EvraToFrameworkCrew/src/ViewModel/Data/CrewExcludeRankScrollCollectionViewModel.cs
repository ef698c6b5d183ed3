/*
 * Holds vessel ranks as selectable view models, wired to a partner instance in RanksToRemoveList
 * so ranks can be moved from one side to the other. Refresh clears the list and starts loading the
 * vessel's ranks without waiting, then signals OnRefreshComplete when the load ends. AddRanks is
 * the single move step: it adds fresh view models for the given ranks here and removes the
 * originals from the partner. It then has the partner, the owner through the update callback, and
 * this list's own commands re-check their state. Both commands and Drop end in AddRanks, on the
 * partner or on this instance.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewExcludeRankScrollCollectionViewModel : SpecialisedObservableCollection<SearchCrewRankResponseViewModel>, IDropTarget
    {
        #region Properties        
        /// <summary>
        /// Called after every AddRanks so the owner can react to the changed rank lists; may be
        /// null.
        /// </summary>
        private Action _updateRankList;
        public Action OnRefreshComplete;
        /// <summary>
        /// Set only in the constructor and passed to the rank lookup on every refresh.
        /// </summary>
        private string _vesselId;

        public CrewExcludeRankScrollCollectionViewModel RanksToRemoveList
        {
            get
            {
                return _ranksToRemoveList;
            }
            set
            {
                Set(() => RanksToRemoveList, ref _ranksToRemoveList, value);
            }
        }
        private CrewExcludeRankScrollCollectionViewModel _ranksToRemoveList;

        public RelayCommand<IEnumerable> AddRankCommand
        {
            get
            {
                return _addRankCommand 
                    ?? (_addRankCommand = new RelayCommand<IEnumerable>(AddToSelectedRank, CanAddSelectedRank));
            }
        }
        private RelayCommand<IEnumerable> _addRankCommand;

        public RelayCommand<IEnumerable> RemoveRankCommand
        {
            get
            {
                return _removeRankCommand 
                    ?? (_removeRankCommand = new RelayCommand<IEnumerable>(RemoveFromSelectedRank, CanRemoveSelectedRank));
            }
        }
        private RelayCommand<IEnumerable> _removeRankCommand;

        #endregion

        #region Constructor
        public CrewExcludeRankScrollCollectionViewModel(INavigationContext navigationContext, string vesselId, Action updateRankList) : base(navigationContext)
        {
            _updateRankList = updateRankList;
            _vesselId = vesselId;
        }
        #endregion

        #region Methods
        public override void Refresh()
        {
            Reset();

            // The load is started but not awaited, so Refresh returns while the list is still
            // empty; OnRefreshComplete marks when items are in place.
            var task = GetVesselRanksByVeslId();
        }
                
        private async Task GetVesselRanksByVeslId()
        {
            List<CrewRankSummary> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetVesselRanksByVeslId(_vesselId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            // A cancelled lookup leaves result null, so nothing is added but OnRefreshComplete
            // still runs.
            RemoveIsBusy();

            if (result != null && result.Any())
            {
                // Each summary is copied into a SearchCrewRankResponse, with the department
                // description becoming RankDepartment, and given SelectionActionChange so that
                // toggling an item's selection re-checks both commands.
                AddRange(result.Select(x => new SearchCrewRankResponseViewModel(new SearchCrewRankResponse
                {
                    DepartmentId = x.DepartmentId,
                    RankCategory = x.RankCategory,
                    RankDepartment=x.DepartmentDescription,
                    RankDescription=x.RankDescription,
                    RankId = x.RankId,
                    RankShortCode= x.RankShortCode
                }, NavigationContext, SelectionActionChange)));
            }
            if (OnRefreshComplete != null)
            {
                OnRefreshComplete();
            }
        }

        public void AddRanks(IEnumerable selectedRank)
        {
            // OfType drops entries that are not rank view models. The original instances are kept
            // to remove them from the partner, while new view models over the same Entity, wired
            // to this list's callback, are what get added here.
            var selectedAppliedList = selectedRank.OfType<SearchCrewRankResponseViewModel>().ToList();
            AddRange(selectedRank.OfType<SearchCrewRankResponseViewModel>().Where(x => x != null).Select(x => new SearchCrewRankResponseViewModel(x.Entity, NavigationContext, SelectionActionChange)));
            if (RanksToRemoveList != null)
            {                
                RanksToRemoveList.RemoveRange(selectedAppliedList);
                // The partner's items changed, so its commands are re-checked too.
                RanksToRemoveList.SelectionActionChange();
            }
            if (_updateRankList != null)
            {
                _updateRankList();
            }
            SelectionActionChange();
        }

        public void SelectionActionChange()
        {
            RaiseCommandChanges();
        }

        private void RemoveFromSelectedRank(IEnumerable selectedItems)
        {
            var selectedAppliedList = selectedItems.OfType<SearchCrewRankResponseViewModel>().ToList();
            // Moving out of this list is done by the partner adding the items, which in turn
            // removes them from the partner's own RanksToRemoveList.
            RanksToRemoveList.AddRanks(selectedItems);
            RaiseCommandChanges();
        }

        private bool CanRemoveSelectedRank(IEnumerable selectedRank)
        {
            // The command parameter is ignored; the command is enabled whenever any item in this
            // list is selected.
            return Items != null && Items.Where(x => x.IsSelected).Any();
        }

        private void AddToSelectedRank(IEnumerable selectedRank)
        {
            var selectedAppliedList = selectedRank.OfType<SearchCrewRankResponseViewModel>().ToList();
            // The move runs only when the parameter holds at least one rank view model and this
            // list has a selected item; commands are re-checked either way.
            if (selectedAppliedList != null && selectedAppliedList.Any() && CanAddSelectedRank(selectedAppliedList))
            {
                RanksToRemoveList.AddRanks(selectedRank);
            }
            RaiseCommandChanges();
        }

        private bool CanAddSelectedRank(IEnumerable rank)
        {
            return Items != null && Items.Where(x => x.IsSelected).Any();
        }

        private void RaiseCommandChanges()
        {
            // Reading the properties creates each command on first use.
            if (AddRankCommand != null)
            {
                AddRankCommand.RaiseCanExecuteChanged();
            }
            if (RemoveRankCommand != null)
            {
                RemoveRankCommand.RaiseCanExecuteChanged();
            }
        }

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // The dragged data is not inspected; dropping is allowed whenever the partner list has
            // a selected item.
            return RanksToRemoveList != null && RanksToRemoveList.Where(x => x.IsSelected).Any();
        }

        public void Drop(IEnumerable<IDragData > data)
        {            
              // Only dragged entries that are SearchCrewRankResponseViewModel instances are moved,
              // because AddRanks filters with OfType.
              AddRanks(data);            
        }

        public override void Cleanup()
        {
            // The partner is only released here, not cleaned up.
            if (_ranksToRemoveList != null)
            {
                _ranksToRemoveList = null;
            }
            _addRankCommand = null;
            _removeRankCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
