/*
 * Builds the action menus for a list of management-of-change items and holds the handlers and
 * enable checks behind those menu entries. Most enable checks combine three tests: a security-key
 * permission from the module service, the status of the selected item, and whether the status key
 * values in _availableActionRights allow the action. Handlers that pass the checks navigate to a
 * dialog or screen with a ManagementOfChangeParameter built from SelectedItem and _startParameter.
 * Others broadcast a Messenger token, or start an async job that shares the busy counter, the
 * cancellation token and the progress indicator. Approval to proceed may run through a risk-factor
 * confirmation before it reaches the stakeholder check and the approval dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public partial class ManagementOfChangeStartItemsViewModel : SideListViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        #region MenuItems
        /// <summary>
        /// Returns a container MenuItem whose ten children are the process actions, each bound to
        /// its command. Children are added in a different order than they are built, so Start
        /// Implementation comes right after Escalation, and Refresh comes last.
        /// </summary>
        private MenuItem GetProcessActions()
        {
            MenuItem menuPrimaryActions = new MenuItem();

            // Only this entry and Send To Office set IsEnabled to true explicitly; the other
            // entries keep the MenuItem default.
            MenuItem createRA = new MenuItem("Map RA & Task", "Map RA & Task",
                 new Common.Model.Icons.ResourceIcon("PlusGeometry"), CreateRiskAssessment)
            {
                DisplaySize = DisplaySize.Primary,
                IsEnabled = true
            };
            MenuItem submitForApprovalMOC = new MenuItem("Send To Office", "Send To Office",
                    new Common.Model.Icons.ResourceIcon("SubmitForApprovalJobGeometry"), SubmitForApprovalCommand)
            {
                DisplaySize = DisplaySize.Primary,
                IsEnabled = true
            };
            MenuItem authorisedAuthoriserApproval = new MenuItem("Final Approval", "Final Approval",
                     new Common.Model.Icons.ResourceIcon("AuthorisedGeometry"), ApprovalToProceed)
            {
                DisplaySize = DisplaySize.Primary,
            };
            MenuItem escalateMOC = new MenuItem("Escalation", "Escalation",
                     new Common.Model.Icons.ResourceIcon("CrewProjectionGeometry"), EscalateCommand)
            {
                DisplaySize = DisplaySize.Primary,
            };

            MenuItem closeMOC = new MenuItem("Close MOC", "Close MOC",
                     new Common.Model.Icons.ResourceIcon("CloseJobGeometry"), CloseMOCCommand)
            {
                DisplaySize = DisplaySize.Secondary,
            };
            MenuItem reOpenMOC = new MenuItem("Reopen", "Reopen",
                     new Common.Model.Icons.ResourceIcon("ReopenJobGeometry"), ReopenMOCCommand)
            {
                DisplaySize = DisplaySize.Secondary,
            };
            MenuItem rejectMOC = new MenuItem("Reject", "Reject",
                     new Common.Model.Icons.ResourceIcon("RejectJobGeometry"), RejectMOCCommand)
            {
                DisplaySize = DisplaySize.Secondary,
            };
            MenuItem cancelMOC = new MenuItem("Cancel", "Cancel",
                     new Common.Model.Icons.ResourceIcon("CloseGeometry"), CancelMOCCommand)
            {
                DisplaySize = DisplaySize.Secondary,
            };
            MenuItem implementChange = new MenuItem("Start Implementation", "Start Implementation",
                     new Common.Model.Icons.ResourceIcon("ConfigurationGeometry"), ImplementChangeCommand)
            {
                DisplaySize = DisplaySize.Primary
            };
            var refreshPageDetails = new MenuItem("Refresh", "Refresh",
            "RefreshGeometry", RefreshCommand) { DisplaySize = DisplaySize.Secondary };

            menuPrimaryActions.Items.Add(createRA);
            menuPrimaryActions.Items.Add(submitForApprovalMOC);
            menuPrimaryActions.Items.Add(authorisedAuthoriserApproval);
            menuPrimaryActions.Items.Add(escalateMOC);
            menuPrimaryActions.Items.Add(implementChange);
            menuPrimaryActions.Items.Add(reOpenMOC);
            menuPrimaryActions.Items.Add(rejectMOC);
            menuPrimaryActions.Items.Add(closeMOC);
            menuPrimaryActions.Items.Add(cancelMOC);
            menuPrimaryActions.Items.Add(refreshPageDetails);
            return menuPrimaryActions;
        }
        #endregion
        #region Public Methods

        #region IMPLEMENT MOC

        private bool CanImplementChange()
        {
            // The conditional operator binds loosest, so the whole chain of null and status tests
            // is the condition, and any failure yields false. Example: status Authorised, with
            // rights holding the Closed key value but not the InImplementation key value, gives
            // true; status PendingApproval gives false whatever the rights hold.
            return SelectedItem != null && (SelectedItem.MocStatusEnum == MOCStatus.Authorised || SelectedItem.MocStatusEnum == MOCStatus.InImplementation) && _availableActionRights != null ? _availableActionRights.Any(x => x == MOCStatus.InImplementation.GetKeyValue() || x == MOCStatus.Closed.GetKeyValue()) : false;
        }

        private void ImplementChange()
        {
            // The check is repeated here, so a direct call with no selection or the wrong status
            // does nothing.
            if (CanImplementChange())
            {
                // The selected item goes along both as SharedObject and as the source of ModId,
                // and the screen opens in edit mode.
                VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationImplementChange(
                NavigationContext,
                new ManagementOfChangeParameter()
                {
                    SelectedVessel = _startParameter,
                    ModId = SelectedItem.ModId,
                    SharedObject = SelectedItem,
                    IsInEditMode = true,
                    IsPostponeWorkOrderViaMoc = SelectedItem.HasRescheduleWorkOrderViaMocLinked,
                    AssociatedJobsToReschedule =
                    SelectedItem.AssociatedJobsToReschedule == null || !SelectedItem.AssociatedJobsToReschedule.Any() ? null :
                    SelectedItem.AssociatedJobsToReschedule.Select(x => x.Entity).ToList(),
                    NavigateTaskTabAction = SelectedItem.CloseAndNavigateToTaskTab
                });
            }
        }

        #endregion

        #region APPROVE RA

        private bool CanApproveRA()
        {
            // The >= test depends on the declared order of MOCStatus, so every status declared at
            // or after RiskAssessmentCreated passes except Cancelled.
            return VMService.ModuleService.GetSecurityKey("ManagementOfChange", "40DD87AF-2C1F-483E-B987-48C782B0FC6E").Permission && SelectedItem != null && SelectedItem.MocStatusEnum >= MOCStatus.RiskAssessmentCreated && SelectedItem.MocStatusEnum != MOCStatus.Cancelled;
        }

        private void ApproveRA()
        {
            // Reads SelectedItem.ModId with no null test, so it expects a selected item, as
            // CanApproveRA requires.
            VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeApproveRiskAssessment(NavigationContext, new ManagementOfChangeParameter() { SelectedVessel = _startParameter, ModId = SelectedItem.ModId, SharedObject = SelectedItem });
        }

        #endregion

        #region CREATE RA

        private bool CanCreateRA()
        {
            // Permission and a selected item are required, and the status must be either
            // AwaitingRiskAssessment or CreationRejectedByVesselAdmin.
            return VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission && SelectedItem != null &&
            (SelectedItem.MocStatusEnum == MOCStatus.AwaitingRiskAssessment || SelectedItem.MocStatusEnum == MOCStatus.CreationRejectedByVesselAdmin);
        }

        private void CreateRA()
        {
            // With MVVM Light, the message reaches only recipients registered for a bool message
            // under the token "SelectTaskDetailTab".
            Messenger.Default.Send(true, "SelectTaskDetailTab");
        }
        #endregion

        #region APPROVE TO PROCEED
        private bool CanApproveToProceed()
        {
            // Unlike escalation and implementation, this check has no status test of its own; the
            // Authorised key value in the action rights decides it, together with the permission
            // and the selection.
            return VMService.ModuleService.GetSecurityKey("ManagementOfChange", "40dd87af-2c1f-483e-b987-48c782b0fc6e").Permission && SelectedItem != null &&
                    _availableActionRights != null && _availableActionRights.Any(x => x == MOCStatus.Authorised.GetKeyValue());
        }

        private void ApproveToProceed()
        {
            // Only the first character of RiskFactorDescription is parsed, so it must be a digit,
            // or Convert.ToInt32 throws FormatException. Example: a description starting with "4"
            // gives 4, which is 3 or more, so the confirmation is shown; one starting with "2"
            // skips it.
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.RiskFactorDescription) && Convert.ToInt32(SelectedItem.RiskFactorDescription.Substring(0, 1)) >= 3)
            {
                // The answer to this dialog comes back through ApproveAction, so approval only
                // goes on if the user accepts the high risk factor.
                DialogParameters parameters = new DialogParameters
                {
                    OkButtonContent = "OK",
                    CancelButtonContent = "Cancel",
                    Content = "There are one or more hazards with risk factor 3 and above. Reducing the risk factor is recommended.\nClick on \"OK\" to continue approving change with risk factor 3 or above\nClick on \"Cancel\" to add further control measures.",
                    Closed = ApproveAction
                };
                VMService.DialogService.Confirm(parameters);

            }
            else
            {
                // A low or missing risk factor goes straight to the stakeholder check, with the
                // approval dialog passed as its continuation.
                CheckStakeholderCondition(NavigateToApproveMocDialog);

            }
        }

        /// <summary>
        /// Navigates to approve MOC dialog.
        /// </summary>
        private void NavigateToApproveMocDialog()
        {
            // The linked work order fields are passed as they stand in their fields.
            // IsStakeholderReviewPending falls back to false when no MOC detail is loaded.
            VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationApprovalToProceed(NavigationContext,
                new ManagementOfChangeParameter()
                {
                    ModId = SelectedItem.ModId,
                    SelectedVessel = _startParameter,
                    SharedObject = SelectedItem,
                    IsStakeholderReviewPending =
                        _managementOfChangeDetail != null
                        ? _managementOfChangeDetail.IsApproverReviewPending()
                        : false,
                    IsPostponeWorkOrderViaMoc = SelectedItem.HasRescheduleWorkOrderViaMocLinked,
                    ComponentId = _linkedWorkOrderComponentId,
                    SystemAreaId = _linkedWorkOrderSystemAreaId,
                    WorkOrderId = _linkedWorkOrderId,
                    SelectedIds = _linkedWorkOrderIds,
                    IsVesselConfigEPermitChecked = _isVesselConfigEPermitChecked
                });
        }

        private void ApproveAction(bool? obj)
        {
            // A null result counts as a refusal, the same as Cancel.
            if (obj.HasValue && obj.Value)
            {
                // Accepting joins the same stakeholder path as the low-risk case.
                CheckStakeholderCondition(NavigateToApproveMocDialog);
            }
            else
            {
                // Declining sends false under the "RANotAdequate" token, so registered listeners
                // can react to the risk assessment being judged inadequate.
                Messenger.Default.Send(false, "RANotAdequate");
            }
        }

        #endregion

        #region ESCALATE
        private bool CanEscalate()
        {
            // As in CanImplementChange, the conditional wraps the whole chain. Escalation needs a
            // status of PendingApproval or PendingSuperintendentApproval and the Authorised key
            // value among the action rights.
            return SelectedItem != null && (SelectedItem.MocStatusEnum == MOCStatus.PendingApproval || SelectedItem.MocStatusEnum == MOCStatus.PendingSuperintendentApproval) &&
                _availableActionRights != null ? _availableActionRights.Any(x => x == MOCStatus.Authorised.GetKeyValue()) : false;
        }

        private void Escalate()
        {
            // ParentId carries this view model's ID, so the escalation dialog can be tied back to
            // this list.
            VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationEscalate(NavigationContext, new ManagementOfChangeParameter()
            {
                ModId = SelectedItem.ModId,
                SelectedVessel = _startParameter,
                ParentId = ID
            });
        }

        #endregion

        #region REFRESH PAGE DETAILS

        private bool CanRefreshPageDetails()
        {
            // Refresh is only possible once a vessel id is known; whitespace counts as none.
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void RefreshPageDetails()
        {
            // With unsaved changes in the navigation context, the user must confirm first, and
            // nothing reloads until OnRefreshConfirmationClosed runs.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm(GetDiscardChangesConfirmation());
            }
            else
            {
                Refresh();
                // The vessel configuration load is started but not awaited, so it finishes after
                // this method returns. The confirmed path in OnRefreshConfirmationClosed calls
                // only Refresh and does not start this load.
                var getVesselConfiguration = GetVesselConfigurationAsync();
            }
        }

        //Constructs dialog for discard changes
        private DialogParameters GetDiscardChangesConfirmation()
        {
            // OK means Yes, discard, and routes to OnRefreshConfirmationClosed.
            return new DialogParameters
            {
                Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = OnRefreshConfirmationClosed
            };
        }
        //Callback to discard actions
        private void OnRefreshConfirmationClosed(bool? shouldRefresh)
        {
            // Equals against true treats both null and false as a refusal, leaving the dirty state
            // and the data untouched.
            if (Equals(shouldRefresh, true))
            {
                //clears dirty states of both viewmodel and parent context to avoid infinite loop for discard change confirmation
                ClearPageDirty();
                Refresh();
            }
        }

        //Clears dirty states for viewmodel and parent context
        private void ClearPageDirty()
        {
            // Both the view model flag and the context flag are cleared, and a null context is
            // tolerated.
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

        }
        #endregion 

        #region The Columns

        #region REPORTS

        private MenuItem GetReports()
        {
            MenuItem reports = new MenuItem();
            // The drop-down holds a single entry, the detail report, bound to
            // MOCDetailReportCommand.
            MenuItemDropDownButton exportMenu = new MenuItemDropDownButton("Reports ", "PrintGeometry",
                new[]
                {
                 new MenuItem("Detail Report", "Detail Report", null, MOCDetailReportCommand),
                }) { DisplaySize = DisplaySize.Secondary, EllipseSize = 18 };
            reports.Items.Add(exportMenu);
            return reports;
        }

        #endregion
        #region CreateMoc

        private MenuItem GetCreateMocActions()
        {
            MenuItem createMocActions = new MenuItem();
            // With this permission the Add button becomes a drop-down that also offers
            // rescheduling a work order. The same key gates CanPostponeWorkOrder.
            if (VMService.ModuleService.GetSecurityKey(null, "456758EA-43B7-4B4C-AF0F-AC2B4C51611B").Permission)
            {
                MenuItemDropDownButton addMoc = new MenuItemDropDownButton("Add", "PlusGeometry",
                                                 new[] {
                                                 new MenuItem("MOC", "MOC","PlusGeometry", AddMocCommand),
                                                 new MenuItem("Reschedule WO", "Reschedule Work Order","PlusGeometry", PostponeWorkOrderCommand)}) { DisplaySize = DisplaySize.Secondary };
                createMocActions.Items.Add(addMoc);
            }
            else
            {
                // Without the permission only a plain MOC button is offered.
                MenuItem addMoc = new MenuItem("MOC", "MOC", "PlusGeometry", AddMocCommand) { DisplaySize = DisplaySize.Secondary };
                createMocActions.Items.Add(addMoc);
            }
            // Copy MOC is added in both cases.
            MenuItem copyMoc = new MenuItem("Copy MOC", "Copy MOC", "CopyGeometry", CopyMocCommand) { DisplaySize = DisplaySize.Secondary };
            createMocActions.Items.Add(copyMoc);
            return createMocActions;
        }

        #endregion

        #endregion

        #region MOC Detail report
        private bool CanMOCDetailReport()
        {
            // A report needs both a vessel id and a selected MOC, because those fill its two
            // parameters.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedItem != null;
        }

        private void MOCDetailReport()
        {
            // The task is kept only in a local and not awaited. The busy state and the progress
            // cleanup are handled inside MOCDetailReportAsync.
            var mocreport = MOCDetailReportAsync();
        }

        private async Task MOCDetailReportAsync()
        {
            // The busy counter goes up here, and the finally block takes it down again, on
            // success, on an empty result and on cancellation alike.
            AddIsBusy();
            // The current token is released before a fresh one is created for this request, and
            // the fresh one is passed to both the lookup and the export.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService
                    .GetReportLightByFilename(ReportMaster.ManagementOfChangeReport.GetKeyValue(), token);
                // A null result means no report definition was found for the filename, and the
                // user gets an information alert instead.
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.RadDocument;
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Parameters are matched with Contains, so any name holding "@sVES_ID" or
                        // "@MOD_ID" receives the vessel id or the selected ModId, each as a
                        // one-element list.
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _vesselId };
                        }
                        if (reportParameter.ParameterName.Contains("@MOD_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SelectedItem.ModId };
                        }
                    }
                    // The progress indicator must exist before the export, because Progress is
                    // passed to ExportVesselReport.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "No details found.");
                }
            }
            catch (OperationCanceledException e) { return; }
            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }
        }
        /// <summary>
        /// Cleanup can also run from this event, in addition to the finally block in
        /// MOCDetailReportAsync.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, System.EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private void CreateProgess()
        {
            // The indicator is created lazily and only once while Progress is set, so the
            // ProgressComplete handler is attached once per instance.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }
        #endregion

        #region Postpone Work Order Linking

        private bool CanPostponeWorkOrder()
        {
            // Needs the same permission as the Add drop-down, plus a start parameter with a
            // non-empty Identifier.
            return VMService.ModuleService.GetSecurityKey(null, "456758EA-43B7-4B4C-AF0F-AC2B4C51611B").Permission && _startParameter != null && !string.IsNullOrEmpty(_startParameter.Identifier);
        }

        private void PostponeWorkOrder()
        {
            // A single-select work order dialog, with the InProgress job status key as its status
            // id and the postpone-via-MOC flag set. ParentId ties the selection back to this view
            // model.
            LinkWorkOrderNavigationParameter param = new LinkWorkOrderNavigationParameter
            {
                ParentId = this.ID,
                VesselId = _vesselId,
                VesselName = _vesselName,
                WorkOrderStatusId = JobStatus.InProgress.GetKeyValue(),
                IsMultiSelect = false,
                PopupTitle = "Select Work Order",
                SaveButtonContent = "Select",
                IsPostoneWokOrderViaMoc = true,
            };
            VMService.ModuleNavigationService.Common.NavigateLinkWorkOrdersDialog(NavigationContext, param);
        }
        private void PostponeWorkOrderViaMoc()
        {
            // Nothing happens without a start parameter. Otherwise the add-MOC screen opens with
            // only the selected vessel set.
            if (_startParameter != null)
            {
                var paramMocStart = new ManagementOfChangeParameter()
                {
                    SelectedVessel = _startParameter
                };
                VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationAddMOC(NavigationContext, paramMocStart);
            }
        }
        #endregion
        #endregion
    }
}
