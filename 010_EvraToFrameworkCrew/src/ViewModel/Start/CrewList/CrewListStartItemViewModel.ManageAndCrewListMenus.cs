/*
 * Builds the crew-list screen's contract navigation and two of its menus. ShowPortageContract
 * looks at the active tab, or else at the crew-list summary, and opens a contract start view for
 * the chosen person or a contract selection dialog. GetContractParameters supplies that dialog's
 * arguments. SelectedCrew is shared state: the crew-list tab branch may set it, and
 * GetContractParameters later reads it. CreateManage and CreateCrewList each build a menu whose
 * entries depend on per-key security permissions, and ShowLineUp opens the line-up view.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Crew;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
    using EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

    public partial class CrewListStartItemViewModel : DetailViewModel
    {
        /// <summary>
        /// The active tab's type is tested in a fixed order: crew list, planning schedule, future
        /// planning, line-up, then the summary fallback. Each tab test also requires that tab to
        /// allow navigation. A crew-list tab that refuses therefore drops through to the summary
        /// branch, not to a silent exit.
        /// </summary>
        private void ShowPortageContract()
        {
            // Both lookups are made once, before any branching, and either may return null.
            TabItemViewModel selectedView = GetSelectedTab();
            CrewListStartItemSummaryCrewForVesselViewModel selectedCrewList = GetCrewListViewSummary();

            // Nothing to open unless a tab is active or a crew-list summary is available.
            if (selectedView == null && selectedCrewList == null)
                return;

            // Declared here so the line-up condition can assign it inside its own test; if it
            // stays null, that branch is skipped.
            CrewListDetailViewModel lineUpCrewSelected = null;

            if (selectedView is CrewListTabViewModel crewListViewTab && crewListViewTab.CanNavigatePortageContract())
            {
                // Falls back to the tab's highlighted row only when no crew is already held, so an
                // earlier SelectedCrew wins over the tab's current selection.
                if (SelectedCrew == null && crewListViewTab.CrewListDetailViewModelSelected != null)
                {
                    // This writes the shared SelectedCrew, so a later contract selection dialog is
                    // built from this row as well.
                    SelectedCrew = crewListViewTab.CrewListDetailViewModelSelected;
                }

                // A row counts as empty only when it has neither a crew id nor a reliever id and
                // no planned berth records; any one of these is enough to go on to navigation.
                if (SelectedCrew != null && string.IsNullOrWhiteSpace(SelectedCrew.CrewId) && string.IsNullOrWhiteSpace(SelectedCrew.RelieverId) && SelectedCrew.BerthPlannedRecords == 0)
                {
                    // The alert ends the command without navigating; SelectedCrew keeps the row
                    // that was just checked.
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Please select a crew.");
                    return;
                }

                // Onboard-only lists open the crew member's own contract, using the crew id,
                // service and contract detail.
                if (crewListViewTab.HasOnlyOnboard())
                {
                    // These parameters preselect the CrewSign tab and its Contract sub tab in the
                    // view that is opened.
                    var parameters = new CrewWorkingListViewModel(NavigationContext, false)
                    {
                        CrewId = SelectedCrew.CrewId,
                        CrewForeName = SelectedCrew.CrewFirstName,
                        CrewSurName = SelectedCrew.CrewLastName,
                        TabToBeSelected = CrewBioDataTab.CrewSign,
                        SubTabToBeSelected = CrewBioDataSubTab.Contract,
                    };

                    // The crew's service and contract detail ids pick the contract, the fifth
                    // argument is always null, and the onboard permanent-contract flag is passed.
                    VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(SelectedCrew.CrewId, SelectedCrew.VesselId,
                        SelectedCrew.CrewServiceId, SelectedCrew.CrewContractDetailId, null, SelectedCrew.IsOnBoardPermanentContract, parameters);
                }
                else if (crewListViewTab.HasOnlyReliever())
                {
                    // The reliever's ids and names replace the crew member's in the preselection
                    // parameters.
                    var parameters = new CrewWorkingListViewModel(NavigationContext, false)
                    {
                        CrewId = SelectedCrew.RelieverId,
                        CrewForeName = SelectedCrew.RelieverFirstName,
                        CrewSurName = SelectedCrew.RelieverLastName,
                        TabToBeSelected = CrewBioDataTab.CrewSign,
                        SubTabToBeSelected = CrewBioDataSubTab.Contract,
                    };

                    // The reliever id is passed where the crew id goes, so the contract view opens
                    // for the reliever.
                    VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(SelectedCrew.RelieverId, SelectedCrew.VesselId,
                        SelectedCrew.RelieverServiceId, SelectedCrew.RelieverContractDetailId, null, SelectedCrew.IsRelieverPermanentContract, parameters);
                }
                else
                {
                    // When the tab holds both onboard and reliever crew, the user picks the
                    // contract in a dialog instead of one being opened directly.
                    VMService.ModuleNavigationService.Crew.NavigateCrewContractSelectionDialog(NavigationContext, GetContractParameters());
                }
            }
            else if (selectedView is PlanningScheduleTabViewModel viewPlanningSchedule && viewPlanningSchedule.CanNavigatePortageContract())
            {
                // The selected appointment's entity supplies the crew, vessel, service and
                // contract detail ids for the call below.
                var crewSelected = viewPlanningSchedule.SelectedItemAppointment;

                var parameters = new CrewWorkingListViewModel(NavigationContext, false)
                {
                    CrewId = crewSelected.Entity.CrewId,
                    CrewForeName = crewSelected.Entity.CrewFirstName,
                    CrewSurName = crewSelected.Entity.CrewLastName,
                    TabToBeSelected = CrewBioDataTab.CrewSign,
                    SubTabToBeSelected = CrewBioDataSubTab.Contract,
                };

                // The permanent-contract flag comes from the appointment itself rather than its
                // entity, and no working-list parameters are passed.
                VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(crewSelected.Entity.CrewId, crewSelected.Entity.VesselId,
                    crewSelected.Entity.CrewServiceId, crewSelected.Entity.CrewContractDetailId, null, crewSelected.IsContractPermanent);
            }
            else if (selectedView is FuturePlanningTabViewModel)
            {
                // The plain type test above is followed by a cast, because this branch has no
                // extra navigation check.
                var crewSelected = ((FuturePlanningTabViewModel)selectedView).SelectedItem;

                // With no selected row, the command ends silently, without the alert the crew-list
                // branches show.
                if (crewSelected == null)
                    return;

                var parameters = new CrewWorkingListViewModel(NavigationContext, false)
                {
                    CrewId = crewSelected.Entity.CrewId,
                    CrewForeName = crewSelected.Entity.CrewFirstName,
                    CrewSurName = crewSelected.Entity.CrewLastName,
                    TabToBeSelected = CrewBioDataTab.CrewSign,
                    SubTabToBeSelected = CrewBioDataSubTab.Contract,
                };

                // The permanent-contract flag depends on service status. If the row's
                // ServiceActiveStatusId equals the onboard status key converted to an integer, the
                // onboard flag is used; any other status, including a reliever's, takes the
                // reliever flag.
                VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(crewSelected.Entity.CrewId, crewSelected.Entity.VesselId,
                 crewSelected.Entity.CrewServiceId, crewSelected.Entity.CrewContractDetailId, null,
                  crewSelected.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.OnBoard)) ? crewSelected.IsOnBoardPermanentContract : crewSelected.IsRelieverPermanentContract);
            }
            else if (selectedView is LineUpTabViewModel lineUpViewTab && lineUpViewTab.LineupDetails != null && lineUpViewTab.LineupDetails.CanShowPortageContract() && (lineUpCrewSelected = lineUpViewTab.LineupDetails.GetSelectedLineupCrewDetails()) != null)
            {
                // Line-up navigation always passes false for the permanent-contract flag and no
                // working-list parameters.
                VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(lineUpCrewSelected.CrewId, lineUpCrewSelected.VesselId, lineUpCrewSelected.CrewServiceId, lineUpCrewSelected.CrewContractDetailId, null, false, null);
            }
            else if (selectedCrewList != null && selectedCrewList.CanNavigatePortageContract())
            { 
                // Same empty-row rule as the crew-list tab, applied to the summary's selected row.
                if (selectedCrewList.CrewListDetailViewModelSelected != null && string.IsNullOrWhiteSpace(selectedCrewList.CrewListDetailViewModelSelected.CrewId) && string.IsNullOrWhiteSpace(selectedCrewList.CrewListDetailViewModelSelected.RelieverId) && selectedCrewList.CrewListDetailViewModelSelected.BerthPlannedRecords == 0)
                {
                    // Only a fully empty summary row stops here; a row with just planned berth
                    // records passes and will reach the contract picker.
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Please select a crew.");
                    return;
                }

                // Unlike the tab branch, each direct path also requires the matching id to be
                // present; otherwise control falls through to the contract picker.
                if (selectedCrewList.HasOnlyOnboard() && selectedCrewList.CrewListDetailViewModelSelected != null && (!string.IsNullOrWhiteSpace(selectedCrewList.CrewListDetailViewModelSelected.CrewId)))
                {
                    // This branch needs an onboard-only summary and a non-blank crew id; the
                    // parameters then preselect the CrewSign tab and its Contract sub tab.
                    var parameters = new CrewWorkingListViewModel(NavigationContext, false)
                    {
                        CrewId = selectedCrewList.CrewListDetailViewModelSelected.CrewId,
                        CrewForeName = selectedCrewList.CrewListDetailViewModelSelected.CrewFirstName,
                        CrewSurName = selectedCrewList.CrewListDetailViewModelSelected.CrewLastName,
                        TabToBeSelected = CrewBioDataTab.CrewSign,
                        SubTabToBeSelected = CrewBioDataSubTab.Contract,
                    };

                    // The same argument order as the tab branch: crew id, vessel, service id,
                    // contract detail id, null, and the onboard permanent flag.
                    VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(selectedCrewList.CrewListDetailViewModelSelected.CrewId, selectedCrewList.CrewListDetailViewModelSelected.VesselId,
                        selectedCrewList.CrewListDetailViewModelSelected.CrewServiceId, selectedCrewList.CrewListDetailViewModelSelected.CrewContractDetailId, null, selectedCrewList.CrewListDetailViewModelSelected.IsOnBoardPermanentContract, parameters);
                }
                else if (selectedCrewList.HasOnlyReliever() && selectedCrewList.CrewListDetailViewModelSelected != null && (!string.IsNullOrWhiteSpace(selectedCrewList.CrewListDetailViewModelSelected.RelieverId)))
                {
                    // This branch needs a reliever-only summary and a non-blank reliever id; the
                    // parameters carry the reliever's id and names.
                    var parameters = new CrewWorkingListViewModel(NavigationContext, false)
                    {
                        CrewId = selectedCrewList.CrewListDetailViewModelSelected.RelieverId,
                        CrewForeName = selectedCrewList.CrewListDetailViewModelSelected.RelieverFirstName,
                        CrewSurName = selectedCrewList.CrewListDetailViewModelSelected.RelieverLastName,
                        TabToBeSelected = CrewBioDataTab.CrewSign,
                        SubTabToBeSelected = CrewBioDataSubTab.Contract,
                    };

                    // The reliever's service and contract detail ids are passed in the crew
                    // positions, so the view opens the reliever's contract.
                    VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(selectedCrewList.CrewListDetailViewModelSelected.RelieverId, selectedCrewList.CrewListDetailViewModelSelected.VesselId,
                        selectedCrewList.CrewListDetailViewModelSelected.RelieverServiceId, selectedCrewList.CrewListDetailViewModelSelected.RelieverContractDetailId, null, selectedCrewList.CrewListDetailViewModelSelected.IsRelieverPermanentContract, parameters);
                }
                else 
                {
                    // Also reached when the summary is onboard-only but the row's crew id is
                    // blank. For example, a row that only has planned berth records opens the
                    // picker.
                    VMService.ModuleNavigationService.Crew.NavigateCrewContractSelectionDialog(NavigationContext, GetContractParameters());
                }
            }
        }

        /// <summary>
        /// Builds the parameters for the contract picker; VesselId and SelectedCrew become null
        /// when no crew is held.
        /// </summary>
        private Dictionary<string, object> GetContractParameters()
        {
            // The keys ParentId, VesselId and SelectedCrew are what the selection dialog receives.
            // VesselId reads the _selectedCrew field, while the crew entry reads the SelectedCrew
            // property. The crew entry is a new CrewListDetailViewModel built from the entity's
            // mapped contract, not the view model bound on this screen.
            return new Dictionary<string, object>
            {
                {
                    "ParentId", ID
                },
                {
                    "VesselId", _selectedCrew?.VesselId
                },
                                {
                    "SelectedCrew", SelectedCrew == null || SelectedCrew.Entity == null ? null : new CrewListDetailViewModel(SelectedCrew.Entity.MapToContract(), NavigationContext)
                }
            };
        }

        /// <summary>
        /// Builds the Manage menu. Each entry is added only when its security key grants
        /// permission, so the menu can end up empty.
        /// </summary>
        private MenuItem CreateManage()
        {
            // The container starts empty, and permitted entries are appended in the order below.
            var menu = new MenuItem();

            // Each permission is looked up by module name and a fixed key; changing a key changes
            // which right controls the entry.
            if (VMService.ModuleService.GetSecurityKey("Crew", "3597A7A7-9DE5-4254-BA7D-E0D973BF926D").Permission)
            {
                // Both text arguments take the NewCrew description; the entry runs AddCrewCommand
                // and uses the small-with-text display size, as every entry here does.
                MenuItem crew = new MenuItem(
                    CrewFunctions.NewCrew.GetDescription(),
                    CrewFunctions.NewCrew.GetDescription(),
                    "PlusGeometry",
                    AddCrewCommand)
                {
                    DisplaySize = DisplaySize.SmallWithText
                };

                // Added only inside the permission block, so a user without this right never sees
                // the entry.
                menu.Items.Add(crew);
            }

            // The line-up entry has its own security key, separate from the new-crew key above.
            if (VMService.ModuleService.GetSecurityKey("Crew", "0AB4BE15-2228-4046-A2FF-CDB9DD6A27AD").Permission)
            {
                // The entry binds ShowLineUpCommand and takes its text from the Lineup navigation
                // value.
                MenuItem summary = new MenuItem(
                    CrewNavigation.Lineup.GetDescription(),
                    CrewNavigation.Lineup.GetDescription(),
                    "CrewLineupGeometry",
                    ShowLineUpCommand)
                {
                    DisplaySize = DisplaySize.SmallWithText
                };

                menu.Items.Add(summary);
            }

            // The working-list entry is gated by its own key.
            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                // The command comes from the WorkingList member, not from a command declared in
                // this file.
                MenuItem workingList = new MenuItem(
                    CrewNavigation.WorkingList.GetDescription(),
                    CrewNavigation.WorkingList.GetDescription(),
                    "ClientsGeometry",
                    WorkingList.CrewWorkingListCommand)
                {
                    DisplaySize = DisplaySize.SmallWithText
                };

                menu.Items.Add(workingList);
            }

            // The Gantt entry is the last one checked, so when permitted it is appended after the
            // others.
            if (VMService.ModuleService.GetSecurityKey("Crew", "CF53D987-53A7-477E-8B0D-444EC040E0E5").Permission)
            {
                // The Gantt entry binds ShowGanttViewCommand and takes its text from the GanttView
                // navigation value.
                MenuItem ganttView = new MenuItem(
                    CrewNavigation.GanttView.GetDescription(),
                    CrewNavigation.GanttView.GetDescription(),
                    "GanttViewGeometry",
                    ShowGanttViewCommand)
                {
                    DisplaySize = DisplaySize.SmallWithText
                };

                menu.Items.Add(ganttView);
            }

            // The menu is returned even when no permission passed and it holds no items.
            return menu;
        }

        /// <summary>
        /// Nothing from the current selection or tab is passed on, so the line-up view opens
        /// without context from this screen.
        /// </summary>
        private void ShowLineUp()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateLineUpStartView();       
        }

        /// <summary>
        /// Builds the crew-list menu with the same per-permission rule as the Manage menu.
        /// </summary>
        private MenuItem CreateCrewList()
        {
            // A fresh container, separate from the Manage menu, filled with its own permission
            // checks.
            var menu = new MenuItem();

            // The My Groups entry depends on its own security key.
            if (VMService.ModuleService.GetSecurityKey("Crew", "E8CC96C5-8AE7-49B6-9189-A3D4F95E50CD").Permission)
            {
                // The entry runs MyGroupsCommand and uses the MyGroups description for both text
                // arguments.
                MenuItem myGroups = new MenuItem(
                    CrewFunctions.MyGroups.GetDescription(),
                    CrewFunctions.MyGroups.GetDescription(),
                    "MyGroupGeometry",
                    MyGroupsCommand)
                {
                    DisplaySize = DisplaySize.SmallWithText
                };

                menu.Items.Add(myGroups);
            }

            // The plan-reliever entry is gated independently of the My Groups entry.
            if (VMService.ModuleService.GetSecurityKey("Crew", "AE7299A5-F7A6-4243-91FF-E5A9C52BC1EA").Permission)
            {
                // The entry runs PlanRelieverCommand and takes both text arguments from the
                // PlanReliever summary value.
                MenuItem summary = new MenuItem(
                    CrewListSummary.PlanReliever.GetDescription(),
                    CrewListSummary.PlanReliever.GetDescription(),
                    "ProposeGeometry",
                    PlanRelieverCommand)
                {
                    DisplaySize = DisplaySize.SmallWithText
                };

                menu.Items.Add(summary);
            }

            // The recruitment entry is checked last and uses a separate key. Its local variable
            // reuses the name summary, which is allowed because each if block has its own scope.
            if (VMService.ModuleService.GetSecurityKey("Crew", "BDF58C90-8DC8-45CC-8EC4-ACCACCA24EE9").Permission)
            {
                // The first argument is a fixed label, while the second uses the enum description.
                MenuItem summary = new MenuItem(
                    "Recruitment",
                    CrewListSummary.RecruitmentRequest.GetDescription(),
                    "RecruitmentGeometry",
                    RecruitmentCommand)
                {
                    DisplaySize = DisplaySize.SmallWithText
                };

                // Appended after the earlier entries, so when all three permissions pass it is the
                // third item.
                menu.Items.Add(summary);
            }

            // As with the Manage menu, the result may be empty when none of the three keys grants
            // permission.
            return menu;
        }
    }
}
