/*
 * Provides a paged, auto-loading list of workflow maintainer rows, together with the commands and
 * context menu that act on the selected row. Nothing is fetched until RefreshWorkFlowList stores a
 * request and triggers Refresh; GetItems then sends that stored request, together with the base
 * class's page request, to the maintainer service and wraps each response row in a view model.
 * Each selection change re-evaluates the three commands. Edit builds a single navigation parameter
 * and opens the editor that matches the row's workflow module id. Cleanup drops the request, the
 * menu and the commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class WorkFlowMaintainerScrollCollection : BaseScrollCollection<WorkFlowMaintainerListResponseViewModel>
    {
        /// <summary>
        /// Filter used for every page fetch; it stays null until RefreshWorkFlowList runs, and
        /// while it is null GetItems returns an empty result.
        /// </summary>
        private WorkFlowMaintainerListRequest _workFlowListRequest;
        /// <summary>
        /// Passed unchanged into the edit navigation parameter as ParentId.
        /// </summary>
        private String _parentId;

        /// <summary>
        /// Built only by the context constructor; the design-time constructor leaves it null.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }
        private SpecialisedObservableCollection<MenuItem> _contextMenu;

        public RelayCommand ViewLogsCommand
        {
            // Commands are created on first access and rebuilt after Cleanup nulls their fields.
            get { return _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs, CanViewLogs)); }
        }
        private RelayCommand _viewLogsCommand;

        public RelayCommand EditWorkFlowCommand
        {
            get { return _editWorkFlowCommand ?? (_editWorkFlowCommand = new RelayCommand(EditWorkFlow, CanEditWorkFlow)); }
        }
        private RelayCommand _editWorkFlowCommand;

        public RelayCommand DeleteWorkFlowCommand
        {
            get { return _deleteWorkFlowCommand ?? (_deleteWorkFlowCommand = new RelayCommand(DeleteWorkFlow, CanDeleteWorkFlow)); }
        }
        private RelayCommand _deleteWorkFlowCommand;

        /// <summary>
        /// Design-time constructor; it adds three sample rows only when running in the designer.
        /// </summary>
        public WorkFlowMaintainerScrollCollection() : base(false)
        {
            if (IsInDesignMode)
            {
                Add(new WorkFlowMaintainerListResponseViewModel(new WorkFlowMaintainerListResponse { ModuleName = "Environmental Management", WorkFlowName = "Work Flow 1", CreatedBy = "SYSADMIN", CreatedDate = DateTime.Now, UpdatedBy = "SYSADMIN", UpdatedDate = DateTime.Now }, Framework.Common.Services.Default.NavigationContext.DesignContext()));
                Add(new WorkFlowMaintainerListResponseViewModel(new WorkFlowMaintainerListResponse { ModuleName = "Environmental Management", WorkFlowName = "Work Flow 2", CreatedBy = "SYSADMIN", CreatedDate = DateTime.Now, UpdatedBy = "SYSADMIN", UpdatedDate = DateTime.Now }, Framework.Common.Services.Default.NavigationContext.DesignContext()));
                Add(new WorkFlowMaintainerListResponseViewModel(new WorkFlowMaintainerListResponse { ModuleName = "Environmental Management", WorkFlowName = "Work Flow 3", CreatedBy = "SYSADMIN", CreatedDate = DateTime.Now, UpdatedBy = "SYSADMIN", UpdatedDate = DateTime.Now }, Framework.Common.Services.Default.NavigationContext.DesignContext()));
            }
        }

        public WorkFlowMaintainerScrollCollection(INavigationContext context, String parentId)
            : base(context, false)
        {
            // Turns on automatic paging in the base collection, which calls GetItems as more pages
            // are needed.
            AutoPage = true;
            _parentId = parentId;
            // Building the menu reads EditWorkFlowCommand and ViewLogsCommand, which creates both
            // commands here.
            InitiliseContextMenu();
        }

        /// <summary>
        /// The busy count is raised before the call and lowered in finally, so it stays balanced
        /// even when the fetch throws.
        /// </summary>
        protected override async Task<ScrollResult<List<WorkFlowMaintainerListResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<WorkFlowMaintainerListResponse>> result = null;
            AddIsBusy();
            try
            {
                // Without a stored request no service call is made and result stays null.
                if (_workFlowListRequest != null)
                {
                    result = await VMService.DataService.MaintainerService.GetWorkflowList(_workFlowListRequest, request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Paging metadata is passed through exactly as the service returned it; a null
            // response or null row list gives an empty page.
            if (result?.Result != null)
            {
                var data = result.Result.Select(x => new WorkFlowMaintainerListResponseViewModel(x, NavigationContext, false)).ToList();
                return new ScrollResult<List<WorkFlowMaintainerListResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<WorkFlowMaintainerListResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // Selection decides whether each command can run, so all three are re-queried on every
            // change.
            RaiseCommandChanges();
        }

        private void InitiliseContextMenu()
        {
            var menuItems = new SpecialisedObservableCollection<MenuItem>();
            // Menu order is Edit, then View Logs; the Delete command has no menu entry.
            menuItems.Add(new MenuItem() { Label = "Edit", Command = EditWorkFlowCommand , Icon = new Common.Model.Icons.ResourceIcon("EditGeometry") });
            menuItems.Add(new MenuItem() { Label = "View Logs", Command = ViewLogsCommand, Icon = new Common.Model.Icons.ResourceIcon("ViewGeometry") });

            ContextMenu = menuItems;
        }

        public void RefreshWorkFlowList(WorkFlowMaintainerListRequest request)
        {
            // The request is stored before Refresh because GetItems reads the field; reversing the
            // order would load pages with the previous filter.
            _workFlowListRequest = request;
            Refresh();
        }

        #region View Logs

        private bool CanViewLogs()
        {
            // Logs need both a selection and a non-blank workflow id.
            return SelectedItem != null && !String.IsNullOrWhiteSpace(SelectedItem.WorkFlowId);
        }

        private void ViewLogs()
        {
            // The guard is repeated because Execute can be called without a prior CanExecute
            // check.
            if (SelectedItem != null && !String.IsNullOrWhiteSpace(SelectedItem.WorkFlowId))
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToWorkflowAuditLogViewDialog(NavigationContext, SelectedItem.WorkFlowId);
            }
        }

        #endregion

        #region Edit WorkFlow

        private bool CanEditWorkFlow()
        {
            // Edit needs only a selection; the module id is checked while choosing the target
            // view.
            return SelectedItem != null;
        }

        private void EditWorkFlow()
        {
            if (SelectedItem != null)
            {
                // One parameter object is built and handed to whichever editor the module id
                // selects.
                var marineMaintenanceParameter = new Framework.Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter()
                {
                    IsEdit = true,
                    WorkflowModuleId = SelectedItem.WorkFlowMaintainerModuleId,
                    WorkflowModuleName = SelectedItem.ModuleName,
                    WorkflowId = SelectedItem.WorkFlowId,
                    ReferenceModuleId = SelectedItem.ModuleIdentifier,
                    ParentId = _parentId
                };

                // The row's module id is compared in turn with the key of each WorkflowModule
                // value using ordinal, case-sensitive string equality, and the first match wins;
                // for example, an id equal to the SEEMP key fails this test and opens the SEEMP
                // editor in the next branch. A blank or unmatched id navigates nowhere.
                if (!string.IsNullOrWhiteSpace(SelectedItem.WorkFlowMaintainerModuleId) && SelectedItem.WorkFlowMaintainerModuleId.Equals(EnumsHelper.GetKeyValue(WorkflowModule.JSA)))
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditJSAWorkflowView(NavigationContext, marineMaintenanceParameter);
                }
                else if (!string.IsNullOrWhiteSpace(SelectedItem.WorkFlowMaintainerModuleId) && SelectedItem.WorkFlowMaintainerModuleId.Equals(EnumsHelper.GetKeyValue(WorkflowModule.SEEMP)))
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditSEEMPWorkflowView(NavigationContext, marineMaintenanceParameter);
                }
                else if (!string.IsNullOrWhiteSpace(SelectedItem.WorkFlowMaintainerModuleId) && SelectedItem.WorkFlowMaintainerModuleId.Equals(EnumsHelper.GetKeyValue(WorkflowModule.HazOcc)))
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditHazOccWorkflowView(NavigationContext, marineMaintenanceParameter);
                }
                else if (!string.IsNullOrWhiteSpace(SelectedItem.WorkFlowMaintainerModuleId) && SelectedItem.WorkFlowMaintainerModuleId.Equals(EnumsHelper.GetKeyValue(WorkflowModule.Inspection)))
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditInspectionWorkflowView(NavigationContext, marineMaintenanceParameter);
                }
                else if (!string.IsNullOrWhiteSpace(SelectedItem.WorkFlowMaintainerModuleId) && SelectedItem.WorkFlowMaintainerModuleId.Equals(EnumsHelper.GetKeyValue(WorkflowModule.MOC)))
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditMOCWorkflowView(NavigationContext, marineMaintenanceParameter);
                }
                else if (!string.IsNullOrWhiteSpace(SelectedItem.WorkFlowMaintainerModuleId) && SelectedItem.WorkFlowMaintainerModuleId.Equals(EnumsHelper.GetKeyValue(WorkflowModule.OfficeMOC)))
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditOfficeMOCWorkflowView(NavigationContext, marineMaintenanceParameter);
                }
                else if (!string.IsNullOrWhiteSpace(SelectedItem.WorkFlowMaintainerModuleId) && SelectedItem.WorkFlowMaintainerModuleId.Equals(EnumsHelper.GetKeyValue(WorkflowModule.WeeklyMinutes)))
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditWeeklyMinutesWorkflowView(NavigationContext, marineMaintenanceParameter);
                }
                else if (!string.IsNullOrWhiteSpace(SelectedItem.WorkFlowMaintainerModuleId) && SelectedItem.WorkFlowMaintainerModuleId.Equals(EnumsHelper.GetKeyValue(WorkflowModule.EnvironmentManagement)))
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditEnvironmentalManagementWorkflowView(NavigationContext, marineMaintenanceParameter);
                }
                else if (!string.IsNullOrWhiteSpace(SelectedItem.WorkFlowMaintainerModuleId) && SelectedItem.WorkFlowMaintainerModuleId.Equals(EnumsHelper.GetKeyValue(WorkflowModule.VoyageReporting)))
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditVoyageReportingWorkflowView(NavigationContext, marineMaintenanceParameter);
                }
                else if (!string.IsNullOrWhiteSpace(SelectedItem.WorkFlowMaintainerModuleId) && SelectedItem.WorkFlowMaintainerModuleId.Equals(EnumsHelper.GetKeyValue(WorkflowModule.OfficeHazOcc)))
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditOfficeHazOccWorkflowView(NavigationContext, marineMaintenanceParameter);
                }
                else if (!string.IsNullOrWhiteSpace(SelectedItem.WorkFlowMaintainerModuleId) && SelectedItem.WorkFlowMaintainerModuleId.Equals(EnumsHelper.GetKeyValue(WorkflowModule.Purchasing)))
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditPurchasingWorkflowView(NavigationContext, marineMaintenanceParameter);
                }
                else if (!string.IsNullOrWhiteSpace(SelectedItem.WorkFlowMaintainerModuleId) && SelectedItem.WorkFlowMaintainerModuleId.Equals(EnumsHelper.GetKeyValue(WorkflowModule.Invoicing)))
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditInvoicingWorkflowView(NavigationContext, marineMaintenanceParameter);
                }
            }
        }

        #endregion

        #region Delete WorkFlow
        private bool CanDeleteWorkFlow()
        {
            // Delete is enabled whenever a row is selected.
            return SelectedItem != null;
        }

        private void DeleteWorkFlow()
        {

        }

        #endregion

        /// <summary>
        /// Re-queries all three commands; reading each property creates any command that does not
        /// yet exist.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (ViewLogsCommand != null)
            {
                ViewLogsCommand.RaiseCanExecuteChanged();
            }

            if (EditWorkFlowCommand != null)
            {
                EditWorkFlowCommand.RaiseCanExecuteChanged();
            }

            if (DeleteWorkFlowCommand != null)
            {
                DeleteWorkFlowCommand.RaiseCanExecuteChanged();
            }
        }

        public override void Cleanup()
        {
            // Dropping the request means a later fetch returns an empty result until
            // RefreshWorkFlowList is called again.
            _workFlowListRequest = null;

            if (ContextMenu != null)
            {
                // The menu is cleaned up before its reference is cleared; the command fields are
                // then nulled and base cleanup runs last.
                ContextMenu.Cleanup();
                ContextMenu = null;
            }

            _viewLogsCommand = null;
            _editWorkFlowCommand = null;
            _deleteWorkFlowCommand = null;

            base.Cleanup();
        }
    }
}
