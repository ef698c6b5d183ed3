/*
 * Builds the compliance, template and experience-matrix menu groups for the crew list start
 * screen, most of them gated by Crew security keys. It also works out which crew or relievers are
 * selected across the tabs or the summary panel, so they can be added to the standard working
 * list. Selection sources are tried in a fixed order: crew list tab, planning schedule tab,
 * line-up tab, then the summary view's single selection. AddCrewToWorkingList turns that selection
 * into save records, calls the data service, refreshes the working list count and broadcasts a
 * rebind message. While that runs, its _isCrewAdding flag makes CanAddToDefaultWL return false.
 * The other members are navigation actions and their can-execute checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using LineupTabViewModel = EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp.LineUpTabViewModel;
using LineupViewModel = EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp.LineUpStartItemViewModel;
using AppointmentGroupViewModel = EvraTo.Framework.Crew.ViewModel.Data.CrewListPlanningScheduleDetailViewModel;
using CrewFuturePlanningViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListStartItemViewModel : DetailViewModel
    {
        #region Create Actions

        /// <summary>
        /// Returns a container MenuItem whose Items hold the experience matrix entry only when the
        /// checked Crew security key grants permission. Without that permission the container is
        /// returned with no items rather than null.
        /// </summary>
        private MenuItem CreateExperienceMatrixAction()
        {
            MenuItem ComplianceActions = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Crew", "202E1D83-11E5-4BB1-867B-7A20D98A80FE").Permission)
            {
                MenuItem CrewExperienceMatrix = new MenuItem(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(CrewFunctions.ExperienceMatrix), EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(CrewFunctions.ExperienceMatrix), "ExperienceMatrixGeometry", CrewExperienceMatrixCommand) { DisplaySize = DisplaySize.Medium };
                ComplianceActions.Items.Add(CrewExperienceMatrix);
            }

            return ComplianceActions;
        }
        /// <summary>
        /// Unlike the other builders, this one adds the check-compliance entry with no security key
        /// test, so the group always holds exactly one item, bound to CheckComplianceCommand.
        /// </summary>
        private MenuItem CreateComplianceActions()
        {
            MenuItem ComplianceActions = new MenuItem();

            MenuItem CheckCompliance = new MenuItem(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(CrewFunctions.CheckCompliance), EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(CrewFunctions.CheckCompliance), "ReportWorkDoneGeometry", CheckComplianceCommand) { DisplaySize = DisplaySize.Medium };
            ComplianceActions.Items.Add(CheckCompliance);

            return ComplianceActions;
        }
        /// <summary>
        /// The TORVALIX caption is a fixed string rather than an enum description.
        /// </summary>
        private MenuItem CreateVesselTORVALIXActions()
        {
            MenuItem ComplianceActions = new MenuItem();

            // Same pattern as the other builders: the entry is added only when this Crew security
            // key grants permission, and otherwise the returned container is empty.
            if (VMService.ModuleService.GetSecurityKey("Crew", "9980B5AF-98AB-481B-8C68-2E9073DB8BC5").Permission)
            {
                MenuItem VesselTORVALIX = new MenuItem("TORVALIX", "TORVALIX", "JobSafetyAnalysisGeometry", AddTORVALIXCommand) { DisplaySize = DisplaySize.Medium };
                ComplianceActions.Items.Add(VesselTORVALIX);
            }

            return ComplianceActions;
        }
        /// <summary>
        /// Reuses the CheckCompliance caption and icon from CreateComplianceActions but binds
        /// CrewComplianceCommand and is gated by its own security key. Two entries with the same
        /// caption can therefore exist if both groups are built.
        /// </summary>
        private MenuItem CreateCrewComplianceActions()
        {
            MenuItem ComplianceActions = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Crew", "6609C9DE-BC46-4656-9CD7-C301CD5E2F71").Permission)
            {
                MenuItem CrewCompliance = new MenuItem(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(CrewFunctions.CheckCompliance), EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(CrewFunctions.CheckCompliance), "ReportWorkDoneGeometry", CrewComplianceCommand) { DisplaySize = DisplaySize.Medium };
                ComplianceActions.Items.Add(CrewCompliance);
            }

            return ComplianceActions;
        }
        /// <summary>
        /// Caption and tooltip both come from the DocumentTemplate enum description, and the entry
        /// is added only under the checked Crew permission.
        /// </summary>
        private MenuItem CreateDocumentTemplateActions()
        {
            MenuItem TemplateActions = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Crew", "9D18F349-AB2E-450B-AF0B-552C79DAFC14").Permission)
            {
                MenuItem similarDocument = new MenuItem(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(CrewFunctions.DocumentTemplate), EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(CrewFunctions.DocumentTemplate), "StatementGroupMaintainerGeometry", DocumentTemplateCommand) { DisplaySize = DisplaySize.Medium };
                TemplateActions.Items.Add(similarDocument);
            }

            return TemplateActions;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Delegates straight to crew navigation with the current NavigationContext and needs no
        /// crew selection.
        /// </summary>
        private void MyGroup()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateMyGroup(NavigationContext);
        }
        /// <summary>
        /// Collects crew for a working list from the first source whose condition holds; later
        /// branches run only when earlier ones fail. A selected crew list tab with qualifying
        /// berths therefore wins over a summary-panel selection. Every source except the planning
        /// schedule drops entries with a blank CrewId or a visible onboard lock. When nothing
        /// qualifies, an empty list is returned rather than null.
        /// </summary>
        private List<CrewListDetailViewModel> SelectedCrewListForWorkingList()
        {
            List<CrewListDetailViewModel> crewWList = new List<CrewListDetailViewModel>();
            // Assigned inside the line-up condition, so GetSelectedCrews is called once and its
            // result is reused by the filter in that branch body.
            List<CrewListDetailViewModel> crewListSelectedInLineUp = null;
            var wrapperCrewListStartItemSummaryCrewForVesselViewModel = GetCrewListViewSummary();

            var tabs = Detail as CrewListStartItemTabsViewModel;
            // This branch needs at least one selected berth to qualify. If the crew list tab is
            // selected but every berth is empty or locked, control falls through to the next
            // sources.
            if (tabs is CrewListStartItemTabsViewModel && tabs.CrewListTab is CrewListTabViewModel && tabs.CrewListTab.IsSelected
                && (tabs.CrewListTab.SelectedBerths?.Any(x => !string.IsNullOrWhiteSpace(x.CrewId) && !x.IsCrewOnboardLockVisible) == true))
            {
                // Each qualifying berth's entity is mapped to a contract and wrapped in a new
                // CrewListDetailViewModel; the berth object itself is not added.
                crewWList.AddRange(tabs.CrewListTab.SelectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.CrewId) && !x.IsCrewOnboardLockVisible).Select(x => new CrewListDetailViewModel(x.Entity.MapToContract(), NavigationContext)));
            }
            else if (tabs is CrewListStartItemTabsViewModel && tabs.PlanningScheduleTab is PlanningScheduleTabViewModel && tabs.PlanningScheduleTab.IsSelected
                && tabs.PlanningScheduleTab.SelectedItemAppointment is AppointmentGroupViewModel && tabs.PlanningScheduleTab.SelectedItemAppointment.Entity != null
                && tabs.PlanningScheduleTab.SelectedItemAppointment.Entity.Entity is GanttViewCrewDetails && tabs.PlanningScheduleTab.SelectedItemAppointment.Entity.CrewId != null)
            {
                // The planning schedule contributes at most one crew: the single selected
                // appointment whose entity is GanttViewCrewDetails with a non-null CrewId. That
                // entity is mapped to a CrewListDetail contract and wrapped with the extra false
                // argument. Unlike the other sources, no lock flag is tested here.
                crewWList.Add(new CrewListDetailViewModel(tabs.PlanningScheduleTab.SelectedItemAppointment.Entity.Entity.GetMappedEntity<GanttViewCrewDetails, EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail>(), NavigationContext, false));
            }
            else if (tabs is CrewListStartItemTabsViewModel && tabs.LineUpTab is LineupTabViewModel && tabs.LineUpTab.IsSelected
                && tabs.LineUpTab.LineupDetails is LineupViewModel && (crewListSelectedInLineUp = tabs.LineUpTab.LineupDetails.GetSelectedCrews()) is List<CrewListDetailViewModel>
                && crewListSelectedInLineUp.Any(x => !string.IsNullOrWhiteSpace(x.CrewId) && !x.IsCrewOnboardLockVisible))
            {
                // Line-up selections are already CrewListDetailViewModel instances, so they are
                // added directly without remapping.
                crewWList.AddRange(crewListSelectedInLineUp.Where(x => !string.IsNullOrWhiteSpace(x.CrewId) && !x.IsCrewOnboardLockVisible)?.ToList());
            }
            else if (wrapperCrewListStartItemSummaryCrewForVesselViewModel is CrewListStartItemSummaryCrewForVesselViewModel
            && wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected != null
            && !string.IsNullOrWhiteSpace(wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected.CrewId)
            && !wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected.IsCrewOnboardLockVisible)
            {
                // Final fallback, used only when no tab branch applied: the summary panel's single
                // selected crew, wrapped from its mapped entity.
                crewWList.Add(new CrewListDetailViewModel(wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected.Entity.MapToContract(), NavigationContext));
            }

            return crewWList;
        }
        /// <summary>
        /// Same shape as SelectedCrewListForWorkingList but keyed on RelieverId, with two sources
        /// only: selected crew list berths, then the summary selection. The berth branch tests
        /// IsCrewOnboardLockVisible, while the summary branch tests IsCrewRelieverLockVisible.
        /// Returns an empty list when neither applies.
        /// </summary>
        private List<CrewListDetailViewModel> SelectedRelieverListForWorkingList()
        {
            List<CrewListDetailViewModel> crewWList = new List<CrewListDetailViewModel>();
            var tabs = Detail as CrewListStartItemTabsViewModel;
            var wrapperCrewListStartItemSummaryCrewForVesselViewModel = GetCrewListViewSummary();
            if (tabs is CrewListStartItemTabsViewModel && tabs.CrewListTab is CrewListTabViewModel && tabs.CrewListTab.IsSelected
                && (tabs.CrewListTab.SelectedBerths?.Any(x => !string.IsNullOrWhiteSpace(x.RelieverId) && !x.IsCrewOnboardLockVisible) == true))
            {
                // Each wrapper carries the berth's whole entity, which is where
                // AddCrewToWorkingList later reads RelieverId from.
                crewWList.AddRange(tabs.CrewListTab.SelectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.RelieverId) && !x.IsCrewOnboardLockVisible).Select(x => new CrewListDetailViewModel(x.Entity.MapToContract(), NavigationContext)));
            }
            else if (wrapperCrewListStartItemSummaryCrewForVesselViewModel is CrewListStartItemSummaryCrewForVesselViewModel
             && wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected != null
             && !string.IsNullOrWhiteSpace(wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected.RelieverId)
             && !wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected.IsCrewRelieverLockVisible)
            {
                crewWList.Add(new CrewListDetailViewModel(wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected.Entity.MapToContract(), NavigationContext));
            }
            return crewWList;
        }
        /// <summary>
        /// Allows adding when crew are selected, no add is in progress, and one more condition
        /// holds. That condition is met if the line-up tab is not selected, if it is selected and
        /// its details are not in onsigner mode, or if the summary panel has a selected crew.
        /// Example: line-up selected, IsCrewOnsigner true and no summary selection gives false even
        /// with crew picked. The full selection is rebuilt on every call.
        /// </summary>
        private bool CanAddToDefaultWL()
        {
            var selectedCrew = SelectedCrewListForWorkingList();
            var tabs = Detail as CrewListStartItemTabsViewModel;
            var wrapperCrewListStartItemSummaryCrewForVesselViewModel = GetCrewListViewSummary();
            // isOnPriorityAndIsTabSelected already implies isLineUpTabSelected, so the conjunction
            // in the return reduces to it. Both stay false when Detail is not the tabs view model.
            bool isOnPriorityAndIsTabSelected = false, isLineUpTabSelected = false;
            if (tabs != null)
            {
                isLineUpTabSelected = tabs.LineUpTab is LineupTabViewModel && tabs.LineUpTab.IsSelected;
                isOnPriorityAndIsTabSelected = tabs.LineUpTab is LineupTabViewModel && tabs.LineUpTab.IsSelected && tabs.LineUpTab.LineupDetails is LineupViewModel && !tabs.LineUpTab.LineupDetails.IsCrewOnsigner;
            }
            return selectedCrew is List<CrewListDetailViewModel> && selectedCrew.Any()
                && !_isCrewAdding && ((isLineUpTabSelected && isOnPriorityAndIsTabSelected) || !isLineUpTabSelected
                || (wrapperCrewListStartItemSummaryCrewForVesselViewModel is CrewListStartItemSummaryCrewForVesselViewModel && wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected != null));
        }
        private void AddToStandardWL()
        {
            // Re-checking the guard here means invoking the action while CanAddToDefaultWL is
            // false does nothing.
            if (CanAddToDefaultWL())
            {
                AddCrewToWorkingList(true);
            }
        }
        /// <summary>
        /// With isOnBoardCrew true, crew come from SelectedCrewListForWorkingList. With false, the
        /// line-up selection is used by CrewId when the line-up tab is selected, and relievers by
        /// RelieverId otherwise. The working list type is always Standard.
        /// </summary>
        public async Task AddCrewToWorkingList(bool isOnBoardCrew)
        {
            CrewWorkingListType? selectedType = CrewWorkingListType.Standard;
            var tabs = Detail as CrewListStartItemTabsViewModel;
            bool isLineUpTabSelected = false;
            if (tabs != null)
            {
                isLineUpTabSelected = tabs.LineUpTab is LineupTabViewModel && tabs.LineUpTab.IsSelected;
            }
            // A new token is created after the current one is released; both the add call and the
            // count refresh below use it.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<SaveCrewWorkingListDetails> crewWList = new List<SaveCrewWorkingListDetails>();
            if (isOnBoardCrew)
            {
                var selectedCrews = SelectedCrewListForWorkingList();
                // The filter repeats the CrewId and onboard-lock rules that the selection method
                // already applied.
                selectedCrews?.Where(x => !string.IsNullOrWhiteSpace(x.CrewId) && !x.IsCrewOnboardLockVisible)?.ToList()
                    ?.ForEach(crew =>
                    {
                        crewWList.Add(new SaveCrewWorkingListDetails()
                        {
                            CrwId = crew.CrewId,
                            WktId = EnumsHelper.GetKeyValue(selectedType.Value)
                        });
                    });
            }
            else
            {
                // No filter is applied on this path, so a blank id is caught only by the All check
                // below.
                var selectedCrews = isLineUpTabSelected ? SelectedCrewListForWorkingList() : SelectedRelieverListForWorkingList();
                selectedCrews?.ForEach(crew =>
                {
                    crewWList.Add(new SaveCrewWorkingListDetails()
                    {
                        CrwId = isLineUpTabSelected ? crew.CrewId : crew.RelieverId,
                        WktId = EnumsHelper.GetKeyValue(selectedType.Value)
                    });
                });
            }
            // Proceeds only when the list is non-empty and every record has a non-blank CrwId. A
            // single blank id skips the whole batch without any message.
            if (crewWList != null && crewWList.Any() && crewWList.All(x => !string.IsNullOrWhiteSpace(x.CrwId)))
            {
                // _isCrewAdding makes CanAddToDefaultWL return false while the request runs.
                // IsWorkingListButtonEnable is set for the same span and reset after the add path.
                _isCrewAdding = true;
                WorkingList.IsWorkingListButtonEnable = true;
                bool isAdded = false;
                AddIsBusy();
                try
                {
                    // A cancellation is swallowed and leaves isAdded false, so none of the success
                    // steps below run; other exception types are not caught here.
                    isAdded = await VMService.DataService.CrewingDataserviceAPI.AddCrewInWorkingList(crewWList, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // Only after a confirmed add is the working list switched to the Standard type id
                // and its count refreshed with the same token.
                if (isAdded)
                {
                    AddIsBusy();
                    try
                    {
                        WorkingList.SelectedWorkingListTypeId = EnumsHelper.GetKeyValue(selectedType.Value);
                        await WorkingList.UpdateWokringListCountAsync(token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Sends a Rebind message for CrewWorkingList with a null entity, scoped to the
                    // navigation context id, or to an empty string when there is no context.
                    Messenger.Default.Send(new EvraTo.Framework.Common.Messaging.EntityChangedMessage<CrewWorkingList>(null, ChangeTypes.Rebind, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Success! Crew(s) added to the Working List.");
                }
                WorkingList.IsWorkingListButtonEnable = false;
                _isCrewAdding = false;
                // Both commands are re-queried after the flag clears, so their can-execute state
                // reflects the finished add.
                AddToStandardWorkingListCommand.RaiseCanExecuteChanged();
                AddRelieverToWorkingListCommand.RaiseCanExecuteChanged();
            }
        }
        private void AddContact()
        {
            // Opens the contact detail for SelectedCrew's id, passing null and false for the
            // remaining arguments.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext, SelectedCrew.CrewId, null, false);
        }
        public bool CanAddContact()
        {
            var wrapperCrewListStartItemSummaryCrewForVesselViewModel = GetCrewListViewSummary();
            // True when a crew is selected in a tab and is not onboard-locked, or when the summary
            // panel has a selection that is not onboard-locked. CanScheduleContact and CanCreateCv
            // apply the same rule.
            return (IsCrewSelectedInTab() && SelectedCrew != null && !SelectedCrew.IsCrewOnboardLockVisible)
                || (wrapperCrewListStartItemSummaryCrewForVesselViewModel is CrewListStartItemSummaryCrewForVesselViewModel && wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected != null
                && !wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected.IsCrewOnboardLockVisible);
        }
        private void ScheduleContact()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(NavigationContext, SelectedCrew.CrewId, null);
        }
        public bool CanScheduleContact()
        {
            var wrapperCrewListStartItemSummaryCrewForVesselViewModel = GetCrewListViewSummary();
            return (IsCrewSelectedInTab() && SelectedCrew != null && !SelectedCrew.IsCrewOnboardLockVisible)
                   || (wrapperCrewListStartItemSummaryCrewForVesselViewModel is CrewListStartItemSummaryCrewForVesselViewModel && wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected != null
                   && !wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected.IsCrewOnboardLockVisible);
        }
        public void AddNotification()
        {
            // Passes both the id and the full name of SelectedCrew to the notification dialog.
            VMService.ModuleNavigationService.Crew.CrewingNavigateSeafarerNotificationDialog(NavigationContext, SelectedCrew.CrewId, crewFullName: SelectedCrew.CrewFullName);
        }
        public bool CanAddNotification()
        {
            // Requires only a SelectedCrew with a non-null CrewId; no tab, summary or lock state
            // is checked.
            return SelectedCrew != null && SelectedCrew.CrewId != null;
        }
        private void CreateCv()
        {
            // Does nothing when no crew is selected.
            if (SelectedCrew != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateCreateMemberCvView(SelectedCrew.CrewId, NavigationContext);
            }
        }
        private bool CanCreateCv()
        {
            var wrapperCrewListStartItemSummaryCrewForVesselViewModel = GetCrewListViewSummary();
            return (IsCrewSelectedInTab() && SelectedCrew != null && !SelectedCrew.IsCrewOnboardLockVisible)
                   || (wrapperCrewListStartItemSummaryCrewForVesselViewModel is CrewListStartItemSummaryCrewForVesselViewModel && wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected != null
                   && !wrapperCrewListStartItemSummaryCrewForVesselViewModel.CrewListDetailViewModelSelected.IsCrewOnboardLockVisible);
        }
        private bool IsFuturePlanningTabSelected()
        {
            var tabs = Detail as CrewListStartItemTabsViewModel;
            // True only when the future planning tab is selected, its SelectedItem is a
            // CrewFuturePlanningViewModel, and not more than one record is selected.
            return tabs is CrewListStartItemTabsViewModel && tabs.FuturePlanningTab is FuturePlanningTabViewModel && tabs.FuturePlanningTab.IsSelected
                && tabs.FuturePlanningTab.SelectedItem is CrewFuturePlanningViewModel && !tabs.FuturePlanningTab.IsMultipleRecordSelected;
        }
        /// <summary>
        /// On tabs other than future planning, only the security key decides. On that tab, a single
        /// selected planning item is also required. Example: future planning tab with several
        /// records selected gives false even when the permission is granted.
        /// </summary>
        private bool CanPlanReliever()
        {
            bool canPlan = true;
            var tabClassObj = GetSelectedTab();
            if (tabClassObj is FuturePlanningTabViewModel)
            {
                canPlan = IsFuturePlanningTabSelected();
            }
            return canPlan && VMService.ModuleService.GetSecurityKey("Crew", "AE7299A5-F7A6-4243-91FF-E5A9C52BC1EA").Permission;
        }
        #endregion

    }
}
