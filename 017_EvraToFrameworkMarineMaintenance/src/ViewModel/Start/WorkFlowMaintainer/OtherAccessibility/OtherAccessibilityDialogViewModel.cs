/*
 * Drives a dialog where the user picks a role from a list supplied on navigation, loads the
 * workflows that role has in a given module, and shows the steps of the selected workflow.
 * RefreshAsync copies the navigation parameter into fields and builds the role list. Choosing a
 * role re-evaluates SearchCommand. Running the search starts an unawaited workflow load, and
 * choosing a workflow starts an unawaited details load. Both loads use the base class's current
 * cancellation token, releasing it before taking a new one, and Cleanup tears down every
 * collection this class creates.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.OtherAccessibility
{
    public class OtherAccessibilityDialogViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        // Fields
        private string _workflowModuleId;
        /// <summary>
        /// Along with _workflowModuleId and the role id, this must be non-blank for the workflow
        /// request to be sent; otherwise the request is skipped and an empty workflow list is
        /// shown.
        /// </summary>
        private string _referenceModuleId;
        /// <summary>
        /// Holds the same list object as the navigation parameter rather than a copy, so the Clear
        /// in Cleanup also empties the parameter's list.
        /// </summary>
        private List<WorkFlowRoleDetail> _distinctRoles;

        private string _moduleName;
        public string ModuleName
        {
            get => _moduleName;
            set => Set(() => ModuleName, ref _moduleName, value);
        }

        private Common.ViewModel.SpecialisedObservableCollection<WorkFlowRoleDetail> _rolesList;
        public Common.ViewModel.SpecialisedObservableCollection<WorkFlowRoleDetail> RolesList
        {
            get => _rolesList;
            set => Set(() => RolesList, ref _rolesList, value);
        }

        private Common.ViewModel.SpecialisedObservableCollection<WorkFlowMaintainerResponse> _workflowList;
        public Common.ViewModel.SpecialisedObservableCollection<WorkFlowMaintainerResponse> WorkflowList
        {
            get => _workflowList;
            set => Set(() => WorkflowList, ref _workflowList, value);
        }

        private WorkFlowDetailsViewModel _workflow;
        public WorkFlowDetailsViewModel Workflow
        {
            get => _workflow;
            set => Set(() => Workflow, ref _workflow, value);
        }

        private Common.ViewModel.SpecialisedObservableCollection<WorkFlowStepDetailViewModel> _stepDetailsList;
        public Common.ViewModel.SpecialisedObservableCollection<WorkFlowStepDetailViewModel> StepDetailsList
        {
            get => _stepDetailsList;
            set => Set(() => StepDetailsList, ref _stepDetailsList, value);
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            // Created lazily on first access; it can execute only while a role is selected.
            get => _searchCommand ?? (_searchCommand = new RelayCommand(SearchWorkflows, CanSearchWorkflows));
        }

        // Constructor
        public OtherAccessibilityDialogViewModel()
            : base("Other Accessibility", "Other Accessibility", null)
        {
        }

        /// <summary>
        /// Nothing is awaited here, so the method completes synchronously. ExtractParameters must
        /// run first because SetRolesList reads _distinctRoles. A parameter of another type leaves
        /// the fields at their previous values.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetRolesList();         
        }

        #region Methods
        private void ExtractParameters(object parameter)
        {
            if (parameter is Framework.Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter param)
            {
                if (param != null)
                {
                    _workflowModuleId = param.WorkflowModuleId;
                    _referenceModuleId = param.ReferenceModuleId;
                    ModuleName = param.WorkflowModuleName;
                    _distinctRoles = param.DistinctRoles;
                }
            }                
        }

        private void SetRolesList()
        {
            if (_distinctRoles != null)
            {
                RolesList = new Common.ViewModel.SpecialisedObservableCollection<WorkFlowRoleDetail>(NavigationContext, _distinctRoles);
                // The handler is attached only when roles were supplied, so with the empty
                // collection from the else branch the command never gets a CanExecute refresh.
                RolesList.OnSelectedItemChanged = RaiseSearchCommandChanges;
            }
            else
            {
                RolesList = new Common.ViewModel.SpecialisedObservableCollection<WorkFlowRoleDetail>(NavigationContext);                
            }
        }

        private bool CanSearchWorkflows()
        {
            return RolesList != null && RolesList.SelectedItem != null;
        }

        private void SearchWorkflows()
        {
            // Repeats the CanSearchWorkflows check because Execute can be invoked without
            // consulting CanExecute.
            if (RolesList != null && RolesList.SelectedItem != null)
            {
                // Clears the steps first so steps from a previously chosen workflow are not shown
                // while the new role's workflows load.
                StepDetailsList = new Common.ViewModel.SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext);
                // The task is not awaited, so this method returns before WorkflowList is replaced.
                var task = GetWorkflowsByRoleIdAsync(RolesList.SelectedItem.RoleId);
            }
        }

        private void RaiseSearchCommandChanges(WorkFlowRoleDetail obj)
        {
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
        }

        #region Service calls

        #region GetWorkflowsByRoleIdAsync

        private async Task GetWorkflowsByRoleIdAsync(string roleId)
        {
            List<WorkFlowMaintainerResponse> result = null;
            // Releases the token held by any earlier load before taking a fresh one for this
            // request.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            // Paired with RemoveIsBusy in the finally block, so the busy state is undone whether
            // the call succeeds, throws or is cancelled.
            AddIsBusy();

            try
            {
                // Example: a selected role whose RoleId is blank skips the service call, so result
                // stays null.
                if (!string.IsNullOrWhiteSpace(roleId) && !string.IsNullOrWhiteSpace(_referenceModuleId) && !string.IsNullOrWhiteSpace(_workflowModuleId))
                {
                    result = await VMService.DataService.MaintainerService.GetWorkFlowListForRole(
                        new WorkFlowRequest()
                        {
                            WalIdWorkflowModule = _workflowModuleId,
                            ModuleId = _referenceModuleId,
                            RoleId = roleId
                        }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null result (request skipped, cancelled, or null from the service) and an empty
            // list both produce an empty WorkflowList with no selection handler.
            if (result != null && result.Any())
            {
                WorkflowList = new Common.ViewModel.SpecialisedObservableCollection<WorkFlowMaintainerResponse>(NavigationContext, result);
                // The handler is attached before SelectedItem is set, so the first workflow's
                // details can load through it.
                WorkflowList.OnSelectedItemChanged = GetWorkflowDetails;
                WorkflowList.SelectedItem = WorkflowList.FirstOrDefault();
            }
            else
            {
                WorkflowList = new Common.ViewModel.SpecialisedObservableCollection<WorkFlowMaintainerResponse>(NavigationContext);
            }
        }

        #endregion

        #region GetWorkflowDetailsAsync

        private void GetWorkflowDetails(WorkFlowMaintainerResponse selectedWorkflow)
        {
            // Adapts the selection callback to the async loader; the returned task is not awaited.
            var task = GetWorkflowDetailsAsync(selectedWorkflow);
        }

        private async Task GetWorkflowDetailsAsync(WorkFlowMaintainerResponse selectedWorkflow)
        {
            // A null selection does nothing, so the previous Workflow and steps stay displayed.
            if (selectedWorkflow != null)
            {
                // Shares the token slot with GetWorkflowsByRoleIdAsync, so whichever load starts
                // later releases the earlier one's token.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                WorkFlowDetails result = null;
                AddIsBusy();

                try
                {
                    // A blank WorkFlowId skips the call, leaving result null.
                    if (!string.IsNullOrWhiteSpace(selectedWorkflow.WorkFlowId))
                    {
                        result = await VMService.DataService.MaintainerService.GetWorkFlowDetailsByWorkFlowId(
                            new WorkFlowRequest()
                            {
                                WorkFlowId = selectedWorkflow.WorkFlowId
                            }, token);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // With no result, Workflow and StepDetailsList keep their previous values.
                if (result != null)
                {
                    // SetStepDetails reads Workflow.Entity, so it must run after Workflow is
                    // replaced.
                    Workflow = new WorkFlowDetailsViewModel(result, NavigationContext);
                    SetStepDetails();
                }
            }
        }

        private void SetStepDetails()
        {
            if (Workflow?.Entity?.StepList != null && Workflow.Entity.StepList.Any())
            {
                // Each step is wrapped in its own WorkFlowStepDetailViewModel, constructed with
                // true as its first argument.
                StepDetailsList = new Common.ViewModel.SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext, Workflow.Entity.StepList.Select(x => new WorkFlowStepDetailViewModel(true, x, NavigationContext)));
            }
            else
            {
                // A workflow with a null or empty step list gets an empty collection rather than a
                // null one.
                StepDetailsList = new Common.ViewModel.SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext);
            }
        }

        #endregion

        #endregion

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Dropping the command means a later access to SearchCommand builds a new one.
            _searchCommand = null;
            if (_distinctRoles != null)
            {
                _distinctRoles.Clear();
                _distinctRoles = null;
            }
            if (_rolesList != null)
            {
                // Each owned collection and the workflow view model are cleaned up before being
                // dropped, and the base cleanup runs last.
                _rolesList.Cleanup();
                _rolesList = null;
            }
            if (_workflowList != null)
            {
                _workflowList.Cleanup();
                _workflowList = null;
            }
            if (_workflow != null)
            {
                _workflow.Cleanup();
                _workflow = null;
            }
            if (_stepDetailsList != null)
            {
                _stepDetailsList.Cleanup();
                _stepDetailsList = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
