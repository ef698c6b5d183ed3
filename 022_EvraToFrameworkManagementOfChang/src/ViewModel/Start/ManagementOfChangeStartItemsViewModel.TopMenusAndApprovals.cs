/*
 * Builds the three top-menu groups for the management of change list and implements the command
 * handlers and can-execute checks behind them. Each approval or edit check needs four things at
 * once: a module security key permission, a selected item, a suitable MocStatusEnum and a matching
 * entry in _availableActionRights. Two async loaders fetch the selected item's detail and its
 * linked reschedule work orders into fields such as _managementOfChangeDetail and
 * _linkedWorkOrderIds. The navigation methods and the stakeholder check read whatever values those
 * fields hold when they run. ResetFilter clears the search and reloads the list.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// Represents the management of change list items
    /// </summary>
    public partial class ManagementOfChangeStartItemsViewModel : SideListViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        #region GetTopMenus
        /// <summary>
        /// Groups the edit, submit, change-approved-status and delete actions in that order. Only
        /// edit and submit set IsEnabled to true here; the other two keep the MenuItem default and
        /// rely on their commands.
        /// </summary>
        private MenuItem GetInitialProcessAction()
        {
            MenuItem menu = new MenuItem();

            var moctracker = new MenuItem(Constant.EditMOC, Constant.EditMOC, new ResourceIcon("EditGeometry"), EditMOCCommand)
            { DisplaySize = DisplaySize.Default, IsEnabled = true };

            var itemInitiateMOC = new MenuItem("Submit for Approval", "Submit for Approval", new ResourceIcon("SubmitForApprovalJobGeometry"),
                SendToOfficeCommand) { DisplaySize = DisplaySize.Default, IsEnabled = true };

            var customApproveMOC = new MenuItem(Constant.ChangeApprovedStatusTracker, Constant.ChangeApprovedStatusTracker, new ResourceIcon("AuthorisedGeometry"),
                ApproveChangeCommand)
            { DisplaySize = DisplaySize.Default };

            var deleteMOC = new MenuItem("Delete", "Delete", new ResourceIcon("DeleteGeometry"),
               DeleteMOCCommand)
            { DisplaySize = DisplaySize.Default };

            menu.Items.Add(moctracker);
            menu.Items.Add(itemInitiateMOC);
            menu.Items.Add(customApproveMOC);
            menu.Items.Add(deleteMOC);
            return menu;
        }

        /// <summary>
        /// Groups the risk assessment mapping, RA submission, final approval and implementation
        /// recording actions. Items appear in the order they are added.
        /// </summary>
        private MenuItem GetFinalProcessActions()
        {
            MenuItem menu = new MenuItem();

            var itemAddRA = new MenuItem("Map RA & Task", "Map RA & Task", new ResourceIcon("PlusGeometry"),
                CreateRiskAssessment) { DisplaySize = DisplaySize.Default, IsEnabled = true };

            var itemSubmitRA = new MenuItem("Submit RA & Task ", "Submit RA & Task ", new ResourceIcon("SubmitForApprovalJobGeometry"),
                SubmitForApprovalCommand) { DisplaySize = DisplaySize.Default, IsEnabled = true };

            var itemApprovenPorceed = new MenuItem("Final Approval", "Final Approval", new ResourceIcon("AuthorisedGeometry"),
                ApprovalToProceed)
            { DisplaySize = DisplaySize.Default };

            var itemRecordImplementation = new MenuItem("Record Implementation", "Record Implementation", new ResourceIcon("ConfigurationGeometry"),
                ImplementChangeCommand)
            { DisplaySize = DisplaySize.Default };

            menu.Items.Add(itemAddRA);
            menu.Items.Add(itemSubmitRA);
            menu.Items.Add(itemApprovenPorceed);
            menu.Items.Add(itemRecordImplementation);
            return menu;
        }

        /// <summary>
        /// Groups reject, reopen, cancel, close and refresh. Only refresh uses DisplaySize.Large.
        /// </summary>
        private MenuItem GetOtherProcessAction()
        {
            MenuItem menu = new MenuItem();
            var itemReject = new MenuItem("Reject", "Reject", new ResourceIcon("RejectJobGeometry"),
                RejectChangeCommand)
            { DisplaySize = DisplaySize.Default };

            var itemReopen = new MenuItem("Reopen", "Reopen", new ResourceIcon("ReopenJobGeometry"),
                ReopenMOCCommand)
            { DisplaySize = DisplaySize.Default };

            var itemCancel = new MenuItem("Cancel", "Cancel", new ResourceIcon("CloseGeometry"),
                CancelMOCCommand)
            { DisplaySize = DisplaySize.Default };

            var itemClose = new MenuItem("Close", "Close", new ResourceIcon("CloseJobGeometry"),
                CloseMOCCommand)
            { DisplaySize = DisplaySize.Default };

            var itemRefresh = new MenuItem("Refresh", "Refresh", new ResourceIcon("RefreshGeometry"),
               RefreshCommand)
            { DisplaySize = DisplaySize.Large };



            menu.Items.Add(itemReject);
            menu.Items.Add(itemReopen);
            menu.Items.Add(itemCancel);
            menu.Items.Add(itemClose);
            menu.Items.Add(itemRefresh);
            return menu;
        }
        #endregion

        #region Implementations
        /// <summary>
        /// All four conditions must hold. The null check on SelectedItem comes before any status
        /// access, so an empty selection returns false without an exception. Example: an Initiated
        /// item whose rights list holds only the Draft key gives false, because the InitialReview
        /// key is required.
        /// </summary>
        private bool CanApproveChange()
        {
            return VMService.ModuleService.GetSecurityKey("ManagementOfChange", "60953B02-7AD6-4AEF-8402-73374F1E57B2").Permission
                && SelectedItem != null
                && (SelectedItem.MocStatusEnum == MOCStatus.Initiated || SelectedItem.MocStatusEnum == MOCStatus.FinalReview)
                && _availableActionRights != null && _availableActionRights.Any(x => x == MOCStatus.InitialReview.GetKeyValue());
        }

        /// <summary>
        /// Does no checks of its own and goes straight to the approval-to-proceed dialog. The
        /// command's can-execute predicate is the only guard.
        /// </summary>
        private void ApproveChange()
        {
            NavigateToApprovalToProceedDialog();
        }

        /// <summary>
        /// Dereferences SelectedItem, so a selection must exist. The component, system area, work
        /// order and selected ids come from the fields set by GetRescheduleViaMocWorkOrders.
        /// IsNavigateReview is false, which separates this from the review route.
        /// </summary>
        private void NavigateToApprovalToProceedDialog()
        {
            VMService.ModuleNavigationService.ManagementOfChange
                .NavigateMocApprovalToProceedDialogView(NavigationContext,
            new ManagementOfChangeParameter()
            {
                ModId = SelectedItem.ModId,
                IsNavigateReview = false,
                VesselId = SelectedItem.VesselId,
                SelectedVessel = _startParameter,
                IsPostponeWorkOrderViaMoc = SelectedItem.HasRescheduleWorkOrderViaMocLinked,
                ComponentId = _linkedWorkOrderComponentId,
                SystemAreaId = _linkedWorkOrderSystemAreaId,
                WorkOrderId = _linkedWorkOrderId,
                SelectedIds = _linkedWorkOrderIds
            });
        }

        /// <summary>
        /// Rejection is allowed whenever either the initial approval check or the
        /// approve-to-proceed check passes.
        /// </summary>
        private bool CanRejectChange()
        {
            return CanApproveChange() || CanApproveToProceed();
        }

        /// <summary>
        /// Both branches open the same reject dialog. If neither check passes, nothing happens.
        /// </summary>
        private void RejectChange()
        {
            if (CanApproveChange())
            {
                NavigateToRejectDialog();
            }
            else if (CanApproveToProceed())
            {
                NavigateToRejectDialog();
            }
        }

        private bool CanRejectFinalChange()
        {
            return CanApproveToProceed();
        }

        /// <summary>
        /// Reads only the first character of RiskFactorDescription as an integer. For example, "4 -
        /// High" gives 4 and brings up the confirmation, while "2 - Low" goes to the stakeholder
        /// check. The description must start with a digit for Convert.ToInt32 to succeed.
        /// </summary>
        private void RejectFinalChange()
        {
            if (SelectedItem != null
                && !string.IsNullOrWhiteSpace(SelectedItem.RiskFactorDescription)
                && Convert.ToInt32(SelectedItem.RiskFactorDescription.Substring(0, 1)) >= 3)
            {
                // The user's choice is handled by ApproveAction through Closed, not by this
                // method.
                var alertParameters = new DialogParameters()
                {
                    OkButtonContent = "OK",
                    CancelButtonContent = "Cancel",
                    Content = "There are one or more hazards with risk factor 3 and above. Reducing the risk factor is recommended.\nClick on \"OK\" to continue approving change with risk factor 3 or above\nClick on \"Cancel\" to add further control measures.",
                    Closed = ApproveAction
                };

                VMService.DialogService.Confirm(alertParameters);
            }
            else
            {
                // Passes the reject dialog as the continuation, so it opens only when no
                // stakeholder or approval review is outstanding.
                CheckStakeholderCondition(NavigateToRejectDialog);
            }
        }

        /// <summary>
        /// Fetches the full detail for the selected ModId. Nothing is requested when there is no
        /// selection or the ModId is blank.
        /// </summary>
        private async Task GetSelectedItemMOCDetails(CancellationToken token)
        {
            ManagementOfChangeDetail response = null;

            // Busy count is raised before the call and lowered in finally, so the indicator clears
            // on success, cancellation or exception.
            AddIsBusy();
            try
            {
                if (SelectedItem != null && !String.IsNullOrWhiteSpace(SelectedItem.ModId))
                {
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetail(SelectedItem.ModId, token);
                }

            }

            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // When there is no response, _managementOfChangeDetail keeps its previous value.
            if (response != null)
            {
                _managementOfChangeDetail = new ManagementOfChangeDetailViewModel(response, NavigationContext, false) { IsAddMOC = true };
                // Needs _parameter and its SelectedVessel to be non-null.
                _managementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;
            }
        }

        /// <summary>
        /// Loads the work orders rescheduled through this MOC and caches the primary job's
        /// identifiers for later navigation.
        /// </summary>
        private async Task GetRescheduleViaMocWorkOrders(CancellationToken token)
        {
            AddIsBusy();
            // Starts empty, so no selection or a cancelled request skips the block below.
            List<RescheduleViaMocAssociatedJobsResponse> associatedJobs = new List<RescheduleViaMocAssociatedJobsResponse>();
            try
            {
                if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.ModId))
                {
                    associatedJobs = await VMService.DataService.VesselPMSService.GetRescheduleViaMocWorkOrdersByModId(SelectedItem.ModId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (associatedJobs != null && associatedJobs.Any() && SelectedItem != null)
            {
                // The primary work order is the one whose PorId equals its PorRequestId. If none
                // matches, the cached component, system area and work order ids keep their earlier
                // values.
                var primaryWO = associatedJobs.FirstOrDefault(x => x.PorId == x.PorRequestId);
                if (primaryWO != null)
                {
                    _linkedWorkOrderComponentId = primaryWO.ComponentId;
                    _linkedWorkOrderSystemAreaId = primaryWO.SystemAreaId;
                    _linkedWorkOrderId = primaryWO.WorkOrderId;
                    // The approved due date is shown only when the job status is Approved;
                    // otherwise the requested date is used.
                    SelectedItem.NextDueDate = primaryWO.StatusId == JobStatus.Approved.GetKeyValue() ? primaryWO.ApprovedDueDate : primaryWO.RequestedDueDate;
                }

                // Includes every job, the primary one as well.
                _linkedWorkOrderIds = associatedJobs.Select(x => x.WorkOrderId).ToList();

                // Replaces the whole collection and disables selection for the primary row.
                // Example: job A (PorId 5, PorRequestId 5) and job B (PorId 6, PorRequestId 5)
                // make A primary and not selectable, B selectable, and SelectedIds [A, B].
                SelectedItem.AssociatedJobsToReschedule = new SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel>(
                    NavigationContext, associatedJobs.Select(x => new RescheduleViaMocAssociatedJobsResponseViewModel(x, NavigationContext)
                    {
                        VesselId = _vesselId,
                        VesselName = _vesselName,
                        IsEnabledForSelection = x.PorId != x.PorRequestId
                    })
                    );
            }
        }

        /// <summary>
        /// Shows the stakeholder-review-pending alert instead of running the action when the loaded
        /// detail reports a pending approval, a pending stakeholder review or a rejection. If the
        /// detail has not been loaded, the action runs directly.
        /// </summary>
        private void CheckStakeholderCondition(Action stakeholderReviewedAction)
        {
            if (_managementOfChangeDetail != null && SelectedItem != null && (_managementOfChangeDetail.IsRequiredApprovalPending() ||
                    _managementOfChangeDetail.IsStakeholderReviewPending() || _managementOfChangeDetail.IsStakeholderOrApprovalRejected()))
            {
                // RoleId is null when there is no login detail or no primary role.
                VMService.ModuleNavigationService.ManagementOfChange.NavigateToMocStakeholderReviewPendingAlertDialog(NavigationContext, new ManagementOfChangeParameter()
                {
                    ModId = SelectedItem.ModId,
                    IsMOCEscalated = SelectedItem.IsMOCEscalated,
                    VesselId = _vesselId,
                    Status = SelectedItem.MocStatusEnum,
                    RoleId = _loginUserDetail != null && _loginUserDetail.PrimaryRole != null ? _loginUserDetail.PrimaryRole.RoleId : null
                });
            }
            else
            {
                stakeholderReviewedAction?.Invoke();
            }
        }

        /// <summary>
        /// Passes only the ModId and dereferences SelectedItem.
        /// </summary>
        private void NavigateToRejectDialog()
        {
            VMService.ModuleNavigationService.ManagementOfChange
                .NavigateMOCApprovalToProceedRejectDialogView(NavigationContext, new ManagementOfChangeParameter()
                {
                    ModId = SelectedItem.ModId
                });
        }

        /// <summary>
        /// Submitting needs a Draft item, a start parameter and the Initiated key in the action
        /// rights, along with the security permission.
        /// </summary>
        private bool CanSendToOffice()
        {
            return VMService.ModuleService.GetSecurityKey("ManagementOfChange", "1cb35c9b-521d-4ec9-b623-f459ccd7bfd0").Permission &&
                _startParameter != null
                && SelectedItem != null && SelectedItem.MocStatusEnum == MOCStatus.Draft
                && _availableActionRights != null && _availableActionRights.Any(x => x == MOCStatus.Initiated.GetKeyValue());
        }

        /// <summary>
        /// Reuses the add-MOC navigation in edit mode with SendToOffice set, carrying the cached
        /// linked work order data.
        /// </summary>
        private void SendToOffice()
        {
            VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationAddNewMOC(NavigationContext,
                new ManagementOfChangeParameter()
                {
                    SelectedVessel = _startParameter,
                    SendToOffice = true,
                    IsInEditMode = true,
                    ModId = SelectedItem.ModId,
                    IsPostponeWorkOrderViaMoc = SelectedItem.HasRescheduleWorkOrderViaMocLinked,
                    ComponentId = _linkedWorkOrderComponentId,
                    SystemAreaId = _linkedWorkOrderSystemAreaId,
                    WorkOrderId = _linkedWorkOrderId,
                    SelectedIds = _linkedWorkOrderIds
                });
        }

        /// <summary>
        /// Same shape as CanSendToOffice, but with a different security key and the Draft key in
        /// the rights. A Draft item may therefore allow editing but not submitting.
        /// </summary>
        private bool CanEditMOC()
        {
            return VMService.ModuleService.GetSecurityKey("ManagementOfChange", "AA753598-04B2-4BC9-9B11-D81AA1B05700").Permission &&
            _startParameter != null
                && SelectedItem != null && SelectedItem.MocStatusEnum == MOCStatus.Draft
                && _availableActionRights != null && _availableActionRights.Any(x => x == MOCStatus.Draft.GetKeyValue());
        }

        /// <summary>
        /// Unlike SendToOffice, passes the user's RoleId and leaves SendToOffice unset.
        /// </summary>
        private void EditMOC()
        {
            VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationAddNewMOC(NavigationContext,
                new ManagementOfChangeParameter()
                {
                    SelectedVessel = _startParameter,
                    IsInEditMode = true,
                    ModId = SelectedItem.ModId,
                    RoleId = _loginUserDetail != null && _loginUserDetail.PrimaryRole != null ? _loginUserDetail.PrimaryRole.RoleId : null,
                    IsPostponeWorkOrderViaMoc = SelectedItem.HasRescheduleWorkOrderViaMocLinked,
                    ComponentId = _linkedWorkOrderComponentId,
                    SystemAreaId = _linkedWorkOrderSystemAreaId,
                    WorkOrderId = _linkedWorkOrderId,
                    SelectedIds = _linkedWorkOrderIds
                });
        }

        private bool CanCompleteImplementation()
        {
            return true;
        }

        private void CompleteImplementation()
        {
        }

        /// <summary>
        /// Depends only on the escalation flag; no security key or action right is checked.
        /// </summary>
        private bool CanFinalReview()
        {
            return SelectedItem != null && SelectedItem.IsMOCEscalated;
        }

        private void FinalReview()
        {
            if (SelectedItem != null)
            {
                // ParentId is this view model's ID.
                ManagementOfChangeParameter parameter = new ManagementOfChangeParameter()
                {
                    ModId = SelectedItem.ModId,
                    VesselId = SelectedItem.VesselId,
                    ParentId = ID,
                    RoleId = _loginUserDetail != null && _loginUserDetail.PrimaryRole != null ? _loginUserDetail.PrimaryRole.RoleId : null
                };
                VMService.ModuleNavigationService.ManagementOfChange.NavigateToMOCFinalReview(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Does nothing when _parameter is null.
        /// </summary>
        private void ResetFilter()
        {
            if (_parameter != null)
            {
                if (SideView != null)
                {
                    // The search text is cleared before the side view reference is dropped.
                    SideView.SearchText = null;
                    SideView = null;
                }

                if (_parameter.SelectedVessel == null)
                {
                    // Rebuilds the vessel menu item from the cached vessel id and name, so Refresh
                    // always receives a selected vessel.
                    _parameter.SelectedVessel = new UserMenuItem { UserMenuItemType = UserMenuItemType.Vessel, Identifier = _vesselId, DisplayText = _vesselName };
                }

                Refresh(_parameter);
            }
        }
        #endregion
    };
}
