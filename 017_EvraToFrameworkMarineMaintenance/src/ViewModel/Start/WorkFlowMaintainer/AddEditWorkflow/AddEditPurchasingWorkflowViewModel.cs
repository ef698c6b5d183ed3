/*
 * Drives a dialog for adding or editing a purchasing workflow and the roles mapped to each of its
 * status steps. RefreshAsync reads the navigation parameter and sets the title. It then loads the
 * workflow header and raw step records from the maintainer service and wraps each step in a
 * WorkFlowStepDetailViewModel. Role lists sent through Messenger with this instance's ID as token
 * are applied to the selected step. Saving validates, copies added and deleted roles from the step
 * view models onto the raw step records, then calls the workflow view model's Save. That view
 * model's SaveExecuted event closes the dialog and notifies the parent.
 */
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
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.AddEditWorkflow
{
    public class AddEditPurchasingWorkflowViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _moduleId;
        private string _workflowId;
        /// <summary>
        /// Passed to the role dialog, and written to the workflow's ModuleId just before saving.
        /// </summary>
        private string _referenceModuleId;
        /// <summary>
        /// Token used to send true through Messenger after a successful save.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Raw step records from the service. SetSave merges role edits into these objects in
        /// place. Only assigned when the fetch returns a result.
        /// </summary>
        private List<WorkFlowStepDetail> _stepList;
        private WorkFlowDetailsViewModel _workflow;
        private SpecialisedObservableCollection<WorkFlowStepDetailViewModel> _stepDetailsList;
        private string _moduleName;
        private bool _isEdit;

        private RelayCommand _mapUnmapRolesCommand;
        private RelayCommand _viewLogsCommand;
        private RelayCommand _saveCommand;

        #endregion Fields

        #region Properties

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
            get
            {
                return _isEdit;
            }

            set
            {
                Set(() => IsEdit, ref _isEdit, value);
            }
        }

        #endregion Properties

        #region Commands

        public RelayCommand MapUnmapRolesCommand
        {
            // CanExecute depends on the selected step and is re-evaluated only when
            // RaiseCommandChanges runs.
            get { return _mapUnmapRolesCommand ?? (_mapUnmapRolesCommand = new RelayCommand(NavigateToMapUnmapRoles, CanNavigateToMapUnmapRoles)); }
        }

        public RelayCommand ViewLogsCommand
        {
            get { return _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs)); }
        }

        public RelayCommand SaveCommand
        {
            // Enabled only while the header or at least one step reports unsaved changes.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveWorkflowDetails, CanSaveWorkflowDetails)); }
        }

        #endregion Commands

        #region Constructor

        public AddEditPurchasingWorkflowViewModel() : base("Add Edit Purchasing Work Flow", "Add Edit Purchasing Work Flow", (Framework.Common.Model.Icons.BaseIconViewModel)null)
        {
            // Uses this instance's ID as token so only role lists addressed to it are received;
            // Cleanup unregisters with the same token.
            Messenger.Default.Register<List<WorkFlowMaintainerRoleResponse>>(this, ID, MapRolesWithStatus);
        }

        #endregion Constructor

        #region Interface Methods

        /// <summary>
        /// Order matters: the parameter supplies IsEdit and _workflowId for the title and fetch,
        /// and SetStepDetails needs _stepList from the fetch.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();
            await GetWorkFlowDetailsByWorkFlowId();
            SetStepDetails();
        }

        public override void RaiseCommandChanges()
        {
            if (_mapUnmapRolesCommand != null)
                _mapUnmapRolesCommand.RaiseCanExecuteChanged();
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            bool isValid = true;

            if (_workflow != null)
            {
                // Uses & rather than && so every Validate call still runs after an earlier one
                // fails.
                isValid = _workflow.Validate() & isValid;
            }

            if (_stepDetailsList != null && _stepDetailsList.Any())
            {
                _stepDetailsList.ToList().ForEach(x => isValid = x.Validate() & isValid);
            }

            return base.Validate() & isValid;
        }

        #endregion Interface Methods

        #region Private Methods

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the previous field values unchanged.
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
            Title = IsEdit ? "Edit Purchasing Work Flow" : "Add Purchasing Work Flow";
        }

        private async Task GetWorkFlowDetailsByWorkFlowId()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            WorkFlowDetails result = null;

            // A blank id or a cancelled call leaves result null, so an empty workflow view model
            // is built below. The finally block decrements the busy count even when the call
            // throws.
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_workflowId))
                {
                    result = await VMService.DataService.MaintainerService.GetWorkFlowDetailsWithOutStepsByWorkFlowId(new WorkFlowRequest() { WorkFlowId = _workflowId }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // On an add or a failed fetch this is not reset, so _stepList keeps whatever an
                // earlier refresh stored.
                _stepList = result.StepList;
                Workflow = new WorkFlowDetailsViewModel(result, NavigationContext);
            }
            else
            {
                Workflow = new WorkFlowDetailsViewModel(NavigationContext);
            }

            if (Workflow != null)
            {
                // SaveExecuted decides whether the dialog closes. PropertyChanged re-evaluates
                // Save's CanExecute as header fields change.
                Workflow.SaveExecuted += SaveExecuted;
                Workflow.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        private void SetStepDetails()
        {
            if (_stepList != null && _stepList.Any())
            {
                // Each step gets RaiseCommandChanges as ExternalChanges so edits inside a step
                // update the Save and map commands.
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext, _stepList.Select(x =>
                        new WorkFlowStepDetailViewModel(IsEdit, x, NavigationContext)
                        {
                            ExternalChanges = RaiseCommandChanges
                        }));
            }
            else
            {
                StepDetailsList = new SpecialisedObservableCollection<WorkFlowStepDetailViewModel>(NavigationContext);
            }

            if (_stepDetailsList != null)
            {
                _stepDetailsList.OnSelectedItemChanged += RaiseMapCommandChanges;
                // Selects the first step, or null when the list is empty, so the map command has a
                // target without a user click.
                _stepDetailsList.SelectedItem = _stepDetailsList.FirstOrDefault();
            }
        }

        #endregion Private Methods

        #region Commands Methods

        private bool CanNavigateToMapUnmapRoles()
        {
            return _stepDetailsList != null && _stepDetailsList.SelectedItem != null;
        }

        private void NavigateToMapUnmapRoles()
        {
            // RoleIds skip roles flagged as deleted, so the dialog sees only the current mapping.
            // Priority falls back to 0 when nothing is selected.
            MarineMaintenanceParameter param = new MarineMaintenanceParameter()
            {
                ParentId = ID,
                ReferenceModuleId = _referenceModuleId,
                WorkflowModuleName = ModuleName,
                WorkflowName = Workflow?.WorkFlowName,
                StatusName = _stepDetailsList?.SelectedItem?.StatusName,
                RoleIds = _stepDetailsList?.SelectedItem?.RoleList?.Where(x => !x.IsDeleted).Select(x => x.RoleId).ToList(),
                Priority = _stepDetailsList?.SelectedItem != null ? _stepDetailsList.SelectedItem.StatusStepNo : 0
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapUnmapRoleDialog(NavigationContext, param);
        }

        private void ViewLogs()
        {
            // On an add there is no workflow id, so the command does nothing.
            if (!string.IsNullOrWhiteSpace(_workflowId))
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToWorkflowAuditLogViewDialog(NavigationContext, _workflowId);
        }

        private bool CanSaveWorkflowDetails()
        {
            return (_workflow != null && _workflow.IsDirty)
                || (_stepDetailsList != null && _stepDetailsList.Any(s => s.IsStepDirty()));
        }

        private void SaveWorkflowDetails()
        {
            if (Validate())
            {
                // Any non-deleted role whose RoleId equals the NotApplicable key, on any step,
                // blocks the save with an alert. Example: a step holding roles A and NotApplicable
                // stops the save; if NotApplicable is flagged deleted, the save goes ahead.
                bool invalidCombination = StepDetailsList != null && StepDetailsList.Where(s => s.RoleList != null)
                    .SelectMany(s => s.RoleList)
                    .Where(r => r.RoleId == EnumsHelper.GetKeyValue(WorkFlowRoleType.NotApplicable) && !r.IsDeleted)
                    .Any();

                if (invalidCombination)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Notification, "Not-Applicable cannot be assigned to any priority. Please select a valid role.");
                    return;
                }

                SetSave();
                // Not awaited; the outcome comes back through the SaveExecuted handler.
                _ = SaveAsync();
            }
        }

        private void SetSave()
        {
            // Step role lists are merged only when some step is dirty. A step view model is paired
            // with the record that has the same StatusStepNo; steps with no such record are
            // skipped.
            if (StepDetailsList != null && StepDetailsList.Any(s => s.IsStepDirty()))
            {
                foreach (WorkFlowStepDetailViewModel step in StepDetailsList)
                {
                    if (_stepList != null && _stepList.Any(s => s.StatusStepNo == step.StatusStepNo))
                    {
                        WorkFlowStepDetail wfStep = _stepList.FirstOrDefault(s => s.StatusStepNo == step.StatusStepNo);
                        UpdateRoleList(step, wfStep);
                    }
                }
            }

            if (_workflow != null)
            {
                // Note the crossing: ModuleId receives the reference module id, and
                // WalIdWorkflowModule receives the workflow module id.
                _workflow.ModuleId = _referenceModuleId;
                _workflow.WalIdWorkflowModule = _moduleId;
            }
        }

        private static void UpdateRoleList(WorkFlowStepDetailViewModel stepDetail, WorkFlowStepDetail wfStep)
        {
            if (stepDetail != null && stepDetail.RoleList != null && wfStep != null)
            {
                if (wfStep.RoleList == null)
                {
                    wfStep.RoleList = new List<WorkFlowRoleDetail>();
                }

                if (wfStep.RoleList != null)
                {
                    // Appends only roles the record lacks, never NotApplicable. Example: the
                    // record has A and B, and the step has A, C and NotApplicable; only C is
                    // added, with the step's StatusId and the priority from the role's Entity.
                    wfStep.RoleList.AddRange(
                        stepDetail.RoleList
                            .Where(r => !string.Equals(
                                r.RoleId,
                                EnumsHelper.GetKeyValue(WorkFlowRoleType.NotApplicable)) &&
                                !wfStep.RoleList.Any(existingRole => existingRole.RoleId == r.RoleId)
                            )
                            .Select(x => new WorkFlowRoleDetail
                            {
                                RoleId = x.RoleId,
                                RoleName = x.RoleName,
                                StatusId = stepDetail.StatusId,
                                Priority = x.Entity.Priority
                            })
                    );
                }

                // Removed roles are flagged, not deleted from the list. This also catches a role
                // flagged deleted in the step that was appended just above, since it is now
                // present in the record.
                if (wfStep.RoleList != null && wfStep.RoleList.Any(r => stepDetail.RoleList.Any(dr => dr.IsDeleted && dr.RoleId == r.RoleId)))
                {
                    wfStep.RoleList
                 .Where(r => stepDetail.RoleList.Any(dr => dr.IsDeleted && dr.RoleId == r.RoleId))
                     .ToList()
                     .ForEach(r => r.IsDeleted = true);
                }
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

        private void SaveExecuted(object sender, Framework.Common.Events.EventArgs<bool> e)
        {
            // A null argument or false Data shows the failure alert and leaves the dialog open.
            if (e != null && e.Data)
            {
                CloseAfterSave();
                // The parent listens with _parentId as token, which it supplied when navigating
                // here.
                Messenger.Default.Send(true, _parentId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Notification, "Failed to save workflow details.");
            }
        }

        private void MapRolesWithStatus(List<WorkFlowMaintainerRoleResponse> roleList)
        {
            // With no selected step the incoming roles are ignored, but command state is still
            // re-evaluated.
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

        #endregion Commands Methods

        #region Cleanup

        public override void Cleanup()
        {
            // Detaches from the messenger first so no role message reaches a view model being torn
            // down.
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

            // The getters lazily rebuild these commands if they are accessed after cleanup.
            _mapUnmapRolesCommand = null;
            _viewLogsCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
