/*
 * Runs a dialog for choosing ranks, with an available list and a selected list. RefreshAsync reads
 * the saved rank ids, a vessel id and a callback from a parameter dictionary. It then builds two
 * scroll lists that reference each other through RanksToRemoveList and loads the available ranks.
 * When that load completes, saved ranks are copied into the selected list once, and ranks already
 * selected are removed from the available list. Changes to the selected list after that first load
 * mark the navigation context dirty, which enables AddCommand. Add copies the selected rank ids
 * into the saved collection, passes it to the callback and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class AddCrewExcludeRankGroupFilterDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        private Action<SpecialisedObservableCollection<string>>
            _updateCrewSearchFilter;// Action to be executed when rank search is saved

        private SpecialisedObservableCollection<string>
            _selectedRanks; // Collection to hold Selected Ranks if we saved the select filter earlier

        /// <summary>
        /// False from the start of each refresh until the load-complete callback has finished
        /// filling the lists, so that filling is not counted as a user edit.
        /// </summary>
        private bool _isInitialLoad; // Flag that indicates initial load of selection screen
        private string _vesselId;
        private string _searchRankName;
        private CrewExcludeRankScrollCollectionViewModel _allRankList; // List of ranks to be displayed in left side
        private CrewExcludeRankScrollCollectionViewModel _selectedRankList; // List of ranks to be displayed in right side
        #endregion

        #region properties
        public string SearchRankName
        {
            get { return _searchRankName; }
            set
            {
                Set(() => SearchRankName, ref _searchRankName, value);

            }
        }

        public CrewExcludeRankScrollCollectionViewModel AllRankList
        {
            get
            {
                return _allRankList;

            }
            set
            {
                Set(() => AllRankList, ref _allRankList, value);
            }
        }
        public CrewExcludeRankScrollCollectionViewModel SelectedRankList
        {
            get
            {
                return _selectedRankList;
            }
            set
            {
                Set(() => SelectedRankList, ref _selectedRankList, value);
            }
        }
        #endregion
        #region RelayCommands
        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));
            }
        }
        #endregion
        public AddCrewExcludeRankGroupFilterDialogViewModel()
            : base("Select Rank", "Select Rank", null)
        {
            ShowTransparentBackground = true;
        }



        protected override void Initialise()
        {
            _selectedRanks = new SpecialisedObservableCollection<string>();
            base.Initialise();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Reset first so the adds made while the selected list is refilled do not mark the
            // form dirty in SelectedRankList_CollectionChanged.
            _isInitialLoad = false;
            AddIsBusy();

            if (SelectedRankList != null && SelectedRankList.Any())
            {
                SelectedRankList.Clear();
            }

            if (_selectedRanks != null && _selectedRanks.Any())
            {
                // A new collection is assigned instead of calling Clear, so a collection taken
                // from the caller's parameters in an earlier refresh is left untouched.
                _selectedRanks = new SpecialisedObservableCollection<string>();
            }
            if (parameter != null)
            {
                var parameters = parameter as Dictionary<string, object>;

                // Each key is optional: a missing VesselId or Action keeps the value from an
                // earlier refresh, and a missing SelectedRank keeps the empty collection set
                // above.
                if (parameters.ContainsKey("SelectedRank"))
                {
                    // The "as" cast keeps the caller's own instance, so Add later clears and
                    // refills that same collection before passing it back.
                    _selectedRanks = parameters["SelectedRank"] as SpecialisedObservableCollection<string>;
                }

                if (parameters.ContainsKey("VesselId"))
                {
                    _vesselId = parameters["VesselId"] as string;
                }

                if (parameters.ContainsKey("Action"))
                {
                    _updateCrewSearchFilter = parameters["Action"] as Action<SpecialisedObservableCollection<string>>;
                }
            }

            // Only the available list is given RankChanged, so its selection changes re-evaluate
            // AddCommand; the selected list gets no callback.
            AllRankList = new CrewExcludeRankScrollCollectionViewModel(NavigationContext, _vesselId, RankChanged);
            SelectedRankList = new CrewExcludeRankScrollCollectionViewModel(NavigationContext, _vesselId, null);

            AllRankList.RanksToRemoveList = SelectedRankList;
            SelectedRankList.RanksToRemoveList = AllRankList;

            // The current token is released and a fresh one is made for this load; a cancelled
            // load is swallowed, so the handler hookup and RemoveIsBusy below still run.
            ReleaseCurrentCancelationToken();

            System.Threading.CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                await GetAllRanks(token);
            }
            catch (OperationCanceledException)
            {
            }
            // Subscribed to the list created in this refresh; Cleanup detaches it from whichever
            // list is current.
            SelectedRankList.CollectionChanged += SelectedRankList_CollectionChanged;

            RemoveIsBusy();

        }

        /// <see cref="BaseViewModel.RaiseCommandChanges"/>
        public override void RaiseCommandChanges()
        {
            // Reading AddCommand creates the command if needed, so CanAdd is always re-evaluated
            // here.
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// For retrieving list of All Ranks
        /// </summary>
        private async Task GetAllRanks(System.Threading.CancellationToken token)
        {
            if (AllRankList != null && AllRankList.Any())
            {
                AllRankList.Clear();
            }

            EvraTo.DataServices.Shared.Contracts.Crew.SearchCrewRankRequest searchRequest = new SearchCrewRankRequest();
            searchRequest.RankSearchText = SearchRankName;
            // Assigned before Refresh so the callback is in place when the load completes; per the
            // note below, it can run again during paged scrolling.
            AllRankList.OnRefreshComplete = new Action(() =>
            {
                // Saved ids are restored only when both the loaded page and the saved collection
                // are non-empty.
                if (AllRankList != null && AllRankList.Any() && _selectedRanks != null && _selectedRanks.Count > 0)
                {
                    // to make sure selectedranklist is not repopulated while doing pagable scrolling ,populate selected ranks only for initial load
                    if (SelectedRankList != null && !SelectedRankList.Any())
                    {
                        foreach (var item in _selectedRanks)
                        {
                            // Matched by RankId against the ranks loaded so far; a saved id with
                            // no loaded match is skipped.
                            var selectedItem = AllRankList.Where(x => x.RankId == item).FirstOrDefault();
                            if (selectedItem != null)
                            {
                                // Wraps the same Entity in a new item wired to the selected list's
                                // SelectionActionChange, so the two lists do not share item
                                // objects.
                                SelectedRankList.Add(new SearchCrewRankResponseViewModel(selectedItem.Entity, NavigationContext, SelectedRankList.SelectionActionChange));
                            }

                        }
                    }

                }
                // The Join keeps the available ranks whose RankId also appears in the selected
                // list; with available A, B, C and selected B, only B is removed. ToList finishes
                // the Join before RemoveRange changes the list.
                AllRankList.RemoveRange(AllRankList.Join(SelectedRankList, allRanks => allRanks.RankId, selectedRank => selectedRank.RankId, (allRanks, selectedRank) => allRanks).ToList());
                // Set only after both lists are settled, so later changes to the selected list
                // count as edits.
                _isInitialLoad = true;
            });
            AllRankList.Refresh();

        }

        private bool CanAdd()
        {
            // Requires an edit recorded on the navigation context and a selected list that is not
            // dirty; the collection-changed handler is what sets the context dirty.
            return NavigationContext != null && NavigationContext.IsDirty && SelectedRankList != null && !SelectedRankList.IsDirty;
        }
        /// <summary>
        /// To perform add command logic, used to store list of selected Ranks to filter
        /// </summary>
        private void Add()
        {
            if (_selectedRanks != null && _selectedRanks.Any())
            {
                // Cleared in place, so when this is the caller's collection the caller sees the
                // new contents as well.
                _selectedRanks.Clear();
            }
            if (SelectedRankList != null && SelectedRankList.Any())
            {
                // With ranks R1 and R2 in the selected list, the saved collection becomes [R1,
                // R2]; an empty selected list leaves it empty, which clears the filter.
                _selectedRanks.AddRange(SelectedRankList.Select(s => s.RankId));
            }

            AddIsBusy();
            if (_updateCrewSearchFilter != null)
            {
                _updateCrewSearchFilter(_selectedRanks);
            }

            RemoveIsBusy();
            CloseAfterSave();
        }
        /// <summary>
        /// Collection changed event is fired based on selected action performed
        /// To retain state of form filter is saved if there is change in collection
        /// Ex. If rank is removed from selected list back to available screen,then state is saved and remaining allranks list is repopulated
        ///     If there is no change in selected List and if ranks are removed from available screen save is not enabled.
        /// </summary>
        private void SelectedRankList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Ignores the changes made during the initial fill and any change made while the
            // selected list is dirty.
            if (SelectedRankList != null && !SelectedRankList.IsDirty && _isInitialLoad)
            {
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    // Marks the form dirty only on the first change, then refreshes AddCommand so
                    // Add can become enabled.
                    AddIsDirty();
                    RaiseCommandChanges();
                }

                if (SelectedRankList.Count() == 0)
                {
                    // Emptying the selection also drops the saved ids, so a later load-complete
                    // callback has nothing to restore into the selected list.
                    _selectedRanks.Clear();
                }

            }

        }

        /// <summary>
        /// Event Handler to perform logic to check state of form filter
        /// </summary>
        private void RankChanged()
        {
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_allRankList != null)
            {
                _allRankList.Cleanup();
                _allRankList = null;
            }
            if (_selectedRankList != null)
            {
                // Detached before cleanup so the released list no longer calls back into this view
                // model.
                _selectedRankList.CollectionChanged -= SelectedRankList_CollectionChanged;
                _selectedRankList.Cleanup();
                _selectedRankList = null;
            }

            _addCommand = null;

            base.Cleanup();
        }
    }
}
