/*
 * Backs the dialog for adding or editing an environmental-management workflow. RefreshAsync reads
 * the navigation parameter, loads the form templates for the environmental module, and loads the
 * workflow by id or creates an empty one. With no workflow id it also loads the module's default
 * steps, then wraps the steps in item view models. Commands open the role-mapping,
 * other-accessibility and audit-log dialogs, and mapped roles come back through a Messenger
 * registration keyed by ID. Saving validates, merges step edits into the workflow entity and saves
 * through the workflow view model, whose SaveExecuted event closes the dialog and notifies the
 * parent.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.AddEditWorkflow
{
    public class AddEditEnvironmentalManagementWorkflowViewModel : BaseNavigationViewModel
    {
        #region "Fields"
        private string _moduleId;
        private string _workflowId;
        private string _referenceModuleId;
        private string _parentId;
        /// <summary>
        /// Raw step records, taken from the loaded workflow or from the module's defaults; they
        /// feed SetStepDetails and serve as the baseline SaveWorkflowStepsUtility compares against
        /// when saving.
        /// </summary>
        private List<WorkFlowStepDetail> _stepList;

        private WorkFlowDetailsViewModel _workflow;
        private SpecialisedObservableCollection<WorkFlowStepDetailViewModel> _stepDetailsList;
        private string _moduleName;
        private bool _isEdit;
        private List<WorkFlowAttributeByLookupResponse> _templateList;
        private WorkFlowAttributeByLookupResponse _selectedTemplate;
        #endregion

        #region "Properties"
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

        public List<WorkFlowAttributeByLookupResponse> TemplateList
        {
            get => _templateList;
            set => Set(() => TemplateList, ref _templateList, value);
        }

        public WorkFlowAttributeByLookupResponse SelectedTemplate
        {
            get => _selectedTemplate;
            set
            {
                // Set returns true only when the value actually changes, so the workflow's
                // template ids are rewritten only on a real change; SetTemplate writes the field
                // directly and does not reach this path.
                if (Set(() => SelectedTemplate, ref _selectedTemplate, value))
                    OnSelectedTemplateChanged();
            }
        }

        private RelayCommand _mapUnmapRolesCommand;
        /// <summary>
        /// Can run only while a step is selected; RaiseCommandChanges re-queries this whenever the
        /// selection or a step changes.
        /// </summary>
        public RelayCommand MapUnmapRolesCommand =>
            _mapUnmapRolesCommand ?? (_mapUnmapRolesCommand = new RelayCommand(NavigateToMapUnmapRoles, CanNavigateToMapUnmapRoles));

        private RelayCommand _otherAccessibilityCommand;
        public RelayCommand OtherAccessibilityCommand =>
            _otherAccessibilityCommand ?? (_otherAccessibilityCommand = new RelayCommand(NavigateToOtherAccessibility, CanNavigateToOtherAccessibility));

        private RelayCommand _viewLogsCommand;
        public RelayCommand ViewLogsCommand =>
            _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs));

        private RelayCommand _saveCommand;
        /// <summary>
        /// Enabled only when the workflow or at least one step reports itself dirty.
        /// </summary>
        public RelayCommand SaveCommand =>
            _saveCommand ?? (_saveCommand = new RelayCommand(SaveWorkflowDetails, CanSaveWorkflowDetails));
        #endregion

        #region "Constructor"
        public AddEditEnvironmentalManagementWorkflowViewModel() : base("Add Environmental Management Work Flow", "Add Environmental Management Work Flow")
        {
            // Registered with this view model's ID as the token, the same value
            // NavigateToMapUnmapRoles passes as ParentId, so only role lists sent with that token
            // reach MapRolesWithStatus.
            Messenger.Default.Register<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);

            CreateValidations();
        }
        #endregion

        #region "Refresh Methods"
        /// <summary>
        /// The order matters: templates must be loaded before the workflow so SetTemplate can match
        /// its TemplateId, Workflow must exist before the steps call because that call keeps its
        /// result only when Workflow.Entity is set, and SetStepDetails runs last because it reads
        /// _stepList and IsEdit.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            SetDialogTitle();
            
            await GetWorkflowAttributeByLookupCode();

            await GetWorkFlowDetailsByWorkFlowId();

            await GetWorkFlowStepsAsync();

            SetStepDetails();
        }

        public override void RaiseCommandChanges()
        {
            // Only these two are re-queried, because OtherAccessibility's can-execute is
            // constantly true and ViewLogs has no can-execute.
            MapUnmapRolesCommand?.RaiseCanExecuteChanged();
            SaveCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // Uses &= rather than short-circuiting, so every step's Validate runs even after an
            // earlier one fails.
            bool isValid = true;

            if (_workflow != null)
                isValid &= _workflow.Validate();

            if (_stepDetailsList != null && _stepDetailsList.Any())
                _stepDetailsList.ToList().ForEach(x => { isValid &= x.Validate(); });

            // The non-short-circuit & makes base.Validate run whatever isValid already is.
            return base.Validate() & isValid;
        }
        #endregion

        
        #region "Primary Methods"
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type, or null, leaves the identifiers from the previous refresh
            // in place.
            if (parameter is MarineMaintenanceParameter)
            {
                MarineMaintenanceParameter param = parameter as MarineMaintenanceParameter;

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

        private void SetDialogTitle()
        {
            Title = IsEdit ? "Edit Environmental Management Work Flow" : "Add Environmental Management Work Flow";
        }

        private void CreateValidations()
        {
            // The rule returns the error text when no template is selected; an empty string marks
            // the property valid.
            AddPropertyValidation(() => SelectedTemplate,
                                  () => _selectedTemplate == null ? "Template cannot be blank." : string.Empty);
        }
        #endregion

         #region "WorkFlowAttribute Methods"
        /// <summary>
        /// Requests the WorkFlowForm attributes; on cancellation it returns at once and
        /// TemplateList keeps its previous value.
        /// </summary>
        private async Task GetWorkflowAttributeByLookupCode()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<WorkFlowAttributeByLookupResponse> result = null;
            try
            {
                result = await VMService.DataService.MaintainerService.GetWorkflowAttributeByLookupCode
                                                                (new List<WorkFlowMaintainerAttributeEnum> 
                                                                 { WorkFlowMaintainerAttributeEnum.WorkFlowForm }, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // Only entries whose lookup code is the WorkFlowForm key and whose parent is the
            // environmental module key are kept; when none match, TemplateList is left as it was
            // rather than replaced by an empty list.
            if (result != null && result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(WorkFlowMaintainerAttributeEnum.WorkFlowForm)
                                              && r.WalIdParent == EnumsHelper.GetKeyValue(WorkflowModule.Enviromental)))
            {
                TemplateList = new List<WorkFlowAttributeByLookupResponse>(result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(WorkFlowMaintainerAttributeEnum.WorkFlowForm)
                                              && r.WalIdParent == EnumsHelper.GetKeyValue(WorkflowModule.Enviromental)));
            }
        }
        #endregion

        #region "Get Methods"
        /// <summary>
        /// Without a workflow id no request is made, result stays null and an empty workflow is
        /// created, which is the add-mode path.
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
                    result = await VMService.DataService.MaintainerService.GetWorkFlowDetailsByWorkFlowId
                                           (new WorkFlowRequest
                                           {
                                               WorkFlowId = _workflowId,
                                           }, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Continue with an empty workflow.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // In edit mode the saved steps become the baseline; GetWorkFlowStepsAsync makes no
                // request then, so they are kept.
                _stepList = result.StepList;

                Workflow = new WorkFlowDetailsViewModel(result, NavigationContext);
                // Runs after Workflow is assigned because SetTemplate reads _workflow.TemplateId.
                SetTemplate();
            }
            else
            {
                Workflow = new WorkFlowDetailsViewModel(NavigationContext);
            }

            if (Workflow != null)
            {
                // SaveExecuted ends the dialog after saving, and each property change re-queries
                // the commands so Save turns on once the workflow becomes dirty.
                Workflow.SaveExecuted += SaveExecuted;
                Workflow.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        /// <summary>
        /// Sets the field and raises PropertyChanged itself instead of using the setter, so loading
        /// does not trigger OnSelectedTemplateChanged and rewrite the ids just read. If TemplateId
        /// matches no entry's AttributeId, SelectedTemplate stays null and validation reports a
        /// blank template.
        /// </summary>
        private void SetTemplate()
        {
            if (_workflow != null)
            {
                if (!String.IsNullOrWhiteSpace(_workflow.TemplateId)
                    && _templateList != null && _templateList.Any(p => p.AttributeId == _workflow.TemplateId))
                {
                    _selectedTemplate = _templateList.FirstOrDefault(p => p.AttributeId == _workflow.TemplateId);
                    RaisePropertyChanged(() => SelectedTemplate);
                }
            }
        }

        /// <summary>
        /// Fetches default steps only in add mode, when there is no workflow id but a module id;
        /// cancellation returns with _stepList unchanged.
        /// </summary>
        private async Task GetWorkFlowStepsAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            List<WorkFlowStepDetail> result = null;
            AddIsBusy();
            try
            {
                if (string.IsNullOrWhiteSpace(_workflowId) && !string.IsNullOrWhiteSpace(_moduleId))
                {
                    result = await VMService.DataService.MaintainerService.GetWorkFlowStepsByModuleId
                                           (new WorkFlowRequest
                                           {
                                               ModuleId = _moduleId,
                                           }, token);
                }
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // The steps are kept only when the workflow has an entity, since saving later writes
            // the merged steps into Workflow.Entity.
            if (result != null && Workflow != null && Workflow.Entity != null)
            {
                _stepList = result;
            }
        }
        #endregion

        #region "StepDetails Methods"
        /// <summary>
        /// Each step is wrapped with ExternalChanges set to RaiseCommandChanges so editing a step
        /// re-queries the Save and Map commands; a null or empty step list gives an empty
        /// collection.
        /// </summary>
        private void SetStepDetails()
        {
            if(_stepList != null && _stepList.Any())
            {
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext,
                                                  _stepList.Select(x => new WorkFlowStepDetailViewModel(IsEdit, x, NavigationContext)
                                                  {
                                                      ExternalChanges = RaiseCommandChanges
                                                  }
                                                  ));
            }
            else
            {
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext);
            }

            if (_stepDetailsList != null)
            {
                // The handler is attached before the first step is selected so that selection can
                // re-query the map command; with no steps SelectedItem becomes null.
                StepDetailsList.OnSelectedItemChanged += RaiseMapCommandChanges;
                StepDetailsList.SelectedItem = StepDetailsList.FirstOrDefault();
            }
        }
        #endregion

        #region "Map UnMap Roles Methods"
        private bool CanNavigateToMapUnmapRoles()
        {
            return StepDetailsList != null && StepDetailsList.SelectedItem != null;
        }

        /// <summary>
        /// ParentId is this view model's ID, matching the constructor's Messenger token. RoleIds
        /// holds only the non-deleted roles of the selected step and is null when no step is
        /// selected or it has no role list.
        /// </summary>
        private void NavigateToMapUnmapRoles()
        {
            MarineMaintenanceParameter parameter = new MarineMaintenanceParameter
            {
                ParentId = ID,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                WorkflowName = Workflow?.WorkFlowName,
                StatusName = StepDetailsList?.SelectedItem != null ? StepDetailsList?.SelectedItem.StatusName : null,
                RoleIds = StepDetailsList?.SelectedItem != null && StepDetailsList.SelectedItem.RoleList != null ? StepDetailsList.SelectedItem.RoleList
                                                                                                                         .Where(x => !x.IsDeleted)
                                                                                                                         .Select(x => x.RoleId).ToList() : null
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapUnmapRoleDialog(NavigationContext, parameter);
        }
        #endregion

        #region "Other Accessibility Methods"
        private bool CanNavigateToOtherAccessibility()
        {
            return true;
        }

        /// <summary>
        /// Collects the non-deleted roles of all steps, keeping the first occurrence of each
        /// RoleId. Example: step A has roles 1 and 2, step B has 2 and a deleted 3, giving roles 1
        /// and 2.
        /// </summary>
        private void NavigateToOtherAccessibility()
        {
            List<WorkFlowRoleDetail> distinctRoles = new List<WorkFlowRoleDetail>();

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

            MarineMaintenanceParameter parameter = new MarineMaintenanceParameter
            {
                WorkflowModuleId = _moduleId,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                DistinctRoles = distinctRoles
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToOtherAccessibilityDialog(NavigationContext, parameter);
        }
        #endregion

        #region "Dialog Methods"
        /// <summary>
        /// In add mode there is no workflow id, so the command does nothing.
        /// </summary>
        private void ViewLogs()
        {
            if (!string.IsNullOrWhiteSpace(_workflowId))
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToWorkflowAuditLogViewDialog(NavigationContext, _workflowId);
            }
        }
        #endregion

        #region "Save Methods"
        private bool CanSaveWorkflowDetails()
        {
            return (_workflow != null && _workflow.IsDirty) || (_stepDetailsList != null && _stepDetailsList.Any(s => s.IsStepDirty()));
        }

        /// <summary>
        /// A failed validation saves nothing. SetSave must come first so the entity carries the
        /// updated steps, and the save task is not awaited: its outcome arrives through
        /// SaveExecuted.
        /// </summary>
        private void SaveWorkflowDetails()
        {
            if (Validate())
            {
                SetSave();
                var task = SaveAsync();
            }
        }

        /// <summary>
        /// Step priorities are set and steps updated against the baseline before the merged list is
        /// written into the entity; the workflow then receives the reference module id as ModuleId
        /// and the module id as WalIdWorkflowModule.
        /// </summary>
        private void SetSave()
        {
            SaveWorkflowStepsUtility.SetStepPriority(StepDetailsList, _stepList);
            SaveWorkflowStepsUtility.UpdateSteps(StepDetailsList, _stepList);
            AddUpdatedStepsInEntity();
            if (_workflow != null)
            {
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

        /// <summary>
        /// Busy state is held for the length of the workflow's own save call.
        /// </summary>
        private async Task SaveAsync()
        {
            if (Workflow != null)
            {
                AddIsBusy();
                await Workflow.Save();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// On success the dialog closes and true is sent with _parentId as the token, reaching
        /// whatever registered with that id; null arguments or false show an error alert and keep
        /// the dialog open.
        /// </summary>
        private void SaveExecuted(object sender, Framework.Common.Events.EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                CloseAfterSave();
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(true, _parentId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save workflow details.");
            }
        }
        #endregion

        #region "Property Changed Methods"
        /// <summary>
        /// Returned roles apply only to the step selected now; with no selection they are dropped,
        /// but the commands are re-queried either way.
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
        /// Clearing the template nulls both ParameterOneId and TemplateId; with no workflow loaded
        /// the selection is not copied anywhere.
        /// </summary>
        private void OnSelectedTemplateChanged()
        {
            if (_workflow != null)
            {
                _workflow.ParameterOneId = _selectedTemplate != null ? _selectedTemplate.ReferenceId : null;
                _workflow.TemplateId = _selectedTemplate != null ? _selectedTemplate.AttributeId : null;
            }
        }
        #endregion

        #region "Cleanup"
        /// <summary>
        /// Unregisters with the same token and handler used in the constructor, detaches the event
        /// handlers added here, cleans up the child view models and nulls the cached commands, so a
        /// later access to a command property would create a new one.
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
