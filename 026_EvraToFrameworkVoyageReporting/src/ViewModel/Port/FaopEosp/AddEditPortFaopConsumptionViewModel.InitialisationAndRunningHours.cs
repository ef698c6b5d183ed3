/*
 * Gathers and prepares the data behind an add/edit form for a port FAOP/EOSP consumption event.
 * Each loader calls VesselServiceCoreAPI between AddIsBusy and RemoveIsBusy, and swallows only
 * OperationCanceledException, so a cancelled load leaves its field at whatever it held before the
 * call. InitForAddModeAsync and InitForEditModeAsync run independent loaders in parallel with
 * Task.WhenAll and then create or fill PortEventDetails. The edit path copies HeaderDates,
 * _latestPortCall and _eospDetails, so their loaders must run first or the copied dates stay null.
 * Engine running hours come from the event entity, from the ROB summary, or are built from engine
 * and generator counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopConsumptionViewModel : BaseNavigationViewModel
    {
        #region methods

        /// <summary>
        /// Stores the latest port call event in _latestPortCall; edit initialisation later copies
        /// its EventDate into FaopValidationDate. The field is not reset first, so a cancelled call
        /// keeps any earlier result.
        /// </summary>
        private async Task CheckLatestPortCallEventAsync(CancellationToken token)
        {
            // Busy is released in the finally block, so the indicator clears on cancellation and
            // also when another exception propagates.
            AddIsBusy();
            var request = new LatestPortCallEventRequest
            {
                PosId = _parameter.PosId,
                IsForFAOP = true,
                PsfId = _parameter.PsfId,
                VesId = _parameter.VesselId
            };
            try
            {
                _latestPortCall = await VMService.DataService.VesselServiceCoreAPI.CheckForLatestPortCallEvent(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void OnSelectedRobDiffChanged()
        {
            // The reason input is shown only when a difference is selected and its Identifier
            // equals the key of ReasonForROBDifferenceEnum.None.
            RobReasonVisible = SelectedRobDiff != null && SelectedRobDiff.Identifier == ReasonForROBDifferenceEnum.None.GetKeyValue();
            if (PortEventDetails != null)
            {
                PortEventDetails.IsReasonToValidate = RobReasonVisible;
                // Any previously entered reason is discarded on every selection change, visible or
                // not.
                PortEventDetails.ReasonForRobMismatch = null;

            }
            // Only the first change marks the view dirty and refreshes commands; later changes
            // skip both.
            if (!IsDirty)
            {
                AddIsDirty();
                RaiseCommandChanges();
            }
        }

        private async Task InitForEditModeAsync(DateTime currentDate, CancellationToken token)
        {
            // Draft limit and FAOP check are independent, so they load together before the event
            // details are requested.
            await Task.WhenAll(SetMaxDraftValueForValidationAsync(_parameter.VesselId, token),
                                          SetCheckFaopValidationAsync(_parameter.PosId, _parameter.PpfId, token));
            await SetPortEventDetailsAsync(GetPortEventDetailRequest(), token);
            if (_parameter != null && PortEventDetails == null)
            {
                // No saved details were found, so a blank event is created exactly as in add mode.
                CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
            }
            else if (_parameter != null && PortEventDetails != null && _portCallHeaderDetailForEdit != null)
            {
                // Copies header dates only when a header detail was loaded for edit; with
                // HeaderDates null every date becomes null and IsNoonReportMandatory becomes
                // false.
                PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP;
                PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP;
                PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate;
                PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate;
                PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate;
                PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
                PortEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;
                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                PortEventDetails.FaopValidationDate = _latestPortCall?.EventDate;
                // The max message is set only when the latest port call has a date, otherwise it
                // is empty.
                PortEventDetails.FaopValidationMaxMessage = _latestPortCall?.EventDate != null ? "latest port call event" : "";
                PortEventDetails.EospValidationDate = _eospDetails?.FromDate;
            }

            if (PortEventDetails != null)
            {
                // ROB summary is taken as of ToDate, falling back to FromDate when ToDate is null.
                await SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, _parameter.PsfId, _parameter.PpfId, PortEventDetails.ToDate ?? PortEventDetails.FromDate, token);
            }
        }

        private async Task InitForAddModeAsync(DateTime currentDate, CancellationToken token)
        {
            // With a null parameter nothing is loaded and no details are created.
            if (_parameter != null)
            {
                if (_parameter.IsNrsMode)
                {
                    // NRS mode loads only the draft limit and FAOP check, skipping the ROB summary
                    // and previous draft.
                    await Task.WhenAll(SetMaxDraftValueForValidationAsync(_parameter.VesselId, token),
                                          SetCheckFaopValidationAsync(_parameter.PosId, _parameter.PpfId, token));
                }
                else
                {
                    // ROB summary is requested with a null PsfId because the event is not saved
                    // yet, dated at currentDate.
                    await Task.WhenAll(SetROBSummaryForFaopPortEventAsync(_parameter.VesselId, _parameter.PosId, null, _parameter.PpfId, currentDate, token),
                                           SetPreviousDraftDetailForPortAsync(_parameter.PosId, _parameter.VesselId, token),
                                           SetMaxDraftValueForValidationAsync(_parameter.VesselId, token),
                                           SetCheckFaopValidationAsync(_parameter.PosId, _parameter.PpfId, token));
                }
                CreateNewPortEventDetails(_parameter.VesselId, _parameter.PosId, _parameter.PpfId, currentDate);
            }
        }


        private void LoadEcdis()
        {
            AddIsBusy();
            try
            {
                // Any parse failure is shown as an error alert instead of propagating.
                _ecdisWaypoints = EcdisParser.LoadEcdis(_parameter.PosId, _charterSpeed);

            }
            catch (Exception e)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, e.Message);
            }

            // Not in a finally block, but the catch handles every exception, so this line is still
            // reached.
            RemoveIsBusy();

            // Loading at least one waypoint counts as an edit and marks the view dirty.
            if (_ecdisWaypoints != null && _ecdisWaypoints.Any())
            {
                AddIsDirty();
            }
        }
        private async Task SetBallastTankCapacityAsync(string vesselId, CancellationToken token)
        {
            // Reset before the call so a cancelled load leaves default rather than a value from
            // another vessel.
            _tankCapacityForBallast = default;
            AddIsBusy();
            try
            {
                _tankCapacityForBallast = await this.VMService.DataService.VesselServiceCoreAPI.GetBallastTankCapacity(vesselId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();

            }
        }

        private string OnWindSpeedChanged(float? windSpeed)
        {
            if (windSpeed != null)
            {
                // Picks the first WindForce whose inclusive range contains the speed; 10 matches a
                // range 7 to 10, and with overlapping ranges list order decides.
                var model = WindForceList?.FirstOrDefault(obj => obj.MaxSpeed >= windSpeed.Value && obj.MinSpeed <= windSpeed.Value);
                if (model != null)
                    return model.Id;
            }
            // Null when speed is null, no list is loaded (non-EOSP events) or no range matches.
            return null;

        }
        private async Task SetMaxDraftValueForValidationAsync(string vesselId, CancellationToken token)
        {
            // Reset first, as with the ballast capacity, so cancellation yields default.
            _maxDraftValue = default;
            AddIsBusy();
            try
            {
                _maxDraftValue = await this.VMService.DataService.VesselServiceCoreAPI.GetDraftValueForValidation(vesselId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();

            }
        }

        private async Task GetSecurityLevel(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // On cancellation SecurityList keeps its previous contents.
                SecurityList = await this.VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();

            }
        }

        public void SetChildObject(PortEventDetailsViewModel portEventDetails, PortEventROBSummary portEventROBSummary, List<PortEngineRunningHours> runningHourList)
        {
            // Binding is all or nothing: if any input or child view model is null, nothing
            // changes, including PortEventDetails.
            if (portEventDetails != null && portEventDetails.Entity != null
               && portEventROBSummary != null && LubeOil != null && FreshWater != null && WasteRob != null && RunningHours != null
               && VesselDraft != null)
            {
                PortEventDetails = portEventDetails;

                VesselDraft.SetChildObject(portEventDetails);
                // ROB lists are sorted by SortIndex before binding; a null list is passed on as
                // null.
                FreshWater.SetChildOject(portEventROBSummary.FreshWaterRob?.OrderBy(x => x.SortIndex).ToList(), portEventDetails.Entity.FreshWaterRobBreakDown);

                LubeOil.SetChildOject(portEventROBSummary.LubOilRob?.OrderBy(x => x.SortIndex).ToList(), portEventDetails.Entity.LubOilBreakDown);

                WasteRob.SetChildOject(portEventROBSummary.WasteRob?.OrderBy(x => x.SortIndex).ToList(), portEventDetails.Entity.WasteRobBreakDown);
                SetBallastDetails(this.GetBallastTemplate(), portEventDetails.Entity.BallastDetails);
                RunningHours.SetChildOject(runningHourList);

            }
        }
        /// <summary>
        /// Get previous event engine running hours or the just created list
        /// </summary>
        public async Task<List<PortEngineRunningHours>> GetRunningHourListAsync(PortEventDetailsViewModel portEventDetails, PortEventROBSummary portEventROBSummary, CancellationToken token)
        {
            List<PortEngineRunningHours> runningHrsList = null;
            // NRS mode takes the entity's hours as they are, only stamping the event date; the
            // result is null if the entity or its list is null.
            if (_parameter != null && _parameter.IsNrsMode && portEventDetails != null)
            {
                portEventDetails.Entity?.EngineRunningHours?.ForEach(obj =>
                {
                    obj.Date = portEventDetails.FromDate;
                });
                runningHrsList = portEventDetails.Entity?.EngineRunningHours;
            }
            else if (portEventDetails != null && !string.IsNullOrWhiteSpace(portEventDetails.PsfId)
                && portEventDetails.Entity != null
                && portEventDetails.Entity.EngineRunningHours != null
                && portEventDetails.Entity.EngineRunningHours.Any())
            {
                //EDIT MODE
                portEventDetails.Entity.EngineRunningHours.ForEach(obj =>
                {
                    // Edit mode: previous hours are matched by PartName in the ROB summary; an
                    // engine with no matching entry gets 0.
                    var prevHrs = portEventROBSummary != null && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any()
                        ? portEventROBSummary.RunningHours.FirstOrDefault(previous => previous.PartName == obj.PartName) : null;
                    obj.PreviousHours = prevHrs?.PreviousHours ?? 0;
                    // Null totals become 0 so later arithmetic and display see a number.
                    obj.Total = obj.Total ?? 0;
                    obj.Date = portEventDetails.FromDate;
                });
                runningHrsList = portEventDetails.Entity.EngineRunningHours;
            }
            else if (portEventDetails != null && string.IsNullOrWhiteSpace(portEventDetails.PsfId)
                && portEventROBSummary != null && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any())
            {
                //Add mode Get previous event data.Need to bind previous hours
                portEventROBSummary.RunningHours.ForEach(obj =>
                {
                    obj.Date = portEventDetails.FromDate;
                    obj.PreviousHours = obj.PreviousHours ?? 0;
                    obj.Total = obj.Total ?? 0;
                });
                runningHrsList = portEventROBSummary.RunningHours;
            }

            // Any empty result falls back to a fresh list built from engine counts, which may
            // itself be null when that load is cancelled.
            if (portEventDetails != null && (runningHrsList == null || !runningHrsList.Any()))
            {
                //Get list of engine
                runningHrsList = await GetNewRunningHoursListAsync(portEventDetails.VesId, portEventDetails.PosId, token);
            }
            return runningHrsList;
        }



        /// <summary>
        /// Get new list of running hours
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="posId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<List<PortEngineRunningHours>> GetNewRunningHoursListAsync(string vesselId, string posId, CancellationToken token)
        {
            EnginesAndGeneratorCount response = null;
            AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetEnginesAndGeneratorCount(vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty count response yields null rather than an empty list.
            if (response != null)
            {
                var runningHrsList = new List<PortEngineRunningHours>();
                // Prefixes and counts are paired by index, so both arrays must keep the same
                // length and order.
                string[] partNamePrefixs = { VoyageEngineType.Main.GetKeyValue(),
                                             VoyageEngineType.Diesel.GetKeyValue(),
                                             VoyageEngineType.Shaft.GetKeyValue(),
                                             VoyageEngineType.Turbo.GetKeyValue(),
                                             VoyageEngineType.FreshWaterGenny.GetKeyValue(),
                                             VoyageEngineType.BoilerGenerator.GetKeyValue(),
                                             VoyageEngineType.IncinerationGenerator.GetKeyValue()
                };
                int[] counts = { response.MainEngineCount, response.DieselGeneratorCount,
                                 response.ShaftGeneratorCount, response.TurboGeneratorCount,
                                 response.FreshWaterGeneratorCount, response.BoilerGeneratorCount,
                                 response.IncinerationGeneratorCount
                };
                for (int i = 0; i < partNamePrefixs.Length; i++)
                {
                    for (int j = 0; j < counts[i]; j++)
                    {
                        // Names are the prefix plus a 1-based index; with MainEngineCount 2 and
                        // DieselGeneratorCount 3 this gives Main 1, Main 2, Diesel 1, Diesel 2,
                        // Diesel 3.
                        runningHrsList.Add(new PortEngineRunningHours
                        {
                            PartName = partNamePrefixs[i] + (j + 1),
                            PreviousHours = 0.0m,
                            Total = 0.0m,
                            PosId = posId,
                            VesselId = vesselId,
                            Date = PortEventDetails.FromDate
                        });
                    }
                }
                return runningHrsList;
            }
            return null;
        }
        public async Task ResetRobDetailsAsync(PortEventDetailsViewModel portEventDetails, CancellationToken token)
        {
            // Old children are cleaned up and replaced with fresh instances before the summary is
            // reloaded.
            CleanUpRobDetails();
            LubeOil = new LubeOilDetailsViewModel(NavigationContext, true, false);
            FreshWater = new FreshWaterDetailsViewModel(NavigationContext, true, false, false);
            WasteRob = new WasteRobDetailsViewModel(NavigationContext, true, false);

            // The summary is reloaded as of FromDate, unlike edit initialisation, which prefers
            // ToDate.
            await SetROBSummaryForFaopPortEventAsync(portEventDetails.VesId, portEventDetails.PosId, portEventDetails.PsfId, portEventDetails.PpfId, portEventDetails.FromDate, token);


            // Rebinding reads _portRobDetailSummary; if it is null the fresh children stay
            // unbound. Lists are bound unsorted here, unlike SetChildObject.
            if (portEventDetails != null && portEventDetails.Entity != null
                && _portRobDetailSummary != null && LubeOil != null && FreshWater != null && WasteRob != null)
            {

                FreshWater.SetChildOject(_portRobDetailSummary.FreshWaterRob, portEventDetails.Entity.FreshWaterRobBreakDown);
                LubeOil.SetChildOject(_portRobDetailSummary.LubOilRob, portEventDetails.Entity.LubOilBreakDown);
                WasteRob.SetChildOject(_portRobDetailSummary.WasteRob, portEventDetails.Entity.WasteRobBreakDown);

            }
        }

        private async Task SetHeaderDetailsAsync(string posId, string psfId, CancellationToken token)
        {
            // Header details load only for an editable view with both ids present; otherwise
            // HeaderDates keeps its value.
            if (CanEditView && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(psfId))
            {
                PortCallHeaderDetail response = null;
                AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.VesselServiceCoreAPI.GetPortCallHeaderDetail(new GetPortCallHeaderDetailRequest
                    {
                        PosId = posId,
                        PsfId = psfId
                    }, token);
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
                    // The FAOP date is patched before wrapping so HeaderDates sees the filled
                    // value.
                    UpdateHeaderDatesFaopDate(response);
                    _portCallHeaderDetailForEdit = response;
                    HeaderDates = new PortCallHeaderDetailViewModel(response, NavigationContext);
                }
            }
        }
        /// <summary>
        /// Update FAOP date with activity date if FAOP date is empty/undefined and activity date is defined when alert is open from activity arrival
        /// </summary>
        /// <param name="headerDetail"></param>
        private void UpdateHeaderDatesFaopDate(PortCallHeaderDetail headerDetail)
        {
            // Fills FaopDate only when it is missing and an event condition response was passed
            // in.
            if (headerDetail != null && headerDetail.FaopDate == null && _parameter?.PortEventConditionResponse != null)
            {
                // If the future activity has started, the activity date is used (DateTime.MinValue
                // when that date is null); otherwise FaopDate stays null.
                headerDetail.FaopDate = _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted.GetValueOrDefault()
                    ? _parameter.PortEventConditionResponse.ActivityDate.GetValueOrDefault()
                    : (DateTime?)null;
            }
        }
        private async Task SetWindForceLookupAsync(string ppfId, CancellationToken token)
        {
            // Cleared first, so non-EOSP events and cancelled or empty loads leave no wind lookup.
            WindForceList = null;
            if (!string.IsNullOrWhiteSpace(ppfId) && string.Equals(ppfId, PortEventType.EOSP.GetKeyValue()))
            {
                List<WindForce> response = null;
                AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && response.Any())
                {
                    // The response is copied into a new list before it is assigned.
                    WindForceList = new List<WindForce>(response);
                }
            }
        }
        #endregion
    }
}
