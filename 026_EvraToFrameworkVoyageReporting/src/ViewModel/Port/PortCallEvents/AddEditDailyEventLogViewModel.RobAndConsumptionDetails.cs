/*
 * Loads a port noon event's details, its ROB summaries and its fuel consumption data from the
 * vessel service API, and connects the resulting PortEventDetailsViewModel to the daily event log
 * view model. GetPortNoonAndConsumptionDetails builds a request from _vesselId, _posId and _psfId
 * and fetches the event. It creates or reuses the details view model and fills defaults for an
 * unsaved event. It then loads the ROB summary and subscribes handlers. A later from-date change
 * cancels the current token, re-dates the running hours and reloads consumption and ROB data
 * through ResetRobDetailsAsync. Each service call is wrapped in AddIsBusy/RemoveIsBusy and
 * swallows cancellation, so the result stays null and the steps that follow skip it.
 */
using GalaSoft.MvvmLight;
using System;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Events;
using System.Threading;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public partial class AddEditDailyEventLogViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        /// <summary>
        /// Keeps one entry per PartName: the first entry whose PreviousHours is above zero (null
        /// counts as 0), otherwise the first entry of that group. For example, entries for one part
        /// with PreviousHours null, 0 and 12 reduce to the 12 entry. Groups come out in the order
        /// in which each part first appears.
        /// </summary>
        private List<PortEngineRunningHours> FilterDuplicatePrevRunningHrs(List<PortEngineRunningHours> prevRunningHrs)
        {
            return prevRunningHrs.GroupBy(obj => obj.PartName).SelectMany(obj => new List<PortEngineRunningHours> { obj.FirstOrDefault(runHrs => runHrs.PreviousHours.GetValueOrDefault() > 0) ?? obj.FirstOrDefault() }).ToList();
        }

        /// <summary>
        /// Replaces WasteRob only when the service returns a non-empty list, so a cancelled or
        /// empty response leaves the previous value in place.
        /// </summary>
        private async Task SetWasteRobForPortEventAsync(PortEventRobSummaryRequest request, System.Threading.CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;
            // RemoveIsBusy sits in finally so the busy count stays balanced even when the call
            // throws something other than cancellation.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetWasteRobForPortEvent(request, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The response is still null here when the call was cancelled, which skips the write.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                // The lock on the shared summary object serialises this write with the sibling
                // setters that assign other lists on the same instance.
                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.WasteRob = response;
                }
            }
        }

        /// <summary>
        /// Same pattern as the waste setter, for FreshWaterRob.
        /// </summary>
        private async Task SetFeshWaterRobForPortEventAsync(PortEventRobSummaryRequest request, System.Threading.CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFeshWaterRobForPortEvent(request, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.FreshWaterRob = response;
                }
            }
        }

        /// <summary>
        /// Same pattern as the waste setter, for LubOilRob.
        /// </summary>
        private async Task SetLubOilRobForPortEventAsync(PortEventRobSummaryRequest request, System.Threading.CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetLubOilRobForPortEvent(request, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any() && _portRobDetailSummary != null)
            {

                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.LubOilRob = response;
                }
            }
        }

        /// <summary>
        /// Unlike the other ROB setters, this one does not require a non-empty response, so an
        /// empty list from the service replaces FuelRobBreakDown.
        /// </summary>
        private async Task SetFuelSummaryForPortEventAsync(PortEventRobSummaryRequest request, System.Threading.CancellationToken token)
        {
            List<PortEventAttributeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && _portRobDetailSummary != null)
            {
                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.FuelRobBreakDown = response;
                }
            }
        }


        /// <summary>
        /// Returns null when the vessel or position id is blank, which stops the caller from
        /// calling the service. A blank _psfId is still sent.
        /// </summary>
        private PortEventRequest GetRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId)
                 && !string.IsNullOrWhiteSpace(_posId))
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

        private void ProcessResult(PortEventDetails result)
        {
            // Applies only when there is no _psfId, and then clears the returned fuel consumption
            // list.
            if (string.IsNullOrWhiteSpace(_psfId))
            {
                if (result?.FuelConsumption != null)
                {
                    result?.FuelConsumption.Clear();
                }

                if (result?.FuelConsumption != null && result.FuelConsumption.Any(r => r.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TransitConsumtionMonitored)))
                {
                    var existing = result.FuelConsumption.Where(r => r.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TransitConsumtionMonitored)).ToList();
                    if (existing != null && existing.Any())
                    {
                        existing.ForEach(r =>
                        {
                            r.AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TransitConsumtionManual);
                            r.AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.TransitConsumtionManual);
                        });
                    }
                }
            }
        }

        private async Task GetPortNoonAndConsumptionDetails()
        {
            // Busy is added before the request is built, and the finally block removes it even
            // when the request is null and no call is made.
            AddIsBusy();
            PortEventDetails result = null;
            PortEventRequest request = GetRequest();
            // Cancels the previous load's token before creating a new one, so an earlier load
            // cannot finish after this one. The same token is passed to the ROB summary load
            // below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                if (request != null)
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetPortNoonAndConsumptionDetails(request, token);
                }
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                ProcessResult(result);
                // End of today at 23:59:59, used as the maximum date when HeaderDates has no FAOP
                // date.
                var currentDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
                PortEventDetails = new PortEventDetailsViewModel(result, NavigationContext, false)
                {
                    FaopOrMaxDate = HeaderDates?.FaopDate ?? currentDate,
                    IsFromDailyEventLog = true,
                    IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false
                };
            }
            // Can only turn CanEditNoonDate off: it stays true only if it was already true and the
            // header, when present, allows noon date edits.
            CanEditNoonDate = (HeaderDates == null || HeaderDates.MakeNoonDateEditable) && CanEditNoonDate;
            // Default-filling branch, taken when the fetch gave nothing or the event has no
            // _psfId. An existing view model is reused, and a blank one is created only if none
            // exists yet.
            if (result == null || string.IsNullOrWhiteSpace(_psfId))
            {
                if (_portEventDetails == null)
                {
                    PortEventDetails = new PortEventDetailsViewModel(NavigationContext, false)
                    {
                        IsFromDailyEventLog = true,
                        IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false
                    };
                }
                PortEventDetails.VesId = _vesselId;
                // Marks the event as the Noon port event type.
                PortEventDetails.PpfId = EnumsHelper.GetKeyValue(PortEventType.Noon);
                PortEventDetails.PosId = _posId;
                PortEventDetails.FromDateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
                // Uses the first security list entry as the default security level.
                if (SecurityList != null && SecurityList.Any())
                {
                    PortEventDetails.SecurityLevel = SecurityList.FirstOrDefault().Identifier;
                }
                PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate ?? null;
                PortEventDetails.PsfIsInCompleteEvent = true;
            }
            CanEditNoonDate = (HeaderDates == null || HeaderDates.MakeNoonDateEditable) && CanEditNoonDate;

            // For an unsaved event (blank PsfId), the header's next noon report date overrides the
            // end-of-today default when it is available.
            if (PortEventDetails != null && string.IsNullOrWhiteSpace(PortEventDetails.PsfId) && HeaderDates?.NextNoonReportDate != null)
            {
                PortEventDetails.FromDateTime = HeaderDates.NextNoonReportDate;
            }
            // Uses the previous ROB event date, falling back to the header's EOSP date.
            PortEventDetails.LastUpdatedEventDate = PreviousRobEventDate ?? HeaderDates?.EOSP ?? null;
            PortEventDetails.FaopValidationMessage = "current";
            PortEventDetails.FaopValidationDate = null;
            PortEventDetails.FaopValidationMaxMessage = "";
            // The previous noon date takes priority, then EOSP, then DateTime.MinValue when
            // neither exists.
            PortEventDetails.EventStartDate = _previousNoonDate.HasValue ? _previousNoonDate.Value : (HeaderDates?.EOSP == null ? default(DateTime) : HeaderDates.EOSP.Value);
            // ROB is summarised at the event's ToDate, or at FromDate when ToDate is null.
            await SetROBSummaryForFaopPortEventAsync(PortEventDetails.ToDate ?? PortEventDetails.FromDate, token);
            PortEventDetails.SetStartMarkDirty();
            // Noon validations are not added in the data correction view.
            if (!_isDataCorrectionView)
            {
                PortEventDetails.AddNoonValidations();
            }
            // These handlers connect the child view model back to this one: from-date changes
            // trigger the ROB reload, and engine validation is delegated to ValidateChildObjects.
            PortEventDetails.GetEventName += GetEventName;
            PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
            PortEventDetails.FromDateChanged += OnFromDateChanged;
            PortEventDetails.PropertyChanged += OnPropertyChanged;
            PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
            PortEventDetails.GetWindForceIdForCurrentWindSpeed = OnWindSpeedChanged;
        }

        /// <summary>
        /// Returns false when there is no running hours list. Otherwise it returns the result of
        /// ValidateRunningHoursItems.
        /// </summary>
        public bool ValidateChildObjects()
        {
            bool isValid = RunningHours != null && RunningHours.RunningHoursList != null;
            if (isValid)
            {
                isValid = RunningHours.RunningHoursList.ValidateRunningHoursItems() && isValid;
            }
            return isValid;
        }


        /// <summary>
        /// Cancels any in-flight reload before starting a new one. The reload is not awaited, so
        /// the handler returns at once.
        /// </summary>
        private void OnFromDateChanged(object sender, EventArgs e)
        {
            var portEventDetails = sender as PortEventDetailsViewModel;
            if (portEventDetails != null)
            {
                UpdateRunningHrsDate(portEventDetails.FromDate);
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                _ = ResetRobDetailsAsync(portEventDetails, token);
            }
        }

        /// <summary>
        /// Consumption data loads first and the ROB summary second. The consumption grid is then
        /// rebuilt only when the event entity and the ROB summary are both present.
        /// </summary>
        public async Task ResetRobDetailsAsync(PortEventDetailsViewModel portEventDetails, System.Threading.CancellationToken token)
        {
            await GetPortCallFuelCosumptionDetails(token);
            await SetROBSummaryForFaopPortEventAsync(portEventDetails.FromDate, token);

            if (portEventDetails != null && portEventDetails.Entity != null && _portRobDetailSummary != null)
            {
                InitialiseFuelConsumptions();
                if (_portEventDetails != null && _portEventDetails.Entity != null)
                {
                    SetCellData(_portEventDetails.Entity.FuelConsumption);
                }
                SetValidationIndications();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Sets the new date on the running hours container and on every item. It does nothing when
        /// the list is empty.
        /// </summary>
        public void UpdateRunningHrsDate(DateTime fromDate)
        {
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                RunningHours.CurrentEventDate = fromDate;
                RunningHours.RunningHoursList.ToList().ForEach(obj => obj.Date = fromDate);
            }
        }

        private string GetEventName()
        {
            return _eventName;
        }

        /// <summary>
        /// Asks only for FAOP consumption. Returns null, so no call is made, when the vessel or
        /// position id is blank.
        /// </summary>
        private PortCallFuelCosumptionRequest GetFuelConsumptionRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId)
                 && !string.IsNullOrWhiteSpace(_posId))
            {
                return new PortCallFuelCosumptionRequest
                {
                    VesselId = _vesselId,
                    ConsumptionEvents = new List<string>
                    {
                        EnumsHelper.GetKeyValue(FuelConsumptionEvent.FAOP)
                    },
                    PosId = _posId,
                    PsfId = _psfId
                };
            }
            return null;
        }

        /// <summary>
        /// Replaces _consumptionList and _tankList from the response. Both keep their old values
        /// when the call is cancelled or returns null.
        /// </summary>
        private async Task GetPortCallFuelCosumptionDetails(CancellationToken token)
        {
            AddIsBusy();
            PortCallFuelCosumptionResponse response = null;
            PortCallFuelCosumptionRequest request = GetFuelConsumptionRequest();
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallFuelCosumptionDetails(request, token);
                }
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                _consumptionList = response.ConsumptionCategoryList;

                // When any tank carries the shaft generator consumption attribute, only those
                // tanks are kept. Otherwise every tank is kept.
                if (response.TankList != null && response.TankList.Any(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.STShafttGeneratorCons)))
                {
                    this._tankList = response.TankList.Where(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.STShafttGeneratorCons)).ToList();
                }
                else
                {
                    this._tankList = response.TankList;
                }

                // Guarantees _tankList is non-null after a successful response, so the cargo
                // boil-off check below can use it.
                if (this._tankList == null)
                {
                    this._tankList = new List<PortEventAttributeDetail>();
                }
                // A cargo boil-off row is added when the vessel configuration enables it or the
                // current event already has a positive cargo boil-off value. The Any check keeps
                // repeated reloads from adding it twice.
                if (_enableCargoBoilOffForConsumption || (response.CurrentEventAttributeDetails != null && response.CurrentEventAttributeDetails.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.CargoBoilOff) && x.Value.HasValue && x.Value.Value > 0)))
                {
                    if (!this._tankList.Any(x => x.RobTypeId == EnumsHelper.GetKeyValue(FuelType.CargoBoilOff)))
                    {
                        this._tankList.Add(new PortEventAttributeDetail() { PsfId = _psfId, RobTypeId = EnumsHelper.GetKeyValue(FuelType.CargoBoilOff), FuelTypeName = EnumsHelper.GetDescription(FuelType.CargoBoilOff) });
                    }
                }
            }
        }

        /// <summary>
        /// Sets _enableCargoBoilOffForConsumption, which GetPortCallFuelCosumptionDetails reads. It
        /// only takes effect for consumption loads that run after it. On cancellation the flag
        /// keeps its previous value.
        /// </summary>
        private async Task GetVesselConfigurationAsync(string vesselId, CancellationToken token)
        {
            AddIsBusy();
            VesselConfigurationDetails response = null;
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselConfigurationDetailsByVesselId(vesselId, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                this._enableCargoBoilOffForConsumption = response.EnableCargoBoilOffForConsumption;
            }
        }

        /// <summary>
        /// Compares the attribute id with the enum's key value using ordinal string equality. A
        /// null id never matches a non-null key.
        /// </summary>
        private bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute)
        {
            return (consumptionId == EnumsHelper.GetKeyValue(attribute));
        }
    }
}
