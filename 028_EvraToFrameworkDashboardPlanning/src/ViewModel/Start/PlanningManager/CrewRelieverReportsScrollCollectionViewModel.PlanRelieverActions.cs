/*
 * Builds the crew action menu for the reliever report grid, and supplies the can-execute checks
 * and handlers behind its commands. Each handler reads the current row through
 * GetValidSelectedItem, checks that row's flags (reliever not required, expired berth, access and
 * edit rights, TPA user), and then either shows an alert or navigates to another view with values
 * copied from the row. Plan Reliever first asks the optimiser service whether the berth is locked,
 * and it navigates only when no lock response comes back. Planning from the working list or from
 * previously onboard crew opens a selection dialog. That dialog's callback reads the selection
 * again and opens the LOC update dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xaml;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.PlanningManagerDashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Telerik.Windows.Controls;
using System.Threading.Tasks;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public partial class CrewRelieverReportsScrollCollectionViewModel : BaseScrollCollection<CrewPoolPlanningResultViewModel>, IContextMenuTargetCollection
    {
        /// <summary>
        /// Replaces CrewActions with a new menu on every call. Each item is added only when
        /// ModuleService reports permission for its security key. Transfer and Crew Change share
        /// one key and keep the default DisplaySize.
        /// </summary>
        public void CreateCrewActions()
        {
            CrewActions = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "BDF58C90-8DC8-45CC-8EC4-ACCACCA24EE9").Permission)
                CrewActions.Items.Add(new MenuItem("Recruitment Request", "Recruitment Request", "RecruitmentGeometry", RecruitmentRequestCommand) { DisplaySize = DisplaySize.Basic });

            if (VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "FF197859-0AB2-4F6D-ADC2-8F726C0F72F1").Permission)
                CrewActions.Items.Add(new MenuItem("Approve NAN", "Approve NAN", "NANManagerGeometry", ApproveNANCommand) { DisplaySize = DisplaySize.Basic });

            if (VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "AE7299A5-F7A6-4243-91FF-E5A9C52BC1EA").Permission)
                CrewActions.Items.Add(new MenuItem("Plan Reliever", "Plan Reliever", "ProposeGeometry", PlanRelieverCommand) { DisplaySize = DisplaySize.Basic });

            if (VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "3C83CBD5-6107-4302-9340-8DBF795AB334").Permission)
                CrewActions.Items.Add(new MenuItem("Plan From WL", "Plan From WL", "ProposeGeometry", PlanFromWorkingListCommand) { DisplaySize = DisplaySize.Basic });

            if (VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "BFB1D8A4-7446-43B1-BAB3-D7A7A6E1CCAB").Permission)
                CrewActions.Items.Add(new MenuItem("Plan From Previously Onboard", "Plan From Previously Onboard ", "OnBoardGeometry", PlanFromPrevOnboardCommand) { DisplaySize = DisplaySize.Basic });

            if (VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "EB3A02BE-A5B9-46A0-896C-E5A95B31E973").Permission)
            {
                CrewActions.Items.Add(new MenuItem("Transfer", "Transfer Crew", "CrewChangeGeometry", PromoteOrTransferCommand));
                CrewActions.Items.Add(new MenuItem("Crew Change", "Crew Change", "CrewChangeGeometry", CrewChangeCommand));
            }
            // Copies the items added so far into the context menu. Export is added after this
            // copy, so it appears only in CrewActions and never in the context menu.
            CrewActionContextMenu = new SpecialisedObservableCollection<MenuItem>(CrewActions.Items.ToList());
            MenuItem exportItem = new MenuItem("Export", "Export", "ExcelExportGeometry", RelieverReportExportCommand) { DisplaySize = DisplaySize.Basic };
            CrewActions.Items.Add(exportItem);
        }

        #region Get Valid Selected item & Required Data
        /// <summary>
        /// The double negation reduces to "status is NotPlanned or RecruitmentPlanned", with
        /// Cancelled also allowed. So a row with no reliever crew passes. A row with a reliever
        /// passes only with one of those three statuses; a blank status fails. The row also needs a
        /// berth id, an unexpired berth and no onboard lock.
        /// </summary>
        private bool CanNavigateRecruitmentRequestView()
        {
            CrewPoolPlanningResultViewModel vm = GetValidSelectedItem();
            return vm != null && !string.IsNullOrWhiteSpace(vm.BerthId) && !vm.IsBerthExpired && !vm.IsCrewOnboardLockVisible &&
                (vm.RelieverCrewId == null || (!string.IsNullOrWhiteSpace(vm.ReliverPlanningStatus) &&
                (!(!vm.ReliverPlanningStatus.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.NotPlanned)) &&
                !vm.ReliverPlanningStatus.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.RecruitmentPlanned))) ||
                vm.ReliverPlanningStatus.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Cancelled)))));
        }

        /// <summary>
        /// Uses selectedItem without a null check, so it relies on being run only when a valid
        /// selection exists. Both branches build the same CrewRequirementMainViewModel from the
        /// row's budgeted rank and planned vessel.
        /// </summary>
        private void NavigateRecruitmentRequestView()
        {
            var selectedItem = GetValidSelectedItem();            
            if (selectedItem.IsRelieverNotRequired)
            {
                // Asks for confirmation only when the berth is marked reliever-not-required;
                // otherwise navigation happens at once.
                VMService.DialogService.Confirm("The selected berth is marked as \"Reliever not required\". Do you still wish to create a recruitment request? On creation, the berth will be automatically unmarked from \"Reliever not required\".", result =>
                {
                    if (result.HasValue)
                    {
                        // Only an explicit yes navigates; a null or false result leaves the screen
                        // unchanged.
                        if (result.Value)
                        {
                            CrewRequirementMainViewModel crewRequirementEntity = new CrewRequirementMainViewModel(NavigationContext, false)
                            {
                                BerthId = selectedItem.BerthId,
                                RankId = selectedItem.BudgetedRankId,
                                RankDescription = selectedItem.BudgetedRankDescription,
                                VesselId = selectedItem.OnBoardVesselId,
                                VesselName = selectedItem.PlannedVesselName,
                                RequirementId = selectedItem.CrewRequirementId,
                            };
                            // Wraps the entity in a parameter dictionary with
                            // UpdateRelieverNotRequired set to true, so the recruitment view can
                            // clear the berth's flag. The else branch passes the bare entity
                            // instead.
                            Dictionary<string, object> NavigationParameter = new Dictionary<string, object> { { "CrewRequirementData", crewRequirementEntity },  { "UpdateRelieverNotRequired", true } };
                            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditRecruitmentView(NavigationContext, true, NavigationParameter);
                        }
                    };
                });
            }
            else
            {
                CrewRequirementMainViewModel crewRequirementEntity = new CrewRequirementMainViewModel(NavigationContext, false)
                {
                    BerthId = selectedItem.BerthId,
                    RankId = selectedItem.BudgetedRankId,
                    RankDescription = selectedItem.BudgetedRankDescription,
                    VesselId = selectedItem.OnBoardVesselId,
                    VesselName = selectedItem.PlannedVesselName,
                    RequirementId = selectedItem.CrewRequirementId,
                };
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditRecruitmentView(NavigationContext, true, crewRequirementEntity);
            }
        }

        /// <summary>
        /// Only requires a selection; the detailed checks run inside PlanReliever so the user gets
        /// an alert explaining each refusal.
        /// </summary>
        private bool CanPlanReliever() => GetValidSelectedItem() != null;

        /// <summary>
        /// Async void, so an exception from the lock check is not returned to any caller. The
        /// checks run in order: reliever not required, then berth access, then TPA or vessel edit
        /// permission. The final branch is reached only when the user is neither TPA nor has edit
        /// permission.
        /// </summary>
        private async void PlanReliever()
        {
            CrewPoolPlanningResultViewModel selectedItem = GetValidSelectedItem();
            if (selectedItem != null)
            {
                if (selectedItem.IsRelieverNotRequired)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                }
                else if (!selectedItem.HasAccessForPlanOnBerth)
                {
                    VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                }
                else if (selectedItem.IsUserTPA || selectedItem.HasVesselEditPermission)
                {
                    OptimisedRecordLockResponse optimisedResponse = null;
                    // A blank berth id skips the lock lookup and is treated the same as an
                    // unlocked record.
                    if (string.IsNullOrWhiteSpace(selectedItem.BerthId))
                    {
                        optimisedResponse = null;
                    }
                    else
                    {
                        optimisedResponse = await CheckRecordIsLocked(selectedItem.BerthId);
                    }
                    // A null response means the berth can be planned. It comes from a blank berth
                    // id, a cancelled request, or the service returning none.
                    if (optimisedResponse == null)
                    {
                        // Maps the row into the crewing propose screen's input; the berth id goes
                        // into SvlId and the reliever planning status into PlanningStatusId.
                        DataServices.Shared.Contracts.Crew.CrewListDetail crewEntity = new DataServices.Shared.Contracts.Crew.CrewListDetail
                        {
                            VesselId = selectedItem.OnBoardVesselId,
                            VesselName = selectedItem.PlannedVesselName,
                            VesselTypeId = selectedItem.PlannedVesselType,
                            BerthType = selectedItem.BerthType,
                            BerthTypeDescription = selectedItem.BerthTypeDescription,
                            SvlId = selectedItem.BerthId,
                            PlanningStatusId = selectedItem.ReliverPlanningStatus,
                            CrewServiceId = selectedItem.OnBoardServiceId,
                            RelieverServiceId = selectedItem.ReliverServiceId,
                            CrewId = selectedItem.CrewId,
                        };

                        VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(crewEntity, selectedItem.IsFowardPlanningApplicable);
                    }
                    else
                    {
                        // Locked records get a message naming the planning cell and its manager,
                        // worded by whether the plan, the berth or the slot is locked. Any other
                        // status means the optimiser is still reviewing the record.
                        if (optimisedResponse.RecordLockStatus == OptimiserLockingStatus.Locked)
                        {
                            string displayAlertMessage = null;

                            if (optimisedResponse.RecordType == OptimiserLockObjectType.Plan)
                            {
                                displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", optimisedResponse.PlanningCell, optimisedResponse.PlanningCellManager);
                            }
                            else if(optimisedResponse.RecordType == OptimiserLockObjectType.Berth)
                            {
                                displayAlertMessage = string.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", optimisedResponse.PlanningCell, optimisedResponse.PlanningCellManager);

                            }
                            else if (optimisedResponse.RecordType == OptimiserLockObjectType.Slot)
                            {
                                displayAlertMessage = string.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", optimisedResponse.PlanningCell, optimisedResponse.PlanningCellManager);
                            }

                            VMService.DialogService.Alert(displayAlertMessage);
                        }
                        else
                        {
                            VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                        }

                    }
                }
                else if (!selectedItem.HasVesselEditPermission)
                {
                    VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                }
            }
        }

        /// <summary>
        /// Returns null without calling the service when berthId is blank. Otherwise it sends a
        /// one-element BerthIds list and returns the service's answer.
        /// </summary>
        private async Task<OptimisedRecordLockResponse> CheckRecordIsLocked(string berthId)
        {
            OptimisedRecordLockResponse result = null;
            if (!string.IsNullOrWhiteSpace(berthId))
            {
                OptimisedRecordLockRequest lockRequest = new OptimisedRecordLockRequest();
                lockRequest.BerthIds = new List<string> { berthId };

                if (result != null)
                    result = null;
                // Raises the busy indicator for the call. The finally block lowers it again on
                // success, on cancellation and on any other exception.
                AddIsBusy();
                try
                {
                    // Uses the view model's current cancellation token. A cancelled request is
                    // swallowed, so the caller sees null, while other exceptions still propagate.
                    result = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return result;
        }

        /// <summary>
        /// Approval is offered only while the LOI status is PlanningManagerApprovalPending. The
        /// reliever service, berth and assignment notification ids must all be present, and the
        /// navigation context must have no unsaved changes.
        /// </summary>
        private bool CanApproveNAN()
        {
            CrewPoolPlanningResultViewModel vm = GetValidSelectedItem();
            return vm != null && !string.IsNullOrWhiteSpace(vm.ReliverServiceId) && !string.IsNullOrWhiteSpace(vm.BerthId) &&
                !string.IsNullOrWhiteSpace(vm.AssignmentNotificationId) && !string.IsNullOrWhiteSpace(vm.LOIStatus) &&
                vm.LOIStatus.Equals(EnumsHelper.GetKeyValue(CrewLOIStatus.PlanningManagerApprovalPending)) &&
                NavigationContext != null && !NavigationContext.IsDirty;
        }

        private void ApproveNAN()
        {
            CrewPoolPlanningResultViewModel vm = GetValidSelectedItem();
            // Uses vm without a null check, relying on CanApproveNAN having required a selection.
            // The dialog is tied to this screen through NavigationContext.ID.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditLOIDialogView(NavigationContext, vm.ReliverServiceId,
                vm.AssignmentNotificationId, NavigationContext.ID, vm.BerthId, true);
        }

        #region Plan Reliever From Working List and Previously On-Board
        /// <summary>
        /// Planning from the working list is offered only for a row with no reliever crew that is
        /// not a TBA record, and only while the screen is not busy.
        /// </summary>
        private bool CanPlanFromWorkingList()
        {
            CrewPoolPlanningResultViewModel vm = GetValidSelectedItem();
            return NavigationContext != null && !NavigationContext.IsBusy &&
                vm != null && vm.RelieverCrewId == null && !vm.IsTBARecord;
        }

        /// <summary>
        /// Async void handler. A null selection passes the first guard, but hasPlanPermission is
        /// then false, so every later step is skipped and nothing happens.
        /// </summary>
        private async void PlanFromWorkingList()
        {
            CrewPoolPlanningResultViewModel selectedItem = GetValidSelectedItem();
            if ((selectedItem != null) && !selectedItem.HasVesselEditPermission)
            {
                VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                return;
            }

            // Comparing with true turns a null selection into false, which gates all the steps
            // below.
            var hasPlanPermission = selectedItem?.HasVesselEditPermission == true;

            if (hasPlanPermission && selectedItem.IsBerthExpired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for an expired berth.");
                return;
            }

            if (hasPlanPermission && selectedItem.IsRelieverNotRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                return;
            }

            // TPA users skip the crew approval permission check; for everyone else, a false result
            // from that check stops the flow silently here.
            if (hasPlanPermission && !selectedItem.IsUserTPA)
            {
                if (!await CheckCrewApprovalPermissionsAsync(GetCurrentCancellationToken())) return;
            }

            if (hasPlanPermission)
            {
                // OnCrewSelectedSaveExecuted is the callback the dialog invokes once a crew member
                // is chosen; it continues in OnCrewSelectedFromWrkListOrPrevOnboardDialogView.
                PlanFromWrkListOrPrevOnboardNavParam param = new PlanFromWrkListOrPrevOnboardNavParam
                {
                    IsPlanFromWl = true,
                    BudgetedRank = selectedItem?.BudgetedRank,
                    CrewSignOn = selectedItem?.OnBoardSignOn,
                    CrewDueRelief = selectedItem?.OnBoardSignOff,
                    ContractLength = selectedItem?.BerthDuration,
                    ContractLengthUnit = selectedItem?.BerthDurationUnit,
                    BerthId = selectedItem?.BerthId,
                    OnCrewSelectedSaveExecuted = OnCrewSelectedFromWrkListOrPrevOnboardDialogView,
                };

                // A berth with no duration (null or 0) gets a default contract length by rank
                // category. For example, a Deck rank with BerthDuration 0 becomes 120 days, and an
                // ETO rank becomes 180 days. Other categories keep the berth's empty duration.
                if (param != null && ((selectedItem?.BerthDuration == null || selectedItem?.BerthDuration == 0) && !string.IsNullOrWhiteSpace(selectedItem?.RankCategoryId) && selectedItem?.RankCategoryId == EnumsHelper.GetKeyValue(CrewRankCategory.Deck)))
                {
                    param.ContractLength = 120;
                    param.ContractLengthUnit = EnumsHelper.GetKeyValue(ContractLengthUnit.Days);
                }
                else if (param != null && ((selectedItem?.BerthDuration == null || selectedItem?.BerthDuration == 0) && !string.IsNullOrWhiteSpace(selectedItem?.RankCategoryId) && selectedItem?.RankCategoryId == EnumsHelper.GetKeyValue(CrewRankCategory.ETO)))
                {
                    param.ContractLength = 180;
                    param.ContractLengthUnit = EnumsHelper.GetKeyValue(ContractLengthUnit.Days);
                }
                VMService.ModuleNavigationService.PlanningManagerDashboard.NavigateToPlanFromWrkListOrPrevOnboardDialogView(NavigationContext, param);
            }
        }

        /// <summary>
        /// Same availability rule as CanPlanFromWorkingList: not busy, a selected row, no reliever
        /// crew, and not a TBA record.
        /// </summary>
        private bool CanPlanFromPrevOnboard()
        {
            CrewPoolPlanningResultViewModel vm = GetValidSelectedItem();
            return NavigationContext != null && !NavigationContext.IsBusy &&
                vm != null && vm.RelieverCrewId == null && !vm.IsTBARecord;
        }

        /// <summary>
        /// Runs the same guard sequence as PlanFromWorkingList. It differs in setting IsPlanFromWl
        /// to false, passing the rank and vessel ids, and applying no default contract length.
        /// </summary>
        private async void PlanFromPrevOnboard()
        {
            CrewPoolPlanningResultViewModel selectedItem = GetValidSelectedItem();
            if ((selectedItem != null) && !selectedItem.HasVesselEditPermission)
            {
                VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                return;
            }

            var hasPlanPermission = selectedItem?.HasVesselEditPermission == true;

            if (hasPlanPermission && selectedItem.IsBerthExpired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for an expired berth.");
                return;
            }

            if (hasPlanPermission && selectedItem.IsRelieverNotRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                return;
            }

            if (hasPlanPermission && !selectedItem.IsUserTPA)
            {
                if (!await CheckCrewApprovalPermissionsAsync(GetCurrentCancellationToken())) return;
            }

            if (hasPlanPermission)
            {
                // selectedItem is known to be non-null here because hasPlanPermission is true only
                // for a selected row, so the direct property reads are reached only with a row
                // present.
                PlanFromWrkListOrPrevOnboardNavParam param = new PlanFromWrkListOrPrevOnboardNavParam
                {
                    IsPlanFromWl = false,
                    RankId = selectedItem.BudgetedRankId,
                    VesselId = selectedItem.OnBoardVesselId,
                    BudgetedRank = selectedItem?.BudgetedRank,
                    CrewDueRelief = selectedItem?.OnBoardSignOff,
                    CrewSignOn = selectedItem?.OnBoardSignOn,
                    ContractLength = selectedItem?.BerthDuration,
                    ContractLengthUnit = selectedItem?.BerthDurationUnit,
                    BerthId = selectedItem?.BerthId,
                    OnCrewSelectedSaveExecuted = OnCrewSelectedFromWrkListOrPrevOnboardDialogView,
                };
                VMService.ModuleNavigationService.PlanningManagerDashboard.NavigateToPlanFromWrkListOrPrevOnboardDialogView(NavigationContext, param);

            }
        }

        /// <summary>
        /// Runs after the user picks a crew member in the dialog. It reads the grid selection again
        /// rather than using the row that opened the dialog. A blank crew id or a missing selection
        /// ends it without action.
        /// </summary>
        private void OnCrewSelectedFromWrkListOrPrevOnboardDialogView(string selectedCrewId, string selectedCrewRankId, string selectedRecruitmentCellId)
        {
            CrewPoolPlanningResultViewModel vm = GetValidSelectedItem();
            if (!string.IsNullOrWhiteSpace(selectedCrewId) && vm != null)
            {
                PlanFromWrkListOrPrevOnboardNavParam locParam = new PlanFromWrkListOrPrevOnboardNavParam
                {
                    CrewSignOn = (vm.OnBoardSignOff == null) ? DateTime.Now : vm.OnBoardSignOff.Value.AddDays(1),
                    ContractLength = vm.BerthDuration,
                    ContractLengthUnit = vm.BerthDurationUnit,
                    CrewId = selectedCrewId,
                    RankId = selectedCrewRankId,
                    SaveExecuted = OnConfigureLoc,
                    RecruitmentCellId = selectedRecruitmentCellId,
                };
                // Opens the LOC update dialog with the chosen crew, rank and recruitment cell;
                // OnConfigureLoc is invoked when that dialog saves.
                VMService.ModuleNavigationService.PlanningManagerDashboard.NavigateToUpdateLocDialogView(NavigationContext, locParam);
            }
        }
        #endregion
        #endregion
    }
}
