/*
 * Drives the management-of-change actions in the start list: submitting, copying, adding, closing,
 * implementing and approving risk assessments for the selected item, mostly by handing an
 * OfficeManagementOfChangeParameter to the navigation service. Guard methods combine the selected
 * item's status, the module security keys and the _availableActionRights list to decide which
 * commands may run. When a submission succeeds, OnModIdStatusUpdated clears dirty flags and starts
 * RefreshUpdatedMocDetailsAsync, which reloads that one item and swaps it into the list at the
 * same position. MOCStageChange and NewChangeAdded change flags on items, then call
 * RaiseCommandChanges so bound buttons and menu entries re-query their guards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public partial class OfficeManagementOfChangeStartItemsViewModel : SideListViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// Picks one of three outcomes for the selected item: a draft is refused, a high risk
        /// factor asks for confirmation first, and anything else opens the approval-to-proceed step
        /// at once.
        /// </summary>
        private void SubmitMOC()
        {
            // A draft status is taken to mean nothing is mapped to the item yet, so the user gets
            // an alert and no navigation happens.
            if (SelectedItem.MocStatusEnum == MOCStatus.Draft)
            {
                VMService.DialogService.Alert("Selected MOC must have at least one RA or additional hazard mapped to it.");
                return;
            }
            else if (Convert.ToInt32(SelectedItem.RiskFactorDescription.Substring(0, 1)) >= 3)
            {
                // The dialog does not block; its answer reaches SubmitConfirmationAction, and the
                // return below keeps navigation from also running here.
                var confirmationParameter = new DialogParameters()
                {
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Content = "There are one or more hazards with risk factor 3 and above.\nReducing the risk factor is recommended.\nClick \"Yes\" if you still want to submit change for approval or Click \"No\" if you want to add further control measures.",
                    Closed = new Action<bool?>(SubmitConfirmationAction)
                };
                VMService.DialogService.Confirm(confirmationParameter);
                return;
            }

            // IsFinalSendToOffice is set on this path and on the confirmed path in
            // SubmitConfirmationAction, so both open the approval step with the same parameter.
            VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationApprovalToProceed(
                            this.NavigationContext,
                            new OfficeManagementOfChangeParameter()
                            {
                                ModId = SelectedItem.ModId,
                                SelectedVessel = _startParameter,
                                SharedObject = SelectedItem,
                                IsFinalSendToOffice = true
                            });
        }

        private void SubmitConfirmationAction(bool? value)
        {
            // A null result, such as a dialog closed without a button, counts as "No" through
            // GetValueOrDefault.
            if (value.GetValueOrDefault())
            {
                VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationApprovalToProceed(
                           this.NavigationContext,
                           new OfficeManagementOfChangeParameter()
                           {
                               ModId = SelectedItem.ModId,
                               SelectedVessel = _startParameter,
                               SharedObject = SelectedItem,
                               IsFinalSendToOffice = true
                           });
            }
            else
            {
                // On "No", a false value is broadcast under the "RANotAdequate" token through the
                // default MVVM Light messenger, for any listener registered on that token.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<bool>(false, "RANotAdequate");
            }
        }

        private async Task SubmitForApproval()
        {
            // The busy counter goes up before the call and RemoveIsBusy in the finally block
            // brings it down again, whether the call succeeds, is cancelled or throws.
            AddIsBusy();
            UpdateResponse<bool> response = null;
            // Any earlier pending operation's token is released before a token for this request is
            // taken.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            try
            {
                // A cancelled request is swallowed, which leaves response null, so no success
                // message is shown and no refresh starts.
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.OfficeMocSubmitForApproval(SelectedItem.ModId, null, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Only a non-null response whose Result is true counts as success; a false Result ends
            // the method silently.
            if (response != null && response.Result)
            {
                OnModIdStatusUpdated(SelectedItem.ModId);
                VMService.DialogService.AlertOnUI(MessageType.Message, $"Office management of change sent for approval successfully");
            }
        }

        private void CopyMOC()
        {
            // Copy mode reuses the selected item's own vessel rather than _startParameter and
            // passes the item as the shared object so the add dialog can prefill from it.
            var parameter = new OfficeManagementOfChangeParameter()
            {
                ModId = SelectedItem.ModId,
                SelectedVessel = SelectedItem.SelectedVessel,
                SharedObject = SelectedItem,
                IsCopyMode = true
            };

            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateToOfficeMOCAddDialog(this.NavigationContext, parameter);
        }

        private bool CanCopyMOC()
        {
            // The security-key lookup runs before the null check, so the permission is queried
            // even when nothing is selected.
            return VMService.ModuleService.GetSecurityKey("OfficeManagementOfChange", "EF535D1B-3561-4124-B432-D07ABC1CE720").Permission && SelectedItem != null;
        }

        private bool CanAddMOC()
        {
            // Adding also needs a start parameter with a non-empty Identifier, so the command
            // stays disabled until a vessel context is present.
            return VMService.ModuleService.GetSecurityKey("OfficeManagementOfChange", "670C3836-09CD-4880-82AA-A1F269B44EDC").Permission && _startParameter != null && !string.IsNullOrEmpty(_startParameter.Identifier);
        }


        private void OnNewMocCreated(string modId)
        {
            // The new id is kept in _selectedModId before Refresh runs, so the created item can be
            // picked out again once the list reloads.
            _selectedModId = modId;

            if (NavigationContext != null)
                NavigationContext.ClearIsDirty();

            Refresh();
        }

        private void OnModIdStatusUpdated(string modId)
        {
            // Dirty flags on this view model and on the navigation context are both cleared before
            // the reload, so the refreshed data is not treated as unsaved edits.
            ClearIsDirty();

            if (NavigationContext != null)
                NavigationContext.ClearIsDirty();

            // A fresh token replaces the current one, cancelling the way for any earlier reload
            // from overwriting this one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The reload is started and not awaited, so the caller returns at once; a null id
            // skips the reload but the dirty flags are still cleared.
            if (modId != null)
                _ = RefreshUpdatedMocDetailsAsync(modId, token);
        }

        private async Task RefreshUpdatedMocDetailsAsync(string modId, CancellationToken token)
        {
            OfficeManagementOfChangeDetailResponse response = null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocDetailById(modId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // When the request was cancelled or returned nothing, the list is left as it was.
            if (response != null)
            {
                // The item is matched by ModId; if it is no longer in the list, nothing is
                // inserted.
                var temp = this.FirstOrDefault(obj => obj.ModId == modId);
                if (temp != null)
                {
                    var index = IndexOf(temp);
                    if (index != -1)
                    {
                        // Replacing rather than editing in place keeps the list order: an item at
                        // index 2 is removed and the rebuilt view model is inserted at index 2,
                        // then selected so the detail view shows the new data.
                        Remove(temp);
                        // The new view model gets _startParameter as its vessel, since the
                        // response alone does not set it here.
                        var item = new OfficeManagementOfChangeDetailResponseViewModel(response, NavigationContext) { SelectedVessel = _startParameter };
                        Insert(index, item);
                        SelectedItem = item;
                    }
                    ClearIsDirty();
                }
            }
        }


        private bool CanImplementation()
        {
            // Requires the AnalysingRiskAndDevelopingActionPlan status and a rights list that
            // holds the key for ImplementingAndMonitoringAction or for ChangeImplemented; a null
            // rights list disables the command.
            return SelectedItem != null && SelectedItem.MocStatusEnum == MOCStatus.AnalysingRiskAndDevelopingActionPlan && _availableActionRights != null && (_availableActionRights.Any(x => x == MOCStatus.ImplementingAndMonitoringAction.GetKeyValue()) || _availableActionRights.Any(x => x == MOCStatus.ChangeImplemented.GetKeyValue()));
        }

        private void Implementation()
        { }

        /// <summary>
        /// Stage names are compared exactly and case-sensitively; an unknown stage or a missing
        /// selection changes no flags, but commands are still re-queried and the selection-changed
        /// handler still runs.
        /// </summary>
        private void MOCStageChange(string stage)
        {
            if (SelectedItem != null)
            {
                if (stage.Equals("Final Approval"))
                {
                    SelectedItem.IsApprovalToProceed = true;
                    SelectedItem.IsMOCAdded = false;
                }
                else if (stage.Equals("Create RA"))
                {
                    SelectedItem.IsCreateRA = true;
                    SelectedItem.IsApprovalToProceed = false;
                }
                else if (stage.Equals("Approve RA"))
                {
                    // Unlike the other stages, "Approve RA" clears no earlier flag and instead
                    // sets IsCreateRA again.
                    SelectedItem.IsApproveRA = true;
                    SelectedItem.IsCreateRA = true;
                }
                else if (stage.Equals("Record Implementation"))
                {
                    SelectedItem.IsImplementChange = true;
                    SelectedItem.IsApproveRA = false;
                }
                else if (stage.Equals("Close"))
                {
                    SelectedItem.IsClose = true;
                    SelectedItem.IsImplementChange = false;
                }
            }

            RaiseCommandChanges();
            OnSelectedItemChanged();
        }

        /// <summary>
        /// Every command is null-checked before being raised, so this can be called before all of
        /// them have been assigned.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (CloseMOCCommand != null)
                CloseMOCCommand.RaiseCanExecuteChanged();

            if (ApprovalToProceed != null)
                ApprovalToProceed.RaiseCanExecuteChanged();

            if (CopyMocCommand != null)
                CopyMocCommand.RaiseCanExecuteChanged();


            if (CreateRiskAssessment != null)
                CreateRiskAssessment.RaiseCanExecuteChanged();

            if (ApproveRiskAssessment != null)
                ApproveRiskAssessment.RaiseCanExecuteChanged();

            if (SubmitForApprovalCommand != null)
                SubmitForApprovalCommand.RaiseCanExecuteChanged();

            if (ImplementChangeCommand != null)
                ImplementChangeCommand.RaiseCanExecuteChanged();

            if (ImplementationCommand != null)
                ImplementationCommand.RaiseCanExecuteChanged();

            if (CancelMOCCommand != null)
                CancelMOCCommand.RaiseCanExecuteChanged();

            if (RejectMOCCommand != null)
                RejectMOCCommand.RaiseCanExecuteChanged();

            if (ReopenMOCCommand != null)
                ReopenMOCCommand.RaiseCanExecuteChanged();

            if (AddMocCommand != null)
                AddMocCommand.RaiseCanExecuteChanged();

            if (EscalateCommand != null)
                EscalateCommand.RaiseCanExecuteChanged();

            if (ReviewCommand != null)
                ReviewCommand.RaiseCanExecuteChanged();

            if (RefreshCommand != null)
                RefreshCommand.RaiseCanExecuteChanged();

            if (EditMOCCommand != null)
                EditMOCCommand.RaiseCanExecuteChanged();

            if (SubmitToInitialApprovalCommand != null)
                SubmitToInitialApprovalCommand.RaiseCanExecuteChanged();

            if (StakeholderReviewCommand != null)
                StakeholderReviewCommand.RaiseCanExecuteChanged();

            if (ApproveChangeCommand != null)
                ApproveChangeCommand.RaiseCanExecuteChanged();

            if (FinalReviewCommand != null)
                FinalReviewCommand.RaiseCanExecuteChanged();
        }        

        private void NewChangeAdded(OfficeManagementOfChangeDetailResponseViewModel newMOC)
        {
            // A null item skips the flag, but commands are still re-queried and the list is still
            // refreshed.
            if (newMOC != null)
            {
                _newMOC = newMOC;
                // IsMOCAdded marks the new item; MOCStageChange clears it when the "Final
                // Approval" stage is reached.
                _newMOC.IsMOCAdded = true;
            }

            RaiseCommandChanges();
            Refresh();
        }

        private void AddMOC()
        {
            var parameter = new OfficeManagementOfChangeParameter()
            {
                SelectedVessel = _startParameter
            };

            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateToOfficeMOCAddDialog(this.NavigationContext, parameter);
        }

        private bool CanCloseMOC()
        {
            return SelectedItem != null && SelectedItem.MocStatusEnum == MOCStatus.ChangeImplemented && _availableActionRights != null && _availableActionRights.Any(x => x == MOCStatus.Closed.GetKeyValue());
        }

        private void CloseMOC()
        {
            VMService.ModuleNavigationService.OfficeManagementOfChange.ManagementOfChangeNavigationCloseOfficeMOC(this.NavigationContext, "Close MOC", SelectedItem);
        }

        private MenuItem GetProcessActions()
        {
            var menu = new MenuItem();

            // Map and Submit are set to enabled explicitly, while the other entries are left at
            // the MenuItem default.
            var mapItem = new MenuItem("Map RA & Task", "Map RA & Task", new ResourceIcon("PlusGeometry"), CreateRiskAssessment, null) { DisplaySize = DisplaySize.Small, IsEnabled = true };
            var submitItem = new MenuItem("Submit For Approval", "Submit For Approval", new ResourceIcon("SubmitForApprovalJobGeometry"), SubmitForApprovalCommand, null) { DisplaySize = DisplaySize.Small, IsEnabled = true };
            var approveItem = new MenuItem("Final Approval", "Final Approval", new ResourceIcon("AuthorisedGeometry"), ApprovalToProceed, null) { DisplaySize = DisplaySize.Small };
            var reviewItem = new MenuItem("Review", "Review", new ResourceIcon("PendingAuthorisationGeometry"), ReviewCommand, null) { DisplaySize = DisplaySize.Small };
            var escalateItem = new MenuItem("Escalation", "Escalation", new ResourceIcon("CrewProjectionGeometry"), EscalateCommand, null) { DisplaySize = DisplaySize.Small };
            var closeItem = new MenuItem("Close", "Close", new ResourceIcon("CloseJobGeometry"), CloseMOCCommand, null) { DisplaySize = DisplaySize.Large };
            var reopenItem = new MenuItem("Reopen", "Reopen", new ResourceIcon("ReopenJobGeometry"), ReopenMOCCommand, null) { DisplaySize = DisplaySize.Large };
            var rejectItem = new MenuItem("Reject", "Reject", new ResourceIcon("RejectJobGeometry"), RejectMOCCommand, null) { DisplaySize = DisplaySize.Large };
            var cancelItem = new MenuItem("Cancel", "Cancel", new ResourceIcon("CloseGeometry"), CancelMOCCommand, null) { DisplaySize = DisplaySize.Large };
            var recordImplementation = new MenuItem("Record Implementation", "Record Implementation", new ResourceIcon("ConfigurationGeometry"), ImplementChangeCommand, null) { DisplaySize = DisplaySize.Small };
            // Refresh uses the constructor that takes the icon name as a string instead of a
            // ResourceIcon.
            var refresh = new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshCommand) { DisplaySize = DisplaySize.Large };

            // The menu shows entries in the order they are added here, which differs from the
            // order they are created above, with Escalation placed before Review.
            menu.Items.Add(mapItem);
            menu.Items.Add(submitItem);
            menu.Items.Add(approveItem);
            menu.Items.Add(escalateItem);
            menu.Items.Add(reviewItem);
            menu.Items.Add(recordImplementation);
            menu.Items.Add(reopenItem);
            menu.Items.Add(rejectItem);
            menu.Items.Add(closeItem);
            menu.Items.Add(cancelItem);
            menu.Items.Add(refresh);
            return menu;
        }

        private bool CanImplementChange()
        {
            // Requires the Authorised status plus a right for either
            // ImplementingAndMonitoringAction or ChangeImplemented, the same rights
            // CanImplementation accepts for a different status.
            return SelectedItem != null && SelectedItem.MocStatusEnum == MOCStatus.Authorised && _availableActionRights != null && _availableActionRights.Any(x => x == MOCStatus.ImplementingAndMonitoringAction.GetKeyValue() || x == MOCStatus.ChangeImplemented.GetKeyValue());
        }

        private void ImplementChange()
        {
            // The guard is checked again here, so the navigation does not run even if the method
            // is called directly while the command would be disabled.
            if (CanImplementChange())
            {
                VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationImplementChange(
                            this.NavigationContext,
                            new OfficeManagementOfChangeParameter()
                            {
                                SelectedVessel = _startParameter,
                                ModId = SelectedItem.ModId,
                                SharedObject = SelectedItem
                            });
            }
        }

        private bool CanApproveRA()
        {
            // The negated less-than compares the enum's underlying values, so the command is
            // allowed for RiskAssessmentApproval and for any status declared with a higher value.
            return VMService.ModuleService.GetSecurityKey("OfficeManagementOfChange", "FAE4D7D6-D7FC-4AAB-8F8C-BF8D03ACD402").Permission && SelectedItem != null && !(SelectedItem.MocStatusEnum < MOCStatus.RiskAssessmentApproval);
        }

        private void ApproveRA()
        {
            VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeApproveRiskAssessment(
                    this.NavigationContext,
                    new OfficeManagementOfChangeParameter()
                    {
                        SelectedVessel = _startParameter,
                        ModId = SelectedItem.ModId,
                        SharedObject = SelectedItem
                    });
        }
    }
}
