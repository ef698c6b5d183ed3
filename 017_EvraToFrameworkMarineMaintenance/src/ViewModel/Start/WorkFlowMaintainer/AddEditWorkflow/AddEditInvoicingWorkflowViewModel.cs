/*
 * Backs a dialog that adds or edits an invoicing workflow and the roles assigned to each of its
 * steps. RefreshAsync drives the setup: it reads the navigation parameter, sets the title, loads
 * the workflow record through the maintainer data service, and then wraps the loaded step records
 * in step view models with the first one selected. Role choices made in the map/unmap dialog come
 * back through the messenger under this instance's ID and are applied to the selected step. Saving
 * validates, merges step role edits into the loaded step records, and calls the workflow's own
 * Save. Its SaveExecuted event then either closes the dialog and notifies the opener, or shows an
 * error.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Threading.Tasks;
using System;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.AddEditWorkflow
{
    /// <summary>
    /// Title and subtitle passed to the base are replaced by SetDialogTitle once the parameter is
    /// known.
    /// </summary>
    public class AddEditInvoicingWorkflowViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Written to the workflow's WalIdWorkflowModule during SetSave.
        /// </summary>
        private string _moduleId;
        /// <summary>
        /// Empty or whitespace means add mode: nothing is loaded and the audit log command does
        /// nothing.
        /// </summary>
        private string _workflowId;
        /// <summary>
        /// Passed on to the role dialog and written to the workflow's ModuleId during SetSave.
        /// </summary>
        private string _referenceModuleId;
        /// <summary>
        /// Messenger token used to tell the opening screen that a save succeeded.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Step records from the loaded workflow; SetSave merges role edits into these records by
        /// matching StatusStepNo.
        /// </summary>
        private List<WorkFlowStepDetail> _stepList;
        private WorkFlowDetailsViewModel _workflow;
        private SpecialisedObservableCollection<WorkFlowStepDetailViewModel> _stepDetailsList;
        private string _moduleName;
        /// <summary>
        /// Selects the dialog title and is handed to every step view model.
        /// </summary>
        private bool _isEdit;

        #region public Properties
        /// <summary>
        /// Gets or sets the Workflow
        /// </summary>
        public WorkFlowDetailsViewModel Workflow
        {
            get { return _workflow; }
            set { Set(() => Workflow, ref _workflow, value); }
        }

        /// <summary>
        /// Gets or sets the workflow status list
        /// </summary>
        public SpecialisedObservableCollection<WorkFlowStepDetailViewModel> StepDetailsList
        {
            get { return _stepDetailsList; }
            set { Set(() => StepDetailsList, ref _stepDetailsList, value); }
        }


        public string ModuleName
        {
            get { return _moduleName; }
            set { Set(() => ModuleName, ref _moduleName, value); }
        }


        public bool IsEdit
        {
            get { return _isEdit; }
            set { Set(() => IsEdit, ref _isEdit, value); }
        }
        #endregion

        #region Command

        /// <summary>
        /// Created on first access; it can run only while a step is selected.
        /// </summary>
        private RelayCommand _mapUnmapRolesCommand;

        /// <summary>
        /// Gets the MapUnmapRolesCommand.
        /// </summary>
        public RelayCommand MapUnmapRolesCommand
        {
            get
            {
                return _mapUnmapRolesCommand
                    ?? (_mapUnmapRolesCommand = new RelayCommand(NavigateToMapUnmapRoles, CanNavigateToMapUnmapRoles));
            }
        }

        private RelayCommand _viewLogsCommand;

        /// <summary>
        /// Gets the ViewLogsCommand.
        /// </summary>
        public RelayCommand ViewLogsCommand
        {
            get
            {
                return _viewLogsCommand
                    ?? (_viewLogsCommand = new RelayCommand(ViewLogs));
            }
        }

        /// <summary>
        /// Enabled only while the workflow or at least one step reports unsaved changes.
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(SaveWorkflowDetails, CanSaveWorkflowDetails));
            }
        }
        #endregion

        #region Constructor
        public AddEditInvoicingWorkflowViewModel() : base("Add Edit Invoicing Work Flow", "Add Edit Invoicing Work Flow")
        {
            // The role dialog is given this ID as its ParentId, so replies sent with that token
            // arrive in MapRolesWithStatus; Cleanup removes this registration.
            Messenger.Default.Register<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The order matters: the parameter supplies the workflow id and edit flag used by the
        /// later steps, and SetStepDetails reads the _stepList filled in by the load.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            //Step 1 : Extract Parameter
            ExtractParameters(parameter);

            //Step 2 : Set Title
            SetDialogTitle();

            //Step 3 : Set Workflow Data
            await GetWorkFlowDetailsByWorkFlowId();

            //Step 4 : Set Step Details
            SetStepDetails();
        }

        public override void RaiseCommandChanges()
        {
            // Commands are created lazily, so either may still be null if the view never bound it.
            if (_mapUnmapRolesCommand != null)
            {
                _mapUnmapRolesCommand.RaiseCanExecuteChanged();
            }
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            var isValid = true;
            if (_workflow != null)
            {
                // The child's Validate is called before the && so every validator runs even after
                // an earlier failure, letting each show its errors; e.g. workflow invalid and one
                // of two steps invalid still calls all three.
                isValid = _workflow.Validate() && isValid;
            }
            if (_stepDetailsList != null && _stepDetailsList.Any())
            {
                _stepDetailsList.ToList().ForEach(x =>
                {
                    isValid = x.Validate() && isValid;
                });
            }
            return base.Validate() && isValid;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Extract Parameters from the object param
        /// </summary>
        /// <param name="parameter">Parameter</param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the fields unchanged, which on a first refresh means
            // add mode.
            if (parameter is MarineMaintenanceParameter)
            {
                var param = parameter as MarineMaintenanceParameter;
                if (param != null)
                {
                    IsEdit = param.IsEdit;
                    _workflowId = param.WorkflowId;
                    _moduleId = param.WorkflowModuleId;
                    ModuleName = param.WorkflowModuleName;
                    _referenceModuleId = param.ReferenceModuleId;
                    _parentId = param.ParentId;
                }
            }
        }

        /// <summary>
        /// Set Dialog Title
        /// </summary>
        private void SetDialogTitle()
        {
            Title = IsEdit ? "Edit Invoicing Work Flow" : "Add Invoicing Work Flow";
        }

        /// <summary>
        /// Get Workflow details by Workflow Id
        /// </summary>
        /// <returns></returns>
        private async Task GetWorkFlowDetailsByWorkFlowId()
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            WorkFlowDetails workFlow = null;
            AddIsBusy();
            try
            {
                // In add mode no service call is made and workFlow stays null.
                if (!string.IsNullOrWhiteSpace(_workflowId))
                {
                    workFlow = await VMService.DataService.MaintainerService.GetWorkFlowDetailsWithOutStepsByWorkFlowId(new WorkFlowRequest() { WorkFlowId = _workflowId }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null result, from add mode or a cancelled load, yields an empty workflow;
            // _stepList then keeps its previous value.
            if (workFlow != null)
            {
                _stepList = workFlow.StepList;
                Workflow = new WorkFlowDetailsViewModel(workFlow, NavigationContext);
            }
            else
            {
                Workflow = new WorkFlowDetailsViewModel(NavigationContext);
            }
            if (Workflow != null)
            {
                // PropertyChanged re-evaluates the commands so Save becomes enabled as soon as the
                // workflow turns dirty; both handlers are detached in Cleanup.
                Workflow.SaveExecuted += new EventHandler<EventArgs<bool>>(SaveExecuted);
                Workflow.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        /// <summary>
        /// Set the Step Details
        /// </summary>
        private void SetStepDetails()
        {
            if (_stepList != null && _stepList.Any())
            {
                // Each step gets RaiseCommandChanges as ExternalChanges so edits inside a step
                // also refresh the Save and map commands.
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext, _stepList.Select(x => new WorkFlowStepDetailViewModel(IsEdit, x, NavigationContext) { ExternalChanges = this.RaiseCommandChanges }));
            }
            else
            {
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext);
            }
            if (_stepDetailsList != null)
            {
                // The handler is attached before the first item is selected, so that selection
                // already refreshes the map command.
                StepDetailsList.OnSelectedItemChanged += RaiseMapCommandChanges;
                StepDetailsList.SelectedItem = _stepDetailsList.FirstOrDefault();
            }
        }

        private bool CanNavigateToMapUnmapRoles()
        {
            return StepDetailsList != null && StepDetailsList.SelectedItem != null;
        }

        /// <summary>
        /// Navigate to Map/Unmap Role dialog based on Step
        /// </summary>
        private void NavigateToMapUnmapRoles()
        {
            // ParentId is this instance's ID so the dialog's reply reaches the registration made
            // in the constructor; RoleIds lists only non-deleted roles of the selected step, and
            // Priority falls back to 0 when no step is selected.
            var parameter = new MarineMaintenanceParameter
            {
                ParentId = ID,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                WorkflowName = Workflow != null ? Workflow.WorkFlowName : null,
                StatusName = StepDetailsList != null && StepDetailsList.SelectedItem != null ? StepDetailsList.SelectedItem.StatusName : null,
                RoleIds = StepDetailsList != null && StepDetailsList.SelectedItem != null && StepDetailsList.SelectedItem.RoleList != null ? StepDetailsList.SelectedItem.RoleList.Where(x => !x.IsDeleted).Select(x => x.RoleId).ToList() : null,
                Priority = StepDetailsList != null && StepDetailsList.SelectedItem != null ? StepDetailsList.SelectedItem.StatusStepNo : 0
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapUnmapRoleDialog(NavigationContext, parameter);
        }

        private void ViewLogs()
        {
            if (!string.IsNullOrWhiteSpace(_workflowId))
            {
                // Only an existing workflow has an audit log to show.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToWorkflowAuditLogViewDialog(NavigationContext, _workflowId);
            }
        }

        private bool CanSaveWorkflowDetails()
        {
            // True when the workflow itself is dirty or any step reports IsStepDirty.
            return (_workflow != null && _workflow.IsDirty) || (_stepDetailsList != null && _stepDetailsList.Any(s => s.IsStepDirty()));
        }

        /// <summary>
        /// Save the Workflow Details
        /// </summary>
        private void SaveWorkflowDetails()
        {
            if (Validate())
            {
                // Across all steps, a non-deleted role whose id equals the NotApplicable key
                // blocks the save; a deleted NotApplicable role is allowed through.
                if (StepDetailsList != null && StepDetailsList.Where(s => s.RoleList != null).SelectMany(s => s.RoleList).Any(r => r.RoleId == EnumsHelper.GetKeyValue(WorkFlowRoleType.NotApplicable) && !r.IsDeleted))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Not-Applicable cannot be assigned to any priority. Please select a valid role.");
                    return;
                }
                SetSave();
                // The task is not awaited; the outcome is reported through the workflow's
                // SaveExecuted event.
                var _ = SaveAsync();
            }
        }

        private void SetSave() 
        {
            // Merging happens only when some step is dirty; a step with no loaded record of the
            // same StatusStepNo is skipped.
            if (StepDetailsList != null && StepDetailsList.Any(s => s.IsStepDirty()))
            {
                foreach (var step in StepDetailsList)
                {
                    if ((_stepList != null) && _stepList.Any(s => s.StatusStepNo == step.StatusStepNo))
                    {
                        var wfStep = _stepList.FirstOrDefault(s => s.StatusStepNo == step.StatusStepNo);
                        UpdateRoleList(step, wfStep);
                    }
                }
            }
            if (_workflow != null)
            {
                // Note the crossing: ModuleId takes the reference module id and
                // WalIdWorkflowModule takes the workflow module id.
                _workflow.ModuleId = _referenceModuleId;
                _workflow.WalIdWorkflowModule = _moduleId;
            }
        }

        /// <summary>
        /// Adds to the record every step role not already there (by RoleId) and not NotApplicable,
        /// with StatusId from the step and Priority from the role's Entity, then marks as deleted
        /// each record role whose id has a deleted entry in the step. E.g. record {A, B}, step {A
        /// deleted, C} gives {A deleted, B, C}.
        /// </summary>
        private static void UpdateRoleList(WorkFlowStepDetailViewModel stepDetail, WorkFlowStepDetail wfStep)
        {
            if (stepDetail != null && stepDetail.RoleList != null && wfStep != null)
            {
                if (wfStep != null && wfStep.RoleList == null)
                {
                    wfStep.RoleList = new List<WorkFlowRoleDetail>();
                }
                if (wfStep != null && wfStep.RoleList != null)
                {
                    wfStep.RoleList.AddRange(stepDetail.RoleList.Where(r => !string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.NotApplicable)) && !wfStep.RoleList.Any(existingRole => existingRole.RoleId == r.RoleId)).Select(x => new WorkFlowRoleDetail() { RoleId = x.RoleId, RoleName = x.RoleName, StatusId = stepDetail.StatusId, Priority = x.Entity.Priority }));
                }
                if (wfStep != null && wfStep.RoleList != null && wfStep.RoleList.Any(r => stepDetail.RoleList.Any(dr => dr.IsDeleted && dr.RoleId == r.RoleId)))
                {
                    wfStep.RoleList.Where(r => stepDetail.RoleList.Any(dr => dr.IsDeleted && dr.RoleId == r.RoleId)).ToList().ForEach(r => r.IsDeleted = true);
                }
            }
        }

        private async Task SaveAsync()
        {
            if (_workflow != null)
            {
                AddIsBusy();
                // Success or failure is reported through SaveExecuted rather than by this await.
                await _workflow.Save();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Save Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            // A null argument or a false result counts as a failure and leaves the dialog open.
            if (e != null && e.Data)
            {
                CloseAfterSave();
                // Sent with the _parentId token so only the screen that opened this dialog reacts.
                Messenger.Default.Send<bool>(true, _parentId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save workflow details.");
            }
        }
        #endregion

        #region Private Event Methods

        /// <summary>
        /// Roles returned from the map/unmap dialog are applied to whichever step is selected at
        /// the time they arrive; the commands are then refreshed so Save reflects the new dirty
        /// state.
        /// </summary>
        private void MapRolesWithStatus(List<WorkFlowMaintainerRoleResponse> roleList)
        {
            if (StepDetailsList != null && StepDetailsList.SelectedItem != null)
            {
                StepDetailsList.SelectedItem.MapRolesWithStep(roleList);
            }
            RaiseCommandChanges();
        }

        private void RaiseSaveCommandChanges(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void RaiseMapCommandChanges(WorkFlowStepDetailViewModel obj)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Undoes the messenger registration and the event subscriptions made during refresh before
        /// releasing the child view models, step records and commands.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);

            if (_workflow != null)
            {
                _workflow.SaveExecuted -= new EventHandler<EventArgs<bool>>(SaveExecuted);
                _workflow.PropertyChanged -= RaiseSaveCommandChanges;
                _workflow.Cleanup();
                _workflow = null;
            }
            if (_stepDetailsList != null)
            {
                _stepDetailsList.OnSelectedItemChanged -= RaiseMapCommandChanges;
                _stepDetailsList.Cleanup();
                _stepDetailsList = null;
            }
            if (_stepList != null)
            {
                _stepList.Clear();
                _stepList = null;
            }

            _mapUnmapRolesCommand = null;
            _viewLogsCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
