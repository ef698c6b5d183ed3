/*
 * Drives the dialog that adds or edits an inspection workflow: it loads the workflow and its
 * steps, lets the user pick an inspection template, opens role-mapping, accessibility and
 * audit-log dialogs, and saves. RefreshAsync fixes the load order, because each step reads fields
 * filled by the one before it: the parameter ids, then the template list, then the workflow, then
 * the step source. Steps come from the loaded workflow when a workflow id is given, and otherwise
 * from the module's default steps. Role changes come back through the messenger under this view
 * model's ID, and the save result comes back through the workflow's SaveExecuted event, which
 * closes the dialog and notifies the opener under _parentId.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.AddEditWorkflow
{
    public class AddEditInspectionWorkflowViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// Sent on save as the workflow's WalIdWorkflowModule and used to fetch the default steps
        /// when there is no workflow id.
        /// </summary>
        private string _moduleId;
        /// <summary>
        /// Empty or blank in add mode; every remote call and the audit log check it to tell edit
        /// from add.
        /// </summary>
        private string _workflowId;
        /// <summary>
        /// Sent on save as the workflow's ModuleId, and passed on to both navigation dialogs.
        /// </summary>
        private string _referenceModuleId;
        /// <summary>
        /// Messenger token of the opener; on a successful save, true is sent under it.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Unchanged steps as loaded; the save utilities compare StepDetailsList against it to
        /// build the updated step list.
        /// </summary>
        private List<WorkFlowStepDetail> _stepList;

        private WorkFlowDetailsViewModel _workflow;
        private SpecialisedObservableCollection<WorkFlowStepDetailViewModel> _stepDetailsList;
        private string _moduleName;
        private bool _isEdit;

        private List<InspectionTemplate> _templateList;
        private InspectionTemplate? _selectedTemplate;

        private RelayCommand _mapUnmapRolesCommand;
        private RelayCommand _otherAccessibilityCommand;
        private RelayCommand _viewLogsCommand;
        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties

        public WorkFlowDetailsViewModel Workflow
        {
            get { return _workflow; }
            set { Set(() => Workflow, ref _workflow, value); }
        }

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

        public List<InspectionTemplate> TemplateList
        {
            get { return _templateList; }
            set { Set(() => TemplateList, ref _templateList, value); }
        }

        public InspectionTemplate? SelectedTemplate
        {
            get { return _selectedTemplate; }
            // Set returns true only when the value really changed, so the template is copied into
            // the workflow only on an actual change.
            set { if (Set(() => SelectedTemplate, ref _selectedTemplate, value)) OnSelectedTemplateChanged(); }
        }

        public RelayCommand MapUnmapRolesCommand => _mapUnmapRolesCommand ?? (_mapUnmapRolesCommand = new RelayCommand(NavigateToMapUnmapRoles, CanNavigateToMapUnmapRoles));

        public RelayCommand OtherAccessibilityCommand => _otherAccessibilityCommand ?? (_otherAccessibilityCommand = new RelayCommand(NavigateToOtherAccessibility, CanNavigateToOtherAccessibility));

        public RelayCommand ViewLogsCommand => _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs));

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(SaveWorkflowDetails, CanSaveWorkflowDetails));

        #endregion

        #region Constructor

        /// <summary>
        /// The add title is the default; SetDialogTitle replaces it once the parameters say whether
        /// this is an edit.
        /// </summary>
        public AddEditInspectionWorkflowViewModel() : base("Add Inspection Work Flow", "Add Inspection Work Flow", (BaseIconViewModel)null)
        {
            // Registered under ID, the same token passed as ParentId to the map/unmap dialog, so
            // role lists sent for that token are applied to the selected step.
            Messenger.Default.Register<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);
            CreateValidations();
        }

        #endregion

        #region Public Methods

        public override async Task RefreshAsync(object parameter)
        {
            // Order matters: the title needs IsEdit, SetTemplate needs TemplateList already
            // filled, and the step fetch only keeps its result once Workflow exists.
            ExtractParameters(parameter);
            SetDialogTitle();
            GetTemplateList();
            await GetWorkFlowDetailsByWorkFlowId();
            await GetWorkFlowStepsAsync();
            SetStepDetails();
        }

        public override void RaiseCommandChanges()
        {
            // OtherAccessibilityCommand is left out because its CanExecute returns true in every
            // case.
            MapUnmapRolesCommand?.RaiseCanExecuteChanged();
            SaveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            bool isValid = true;

            // Validate is called before the && so every part is validated and shows its errors,
            // even after an earlier failure.
            if (_workflow != null) isValid = _workflow.Validate() && isValid;

            if (_stepDetailsList != null && _stepDetailsList.Any())
                _stepDetailsList.ToList().ForEach(x => { isValid = x.Validate() && isValid; });

            // base.Validate runs the property rules, including the blank-template check from
            // CreateValidations.
            return base.Validate() && isValid;
        }

        #endregion

        #region Private Methods

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored, and the fields keep their earlier values.
            if (parameter is MarineMaintenanceParameter)
            {
                MarineMaintenanceParameter value = parameter as MarineMaintenanceParameter;

                if (value != null)
                {
                    IsEdit = value.IsEdit;
                    _workflowId = value.WorkflowId;

                    _moduleId = value.WorkflowModuleId;
                    ModuleName = value.WorkflowModuleName;

                    _referenceModuleId = value.ReferenceModuleId;
                    _parentId = value.ParentId;
                }
            }
        }

        /// <summary>
        ///     This method sets the title of dialog.
        /// </summary>
        private void SetDialogTitle()
        {
            Title = IsEdit ? "Edit Inspection Work Flow" : "Add Inspection Work Flow";
        }

        /// <summary>
        ///     This method is used for adding validations.
        /// </summary>
        private void CreateValidations()
        {
            // Returns the message when no template is chosen and an empty string otherwise.
            AddPropertyValidation(() => SelectedTemplate, () => !_selectedTemplate.HasValue ? "Template cannot be blank." : string.Empty);
        }

        /// <summary>
        ///     This method gets the template list.
        /// </summary>
        private void GetTemplateList()
        {
            // Lists every value of the InspectionTemplate enum in declaration order.
            TemplateList = new List<InspectionTemplate>(Enum.GetValues(typeof(InspectionTemplate)).OfType<InspectionTemplate>());
        }

        #region Step 1: Fill the workflow info

        /// <summary>
        ///     This method gets the workflow details by workflow ID.
        /// </summary>
        /// <returns></returns>
        private async Task GetWorkFlowDetailsByWorkFlowId()
        {
            // Cancels any earlier request before taking a fresh token, so an older load can't
            // finish after this one.
            ReleaseCurrentCancelationToken();

            CancellationToken token = GetCurrentCancellationToken();

            WorkFlowDetails workflow = null;

            AddIsBusy();

            try
            {
                // With no workflow id nothing is fetched, workflow stays null, and the add path
                // below runs.
                if (!string.IsNullOrWhiteSpace(_workflowId)) workflow = await VMService.DataService.MaintainerService.GetWorkFlowDetailsByWorkFlowId(new WorkFlowRequest { WorkFlowId = _workflowId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (workflow != null)
            {
                // In edit mode the steps come from the loaded workflow itself.
                _stepList = workflow.StepList;
                Workflow = new WorkFlowDetailsViewModel(workflow, NavigationContext);
                SetTemplate();
            }
            else Workflow = new WorkFlowDetailsViewModel(NavigationContext);

            if (Workflow != null)
            {
                // Save results arrive through SaveExecuted, so this handler must be attached
                // before SaveAsync runs.
                Workflow.SaveExecuted += SaveExecuted;
                Workflow.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        private void SetTemplate()
        {
            if (_workflow != null)
            {
                // Matches the stored ParameterOneId against each template's key value; with no
                // match or no id, nothing is selected.
                if (!string.IsNullOrWhiteSpace(_workflow.ParameterOneId) && _templateList != null && _templateList.Any(p => p.GetKeyValue() == _workflow.ParameterOneId))
                {
                    // Writes the field and raises the change by hand, skipping the setter so
                    // OnSelectedTemplateChanged doesn't write the same id back into the workflow.
                    _selectedTemplate = _templateList.FirstOrDefault(p => p.GetKeyValue() == _workflow.ParameterOneId);
                    RaisePropertyChanged(() => SelectedTemplate);
                }
            }
        }

        #endregion

        #region Step 2: Fill Step Details

        /// <summary>
        ///     This method gets the workflow steps.
        /// </summary>
        /// <returns></returns>
        private async Task GetWorkFlowStepsAsync()
        {
            // Takes a new token, as in the workflow load, so this fetch can be cancelled on its
            // own.
            ReleaseCurrentCancelationToken();

            CancellationToken token = GetCurrentCancellationToken();

            List<WorkFlowStepDetail> steps = null;

            AddIsBusy();

            try
            {
                // Default steps are fetched only in add mode, when a module id is known and there
                // is no workflow id; in edit mode the workflow's own steps are kept.
                if (!string.IsNullOrWhiteSpace(_moduleId) && string.IsNullOrWhiteSpace(_workflowId)) steps = await VMService.DataService.MaintainerService.GetWorkFlowStepsByModuleId(new WorkFlowRequest { ModuleId = _moduleId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Steps are kept only once a workflow entity exists to receive them on save.
            if (steps != null && Workflow != null && Workflow.Entity != null)
            {
                _stepList = steps;
            }
        }

        /// <summary>
        ///     This method sets the step details.
        /// </summary>
        private void SetStepDetails()
        {
            if (_stepList != null && _stepList.Any())
            {
                // Each step view model gets RaiseCommandChanges as ExternalChanges, so edits in a
                // step recompute whether Save and Map/Unmap can run.
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext, _stepList.Select(x => new WorkFlowStepDetailViewModel(IsEdit, x, NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                }));
            }
            else
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext);

            if (_stepDetailsList != null)
            {
                // Subscribed before the first item is selected; that selection is what enables the
                // Map/Unmap command.
                _stepDetailsList.OnSelectedItemChanged += RaiseMapCommandChanges;
                StepDetailsList.SelectedItem = StepDetailsList.FirstOrDefault();
            }
        }

        /// <summary>
        ///     This method checks whether map roles command can be executed.
        /// </summary>
        /// <returns></returns>
        private bool CanNavigateToMapUnmapRoles()
        {
            return StepDetailsList != null && StepDetailsList.SelectedItem != null;
        }

        /// <summary>
        ///     This method navigates to map unmap roles dialog.
        /// </summary>
        private void NavigateToMapUnmapRoles()
        {
            // Only non-deleted roles of the selected step are passed as already mapped, and
            // ParentId is set to this view model's ID, the token MapRolesWithStatus listens on.
            MarineMaintenanceParameter parameter = new MarineMaintenanceParameter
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

        /// <summary>
        ///     This method checks whether other accesibilities command can be executed.
        /// </summary>
        /// <returns></returns>
        private bool CanNavigateToOtherAccessibility()
        {
            return true;
        }

        /// <summary>
        ///     This method navigates to other accessibilites dialog.
        /// </summary>
        private void NavigateToOtherAccessibility()
        {
            // Collects the non-deleted roles of all steps, keeping the first entry for each
            // RoleId: step A {r1, r2} and step B {r2 deleted, r3} give r1, r2, r3.
            List<WorkFlowRoleDetail> distinctRoles = new List<WorkFlowRoleDetail>();

            if (StepDetailsList != null && StepDetailsList.Any())
            {
                StepDetailsList.ToList().ForEach(x =>
                {
                    if (x.RoleList != null && x.RoleList.Any()) x.RoleList.Where(y => !y.IsDeleted).ToList().ForEach(z =>
                    {
                        if (!distinctRoles.Any(role => role.RoleId == z.RoleId)) distinctRoles.Add(z.Entity);
                    });
                });
            }

            MarineMaintenanceParameter parameter = new MarineMaintenanceParameter
            {
                WorkflowModuleId = _moduleId,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                DistinctRoles = distinctRoles
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToOtherAccessibilityDialog(NavigationContext, parameter);
        }

        /// <summary>
        ///     This method is used for navigating to view logs.
        /// </summary>
        private void ViewLogs()
        {
            // Does nothing in add mode, where there is no workflow id to look up logs for.
            if (!string.IsNullOrWhiteSpace(_workflowId)) VMService.ModuleNavigationService.MarineMaintenance.NavigateToWorkflowAuditLogViewDialog(NavigationContext, _workflowId);
        }

        #endregion

        #region Step 3: Save

        private bool CanSaveWorkflowDetails()
        {
            // Save is enabled when the workflow or any one step has unsaved changes, so it stays
            // disabled until something is edited.
            return (_workflow != null && _workflow.IsDirty) || (_stepDetailsList != null && _stepDetailsList.Any(s => s.IsStepDirty()));
        }

        private void SaveWorkflowDetails()
        {
            // If validation fails nothing is prepared or saved; the validation messages tell the
            // user why.
            if (Validate())
            {
                SetSave();

                // SaveAsync is started and not awaited; the outcome is handled in SaveExecuted.
                Task task = SaveAsync();
            }
        }

        private void SetSave()
        {
            // Priorities are set first and the steps updated next, so GetUpdatedStepsForEntity in
            // AddUpdatedStepsInEntity reads the final state against the loaded _stepList.
            SaveWorkflowStepsUtility.SetStepPriority(StepDetailsList, _stepList);
            SaveWorkflowStepsUtility.UpdateSteps(StepDetailsList, _stepList);
            AddUpdatedStepsInEntity();

            if(_workflow != null)
            {
                // The workflow's ModuleId receives the reference module id, and the workflow
                // module id goes to WalIdWorkflowModule.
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
                // The busy count is raised for as long as the save call is pending.
                AddIsBusy();

                await _workflow.Save();

                RemoveIsBusy();
            }
        }

        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            // A null argument counts as a failure, the same as false: the error alert is shown and
            // the dialog stays open.
            if (e != null && e.Data)
            {
                // On success the dialog closes and true is sent under _parentId.
                CloseAfterSave();
                Messenger.Default.Send(true, _parentId);
            }
            else VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to save workflow details.");
        }

        #endregion

        #region Event Methods

        private void MapRolesWithStatus(List<WorkFlowMaintainerRoleResponse> roleList)
        {
            if (StepDetailsList != null && StepDetailsList.SelectedItem != null)
            {
                // Without a selected step the role list is dropped, but the commands are still
                // refreshed.
                StepDetailsList.SelectedItem.MapRolesWithStep(roleList);
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Any change to the workflow, such as its dirty flag, rechecks whether Save can run.
        /// </summary>
        private void RaiseSaveCommandChanges(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void RaiseMapCommandChanges(WorkFlowStepDetailViewModel obj)
        {
            RaiseCommandChanges();
        }

        private void OnSelectedTemplateChanged()
        {
            if (_workflow != null)
            {
                // Clearing the template clears ParameterOneId as well.
                _workflow.ParameterOneId = _selectedTemplate.HasValue ? _selectedTemplate.Value.GetKeyValue() : null;
            }
        }

        #endregion

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Unregisters with the same token, ID, and handler that the constructor used to
            // register.
            Messenger.Default.Unregister<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);

            if (_workflow != null)
            {
                // Handlers are removed before each child's Cleanup and before the field is nulled.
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

            if (_templateList != null)
            {
                _templateList.Clear();
                _templateList = null;
            }

            if (_selectedTemplate.HasValue)
            {
                _selectedTemplate = null;
            }

            // The commands are nulled; their getters build new ones if they are read again.
            _mapUnmapRolesCommand = null;
            _otherAccessibilityCommand = null;
            _viewLogsCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
