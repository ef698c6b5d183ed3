/*
 * Handles the crew transfer or promotion action and the crew change action for the reliever report
 * rows. Selected rows are checked first: a single vessel, valid onboard records, no same-day
 * sign-on and, for TPA users, berth access rights. The rows are then mapped into CrewListDetail
 * berth descriptions and passed to the crew navigation service, which opens the matching view.
 * FetchUserBerthAccessListAsync supplies the rights and toggles the shared busy counter. The
 * transfer callback and the saved-changes message handler both refresh the affected berths through
 * OnCrewChangeTransferCompletedAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Model;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager;
using EvraTo.Framework.Resource;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public partial class CrewRelieverReportsScrollCollectionViewModel : BaseScrollCollection<CrewPoolPlanningResultViewModel>,
        IContextMenuTargetCollection
    {
        /// <summary>
        ///     show crew movement or crew transfer window
        /// </summary>
        private async void ShowPromoteOrTransfer()
        {
            // Nothing happens unless a valid item is selected and it has both an onboard vessel
            // and a berth. The vessel id scopes the access-rights lookup and the berth id
            // identifies the row being moved.
            var selctedItem = GetValidSelectedItem();
            if (selctedItem != null && !string.IsNullOrWhiteSpace(selctedItem.OnBoardVesselId) &&
                !string.IsNullOrWhiteSpace(selctedItem.BerthId))
            {
                // Only TPA users are subject to the berth access check; other users go straight to
                // the sign-on date check.
                if (selctedItem.IsUserTPA)
                {
                    var berthAccessRights =
                        await FetchUserBerthAccessListAsync(selctedItem.OnBoardVesselId);
                    // Access is granted when no rights come back, or when some right for this
                    // exact berth grants crew change. No rights means null, which includes a blank
                    // vessel id or a cancelled fetch, or an empty list. Example: rights {B1: true,
                    // B2: false} allow B1 but deny B2, and also deny B3, since the list is not
                    // empty and nothing matches B3.
                    var canTPAClientUseAccessCrewChange = berthAccessRights == null || !berthAccessRights.Any() ||
                                                          berthAccessRights.Any(x =>
                                                              x.HasCrewChangeAccess &&
                                                              x.BerthId == selctedItem.BerthId);

                    if (!canTPAClientUseAccessCrewChange)
                    {
                        VMService.DialogService.Alert(
                            "Sorry! You do not have permission to perform crew change on this berth. Kindly contact your administrator for the permissions.");
                        return;
                    }
                }

                // The transfer view receives a one-element list describing the selected berth;
                // overlap rows are tagged with the Overlap status key, all others with Planned.
                var selectedBerths = new List<CrewListDetail> { new CrewListDetail
                {
                    SvlId = selctedItem.BerthId, CrewServiceId = selctedItem.OnBoardServiceId,
                    BerthType = selctedItem.IsOverLapRecord
                            ? CrewStatus.Overlap.GetKeyValue()
                            : CrewStatus.Planned.GetKeyValue()
                } };

                // Compares today's local date with the date part of the sign-on time, so a sign-on
                // at any hour today blocks the transfer; a missing sign-on date never blocks it.
                // This check runs after the access check, so a TPA user without rights sees the
                // permission alert first.
                if (selctedItem.OnBoardSignOn.HasValue && DateTime.Today == selctedItem.OnBoardSignOn.Value.Date)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning,
                        "Crew cannot be transferred on the same day as their sign-on date.");
                    return;
                }

                // UpdateBerthDetailsOnCrewTransfer is handed over as the callback the transfer
                // view uses to report the source and target berths.
                VMService.ModuleNavigationService.Crew.NavigateToPromoteOrTranferCrewView(NavigationContext,
                    selctedItem.PlannedVesselName, selectedBerths,
                    selctedItem.OnBoardVesselId, UpdateBerthDetailsOnCrewTransfer,
                    CrewChangeTransferSource.PlanningPool.GetKeyValue());
            }
        }
        /// <summary>
        ///     This method updates berth details on crew change
        /// </summary>
        private async void UpdateBerthDetailsOnCrewTransfer(string selectedBerth, string targetBerthId)
        {
            // A blank source berth means there is nothing to refresh.
            if (!string.IsNullOrWhiteSpace(selectedBerth))
            {
                var berthIds = new List<string> { selectedBerth };
                // The refresh runs only when the target berth is also a row of this collection; if
                // the target is blank or not listed, neither berth is refreshed here. Example:
                // source B1 with an unlisted target B7 gives no refresh, while a listed target B2
                // refreshes [B1, B2].
                if (!string.IsNullOrWhiteSpace(targetBerthId) && this.Any(x => x.BerthId == targetBerthId))
                {
                    berthIds.Add(targetBerthId);
                    await OnCrewChangeTransferCompletedAsync(berthIds);
                }
            }
        }
        private async Task<List<UserBerthAccessRights>> FetchUserBerthAccessListAsync(string vesselId)
        {
            // Stays null when the vessel id is blank or the fetch is cancelled, and callers treat
            // null as no restriction.
            List<UserBerthAccessRights> berthAccessRights = null;
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                // The busy counter is raised before the call and lowered in finally, so it stays
                // balanced whether the fetch succeeds, is cancelled or throws.
                AddIsBusy();
                try
                {
                    // The call uses the current cancellation token. Cancellation is swallowed
                    // below, while any other exception reaches the caller after the busy counter
                    // is lowered.
                    berthAccessRights =
                        await VMService.DataService.CrewingDataserviceAPI.FetchUserBerthAccessRights(vesselId, true,
                            GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return berthAccessRights;
        }
        /// <summary>
        ///     This page is determining when the CrewChange called
        /// </summary>
        private bool CanCrewChange()
        {
            // Enables crew change only for a non-empty selection in which every row permits office
            // crew change (a null flag counts as allowed) and shows neither the onboard lock nor
            // the reliever lock.
            return SelectedItems != null && SelectedItems.Any() &&
                   SelectedItems.All(x => x.IsCrewChangeForOffice.GetValueOrDefault(true) && !x.IsCrewOnboardLockVisible && !x.IsCrewRelieverLockVisible);
        }
        /// <summary>
        ///     This method navigates user to the crew change view
        /// </summary>
        private async void CrewChange()
        {
            // Every selected row must share the first row's onboard vessel, because the vessel id
            // and vessel name passed on later are taken from the first row.
            if (!SelectedItems.All(x => x.OnBoardVesselId == SelectedItems.First().OnBoardVesselId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "Please select crew from a single vessel to perform the Crew Change process.");
                return;
            }

            // Rows with a crew id must be current onboard records; rows without a crew id pass
            // this check and are filtered later.
            if (SelectedItems.Any(x => !string.IsNullOrEmpty(x.CrewId) && !x.IsCurrentOnboard))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "Please select valid records for Crew Change");
                return;
            }
            // Vessel configuration is looked up by the first row's vessel; with no configuration
            // loaded, the back-to-back path is skipped.
            var vesselConfigDetail = _vesselConfigDetails != null
                    ? _vesselConfigDetails.FirstOrDefault(x => x.VesselId == SelectedItems.First().OnBoardVesselId)
                    : null;
            // Vessels configured for back-to-back crew open a separate view and return here,
            // before the TPA access check and before the empty-selection messages below.
            if (vesselConfigDetail != null && vesselConfigDetail.ShowBackToBackCrew &&
                Items != null && Items.Any() && SelectedItems != null && SelectedItems.Any())
            {
                var vesselId = SelectedItems.First().OnBoardVesselId;
                // Keeps rows with onboard crew, plus reliever-only rows that have a reliever and a
                // planned count above zero, whose berth is neither expired nor deleted and whose
                // reliever is Waitlisted or Approved. Example: a row with no crew id, reliever R1,
                // count 1, Approved and no overlap gives PlanningStatusId Approved and BerthType
                // Reliever. A crew row with the overlap flag and no reliever gives
                // PlanningStatusId null and BerthType Overlap.
                var selectedItems = SelectedItems.Where(x => !string.IsNullOrWhiteSpace(x.CrewId) ||
                                                             (x.BerthPlannedCount > 0 && !x.IsBerthExpired &&
                                                              !x.IsBerthDeleted &&
                                                              !string.IsNullOrWhiteSpace(x.RelieverCrewId) &&
                                                              (x.ReliverPlanningStatus.Equals(CrewPlanningStatus.Waitlisted.GetKeyValue()) ||
                                                               x.ReliverPlanningStatus.Equals(CrewPlanningStatus.Approved.GetKeyValue())))).Select(x => new CrewListDetail
                                                              {
                                                                  SvlId = x.BerthId,
                                                                  PlanningStatusId = string.IsNullOrWhiteSpace(x.RelieverCrewId) ? null : x.IsOverLapRecord ? CrewStatus.Overlap.GetKeyValue() : x.ReliverPlanningStatus,
                                                                  RelieverServiceId = x.ReliverServiceId, 
                                                                  CrewServiceId = x.OnBoardServiceId,
                                                                  BerthType = x.IsOverLapRecord
                                                                      ? CrewStatus.Overlap.GetKeyValue()
                                                                      : string.IsNullOrWhiteSpace(x.CrewId) ? CrewStatus.Reliever.GetKeyValue() : x.BerthType
                                                              }).ToList();
                // Takes the first non-blank vessel status among selected rows that have an entity,
                // or null when none has one.
                var statusId = SelectedItems.Where(y => y.Entity != null && !string.IsNullOrWhiteSpace(y.Entity.VesselStatusId)).Select(x=>x.Entity.VesselStatusId).FirstOrDefault();
                VMService.ModuleNavigationService.Crew.CrewingNavigateCrewChangeB2B(NavigationContext,
                    SelectedItems.First().OnBoardVesselId, SelectedItems.First().PlannedVesselName, selectedItems, statusId, null, null);
                return;
            }
            // The TPA check reads only the first row, relying on the single-vessel rule above so
            // that one rights fetch covers the whole selection.
            if (SelectedItems.First().IsUserTPA)
            {
                var berthAccessRights =
                    await FetchUserBerthAccessListAsync(
                        SelectedItems.First().OnBoardVesselId);
                // Only rights for the selected berths are checked, and each of them must grant
                // crew change. At least one right must match a selected berth.
                var canTPAClientUseAccessCrewChange = berthAccessRights == null || !berthAccessRights.Any() ||
                                                      berthAccessRights.Where(x =>
                                                          SelectedItems.Select(y =>
                                                              y.BerthId).Contains(x.BerthId)).All(x => x.HasCrewChangeAccess) &&
                                                      berthAccessRights.Any(x =>
                                                          SelectedItems.Select(y => y.BerthId).Contains(x.BerthId));
                // Example: selected B1 and B2 with rights {B1: true, B3: false} pass, because only
                // B1 is checked; rights {B1: true, B2: false} fail; rights {B3: true} alone fail,
                // since none matches.
                if (!canTPAClientUseAccessCrewChange)
                {
                    VMService.DialogService.Alert(
                        "Sorry! You do not have permission to perform crew change on this berth. Kindly contact your administrator for the permissions.");
                    return;
                }
            }
            // Uses the same filter and mapping as the back-to-back path, so both views receive
            // berths built by identical rules.
            var selectedBerths = SelectedItems.Where(x => !string.IsNullOrWhiteSpace(x.CrewId) ||
                                                          (x.BerthPlannedCount > 0 && !x.IsBerthExpired &&
                                                           !x.IsBerthDeleted &&
                                                           !string.IsNullOrWhiteSpace(x.RelieverCrewId) &&
                                                           (x.ReliverPlanningStatus.Equals(CrewPlanningStatus.Waitlisted.GetKeyValue()) ||
                                                            x.ReliverPlanningStatus.Equals(CrewPlanningStatus.Approved.GetKeyValue())))).Select(x => new CrewListDetail
                                                            {
                                                                SvlId = x.BerthId,
                                                                PlanningStatusId = string.IsNullOrWhiteSpace(x.RelieverCrewId) ? null : x.IsOverLapRecord ? CrewStatus.Overlap.GetKeyValue() : x.ReliverPlanningStatus,
                                                                RelieverServiceId = x.ReliverServiceId,
                                                                CrewServiceId = x.OnBoardServiceId,
                                                                BerthType = x.IsOverLapRecord
                                                                      ? CrewStatus.Overlap.GetKeyValue()
                                                                      : string.IsNullOrWhiteSpace(x.CrewId) ? CrewStatus.Reliever.GetKeyValue() : x.BerthType
                                                            }).ToList();
            // An empty result means no selected row had crew to sign off or a usable reliever.
            if (selectedBerths.Any())
            {
                var statusId = SelectedItems.Where(y => y.Entity != null && !string.IsNullOrWhiteSpace(y.Entity.VesselStatusId)).Select(x => x.Entity.VesselStatusId).FirstOrDefault();
                // Passes the first row's vessel name and vessel id, the mapped berths, the
                // planning-pool source key and the vessel status found above.
                VMService.ModuleNavigationService.Crew.CrewingNavigateCrewListCrewChange(NavigationContext,
                    SelectedItems.First().PlannedVesselName, selectedBerths, null, null,
                    SelectedItems.First().OnBoardVesselId,
                    CrewChangeTransferSource.PlanningPool.GetKeyValue(), statusId);
            }
            else
            {
                // The messages are tried in order: a deleted berth wins over an expired one, and
                // an expired berth counts only when it has a reliever. Otherwise the generic
                // prompt is shown.
                if (SelectedItems.Any(berth => berth.IsBerthDeleted))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information,
                        "Sign on process cannot be performed for deleted berth.");
                }
                else if (SelectedItems.Any(berth => berth.IsBerthExpired && !string.IsNullOrWhiteSpace(berth.RelieverCrewId)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information,
                        "Sign on process cannot be performed for expired berth.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information,
                        "Please select at least one seafarer to be signed off or one approved/ready seafarer to be signed on.");
                }
            }
        }

        /// <summary>
        ///     Will be get called once crew change, crew transfer , promote completed
        /// </summary>
        private async void OnCrewChangesSaved(EntityChangedMessage<CrewChangeDetail> message)
        {
            // Messages from other navigation contexts are ignored, as are messages that arrive
            // while the list or the selection is empty.
            if (message != null && NavigationContext != null &&
                message.ContextId == NavigationContext.ID && this.Any() &&
                SelectedItems != null && SelectedItems.Any())
            {
                // The refresh covers the berths of the current selection rather than berths named
                // in the message, so it depends on the selection still holding the rows that were
                // changed.
                await OnCrewChangeTransferCompletedAsync(
                    SelectedItems.Select(x => x.BerthId).ToList());
            }
        }
    }
}
