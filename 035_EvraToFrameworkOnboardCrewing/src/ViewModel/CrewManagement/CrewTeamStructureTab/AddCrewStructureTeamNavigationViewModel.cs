/*
 * Drives a screen that builds a new crew team under a chosen node of a vessel's team hierarchy.
 * RefreshAsync reads the start parameter, resets the member list and team detail, then loads the
 * hierarchy tree and the vessel header together; choosing a tree node fetches a breadcrumb header
 * and sets the new team's parent. Members arrive through a messenger message registered under this
 * view model's ID, the same value AddToTeam passes as ParentId to the add-crew view. Role and
 * selection flags are kept in step across rows sharing an SvlId, and a select-all box tracks the
 * rows the grid currently shows. Save and Continue build the entity with ordered member details
 * and send it; on success the parent is notified, then Continue reloads for another team while
 * Save closes.
 */
#region using
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
#endregion using

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewTeamStructureTab
{
    public class AddCrewStructureTeamNavigationViewModel : BaseNavigationViewModel
    {
        #region Constructor
        /// <summary>
        /// The grid provider is handed OnGridViewDataCaptured as a callback, and that callback is
        /// where the grid's internal view gets hooked.
        /// </summary>
        public AddCrewStructureTeamNavigationViewModel()
            : base("Add Team", "Add Team", null)
        {
            // The token is ID, so only messages sent with this view model's ID reach
            // AddTeamMembers; Close unregisters with the same token.
            Messenger.Default.Register<List<OnboardAvailableBerthResponse>>(this, ID, AddTeamMembers);
            GridViewData = ControlInstanceProvider.GetNewProvider(OnGridViewDataCaptured);
        }
        #endregion Constructor

        private string _vesselId;
        private OnboardCrewingStartParameter _param;
        /// <summary>
        /// Set by Continue and Save before SaveAsync; OnSaveExecutedChanged reads it to choose
        /// between reloading and closing, and RefreshAsync reads it to tear down the previous
        /// team's state first.
        /// </summary>
        private bool _continue;
        /// <summary>
        /// Token under which a true message is sent after a successful save.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// CthId of the hierarchy node to preselect; when blank, the first root node is selected
        /// instead.
        /// </summary>
        private string _selectedId;

        /// <summary>
        /// The grid's internal view; its CollectionChanged keeps _visibleItemsList current.
        /// </summary>
        private ICollectionView _internalView = null;
        /// <summary>
        /// Rows the grid's internal view currently holds, used by the select-all logic in place of
        /// the full TeamMembers list.
        /// </summary>
        private List<OnboardAvailableBerthResponseViewModel> _visibleItemsList = null;

        #region Public Properties/Model        
        /// <summary>
        /// Breadcrumb of team names for the selected node, built in OnSelectedSectionChangeAsync;
        /// null when the fetch is cancelled or returns nothing.
        /// </summary>
        private string _teamHierarchyHeader;
        public string TeamHierarchyHeader
        {
            get { return _teamHierarchyHeader; }
            set
            {
                Set<string>(() => TeamHierarchyHeader, ref _teamHierarchyHeader, value);
            }
        }

        private SpecialisedObservableCollection<OnboardAvailableBerthResponseViewModel> _teamMembers;
        public SpecialisedObservableCollection<OnboardAvailableBerthResponseViewModel> TeamMembers
        {
            get => _teamMembers;
            set => Set<SpecialisedObservableCollection<OnboardAvailableBerthResponseViewModel>>(() => TeamMembers, ref _teamMembers, value);
        }

        private SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel> _crewTeamLists;
        public SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel> CrewTeamList
        {
            get => _crewTeamLists;
            set => Set<SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel>>(() => CrewTeamList, ref _crewTeamLists, value);
        }

        private VesselCrewTeamHierarchyResponseViewModel _selectedTeam;
        public VesselCrewTeamHierarchyResponseViewModel SelectedTeam
        {
            get
            {
                return _selectedTeam;
            }

            set
            {
                // The header reload runs only when the value actually changes and is not null, so
                // clearing the selection leaves TeamHierarchyHeader as it was.
                if (Set<VesselCrewTeamHierarchyResponseViewModel>(() => SelectedTeam, ref _selectedTeam, value))
                {
                    if (SelectedTeam != null)
                    {
                        OnSelectedSectionChange();
                    }
                }
            }
        }
        private bool _isExpanded = false;
        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                // A change cascades to every node of the tree through AutoExpandCollapseSections,
                // and only when the tree has at least one root.
                if (Set<bool>(() => IsExpanded, ref _isExpanded, value))
                {
                    if (CrewTeamList != null && CrewTeamList.Any())
                    {
                        AutoExpandCollapseSections(CrewTeamList.ToList(), value);
                    }
                }
            }
        }

        private OnboardCrewTeamDetailViewModel _crewTeam;
        public OnboardCrewTeamDetailViewModel CrewTeam
        {
            get => _crewTeam;
            set => Set<OnboardCrewTeamDetailViewModel>(() => CrewTeam, ref _crewTeam, value);
        }

        private bool _isCrewSelected;
        public bool IsCrewSelected
        {
            get => _isCrewSelected;
            set
            {
                Set<bool>(() => IsCrewSelected, ref _isCrewSelected, value);
                // Runs on every set, even when the value is unchanged, because it sits outside the
                // Set check; internal code writes _isCrewSelected directly to avoid re-entering
                // this.
                OnAllSelectionChanged();
            }
        }

        private bool _isCrewSelectionEnable;
        /// <summary>
        /// True only while at least one team member exists; recomputed after members are added or
        /// removed.
        /// </summary>
        public bool IsCrewSelectionEnable
        {
            get => _isCrewSelectionEnable;
            set => Set<bool>(() => IsCrewSelectionEnable, ref _isCrewSelectionEnable, value);
        }

        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get => _vesselSummaryDetails;
            set => Set<VesselHeaderDetailViewModel>(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
        }

        private IControlInstanceProvider _gridViewData;
        public IControlInstanceProvider GridViewData
        {
            get => _gridViewData;
            set => Set<IControlInstanceProvider>(() => GridViewData, ref _gridViewData, value);
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Save and Continue share CanSave, so both are enabled only while the navigation
                // context is dirty; RaiseCommandChanges re-evaluates them.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _continueCommand;
        public RelayCommand ContinueCommand
        {
            get
            {
                return _continueCommand ?? (_continueCommand = new RelayCommand(Continue, CanSave));
            }
        }

        private RelayCommand _addCommand;
        public RelayCommand AddToTeamCommand
        {
            get
            {
                // No CanExecute is given, so adding members is always enabled.
                return _addCommand ?? (_addCommand = new RelayCommand(AddToTeam));
            }
        }

        private RelayCommand _removeCommand;
        public RelayCommand RemoveFromTeamCommand
        {
            get
            {
                // Enabled only while at least one member row has IsCrewSelected set.
                return _removeCommand ?? (_removeCommand = new RelayCommand(RemoveTeam, CanRemoveFromTeam));
            }
        }

        #endregion Public Properties/Model

        #region Public Methods
        public override async Task RefreshAsync(object parameter)
        {
            // After a Continue save, the previous team's details and grid provider are torn down
            // and a fresh provider is created before the new load.
            if (_continue)
            {
                CleanupDetails();
                GridViewData = ControlInstanceProvider.GetNewProvider(OnGridViewDataCaptured);
                _continue = false;
            }

            _param = parameter as OnboardCrewingStartParameter;
            _parentId = _param.ParentId;
            _selectedId = _param.SelectedId;
            _vesselId = _param.VesselId;
            // Fresh member list and team detail are created before the loads, so
            // SetSelectedCrewTeam attaches its handler to this CrewTeam.
            TeamMembers = new SpecialisedObservableCollection<OnboardAvailableBerthResponseViewModel>(NavigationContext);
            CrewTeam = new OnboardCrewTeamDetailViewModel(NavigationContext, false);

            ReleaseCurrentCancelationToken();
            // The hierarchy load runs under this newly created current token, which
            // OnSelectedSectionChangeAsync also reads through GetCurrentCancellationToken.
            CancellationToken token = CreateCurrentCancelationToken();

            // Both loads run concurrently and the method finishes when both have finished.
            await Task.WhenAll(
                GetCrewTeamHierarchy(token),
                GetVesselHeaderDetailAsync()
                );
        }

        public override void Close()
        {
            // Unregisters the member handler with the same ID token before the base close.
            Messenger.Default.Unregister<List<OnboardAvailableBerthResponse>>(this, ID, AddTeamMembers);
            base.Close();
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (ContinueCommand != null)
            {
                ContinueCommand.RaiseCanExecuteChanged();
            }

            if (RemoveFromTeamCommand != null)
            {
                RemoveFromTeamCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // All checks are evaluated, so the empty-members alert still appears when CrewTeam
            // fails; for example a valid CrewTeam with no members shows the alert and returns
            // false.
            bool isAllValid = CrewTeam != null && CrewTeam.Validate();
            if (TeamMembers == null || !TeamMembers.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "At least one team member required.");
                isAllValid = false;
            }
            // base.Validate runs on every call, whatever the local checks returned.
            return base.Validate() && isAllValid;
        }
        #endregion Public Methods
        #region Private Methods

        private void OnGridViewDataCaptured()
        {
            // The handler is removed from the previous view before hooking the new one, so a
            // re-captured grid leaves no handler on a stale view.
            if (_internalView != null)
            {
                _internalView.CollectionChanged -= OnInternalViewCollectionChanged;
            }

            _internalView = GridViewData.AsGridView().GetGridViewInternalView();

            if (_internalView != null)
            {
                _internalView.CollectionChanged += OnInternalViewCollectionChanged;
            }
        }

        private void OnInternalViewCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Rebuilds the visible-row snapshot on each change to the grid's view, then resyncs
            // the select-all box and command states.
            _visibleItemsList = _internalView != null ? _internalView.OfType<OnboardAvailableBerthResponseViewModel>().ToList() : null;
            UpdateIsSelectAllCheckbox();
            RaiseCommandChanges();
        }

        private void UpdateIsSelectAllCheckbox()
        {
            // Select-all is true only when at least one row is visible and every visible row is
            // selected; with 3 visible rows and 2 selected it is false.
            if (_visibleItemsList != null && _visibleItemsList.Any() && !_visibleItemsList.Any(x => !x.IsCrewSelected))
            {
                // Writes the backing field so the IsCrewSelected setter, and with it
                // OnAllSelectionChanged, is not triggered.
                _isCrewSelected = true;
                RaisePropertyChanged(() => IsCrewSelected);
            }
            else
            {
                _isCrewSelected = false;
                RaisePropertyChanged(() => IsCrewSelected);
            }
            RaisePropertyChanged(() => IsCrewSelected);
        }

        private async Task GetVesselHeaderDetailAsync()
        {
            // The header view model is created once and reused across refreshes; only its VesselId
            // changes.
            if (VesselSummaryDetails == null)
            {
                VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, this.ID);
            }
            VesselSummaryDetails.VesselId = _vesselId;

            // AddIsBusy and RemoveIsBusy are paired around the fetch.
            AddIsBusy();

            await VesselSummaryDetails.RefreshDetail();

            RemoveIsBusy();
        }

        private void AddTeamMembers(List<OnboardAvailableBerthResponse> teams)
        {
            if (TeamMembers != null && teams != null)
            {
                // Each incoming row copies its five role flags from any existing row with the same
                // SvlId, so a duplicate starts with the same access as its twin.
                TeamMembers.AddRange(teams.Select(x => new OnboardAvailableBerthResponseViewModel(x, NavigationContext, true)
                {
                    IsAppraiser = TeamMembers.Any(y => y.IsAppraiser && y.SvlId == x.SvlId),
                    IsApprover = TeamMembers.Any(y => y.IsApprover && y.SvlId == x.SvlId),
                    IsSignOff = TeamMembers.Any(y => y.IsSignOff && y.SvlId == x.SvlId),
                    IsWKRApprover = TeamMembers.Any(y => y.IsWKRApprover && y.SvlId == x.SvlId),
                    IsWKRDataAdmin = TeamMembers.Any(y => y.IsWKRDataAdmin && y.SvlId == x.SvlId),
                    VesselId = _vesselId
                }));

                if (TeamMembers != null && TeamMembers.Any())
                {
                    int count = 1;
                    // Runs over every row, old and new, so serial numbers are renumbered 1..n in
                    // list order; with 2 existing and 3 added rows they become 1 to 5.
                    TeamMembers.ToList().ForEach(x =>
                    {
                        // Hierarchy and detail ids are nulled on every row before SetSaveData
                        // copies these rows into the saved entity.
                        x.CthId = null;
                        x.ParentCthId = null;
                        x.CtdId = null;
                        x.TcdId = null;
                        x.CrewSelectionChanged = CrewSelected;
                        x.TeamAccessChanges = TeamAccessChanged;
                        x.PropertyChanged += CrewTeamPropertyChange;
                        x.IsCrewMemberActive = true;
                        x.SerialNumber = count++;
                    });
                }
            }

            // Recomputed even when the message carried no list.
            IsCrewSelectionEnable = TeamMembers != null && TeamMembers.Any();
            if (RemoveFromTeamCommand != null)
            {
                RemoveFromTeamCommand.RaiseCanExecuteChanged();
            }
        }

        private void TeamAccessChanged(OnboardAvailableBerthResponseViewModel detail)
        {
            // Applies only when more than one active row shares the changed row's SvlId; a row
            // with a unique SvlId changes nothing else.
            if (TeamMembers != null && detail != null && !string.IsNullOrWhiteSpace(detail.SvlId) && TeamMembers.Where(x => x.IsCrewMemberActive && x.SvlId == detail.SvlId).Count() > 1)
            {
                TeamMembers.Where(x => x.IsCrewMemberActive && x.SvlId == detail.SvlId).ToList().ForEach(y =>
                {
                    // Only flags that differ are written, so rows that already match are not set
                    // again.
                    if (y.IsAppraiser != detail.IsAppraiser)
                    {
                        y.IsAppraiser = detail.IsAppraiser;
                    }
                    if (y.IsApprover != detail.IsApprover)
                    {
                        y.IsApprover = detail.IsApprover;
                    }
                    if (y.IsSignOff != detail.IsSignOff)
                    {
                        y.IsSignOff = detail.IsSignOff;
                    }
                    if (y.IsWKRApprover != detail.IsWKRApprover)
                    {
                        y.IsWKRApprover = detail.IsWKRApprover;
                    }
                    if (y.IsWKRDataAdmin != detail.IsWKRDataAdmin)
                    {
                        y.IsWKRDataAdmin = detail.IsWKRDataAdmin;
                    }
                });
            }
        }


        private void AddToTeam()
        {
            // ParentId is this view model's ID, matching the messenger token; the current members'
            // non-blank CrewId and CrewIdTemp values are passed along.
            OnboardCrewingStartParameter param = new OnboardCrewingStartParameter()
            {
                ParentId = ID,
                VesselId = _vesselId,
                CrewIds = TeamMembers?.Where(x => !string.IsNullOrWhiteSpace(x.CrewId)).Select(y => y.CrewId).ToList(),
                CrewIdTps = TeamMembers?.Where(x => !string.IsNullOrWhiteSpace(x.CrewIdTemp)).Select(y => y.CrewIdTemp).ToList()
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateAddCrewToTeamView(NavigationContext, param);
        }

        private bool CanRemoveFromTeam()
        {
            return TeamMembers != null && TeamMembers.Any(x => x.IsCrewSelected);
        }

        private void RemoveTeam()
        {
            // Nothing happens when no row is selected, even if the command is invoked directly.
            if (CanRemoveFromTeam())
            {
                DialogParameters param = new DialogParameters
                {
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Content = "Are you sure you want to remove selected item(s) from team?",
                    Closed = (response) =>
                    {
                        // Only a Yes answer removes rows; No or a dismissed dialog leaves the list
                        // untouched.
                        if (response.HasValue && response.Value)
                        {
                            // Selected rows are cleaned up before they are removed from the
                            // collection.
                            TeamMembers.Where(x => x.IsCrewSelected).ToList().ForEach(x => x.Cleanup());
                            TeamMembers.RemoveRange(TeamMembers.Where(x => x.IsCrewSelected));

                            IsCrewSelectionEnable = TeamMembers != null && TeamMembers.Any();
                            if (RemoveFromTeamCommand != null)
                            {
                                RemoveFromTeamCommand.RaiseCanExecuteChanged();
                            }
                            // Passing null skips the SvlId sync and only recomputes the select-all
                            // box and command states.
                            CrewSelected(null);
                        }
                    }
                };
                VMService.DialogService.Confirm(param);
            }
        }

        private async Task GetCrewTeamHierarchy(CancellationToken cancelToken)
        {
            AddIsBusy();
            List<VesselCrewTeamHierarchyResponse> teams = null;
            var request = new VesselCrewTeamHierarchyRequest()
            {
                VesselId = _vesselId
            };
            try
            {
                // With no vessel id no request is made, so teams stays null and the tree is not
                // rebuilt.
                if (_vesselId != null)
                {
                    teams = await VMService.DataService.VesselOnboardCrewService.GetVesselCrewTeamHierarchy(request, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            SetInspectionTemplateSections(teams);
        }

        private void SetInspectionTemplateSections(List<VesselCrewTeamHierarchyResponse> teams)
        {
            // An empty or null result leaves CrewTeamList as it was, which after a Continue
            // teardown is null.
            if (teams != null && teams.Any())
            {
                // The view models are built from the root entries only; child nodes are reached
                // through each node's ChildDetail.
                CrewTeamList = new SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel>(NavigationContext, teams.Select(x => new VesselCrewTeamHierarchyResponseViewModel(x, NavigationContext, false)
                {
                    TeamName = x.TeamName

                }));
                if (CrewTeamList != null)
                {
                    SetSelectedCrewTeam();
                }
            }
        }

        private void OnAllSelectionChanged()
        {
            // Applies the select-all value to visible rows only, so rows the grid hides keep their
            // own selection.
            bool isSelectAll = _isCrewSelected;

            if (_visibleItemsList != null && _visibleItemsList.Any())
            {
                _visibleItemsList.ToList().ForEach(y => y.IsCrewSelected = isSelectAll);
            }
            // Recomputing right after means ticking select-all with no visible rows drops the box
            // back to false.
            UpdateIsSelectAllCheckbox();
            RaiseCommandChanges();
        }

        private void CrewSelected(OnboardAvailableBerthResponseViewModel detail)
        {
            // Mirrors TeamAccessChanged for selection: rows with the same SvlId are selected or
            // cleared together.
            if (TeamMembers != null && detail != null && !string.IsNullOrWhiteSpace(detail.SvlId) && TeamMembers.Where(x => x.IsCrewMemberActive && x.SvlId == detail.SvlId).Count() > 1)
            {
                TeamMembers.Where(x => x.IsCrewMemberActive && x.SvlId == detail.SvlId).ToList().ForEach(y =>
                {
                    if (y.IsCrewSelected != detail.IsCrewSelected)
                    {
                        y.IsCrewSelected = detail.IsCrewSelected;
                    }
                });
            }

            // Unlike UpdateIsSelectAllCheckbox, this checks every team member, not just the
            // visible rows.
            if (TeamMembers != null && TeamMembers.Any() && !TeamMembers.Any(x => !x.IsCrewSelected))
            {
                _isCrewSelected = true;
                RaisePropertyChanged(() => IsCrewSelected);
            }
            else
            {
                _isCrewSelected = false;
                RaisePropertyChanged(() => IsCrewSelected);
            }

            RaiseCommandChanges();
        }

        private void SetSelectedCrewTeam()
        {
            if (!string.IsNullOrWhiteSpace(_selectedId))
            {
                bool isSelectionDone = false;
                // Roots are searched in order and the search stops at the first match found
                // depth-first; no match leaves SelectedTeam unchanged.
                foreach (var item in CrewTeamList)
                {
                    if (!isSelectionDone)
                    {
                        isSelectionDone = SetSelectedCrewTeamItem(item);
                    }
                }
            }
            else
            {
                SelectedTeam = CrewTeamList.FirstOrDefault();
            }

            if (CrewTeam != null)
            {
                // Any change on the team detail re-evaluates the commands; SetStartMarkDirty is
                // called once the initial selection has been applied.
                CrewTeam.PropertyChanged += CrewTeamPropertyChange;
                CrewTeam.SetStartMarkDirty();
            }
        }

        private void CrewTeamPropertyChange(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private bool SetSelectedCrewTeamItem(VesselCrewTeamHierarchyResponseViewModel item)
        {
            bool isSelected = false;
            // A match on CthId selects the node; otherwise its children are searched recursively
            // until one matches.
            if (item.CthId == _selectedId)
            {
                SelectedTeam = item;
                isSelected = true;
            }
            else
            {
                if (item.ChildDetail != null && item.ChildDetail.Any())
                {
                    foreach (var childItem in item.ChildDetail)
                    {
                        if (!isSelected)
                        {
                            isSelected = SetSelectedCrewTeamItem(childItem);
                        }
                    }
                }
            }
            // As the recursion unwinds, the match and each ancestor on its path are expanded; for
            // a path A > B > C with C matching, C, B and A are expanded.
            if (isSelected)
            {
                item.IsExpanded = true;
            }
            return isSelected;
        }

        /// <summary>
        /// Sets the flag on every node and recurses into each non-empty ChildDetail, so the whole
        /// subtree follows expandNode.
        /// </summary>
        private void AutoExpandCollapseSections(List<VesselCrewTeamHierarchyResponseViewModel> teams, bool expandNode)
        {
            if (teams != null && teams.Any())
            {
                teams.ForEach(team =>
                {
                    team.IsExpanded = expandNode;
                    if (team.ChildDetail != null && team.ChildDetail.Any())
                    {
                        AutoExpandCollapseSections(team.ChildDetail.ToList(), expandNode);
                    }
                });
            }
        }

        private void OnSelectedSectionChange()
        {
            if (CrewTeam != null && SelectedTeam != null)
            {
                // The node picked in the tree becomes the parent of the team being created.
                CrewTeam.ParentCthId = SelectedTeam.CthId;
            }

            if (SelectedTeam != null)
            {
                // The header fetch is started without awaiting it, so the selection setter returns
                // at once.
                _ = OnSelectedSectionChangeAsync();
            }
            else
            {
                TeamHierarchyHeader = null;
            }
        }

        private async Task OnSelectedSectionChangeAsync()
        {
            List<TeamHierarchyHeaderResponse> response = null;
            AddIsBusy();
            try
            {
                // Uses the current token created by RefreshAsync or SaveAsync, not a token of its
                // own.
                response = await VMService.DataService.VesselOnboardCrewService.GetTeamHierarchyHeader(new VesselCrewTeamHierarchyRequest()
                {
                    CthId = SelectedTeam?.CthId,
                    VesselId = _vesselId
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Names are joined in descending SerialNumber order; entries A with serial 1 and B
                // with serial 2 give "B > A".
                TeamHierarchyHeader = string.Join(" > ", response.OrderByDescending(x => x.SerialNumber).Select(y => y.TeamName).ToList());

            }
            else
            {
                TeamHierarchyHeader = null;
            }

        }

        private void Continue()
        {
            if (CrewTeam != null && Validate())
            {
                SetSaveData();
                // Set before the save starts so OnSaveExecutedChanged reloads the screen instead
                // of closing it.
                _continue = true;
                _ = SaveAsync();
            }
        }

        private bool CanSave()
        {
            // False when there is no navigation context, which keeps Save and Continue disabled.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            if (CrewTeam != null && Validate())
            {
                SetSaveData();
                _continue = false;
                _ = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Every member detail is stamped with the same fixed description before sending.
            CrewTeam.Entity.TeamMemberDetail.ForEach(item => { item.Description = "Added from add team"; });

            UpdateResponse<List<OnboardCrewTeamDetail>> response = null;
            AddIsBusy();
            try
            {
                // The entity is sent as a single-item list.
                response = await VMService.DataService.VesselOnboardCrewService.SaveOnboardCrewTeamDetail(new List<OnboardCrewTeamDetail>() { CrewTeam.Entity }, true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled save reaches here with a null response, so nothing further happens and
            // no alert is shown.
            OnSaveExecutedChanged(response);
        }

        private void OnSaveExecutedChanged(UpdateResponse<List<OnboardCrewTeamDetail>> response)
        {
            // On a null response or null Result nothing further happens and the screen stays open.
            if (response != null && response.Result != null)
            {
                // Storing the node just used lets a Continue reload preselect it again.
                _param.SelectedId = SelectedTeam?.CthId;
                VMService.DialogService.AlertOnUI(MessageType.Information, "Team Added Successfully.");
                // Notifies whatever registered under _parentId before this screen reloads or
                // closes.
                Messenger.Default.Send(true, _parentId);
                if (_continue)
                {
                    _ = RefreshAsync(_param);
                }
                else
                {
                    CloseAfterSave();
                }
            }

        }

        private void SetSaveData()
        {
            CrewTeam.IsActive = true;
            CrewTeam.VesselId = _vesselId;
            // The new team is placed after its siblings: children with TeamSeqNo 1 and 3 give 4,
            // and a node without children gives 1.
            CrewTeam.TeamSeqNo = SelectedTeam != null && SelectedTeam.ChildDetail != null && SelectedTeam.ChildDetail.Any() ? SelectedTeam.ChildDetail.Max(x => x.TeamSeqNo) + 1 : 1;
            // The member list is rebuilt from scratch on each save, so repeated attempts do not
            // accumulate entries.
            CrewTeam.Entity.TeamMemberDetail = new List<OnboardAvailableBerthResponse>();
            if (TeamMembers != null && TeamMembers.Any())
            {
                if (TeamMembers.Any(z => z.IsApprover || z.IsAppraiser || z.IsSignOff || z.IsWKRApprover || z.IsWKRDataAdmin))
                {
                    // Rows holding any of the five roles come first, then rows holding none; each
                    // group is ordered by RankSequenceNumber.
                    CrewTeam.Entity.TeamMemberDetail.AddRange(TeamMembers.Where(z => z.IsApprover || z.IsAppraiser || z.IsSignOff || z.IsWKRApprover || z.IsWKRDataAdmin).OrderBy(y => y.RankSequenceNumber).Select(x => x.Entity).ToList());
                }
                if (TeamMembers.Any(z => !z.IsApprover && !z.IsAppraiser && !z.IsSignOff && !z.IsWKRApprover && !z.IsWKRDataAdmin))
                {
                    CrewTeam.Entity.TeamMemberDetail.AddRange(TeamMembers.Where(z => !z.IsApprover && !z.IsAppraiser && !z.IsSignOff && !z.IsWKRApprover && !z.IsWKRDataAdmin).OrderBy(y => y.RankSequenceNumber).Select(x => x.Entity).ToList());
                }

                if (CrewTeam.Entity.TeamMemberDetail.Any())
                {
                    int count = 1;
                    // Numbers the combined list 1..n, so a role holder with rank 5 is still
                    // numbered ahead of a plain member with rank 1.
                    CrewTeam.Entity.TeamMemberDetail.ForEach(x => { x.SequenceNumber = count++; });
                }

            }
        }
        #endregion Private Methods

        /// <summary>
        /// Tears down the current team state, clears dirty flags on this context and its parent so
        /// Save and Continue disable, and releases the grid hooks.
        /// </summary>
        public void CleanupDetails()
        {
            if (CrewTeam != null)
            {
                CrewTeam.Cleanup();
                CrewTeam = null;
            }

            if (CrewTeamList != null)
            {
                CrewTeamList.Cleanup();
                CrewTeamList = null;
            }

            if (TeamMembers != null)
            {
                TeamMembers.Cleanup();
                TeamMembers = null;
            }

            if (SelectedTeam != null)
            {
                SelectedTeam.Cleanup();
                SelectedTeam = null;
            }

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();

                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            RaiseCommandChanges();
            // Goes through the setter, so OnAllSelectionChanged runs against the old visible rows
            // before they are cleaned up below.
            IsCrewSelected = false;
            IsCrewSelectionEnable = false;
            if (_internalView != null)
            {
                // Unhooked before the view reference is dropped; RefreshAsync builds a new
                // provider after a Continue teardown.
                _internalView.CollectionChanged -= OnInternalViewCollectionChanged;
            }
            _internalView = null;
            if (_visibleItemsList != null)
            {
                _visibleItemsList.ForEach(x => x.Cleanup());
                _visibleItemsList = null;
            }
            if (GridViewData != null)
            {
                GridViewData.Cleanup();
                GridViewData = null;
            }
        }

        public override void Cleanup()
        {
            // Runs the full detail teardown, then clears the dirty flags before the base cleanup.
            CleanupDetails();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();

                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
            base.Cleanup();
        }
    }
}
