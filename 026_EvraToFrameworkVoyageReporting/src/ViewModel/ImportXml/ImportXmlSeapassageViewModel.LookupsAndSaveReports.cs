/*
 * Saves imported sea-passage events and loads the lookup data needed to review them, as part of
 * the import view model. Each loader clears its field, marks the view busy, awaits one
 * data-service call, ignores cancellation and releases the busy mark in finally, so a cancelled
 * load leaves the field null. CanSaveReports gates saving on the imported events being error-free.
 * SaveReportsAsync then walks either the TRES/StormGeo events or the plain imported events in
 * order, stops at the first one that fails to save, and closes the view and broadcasts refresh
 * messages once every successful import has a saved record id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    public partial class ImportXmlSeapassageViewModel : BaseNavigationViewModel
    {
        #region Methods

        /// <summary>
        /// To get swell height identifier
        /// </summary>
        /// <param name="swellHeight"></param>
        /// <returns></returns>
        private string OnGetSwellHeightIdentifierByValue(double? swellHeight)
        {
            // Returns the Id of the first swell-height range that contains the value, with both
            // ends inclusive. It returns null when the list or the value is null, or when no range
            // matches. For example, with ranges 0–1 and 1–2, a value of 1.0 matches the first
            // range. The Any check and the FirstOrDefault use the same predicate, so the Id lookup
            // runs only when a match exists.
            return _swellHeightList != null && swellHeight != null && _swellHeightList.Any(x =>
                    {
                        // The cast is safe here because the null check on swellHeight runs before
                        // Any evaluates this predicate.
                        double height = (double)swellHeight;
                        return height >= x.ShwMinHeight &&
                               height <= x.ShwMaxHeight;
                    })
                ? _swellHeightList.FirstOrDefault(x =>
                {
                    double height = (double)swellHeight;
                    return height >= x.ShwMinHeight &&
                           height <= x.ShwMaxHeight;
                })?.Id
                : null;
        }

        /// <summary>
        ///     Initializing init lookups
        /// </summary>
        /// <param name="parameter">Parameter</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task InitLookupsAsync(VoyageListParameter parameter, CancellationToken token)
        {
            // Starts all seven lookup loads at once and waits for all of them. Each loader
            // swallows cancellation itself, but any other exception faults this await.
            await Task.WhenAll(new List<Task>
            {
                SetUTCListAsync(token),
                SetWindForceLookupAsync(token),
                SetDirectionLookupAsync(token),
                SetWavesListAsync(token),
                SetSwellLengthLookupAsync(token),
                SetSwellHeightListAsync(token),
                SetExternalMappingDetail(token),
            });
        }

        /// <summary>
        ///     Set External Mapping call
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns>VoidResponse Call</returns>
        private async Task SetExternalMappingDetail(CancellationToken token)
        {
            // Cleared first so that a cancelled or failed request cannot leave stale mappings from
            // an earlier load.
            _externalMappingDetail = null;

            AddIsBusy();

            // Requests three mapping groups in one call; only the break-in-passage group is kept
            // in its own list below, while the full result stays in _externalMappingDetail.
            var request = new PosExternalMappingRequest
            {
                LstLookupCodes = new List<PosExternalMappingType>
                {
                    PosExternalMappingType.VisBadFactor,
                    PosExternalMappingType.RstAloaft,
                    PosExternalMappingType.BreakInPassage
                }
            };
            try
            {
                // An OperationCanceledException is swallowed and the field stays null. Any other
                // exception propagates after the finally block releases the busy mark.
                _externalMappingDetail =
                    await VMService.DataService.SSMarineVoyageReportingAPI.GetPosExternalMapping(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // When the result is null or empty, _breakInPassageList is not reassigned and keeps
            // whatever value it held before.
            if (_externalMappingDetail != null && _externalMappingDetail.Any())
            {
                // Matches entries by comparing PsmLookupCode with the key value of the
                // DataServices enumeration's BreakInPassage member, not the contract enum used in
                // the request.
                _breakInPassageList = _externalMappingDetail
                    .Where(x => x.PsmLookupCode == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PosExternalMappingType.BreakInPassage))
                    .ToList();
            }
        }

        /// <summary>
        ///     Set Vessel Capacity
        /// </summary>
        /// <param name="vesselId">Vessel Identifier</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns>Vessel Tank Call</returns>
        private async Task SetVesselTankCapacityForVoyageAsync(string vesselId, CancellationToken token)
        {
            // Reset before the call so a cancelled request falls through to the empty default
            // below.
            _tankCapacity = null;
            AddIsBusy();
            try
            {
                _tankCapacity =
                    await VMService.DataService.VesselServiceCoreAPI.GetVesselTankCapacityForVoyage(vesselId,
                        token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Replaces a missing result with an empty VesselTankCapacity, so later readers of
            // _tankCapacity always get an object after this method completes.
            if (_tankCapacity == null)
            {
                _tankCapacity = new VesselTankCapacity();
            }
        }

        /// <summary>
        ///     Set Voyage Setup Abstract Details
        /// </summary>
        /// <param name="vesId">Vessel Identifier</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns>Task</returns>
        private async Task SetVoyageSetupAbstractDetailsAsync(string vesId, CancellationToken token)
        {
            // The busy mark is added and released in a pair around the try block, as in the other
            // loaders.
            AddIsBusy();
            try
            {
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        ///     Set Vessel Detail
        /// </summary>
        /// <param name="vesselId">Vessel identifier</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns>Vessel Header Call</returns>
        private async Task SetVesselDetailAsync(string vesselId, CancellationToken token)
        {
            // A blank or whitespace vessel id skips the request entirely and leaves
            // VesselHeaderDetail unchanged.
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                VesselPreview response = null;

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId,
                        token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled or empty response keeps the previous VesselHeaderDetail instead of
                // clearing it.
                if (response != null)
                {
                    VesselHeaderDetail = new VesselPreviewViewModel(response, NavigationContext);
                }
            }
        }

        /// <summary>
        ///     Set Port Activity details
        /// </summary>
        /// <param name="posId">Port Identifier</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns>Port Confirmation Call</returns>
        private async Task SetPortDetailsAsync(string posId, CancellationToken token)
        {
            // Kept local so that PortDetails is replaced only after a non-null response arrives.
            PortActivityDetails response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(posId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Wraps the raw port call detail in a view model that shares this view's
                // NavigationContext.
                PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
            }
        }

        /// <summary>
        ///     Set Time Zone lookup
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns>List of UTC zones</returns>
        private async Task SetUTCListAsync(CancellationToken token)
        {
            // The four loaders from here to the swell-height loader below follow one pattern:
            // clear the field, call the service, and swallow cancellation, which leaves the field
            // null.
            _utcList = null;
            AddIsBusy();
            try
            {
                _utcList = await VMService.DataService.VesselServiceCoreAPI.GetUtcListForDropdown(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        ///     Set the Wind Force lookup
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task SetWindForceLookupAsync(CancellationToken token)
        {
            _windForceList = null;
            AddIsBusy();
            try
            {
                // The loaded list stays null after cancellation, so code reading _windForceList
                // must handle null.
                _windForceList = await VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        ///     Set the Vessel Direction lookup
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task SetDirectionLookupAsync(CancellationToken token)
        {
            _vesselDirectionList = null;
            AddIsBusy();
            try
            {
                // The loaded list stays null after cancellation, so code reading
                // _vesselDirectionList must handle null.
                _vesselDirectionList = await VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        ///     Set the Wave Positions lookup
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task SetWavesListAsync(CancellationToken token)
        {
            _wavesList = null;
            AddIsBusy();
            try
            {
                // This list provides wave position min/max ranges, held in _wavesList.
                _wavesList = await VMService.DataService.VesselServiceCoreAPI.GetWavePositionMinMaxLookup(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        ///     Set the Swell Length lookup
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task SetSwellLengthLookupAsync(CancellationToken token)
        {
            _swellLengthList = null;
            AddIsBusy();
            try
            {
                // The loaded list stays null after cancellation, so code reading _swellLengthList
                // must handle null.
                _swellLengthList = await VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        ///     Set the Swell Height lookup
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        private async Task SetSwellHeightListAsync(CancellationToken token)
        {
            _swellHeightList = null;
            AddIsBusy();
            try
            {
                // This list supplies the ShwMinHeight and ShwMaxHeight ranges that
                // OnGetSwellHeightIdentifierByValue searches.
                _swellHeightList = await VMService.DataService.VesselServiceCoreAPI.GetSwellHeightLookup(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        ///     Check if the imported events are valid
        /// </summary>
        /// <returns>True if valid otherwise false</returns>
        private bool CanSaveReports()
        {
            // Because && binds tighter than ||, this is two alternatives. The first is plain mode:
            // the TRES view is hidden, at least one event imported successfully, and none of those
            // successful events has errors. The second is TRES or StormGeo mode with TresEvents
            // present, where either at least one successful event exists and all successful events
            // are error-free, or some event was updated externally while _isEventUpdated is set.
            // For example, in plain mode two successful events where one has errors gives false.
            return !IsTresEventVisible && Events != null && Events.Any(x => x.IsImportSuccess) && Events
                       .Where(x => x.IsImportSuccess)
                       .All(obj => !obj.HasErrors) || (IsTresMode || IsStormGeoIntegration) && TresEvents != null &&
                   (TresEvents.Where(x => x.IsImportSuccess)
                        .All(obj => !obj.HasErrors) && TresEvents.Where(x => x.IsImportSuccess).Any() ||
                    TresEvents.Any(x => x.IsEventUpdatedExternally && _isEventUpdated));
        }

        /// <summary>
        ///     Save Report
        /// </summary>
        private void SaveReports()
        {
            // Starts the save without awaiting it, so this command handler returns at once while
            // the save continues.
            var t = SaveReportsAsync();
        }

        /// <summary>
        ///     Saving Report
        /// </summary>
        /// <returns>Task</returns>
        private async Task SaveReportsAsync()
        {
            // Releases any earlier operation's token before creating a new one, so each save runs
            // under its own token.
            ReleaseCurrentCancelationToken();

            var cancelationToken = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                // TRES and StormGeo imports use TresEvents, which may include externally updated
                // events; otherwise only Events is saved.
                if (IsTresMode || IsStormGeoIntegration)
                {
                    // Records the date of the last event saved successfully, and is used to report
                    // how far the import got.
                    DateTime? importingDate = null;
                    // Events are processed in order, and the first failure stops the loop. For
                    // example, if A and B save but C fails, importingDate holds B's EventDate and
                    // the alert reports B's date.
                    foreach (var entity in TresEvents.Where(x => x.IsImportSuccess || x.IsEventUpdatedExternally))
                    {
                        // An event that still has validation errors stops the whole loop before
                        // anything is saved for it.
                        var isSuccessful = !entity.HasErrors;
                        if (!isSuccessful)
                        {
                            break;
                        }

                        // Success for a port event is judged by whether the save filled in the
                        // sea-passage SpaId.
                        if (entity?.ReportType == SeaPassageActivityType.FAOPorts)
                        {
                            if (entity?.FAOP?.Entity?.PosSeaPassageEntity != null)
                            {
                                await SaveFaopDetail(entity.FAOP.Entity, cancelationToken);
                                isSuccessful = !string.IsNullOrWhiteSpace(entity.FAOP.Entity.PosSeaPassageEntity.SpaId);
                            }
                        }
                        else if (entity?.ReportType == SeaPassageActivityType.Arrival ||
                                 entity?.ReportType == SeaPassageActivityType.Departure)
                        {
                            // This branch covers externally updated events while _isEventUpdated
                            // is set. Success here is read from UpdatedRecordDetail's SpaId rather
                            // than from the NOON entity that was saved.
                            if ((entity != null) && entity.IsEventUpdatedExternally && _isEventUpdated &&
                                entity?.NOON?.Entity?.NoonReportNvaigation != null)
                            {
                                // Stamps the fresh-water/lube-oil record with the key value of the
                                // activity type, so it is saved against the departure or the
                                // arrival.
                                if ((entity.ReportType == SeaPassageActivityType.Departure) &&
                                    entity.NOON.Entity.NoonReportFreshWaterLubeOil != null)
                                {
                                    entity.NOON.Entity.NoonReportFreshWaterLubeOil.PlaId =
                                        EnumsHelper.GetKeyValue(SeaPassageActivityType.Departure);
                                }
                                else if (entity.ReportType == SeaPassageActivityType.Arrival &&
                                         entity.NOON.Entity.NoonReportFreshWaterLubeOil != null)
                                {
                                    entity.NOON.Entity.NoonReportFreshWaterLubeOil.PlaId =
                                        EnumsHelper.GetKeyValue(SeaPassageActivityType.Arrival);
                                }

                                await SaveNoonDetail(entity.NOON.Entity, cancelationToken);
                                isSuccessful = !string.IsNullOrWhiteSpace(entity.UpdatedRecordDetail
                                    .NoonReportNvaigation.SpaId);
                            }
                            else if (entity != null && !entity.IsEventUpdatedExternally && entity?.NOON?.Entity !=
                                     null &&
                                     entity?.NOON?.Entity?.NoonReportNvaigation != null)
                            {
                                if ((entity.ReportType == SeaPassageActivityType.Departure) && entity?.NOON?.Entity
                                    ?.NoonReportFreshWaterLubeOil !=
                                    null)
                                {
                                    entity.NOON.Entity.NoonReportFreshWaterLubeOil.PlaId =
                                        EnumsHelper.GetKeyValue(SeaPassageActivityType.Departure);
                                }
                                else if (entity?.ReportType == SeaPassageActivityType.Arrival && entity?.NOON
                                        ?.Entity?.NoonReportFreshWaterLubeOil != null)
                                {
                                    entity.NOON.Entity.NoonReportFreshWaterLubeOil.PlaId =
                                        EnumsHelper.GetKeyValue(SeaPassageActivityType.Arrival);
                                }

                                await SaveNoonDetail(entity.NOON.Entity, cancelationToken);
                                isSuccessful = !string.IsNullOrWhiteSpace(entity.NOON.Entity.NoonReportNvaigation
                                    .SpaId);
                            }
                            else if (entity != null && entity?.NOON?.Entity?.NoonReportNvaigation != null)
                            {
                                if ((entity.ReportType == SeaPassageActivityType.Departure) && entity?.NOON?.Entity
                                    ?.NoonReportFreshWaterLubeOil != null)
                                {
                                    entity.NOON.Entity.NoonReportFreshWaterLubeOil.PlaId =
                                        EnumsHelper.GetKeyValue(SeaPassageActivityType.Departure);
                                }
                                else if (entity?.ReportType == SeaPassageActivityType.Arrival && entity?.NOON
                                        ?.Entity?.NoonReportFreshWaterLubeOil != null)
                                {
                                    entity.NOON.Entity.NoonReportFreshWaterLubeOil.PlaId =
                                        EnumsHelper.GetKeyValue(SeaPassageActivityType.Arrival);
                                }

                                await SaveNoonDetail(entity.NOON.Entity, cancelationToken);
                                isSuccessful = !string.IsNullOrWhiteSpace(entity.NOON.Entity.NoonReportNvaigation
                                    .SpaId);
                            }
                        }
                        else if (entity?.ReportType == SeaPassageActivityType.DestinationChange)
                        {
                            if (entity?.ChangeInDestination?.Entity != null)
                            {
                                // Attaches the change to the current port stay from the view's
                                // parameter and gives it a fixed description.
                                if (entity != null && _parameter != null)
                                {
                                    entity.ChangeInDestination.Entity.PosId = _parameter.PosId;
                                    entity.ChangeInDestination.Entity.SpaDesc = "Destination Changed";
                                }

                                await SaveChangeInDestinationDetail(entity.ChangeInDestination.Entity,
                                    cancelationToken);
                                // Counts as successful whenever the save call returns, because no
                                // id is checked for destination changes.
                                isSuccessful = true;
                            }
                        }

                        // Report types not handled above keep isSuccessful from the error check,
                        // so they advance importingDate without being saved.
                        if (!isSuccessful)
                        {
                            break;
                        }

                        importingDate = entity.EventDate;
                    }

                    if (importingDate != null)
                    {
                        // Shown only when at least one event was saved. It clears the dirty flag,
                        // refreshes listeners registered on both message tokens, and closes the
                        // view.
                        VMService.DialogService.AlertOnUI(MessageType.Information,
                            $"Imported event(s) successfully till {importingDate.Value.ToLongDateString()} date.");
                        ClearIsDirty();
                        Messenger.Default.Send<string>(null, "RefreshVoyageActivities");
                        Messenger.Default.Send<string>(null, "RefreshSeaPassage");
                        CloseAfterSave();
                    }
                }
                else
                {
                    foreach (var entity in Events.Where(x => x.IsImportSuccess))
                    {
                        // Starts as false, so any report type other than a port event, arrival or
                        // departure stops the loop.
                        var isSuccessful = false;
                        if (entity?.ReportType == SeaPassageActivityType.FAOPorts)
                        {
                            if (entity?.FAOP?.Entity?.PosSeaPassageEntity != null)
                            {
                                await SaveFaopDetail(entity.FAOP.Entity, cancelationToken);
                                isSuccessful = !string.IsNullOrWhiteSpace(entity.FAOP.Entity.PosSeaPassageEntity.SpaId);
                            }
                        }
                        else if (entity?.ReportType == SeaPassageActivityType.Arrival ||
                                 entity?.ReportType == SeaPassageActivityType.Departure)
                        {
                            if (entity?.NOON?.Entity?.NoonReportNvaigation != null)
                            {
                                await SaveNoonDetail(entity.NOON.Entity, cancelationToken);
                                isSuccessful = !string.IsNullOrWhiteSpace(entity.NOON.Entity.NoonReportNvaigation
                                    .SpaId);
                            }
                        }

                        if (!isSuccessful)
                        {
                            break;
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // After the save, plain mode closes only when every successful import now has a SpaId.
            // With no successful imports, All returns true, so the view closes as well.
            if (!IsTresEventVisible && Events
                .Where(x => x.IsImportSuccess)
                .Select(obj => obj.ReportType == SeaPassageActivityType.FAOPorts
                    ? obj.FAOP.Entity.PosSeaPassageEntity.SpaId
                    : obj.NOON.Entity.NoonReportNvaigation.SpaId)
                .All(obj => !string.IsNullOrWhiteSpace(obj)))
            {
                ClearIsDirty();
                Messenger.Default.Send<string>(null, "RefreshVoyageActivities");
                CloseAfterSave();
            }
            else
            if ((IsTresMode || IsStormGeoIntegration) && TresEvents.Where(x => x.IsImportSuccess &&
                                                               x.ReportType != SeaPassageActivityType.DestinationChange)
                                                           .Select(obj => obj.ReportType == SeaPassageActivityType.FAOPorts
                                                               ? obj.FAOP.Entity.PosSeaPassageEntity.SpaId
                                                               : obj.NOON.Entity.NoonReportNvaigation.SpaId)
                                                           .All(obj => !string.IsNullOrWhiteSpace(obj)))
            {
                ClearIsDirty();
                Messenger.Default.Send<string>(null, "RefreshVoyageActivities");
                // Sends the sea-passage refresh in addition to the activities refresh, which
                // matches the message sent inside the TRES loop.
                Messenger.Default.Send<string>(null, "RefreshSeaPassage");
                CloseAfterSave();
            }
        }

        #endregion
    }
}
