/*
 * Lets the user choose crew ranks for a filter and hands the chosen rank ids back through
 * callbacks passed in on refresh. Initialise builds two rank lists, one available and one
 * selected, and links each to the other through RanksToRemoveList. RefreshAsync reads the
 * parameters, starts a paged rank search, then subscribes to changes in the selected list. When
 * the search completes, SetSelectedRankList fills the selected list from the preselected ids and
 * removes those ranks from the available list. After that, selection edits mark the navigation
 * context dirty, which enables Add.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;


#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class AddCrewRankGroupFilterDialogViewModel : BaseNavigationViewModel
    {
        #region Private Data

        /// <summary>
        /// Set from the "Action" parameter; Add passes it the chosen rank ids.
        /// </summary>
        private Action<SpecialisedObservableCollection<string>> _updateCrewSearchFilter;
        /// <summary>
        /// Set from the "ComplianceFilterAction" parameter; Add passes it one Lookup per selected
        /// rank.
        /// </summary>
        private Action<List<Lookup>> _updateComplianceFilter;        
        /// <summary>
        /// Rank ids selected when the dialog opens, taken from the "SelectedRank" parameter. Add
        /// clears and refills this same instance, so a collection supplied by the caller is changed
        /// in place.
        /// </summary>
        private SpecialisedObservableCollection<string> _selectedRanks;
        /// <summary>
        /// False during refresh and true once SetSelectedRankList has run, so seeding or clearing
        /// the selected list is not counted as a user edit.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Not reset by RefreshAsync, so it keeps its last value when "IsForCompliance" is absent.
        /// </summary>
        private bool _isForCompliance;

        private string _searchRankName;
        private CrewRankScrollCollectionViewModel _allRankList;
        private CrewRankScrollCollectionViewModel _selectedRankList;

        #endregion
        #region Commands

        #region SearchCommand


        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchRank)); }
        }

        #endregion
        #region ClearCommand


        private RelayCommand _clearCommand;

        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        #endregion
        #region AddCommand


        private RelayCommand _addCommand;

        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); }
        }

        #endregion

        #endregion
        #region Public Properties

        #region SearchRankName

        /// <summary>
        ///     Property for SearchRankName
        /// </summary>
        public string SearchRankName
        {
            get => _searchRankName;
            set => Set(() => SearchRankName, ref _searchRankName, value);
        }

        #endregion

        #region AllRankList

        /// <summary>
        ///     Property for AllRankList
        /// </summary>
        public CrewRankScrollCollectionViewModel AllRankList
        {
            get => _allRankList;
            set => Set(() => AllRankList, ref _allRankList, value);
        }

        #endregion

        #region SelectedRankList

        /// <summary>
        ///     Property for SelectedRankList
        /// </summary>
        public CrewRankScrollCollectionViewModel SelectedRankList
        {
            get => _selectedRankList;
            set => Set(() => SelectedRankList, ref _selectedRankList, value);
        }

        #endregion

        #endregion

        public AddCrewRankGroupFilterDialogViewModel() : base("Select Rank", "Select Rank", null)
        {
        }

        #region Base Overrides

        #region Initialise
        protected override void Initialise()
        {
            // Only the available list gets RankChanged, so its changes re-raise command states;
            // the selected list has no such callback.
            AllRankList = new CrewRankScrollCollectionViewModel(NavigationContext, null, RankChanged);
            SelectedRankList = new CrewRankScrollCollectionViewModel(NavigationContext, null, null);
            AllRankList.RanksToRemoveList = SelectedRankList;
            SelectedRankList.RanksToRemoveList = AllRankList;
            _selectedRanks = new SpecialisedObservableCollection<string>();
            base.Initialise();
        } 
        #endregion

        #region Refresh
        public override async Task RefreshAsync(object parameter)
        {
            // Stops the Clear on the selected list below from marking the dialog dirty when the
            // dialog is refreshed again.
            _isInitialLoad = false;
            AddIsBusy();
            if (SelectedRankList != null && SelectedRankList.Any())
            {
                SelectedRankList.Clear();
            }
            if (_selectedRanks != null && _selectedRanks.Any())
            {
                // Replaced rather than cleared, so a collection received from the caller on an
                // earlier refresh is not emptied.
                _selectedRanks = new SpecialisedObservableCollection<string>();
            }

            if (parameter != null)
            {
                // Every key is optional; a missing key leaves the matching field unchanged.
                Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
                if (parameters.ContainsKey("SelectedRank"))
                {
                    _selectedRanks = parameters["SelectedRank"] as SpecialisedObservableCollection<string>;
                }
                if (parameters.ContainsKey("Action"))
                {
                    _updateCrewSearchFilter = parameters["Action"] as Action<SpecialisedObservableCollection<string>>;
                }
                
                if (parameters.ContainsKey("ComplianceFilterAction"))
                {
                    _updateComplianceFilter =
                        parameters["ComplianceFilterAction"] as Action<List<Lookup>>;
                }
                if(parameters.ContainsKey("IsForCompliance"))
                {
                    _isForCompliance = (bool)parameters["IsForCompliance"];
                }
               
            }
            ReleaseCurrentCancelationToken();
            // Clear and SearchRank later reuse this token through GetCurrentCancellationToken.
            var token = CreateCurrentCancelationToken();

            // Cancellation is swallowed so that the busy state is still removed and the handler
            // below is still attached.
            try
            {
                await GetAllRanks(token);
            }catch(OperationCanceledException)
            {
            }

            SelectedRankList.CollectionChanged += SelectedRankList_CollectionChanged;
            RemoveIsBusy();
        }
        #endregion
        #region RaiseCommandChanges
        public override void RaiseCommandChanges()
        {
            SearchCommand?.RaiseCanExecuteChanged();
            ClearCommand?.RaiseCanExecuteChanged();
            AddCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        } 
        #endregion

        #endregion

        #region Private Methods

        private void Clear()
        {
            // Reloads using the current SearchRankName without resetting it. The task is not
            // awaited, so the command returns at once.
            var task = GetAllRanks(GetCurrentCancellationToken());
        }


        private void SearchRank()
        {
            var task = GetAllRanks(GetCurrentCancellationToken());
        }

        private async Task GetAllRanks(CancellationToken token)
        {
            if (AllRankList != null && AllRankList.Any())
            {
                AllRankList.Clear();
            }
            SearchCrewRankRequest searchRequest = new SearchCrewRankRequest();
            searchRequest.RankSearchText = SearchRankName;
            // Inactive ids are only looked up when ranks were preselected. For example, if {A, B}
            // are preselected and B is inactive, RankList becomes [B]; if none are inactive, it
            // stays null.
            if(_selectedRanks !=null && _selectedRanks.Any())
            {
                searchRequest.RankList = await GetCrewRanksAsync(token);
            }
            AllRankList.SearchRequest = searchRequest;
            AllRankList.IsForComplliance = _isForCompliance;
            AllRankList.AutoPage = true;
            AllRankList.Refresh();
            // SetSelectedRankList is registered as the completion callback for the search.
            AllRankList.OnRefreshComplete = SetSelectedRankList;
        }

        private void SetSelectedRankList()
        {
            // Seeding only happens while the selected list is empty, so a later search reload
            // keeps what the user has already selected.
            if (AllRankList!=null && AllRankList.Any() && _selectedRanks != null && _selectedRanks.Count > 0)
            {
                if (SelectedRankList != null && !SelectedRankList.Any())
                {
                    foreach (var item in _selectedRanks)
                    {
                        // Matched by RankId. Preselected ids that are not among the loaded ranks
                        // are skipped.
                        var match = AllRankList.Where(x => x.RankId == item).FirstOrDefault();
                        if (match != null)
                        {
                            SelectedRankList.Add(new SearchCrewRankResponseViewModel(match.Entity, NavigationContext, SelectedRankList.SelectionActionChange));
                        }
                    }
                }
            }
            // Runs after every reload, not only the first. Join yields each available rank whose
            // RankId is also selected, and those ranks are removed. For example, if the available
            // ranks are {A, B, C} and {B} is selected, the available list becomes {A, C}.
            AllRankList.RemoveRange(AllRankList.Join(SelectedRankList, allRanks => allRanks.RankId, selectedRank => selectedRank.RankId, (allRanks, selectedRank) => allRanks));
            // From here on, changes to the selected list count as edits.
            _isInitialLoad = true;
        }
        /// <summary>
        /// Fetches details for every preselected id, including inactive ranks. It returns only the
        /// ids of inactive ranks, or null when none are inactive or the call was cancelled.
        /// </summary>
        private async Task<List<string>> GetCrewRanksAsync(CancellationToken token)
        {
            List<CrewRanksDetailsResponse> response = null;

            CrewRanksDetailsRequest request = new CrewRanksDetailsRequest()
            {
                RankIDs = _selectedRanks.ToList(),
                IncludeInactive = true
            };

            try
            {
                response = await VMService.DataService.CrewAPI.GetCrewRanks(request, token);

            }catch(OperationCanceledException)
            {

            }
            return response != null && response.Any(x => !x.IsActive) ? response.Where(x => !x.IsActive).Select(x => x.RankId).ToList() : null;
        }

        private bool CanAdd()
        {

            // Add is enabled only after the context has been marked dirty and while the selected
            // list itself is not dirty.
            return NavigationContext != null && NavigationContext.IsDirty && SelectedRankList!=null && !SelectedRankList.IsDirty;
        }

        private void Add()
        {
            if (_selectedRanks != null && _selectedRanks.Any())
            {
                _selectedRanks.Clear();
            }
            if (SelectedRankList != null && SelectedRankList.Any())
            {
                // If nothing is selected, the collection stays empty and the callbacks receive an
                // empty selection.
                _selectedRanks.AddRange(SelectedRankList.Select(s => s.RankId));
            }
            AddIsBusy();
            if (_updateCrewSearchFilter != null)
            {
                _updateCrewSearchFilter(_selectedRanks);
            }
            if (_updateComplianceFilter != null)
            {
                // Each selected rank becomes a Lookup: RankId as Identifier, RankDescription as
                // Description and RankShortCode as ShortCode.
                List<Lookup> complianceFilterLookup = SelectedRankList.Select(rank => new Lookup { Identifier = rank.RankId, Description = rank.RankDescription, ShortCode = rank.RankShortCode }).ToList();
                _updateComplianceFilter(complianceFilterLookup);
            }
            RemoveIsBusy();
            // The dialog closes only after both callbacks have run.
            CloseAfterSave();
        }

        private void SelectedRankList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // The dialog is marked dirty on the first selection change after the initial load, and
            // only if the context is not dirty yet. RaiseCommandChanges then lets Add re-evaluate
            // CanAdd.
            if (SelectedRankList != null && !SelectedRankList.IsDirty && _isInitialLoad)
            {
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        private void RankChanged()
        {
            RaiseCommandChanges();
        }
        #endregion
        #region Dispose
        public override void Cleanup()
        {
            if (_allRankList != null)
            {
                _allRankList.Cleanup();
                _allRankList = null;
            }
            if (_selectedRankList != null)
            {
                // The handler is detached before the selected list is cleaned up and released.
                _selectedRankList.CollectionChanged -= SelectedRankList_CollectionChanged;
                _selectedRankList.Cleanup();
                _selectedRankList = null;
            }

            _searchCommand = null;
            _clearCommand = null;
            _addCommand = null;
            this._updateComplianceFilter = null;
            base.Cleanup();
        }        

        #endregion
    }
}
