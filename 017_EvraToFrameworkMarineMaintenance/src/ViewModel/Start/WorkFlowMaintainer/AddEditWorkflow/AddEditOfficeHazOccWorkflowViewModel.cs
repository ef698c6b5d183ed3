/*
 * Drives an add-or-edit dialog for an office HazOcc workflow: it loads the two parameter lookups,
 * the workflow details and its steps, lets the user pick parameters and map roles per step, and
 * saves. RefreshAsync sets the load order: parameter lists first, then the workflow, then the
 * module's default steps for a new workflow, and last the step view models built from the shared
 * _stepList. On save, SetStepPriority and UpdateSteps change _stepList in place.
 * GetUpdatedStepsForEntity then copies and trims that list into the entity that the workflow view
 * model saves. The save outcome comes back through the SaveExecuted event, and role picks from the
 * mapping dialog arrive over the messenger keyed by this view model's ID.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Events;
using WorkFlowMaintainerAttributeEnum = EvraTo.DataServices.Shared.Enumerations.Vessel.WorkFlowMaintainerAttributeEnum;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.AddEditWorkflow
{
    public class AddEditOfficeHazOccWorkflowViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Workflow module id from the navigation parameter. It selects the default steps for a new
        /// workflow, is saved as WalIdWorkflowModule, and is passed to the accessibility dialog.
        /// </summary>
        private string _moduleId;
        /// <summary>
        /// Empty for a new workflow. It decides whether details are fetched, whether default steps
        /// are fetched instead, and whether audit logs can be opened.
        /// </summary>
        private string _workflowId;
        /// <summary>
        /// Written to the workflow's ModuleId on save and passed to both role dialogs.
        /// </summary>
        private string _referenceModuleId;
        /// <summary>
        /// Messenger token used to tell the opener that a save succeeded.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Stored steps, taken from the workflow details or, for a new workflow, from the module
        /// defaults. Step view models are built from it, and saving edits it in place before a
        /// trimmed copy goes into the entity.
        /// </summary>
        private List<WorkFlowStepDetail> _stepList;

        private WorkFlowDetailsViewModel _workflow;
        public WorkFlowDetailsViewModel Workflow
        {
            get { return _workflow; }
            set { Set(() => Workflow, ref _workflow, value); }
        }


        private SpecialisedObservableCollection<WorkFlowStepDetailViewModel> _stepDetailsList;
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

        private List<WorkFlowAttributeByLookupResponse> _parameterOneList;
        public List<WorkFlowAttributeByLookupResponse> ParameterOneList
        {
            get { return _parameterOneList; }
            set { Set(() => ParameterOneList, ref _parameterOneList, value); }
        }

        private List<WorkFlowAttributeByLookupResponse> _parameterTwoList;
        public List<WorkFlowAttributeByLookupResponse> ParameterTwoList
        {
            get { return _parameterTwoList; }
            set { Set(() => ParameterTwoList, ref _parameterTwoList, value); }
        }

        private WorkFlowAttributeByLookupResponse _selectedParameterOne;
        public WorkFlowAttributeByLookupResponse SelectedParameterOne
        {
            get { return _selectedParameterOne; }
            set
            {
                // Set returns true only when the value changed, so selecting the same item again
                // does not write to the workflow a second time.
                if (Set(() => SelectedParameterOne, ref _selectedParameterOne, value))
                    OnSelectedParameterOneChanged();
            }
        }

        private WorkFlowAttributeByLookupResponse _selectedParameterTwo;
        public WorkFlowAttributeByLookupResponse SelectedParameterTwo
        {
            get { return _selectedParameterTwo; }
            set
            {
                if (Set(() => SelectedParameterTwo, ref _selectedParameterTwo, value))
                    OnSelectedParameterTwoChanged();
            }
        }

        #region Commands

        private RelayCommand _mapUnmapRolesCommand;
        public RelayCommand MapUnmapRolesCommand
        {
            // Created on first use; Cleanup nulls the backing field, so a later get builds a fresh
            // command.
            get { return _mapUnmapRolesCommand ?? (_mapUnmapRolesCommand = new RelayCommand(NavigateToMapUnmapRoles, CanNavigateToMapUnmapRoles)); }
        }

        private RelayCommand _otherAccessibilityCommand;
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
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveWorkflowDetails, CanSaveWorkflowDetails)); }
        }

        #endregion

        #endregion

        #region Constructor Region

        /// <summary>
        /// SetDialogTitle replaces the base titles on each refresh. Role lists sent on the
        /// messenger with this instance's ID as token reach MapRolesWithStatus, and that same ID is
        /// what NavigateToMapUnmapRoles passes as ParentId.
        /// </summary>
        public AddEditOfficeHazOccWorkflowViewModel()
            : base("Add Office HazOcc Work Flow", "Add Office HazOcc Work Flow", null)
        {
            Messenger.Default.Register<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);
            CreateValidations();
        }

        #endregion

        #region Refresh region

        /// <summary>
        /// The order matters. The parameter lists must exist before the details load, because
        /// SetParameters matches the saved parameter ids against them. _stepList must be final
        /// before SetStepDetails builds the view models from it.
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

        #endregion


        #region Base overrides

        /// <summary>
        /// Only the map and save commands have can-execute checks that change; the accessibility
        /// command is always enabled and view logs has no check.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            MapUnmapRolesCommand?.RaiseCanExecuteChanged();
            SaveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Each validator is called before isValid is tested, so every step and the workflow run
        /// their checks even after one fails. Putting isValid first would short-circuit and skip
        /// the later ones. The result is true only if all of them pass.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;
            if (_workflow != null)
                isValid = _workflow.Validate() && isValid;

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

        #region Helpers

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored and the fields keep their earlier values; on
            // first load that means an add with no ids.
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

        private void SetDialogTitle()
        {
            Title = IsEdit ? "Edit HazOcc Work Flow" : "Add HazOcc Work Flow";
        }

        #endregion

        #region Workflow methods

        /// <summary>
        /// Each rule returns a message while its selection is null and an empty string once
        /// something is picked.
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => SelectedParameterOne, () =>
            {
                return _selectedParameterOne == null ? "Parameter 1 cannot be blank." : string.Empty;
            });

            AddPropertyValidation(() => SelectedParameterTwo, () =>
            {
                return _selectedParameterTwo == null ? "Parameter 2 cannot be blank." : string.Empty;
            });
        }

        private async Task GetWorkflowAttributeByLookupCode()
        {
            // IsBusy is added before the call and removed in finally, so a failed or cancelled
            // call still clears it.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<WorkFlowAttributeByLookupResponse> result = null;
            try
            {
                // Both HazOcc parameter lookups come back in one call and are split below.
                result = await VMService.DataService.MaintainerService.GetWorkflowAttributeByLookupCode(
                    new List<WorkFlowMaintainerAttributeEnum>
                    {
                        WorkFlowMaintainerAttributeEnum.HazOccParameter2,
                        WorkFlowMaintainerAttributeEnum.HazOccParameter1
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Rows are kept only if their LookupCode is the parameter's key and their WalIdParent
            // is the office HazOcc report module key. When no row matches, the list is not
            // replaced, so it stays null on first load or keeps the previous list. A cancelled
            // call leaves result null, with the same effect.
            if (result != null)
            {
                if (result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(WorkFlowMaintainerAttributeEnum.HazOccParameter1) && r.WalIdParent == EnumsHelper.GetKeyValue(WorkflowModule.OfficeHazOccReport)))
                    ParameterOneList = new List<WorkFlowAttributeByLookupResponse>(result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(WorkFlowMaintainerAttributeEnum.HazOccParameter1) && r.WalIdParent == EnumsHelper.GetKeyValue(WorkflowModule.OfficeHazOccReport)));
                if (result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(WorkFlowMaintainerAttributeEnum.HazOccParameter2) && r.WalIdParent == EnumsHelper.GetKeyValue(WorkflowModule.OfficeHazOccReport)))
                    ParameterTwoList = new List<WorkFlowAttributeByLookupResponse>(result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(WorkFlowMaintainerAttributeEnum.HazOccParameter2) && r.WalIdParent == EnumsHelper.GetKeyValue(WorkflowModule.OfficeHazOccReport)));
            }
        }

        private async Task GetWorkFlowDetailsByWorkFlowId()
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            WorkFlowDetails result = null;
            AddIsBusy();
            try
            {
                // A new workflow has no id, so no details are fetched.
                if (!string.IsNullOrWhiteSpace(_workflowId))
                {
                    result = await VMService.DataService.MaintainerService.GetWorkFlowDetailsByWorkFlowId(new WorkFlowRequest
                                                                                                          {
                                                                                                              WorkFlowId = _workflowId
                                                                                                          }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result, from a new workflow or a cancelled fetch, gives an empty workflow
            // view model and leaves _stepList as it was.
            if (result != null)
            {
                _stepList = result.StepList;
                Workflow = new WorkFlowDetailsViewModel(result, NavigationContext);
                SetParameters();
            }
            else
            {
                Workflow = new WorkFlowDetailsViewModel(NavigationContext);
            }

            // The workflow's save result and property changes feed back into this view model;
            // SaveExecuted is the only path by which the save outcome is seen.
            if (Workflow != null)
            {
                Workflow.SaveExecuted += SaveExecuted;
                Workflow.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        /// <summary>
        /// The backing fields are set directly and the change is raised by hand, so the setters'
        /// handlers do not write the same ids back to the workflow. An id that is blank or not
        /// found in its list leaves that selection as it was; if it is still null, the
        /// blank-parameter rule reports it.
        /// </summary>
        private void SetParameters()
        {
            if (_workflow != null)
            {
                if (!string.IsNullOrWhiteSpace(_workflow.ParameterOneId) && _parameterOneList != null && _parameterOneList.Any(p => p.ReferenceId == _workflow.ParameterOneId))
                {
                    _selectedParameterOne = _parameterOneList.FirstOrDefault(p => p.ReferenceId == _workflow.ParameterOneId);
                    RaisePropertyChanged(() => SelectedParameterOne);
                }

                if (!string.IsNullOrWhiteSpace(_workflow.ParameterTwoId) && _parameterTwoList != null && _parameterTwoList.Any(p => p.ReferenceId == _workflow.ParameterTwoId))
                {
                    _selectedParameterTwo = _parameterTwoList.FirstOrDefault(p => p.ReferenceId == _workflow.ParameterTwoId);
                    RaisePropertyChanged(() => SelectedParameterTwo);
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
                // Module default steps are fetched only for a new workflow; when editing,
                // _stepList stays as loaded with the details.
                if (!string.IsNullOrWhiteSpace(_moduleId) && string.IsNullOrWhiteSpace(_workflowId))
                {
                    result = await VMService.DataService.MaintainerService.GetWorkFlowStepsByModuleId(new WorkFlowRequest
                                                                                                       {
                                                                                                           ModuleId = _moduleId
                                                                                                       }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The defaults replace _stepList only when a workflow view model with an entity
            // exists.
            if (result != null && Workflow != null && Workflow.Entity != null)
            {
                _stepList = result;
            }
        }

        private void SetStepDetails()
        {
            // Each step view model calls RaiseCommandChanges through ExternalChanges, so step
            // edits re-evaluate the save and map commands. With no steps an empty collection is
            // used, so StepDetailsList is never null after a refresh.
            if (_stepList != null && _stepList.Any())
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext, _stepList.Select(x => new WorkFlowStepDetailViewModel(IsEdit, x, NavigationContext) { ExternalChanges = RaiseCommandChanges }));
            else
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext);

            if (_stepDetailsList != null)
            {
                // The handler is attached before the first item is selected on the next line, so
                // that selection, like later ones, refreshes the map command.
                _stepDetailsList.OnSelectedItemChanged += RaiseMapCommandChanges;
                _stepDetailsList.SelectedItem = _stepDetailsList.FirstOrDefault();
            }
        }

        #region command methods

        /// <summary>
        /// Mapping roles needs a selected step, since the returned roles are applied to that step.
        /// </summary>
        private bool CanNavigateToMapUnmapRoles()
        {
            return _stepDetailsList != null && _stepDetailsList.SelectedItem != null;
        }

        private void NavigateToMapUnmapRoles()
        {
            // RoleIds holds only the selected step's rows that are not marked deleted. It is null
            // when there is no selected step or no role list.
            MarineMaintenanceParameter param = new MarineMaintenanceParameter
            {
                ParentId = ID,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                WorkflowName = _workflow != null ? _workflow.WorkFlowName : null,
                StatusName = _stepDetailsList != null && _stepDetailsList.SelectedItem != null ? _stepDetailsList.SelectedItem.StatusName : null,
                RoleIds = _stepDetailsList != null && _stepDetailsList.SelectedItem != null && _stepDetailsList.SelectedItem.RoleList != null ? _stepDetailsList.SelectedItem.RoleList.Where(x => !x.IsDeleted).Select(x => x.RoleId).ToList() : null
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapUnmapRoleDialog(NavigationContext, param);
        }

        private bool CanNavigateToOtherAccessibility()
        {
            return true;
        }

        private void NavigateToOtherAccessibility()
        {
            // Roles are gathered across all steps, skipping deleted rows and keeping the first row
            // for each RoleId. Example: step one has R1 and a deleted R2, and step two has R2 and
            // R3. The result is R1, R2 taken from step two, and R3.
            var distinctRoles = new List<WorkFlowRoleDetail>();

            if (_stepDetailsList != null && _stepDetailsList.Any())
            {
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

            MarineMaintenanceParameter param = new MarineMaintenanceParameter
            {
                WorkflowModuleId = _moduleId,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                DistinctRoles = distinctRoles
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToOtherAccessibilityDialog(NavigationContext, param);
        }

        private void ViewLogs()
        {
            // Logs exist only for a saved workflow, so a new one opens nothing.
            if (!string.IsNullOrWhiteSpace(_workflowId))
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToWorkflowAuditLogViewDialog(NavigationContext, _workflowId);
        }

        /// <summary>
        /// Save is enabled while the workflow or any step reports changes.
        /// </summary>
        private bool CanSaveWorkflowDetails()
        {
            return (_workflow != null && _workflow.IsDirty) ||
                   (_stepDetailsList != null && _stepDetailsList.Any(s => s.IsStepDirty()));
        }

        /// <summary>
        /// A failed validation stops here and sends nothing. SaveAsync is started without awaiting,
        /// so the command returns at once and the outcome arrives through SaveExecuted.
        /// </summary>
        private void SaveWorkflowDetails()
        {
            if (Validate())
            {
                SetSave();
                Task save = SaveAsync();
            }
        }

        /// <summary>
        /// The order is required. SetStepPriority and UpdateSteps change _stepList in place, and
        /// AddUpdatedStepsInEntity copies _stepList, so it must run after both to carry the new
        /// numbers and roles.
        /// </summary>
        private void SetSave()
        {
            SetStepPriority(StepDetailsList, _stepList);

            //Updates Steps in wf
            UpdateSteps(StepDetailsList, _stepList);

            AddUpdatedStepsInEntity();

            if (_workflow != null)
            {
                // The reference module becomes ModuleId and the workflow module becomes
                // WalIdWorkflowModule.
                _workflow.ModuleId = _referenceModuleId;
                _workflow.WalIdWorkflowModule = _moduleId;
            }
        }

        private void AddUpdatedStepsInEntity()
        {
            // When no step is dirty, the entity's StepList is set to null.
            if (_workflow != null && _workflow.Entity != null)
            {
                _workflow.Entity.StepList = GetUpdatedStepsForEntity(StepDetailsList, _stepList);
            }
        }

        /// <summary>
        /// Renumbers the stored steps only when some view step is dirty, and changes _stepList, not
        /// the view models. A step's number is one more than the stored number of the nearest
        /// earlier view step that has another status, a non-null role list and no active committee
        /// role; with no such step it is 1. Example: A at 1, B at 2 with an active committee role,
        /// C at 3, where A has a role list. A gets 1 and B gets 2. C skips B and also gets 2.
        /// </summary>
        public void SetStepPriority(SpecialisedObservableCollection<WorkFlowStepDetailViewModel> stepDetailsList, List<WorkFlowStepDetail> stepList)
        {
            if (stepDetailsList != null && stepDetailsList.Any(s => s.IsStepDirty()) && stepList != null && stepList.Any())
            {
                stepDetailsList.ToList().ForEach(s =>
                {
                    var previousValidStep = stepDetailsList.Where(x => x.StatusStepNo < s.StatusStepNo && x.StatusId != s.StatusId && x.RoleList != null &&
                                                                       !x.RoleList.Any(r => string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.CommitteeRole)) && !r.IsDeleted))
                                                            .OrderBy(o => o.StatusStepNo).LastOrDefault();

                    // The earlier step is looked up by StatusId alone, and its number is read
                    // after any update made earlier in this loop, so numbers build on each other
                    // in list order.
                    var previousStep = previousValidStep != null ? stepList.FirstOrDefault(x => x.StatusId == previousValidStep.StatusId) : null;
                    // The step to renumber must match both StatusId and WalId; if none matches, it
                    // is skipped.
                    var step = stepList.FirstOrDefault(x => x.StatusId == s.StatusId && x.WalId == s.WalId);
                    if (step != null)
                    {
                        step.StatusStepNo = (previousStep != null ? previousStep.StatusStepNo + 1 : 1);
                    }
                });
            }
        }

        /// <summary>
        /// Only dirty view steps with a stored step matching both StatusId and WalId have their
        /// roles merged; all other steps are left alone.
        /// </summary>
        public void UpdateSteps(SpecialisedObservableCollection<WorkFlowStepDetailViewModel> stepDetailsList, List<WorkFlowStepDetail> stepList)
        {
            if (stepDetailsList != null && stepDetailsList.Any(s => s.IsStepDirty()))
            {
                var dirtySteps = stepDetailsList.Where(s => s.IsStepDirty()).ToList();

                foreach (var step in dirtySteps)
                {
                    if (stepList != null && stepList.Any(s => s.StatusId == step.StatusId && step.WalId == s.WalId))
                    {
                        var wfStep = stepList.FirstOrDefault(s => s.StatusId == step.StatusId && step.WalId == s.WalId);
                        UpdateRoleList(step, wfStep);
                    }
                }
            }
        }

        /// <summary>
        /// Merges view roles into the stored step. A row is added only if it has no WfaId, is not
        /// deleted, is not the committee role, and its RoleId is not already on the stored step;
        /// added rows take the step's StatusId. Then each stored row whose RoleId has a deleted
        /// view row is marked deleted rather than removed, so the later trimming still sends it.
        /// </summary>
        private void UpdateRoleList(WorkFlowStepDetailViewModel dirtyStep, WorkFlowStepDetail wfStep)
        {
            if (dirtyStep != null && dirtyStep.RoleList != null && wfStep != null)
            {
                // A missing role list is created so new rows have somewhere to go.
                if (wfStep.RoleList == null)
                    wfStep.RoleList = new List<WorkFlowRoleDetail>();

                if (wfStep.RoleList != null)
                    wfStep.RoleList.AddRange(dirtyStep.RoleList
                                                     .Where(r => string.IsNullOrWhiteSpace(r.WfaId) &&
                                                                 !r.IsDeleted &&
                                                                 !string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.CommitteeRole)) &&
                                                                 !wfStep.RoleList.Any(existingRole => existingRole.RoleId == r.RoleId))
                                                     .Select(x => new WorkFlowRoleDetail
                                                     {
                                                         RoleId = x.RoleId,
                                                         RoleName = x.RoleName,
                                                         StatusId = dirtyStep.StatusId
                                                     }));

                if (wfStep.RoleList != null && wfStep.RoleList.Any(r => dirtyStep.RoleList.Any(dr => dr.IsDeleted && dr.RoleId == r.RoleId)))
                {
                    wfStep.RoleList.Where(r => dirtyStep.RoleList.Any(dr => dr.IsDeleted && dr.RoleId == r.RoleId)).ToList()
                        .ForEach(r =>
                        {
                            r.IsDeleted = true;
                        });
                }
            }
        }

        /// <summary>
        /// Builds the step list sent with the save, or null when no step is dirty or there are no
        /// steps. It works on a copy of the steps, so a repeated save starts again from the stored
        /// list. Each role list is cut down to rows with a WfaId that are now deleted, or rows
        /// without a WfaId that are still active, so unchanged saved roles are not sent again.
        /// </summary>
        public List<WorkFlowStepDetail> GetUpdatedStepsForEntity(SpecialisedObservableCollection<WorkFlowStepDetailViewModel> stepDetailsList, List<WorkFlowStepDetail> stepList)
        {
            if (stepList != null && stepList.Any() && stepDetailsList != null && stepDetailsList.Any(s => s.IsStepDirty()))
            {
                // The JSON round trip copies the steps together with their role lists, so the
                // trimming and RemoveAll below leave _stepList untouched.
                var wfStepList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WorkFlowStepDetail>>(Newtonsoft.Json.JsonConvert.SerializeObject(stepList));
                wfStepList.ForEach(x =>
                {
                    if (x != null && x.RoleList != null)
                    {
                        // Example: a saved active role with a WfaId is dropped, the same role
                        // marked deleted is kept, and a new role without a WfaId is kept unless it
                        // is deleted.
                        var roleList = x.RoleList.Where(r => (!string.IsNullOrWhiteSpace(r.WfaId) && r.IsDeleted) || (string.IsNullOrWhiteSpace(r.WfaId) && !r.IsDeleted)).ToList();
                        x.RoleList = roleList;
                    }
                });

                // A second step for the time-out status is added only when parameter two is the
                // InvestigationRequired severity and the copy holds a ClosedWithTimeOut step.
                if (_selectedParameterTwo != null && _selectedParameterTwo.ReferenceId == EnumsHelper.GetKeyValue(HazOccReportSeverity.InvestigationRequired))
                {
                    if (wfStepList.FirstOrDefault(x => x.StatusId == EnumsHelper.GetKeyValue(HazOccReportStatus.ClosedWithTimeOut)) != null)
                    {
                        var timeOutStatus = wfStepList.FirstOrDefault(x => x.StatusId == EnumsHelper.GetKeyValue(HazOccReportStatus.ClosedWithTimeOut));

                        // The new step shares the status and WalId of the time-out step and is
                        // numbered 2. Insert at index 2 needs at least two steps in the copy and
                        // places the new step third in list order.
                        WorkFlowStepDetail newStep = new WorkFlowStepDetail
                        {
                            StatusId = timeOutStatus.StatusId,
                            StatusName = timeOutStatus.StatusName,
                            StatusStepNo = 2,
                            WalId = timeOutStatus.WalId
                        };

                        // For a new workflow the inserted step reuses the time-out step's role
                        // list object, so both steps carry the same rows.
                        if (string.IsNullOrWhiteSpace(_workflow.WorkFlowId))
                        {
                            newStep.RoleList = timeOutStatus.RoleList;
                            wfStepList.Insert(2, newStep);
                        }
                        else
                        {
                            if (timeOutStatus != null)
                            {
                                var roleList = new List<WorkFlowRoleDetail>();

                                if (timeOutStatus.RoleList != null && timeOutStatus.RoleList.Any())
                                {
                                    // After the trimming above, every row with a WfaId is a
                                    // deleted one, so this copies saved priority 2 rows that are
                                    // being removed. The next block copies every active row
                                    // without a WfaId, whatever its priority.
                                    if (timeOutStatus.RoleList.Any(x => !string.IsNullOrWhiteSpace(x.WfaId) && x.Priority == 2))
                                    {
                                        roleList.AddRange(timeOutStatus.RoleList.Where(x => !string.IsNullOrWhiteSpace(x.WfaId) && x.Priority == 2).Select(y => new WorkFlowRoleDetail
                                        {
                                            StatusId = y.StatusId,
                                            AttributeStatusId = y.AttributeStatusId,
                                            RoleId = y.RoleId,
                                            RoleName = y.RoleName,
                                            Priority = y.Priority,
                                            IsDeleted = y.IsDeleted,
                                            WfaId = y.WfaId
                                        }));
                                    }

                                    if (timeOutStatus.RoleList.Any(x => string.IsNullOrWhiteSpace(x.WfaId)))
                                    {
                                        roleList.AddRange(timeOutStatus.RoleList.Where(x => string.IsNullOrWhiteSpace(x.WfaId)).Select(y => new WorkFlowRoleDetail
                                        {
                                            StatusId = y.StatusId,
                                            AttributeStatusId = y.AttributeStatusId,
                                            RoleId = y.RoleId,
                                            RoleName = y.RoleName,
                                            Priority = y.Priority,
                                            IsDeleted = y.IsDeleted,
                                            WfaId = y.WfaId
                                        }));
                                    }
                                }

                                // Priority 2 roles are removed from the source step after being
                                // copied, so they sit only on the inserted step. This runs even
                                // when the source role list is empty, and is skipped if that list
                                // is null.
                                if (timeOutStatus.RoleList != null)
                                    timeOutStatus.RoleList.RemoveAll(x => x.Priority == 2);

                                newStep.RoleList = roleList;

                                wfStepList.Insert(2, newStep);
                            }
                        }
                    }
                }
                return wfStepList;
            }
            else
                return null;
        }

        /// <summary>
        /// IsBusy is removed after Save returns; the result itself is reported through
        /// SaveExecuted.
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
        /// A null event argument counts as a failure. On success the dialog closes and true is sent
        /// with _parentId as token to whatever is registered under it.
        /// </summary>
        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                CloseAfterSave();
                Messenger.Default.Send(true, _parentId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save workflow details.");
            }
        }

        #endregion Command methods

        #endregion

        #region Events

        /// <summary>
        /// Picked roles apply to the selected step only and are dropped when nothing is selected.
        /// Commands are refreshed either way, since the step may now be dirty.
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
        /// Clearing the selection sets the id to null. Before Workflow exists the choice is not
        /// copied, which is why SetParameters runs after the workflow is built.
        /// </summary>
        private void OnSelectedParameterOneChanged()
        {
            if (_workflow != null)
            {
                _workflow.ParameterOneId = _selectedParameterOne != null ? _selectedParameterOne.ReferenceId : null;
            }
        }

        private void OnSelectedParameterTwoChanged()
        {
            if (_workflow != null)
            {
                _workflow.ParameterTwoId = _selectedParameterTwo != null ? _selectedParameterTwo.ReferenceId : null;
            }
        }

        #endregion

        #region On Dispose

        /// <summary>
        /// Unregistering with the same ID token stops role messages from reaching a closed view
        /// model. The workflow and step handlers are detached and references cleared before the
        /// base cleanup runs.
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

            if (_parameterOneList != null)
            {
                _parameterOneList.Clear();
                _parameterOneList = null;
            }

            if (_parameterTwoList != null)
            {
                _parameterTwoList.Clear();
                _parameterTwoList = null;
            }

            if (_selectedParameterOne != null)
            {
                _selectedParameterOne = null;
            }

            if (_selectedParameterTwo != null)
            {
                _selectedParameterTwo = null;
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
