/*
 * Supplies the enablement checks and actions behind the start screen's workflow commands for the
 * selected change request: creating a risk assessment, approving to proceed, escalating,
 * stakeholder review, approval, submission, editing, refreshing and printing a detail report. Most
 * checks combine SelectedItem's MocStatusEnum with the key values held in _availableActionRights,
 * or with the flags in _isEnableReviewOrApprove. Most actions build an
 * OfficeManagementOfChangeParameter from SelectedItem and _startParameter and hand it to the
 * module navigation service. Confirmation dialogs defer the real work to their Closed callbacks,
 * so nothing happens until the user answers. Cleanup unregisters the messenger handlers and
 * releases commands and child sections before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Ioc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// Defines the <see cref="OfficeManagementOfChangeStartItemsViewModel" />.
    /// </summary>
    public partial class OfficeManagementOfChangeStartItemsViewModel :
        SideListViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// Checks if RA can be created.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanCreateRA()
        {
            // All four conditions must hold: the module security key grants permission, an item is
            // selected, its status is UnderAnalysis or ConditionalApproval, and the rights list
            // contains the ConditionalApproval key value. Short-circuit evaluation means
            // SelectedItem and _availableActionRights are only dereferenced after their null
            // checks pass.
            return VMService.ModuleService
                            .GetSecurityKey("OfficeManagementOfChange",
                                            "B04F77CF-D4E2-4FE2-A051-076DAB82CEF7")
                            .Permission &&
                   SelectedItem != null &&
                   (SelectedItem.MocStatusEnum == MOCStatus.UnderAnalysis ||
                    SelectedItem.MocStatusEnum == MOCStatus.ConditionalApproval) &&
                   _availableActionRights != null && _availableActionRights.Any(x =>
                                                          x == EnumsHelper.GetKeyValue(MOCStatus
                                                                                           .ConditionalApproval));
        }

        /// <summary>
        /// Creates RA.
        /// </summary>
        private void CreateRA()
        {
            // Nothing is created here; it broadcasts true on the "SelectTaskDetailTab" token, and
            // only recipients registered on that token act on it.
            Messenger.Default.Send(true, "SelectTaskDetailTab");
        }

        /// <summary>
        /// Checks if MOC can be approved.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanApproveToProceed()
        {
            // Requires Reviewed status and the Approved key value in the rights list. An escalated
            // item is excluded even when the user holds that right.
            return SelectedItem != null &&
                   SelectedItem.MocStatusEnum == MOCStatus.Reviewed &&
                   _availableActionRights != null && _availableActionRights.Any(x =>
                                                                                    x == EnumsHelper
                                                                                        .GetKeyValue(MOCStatus
                                                                                                         .Approved)) &&
                   !SelectedItem.IsMOCEscalated;
        }

        /// <summary>
        /// Approves MOC to proceed.
        /// </summary>
        private void ApproveToProceed()
        {
            // With no selection, or a blank RiskFactorDescription, the method does nothing: no
            // dialog appears and no navigation happens.
            if (SelectedItem != null)
            {
                if (!string.IsNullOrWhiteSpace(SelectedItem.RiskFactorDescription))
                {
                    // Only the first character is parsed. For example, "4 - High" gives 4 and
                    // shows the warning, while "2 - Low" gives 2 and navigates at once. A first
                    // character that is not a digit makes Convert.ToInt32 throw a FormatException.
                    if (Convert.ToInt32(SelectedItem.RiskFactorDescription.Substring(0, 1)) >= 3)
                    {
                        // Closed is set to ApproveAction, so navigation waits for the user's
                        // choice instead of happening here.
                        var contentConfirmation =
                            new DialogParameters
                            {
                                OkButtonContent = "OK",
                                CancelButtonContent = "Cancel",
                                Content = "There are one or more hazards with risk factor 3 and above. Reducing the risk factor is recommended.\nClick on \"OK\" to continue approving change with risk factor 3 or above\nClick on \"Cancel\" to add further control measures.",
                                Closed = ApproveAction,
                            };
                        VMService.DialogService.Confirm(contentConfirmation);
                    }
                    else
                    {
                        // A risk factor below 3 skips the warning and navigates with the same
                        // parameter values that ApproveAction uses, so the two builders must be
                        // kept in step.
                        VMService.ModuleNavigationService.OfficeManagementOfChange
                                 .OfficeManagementOfChangeNavigationApprovalToProceed(NavigationContext,
                                      new OfficeManagementOfChangeParameter
                                      {
                                          ModId = SelectedItem.ModId,
                                          SelectedVessel = _startParameter,
                                          SharedObject = SelectedItem,
                                      });
                    }
                }
            }
        }

        /// <summary>
        /// Approves action.
        /// </summary>
        /// <param name="obj">Defines obj.</param>
        private void ApproveAction(bool? obj)
        {
            // A null result, such as a dialog closed without a choice, is handled the same way as
            // Cancel.
            if (obj != null && obj.Value)
            {
                // SelectedItem is read again here, after the dialog closes, so it refers to
                // whatever item is selected at that moment.
                VMService.ModuleNavigationService.OfficeManagementOfChange
                         .OfficeManagementOfChangeNavigationApprovalToProceed(NavigationContext,
                              new OfficeManagementOfChangeParameter
                              {
                                  ModId = SelectedItem.ModId, SelectedVessel = _startParameter,
                                  SharedObject = SelectedItem,
                              });
            }
            else
            {
                // Sends false on the "RANotAdequate" token when the user chooses to add further
                // control measures instead of approving.
                Messenger.Default.Send(false, "RANotAdequate");
            }
        }

        /// <summary>
        /// Checks if the MOC can be escalated.
        /// </summary>
        private bool CanEscalate()
        {
            // Needs the same Approved right as CanApproveToProceed, but also accepts
            // ConditionalApproval status. It does not check IsMOCEscalated, so an item can be
            // escalated more than once.
            return SelectedItem != null &&
                    (SelectedItem.MocStatusEnum == MOCStatus.ConditionalApproval ||
                    SelectedItem.MocStatusEnum == MOCStatus.Reviewed) &&
                   _availableActionRights != null && _availableActionRights.Any(x =>
                                                          x == EnumsHelper.GetKeyValue(MOCStatus.Approved));
        }

        /// <summary>
        /// Escalate the MOC.
        /// </summary>
        private void Escalate()
        {
            // Passes this view model's ID as ParentId instead of sharing the item itself. It
            // depends on CanEscalate having confirmed that SelectedItem is not null.
            VMService.ModuleNavigationService.OfficeManagementOfChange
                     .OfficeManagementOfChangeNavigationEscalate(NavigationContext,
                          new OfficeManagementOfChangeParameter
                          {
                              ModId = SelectedItem.ModId,
                              SelectedVessel = _startParameter,
                              ParentId = ID,
                          });
        }

        /// <summary>
        /// Allows to refresh.
        /// </summary>
        /// <returns><c>true</c> if this instance can refresh details; otherwise, <c>false</c>.</returns>
        private bool CanRefreshPageDetails()
        {
            // Refreshing needs only a vessel id; it does not need a selected item.
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        /// <summary>
        /// Allows to refresh details.
        /// </summary>
        private void RefreshPageDetails()
        {
            // When the navigation context has unsaved changes, the user is asked first, and the
            // refresh then happens in OnRefreshConfirmationClosed. Otherwise it refreshes at once.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm(GetDiscardChangesConfirmation());
            }
            else
            {
                Refresh();
            }
        }

        /// <summary>
        /// Gets discard changes confirmation.
        /// </summary>
        /// <returns>The <see cref="DialogParameters"/>.</returns>
        private DialogParameters GetDiscardChangesConfirmation()
        {
            // The OK button is labelled "Yes", so true from the callback means the user agreed to
            // discard.
            return new DialogParameters()
            {
                Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = OnRefreshConfirmationClosed,
            };
        }

        /// <summary>
        /// Raises when refresh confirmation is closed.
        /// </summary>
        /// <param name="shouldRefresh">Defines the shouldRefresh.</param>
        private void OnRefreshConfirmationClosed(bool? shouldRefresh)
        {
            // object.Equals treats both null and false as a refusal, so only an explicit Yes
            // discards changes.
            if (object.Equals(shouldRefresh, true))
            {
                // The dirty flags are cleared before Refresh, so the reloaded page is not still
                // marked as holding unsaved data.
                ClearPageDirty();
                Refresh();
            }
        }

        /// <summary>
        /// Clear page dirty.
        /// </summary>
        private void ClearPageDirty()
        {
            // Clears this view model's own flag first, then the navigation context's flag when a
            // context exists.
            ClearIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// Reports.
        /// </summary>
        /// <returns>The <see cref="MenuItem"/>.</returns>
        private MenuItem GetReports()
        {
            // An outer MenuItem wraps a single large drop-down button whose only entry runs
            // MOCDetailReportCommand.
            var reports = new MenuItem();
            var reportsDrop = new MenuItemDropDownButton("Reports", "PrintGeometry",
                new MenuItem("Office MOC Detail Report", "Office MOC Detail Report", null,
                    MOCDetailReportCommand))
            { DisplaySize = DisplaySize.Large, EllipseSize = 18 };

            reports.Items.Add(reportsDrop);
            return reports;
        }

        /// <summary>
        /// The MOCDetailReport.
        /// </summary>
        private void MOCDetailReport()
        {
            // The task is discarded so the command handler returns at once. Busy state and
            // progress cleanup happen inside the async method.
            _ = MOCDetailReportAsync();
        }

        /// <summary>
        /// The MOCDetailReportAsync.
        /// </summary>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task MOCDetailReportAsync()
        {
            // Paired with RemoveIsBusy in the finally block, so the busy count is restored whether
            // the export succeeds, is cancelled or throws.
            AddIsBusy();
            // Any previous token is released before a new one is created, so each report request
            // runs under its own token.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            try
            {
                // Looks up the report definition by the key value of
                // ReportMaster.OfficeMocDetailReport. A null result means no definition was found.
                var reportRequest = await VMService.DataService.ReportMaintainerService
                                                   .GetReportLightByFilename(
                                                        EnumsHelper.GetKeyValue(ReportMaster
                                                                                    .OfficeMocDetailReport), token);


                // A null definition shows the "No details found." warning instead of exporting.
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;

                    // Matching uses Contains rather than equality, so parameter names with extra
                    // text around "@sVES_ID" or "@MOD_ID" are still filled. Parameters that match
                    // neither keep their existing values.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _vesselId };
                        }

                        if (reportParameter.ParameterName.Contains("@MOD_ID"))
                        {
                            reportParameter.ValueToSet =
                                new List<object>() { SelectedItem.ModId };
                        }
                    }


                    // The progress indicator is created just before the export, because
                    // ExportVesselReport receives it as an argument.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest,
                                                        Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning,
                                                "No details found.");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Both the busy state and the progress indicator are released on every exit path.
                // Exceptions other than OperationCanceledException still propagate out of this
                // method.
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        /// <summary>
        /// Determines whether this instance [can moc detail report].
        /// </summary>
        /// <returns><c>true</c> if this instance can moc detail report; otherwise, <c>false</c>.</returns>
        private bool CanMOCDetailReport()
        {
            // Both values feed the report parameters, the vessel id for @sVES_ID and the selected
            // item's ModId for @MOD_ID, so both are required.
            return !string.IsNullOrWhiteSpace(_vesselId) && SelectedItem != null;
        }


        /// <summary>
        /// Create Progress.
        /// </summary>
        private void CreateProgess()
        {
            // An existing indicator is reused, which keeps one subscription to ProgressComplete at
            // a time.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Indicates Progress indicator on progress complete.
        /// </summary>
        /// <param name="sender">Defines the sender.</param>
        /// <param name="eventArgs">Defines the eventArgs.</param>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            // On completion the handler is detached and Progress is cleared. The later call from
            // the finally block then finds Progress null and does nothing.
            CleanupProgess();
        }



        /// <summary>
        /// Determines whether this instance [can stakeholder review].
        /// </summary>
        /// <returns>A value indicating whether this instance can stakeholder review is.</returns>
        private bool CanStakeholderReview()
        {
            // Depends only on the precomputed stakeholder-rights flag, not on status or action
            // rights.
            return SelectedItem != null && _isEnableReviewOrApprove != null &&
                   _isEnableReviewOrApprove.HasStakeholderRights;
        }

        /// <summary>
        /// Stakeholders the review.
        /// </summary>
        private void StakeholderReview()
        {
            // IsNavigateReview set to true opens the shared approve-and-review dialog in review
            // mode; ApproveChange passes false to the same dialog. OfficeName comes from the
            // selected item's vessel display text.
            var officeMocStkApprovalParameters = new OfficeManagementOfChangeParameter()
            {
                ModId = SelectedItem.ModId, IsNavigateReview = true,
                OfficeName = SelectedItem.SelectedVessel.DisplayText,
            };
            VMService.ModuleNavigationService.OfficeManagementOfChange
                     .NavigateToOfficeMOCApproveAndReviewDialog(NavigationContext,
                          officeMocStkApprovalParameters);
        }

        /// <summary>
        /// Determines whether this instance [can submit to initial approval].
        /// </summary>
        /// <returns>A value indicating whether this instance can submit to initial approval is.</returns>
        private bool CanSubmitToInitialApproval()
        {
            // Requires Created status and the UnderAnalysis key value, the right to move the item
            // on to analysis.
            return _startParameter != null && SelectedItem != null &&
                   SelectedItem.MocStatusEnum == MOCStatus.Created &&
                   _availableActionRights != null && _availableActionRights.Any(x =>
                                                          x == EnumsHelper
                                                              .GetKeyValue(MOCStatus
                                                                               .UnderAnalysis));
        }

        /// <summary>
        /// Submits to initial approval.
        /// </summary>
        private void SubmitToInitialApproval()
        {
            // Opens the add dialog in edit mode with SendForApproval set. EditMOC opens the same
            // dialog without that flag.
            var submitMocParameters = new OfficeManagementOfChangeParameter()
            {
                ModId = SelectedItem.ModId, SendForApproval = true, IsInEditMode = true,
                SelectedVessel = SelectedItem.SelectedVessel,
            };
            VMService.ModuleNavigationService.OfficeManagementOfChange
                     .NavigateToOfficeMOCAddDialog(NavigationContext, submitMocParameters);
        }

        /// <summary>
        /// Determines whether this instance [can edit MOC].
        /// </summary>
        /// <returns>A value indicating whether this instance can edit MOC is.</returns>
        private bool CanEditMOC()
        {
            // Requires Created status and the Created key value in the rights list, so only items
            // not yet submitted can be edited.
            return _startParameter != null && SelectedItem != null &&
                   SelectedItem.MocStatusEnum == MOCStatus.Created &&
                   _availableActionRights != null && _availableActionRights.Any(x =>
                                                          x == EnumsHelper.GetKeyValue(MOCStatus
                                                                                           .Created));
        }

        /// <summary>
        /// Edits the MOC.
        /// </summary>
        private void EditMOC()
        {
            // Uses the selected item's own vessel, not _startParameter, as SelectedVessel.
            var editParameter =
                new OfficeManagementOfChangeParameter
                {
                    SelectedVessel = SelectedItem.SelectedVessel, IsInEditMode = true,
                    ModId = SelectedItem.ModId,
                };
            VMService.ModuleNavigationService.OfficeManagementOfChange
                     .NavigateToOfficeMOCAddDialog(NavigationContext, editParameter);
        }

        /// <summary>
        /// Determines whether this instance [can approve change].
        /// </summary>
        /// <returns>A value indicating whether this instance can approve change is.</returns>
        private bool CanApproveChange()
        {
            // Depends only on the approver-rights flag in _isEnableReviewOrApprove.
            return SelectedItem != null && _isEnableReviewOrApprove != null &&
                   _isEnableReviewOrApprove.HasApproverRights;
        }

        /// <summary>
        /// Approves the change.
        /// </summary>
        private void ApproveChange()
        {
            // IsNavigateReview set to false opens the shared dialog in approval mode rather than
            // review mode.
            var officeMocStkApprovalParameters = new OfficeManagementOfChangeParameter()
            {
                ModId = SelectedItem.ModId, IsNavigateReview = false,
                OfficeName = SelectedItem.SelectedVessel.DisplayText,
            };
            VMService.ModuleNavigationService.OfficeManagementOfChange
                     .NavigateToOfficeMOCApproveAndReviewDialog(NavigationContext,
                          officeMocStkApprovalParameters);
        }

        /// <summary>
        /// The Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Each unregister uses the same type, token and handler as its registration, so
            // Messenger.Default stops delivering to this instance after cleanup.
            Messenger.Default.Unregister<OfficeManagementOfChangeDetailResponseViewModel>(this, "NewRequestChange", NewChangeAdded);
            Messenger.Default.Unregister<string>(this, "ModIdCreated", OnNewMocCreated);
            Messenger.Default.Unregister<string>(this, "ModIdStatusUpdated", OnModIdStatusUpdated);

            if (_startParameter != null)
            {
                _startParameter = null;
            }

            if (_availableActionRights != null)
            {
                _availableActionRights = null;
            }

            if (_addMocCommand != null)
            {
                _addMocCommand = null;
            }

            // Child objects that have their own Cleanup are cleaned before their references are
            // dropped. Plain command fields are only set to null.
            if (SideView != null)
            {
                SideView.Cleanup();
                SideView = null;
            }

            if (_getAllChangeRequests != null)
            {
                _getAllChangeRequests = null;
            }

            if (_getOpenChangeRequests != null)
            {
                _getOpenChangeRequests = null;
            }

            if (_getClosedChangeRequests != null)
            {
                _getClosedChangeRequests = null;
            }

            if (_getRejectedChangeRequests != null)
            {
                _getRejectedChangeRequests = null;
            }

            if (_closeMOCCommand != null)
            {
                _closeMOCCommand = null;
            }

            if (_processActions != null)
            {
                _processActions.Cleanup();
                _processActions = null;
            }

            if (_approvalToProceed != null)
            {
                _approvalToProceed = null;
            }

            if (_createRiskAssessment != null)
            {
                _createRiskAssessment = null;
            }

            if (_approveRiskAssessment != null)
            {
                _approveRiskAssessment = null;
            }

            if (_implementChangeCommand != null)
            {
                _implementChangeCommand = null;
            }

            if (_parameter != null)
            {
                _parameter.Cleanup();
                _parameter = null;
            }

            if (_reports != null)
            {
                _reports.Cleanup();
                _reports = null;
            }

            if (_initailProcessActions != null)
            {
                _initailProcessActions.Cleanup();
                _initailProcessActions = null;
            }

            if (_finalProcessAction != null)
            {
                _finalProcessAction.Cleanup();
                _finalProcessAction = null;
            }

            if (_otherSection != null)
            {
                _otherSection.Cleanup();
                _otherSection = null;
            }

            if (_escalationReviewResponse != null)
            {
                _escalationReviewResponse = null;
            }

            // These command fields are reset without a null check, since assigning null is
            // harmless either way.
            _refreshCommand = null;
            _mocDetailReportCommand = null;
            _editMOCCommand = null;
            _submitForApprovalCommand = null;
            _stakeholderReviewCommand = null;
            _approveChangeCommand = null;
            _reviewCommand = null;
            _finalReviewCommand = null;
            // The base cleanup runs last, after this class has released its own fields.
            base.Cleanup();
        }

        /// <summary>
        /// The CleanupProgess.
        /// </summary>
        private void CleanupProgess()
        {
            // The null check means repeated calls do nothing, which matters because both the
            // completion handler and the finally block call this method.
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
    }
}
