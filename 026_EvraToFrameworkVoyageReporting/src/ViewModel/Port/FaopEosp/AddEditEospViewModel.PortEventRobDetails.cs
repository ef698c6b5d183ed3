/*
 * Loads a port event and its remaining-on-board summaries from the vessel service, builds the
 * event's view model and decides when the event can be saved or sent on. SetPortEventDetailsAsync
 * builds PortEventDetails and wires its events back into this class.
 * SetROBSummaryForFaopPortEventAsync replaces _portRobDetailSummary, then runs its loaders at the
 * same time; each loader writes only its own property, under a lock on that summary object. Every
 * service call brackets itself with AddIsBusy/RemoveIsBusy and treats cancellation as an empty
 * result. SaveEosp either routes through a confirmation page or saves or forwards the event
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.BaseViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditEospViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Copies the attribute value into the single ROB field that matches its RobTypeId, with
        /// the first four targets cast to float? and both LNG fields taking the value as is; a type
        /// matching none of the six leaves the entity unchanged.
        /// </summary>
        private void SetFuelBreakDown(EvraTo.Contracts.Custom.VoyageReporting.PortEventAttributeDetail x, NoonReportFuelRob posSeaPassageEntity)
        {
            if (x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.Fuel))
            {
                posSeaPassageEntity.FoRob = (float?)x.Value;
            }
            else if (x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.SteamingOil))
            {
                posSeaPassageEntity.DoRob = (float?)x.Value;
            }
            else if (x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.DiesalOil))
            {
                posSeaPassageEntity.LsfoRob = (float?)x.Value;
            }
            else if (x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.GasOil))
            {
                posSeaPassageEntity.GoRob = (float?)x.Value;
            }
            else if (x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.LiquiNaturalGas))
            {
                posSeaPassageEntity.LngRob = x.Value;
            }
            else if (x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.LiquiNaturalGasCargo))
            {
                posSeaPassageEntity.LngCargoRob = x.Value;
            }
        }

        /// <summary>
        /// Takes Total from the first running-hour entry with the same PartName; when no entry
        /// matches, x keeps its current Total.
        /// </summary>
        private void SetRunningHourDetail(VoyageRunningHour x, List<PortEngineRunningHours> voyageRunningHourList)
        {
            var portEngineRunningHours = voyageRunningHourList.FirstOrDefault(y => x.PartName == y.PartName);
            if (portEngineRunningHours != null)
            {
                x.Total = portEngineRunningHours.Total;
                x.Total = portEngineRunningHours.Total;
                x.Total = portEngineRunningHours.Total;
            }
        }

        /// <summary>
        /// Returns null when the call is cancelled; any other exception still releases the busy
        /// counter in finally and then propagates to the caller.
        /// </summary>
        private async Task<PortEventDetails> GetPortEventEntityAsync(string psfId, CancellationToken token)
        {
            PortEventDetails response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPortEventAndRobDetails(psfId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }

        private async Task SetPortEventDetailsAsync(string psfId, CancellationToken token)
        {
            var response = await GetPortEventEntityAsync(psfId, token);
            // A null response, for example after cancellation, leaves any existing
            // PortEventDetails in place.
            if (response != null)
            {
                // End of today, one second before midnight, so that any time during today stays
                // within a maximum based on this value.
                var currentDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
                // A departure event is capped at the end of today; other events use the header
                // FAOP date, falling back to the end of today when headers or that date are
                // missing.
                PortEventDetails = new PortEventDetailsViewModel(response, NavigationContext, false)
                {
                    LastUpdatedEventDate = HeaderDates?.EOSP,                    
                    FaopOrMaxDate = string.Equals(response.PpfId, EnumsHelper.GetKeyValue(PortEventType.Departure))
                            ? currentDate
                            : HeaderDates?.FaopDate ?? currentDate,
                    FaopValidationDate = _latestPortCall?.EventDate,
                    FaopValidationMessage = string.Equals(response.PpfId, EnumsHelper.GetKeyValue(PortEventType.Departure)) ||
                                            _parameter == null ? "current" : _parameter.FaopValidationMessage,
                    FaopValidationMaxMessage = _latestPortCall?.EventDate != null ? "latest port call event" : "",
                    MaxVesselDraft = (float?)_maxDraftValue,
                    IsEventInIceCondition = _parameter != null && _parameter.IsEventInIceCondition,
                    EntryEventId = _parameter?.EntryEventId
                };

                // Runs after the initializer, so it sees the fully populated view model.
                PortEventDetails.SetStartMarkDirty();

                // Noon events get noon validations and a callback that maps wind speed to a wind
                // force id; all other event types get the FAOP validations.
                if (string.Equals(PortEventDetails.PpfId, EnumsHelper.GetKeyValue(PortEventType.Noon)))
                {
                    PortEventDetails.AddNoonValidations();
                    PortEventDetails.GetWindForceIdForCurrentWindSpeed = OnWindSpeedChanged;
                }
                else
                {
                    // Every non-noon event except an arrival gets the neighbouring noon report
                    // dates, the mandatory flag and the latest noon report id from the header; a
                    // missing header gives false and null.
                    if (!string.Equals(PortEventDetails.PpfId, EnumsHelper.GetKeyValue(PortEventType.Arrival)))
                    {
                        PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate;
                        PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate;
                        PortEventDetails.IsNoonReportMandatory = HeaderDates != null ? HeaderDates.IsNoonReportMandatory : false;
                        PortEventDetails.LastNoonReportId = HeaderDates != null ? HeaderDates.LatestNoonReportId : null;
                    }

                    PortEventDetails.AddFaopValidations();
                }
                // These handlers are attached to the newly created instance, so a second call
                // builds a fresh view model rather than stacking handlers on the old one.
                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                PortEventDetails.FromDateChanged += OnFromDateChanged;
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
                PortEventDetails.PropertyChanged += OnPropertyChanged;
            }
        }

        private async Task SetROBSummaryForFaopPortEventAsync(string vesselId, string posId, string psfId, string ppfId,
            DateTime lastEventDate, CancellationToken token)
        {
            PortEventRobSummaryRequest request = new PortEventRobSummaryRequest()
            {
                PosId = posId,
                PsfId = psfId,
                PpfId = ppfId,
                VesselId = vesselId,
                LatestEventDate = lastEventDate
            };
            // A new summary object is created before the loaders start, so results from an earlier
            // run are not kept and every loader locks the same instance.
            _portRobDetailSummary = new PortEventROBSummary();
            AddIsBusy();
            try
            {
                // The loaders run concurrently; each catches its own cancellation, and the catch
                // below handles cancellation surfacing from the combined await.
                await Task.WhenAll(
                    SetPrevRunningHrsForPortEventAsync(posId, psfId, token),
                    SetWasteRobForPortEventAsync(request, token),
                    SetFeshWaterRobForPortEventAsync(request, token),
                    SetLubOilRobForPortEventAsync(request, token),
                    SetFuelSummaryForPortEventAsync(request, token),
                    SetBallastTankCapacityAsync(request.VesselId, token)
                );
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetPrevRunningHrsForPortEventAsync(string posId, string psfId, CancellationToken token)
        {
            List<PortEngineRunningHours> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPrevRunningHrsForPortEvent(
                    new GetPrevRunningHrsForPortEventRequest() { PosId = posId, PsfId = psfId }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // An empty or null result leaves RunningHours unset; the lock guards against the other
            // loaders that write into the same summary at the same time.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                lock (_portRobDetailSummary)
                {
                    response = FilterDuplicatePrevRunningHrs(response);
                    _portRobDetailSummary.RunningHours = response;
                }
            }

        }

        /// <summary>
        /// Keeps one entry per PartName: the first with PreviousHours above zero, otherwise the
        /// first in the group. Example: A(0), A(120), B(0) gives A(120), B(0), with groups in order
        /// of first appearance.
        /// </summary>
        private List<PortEngineRunningHours> FilterDuplicatePrevRunningHrs(List<PortEngineRunningHours> prevRunningHrs)
        {
            return prevRunningHrs
                .GroupBy(obj => obj.PartName).SelectMany(obj =>
                    new List<PortEngineRunningHours>
                    {
                        obj.FirstOrDefault(runHrs => runHrs.PreviousHours > 0) ?? obj.FirstOrDefault()
                    }).ToList();
        }

        private async Task SetWasteRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<EvraTo.Contracts.Custom.VoyageReporting.PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetWasteRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // When the view cannot be edited, every entry is marked read-only before it is
            // published into the summary.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                if (!CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }
                lock (_portRobDetailSummary) { _portRobDetailSummary.WasteRob = response; }
            }
        }

        private async Task SetFeshWaterRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<EvraTo.Contracts.Custom.VoyageReporting.PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFeshWaterRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Same pattern as the waste loader: an empty result is ignored and read-only is forced
            // when the view cannot be edited.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                if (!CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }
                lock (_portRobDetailSummary) { _portRobDetailSummary.FreshWaterRob = response; }
            }

        }

        private async Task SetLubOilRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<EvraTo.Contracts.Custom.VoyageReporting.PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetLubOilRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Same pattern as the waste loader, publishing into LubOilRob.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                if (!CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }
                lock (_portRobDetailSummary) { _portRobDetailSummary.LubOilRob = response; }
            }
        }

        private async Task SetFuelSummaryForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            List<EvraTo.Contracts.Custom.VoyageReporting.PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Same pattern as the waste loader, publishing into FuelRobBreakDown.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                if (!CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }
                lock (_portRobDetailSummary) { _portRobDetailSummary.FuelRobBreakDown = response; }
            }
        }

        private async Task SetPreviousDraftDetailForPortAsync(string posId, string vesId, CancellationToken token)
        {
            // Cleared first, so a cancelled or failing call leaves null rather than the draft
            // detail from an earlier load.
            _portDraftDetailForAdd = null;
            AddIsBusy();
            try
            {
                _portDraftDetailForAdd = await VMService.DataService.VesselServiceCoreAPI.GetPreviousDraftDetailForPort(
                    new GetPreviousDraftDetailForPortRequest { PosId = posId, VesId = vesId }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void AttachPropertyChange()
        {
            // Subscriptions are attached only when all four objects exist; if any one is null,
            // none of the four is subscribed.
            if (FreshWater != null && LubeOil != null && WasteRob != null && RunningHours != null)
            {
                FreshWater.PropertyChanged += OnPropertyChanged;
                LubeOil.PropertyChanged += OnPropertyChanged;
                WasteRob.PropertyChanged += OnPropertyChanged;
                RunningHours.PropertyChanged += OnPropertyChanged;
            }

            // Ballast entries without an attribute detail are skipped; the others report value
            // changes and validation requests back to this view model.
            if (BallastRobList != null && BallastRobList.Any())
            {
                foreach (var obj in BallastRobList)
                {
                    if (obj.PortEventAttributeDetail != null)
                    {
                        obj.PortEventAttributeDetail.ValueChanged += OnValueChanged;
                        obj.PortEventAttributeDetail.ValidateAttribute += OnValidateAttribute;
                    }
                }
            }
        }

        /// <summary>
        /// Any change in a subscribed child re-raises command availability, which lets the UI query
        /// CanSaveEosp again.
        /// </summary>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Saving is allowed when either the navigation context or the port event details are
        /// dirty; null details count as clean.
        /// </summary>
        private bool CanSaveEosp()
        {
            return (NavigationContext != null && NavigationContext.IsDirty) || (PortEventDetails?.IsDirty ?? false);
        }

        private void SaveEosp()
        {
            // Marks this as a full save rather than a save-as-draft before the shared pre-save
            // steps run.
            _isClickedOnSaveAsDraft = false;
            SetOtherDetailsBeforeSave();

            // Delay validations are added before the Validate calls below so that they take part
            // in them; they apply only when delay details are visible and a delay reason is
            // mandatory.
            if (_isVisibleDelayDetails && _portEventDetails != null && _portEventDetails.IsMandatoryDelayReason)
            {
                _portEventDetails.AddDelayValidations();
            }

            List<VoyageReportingMenuItem> listOfEvent = GetRequiredEventList();
            // Because && binds tighter than ||, this reads as (missing FAOP events and a departure
            // event) or (a non-empty required event list). Example: no missing events but one
            // required event still opens the confirmation page.
            if (AddFaopPortCallConfirmationViewModel.HasMissingEvents(_faopValidationCheck) &&
                (PortEventDetails != null &&
                 Equals(PortEventDetails.PpfId, EnumsHelper.GetKeyValue(PortEventType.Departure))) ||
                listOfEvent != null && listOfEvent.Any())
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddFaopPortCallConfirmation(NavigationContext,
                    new EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter()
                    {
                        FaopValidationCheck = _faopValidationCheck,
                        EventDescs = listOfEvent,
                        AlertAction = canProceed =>
                        {
                            // Nothing happens when the user declines on the confirmation page.
                            if (canProceed)
                            {
                                // In NRS mode the event is not saved here: the entity is sent
                                // through the messenger under the parent id token and the view
                                // closes. Validate runs only when a parameter exists and NRS mode
                                // is on.
                                if (_parameter != null && _parameter.IsNrsMode &&
                                    PortEventDetails.Validate() && !_isInitialised)
                                {
                                    var portCallEntity = new PortEventDetails();
                                    portCallEntity = PortEventDetails.Entity;
                                    portCallEntity.EventDetails = _parameter.PortCallDetails.EventDetails;
                                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                                        portCallEntity, _parameter.ParentId);
                                    CloseAfterSave();
                                }
                                else if (_parameter != null && !_parameter.IsNrsMode &&
                                         PortEventDetails.Validate())
                                {
                                    // The save task is started but not awaited, so this callback
                                    // returns before the save completes.
                                    var task = SaveEospAsync();
                                }
                            }
                        }
                    }); 
            }
            else
            {

                // The direct path follows the same rules as the confirmation callback. In NRS mode
                // with _isInitialised set, Validate still runs, but neither branch acts.
                if (_parameter != null && _parameter.IsNrsMode && PortEventDetails.Validate() &&
                    !_isInitialised)
                {
                    var portCallEntity = new PortEventDetails();
                    portCallEntity = PortEventDetails.Entity;
                    // Reassigns the running hours from the same entity before the parent's event
                    // details are attached and the entity is sent.
                    portCallEntity.EngineRunningHours = PortEventDetails.Entity.EngineRunningHours;
                    portCallEntity.EventDetails= _parameter.PortCallDetails.EventDetails;
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                        portCallEntity, _parameter.ParentId);
                    CloseAfterSave();
                }
                else if (_parameter != null && !_parameter.IsNrsMode && PortEventDetails.Validate())
                {
                    var task = SaveEospAsync();
                }
            }
        }
    }
}
