/*
 * Loads the lookup, ROB and vessel data this port noon view model needs from the vessel core API
 * service, and handles its save, from-date change, validation and cleanup events. Most loaders
 * follow one pattern: AddIsBusy before the call, RemoveIsBusy in a finally block,
 * OperationCanceledException swallowed, and the result written to a field or bound property only
 * once the call ends. A change of the event's from date moves the running hours dates, replaces
 * the current cancellation token and starts ResetRobDetailsAsync, which reloads fuel consumption
 * and the ROB summary and then rebuilds the fuel cells and validation state. Lookups arrive as one
 * list and are split by code into per-category lists. A successful save of the port event details
 * can update later events, then triggers a refresh or a message and closes the view.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.View.Port;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortNoonViewModel : BaseNavigationViewModel
    {


        #region Private Methods
        /// <summary>
        /// To Set FreshWater ROB.
        /// </summary>
        /// <param name="request">PortEventSummaryRequest.</param>
        /// <param name="token">cancellationToke.</param>
        private async Task SetFeshWaterRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            // Stays null if the call is cancelled, so the summary below is then left as it was.
            List<PortEventAttributeDetail> response = null;

            // The finally block pairs RemoveIsBusy with this call, so busy state is released even
            // when the call throws or is cancelled. Exceptions other than cancellation still reach
            // the caller, after RemoveIsBusy has run.
            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFeshWaterRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty answer is treated like no answer: the existing FreshWaterRob is kept rather
            // than replaced by an empty list. This method never creates the summary, so nothing is
            // stored until _portRobDetailSummary exists.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                // The summary object itself is the lock, the same one the lube oil and fuel
                // setters take, so writes from these three methods to it are serialised.
                lock (this._portRobDetailSummary)
                {
                    _portRobDetailSummary.FreshWaterRob = response;
                }
            }
        }

        /// <summary>
        /// To Set LubeOil ROB.
        /// </summary>
        /// <param name="request">PortEventSummaryRequest.</param>
        /// <param name="token">cancellationToke.</param>
        private async Task SetLubOilRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            AddIsBusy();

            try
            {
                // Same pattern as the fresh water loader. Only the endpoint and the summary
                // property it fills differ.
                response = await VMService.DataService.VesselServiceCoreAPI.GetLubOilRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty list keeps the previous LubOilRob, as with fresh water.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                lock (this._portRobDetailSummary)
                {
                    _portRobDetailSummary.LubOilRob = response;
                }
            }
        }

        /// <summary>
        /// To Set Fuel Summary.
        /// </summary>
        /// <param name="request">PortEventSummaryRequest.</param>
        /// <param name="token">cancellationToke.</param>
        private async Task SetFuelSummaryForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }

            // Unlike the fresh water and lube oil setters there is no Any() check, so an empty
            // list replaces the previous fuel breakdown. Only null, including a cancelled call,
            // keeps the old one.
            if (response != null && _portRobDetailSummary != null)
            {
                lock (this._portRobDetailSummary)
                {
                    _portRobDetailSummary.FuelRobBreakDown = response;
                }
            }
        }

        /// <summary>
        /// To Set Ballast Tank Capacity.
        /// </summary>
        /// <param name="token">cancellationToke.</param>
        private async Task SetBallastTankCapacityAsync(CancellationToken token)
        {
            // Cleared before the call, so a cancelled request leaves the field null rather than
            // holding the earlier capacity.
            _tankCapacityForBallast = null;

            AddIsBusy();

            try
            {
                _tankCapacityForBallast = await VMService.DataService.VesselServiceCoreAPI.GetBallastTankCapacity(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// on Property Changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Re-evaluates command availability on every property change raised by the child view
            // models this handler is attached to (see DettachPropertyChange and
            // CleanUpRobDetails).
            RaiseCommandChanges();
        }

        /// <summary>
        /// On Port Event Save.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void PortEventDetailsSaveExecuted(object sender, EventArgs<bool> e)
        {
            // Only a successful save (Data true) goes on; a null argument or false does nothing,
            // so the view stays open.
            if (e != null && e.Data)
            {
                // If sender is not a PortEventDetailsViewModel, response is null and the
                // later-events update is skipped, but refresh and close still run.
                var response = sender as PortEventDetailsViewModel;

                if (_isDataCorrectionView && response != null)
                {
                    AddIsBusy();
                    try
                    {
                        // The request takes the vessel, pos, psf and ppf identifiers and the from
                        // date straight from the saved details view model.
                        var request = new UpdateFutureEventsForPortCallRequest()
                        {
                            VesselId = response.VesId,
                            PosId = response.PosId,
                            PsfId = response.PsfId,
                            PpfId = response.PpfId,
                            FromDate = response.FromDate
                        };

                        // Awaited inside an async void handler, so the refresh and close below
                        // wait for this update to finish.
                        await PortEventDetails.UpdateFutureEventsForPortNoonAsync(request);
                    }
                    catch (Exception ex)
                    {
                        // Any failure is shown to the user, and the return skips refresh and
                        // close, so the view stays open. The finally block still releases busy
                        // state.
                        VMService.DialogService.Alert(ex.Message);
                        return;
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                // A supplied RefreshPendingReview callback takes the place of the broadcast. The
                // message is sent only when there is no callback.
                if (RefreshPendingReview != null)
                {
                    RefreshPendingReview();
                }
                else
                {
                    // Sent under the token "PortCallEventCreatedOrUpdated", so only receivers
                    // registered for PortCallEventEntityResult with that token get it. When
                    // PortEventDetails is null, PpfId is null and the cargo flag is false.
                    Messenger.Default.Send<PortCallEventEntityResult>(new PortCallEventEntityResult(PortEventDetails?.PpfId, false, PortEventDetails?.IsCargoAddedFromService ?? false, false), "PortCallEventCreatedOrUpdated");
                }

                // The view closes only after a successful save (e.Data true) and update of later
                // events. Otherwise it stays open for further edits.
                CloseAfterSave();
            }
        }

        /// <summary>
        /// To Get EventName.
        /// </summary>
        private string GetEventName()
        {
            return _eventName;
        }

        /// <summary>
        /// To Validate child objects.
        /// </summary>
        public bool ValidateChildObjects()
        {
            // Starts true, so in correction mode with no running hours list the result is valid.
            bool isValid = true;
            if (!_isDataCorrectionView)
            {
                // Outside correction mode every child section must exist and the ballast list must
                // be non-empty. If any is missing the result is false and no Validate call runs.
                isValid = FreshWater != null && WasteRob != null && LubeOil != null && RunningHours != null && RunningHours.RunningHoursList != null && BallastRobList != null && BallastRobList.Any();

                if (isValid)
                {
                    // &= on bools does not short-circuit, so every later Validate call still runs
                    // after an earlier one returns false.
                    isValid &= FreshWater.Validate();
                    isValid &= WasteRob.Validate();
                    isValid &= LubeOil.Validate();
                    isValid &= ValidateBallastDetails();
                    isValid &= RunningHours.RunningHoursList.ValidateRunningHoursItems();
                }
            }
            else
            {
                // In correction mode only running hours are checked; the other sections are not
                // required.
                if (_isDataCorrectionView && RunningHours != null && RunningHours.RunningHoursList != null)
                {
                    isValid &= RunningHours.RunningHoursList.ValidateRunningHoursItems();
                }
            }

            return isValid;
        }

        /// <summary>
        /// On FromDate Changed.
        /// </summary>
        private void OnFromDateChanged(object sender, EventArgs e)
        {
            // The handler acts only when the sender is the port event details view model; any
            // other sender is ignored.
            PortEventDetailsViewModel response = sender as PortEventDetailsViewModel;
            if (response != null)
            {
                // Running hours dates are moved to the new from date before the ROB reload starts.
                UpdateRunningHrsDate(response.FromDate);

                // The reload below gets a newly created current token, which replaces the one that
                // was current before.
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = CreateCurrentCancelationToken();

                // Not awaited: the handler returns at once, and exceptions from the reload are not
                // observed here.
                var task = ResetRobDetailsAsync(response, cancellationToken);
            }
        }


        /// <summary>
        /// To Set RobDetails.
        /// </summary>
        /// <param name="portEventDetails">Port event details.</param>
        /// <param name="token">cancellationToke.</param>
        public async Task ResetRobDetailsAsync(PortEventDetailsViewModel portEventDetails, CancellationToken token)
        {
            // The two loads run one after the other, each awaited with the same token.
            await GetPortCallFuelCosumptionDetails(token);

            // Precondition: portEventDetails must be non-null, because FromDate is read here
            // before the null check below.
            await SetROBSummaryForFaopPortEventAsync(portEventDetails.FromDate, token);

            // The fuel grid and validation state are rebuilt only when the entity and the ROB
            // summary are present; otherwise they are left as they were.
            if (portEventDetails != null && portEventDetails.Entity != null && _portRobDetailSummary != null)
            {
                InitialiseFuelConsumptions();

                if (_portEventDetails != null && _portEventDetails.Entity != null)
                {
                    // Cell data comes from the field _portEventDetails, not from the
                    // portEventDetails parameter.
                    SetCellData(_portEventDetails.Entity.FuelConsumption);
                }

                SetValidationIndications();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// To Update RunningHrs Date.
        /// </summary>
        /// <param name="fromDate">New Start Date.</param>
        public void UpdateRunningHrsDate(DateTime fromDate)
        {
            // With a null or empty list nothing changes, including CurrentEventDate.
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                RunningHours.CurrentEventDate = fromDate;
                // ToList gives a List so ForEach can be used; every item gets the same date.
                RunningHours.RunningHoursList.ToList().ForEach(obj => obj.Date = fromDate);
            }
        }

        /// <summary>
        /// Validate Ballast Details.
        /// </summary>
        private bool ValidateBallastDetails()
        {
            // A null or empty ballast list fails validation.
            bool isValid = BallastRobList != null && BallastRobList.Any();

            if (isValid)
            {
                foreach (var item in BallastRobList)
                {
                    // Items with no attribute detail are skipped and count as valid.
                    if (item.PortEventAttributeDetail != null)
                    {
                        isValid &= item.PortEventAttributeDetail.Validate();
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// On WindSpeed Changed.
        /// </summary>
        /// <param name="windSpeed"></param>
        private string OnWindSpeedChanged(float? windSpeed)
        {
            if (windSpeed.HasValue)
            {
                // Takes the first wind force whose inclusive MinSpeed..MaxSpeed range holds the
                // speed. With ranges 0–3 and 3–6, a speed of 3 matches the first. The result is
                // null when the list is null or no range matches.
                var windForce = WindForceList?.FirstOrDefault(obj => obj.MaxSpeed >= windSpeed && obj.MinSpeed <= windSpeed);
                if (windForce != null)
                {
                    return windForce.Id;
                }
            }

            // Also reached when windSpeed is null.
            return null;
        }

        /// <summary>
        /// To Get Request.
        /// </summary>
        /// <returns></returns>
        private PortEventRequest GetRequest()
        {
            // Only vessel and pos ids are checked, so PsfId may be null in the request. Callers
            // get null when either id is blank.
            if (!String.IsNullOrWhiteSpace(_vesselId) && !String.IsNullOrWhiteSpace(_posId))
            {
                return new PortEventRequest
                {
                    PosId = _posId,
                    PsfId = _psfId,
                    VesselId = _vesselId
                };
            }

            return null;
        }

        /// <summary>
        /// To Get Pos Attribute LookUps.
        /// </summary>
        private async Task GetLookups(CancellationToken token)
        {
            List<Lookup> result = null;

            AddIsBusy();

            try
            {
                // The codes sent depend on correction mode, so in correction mode only the fuel
                // type list can come back filled.
                result = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(GetLookupCodes(), token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation or an empty result, every per-category field keeps its previous
            // value.
            if (result != null && result.Any())
            {
                // Each field becomes null, not empty, when no lookup of that code came back,
                // because FilterList returns null in that case.
                _wasteRobBreakDowns = FilterList(result, PosAttributeLookupCode.WastRob);
                _ballastBreakDowns = FilterList(result, PosAttributeLookupCode.Ballast);

                _lubeOilRobBreakDowns = FilterList(result, PosAttributeLookupCode.LubeOilRob);
                _freshWaterRobBreakDowns = FilterList(result, PosAttributeLookupCode.FreshWaterRob);

                _consumptionCategories = FilterList(result, PosAttributeLookupCode.Fuel);
                _ballastTypes = FilterList(result, PosAttributeLookupCode.BallastType);
                _lubeOilTypes = FilterList(result, PosAttributeLookupCode.LubeOilType);
                _freshWaterTypes = FilterList(result, PosAttributeLookupCode.FreshWaterType);
                _wasteTypes = FilterList(result, PosAttributeLookupCode.WasteType);
                _fuelTypes = FilterList(result, PosAttributeLookupCode.FuelType);


                // Only the waste, lube oil and fresh water breakdowns get a tank capacity entry;
                // ballast and the others do not.
                AddTankCapacityLookup(_wasteRobBreakDowns);
                AddTankCapacityLookup(_lubeOilRobBreakDowns);
                AddTankCapacityLookup(_freshWaterRobBreakDowns);
            }
        }

        /// <summary>
        /// To Filter List.
        /// </summary>
        /// 
        private List<Lookup> FilterList(List<Lookup> source, PosAttributeLookupCode lookupCode)
        {
            // Matching is on LongDescription, compared with the code's key value, not on
            // Identifier. When nothing matches the result is null rather than an empty list.
            if (source != null && source.Any(r => r.LongDescription == lookupCode.GetKeyValue()))
            {
                return source.Where(r => r.LongDescription == lookupCode.GetKeyValue()).ToList();
            }

            return null;
        }

        /// <summary>
        /// To Add TankCapacity Lookup.
        /// </summary>
        /// 
        private void AddTankCapacityLookup(List<Lookup> source)
        {
            if (source == null)
            {
                source = new List<Lookup>();
            }

            // The entry's Identifier and Description come from the TankCapacity consumption
            // category.
            Lookup tankCapacity = new Lookup
            {
                Identifier = ConsumptionCategoryAttribute.TankCapacity.GetKeyValue(),
                Description = ConsumptionCategoryAttribute.TankCapacity.GetDescription(),
            };

            // Inserted at index 0, so the tank capacity entry comes first. The list passed in is
            // changed in place.
            source.Insert(0, tankCapacity);
        }

        /// <summary>
        /// To Get LookupCodes.
        /// </summary>
        /// 
        private List<PosAttributeLookupCode> GetLookupCodes()
        {
            // Correction mode requests only fuel types; the full set below is requested otherwise.
            if (_isDataCorrectionView)
            {
                return new List<PosAttributeLookupCode>
            {
                PosAttributeLookupCode.FuelType
            };
            }
            return new List<PosAttributeLookupCode>
            {
                PosAttributeLookupCode.WastRob,
                PosAttributeLookupCode.Ballast,
                PosAttributeLookupCode.LubeOilRob,
                PosAttributeLookupCode.FreshWaterRob,
                PosAttributeLookupCode.Fuel,
                PosAttributeLookupCode.BallastType,
                PosAttributeLookupCode.LubeOilType,
                PosAttributeLookupCode.FreshWaterType,
                PosAttributeLookupCode.WasteType,
                PosAttributeLookupCode.FuelType,
                PosAttributeLookupCode.Fuel
            };
        }

        /// <summary>
        /// To Get LookupDescription.
        /// </summary>
        /// 
        private string GetLookupDescription(List<Lookup> source, string identifier)
        {
            // Returns the Description of the first lookup with that Identifier, or null when
            // source is null or nothing matches.
            if (source != null && source.Any(s => s.Identifier == identifier))
            {
                return source.FirstOrDefault(s => s.Identifier == identifier).Description;
            }

            return null;
        }

        /// <summary>
        /// To Get Security level.
        /// </summary>
        /// <param name="token">cancellationToke.</param>
        private async Task GetSecurityLevel(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // Assigned straight to the bound property, so on cancellation SecurityList keeps
                // its previous value.
                SecurityList = await VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// To Get WindForceLookupAsync.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetWindForceLookupAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // As with security levels, cancellation leaves WindForceList unchanged.
                // OnWindSpeedChanged reads this list.
                WindForceList = await VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// To Get Draft Value For Validation.
        /// </summary>
        /// <param name="token">token.</param>
        private async Task GetDraftValueForValidationAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // With no vessel id no call is made, and _maxDraftValue keeps its previous value.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    _maxDraftValue = await VMService.DataService.VesselServiceCoreAPI.GetDraftValueForValidation(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// To Get Ballast TankCapacityAsync.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetBallastTankCapacityAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // Unlike SetBallastTankCapacityAsync, the field is not cleared first, so a
                // cancelled call keeps the previous capacity.
                _tankCapacityForBallast = await VMService.DataService.VesselServiceCoreAPI.GetBallastTankCapacity(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// To Get Charterer Speed.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetChartererSpeed(CancellationToken token)
        {
            AddIsBusy();

            ChartererDetail response = null;

            try
            {
                // With no charterer id no call is made, and the default speed below applies.
                if (!string.IsNullOrWhiteSpace(_chtId))
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetChartererDetail(_chtId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }

            // Falls back to _globalDefaultVesselSpeed when there is no charterer id, the call is
            // cancelled, nothing comes back, or CharterSpeedLoaded is zero or negative. For
            // example, 0 gives the default and 12.5 gives 12.5.
            _charterSpeed = response != null && response.CharterSpeedLoaded > 0 ? response.CharterSpeedLoaded : _globalDefaultVesselSpeed;
        }

        /// <summary>
        /// To Get DirectionLookupAsync.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetDirectionLookupAsync(CancellationToken token)
        {
            AddIsBusy();

            // The three lists are cleared first, so a cancelled or empty answer leaves them null
            // rather than stale.
            CurrentList = WindDirectionList = SwellDirectionList = null;
            List<VesselDirection> response = null;

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // The three properties share one copied list instance, so a change made through
                // one is seen through the other two.
                CurrentList = WindDirectionList = SwellDirectionList = new List<VesselDirection>(response);
            }
        }

        /// <summary>
        /// To Get WavePositionLookupAsync.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetWavePositionLookupAsync(CancellationToken token)
        {
            AddIsBusy();

            // Cleared first, as for the direction lists; it is filled only when the answer has
            // items.
            WavesList = null;
            List<Lookup> response = null;

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetWavePositionLookup(token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // A new list is built from the response, so WavesList is not the response object
                // itself.
                WavesList = new List<Lookup>(response);
            }
        }

        /// <summary>
        /// To Get SwellLengthLookupAsync.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetSwellLengthLookupAsync(CancellationToken token)
        {
            AddIsBusy();

            // The same clear-then-copy pattern as the wave lookup, for swell length.
            SwellLengthList = null;
            List<SwellLength> response = null;

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                SwellLengthList = new List<SwellLength>(response);
            }
        }

        /// <summary>
        /// To Get SwellHeightLookup.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetSwellHeightLookupAsync(CancellationToken token)
        {
            AddIsBusy();

            // The same clear-then-copy pattern, for swell height.
            SwellHeightList = null;
            List<SwellHeight> response = null;

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSwellHeightLookup(token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                SwellHeightList = new List<SwellHeight>(response);
            }
        }

        /// <summary>
        /// To Get Previous DraftDetail.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetPreviousDraftDetailForPorttAsync(CancellationToken token)
        {
            // Cleared first, so a cancelled call leaves no earlier draft detail in place.
            _portDraftDetailForAdd = null;

            AddIsBusy();

            try
            {
                // The previous draft is looked up by pos id and vessel id.
                _portDraftDetailForAdd = await VMService.DataService.VesselServiceCoreAPI.GetPreviousDraftDetailForPort(new GetPreviousDraftDetailForPortRequest()
                {
                    PosId = _posId,
                    VesId = _vesselId,
                }, token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// To Get Vessel Configuration.
        /// </summary>
        private async Task GetVesselConfigurationAsync(string vesselId, CancellationToken token)
        {
            AddIsBusy();

            VesselConfigurationDetails response = null;

            try
            {
                // Takes vesselId as a parameter rather than reading _vesselId.
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselConfigurationDetailsByVesselId(vesselId, token);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do
            }
            finally
            {
                RemoveIsBusy();
            }

            // The boil-off flag keeps its previous value when the call is cancelled or returns
            // null.
            if (response != null)
            {
                _enableCargoBoilOffForConsumption = response.EnableCargoBoilOffForConsumption;
            }

        }

        /// <summary>
        /// To Save DataCorrectionReason.
        /// </summary>
        /// <param name="reason">Entered reason.</param>
        private void SaveDataCorrectionReason(string reason)
        {
            // A blank or whitespace reason saves nothing.
            if (!string.IsNullOrWhiteSpace(reason))
            {
                // Not awaited: the save runs in the background, and its exceptions are not
                // observed here.
                var task = SaveDetails(reason);
            }
        }

        /// <summary>
        /// To Save Reason.
        /// </summary>
        /// <param name="reason">Entered reason.</param>
        private async Task SaveDetails(string reason)
        {
            AddIsBusy();

            // With no port event details, only the busy count changes and nothing is saved.
            if (_portEventDetails != null)
            {
                // The reason and the corrected flag are set before Save, so they are part of what
                // gets saved.
                _portEventDetails.DataCorrectionReason = reason;
                _portEventDetails.IsDataCorrected = true;
                await _portEventDetails.Save();
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// To Dettach Property Changed.
        /// </summary>
        private void DettachPropertyChange()
        {
            // The four handlers are detached only when all four sections exist; if any one is
            // null, none of them is detached.
            if (FreshWater != null && LubeOil != null && WasteRob != null && RunningHours != null)
            {
                FreshWater.PropertyChanged -= OnPropertyChanged;
                LubeOil.PropertyChanged -= OnPropertyChanged;
                WasteRob.PropertyChanged -= OnPropertyChanged;
                RunningHours.PropertyChanged -= OnPropertyChanged;
            }

            if (BallastRobList != null && BallastRobList.Any())
            {
                // Each ballast item with an attribute detail has both its ValueChanged and
                // ValidateAttribute handlers removed.
                foreach (var item in BallastRobList)
                {
                    if (item.PortEventAttributeDetail != null)
                    {
                        item.PortEventAttributeDetail.ValueChanged -= OnValueChanged;
                        item.PortEventAttributeDetail.ValidateAttribute -= OnValidateAttribute;
                    }
                }
            }
        }
        #endregion

        #region CleanUp ViewModel
        /// <summary>
        /// To CleanUpRobDetails.
        /// </summary>

        private void CleanUpRobDetails()
        {
            // Each section is unsubscribed, cleaned up and then set to null, so it no longer
            // raises PropertyChanged into this view model.
            if (FreshWater != null)
            {
                FreshWater.PropertyChanged -= OnPropertyChanged;
                FreshWater.Cleanup();
                FreshWater = null;
            }

            if (LubeOil != null)
            {
                LubeOil.PropertyChanged -= OnPropertyChanged;
                LubeOil.Cleanup();
                LubeOil = null;
            }

            if (WasteRob != null)
            {
                WasteRob.PropertyChanged -= OnPropertyChanged;
                WasteRob.Cleanup();
                WasteRob = null;
            }
        }

        #endregion
    }
}
