/*
 * Drives the risk assessment tab of a management-of-change record. Refresh starts three service
 * loads together: the risk assessment summary, the status tracker and the control rights. Mapped
 * assessments and one grouped additional-hazard row are merged into WorkActivityList. Selecting a
 * row loads that hazard's detail under a separate cancellation token, rebuilds the context menu
 * and re-evaluates the commands' CanExecute. Commands either open dialogs and navigation views or
 * call the MOC service; after a successful remove or status change they clear dirty state, reload
 * through the stored refresh parameter and broadcast "ModIdStatusUpdated". The constructor's
 * messenger registrations let other views report mapped assessments, added or edited hazards, FCM
 * additions and status stats back to this tab.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.MapRA;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.RiskAssessment
{
    /// <summary>
    /// Parameter comes from the tab base class. Most command predicates and the status tracker read
    /// its MocStatusEnum.
    /// </summary>
    public class RiskAssessmentTabViewModel : TabItemViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        #region Private Variables

        /// <summary>
        /// Control-tab rights loaded by GetMOCRights for the current MOC id; CleanupDetails drops
        /// them.
        /// </summary>
        private List<string> _availableActionRights;

        private string _vesselId;

        /// <summary>
        /// MOC id from the last Refresh whose parameter carried a vessel identifier. It is sent
        /// with each "ModIdStatusUpdated" broadcast and passed to the navigation calls.
        /// </summary>
        private string _mocId;

        /// <summary>
        /// Last accepted Refresh parameter, reused to reload after a remove or status change and to
        /// supply vessel and status to navigation.
        /// </summary>
        private ManagementOfChangeDetailResponseViewModel _refreshParameter;

        /// <summary>
        /// True shows active hazards and false shows deactivated ones; counting, row visibility and
        /// HazardTypeCommand all branch on it.
        /// </summary>
        private bool _isActivated;

        private HazardDetailViewModel _detailsView;

        private bool _isShowDetails;

        private bool isExpanded;

        /// <summary>
        /// Mapped risk assessment rows plus, when any exist, one grouping row for additional
        /// hazards. Each Refresh replaces the whole collection.
        /// </summary>
        private SpecialisedObservableCollection<MOCHazardDetailViewModel> _workActivityList;

        private MOCHazardDetailViewModel _selectedWorkActivity;

        private MOCHazardDetailViewModel _selectedHazard;

        private int _hazardCount;

        /// <summary>
        /// Context menu rebuilt by the SelectedWorkActivity setter to match the kind of row
        /// selected.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;

        private MOCRiskAssessmentDetailViewModel _riskAssessment;

        private Stats _initiatedDetail;

        private Stats _changeDetail;

        private RelayCommand _addFCMCommand;

        private RelayCommand _hazardTypeCommand;

        private RelayCommand _mapRiskAssessmentCommand;

        private RelayCommand _removeRiskAssessmentCommand;

        private RelayCommand _addHazardCommand;

        private RelayCommand _editHazardCommand;

        private RelayCommand _removeHazardCommand;

        private RelayCommand _viewDetailsCommand;

        /// <summary>
        /// Cancels the hazard detail request started on selection. It is kept apart from the
        /// base-class token used by Refresh, removals and status changes, and Refresh and Cleanup
        /// both cancel it.
        /// </summary>
        private CancellationTokenSource _detailCancellation;

        #endregion Private Variables

        #region Public Properties

        public bool IsActivated
        {
            get => _isActivated;
            set
            {
                // Set returns true only when the value really changes, so the recount and
                // visibility pass run only when the view flips between active and deactivated.
                if (Set(() => IsActivated, ref _isActivated, value))
                {
                    SetHazardCount();
                    setHazardsVisibility();
                }
            }
        }

        public HazardDetailViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }

        /// <summary>
        /// Gets or sets IsShowDetails
        /// </summary>
        public bool IsShowDetails
        {
            get => _isShowDetails;
            set => Set(() => IsShowDetails, ref _isShowDetails, value);
        }

        public bool IsExpanded
        {
            get => isExpanded; set
            {
                Set(() => IsExpanded, ref isExpanded, value);
            }
        }

        /// <summary>
        /// Gets or sets WorkActivityList
        /// </summary>
        public SpecialisedObservableCollection<MOCHazardDetailViewModel> WorkActivityList
        {
            get => _workActivityList;
            set => Set(() => WorkActivityList, ref _workActivityList, value);
        }

        /// <summary>
        /// Gets or sets SelectedWorkActivity
        /// </summary>
        public MOCHazardDetailViewModel SelectedWorkActivity
        {
            get => _selectedWorkActivity;
            set
            {
                if (Set(() => SelectedWorkActivity, ref _selectedWorkActivity, value))
                {
                    // Most predicates read SelectedWorkActivity, so every command's CanExecute is
                    // re-evaluated as soon as the selection changes.
                    RaiseCommandChange();
                    IsExpanded = true;
                    if (DetailsView == null)
                    {
                        DetailsView = new HazardDetailViewModel(NavigationContext, false);
                    }
                    if (SelectedWorkActivity != null)
                    {
                        // Detail is loaded only for rows that have no child Hazards: a hazard with
                        // a blank RiskArea, or a single row whose Hazards list is null. The
                        // additional-hazard group row holds Hazards and falls to the else branch.
                        if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) || (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.Hazards == null))
                        {
                            IsShowDetails = true;
                            DetailsView.IsVisible = true;
                            // The previous detail token is cancelled before a new one is taken, so a
                            // detail request still running for an earlier selection is cancelled
                            // rather than overwriting SelectedHazard.
                            _detailCancellation?.Cancel();
                            _detailCancellation = new CancellationTokenSource();
                            var cancelTokenBatch = _detailCancellation.Token;
                            // Without a MohId there is nothing to fetch, so the panel is shown and
                            // SelectedHazard keeps its previous value.
                            if (SelectedWorkActivity.MohId != null)
                            {
                                // Started without awaiting; its result reaches the view through
                                // SelectedHazard and a selection message.
                                var GetSelectedAdditionalHazardDetail = GetHazardAdditionalDetail(SelectedWorkActivity.MohId, cancelTokenBatch);
                            }
                        }
                        else
                        {
                            IsShowDetails = false;
                            DetailsView.IsVisible = false;
                            // A group row has no single hazard, so a null selection tagged with
                            // this context's ID is broadcast in its place.
                            Messenger.Default.Send(new SelectionMessage<MOCHazardDetailViewModel>(null, NavigationContext != null ? NavigationContext.ID : null, (object)null));
                        }

                        if (MasterContextMenu == null)
                        {
                            MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();

                        }
                        // The menu is cleared and refilled on every selection change, so items
                        // from the previous row never remain.
                        MasterContextMenu.Clear();
                        // A mapped RA row gets Remove RA only. A blank RiskArea gets the details
                        // menu. A single additional hazard gets edit, remove and the details menu.
                        // The additional-hazard group row, which has Hazards set, matches no
                        // branch and keeps an empty menu.
                        if (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && !SelectedWorkActivity.RiskArea.Equals("AdditionalHazard"))
                        {
                            MasterContextMenu.Add(new MenuItem
                            {
                                Label = " Remove RA",
                                Command = RemoveRiskAssessmentCommand,
                                Icon = new ResourceIcon("DeleteGeometry"),

                            });

                        }
                        else if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea))
                        {
                            if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
                            {
                                MasterContextMenu.AddRange(DetailsView.ShowDetailsMenu.ToList());
                            }
                        }
                        else if (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.RiskArea.Equals("AdditionalHazard") && SelectedWorkActivity.Hazards == null)
                        {
                            MasterContextMenu.Add(new MenuItem
                            {
                                Label = " Edit Additional Hazard",
                                Command = EditHazardCommand,
                                Icon = new ResourceIcon("EditGeometry"),

                            });
                            MasterContextMenu.Add(new MenuItem
                            {
                                Label = " Remove Additional Hazard",
                                Command = RemoveHazardCommand,
                                Icon = new ResourceIcon("DeleteGeometry"),

                            });
                            if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
                            {
                                MasterContextMenu.AddRange(DetailsView.ShowDetailsMenu.ToList());
                            }
                        }


                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets SelectedHazard
        /// </summary>
        public MOCHazardDetailViewModel SelectedHazard
        {
            get => _selectedHazard;
            set => Set(() => SelectedHazard, ref _selectedHazard, value);
        }

        /// <summary>
        /// Total hazards across all rows for the current view; SetHazardCount recomputes it, and
        /// RemoveHazard reads it as a guard.
        /// </summary>
        public int HazardCount { get => _hazardCount; set => Set(() => HazardCount, ref _hazardCount, value); }


        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get => _masterContextMenu;
            set => Set(() => MasterContextMenu, ref _masterContextMenu, value);
        }

        public MOCRiskAssessmentDetailViewModel RiskAssessment
        {
            get => _riskAssessment;
            set => Set(() => RiskAssessment, ref _riskAssessment, value);
        }

        public Stats InitiatedDetail
        {
            get => _initiatedDetail;
            set => this.Set(() => InitiatedDetail, ref _initiatedDetail, value);
        }

        public Stats ChangeDetail
        {
            get => _changeDetail;
            set => this.Set(() => ChangeDetail, ref _changeDetail, value);
        }

        /// <summary>
        /// Gets the AddFCMCommand.
        /// </summary>
        public RelayCommand AddFCMCommand =>
            _addFCMCommand
            ?? (_addFCMCommand = new RelayCommand(
                AddFCM,
                CanAddFCM));

        /// <summary>
        /// Gets the HazardTypeCommand.
        /// </summary>
        public RelayCommand HazardTypeCommand =>
            _hazardTypeCommand
            ?? (_hazardTypeCommand = new RelayCommand(
                HazardTypeChanged,
                CanHazardTypeChanged));

        /// <summary>
        /// Gets the MapRiskAssessmentCommand.
        /// </summary>
        public RelayCommand MapRiskAssessmentCommand =>
            _mapRiskAssessmentCommand
            ?? (_mapRiskAssessmentCommand = new RelayCommand(
                MapRiskAssessment,
                CanMapRA));

        /// <summary>
        /// Gets the RemoveRiskAssessmentCommand.
        /// </summary>
        public RelayCommand RemoveRiskAssessmentCommand =>
            _removeRiskAssessmentCommand
            ?? (_removeRiskAssessmentCommand = new RelayCommand(
                RemoveRiskAssessment,
                CanRemoveRiskAssessment));


        /// <summary>
        /// Gets the AddHazardCommand.
        /// </summary>
        public RelayCommand AddHazardCommand =>
            _addHazardCommand
            ?? (_addHazardCommand = new RelayCommand(
                AddHazard,
                CanAddHazard));

        /// <summary>
        /// Gets the EditHazardCommand.
        /// </summary>
        public RelayCommand EditHazardCommand =>
            _editHazardCommand
            ?? (_editHazardCommand = new RelayCommand(
                EditHazard,
                CanEditHazard));

        /// <summary>
        /// Gets the RemoveHazardCommand.
        /// </summary>
        public RelayCommand RemoveHazardCommand =>
            _removeHazardCommand
            ?? (_removeHazardCommand = new RelayCommand(
                RemoveHazard,
                CanRemovehazard));


        /// <summary>
        /// Gets the ViewDetailsCommand.
        /// </summary>
        public RelayCommand ViewDetailsCommand =>
            _viewDetailsCommand
            ?? (_viewDetailsCommand = new RelayCommand(
                ViewDetails));

        #endregion Public Properties

        #region Constructor

        public RiskAssessmentTabViewModel(INavigationContext context) : base(context, "RISK ASSESSMENT", true, false)
        {
            // Edits reuse the HazardAdded handler because both only need dirty flags cleared and
            // the status broadcast.
            Messenger.Default.Register<bool>(this, "MOCRiskAssessmentMapped", RiskAssessmentMapped);
            Messenger.Default.Register<bool>(this, "MOCHazardAdded", HazardAdded);
            Messenger.Default.Register<bool>(this, "MOCHazardEdited", HazardAdded);
            // The Initiated stats channel uses the enum's description text as its token, so
            // senders must use the same text.
            Messenger.Default.Register<Stats>(this, EnumsHelper.GetDescription(MOCStatus.Initiated), GetInitiatedDetails);
            Messenger.Default.Register<MOCHazardDetailViewModel>(this, Constant.FCMAdded, FCMAdded);
            Messenger.Default.Register<Stats>(this, Constant.ChangeApproved, GetChangeDetails);
            InitiatedDetail = new Stats(NavigationContext);
            // IsActivated flips from false here, so its setter runs SetHazardCount and
            // setHazardsVisibility; both do nothing while WorkActivityList is still null.
            IsActivated = true;
            ChangeDetail = new Stats(NavigationContext);
        }
        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Parameterless constructor for the designer: it uses a design navigation context and
        /// fills sample data only in design mode.
        /// </summary>
        public RiskAssessmentTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "RISK ASSESSMENT", true, false)
        {
            if (IsInDesignMode)
            {
                InitialiseData();

            }
        }

        public override void Refresh(ManagementOfChangeDetailResponseViewModel parameter)
        {
            // A fresh empty list is bound before the service calls return;
            // GetRiskAssessmentDetails adds rows to it when the summary arrives.
            WorkActivityList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>();
            if (parameter != null)
            {
                // Without a vessel identifier the stored ids keep their earlier values, and the
                // status and rights calls below use that earlier _mocId.
                if (parameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(parameter.SelectedVessel.Identifier))
                {
                    _vesselId = parameter.SelectedVessel.Identifier;
                    _mocId = parameter.ModId;
                    _refreshParameter = parameter;
                }
                // Both the base token and the selection-detail token are cancelled, so loads still
                // running for the previous MOC stop before new ones start.
                ReleaseCurrentCancelationToken();
                _detailCancellation?.Cancel();

                // Each Refresh returns the tab to the active-hazard view.
                IsActivated = true;
                var cancelTokenBatch = this.GetCurrentCancellationToken();
                // The combined task is not awaited. RaiseCommandChange and base.Refresh run at
                // once, and each loader updates its own properties when it finishes.
                Task task = Task.WhenAll(GetRiskAssessmentDetails(parameter, cancelTokenBatch),
                                          GetMOCStatusTrackerDetail(_mocId, cancelTokenBatch),
                                          GetMOCRights(_mocId, cancelTokenBatch)
                                          );

                RaiseCommandChange();
                base.Refresh(parameter);
            }

        }

        /// <summary>
        /// Loads the control-tab rights; a cancelled call is swallowed. Busy state is released and
        /// command predicates re-evaluated whether or not the call completed.
        /// </summary>
        private async Task GetMOCRights(string modId, CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                _availableActionRights = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMOCControlRights(modId, WorkFlowFunctionalityEnum.VS_SS_MIG_MOC_CONTROLS_TAB, token);
            }
            catch (OperationCanceledException oce)
            {
            }

            this.RemoveIsBusy();
            this.RaiseCommandChange();
        }

        /// <summary>
        /// Fills InitiatedDetail and ChangeDetail from the status history. Nothing changes when the
        /// call is cancelled or returns no entries.
        /// </summary>
        private async Task GetMOCStatusTrackerDetail(string modId, CancellationToken token)
        {
            List<MocStatusDetail> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMocStatusTracker(modId, token);
            }
            catch (OperationCanceledException oce)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null)
            {
                var StatusTrackerDetail = new SpecialisedObservableCollection<MocStatusDetailViewModel>(this.NavigationContext, response.Select(x => new MocStatusDetailViewModel(x, this.NavigationContext)));
                if (StatusTrackerDetail != null && StatusTrackerDetail.Any())
                {
                    // Change details are only computed when the history contains at least one
                    // Initiated entry.
                    if (StatusTrackerDetail.Any(x => x.MOCStatus == MOCStatus.Initiated))
                    {
                        InitiatedDetail = new Stats(NavigationContext);
                        // The last Initiated entry is used, so a re-initiated MOC shows its latest
                        // initiation.
                        var Initiated = new MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Initiated).LastOrDefault().Entity, this.NavigationContext);
                        InitiatedDetail.Description = Initiated.StatusDescription;
                        InitiatedDetail.ResponsiblePerson = Initiated.UserDisplayName;
                        InitiatedDetail.ResponsibleRole = Initiated.Role;
                        InitiatedDetail.StatusDate = Initiated.UpdatedDate;
                        // ChangeDetail is cleared first, so Closed or any status below InProgress
                        // leaves it null.
                        ChangeDetail = null;
                        MocStatusDetailViewModel changeState = null;
                        Enumeration.TrackerStatus trackerStatus = Enumeration.TrackerStatus.NotStarted;
                        if (Parameter.MocStatusEnum == MOCStatus.Rejected)
                        {
                            changeState = new MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Rejected).LastOrDefault().Entity, this.NavigationContext);
                            trackerStatus = Enumeration.TrackerStatus.Rejected;
                        }
                        else if (Parameter.MocStatusEnum == MOCStatus.Reopened)
                        {
                            changeState = new MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Reopened).LastOrDefault().Entity, this.NavigationContext);
                            trackerStatus = Enumeration.TrackerStatus.Reopened;
                        }
                        else if (Parameter.MocStatusEnum == MOCStatus.Cancelled)
                        {
                            changeState = new MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Cancelled).LastOrDefault().Entity, this.NavigationContext);
                            trackerStatus = Enumeration.TrackerStatus.Cancelled;
                        }
                        else if (Parameter.MocStatusEnum >= MOCStatus.InProgress &&
                                 Parameter.MocStatusEnum != MOCStatus.Closed &&
                                 Parameter.MocStatusEnum != MOCStatus.Cancelled)
                        {
                            changeState = new MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.InProgress).LastOrDefault().Entity, this.NavigationContext);
                            trackerStatus = Enumeration.TrackerStatus.Complete;
                        }

                        if (changeState != null)
                        {
                            ChangeDetail = new Stats(NavigationContext);
                            ChangeDetail.Description = changeState.StatusDescription;
                            ChangeDetail.ResponsiblePerson = changeState.UserDisplayName;
                            ChangeDetail.ResponsibleRole = changeState.Role;
                            ChangeDetail.StatusDate = changeState.UpdatedDate;
                            ChangeDetail.TrackerStatus = trackerStatus;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The FCM dialog reports back through Constant.FCMAdded. This tab clears its dirty state
        /// and broadcasts the MOC id but does not reload itself.
        /// </summary>
        private void FCMAdded(MOCHazardDetailViewModel selectedActivity)
        {
            this.ClearIsDirty();
            ClearIsDirty();
            Messenger.Default.Send<String>(_mocId, "ModIdStatusUpdated");
        }
        /// <summary>
        /// A row shows its risk columns when it has hazards for the current view. In the active
        /// view that means ActiveHazards; in the deactivated view it means DeActiveHazards.
        /// </summary>
        private void setHazardsVisibility()
        {
            if (WorkActivityList != null && WorkActivityList.Any())
            {
                foreach (var activity in WorkActivityList)
                {
                    if (activity.ActiveHazards != null && activity.ActiveHazards.Any() && IsActivated)
                    {
                        activity.IsRiskVisible = true;
                    }
                    else if (activity.DeActiveHazards != null && activity.DeActiveHazards.Any() && !IsActivated)
                    {
                        activity.IsRiskVisible = true;
                    }
                    else
                    {
                        activity.IsRiskVisible = false;
                    }

                }
            }
        }

        /// <summary>
        /// Called only when CanAddFCM allowed it, so SelectedWorkActivity is non-null here.
        /// </summary>
        private void AddFCM()
        {
            this.VMService.ModuleNavigationService.ManagementOfChange.NavigationAddFCMDialog(this.NavigationContext, _vesselId, SelectedWorkActivity.RagId, SelectedWorkActivity, 2, Constant.RiskAssessmentTabView);

        }
        /// <summary>
        /// True for a single mapped hazard: a non-blank ParentId other than "AdditionalHazard", no
        /// ActiveHazards or DeActiveHazards list (so not a group row), and an MOC status below
        /// Completed.
        /// </summary>
        private bool CanAddFCM()
        {
            if (SelectedWorkActivity != null)
            {

                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.ParentId))
                {
                    return false;
                }
                if (!SelectedWorkActivity.ParentId.Equals("AdditionalHazard") && SelectedWorkActivity.ActiveHazards == null && SelectedWorkActivity.DeActiveHazards == null && this.Parameter.MocStatusEnum < MOCStatus.Completed)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same rule as CanAddFCM: only single mapped hazards of an MOC not yet Completed can
        /// change status.
        /// </summary>
        private bool CanHazardTypeChanged()
        {

            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.ParentId))
                {
                    return false;
                }
                if (!SelectedWorkActivity.ParentId.Equals("AdditionalHazard") && SelectedWorkActivity.ActiveHazards == null && SelectedWorkActivity.DeActiveHazards == null && this.Parameter.MocStatusEnum < MOCStatus.Completed)
                {
                    return true;
                }
            }
            return false;
        }

        private void HazardTypeChanged()
        {
            if (SelectedWorkActivity != null)
            {
                if (this.IsActivated)
                {
                    // Deactivation goes ahead if any additional-hazard row exists, or any live
                    // mapped row holds more than one active hazard, or the selected hazard's own
                    // RA row does. Otherwise the warning below is shown so a mapped RA keeps an
                    // active hazard.
                    if (WorkActivityList.Any(x => x.RiskArea == "AdditionalHazard") || WorkActivityList.Where(x => x.RiskArea != "AdditionalHazard" && x.IsDeleted == false && x.ActiveHazards.Count() > 1).Count() > 0 || WorkActivityList.Where(x => x.RagId == SelectedWorkActivity.RagId && x.IsDeleted == false).FirstOrDefault().ActiveHazards.Count() > 1)
                    {

                        this.VMService.DialogService.Confirm("Are you sure to de-activate the selected hazard ?", obj =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                var call = ChangeHazardStatus();
                            }
                        });
                    }
                    else
                        this.VMService.DialogService.AlertOnUI(MessageType.Warning, "There should be at least one active hazard for mapped RA");
                }
                else
                {
                    if (this.IsActivated == false)
                    {
                        this.VMService.DialogService.Confirm("Are you sure to re-activate the selected hazard ?", obj =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                var call = ChangeHazardStatus();
                            }
                        });
                    }
                }

            }
        }

        /// <summary>
        /// Sends the new status for the selected hazard under a fresh base token. On success it
        /// clears dirty state, broadcasts the MOC id and reloads the tab.
        /// </summary>
        private async Task ChangeHazardStatus()
        {
            this.ReleaseCurrentCancelationToken();

            this.AddIsBusy();
            UpdateResponse<bool> response = new UpdateResponse<bool>();
            try
            {
                // The flag sent is the inverse of the current view: false from the active view
                // deactivates, true from the deactivated view reactivates.
                response = await this.VMService.DataService.VesselMOCServiceCoreAPI.UpdateMocHazardStatus(this.SelectedWorkActivity.MohId, !this.IsActivated, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException oce)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.OperationSuccess)
            {

                this.ClearDirty();
                base.ClearIsDirty();
                Messenger.Default.Send<String>(_mocId, "ModIdStatusUpdated");
                // The reload restores IsActivated to true before the success alert is chosen.
                this.Refresh(this._refreshParameter);
                if (this.IsActivated)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Hazard deactivated successfully");
                }
                else if (!this.IsActivated)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Hazard activated successfully");
                }

            }
        }

        /// <summary>
        /// Replaces the change stats with the ones broadcast under Constant.ChangeApproved.
        /// </summary>
        private void GetChangeDetails(Stats details)
        {
            ChangeDetail = new Stats(NavigationContext);
            ChangeDetail = details;

        }

        /// <summary>
        /// A null message is ignored, and a replacement happens only while an InitiatedDetail
        /// object exists; after CleanupDetails sets it to null, later messages have no effect.
        /// </summary>
        private void GetInitiatedDetails(Stats details)
        {
            if (details != null && InitiatedDetail != null)
            {
                InitiatedDetail = details;
            }
        }

        /// <summary>
        /// Needs the module security permission, a loaded Parameter, and an MOC status below
        /// Completed.
        /// </summary>
        private bool CanAddHazard()
        {
            return this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission && this.Parameter != null && this.Parameter.MocStatusEnum < MOCStatus.Completed;
        }
        /// <summary>
        /// Mapping is allowed only while the MOC is Initiated or InProgress, with the same security
        /// permission.
        /// </summary>
        private bool CanMapRA()
        {
            return this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission && this.Parameter != null && (this.Parameter.MocStatusEnum == MOCStatus.InProgress || this.Parameter.MocStatusEnum == MOCStatus.Initiated);
        }

        /// <summary>
        /// Opens the approval-to-proceed view with the id and vessel from the last refresh
        /// parameter and the current status.
        /// </summary>
        private void ViewDetails()
        {
            if (this.Parameter != null)
            {
                this.VMService.ModuleNavigationService.ManagementOfChange.NavigateRiskAssessmentApprovalToProceed(NavigationContext, new Framework.Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter
                {
                    ModId = _refreshParameter.ModId,
                    SelectedVessel = _refreshParameter.SelectedVessel,
                    Status = Parameter.MocStatusEnum
                });
            }

        }

        /// <summary>
        /// Fetches full detail for one hazard under the selection token; busy state is released
        /// whether the call succeeds or is cancelled.
        /// </summary>
        private async Task GetHazardAdditionalDetail(string hazardId, CancellationToken token)
        {
            this.AddIsBusy();

            var result = new MOCHazardDetail();

            try
            {
                result = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMOCHazardAdditionalDetail(hazardId, token);
            }
            catch (OperationCanceledException oce)
            {
                /// Swallow
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // The detail becomes SelectedHazard and is broadcast as a selection message tagged
            // with this navigation context's ID.
            if (result != null)
            {
                this.SelectedHazard = new MOCHazardDetailViewModel(result, NavigationContext);

                Messenger.Default.Send<SelectionMessage<MOCHazardDetailViewModel>>(new SelectionMessage<MOCHazardDetailViewModel>(this.SelectedHazard, this.NavigationContext != null ? this.NavigationContext.ID : null, null));
            }
        }

        /// <summary>
        /// Reply from the map-RA view. The stored parameter is flagged with IsSelectRATab before
        /// dirty state is cleared and the MOC id broadcast.
        /// </summary>
        private void RiskAssessmentMapped(bool riskMapped)
        {
            if (riskMapped)
            {
                if (_refreshParameter != null)
                {
                    _refreshParameter.IsSelectRATab = true;
                }
                this.ClearDirty();
                base.ClearIsDirty();
                Messenger.Default.Send<String>(_mocId, "ModIdStatusUpdated");
            }

        }

        private void HazardAdded(bool hazardAdded)
        {
            if (hazardAdded)
            {
                this.ClearDirty();
                base.ClearIsDirty();

                Messenger.Default.Send<String>(_mocId, "ModIdStatusUpdated");
            }

        }
        /// <summary>
        /// Clears dirty flags on every child view model the tab holds, each list item and the
        /// navigation context; null members are skipped.
        /// </summary>
        public void ClearDirty()
        {
            if (DetailsView != null)
            {
                DetailsView.ClearIsDirty();
            }

            if (WorkActivityList != null)
            {
                WorkActivityList.ToList().ForEach(x => x.ClearIsDirty());
            }

            if (SelectedWorkActivity != null)
            {
                SelectedWorkActivity.ClearIsDirty();
            }

            if (SelectedHazard != null)
            {
                SelectedHazard.ClearIsDirty();
            }

            if (RiskAssessment != null)
            {
                RiskAssessment.ClearIsDirty();
            }

            if (MasterContextMenu != null)
            {
                MasterContextMenu.ToList().ForEach(x => x.ClearIsDirty());
            }
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

        }
        /// <summary>
        /// Enabled only for a mapped RA row: its RiskArea is non-blank and not "AdditionalHazard",
        /// and the same permission and pre-Completed status rules apply.
        /// </summary>
        private bool CanRemoveRiskAssessment()
        {
            return this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission && this.Parameter != null && this.Parameter.MocStatusEnum < MOCStatus.Completed && SelectedWorkActivity != null && !string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && !SelectedWorkActivity.RiskArea.Equals("AdditionalHazard");

        }

        private void RemoveRiskAssessment()
        {
            // Removal needs something to remain: an additional-hazard row, or more than one mapped
            // RA with active hazards. For example, one mapped RA and no additional hazards counts
            // as 1, so the warning is shown.
            if (WorkActivityList.Any(x => x.RiskArea == "AdditionalHazard") || WorkActivityList.Where(x => x.RiskArea != "AdditionalHazard" && x.ActiveHazards != null && x.ActiveHazards.Count() > 0).Count() > 1)
            {
                this.VMService.DialogService.Confirm("Are you sure to remove the selected risk assessment ?", obj =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        var call = RemoveSelectedRA();
                    }

                });
            }
            else

                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "There should be at least one additional hazard or mapped RA");
        }

        /// <summary>
        /// Removes the mapped RA by its MRkId under a fresh base token; a cancelled call leaves
        /// OperationSuccess at its default.
        /// </summary>
        private async Task RemoveSelectedRA()
        {
            this.ReleaseCurrentCancelationToken();

            CancellationToken token = this.GetCurrentCancellationToken();
            UpdateResponse<bool> result = new UpdateResponse<bool>();

            this.AddIsBusy();

            try
            {
                result = await this.VMService.DataService.VesselMOCServiceCoreAPI.MOCRemoveRiskAssessment(SelectedWorkActivity.MRkId, token);
            }
            catch (OperationCanceledException oce)
            {
                /// Swallow
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // After success the tab reloads from _refreshParameter, and then the MOC id is
            // broadcast to other views.
            if (result.OperationSuccess)
            {
                this.ClearDirty();
                base.ClearIsDirty();

                this.Refresh(this._refreshParameter);
                Messenger.Default.Send<String>(_mocId, "ModIdStatusUpdated");
            }
        }

        /// <summary>
        /// Builds WorkActivityList from the summary. Entries with an MrkId become mapped RA rows;
        /// each entry without one becomes a grouping row for additional hazards.
        /// </summary>
        private async Task GetRiskAssessmentDetails(ManagementOfChangeDetailResponseViewModel parameter, CancellationToken cancelToken)
        {
            this.AddIsBusy();

            var result = new List<EvraTo.Contracts.Custom.ManagementOfChange.MOCRiskAssessmentDetail>();

            try
            {
                result = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMocRiskAssessmentSummary(parameter.ModId, cancelToken);
            }
            catch (OperationCanceledException oce)
            {
                /// Swallow
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                foreach (var risk in result)
                {
                    // A mapped assessment contributes its WorkActivity row, built inside
                    // MOCRiskAssessmentDetailViewModel.
                    if (risk.MrkId != null)
                    {

                        var RiskAssessment = new MOCRiskAssessmentDetailViewModel(risk, this.NavigationContext);
                        this.WorkActivityList.Add(RiskAssessment.WorkActivity);
                    }
                    else
                    {
                        var AdditionalHazard = new MOCHazardDetailViewModel(NavigationContext);
                        int MaxCount = 0;
                        string MaxCountDescription = "";
                        Double Sum = 0;
                        int HazardNum = 0;
                        // The group row gets its own Hazards list, which makes the selection logic
                        // and predicates treat it as a group rather than a single hazard.
                        AdditionalHazard.Hazards =new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext);
                        foreach (var hazard in risk.HazardList)
                        {
                            // Hazards are numbered from 1 in service order, overwriting any number
                            // sent.
                            HazardNum = HazardNum + 1;
                            hazard.HazardNumber = HazardNum;
                            // The score is the first character of RiskFactorDescription, so "2.Low
                            // Risk" adds 2 to Sum. A blank description adds 0 and still counts in
                            // the average.
                            Sum = Sum + (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) ? Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)) : 0);
                            // Only a strictly higher score replaces the maximum, so ties keep the
                            // first hazard's description. The row's colour and parent description
                            // follow that highest score.
                            if (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) && MaxCount < Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)))
                            {
                                MaxCount = Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                                MaxCountDescription = hazard.RiskFactorDescription;
                                AdditionalHazard.ParentRiskColor = GetRiskColor(MaxCount);
                                AdditionalHazard.ParentriskFactorDescription = MaxCountDescription;
                            }
                            // Children are marked with ParentId "AdditionalHazard", which the edit
                            // and remove predicates test for.
                            AdditionalHazard.Hazards.Add(new MOCHazardDetailViewModel(hazard, NavigationContext) { ParentId = "AdditionalHazard" });
                        }
                        // For scores 2, 3 and 3, Sum is 8 and the average string is "2.666…".
                        AdditionalHazard.AvgCount =(Sum / risk.HazardList.Count).ToString();
                        if (AdditionalHazard.AvgCount.Length > 4)
                        {
                            // Strings longer than four characters are cut to three, so "2.666…"
                            // becomes "2.6", while "2.25" or "3" stays as it is.
                            AdditionalHazard.AvgCount = AdditionalHazard.AvgCount.Substring(0, 3);
                        }
                        // The group's active list is the same collection as Hazards, so every
                        // additional hazard counts as active.
                        AdditionalHazard.ActiveHazards = AdditionalHazard.Hazards;
                        AdditionalHazard.RiskArea = "AdditionalHazard";
                        this.WorkActivityList.Add(AdditionalHazard);
                    }
                }

                // Counts and visibility are recomputed only after all rows are present.
                SetHazardCount();
                setHazardsVisibility();
                // With any mapped RA present, the first row in the list is selected. Otherwise the
                // first child of the additional-hazard group is selected, which triggers its
                // detail load through the setter.
                if (WorkActivityList.Any(x => x.RiskArea != "AdditionalHazard"))
                {
                    SelectedWorkActivity = WorkActivityList.FirstOrDefault();
                }
                else
                {
                    SelectedWorkActivity = WorkActivityList.FirstOrDefault(x => x.RiskArea == "AdditionalHazard").Hazards.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Sums ActiveHazards or DeActiveHazards per row according to the view; missing lists count
        /// as 0. Rows holding 3 and 2 active hazards give 5. A null list leaves the count
        /// unchanged.
        /// </summary>
        public void SetHazardCount()
        {
            if (WorkActivityList != null)
            {
                HazardCount = 0;
                foreach (var item in WorkActivityList)
                {
                    if (IsActivated)
                    {
                        HazardCount = HazardCount + (item.ActiveHazards != null ? item.ActiveHazards.Count() : 0);
                    }
                    else
                    {
                        HazardCount = HazardCount + (item.DeActiveHazards != null ? item.DeActiveHazards.Count() : 0);
                    }
                }
            }
        }

        /// <summary>
        /// Maps the highest hazard score to a colour: 1–2 Passed, 3–4 Warning, 5–6 Negative. Any
        /// other value, including 0, falls back to Passed.
        /// </summary>
        private KPI GetRiskColor(int riskCount)
        {
            switch (riskCount)
            {
                case 1:
                case 2:
                    return KPI.Passed;
                case 3:
                case 4:
                    return KPI.Warning;
                case 5:
                case 6:
                    return KPI.Negative;
                default:
                    return KPI.Passed;
            }
        }

        /// <summary>
        /// Editable only for a single additional hazard (ParentId "AdditionalHazard", no child
        /// Hazards) of an MOC below Completed, with the module permission.
        /// </summary>
        private bool CanEditHazard()
        {
            return this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission && SelectedWorkActivity != null && !string.IsNullOrWhiteSpace(SelectedWorkActivity.ParentId) && SelectedWorkActivity.ParentId.Equals("AdditionalHazard") && SelectedWorkActivity.Hazards == null && this.Parameter != null && this.Parameter.MocStatusEnum < MOCStatus.Completed;
        }

        /// <summary>
        /// SharedObject is SelectedHazard, the detail loaded on selection, not the list row itself.
        /// </summary>
        private void EditHazard()
        {
            if (WorkActivityList != null && WorkActivityList.Any() && SelectedWorkActivity != null)
            {
                this.VMService.ModuleNavigationService.ManagementOfChange.NavigateManagementOfChangeAddEditHazard(this.NavigationContext, new Framework.Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter
                {
                    ModId = _mocId,
                    SelectedVessel = _refreshParameter.SelectedVessel,
                    IsInEditMode = true,
                    SharedObject = SelectedHazard,
                    Status = _refreshParameter.MocStatusEnum
                });
            }
        }


        /// <summary>
        /// Opens the same add/edit view as EditHazard but without a SharedObject.
        /// </summary>
        private void AddHazard()
        {

            this.VMService.ModuleNavigationService.ManagementOfChange.NavigateManagementOfChangeAddEditHazard(this.NavigationContext, new Framework.Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter
            {
                ModId = this._mocId,
                SelectedVessel = this._refreshParameter.SelectedVessel,
                IsInEditMode = true,
                Status = _refreshParameter.MocStatusEnum
            });

        }
        private bool CanRemovehazard()
        {
            // A single additional hazard is identified by ParentId; the group row holds Hazards
            // and is therefore excluded.
            return this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission && SelectedWorkActivity != null && (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) || SelectedWorkActivity.RiskArea.Equals("AdditionalHazard")) && SelectedWorkActivity.Hazards == null && SelectedWorkActivity.ParentId == "AdditionalHazard" && this.Parameter != null && this.Parameter.MocStatusEnum < MOCStatus.Completed;
        }

        /// <summary>
        /// Removal needs more than one mapped RA with active hazards, or a HazardCount above 1. One
        /// additional hazard and no mapped RA gives a count of 1, so the warning is shown.
        /// </summary>
        private void RemoveHazard()
        {
            if (WorkActivityList.Where(x => x.RiskArea != "AdditionalHazard" && x.ActiveHazards != null && x.ActiveHazards.Count() > 0).Count() > 1 || HazardCount > 1)
            {
                this.VMService.DialogService.Confirm("Are you sure to remove the selected additional hazard ?", obj =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        var call = RemoveSelectedHazard();
                    }

                });
            }
            else
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "There should be at least one additional hazard or mapped RA");
        }

        /// <summary>
        /// Deletes the additional hazard by MohId under a fresh base token; on success the tab
        /// reloads and then broadcasts the MOC id.
        /// </summary>
        private async Task RemoveSelectedHazard()
        {
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.GetCurrentCancellationToken();
            UpdateResponse<bool> result = new UpdateResponse<bool>();
            this.AddIsBusy();
            try
            {
                result = await this.VMService.DataService.VesselMOCServiceCoreAPI.RemoveMocAdditionalHazard(SelectedWorkActivity.MohId, token);
            }
            catch (OperationCanceledException oce)
            {
                /// Swallow
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (result.OperationSuccess)
            {
                this.ClearDirty();
                base.ClearIsDirty();
                this.Refresh(this._refreshParameter);
                Messenger.Default.Send<String>(_mocId, "ModIdStatusUpdated");
            }
        }

        /// <summary>
        /// Reading each command property creates the command if needed. ViewDetailsCommand has no
        /// predicate, so it is not listed.
        /// </summary>
        private void RaiseCommandChange()
        {
            if (this.RemoveRiskAssessmentCommand != null)
            {
                this.RemoveRiskAssessmentCommand.RaiseCanExecuteChanged();
            }
            if (this.RemoveHazardCommand != null)
            {
                this.RemoveHazardCommand.RaiseCanExecuteChanged();
            }
            if (this.MapRiskAssessmentCommand != null)
            {
                this.MapRiskAssessmentCommand.RaiseCanExecuteChanged();
            }
            if (this.AddHazardCommand != null)
            {
                this.AddHazardCommand.RaiseCanExecuteChanged();
            }
            if (this.EditHazardCommand != null)
            {
                this.EditHazardCommand.RaiseCanExecuteChanged();
            }
            if (this.HazardTypeCommand != null)
            {
                this.HazardTypeCommand.RaiseCanExecuteChanged();
            }
            if (this.AddFCMCommand != null)
            {
                this.AddFCMCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Design-time sample: one RA row with one hazard, so the designer shows a populated grid.
        /// </summary>
        private void InitialiseData()
        {
            IsShowDetails = true;
            DetailsView = new HazardDetailViewModel();

            WorkActivityList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext)
            {
                new MOCHazardDetailViewModel(NavigationContext){
                    RiskArea = "V\\31 Work at Height",
                    SystemAreaDescription = "1.General",
                    Hazards = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext)
                    {
                        new MOCHazardDetailViewModel(NavigationContext)
                        {
                            Entity = new MOCHazardDetail {
                                HazardNumber= 1,
                                Description="Inappropriate safety requirement in use",
                                LikelihoodDescription="1.Very Unlikely",
                                SeverityDescription="3.Severe",
                                RiskFactorDescription="2.Low Risk"},
                            ParentId = "V\\31"
                        }
                    },
                    ParentriskFactorDescription = "2.Very Low",
                     ParentRiskColor = KPI.Passed,
                    NextAssessment = DateTime.Now,
                    AvgCount= "2.00"

                }
            };
        }
        /// <summary>
        /// The current WorkActivityList goes to the map view as SharedObject.
        /// </summary>
        private void MapRiskAssessment()
        {
            this.VMService.ModuleNavigationService.ManagementOfChange.NavigateMapRiskAssessmentView(NavigationContext, new Framework.Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter
            {
                SelectedVessel = this._refreshParameter.SelectedVessel,
                IsInEditMode = true,
                ModId = this._mocId,
                SharedObject = this.WorkActivityList,
                Status = _refreshParameter.MocStatusEnum
            });
        }
        #endregion Public Methods
        #region cleanup
        /// <summary>
        /// The pending detail request is cancelled before children are released, so a late result
        /// does not write into the released state.
        /// </summary>
        public override void Cleanup()
        {
            _detailCancellation?.Cancel();
            CleanupDetails();
            // The Stats handlers are unregistered by token and handler before the base cleanup
            // runs.
            Messenger.Default.Unregister<Stats>(this, EnumsHelper.GetDescription(MOCStatus.Initiated), GetInitiatedDetails);
            Messenger.Default.Unregister<Stats>(this, Constant.ChangeApproved, GetChangeDetails);
            // Dropping the cached commands makes a later property read build a new RelayCommand.
            if (_mapRiskAssessmentCommand != null)
            {
                _mapRiskAssessmentCommand = null;
            }
            if (_removeRiskAssessmentCommand != null)
            {
                _removeRiskAssessmentCommand = null;
            }
            if (_hazardTypeCommand != null)
            {
                _hazardTypeCommand = null;
            }
            if (_addHazardCommand != null)
            {
                _addHazardCommand = null;
            }
            if (_editHazardCommand != null)
            {
                _editHazardCommand = null;
            }
            if (_removeHazardCommand != null)
            {
                _removeHazardCommand = null;
            }
            base.Cleanup();
        }

        /// <summary>
        /// Each child is cleaned up before its reference is dropped. Setting these properties
        /// raises change notifications, and setting SelectedWorkActivity to null also runs its
        /// setter logic.
        /// </summary>
        private void CleanupDetails()
        {
            if (this.InitiatedDetail != null)
            {
                this.InitiatedDetail.Cleanup();
                this.InitiatedDetail = null;
            }

            if (this.ChangeDetail != null)
            {
                this.ChangeDetail.Cleanup();
                this.ChangeDetail = null;
            }

            if (this._refreshParameter != null)
            {
                this._refreshParameter = null;
            }

            if (this._availableActionRights != null)
            {
                this._availableActionRights = null;
            }
            if (this.DetailsView != null)
            {
                this.DetailsView.Cleanup();
                this.DetailsView = null;
            }
            // Items are cleaned up first, then the list is emptied and cleaned up itself before
            // the reference is dropped.
            if (this.WorkActivityList != null)
            {
                this.WorkActivityList.CleanupItems();
                this.WorkActivityList.Clear();
                this.WorkActivityList.Cleanup();
                this.WorkActivityList = null;
            }
            if (this.SelectedWorkActivity != null)
            {
                this.SelectedWorkActivity.Cleanup();
                this.SelectedWorkActivity = null;
            }
            if (this.SelectedHazard != null)
            {
                this.SelectedHazard.Cleanup();
                this.SelectedHazard = null;
            }
            if (this.MasterContextMenu != null)
            {
                this.MasterContextMenu.Cleanup();
                this.MasterContextMenu = null;
            }
            if (this.RiskAssessment != null)
            {
                this.RiskAssessment.Cleanup();
                this.RiskAssessment = null;
            }
        }

        #endregion cleanup
    }
}
