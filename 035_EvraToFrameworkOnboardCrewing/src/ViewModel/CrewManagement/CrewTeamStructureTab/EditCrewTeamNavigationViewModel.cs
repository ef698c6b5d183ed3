/*
 * Drives the edit screen for one onboard crew team: it loads the team, the vessel header and the
 * team-hierarchy breadcrumb, lets the user add, remove and flag members, and then saves the team.
 * RefreshAsync starts three loads at once, and GetCrewTeamDetail fills TeamMembers with wrapped
 * rows. New rows arrive as messenger messages keyed by this instance's ID, after AddToTeam
 * navigates away with that ID as ParentId. Selection and access flags are mirrored across active
 * rows that share an SvlId. Save runs SetSaveData to rebuild CrewTeam.Entity.TeamMemberDetail from
 * TeamMembers before SaveAsync sends it. On success it notifies the parent on the _parentId token
 * and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewTeamStructureTab
{
    public class EditCrewTeamNavigationViewModel : BaseNavigationViewModel
    {
        #region "Private Properties"
        private string _vesselId;
        private OnboardCrewingStartParameter _param;
        private bool _continue = false;
        /// <summary>
        /// Messenger token used to tell the parent view that the save succeeded.
        /// </summary>
        private string _parentId = null;
        /// <summary>
        /// CthId of the team being edited; when it is blank no detail is fetched and an empty team
        /// is created instead.
        /// </summary>
        private string _selectedId = null;
        /// <summary>
        /// The grid's internal view, replaced each time the grid is captured; the handler is
        /// detached from the old view before it is attached to the new one.
        /// </summary>
        private ICollectionView _internalView;
        /// <summary>
        /// Snapshot of the rows the grid currently shows, rebuilt on every view change; the
        /// select-all header acts only on these rows.
        /// </summary>
        private List<OnboardAvailableBerthResponseViewModel> _visibleItemsList = null;
        private int _actualCount = 0;
        private string _teamHierarchyHeader;
        private SpecialisedObservableCollection<OnboardAvailableBerthResponseViewModel> _teamMembers;
        private OnboardCrewTeamDetailViewModel _crewTeam;
        private bool _isCrewSelected = false;
        private bool _isCrewSelectionEnable;
        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        private IControlInstanceProvider _gridViewData;
        #endregion

        #region "Public Properties"
        public int ActualCount { get { return _actualCount; } set { Set(() => ActualCount, ref _actualCount, value); } }
        public string TeamHierarchyHeader { get { return _teamHierarchyHeader; } set { Set(() => TeamHierarchyHeader, ref _teamHierarchyHeader, value); } }
        public SpecialisedObservableCollection<OnboardAvailableBerthResponseViewModel> TeamMembers { get { return _teamMembers; } set { Set(() => TeamMembers, ref _teamMembers, value); } }
        public OnboardCrewTeamDetailViewModel CrewTeam { get { return _crewTeam; } set { Set(() => CrewTeam, ref _crewTeam, value); } }
        /// <summary>
        /// Setting this through the property pushes the value to the visible rows via
        /// OnAllSelectionChanged, so internal recalculations write _isCrewSelected directly and
        /// only raise the notification.
        /// </summary>
        public bool IsCrewSelected { get { return _isCrewSelected; } set { Set(() => IsCrewSelected, ref _isCrewSelected, value); OnAllSelectionChanged(); } }
        public bool IsCrewSelectionEnable { get { return _isCrewSelectionEnable; } set { Set(() => IsCrewSelectionEnable, ref _isCrewSelectionEnable, value); } }
        public VesselHeaderDetailViewModel VesselSummaryDetails { get { return _vesselSummaryDetails; } set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); } }
        public IControlInstanceProvider GridViewData { get { return this._gridViewData; } set { this.Set<IControlInstanceProvider>(() => this.GridViewData, ref this._gridViewData, value); } }
        #endregion

        #region "Command Register"
        private RelayCommand _saveCommand;
        private RelayCommand _addCommand;
        private RelayCommand _removeCommand;
        /// <summary>
        /// Commands are created lazily; Save is enabled only while the navigation context is dirty,
        /// and Add has no CanExecute condition.
        /// </summary>
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }
        public RelayCommand AddToTeamCommand { get { return _addCommand ?? (_addCommand = new RelayCommand(AddToTeam)); } }
        public RelayCommand RemoveFromTeamCommand { get { return _removeCommand ?? (_removeCommand = new RelayCommand(RemoveTeam, CanRemoveFromTeam)); } }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Any List&lt;OnboardAvailableBerthResponse&gt; sent with this instance's ID as token is
        /// routed to AddTeamMembers; AddToTeam passes the same ID as ParentId.
        /// </summary>
        public EditCrewTeamNavigationViewModel() : base("Edit Team", "Edit Team", null)
        {
            // Register for action
            Messenger.Default.Register<List<OnboardAvailableBerthResponse>>(this, ID, AddTeamMembers);
            // The callback re-hooks the grid's internal view whenever the provider captures a
            // grid.
            this.GridViewData = ControlInstanceProvider.GetNewProvider(this.OnGridViewDataCaptured);
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Expects an OnboardCrewingStartParameter; TeamMembers is replaced with an empty
        /// collection before loading, so rows from an earlier refresh are dropped.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Set Various flags
            _param = parameter as OnboardCrewingStartParameter;
            _parentId = _param.ParentId;
            _selectedId = _param.SelectedId;
            _vesselId = _param.VesselId;

            TeamMembers = new SpecialisedObservableCollection<OnboardAvailableBerthResponseViewModel>(NavigationContext)
            {

            };

            // GetCrewTeamDetail receives this token directly, and OnSelectedSectionChangeAsync
            // reads it through GetCurrentCancellationToken, so both loads share it.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // The three loads run concurrently, and each one brackets its own work with AddIsBusy
            // and RemoveIsBusy.
            await Task.WhenAll(GetCrewTeamDetail(token), GetVesselHeaderDetailAsync(), OnSelectedSectionChangeAsync());
        }

        public override void Close()
        {
            // UnRegister for action
            Messenger.Default.Unregister<List<OnboardAvailableBerthResponse>>(this, ID, AddTeamMembers);
            base.Close();
        }

        /// <summary>
        /// Re-evaluates the CanExecute of Save (dirty state) and Remove (any selected row); many
        /// handlers below call this after a change.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null) { SaveCommand.RaiseCanExecuteChanged(); }
            if (RemoveFromTeamCommand != null) { RemoveFromTeamCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // check is evaluated first, so CrewTeam.Validate is called even when base.Validate
            // would fail; a null CrewTeam always fails.
            bool check = CrewTeam != null && CrewTeam.Validate();
            return base.Validate() && check;
        }

        private void OnGridViewDataCaptured()
        {
            if (_internalView != null)
                _internalView.CollectionChanged -= new NotifyCollectionChangedEventHandler(OnInternalViewCollectionChanged);
            _internalView = GridViewData.AsGridView().GetGridViewInternalView();
            if (_internalView != null)
                _internalView.CollectionChanged += new NotifyCollectionChangedEventHandler(OnInternalViewCollectionChanged);
        }

        private void OnInternalViewCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A null view yields a null list, which makes the header checkbox false.
            _visibleItemsList = _internalView != null ? _internalView.OfType<OnboardAvailableBerthResponseViewModel>().ToList() : null;
            UpdateIsSelectAllCheckbox();
            RaiseCommandChanges();
        }
        /// <summary>
        /// The header is checked only when every visible row is both selected and active. An empty
        /// visible list counts as all selected, because All over no items is true.
        /// </summary>
        private void UpdateIsSelectAllCheckbox()
        {
            if (_visibleItemsList != null && _visibleItemsList.All(x => x.IsCrewSelected && x.IsCrewMemberActive))
            {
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
            // The header view model is created once and reused on later refreshes, with only
            // VesselId updated before RefreshDetail.
            if (VesselSummaryDetails == null)
                VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);
            VesselSummaryDetails.VesselId = _vesselId;
            AddIsBusy();
            // Call for Vessel detail summary as well
            await VesselSummaryDetails.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Rows added from the picker get null CthId, ParentCthId, CtdId and TcdId, and are marked
        /// active. Each access flag is copied from any existing active row with the same SvlId. For
        /// example, if an active row for SvlId A is an approver, a new row for A starts as approver
        /// too.
        /// </summary>
        private void AddTeamMembers(List<OnboardAvailableBerthResponse> teams)
        {
            if (TeamMembers != null && teams != null)
            {
                TeamMembers.AddRange(teams.Select(x => new OnboardAvailableBerthResponseViewModel(x, NavigationContext, true)
                {
                    CthId = null,
                    ParentCthId = null,
                    CtdId = null,
                    TcdId = null,
                    IsCrewMemberActive = true,
                    IsAppraiser = TeamMembers.Any(y => y.IsCrewMemberActive && y.IsAppraiser && y.SvlId == x.SvlId),
                    IsApprover = TeamMembers.Any(y => y.IsCrewMemberActive && y.IsApprover && y.SvlId == x.SvlId),
                    IsSignOff = TeamMembers.Any(y => y.IsCrewMemberActive && y.IsSignOff && y.SvlId == x.SvlId),
                    IsWKRApprover = TeamMembers.Any(y => y.IsCrewMemberActive && y.IsWKRApprover && y.SvlId == x.SvlId),
                    IsWKRDataAdmin = TeamMembers.Any(y => y.IsCrewMemberActive && y.IsWKRDataAdmin && y.SvlId == x.SvlId),
                }));


                // Every row, old and new, is rewired to the selection and access callbacks and
                // renumbered, so SerialNumber runs 1..n across the whole collection.
                if (TeamMembers != null && TeamMembers.Any())
                {
                    int count = 1;
                    TeamMembers.ToList().ForEach(x =>
                    {
                        x.CrewSelectionChanged = CrewSelected;
                        x.TeamAccessChanges = TeamAccessChanged;
                        x.PropertyChanged += CrewTeamPropertyChange;
                        x.SetStartMarkDirty();
                        x.SerialNumber = count++;
                    });
                }
            }
            // Only active rows count toward ActualCount and toward enabling the selection
            // checkbox.
            IsCrewSelectionEnable = TeamMembers != null && TeamMembers.Any(x => x.IsCrewMemberActive);
            ActualCount = TeamMembers != null ? TeamMembers.Count(x => x.IsCrewMemberActive) : 0;
            if (RemoveFromTeamCommand != null) { RemoveFromTeamCommand.RaiseCanExecuteChanged(); }
        }

        /// <summary>
        /// When more than one active row shares the changed row's SvlId, its five access flags are
        /// copied onto those rows, and only values that differ are assigned. For example, with rows
        /// X and Y on the same SvlId, setting X.IsSignOff sets Y.IsSignOff. A lone row triggers
        /// nothing.
        /// </summary>
        private void TeamAccessChanged(OnboardAvailableBerthResponseViewModel detail)
        {
            if (TeamMembers != null && detail != null && !string.IsNullOrWhiteSpace(detail.SvlId) && TeamMembers.Count(x => x.IsCrewMemberActive && x.SvlId == detail.SvlId) > 1)
            {
                TeamMembers.Where(x => x.IsCrewMemberActive && x.SvlId == detail.SvlId).ToList().ForEach(y =>
                {
                    if (y.IsAppraiser != detail.IsAppraiser)
                        y.IsAppraiser = detail.IsAppraiser;
                    if (y.IsApprover != detail.IsApprover)
                        y.IsApprover = detail.IsApprover;
                    if (y.IsSignOff != detail.IsSignOff)
                        y.IsSignOff = detail.IsSignOff;
                    if (y.IsWKRApprover != detail.IsWKRApprover)
                        y.IsWKRApprover = detail.IsWKRApprover;
                    if (y.IsWKRDataAdmin != detail.IsWKRDataAdmin)
                        y.IsWKRDataAdmin = detail.IsWKRDataAdmin;
                });
            }
        }

        private void AddToTeam()
        {
            // Active rows are passed to the add view in three lists. Berths with neither a crew id
            // nor a temporary crew id go by SvlId, the others by CrewId or CrewIdTemp. Inactive
            // (removed) rows are left out of all three.
            OnboardCrewingStartParameter param = new OnboardCrewingStartParameter
            {
                ParentId = ID,
                VesselId = _vesselId,
                SvlIds = TeamMembers != null ? TeamMembers.Where(x => string.IsNullOrWhiteSpace(x.CrewId) && string.IsNullOrWhiteSpace(x.CrewIdTemp) && !string.IsNullOrWhiteSpace(x.SvlId) && x.IsCrewMemberActive).Select(y => y.SvlId).ToList() : null,
                CrewIds = TeamMembers != null ? TeamMembers.Where(x => !string.IsNullOrWhiteSpace(x.CrewId) && x.IsCrewMemberActive).Select(y => y.CrewId).ToList() : null,
                CrewIdTps = TeamMembers != null ? TeamMembers.Where(x => !string.IsNullOrWhiteSpace(x.CrewIdTemp) && x.IsCrewMemberActive).Select(y => y.CrewIdTemp).ToList() : null
            };

            VMService.ModuleNavigationService.OnboardCrewing.NavigateAddCrewToTeamView(NavigationContext, param);
        }

        private bool CanRemoveFromTeam()
        {
            // Enabled when at least one row is selected, whether or not it is active.
            return TeamMembers != null && TeamMembers.Any(x => x.IsCrewSelected);
        }

        /// <summary>
        /// Removal is soft: confirmed rows stay in TeamMembers with IsCrewMemberActive false and
        /// IsBerthAccessDeleted true. SetSaveData still sends a removed row if it has a CtdId or
        /// TcdId, and drops a removed row that has neither.
        /// </summary>
        private void RemoveTeam()
        {
            if (CanRemoveFromTeam())
            {
                var negativeResponse = new DialogParameters()
                {
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Content = "Are you sure you want to remove selected item(s) from team?",
                    Closed = (response) =>
                    {
                        // The dialog result is a nullable bool; only an explicit Yes applies the
                        // removal.
                        if (response != null && response.Value)
                        {
                            TeamMembers.Where(x => x.IsCrewSelected).ToList().ForEach(x =>
                            {
                                x.IsCrewSelected = false;
                                x.IsCrewMemberActive = false;
                                x.IsBerthAccessDeleted = true;
                            });
                            ActualCount = TeamMembers != null ? TeamMembers.Count(x => x.IsCrewMemberActive) : 0;
                            if (RemoveFromTeamCommand != null) { RemoveFromTeamCommand.RaiseCanExecuteChanged(); }
                            // A null detail skips the SvlId mirroring and only recomputes the
                            // header checkbox, selection enablement and commands.
                            CrewSelected(null);
                        }
                    }
                };
                VMService.DialogService.Confirm(negativeResponse);
            }
        }

        #region "Save Team Structure"
        /// <summary>
        /// A cancellation or a blank _selectedId leaves teamdetail null, which produces a new empty
        /// team view model after the busy flag is cleared.
        /// </summary>
        private async Task GetCrewTeamDetail(CancellationToken cancelToken)
        {
            AddIsBusy();
            OnboardCrewTeamDetail teamdetail = null;
            var request = new VesselCrewTeamHierarchyRequest()
            {
                VesselId = _vesselId,
                CthId = _selectedId
            };
            try
            {
                if (!string.IsNullOrWhiteSpace(_selectedId))
                    teamdetail = await VMService.DataService.VesselOnboardCrewService.GetOnboardCrewTeamDetail(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (teamdetail != null)
                CrewTeam = new OnboardCrewTeamDetailViewModel(teamdetail, NavigationContext);
            else
                CrewTeam = new OnboardCrewTeamDetailViewModel(NavigationContext);

            // Saved members are wrapped after passing through GetClone and stamped with the
            // current vessel id. Unlike AddTeamMembers, these rows are not marked with
            // SetStartMarkDirty.
            if (CrewTeam.Entity.TeamMemberDetail != null && CrewTeam.Entity.TeamMemberDetail.Any())
            {
                if (TeamMembers != null && CrewTeam.Entity.TeamMemberDetail != null)
                {
                    var response = CrewTeam.Entity.TeamMemberDetail.Select(x => x.GetClone()).ToList();
                    TeamMembers.AddRange(response.Select(x => new OnboardAvailableBerthResponseViewModel(x, NavigationContext, true)
                    {
                        VesselId = _vesselId,
                    }));
                }
                if (TeamMembers != null && TeamMembers.Any())
                {
                    int count = 1;
                    TeamMembers.ToList().ForEach(x =>
                    {
                        x.CrewSelectionChanged = CrewSelected;
                        x.TeamAccessChanges = TeamAccessChanged;
                        x.PropertyChanged += CrewTeamPropertyChange;
                        x.SerialNumber = count++;
                    });

                }
                IsCrewSelectionEnable = TeamMembers != null && TeamMembers.Any(x => x.IsCrewMemberActive);
                ActualCount = TeamMembers != null ? TeamMembers.Count(x => x.IsCrewMemberActive) : 0;
                if (RemoveFromTeamCommand != null) { RemoveFromTeamCommand.RaiseCanExecuteChanged(); }
            }
            // Changes on the team itself also re-evaluate the Save and Remove commands.
            if (CrewTeam != null)
                CrewTeam.PropertyChanged += CrewTeamPropertyChange;
        }

        /// <summary>
        /// The header value is pushed only to active visible rows, and the header is then
        /// recomputed. For example, with three visible rows of which one is inactive, checking the
        /// header selects the two active rows, but the header falls back to unchecked because All
        /// requires every visible row to be active.
        /// </summary>
        private void OnAllSelectionChanged()
        {
            bool isSelectAll = _isCrewSelected;
            if (_visibleItemsList != null && _visibleItemsList.Any(x => x.IsCrewMemberActive))
                _visibleItemsList.Where(x => x.IsCrewMemberActive).ToList().ForEach(y => y.IsCrewSelected = isSelectAll);
            UpdateIsSelectAllCheckbox();
            RaiseCommandChanges();
        }

        private void CrewSelected(OnboardAvailableBerthResponseViewModel detail)
        {
            // Selecting or clearing one row applies the same state to every other active row with
            // that SvlId, so berth-sharing rows are always removed together.
            if (TeamMembers != null && detail != null && !string.IsNullOrWhiteSpace(detail.SvlId) && TeamMembers.Count(x => x.IsCrewMemberActive && x.SvlId == detail.SvlId) > 1)
            {
                TeamMembers.Where(x => x.IsCrewMemberActive && x.SvlId == detail.SvlId).ToList().ForEach(y =>
                {
                    if (y.IsCrewSelected != detail.IsCrewSelected)
                        y.IsCrewSelected = detail.IsCrewSelected;
                });
            }

            // Unlike UpdateIsSelectAllCheckbox, this checks all of TeamMembers rather than only
            // the visible rows; an empty collection gives true.
            if (TeamMembers != null && TeamMembers.All(x => x.IsCrewSelected && x.IsCrewMemberActive))
            {
                _isCrewSelected = true;
                RaisePropertyChanged(() => IsCrewSelected);
            }
            else
            {
                _isCrewSelected = false;
                RaisePropertyChanged(() => IsCrewSelected);
            }

            IsCrewSelectionEnable = TeamMembers != null && TeamMembers.Any(x => x.IsCrewMemberActive);
            RaiseCommandChanges();
        }

        private void CrewTeamPropertyChange(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private async Task OnSelectedSectionChangeAsync()
        {
            List<TeamHierarchyHeaderResponse> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService
                    .GetTeamHierarchyHeader(new VesselCrewTeamHierarchyRequest
                    {
                        CthId = _selectedId,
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
                // The breadcrumb joins team names from the highest SerialNumber down. For example,
                // serials 1 "A" and 2 "B" give "B > A". A cancelled or null response clears the
                // header.
                TeamHierarchyHeader = string.Join(" > ", response.OrderByDescending(x => x.SerialNumber).Select(y => y.TeamName).ToList());
            }
            else
            {
                TeamHierarchyHeader = null;
            }
        }

        /// <summary>
        /// Same path as Save, except it also sets _continue before saving.
        /// </summary>
        private void Continue()
        {
            if (CrewTeam != null && Validate())
            {
                SetSaveData();
                _continue = true;
                _ = SaveAsync();
            }
        }

        private bool CanSave()
        {
            // Save stays disabled until something marks the navigation context dirty, and
            // CleanupDetails clears that flag.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // SetSaveData must run before SaveAsync, because SaveAsync walks the rebuilt
            // TeamMemberDetail list. The returned task is discarded.
            if (CrewTeam != null && Validate())
            {
                SetSaveData();
                _ = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // A row with a TcdId that is now inactive is labelled removed, and an active row
            // without a TcdId is labelled added. Any other row keeps its existing Description.
            foreach (var item in CrewTeam.Entity.TeamMemberDetail)
            {
                if (item.TcdId != null && !item.IsCrewMemberActive)
                {
                    item.Description = "Removed from edit team";
                }
                if (item.TcdId == null && item.IsCrewMemberActive)
                {
                    item.Description = "Added from edit team";
                }
            }
            UpdateResponse<List<OnboardCrewTeamDetail>> response = null;
            AddIsBusy();
            try
            {
                // The whole team entity is sent as a single-item list, passing true as the second
                // argument.
                response = await VMService.DataService.VesselOnboardCrewService.SaveOnboardCrewTeamDetail(new List<OnboardCrewTeamDetail>() { CrewTeam.Entity }, true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            OnSaveExecutedChanged(response);
        }

        private void OnSaveExecutedChanged(UpdateResponse<List<OnboardCrewTeamDetail>> response)
        {
            // Only a response with a non-null Result counts as success; a cancelled or failed save
            // leaves the view open with no message.
            if (response != null && response.Result != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Team Updated Successfully.");
                // Sends true on the parent's token so the parent can react to the update, then
                // closes this view.
                Messenger.Default.Send(true, _parentId);
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Rebuilds TeamMemberDetail from the rows that are active or carry a CtdId or TcdId. Rows
        /// holding any access flag come first and the rest follow, each group ordered by
        /// RankSequenceNumber. The previous list is kept in tempList for the access-loss check.
        /// </summary>
        private void SetSaveData()
        {
            CrewTeam.IsActive = true;
            CrewTeam.VesselId = _vesselId;

            var tempList = CrewTeam.Entity.TeamMemberDetail;
            CrewTeam.Entity.TeamMemberDetail = new List<OnboardAvailableBerthResponse>();

            // When no row qualifies, TeamMemberDetail is left as a new empty list.
            if (TeamMembers != null && TeamMembers.Any(team => (team.IsCrewMemberActive || !string.IsNullOrWhiteSpace(team.CtdId)) || !string.IsNullOrWhiteSpace(team.TcdId)))
            {
                if (TeamMembers.Where(team => (team.IsCrewMemberActive || !string.IsNullOrWhiteSpace(team.CtdId)) || !string.IsNullOrWhiteSpace(team.TcdId))
                    .Where(z => z.IsApprover || z.IsAppraiser || z.IsSignOff || z.IsWKRApprover || z.IsWKRDataAdmin).Any() == true)
                    CrewTeam.Entity.TeamMemberDetail.AddRange(TeamMembers.Where(team => (team.IsCrewMemberActive || !string.IsNullOrWhiteSpace(team.CtdId)) || !string.IsNullOrWhiteSpace(team.TcdId))
                        .Where(z => z.IsApprover || z.IsAppraiser || z.IsSignOff || z.IsWKRApprover || z.IsWKRDataAdmin)
                        .OrderBy(y => y.RankSequenceNumber).Select(x => x.Entity).ToList());

                if (TeamMembers != null && TeamMembers.Where(team => (team.IsCrewMemberActive || !string.IsNullOrWhiteSpace(team.CtdId)) || !string.IsNullOrWhiteSpace(team.TcdId))
                    .Any(z => !z.IsApprover && !z.IsAppraiser && !z.IsSignOff && !z.IsWKRApprover && !z.IsWKRDataAdmin) == true)
                    CrewTeam.Entity.TeamMemberDetail.AddRange(TeamMembers.Where(team => (team.IsCrewMemberActive || !string.IsNullOrWhiteSpace(team.CtdId)) || !string.IsNullOrWhiteSpace(team.TcdId))
                        .Where(z => !z.IsApprover && !z.IsAppraiser && !z.IsSignOff && !z.IsWKRApprover && !z.IsWKRDataAdmin)
                        .OrderBy(y => y.RankSequenceNumber).Select(x => x.Entity).ToList());

                // Active rows get SequenceNumber 1..n in the new order, and inactive rows keep
                // whatever value they had.
                if (CrewTeam.Entity.TeamMemberDetail.Any(x => x.IsCrewMemberActive))
                {
                    int count = 1;
                    CrewTeam.Entity.TeamMemberDetail.Where(y => y.IsCrewMemberActive).ToList()
                        .ForEach(x =>
                        {
                            x.SequenceNumber = count++;
                            // A berth loses access when its SvlId held a flag in the old list but
                            // no row in the new list carries any flag for it. For example, if
                            // SvlId A was an approver before and nobody for A is flagged now, each
                            // active row for A gets IsBerthAccessDeleted.
                            if (tempList != null && tempList.Any(temp => !string.IsNullOrWhiteSpace(temp.SvlId) &&
                                x.SvlId == temp.SvlId && (temp.IsAppraiser || temp.IsApprover || temp.IsSignOff || temp.IsWKRApprover || temp.IsWKRDataAdmin)))
                            {
                                if (!CrewTeam.Entity.TeamMemberDetail.Any(temp =>
                                !string.IsNullOrWhiteSpace(temp.SvlId) && x.SvlId == temp.SvlId &&
                                (temp.IsAppraiser || temp.IsApprover || temp.IsSignOff || temp.IsWKRApprover || temp.IsWKRDataAdmin)))
                                {
                                    x.IsBerthAccessDeleted = true;
                                }
                            }
                        });
                }
            }
        }
        #endregion

        /// <summary>
        /// Releases the team and its rows, and clears dirty state on this context and its parent so
        /// CanSave returns false afterwards.
        /// </summary>
        public void CleanupDetails()
        {
            if (CrewTeam != null)
            {
                CrewTeam.Cleanup();
                CrewTeam = null;
            }
            if (TeamMembers != null)
            {
                TeamMembers.Cleanup();
                TeamMembers = null;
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
            // Setting this through the property runs OnAllSelectionChanged while _visibleItemsList
            // is still populated, so visible active rows are deselected before the list is cleaned
            // up.
            IsCrewSelected = false;
            IsCrewSelectionEnable = false;
            // TeamMembers has just been set to null, so this always sets ActualCount to 0.
            ActualCount = TeamMembers != null ? TeamMembers.Count(x => x.IsCrewMemberActive) : 0;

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

        /// <summary>
        /// Runs CleanupDetails, clears the dirty flags again, and then hands off to the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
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

        #endregion
    }
}
