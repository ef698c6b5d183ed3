/*
 * Drives the dialog that adds or edits a SEEMP workflow. It loads the workflow and its steps,
 * opens the role-mapping, other-accessibility and audit-log dialogs, and saves changes.
 * RefreshAsync must run first: it reads the navigation parameter, loads the workflow by id or
 * builds an empty one, fetches the module's default steps only when no workflow id was given, and
 * wraps each step in a view model. Role lists sent through the messenger under this instance's ID
 * are applied to the selected step. Saving validates everything, folds step edits into the
 * workflow entity and calls the workflow's Save, whose SaveExecuted event either notifies the
 * opener and closes the dialog or shows an error.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.AddEditWorkflow
{
    public class AddEditSEEMPWorkflowViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Workflow module id from the navigation parameter; it drives the default-step lookup in
        /// add mode and is written to WalIdWorkflowModule on save.
        /// </summary>
        private string _moduleId;
        /// <summary>
        /// Id of the workflow being edited; when blank, no details are fetched, an empty workflow
        /// is built and default steps are loaded by module id instead.
        /// </summary>
        private string _workflowId;
        // ReferenceModuleId is a Guid which a specific parent module uses to refer to workflow.
        // E.g., consider maintenance procedue can have multiple entitites both onboard and onshore.
        // On basis of these entitites, there can be multiple metrices which can be managed with help of a work flow.
        // e.g., SMS workflow can be for procedure on board or onshore in that case reference module id will be maintenance procedure onboard entity id or onshore entity id.
        private string _referenceModuleId;
        /// <summary>
        /// Messenger token of the opener; a successful save sends true under this token.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Raw step models, taken from the loaded workflow or the module defaults; they seed the
        /// step view models and are passed with StepDetailsList to the save utilities.
        /// </summary>
        private List<WorkFlowStepDetail> _stepList;
        private WorkFlowDetailsViewModel _workflow;
        private SpecialisedObservableCollection<WorkFlowStepDetailViewModel> _stepDetailsList;
        private string _moduleName;
        private bool _isEdit;

        #region public properties
        public WorkFlowDetailsViewModel Workflow
        {
            get => _workflow;
            set => Set(() => Workflow, ref _workflow, value);
        }

        public SpecialisedObservableCollection<WorkFlowStepDetailViewModel> StepDetailsList
        {
            get => _stepDetailsList;
            set => Set(() => StepDetailsList, ref _stepDetailsList, value);
        }

        public string ModuleName
        {
            get => _moduleName;
            set => Set(() => ModuleName, ref _moduleName, value);
        }

        public bool IsEdit
        {
            get => _isEdit;
            set => Set(() => IsEdit, ref _isEdit, value);
        }

        private RelayCommand _mapUnmapRolesCommand;

        /// <summary>
        /// Created on first access; Cleanup nulls the field, so a later access builds a new
        /// command.
        /// </summary>
        public RelayCommand MapUnmapRolesCommand => _mapUnmapRolesCommand ?? (_mapUnmapRolesCommand = new RelayCommand(NavigateToMapUnmapRoles, CanNavigateToMapUnmapRoles));

        private RelayCommand _otherAccessibilityCommand;

        public RelayCommand OtherAccessibilityCommand => _otherAccessibilityCommand ?? (_otherAccessibilityCommand = new RelayCommand(NavigateToOtherAccessibility, CanNavigateToOtherAccessibility));

        private RelayCommand _viewLogsCommand;

        public RelayCommand ViewLogsCommand => _viewLogsCommand ??
                                               (_viewLogsCommand = new RelayCommand(ViewLogs));

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(SaveWorkflowDetails, CanSaveWorkflowDetails));

        #endregion

        /// <summary>
        /// The title given here is replaced in SetDialogTitle once the edit flag is known. Role
        /// lists reach MapRolesWithStatus only when sent with this instance's ID as token.
        /// </summary>
        public AddEditSEEMPWorkflowViewModel() : base("Add SEEMP Work Flow", "Add SEEMP Work Flow", (BaseIconViewModel)null)
        {
            Messenger.Default.Register<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);
        }

        public async override Task RefreshAsync(object parameter)
        {
            // Order matters: the edit flag and ids must be read before loading, and the step load
            // checks Workflow.Entity, so the workflow must already be built.
            ExtractParameters(parameter);
            SetDialogTitle();
            await GetWorkFlowDetailsByWorkFlowId();
            await GetWorkFlowStepsAsync();
            SetStepDetails();
        }

        public override void RaiseCommandChanges()
        {
            MapUnmapRolesCommand?.RaiseCanExecuteChanged();
            SaveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        public override bool Validate()
        {
            var isValid = true;
            if (_workflow != null)
            {
                // The child's Validate is called before the && so every child runs and reports its
                // errors even after an earlier one has failed.
                isValid = _workflow.Validate() && isValid;
            }
            if (_stepDetailsList != null && _stepDetailsList.Any())
            {
                _stepDetailsList.ToList().ForEach(x => { isValid = x.Validate() && isValid; });
            }
            return base.Validate() && isValid;
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the ids and flags from an earlier refresh unchanged.
            if (parameter is MarineMaintenanceParameter)
            {
                var info = parameter as MarineMaintenanceParameter;
                if (info != null)
                {
                    IsEdit = info.IsEdit;
                    _workflowId = info.WorkflowId;
                    _moduleId = info.WorkflowModuleId;
                    ModuleName = info.WorkflowModuleName;
                    _referenceModuleId = info.ReferenceModuleId;
                    _parentId = info.ParentId;
                }
            }
        }

        private void SetDialogTitle()
        {
            Title = IsEdit ? "Edit SEEMP Work Flow" : "Add SEEMP Work Flow";
        }

        private async Task GetWorkFlowDetailsByWorkFlowId()
        {
            ReleaseCurrentCancelationToken();

            var token = GetCurrentCancellationToken();

            WorkFlowDetails workflowDetails = null;

            AddIsBusy();

            try
            {
                // With a blank id nothing is fetched and workflowDetails stays null.
                if (!string.IsNullOrWhiteSpace(_workflowId))
                {
                    workflowDetails = await VMService.DataService.MaintainerService.GetWorkFlowDetailsByWorkFlowId(
                        new WorkFlowRequest { WorkFlowId = _workflowId }, token);
                }
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                // Placed in finally so the busy count is released on cancellation or on any other
                // exception.
                RemoveIsBusy();
            }

            // A skipped or cancelled fetch leaves details null, so the user gets an empty new
            // workflow instead of no workflow at all.
            if (workflowDetails != null)
            {
                _stepList = workflowDetails.StepList;
                Workflow = new WorkFlowDetailsViewModel(workflowDetails, NavigationContext);
            }
            else
            {
                Workflow = new WorkFlowDetailsViewModel(NavigationContext);
            }

            if (Workflow != null)
            {
                // SaveExecuted handles the outcome of the workflow's Save; PropertyChanged
                // re-evaluates commands so Save enables as soon as the workflow becomes dirty.
                Workflow.SaveExecuted += SaveExecuted;
                Workflow.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        private async Task GetWorkFlowStepsAsync()
        {
            ReleaseCurrentCancelationToken();

            var token = GetCurrentCancellationToken();

            List<WorkFlowStepDetail> stepDetails = null;

            AddIsBusy();

            try
            {
                // Default steps are fetched only in add mode with a module id; in edit mode the
                // steps came with the workflow details.
                if (!string.IsNullOrWhiteSpace(_moduleId) && string.IsNullOrWhiteSpace(_workflowId))
                {
                    stepDetails = await VMService.DataService.MaintainerService.GetWorkFlowStepsByModuleId(new WorkFlowRequest { ModuleId = _moduleId }, token);
                }
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The defaults replace _stepList only when a workflow entity exists to receive them at
            // save time.
            if (stepDetails != null && Workflow != null && Workflow.Entity != null )
            {
                _stepList = stepDetails;
            }
        }

        private void SetStepDetails()
        {
            if (_stepList != null && _stepList.Any())
            {
                // Each step view model gets the edit flag and calls RaiseCommandChanges on
                // external changes, so the Save and Map commands follow step edits.
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext, _stepList.Select(x =>
                new WorkFlowStepDetailViewModel(IsEdit, x, NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges,
                }));
            }
            else
            {
                // An empty collection rather than null keeps bindings and the Any checks elsewhere
                // working.
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext);
            }

            if (_stepDetailsList != null)
            {
                StepDetailsList.OnSelectedItemChanged += RaiseMapCommandChanges;
                // Selecting the first step enables the map command at once; with no steps the
                // selection is null and the command stays disabled.
                StepDetailsList.SelectedItem = StepDetailsList.FirstOrDefault();
            }
        }

        private bool CanNavigateToMapUnmapRoles() => StepDetailsList != null && StepDetailsList.SelectedItem != null;

        private void NavigateToMapUnmapRoles()
        {
            // ParentId = ID is the token a returned role list must carry to reach
            // MapRolesWithStatus; RoleIds holds only the selected step's non-deleted roles.
            var parameter = new MarineMaintenanceParameter
            {
                ParentId = ID,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                WorkflowName = Workflow?.WorkFlowName,
                StatusName = StepDetailsList?.SelectedItem?.StatusName,
                RoleIds = StepDetailsList?.SelectedItem?.RoleList?.Where(x => !x.IsDeleted).Select(x => x.RoleId).ToList()
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapUnmapRoleDialog(NavigationContext, parameter);
        }

        private bool CanNavigateToOtherAccessibility() => true;

        private void NavigateToOtherAccessibility()
        {
            // Collects each non-deleted role once across all steps, keeping the first occurrence
            // by RoleId; e.g. steps with roles {1, 2} and {2, 3} yield 1, 2, 3.
            var distinctRoles = new List<WorkFlowRoleDetail>();
            if (StepDetailsList != null && StepDetailsList.Any())
            {
                StepDetailsList.ToList().ForEach(x =>
                {
                    if (x.RoleList != null && x.RoleList.Any())
                    {
                        x.RoleList.Where(y => !y.IsDeleted).ToList().ForEach(z =>
                        {
                            if (!distinctRoles.Any(role => role.RoleId == z.RoleId))
                            {
                                distinctRoles.Add(z.Entity);
                            }
                        });
                    }
                });
            }
            var parameter = new MarineMaintenanceParameter
            {
                WorkflowModuleId = _moduleId,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                DistinctRoles = distinctRoles
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToOtherAccessibilityDialog(NavigationContext, parameter);
        }

        private void ViewLogs()
        {
            // Without a workflow id there is nothing to look up, so in add mode the command does
            // nothing.
            if (!string.IsNullOrWhiteSpace(_workflowId))
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToWorkflowAuditLogViewDialog(NavigationContext, _workflowId);
            }
        }

        /// <summary>
        /// Save is enabled when the workflow or any step is dirty; RaiseCommandChanges must run
        /// after edits for this to be re-evaluated.
        /// </summary>
        private bool CanSaveWorkflowDetails() => (_workflow != null && _workflow.IsDirty) || (_stepDetailsList != null && _stepDetailsList.Any(s => s.IsStepDirty()));

        private void SaveWorkflowDetails()
        {
            if (Validate())
            {
                SetSave();
                // The task is not awaited; the result is handled by SaveExecuted, wired to the
                // workflow's SaveExecuted event.
                var r = SaveAsync();
            }
        }

        private void SetSave()
        {
            // Priorities and updates are applied first, so the step list copied into the entity
            // next already reflects them.
            SaveWorkflowStepsUtility.SetStepPriority(StepDetailsList, _stepList);
            SaveWorkflowStepsUtility.UpdateSteps(StepDetailsList, _stepList);
            AddUpdatedStepsInEntity();
            if (_workflow != null)
            {
                // The reference module id goes into ModuleId and the workflow module id into
                // WalIdWorkflowModule.
                _workflow.ModuleId = _referenceModuleId;
                _workflow.WalIdWorkflowModule = _moduleId;
            }
        }

        private void AddUpdatedStepsInEntity()
        {
            if (_workflow != null && _workflow.Entity != null)
            {
                _workflow.Entity.StepList = SaveWorkflowStepsUtility.GetUpdatedStepsForEntity(StepDetailsList, _stepList);
            }
        }
        private async Task SaveAsync()
        {
            if (_workflow != null)
            {
                AddIsBusy();
                await _workflow.Save();
                RemoveIsBusy();
            }
        }

        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            // A null argument or a false result counts as failure and keeps the dialog open with
            // an error alert.
            if (e != null && e.Data)
            {
                // Tells the opener, under its token, that the workflow changed, before this dialog
                // closes.
                Messenger.Default.Send(true, _parentId);
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save workflow details.");
            }
        }

        private void MapRolesWithStatus(List<WorkFlowMaintainerRoleResponse> roleList)
        {
            if (StepDetailsList != null && StepDetailsList.SelectedItem != null)
            {
                // Roles apply only to the selected step; with no selection the list is dropped,
                // but commands are still refreshed.
                StepDetailsList.SelectedItem.MapRolesWithStep(roleList);
            }
            RaiseCommandChanges();
        }

        private void RaiseSaveCommandChanges(object sender, System.ComponentModel.PropertyChangedEventArgs e) => RaiseCommandChanges();
        private void RaiseMapCommandChanges(WorkFlowStepDetailViewModel obj) => RaiseCommandChanges();

        public override void Cleanup()
        {
            // Unregistering stops the messenger from delivering role lists to this cleaned-up
            // instance.
            Messenger.Default.Unregister<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);
            if (_workflow != null)
            {
                _workflow.SaveExecuted -= SaveExecuted;
                _workflow.Cleanup();
                _workflow = null;
            }
            if (_stepDetailsList != null)
            {
                _stepDetailsList.OnSelectedItemChanged -= RaiseMapCommandChanges;
                _stepDetailsList.Cleanup();
                _stepDetailsList = null;
            }
            // Nulling the command fields lets the lazy properties build fresh commands if they are
            // read again.
            _mapUnmapRolesCommand = null;
            _otherAccessibilityCommand = null;
            _viewLogsCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
