/*
 * Runs the crew team structure tab for one vessel. Refresh takes the vessel id, reads two
 * permission flags, prepares the berth and approver collections and starts loading the team
 * hierarchy. The loaded teams are placed under a single root named after the vessel. A team is
 * then picked automatically: either the one whose id arrived by message, or the first selectable
 * node. Changing SelectedTeam re-evaluates the edit, delete and history commands and reloads that
 * team's approvers and available berths. Loaded berths are copied into a hidden full list and then
 * shown either in full or filtered to the selected team, depending on ShowSelected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using System.Threading;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewTeamStructureTab
{
    /// <summary>
    /// The hierarchy load, the approver load and the delete call share the base class's single
    /// current cancellation token. Each one calls ReleaseCurrentCancelationToken and then
    /// CreateCurrentCancelationToken before its service call.
    /// </summary>
    public class CrewTeamStructureTabViewModel : TabItemViewModel
    {

        #region "Fields"

        string _vesselId;
        /// <summary>
        /// Team id received through the string message. SetSelectedCrewTeam selects the matching
        /// node once and then clears this id, so later reloads fall back to the first selectable
        /// team.
        /// </summary>
        private string _defaultTeamId;
        /// <summary>
        /// Unfiltered copy of the berths last loaded for the selected team. SetListFilter rebuilds
        /// the visible OnboardAvailableBerthCollection from it.
        /// </summary>
        private OnboardAvailableBerthCollectionViewModel _tempCollection;
        /// <summary>
        /// Expand-all state for the tree; changing it walks every node through
        /// AutoExpandCollapseSections.
        /// </summary>
        private bool _isExpanded = false;
        IDragDropHandler _sectionsQuestionsTreeDragDropManager;
        SpecialisedObservableCollection<ITreeNode<VesselCrewTeamHierarchyResponseViewModel>> _crewTeamLists;
        ITreeNode<VesselCrewTeamHierarchyResponseViewModel> _selectedTeam;
        private bool _isTeamSelected;
        private bool _hierarchyAvailable;
        SpecialisedObservableCollection<TeamApproverDetailResponseViewModel> teamApproverList;
        SpecialisedObservableCollection<TeamApproverDetailResponseViewModel> teamWKRApproverList;
        OnboardAvailableBerthCollectionViewModel _onboardAvailableBerthRequest;
        private bool _showFilter;
        private bool _showSelected;
        private string _vesselName;
        private bool _isSystemAreaTreeOpen = true;
        private bool _isAddEditCrewTeamStructure;
        private bool _canDeleteTeams;


        #endregion

        #region "Properties"

        public IDragDropHandler SectionsQuestionsTreeDragDropManager
        {
            get { return _sectionsQuestionsTreeDragDropManager; }
            set
            {
                Set(ref _sectionsQuestionsTreeDragDropManager, value);
            }
        }

        public SpecialisedObservableCollection<ITreeNode<VesselCrewTeamHierarchyResponseViewModel>> CrewTeamList
        {
            get { return _crewTeamLists; }
            set
            {
                Set(() => CrewTeamList, ref _crewTeamLists, value);
            }
        }

        /// <summary>
        /// Set returns true only on an actual change, so reselecting the same node neither
        /// refreshes command states nor reloads approvers and berths. A null value updates the
        /// commands but loads nothing.
        /// </summary>
        public ITreeNode<VesselCrewTeamHierarchyResponseViewModel> SelectedTeam
        {
            get { return _selectedTeam; }
            set
            {
                if (Set(() => SelectedTeam, ref _selectedTeam, value))
                {
                    EditTeamCommand?.RaiseCanExecuteChanged();
                    ViewTeamHistoryCommand?.RaiseCanExecuteChanged();
                    DeleteTeamCommand?.RaiseCanExecuteChanged();
                    if (SelectedTeam != null)
                        OnSelectedTeamChange();
                }
            }
        }

        public bool IsTeamSelected
        {
            get { return _isTeamSelected; }
            set
            {
                Set(() => IsTeamSelected, ref _isTeamSelected, value);
            }
        }
        /// <summary>
        /// Read-only. SetTeamHierarchy sets the backing field to true when a tree is built and
        /// raises the change notice itself, since there is no setter to do it.
        /// </summary>
        public bool HierarchyAvailable
        {
            get { return _hierarchyAvailable; }
        }

        /// <summary>
        /// Expands or collapses the whole tree, starting from the root. While the tree is null or
        /// empty nothing is walked, but the new value is still stored.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                if (Set(() => IsExpanded, ref _isExpanded, value))
                {
                    if (CrewTeamList != null && CrewTeamList.Any())
                    {
                        AutoExpandCollapseSections(CrewTeamList.ToList(), value);
                    }
                }
            }
        }

        public SpecialisedObservableCollection<TeamApproverDetailResponseViewModel> TeamApproverList
        {
            get { return teamApproverList; }
            set
            {
                Set(() => TeamApproverList, ref teamApproverList, value);
            }
        }

        public SpecialisedObservableCollection<TeamApproverDetailResponseViewModel> TeamWKRApproverList
        {
            get { return teamWKRApproverList; }
            set
            {
                Set(() => TeamWKRApproverList, ref teamWKRApproverList, value);
            }
        }

        public OnboardAvailableBerthCollectionViewModel OnboardAvailableBerthCollection
        {
            get { return _onboardAvailableBerthRequest; }
            set
            {
                Set(() => OnboardAvailableBerthCollection, ref _onboardAvailableBerthRequest, value);
            }
        }

        public bool ShowFilter
        {
            get { return _showFilter; }
            set
            {
                Set(() => ShowFilter, ref _showFilter, value);
            }
        }

        /// <summary>
        /// Switching between the selected-team filter and the full list rebuilds the visible berths
        /// at once; assigning the same value again does nothing.
        /// </summary>
        public bool ShowSelected
        {
            get { return _showSelected; }
            set
            {
                if (Set(() => ShowSelected, ref _showSelected, value))
                {
                    SetListFilter();
                }
            }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        public bool IsSystemAreaTreeOpen
        {
            get { return _isSystemAreaTreeOpen; }
            set
            {
                Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value);
            }
        }

        public bool IsAddEditCrewTeamStructure
        {
            get { return _isAddEditCrewTeamStructure; }
            set
            {
                Set(() => IsAddEditCrewTeamStructure, ref _isAddEditCrewTeamStructure, value);
            }
        }

        public bool CanDeleteTeams
        {
            get { return _canDeleteTeams; }
            set
            {
                Set(() => CanDeleteTeams, ref _canDeleteTeams, value);
            }
        }

        #endregion

        #region "Commands"
        /// <summary>
        /// Commands are created on first access and then kept. AddToTeamCommand has no CanExecute,
        /// so it stays enabled even without a selected team.
        /// </summary>
        RelayCommand _addCommand;
        public RelayCommand AddToTeamCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new RelayCommand(AddToTeam));
            }
        }

        /// <summary>
        /// Edit, delete and history are enabled only while SelectedTeam is set, and the
        /// SelectedTeam setter raises their CanExecuteChanged. These CanExecute checks do not
        /// consult the CanDeleteTeams or IsAddEditCrewTeamStructure flags.
        /// </summary>
        RelayCommand _editCommand;
        public RelayCommand EditTeamCommand
        {
            get
            {
                return _editCommand ?? (_editCommand = new RelayCommand(EditTeam, CanEditTeam));
            }
        }

        RelayCommand _deleteCommand;
        public RelayCommand DeleteTeamCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(DeleteTeam, CanDeleteTeam));
            }
        }

        RelayCommand _viewteamHistoryCommand;
        public RelayCommand ViewTeamHistoryCommand
        {
            get
            {
                return _viewteamHistoryCommand ?? (_viewteamHistoryCommand = new RelayCommand(ViewTeamHistory, CanViewTeamHistory));
            }
        }

        RelayCommand _refreshDetailCommand;
        public RelayCommand RefreshDetailCommand
        {
            get
            {
                return _refreshDetailCommand ?? (_refreshDetailCommand = new RelayCommand(RefershDetail));
            }
        }

        #endregion

        #region "Method"
        /// <summary>
        /// Both handlers are registered with this tab's ID as the token, so only messages sent with
        /// that token reach them. A bool message reloads the tab; a string message reloads it and
        /// names the team to select afterwards. Cleanup removes both registrations.
        /// </summary>
        public CrewTeamStructureTabViewModel(INavigationContext context)
            : base(context, "CREW TEAM STRUCTURE", true, false)
        {
            Messenger.Default.Register<bool>(this, ID, RefreshDetails);
            Messenger.Default.Register<string>(this, ID, RefreshDetail);
        }

        /// <summary>
        /// Expects the vessel id as parameter. Anything that is not a string leaves _vesselId null,
        /// and GetCrewTeamHierarchy then skips the service call and clears the tree. Collections
        /// are created on the first call and only reset on later ones, so the OnRefreshComplete
        /// handler is attached once.
        /// </summary>
        public override void Refresh(object parameter)
        {
            _vesselId = parameter as string;
            // Both permission flags are read again on every refresh, so a change of rights takes
            // effect on the next reload.
            IsAddEditCrewTeamStructure = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "76668D06-3138-4C61-A423-7E904BFABB14").Permission;
            CanDeleteTeams = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "70D99520-1D11-45F9-9D7A-6666D8921666").Permission;
            if (OnboardAvailableBerthCollection == null)
            {
                OnboardAvailableBerthCollection = new OnboardAvailableBerthCollectionViewModel(NavigationContext, _vesselId);
                OnboardAvailableBerthCollection.Clear();

                _tempCollection = new OnboardAvailableBerthCollectionViewModel(NavigationContext, _vesselId);
                _tempCollection.Clear();

                // After each berth load, SetupCrewList moves the results into _tempCollection and
                // filters them back into the visible list.
                OnboardAvailableBerthCollection.OnRefreshComplete += SetupCrewList;
            }
            else
            {
                // The existing collection is pointed at the possibly new vessel and emptied; it
                // fills again when a team selection triggers GetAvailableBearthData.
                OnboardAvailableBerthCollection.VesselId = _vesselId;
                OnboardAvailableBerthCollection?.Clear();
            }

            if (TeamApproverList == null)
            {
                TeamApproverList = new SpecialisedObservableCollection<TeamApproverDetailResponseViewModel>(this.NavigationContext);
            }

            if (TeamWKRApproverList == null)
            {
                TeamWKRApproverList = new SpecialisedObservableCollection<TeamApproverDetailResponseViewModel>(NavigationContext);
            }

            // Started without awaiting; the tree and the default selection are set when the
            // service call returns.
            _ = GetCrewTeamHierarchy();

        }

        /// <summary>
        /// The bool carried by the message is ignored; any such message reloads the tab for the
        /// current vessel.
        /// </summary>
        private void RefreshDetails(bool obj)
        {
            Refresh(_vesselId);
        }

        /// <summary>
        /// The received id is kept in _defaultTeamId before reloading, so that team is selected and
        /// its ancestors expanded once the new tree arrives.
        /// </summary>
        private void RefreshDetail(string parentCthId)
        {
            _defaultTeamId = parentCthId;
            Refresh(_vesselId);
        }

        private void RefershDetail()
        {
            RefreshDetails(true);
        }

        /// <summary>
        /// SelectedId is the selected team's CthId, or null when no team or a node without Node is
        /// selected. ParentId carries this tab's ID, the token its Messenger handlers listen on.
        /// </summary>
        private void AddToTeam()
        {
            OnboardCrewingStartParameter parentParameters = new OnboardCrewingStartParameter
            {
                ParentId = this.ID,
                VesselId = _vesselId,
                SelectedId = SelectedTeam != null && SelectedTeam.Node != null ? SelectedTeam.Node.CthId : null
            };

            VMService.ModuleNavigationService.OnboardCrewing.NavigateAddCrewStructureTeamView(NavigationContext, parentParameters);
        }

        private bool CanEditTeam()
        {
            return SelectedTeam != null ? true : false;
        }

        private bool CanDeleteTeam()
        {
            return SelectedTeam != null ? true : false;
        }

        /// <summary>
        /// Only asks for confirmation. The service call happens in DeleteTeamAsync once the dialog
        /// closes with Yes.
        /// </summary>
        private void DeleteTeam()
        {
            if (SelectedTeam != null)
            {
                DialogParameters parameters = new DialogParameters()
                {
                    CancelButtonContent = "No",
                    Closed = DeleteTeamAction,
                    Content = "Do you really want to cancel the selected team ?",
                    OkButtonContent = "Yes"
                };
                VMService.DialogService.Confirm(parameters);
            }
        }

        /// <summary>
        /// The dialog result is nullable; GetValueOrDefault turns null into false, so only an
        /// explicit Yes cancels the team.
        /// </summary>
        private void DeleteTeamAction(bool? confirm)
        {
            if (confirm.GetValueOrDefault())
            {
                _ = DeleteTeamAsync();
            }
        }
        /// <summary>
        /// Sends the selected team with IsActive false to the delete service. A cancelled call
        /// leaves response null and a false Result is ignored, so both cases end with no message
        /// and no reload.
        /// </summary>
        private async Task DeleteTeamAsync()
        {
            if (SelectedTeam != null)
            {
                UpdateResponse<bool> response = null;
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    OnboardCrewTeamDetail request = new OnboardCrewTeamDetail()
                    {
                        CthId = SelectedTeam.Node.CthId,
                        IsActive = false,
                        VesselId = _vesselId
                    };

                    response = await VMService.DataService.VesselOnboardCrewService.DeleteOnboardTeamDetail(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null)
                {
                    if (response.Result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Team cancelled successfully.");
                        // On success the whole tab reloads. With no _defaultTeamId pending, the
                        // first selectable team is chosen again.
                        RefreshDetails(true);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the same parameters as AddToTeam but opens the edit view; does nothing without a
        /// selection.
        /// </summary>
        private void EditTeam()
        {
            if (SelectedTeam != null)
            {
                OnboardCrewingStartParameter parentParameters = new OnboardCrewingStartParameter
                {
                    ParentId = this.ID,
                    VesselId = _vesselId,
                    SelectedId = SelectedTeam != null ? SelectedTeam.Node.CthId : null
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateEditCrewStructureTeamView(NavigationContext, parentParameters);
            }
        }

        private bool CanViewTeamHistory()
        {
            return SelectedTeam != null ? true : false;
        }

        /// <summary>
        /// Opens the history view for the selected team, using the same parameters as EditTeam.
        /// </summary>
        private void ViewTeamHistory()
        {
            if (SelectedTeam != null)
            {
                OnboardCrewingStartParameter parentParameters = new OnboardCrewingStartParameter
                {
                    ParentId = this.ID,
                    VesselId = _vesselId,
                    SelectedId = SelectedTeam != null ? SelectedTeam.Node.CthId : null
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateViewTeamHistoryView(NavigationContext, parentParameters);
            }
        }

        /// <summary>
        /// Runs after the berth collection finishes loading. Example: loaded items with CthIds A,
        /// A, B get serial numbers 1, 2, 3 in _tempCollection and have two distinct ids, so
        /// ShowFilter becomes true; with one distinct id it becomes false. When the load returned
        /// nothing, only _tempCollection is emptied and the visible list is left untouched.
        /// </summary>
        private void SetupCrewList()
        {
            int count = 0;
            _tempCollection.Clear();
            if (OnboardAvailableBerthCollection != null && OnboardAvailableBerthCollection.Any())
            {
                int distinctCount = OnboardAvailableBerthCollection.Select(t => t.CthId).Distinct().Count();
                if (distinctCount > 1)
                {
                    ShowFilter = true;
                }
                else
                {
                    ShowFilter = false;
                }
                // Each item is wrapped in a new view model over the same Entity inside a separate
                // collection, so clearing the loaded collection below does not remove them from
                // _tempCollection.
                _tempCollection.AddRange(OnboardAvailableBerthCollection.Select(x =>
                {
                    OnboardAvailableBerthResponseViewModel item = new OnboardAvailableBerthResponseViewModel(x.Entity, NavigationContext, false);
                    item.SerialNumber = ++count;
                    item.VesselId = _vesselId;
                    return item;
                }));

                // The loaded list is emptied and refilled from _tempCollection according to
                // ShowSelected.
                OnboardAvailableBerthCollection.Clear();
                SetListFilter();

            }
        }

        /// <summary>
        /// Needs OnboardAvailableBerthCollection to exist, which Refresh ensures. With ShowSelected
        /// on, only items whose CthId equals the selected team's are added, as fresh view models
        /// numbered from 1. Example: A(1), B(2), A(3) with team A selected show as A(1), A(2). With
        /// no selected team the filtered list is empty. With ShowSelected off, the _tempCollection
        /// items themselves are added, keeping their original numbers.
        /// </summary>
        private void SetListFilter()
        {
            int count = 0;
            OnboardAvailableBerthCollection.Clear();

            if (_tempCollection != null && _tempCollection.Any())
            {
                if (ShowSelected)
                {
                    OnboardAvailableBerthCollection.AddRange(_tempCollection.Where(t => SelectedTeam != null && SelectedTeam.Node != null && t.CthId == SelectedTeam.Node.CthId).Select(x =>
                {
                    OnboardAvailableBerthResponseViewModel item = new OnboardAvailableBerthResponseViewModel(x.Entity, NavigationContext, false);
                    item.SerialNumber = ++count;
                    item.VesselId = _vesselId;
                    return item;
                }));
                }
                else
                {
                    OnboardAvailableBerthCollection.AddRange(_tempCollection);
                }
            }

        }

        /// <summary>
        /// Loads the hierarchy for _vesselId and passes it to SetTeamHierarchy. A null vessel id
        /// yields null teams, which clears the tree.
        /// </summary>
        private async Task GetCrewTeamHierarchy()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            List<Contracts.Custom.CrewOBTeamStructure.VesselCrewTeamHierarchyResponse> teams = null;
            VesselCrewTeamHierarchyRequest request = new VesselCrewTeamHierarchyRequest()
            {
                VesselId = _vesselId
            };

            try
            {
                if (_vesselId != null)
                {
                    teams = await this.VMService.DataService.VesselOnboardCrewService.GetVesselCrewTeamHierarchy(request, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // If the token was cancelled during the await, the result is dropped and the current
            // tree and selection stay as they were.
            if (cancelToken.IsCancellationRequested)
                return;
            SetTeamHierarchy(teams);
        }

        /// <summary>
        /// Builds a tree with one synthetic root named after VesselName. The root has
        /// IsSelectionEnable false, so it can never be chosen as the default selection. Every
        /// returned team is placed directly under this root. When no teams come back, the tree, the
        /// drag-drop manager and the selected team are all set to null.
        /// </summary>
        private void SetTeamHierarchy(List<VesselCrewTeamHierarchyResponse> teams)
        {
            if (teams != null && teams.Any())
            {
                SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel> item = new SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel>(NavigationContext, teams.Select(x => new VesselCrewTeamHierarchyResponseViewModel(x, NavigationContext, false)
                {
                    TeamName = x.TeamName
                }));

                VesselCrewTeamHierarchyResponse response = new VesselCrewTeamHierarchyResponse();
                response.TeamName = VesselName;

                // ChildDetail and ChildDetails are filled from the same teams, but with separate
                // view model instances. The selection searches walk ChildDetails.
                VesselCrewTeamHierarchyResponseViewModel node = new VesselCrewTeamHierarchyResponseViewModel(response, NavigationContext, false)
                {
                    ChildDetail = new SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel>(NavigationContext, item),

                    ChildDetails = new SpecialisedObservableCollection<ITreeNode<VesselCrewTeamHierarchyResponseViewModel>>(NavigationContext,
                    teams.Select(x => new
                        VesselCrewTeamHierarchyTreeViewNode(new VesselCrewTeamHierarchyResponseViewModel(x, NavigationContext, false) { TeamName = x.TeamName }))),

                    IsSelectionEnable = false,
                };

                CrewTeamList = new SpecialisedObservableCollection<ITreeNode<VesselCrewTeamHierarchyResponseViewModel>>();
                CrewTeamList.Add(new VesselCrewTeamHierarchyTreeViewNode(node));
                _hierarchyAvailable = true;
                RaisePropertyChanged(() => HierarchyAvailable);
                // Built over the new CrewTeamList, so it is recreated with every reload that
                // returns teams.
                SectionsQuestionsTreeDragDropManager = new CrewTeamDragDropManager(this.CrewTeamList, true, this.ID, NavigationContext);
            }
            else
            {
                CrewTeamList = null;
                SectionsQuestionsTreeDragDropManager = null;
                SelectedTeam = null;
            }

            // Default selection runs only when a tree exists. Setting ShowSelected to true
            // reapplies the filter only if it was false before; otherwise the setter does nothing.
            if (CrewTeamList != null)
                SetSelectedCrewTeam();
            ShowSelected = true;
        }

        /// <summary>
        /// Walks the top-level nodes and stops trying further ones once a call reports a selection.
        /// When _defaultTeamId is set but nothing matches, SelectedTeam is left as it was, and the
        /// id is still cleared.
        /// </summary>
        private void SetSelectedCrewTeam()
        {
            if (!string.IsNullOrWhiteSpace(_defaultTeamId))
            {
                bool getSelectedNode = false;
                foreach (var parentTeamItem in CrewTeamList)
                {
                    if (!getSelectedNode)
                    {
                        getSelectedNode = SetSelectedCrewTeamItem(parentTeamItem);
                    }
                }

                _defaultTeamId = null;
            }
            else
            {
                // Without a requested id, the first node in depth-first order whose
                // IsSelectionEnable is true is chosen. The vessel root has it false, so the search
                // goes on into its children.
                bool getDefaultNode = false;
                foreach (var parentTeamItem in CrewTeamList)
                {
                    if (!getDefaultNode)
                    {
                        getDefaultNode = SetSelectedDefaultTeamItem(parentTeamItem);
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search for the node whose CthId equals _defaultTeamId. Once a match is
        /// found, remaining siblings are skipped, and the match and every node back up the path are
        /// expanded. Example: for root, then team X matching, the root does not match; X becomes
        /// SelectedTeam and is expanded, and the root is expanded as the call returns true.
        /// </summary>
        private bool SetSelectedCrewTeamItem(ITreeNode<VesselCrewTeamHierarchyResponseViewModel> item)
        {
            bool isSelected = false;
            if (item.Node.CthId == _defaultTeamId)
            {
                SelectedTeam = item;
                isSelected = true;
            }
            else
            {
                if (item.Node.ChildDetails != null && item.Node.ChildDetails.Any())
                {
                    foreach (var child in item.Node.ChildDetails)
                    {
                        if (!isSelected)
                            isSelected = SetSelectedCrewTeamItem(child);
                    }
                }
            }
            if (isSelected)
            {
                item.Node.IsExpanded = true;
            }
            return isSelected;
        }

        /// <summary>
        /// Same search pattern as SetSelectedCrewTeamItem, but it stops at the first node whose
        /// IsSelectionEnable is true and does not look below it.
        /// </summary>
        private bool SetSelectedDefaultTeamItem(ITreeNode<VesselCrewTeamHierarchyResponseViewModel> item)
        {
            bool isSelected = false;
            if (item.Node.IsSelectionEnable)
            {
                SelectedTeam = item;
                isSelected = true;
            }
            else
            {
                if (item.Node.ChildDetails != null && item.Node.ChildDetails.Any())
                {
                    foreach (var child in item.Node.ChildDetails)
                    {
                        if (!isSelected)
                            isSelected = SetSelectedDefaultTeamItem(child);
                    }
                }
            }
            if (isSelected)
            {
                item.Node.IsExpanded = true;
            }
            return isSelected;
        }

        /// <summary>
        /// Sets IsExpanded on each node of the list and recurses. Whether it descends is decided by
        /// ChildDetail having items, while the children visited are those in ChildDetails; for the
        /// vessel root both come from the same teams.
        /// </summary>
        private void AutoExpandCollapseSections(List<ITreeNode<VesselCrewTeamHierarchyResponseViewModel>> teams, bool expandNode)
        {
            if (teams != null && teams.Any())
            {
                teams.ForEach(team =>
                {
                    if (team.Node != null)
                    {
                        team.Node.IsExpanded = expandNode;
                        if (team.Node.ChildDetail != null && team.Node.ChildDetail.Any())
                        {
                            AutoExpandCollapseSections(team.Node.ChildDetails.ToList(), expandNode);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Runs only for a changed, non-null selection. Forcing ShowSelected on first keeps the
        /// berth list filtered. The approver load runs in the background, while the berth reload is
        /// started directly.
        /// </summary>
        private void OnSelectedTeamChange()
        {
            ShowSelected = true;
            _ = GetTeamApproverDetail();
            GetAvailableBearthData();
        }

        /// <summary>
        /// Called only from OnSelectedTeamChange, where SelectedTeam is non-null, which the request
        /// built before the try relies on. Unlike GetCrewTeamHierarchy, it does not check the token
        /// afterwards: a cancelled call passes null to SetApproverDetails, and both lists end up
        /// empty.
        /// </summary>
        private async Task GetTeamApproverDetail()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            IEnumerable<TeamApproverDetailResponse> detail = null;
            VesselCrewTeamHierarchyRequest request = new VesselCrewTeamHierarchyRequest()
            {
                CthId = SelectedTeam.Node.CthId,
                VesselId = _vesselId
            };

            try
            {
                if (SelectedTeam != null)
                {
                    detail = await this.VMService.DataService.VesselOnboardCrewService.GetTeamApproverDetail(request, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            SetApproverDetails(detail);
        }

        /// <summary>
        /// Both approver lists are cleared on every call, but only TeamApproverList is refilled,
        /// numbering entries from 1 in the order received. TeamWKRApproverList stays empty here.
        /// </summary>
        private void SetApproverDetails(IEnumerable<TeamApproverDetailResponse> detail)
        {
            if (TeamApproverList != null)
            {
                TeamApproverList.Clear();
            }

            if (TeamWKRApproverList != null)
            {
                TeamWKRApproverList.Clear();
            }
            if (detail != null && detail.Any())
            {
                int count = 0;
                foreach (var item in detail)
                {
                    TeamApproverList.Add(new TeamApproverDetailResponseViewModel(item, NavigationContext, false)
                    {
                        SerialNumber = ++count,
                        VesselId = _vesselId
                    });
                }
            }
        }

        /// <summary>
        /// Every selection replaces the search request with a new one holding the vessel and the
        /// selected team's CthId. The collection reloads only when the vessel id is not blank, and
        /// the OnRefreshComplete handler attached in Refresh then takes the result.
        /// </summary>
        private void GetAvailableBearthData()
        {
            if (SelectedTeam != null)
            {
                OnboardAvailableBerthCollection.SearchRequest = new OnboardAvailableBerthRequest();
                OnboardAvailableBerthCollection.SearchRequest.VesselId = _vesselId;
                if (SelectedTeam != null)
                {
                    OnboardAvailableBerthCollection.SearchRequest.CthId = SelectedTeam.Node.CthId;
                }
                if (OnboardAvailableBerthCollection.SearchRequest != null && !string.IsNullOrWhiteSpace(OnboardAvailableBerthCollection.SearchRequest.VesselId))
                {
                    OnboardAvailableBerthCollection.Refresh();
                }
            }
        }




        /// <summary>
        /// Removes both Messenger registrations so the tab no longer reacts to messages under its
        /// ID. It then cleans up and drops the tree, selection, berth and approver collections
        /// before calling the base Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID, RefreshDetails);
            Messenger.Default.Unregister<string>(this, ID, RefreshDetail);

            if (CrewTeamList != null)
            {
                CrewTeamList.Cleanup();
                CrewTeamList = null;
            }
            if (SectionsQuestionsTreeDragDropManager != null)
            {
                if (SectionsQuestionsTreeDragDropManager is BaseViewModel)
                {
                }
                SectionsQuestionsTreeDragDropManager = null;
            }
            // Clearing SelectedTeam through its setter also refreshes the command states; with
            // null it loads nothing.
            if (SelectedTeam != null && SelectedTeam.Node != null)
            {
                SelectedTeam.Node.Cleanup();
                SelectedTeam = null;
            }
            if (OnboardAvailableBerthCollection != null)
            {
                OnboardAvailableBerthCollection.Cleanup();
                OnboardAvailableBerthCollection = null;
            }
            if (TeamApproverList != null)
            {
                TeamApproverList.Cleanup();
                TeamApproverList = null;
            }
            if (TeamWKRApproverList != null)
            {
                TeamWKRApproverList.Cleanup();
                TeamWKRApproverList = null;
            }
            if (_viewteamHistoryCommand != null)
            {
                _viewteamHistoryCommand = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
