/*
 * Lets the user pick a crew rank group, edit it, move ranks between a pool of all ranks and the
 * group's own rank list, and save the group through the crewing data service. Initialise builds
 * the two rank lists and links each to the other. Refresh loads the pool and the group list in
 * parallel. Choosing a group goes through the SelectedRankGroup setter, which refuses the change
 * while edits are dirty and otherwise builds RankGrouptoBeSaved as an editable copy and loads its
 * ranks. SaveCommand follows the navigation context's dirty flag, and RaiseCommandChanges
 * re-queries it after each property or collection change.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class UserRankGroupViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Taken from the "OnClose" entry of the Refresh parameter. When it is set, a successful
        /// save passes it the saved group and closes the view instead of reloading the group list.
        /// </summary>
        private Action<CrewRankGroups> _afterSaveAction;
        /// <summary>
        /// True while OnSelectedRankGroup fills the selected rank list. This stops
        /// SelectedRankList_CollectionChanged from marking the list dirty for ranks that were
        /// loaded rather than moved by the user.
        /// </summary>
        private bool _isInitialLoad;
        private SpecialisedObservableCollection<CrewRankGroupsViewModel> _rankGroupList;

        #region Properties     

        /// <summary>
        /// Gets and sets RankGroupList.
        /// </summary>
        public SpecialisedObservableCollection<CrewRankGroupsViewModel> RankGroupList
        {
            get => _rankGroupList;
            set => Set(() => RankGroupList, ref _rankGroupList, value);
        }

        private CrewRankGroupsViewModel _selectedRankGroup;

        /// <summary>
        /// Gets and sets SelectedRankGroup.
        /// </summary>
        public CrewRankGroupsViewModel SelectedRankGroup
        {
            get => _selectedRankGroup;
            // While the selected ranks or the edited copy hold unsaved changes, the new value is
            // dropped, a warning is shown and the previous selection stays in place.
            set
            {
                // Show Message if Some Records are dirty 
                if ((SelectedRankList != null && SelectedRankList.IsDirty) || (RankGrouptoBeSaved != null && RankGrouptoBeSaved.IsDirty))
                {
                    ShowSaveOrCancelMessage();
                }
                else
                {
                    // Set returns false when the value equals the current one, so selecting the
                    // same group again does not reload it.
                    if (Set(() => SelectedRankGroup, ref _selectedRankGroup, value))
                    {
                        OnSelectedRankGroup(value);
                    }
                }
            }
        }

        /// <summary>
        /// Editable copy of the chosen group. The description, flags and rank list are written into
        /// its Entity on save, and the matching item in RankGroupList stays unchanged until the
        /// list is reloaded.
        /// </summary>
        private CrewRankGroupsViewModel _rankGrouptoBeSaved;

        /// <summary>
        /// Gets and sets RankGrouptoBeSaved.
        /// </summary>
        public CrewRankGroupsViewModel RankGrouptoBeSaved
        {
            get => _rankGrouptoBeSaved;
            set => Set(() => RankGrouptoBeSaved, ref _rankGrouptoBeSaved, value);
        }


        public bool CanUserModifySystemGroup
        {
            get
            {
                // Read afresh on every access and passed to GetCrewRankGroups when the group list
                // is loaded.
                return VMService.ModuleService.GetSecurityKey("Crew", "AD9525A0-18C4-4C46-8B54-6DE9E960B866").Permission;
            }
        }
        /// <summary>
        /// Pool of ranks that can still be added. GetAllAvailableRanks and
        /// GetExistingRanksInRankGroup take out every rank already in SelectedRankList.
        /// </summary>
        private CrewRankScrollCollectionViewModel _allRankList;

        /// <summary>
        /// Gets and sets AllRankList.
        /// </summary>
        public CrewRankScrollCollectionViewModel AllRankList
        {
            get => _allRankList;
            set => Set(() => AllRankList, ref _allRankList, value);
        }

        /// <summary>
        /// Ranks of the group being edited. Its CollectionChanged drives the dirty check, and its
        /// contents become Entity.RankIdList on save.
        /// </summary>
        private CrewRankScrollCollectionViewModel _selectedRankList;

        /// <summary>
        /// Gets and sets SelectedRankList.
        /// </summary>
        public CrewRankScrollCollectionViewModel SelectedRankList
        {
            get => _selectedRankList;
            set => Set(() => SelectedRankList, ref _selectedRankList, value);
        }

        #endregion

        #region CommandHandlers 
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            // Created on first access. CanSave is asked again each time RaiseCanExecuteChanged
            // runs.
            get => _saveCommand ?? (_saveCommand = new RelayCommand(SaveRankGroup, CanSave));
        }
        #endregion

        /// <summary>
        /// The description of CrewNavigation.MyRankGroups is used for both base constructor
        /// arguments.
        /// </summary>
        public UserRankGroupViewModel() : base(EnumsHelper.GetDescription(CrewNavigation.MyRankGroups), EnumsHelper.GetDescription(CrewNavigation.MyRankGroups))
        {
        }

        protected override void Initialise()
        {
            RankGrouptoBeSaved = new CrewRankGroupsViewModel(NavigationContext);
            RankGroupList = new SpecialisedObservableCollection<CrewRankGroupsViewModel>();
            // Must run after RankGroupList is created, because AddValidations only registers the
            // SelectedRankGroup rule when that list is not null.
            AddValidations();

            // list of all ranks available.
            AllRankList = new CrewRankScrollCollectionViewModel(NavigationContext, null, RefreshAllRankList);

            // list of selected ranks.
            SelectedRankList = new CrewRankScrollCollectionViewModel(NavigationContext, null, RaiseCommandChanges);

            // Cyclical reference for ranks moving from and to the lists.
            AllRankList.RanksToRemoveList = SelectedRankList;
            SelectedRankList.RanksToRemoveList = AllRankList;
            // Every change to the selected list goes through SelectedRankList_CollectionChanged,
            // which can flag it dirty and always re-queries Save.
            SelectedRankList.CollectionChanged += SelectedRankList_CollectionChanged;

            base.Initialise();
        }

        public override void RaiseCommandChanges()
        {
            // Re-evaluates CanSave so the Save button tracks NavigationContext.IsDirty after each
            // edit or rank move.
            SaveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
       
        protected async override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // A non-null parameter must be a Dictionary<string, object> with an "OnClose" key.
                // A value that is not an Action<CrewRankGroups> leaves _afterSaveAction null.
                var input = parameter as Dictionary<string, object>;
                _afterSaveAction = input["OnClose"] as Action<CrewRankGroups>;
            }

            ReleaseCurrentCancelationToken();
            // The rank pool and the group list load in parallel under this one token. A
            // cancellation from either is caught, so Refresh ends without an error.
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                await Task.WhenAll(GetAllAvailableRanks(cancelToken), GetRankGroups(cancelToken));
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Passed to AllRankList as its refresh callback. It re-queries Save, then reloads the pool
        /// with a new token.
        /// </summary>
        private async void RefreshAllRankList()
        {
            RaiseCommandChanges();
            await GetAllAvailableRanks(CreateCurrentCancelationToken());
        }

        private async Task GetAllAvailableRanks(CancellationToken token)
        {
            if (AllRankList != null && AllRankList.Any())
            {
                AllRankList.Clear();
            }

            AllRankList.SearchRequest = new SearchCrewRankRequest();
            AllRankList.AutoPage = true;
            // Reloads the pool from an empty search request with automatic paging. The callback
            // set below runs when that refresh completes.
            AllRankList.Refresh();
            AllRankList.OnRefreshComplete = () =>
            {
                // Drops from the pool every rank whose RankId is also in SelectedRankList. For
                // example, a pool of A, B, C and a group holding B leaves A and C.
                AllRankList.RemoveRange(AllRankList.Join(SelectedRankList, allRanks => allRanks.RankId, selectedRank => selectedRank.RankId, (allRanks, selectedRank) => allRanks));
            };
        }

        /// <summary>
        /// Gets the rank groups for view.
        /// </summary>
        private async Task GetRankGroups(CancellationToken token)
        {
            // Starts empty so that a cancelled request leaves RankGroupList as it was.
            List<CrewRankGroups> crewRankGroupList = new List<CrewRankGroups>();

            AddIsBusy();
            try
            {
                crewRankGroupList = await VMService.DataService.CrewingDataserviceAPI.GetCrewRankGroups(CanUserModifySystemGroup, true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The "Add New Group" placeholder is added, as the first entry, only when the service
            // returns at least one group. Every call replaces the contents of RankGroupList.
            if (crewRankGroupList != null && crewRankGroupList.Any() && RankGroupList != null)
            {
                RankGroupList.Clear();
                // Add the "Add New Group" option locally.
                RankGroupList.Add(new CrewRankGroupsViewModel(NavigationContext, false)
                {
                    RankGroupId = "Add New Group",
                    RankGroupDescription = "Add New Group",
                    IsActive = true
                });
                // Each returned group is wrapped in its own view model after the placeholder,
                // which keeps the placeholder at index 0.
                RankGroupList.AddRange(crewRankGroupList.Select(item => new CrewRankGroupsViewModel(item, NavigationContext, false)));
            }
        }

        /// <summary>
        /// Show the Save or Cancel Message.
        /// </summary>
        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// OnSelectedRankGroup method called when any rankgroup is being selected.
        /// </summary>
        private async void OnSelectedRankGroup(CrewRankGroupsViewModel rankGroup)
        {
            if (rankGroup != null)
            {
                // Set before the lists are cleared and refilled, and cleared only after the
                // group's ranks are loaded.
                _isInitialLoad = true;

                // Un-Subscribe the property change event of the
                // RankGrouptoBeSaved
                if (_rankGrouptoBeSaved != null)
                {
                    // Detached before the old copy is cleaned up so its later changes no longer
                    // re-query Save. The field is cleared directly, so no change notification is
                    // raised for the null.
                    RankGrouptoBeSaved.PropertyChanged -= SelectedRankGroup_PropertyChanged;
                    _rankGrouptoBeSaved.Cleanup();
                    _rankGrouptoBeSaved = null;
                }

                // Clear any existing Rank List
                if (SelectedRankList != null)
                {
                    SelectedRankList.Clear();
                }

                // Refresh the list of all available ranks.
                await GetAllAvailableRanks(CreateCurrentCancelationToken());

                // The placeholder is recognised by its id text. It yields an empty, active group
                // with no ranks to load.
                if (rankGroup.RankGroupId == "Add New Group")
                {
                    RankGrouptoBeSaved = new CrewRankGroupsViewModel(NavigationContext, false);
                    RankGrouptoBeSaved.RankGroupDescription = "";
                    RankGrouptoBeSaved.IsActive = true;
                    RankGrouptoBeSaved.PropertyChanged += SelectedRankGroup_PropertyChanged;
                    RankGrouptoBeSaved.SetStartMarkDirty();
                }
                else
                {
                    RankGrouptoBeSaved = new CrewRankGroupsViewModel(NavigationContext, false);
                    RankGrouptoBeSaved.RankGroupId = rankGroup.RankGroupId;
                    RankGrouptoBeSaved.RankGroupDescription = rankGroup.RankGroupDescription;
                    RankGrouptoBeSaved.IsSystemGroup = rankGroup.IsSystemGroup;
                    RankGrouptoBeSaved.IsActive = rankGroup.IsActive;
                    // The original rank list is kept so SelectedRankList_CollectionChanged can
                    // compare its count with the selected list.
                    RankGrouptoBeSaved.Entity.RankIdList = rankGroup.Entity.RankIdList;
                    // Subscribe the property change event of the
                    // RankGrouptoBeSaved
                    RankGrouptoBeSaved.PropertyChanged += SelectedRankGroup_PropertyChanged;
                    RankGrouptoBeSaved.SetStartMarkDirty();


                    // Runs while _isInitialLoad is still true, so the ranks it adds do not mark
                    // the list dirty.
                    await GetExistingRanksInRankGroup(RankGrouptoBeSaved.RankGroupId);
                }

                _isInitialLoad = false;
            }
        }

        /// <summary>
        /// Get existing ranks in the selected rank group.
        /// </summary>
        private async Task GetExistingRanksInRankGroup(string ranKGroupId)
        {
            List<CrewRankSummary> existingRanks = new List<CrewRankSummary>();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                existingRanks = await VMService.DataService.CrewingDataserviceAPI.GetRanksByRankGroupId(ranKGroupId, token);
            }
            catch (OperationCanceledException) { }

            if (existingRanks != null && existingRanks.Any())
            {
                // Only RankId and RankDescription are carried over from each summary into the new
                // response view models.
                SelectedRankList.AddRanks(existingRanks.Select(x => new SearchCrewRankResponseViewModel(new SearchCrewRankResponse(), NavigationContext, null)
                {
                    RankDescription = x.RankDescription,
                    RankId = x.RankId,
                }).ToList());


                // Removes the group's ranks from the pool with the same RankId join used after a
                // pool refresh.
                AllRankList.RemoveRange(AllRankList.Join(SelectedRankList, rank => rank.RankId, userRank => userRank.RankId, (rank, userRank) => rank));

                if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
                {
                    // Clears the dirty flags of this context and its parent after loading, so a
                    // freshly opened group leaves Save disabled.
                    NavigationContext.ClearIsDirty();
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Any property change on the edited copy re-queries Save.
        /// </summary>
        private void SelectedRankGroup_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        private void AddValidations()
        {
            if (RankGroupList != null)
            {
                // Reports an error only while no group is selected.
                AddPropertyValidation(() => SelectedRankGroup, () => SelectedRankGroup == null ? "Please enter the group, this field cannot be left blank." : string.Empty);
            }
        }

        private bool CanSave()
        {
            // Depends only on the navigation context's dirty flag, not on which group is chosen or
            // which ranks are selected.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async void SaveRankGroup()
        {
            var isValid = Validate();

            // Both the view's rules and the edited copy's own validation must pass; otherwise the
            // method ends without a message.
            if (isValid && RankGrouptoBeSaved != null && RankGrouptoBeSaved.Validate())
            {
                // A group needs at least one selected rank; without one, the error at the end of
                // this method is shown instead.
                if (RankGrouptoBeSaved != null && RankGrouptoBeSaved.Entity != null && SelectedRankList != null && SelectedRankList.Any())
                {
                    if (RankGrouptoBeSaved.RankGroupId == "Add New Group")
                    {
                        // The placeholder text is replaced with null so it is not sent to the
                        // service as a group id.
                        RankGrouptoBeSaved.RankGroupId = null;
                    }

                    // The entity's rank list is rebuilt from the current selection, replacing the
                    // list copied when the group was chosen.
                    RankGrouptoBeSaved.Entity.RankIdList = SelectedRankList.Select(item => new CrewRankSummary()
                    {
                        RankId = item.RankId,
                        RankDescription = item.RankDescription
                    }).ToList();
                    RankGrouptoBeSaved.Entity.RankGroupDescription = RankGrouptoBeSaved.Entity.RankGroupDescription.Trim();
                    AddIsBusy();

                    RankGroupSaveResponse<CrewRankGroups> response = null;

                    try
                    {
                        response = await VMService.DataService.CrewingDataserviceAPI.SaveCrewRankGroup(RankGrouptoBeSaved.Entity, CreateCurrentCancelationToken());
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Success requires both OperationSuccess and a non-null Result. Any other
                    // response shows its error message if it has one, and otherwise nothing is
                    // shown.
                    if (response != null && response.savedEntity != null && response.savedEntity.OperationSuccess && response.savedEntity.Result != null)
                    {
                        SelectedRankList.RemoveIsDirty();
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Rank group saved successfully.");

                        if (_afterSaveAction != null)
                        {
                            // The caller gets the saved group before the view closes.
                            _afterSaveAction(response.savedEntity.Result);
                            CloseAfterSave();
                        }
                        else
                        {
                            RankGrouptoBeSaved.ClearIsDirty();
                            // Without a callback the view stays open and reloads the group list,
                            // which rebuilds the placeholder and every group item.
                            await GetRankGroups(CreateCurrentCancelationToken());
                        }
                    }
                    else if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, response.ErrorMessage);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Atleast one rank required, to save the rank group.");
                }
            }
        }

        /// <summary>
        /// SelectedRankList_CollectionChanged called when collection changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void SelectedRankList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventArgs)
        {
            // Skipped while a group is loading, so only user moves can flag the list dirty.
            if (!_isInitialLoad)
            {
                // Check if the rank is added or removed from the selected rank list,
                // if yes then flag the save button to saveable.
                if (SelectedRankList != null && RankGrouptoBeSaved != null && RankGrouptoBeSaved.Entity != null && RankGrouptoBeSaved.Entity.RankIdList != null)
                {
                    // Only a change in count marks the list dirty. For example, a group loaded
                    // with 3 ranks and one rank added gives 4, which differs from 3 and sets the
                    // flag; adding one and removing another gives 3 again and sets nothing here.
                    if (SelectedRankList.Count != RankGrouptoBeSaved.Entity.RankIdList.Count)
                    {
                        if (!SelectedRankList.IsDirty)
                        {
                            SelectedRankList.AddIsDirty();
                        }
                    }
                }
            }
            // Runs on every change, including changes during loading.
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_selectedRankList != null)
            {
                // The handler is detached before Cleanup so no events reach this view model during
                // teardown.
                _selectedRankList.CollectionChanged -= SelectedRankList_CollectionChanged;
                _selectedRankList.Cleanup();
                _selectedRankList = null;
            }

            if (_rankGrouptoBeSaved != null)
            {
                _rankGrouptoBeSaved.PropertyChanged -= SelectedRankGroup_PropertyChanged;
                _rankGrouptoBeSaved.Cleanup();
                _rankGrouptoBeSaved = null;
            }

            if (_selectedRankGroup != null)
            {
                _selectedRankGroup.Cleanup();
                _selectedRankGroup = null;
            }

            if (_rankGroupList != null)
            {
                _rankGroupList.Cleanup();
                _rankGroupList = null;
            }

            if (_allRankList != null)
            {
                _allRankList.Cleanup();
                _allRankList = null;
            }
            // Dropping the callback and the command means they are built again only if Refresh and
            // SaveCommand run after cleanup.
            _afterSaveAction = null;

            _saveCommand = null;
            base.Cleanup();
        }
    }
}
