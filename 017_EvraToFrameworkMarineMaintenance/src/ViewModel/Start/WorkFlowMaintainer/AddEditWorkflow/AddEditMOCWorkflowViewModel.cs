/*
 * Backs the dialog that adds or edits a Management Of Change workflow. RefreshAsync reads the
 * navigation parameter, loads the MOC templates, loads the workflow (or starts an empty one),
 * loads template steps for a new workflow, and wraps the steps in step view models. Changing the
 * template reloads the steps. Role mapping runs through a separate dialog whose reply comes back
 * on the Messenger under this instance's ID and is applied to the selected step. Saving copies
 * step edits into the workflow entity, calls the workflow's Save, and on success closes the dialog
 * and notifies the opener through the _parentId token.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Resource;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.Framework.Common.Events;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.AddEditWorkflow
{
    public class AddEditMOCWorkflowViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Workflow module id from the navigation parameter. It keys the template step lookup and
        /// is written to WalIdWorkflowModule on save.
        /// </summary>
        private string _moduleId;
        /// <summary>
        /// Id of the workflow being edited. When it is blank, no details are fetched, steps come
        /// from the module and template lookup, and View Logs does nothing.
        /// </summary>
        private string _workflowId;
        /// <summary>
        /// Written to the workflow's ModuleId on save and passed on to both child dialogs.
        /// </summary>
        private string _referenceModuleId;
        /// <summary>
        /// Messenger token used to notify the opener once a save succeeds.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Raw step entities, loaded either from the workflow details or from the template lookup.
        /// They are kept beside StepDetailsList so the save utility can work out priorities and
        /// updates.
        /// </summary>
        private List<WorkFlowStepDetail> _stepList;

        #endregion

        #region Properties

        public WorkFlowDetailsViewModel Workflow
        {
            get
            {
                return _workflow;
            }
            set
            {
                Set(() => Workflow, ref _workflow, value);
            }
        }

        public SpecialisedObservableCollection<WorkFlowStepDetailViewModel> StepDetailsList
        {
            get
            {
                return _stepDetailsList;
            }
            set
            {
                Set(() => StepDetailsList, ref _stepDetailsList, value);
            }
        }

        public string ModuleName
        {
            get
            {
                return _moduleName;
            }
            set
            {
                Set(() => ModuleName, ref _moduleName, value);
            }
        }

        public bool IsEdit
        {
            get
            {
                return _isEdit;
            }
            set
            {
                Set(() => IsEdit, ref _isEdit, value);
            }
        }

        public List<WorkFlowAttributeByLookupResponse> TemplateList
        {
            get
            {
                return _templateList;
            }
            set
            {
                Set(() => TemplateList, ref _templateList, value);
            }
        }

        public WorkFlowAttributeByLookupResponse SelectedTemplate
        {
            get
            {
                return _selectedTemplate;
            }
            set
            {
                // Set returns true only when the value actually changes, so choosing the same
                // template again does not reload the steps.
                if (Set(() => SelectedTemplate, ref _selectedTemplate, value))
                {
                   OnSelectedTemplateChanged();
                }
            }
        }

        public RelayCommand MapUnmapRolesCommand
        {
            get
            {
                // Created on first access. Cleanup nulls the field, so a later access builds a new
                // command.
                return _mapUnmapRolesCommand ?? (_mapUnmapRolesCommand = new RelayCommand(NavigateToMapUnmapRoles, CanNavigateToMapUnmapRoles));
            }
        }

        public RelayCommand OtherAccessibilityCommand
        {
            get
            {
                return _otherAccessibilityCommand ?? (_otherAccessibilityCommand = new RelayCommand(NavigateToOtherAccessibility, CanNavigateToOtherAccessibility));
            }
        }

        public RelayCommand ViewLogsCommand
        {
            get
            {
                return _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveWorkflowDetails, CanSaveWorkflowDetails));
            }
        }

        #endregion

        #region Private Variables

        private WorkFlowDetailsViewModel _workflow;
        private SpecialisedObservableCollection<WorkFlowStepDetailViewModel> _stepDetailsList;
        private string _moduleName;
        private bool _isEdit;
        private List<WorkFlowAttributeByLookupResponse> _templateList;
        private WorkFlowAttributeByLookupResponse _selectedTemplate;

        private RelayCommand _mapUnmapRolesCommand;
        private RelayCommand _otherAccessibilityCommand;
        private RelayCommand _viewLogsCommand;
        private RelayCommand _saveCommand;

        #endregion

        #region Constructor

        public AddEditMOCWorkflowViewModel() : base("Add Management Of Change Work Flow", "Add Management Of Change Work Flow")
        {
            // The token is this instance's ID, which NavigateToMapUnmapRoles passes as ParentId.
            // Only role lists sent back under that ID reach MapRolesWithStatus.
            Messenger.Default.Register<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);
            CreateValidations();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The order matters. Templates must exist before the details load so SetTemplate can match
        /// the saved template. The details must load before the steps because GetWorkFlowStepsAsync
        /// only keeps its result when _workflow.Entity exists.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();

            await GetWorkflowAttributeByLookupCode();
            await GetWorkFlowDetailsByWorkFlowId();
            await GetWorkFlowStepsAsync();
            SetStepDetails();
        }

        /// <summary>
        /// Re-evaluates the enabled state of Map/Unmap Roles and Save. It is called whenever a
        /// step, the workflow or the step selection changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (MapUnmapRolesCommand != null)
                MapUnmapRolesCommand.RaiseCanExecuteChanged();

            if (SaveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Uses the non-short-circuit &amp; so every validator runs, and every step and the base
        /// properties show their own errors even after one has failed.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            if (_workflow != null)
                isValid &= _workflow.Validate();

            if (_stepDetailsList != null && _stepDetailsList.Any())
                _stepDetailsList.ToList().ForEach(x => { isValid &= x.Validate(); });

            return base.Validate() & isValid;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// If the parameter is not a MarineMaintenanceParameter, all fields keep their previous
        /// values, which are null or false on first load.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            var navParam = parameter as MarineMaintenanceParameter;

            if (parameter is MarineMaintenanceParameter)
            {
                if (navParam != null)
                {
                    IsEdit = navParam.IsEdit;
                    _workflowId = navParam.WorkflowId;
                    _moduleId = navParam.WorkflowModuleId;
                    ModuleName = navParam.WorkflowModuleName;
                    _referenceModuleId = navParam.ReferenceModuleId;
                    _parentId = navParam.ParentId;
                }
            }
        }

        private void SetDialogTitle()
        {
            Title = IsEdit ? "Edit Management Of Change Work Flow" : "Add Management Of Change Work Flow";
        }

        private void CreateValidations()
        {
            // Makes a template mandatory. An empty string means valid; any other text is the error
            // shown.
            AddPropertyValidation(() => SelectedTemplate, () => (_selectedTemplate == null) ? "Template cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Fetches only WorkFlow_Template attributes. A cancelled request leaves result null, and
        /// the list is left untouched.
        /// </summary>
        private async Task GetWorkflowAttributeByLookupCode()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<WorkFlowAttributeByLookupResponse> result = null;

            try
            {
                result = await VMService.DataService.MaintainerService.GetWorkflowAttributeByLookupCode(new List<WorkFlowMaintainerAttributeEnum>
                {
                    WorkFlowMaintainerAttributeEnum.WorkFlow_Template
                }, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // Keeps only templates whose parent is the MOC module. If none match, TemplateList
                // keeps its previous value, which is null on first load.
                if (result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(WorkFlowMaintainerAttributeEnum.WorkFlow_Template) && r.WalIdParent == EnumsHelper.GetKeyValue(WorkflowModule.MOC)))
                {
                    TemplateList = new List<WorkFlowAttributeByLookupResponse>(result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(WorkFlowMaintainerAttributeEnum.WorkFlow_Template) && r.WalIdParent == EnumsHelper.GetKeyValue(WorkflowModule.MOC)));
                }
            }
        }

        /// <summary>
        /// With a blank _workflowId no call is made, so result stays null and an empty
        /// WorkFlowDetailsViewModel is created for the add case.
        /// </summary>
        private async Task GetWorkFlowDetailsByWorkFlowId()
        {
            ReleaseCurrentCancelationToken();

            var token = GetCurrentCancellationToken();
            WorkFlowDetails result = null;

            AddIsBusy();

            try
            {
                if (!string.IsNullOrWhiteSpace(_workflowId))
                {
                    result = await VMService.DataService.MaintainerService.GetWorkFlowDetailsByWorkFlowId(new WorkFlowRequest
                    {
                        WorkFlowId = _workflowId
                    }, token);
                }
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if(result != null)
            {
                _stepList = result.StepList;
                Workflow = new WorkFlowDetailsViewModel(result, NavigationContext);
                // Needs TemplateList to be loaded already, which is why RefreshAsync fetches
                // templates first.
                SetTemplate();
            }
            else
                Workflow = new WorkFlowDetailsViewModel(NavigationContext);

            // Workflow has just been assigned, so the handlers are always attached. Save results
            // and property changes of the workflow flow back into this view model through them.
            if (Workflow != null)
            {
                Workflow.SaveExecuted += SaveExecuted;
                Workflow.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        private void SetTemplate()
        {
            if (_workflow != null)
            {
                if(!string.IsNullOrWhiteSpace(_workflow.TemplateId) && _templateList != null && _templateList.Any(p => p.AttributeId == _workflow.TemplateId))
                {
                    // Writes the backing field instead of the setter, so OnSelectedTemplateChanged
                    // does not fire. This avoids a step reload and avoids rewriting the workflow's
                    // template ids. The raised notification still updates the binding.
                    _selectedTemplate = _templateList.FirstOrDefault(p => p.AttributeId == _workflow.TemplateId);
                    RaisePropertyChanged(() => SelectedTemplate);
                }
            }
        }

        private async Task GetWorkFlowStepsAsync()
        {
            ReleaseCurrentCancelationToken();

            var token = GetCurrentCancellationToken();
            List<WorkFlowStepDetail> result = null;

            AddIsBusy();

            try
            {
                // Runs only for a new workflow (no id) once a module and a template with an
                // AttributeId are known. In edit mode the steps from the workflow details are used
                // instead.
                if (string.IsNullOrWhiteSpace(_workflowId) && !string.IsNullOrWhiteSpace(_moduleId) && _selectedTemplate != null && !string.IsNullOrWhiteSpace(_selectedTemplate.AttributeId))
                {
                    result = await VMService.DataService.MaintainerService.GetWorkFlowStepsByModuleId(new WorkFlowRequest
                    {
                        ModuleId = _moduleId,
                        ParameterOne = _selectedTemplate.AttributeId
                    }, token);
                }
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The result is kept only when the workflow entity exists. Otherwise, or when nothing
            // was fetched, _stepList keeps its earlier contents.
            if (result != null && _workflow != null && _workflow.Entity != null)
            {
                _stepList = result;
            }
        }

        private void SetStepDetails()
        {
            // Each step view model gets RaiseCommandChanges as ExternalChanges, so edits inside a
            // step refresh the Save and Map/Unmap Roles enabled states. An empty or null _stepList
            // gives an empty collection.
            if (_stepList != null && _stepList.Any())
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext, _stepList.Select(x => new WorkFlowStepDetailViewModel(IsEdit, x, NavigationContext) { ExternalChanges = RaiseCommandChanges }));
            else
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext);

            // StepDetailsList was just assigned, so this branch always runs. The handler is
            // attached before selecting the first step, so that selection already enables
            // Map/Unmap Roles when steps exist.
            if (_stepDetailsList != null)
            {
                StepDetailsList.OnSelectedItemChanged += RaiseMapCommandChanges;
                StepDetailsList.SelectedItem = StepDetailsList.FirstOrDefault();
            }
        }

        private bool CanNavigateToMapUnmapRoles()
        {
            // Role mapping applies to one step, so a step must be selected.
            return StepDetailsList != null && StepDetailsList.SelectedItem != null;
        }

        private void NavigateToMapUnmapRoles()
        {
            // ParentId carries this instance's ID so the dialog's reply reaches
            // MapRolesWithStatus. RoleIds lists only the selected step's roles that are not marked
            // deleted.
            var navParam = new MarineMaintenanceParameter
            {
                ParentId = ID,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                WorkflowName = Workflow != null ? Workflow.WorkFlowName : null,
                StatusName = StepDetailsList != null && StepDetailsList.SelectedItem != null ? StepDetailsList.SelectedItem.StatusName : null,
                RoleIds = StepDetailsList != null && StepDetailsList.SelectedItem != null && StepDetailsList.SelectedItem.RoleList != null ? StepDetailsList.SelectedItem.RoleList.Where(x => !x.IsDeleted).Select(x => x.RoleId).ToList() : null,
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapUnmapRoleDialog(NavigationContext, navParam);
        }

        private bool CanNavigateToOtherAccessibility()
        {
            return true;
        }

        private void NavigateToOtherAccessibility()
        {
            // Collects non-deleted roles across all steps, keeping the first entity seen for each
            // RoleId. For example, step A with R1 and R2 plus step B with R2 deleted and R3 gives
            // R1, R2, R3.
            var distinctRoles = new List<WorkFlowRoleDetail>();
            if (StepDetailsList != null && StepDetailsList.Any())
            {
                StepDetailsList.ToList().ForEach(x =>
                {
                    if (x.RoleList != null && x.RoleList.Any())
                        x.RoleList.Where(y => !y.IsDeleted).ToList().ForEach(z =>
                        {
                            if (!distinctRoles.Any(role => role.RoleId == z.RoleId))
                                distinctRoles.Add(z.Entity);
                        });
                });
            }

            var navParam = new MarineMaintenanceParameter
            {
                WorkflowModuleId = _moduleId,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                DistinctRoles = distinctRoles
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToOtherAccessibilityDialog(NavigationContext, navParam);
        }

        private void ViewLogs()
        {
            // A new workflow has no id yet, so there is no log to open.
            if (!string.IsNullOrWhiteSpace(_workflowId))
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToWorkflowAuditLogViewDialog(NavigationContext, _workflowId);
        }

        private bool CanSaveWorkflowDetails()
        {
            // Save is enabled when the workflow header is dirty or at least one step reports
            // changes.
            return (_workflow != null && _workflow.IsDirty) ||
                (_stepDetailsList != null && _stepDetailsList.Any(s => s.IsStepDirty()));
        }

        private void SaveWorkflowDetails()
        {
            // Nothing is saved unless every validator passes. The task is not awaited; the outcome
            // arrives through SaveExecuted.
            if (Validate())
            {
                SetSave();
                var saveTask = SaveAsync();
            }
        }

        /// <summary>
        /// Step priorities and updates are applied to the step data first, and only then copied
        /// into the entity, so the saved entity carries the final step order.
        /// </summary>
        private void SetSave()
        {
            SaveWorkflowStepsUtility.SetStepPriority(StepDetailsList, _stepList);
            SaveWorkflowStepsUtility.UpdateSteps(StepDetailsList, _stepList);
            AddUpdatedStepsInEntity();

            if(_workflow != null)
            {
                // The reference module id goes into ModuleId, while the workflow module id goes
                // into WalIdWorkflowModule.
                _workflow.ModuleId = _referenceModuleId;
                _workflow.WalIdWorkflowModule = _moduleId;
            }
        }

        private void AddUpdatedStepsInEntity()
        {
            if(_workflow != null && _workflow.Entity != null)
            {
                _workflow.Entity.StepList = SaveWorkflowStepsUtility.GetUpdatedStepsForEntity(StepDetailsList, _stepList);
            }
        }

        private async Task SaveAsync()
        {
            if (_workflow != null)
            {
                AddIsBusy();
                // Success or failure is handled in SaveExecuted, which is subscribed to the
                // workflow's SaveExecuted event.
                await _workflow.Save();
                RemoveIsBusy();
            }
        }

        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            // e.Data is true on a successful save. The dialog then closes and the opener listening
            // on _parentId receives true; otherwise an error alert is shown.
            if (e != null && e.Data)
            {
                CloseAfterSave();
                Messenger.Default.Send(true, _parentId);
            }
            else
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save workflow details.");
        }

        /// <summary>
        /// Roles chosen in the map dialog go to whichever step is selected now. If none is selected
        /// they are dropped, but the commands are still refreshed.
        /// </summary>
        private void MapRolesWithStatus(List<WorkFlowMaintainerRoleResponse> roleList)
        {
            if (StepDetailsList != null && StepDetailsList.SelectedItem != null)
                StepDetailsList.SelectedItem.MapRolesWithStep(roleList);

            RaiseCommandChanges();
        }

        private void RaiseSaveCommandChanges(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void RaiseMapCommandChanges(WorkFlowStepDetailViewModel obj)
        {
            RaiseCommandChanges();
        }


        /// <summary>
        /// async void because it is started from the SelectedTemplate setter. The workflow first
        /// records the new template's reference and attribute ids, then the steps are reloaded and
        /// the step view models rebuilt for that template.
        /// </summary>
        private async void OnSelectedTemplateChanged()
        {
            if (_workflow != null)
            {
                _workflow.ParameterOneId = _selectedTemplate != null ? _selectedTemplate.ReferenceId : null;
                _workflow.TemplateId = _selectedTemplate != null ? _selectedTemplate.AttributeId : null;
            }

            await GetWorkFlowStepsAsync();
            SetStepDetails();
        }

        /// <summary>
        /// Unregisters the Messenger handler and detaches event handlers before dropping the
        /// references. The command fields are nulled, so their getters would create new commands if
        /// accessed again.
        /// </summary>
        public override void Cleanup()
        {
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

            _mapUnmapRolesCommand = null;
            _otherAccessibilityCommand = null;
            _viewLogsCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
