/*
 * Drives the add/edit screen for a hazardous-occurrence workflow. RefreshAsync reads the
 * navigation parameter and loads the report-type and severity lookups and the required-approvals
 * lookup in parallel. It then loads the workflow by id, or builds a blank one, and, for a new
 * workflow only, loads the module's default steps before wrapping the steps in step view models.
 * The chosen parameters are stored on the workflow as ids and as JSON in Parameter3. On save,
 * SetSave renumbers the steps, merges role edits into the shared _stepList and gives a filtered
 * copy to the workflow entity; the workflow view model then saves and reports back through its
 * SaveExecuted event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.AddEditWorkflow
{
    /// <summary>
    /// Its Messenger registration and event handlers stay attached until Cleanup runs, so Cleanup
    /// must be called when the view closes.
    /// </summary>
    public class AddEditHazOccWorkflowViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Module id sent to the step lookup and OtherAccessibility navigation; on save it is
        /// written to WalIdWorkflowModule.
        /// </summary>
        private string _moduleId;
        /// <summary>
        /// Blank for a new workflow; this decides whether details are loaded, whether module
        /// default steps are loaded and whether ViewLogs does anything.
        /// </summary>
        private string _workflowId;
        /// <summary>
        /// Written to the workflow's ModuleId on save and passed to both role dialogs.
        /// </summary>
        private string _referenceModuleId;
        /// <summary>
        /// Messenger token used to tell the opener that the save succeeded.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Model steps from the loaded workflow or from the module defaults; SetStepPriority and
        /// UpdateSteps change these objects in place, and GetUpdatedStepsForEntity saves a copy of
        /// them.
        /// </summary>
        private List<WorkFlowStepDetail> _stepList;

        private Common.Module.ViewModelBase.WorkFlowDetailsViewModel _workflow;
        private SpecialisedObservableCollection<Common.Module.ViewModelBase.WorkFlowStepDetailViewModel> _stepDetailsList;
        private string _moduleName;
        private bool _isEdit;
        private List<WorkFlowAttributeByLookupResponse> _parameterOneList;
        private List<WorkFlowAttributeByLookupResponse> _parameterTwoList;
        private WorkFlowAttributeByLookupResponse _selectedParameterOne;
        private WorkFlowAttributeByLookupResponse _selectedParameterTwo;
        private List<HazOccLookupDetail> _numberOfApprovalRequired;
        private HazOccLookupDetail _selectedNumberofRequiredApproval;

        #endregion Fields

        #region Properties

        public Common.Module.ViewModelBase.WorkFlowDetailsViewModel Workflow
        {
            get { return _workflow; }
            set { Set(() => Workflow, ref _workflow, value); }
        }

        public SpecialisedObservableCollection<Common.Module.ViewModelBase.WorkFlowStepDetailViewModel> StepDetailsList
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

        public List<WorkFlowAttributeByLookupResponse> ParameterOneList
        {
            get { return _parameterOneList; }
            set { Set(() => ParameterOneList, ref _parameterOneList, value); }
        }

        public List<WorkFlowAttributeByLookupResponse> ParameterTwoList
        {
            get { return _parameterTwoList; }
            set { Set(() => ParameterTwoList, ref _parameterTwoList, value); }
        }

        public WorkFlowAttributeByLookupResponse SelectedParameterOne
        {
            get { return _selectedParameterOne; }
            set
            {
                // Set returns true only when the value actually changes, so reselecting the same
                // item does not rewrite the workflow ids or Parameter3.
                if (Set(() => SelectedParameterOne, ref _selectedParameterOne, value))
                {
                    OnSelectedParameterOneChanged();
                }
            }
        }

        public WorkFlowAttributeByLookupResponse SelectedParameterTwo
        {
            get { return _selectedParameterTwo; }
            set
            {
                if (Set(() => SelectedParameterTwo, ref _selectedParameterTwo, value))
                {
                    OnSelectedParameterTwoChanged();
                }
            }
        }

        public List<HazOccLookupDetail> NumberOfApprovalRequired
        {
            get
            {
                return _numberOfApprovalRequired;
            }
            set
            {
                Set(() => NumberOfApprovalRequired, ref _numberOfApprovalRequired, value);
            }
        }

        /// <summary>
        /// Each change of the approval count rebuilds the Parameter3 JSON, in the same way as the
        /// two parameter selections.
        /// </summary>
        public HazOccLookupDetail SelectedNumberofRequiredApproval { get => _selectedNumberofRequiredApproval; set { if (Set(() => SelectedNumberofRequiredApproval, ref _selectedNumberofRequiredApproval, value)) { OnSelectedNumberofRequiredApprovalChanged(); } } }

        #endregion Properties

        #region Commands

        private RelayCommand _mapUnmapRolesCommand;

        public RelayCommand MapUnmapRolesCommand
        {
            // Commands are created on first use; Cleanup nulls the fields, so a later read would
            // create new instances.
            get { return _mapUnmapRolesCommand ?? (_mapUnmapRolesCommand = new RelayCommand(NavigateToMapUnmapRoles, CanNavigateToMapUnmapRoles)); }
        }

        private RelayCommand _otherAccessibilityCommand;

        public RelayCommand OtherAccessibilityCommand
        {
            // Its can-execute check always returns true, so this command is always enabled.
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
            // Enabled only while the workflow or a step has unsaved changes; RaiseCommandChanges
            // makes WPF evaluate this again.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveWorkflowDetails, CanSaveWorkflowDetails)); }
        }

        #endregion Commands

        #region RefreshAsync

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public async override Task RefreshAsync(object parameter)
        {
            // Runs before the title is set, because the title depends on IsEdit taken from the
            // parameter.
            ExtractParameters(parameter);
            SetDialogTitle();

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // The two lookups must finish before the details load, because SetParameters
                // matches the saved ids against ParameterOneList, ParameterTwoList and
                // NumberOfApprovalRequired.
                await Task.WhenAll(GetWorkflowAttributeByLookupCode(token), GetNumberOfRequiredApprovalsAsync(token));
                await GetWorkFlowDetailsByWorkFlowId();
                // Step loading comes after the details because it keeps module steps only when
                // Workflow and its Entity exist.
                await GetWorkFlowStepsAsync();
            }
            finally
            {
                RemoveIsBusy();
            }
            // Outside the try, so it runs only when every load returned without throwing; each
            // loader catches its own cancellation, so a cancelled load still reaches here with
            // whatever data arrived.
            SetStepDetails();
        }

        #endregion RefreshAsync

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditHazOccWorkflowViewModel"/> class.
        /// </summary>
        public AddEditHazOccWorkflowViewModel() : base("Add HazOcc Work Flow", "Add HazOcc Work Flow", null)
        {
            // The ID token matches the ParentId that NavigateToMapUnmapRoles passes to the role
            // dialog, so a role list sent on that token reaches MapRolesWithStatus.
            Messenger.Default.Register<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);
            CreateValidations();
        }

        #endregion Constructor

        #region RaiseCommandChanges

        /// <summary>
        /// Called from workflow property changes, step changes, step selection and role mapping, so
        /// the Map and Save buttons update their enabled state.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            MapUnmapRolesCommand?.RaiseCanExecuteChanged();
            SaveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion RaiseCommandChanges

        #region Validate

        public override bool Validate()
        {
            bool isValid = true;
            if (_workflow != null)
            {
                // The child Validate call comes before && so it runs even when isValid is already
                // false, which lets every part show its own errors.
                isValid = _workflow.Validate() && isValid;
            }

            if (_stepDetailsList != null && _stepDetailsList.Any())
            {
                // Same ordering for each step: every step is validated, not just the steps before
                // the first failure.
                _stepDetailsList.ToList().ForEach(x => isValid = x.Validate() && isValid);
            }
            return base.Validate() && isValid;
        }

        #endregion Validate

        #region Methods

        /// <summary>
        /// Extracts the parameters.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves all fields as they were, so a refresh without a
            // MarineMaintenanceParameter reuses the previous ids.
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
            Title = IsEdit ? "Edit HazOcc Work Flow" : "Add HazOcc Work Flow";
        }

        private void CreateValidations()
        {
            // A rule that returns an empty string counts as valid; each rule fails only while
            // nothing is selected.
            AddPropertyValidation(() => SelectedParameterOne, () => _selectedParameterOne == null ? "Parameter 1 cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedParameterTwo, () => _selectedParameterTwo == null ? "Parameter 2 cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Gets the workflow attribute by lookup code.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetWorkflowAttributeByLookupCode(CancellationToken token)
        {
            AddIsBusy();
            List<WorkFlowAttributeByLookupResponse> result = null;
            try
            {
                // Asks for both attribute kinds in one call; the result is split into the two
                // lists below.
                result = await VMService.DataService.MaintainerService.GetWorkflowAttributeByLookupCode(new List<WorkFlowMaintainerAttributeEnum>() { WorkFlowMaintainerAttributeEnum.severity, WorkFlowMaintainerAttributeEnum.reportType }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or failed request leaves result null, so both lists keep their previous
            // values.
            if (result != null)
            {
                // Only report-type rows whose parent is the MarineMaintenance module go to
                // ParameterOneList; if none match, the list is left unchanged and is not cleared.
                if (result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(WorkFlowMaintainerAttributeEnum.reportType) && r.WalIdParent == EnumsHelper.GetKeyValue(WorkflowModule.MarineMaintenance)))
                {
                    ParameterOneList = new List<WorkFlowAttributeByLookupResponse>(result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(WorkFlowMaintainerAttributeEnum.reportType) && r.WalIdParent == EnumsHelper.GetKeyValue(WorkflowModule.MarineMaintenance)));
                }
                // Severity rows under the same module go to ParameterTwoList, and the same
                // no-match rule applies.
                if (result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(WorkFlowMaintainerAttributeEnum.severity) && r.WalIdParent == EnumsHelper.GetKeyValue(WorkflowModule.MarineMaintenance)))
                {
                    ParameterTwoList = new List<WorkFlowAttributeByLookupResponse>(result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(WorkFlowMaintainerAttributeEnum.severity) && r.WalIdParent == EnumsHelper.GetKeyValue(WorkflowModule.MarineMaintenance)));
                }
            }
        }

        private async Task GetNumberOfRequiredApprovalsAsync(CancellationToken token)
        {
            List<HazOccLookupDetail> response = null;
            // Only the NumberOfRequiredApprovals code is requested.
            HazOccStatLookupRequest request = new HazOccStatLookupRequest()
            {
                HazoccLookupCodeValues = new List<string> { EnumsHelper.GetKeyValue(HazOccStatCodes.NumberOfRequiredApprovals) },
            };

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselHazoccService.GetHazoccLookupDetail(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Sorted by SortOrder for display; SetParameters later matches saved values by
                // Identifier.
                NumberOfApprovalRequired = response.OrderBy(x => x.SortOrder).ToList();
            }
        }

        private async Task GetWorkFlowDetailsByWorkFlowId()
        {
            // Replaces the token that RefreshAsync created for the lookups and takes the current
            // one for this request.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            WorkFlowDetails response = null;
            AddIsBusy();
            try
            {
                // With no workflow id, no request is made and response stays null, so the else
                // branch builds an empty workflow.
                if (!string.IsNullOrWhiteSpace(_workflowId))
                {
                    response = await VMService.DataService.MaintainerService.GetWorkFlowDetailsByWorkFlowId(new WorkFlowRequest() { WorkFlowId = _workflowId }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // The loaded workflow's own steps become _stepList; GetWorkFlowStepsAsync keeps
                // them because it skips its request when a workflow id exists.
                _stepList = response.StepList;
                Workflow = new Common.Module.ViewModelBase.WorkFlowDetailsViewModel(response, NavigationContext);
                // Must run after Workflow is assigned, because it reads the saved ids from
                // _workflow.
                SetParameters();
            }
            else
            {
                Workflow = new Common.Module.ViewModelBase.WorkFlowDetailsViewModel(NavigationContext);
            }

            if (Workflow != null)
            {
                // These handlers are attached to every Workflow instance, so a second refresh
                // attaches them to the new instance.
                Workflow.SaveExecuted += SaveExecuted;
                Workflow.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        /// <summary>
        /// Restores the saved selections into the pickers by writing the backing fields and raising
        /// PropertyChanged directly; going through the setters would run the change handlers and
        /// rewrite ParameterOneId, ParameterTwoId and Parameter3 while loading.
        /// </summary>
        private void SetParameters()
        {
            if (_workflow != null)
            {
                // A saved id that is missing from the lookup list leaves that picker unselected.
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

                if (!string.IsNullOrWhiteSpace(_workflow.Parameter3))
                {
                    // Parameter3 holds the JSON that SetParameter3Data writes; only
                    // NoOfRequiredApprovals is used here, and any key that is absent comes back as
                    // an empty string.
                    var parameter3Data = JsonConvert.DeserializeAnonymousType(_workflow.Parameter3, new { NoOfRequiredApprovals = string.Empty, ReportType = string.Empty, Severity = string.Empty });
                    if (_numberOfApprovalRequired != null && parameter3Data != null)
                    {
                        // Matches the saved value against Identifier; for example, "3" selects the
                        // lookup row whose Identifier is "3".
                        if (!string.IsNullOrWhiteSpace(parameter3Data.NoOfRequiredApprovals) && _numberOfApprovalRequired.Any(p => p.Identifier == parameter3Data.NoOfRequiredApprovals))
                        {
                            _selectedNumberofRequiredApproval = _numberOfApprovalRequired.FirstOrDefault(p => p.Identifier == parameter3Data.NoOfRequiredApprovals);
                            RaisePropertyChanged(() => SelectedNumberofRequiredApproval);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the Workflow Step details.
        /// </summary>
        private async Task GetWorkFlowStepsAsync()
        {
            //get the step list from db only if there is no existing workflow
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            List<WorkFlowStepDetail> response = null;
            AddIsBusy();
            try
            {
                // Module default steps are loaded only for a new workflow, when a module id exists
                // but no workflow id.
                if (!string.IsNullOrWhiteSpace(_moduleId) && string.IsNullOrWhiteSpace(_workflowId))
                {
                    response = await VMService.DataService.MaintainerService.GetWorkFlowStepsByModuleId(new WorkFlowRequest() { ModuleId = _moduleId }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // For a new workflow, Workflow is the blank view model from
            // GetWorkFlowDetailsByWorkFlowId; the module steps are kept only if it exposes an
            // Entity.
            if (response != null && Workflow != null && Workflow.Entity != null)
            {
                _stepList = response;
            }
        }

        /// <summary>
        /// Sets the step details.
        /// </summary>
        private void SetStepDetails()
        {
            // With no steps, an empty collection is still created so the bindings and the
            // selection handler have a target.
            if (_stepList != null && _stepList.Any())
            {
                StepDetailsList = new SpecialisedObservableCollection<Common.Module.ViewModelBase.WorkFlowStepDetailViewModel>(NavigationContext, _stepList.Select(x => new Common.Module.ViewModelBase.WorkFlowStepDetailViewModel(IsEdit, x, NavigationContext) { ExternalChanges = RaiseCommandChanges }));
            }
            else
            {
                StepDetailsList = new SpecialisedObservableCollection<Common.Module.ViewModelBase.WorkFlowStepDetailViewModel>(NavigationContext);
            }

            if (_stepDetailsList != null)
            {
                // The handler is attached before the first item is selected, so the selection
                // below already refreshes the Map command.
                _stepDetailsList.OnSelectedItemChanged += RaiseMapCommandChanges;
                _stepDetailsList.SelectedItem = _stepDetailsList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Determines whether this instance [can navigate to map unmap roles].
        /// </summary>
        /// <returns></returns>
        private bool CanNavigateToMapUnmapRoles()
        {
            // Role mapping applies to the selected step, so a step must be selected.
            return _stepDetailsList != null && _stepDetailsList.SelectedItem != null;
        }

        /// <summary>
        /// Navigates to map unmap roles.
        /// </summary>
        private void NavigateToMapUnmapRoles()
        {
            // ParentId is this view model's ID, the Messenger token that the constructor
            // registered for MapRolesWithStatus; RoleIds lists only the roles of the selected step
            // that are not deleted.
            MarineMaintenanceParameter param = new MarineMaintenanceParameter()
            {
                ParentId = ID,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                WorkflowName = Workflow?.WorkFlowName,
                StatusName = _stepDetailsList?.SelectedItem?.StatusName,
                RoleIds = _stepDetailsList?.SelectedItem?.RoleList?.Where(x => x.IsDeleted == false).Select(x => x.RoleId).ToList()
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapUnmapRoleDialog(NavigationContext, param);
        }

        /// <summary>
        /// Determines whether this instance [can navigate to other accessibility].
        /// </summary>
        /// <returns></returns>
        private bool CanNavigateToOtherAccessibility()
        {
            return true;
        }

        /// <summary>
        /// Navigates to other accessibility.
        /// </summary>
        private void NavigateToOtherAccessibility()
        {
            // Collects each active role once across all steps, keyed by RoleId; the first step
            // that holds a role supplies the entity passed on.
            List<WorkFlowRoleDetail> distinctRoles = new List<WorkFlowRoleDetail>();

            if (_stepDetailsList != null && _stepDetailsList.Any())
            {
                _stepDetailsList.ToList().ForEach(x =>
                {
                    if (x.RoleList != null && x.RoleList.Any())
                    {
                        x.RoleList.Where(y => y.IsDeleted == false).ToList().ForEach(z =>
                        {
                            if (!distinctRoles.Any(role => role.RoleId == z.RoleId))
                            {
                                distinctRoles.Add(z.Entity);
                            }
                        });
                    }
                });
            }
            MarineMaintenanceParameter param = new MarineMaintenanceParameter()
            {
                WorkflowModuleId = _moduleId,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                DistinctRoles = distinctRoles,
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToOtherAccessibilityDialog(NavigationContext, param);
        }

        private void ViewLogs()
        {
            // A new workflow has no audit log, so the command does nothing until a workflow id
            // exists.
            if (!string.IsNullOrWhiteSpace(_workflowId))
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToWorkflowAuditLogViewDialog(NavigationContext, _workflowId);
            }
        }

        private bool CanSaveWorkflowDetails()
        {
            // True when the workflow itself or at least one step reports unsaved changes.
            return (_workflow != null && _workflow.IsDirty) || (_stepDetailsList != null && _stepDetailsList.Any(s => s.IsStepDirty()));
        }

        private void SaveWorkflowDetails()
        {
            if (Validate())
            {
                // SetSave has to write the step and module data into the workflow before SaveAsync
                // sends it. SaveAsync is not awaited, and its outcome arrives through
                // SaveExecuted.
                SetSave();
                SaveAsync();
            }
        }

        private void SetSave()
        {
            // The order matters: priorities are renumbered first, then role edits are merged into
            // _stepList, then the filtered copy is built from the updated list.
            SetStepPriority(_stepDetailsList, _stepList);
            UpdateSteps(_stepDetailsList, _stepList);
            AddUpdatedStepsInEntity();

            if (_workflow != null)
            {
                // The reference module id goes into ModuleId, and the workflow module id goes into
                // WalIdWorkflowModule.
                _workflow.ModuleId = _referenceModuleId;
                _workflow.WalIdWorkflowModule = _moduleId;
            }
        }

        private void AddUpdatedStepsInEntity()
        {
            if (_workflow != null && _workflow.Entity != null)
            {
                // GetUpdatedStepsForEntity returns null when no step is dirty or _stepList is
                // empty, so in that case the entity's StepList is set to null.
                _workflow.Entity.StepList = GetUpdatedStepsForEntity(_stepDetailsList, _stepList);
            }
        }

        /// <summary>
        /// Sets the step priority.
        /// </summary>
        /// <param name="stepDetailsList">The step details list.</param>
        /// <param name="stepList">The step list.</param>
        public void SetStepPriority(SpecialisedObservableCollection<Common.Module.ViewModelBase.WorkFlowStepDetailViewModel> stepDetailsList, List<WorkFlowStepDetail> stepList)
        {
            // Renumbers the model steps' StatusStepNo only when at least one step view model is
            // dirty and there are model steps to update.
            if (stepDetailsList != null && stepDetailsList.Any(s => s.IsStepDirty()) && stepList != null && stepList.Any())
            {
                //Update Priority of steps
                stepDetailsList.ToList().ForEach(s =>
                {
                    // The previous valid step is the view step with the highest StatusStepNo below
                    // s, with a different status and a non-null role list that has no active
                    // WorkflowStarter role.
                    Common.Module.ViewModelBase.WorkFlowStepDetailViewModel previousValidStep = stepDetailsList.Where(x => x.StatusStepNo < s.StatusStepNo && x.StatusId != s.StatusId && x.RoleList != null && !x.RoleList.Any(r => string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.WorkflowStarter)) && r.IsDeleted == false)).OrderBy(o => o.StatusStepNo).LastOrDefault();

                    // The model step for that previous step is found by StatusId alone, while the
                    // current model step below is matched by StatusId and WalId.
                    WorkFlowStepDetail previousStepFromWorkFlow = previousValidStep != null ? (stepList.FirstOrDefault(x => x.StatusId == previousValidStep.StatusId)) : null;

                    WorkFlowStepDetail stepFromWorkFlowList = stepList.FirstOrDefault(x => x.StatusId == s.StatusId && x.WalId == s.WalId);
                    if (stepFromWorkFlowList != null)
                    {
                        // Example: view steps 1, 2 and 3, where step 1 has an active
                        // WorkflowStarter role. Step 1 has no earlier step and gets 1, and step 2
                        // has no valid previous step and also gets 1. Step 3 follows step 2 and
                        // gets 2. Because model steps change during the loop, the result depends
                        // on list order.
                        stepFromWorkFlowList.StatusStepNo = previousStepFromWorkFlow != null ? previousStepFromWorkFlow.StatusStepNo + 1 : 1;
                    }
                });
            }
        }

        #region UpdateSteps

        /// <summary>
        /// Updates the steps.
        /// </summary>
        /// <param name="stepDetailsList">The step details list.</param>
        /// <param name="stepList">The step list.</param>
        public void UpdateSteps(SpecialisedObservableCollection<Common.Module.ViewModelBase.WorkFlowStepDetailViewModel> stepDetailsList, List<WorkFlowStepDetail> stepList)
        {
            // Only dirty step view models are merged into their model step, matched by StatusId
            // and WalId; a dirty step with no model match is skipped.
            if (stepDetailsList != null && stepDetailsList.Any(s => s.IsStepDirty()))
            {
                List<Common.Module.ViewModelBase.WorkFlowStepDetailViewModel> dirtySteps = stepDetailsList.Where(s => s.IsStepDirty()).ToList();
                foreach (var step in dirtySteps)
                {
                    if (stepList != null && stepList.Any(s => s.StatusId == step.StatusId && step.WalId == s.WalId))
                    {
                        WorkFlowStepDetail wfStep = stepList.FirstOrDefault(s => s.StatusId == step.StatusId && step.WalId == s.WalId);

                        UpdateRoleList(step, wfStep);
                    }
                }
            }
        }

        /// <summary>
        /// Merges the role edits of one step view model into its model step by RoleId. New active
        /// roles are appended, and saved roles that the view model marks deleted are flagged
        /// IsDeleted.
        /// </summary>
        private void UpdateRoleList(Common.Module.ViewModelBase.WorkFlowStepDetailViewModel dirtyStep, WorkFlowStepDetail wfStep)
        {
            if (dirtyStep != null && dirtyStep.RoleList != null && wfStep != null)
            {
                if (wfStep.RoleList == null)
                {
                    wfStep.RoleList = new List<WorkFlowRoleDetail>();
                }

                if (wfStep.RoleList != null)
                {
                    //add the new role to the dirty step roles which are not deleted
                    wfStep.RoleList.AddRange(dirtyStep.RoleList.Where(r => string.IsNullOrWhiteSpace(r.WfaId) && r.IsDeleted == false && !string.Equals(r.RoleId, EnumsHelper.GetKeyValue(WorkFlowRoleType.WorkflowStarter)) && !wfStep.RoleList.Any(existingRole => existingRole.RoleId == r.RoleId)).Select(x => new WorkFlowRoleDetail() { RoleId = x.RoleId, RoleName = x.RoleName, StatusId = dirtyStep.StatusId }));
                }

                //check for any existing roles which are deleted
                if (wfStep.RoleList != null && wfStep.RoleList.Any(r => dirtyStep.RoleList.Any(dr => dr.IsDeleted == true && dr.RoleId == r.RoleId)))
                {
                    // Only existing roles are flagged; they stay in the list so the save can send
                    // them as deleted.
                    wfStep.RoleList.Where(r => dirtyStep.RoleList.Any(dr => dr.IsDeleted == true && dr.RoleId == r.RoleId)).ToList().ForEach(r => r.IsDeleted = true);
                }
            }
        }

        #endregion UpdateSteps

        /// <summary>
        /// Gets the updated steps for entity.
        /// </summary>
        /// <param name="stepDetailsList">The step details list.</param>
        /// <param name="stepList">The step list.</param>
        /// <returns></returns>
        public List<WorkFlowStepDetail> GetUpdatedStepsForEntity(SpecialisedObservableCollection<Common.Module.ViewModelBase.WorkFlowStepDetailViewModel> stepDetailsList, List<WorkFlowStepDetail> stepList)
        {
            // Returns null when there are no model steps or no dirty step view models; otherwise
            // it returns a changed copy of _stepList.
            if (stepList != null && stepList.Any() && stepDetailsList != null && stepDetailsList.Any(s => s.IsStepDirty()))
            {
                // The JSON round trip makes a deep copy, so the role filtering and step insertion
                // below leave _stepList and its roles untouched.
                List<WorkFlowStepDetail> cleanSteps = JsonConvert.DeserializeObject<List<WorkFlowStepDetail>>(JsonConvert.SerializeObject(stepList));
                cleanSteps.ForEach(d =>
                {
                    if (d != null && d.RoleList != null)
                    {
                        //keeps only the saved roles which are deleted and the new roles which are not deleted
                        List<WorkFlowRoleDetail> roles = d.RoleList.Where(r => (!(string.IsNullOrWhiteSpace(r.WfaId) || r.IsDeleted == false) || (string.IsNullOrWhiteSpace(r.WfaId) && r.IsDeleted == false))).ToList();

                        d.RoleList = roles;
                    }
                });

                // Runs only when the selected severity is Level4L; it adds a second copy of the
                // AssignedToL step with StatusStepNo 2.
                if (SelectedParameterTwo != null && SelectedParameterTwo.ReferenceId == EnumsHelper.GetKeyValue(HazOccReportSeverity.Level4L))
                {
                    var llStep = cleanSteps.FirstOrDefault(x => x.StatusId == EnumsHelper.GetKeyValue(HazOccReportStatus.AssignedToL));
                    if (llStep != null)
                    {
                        var step = new WorkFlowStepDetail() { StatusId = llStep.StatusId, StatusName = llStep.StatusName, StatusStepNo = 2, WalId = llStep.WalId };
                        // For a new workflow, the extra step uses the same role list object as the
                        // AssignedToL step, not a copy.
                        if (string.IsNullOrWhiteSpace(_workflow.WorkFlowId))
                        {
                            step.RoleList = llStep.RoleList;

                            // Insert at index 2 places the extra step third and needs at least two
                            // steps in cleanSteps.
                            cleanSteps.Insert(2, step);
                        }
                        else
                        {
                            List<WorkFlowRoleDetail> roleList = llStep != null ? new List<WorkFlowRoleDetail>() : null;
                            if (llStep.RoleList != null && llStep.RoleList.Any())
                            {
                                // For a saved workflow, the extra step receives copies of the
                                // saved roles with Priority 2 and of every new role, whatever its
                                // priority.
                                if (llStep.RoleList.Any(x => !string.IsNullOrWhiteSpace(x.WfaId) && x.Priority == 2))
                                {
                                    roleList.AddRange(llStep.RoleList.Where(x => !string.IsNullOrWhiteSpace(x.WfaId) && x.Priority == 2).Select(y => new WorkFlowRoleDetail()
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
                                if (llStep.RoleList.Any(x => string.IsNullOrWhiteSpace(x.WfaId)))
                                {
                                    roleList.AddRange(llStep.RoleList.Where(x => string.IsNullOrWhiteSpace(x.WfaId)).Select(y => new WorkFlowRoleDetail()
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
                            // The Priority 2 roles are then removed from the AssignedToL step
                            // itself, so they stay only on the inserted step; new roles with
                            // another priority stay on both steps.
                            llStep.RoleList?.RemoveAll(x => x.Priority == 2);

                            step.RoleList = roleList;
                            cleanSteps.Insert(2, step);
                        }
                    }
                }

                return (cleanSteps);
            }
            return null;
        }

        /// <summary>
        /// Saves the Workflow.
        /// </summary>
        private async Task SaveAsync()
        {
            // Without a workflow there is nothing to save, and SaveExecuted will not be raised.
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
        /// <param name="e">The <see cref="EventArgs{bool}"/> instance containing the event data.</param>
        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            // A null argument or false Data counts as failure and shows a warning, leaving the
            // view open.
            if (e != null && e.Data)
            {
                CloseAfterSave();
                // Sends true on the _parentId token so whichever view model registered on it can
                // react to the saved workflow.
                Messenger.Default.Send(true, _parentId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, $"Failed to save workflow details.");
            }
        }

        /// <summary>
        /// Receives the role list from the role dialog and applies it to the currently selected
        /// step; the commands are refreshed even when no step is selected.
        /// </summary>
        private void MapRolesWithStatus(List<WorkFlowMaintainerRoleResponse> roleList)
        {
            if (StepDetailsList != null && StepDetailsList.SelectedItem != null)
            {
                StepDetailsList.SelectedItem.MapRolesWithStep(roleList);
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the save command changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void RaiseSaveCommandChanges(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the map command changes.
        /// </summary>
        /// <param name="obj">The step detail.</param>
        private void RaiseMapCommandChanges(Common.Module.ViewModelBase.WorkFlowStepDetailViewModel obj)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Keeps the workflow's ParameterOneId in step with the picker; clearing the picker sets it
        /// to null, so Parameter3 then drops the ReportType key.
        /// </summary>
        private void OnSelectedParameterOneChanged()
        {
            if (_workflow != null)
            {
                _workflow.ParameterOneId = _selectedParameterOne != null ? _selectedParameterOne.ReferenceId : null;
            }
            SetParameter3Data();
        }

        private void OnSelectedParameterTwoChanged()
        {
            if (_workflow != null)
            {
                _workflow.ParameterTwoId = _selectedParameterTwo != null ? _selectedParameterTwo.ReferenceId : null;
            }
            SetParameter3Data();
        }

        private void OnSelectedNumberofRequiredApprovalChanged()
        {
            SetParameter3Data();
        }

        /// <summary>
        /// Builds Parameter3 from the current ids, leaving out blank values. For example, report
        /// type "R1" with no severity and approval identifier "3" gives
        /// {"ReportType":"R1","NoOfRequiredApprovals":"3"}.
        /// </summary>
        private void SetParameter3Data()
        {
            if (_workflow != null)
            {
                // The Dictionary is rebuilt on every call, so a cleared value disappears from the
                // JSON and is not left behind.
                Dictionary<string, string> data = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(_workflow.ParameterOneId))
                {
                    data["ReportType"] = _workflow.ParameterOneId;
                }
                if (!string.IsNullOrWhiteSpace(_workflow.ParameterTwoId))
                {
                    data["Severity"] = _workflow.ParameterTwoId;
                }
                if (_selectedNumberofRequiredApproval != null && !string.IsNullOrWhiteSpace(_selectedNumberofRequiredApproval.Identifier))
                {
                    data["NoOfRequiredApprovals"] = _selectedNumberofRequiredApproval.Identifier;
                }

                _workflow.Parameter3 = JsonConvert.SerializeObject(data);
            }
        }

        #endregion Methods

        #region Cleanup

        /// <summary>
        /// Cleanup this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The unregister uses the same type, token and handler as the constructor's
            // registration.
            Messenger.Default.Unregister<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);
            if (_workflow != null)
            {
                // The SaveExecuted handler is removed before the workflow is cleaned up, so a late
                // save result cannot reach this view model.
                _workflow.SaveExecuted -= SaveExecuted;
                _workflow.Cleanup();
                _workflow = null;
            }
            if (_stepDetailsList != null)
            {
                // The selection handler is removed before the collection is cleaned up and
                // released.
                _stepDetailsList.OnSelectedItemChanged -= RaiseMapCommandChanges;
                _stepDetailsList.Cleanup();
                _stepDetailsList = null;
            }

            // The lookup lists are cleared and released; a later RefreshAsync loads them again.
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

            if (_numberOfApprovalRequired != null)
            {
                _numberOfApprovalRequired.Clear();
                _numberOfApprovalRequired = null;
            }

            if (_selectedNumberofRequiredApproval != null)
            {
                _selectedNumberofRequiredApproval = null;
            }

            // Releasing the command fields lets the lazy getters build new commands if the view
            // model is read again.
            _mapUnmapRolesCommand = null;
            _otherAccessibilityCommand = null;
            _viewLogsCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion Cleanup

    }
}
