/*
 * Loads and edits the risk assessment view of one office management-of-change record: mapped risk
 * assessments, groups of additional hazards, the status tracker and the user's action rights.
 * Refresh starts three loads at once on one cancellation token. The summary load fills
 * WorkActivityList, recounts hazards, sets row visibility and picks the first selection. Changing
 * the selection rebuilds the context menu and may fetch hazard detail, which is broadcast as a
 * selection message. Removals and status changes call the data service, clear dirty flags, reload
 * with the stored refresh parameter and send ModIdStatusUpdated with the MOC id. Most commands are
 * enabled only while the numeric status is below EditableStatusLimit and the loaded rights contain
 * the Initiated key.
 */
using MapRASummaryViewModel = EvraTo.Framework.Common.Module.ViewModelBase.OfficeMOCRiskAssessmentDetailViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MapRAModel = EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCRiskAssessmentDetail;
using MapRAViewModel = EvraTo.Framework.Common.Module.ViewModelBase.OfficeMOCRiskAssessmentDetailViewModel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using Microsoft.Practices.ServiceLocation;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.MapRA;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts;
using static EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Enumeration;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using System.Threading;


namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.RiskAssessment
{
    /// <summary>
    /// Tab item whose refresh parameter is the MOC detail response; it holds the active or
    /// de-activated filter, the loaded rows, the current selection and the checks that decide which
    /// commands are enabled.
    /// </summary>
    public class OfficeRiskAssessmentTabViewModel : TabItemViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        #region Declaration
        /// <summary>
        /// The MOC status is cast to int and compared with this value; every Can* check that reads
        /// it needs the status strictly below it.
        /// </summary>
        private const int EditableStatusLimit = 10;
        /// <summary>
        /// Rights returned for the risk assessment workflow; null until GetMOCRights completes, and
        /// each Can* check that reads it returns false while it is null.
        /// </summary>
        private List<string> _availableActionRights;
        /// <summary>
        /// Vessel and MOC ids from the last refresh parameter that carried a vessel identifier;
        /// they go to navigation calls and to ModIdStatusUpdated.
        /// </summary>
        string _vesselId;
        string _mocId;
        /// <summary>
        /// Parameter kept so removals and status changes can reload the tab, and so navigation can
        /// reuse its vessel and status.
        /// </summary>
        OfficeManagementOfChangeDetailResponseViewModel _refreshParameter;
        private bool _isActivated;
        private OfficeHazardDetailViewModel _detailsView;
        private bool _isShowDetails;
        bool isExpanded = false;
        /// <summary>
        /// Rows of the tab: the WorkActivity of each mapped risk assessment, plus one synthetic
        /// AdditionalHazard group row for each summary entry without an MrkId.
        /// </summary>
        private SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> _workActivityList;
        private OfficeMOCHazardDetailViewModel _selectedWorkActivity;
        /// <summary>
        /// Full hazard detail fetched for the selected row; EditHazard passes this object on, not
        /// the row itself.
        /// </summary>
        private OfficeMOCHazardDetailViewModel _selectedHazard = null;
        private int _hazardCount;
        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;
        private MapRASummaryViewModel _riskAssessment;
        private Stats _initiatedDetail;
        private Stats _changeDetail;
        #endregion

        #region Properties

        /// <summary>
        /// True shows active hazards and false shows de-activated ones. The recount and visibility
        /// pass run only on a real change, because Set returns false when the new value equals the
        /// old one.
        /// </summary>
        public bool IsActivated
        {
            get { return _isActivated; }
            set
            {
                if (Set(() => IsActivated, ref _isActivated, value))
                {
                   
                    SetHazardCount();
                    setHazardsVisibility();
                }
            }
        }

        public OfficeHazardDetailViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        public bool IsShowDetails
        {
            get { return _isShowDetails; }
            set { Set(() => IsShowDetails, ref _isShowDetails, value); }
        }
        public bool IsExpanded
        {
            get { return isExpanded; }
            set { Set(() => IsExpanded, ref isExpanded, value); }
        }
        public SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> WorkActivityList
        {
            get { return _workActivityList; }
            set { Set(() => WorkActivityList, ref _workActivityList, value); }
        }

        /// <summary>
        /// Current row. Changing it re-evaluates the commands, may start a detail fetch and
        /// rebuilds the context menu to match the kind of row.
        /// </summary>
        public OfficeMOCHazardDetailViewModel SelectedWorkActivity
        {
            get { return _selectedWorkActivity; }
            set
            {
                // Everything below runs only when the selection changes; selecting the same row
                // again does nothing.
                if (Set(() => SelectedWorkActivity, ref _selectedWorkActivity, value))
                {
                    // Most Can* checks read the selected row, so they are re-queried first.
                    RaiseCommandChange();
                    IsExpanded = true;
                    // The detail view is created on the first selection and reused after that.
                    if (DetailsView == null) DetailsView = new OfficeHazardDetailViewModel(NavigationContext, false);

                    if (SelectedWorkActivity != null)
                    {
                        // The condition reduces to: RiskArea is blank, or Hazards is null. Rows
                        // that have both a RiskArea and their own Hazards list take the else
                        // branch and hide the detail panel.
                        if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) || 
                            (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.Hazards == null))
                        {
                            IsShowDetails = true;
                            DetailsView.IsVisible = true;

                            // The current token is released and a new one is taken before the
                            // request starts. Refresh and each removal use the same pair of calls,
                            // so they share one token slot.
                            ReleaseCurrentCancelationToken();
                            var token = GetCurrentCancellationToken();

                            if (SelectedWorkActivity.MohId != null)
                            {
                                // The task is not awaited; the setter returns at once, and
                                // SelectedHazard and the selection message follow when the call
                                // finishes.
                                var Task = GetHazardAdditionalDetail(SelectedWorkActivity.MohId, token);
                            }
                        }
                        else
                        {
                            IsShowDetails = false;
                            DetailsView.IsVisible = false;
                            // A null selection is sent so that listeners tagged with this
                            // context's ID drop any hazard they were showing.
                            Messenger.Default.Send(new SelectionMessage<OfficeMOCHazardDetailViewModel>(null, NavigationContext?.ID));
                        }
                        


                        if (MasterContextMenu == null) MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();

                        // The menu is cleared and rebuilt on each selection change. The branches
                        // pick items by row kind: a mapped risk assessment, a row with a blank
                        // RiskArea, or an AdditionalHazard row without a Hazards list. The group
                        // row built by GetRiskAssessmentDetails has a Hazards list, so its menu
                        // stays empty.
                        MasterContextMenu.Clear();
                        if (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && !SelectedWorkActivity.RiskArea.Equals("AdditionalHazard"))
                        {
                            MasterContextMenu.Add(new MenuItem
                            {
                                Label = " Remove RA",
                                Command = RemoveRiskAssessmentCommand,
                                Icon = new ResourceIcon("DeleteGeometry")
                            });
                        }
                        else if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea))
                        {
                            // Copies the detail view's own menu items; nothing is added if that
                            // menu is null.
                            if (DetailsView != null && DetailsView.ShowDetailsMenu != null) MasterContextMenu.AddRange(DetailsView.ShowDetailsMenu.ToList());
                        }
                        else if (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.RiskArea.Equals("AdditionalHazard") && SelectedWorkActivity.Hazards == null)
                        {
                            MasterContextMenu.Add(new MenuItem
                            {
                                Label = " Edit Additional Hazard",
                                Command = EditHazardCommand,
                                Icon = new ResourceIcon("EditGeometry")
                            });

                            MasterContextMenu.Add(new MenuItem
                            {
                                Label = " Remove Additional Hazard",
                                Command = RemoveHazardCommand,
                                Icon = new ResourceIcon("DeleteGeometry")
                            });

                            // Additional-hazard items get edit and remove first, followed by the
                            // detail view's menu items.
                            if (DetailsView != null && DetailsView.ShowDetailsMenu != null) MasterContextMenu.AddRange(DetailsView.ShowDetailsMenu.ToList());
                        }

                    }
                }
            }
        }

        public OfficeMOCHazardDetailViewModel SelectedHazard
        {
            get { return _selectedHazard; }
            set
            {
                Set(() => SelectedHazard, ref _selectedHazard, value);
            }
        }

        public int HazardCount
        {
            get { return _hazardCount; }
            set { Set(() => HazardCount, ref _hazardCount, value); }
        }


        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get { return _masterContextMenu; }
            set { Set(() => MasterContextMenu, ref _masterContextMenu, value); }
        }

        public MapRAViewModel RiskAssessment
        {
            get { return _riskAssessment; }
            set { Set(() => RiskAssessment, ref _riskAssessment, value); }
        }

        public Stats InitiatedDetail
        {
            get { return _initiatedDetail; }
            set { Set(() => InitiatedDetail, ref _initiatedDetail, value); }
        }
        public Stats ChangeDetail
        {
            get { return _changeDetail; }
            set { Set(() => ChangeDetail, ref _changeDetail, value); }
        }
        #endregion

        #region Commands

        //add FCM command
        private RelayCommand _addFCMCommand;
        public RelayCommand AddFCMCommand
        {
            get { return _addFCMCommand ?? (_addFCMCommand = new RelayCommand(AddFCM, CanAddFCM)); }
        }

        // Hazard typeChanged Command
        private RelayCommand _hazardTypeCommand;

        public RelayCommand HazardTypeCommand
        {
            get { return _hazardTypeCommand ?? (_hazardTypeCommand = new RelayCommand(HazardTypeChanged, CanHazardTypeChanged)); }
        }
        /// <summary>
        /// Map Risk Assessment Command
        /// </summary>
        private RelayCommand _mapRiskAssessmentCommand;
        public RelayCommand MapRiskAssessmentCommand
        {
            get { return _mapRiskAssessmentCommand ?? (_mapRiskAssessmentCommand = new RelayCommand(MapRiskAssessment, CanMapRA)); }
        }

        /// <summary>
        /// Remove Risk Assessment Command
        /// </summary>
        private  RelayCommand _removeRiskAssessmentCommand;
        public RelayCommand RemoveRiskAssessmentCommand
        {
            get { return _removeRiskAssessmentCommand ?? (_removeRiskAssessmentCommand = new RelayCommand(RemoveRiskAssessment, CanRemoveRiskAssessment)); }
        }


        /// <summary>
        /// Add Hazard Command
        /// </summary>
        private RelayCommand _addHazardCommand;
        public RelayCommand AddHazardCommand
        {
            get { return _addHazardCommand ?? (_addHazardCommand = new RelayCommand(AddHazard, CanAddHazard)); }
        }


        /// <summary>
        /// Edit Hazard Command
        /// </summary>
        private RelayCommand _editHazardCommand;
        public RelayCommand EditHazardCommand
        {
            get { return _editHazardCommand ?? (_editHazardCommand = new RelayCommand(EditHazard, CanEditHazard)); }
        }


        /// <summary>
        /// Remove hazard command
        /// </summary>
        private RelayCommand _removeHazardCommand;
        public RelayCommand RemoveHazardCommand
        {
            get { return _removeHazardCommand ?? (_removeHazardCommand = new RelayCommand(RemoveHazard, CanRemovehazard)); }
        }

        /// <summary>
        /// View details
        /// </summary>
        private RelayCommand _viewDetailsCommand;
        public RelayCommand ViewDetailsCommand
        {
            // This command has no can-execute predicate, so it stays enabled whatever the status
            // or rights.
            get { return _viewDetailsCommand ?? (_viewDetailsCommand = new RelayCommand(ViewDetails)); }
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Registers the message handlers; MOCHazardAdded and MOCHazardEdited both go to
        /// HazardAdded. Setting IsActivated to true changes it from false, so the recount and
        /// visibility pass run, but both do nothing while WorkActivityList is still null.
        /// </summary>
        public OfficeRiskAssessmentTabViewModel(INavigationContext context) : base(context, "RISK ASSESSMENT", true)
        {
            Messenger.Default.Register<bool>(this, "MOCRiskAssessmentMapped", RiskAssessmentMapped);
            Messenger.Default.Register<bool>(this, "MOCHazardAdded", HazardAdded);
            Messenger.Default.Register<bool>(this, "MOCHazardEdited", HazardAdded);
            Messenger.Default.Register<Stats>(this, EnumsHelper.GetDescription(MOCStatus.Initiated), GetInitiatedDetails);
            Messenger.Default.Register<OfficeMOCHazardDetailViewModel>(this, Constant.FCMAdded, FCMAdded);
            Messenger.Default.Register<Stats>(this, Constant.ChangeApproved, GetChangeDetails);
            // InitiatedDetail must be non-null for GetInitiatedDetails to accept incoming Stats.
            InitiatedDetail = new Stats(NavigationContext);
            IsActivated = true;
            ChangeDetail = new Stats(NavigationContext);
        }

      
        /// <summary>
        /// Parameterless constructor for the designer. Sample data is loaded only in design mode,
        /// and no message handlers are registered on this path.
        /// </summary>
        public OfficeRiskAssessmentTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "RISK ASSESSMENT", true)
        {
            if (IsInDesignMode)
            {
                InitialiseData();
            }
        }
        #endregion
        #region Private Method

        //refresh the page
        public override void Refresh(OfficeManagementOfChangeDetailResponseViewModel parameter)
        {
            // Each refresh starts with a new empty list. When parameter is null nothing else runs
            // and the tab shows no rows.
            WorkActivityList = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>();
            if (parameter != null)
            {
                // Ids and the stored parameter change only when the vessel has an identifier.
                // Otherwise the tracker and rights loads below reuse the previous _mocId, while
                // the summary load reads parameter.ModId directly.
                if (parameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(parameter.SelectedVessel.Identifier))
                {
                    _vesselId = parameter.SelectedVessel.Identifier;
                    _mocId = parameter.ModId;
                    _refreshParameter = parameter;
                }
                ReleaseCurrentCancelationToken();
                // Resets the filter to active hazards. If it was false, this recounts against the
                // new empty list.
                IsActivated = true;
                var token = GetCurrentCancellationToken();
                // The three loads run together and are not awaited, so the lines below run before
                // any data arrives; each load raises and lowers the busy counter itself.
                var taskall = Task.WhenAll(GetRiskAssessmentDetails(parameter, token), GetMOCStatusTrackerDetail(_mocId, token), GetMOCRights(_mocId, token));
                // This first pass uses the rights from the previous load; GetMOCRights raises the
                // change again once the new rights are in.
                RaiseCommandChange();
                base.Refresh(parameter);
            }
        }

      
        /// <summary>
        /// After a cancellation the previous rights stay in place. In every case the command states
        /// are re-evaluated after the busy counter is lowered.
        /// </summary>
        private async Task GetMOCRights(string modId, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _availableActionRights = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCControlRights(modId, WorkFlowFunctionalityEnum.RiskAssessment, token);
            }
            catch (OperationCanceledException) { }
            // RemoveIsBusy is in a finally block, so the busy counter is lowered on any outcome.
            finally { RemoveIsBusy(); }

            RaiseCommandChange();
        }

        /// <summary>
        /// Fills the Initiated panel and the change panel from the tracker history of the MOC.
        /// </summary>
        private async Task GetMOCStatusTrackerDetail(string modId, CancellationToken token)
        {
            /* Initialize */
            List<OfficeMocStatusDetail> response = null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocStatusTracker(modId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A cancelled call leaves response null, so both panels keep their current values.
            if (response != null)
            {
                var StatusTrackerDetail = new SpecialisedObservableCollection<OfficeMocStatusDetailViewModel>(NavigationContext, response.Select(x => new OfficeMocStatusDetailViewModel(x, NavigationContext, false)));
                // Nothing changes unless the tracker holds an Initiated entry; the latest such
                // entry then fills InitiatedDetail.
                if (StatusTrackerDetail != null && StatusTrackerDetail.Any(x => x.MOCStatus == MOCStatus.Initiated))
                {
                    InitiatedDetail = new Stats(NavigationContext);
                    var state = new OfficeMocStatusDetailViewModel(StatusTrackerDetail.LastOrDefault(x => x.MOCStatus == MOCStatus.Initiated).Entity, NavigationContext);
                    InitiatedDetail.Description = state.StatusDescription;
                    InitiatedDetail.ResponsiblePerson = state.UserDisplayName;
                    InitiatedDetail.ResponsibleRole = state.Role;
                    InitiatedDetail.StatusDate = state.UpdatedDate;
                   
                    // Set Change Detail
                    ChangeDetail  = null;
                    // ChangeDetail is cleared first, so a MOC status that matches none of the
                    // branches below leaves it null.
                    OfficeMocStatusDetailViewModel changeState = null;
                    var trackerStatus = TrackerStatus.NotStarted;
                    // The branch is chosen by the current MOC status, and the latest tracker entry
                    // with that status supplies the details. For example, a Reopened MOC shows its
                    // latest Reopened entry with TrackerStatus.Reopened.
                    if (Parameter.MocStatusEnum == MOCStatus.Rejected)
                    {
                        changeState = new OfficeMocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Rejected).LastOrDefault().Entity, NavigationContext);
                        trackerStatus = TrackerStatus.Rejected;
                    }
                    else if (Parameter.MocStatusEnum == MOCStatus.Reopened)
                    {
                        changeState = new OfficeMocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Reopened).LastOrDefault().Entity, NavigationContext);
                        trackerStatus = TrackerStatus.Reopened;
                    }
                    else if (Parameter.MocStatusEnum == MOCStatus.Cancelled)
                    {
                        changeState = new OfficeMocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Cancelled).LastOrDefault().Entity, NavigationContext);
                        trackerStatus = TrackerStatus.Cancelled;
                    }
                    else if (Parameter.MocStatusEnum >= MOCStatus.Implemented && Parameter.MocStatusEnum != MOCStatus.Cancelled)
                    {
                        // Any status at or above Implemented in enum order, other than Cancelled
                        // (handled earlier), shows the latest Implemented entry as Complete.
                        changeState = new OfficeMocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Implemented).LastOrDefault().Entity, NavigationContext);
                        trackerStatus = TrackerStatus.Complete;
                    }

                    // Set value to property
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

        /// <summary>
        /// The activity passed in is not used. The handler clears this tab's dirty flag and
        /// announces that the MOC id was updated.
        /// </summary>
        private void FCMAdded(OfficeMOCHazardDetailViewModel selectedActivity)
        {
            ClearIsDirty();
            ClearIsDirty();
            Messenger.Default.Send<string>(_mocId, "ModIdStatusUpdated");

        }

        /// <summary>
        /// A row is marked risk-visible when it has hazards in the list that matches the filter:
        /// ActiveHazards while IsActivated, DeActiveHazards otherwise. For example, with the filter
        /// on de-activated, a row with two active hazards and no de-activated ones is hidden.
        /// </summary>
        private void setHazardsVisibility() {
            if (WorkActivityList != null)
            {
                if (WorkActivityList.Any()) {
                    foreach (OfficeMOCHazardDetailViewModel hazard in WorkActivityList)
                    {
                        if (hazard.ActiveHazards != null && hazard.ActiveHazards.Any() && IsActivated)
                        {
                            hazard.IsRiskVisible = true;
                        }
                        else if (hazard.DeActiveHazards != null && hazard.DeActiveHazards.Any() && !IsActivated)
                        {
                            hazard.IsRiskVisible = true;
                        }
                        else {
                            hazard.IsRiskVisible = false;
                        } 
                    }
                }
                
            }
        }


        /// <summary>
        /// Opens the add-FCM dialog for the selected row with its RagId and the HAZARD map type.
        /// Through AddFCMCommand, CanAddFCM ensures a row is selected.
        /// </summary>
        private void AddFCM() {
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigationAddFCMDialog(NavigationContext, _vesselId, SelectedWorkActivity.RagId,
            SelectedWorkActivity, ((int)MapRAType.HAZARD), Constant.OfficeRiskAssessmentTabView);
        }

        /// <summary>
        /// Can add FCM
        /// </summary>
        /// <returns></returns>
        private bool CanAddFCM()
        {

            // Enabled only for a selected row whose ParentId is not blank and not
            // AdditionalHazard, and which has neither ActiveHazards nor DeActiveHazards. The
            // status must also be below the limit and the Initiated right must be present.
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.ParentId))
                {
                    return false;
                }
                if (!SelectedWorkActivity.ParentId.Equals("AdditionalHazard") && SelectedWorkActivity.ActiveHazards == null &&
                SelectedWorkActivity.DeActiveHazards == null && (int)Parameter.MocStatusEnum < EditableStatusLimit)
                {
                   return _availableActionRights != null && _availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.Initiated));
                }
            }
            return false;
        }

        private bool CanHazardTypeChanged()
        {
            // Uses the same rule as CanAddFCM.
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.ParentId))
                {
                    return false;
                }
                if (!SelectedWorkActivity.ParentId.Equals("AdditionalHazard") && SelectedWorkActivity.ActiveHazards == null &&
                SelectedWorkActivity.DeActiveHazards == null && (int)Parameter.MocStatusEnum < EditableStatusLimit)
                {
                   return _availableActionRights != null && _availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.Initiated));
                }
            }
            return false;
        }

        private void HazardTypeChanged()
        {
            if (SelectedWorkActivity != null)
            {
                // While viewing active hazards this is a de-activation. It proceeds only if an
                // AdditionalHazard row exists or a mapped risk assessment has more than one active
                // hazard, and the undeleted row with the selected RagId has more than one active
                // hazard. A row with a single active hazard gets the warning instead.
                if (IsActivated)
                {
                    /* Check if is last Hazard */
                    if ((WorkActivityList.Any(x => x.RiskArea == "AdditionalHazard") ||
                        WorkActivityList.Where(x => x.RiskArea != "AdditionalHazard" && !x.IsDeleted && x.ActiveHazards.Count() > 1).Count() > 0) &&
                        WorkActivityList.FirstOrDefault(x => x.RagId == SelectedWorkActivity.RagId && !x.IsDeleted).ActiveHazards.Count() > 1)
                    {
                        // Show Confirmation
                        VMService.DialogService.Confirm("Are you sure to de-activate the selected hazard ?",
                            obj =>
                            {
                                // The dialog result is a nullable bool. Only an explicit true
                                // starts the update, and the update is not awaited.
                                if (obj != null && obj == true)
                                {
                                    var Task = ChangeHazardStatus();
                                }
                            });
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warn, "There should be at least one active hazard for mapped RA");
                    }
                }
                else
                {
                    // Show Confirmation
                    if (!IsActivated)
                    {
                        // Re-activation skips the count check and only asks for confirmation.
                        VMService.DialogService.Confirm("Are you sure to re-activate the selected hazard ?",
                            obj =>
                            {
                                if (obj != null && obj == true)
                                {
                                    var Task = ChangeHazardStatus();
                                }
                            });
                    }
                }        
            }
        }

        /// <summary>
        /// Sends the opposite of the current filter as the new status: false when viewing active
        /// hazards (de-activate), true when viewing de-activated ones.
        /// </summary>
        private async Task ChangeHazardStatus() {
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            // Starts as an empty response, so after a cancellation the success check reads this
            // object instead of null.
            UpdateResponse<bool> response = new UpdateResponse<bool>();
            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.UpdateOfficeMocHazardStatus(SelectedWorkActivity.MohId, !IsActivated, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (response != null && response.OperationSuccess)
            {
                ClearDirty();
                ClearIsDirty();
                Messenger.Default.Send<string>(_mocId, "ModIdStatusUpdated");
                // Refresh sets IsActivated to true, so the filter is read before the reload.
                var wasActivated = IsActivated;
                Refresh(_refreshParameter);
                if (wasActivated)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Hazard deactivated successfully");
                }
                else if (!wasActivated)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Hazard activated successfully");
                }
            }
            
        }

        /// <summary>
        /// Replaces ChangeDetail with the Stats carried by the ChangeApproved message, whatever
        /// that value is.
        /// </summary>
        private void GetChangeDetails(Stats details)
        {
            ChangeDetail = new Stats(NavigationContext);
            ChangeDetail = details;
        }

        /// <summary>
        /// The message is taken only when both the payload and the current InitiatedDetail exist;
        /// once CleanupDetails has set InitiatedDetail to null, incoming details are dropped.
        /// </summary>
        private void GetInitiatedDetails(Stats details)
        {
            if (details != null && InitiatedDetail != null)
            {
                InitiatedDetail = details;
            }
        }

        /// <summary>
        /// Needs no selection: only a loaded Parameter with status below the limit and the
        /// Initiated right.
        /// </summary>
        private bool CanAddHazard()
        { 
           return Parameter != null && (int)Parameter.MocStatusEnum < EditableStatusLimit && 
                _availableActionRights != null && _availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.Initiated));
        }
        /// <summary>
        /// Uses the same rule as CanAddHazard.
        /// </summary>
        private bool CanMapRA()
        {
            return Parameter != null && (int)Parameter.MocStatusEnum < EditableStatusLimit &&
                _availableActionRights != null && _availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.Initiated));
        }
        /// <summary>
        /// View details
        /// </summary>
        private void ViewDetails()
        {
            // ModId and vessel come from the stored refresh parameter, while the status comes from
            // the current Parameter.
            if (Parameter != null) VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeRiskAssessmentApprovalToProceed(NavigationContext, new OfficeManagementOfChangeParameter
            {
                ModId = _refreshParameter.ModId,
                SelectedVessel = _refreshParameter.SelectedVessel,
                status = Parameter.MocStatusEnum

            }); 
        }

        /// <summary>
        /// Loads the full detail for one hazard and publishes it as the current selection.
        /// </summary>
        private async Task GetHazardAdditionalDetail(string hazardId, CancellationToken token)
        {
            AddIsBusy();
            OfficeMOCHazardDetail result = new OfficeMOCHazardDetail();
            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCHazardAdditionalDetail(hazardId, token);
            }catch(OperationCanceledException) { result = null; }finally { RemoveIsBusy(); }

            // A cancellation sets result to null, so a request that was cut short publishes
            // nothing.
            if (result != null)
            {
                SelectedHazard = new OfficeMOCHazardDetailViewModel(result, NavigationContext, false);
                // The loaded hazard is broadcast tagged with this navigation context's ID, or with
                // null when there is no context.
                Messenger.Default.Send(new SelectionMessage<OfficeMOCHazardDetailViewModel>(SelectedHazard, NavigationContext?.ID));
            }
        }
        /// <summary>
        /// Handles MOCRiskAssessmentMapped. On true it clears dirty flags here and in the children
        /// and announces the MOC id, without reloading the list.
        /// </summary>
        private void RiskAssessmentMapped(bool riskMapped) {
            if (riskMapped)
            {
                ClearDirty();
                ClearIsDirty();
                Messenger.Default.Send<string>(_mocId, "ModIdStatusUpdated");
            }
        }

        /// <summary>
        /// Handles both MOCHazardAdded and MOCHazardEdited in the same way.
        /// </summary>
        private void HazardAdded(bool hazardAdded)
        {
            if (hazardAdded)
            {
                ClearDirty();
                ClearIsDirty();
                Messenger.Default.Send<string>(_mocId, "ModIdStatusUpdated");
            }
        }

        /// <summary>
        /// Clears dirty flags on the children and the navigation context only; callers pair it with
        /// ClearIsDirty for this view model. Collections are copied with ToList before the loop.
        /// </summary>
        public void ClearDirty()
        {
            if (DetailsView != null) DetailsView.ClearIsDirty();
            if (WorkActivityList != null) WorkActivityList.ToList().ForEach(x => x.ClearIsDirty());
            if (SelectedWorkActivity != null) SelectedWorkActivity.ClearIsDirty();
            if (SelectedHazard != null) SelectedHazard.ClearIsDirty();
            if (RiskAssessment != null) RiskAssessment.ClearIsDirty();
            if (MasterContextMenu != null) MasterContextMenu.ToList().ForEach(x => x.ClearIsDirty());
            if (NavigationContext != null) NavigationContext.ClearIsDirty();
        }

        /// <summary>
        /// Matches the row kind that gets the Remove RA menu item: a non-blank RiskArea other than
        /// AdditionalHazard. It adds the status limit and the Initiated right.
        /// </summary>
        private bool CanRemoveRiskAssessment()
        { 
            return Parameter != null && (int)Parameter.MocStatusEnum < EditableStatusLimit &&
                   SelectedWorkActivity != null && !string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) &&
                   !SelectedWorkActivity.RiskArea.Equals("AdditionalHazard") && _availableActionRights != null &&
                   _availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.Initiated));
        }
        /// <summary>
        /// Removal must leave something mapped. It proceeds if any AdditionalHazard row exists or
        /// more than one mapped risk assessment has active hazards. Two risk assessments with
        /// active hazards pass; a lone risk assessment with no additional hazards gets the warning.
        /// </summary>
        private void RemoveRiskAssessment()
        {
            if (WorkActivityList.Any(x => x.RiskArea == "AdditionalHazard") ||
                WorkActivityList.Where(x => x.RiskArea != "AdditionalHazard" && x.ActiveHazards != null && x.ActiveHazards.Count() > 0).Count() > 1)
            {
                // Show Confirmation
                VMService.DialogService.Confirm("Are you sure to remove the selected risk assessment ?",
                    obj =>
                    {
                        if (obj != null && obj == true)
                        {
                            var Task = RemoveSelectedRA();
                        }
                    });
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warn, "There should be at least one additional hazard or mapped RA");
            }
        }
        /// <summary>
        /// Removes the selected mapped risk assessment by its MRkId. On success it reloads with the
        /// stored parameter, then announces the MOC id.
        /// </summary>
        private async Task RemoveSelectedRA() {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            UpdateResponse<bool> result = new UpdateResponse<bool>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.OfficeMOCRemoveRiskAssessment(SelectedWorkActivity.MRkId, token);
            }catch(OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // result starts as an empty response, so a cancelled call reaches this check with that
            // object.
            if (result.OperationSuccess)
            {
                ClearDirty();
                ClearIsDirty();
                Refresh(_refreshParameter);
                Messenger.Default.Send<string>(_mocId, "ModIdStatusUpdated");
            }
        }

        /// <summary>
        /// Fills WorkActivityList from the risk assessment summary, then recounts, sets row
        /// visibility and picks the first selection.
        /// </summary>
        private async Task GetRiskAssessmentDetails(OfficeManagementOfChangeDetailResponseViewModel parameter, CancellationToken cancelToken)
        {
            AddIsBusy();
            // Starts as an empty list, so after a cancellation the fill below is skipped.
            List<MapRAModel> result = new List<MapRAModel>();
            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocRiskAssessmentSummary(parameter.ModId, cancelToken);
            }catch (OperationCanceledException) { } finally { RemoveIsBusy(); }
          
            if (result != null && result.Any())
            {
                foreach (MapRAModel risk in result)
                {
                    // Entries with an MrkId are mapped risk assessments and add their WorkActivity
                    // row. Entries without one hold additional hazards and become a synthetic
                    // group row.
                    if (risk.MrkId != null)
                    {
                        var RiskAssessment = new MapRAViewModel(risk, NavigationContext, false);
                        WorkActivityList.Add(RiskAssessment.WorkActivity);
                    }
                    else
                    {

                        var AdditionalHazard = new OfficeMOCHazardDetailViewModel(NavigationContext, false);

                        // Hazards are numbered from 1 in list order. Sum and MaxCount collect
                        // their risk levels.
                        int HazardNum = 0;
                        int MaxCount = 0;
                        string MaxCountDescription = "";
                        double? Sum = 0;
                        AdditionalHazard.Hazards = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(NavigationContext);
                        foreach (OfficeMOCHazardDetail hazard in risk.HazardList)
                        {
                            HazardNum += 1;
                            hazard.HazardNumber = HazardNum;
                            // Each non-blank RiskFactorDescription must start with a digit, which
                            // is read as the risk level; blank ones add 0. For example, "2.Low
                            // Risk" adds 2.
                            Sum += !string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) ? Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)) : 0;
                            // Keeps the highest level and its description, and the group colour
                            // follows it. Levels 2, 5 and 3 end with MaxCount 5 and KPI.Red.
                            if (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) && MaxCount < Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)))
                            {
                                MaxCount = Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                                MaxCountDescription = hazard.RiskFactorDescription;
                                AdditionalHazard.ParentRiskColor = GetRiskColor(MaxCount);
                                AdditionalHazard.ParentriskFactorDescription = MaxCountDescription;
                            }
                            // Each hazard row is tagged with ParentId AdditionalHazard, which
                            // CanEditHazard and CanRemovehazard check for.
                            AdditionalHazard.Hazards.Add(new OfficeMOCHazardDetailViewModel(hazard, NavigationContext, false) { ParentId = "AdditionalHazard" });

                        }

                        // Average level as text. Levels 2, 5 and 3 give 10/3, a long string that
                        // the check below cuts to its first three characters, 3.3. Results of up
                        // to four characters, such as 3.5 or 3.25, are kept.
                        AdditionalHazard.AvgCount = (Sum / risk.HazardList.Count).ToString();

                        if (AdditionalHazard.AvgCount.Length > 4)
                        {
                            AdditionalHazard.AvgCount = AdditionalHazard.AvgCount.Substring(0, 3);
                        }

                        // Every additional hazard counts as active: one collection serves as both
                        // Hazards and ActiveHazards, and DeActiveHazards is not assigned here.
                        AdditionalHazard.ActiveHazards = AdditionalHazard.Hazards;
                        AdditionalHazard.RiskArea = "AdditionalHazard";
                        WorkActivityList.Add(AdditionalHazard);
                    }
                }
                SetHazardCount();
                setHazardsVisibility();
                // If any mapped risk assessment row exists, the first row is selected, whatever
                // its kind. Otherwise the first hazard inside the additional group is selected,
                // and through the setter its detail is loaded.
                if (WorkActivityList.Any(x => x.RiskArea != "AdditionalHazard"))
                {
                    SelectedWorkActivity = WorkActivityList.FirstOrDefault();
                }
                else
                {
                    SelectedWorkActivity = WorkActivityList.FirstOrDefault(x => x.RiskArea == "AdditionalHazard")?.Hazards?.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Adds up the hazards that match the filter across all rows. With IsActivated true, a risk
        /// assessment with 3 active hazards and a group of 2 additional hazards give 5. Nothing
        /// changes while the list is null.
        /// </summary>
        public void SetHazardCount()
        {
            if (WorkActivityList != null)
            {
                HazardCount = 0;
                foreach (var workactivity in WorkActivityList)
                {
                    if (IsActivated)
                    {
                        HazardCount = HazardCount + (workactivity.ActiveHazards != null ? workactivity.ActiveHazards.Count : 0);
                    }
                    else
                    {
                        HazardCount = HazardCount + (workactivity.DeActiveHazards != null ? workactivity.DeActiveHazards.Count : 0);
                    }
                }
            }
        }
        /// <summary>
        /// Maps a risk level to a colour: 1–2 Green, 3–4 Amber, 5–6 Red. Any other value, 0
        /// included, falls back to Green.
        /// </summary>
        private KPI GetRiskColor(int riskCount)
        {
            switch (riskCount)
            {
                case 1:
                case 2:
                    return KPI.Green;
                case 3:
                case 4:
                    return KPI.Amber;
                case 5:
                case 6:
                    return KPI.Red;
                default:
                    return KPI.Green;
            }
        }
        /// <summary>
        /// Only single additional-hazard rows qualify: ParentId is AdditionalHazard and the row has
        /// no Hazards list. The status must be below the limit and the Initiated right present.
        /// </summary>
        private bool CanEditHazard()
        {
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.ParentId))
                {
                    return false;
                }
                if (SelectedWorkActivity.ParentId.Equals("AdditionalHazard") && SelectedWorkActivity.Hazards == null)
                {
                    return Parameter != null && (int)Parameter.MocStatusEnum < EditableStatusLimit &&
                           _availableActionRights != null && _availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.Initiated));
                }
            }
            return false;
            
        }

        /// <summary>
        /// Passes SelectedHazard, the detail loaded when the row was selected. If that load has not
        /// finished, the shared object is still the earlier value.
        /// </summary>
        private void EditHazard() 
        {
            if (WorkActivityList != null && WorkActivityList.Any() && SelectedWorkActivity != null) {
            
                VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeManagementOfChangeAddEditHazard(NavigationContext, new OfficeManagementOfChangeParameter
                {
                    ModId = _mocId,
                    SelectedVessel = _refreshParameter.SelectedVessel,
                    IsInEditMode = true,
                    SharedObject = SelectedHazard,
                    status = _refreshParameter.MocStatusEnum
                });
            }
        }
        /// <summary>
        /// Opens the add/edit hazard view for this MOC with no shared object; vessel and status
        /// come from the stored refresh parameter.
        /// </summary>
        private void AddHazard() 
        {
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeManagementOfChangeAddEditHazard(NavigationContext, new OfficeManagementOfChangeParameter
            {
                ModId = _mocId,
                SelectedVessel = _refreshParameter.SelectedVessel,
                IsInEditMode = true,
                status = _refreshParameter.MocStatusEnum
            });
        }
        /// <summary>
        /// Requires an additional-hazard item: blank RiskArea, no Hazards list and ParentId
        /// AdditionalHazard, plus the status and right checks.
        /// </summary>
        private bool CanRemovehazard()
        {
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.Hazards == null && SelectedWorkActivity.ParentId == "AdditionalHazard")
                {
                    return Parameter != null && (int)Parameter.MocStatusEnum < EditableStatusLimit &&
                           _availableActionRights != null && _availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.Initiated));
                }
            }
            return false;
        }
        /// <summary>
        /// Proceeds when more than one mapped risk assessment has active hazards, or when
        /// HazardCount exceeds one under the current filter. One risk assessment with one active
        /// hazard plus one additional hazard gives 2 and passes; a lone additional hazard gives 1
        /// and gets the warning.
        /// </summary>
        private void RemoveHazard() {
            if (WorkActivityList.Where(x => x.RiskArea != "AdditionalHazard" && x.ActiveHazards != null && x.ActiveHazards.Count() > 0).Count() > 1 || HazardCount > 1)
            {
                // Show Confirmation
                VMService.DialogService.Confirm("Are you sure to remove the selected additional hazard ?",
                    obj =>
                    {
                        if (obj != null && obj == true)
                        {
                            var Task = RemoveSelectedHazard();
                        }
                    });
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warn, "There should be at least one additional hazard or mapped RA");
            }        
        }
        /// <summary>
        /// Removes the selected additional hazard by its MohId, following the same flow as
        /// RemoveSelectedRA.
        /// </summary>
        private async Task RemoveSelectedHazard() {
            
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            UpdateResponse<bool> result = new UpdateResponse<bool>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.RemoveOfficeMocAdditionalHazard(SelectedWorkActivity.MohId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result.OperationSuccess)
            {
                ClearDirty();
                ClearIsDirty();
                Refresh(_refreshParameter);
                Messenger.Default.Send<string>(_mocId, "ModIdStatusUpdated");
            }
        }

        /// <summary>
        /// Re-queries can-execute for seven commands. Each getter builds its command on first
        /// access, so the null-conditional calls find an instance. ViewDetailsCommand is left out
        /// because it has no predicate.
        /// </summary>
        private void RaiseCommandChange() {
            RemoveRiskAssessmentCommand?.RaiseCanExecuteChanged();
            RemoveHazardCommand?.RaiseCanExecuteChanged();
            MapRiskAssessmentCommand?.RaiseCanExecuteChanged();
            AddHazardCommand?.RaiseCanExecuteChanged();
            EditHazardCommand?.RaiseCanExecuteChanged();
            HazardTypeCommand?.RaiseCanExecuteChanged();
            AddFCMCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Design-time sample: one row with a single hazard, so the layout shows without a service.
        /// </summary>
        private void InitialiseData()
        {
            IsShowDetails = true;
            DetailsView = new OfficeHazardDetailViewModel();
            WorkActivityList = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(NavigationContext)
            {
                new OfficeMOCHazardDetailViewModel(NavigationContext)
                {
                    RiskArea = "V1 Work at Height",
                    SystemAreaDescription = "1.General",
                    ParentriskFactorDescription = "2.Very Low",
                    ParentRiskColor = KPI.Green,
                    NextAssessment = DateTime.Now,
                    AvgCount = "2.00",
                    Hazards = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(NavigationContext)
                    {
                        new OfficeMOCHazardDetailViewModel(NavigationContext)
                        {
                            ParentId = "V1",
                             Entity = new OfficeMOCHazardDetail
                             {
                                 HazardNumber = 1,
                                 Description = "Inappropriate safety requirement in use",
                                 LikelihoodDescription = "1.Very Unlikely",
                                 SeverityDescription = "3.Severe",
                                 RiskFactorDescription = "2.Low Risk"
                             }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Hands the live WorkActivityList to the map view as the shared object, together with the
        /// MOC id and the stored vessel and status.
        /// </summary>
        private void MapRiskAssessment() {
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateMapRiskAssessmentView(NavigationContext, new OfficeManagementOfChangeParameter
            {
                SelectedVessel = _refreshParameter.SelectedVessel,
                IsInEditMode = true,
                ModId = _mocId,
                SharedObject = WorkActivityList,
                status = _refreshParameter.MocStatusEnum
            });
        }

        /// <summary>
        /// Releases the child view models first, then removes the two Stats handlers and drops the
        /// cached commands so their getters would build new ones, and finally runs the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            CleanupDetails();

            Messenger.Default.Unregister<Stats>(this, EnumsHelper.GetDescription(MOCStatus.Initiated), GetInitiatedDetails);
            Messenger.Default.Unregister<Stats>(this, Constant.ChangeApproved, GetChangeDetails);
            //Dispose Command
            if (_mapRiskAssessmentCommand != null) _mapRiskAssessmentCommand = null;
            if (_removeRiskAssessmentCommand != null) _removeRiskAssessmentCommand = null;
            if (_hazardTypeCommand != null) _hazardTypeCommand = null;
            if (_addHazardCommand != null) _addHazardCommand = null;
            if (_editHazardCommand != null) _editHazardCommand = null;
            if (_removeHazardCommand != null) _removeHazardCommand = null;

            //Dispose Parent
            base.Cleanup();
        }

        /// <summary>
        /// Each child is cleaned up before its reference is dropped. For the row list, the items
        /// are cleaned, then the list is emptied and cleaned itself.
        /// </summary>
        private void CleanupDetails()
        {
            if (InitiatedDetail != null) { InitiatedDetail.Cleanup(); InitiatedDetail = null; }
            if (ChangeDetail != null) { ChangeDetail.Cleanup(); ChangeDetail = null; }
            if (_refreshParameter != null) _refreshParameter = null;
            if (_availableActionRights != null) _availableActionRights = null;
            if (DetailsView != null) { DetailsView.Cleanup(); DetailsView = null; }
            if (WorkActivityList != null) { WorkActivityList.CleanupItems(); WorkActivityList.Clear(); WorkActivityList.Cleanup(); WorkActivityList = null; }
            if (SelectedWorkActivity != null) { SelectedWorkActivity.Cleanup(); SelectedWorkActivity = null; }
            if (SelectedHazard != null) { SelectedHazard.Cleanup(); SelectedHazard = null; }
            if (MasterContextMenu != null) { MasterContextMenu.Cleanup(); MasterContextMenu = null; }
            if (RiskAssessment != null) { RiskAssessment.Cleanup(); RiskAssessment = null; }
        }
        #endregion
    }
}
