/*
 * Drives a dialog for adding or editing a weekly minutes or handover notes workflow and its list
 * of steps. RefreshAsync reads the navigation parameter, then loads the workflow (and its steps)
 * by workflow id, or loads the module's steps by module id when no workflow id was given, and
 * wraps those steps in selectable step view models. Role choices come back from the map/unmap
 * dialog through the messenger and are applied to the selected step. Saving validates, folds the
 * step edits into the workflow entity and calls the workflow's own Save, whose SaveExecuted event
 * notifies the parent and closes the dialog. Cleanup detaches the handlers and the messenger
 * registration.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;



namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.AddEditWorkflow
{
    public class AddEditWeeklyMinutesWorkflowViewModel : BaseNavigationViewModel
    {
        #region declarations

        private string _moduleId;
        private string _workflowId;

        private string _referenceModuleId;
        private string _parentId;

        /// <summary>
        /// Raw step models that serve as the baseline passed to SaveWorkflowStepsUtility; filled
        /// from the workflow details in edit mode or from the module's steps in add mode.
        /// </summary>
        private List<WorkFlowStepDetail> _stepList;

        #endregion declarations

        #region properties

        private WorkFlowDetailsViewModel _workflow;

        public WorkFlowDetailsViewModel Workflow
        {
            get => _workflow;
            set => Set(() => Workflow, ref _workflow, value);
        }

        private SpecialisedObservableCollection<WorkFlowStepDetailViewModel> _stepDetailsList;

        public SpecialisedObservableCollection<WorkFlowStepDetailViewModel> StepDetailsList
        {
            get => _stepDetailsList;
            set => Set(() => StepDetailsList, ref _stepDetailsList, value);
        }

        private string _moduleName;

        public string ModuleName
        {
            get => _moduleName;
            set => Set(() => ModuleName, ref _moduleName, value);
        }

        private bool _isEdit;

        public bool IsEdit
        {
            get => _isEdit;
            set => Set(() => IsEdit, ref _isEdit, value);
        }

        #endregion properties

        #region commands

        private RelayCommand _mapUnmapRolesCommand;

        public RelayCommand MapUnmapRolesCommand
        {
            // Created on first access; CanExecute needs a selected step, so RaiseCommandChanges
            // must run whenever the selection changes.
            get => _mapUnmapRolesCommand ?? (_mapUnmapRolesCommand = new RelayCommand(NavigateToMapUnmapRoles, CanNavigateToMapUnmapRoles));
        }

        private RelayCommand _otherAccessibilityCommand;

        public RelayCommand OtherAccessibilityCommand
        {
            get => _otherAccessibilityCommand ?? (_otherAccessibilityCommand = new RelayCommand(NavigateToOtherAccessibility, CanNavigateToOtherAccessibility));
        }

        private RelayCommand _viewLogsCommand;

        public RelayCommand ViewLogsCommand
        {
            get => _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs));
        }

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get => _saveCommand ?? (_saveCommand = new RelayCommand(SaveWorkflowDetails, CanSaveWorkflowDetails));
        }

        #endregion commands 

        #region constructors and destructors

        public AddEditWeeklyMinutesWorkflowViewModel() : base("Add Weekly Minutes or Handover Notes Work Flow", "Add Weekly Minutes or Handover Notes Work Flow")
        {
            // Registration is keyed by this view model's ID, so only role lists sent with that
            // token reach MapRolesWithStatus; the same ID is passed as ParentId to the map/unmap
            // dialog in NavigateToMapUnmapRoles.
            Messenger.Default.Register<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);
        }

        #endregion constructors and destructors

        #region overrides

        /// <summary>
        /// Order matters: the parameters must be read before either load uses _workflowId or
        /// _moduleId, the details must load before the steps because GetWorkFlowStepsAsync checks
        /// Workflow.Entity, and SetStepDetails needs the _stepList that either load filled.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();
            await GetWorkFlowDetailsByWorkFlowId();
            await GetWorkFlowStepsAsync();
            SetStepDetails();
        }

        /// <summary>
        /// Only the map and save commands are re-queried; the other-accessibility command is always
        /// enabled and view logs has no CanExecute.
        /// </summary>
        public override void RaiseCommandChanges()
        {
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
        /// isValid sits on the right of each &amp;&amp;, so every child's Validate still runs after
        /// an earlier failure. For example, an invalid workflow sets isValid to false, yet each
        /// step is still validated.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            if (_workflow != null)
            {
                isValid = _workflow.Validate() && isValid;
            }

            if (_stepDetailsList != null && _stepDetailsList.Any())
            {
                _stepDetailsList.ToList().ForEach(x => { isValid = x.Validate() && isValid; });
            }

            return base.Validate() && isValid;
        }

        #endregion overrides

        #region private methods

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored and the fields keep their previous values.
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
            Title = (IsEdit) ? "Edit Weekly Minutes or Handover Notes Work Flow" : "Add Weekly Minutes or Handover Notes Work Flow";
        }

        private async Task GetWorkFlowDetailsByWorkFlowId()
        {
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = GetCurrentCancellationToken();
            WorkFlowDetails result = null;

            AddIsBusy();
            try
            {
                // In add mode there is no workflow id, so no call is made and result stays null.
                if (!string.IsNullOrWhiteSpace(_workflowId))
                {
                    result = await VMService.DataService.MaintainerService.GetWorkFlowDetailsByWorkFlowId(new WorkFlowRequest()
                    {
                        WorkFlowId = _workflowId
                    },
                    token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or skipped load leaves result null, which falls through to an empty
            // workflow view model.
            if (result != null)
            {
                // In edit mode the steps come with the workflow details, and GetWorkFlowStepsAsync
                // will not replace them.
                _stepList = result.StepList;
                Workflow = new WorkFlowDetailsViewModel(result, NavigationContext);
            }
            else
            {
                Workflow = new WorkFlowDetailsViewModel(NavigationContext);
            }

            // PropertyChanged is hooked so that editing the workflow fields re-evaluates whether
            // Save is enabled.
            if (Workflow != null)
            {
                Workflow.SaveExecuted += SaveExecuted;
                Workflow.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        private async Task GetWorkFlowStepsAsync()
        {
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = GetCurrentCancellationToken();
            List<WorkFlowStepDetail> result = null;

            AddIsBusy();
            try
            {
                // The module's steps are fetched only in add mode, when a module id is known and
                // there is no workflow id.
                if (!string.IsNullOrWhiteSpace(_moduleId) && string.IsNullOrWhiteSpace(_workflowId))
                {
                    result = await VMService.DataService.MaintainerService.GetWorkFlowStepsByModuleId(new WorkFlowRequest()
                    {
                        ModuleId = _moduleId
                    },                   
                    token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // The fetched steps are adopted only when the workflow has an entity to receive them
            // at save time.
            if (result != null && Workflow != null && Workflow.Entity != null)
            {
                _stepList = result;
            }
        }

        private void SetStepDetails()
        {
            if (_stepList != null && _stepList.Any())
            {
                // Each step gets the IsEdit flag and a callback to RaiseCommandChanges, so edits
                // inside a step refresh the Save and map commands.
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(
                                       NavigationContext,
                                       _stepList.Select(x => new WorkFlowStepDetailViewModel(IsEdit, x, NavigationContext) { ExternalChanges = RaiseCommandChanges }));
            }
            else
            {
                // An empty collection, not null, lets the selection handler and bindings work when
                // there are no steps.
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext);
            }

            if (StepDetailsList != null)
            {
                // The handler is attached before the first item is selected, so that selection
                // already refreshes the map command; the selection is null when the list is empty.
                StepDetailsList.OnSelectedItemChanged += RaiseMapCommandChanges;
                StepDetailsList.SelectedItem = StepDetailsList.FirstOrDefault();
            }
        }

        private bool CanNavigateToMapUnmapRoles()
        {
            return StepDetailsList != null && StepDetailsList.SelectedItem != null;
        }

        private void NavigateToMapUnmapRoles()
        {
            // ParentId carries this view model's ID, and RoleIds lists only the selected step's
            // roles that are not deleted, or is null when no step is selected.
            MarineMaintenanceParameter parameter = new MarineMaintenanceParameter()
            {
                ParentId = ID,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                WorkflowName = Workflow != null ? Workflow.WorkFlowName : null,
                StatusName = StepDetailsList != null && StepDetailsList.SelectedItem != null ? StepDetailsList.SelectedItem.StatusName : null,
                RoleIds = StepDetailsList != null && StepDetailsList.SelectedItem != null && StepDetailsList.SelectedItem.RoleList != null ? StepDetailsList.SelectedItem.RoleList.Where(x => !x.IsDeleted).Select(x => x.RoleId).ToList() : null
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapUnmapRoleDialog(NavigationContext, parameter);
        }

        private bool CanNavigateToOtherAccessibility()
        {
            return true;
        }

        private void NavigateToOtherAccessibility()
        {
            // Non-deleted roles from all steps are merged with duplicates removed by RoleId, and
            // the first occurrence wins. For example, step A with roles 1 and 2 and step B with
            // roles 2 and 3 give 1, 2, 3, with role 2 taken from step A.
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

            MarineMaintenanceParameter parameter = new MarineMaintenanceParameter()
            {
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                WorkflowModuleId = _moduleId,
                DistinctRoles = distinctRoles
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToOtherAccessibilityDialog(NavigationContext, parameter);
        }

        private void ViewLogs()
        {
            // Logs exist only for a saved workflow, so in add mode this does nothing.
            if (!string.IsNullOrWhiteSpace(_workflowId))
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToWorkflowAuditLogViewDialog(NavigationContext, _workflowId);
            }
        }

        private bool CanSaveWorkflowDetails()
        {
            // Save is enabled when the workflow fields are dirty or any step reports itself dirty.
            return (_workflow != null && _workflow.IsDirty) || (_stepDetailsList != null && _stepDetailsList.Any(s => s.IsStepDirty()));
        }

        private void SaveWorkflowDetails()
        {
            // When validation fails, nothing is saved.
            if (Validate())
            {
                SetSave();
                // Started without awaiting; the outcome arrives through the SaveExecuted event and
                // not from this call.
                _ = SaveAsync();
            }      
        }

        private void SetSave()
        {
            // Priorities are set and the steps updated before the entity's step list is built from
            // both lists, so the entity picks up those changes.
            SaveWorkflowStepsUtility.SetStepPriority(StepDetailsList, _stepList);

            SaveWorkflowStepsUtility.UpdateSteps(StepDetailsList, _stepList);

            AddUpdatedStepsInEntity();

            if (_workflow != null)
            {
                // ModuleId receives the reference module id, while WalIdWorkflowModule receives
                // the workflow module id.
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
            // e.Data true means the save succeeded; true is then sent under the _parentId token to
            // whichever registrant used it, and the dialog closes. Otherwise an error alert is
            // shown.
            if(e != null && e.Data)
            {
                //send operation
                Messenger.Default.Send<bool>(true, _parentId);
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save workflow details.");
            }
        }
        private void MapRolesWithStatus(List<WorkFlowMaintainerRoleResponse> roleList)
        {
            // The returned roles are applied to whichever step is selected when the message
            // arrives.
            if (StepDetailsList != null && StepDetailsList.SelectedItem != null)
            {
                StepDetailsList.SelectedItem.MapRolesWithStep(roleList);
            }

            // Refreshing afterwards lets Save become enabled once the step reports itself dirty.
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

        #endregion private methods

        #region cleanup

        public override void Cleanup()
        {
            // This mirrors the constructor's registration, so the messenger stops delivering role
            // lists to this instance.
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

            // The command fields are cleared; a later access to a command property creates a new
            // command.
            _mapUnmapRolesCommand = null;
            _otherAccessibilityCommand = null;
            _viewLogsCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion cleanup
    }
}
