/*
 * Creates or loads the noon report child view model for the add/edit sea passage screen, fetches
 * the charter, daily order and voyage order data tied to an activity, and saves break-in-passage
 * module links after a report is saved. A new report is seeded in CreateNewNoonReportDetails from
 * _previousSeaPassageDetails, and an existing one is loaded from the service in
 * SetNoonReportDetailsAsync. Both paths subscribe NoonReportSaveExecuted to the report's
 * SaveExecuted event. That handler then saves link mappings, runs digital verification, and either
 * runs post-save actions or closes the screen. Every service call is wrapped in
 * AddIsBusy/RemoveIsBusy, and a cancelled call is caught rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using Enumerations = EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Seeds a new report from the previous sea passage details. If there are no previous
        /// details or they have no SpaDate, nothing is built and NoonReport keeps its current
        /// value.
        /// </summary>
        private void CreateNewNoonReportDetails(string posId, string vesId)
        {
            if (_previousSeaPassageDetails != null && _previousSeaPassageDetails.SpaDate.HasValue)
            {
                // Duplicates are removed before the list is copied into VoyageRunningHourList
                // below. The filtered list is also written back onto the previous details object.
                _previousSeaPassageDetails.VoyageRunningHourFigures = FilterDuplicatePrevRunningHrs(_previousSeaPassageDetails.VoyageRunningHourFigures);
                // Picks the next noon after the previous report. For example, 08:30 on day D gives
                // D 12:00. Exactly 12:00 is not below 12 hours, so it gives 12:00 on D+1, as does
                // 15:00.
                DateTime newSpaDate = _previousSeaPassageDetails.SpaDate.Value.TimeOfDay < TimeSpan.FromHours(12) ?
                                      _previousSeaPassageDetails.SpaDate.Value.Date.AddHours(12) :
                                      _previousSeaPassageDetails.SpaDate.Value.Date.AddDays(1).AddHours(12);
                // Distance to go is carried over only when the screen's PlaId is the sea passage
                // activity key; any other activity gets 0.
                bool isSeaPassageEvent = _parameter.PlaId == EnumsHelper.GetKeyValue(Enumerations.Vessel.SeaPassageActivityType.SeaPassage);
                // Elapsed time from the previous report to the new noon. For example, 08:30 →
                // 12:00 is 3.5 hours, and 15:00 → next day 12:00 is 21 hours. This feeds both
                // SteamD and SteamTime.
                TimeSpan howLong = newSpaDate.Subtract(_previousSeaPassageDetails.SpaDate.Value);
                // Remaining distance is total minus travelled. For example, 500 - 320 gives 180.
                float? distGo = isSeaPassageEvent ? _previousSeaPassageDetails.TotalDistance - _previousSeaPassageDetails.DistanceTravelled : 0f;

                // Daily event and basic template reports get a reduced set of sections, with no
                // slip/power output and no draft section.
                if (IsDailyEventReport || IsSeaPassageBasicTemplate)
                {
                    // New reports are flagged SPAIsIncompleteEvent and start with ShipTime 0. Each
                    // running hour row starts with Total equal to Previous, so no hours are
                    // counted yet.
                    NoonReport = new NoonReportDetailsViewModel(NavigationContext, false)
                    {
                        SPAIsIncompleteEvent = true,
                        NoonReportConsumptionCapacityRob = new NoonReportConsumptionCapacityRob { PosId = posId, VesId = vesId },
                        NoonReportNvaigation = new NoonReportNavigation
                        {
                            PlaId = _parameter.PlaId,
                            PosId = posId,
                            VesId = vesId,
                            Date = newSpaDate,
                            SteamD = (float)howLong.TotalHours,
                            SteamTime = NoonReportNavigationViewModel.GetFormattedTimeString(howLong),
                            DistGo = distGo,
                            ShipTime = 0
                        },
                        NoonReportWeather = new NoonReportWeather { PlaId = _parameter.PlaId, PosId = posId, VesId = vesId },
                        VoyageRunningHourList = _previousSeaPassageDetails.VoyageRunningHourFigures.Select(obj => new VoyageRunningHour
                        {
                            PosId = posId,
                            VesId = vesId,
                            FieldName = obj.FieldName,
                            Previous = obj.Previous ?? 0,
                            PartCode = obj.PartCode,
                            PartName = obj.PartName,
                            Total = obj.Previous ?? 0
                        }).ToList(),
                        FuelRob = new NoonReportFuelRob { PosId = posId, VesId = vesId }
                    };

                    // Among the reduced layouts, only the basic template also gets a fresh
                    // water/lube oil section.
                    if (IsSeaPassageBasicTemplate && NoonReport != null)
                    {
                        NoonReport.NoonReportFreshWaterLubeOil = new NoonReportFreshWaterLubeOil
                        {
                            PlaId = _parameter.PlaId,
                            PosId = posId
                        };
                    }
                }
                else
                {
                    // Full template: in addition, it carries over the previous drafts and total
                    // revolutions. TotRev2 is left null when VesCountFit is non-zero, otherwise it
                    // is 0. Mean draft is null only when both forward and aft are null; otherwise
                    // a missing side counts as 0. For example, forward 8.2 and aft 9.0 give 8.6.
                    NoonReport = new NoonReportDetailsViewModel(NavigationContext, false)
                    {
                        SPAIsIncompleteEvent = true,
                        NoonReportConsumptionCapacityRob = new NoonReportConsumptionCapacityRob { PosId = posId, VesId = vesId },
                        NoonReportFreshWaterLubeOil = new NoonReportFreshWaterLubeOil
                        {
                            PlaId = _parameter.PlaId,
                            PosId = posId
                        },
                        NoonReportNvaigation = new NoonReportNavigation
                        {
                            PlaId = _parameter.PlaId,
                            PosId = posId,
                            VesId = vesId,
                            Date = newSpaDate,
                            SteamD = (float)howLong.TotalHours,
                            SteamTime = NoonReportNavigationViewModel.GetFormattedTimeString(howLong),
                            DistGo = distGo,
                            ShipTime = 0
                        },
                        NoonReportSlipAndPowerOutput = new NoonReportSlipAndPowerOutput { PosId = posId, VesId = vesId, CounterRollover = 0, TotRev1 = _previousSeaPassageDetails.TotalRev, TotRev2 = _previousSeaPassageDetails.VesCountFit != 0 ? default(float?) : 0 },
                        NoonReportVesselDraft = new NoonReportVesselDraft
                        {
                            PlaId = _parameter.PlaId,
                            PosId = posId,
                            VesId = vesId,
                            SpaDrftFwdD = _previousSeaPassageDetails.FwdDraft,
                            SpaDraftMidD = (decimal?)_previousSeaPassageDetails.MidDraft,
                            SpaDrftAftD = _previousSeaPassageDetails.AftDraft,
                            SpaDraftMeanD = (_previousSeaPassageDetails.FwdDraft == null && _previousSeaPassageDetails.AftDraft == null) ?
                                            default(decimal?) :
                                            (decimal)((_previousSeaPassageDetails.FwdDraft.GetValueOrDefault() + _previousSeaPassageDetails.AftDraft.GetValueOrDefault()) / 2)
                        },
                        NoonReportWeather = new NoonReportWeather { PlaId = _parameter.PlaId, PosId = posId, VesId = vesId },
                        VoyageRunningHourList = _previousSeaPassageDetails.VoyageRunningHourFigures.Select(obj => new VoyageRunningHour
                        {
                            PosId = posId,
                            VesId = vesId,
                            FieldName = obj.FieldName,
                            Previous = obj.Previous ?? 0,
                            PartCode = obj.PartCode,
                            PartName = obj.PartName,
                            Total = obj.Previous ?? 0
                        }).ToList(),
                        FuelRob = new NoonReportFuelRob { PosId = posId, VesId = vesId }
                    };
                }

                // Runs on both branches, after NoonReport has been replaced, so the label and the
                // save subscription attach to the new instance.
                NoonReport.SetCurrentEventLabel(_currentEventLabel);
                // Without this subscription, saving the report would not trigger link mapping,
                // verification or closing.
                this.NoonReport.SaveExecuted += NoonReportSaveExecuted;
            }
        }

        /// <summary>
        /// Keeps one running hour row per PartName. It takes the first row in the group with a
        /// positive Previous, otherwise the first row. For example, two "ME" rows with Previous
        /// null and 1200 reduce to the 1200 row. Groups keep the order in which each PartName first
        /// appears.
        /// </summary>
        private List<VoyageRunningHour> FilterDuplicatePrevRunningHrs(List<VoyageRunningHour> prevRunningHrs)
        {
            return prevRunningHrs.GroupBy(obj => obj.PartName).SelectMany(
                obj => new List<VoyageRunningHour>() { obj.FirstOrDefault(runHrs => runHrs.Previous.GetValueOrDefault() > 0) ?? obj.FirstOrDefault() }).ToList();
        }

        /// <summary>
        /// Loads an existing report by SpaId and PosId and replaces NoonReport with a view model
        /// built from the response.
        /// </summary>
        private async Task SetNoonReportDetailsAsync(string spaId, string posId, CancellationToken token)
        {
            NoonReportDetails response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportDetails(new GetNoonReportDetailsRequest
                {
                    SpaId = spaId,
                    PosId = posId
                },
                token);
            }
            catch (OperationCanceledException)
            {
                // On cancellation the method returns, leaving NoonReport unchanged. The finally
                // block still clears the busy state.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response also leaves the current NoonReport in place.
            if (response != null)
            {
                if (response.VoyageRunningHourList != null && response.VoyageRunningHourList.Any())
                {
                    response.VoyageRunningHourList.ForEach(obj =>
                    {
                        // Rows with no VrhId get their null Previous and Total turned into 0. Rows
                        // that have an id keep their values as loaded.
                        if (string.IsNullOrWhiteSpace(obj.VrhId))
                        {
                            obj.Previous = obj.Previous.GetValueOrDefault();
                            obj.Total = obj.Total.GetValueOrDefault();
                        }
                    });
                }

                // The save handler is attached to the newly built instance.
                this.NoonReport = new NoonReportDetailsViewModel(response, NavigationContext);
                this.NoonReport.SaveExecuted += NoonReportSaveExecuted;
                NoonReport.SetCurrentEventLabel(_currentEventLabel);
            }
        }

        /// <summary>
        /// Loads charter history only when the activity has a ChtId. Otherwise the field keeps
        /// whatever it held before.
        /// </summary>
        private async Task GetCharterHistoryAsync(VoyageActivityReport activity, CancellationToken token)
        {
            if (activity != null && !string.IsNullOrWhiteSpace(activity.ChtId))
            {
                // Cleared before the call, so a cancelled or failed request does not leave the
                // previous activity's history behind.
                _charterHistory = null;
                AddIsBusy();
                try
                {
                    _charterHistory = await VMService.DataService.SSMarineVoyageReportingAPI.GetCharterHistory(activity.ChtId, token);
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Loads daily order details for the activity. The activity's ActivityId is sent as the
        /// request's PosId.
        /// </summary>
        private async Task GetDailyOrderDetails(VoyageActivityReport activity, CancellationToken token)
        {
            if (activity != null && !string.IsNullOrWhiteSpace(activity.ActivityId))
            {
                // Cleared first, so cancellation leaves the field null rather than stale.
                _dailyOrderHistory = null;
                AddIsBusy();
                try
                {
                    _dailyOrderHistory = await VMService.DataService.VesselServiceCoreAPI.GetVoyageDailyOrderDetails(new GetVoyageDailyOrderDetailsRequest
                    {
                        PosId = activity.ActivityId,
                        VesId = _parameter.VesselId
                    },
                    token);
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Fetches the voyage and keeps only its order list. The voyage object itself is discarded.
        /// </summary>
        private async Task GetVoyageOrderDetails(VoyageActivityReport activity, CancellationToken token)
        {
            if (activity != null && !string.IsNullOrWhiteSpace(activity.VoyId))
            {
                Voyage voyDetail = null;
                // Reset before the call. It stays null on cancellation or when the voyage has no
                // orders.
                _voyageOrderHistory = null;
                AddIsBusy();
                try
                {
                    voyDetail = await VMService.DataService.VesselServiceCoreAPI.GetVoyageDetails(activity.VoyId, token);
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty order list is treated like none, so _voyageOrderHistory is never set to
                // an empty list here.
                if (voyDetail != null && voyDetail.VoyageOrders != null && voyDetail.VoyageOrders.Any())
                {
                    _voyageOrderHistory = voyDetail.VoyageOrders;
                }
            }
        }

        /// <summary>
        /// Handles the report's save event and acts only when Data is true. Steps run in order:
        /// save break-in-passage link mappings, then digital verification, then either post-save
        /// actions or closing.
        /// </summary>
        private async void NoonReportSaveExecuted(object sender, EventArgs<bool> arg)
        {
            if (arg != null && arg.Data)
            {
                // If the sender is not a NoonReportDetailsViewModel, the link and verification
                // steps are skipped and the screen closes.
                var response = sender as NoonReportDetailsViewModel;

                if (response != null)
                {
                    if (response.SeaPassageBreaks != null && response.SeaPassageBreaks.Any())
                    {
                        await SaveVesselModuleAssociationMappingAsync(response.SeaPassageBreaks);
                    }

                    // Verification needs a SpaId on the saved report and auto verification enabled
                    // for this screen.
                    if (!string.IsNullOrWhiteSpace(response.SpaId) && _isAutoVerificationOfEventPossible)
                    {
                        await SaveDigitalVerificationVesselConfirmation(response);
                    }
                }

                // Post-save actions run when consumption adjustment details exist or the event may
                // be edited after verification. In every other case the screen closes.
                if (response != null && (ConsumptionAdjustmentDetails != null || CanEditEventAfterVerification))
                {
                    await OnSaveExecutedActions(response.Entity);
                }
                else
                {
                    ClosingActions();
                }
            }
        }

        /// <summary>
        /// Returns the LinkIds of active, non-deleted break links that the service reports as
        /// already linked to another activity, and shows one warning naming them. It returns null
        /// when there are no such links or no links to check.
        /// </summary>
        private async Task<List<string>> CheckLinkIdAlreadyLinkedAsync()
        {
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null && BreakInPassage.SeaPassageBreaks.Any())
            {
                // Only links with a non-blank LinkId are checked, so ActiveLink.LinkId can be read
                // safely below.
                var seaPassageBreaks = BreakInPassage.SeaPassageBreaks.Where(x => x.ActiveLink != null && !x.ActiveLink.IsDeleted && !string.IsNullOrWhiteSpace(x.ActiveLink.LinkId)).ToList();
                if (seaPassageBreaks != null && seaPassageBreaks.Any())
                {
                    var linkedList = new List<BreakInPassageLinksViewModel>();
                    List<string> woResponse = null;
                    List<string> defectResponse = null;
                    // Both requests carry the same distinct LinkIds. The service is asked whether
                    // each is a work order link and whether it is a defect link.
                    ShipWOActivityLinkRequest woRequest = SetShipWOActivityLinkRequest(seaPassageBreaks);
                    DefectActivityLinkRequest defectRequest = SetDefectLinkRequest(seaPassageBreaks);

                    AddIsBusy();
                    try
                    {
                        // One token is shared by both calls. If it is cancelled, the exception is
                        // swallowed and any response not yet received stays null.
                        var token = GetCurrentCancellationToken();
                        if (woRequest != null && woRequest.WorkOrderIds != null && woRequest.WorkOrderIds.Any())
                        {
                            woResponse = await VMService.DataService.SSMarineAPI.CheckShipWorkOrderActivityLinkExists(woRequest, token);
                        }
                        if (defectRequest != null && defectRequest.DefectWorkOrderIds != null && defectRequest.DefectWorkOrderIds.Any())
                        {
                            defectResponse = await VMService.DataService.SSMarineAPI.CheckDefectActivityLinkExists(defectRequest, token);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // A link found in both responses is added twice, so its name would appear
                    // twice in the warning.
                    seaPassageBreaks.ForEach(x =>
                    {
                        if (woResponse != null && woResponse.Any(r => r == x.ActiveLink.LinkId))
                        {
                            linkedList.Add(x.ActiveLink);
                        }

                        if (defectResponse != null && defectResponse.Any(r => r == x.ActiveLink.LinkId))
                        {
                            linkedList.Add(x.ActiveLink);
                        }
                    });

                    // With no matches, for instance after a cancelled check, execution falls
                    // through to return null.
                    if (linkedList != null && linkedList.Any())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, $"Break In passage links are not saved. {string.Join(", ", linkedList.Select(x => x.LinkName))} already linked to other activity.");
                        return linkedList.Select(x => x.LinkId).ToList();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Defect check request built from the distinct LinkIds. PosId is null when _parameter is
        /// null.
        /// </summary>
        private DefectActivityLinkRequest SetDefectLinkRequest(List<SeaPassageBreakViewModel> seaPassageBreaks)
        {
            return new DefectActivityLinkRequest
            {
                VesId = _vesselId,
                DefectWorkOrderIds = seaPassageBreaks.Select(y => y.ActiveLink.LinkId).Distinct().ToList(),
                PosId = _parameter?.PosId
            };
        }

        /// <summary>
        /// Work order check request, built the same way as the defect request.
        /// </summary>
        private ShipWOActivityLinkRequest SetShipWOActivityLinkRequest(List<SeaPassageBreakViewModel> seaPassageBreaks)
        {
            return new ShipWOActivityLinkRequest
            {
                VesId = _vesselId,
                WorkOrderIds = seaPassageBreaks.Select(y => y.ActiveLink.LinkId).Distinct().ToList(),
                PosId = _parameter?.PosId
            };
        }

        /// <summary>
        /// Builds the association request and saves it only if it contains at least one module
        /// association. Success is confirmed with an information alert.
        /// </summary>
        private async Task SaveVesselModuleAssociationMappingAsync(List<SeaPassageBreak> seaPassageBreaks)
        {
            // Busy is set before the request is built, because building it is awaited inside the
            // try block and is also covered by the finally block.
            AddIsBusy();
            UpdateResponse<bool> response = null;
            try
            {
                VesselModuleAssociationRequest linkRequest = await GetVesselModuleAssociationRequest(seaPassageBreaks);
                if (linkRequest != null && linkRequest.ModuleAssociations != null && linkRequest.ModuleAssociations.Any())
                {
                    var token = GetCurrentCancellationToken();
                    response = await VMService.DataService.SSMarineAPI.SaveVesselModuleAssociationMapping(linkRequest, token);
                }
            }
            catch (OperationCanceledException)
            {
                // On cancellation no alert is shown. The finally block still clears the busy
                // state.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // The alert appears only when the save returned a true Result. A skipped call leaves
            // response null, so no alert is shown.
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Links mapped to Break in Passage successfully.");
            }
        }
    }
}
