/*
 * Loads crew sign-off types, decides whether a crew change can be opened for the selected crew
 * rows, opens one of two crew-change screens, and refreshes each row's sign-off description when
 * that screen calls back. It also drives the attachment details panel: a selection that spans
 * exactly one lineup produces a travel-desk details view model sent through the MVVM Light
 * messenger, and any other selection sends a null selection and hides the panel.
 * _signOffReasonList, filled by GetSignOffReasonList, is read during the refresh, so it must be
 * loaded first or every description is set to null. _crewServiceDetailResponse is shared between
 * GetCrewServiceDetailsAsync and the refresh.
 */
using GalaSoft.MvvmLight.CommandWpf;

using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.GridView;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

using Dataws = EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public partial class LineupSummaryTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        #region Private Methods

        /// <summary>
        /// Get Sign Off Reason List
        /// </summary>
        private async Task GetSignOffReasonList(CancellationToken token)
        {
            // The busy marker is added before the call and removed in finally, so the indicator is
            // cleared on success, on cancellation and on any other exception, which still
            // propagates.
            AddIsBusy();
            try
            {
                // When the call is cancelled the field keeps whatever list it held before.
                _signOffReasonList = await VMService.DataService.CrewingDataserviceAPI.GetCrewSignOffTypes(token);
            }
            catch (OperationCanceledException)
            {
                // do nothing - just return
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// to check when user can crew change
        /// </summary>
        /// <returns></returns>
        private bool CanCrewChange()
        {
            // True only when at least one selected row is not historical, every selected row has
            // both arrival and departure dates, and IsCrewChangeEnable is set; for example, one
            // historical and one current row, both dated, still allows the change.
            return CrewListDetailsCollection != null
                && CrewListDetailsCollection.Any()
                && CrewListDetailsCollection.SelectedItems != null
                && CrewListDetailsCollection.SelectedItems.Any(x => !x.Entity.IsLineupHistorical)
                && CrewListDetailsCollection.SelectedItems.All(x => x.Entity.ArrivalDate.HasValue && x.Entity.DepartureDate.HasValue)
                && IsCrewChangeEnable;
        }

        /// <summary>
        /// open cewr change
        /// </summary>
        private void CrewChange()
        {
            // All selected rows must share the first selected row's LineupId; any failed
            // condition, including an empty selection, leads to the error alert below.
            if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any()
                && CrewListDetailsCollection.SelectedItems != null && CrewListDetailsCollection.SelectedItems.Any()
                && CrewListDetailsCollection.SelectedItems.All(x => x.Entity.LineupId == CrewListDetailsCollection.SelectedItems.First().Entity.LineupId))
            {
                // If any selected row is Approved or Ready, a notice is shown first and navigation
                // waits for it to close; otherwise navigation happens at once.
                if (CrewListDetailsCollection.SelectedItems.Any(x => x.Entity.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved))
                    || x.Entity.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Ready))))
                {
                    DialogParameters messageBody = new DialogParameters { Content = "Please note that onsigners details in the lineup will not appear in crew change till approved/ready." };
                    // Navigation is tied to the Closed event so the crew-change screen opens only
                    // after the notice is dismissed.
                    messageBody.Closed += (b) => OpenCrewChangeDialogForProcessTravel();
                    VMService.DialogService.Alert(messageBody);

                }
                else
                {
                    OpenCrewChangeDialogForProcessTravel();
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Some lineup are diffrent for selected crew(s).");
            }
        }

        private void OpenCrewChangeDialogForProcessTravel()
        {
            // The selection check is repeated because this method also runs from the notice's
            // Closed callback.
            if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any()
              && CrewListDetailsCollection.SelectedItems != null && CrewListDetailsCollection.SelectedItems.Any())
            {
                // Off-signers come from the whole collection, not only the selection: every row
                // with a non-blank SvlId is mapped to a contract.
                var offSigners = CrewListDetailsCollection.Where(offsigner => !string.IsNullOrWhiteSpace(offsigner.Entity.SvlId))
                    .Select(x => x.Entity).Select(x => x.MapToCrewListDetailsContract()).ToList();

                // Vessel id is the first non-blank VesselId among the selected rows, or null when
                // none has one.
                string vesId = CrewListDetailsCollection.SelectedItems.Where(y => !string.IsNullOrWhiteSpace(y.VesselId)).Select(x => x.VesselId).FirstOrDefault();
                // Stage id is the VesStatusId of the first summary entry for that vessel; it is
                // null when there is no vessel id, no summary list or no matching entry.
                string stageId = !string.IsNullOrWhiteSpace(vesId) && _travelDeskLineupSummary != null
                                  && _travelDeskLineupSummary.Any(x => x.VesselId == vesId)
                              ? _travelDeskLineupSummary.Where(x => x.VesselId == vesId).FirstOrDefault().VesStatusId
                              : null;
                // The port is taken from the first selected row only.
                PortDetail LineUpPortDetail = new PortDetail
                {
                    PortIdentifier = CrewListDetailsCollection.SelectedItems.FirstOrDefault().PortId,
                    PortName = CrewListDetailsCollection.SelectedItems.FirstOrDefault().PortDescription
                };
                VesselConfigurationDetailsResponse vessel = null;
                if (_vesselConfigItems != null && vesId != null)
                {
                    // TryGetValue on a Dictionary throws when the key is null, so the lookup runs
                    // only when a vessel id was found.
                    _vesselConfigItems.TryGetValue(vesId, out vessel);
                }
                // A vessel configuration with ShowBackToBackCrew opens the back-to-back screen; a
                // missing configuration or vessel id falls back to the standard screen. Both
                // receive SingleRefreshToFetchSingOffReason as their callback, but they take the
                // vessel id in different argument positions.
                if (vessel != null && vessel.ShowBackToBackCrew)
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateCrewChangeB2B
                        (NavigationContext, CrewListDetailsCollection.SelectedItems.FirstOrDefault().VesselId, CrewListDetailsCollection.SelectedItems.FirstOrDefault().VesselName, offSigners,
                        stageId, CrewListDetailsCollection.SelectedItems.FirstOrDefault().Entity.LineupId, LineUpPortDetail, SingleRefreshToFetchSingOffReason);
                }
                else
                {
                    VMService.ModuleNavigationService.Crew.CrewingNavigateCrewListCrewChange
                        (NavigationContext, CrewListDetailsCollection.SelectedItems.FirstOrDefault().VesselName, offSigners, CrewListDetailsCollection.SelectedItems.FirstOrDefault().Entity.LineupId,
                        LineUpPortDetail, CrewListDetailsCollection.SelectedItems.FirstOrDefault().VesselId, null, stageId, SingleRefreshToFetchSingOffReason);
                }


            }
        }

        /// <summary>
        /// Declared async void so it can be passed as a callback; the caller cannot await it. It
        /// reloads service details, then rewrites each row's sign-off description.
        /// </summary>
        private async void SingleRefreshToFetchSingOffReason()
        {
            // The lineup comes from the lineup list's selection, not the crew selection; with
            // nothing selected, an empty id list is sent.
            var lineupId = LineupListDetailsCollection?.SelectedItem != null ? LineupListDetailsCollection.SelectedItem.LineupId : null;
            List<string> lineupIds = new List<string>();
            if (!string.IsNullOrWhiteSpace(lineupId))
            {
                lineupIds.Add(lineupId);
            }
            await GetCrewServiceDetailsAsync(lineupIds, GetCurrentCancellationToken());
            // GetCrewServiceDetailsAsync leaves the field null on cancellation, and the loop below
            // reads it for every row.
            EnsureNotNull(ref _crewServiceDetailResponse);

            if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any())
            {
                foreach (var item in CrewListDetailsCollection)
                {
                    // Rows are matched to service details by ServiceId equal to the row's
                    // CrewServiceId.
                    var det = _crewServiceDetailResponse.FirstOrDefault(x => x.ServiceId == item.CrewServiceId);
                    // The description is the LongDescription of the sign-off type whose Identifier
                    // equals SgtId; it becomes null when the list is unloaded, no detail matches,
                    // SgtId is blank or no type matches.
                    if (_signOffReasonList != null && det != null && !string.IsNullOrWhiteSpace(det.SgtId))
                        item.CrewSignOffTypeDescription = _signOffReasonList.Any(x => x.Identifier == det.SgtId) ? _signOffReasonList.First(x => x.Identifier == det.SgtId).LongDescription : null;
                    else
                    {
                        item.CrewSignOffTypeDescription = null;
                    }
                }
            }
        }

        private async Task GetCrewServiceDetailsAsync(List<string> lineupIds, CancellationToken token)
        {
            // Requests details for the given lineups across the Current, Future and Past active
            // statuses, only for Pending crew status, excluding TBA records; the active-status
            // keys are converted to int while the crew-status key stays a string.
            var crewServiceDetailRequest = new CrewServiceDetailRequest
            {
                LineupIDs = lineupIds,
                SasIds = new List<int> { Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Current)), Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Future)), Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Past)) },
                StsIds = new List<string> { EnumsHelper.GetKeyValue(CrewStatus.Pending) },
                ExcludeTBARecords = true
            };
            // Cleared first so a cancelled call leaves null rather than the previous results.
            _crewServiceDetailResponse = null;
            try
            {
                // ConfigureAwait(false) affects only the rest of this method, which just returns;
                // the caller's own await resumes on its captured context.
                _crewServiceDetailResponse = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(crewServiceDetailRequest, token).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                // do nothing - just return
            }
        }

        /// <summary>
        /// on crew list selected item change to handle attachment
        /// </summary>
        private void OnSelectedRowItemChanged()
        {
            // The panel is filled only when DetailsView has items and crew rows are selected;
            // otherwise an existing DetailsView is cleared and hidden.
            if (DetailsView != null && DetailsView.Items != null && DetailsView.Items.Any()
            && CrewListDetailsCollection != null
            && CrewListDetailsCollection.SelectedItems != null && CrewListDetailsCollection.SelectedItems.Any())
            {
                // Distinct lineup ids of the selection decide the outcome: rows in lineups A, A, B
                // give a count of 2, and the panel is cleared.
                var lineupIds = CrewListDetailsCollection.SelectedItems.Select(x => x.Entity.LineupId).Distinct().ToList();
                int lnpCount = lineupIds != null ? lineupIds.Count : 0;
                // First cannot throw here because the selection was checked to be non-empty.
                string lineupId = lineupIds.First();
                if (lnpCount == 1)
                {
                    // The travel cost follows the current row, not the whole selection: an
                    // on-signer uses SignOnTravelTargetCost and an off-signer uses
                    // SignOffTravelTargetCost from the matching service detail, and any other case
                    // leaves it null.
                    decimal? travelCost = null;
                    if (CrewListDetailsCollection.SelectedItem != null && CrewListDetailsCollection.SelectedItem.TravelTypeDescription == EnumsHelper.GetKeyValue(CrewType.OnSigner)
                        && _crewServiceDetails != null && _crewServiceDetails.Any(x => !string.IsNullOrWhiteSpace(CrewListDetailsCollection.SelectedItem.CrewServiceId) && x.ServiceId == CrewListDetailsCollection.SelectedItem.CrewServiceId))

                        travelCost = _crewServiceDetails.FirstOrDefault(x => x.ServiceId == CrewListDetailsCollection.SelectedItem.CrewServiceId).SignOnTravelTargetCost;
                    else if (CrewListDetailsCollection.SelectedItem != null && CrewListDetailsCollection.SelectedItem.TravelTypeDescription == EnumsHelper.GetKeyValue(CrewType.OffSigner)
                        && _crewServiceDetails != null && _crewServiceDetails.Any(x => !string.IsNullOrWhiteSpace(CrewListDetailsCollection.SelectedItem.CrewServiceId) && x.ServiceId == CrewListDetailsCollection.SelectedItem.CrewServiceId))
                        travelCost = _crewServiceDetails.FirstOrDefault(x => x.ServiceId == CrewListDetailsCollection.SelectedItem.CrewServiceId).SignOffTravelTargetCost;

                    // Built from the lineup id and the current row's crew and service ids;
                    // SingleRefreshAfterCrewAttachmentChange is passed as its refresh callback.
                    var ctdsw = new CrewTravelDeskDetailsViewModel
                        (new CrewTravelDeskDetails { LineupId = lineupId, CrewId = CrewListDetailsCollection.SelectedItem.CrewId, CrewServiceId = CrewListDetailsCollection.SelectedItem.CrewServiceId },
                        NavigationContext, false, travelCost,
                        SingleRefreshAfterCrewAttachmentChange)
                    {
                        // The active flag is the inverse of IsLineupHistorical for the first
                        // selected row in this lineup.
                        IsLineupActiveActive = !CrewListDetailsCollection.SelectedItems.Where(x => x.Entity != null && x.Entity.LineupId == lineupId).First().Entity.IsLineupHistorical
                    };
                    // Remembers which lineup the panel shows; ClearAndCollapseAttachmentPanel
                    // resets it to null.
                    _selectedLnpIdForAttachment = lineupId;
                    // The selection message carries NavigationContext.ID, which ties it to this
                    // tab's navigation context.
                    Messenger.Default.Send<SelectionMessage<CrewTravelDeskDetailsViewModel>>(
                        new SelectionMessage<CrewTravelDeskDetailsViewModel>(ctdsw, NavigationContext.ID, null));
                    DetailsView.IsEnabled = true;
                }
                else
                {
                    ClearAndCollapseAttachmentPanel();
                }
            }
            else if (DetailsView != null)
            {
                ClearAndCollapseAttachmentPanel();
            }
        }

        /// <summary>
        /// Sends a null selection for this context, then disables and hides DetailsView and forgets
        /// the lineup id; it does nothing when DetailsView is null.
        /// </summary>
        private void ClearAndCollapseAttachmentPanel()
        {
            if (DetailsView != null)
            {
                Messenger.Default.Send<SelectionMessage<CrewTravelDeskDetailsViewModel>>(
                new SelectionMessage<CrewTravelDeskDetailsViewModel>(null, NavigationContext.ID, null));
                DetailsView.IsEnabled = false;
                DetailsView.IsVisible = false;
                _selectedLnpIdForAttachment = null;
            }
        }
        #endregion
    }
}
