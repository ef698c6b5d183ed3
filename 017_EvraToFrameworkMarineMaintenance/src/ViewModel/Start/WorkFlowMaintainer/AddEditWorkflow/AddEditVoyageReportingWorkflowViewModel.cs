/*
 * Drives the dialog for adding or editing a voyage-reporting workflow: it loads catalog templates,
 * the workflow's details and its steps from the maintainer service, then wraps them in a
 * WorkFlowDetailsViewModel and a list of step view models for the view. RefreshAsync runs the
 * loaders in a fixed order because each one reads fields set by the one before. The role-mapping
 * and other-accessibility dialogs are opened with parameters built from the selected step or from
 * all steps, and mapped roles come back through the Messenger registration keyed by ID. Saving
 * copies step changes into the workflow entity, then the workflow's SaveExecuted event closes the
 * dialog and notifies the parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.AddEditWorkflow
{
    public class AddEditVoyageReportingWorkflowViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Identifiers taken from the navigation parameter in ExtractParameters; they keep their
        /// previous values if RefreshAsync receives anything other than a
        /// MarineMaintenanceParameter.
        /// </summary>
        private string _moduleId;
        private string _workflowId;
        private string _referenceModuleId;
        private string _parentId;
        /// <summary>
        /// Raw step records: from the workflow details in edit mode, or fetched by module id in add
        /// mode; SetStepDetails wraps them and the save helpers reconcile the step view models
        /// against them.
        /// </summary>
        private List<WorkFlowStepDetail> _stepList;

        #region Properties

        private WorkFlowDetailsViewModel _workflow;
        /// <summary>
        /// Gets or sets the workflow.
        /// </summary>
        public WorkFlowDetailsViewModel Workflow
        {
            get { return _workflow; }
            set { Set(() => Workflow, ref _workflow, value); }
        }

        private SpecialisedObservableCollection<WorkFlowStepDetailViewModel> _stepDetailsList;
        /// <summary>
        /// Gets or sets the list of a workflowsteps and details.
        /// </summary>
        public SpecialisedObservableCollection<WorkFlowStepDetailViewModel> StepDetailsList
        {
            get { return _stepDetailsList; }
            set { Set(() => StepDetailsList, ref _stepDetailsList, value); }
        }

        private string _moduleName;
        public string ModuleName
        {
            get { return _moduleName; }
            set { Set(() => ModuleName, ref _moduleName, value); }
        }

        private bool _isEdit;
        /// <summary>
        /// Gets or sets a value indicating whether this is for Add or Edit operation.
        /// </summary>
        public bool IsEdit
        {
            get { return _isEdit; }
            set { Set(() => IsEdit, ref _isEdit, value); }
        }

        private List<WorkFlowAttributeByLookupResponse> _templateList;
        /// <summary>
        /// Gets or sets the list of templates
        /// </summary>
        public List<WorkFlowAttributeByLookupResponse> TemplateList
        {
            get { return _templateList; }
            set { Set(() => TemplateList, ref _templateList, value); }
        }

        private WorkFlowAttributeByLookupResponse _selectedTemplate;
        /// <summary>
        /// Gets or sets the selected template
        /// </summary>
        public WorkFlowAttributeByLookupResponse SelectedTemplate
        {
            get { return _selectedTemplate; }
            // Set returns true only when the value actually changes, so the template id is copied
            // onto the workflow only on a real change; SetTemplate writes the backing field
            // directly to bypass this.
            set { if (Set(() => SelectedTemplate, ref _selectedTemplate, value)) { OnSelectedTemplateChanged(); } }
        }

        private RelayCommand _mapUnmapRolesCommand;
        /// <summary>
        /// Map / Unmap Roles Command
        /// </summary>
        public RelayCommand MapUnmapRolesCommand
        {
            get { return _mapUnmapRolesCommand ?? (_mapUnmapRolesCommand = new RelayCommand(NavigateToMapUnmapRoles, CanNavigateToMapUnmapRoles)); }
        }

        private RelayCommand _otherAccessibilityCommand;
        /// <summary>
        /// Other Accessibility Command
        /// </summary>
        public RelayCommand OtherAccessibilityCommand
        {
            get { return _otherAccessibilityCommand ?? (_otherAccessibilityCommand = new RelayCommand(NavigateToOtherAccessibility, CanNavigateToOtherAccessibility)); }
        }

        private RelayCommand _viewLogsCommand;
        public RelayCommand ViewLogsCommand
        {
            get { return _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs)); }
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveWorkflowDetails, CanSaveWorkflowDetails)); }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the AddEditVoyageReportingWorkflowViewModel class.
        /// </summary>
        public AddEditVoyageReportingWorkflowViewModel() : base("Add Voyage Reporting Work Flow", "Add Voyage Reporting Work Flow", null)
        {
            // Role lists sent with this view model's ID as token reach MapRolesWithStatus;
            // NavigateToMapUnmapRoles passes the same ID as ParentId.
            Messenger.Default.Register<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);
            CreateValidations();
        }

        /// <summary>
        /// Refreshes the asynchronous.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // The order matters: templates must exist before the details call runs SetTemplate,
            // the details must create Workflow before the step fetch checks Workflow.Entity, and
            // SetStepDetails needs the final _stepList.
            ExtractParameters(parameter);
            SetDialogTitle();
            await GetWorkflowAttributeByLookupCode();
            await GetWorkFlowDetailsByWorkFlowId();
            await GetWorkFlowStepsAsync();
            SetStepDetails();
        }

        /// <summary>
        /// Raise Command Changes for RelayCommands
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Only the two commands with CanExecute predicates that change are refreshed;
            // OtherAccessibility always returns true and ViewLogs has no predicate.
            if (MapUnmapRolesCommand != null) MapUnmapRolesCommand.RaiseCanExecuteChanged();
            if (SaveCommand != null) SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;

            // Validate is called before the && so every child runs its own validation and shows
            // its errors even after an earlier one has failed.
            if (_workflow != null) isValid = _workflow.Validate() && isValid;

            // Same pattern for steps: each step is validated regardless of the others, and isValid
            // ends false if any step fails.
            if (_stepDetailsList != null && _stepDetailsList.Any()) _stepDetailsList.ToList().ForEach(x => { isValid = x.Validate() && isValid; });

            return base.Validate() && isValid;
        }

        /// <summary>
        /// Extracts the parameters.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored, leaving the identifiers and IsEdit unchanged.
            if (parameter is MarineMaintenanceParameter)
            {
                var data = parameter as MarineMaintenanceParameter;

                if (data != null)
                {
                    IsEdit = data.IsEdit;
                    _workflowId = data.WorkflowId;
                    _moduleId = data.WorkflowModuleId;
                    ModuleName = data.WorkflowModuleName;
                    _referenceModuleId = data.ReferenceModuleId;
                    _parentId = data.ParentId;
                }
            }
        }

        /// <summary>
        /// Sets the dialog title.
        /// </summary>
        private void SetDialogTitle()
        {
            // Replaces the "Add" title passed to the base constructor when the dialog is opened
            // for editing.
            Title = IsEdit ? "Edit Voyage Reporting Work Flow" : "Add Voyage Reporting Work Flow";
        }

        private void CreateValidations()
        {
            // The rule yields a message only while no template is selected; the "Template cannot
            // be blank." text is what the view shows.
            AddPropertyValidation(() => SelectedTemplate, () =>
            {
                var validate = _selectedTemplate == null ? "Template cannot be blank." : string.Empty;
                return validate;
            });
        }

        /// <summary>
        /// Get Workflow Attribute By LookUp Code
        /// </summary>
        private async Task GetWorkflowAttributeByLookupCode()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<WorkFlowAttributeByLookupResponse> result = null;

            try
            {
                // Only catalog attributes are requested; a cancelled request is swallowed and
                // leaves result null.
                result = await VMService.DataService.MaintainerService.GetWorkflowAttributeByLookupCode(new List<WorkFlowMaintainerAttributeEnum> {WorkFlowMaintainerAttributeEnum.CatalogAttributes}, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Results are narrowed to catalog entries whose parent is the workflow-attribute
            // module; if none match, TemplateList is not replaced and keeps its earlier value,
            // which is null on first load.
            if (result != null && result.Any(r => r.LookupCode == WorkFlowMaintainerAttributeEnum.CatalogAttributes.GetKeyValue() && r.WalIdParent == WorkflowModule.WorkflowAttribute.GetKeyValue()))
            {
                TemplateList = new List<WorkFlowAttributeByLookupResponse>(result.Where(r => r.LookupCode == WorkFlowMaintainerAttributeEnum.CatalogAttributes.GetKeyValue() && r.WalIdParent == WorkflowModule.WorkflowAttribute.GetKeyValue()));
            }
        }

        /// <summary>
        /// Get Workflow Details by WorkFlowId
        /// </summary>
        private async Task GetWorkFlowDetailsByWorkFlowId()
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            WorkFlowDetails details = null;

            AddIsBusy();
            try
            {
                // In add mode there is no workflow id, so no request is made and details stays
                // null.
                if (!string.IsNullOrWhiteSpace(_workflowId))
                {
                    var request = new WorkFlowRequest { WorkFlowId = _workflowId };
                    details = await VMService.DataService.MaintainerService.GetWorkFlowDetailsByWorkFlowId(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Edit mode takes both the step list and the template from the loaded details;
            // otherwise a blank workflow view model is created so the view always has one to bind
            // to.
            if (details != null)
            {
                _stepList = details.StepList;
                Workflow = new WorkFlowDetailsViewModel(details, NavigationContext);
                SetTemplate();
            }
            else
            {
                Workflow = new WorkFlowDetailsViewModel(NavigationContext);
            }

            // SaveExecuted reports the result of Workflow.Save, and any workflow property change
            // re-evaluates the Save command so it enables once the workflow is dirty.
            if (Workflow != null)
            {
                Workflow.SaveExecuted += SaveExecuted;
                Workflow.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        /// <summary>
        /// Set Template
        /// </summary>
        private void SetTemplate()
        {
            if (_workflow != null)
            {
                // Matching requires TemplateList to be loaded already, which RefreshAsync
                // guarantees by fetching templates first; an unknown template id leaves nothing
                // selected.
                if (!string.IsNullOrWhiteSpace(_workflow.TemplateId) && _templateList != null && _templateList.Any(p => p.AttributeId == _workflow.TemplateId))
                {
                    // Writing the field rather than the property skips OnSelectedTemplateChanged,
                    // so the loaded ParameterOneId and TemplateId are not rewritten; the explicit
                    // RaisePropertyChanged still updates the view.
                    _selectedTemplate = _templateList.FirstOrDefault(p => p.AttributeId == _workflow.TemplateId);
                    RaisePropertyChanged(() => SelectedTemplate);
                }
            }
        }

        /// <summary>
        /// Gets the work flow steps asynchronous.
        /// </summary>
        private async Task GetWorkFlowStepsAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            List<WorkFlowStepDetail> steps = null;

            AddIsBusy();
            try
            {
                // Steps are fetched by module only in add mode; in edit mode _stepList already
                // holds the workflow's own steps from the details call.
                if (string.IsNullOrWhiteSpace(_workflowId) && !string.IsNullOrWhiteSpace(_moduleId))
                {
                    var request = new WorkFlowRequest { ModuleId = _moduleId };
                    steps = await VMService.DataService.MaintainerService.GetWorkFlowStepsByModuleId(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The fetched steps are kept only when a workflow entity exists, which in add mode
            // means the blank workflow created by the details step.
            if (steps != null && Workflow != null && Workflow.Entity != null)
            {
                _stepList = steps;
            }
        }

        /// <summary>
        /// Sets the step details.
        /// </summary>
        private void SetStepDetails()
        {
            if (_stepList != null && _stepList.Any())
            {
                // Each step view model gets RaiseCommandChanges as ExternalChanges so edits inside
                // a step re-evaluate the Save and Map commands.
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext, _stepList.Select(x => new WorkFlowStepDetailViewModel(IsEdit, x, NavigationContext) { ExternalChanges = RaiseCommandChanges }));
            }
            else
            {
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext);
            }

            if (_stepDetailsList != null)
            {
                _stepDetailsList.OnSelectedItemChanged += RaiseMapCommandChanges;
                // Selecting the first step enables the Map command right away; with no steps
                // SelectedItem stays null and the command remains disabled.
                _stepDetailsList.SelectedItem = _stepDetailsList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Can Navigate To Map UnMap Roles command
        /// </summary>
        private bool CanNavigateToMapUnmapRoles()
        {
            // Role mapping always applies to one step, so a selected step is required.
            return _stepDetailsList != null && _stepDetailsList.SelectedItem != null;
        }

        /// <summary>
        /// Navigates to Map UnMap Roles dialog
        /// </summary>
        private void NavigateToMapUnmapRoles()
        {
            // Only non-deleted roles of the selected step are passed as RoleIds, so the dialog
            // starts from the roles currently mapped.
            MarineMaintenanceParameter data = new MarineMaintenanceParameter
            {
                ParentId = ID,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                WorkflowName = Workflow?.WorkFlowName,
                StatusName = _stepDetailsList?.SelectedItem?.StatusName,
                RoleIds = _stepDetailsList?.SelectedItem?.RoleList == null ? null : _stepDetailsList.SelectedItem.RoleList.Where(x => !x.IsDeleted).Select(x => x.RoleId).ToList()
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapUnmapRoleDialog(NavigationContext, data);
        }

        /// <summary>
        /// Can Navigate To Other Accessibility command
        /// </summary>
        private bool CanNavigateToOtherAccessibility()
        {
            // The command is always enabled; the dialog is opened even when no step has roles,
            // with an empty role list.
            return true;
        }

        /// <summary>
        /// Navigates to Other Accessibility dialog
        /// </summary>
        private void NavigateToOtherAccessibility()
        {
            var distinctRoles = new List<WorkFlowRoleDetail>();

            if (_stepDetailsList != null && _stepDetailsList.Any())
            {
                // Collects non-deleted roles across all steps, keeping the first entity seen per
                // RoleId; for example steps with roles {1,2} and {2,3} give 1, 2, 3, with role 2
                // taken from the first step.
                _stepDetailsList.ToList().ForEach(x =>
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

            MarineMaintenanceParameter data = new MarineMaintenanceParameter
            {
                WorkflowModuleId = this._moduleId,
                ReferenceModuleId = this._referenceModuleId,
                WorkflowModuleName = ModuleName,
                DistinctRoles = distinctRoles,
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToOtherAccessibilityDialog(NavigationContext, data);
        }

        private void ViewLogs()
        {
            // A new workflow has no id and therefore no audit log, so nothing opens in add mode.
            if (!string.IsNullOrWhiteSpace(_workflowId))
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToWorkflowAuditLogViewDialog(NavigationContext, _workflowId);        
        }

        /// <summary>
        /// Can Save Workflow Details
        /// </summary>
        private bool CanSaveWorkflowDetails()
        {
            // Saving is allowed once the workflow or any step has unsaved changes; Validate is
            // still checked when the command runs.
            return (_workflow != null && _workflow.IsDirty) || (_stepDetailsList != null && _stepDetailsList.Any(s => s.IsStepDirty()));
        }

        private void SaveWorkflowDetails()
        {
            if (Validate())
            {
                SetSave();
                // The task is not awaited, so the command returns at once; success or failure is
                // handled later in SaveExecuted.
                var saveTask = SaveAsync();
            }
        }

        private void SetSave()
        {
            // Priorities are set first, then step changes are applied, and only then are the
            // updated steps copied into the entity that Save sends.
            SaveWorkflowStepsUtility.SetStepPriority(StepDetailsList, _stepList);
            SaveWorkflowStepsUtility.UpdateSteps(StepDetailsList, _stepList);
            AddUpdatedStepsInEntity();

            // Save Sub module id as ModuleId: to get all the connected workflows
            // Save workflow module id in workflowmoduleId: To get all the corresponding workflow templates
            if (_workflow != null)
            {
                _workflow.ModuleId = _referenceModuleId;
                _workflow.WalIdWorkflowModule = _moduleId;
            }
        }

        /// <summary>
        /// Adds the updated steps in entity.
        /// </summary>
        private void AddUpdatedStepsInEntity()
        {
            if (_workflow != null && _workflow.Entity != null)
            {
                _workflow.Entity.StepList = SaveWorkflowStepsUtility.GetUpdatedStepsForEntity(StepDetailsList, _stepList);
            }
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private async Task SaveAsync()
        {
            if (_workflow != null)
            {
                AddIsBusy();
                await _workflow.Save();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Saves the executed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The Event Argument</param>
        private void SaveExecuted(object sender, EvraTo.Framework.Common.Events.EventArgs<bool> e)
        {
            // A null argument is treated as a failure and shows the warning instead of closing.
            if (e != null && e.Data)
            {
                CloseAfterSave();
                // Sends true with the parent's id as token so the screen that opened this dialog
                // can react to the completed save.
                Messenger.Default.Send(true, _parentId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Failed to save workflow details.");
            }
        }

        /// <summary>
        /// Maps the roles with status.
        /// </summary>
        /// <param name="roleList">The role list.</param>
        private void MapRolesWithStatus(List<WorkFlowMaintainerRoleResponse> roleList)
        {
            // Roles returned from the map dialog apply to whichever step is selected when they
            // arrive; with no selection they are dropped, though commands are still refreshed.
            if (StepDetailsList != null && StepDetailsList.SelectedItem != null)
            {
                StepDetailsList.SelectedItem.MapRolesWithStep(roleList);
            }

            // Mapping roles changes step dirtiness, so Save's CanExecute is re-evaluated here.
            RaiseCommandChanges();
        }

        #region Private Methods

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
                // Clearing the template sets both ids to null through the null-conditional access.
                _workflow.ParameterOneId = _selectedTemplate?.ReferenceId;
                _workflow.TemplateId = _selectedTemplate?.AttributeId;
            }
        }
        #endregion

        /// <summary>
        /// Unregister Events
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering with the same token and handler stops role lists from reaching this
            // instance after it is disposed.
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

            if (_templateList != null)
            {
                _templateList.Clear();
                _templateList = null;
            }

            if (_selectedTemplate != null)
            {
                _selectedTemplate = null;
            }

            // Clearing the command fields means the lazy getters would create fresh commands if
            // accessed again.
            _mapUnmapRolesCommand = null;
            _otherAccessibilityCommand = null;
            _viewLogsCommand = null;
            _saveCommand = null;

            // Base cleanup runs last, after this view model's own subscriptions and children have
            // been released.
            base.Cleanup();
        }

    }
}
