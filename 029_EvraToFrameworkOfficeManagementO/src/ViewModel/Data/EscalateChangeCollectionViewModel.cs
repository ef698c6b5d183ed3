/*
 * Holds the escalations of one change record as a list of view models, loads them from the office
 * service by the change id, and drives a detail pane for the selected escalation. Adding and
 * editing happen in a separate dialog opened through module navigation. The dialog's result comes
 * back as a Messenger message on a token made of this object's ID plus "Add" or "Edit", and the
 * handlers update the list, the count and the dirty mark. A new selection refills the shared task
 * and risk assessment lists and then rebuilds EscalateTypeToLoad over them, so those steps must
 * run in that order. Deletion only flags an item, so the count and the escalator lists filter on
 * Med_Deleted, and each add, edit or delete calls the owner's callback.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Escalate;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    /// <summary>
    /// EscalateChange ViewModel Implementation
    /// </summary>
    public class EscalateChangeCollectionViewModel : BaseEntityCollection<OfficeMOCTaskEscalationViewModel>
    {
        /// <summary>
        /// Vessel and change identifiers given by the owner; they are forwarded to the add/edit
        /// dialog and to the task detail list.
        /// </summary>
        private string _vesselId;
        private string _vesselName;
        private string _mocId;
        /// <summary>
        /// Optional escalation id that Refresh selects after loading; when it is null or blank, the
        /// first item is selected instead.
        /// </summary>
        private string _medId;
        /// <summary>
        /// Callback from the owner, run after each add, edit or delete so the owner can update its
        /// own command states; it may be null and is cleared in Cleanup.
        /// </summary>
        public Action RaiseExternalCommandChanges;
        #region Properties
        /// <summary>
        /// Number of escalations not flagged Med_Deleted, kept up to date by SetCount; for example,
        /// three items with one deleted give 2.
        /// </summary>
        private int _escalateCount;
        public int EscalateCount
        {
            get
            {
                return _escalateCount;
            }
            set
            {
                Set(() => EscalateCount, ref _escalateCount, value);
            }
        }

        private OfficeMOCTaskEscalationViewModel _selectedEscalate;
        public OfficeMOCTaskEscalationViewModel SelectedEscalate
        {
            get { return _selectedEscalate; }
            set
            {
                // OnSelectedItemChanged runs only when Set reports a change, so assigning the same
                // instance again does not rebuild the detail pane; EscalationEdited calls it
                // directly for that reason.
                if (Set(() => SelectedEscalate, ref _selectedEscalate, value))
                {
                    OnSelectedItemChanged();
                }

            }
        }

        /// <summary>
        /// One instance is reused across selections: SetTaskDetailList clears and refills it rather
        /// than replacing it, and this same instance is handed to the task detail view model.
        /// </summary>
        private TaskDetailsCollection _taskDetailList;
        public TaskDetailsCollection TaskDetailList
        {
            get { return _taskDetailList; }
            set
            {
                Set(() => TaskDetailList, ref _taskDetailList, value);
            }
        }

        private List<MenuItem> _escalationAddTypes;
        public List<MenuItem> EscalationAddTypes
        {
            get
            {
                return _escalationAddTypes;
            }
            set
            {
                Set(() => EscalationAddTypes, ref _escalationAddTypes, value);
            }
        }

        /// <summary>
        /// Detail view model for the selected escalation, either the task kind or the risk
        /// assessment kind, or null. ResetEscalationDetails sets it through the backing field and
        /// raises the change itself.
        /// </summary>
        private BaseViewModel _escalateTypeToLoad;
        public BaseViewModel EscalateTypeToLoad
        {
            get { return _escalateTypeToLoad; }
            set
            {
                Set(() => EscalateTypeToLoad, ref _escalateTypeToLoad, value);
            }
        }

        /// <summary>
        /// Risk assessments of the selected escalation, cleared and refilled by SetRAListDetail and
        /// passed to the risk assessment detail view model.
        /// </summary>
        private List<OfficeMOCRiskAssessmentDetailViewModel> _riskAssessmentList;
        public List<OfficeMOCRiskAssessmentDetailViewModel> RiskAssessmentList
        {
            get { return _riskAssessmentList; }
            set
            {
                Set(() => RiskAssessmentList, ref _riskAssessmentList, value);
            }
        }
        #endregion

        #region Command Properties

        /// <summary>
        /// Both add commands are created on first access and are bound to the two entries of the
        /// add menu.
        /// </summary>
        private RelayCommand _addTaskForEscalationCommand;
        public RelayCommand AddTaskForEscalationCommand
        {
            get { return _addTaskForEscalationCommand ?? (_addTaskForEscalationCommand = new RelayCommand(AddTaskForEscalation)); }
        }

        private RelayCommand _addRiskAssessmentForEscalationCommand;
        public RelayCommand AddRiskAssessmentForEscalationCommand
        {
            get { return _addRiskAssessmentForEscalationCommand ?? (_addRiskAssessmentForEscalationCommand = new RelayCommand(AddRiskAssessmentForEscalation)); }
        }
        #endregion
        /// <summary>
        /// EscalateChangeViewModel Constructor
        /// </summary>
        /// <param name="navigationContext">NavigationContext</param>
        public EscalateChangeCollectionViewModel(INavigationContext navigationContext, string vesselId, string vesselName, string modId, Action raiseExternalChange, string medId = null)
            : base(navigationContext)
        {
            // The dialog's result arrives on a token made of this object's ID followed by "Add" or
            // "Edit", so only a sender using this instance's ID reaches these handlers; Cleanup
            // unregisters the same tokens.
            Messenger.Default.Register<OfficeMOCTaskEscalationViewModel>(this, this.ID + nameof(Add), EscalationAdded);
            Messenger.Default.Register<OfficeMOCTaskEscalationViewModel>(this, this.ID + nameof(Edit), EscalationEdited);
            this._vesselId = vesselId;
            this._vesselName = vesselName;
            this._mocId = modId;
            this._medId = medId;
            this.RaiseExternalCommandChanges = raiseExternalChange;
            // Builds the Task and Risk Assessment add menu once.
            this.InitialiseAddMenu();
        }
        /// <summary>
        /// Builds the object without storing identifiers, registering for messages or building the
        /// add menu; the context argument is not passed on.
        /// </summary>
        public EscalateChangeCollectionViewModel(INavigationContext NavigationContext)
        {
        }
        public EscalateChangeCollectionViewModel()
        {
        }
        #region Abstract Methods

        /// <summary>
        /// CanDelete Implementation.
        /// </summary>
        /// <returns>bool</returns>
        protected override bool CanDelete()
        {
            // Deletion, like editing, is allowed only when an escalation is selected and its
            // status equals the Pending key.
            return SelectedEscalate != null && SelectedEscalate.MoaIdStatus == EnumsHelper.GetKeyValue(MocEscalationStatus.Pending);
        }

        /// <summary>
        /// CanEdit Implementation.
        /// </summary>
        /// <returns>bool</returns>
        protected override bool CanEdit()
        {
            return SelectedEscalate != null && SelectedEscalate.MoaIdStatus == EnumsHelper.GetKeyValue(MocEscalationStatus.Pending);
        }

        /// <summary>
        /// Execute Edit Implementation.
        /// </summary>
        /// <param name="item">BaseEntityViewModel</param>
        protected override void ExecuteEdit(OfficeMOCTaskEscalationViewModel item)
        {
            // Opens the add/edit dialog in edit mode for the selected escalation. The escalators
            // list holds every other non-deleted escalation as a Lookup of role identifier and
            // status. ParentId carries this ID so the dialog's result can reach the Edit token,
            // and a blank escalation type is passed as null.
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateToOfficeMOCAddEditTaskAndRADialog(NavigationContext, new OfficeManagementOfChangeParameter()
            {
                ModId = _mocId,
                SharedObject = SelectedEscalate,
                VesselId = _vesselId,
                VesselName = _vesselName,
                EscalatorsList = (from x in this
                                  where !x.Med_Deleted && x.ID != SelectedEscalate.ID
                                  select (new Lookup
                                  {
                                      Identifier = x.RoleIdentifier,
                                      Description = x.MoaIdStatus
                                  })).ToList(),
                ParentId = this.ID,
                IsInEditMode = true,
                EscalationTypeId = SelectedEscalate != null && !string.IsNullOrWhiteSpace(SelectedEscalate.EscalationTypeId) ? SelectedEscalate.EscalationTypeId : null
            });
        }

        /// <summary>
        /// Execute Delete Implementation.
        /// </summary>
        protected override async Task ExecuteDelete(OfficeMOCTaskEscalationViewModel SelectedItem)
        {
            // Acts on SelectedEscalate rather than on the argument. On confirmation the item is
            // only flagged Med_Deleted and stays in Items. The selection then moves to the last
            // non-deleted item, or null if none remain, which rebuilds the detail pane; after that
            // the count, the dirty mark and the owner callback are updated.
            VMService.DialogService.Confirm("Are you sure you want to remove selected escalation?", (obj) =>
            {
                if (obj.HasValue && obj.Value)
                {
                    SelectedEscalate.Med_Deleted = true;
                    SelectedEscalate = Items.Where(x => !x.Med_Deleted).LastOrDefault();
                    SetCount();
                    SetDirtyMark();
                    InvokeExternalcommandChanges();
                }
            });
            // Clears any busy state that is still set once the confirmation has been requested.
            if (this.IsBusy)
            {
                ClearIsBusy();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The order matters: both lists are refilled before ResetEscalationDetails hands them to
        /// the new detail view model.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            SetTaskDetailList();
            SetRAListDetail();
            ResetEscalationDetails();
        }


        protected override async Task Refresh(CancellationToken token)
        {
            // A cancelled fetch is swallowed and leaves this null, so nothing is added. Loaded
            // items are appended with AddRange; the collection is not cleared here.
            List<OfficeMOCTaskEscalation> _escalateDetails = null;
            AddIsBusy();
            try
            {
                _escalateDetails = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocTaskEscalation(_mocId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (_escalateDetails != null && _escalateDetails.Any())
            {
                var escalateDetails = _escalateDetails.Select(x => new OfficeMOCTaskEscalationViewModel(x, NavigationContext)).ToList();
                if (escalateDetails != null && escalateDetails.Any())
                {
                    this.AddRange(escalateDetails);
                    // Selects the escalation whose MedId equals the requested id, or null if none
                    // matches; without a requested id, the first item is selected.
                    if (!string.IsNullOrWhiteSpace(_medId))
                    {
                        SelectedEscalate = Items.FirstOrDefault(x => x.MedId == _medId);
                    }
                    else
                    {
                        SelectedEscalate = Items.FirstOrDefault();
                    }
                    SetCount();
                }
            }
        }
        #endregion


        #region Private methods
        /// <summary>
        /// Handler for the Add token: appends the returned escalation and selects the last
        /// non-deleted item, which is the new one unless it arrived flagged as deleted.
        /// </summary>
        private void EscalationAdded(OfficeMOCTaskEscalationViewModel selectedRole)
        {
            this.Add(selectedRole);
            SelectedEscalate = Items.Where(x => !x.Med_Deleted).LastOrDefault();
            SetCount();
            SetDirtyMark();
            InvokeExternalcommandChanges();

        }

        /// <summary>
        /// Adds the dirty mark only once, so repeated changes do not stack it.
        /// </summary>
        private void SetDirtyMark()
        {
            if (!IsDirty)
            {
                AddIsDirty();
            }
        }
        /// <summary>
        /// Handler for the Edit token: copies the edited fields onto the selected instance and sets
        /// IsEdited, which lets SetTaskDetailList and SetRAListDetail use its in-memory lists. The
        /// selection reference does not change, so the setter would not fire; OnSelectedItemChanged
        /// is called directly instead. With no selection nothing is copied, but the dirty mark and
        /// the callback still run.
        /// </summary>
        private void EscalationEdited(OfficeMOCTaskEscalationViewModel editedDetail)
        {
            if (SelectedEscalate != null)
            {
                SelectedEscalate.EscalateReason = editedDetail.EscalateReason;
                SelectedEscalate.EscalateTo = editedDetail.EscalateTo;
                SelectedEscalate.EscalateToName = editedDetail.EscalateToName;
                SelectedEscalate.RoleIdentifier = editedDetail.RoleIdentifier;
                SelectedEscalate.RoleName = editedDetail.RoleName;
                SelectedEscalate.SaveTaskList = editedDetail.SaveTaskList;
                SelectedEscalate.TasksList = editedDetail.TasksList;
                SelectedEscalate.IsEdited = true;
                SelectedEscalate.RiskAssessmentList = editedDetail.RiskAssessmentList;
            }
            SetDirtyMark();
            OnSelectedItemChanged();
            InvokeExternalcommandChanges();
        }
        private void InvokeExternalcommandChanges()
        {
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges();
            }
        }
        private void SetCount()
        {
            EscalateCount = Items.Where(x => !x.Med_Deleted).Count();
        }
        /// <summary>
        /// Builds the two add menu entries only while the list is still null, and raises the change
        /// itself because the backing field is assigned directly.
        /// </summary>
        private void InitialiseAddMenu()
        {
            if (_escalationAddTypes == null)
            {
                _escalationAddTypes = new List<MenuItem>();
                _escalationAddTypes.Add(new MenuItem()
                {
                    Label = "Task",
                    ToolTip = "Task",
                    Command = this.AddTaskForEscalationCommand,
                    Icon = null
                });
                _escalationAddTypes.Add(new MenuItem()
                {
                    Label = "Risk Assessment",
                    ToolTip = "Risk Assessment",
                    Command = this.AddRiskAssessmentForEscalationCommand,
                    Icon = null
                });
                RaisePropertyChanged(() => EscalationAddTypes);
            }
        }

        /// <summary>
        /// Opens the add dialog for a new risk assessment escalation. Unlike edit, no SharedObject
        /// or edit flag is passed, and every non-deleted escalation goes into the escalators list.
        /// </summary>
        private void AddRiskAssessmentForEscalation()
        {
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateToOfficeMOCAddEditTaskAndRADialog(NavigationContext, new OfficeManagementOfChangeParameter()
            {
                ModId = _mocId,
                VesselId = _vesselId,
                VesselName = _vesselName,
                EscalatorsList = (from x in this
                                  where !x.Med_Deleted
                                  select (new Lookup
                                  {
                                      Identifier = x.RoleIdentifier,
                                      Description = x.MoaIdStatus
                                  })).ToList(),
                ParentId = this.ID,
                EscalationTypeId = EnumsHelper.GetKeyValue(EscalationType.RiskAssessment)
            });
        }
        /// <summary>
        /// Same as AddRiskAssessmentForEscalation, but with the Task escalation type.
        /// </summary>
        private void AddTaskForEscalation()
        {
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateToOfficeMOCAddEditTaskAndRADialog(NavigationContext, new OfficeManagementOfChangeParameter()
            {
                ModId = _mocId,
                VesselId = _vesselId,
                VesselName = _vesselName,
                EscalatorsList = (from x in this
                                  where !x.Med_Deleted
                                  select (new Lookup
                                  {
                                      Identifier = x.RoleIdentifier,
                                      Description = x.MoaIdStatus
                                  })).ToList(),
                ParentId = this.ID,
                EscalationTypeId = EnumsHelper.GetKeyValue(EscalationType.Task)
            });
        }

        /// <summary>
        /// Chooses the detail view model from the selected escalation's type. A blank type or the
        /// Task key builds task details over _taskDetailList, and the RiskAssessment key builds
        /// risk assessment details over _riskAssessmentList. Any other type, or no selection, gives
        /// null. The busy mark wraps the build.
        /// </summary>
        public void ResetEscalationDetails()
        {
            AddIsBusy();
            if (SelectedEscalate != null && (string.IsNullOrWhiteSpace(SelectedEscalate.EscalationTypeId) || SelectedEscalate.EscalationTypeId == EnumsHelper.GetKeyValue(EscalationType.Task)))
            {
                _escalateTypeToLoad = new OfficeMocEscalationTaskDetailsViewModel(this.NavigationContext, _taskDetailList, SelectedEscalate);
            }
            else if (SelectedEscalate != null && !string.IsNullOrWhiteSpace(SelectedEscalate.EscalationTypeId) && SelectedEscalate.EscalationTypeId.Equals(EnumsHelper.GetKeyValue(EscalationType.RiskAssessment)))
            {
                _escalateTypeToLoad = new OfficeMocEscalationRiskAssessmentDetailsViewModel(this.NavigationContext, _riskAssessmentList, SelectedEscalate);
            }
            else
            {
                _escalateTypeToLoad = null;
            }
            RaisePropertyChanged(() => this.EscalateTypeToLoad);
            RemoveIsBusy();
        }

        /// <summary>
        /// Reuses the list when present and otherwise creates it. The selected escalation's risk
        /// assessments are copied only if it was edited here or has no MedId; otherwise the list
        /// stays empty.
        /// </summary>
        private void SetRAListDetail()
        {
            if (RiskAssessmentList != null)
            {
                RiskAssessmentList.Clear();
            }
            else
            {
                RiskAssessmentList = new List<OfficeMOCRiskAssessmentDetailViewModel>();
            }
            if (SelectedEscalate != null)
            {
                if (SelectedEscalate.RiskAssessmentList != null && (SelectedEscalate.IsEdited || string.IsNullOrWhiteSpace(SelectedEscalate.MedId)))
                {
                    RiskAssessmentList.AddRange(SelectedEscalate.RiskAssessmentList);
                }
            }
        }


        /// <summary>
        /// Same rule as SetRAListDetail: the tasks are copied only for an escalation that was
        /// edited here or has no MedId.
        /// </summary>
        private void SetTaskDetailList()
        {
            if (TaskDetailList != null)
            {
                TaskDetailList.Clear();
            }
            else
            {
                // Created on first use for this change and vessel.
                TaskDetailList = new TaskDetailsCollection(this.NavigationContext, _vesselId, null, this._mocId, false);
            }
            if (SelectedEscalate != null)
            {
                if (SelectedEscalate.TasksList != null && (SelectedEscalate.IsEdited || string.IsNullOrWhiteSpace(SelectedEscalate.MedId)))
                {
                    // Sets the vessel id and name on each task before the tasks are wrapped and
                    // added.
                    SelectedEscalate.TasksList.ForEach(child => child.SetVesselId(_vesselId, _vesselName));
                    TaskDetailList.AddRange(new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(NavigationContext, SelectedEscalate.TasksList));
                }
            }
        }
        #endregion

        #region Dispose Pattern

        /// <summary>
        /// Dispose method implementation
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters with the same tokens that the constructor used.
            Messenger.Default.Unregister<OfficeMOCTaskEscalationViewModel>(this, this.ID + nameof(Edit), EscalationEdited);
            Messenger.Default.Unregister<OfficeMOCTaskEscalationViewModel>(this, this.ID + nameof(Add), EscalationAdded);
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges = null;
            }
            if (SelectedEscalate != null)
            {
                SelectedEscalate.Cleanup();
                SelectedEscalate = null;
            }
            if (TaskDetailList != null)
            {
                TaskDetailList.Cleanup();
                TaskDetailList = null;
            }
            if (EscalationAddTypes != null)
            {
                EscalationAddTypes.Clear();
                EscalationAddTypes = null;
            }
            if (EscalateTypeToLoad != null)
            {
                EscalateTypeToLoad.Cleanup();
                EscalateTypeToLoad = null;

            }
            if (RiskAssessmentList != null)
            {
                RiskAssessmentList.Clear();
                RiskAssessmentList = null;
            }
            _addRiskAssessmentForEscalationCommand = null;
            _addTaskForEscalationCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
