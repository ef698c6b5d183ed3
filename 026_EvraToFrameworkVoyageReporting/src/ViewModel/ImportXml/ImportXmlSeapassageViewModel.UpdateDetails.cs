/*
 * Handles the update action for the selected imported sea passage event and opens the matching
 * edit screen for it: FAOP, change of destination, or noon/EOSP. Before opening a screen, latitude
 * and longitude direction fields that are not a valid hemisphere letter are cleared.
 * CheckSelectedEventIsValidForUpdate blocks the update and shows an alert while an earlier event
 * still has errors. The async loaders fetch vessel data into fields under the shared busy counter
 * and swallow cancellation. The validation date they load (_eventDateForValidation) is later
 * passed to every edit screen.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;
#endregion

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    public partial class ImportXmlSeapassageViewModel : BaseNavigationViewModel
    {
        #region Method

        /// <summary>
        /// Has two exclusive paths. The TRES/StormGeo path picks a screen from whichever detail
        /// object is set on SelectedTresEvent. The other path, used only when TRES events are
        /// hidden, picks a screen from SelectedEvent.ReportType. If neither path's condition holds,
        /// nothing happens.
        /// </summary>
        private void UpdateDetails()
        {
            // && short-circuits, so CheckSelectedEventIsValidForUpdate, and its alert, runs only
            // after CanUpdateDetails passes. An event flagged IsEventUpdatedExternally bypasses
            // both checks entirely.
            if ((IsTresMode || IsStormGeoIntegration) && ((CanUpdateDetails() && CheckSelectedEventIsValidForUpdate(true)) || SelectedTresEvent.IsEventUpdatedExternally))
            {
                // Branch order sets precedence: an event with FaopEventDetail set opens the FAOP
                // screen even if ChangeInDestination is also set.
                if (SelectedTresEvent.FaopEventDetail != null)
                {
                    if (SelectedTresEvent.FAOP != null && SelectedTresEvent.FAOP.Entity != null && SelectedTresEvent.FAOP.Entity.PosSeaPassageEntity != null)
                    {
                        // Uses ordinal, case-sensitive string comparison, so "n", "" or " " are
                        // all reset to null and only exactly "N" or "S" survive; null stays null.
                        if (SelectedTresEvent.FAOP.Entity.PosSeaPassageEntity.LatDirection != "N" && SelectedTresEvent.FAOP.Entity.PosSeaPassageEntity.LatDirection != "S")
                        {
                            SelectedTresEvent.FAOP.Entity.PosSeaPassageEntity.LatDirection = null;
                        }

                        // Same rule for longitude: only exactly "E" or "W" is kept.
                        if (SelectedTresEvent.FAOP.Entity.PosSeaPassageEntity.LongDirection != "E" && SelectedTresEvent.FAOP.Entity.PosSeaPassageEntity.LongDirection != "W")
                        {
                            SelectedTresEvent.FAOP.Entity.PosSeaPassageEntity.LongDirection = null;
                        }
                    }

                    // Clears IsFromPortFaop on the same object passed below as PrevFaopDetails, so
                    // the FAOP screen receives it with that flag false.
                    if (SelectedTresEvent.FAOP.PrevFaopDetail != null)
                    {
                        SelectedTresEvent.FAOP.PrevFaopDetail.IsFromPortFaop = false;
                    }
                    
                    // FaopDetails is built through GetEntityClone, while PrevFaopDetails passes
                    // the object itself. OnOpenValidate mirrors HasErrors so the screen can
                    // validate on open. IsStormGeoIntegration is forwarded here but not in the
                    // non-TRES FAOP navigation.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditFAOPReport(NavigationContext, new VoyageListParameter()
                    {
                        VesselId = _parameter.VesselId,
                        PosId = _parameter.PosId,
                        VoyageActivity = VoyageActivity.Entity,
                        VesselDetail = VesselHeaderDetail != null ? VesselHeaderDetail.Entity : null,
                        CanEditView = true,
                        EventDateForValidation = _eventDateForValidation,
                        IsLastEvent = true,
                        IsNrsMode = true,
                        FaopDetails = SelectedTresEvent.FAOP.GetEntityClone(),
                        PrevFaopDetails = SelectedTresEvent.FAOP.PrevFaopDetail,
                        ParentId = SelectedTresEvent.ID,
                        OnOpenValidate = SelectedTresEvent.HasErrors,
                        CanModifyCargoAndBallastQty = true,
                        IsStormGeoIntegration = _parameter.IsStormGeoIntegration
                    });
                }

                else if (SelectedTresEvent.ChangeInDestination != null)
                {
                    if (SelectedTresEvent.ChangeInDestination != null && SelectedTresEvent.ChangeInDestination.Entity != null)
                    {

                        // Unlike the FAOP check, blank or whitespace values are left untouched
                        // here. Only a non-blank value other than "N" or "S" is cleared.
                        if (!string.IsNullOrWhiteSpace(SelectedTresEvent.ChangeInDestination.Entity.SpaLat3) && (!SelectedTresEvent.ChangeInDestination.Entity.SpaLat3.Equals("N") && !SelectedTresEvent.ChangeInDestination.Entity.SpaLat3.Equals("S")))
                        {
                            SelectedTresEvent.ChangeInDestination.Entity.SpaLat3 = null;
                        }

                        // Same rule for SpaLong3 with "E" and "W".
                        if (!string.IsNullOrWhiteSpace(SelectedTresEvent.ChangeInDestination.Entity.SpaLong3) && (!SelectedTresEvent.ChangeInDestination.Entity.SpaLong3.Equals("E") && !SelectedTresEvent.ChangeInDestination.Entity.SpaLong3.Equals("W")))
                        {
                            SelectedTresEvent.ChangeInDestination.Entity.SpaLong3 = null;
                        }
                    }


                    // Stays null when no successfully imported event other than a change of
                    // destination has an EventDate, and NextNoonDate is then passed as null.
                    DateTime? nextEventDate = null;

                    // LastOrDefault takes the final match in TresEvents list order, not the latest
                    // date. Change of destination events are skipped so the next noon is derived
                    // from a report such as noon or FAOP.
                    var lastEvent = TresEvents
                                    .Where(x => x.IsImportSuccess)
                                    .LastOrDefault(obj => obj.ReportType != SeaPassageActivityType.ChangeOfDestination);

                    if (lastEvent !=null && lastEvent.EventDate.HasValue)
                    {
                        // SpecifyKind keeps the same clock value but marks it Unspecified, so the
                        // derived noon date carries no UTC or local kind.
                        DateTime lastEventDate = DateTime.SpecifyKind(lastEvent.EventDate.Value, DateTimeKind.Unspecified);
                        // Rounds forward to the next 12:00. 14:30 on the 5th gives 12:00 on the
                        // 6th, and exactly 12:00 on the 5th also gives the 6th. 09:00 on the 5th
                        // gives 12:00 the same day.
                        if (lastEvent.EventDate.Value.TimeOfDay >= TimeSpan.FromHours(12))
                        {
                            DateTime next = lastEventDate.Date.AddDays(1).AddHours(12);
                            nextEventDate = next;
                        }
                        else
                        {
                            DateTime next = lastEventDate.Date.AddHours(12);
                            nextEventDate = next;
                        }
                    }

                    // LastEventDate is filled from _eventDateForValidation, not from lastEvent.
                    // The computed noon time is passed only as NextNoonDate.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditChangeInDestination(NavigationContext, new VoyageListParameter()
                    {
                        VesselId = _parameter.VesselId,
                        PosId = _parameter.PosId,
                        VoyageActivity = VoyageActivity.Entity,
                        CanEditView = true,
                        LastEventDate = _eventDateForValidation,
                        EventDateForValidation = _eventDateForValidation,
                        IsLastEvent = true,
                        IsNrsMode = true,
                        ChangeInDestinationDetails = SelectedTresEvent.ChangeInDestination.GetEntityClone(),
                        ParentId = SelectedTresEvent.ID,
                        OnOpenValidate = SelectedTresEvent.HasErrors,
                        NextNoonDate = nextEventDate
                    });
                }
                else if (SelectedTresEvent.NoonReportDetail != null || SelectedTresEvent.EospEventDetail != null || SelectedTresEvent.IsEventUpdatedExternally)
                {
                    if (SelectedTresEvent.IsEventUpdatedExternally)
                    {
                        // This must run before the direction cleanup and navigation, because both
                        // read UpdatedRecordDetail for externally updated events.
                        SelectedTresEvent.SetUpdateRecordDetail(); 
                    }
                    // The non-external case cleans the NOON entity, which is then cloned into
                    // NoonDetails. Blank values are kept and only non-blank invalid letters are
                    // cleared.
                    if (!SelectedTresEvent.IsEventUpdatedExternally && SelectedTresEvent.NOON != null && SelectedTresEvent.NOON.Entity != null && SelectedTresEvent.NOON.Entity.NoonReportNvaigation != null)
                    {
                        if (!string.IsNullOrWhiteSpace(SelectedTresEvent.NOON.Entity.NoonReportNvaigation.Lat3) && (!SelectedTresEvent.NOON.Entity.NoonReportNvaigation.Lat3.Equals("N") && !SelectedTresEvent.NOON.Entity.NoonReportNvaigation.Lat3.Equals("S")))
                        {
                            SelectedTresEvent.NOON.Entity.NoonReportNvaigation.Lat3 = null;
                        }

                        if (!string.IsNullOrWhiteSpace(SelectedTresEvent.NOON.Entity.NoonReportNvaigation.Long3) && (!SelectedTresEvent.NOON.Entity.NoonReportNvaigation.Long3.Equals("E") && !SelectedTresEvent.NOON.Entity.NoonReportNvaigation.Long3.Equals("W")))
                        {
                            SelectedTresEvent.NOON.Entity.NoonReportNvaigation.Long3 = null;
                        }
                    }
                    else if (SelectedTresEvent.IsEventUpdatedExternally && SelectedTresEvent.UpdatedRecordDetail != null && SelectedTresEvent.UpdatedRecordDetail.NoonReportNvaigation != null)
                    {
                        // For externally updated events the cleanup targets UpdatedRecordDetail,
                        // because that object, not a clone of NOON, becomes NoonDetails below.
                        if (!string.IsNullOrWhiteSpace(SelectedTresEvent.UpdatedRecordDetail.NoonReportNvaigation.Lat3) && (!SelectedTresEvent.UpdatedRecordDetail.NoonReportNvaigation.Lat3.Equals("N") && !SelectedTresEvent.UpdatedRecordDetail.NoonReportNvaigation.Lat3.Equals("S")))
                        {
                            SelectedTresEvent.UpdatedRecordDetail.NoonReportNvaigation.Lat3 = null;
                        }

                        if (!string.IsNullOrWhiteSpace(SelectedTresEvent.UpdatedRecordDetail.NoonReportNvaigation.Long3) && (!SelectedTresEvent.UpdatedRecordDetail.NoonReportNvaigation.Long3.Equals("E") && !SelectedTresEvent.UpdatedRecordDetail.NoonReportNvaigation.Long3.Equals("W")))
                        {
                            SelectedTresEvent.UpdatedRecordDetail.NoonReportNvaigation.Long3 = null;
                        }
                    }
                    // SpaId is set only for externally updated events that have navigation data.
                    // PlaId comes from NoonReportDetail, else EospEventDetail, else null.
                    // PreviousSeaPassageDetails is null for external updates.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter()
                    {
                        VesselId = _parameter.VesselId,
                        SpaId = SelectedTresEvent.IsEventUpdatedExternally && SelectedTresEvent.UpdatedRecordDetail != null && SelectedTresEvent.UpdatedRecordDetail.NoonReportNvaigation != null ? SelectedTresEvent.UpdatedRecordDetail.NoonReportNvaigation.SpaId : null,
                        PosId = _parameter.PosId,
                        PlaId = SelectedTresEvent.NoonReportDetail != null ? SelectedTresEvent.NoonReportDetail.NoonReportNvaigation.PlaId : SelectedTresEvent.EospEventDetail != null ? SelectedTresEvent.EospEventDetail.NoonReportNvaigation.PlaId : null,
                        VoyageActivity = VoyageActivity.Entity,
                        CanEditView = true,
                        EventDateForValidation = _eventDateForValidation,
                        IsLastEvent = true,
                        IsEventUpdatedExternally = SelectedTresEvent.IsEventUpdatedExternally,
                        IsNrsMode = true,
                        NoonDetails = SelectedTresEvent.IsEventUpdatedExternally ? SelectedTresEvent.UpdatedRecordDetail : SelectedTresEvent.NOON.GetEntityClone(),
                        PreviousSeaPassageDetails = SelectedTresEvent.IsEventUpdatedExternally ? null : SelectedTresEvent.NOON.PreviousSeaPassageDetails,
                        ParentId = SelectedTresEvent.ID,
                        OnOpenValidate = SelectedTresEvent.HasErrors
                    });
                }
            }
            else if (!IsTresEventVisible && (CanUpdateDetails() && CheckSelectedEventIsValidForUpdate(false)))
            {
                // Only FAOP, Noon and EospOncall report types navigate. For any other type, such
                // as ChangeOfDestination, the method does nothing after the checks pass.
                if (SelectedEvent.ReportType == SeaPassageActivityType.FAOP)
                {
                    if (SelectedEvent.FAOP != null && SelectedEvent.FAOP.Entity != null && SelectedEvent.FAOP.Entity.PosSeaPassageEntity != null)
                    {
                        // Same FAOP hemisphere cleanup as the TRES path, applied to SelectedEvent.
                        if (SelectedEvent.FAOP.Entity.PosSeaPassageEntity.LatDirection != "N" && SelectedEvent.FAOP.Entity.PosSeaPassageEntity.LatDirection != "S")
                        {
                            SelectedEvent.FAOP.Entity.PosSeaPassageEntity.LatDirection = null;
                        }

                        if (SelectedEvent.FAOP.Entity.PosSeaPassageEntity.LongDirection != "E" && SelectedEvent.FAOP.Entity.PosSeaPassageEntity.LongDirection != "W")
                        {
                            SelectedEvent.FAOP.Entity.PosSeaPassageEntity.LongDirection = null;
                        }
                    }
                    
                    // Clears IsFromPortFaop on the object passed as PrevFaopDetails, matching the
                    // TRES FAOP path.
                    if (SelectedEvent.FAOP.PrevFaopDetail != null)
                    {
                        SelectedEvent.FAOP.PrevFaopDetail.IsFromPortFaop = false;
                    }

                    // Same parameters as the TRES FAOP navigation except that
                    // IsStormGeoIntegration is not set.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditFAOPReport(NavigationContext, new VoyageListParameter()
                    {
                        VesselId = _parameter.VesselId,
                        PosId = _parameter.PosId,
                        VoyageActivity = VoyageActivity.Entity,
                        VesselDetail = VesselHeaderDetail != null ? VesselHeaderDetail.Entity : null,
                        CanEditView = true,
                        EventDateForValidation = _eventDateForValidation,
                        IsLastEvent = true,
                        IsNrsMode = true,
                        FaopDetails = SelectedEvent.FAOP.GetEntityClone(),
                        PrevFaopDetails = SelectedEvent.FAOP.PrevFaopDetail,
                        ParentId = SelectedEvent.ID,
                        OnOpenValidate = SelectedEvent.HasErrors,
                        CanModifyCargoAndBallastQty = true
                    });
                }
                else if (SelectedEvent.ReportType == SeaPassageActivityType.Noon || SelectedEvent.ReportType == SeaPassageActivityType.EospOncall)
                {
                    if (SelectedEvent.NOON != null && SelectedEvent.NOON.Entity != null && SelectedEvent.NOON.Entity.NoonReportNvaigation != null)
                    {
                        // Lat3 values other than exactly "N" or "S" are set to null; this path has
                        // no IsNullOrWhiteSpace check before Equals.
                        if (!SelectedEvent.NOON.Entity.NoonReportNvaigation.Lat3.Equals("N") && !SelectedEvent.NOON.Entity.NoonReportNvaigation.Lat3.Equals("S"))
                        {
                            SelectedEvent.NOON.Entity.NoonReportNvaigation.Lat3 = null;
                        }

                        if (!SelectedEvent.NOON.Entity.NoonReportNvaigation.Long3.Equals("E") && !SelectedEvent.NOON.Entity.NoonReportNvaigation.Long3.Equals("W"))
                        {
                            SelectedEvent.NOON.Entity.NoonReportNvaigation.Long3 = null;
                        }
                    }

                    // PlaId is the key value of the report type itself (Noon or EospOncall),
                    // rather than a PlaId read from a detail object.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext, new VoyageListParameter()
                    {
                        VesselId = _parameter.VesselId,
                        PosId = _parameter.PosId,
                        PlaId = SelectedEvent.ReportType.HasValue ? EnumsHelper.GetKeyValue(SelectedEvent.ReportType.Value) : null,
                        VoyageActivity = VoyageActivity.Entity,
                        CanEditView = true,
                        EventDateForValidation = _eventDateForValidation,
                        IsLastEvent = true,
                        IsNrsMode = true,
                        NoonDetails = SelectedEvent.NOON.GetEntityClone(),
                        PreviousSeaPassageDetails = SelectedEvent.NOON.PreviousSeaPassageDetails,
                        ParentId = SelectedEvent.ID,
                        OnOpenValidate = SelectedEvent.HasErrors
                    });
                }
            }
        }

        /// <summary>
        /// Returns false and shows one alert when any event ordered before the selected one (lower
        /// ValidIndex) is still incomplete. It returns true when the list is null or empty, nothing
        /// is selected, or the selected ValidIndex is 0 or less.
        /// </summary>
        private bool CheckSelectedEventIsValidForUpdate(bool isTRESMode)
        {
            bool isSelectedEventValid = true;
            if (isTRESMode)
            {
                // An earlier TRES event blocks the update if it has no InBetweenDateValidate value
                // and either has errors or is a new noon report flagged IsInvalidNoonTresReport.
                // Example: selected ValidIndex 3 with earlier events at 1 (no errors) and 2
                // (ErrorsCount 1) finds event 2 and blocks. FirstOrDefault returns the first match
                // in list order.
                var lastInvalidEvent = TresEvents != null && TresEvents.Any() && SelectedTresEvent != null && SelectedTresEvent.ValidIndex > 0
                    ? TresEvents
                    .Where(entity => !entity.InBetweenDateValidate.HasValue
                        && (entity.ValidIndex < SelectedTresEvent.ValidIndex) &&
                        ((entity.ErrorsCount > 0) || (EnumsHelper.GetKeyValue(entity.ReportType.GetValueOrDefault()) == EnumsHelper.GetKeyValue(SeaPassageActivityType.Noon) && entity.IsInvalidNoonTresReport && !entity.IsExistingEvent)))
                        .FirstOrDefault() : null;

                // Valid only when no blocking event was found.
                isSelectedEventValid = lastInvalidEvent == null;

                if (!isSelectedEventValid)
                {
                    // Names both events and their dates in dd MMM yyyy format, so the user knows
                    // which earlier report to finish first.
                    VMService.DialogService.Alert($"To update {SelectedTresEvent.EventType} dated {SelectedTresEvent.EventDate:dd MMM yyyy}, you need to complete previous {lastInvalidEvent.EventType} dated {lastInvalidEvent.EventDate:dd MMM yyyy}.");
                }
            }
            else
            {
                // The non-TRES rule is simpler: any earlier event with ErrorsCount above zero
                // blocks. There is no InBetweenDateValidate filter and no noon-specific case.
                var lastInvalidEvent = Events != null && Events.Any() && SelectedEvent != null && SelectedEvent.ValidIndex > 0
                   ? Events
                   .Where(entity => (entity.ValidIndex < SelectedEvent.ValidIndex) && (entity.ErrorsCount > 0))
                   .FirstOrDefault() : null;

                isSelectedEventValid = lastInvalidEvent == null;

                if (!isSelectedEventValid)
                {
                    VMService.DialogService.Alert($"To update {SelectedEvent.EventType} dated {SelectedEvent.EventDate:dd MMM yyyy}, you need to complete previous {lastInvalidEvent.EventType} dated {lastInvalidEvent.EventDate:dd MMM yyyy}.");
                }
            }

            // The caller combines this with CanUpdateDetails, so false stops navigation entirely.
            return isSelectedEventValid;
        }

        /// <summary>
        /// Get Header Details For Sea Passage By Position Id
        /// </summary>
        /// <param name="posId">Nullable Position Id</param>
        private async Task SetHeaderDetailsAsync(string posId, CancellationToken token)
        {
            // headerDetail stays null on cancellation, which leaves _eventDateForValidation
            // unchanged.
            SeaPassageHeaderDetail headerDetail = null;
            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy count is released on
            // success, cancellation, or any other exception. Any other exception still propagates
            // to the caller.
            AddIsBusy();

            try
            {
                // Requests the header by position list id only; SpaId is sent as null.
                headerDetail = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageHeaderDetail(new GetSeaPassageHeaderDetailRequest() { PositionListId = posId, SpaId = null }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (headerDetail != null)
            {
                // Prefers EventDateForValidation and falls back to LastUpdatedEventDate, which may
                // itself be null.
                _eventDateForValidation = headerDetail.EventDateForValidation.HasValue ? headerDetail.EventDateForValidation : headerDetail.LastUpdatedEventDate;
            }
        }


        private async Task SetEnginesAndGeneratorCountAsync(string vesselId, CancellationToken token)
        {
            // Reset before the call, so a cancelled or failed request leaves null rather than a
            // previous vessel's value.
            _enginesAndGeneratorCount = null;
            AddIsBusy();

            try
            {
                // Cancellation is swallowed below, so awaiting this method completes normally with
                // the field still null.
                _enginesAndGeneratorCount = await VMService.DataService.VesselServiceCoreAPI.GetEnginesAndGeneratorCount(vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetBallastTankCapacityAsync(string vesselId, CancellationToken token)
        {
            // Reset first for the same reason: after cancellation the field holds null, not stale
            // capacity data.
            _tankCapacityForBallast = null;
            AddIsBusy();

            try
            {
                // The result is stored as returned; it is not checked for null here.
                _tankCapacityForBallast = await VMService.DataService.VesselServiceCoreAPI.GetBallastTankCapacity(vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // Decrements the busy counter raised by AddIsBusy whether the call succeeded or
                // was cancelled.
                RemoveIsBusy();
            }
        }
        #endregion
    }
}
