/*
 * Drives a dialog that adds or edits an office management-of-change workflow. RefreshAsync first
 * loads template attributes filtered to the OfficeMoc module, then loads the workflow by id, or an
 * empty workflow when there is no id. In add mode it then loads default steps for the chosen
 * template, and wraps the raw steps in step view models. Role choices for the selected step come
 * back through Messenger on this view model's ID. Saving validates, copies step changes into the
 * workflow entity and calls the workflow's Save, whose SaveExecuted event closes the dialog and
 * notifies the parent on the _parentId token.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Resource.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.AddEditWorkflow
{
    public class AddEditOfficeMOCWorkflowViewModel : BaseNavigationViewModel
    {
        #region Property

        /// <summary>
        /// Workflow module id from the navigation parameter; used to fetch template steps and
        /// written to WalIdWorkflowModule on save.
        /// </summary>
        private string _moduleId;
        /// <summary>
        /// Empty or null means add mode: step loading by template is only allowed then, and
        /// ViewLogs does nothing.
        /// </summary>
        private string _workflowId;
        private string _referenceModuleId;
        /// <summary>
        /// Messenger token the parent listens on; SaveExecuted sends true on it after a successful
        /// save.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Raw step records the step view models are built from. In edit mode they come from the
        /// workflow details; in add mode they come from the template lookup. SetSave reconciles
        /// them with StepDetailsList before saving.
        /// </summary>
        private List<WorkFlowStepDetail> _stepList;

        private WorkFlowDetailsViewModel _workflow;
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

        private SpecialisedObservableCollection<WorkFlowStepDetailViewModel> _stepDetailsList;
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

        private string _moduleName;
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

        private bool _isEdit;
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

        private List<WorkFlowAttributeByLookupResponse> _templateList;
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

        private WorkFlowAttributeByLookupResponse _selectedTemplate;
        public WorkFlowAttributeByLookupResponse SelectedTemplate
        {
            get
            {
                return _selectedTemplate;
            }

            set
            {
                // Set returns true only when the value actually changes, so re-assigning the same
                // template does not reload steps.
                if (Set(() => SelectedTemplate, ref _selectedTemplate, value))
                {
                    OnSelectedTemplateChanged();
                }
            }
        }

        private RelayCommand _mapUnmapRolesCommand;
        public RelayCommand MapUnmapRolesCommand
        {
            get
            {
                // Created lazily on first access; its CanExecute is re-queried through
                // RaiseCommandChanges whenever the step selection or step contents change.
                return _mapUnmapRolesCommand ?? (_mapUnmapRolesCommand = new RelayCommand(NavigateToMapUnmapRoles, CanNavigateToMapUnmapRoles));
            }
        }

        private RelayCommand _otherAccessibilityCommand;
        public RelayCommand OtherAccessibilityCommand
        {
            get
            {
                // CanNavigateToOtherAccessibility always returns true, so this command is never
                // disabled and RaiseCommandChanges does not refresh it.
                return _otherAccessibilityCommand ?? (_otherAccessibilityCommand = new RelayCommand(NavigateToOtherAccessibility, CanNavigateToOtherAccessibility));
            }
        }

        private RelayCommand _viewLogsCommand;
        public RelayCommand ViewLogsCommand
        {
            get
            {
                // No CanExecute predicate; ViewLogs itself ignores the call when there is no
                // workflow id yet.
                return _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Enabled only while the workflow or some step is dirty; see
                // CanSaveWorkflowDetails.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveWorkflowDetails, CanSaveWorkflowDetails));
            }
        }

        #endregion

        #region Constructor

        public AddEditOfficeMOCWorkflowViewModel()
           : base("Add Office Management Of Change Work Flow", "Add Office Management Of Change Work Flow")
        {
            // NavigateToMapUnmapRoles passes ID as ParentId, which is the token this registration
            // listens on. Cleanup removes the registration.
            Messenger.Default.Register<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);
            CreateValidations();
        }

        #endregion

        #region Refresh
        public override async Task RefreshAsync(object parameter)
        {
            // The order matters. SetTemplate inside the details load needs TemplateList already
            // filled. The steps load stores its result only when Workflow.Entity exists.
            // SetStepDetails needs _stepList from one of the two loads.
            ExtractParameters(parameter);
            SetDialogTitle();
            await GetWorkflowAttributeByLookupCode();
            await GetWorkFlowDetailsByWorkFlowId();
            await GetWorkFlowStepsAsync();
            SetStepDetails();
        }

        #endregion

        #region RaiseCommandChanges

        public override void RaiseCommandChanges()
        {
            // Only these two commands have predicates that change; the other accessibility command
            // is always enabled and view logs has none.
            if (MapUnmapRolesCommand != null)
            {
                MapUnmapRolesCommand.RaiseCanExecuteChanged();
            }

            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Validate

        public override bool Validate()
        {
            bool isValid = true;

            if (_workflow != null)
            {
                // Validate is called before && so that every child is validated and shows its
                // errors, even after an earlier one fails.
                isValid = _workflow.Validate() && isValid;
            }

            if (_stepDetailsList != null && _stepDetailsList.Any())
            {
                _stepDetailsList.ToList().ForEach(x =>
                {
                    // The same ordering applies here: each step runs Validate even when isValid is
                    // already false.
                    isValid = x.Validate() && isValid;
                });
            }

            return base.Validate() && isValid;
        }

        #endregion

        #region ExtractParameters

        private void ExtractParameters(object parameter)
        {
            // For any other parameter type, every field keeps its current value; on a first
            // refresh that means add mode with no module.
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

        #endregion

        #region SetDialogTitle

        private void SetDialogTitle()
        {
            Title = IsEdit ? "Edit Office Management Of Change Work Flow" : "Add Office Management Of Change Work Flow";
        }

        #endregion

        #region CreateValidations

        private void CreateValidations()
        {
            // The empty string marks the property as valid; a null template yields the
            // blank-template message.
            AddPropertyValidation(() => SelectedTemplate, () => _selectedTemplate == null ? "Template cannot be blank." : string.Empty);
        }

        #endregion

        #region GetWorkflowAttributeByLookupCode
        private async Task GetWorkflowAttributeByLookupCode()
        {
            AddIsBusy();
            // An OperationCanceledException is swallowed, so a cancelled request just leaves
            // result null.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<WorkFlowAttributeByLookupResponse> result = null;
            try
            {
                result = await VMService.DataService.MaintainerService.GetWorkflowAttributeByLookupCode(
                     new List<WorkFlowMaintainerAttributeEnum> { WorkFlowMaintainerAttributeEnum.Template }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // The result is kept only for entries whose lookup code is Template and whose
                // parent is the OfficeMoc module. If none match, TemplateList keeps its previous
                // value, which is null on a first load.
                if (result.Any(r => r.LookupCode == WorkFlowMaintainerAttributeEnum.Template.GetKeyValue()
                                && r.WalIdParent == WorkflowModule.OfficeMoc.GetKeyValue()))
                {
                    TemplateList = new List<WorkFlowAttributeByLookupResponse>(result.Where(r => r.LookupCode == WorkFlowMaintainerAttributeEnum.Template.GetKeyValue()
                                && r.WalIdParent == WorkflowModule.OfficeMoc.GetKeyValue()));
                }
            }
        }
        #endregion

        #region GetWorkFlowDetailsByWorkFlowId
        private async Task GetWorkFlowDetailsByWorkFlowId()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            WorkFlowDetails result = null;

            AddIsBusy();

            try
            {
                // In add mode no request is made, so result stays null and the else branch creates
                // an empty workflow.
                if (!string.IsNullOrWhiteSpace(_workflowId))
                {
                    result = await VMService.DataService.MaintainerService.GetWorkFlowDetailsByWorkFlowId(
                        new WorkFlowRequest
                        {
                            WorkFlowId = _workflowId
                        }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // In edit mode the stored steps become the source for SetStepDetails, and
                // GetWorkFlowStepsAsync will not replace them.
                _stepList = result.StepList;

                Workflow = new WorkFlowDetailsViewModel(result, NavigationContext);
                // The workflow must exist before SetTemplate runs, because it reads
                // _workflow.TemplateId.
                SetTemplate();
            }
            else
            {
                Workflow = new WorkFlowDetailsViewModel(NavigationContext);
            }

            if (Workflow != null)
            {
                // These handlers are attached to whichever Workflow instance this call creates.
                // The save outcome and property changes of that instance drive SaveExecuted and
                // the Save button.
                Workflow.SaveExecuted += SaveExecuted;
                Workflow.PropertyChanged += RaiseSaveCommandChanges;
            }
        }
        #endregion

        #region SetTemplate

        private void SetTemplate()
        {
            if (_workflow != null)
            {
                if (!string.IsNullOrWhiteSpace(_workflow.TemplateId) && _templateList != null && _templateList.Any(p => p.AttributeId == _workflow.TemplateId))
                {
                    // The backing field is set and the change is raised by hand, so the
                    // SelectedTemplate setter is bypassed. OnSelectedTemplateChanged therefore
                    // does not run while loading an existing workflow, and neither the template
                    // ids nor the steps are rewritten.
                    _selectedTemplate = _templateList.FirstOrDefault(p => p.AttributeId == _workflow.TemplateId);
                    RaisePropertyChanged(() => SelectedTemplate);
                }
            }
        }

        #endregion

        #region GetWorkFlowStepsAsync
        private async Task GetWorkFlowStepsAsync()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            List<WorkFlowStepDetail> result = null;

            AddIsBusy();

            try
            {
                // Steps are fetched only in add mode with a module id and a selected template,
                // using the template's AttributeId as ParameterOne. For example, when editing a
                // workflow with id set, this block is skipped and the steps from the details stay.
                if (string.IsNullOrWhiteSpace(_workflowId) && !string.IsNullOrWhiteSpace(_moduleId) && SelectedTemplate != null && !string.IsNullOrWhiteSpace(SelectedTemplate.AttributeId))
                {
                    result = await VMService.DataService.MaintainerService.GetWorkFlowStepsByModuleId(
                        new WorkFlowRequest
                        {
                            ModuleId = _moduleId,
                            ParameterOne = SelectedTemplate.AttributeId
                        }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // When nothing was fetched, or there is no workflow entity, _stepList keeps its
            // current contents.
            if (result != null && Workflow != null && Workflow.Entity != null)
            {             
                _stepList = result;
            }
        }
        #endregion

        #region SetStepDetails

        private void SetStepDetails()
        {
            if (_stepList != null && _stepList.Any())
            {
                // Each step view model gets RaiseCommandChanges as ExternalChanges, so editing a
                // step can re-enable Save and the role-mapping command.
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext,
                    _stepList.Select(x => new WorkFlowStepDetailViewModel(IsEdit, x, NavigationContext)
                    {
                        ExternalChanges = RaiseCommandChanges
                    }));
            }
            else
            {
                // With no steps the list is still created, just empty, so the commands and
                // Validate see a non-null collection.
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext);
            }

            if (_stepDetailsList != null)
            {
                _stepDetailsList.OnSelectedItemChanged += RaiseMapCommandChanges;
                // The first step is selected, when one exists, so the role-mapping command is
                // enabled as soon as steps load; with an empty list SelectedItem stays null.
                _stepDetailsList.SelectedItem = _stepDetailsList.FirstOrDefault();
            }
        }

        #endregion

        #region NavigateToMapUnmapRoles

        private bool CanNavigateToMapUnmapRoles()
        {
            return StepDetailsList != null && StepDetailsList.SelectedItem != null;
        }

        private void NavigateToMapUnmapRoles()
        {
            MarineMaintenanceParameter param = new MarineMaintenanceParameter
            {
                ParentId = ID,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                WorkflowName = Workflow?.WorkFlowName,
                StatusName = StepDetailsList?.SelectedItem?.StatusName,
                RoleIds = StepDetailsList?.SelectedItem?.RoleList != null ? StepDetailsList.SelectedItem.RoleList.Where(x => !x.IsDeleted).Select(x => x.RoleId).ToList() : null
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapUnmapRoleDialog(NavigationContext, param);
        }

        #endregion

        #region NavigateToOtherAccessibility

        private bool CanNavigateToOtherAccessibility()
        {
            return true;
        }

        private void NavigateToOtherAccessibility()
        {
            List<WorkFlowRoleDetail> distinctRoles = new List<WorkFlowRoleDetail>();

            if (StepDetailsList != null && StepDetailsList.Any())
            {
                StepDetailsList.ToList().ForEach(x =>
                {
                    if (x.RoleList != null && x.RoleList.Any())
                    {
                        x.RoleList.Where(y => !y.IsDeleted).ToList().
                        ForEach(z =>
                        {
                            // Roles are collected across all steps, skipping deleted ones and
                            // keeping the first one seen for each RoleId. For example, step A with
                            // r1 and r2 and step B with r2 and r3 yield r1, r2, r3.
                            if (!distinctRoles.Any(role => role.RoleId == z.RoleId))
                            {
                                distinctRoles.Add(z.Entity);
                            }
                        });
                    }
                });
            }

            MarineMaintenanceParameter param = new MarineMaintenanceParameter
            {
                WorkflowModuleId = _moduleId,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                DistinctRoles = distinctRoles
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToOtherAccessibilityDialog(NavigationContext, param);
        }

        #endregion

        #region ViewLogs
        private void ViewLogs()
        {
            if (!string.IsNullOrWhiteSpace(_workflowId))
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToWorkflowAuditLogViewDialog(NavigationContext, _workflowId);
            }
        }
        #endregion

        #region SaveWorkflowDetails

        private bool CanSaveWorkflowDetails()
        {
            // Either a dirty workflow header or any step reporting IsStepDirty enables saving.
            return (_workflow != null && _workflow.IsDirty) || (_stepDetailsList != null && _stepDetailsList.Any(s => s.IsStepDirty()));
        }

        private void SaveWorkflowDetails()
        {
            if (Validate())
            {
                // Step changes are written into the entity before SaveAsync starts, because Save
                // works on the workflow as it stands.
                SetSave();
                // The task is not awaited; the outcome arrives through the SaveExecuted event
                // handled below.
                var saveTask = SaveAsync();
            }
        }

        private void SetSave()
        {
            // Priorities are set before UpdateSteps and before the updated steps are copied into
            // the entity, so the entity receives the final ordering.
            SaveWorkflowStepsUtility.SetStepPriority(StepDetailsList, _stepList);
            SaveWorkflowStepsUtility.UpdateSteps(StepDetailsList, _stepList);
            AddUpdatedStepsInEntity();

            if (_workflow != null)
            {
                // ModuleId receives the reference module id and WalIdWorkflowModule receives the
                // workflow module id, as set from the navigation parameter.
                _workflow.ModuleId = _referenceModuleId;
                _workflow.WalIdWorkflowModule = _moduleId;
            }
        }

        private void AddUpdatedStepsInEntity()
        {
            if (_workflow != null && _workflow.Entity != null)
            {
                // The entity's step list is replaced with the utility's result, built from both
                // the step view models and the raw steps.
                _workflow.Entity.StepList = SaveWorkflowStepsUtility.GetUpdatedStepsForEntity(StepDetailsList, _stepList);
            }
        }

        private async Task SaveAsync()
        {
            if (_workflow != null)
            {
                // The busy counter is raised only while a workflow exists, matching the
                // RemoveIsBusy that follows the awaited Save.
                AddIsBusy();

                await _workflow.Save();

                RemoveIsBusy();
            }
        }

        private void SaveExecuted(object sender, EvraTo.Framework.Common.Events.EventArgs<bool> e)
        {
            // A null argument counts as failure, the same as a false result, and shows the error
            // alert.
            if (e != null && e.Data)
            {
                CloseAfterSave();
                // After the dialog closes, true is sent on the parent's token so the parent can
                // react to the saved workflow.
                Messenger.Default.Send(true, _parentId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save workflow details.");
            }
        }

        #endregion

        #region MapRolesWithStatus

        private void MapRolesWithStatus(List<WorkFlowMaintainerRoleResponse> roleList)
        {
            // Roles returned from the mapping dialog are applied only to the step that is selected
            // now; if none is selected they are dropped, but commands are still refreshed.
            if (StepDetailsList != null && StepDetailsList.SelectedItem != null)
            {
                StepDetailsList.SelectedItem.MapRolesWithStep(roleList);
            }

            RaiseCommandChanges();
        }

        #endregion

        #region RaiseSaveCommandChanges

        /// <summary>
        /// Any property change on the workflow re-evaluates Save, because IsDirty may have changed.
        /// </summary>
        private void RaiseSaveCommandChanges(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        #endregion

        #region RaiseMapCommandChanges

        /// <summary>
        /// A change of the selected step decides whether role mapping is possible.
        /// </summary>
        private void RaiseMapCommandChanges(WorkFlowStepDetailViewModel obj)
        {
            RaiseCommandChanges();
        }

        #endregion

        #region OnSelectedTemplateChanged

        /// <summary>
        /// This is async void because it runs from a property setter. It writes the template's
        /// ReferenceId and AttributeId into the workflow. In add mode it reloads template steps,
        /// then rebuilds the step view models from _stepList.
        /// </summary>
        private async void OnSelectedTemplateChanged()
        {
            if (_workflow != null)
            {
                _workflow.ParameterOneId = _selectedTemplate?.ReferenceId;
                _workflow.TemplateId = _selectedTemplate?.AttributeId;
            }
            await GetWorkFlowStepsAsync();

            SetStepDetails();
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // The registration made in the constructor is removed with the same token and handler.
            Messenger.Default.Unregister<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);

            if (_workflow != null)
            {
                // The SaveExecuted handler is detached before the workflow is cleaned up and
                // released.
                _workflow.SaveExecuted -= SaveExecuted;
                _workflow.Cleanup();
                _workflow = null;
            }

            if (_stepDetailsList != null)
            {
                // The selection handler is detached from the collection that is current at this
                // point before that collection is cleaned up.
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

            // The commands are nulled, so any later access through the properties would create
            // fresh commands.
            _mapUnmapRolesCommand = null;
            _otherAccessibilityCommand = null;
            _viewLogsCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
