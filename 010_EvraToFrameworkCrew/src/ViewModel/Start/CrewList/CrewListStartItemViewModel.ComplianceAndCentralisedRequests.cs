/*
 * Decides, from which detail view model is in Detail and which tab in it is selected, whether the
 * experience matrix, crew compliance, check compliance and centralised request commands are
 * available, and feeds each matching dialog. Each Can method is a predicate over Detail, the
 * selected tab and SelectedCrew. Its paired action method reads the same state again, picks a crew
 * id and service id, a dictionary or a view model, and calls VMService.ModuleNavigationService.
 * Where several sources match, later checks in the action methods overwrite earlier ones. The
 * crew-based actions skip navigation when no source matched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using CrewListDetailViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListStartItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Returns true only when Detail is the tabs view model and the selected tab yields exactly
        /// one crew with a CrewId. On Crew List that means one selected berth and a CrewId on
        /// CrewListDetailViewModelSelected. On Future Planning and Planning Schedule it means the
        /// selected item or appointment entity has a CrewId. On Line Up it means one selected
        /// lineup record with a CrewId.
        /// </summary>
        private bool IsCrewSelectedInTab()
        {
            // tabs is null when Detail is a summary view model, and every branch below starts with
            // a tabs null test, so the result is then false.
            CrewListStartItemTabsViewModel? tabs = Detail as CrewListStartItemTabsViewModel;

            // Each branch pairs IsSelected with its tab's selection, so only the visible tab
            // decides. For example, two selected berths on Crew List fail the Count == 1 test and
            // return false even though a crew is shown. In the Line Up branch, SelectedItemCount
            // == 1 is checked before FirstOrDefault() is read.
            return (tabs is not null && tabs.CrewListTab is not null && tabs.CrewListTab.IsSelected && tabs.CrewListTab.SelectedBerths is not null
                                                    && tabs.CrewListTab.SelectedBerths.Count == 1 && tabs.CrewListTab.CrewListDetailViewModelSelected is not null && tabs.CrewListTab.CrewListDetailViewModelSelected.CrewId is not null)
                                                    || (tabs is not null && tabs.FuturePlanningTab is not null && tabs.FuturePlanningTab.IsSelected && tabs.FuturePlanningTab.SelectedItem is not null && tabs.FuturePlanningTab.SelectedItem.CrewId is not null)
                                                    || (tabs is not null && tabs.PlanningScheduleTab is not null && tabs.PlanningScheduleTab.IsSelected && tabs.PlanningScheduleTab.SelectedItemAppointment is not null && tabs.PlanningScheduleTab.SelectedItemAppointment.Entity is not null && tabs.PlanningScheduleTab.SelectedItemAppointment.Entity.CrewId is not null)
                                                    || (tabs is not null && tabs.LineUpTab is not null && tabs.LineUpTab.IsSelected && tabs.LineUpTab.LineupDetails is not null && tabs.LineUpTab.LineupDetails.LineupCrewRecords is not null
                                                            && tabs.LineUpTab.LineupDetails.LineupCrewRecords.SelectedItemCount == 1 && tabs.LineUpTab.LineupDetails.LineupCrewRecords.SelectedItems is not null
                                                            && tabs.LineUpTab.LineupDetails.LineupCrewRecords.SelectedItems.FirstOrDefault()!.CrewId is not null);
        }

        #region Experience Matrix

        /// <summary>
        /// Does nothing without a vessel id. Otherwise it opens the experience matrix for the
        /// vessel, passing the selected crew mapped to a contract, or null when no crew is selected
        /// so the dialog opens for the vessel alone.
        /// </summary>
        private void GetExperienceMatrix()
        {
            if (_vesselId is not null)
            {
                if (SelectedCrew is not null && SelectedCrew.Entity is not null)
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateExperienceMatrixDialogView(NavigationContext, _vesselId, _vesselName, SelectedCrew.Entity.MapToContract(), false);
                }
                else
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateExperienceMatrixDialogView(NavigationContext, _vesselId, _vesselName, null, false);
                }
            }
        }

        /// <summary>
        /// Enabled whenever Detail is the tabs view, the vessels summary or the group details
        /// summary. Only on the Future Planning tab does the result also depend on
        /// IsFuturePlanningTabSelected.
        /// </summary>
        private bool CanGetExperienceMatrix()
        {
            bool canGet = true;
            TabItemViewModel selectedTab = GetSelectedTab();
            if (selectedTab is FuturePlanningTabViewModel)
            {
                var item = ((FuturePlanningTabViewModel)selectedTab).SelectedItem;
                // Other tabs leave canGet true, so the type test on Detail alone decides for them.
                canGet = IsFuturePlanningTabSelected();
            }

            CrewListStartItemTabsViewModel? tabs = Detail as CrewListStartItemTabsViewModel;
            CrewListStartItemSummaryVesselsViewModel? crewListViewSummary = Detail as CrewListStartItemSummaryVesselsViewModel;
            CrewListStartItemSummaryGroupDeatilsViewModel? crewListGroupDetails = Detail as CrewListStartItemSummaryGroupDeatilsViewModel;

            return canGet && (tabs is not null || crewListViewSummary is not null || crewListGroupDetails is not null);
        }
        #endregion


        /// <summary>
        /// Allows crew compliance in two cases. One is a crew-for-vessel summary with a selected
        /// crew detail. The other is the tabs view on one of the listed tabs with SelectedCrew
        /// having an unlocked crew or, off the Line Up tab, an unlocked reliever.
        /// </summary>
        private bool CanCrewCompliance()
        {
            bool canGet = true;
            TabItemViewModel selectedTab = GetSelectedTab();
            // This summary is the crew-for-vessel type, unlike the vessels summary that
            // CrewCompliance reads.
            CrewListStartItemSummaryCrewForVesselViewModel? crewListViewSummary = GetCrewListViewSummary();
            if (selectedTab is FuturePlanningTabViewModel)
            {
                var item = ((FuturePlanningTabViewModel)selectedTab).SelectedItem;
                canGet = IsFuturePlanningTabSelected();
            }

            // Starts true, but the tabs alternative in the return also requires Detail to be the
            // tabs view, so the value only matters when tabs is non-null.
            bool tabsViewCond = true;
            bool isLineupSelected = false;
            CrewListStartItemTabsViewModel? tabs = Detail as CrewListStartItemTabsViewModel;
            if (tabs is not null)
            {
                // isLineupSelected is assigned inside the OR chain, so short-circuiting skips the
                // assignment when Crew List or Planning Schedule is selected, leaving it false.
                // The new compliance tab counts only when UseNewComplianceView is true, with null
                // read as false. The old compliance tab counts regardless of that flag.
                tabsViewCond = ((tabs.CrewListTab is not null && tabs.CrewListTab.IsSelected) ||
                               (tabs.PlanningScheduleTab is not null && tabs.PlanningScheduleTab.IsSelected) ||
                               ((isLineupSelected = tabs.LineUpTab is not null && tabs.LineUpTab.IsSelected)) ||
                               (tabs.FuturePlanningTab is not null && tabs.FuturePlanningTab.IsSelected) ||
                               (tabs.UseNewComplianceView.GetValueOrDefault() && tabs.CrewComplianceTab is not null && tabs.CrewComplianceTab.IsSelected) ||
                               (tabs.OldComplianceTab is not null && tabs.OldComplianceTab.IsSelected));
            }


            // && binds tighter than ||, so a selected summary crew alone is enough. On the tabs
            // side, an onboard lock can be bypassed through the reliever. For example, CrewId set
            // with the onboard lock visible, plus RelieverId set with the reliever lock hidden,
            // gives true except on Line Up.
            return canGet && (crewListViewSummary is not null && crewListViewSummary.CrewListDetailViewModelSelected is not null ||
                              (Detail is CrewListStartItemTabsViewModel && tabsViewCond && SelectedCrew is not null &&
                                                ((SelectedCrew.CrewId is not null && !SelectedCrew.IsCrewOnboardLockVisible) || (!isLineupSelected && SelectedCrew.RelieverId is not null && !SelectedCrew.IsCrewRelieverLockVisible))));
        }

        /// <summary>
        /// Builds the object handed to the compliance dialog. The sources are tried in order and a
        /// later match replaces an earlier one: SelectedCrew, then the first berth, Future
        /// Planning, Line Up, then the compliance tab or the vessels summary.
        /// </summary>
        private void CrewCompliance()
        {
            // The vessels summary read here is a different type from the crew-for-vessel summary
            // tested in CanCrewCompliance. It is used only in the final branch, which runs only
            // when tabs is null.
            CrewListStartItemSummaryVesselsViewModel? crewListViewSummary = Detail as CrewListStartItemSummaryVesselsViewModel;
            CrewListStartItemTabsViewModel? tabs = Detail as CrewListStartItemTabsViewModel;
            object? onboardCrew = null;

            // Default choice, used whenever no tab-specific branch below matches.
            if (SelectedCrew is not null && SelectedCrew.Entity is not null)
            {
                onboardCrew = new CrewListDetailViewModel(SelectedCrew.Entity.MapToContract(), NavigationContext, false);
            }

            // On the Crew List tab the first selected berth replaces SelectedCrew.
            if (tabs is not null && tabs.CrewListTab is not null && tabs.CrewListTab.IsSelected && tabs.CrewListTab.SelectedBerths is not null && tabs.CrewListTab.SelectedBerths.Any())
            {
                // Every selected berth is wrapped, but only the first wrapper is used below.
                var Crews = tabs.CrewListTab.SelectedBerths.Select(x => new CrewListDetailViewModel(x.Entity.MapToContract(), NavigationContext)).ToList();
                if (Crews.Any())
                {
                    // The wrapper's Entity is wrapped again, this time with false as the third
                    // argument, the same form used for SelectedCrew.
                    onboardCrew = new CrewListDetailViewModel(Crews.FirstOrDefault().Entity, NavigationContext, false);
                }
            }

            // On Future Planning, SvlId is cleared on the object returned by GetClone rather than
            // on the tab's selected entity.
            if (tabs is not null && tabs.FuturePlanningTab is not null && tabs.FuturePlanningTab.IsSelected && tabs.FuturePlanningTab.SelectedItem is not null && tabs.FuturePlanningTab.SelectedItem.Entity is not null)
            {
                var Crew = tabs.FuturePlanningTab.SelectedItem.Entity.GetClone();
                Crew.SvlId = null;
                onboardCrew = new CrewListDetailViewModel(Crew, NavigationContext, false);
            }

            // The pattern match binds crewExperience only when the selected lineup details are a
            // CrewListDetailViewModel. SvlId is then cleared on that returned object itself.
            if (tabs is not null && tabs.LineUpTab is not null && tabs.LineUpTab.IsSelected && tabs.LineUpTab.LineupDetails is not null
                    && tabs.LineUpTab.LineupDetails.GetSelectedLineupCrewDetails() is CrewListDetailViewModel crewExperience && crewExperience is not null)
            {
                crewExperience.SvlId = null;
                onboardCrew = crewExperience;
            }
            else if (tabs is not null)
            {
                // Reached when the Line Up branch did not match. The compliance tab chosen by
                // UseNewComplianceView overrides the earlier choice only if that tab is selected
                // and has a compliance selected.
                if (tabs.UseNewComplianceView.GetValueOrDefault())
                {
                    var complianceViewModel = tabs.CrewComplianceTab;

                    if (complianceViewModel is not null && complianceViewModel.IsSelected && complianceViewModel.CheckIfComplianceSelected())
                    {
                        onboardCrew = complianceViewModel.GetSelectedCompliance();
                    }
                }
                else
                {
                    var complianceViewModel = tabs.OldComplianceTab;

                    if (complianceViewModel is not null && complianceViewModel.IsSelected && complianceViewModel.CheckIfComplianceSelected())
                    {
                        onboardCrew = complianceViewModel.GetSelectedCompliance();
                    }
                }
            }
            else if (crewListViewSummary is not null && crewListViewSummary.SelectedVessel is not null)
            {
                // Summary with vessel details
                onboardCrew = (Detail as CrewListStartItemSummaryVesselsViewModel).SelectedVessel;
            }

            // Opens the dialog only if some source produced an object. For example, Detail as the
            // group details summary leaves onboardCrew null and nothing happens.
            if (onboardCrew is not null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateCrewComplianceDialogView(NavigationContext, onboardCrew);
            }
        }



        /// <summary>
        /// The vessels summary always enables the command. In the tabs view it also needs the Crew
        /// List tab selected and an unlocked crew or reliever on SelectedCrew. Any other Detail
        /// type returns false.
        /// </summary>
        private bool CanCheckCompliance()
        {
            bool canGet = true;
            CrewListStartItemTabsViewModel? tabs = Detail as CrewListStartItemTabsViewModel;
            if (tabs is not null)
            {
                // canGet changes only in the tabs view; there, any tab other than Crew List
                // returns false.
                canGet = (tabs.CrewListTab is not null && tabs.CrewListTab.IsSelected);
            }
            return (Detail is CrewListStartItemSummaryVesselsViewModel ||
                              (Detail is CrewListStartItemTabsViewModel && canGet && SelectedCrew is not null &&
                                                ((SelectedCrew.CrewId is not null && !SelectedCrew.IsCrewOnboardLockVisible) || (SelectedCrew.RelieverId is not null && !SelectedCrew.IsCrewRelieverLockVisible))));
        }

        /// <summary>
        /// Builds a dictionary of named values for the check-compliance dialog, either from the
        /// first selected berth on the Crew List tab or from the vessel selected in the vessels
        /// summary.
        /// </summary>
        private void CheckCompliance()
        {
            CrewListStartItemSummaryVesselsViewModel? crewListViewSummary = Detail as CrewListStartItemSummaryVesselsViewModel;

            // Dictionary to hold crew data for the compliance dialog
            Dictionary<string, object?>? selectedCrewDic = null;

            // Check if Detail is CrewListStartItemTabsViewModel and CrewListTab is selected
            if (Detail is CrewListStartItemTabsViewModel tabs && tabs.CrewListTab?.IsSelected == true)
            {
                // With several berths selected, only the first berth's data reaches the dialog.
                if (tabs.CrewListTab.SelectedBerths is not null && tabs.CrewListTab.SelectedBerths.Any())
                {
                    // Extract crew data from selected berths
                    var Crews = tabs.CrewListTab.SelectedBerths
                        .Select(x => new CrewListDetailViewModel(x.Entity.MapToContract(), NavigationContext))
                        .ToList();

                    CrewListDetailViewModel? firstCrew = Crews.FirstOrDefault();

                    // ShowReleiver is true only when RelieverServiceId has non-whitespace text; a
                    // value of "  " gives false.
                    if (firstCrew is not null)
                    {
                        // Create dictionary with crew data
                        selectedCrewDic = new Dictionary<string, object?>()
                        {
                            {"onBoardCrewID", firstCrew.CrewId },
                            {"onBoardCrewName",firstCrew.CrewFullName },
                            { "releiverCrewSET_ID", firstCrew.CrewServiceId },
                            {"ServiceStatusId" ,firstCrew.ServiceActiveStatusId },
                            {"ShowReleiver", !string.IsNullOrWhiteSpace(firstCrew.RelieverServiceId) },
                            { "VesselId", firstCrew.VesselId },
                            { "VesselName", firstCrew.VesselName },
                            { "RankId", firstCrew.RankId },
                            { "RankName", firstCrew.Rank },
                            { "CrewSignOn", firstCrew.CrewSignOn },
                            { "CrewSignOff", firstCrew.CrewDueRelief },
                            { "ContractLength", firstCrew.ContractDays },
                            { "ContractLengthUnit", firstCrew.ContractLengthUnits },
                            { "SvlId", firstCrew.SvlId },
                            { "IsUserTPA", firstCrew.IsUserTPA }
                        };
                    }
                }
            }
            // Check if Detail is CrewListStartItemSummaryVesselsViewModel
            else if (crewListViewSummary is not null && crewListViewSummary.SelectedVessel is not null)
            {
                var vessel = (Detail as CrewListStartItemSummaryVesselsViewModel)?.SelectedVessel;

                // For a vessel, the crew-specific entries are null, both sign-on and sign-off are
                // today's date and IsUserTPA is false. This dictionary has no ServiceStatusId key,
                // unlike the crew one.
                if (vessel is not null)
                {
                    // Create dictionary with vessel data
                    selectedCrewDic = new Dictionary<string, object?>()
                    {
                        {"onBoardCrewID",null },
                        {"onBoardCrewName", null },
                        { "releiverCrewSET_ID", null },
                        {"ShowReleiver", null },
                        { "VesselId",  vessel.VesselId},
                        { "VesselName", vessel.VesselName},
                        { "RankId", null },
                        { "RankName", null},
                        { "CrewSignOn", DateTime.Today},
                        { "CrewSignOff", DateTime.Today},
                        { "ContractLength", null},
                        { "ContractLengthUnit", null},
                        { "SvlId", null },
                        { "IsUserTPA", false }
                    };
                }
            }

            // Navigate to compliance view with crew data if available
            if (selectedCrewDic is not null)
            {
                // Skipped when neither branch built a dictionary, for example in the tabs view
                // with any tab other than Crew List selected.
                VMService.ModuleNavigationService.Crew.CrewingNavigateCheckCrewComplianceDialogView(NavigationContext, selectedCrewDic);
            }
        }


        #region GenerateIMOCrewListReport
        private void GenerateIMOCrewListReport()
        {
            // The report is identified by the key GetKeyValue returns for RPTReport.IMOCrewList.
            VMService.ModuleNavigationService.Reports.NavigateReport(RPTReport.IMOCrewList.GetKeyValue(), NavigationContext);
        }
        #endregion

        #region Add Reliver Centralised Request 

        /// <summary>
        /// Enables a reliever request in three cases. On Line Up it needs onsigner mode and a
        /// selected lineup crew with a CrewId and no onboard lock. On Crew List it needs
        /// SelectedCrew to have a RelieverId and no reliever lock. In the crew-for-vessel summary
        /// it needs the same for the selected detail.
        /// </summary>
        private bool CanAddRelieverCentralisedRequest()
        {
            bool tabsViewCond = true;
            bool isLineupSelected = false;
            CrewListStartItemTabsViewModel? tabs = Detail as CrewListStartItemTabsViewModel;
            CrewListStartItemSummaryCrewForVesselViewModel? crewListViewSummary = GetCrewListViewSummary();
            if (tabs is not null)
            {
                // When Crew List is selected, short-circuiting skips the assignment, so
                // isLineupSelected stays false and the SelectedCrew path is used.
                tabsViewCond = (tabs.CrewListTab is not null && tabs.CrewListTab.IsSelected) ||
                               (isLineupSelected = tabs.LineUpTab is not null && tabs.LineUpTab.IsSelected);
            }

            LineupCrewDetailViewModel? selectedLineupCrew = null;
            // tabs! relies on the Detail type test earlier in the same && chain. In the Line Up
            // case the lineup crew's own CrewId and onboard lock are checked, not reliever fields.
            return (Detail is CrewListStartItemTabsViewModel && tabsViewCond &&
                    ((isLineupSelected && tabs!.LineUpTab.LineupDetails is not null && tabs.LineUpTab.LineupDetails.IsCrewOnsigner && (selectedLineupCrew = tabs.LineUpTab.LineupDetails.GetSelectedLineupCrew()) is not null
                            && !string.IsNullOrWhiteSpace(selectedLineupCrew.CrewId) && !selectedLineupCrew.IsCrewOnboardLockVisible)
                    || (!isLineupSelected && SelectedCrew is not null && !string.IsNullOrWhiteSpace(SelectedCrew.RelieverId) && !SelectedCrew.IsCrewRelieverLockVisible)))
                    || (crewListViewSummary is not null && crewListViewSummary.CrewListDetailViewModelSelected is not null && !string.IsNullOrWhiteSpace(crewListViewSummary.CrewListDetailViewModelSelected.RelieverId) && !crewListViewSummary.CrewListDetailViewModelSelected.IsCrewRelieverLockVisible);

        }

        /// <summary>
        /// Gathers the crew id and service id for a reliever request. The first berth supplies its
        /// RelieverId and RelieverServiceId, a Line Up onsigner supplies its own CrewId and
        /// CrewServiceId, and the summary overrides both when both reliever fields are non-blank.
        /// </summary>
        private void AddRelieverCentralisedRequest()
        {
            CrewListStartItemTabsViewModel? tabs = Detail as CrewListStartItemTabsViewModel;
            CrewListStartItemSummaryCrewForVesselViewModel? crewListViewSummary = GetCrewListViewSummary();
            string? crewId = null;
            string? setId = null;

            if (tabs is not null && tabs.CrewListTab is not null && tabs.CrewListTab.IsSelected && tabs.CrewListTab.SelectedBerths is not null && tabs.CrewListTab.SelectedBerths.Any())
            {
                var Crews = tabs.CrewListTab.SelectedBerths.Select(x => new CrewListDetailViewModel(x.Entity.MapToContract(), NavigationContext)).ToList();
                if (Crews.Any())
                {
                    crewId = Crews.FirstOrDefault().Entity.RelieverId;
                    setId = Crews.FirstOrDefault().Entity.RelieverServiceId;
                }
            }

            LineupCrewDetailViewModel? LineupCrew = null;
            if (tabs is not null && tabs.LineUpTab is not null && tabs.LineUpTab.IsSelected && tabs.LineUpTab.LineupDetails is not null

                && tabs.LineUpTab.LineupDetails.IsCrewOnsigner && tabs.LineUpTab.LineupDetails.LineupCrewRecords is not null
                && (LineupCrew = tabs.LineUpTab.LineupDetails.GetSelectedLineupCrew()) is not null)
            {
                crewId = LineupCrew.CrewId;
                setId = LineupCrew.CrewServiceId;
            }

            if (crewListViewSummary is not null && crewListViewSummary.CrewListDetailViewModelSelected is not null && !string.IsNullOrWhiteSpace(crewListViewSummary.CrewListDetailViewModelSelected.RelieverId)
                                                && !string.IsNullOrWhiteSpace(crewListViewSummary.CrewListDetailViewModelSelected.RelieverServiceId))
            {
                crewId = crewListViewSummary.CrewListDetailViewModelSelected.RelieverId;
                setId = crewListViewSummary.CrewListDetailViewModelSelected.RelieverServiceId;
            }

            // Navigation needs a non-blank crewId, but setId may still be null. For example, a
            // berth with no RelieverId opens no dialog.
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCentralisedRequestViewDialogView(NavigationContext, new CrewNavParam()
                {
                    CrewId = crewId,
                    SetId = setId
                });
            }

        }
        #endregion

        #region Add Centralised Request 

        /// <summary>
        /// Mirrors CanAddRelieverCentralisedRequest with the crew's own fields. Line Up must not be
        /// in onsigner mode, and the Crew List and summary paths test CrewId and the onboard lock
        /// instead of the reliever fields.
        /// </summary>
        private bool CanAddCentralisedRequest()
        {
            bool tabsViewCond = true;
            bool isLineupSelected = false;
            CrewListStartItemTabsViewModel? tabs = Detail as CrewListStartItemTabsViewModel;
            CrewListStartItemSummaryCrewForVesselViewModel? crewListViewSummary = GetCrewListViewSummary();
            if (tabs is not null)
            {
                tabsViewCond = (tabs.CrewListTab is not null && tabs.CrewListTab.IsSelected) ||
                               (isLineupSelected = tabs.LineUpTab is not null && tabs.LineUpTab.IsSelected);
            }

            LineupCrewDetailViewModel? selectedLineupCrew = null;
            return (Detail is CrewListStartItemTabsViewModel && tabsViewCond &&
                    ((isLineupSelected && tabs!.LineUpTab.LineupDetails is not null && !tabs.LineUpTab.LineupDetails.IsCrewOnsigner && (selectedLineupCrew = tabs.LineUpTab.LineupDetails.GetSelectedLineupCrew()) is not null
                            && !string.IsNullOrWhiteSpace(selectedLineupCrew.CrewId) && !selectedLineupCrew.IsCrewOnboardLockVisible)
                    || (!isLineupSelected && SelectedCrew is not null && !string.IsNullOrWhiteSpace(SelectedCrew.CrewId) && !SelectedCrew.IsCrewOnboardLockVisible)))
                    || (crewListViewSummary is not null && crewListViewSummary.CrewListDetailViewModelSelected is not null && !string.IsNullOrWhiteSpace(crewListViewSummary.CrewListDetailViewModelSelected.CrewId) && !crewListViewSummary.CrewListDetailViewModelSelected.IsCrewOnboardLockVisible);

        }

        /// <summary>
        /// Gathers the selected crew's own CrewId and CrewServiceId for a centralised request, from
        /// the first berth, a non-onsigner Line Up crew or the summary.
        /// </summary>
        private void AddCentralisedRequest()
        {
            CrewListStartItemTabsViewModel? tabs = Detail as CrewListStartItemTabsViewModel;
            CrewListStartItemSummaryCrewForVesselViewModel? crewListViewSummary = GetCrewListViewSummary();
            string? crewId = null;
            string? setId = null;

            if (tabs is not null && tabs.CrewListTab is not null && tabs.CrewListTab.IsSelected && tabs.CrewListTab.SelectedBerths is not null && tabs.CrewListTab.SelectedBerths.Any())
            {
                var Crews = tabs.CrewListTab.SelectedBerths.Select(x => new CrewListDetailViewModel(x.Entity.MapToContract(), NavigationContext)).ToList();
                if (Crews.Any())
                {
                    crewId = Crews.FirstOrDefault().Entity.CrewId;
                    setId = Crews.FirstOrDefault().Entity.CrewServiceId;
                }
            }

            LineupCrewDetailViewModel? LineupCrew = null;
            // The summary branch is an else-if, so it applies only when the Line Up branch fails.
            // It can still replace the berth values, and it requires both CrewId and CrewServiceId
            // to be non-blank.
            if (tabs is not null && tabs.LineUpTab is not null && tabs.LineUpTab.IsSelected && tabs.LineUpTab.LineupDetails is not null
                && !tabs.LineUpTab.LineupDetails.IsCrewOnsigner && tabs.LineUpTab.LineupDetails.LineupCrewRecords is not null
                && (LineupCrew = tabs.LineUpTab.LineupDetails.GetSelectedLineupCrew()) is not null)
            {
                crewId = LineupCrew.CrewId;
                setId = LineupCrew.CrewServiceId;
            }
            else if (crewListViewSummary is not null && crewListViewSummary.CrewListDetailViewModelSelected is not null && !string.IsNullOrWhiteSpace(crewListViewSummary.CrewListDetailViewModelSelected.CrewId)
                && !string.IsNullOrWhiteSpace(crewListViewSummary.CrewListDetailViewModelSelected.CrewServiceId))
            {
                crewId = crewListViewSummary.CrewListDetailViewModelSelected.CrewId;
                setId = crewListViewSummary.CrewListDetailViewModelSelected.CrewServiceId;
            }

            // Like the reliever variant, the dialog opens only for a non-blank crewId, even when
            // setId is null.
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCentralisedRequestViewDialogView(NavigationContext, new CrewNavParam()
                {
                    CrewId = crewId,
                    SetId = setId
                });
            }

        }
        #endregion

    }
}
