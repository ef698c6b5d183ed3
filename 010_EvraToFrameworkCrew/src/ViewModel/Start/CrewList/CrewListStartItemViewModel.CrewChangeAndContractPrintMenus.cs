/*
 * Builds the crew-change action and the crew-change and contract menu entries for the crew list
 * start page. CrewChange reads the current selection from whichever detail view is active: the
 * tabbed view (crew list tab or planning schedule tab) or the grouped summary list. It checks
 * crew-change permission where required, keeps only records eligible for sign-off or sign-on, and
 * opens either the back-to-back or the regular crew-change screen. When nothing qualifies it shows
 * an error instead. CanCrewChange tests similar selection conditions and returns a boolean. Each
 * menu builder returns a container item that receives its single child only when the security
 * lookup grants permission.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls.Chart;
using Telerik.Windows.Controls.FieldList;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using CrewListVesselSummary = EvraTo.Contracts.Custom.Crew.CrewListVesselSummary;
using CrewListDetailViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using System.Windows.Media.TextFormatting;
using System.Windows.Navigation;
using System.Windows.Documents;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListStartItemViewModel : DetailViewModel
    {
        #region Start  Page Action
        /// <summary>
        /// Branches on the runtime type of Detail. If Detail is null or is neither the tabs view
        /// model nor the grouped summary view model, the method does nothing.
        /// </summary>
        private void CrewChange()
        {
            if (Detail != null && Detail is CrewListStartItemTabsViewModel) //Vessel fleet wise grid
            {
                // In the tabbed path, back-to-back mode comes from this view model's
                // _vesselConfig. When it is on, the permission check is skipped and navigation
                // goes to the back-to-back screen.
                var isBackToBackEnabled = _vesselConfig != null && _vesselConfig.IsBackToBackCrewOnboardEnabled;
                var startItem = Detail as CrewListStartItemTabsViewModel;
                // Null-propagated, so a missing summary or entity yields null, and that null is
                // passed on to either navigation call.
                var vesselStatusId = startItem.VesselSummaryDetails?.Entity?.VesselStatusId;
                // The crew list route needs the tab to be selected and at least one berth
                // selected. An empty selection falls through to the schedule check instead of
                // showing an error.
                if (startItem != null && startItem.CrewListTab != null && startItem.CrewListTab.IsSelected && startItem.CrewListTab.SelectedBerths != null && startItem.CrewListTab.SelectedBerths.Any())
                {
                    // Each selected berth is wrapped in a CrewListDetailViewModel built from its
                    // mapped contract, so the eligibility filter works on the same shape as the
                    // grouped path.
                    var crewListData = startItem.CrewListTab.SelectedBerths.Select(x => new CrewListDetailViewModel(x.Entity.MapToContract(), NavigationContext)).ToList();
                    var svlIds = crewListData.Select(x => x.SvlId).ToList();
                    // Permission is checked only when back-to-back is off. A denial alerts and
                    // returns before any filtering or navigation.
                    if (!isBackToBackEnabled && !CheckUserHasCrewChangeAccess(svlIds))
                    {
                        VMService.DialogService.Alert("Sorry! You do not have permission to perform crew change on this berth. Kindly contact your administrator for the permissions.");
                        return;
                    }
                    // A record is eligible if it has a crew member (a sign-off candidate), or if
                    // it has planned records on a berth that is neither expired nor deleted and
                    // its status is SignOnApproved or SignOnReady. Example: no CrewId,
                    // BerthPlannedRecords 1, live berth, SignOnReady gives included; the same
                    // berth expired gives excluded.
                    var checkRecord = crewListData.Where(x => !string.IsNullOrWhiteSpace(x.CrewId) || ((x.BerthPlannedRecords > 0 && !x.IsBerthExpired && !x.IsBerthDeleted) && (x.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.SignOnApproved)) || x.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.SignOnReady))))).ToList();
                    // Only the eligible records are passed on, but the vessel id and name come
                    // from the first selected berth, not from the first eligible one.
                    if (checkRecord.Any())
                    {
                        if (isBackToBackEnabled)
                        {
                            // The back-to-back call takes the vessel id before the name, followed
                            // by the records and the vessel status id.
                            VMService.ModuleNavigationService.Crew.CrewingNavigateCrewChangeB2B(NavigationContext,
                                                                                                crewListData.FirstOrDefault().VesselId,
                                                                                                crewListData.FirstOrDefault().VesselName,
                                                                                                checkRecord.Select(a => a.Entity).ToList(),
                                                                                                vesselStatusId,
                                                                                                null,
                                                                                                null,
                                                                                                null);
                        }
                        else
                        {
                            // The regular call takes the vessel name first and the vessel id
                            // later, and tags the source as Gantt even though the selection came
                            // from the crew list tab.
                            VMService.ModuleNavigationService.Crew.CrewingNavigateCrewListCrewChange(NavigationContext,
                                                                                                        crewListData.FirstOrDefault().VesselName,
                                                                                                    checkRecord.Select(a => a.Entity).ToList(),
                                                                                                    null,
                                                                                                    null,
                                                                                                    crewListData.FirstOrDefault()?.VesselId,
                                                                                                    EnumsHelper.GetKeyValue(CrewChangeTransferSource.Gantt), vesselStatusId);
                        }
                    }
                    else if (crewListData.Any(berth => berth.IsBerthDeleted))
                    {
                        // The error checks run in a fixed order, so a deleted berth is reported
                        // before an expired one when both appear in the selection.
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Sign on process cannot be performed for deleted berth.");
                    }
                    else if (crewListData.Any(berth => berth.IsBerthExpired && !string.IsNullOrWhiteSpace(berth.RelieverId)))
                    {
                        // An expired berth is reported only if it has a RelieverId. An expired
                        // berth without one drops to the generic message below.
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Sign on process cannot be performed for expired berth.");
                    }
                    else
                    {
                        // Reached when no record is eligible and neither specific case applies,
                        // for example empty berths with no planned approved or ready records.
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Please select at least one seafarer to be signed off or one approved/ready seafarer to be signed on.");
                    }
                }
                else if (startItem != null && startItem.PlanningScheduleTab != null && startItem.PlanningScheduleTab.IsSelected && startItem.PlanningScheduleTab.SelectedItemAppointment != null && startItem.PlanningScheduleTab.SelectedItemAppointment.Entity != null && startItem.PlanningScheduleTab.SelectedItemAppointment.Entity.Entity != null && startItem.PlanningScheduleTab.SelectedItemAppointment.IsActiveOnboard)
                {
                    // The nested Gantt entity is mapped into a single-item CrewListDetail list,
                    // which is the record list handed to navigation.
                    var crewListData = new List<CrewListDetail>
                    {
                        startItem.PlanningScheduleTab.SelectedItemAppointment.Entity.Entity.GetMappedEntity<GanttViewCrewDetails, CrewListDetail>()
                    };
                    // Uses the same _vesselConfig flag as the crew list route, not a per-vessel
                    // setting.
                    if (isBackToBackEnabled)
                    {
                        // The vessel id and name come from the appointment entity, while
                        // vesselStatusId comes from the vessel summary read earlier.
                        VMService.ModuleNavigationService.Crew.CrewingNavigateCrewChangeB2B(NavigationContext,
                                                                                            startItem.PlanningScheduleTab.SelectedItemAppointment.Entity.VesselId,
                                                                                            startItem.PlanningScheduleTab.SelectedItemAppointment.Entity.VesselName,
                                                                                            crewListData,
                                                                                            vesselStatusId,
                                                                                            null,
                                                                                            null,
                                                                                            null);
                    }
                    else
                    {
                        // Same argument layout as the crew list route's regular call, with the
                        // source again set to Gantt.
                        VMService.ModuleNavigationService.Crew.CrewingNavigateCrewListCrewChange(NavigationContext,
                                                                                                  startItem.PlanningScheduleTab.SelectedItemAppointment.Entity.VesselName,
                                                                                                crewListData,
                                                                                                null,
                                                                                                null,
                                                                                                startItem.PlanningScheduleTab.SelectedItemAppointment.Entity.VesselId,
                                                                                                EnumsHelper.GetKeyValue(CrewChangeTransferSource.Gantt), vesselStatusId);
                    }
                }
            }
            else if (Detail != null && Detail is CrewListStartItemSummaryGroupDeatilsViewModel) // Vessel fleet wise list
            {
                // In the grouped list only the single focused row is used; multi-selection plays
                // no part here.
                var startItem = GetCrewListViewSummary();
                if (startItem != null && startItem.CrewListDetailViewModelSelected != null)
                {
                    // Wraps the focused row exactly as the tabbed path wraps each selected berth.
                    var crewListData = new List<CrewListDetailViewModel>() { new CrewListDetailViewModel(startItem.CrewListDetailViewModelSelected.Entity.MapToContract(), NavigationContext) };
                    // Back-to-back is decided per vessel here: the first VesselConfigItems entry
                    // whose VesselId matches the row supplies ShowBackToBackCrew. It is false when
                    // the list is null or has no match.
                    var isBackToBackEnabled = startItem.VesselConfigItems != null && startItem.VesselConfigItems.Any(x => x.VesselId == crewListData.FirstOrDefault().VesselId) ? startItem.VesselConfigItems.First(x => x.VesselId == crewListData.FirstOrDefault().VesselId).ShowBackToBackCrew : false;

                    var svlIds = crewListData?.Any() == true ? crewListData.Select(x => x.SvlId).ToList() : null;
                    // As in the tabbed path, the permission check applies only when back-to-back
                    // is off, and a denial returns immediately.
                    if (svlIds != null && svlIds.Any() && !isBackToBackEnabled && !CheckUserHasCrewChangeAccess(svlIds))
                    {
                        VMService.DialogService.Alert("Sorry! You do not have permission to perform crew change on this berth. Kindly contact your administrator for the permissions.");
                        return;
                    }

                    // The status is taken from the first row that has a non-null Entity, and is
                    // null otherwise, unlike the tabbed path, which reads it from the vessel
                    // summary.
                    var vesselStatusId = crewListData?.Any(x => x.Entity != null) == true ? crewListData.Where(x => x.Entity != null).Select(y => y.Entity.VesselStatusId).FirstOrDefault() : null;
                    // Uses the same eligibility rule as the tabbed crew list route.
                    var checkRecord = crewListData?.Any() == true ? crewListData.Where(x => !string.IsNullOrWhiteSpace(x.CrewId) || ((x.BerthPlannedRecords > 0 && !x.IsBerthExpired && !x.IsBerthDeleted) && (x.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.SignOnApproved)) || x.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.SignOnReady))))).ToList() : null;
                    if (checkRecord != null && checkRecord.Any())
                    {
                        if (isBackToBackEnabled)
                        {
                            VMService.ModuleNavigationService.Crew.CrewingNavigateCrewChangeB2B(NavigationContext,
                                                                                                crewListData.FirstOrDefault().VesselId,
                                                                                                crewListData.FirstOrDefault().VesselName,
                                                                                                checkRecord.Select(a => a.Entity).ToList(),
                                                                                                vesselStatusId,
                                                                                                null,
                                                                                                null,
                                                                                                null);
                            // The return stops the regular navigation below from also running
                            // after the back-to-back screen is opened.
                            return;
                        }
                        // Regular crew-change navigation with the Gantt source, mirroring the
                        // tabbed route.
                        VMService.ModuleNavigationService.Crew.CrewingNavigateCrewListCrewChange(NavigationContext,
                                                                                                        crewListData.FirstOrDefault().VesselName,
                                                                                                    checkRecord.Select(a => a.Entity).ToList(),
                                                                                                    null,
                                                                                                    null,
                                                                                                    crewListData.FirstOrDefault().VesselId,
                                                                                                    EnumsHelper.GetKeyValue(CrewChangeTransferSource.Gantt), vesselStatusId);
                    }
                    else if (crewListData != null && crewListData.Any(berth => berth.IsBerthDeleted))
                    {
                        // Uses the same error order as the tabbed route: deleted first, then
                        // expired with a reliever, then the generic message.
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Sign on process cannot be performed for deleted berth.");
                    }
                    else if (crewListData != null && crewListData.Any(berth => berth.IsBerthExpired && !string.IsNullOrWhiteSpace(berth.RelieverId)))
                    {
                        // An expired berth without a RelieverId gets the generic message instead.
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Sign on process cannot be performed for expired berth.");
                    }
                    else
                    {
                        // Shown when the focused row has no crew and no live approved or ready
                        // plan.
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Please select at least one seafarer to be signed off or one approved/ready seafarer to be signed on.");
                    }
                }
            }
        }
        /// <summary>
        /// Returns true as soon as _vesselConfig enables back-to-back and the crew list tab is
        /// selected, even with no berths selected.
        /// </summary>
        private bool CanCrewChange()
        {
            var startItem = Detail as CrewListStartItemTabsViewModel;
            if (_vesselConfig != null && _vesselConfig.IsBackToBackCrewOnboardEnabled && startItem != null && startItem.CrewListTab != null && startItem.CrewListTab.IsSelected)
            {
                return true;
            }
            else
            {
                // The grouped summary is fetched whatever type Detail has, so the grouped
                // condition below is always evaluated.
                var startItemGrouped = GetCrewListViewSummary();
                // Beyond selected berths, the crew list condition also needs a focused row with a
                // non-blank SvlId.
                var canChangeFromCrewList = startItem != null && startItem.CrewListTab != null && startItem.CrewListTab.IsSelected && startItem.CrewListTab.SelectedBerths != null && startItem.CrewListTab.SelectedBerths.Any() && startItem.CrewListTab.CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(startItem.CrewListTab.CrewListDetailViewModelSelected.SvlId);
                var canChangeFromSchedule = startItem != null && startItem.PlanningScheduleTab != null && startItem.PlanningScheduleTab.IsSelected && startItem.PlanningScheduleTab.SelectedItemAppointment != null && startItem.PlanningScheduleTab.SelectedItemAppointment.Entity != null && startItem.PlanningScheduleTab.SelectedItemAppointment.Entity.Entity != null && startItem.PlanningScheduleTab.SelectedItemAppointment.IsActiveOnboard;
                // Both tab routes also require IsCrewChangeForOffice, while the grouped route does
                // not. Example: schedule appointment active onboard with IsCrewChangeForOffice
                // false gives false, unless the grouped summary has a focused row with an SvlId.
                return ((canChangeFromCrewList || canChangeFromSchedule) && IsCrewChangeForOffice)
                    || (startItemGrouped != null && startItemGrouped.CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(startItemGrouped.CrewListDetailViewModelSelected.SvlId));
            }
        }
        #endregion

        #region Layout Menu Items Load

        /// <summary>
        /// Returns a container item every time. The caller gets an empty container when permission
        /// is denied, never null from this method.
        /// </summary>
        private Common.ViewModel.Menu.MenuItem CreateCrewChangeAction()
        {
            var itemMenu = new Common.ViewModel.Menu.MenuItem();
            // Looks up the access right under the "Crew" module with a fixed key; only its
            // Permission flag is used.
            var resAccess = VMService.ModuleService.GetSecurityKey("Crew", "EB3A02BE-A5B9-46A0-896C-E5A95B31E973");
            if (resAccess.Permission)
            {
                // The crew-change description is used for both the header text and the second text
                // argument, and the entry is bound to CrewChangeCommand with a large display size.
                itemMenu.Items.Add(new Common.ViewModel.Menu.MenuItem(EnumsHelper.GetDescription(CrewListSummary.CrewChange), EnumsHelper.GetDescription(CrewListSummary.CrewChange), "CrewChangeGeometry", CrewChangeCommand) { DisplaySize = DisplaySize.Large });
            }
            return itemMenu;
        }

        /// <summary>
        /// Follows the same permission-gated container pattern as CreateCrewChangeAction, but for
        /// the contract entry.
        /// </summary>
        private Common.ViewModel.Menu.MenuItem CreateContractPrintAction()
        {
            var itemMenu = new Common.ViewModel.Menu.MenuItem();
            // Uses a different fixed key from crew change, so the two menu entries can be granted
            // separately.
            var resAccess = VMService.ModuleService.GetSecurityKey("Crew", "D898523E-6125-4D79-83B2-75AF261A4CB5");
            if (resAccess.Permission)
            {
                // The entry uses the Contract description for both text arguments and triggers
                // ShowPortageContractCommand.
                itemMenu.Items.Add(new Common.ViewModel.Menu.MenuItem(EnumsHelper.GetDescription(CrewFunctions.Contract), EnumsHelper.GetDescription(CrewFunctions.Contract), "ContractGeometry", ShowPortageContractCommand) { DisplaySize = DisplaySize.Large });
            }
            return itemMenu;
        }
        #endregion
    }
}
