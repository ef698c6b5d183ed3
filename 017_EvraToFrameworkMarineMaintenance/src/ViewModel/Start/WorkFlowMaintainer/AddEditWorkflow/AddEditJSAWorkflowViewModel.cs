/*
 * Drives a dialog for adding or editing a job safety analysis workflow. It reads the navigation
 * parameters, then loads three things: a vessel attribute that decides whether a risk factor is
 * required, the risk type choices, and the workflow and its steps. The steps are then wrapped in
 * view models for editing. Loading runs in a fixed order because later steps read what earlier
 * ones stored, such as the risk type list used to preselect the saved risk factor. Role mapping
 * goes through a child dialog whose result arrives over the messenger under this view model's ID
 * and is applied to the selected step. Saving validates, copies the edited steps back into the
 * workflow entity and starts the save; the outcome comes back through the workflow's SaveExecuted
 * event, which either notifies the caller and closes the dialog or shows an error.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.AddEditWorkflow
{
    /// <summary>
    /// Add/ Edit work flow view model.
    /// </summary>
    public class AddEditJSAWorkflowViewModel : BaseNavigationViewModel
    {
        #region private variables

        /// <summary>
        /// Workflow module id from navigation; used to fetch the default steps for a new workflow
        /// and written into the workflow's WalIdWorkflowModule on save.
        /// </summary>
        private string _moduleId;
        /// <summary>
        /// A blank id means add mode: no workflow is fetched, the default steps come from the
        /// module and the view logs command does nothing.
        /// </summary>
        private string _workflowId;
        /// <summary>
        /// Reference module id; saved as the workflow's ModuleId and passed on to both child
        /// dialogs.
        /// </summary>
        private string _referenceModuleId;
        /// <summary>
        /// Messenger token of the caller; a true message is sent under it after a successful save.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Raw step entities, taken either from the fetched workflow or from the module's defaults.
        /// They are the source for the step view models and the baseline handed to
        /// SaveWorkflowStepsUtility on save.
        /// </summary>
        private List<WorkFlowStepDetail> _stepList;

        private WorkFlowDetailsViewModel _workflow;
        private SpecialisedObservableCollection<WorkFlowStepDetailViewModel> _stepDetailsList;
        private string _moduleName;
        private bool _isEdit;
        private RiskTypeDetail _selectedParameterOne;
        private List<RiskTypeDetail> _parameterOneList;
        /// <summary>
        /// Filled from the vessel attribute lookup; when true, the risk factor validation rule
        /// demands a selection.
        /// </summary>
        private bool _isRiskFactorMandatory;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the workflow detail.
        /// </summary>
        public WorkFlowDetailsViewModel Workflow
        {
            get { return _workflow; }
            set { Set(() => Workflow, ref _workflow, value); }
        }

        /// <summary>
        /// Gets or sets the workflow step details.
        /// </summary>
        public SpecialisedObservableCollection<WorkFlowStepDetailViewModel> StepDetailsList
        {
            get { return _stepDetailsList; }
            set
            {
                Set(() => StepDetailsList, ref _stepDetailsList, value);
            }
        }

        /// <summary>
        /// Gets or sets the module name.
        /// </summary>
        public string ModuleName
        {
            get { return _moduleName; }
            set { Set(() => ModuleName, ref _moduleName, value); }
        }

        /// <summary>
        /// Gets or sets the flag for edit.
        /// </summary>
        public bool IsEdit
        {
            get { return _isEdit; }
            set { Set(() => IsEdit, ref _isEdit, value); }
        }
        /// <summary>
        /// Gets or sets the selected type of Parameter One.
        /// </summary>
        public RiskTypeDetail SelectedParameterOne
        {
            get { return _selectedParameterOne; }
            set
            {
                // Set returns true only when the value actually changed, so the workflow is
                // updated only on a real change; SetParameters bypasses this setter on purpose.
                if (Set(() => SelectedParameterOne, ref _selectedParameterOne, value))
                {
                    OnSelectedParameterOneChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the list of type of Parameter One.
        /// </summary>
        public List<RiskTypeDetail> ParameterOneList
        {
            get { return _parameterOneList; }
            set
            {
                Set(() => ParameterOneList, ref _parameterOneList, value);
            }
        }
        /// <summary>
        /// Gets or sets the IsRiskFactorMandatory.
        /// </summary>
        public bool IsRiskFactorMandatory
        {
            get { return _isRiskFactorMandatory; }
            set { Set(() => IsRiskFactorMandatory, ref _isRiskFactorMandatory, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _mapUnmapRolesCommand;

        /// <summary>
        /// Command to navigate to map / unmap roles page.
        /// </summary>
        public RelayCommand MapUnmapRolesCommand
        {
            get
            {
                // Created lazily on first access. Cleanup nulls the field, so a later access would
                // build a new command.
                return _mapUnmapRolesCommand
                    ?? (_mapUnmapRolesCommand = new RelayCommand(NavigateToMapUnmapRoles, CanNavigateToMapUnmapRoles));
            }
        }

        private RelayCommand _otherAccessibilityCommand;

        /// <summary>
        /// Command to navigate to other accessibility page.
        /// </summary>
        public RelayCommand OtherAccessibilityCommand
        {
            get
            {
                return _otherAccessibilityCommand
                    ?? (_otherAccessibilityCommand = new RelayCommand(NavigateToOtherAccessibility, CanNavigateToOtherAccessibility));
            }
        }

        private RelayCommand _viewLogsCommand;

        /// <summary>
        /// Command to view logs.
        /// </summary>
        public RelayCommand ViewLogsCommand
        {
            get
            {
                return _viewLogsCommand
                    ?? (_viewLogsCommand = new RelayCommand(ViewLogs));
            }
        }

        private RelayCommand _saveCommand;

        /// <summary>
        /// Command to save work flow details.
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

        /// <summary>
        /// Initializes an instance of AddEditJSAWorkflowViewModel.
        /// </summary>
        public AddEditJSAWorkflowViewModel() : base("Add Job Safety Analysis Work Flow", "Add Job Safety Analysis Work Flow", (BaseIconViewModel)null)
        {
            // Role lists sent under this view model's ID are delivered to MapRolesWithStatus.
            // NavigateToMapUnmapRoles passes the same ID as ParentId. Cleanup undoes this
            // registration.
            Messenger.Default.Register<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);
            // Registers the risk factor rule once; the rule reads IsRiskFactorMandatory only when
            // validation runs, so it can be registered before that flag is loaded.
            CreateValidations();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Refreshes view with updated data.
        /// </summary>
        /// <param name="parameter">Parameter for refresh.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // The steps below run strictly one after another. The risk type list must exist before
            // the workflow load preselects its risk factor, and a workflow must exist before the
            // step load accepts module steps. SetStepDetails then reads whatever _stepList ended
            // up holding.
            ExtractParameters(parameter);

            SetDialogTitle();

            await GetVesselAttributeLookupAsync();
            await GetRiskTypeDetailAsync();
            await GetWorkFlowDetailsByWorkFlowId();
            await GetWorkFlowStepsAsync();

            SetStepDetails();
        }

        /// <summary>
        /// Raise Layout Commands' status (CanExecute) change.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading the property creates the command if needed, so this check passes. The other
            // two commands are not raised: OtherAccessibility is always allowed and ViewLogs has
            // no predicate.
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

        /// <summary>
        /// Validates this instance.
        /// </summary>
        public override bool Validate()
        {
            // Each Validate call sits on the left of the && so it still runs after an earlier
            // failure, letting every invalid field show its message. Example: step 1 fails and
            // isValid becomes false, yet step 2's Validate is still called.
            bool isValid = true;

            if (_workflow != null)
            {
                isValid = _workflow.Validate() && isValid;
            }
            if (_stepDetailsList != null && _stepDetailsList.Any())
            {
                _stepDetailsList.ToList().ForEach(x =>
                {
                    isValid = x.Validate() && isValid;
                });
            }

            // base.Validate also runs regardless of the earlier results, and its result is
            // combined with theirs.
            return base.Validate() && isValid;
        }
        #endregion

        #region Private Helpers
        /// <summary>
        /// Extracts the navigation parameter.
        /// </summary>
        /// <param name="parameter">parameter to extract values from</param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored, and the fields keep their previous values.
            if (parameter is MarineMaintenanceParameter)
            {
                MarineMaintenanceParameter objParam = parameter as MarineMaintenanceParameter;
                if (objParam != null)
                {
                    IsEdit = objParam.IsEdit;
                    _workflowId = objParam.WorkflowId;
                    _moduleId = objParam.WorkflowModuleId;
                    ModuleName = objParam.WorkflowModuleName;
                    _referenceModuleId = objParam.ReferenceModuleId;
                    _parentId = objParam.ParentId;
                }
            }
        }

        /// <summary>
        /// sets dialog title.
        /// </summary>
        private void SetDialogTitle()
        {
            // The constructor starts with the add title; this switches it to the edit title once
            // IsEdit is known.
            Title = IsEdit ? "Edit Job Safety Analysis Work Flow" : "Add Job Safety Analysis Work Flow";
        }

        /// <summary>
        /// Gets the selected workflow details.
        /// </summary>
        private async Task GetWorkFlowDetailsByWorkFlowId()
        {
            // Each loader called from RefreshAsync repeats this release-then-get pair before its
            // own request.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            WorkFlowDetails workflow = null;

            AddIsBusy();
            try
            {
                // In add mode no request is made and workflow stays null.
                if (!string.IsNullOrWhiteSpace(_workflowId))
                {
                    workflow = await VMService.DataService.MaintainerService.GetWorkFlowDetailsByWorkFlowId(new WorkFlowRequest { WorkFlowId = _workflowId }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled request is swallowed and leaves workflow null, so the else branch builds
            // an empty workflow. Other exceptions propagate after RemoveIsBusy has run.
            if (workflow != null)
            {
                // In edit mode the steps come from the workflow itself; GetWorkFlowStepsAsync
                // skips its request whenever a workflow id exists.
                _stepList = workflow.StepList;
                Workflow = new WorkFlowDetailsViewModel(workflow, NavigationContext);
                // Looks the saved id up in ParameterOneList, which GetRiskTypeDetailAsync loaded
                // earlier in RefreshAsync.
                SetParameters();
            }
            else
            {
                Workflow = new WorkFlowDetailsViewModel(NavigationContext);
            }

            if (Workflow != null)
            {
                // SaveExecuted reports the save outcome, and PropertyChanged re-evaluates
                // SaveCommand as fields become dirty.
                Workflow.SaveExecuted += SaveExecuted;
                Workflow.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        /// <summary>
        /// Gets the workflow steps.
        /// </summary>
        private async Task GetWorkFlowStepsAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            List<WorkFlowStepDetail> steps = null;

            AddIsBusy();
            try
            {
                // Requested only for a new workflow with a known module; the module's steps then
                // serve as the starting steps.
                if (!string.IsNullOrWhiteSpace(_moduleId) && string.IsNullOrWhiteSpace(_workflowId))
                {
                    steps = await VMService.DataService.MaintainerService.GetWorkFlowStepsByModuleId(new WorkFlowRequest { ModuleId = _moduleId }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Steps are kept only when a workflow entity exists to receive them on save. A
            // cancelled or null response leaves _stepList as it was.
            if (steps != null && Workflow != null && Workflow.Entity != null)
            {
                _stepList = steps;
            }
        }

        /// <summary>
        /// Sets step details.
        /// </summary>
        private void SetStepDetails()
        {
            if (_stepList != null && _stepList.Any())
            {
                // Each step view model receives IsEdit and calls RaiseCommandChanges through
                // ExternalChanges, so edits inside a step re-evaluate the save and map commands.
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>
                    (
                       NavigationContext,
                        _stepList.Select(x => new WorkFlowStepDetailViewModel(IsEdit, x, NavigationContext)
                        {
                            ExternalChanges = RaiseCommandChanges
                        })
                    );
            }
            else
            {
                // An empty collection is created instead of null, so bindings and the checks below
                // still have a list.
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext);
            }

            if (_stepDetailsList != null)
            {
                // The handler is attached before the first step is selected. With no steps,
                // FirstOrDefault gives null and the map command stays disabled.
                _stepDetailsList.OnSelectedItemChanged += RaiseMapCommandChanges;
                _stepDetailsList.SelectedItem = _stepDetailsList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Checks whether user can navigate to map unmap roles or not.
        /// </summary>
        private bool CanNavigateToMapUnmapRoles()
        {
            // Roles are mapped to one step at a time, so a selected step is required.
            return _stepDetailsList != null && _stepDetailsList.SelectedItem != null;
        }

        /// <summary>
        /// Navigates to map unmap roles page.
        /// </summary>
        private void NavigateToMapUnmapRoles()
        {
            // ParentId is this view model's ID, the token the constructor registered under.
            // RoleIds holds the selected step's roles that are not marked deleted; it is null when
            // no step or role list exists.
            var payLoad = new MarineMaintenanceParameter
            {
                ParentId = ID,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                WorkflowModuleId = _moduleId,
                WorkflowName = Workflow?.WorkFlowName,
                StatusName = _stepDetailsList != null && _stepDetailsList.SelectedItem != null ? _stepDetailsList.SelectedItem.StatusName : null,
                RoleIds = _stepDetailsList != null && _stepDetailsList.SelectedItem != null && _stepDetailsList.SelectedItem.RoleList != null
                ? _stepDetailsList.SelectedItem.RoleList.Where(x => !x.IsDeleted).Select(x => x.RoleId).ToList() : null
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapUnmapRoleDialog(NavigationContext, payLoad);
        }

        /// <summary>
        /// Checks whether user can navigate to other accessibility page or not.
        /// </summary>
        private bool CanNavigateToOtherAccessibility()
        {
            return true;
        }

        /// <summary>
        /// Navigates to other accessibility page.
        /// </summary>
        private void NavigateToOtherAccessibility()
        {
            //Get roles
            List<WorkFlowRoleDetail> distinctRoles = new List<WorkFlowRoleDetail>();
            // Collects the non-deleted roles of all steps, keeping only the first entity seen for
            // each RoleId. Example: step A has R1 and R2, and step B has R2 and a deleted R3; the
            // result is R1, R2.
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

            // Unlike the role mapping payload, no ParentId, workflow name or status is set here.
            var payLoad = new MarineMaintenanceParameter
            {
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                WorkflowModuleId = _moduleId,
                DistinctRoles = distinctRoles
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToOtherAccessibilityDialog(NavigationContext, payLoad);
        }

        /// <summary>
        /// View logs.
        /// </summary>
        private void ViewLogs()
        {
            // Logs exist only for a saved workflow, so in add mode nothing happens.
            if (!string.IsNullOrWhiteSpace(_workflowId))
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToWorkflowAuditLogViewDialog(NavigationContext, _workflowId);
            }
        }

        /// <summary>
        /// Checks whether user can save work flow details or not.
        /// </summary>
        private bool CanSaveWorkflowDetails()
        {
            // Enabled when the workflow's own fields or any step changed. RaiseCommandChanges
            // re-evaluates it after workflow property changes, step changes, selection changes and
            // role mapping.
            return (_workflow != null && _workflow.IsDirty) || (_stepDetailsList != null && _stepDetailsList.Any(s => s.IsStepDirty()));
        }

        /// <summary>
        /// Saves work flow details.
        /// </summary>
        private void SaveWorkflowDetails()
        {
            // Invalid input stops the save here, leaving the validation messages on the fields.
            if (Validate())
            {
                SetSave();
                // Not awaited; the outcome is reported through SaveExecuted, which was hooked when
                // the workflow was loaded.
                _ = SaveAsync();
            }
        }

        /// <summary>
        /// Sets the step details and workflow parameters before save.
        /// </summary>
        private void SetSave()
        {
            // The order matters: priorities and step updates are applied first, and only then does
            // AddUpdatedStepsInEntity build the entity's step list from the view models and
            // _stepList.
            SaveWorkflowStepsUtility.SetStepPriority(StepDetailsList, _stepList);
            SaveWorkflowStepsUtility.UpdateSteps(StepDetailsList, _stepList);
            AddUpdatedStepsInEntity();

            if (_workflow != null)
            {
                // ModuleId takes the reference module id, and WalIdWorkflowModule takes the
                // workflow module id from navigation.
                _workflow.ModuleId = _referenceModuleId;
                _workflow.WalIdWorkflowModule = _moduleId;
            }
        }

        /// <summary>
        /// Makes entity as per view model.
        /// </summary>
        private void AddUpdatedStepsInEntity()
        {
            if (_workflow != null && _workflow.Entity != null)
            {
                // Replaces the entity's step list as a whole; skipped when the workflow has no
                // entity.
                _workflow.Entity.StepList = SaveWorkflowStepsUtility.GetUpdatedStepsForEntity(StepDetailsList, _stepList);
            }
        }
        /// <summary>
        /// Gets the lookup values for vessel attribute.
        /// </summary>
        private async Task GetVesselAttributeLookupAsync()
        {
            // Reset first, so a cancelled or null lookup leaves the risk factor optional.
            IsRiskFactorMandatory = false;
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            List<VesselAttributeLookupResponse> response = null;
            // Requests only the single-choice attribute group.
            List<String> attributes = new List<string>() { EnumsHelper.GetKeyValue(VesselAttributeLookup.AttributeSingleChoice) };

            AddIsBusy();

            try
            {
                response = await VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(attributes, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Mandatory only when the response has a RiskAssessment entry whose IsActive is
                // true; a missing entry or a null IsActive yields false.
                IsRiskFactorMandatory = response.Any(x => x.VlkId == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.RiskAssessment)) ? response.FirstOrDefault(x => x.VlkId == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.RiskAssessment)).IsActive.GetValueOrDefault() : false;
            }
        }

        /// <summary>
        /// Saves work flow details async.
        /// </summary>
        private async Task SaveAsync()
        {
            if (_workflow != null)
            {
                // The busy indicator wraps only the save call itself.
                AddIsBusy();
                await _workflow.Save();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Save Executed handler.
        /// </summary>
        /// <param name="sender">Action parameter.</param>
        /// <param name="e">EventArgs.</param>
        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            // A null argument and false data both count as failure. On success the caller is sent
            // true under _parentId before the dialog closes.
            if (e != null && e.Data)
            {
                Messenger.Default.Send(true, _parentId);
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save workflow details.");
            }
        }

        /// <summary>
        /// Maps selected roles to selected step.
        /// </summary>
        /// <param name="roleList">Roles list.</param>
        private void MapRolesWithStatus(List<WorkFlowMaintainerRoleResponse> roleList)
        {
            // Roles from the dialog go to whichever step is currently selected; with no selection
            // they are dropped.
            if (StepDetailsList != null && StepDetailsList.SelectedItem != null)
            {
                StepDetailsList.SelectedItem.MapRolesWithStep(roleList);
            }

            // Mapping roles can make a step dirty, so the save command is re-evaluated.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises save command changes.
        /// </summary>
        /// <param name="sender">Action parameter.</param>
        /// <param name="e">EventArgs.</param>
        private void RaiseSaveCommandChanges(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises changes in commands accordingly.
        /// </summary>
        /// <param name="obj">Selected workflow step.</param>
        private void RaiseMapCommandChanges(WorkFlowStepDetailViewModel obj)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Gets RiskTypeDetail
        /// </summary>
        /// <returns>Nothing</returns>
        public async Task GetRiskTypeDetailAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            // Cleared first, so a cancelled request leaves no stale choices.
            ParameterOneList = null;
            List<RiskTypeDetail> riskTypeDetailRes = null;

            AddIsBusy();
            try
            {
                riskTypeDetailRes = await VMService.DataService.VesselServiceCoreAPI.GetRiskTypeDetail(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (riskTypeDetailRes != null)
            {
                // Keeps only entries whose RAT_Type equals 5, sorted by description.
                ParameterOneList = riskTypeDetailRes.Where(x => x.RAT_Type == Convert.ToInt16("5")).OrderBy(x => x.RAT_Description).ToList();
            }
        }

        /// <summary>
        /// Copies the chosen risk type's RAT_ID into the workflow, or null when the selection is
        /// cleared; does nothing before a workflow exists.
        /// </summary>
        private void OnSelectedParameterOneChanged()
        {
            if (_workflow != null)
            {
                _workflow.ParameterOneId = _selectedParameterOne != null ? _selectedParameterOne.RAT_ID : null;
            }
        }


        private void CreateValidations()
        {
            // An empty string means valid; the message appears only when the vessel requires a
            // risk factor and none is chosen.
            AddPropertyValidation(() => SelectedParameterOne, () => (IsRiskFactorMandatory && _selectedParameterOne == null) ? "Risk factor cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Sets Parameter based on the id.
        /// </summary>
        private void SetParameters()
        {
            if (_workflow != null)
            {


                //para one
                if (!string.IsNullOrWhiteSpace(_workflow.ParameterOneId) && _parameterOneList != null && _parameterOneList.Any(p => p.RAT_ID == _workflow.ParameterOneId))
                {
                    // Writes the backing field and raises the change by hand, skipping the setter,
                    // so OnSelectedParameterOneChanged does not write the same id back into the
                    // workflow. If the saved id is not in the list, the selection is left
                    // unchanged.
                    _selectedParameterOne = _parameterOneList.FirstOrDefault(p => p.RAT_ID == _workflow.ParameterOneId);
                    RaisePropertyChanged(() => SelectedParameterOne);
                }
            }
        }
        #endregion

        #region Clean Up
        /// <summary>
        /// Handles cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Matches the constructor registration, so this instance stops receiving role lists.
            Messenger.Default.Unregister<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);

            if (_workflow != null)
            {
                // The handler is detached before the child is cleaned up and released.
                _workflow.SaveExecuted -= SaveExecuted;
                _workflow.Cleanup();
                _workflow = null;
            }

            if (_stepDetailsList != null)
            {
                // Detaches the selection handler added in SetStepDetails before cleaning up the
                // collection.
                _stepDetailsList.OnSelectedItemChanged -= RaiseMapCommandChanges;
                _stepDetailsList.Cleanup();
                _stepDetailsList = null;
            }

            //Risk Factor
            if (_parameterOneList != null)
            {
                _parameterOneList.Clear();
                _parameterOneList = null;
            }
            if (_selectedParameterOne != null)
            {
                _selectedParameterOne = null;
            }

            // Once these are null, the lazy getters would build fresh commands if accessed after
            // cleanup.
            _mapUnmapRolesCommand = null;
            _otherAccessibilityCommand = null;
            _viewLogsCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
