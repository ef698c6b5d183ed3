/*
 * Builds and loads the port event detail view model for the FAOP consumption add-edit screen, and
 * gathers the ROB data it relies on. A new event is created from the navigation parameter by
 * CreateNewPortEventDetails, while an existing one is fetched through SetPortEventDetailsAsync.
 * Both paths copy header dates, FAOP and EOSP validation limits and the max draft into the child
 * model, attach the noon or FAOP validation set by event type, and subscribe the same five
 * handlers. SetROBSummaryForFaopPortEventAsync resets the shared _portRobDetailSummary and fills
 * it through six concurrent loaders; each of the shown loaders locks the summary before writing to
 * it. When the child reports a successful save, the handler either updates later events in
 * data-correction view or broadcasts the change and closes the screen.
 */
#region Namespace
using GalaSoft.MvvmLight.Ioc;
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
#endregion

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopConsumptionViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// creates a port call entity from the port call details parameter
        /// </summary>
        /// <returns></returns>
        private void CreateNewPortEventDetails(string vesselId, string posId, string ppfId, DateTime fromDate)
        {
            // Nothing is built unless all three ids are non-blank and the ROB summary exists.
            // SetROBSummaryForFaopPortEventAsync creates _portRobDetailSummary, so it has to run
            // first; otherwise PortEventDetails keeps its previous value.
            if (!string.IsNullOrWhiteSpace(vesselId) && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(ppfId) && _portRobDetailSummary != null)
            {
                // In NRS mode the child is built from the port call details carried by the
                // parameter, so the id and date arguments are only checked for blanks.
                // FromDateTime is seeded from the FromDate that constructor produced.
                if (_parameter.IsNrsMode)
                {
                    PortEventDetails = new PortEventDetailsViewModel(_parameter.PortCallDetails, NavigationContext);
                    PortEventDetails.FromDateTime = PortEventDetails.FromDate;
                }
                else
                {
                    // Outside NRS mode a blank model is filled from the arguments.
                    PortEventDetails = new PortEventDetailsViewModel(NavigationContext);
                    PortEventDetails.VesId = vesselId;
                    PortEventDetails.PpfId = ppfId;
                    PortEventDetails.PosId = posId;
                    PortEventDetails.FromDateTime = fromDate;
                }             
                // Draft readings from _portDraftDetailForAdd are copied only outside NRS mode, and
                // only when a draft detail exists.
                if (_portDraftDetailForAdd != null && !_parameter.IsNrsMode)
                {
                    PortEventDetails.ForwardDraft = _portDraftDetailForAdd.ForeDraft;
                    PortEventDetails.MidDraft = _portDraftDetailForAdd.MidDraft;
                    PortEventDetails.AftDraft = _portDraftDetailForAdd.AfterDraft;
                    // Mean draft averages fore and aft, treating a missing side as zero, and stays
                    // null only when both are null. For example, fore 8.2 and aft 9.0 give 8.6,
                    // while fore 8.0 with no aft gives 4.0. Mid draft is not part of the average.
                    PortEventDetails.MeanDraft = (_portDraftDetailForAdd.AfterDraft != null || _portDraftDetailForAdd.ForeDraft != null) ? (_portDraftDetailForAdd.ForeDraft.GetValueOrDefault() +
                       _portDraftDetailForAdd.AfterDraft.GetValueOrDefault()) / 2 : null as decimal?;
                }
                // When HeaderDates is null, every date limit copied here becomes null and
                // IsNoonReportMandatory falls back to false.
                PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP;

                PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate;

                // LATEST_NOON_DATE & NEXT_NOON_DATE to validate Noon report mandatory;
                PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate;
                PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate;
                PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
                PortEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;

                // Without a parameter the message falls back to the literal "current". The max
                // message is filled only when a latest port call date exists, and that date
                // becomes FaopValidationDate.
                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                PortEventDetails.FaopValidationDate = _latestPortCall?.EventDate;
                PortEventDetails.FaopValidationMaxMessage = _latestPortCall?.EventDate != null ? "latest port call event" : "";

                //EOSP
                PortEventDetails.EospValidationDate = _eospDetails?.FromDate;
                // When no parameter is present, ice condition defaults to false and the entry
                // event id and ice distance to null. Ice distance is written straight onto the
                // underlying entity rather than onto a view model property.
                PortEventDetails.IsEventInIceCondition = _parameter != null && _parameter.IsEventInIceCondition;
                PortEventDetails.EntryEventId = _parameter != null ? _parameter.EntryEventId : null;
                PortEventDetails.Entity.IceDistance = _parameter?.IceDistance;
                // _maxDraftValue is cast to float?, so any precision beyond float is lost.
                PortEventDetails.MaxVesselDraft = (float?)_maxDraftValue;

                // A default security level, the first entry of SecurityList, is set only when the
                // event has no PsfId yet and the list is non-empty.
                if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
                {
                    PortEventDetails.SecurityLevel = SecurityList.FirstOrDefault().Identifier;
                }

                // Events whose PpfId equals the Noon key get the noon rule set and the wind-speed
                // callback; every other type gets the FAOP rule set. Outside NRS mode a new noon
                // event is also flagged PsfIsInCompleteEvent.
                if (string.Equals(PortEventDetails.PpfId, EnumsHelper.GetKeyValue(PortEventType.Noon)))
                {
                    if (!_parameter.IsNrsMode)
                    {
                        PortEventDetails.PsfIsInCompleteEvent = true;
                    }
                    PortEventDetails.GetWindForceIdForCurrentWindSpeed = OnWindSpeedChanged;
                    PortEventDetails.AddNoonValidations();
                }
                else
                {
                    PortEventDetails.AddFaopValidations();
                }

                PortEventDetails.BerthNonMandatoryReason = _berthNonMandatoryReason;

                // Additional attribute validation and SetStartMarkDirty run only after every value
                // above has been copied in.
                PortEventDetails.AddAdditionalAttributeValidation();
                PortEventDetails.SetStartMarkDirty();

                // The handlers are attached to the newly built instance. SetPortEventDetailsAsync
                // makes the same five subscriptions, so both paths react alike to name requests,
                // engine validation, date change, save and property change.
                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                PortEventDetails.FromDateChanged += OnFromDateChanged;
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
                PortEventDetails.PropertyChanged += OnPropertyChanged;
                
            }
        }

        /// <summary>
        /// Supplies the event name to the child through its GetEventName hook. Returns null when no
        /// parameter was passed.
        /// </summary>
        private string GetEventName()
        {
            return _parameter?.EventName;
        }

        /// <summary>
        /// Keeps the running-hours date in step with the event's FromDate whenever the child raises
        /// FromDateChanged. Senders of any other type are ignored.
        /// </summary>
        private void OnFromDateChanged(object sender, EventArgs e)
        {
            var portEvent = sender as PortEventDetailsViewModel;
            if (portEvent != null)
            {
                this.UpdateRunningHrsDate(portEvent.FromDate);
            }
        }

        /// <summary>
        /// Handles the SaveExecuted event of the PortEventDetails control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PortEventDetailsSaveExecuted(object sender, Framework.Common.Events.EventArgs<bool> e)
        {
            // Only a save reported as successful (e.Data true) triggers follow-up; a false or null
            // argument does nothing.
            if (e != null && e.Data)
            {
                var portCall = sender as PortEventDetailsViewModel;

                // The selected ROB difference reason can ask other views to navigate. The
                // daily-bunker-survey reason sends "NavigateBunkerTab", the ROB-as-per-survey
                // reason sends "NavigateBunkerEvent", and any other reason sends nothing. These
                // messages go out before the close below.
                if(SelectedRobDiff != null)
                {
                    if(SelectedRobDiff.Identifier == EnumsHelper.GetKeyValue(ReasonForROBDifferenceEnum.ChangedConsBasedOnDailyBunkerSurvey))
                    {
                        Messenger.Default.Send(true, "NavigateBunkerTab");
                    }
                    else if (SelectedRobDiff.Identifier == EnumsHelper.GetKeyValue(ReasonForROBDifferenceEnum.ChangeROBAsPerSurvey))
                    {
                        Messenger.Default.Send(true, "NavigateBunkerEvent");
                    }
                }

                // In data-correction view, the saved event's ids and FromDate are taken from the
                // sender, not from PortEventDetails, and are sent to update later events; closing
                // is then left to UpdateFutureEventsForPortCall. In every other case the change is
                // broadcast and the screen closes at once.
                if (this._isDataCorrectionView && portCall != null)
                {
                    var request = new UpdateFutureEventsForPortCallRequest
                    {
                        VesselId = portCall.VesId,
                        PosId = portCall.PosId,
                        PsfId = portCall.PsfId,
                        PpfId = portCall.PpfId,
                        FromDate = portCall.FromDate
                    };

                    // The task is not awaited, so this handler returns before the update finishes.
                    // The called method catches its own exceptions and shows them, so a failure
                    // still reaches the user.
                    var task = this.UpdateFutureEventsForPortCall(request);
                }
                else
                {
                    // Subscribers to "PortCallEventCreatedOrUpdated" receive the event's PpfId,
                    // false, and whether cargo came from the service, which is false when
                    // PortEventDetails is null.
                    Messenger.Default.Send(new PortCallEventEntityResult(PortEventDetails?.PpfId, false, PortEventDetails?.IsCargoAddedFromService ?? false), "PortCallEventCreatedOrUpdated");
                    this.CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Updates the future events for port call.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        private async Task UpdateFutureEventsForPortCall(UpdateFutureEventsForPortCallRequest request)
        {
            // The busy mark is removed in finally, so it is cleared on success, on failure and on
            // the early return alike.
            this.AddIsBusy();
            // A failure while updating later events is shown to the user and skips the refresh or
            // notification and the close below, so the screen stays open.
            try
            {
                await this.PortEventDetails.UpdateFutureEventsForPortNoonAsync(request);
            }
            catch (Exception ex)
            {
                this.VMService.DialogService.Alert(ex.Message);
                return;
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // After a successful update, a RefreshPendingReview callback, when set, takes the
            // place of the broadcast. The screen closes in both cases.
            if (this.RefreshPendingReview != null)
            {
                this.RefreshPendingReview();
            }
            else
            {
                Messenger.Default.Send(new PortCallEventEntityResult(PortEventDetails?.PpfId, false, PortEventDetails?.IsCargoAddedFromService ?? false), "PortCallEventCreatedOrUpdated");
            }
            this.CloseAfterSave();

        }

        /// <summary>
        /// Gets the port event detail request.
        /// </summary>
        /// <returns></returns>
        private PortEventRequest GetPortEventDetailRequest()
        {
            // Requires _parameter to be set. Only PosId, PsfId and VesselId are copied into the
            // request.
            return new PortEventRequest
            {
                PosId = this._parameter.PosId,
                PsfId = this._parameter.PsfId,
                VesselId = this._parameter.VesselId
            };
        }

        /// <summary>
        /// Gets the PortNoon and consumption details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetPortEventDetailsAsync(PortEventRequest request, CancellationToken token)
        {
            // Cancellation is swallowed and leaves response null, so a cancelled load changes
            // nothing. Any other exception still propagates after the busy mark is removed.
            PortEventDetails response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetPortNoonAndConsumptionDetails(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null)
            {
                // ProcessResult sees the raw response before the child view model is built from
                // it.
                this.ProcessResult(response);

                // The end of today, 23:59:59 on the current local date, is used as the upper date
                // limit.
                DateTime currentDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);

                PortEventDetailsViewModel portEventDetails = new PortEventDetailsViewModel(response, base.NavigationContext);

                portEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP;
                // Arrival events always get the end-of-today limit. Other types use the header
                // FAOP date and fall back to end of today when it is missing. Likewise, the
                // validation message is "current" for Arrival or when there is no parameter.
                portEventDetails.FaopOrMaxDate = string.Equals(response.PpfId, EnumsHelper.GetKeyValue(PortEventType.Arrival)) ? currentDate : (HeaderDates?.FaopDate ?? currentDate);                
                // LATEST_NOON_DATE & NEXT_NOON_DATE to validate Noon report mandatory;
                portEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate;
                portEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate;
                portEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
                portEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;
                portEventDetails.FaopValidationDate = _latestPortCall?.EventDate;
                portEventDetails.FaopValidationMessage = !string.Equals(response.PpfId, EnumsHelper.GetKeyValue(PortEventType.Arrival)) && _parameter != null ? _parameter.FaopValidationMessage : "current";
                portEventDetails.FaopValidationMaxMessage = _latestPortCall?.EventDate != null ? "latest port call event" : "";
                //EOSP
                portEventDetails.EospValidationDate = _eospDetails?.FromDate;

                portEventDetails.MaxVesselDraft = (float?)_maxDraftValue;

                // The loaded model replaces PortEventDetails only after all limits are copied.
                // Here SetStartMarkDirty runs before the validation sets are added, the reverse of
                // the order in CreateNewPortEventDetails.
                this.PortEventDetails = portEventDetails;
                this.PortEventDetails.SetStartMarkDirty();

                // Unlike the new-event path, a loaded noon event is not flagged
                // PsfIsInCompleteEvent. Draft, ice, entry event, security and berth values are not
                // assigned here.
                if (string.Equals(this.PortEventDetails.PpfId, EnumsHelper.GetKeyValue(PortEventType.Noon)))
                {
                    this.PortEventDetails.AddNoonValidations();
                    this.PortEventDetails.GetWindForceIdForCurrentWindSpeed = OnWindSpeedChanged;
                }
                else
                {
                    this.PortEventDetails.AddFaopValidations();
                }

                this.PortEventDetails.AddAdditionalAttributeValidation();

                this.PortEventDetails.GetEventName += GetEventName;
                this.PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                this.PortEventDetails.FromDateChanged += OnFromDateChanged;
                this.PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
                this.PortEventDetails.PropertyChanged += OnPropertyChanged;
            }
        }

        /// <summary>
        /// Get the Port Rob details for Faop port event,w.r.t requested psfid
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="posId"></param>
        /// <param name="psfId"></param>
        /// <param name="ppfId"></param>
        /// <param name="lastEventDate"></param>
        /// <returns></returns>
        private async Task SetROBSummaryForFaopPortEventAsync(string vesselId, string posId, string psfId, string ppfId, DateTime lastEventDate, CancellationToken token)
        {
            // One request object is shared by the four ROB loaders, with lastEventDate passed as
            // LatestEventDate.
            var request = new PortEventRobSummaryRequest()
            {
                PosId = posId,
                PsfId = psfId,
                PpfId = ppfId,
                VesselId = vesselId,
                LatestEventDate = lastEventDate
            };

            // A fresh summary replaces any earlier one before the loaders start, so results from a
            // previous call are dropped and each loader fills one property of the new object.
            // Creating it here also satisfies the null check in CreateNewPortEventDetails, even if
            // every load is later cancelled.
            this._portRobDetailSummary = new PortEventROBSummary();
            this.AddIsBusy();
            try
            {
                // The six loads run concurrently, and the outer busy mark holds across all of
                // them. Only cancellation is caught here; WhenAll waits for every task to finish
                // before rethrowing any other failure.
                await Task.WhenAll(this.SetPrevRunningHrsForPortEventAsync(posId, psfId, token),
                                     this.SetWasteRobForPortEventAsync(request, token),
                                     this.SetFeshWaterRobForPortEventAsync(request, token),
                                     this.SetLubOilRobForPortEventAsync(request, token),
                                     this.SetFuelSummaryForPortEventAsync(request, token),
                                     this.SetBallastTankCapacityAsync(request.VesselId, token));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

        }

        /// <summary>
        /// Gets the previous running hrs for port event for the current voyage,for the passed posid and psfid.
        /// </summary>
        /// <param name="posId">The position identifier.</param>
        /// <param name="psfId">The Port Step Function identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetPrevRunningHrsForPortEventAsync(string posId, string psfId, CancellationToken token)
        {
            // Previous running hours are requested by posId and psfId only. Cancellation leaves
            // response null and the summary untouched.
            List<PortEngineRunningHours> response = null;
            this.AddIsBusy();
            try
            {
                var request = new GetPrevRunningHrsForPortEventRequest()
                {
                    PosId = posId,
                    PsfId = psfId
                };
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetPrevRunningHrsForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // A null or empty result, or a missing summary, leaves RunningHours unchanged.
            if (response != null && response.Any() && this._portRobDetailSummary != null)
            {
                // The summary is locked because the sibling loaders started by
                // SetROBSummaryForFaopPortEventAsync write to the same object.
                lock (this._portRobDetailSummary)
                {
                    //remove duplicates w.r.t part name
                    response = FilterDuplicatePrevRunningHrs(response);
                    this._portRobDetailSummary.RunningHours = response;
                }
            }
        }

        /// <summary>
        /// Keeps one row per PartName: the first row with PreviousHours above zero, or else the
        /// group's first row, treating null hours as zero. For example, three "ME" rows with hours
        /// null, 120 and 150 reduce to the 120 row. Groups keep the order in which each part name
        /// first appears, and rows with a null PartName form one group.
        /// </summary>
        private List<PortEngineRunningHours> FilterDuplicatePrevRunningHrs(List<PortEngineRunningHours> prevRunningHrs)
        {
            return prevRunningHrs.GroupBy(obj => obj.PartName).SelectMany(obj => new List<PortEngineRunningHours>() { obj.FirstOrDefault(runHrs => runHrs.PreviousHours.GetValueOrDefault() > 0) ?? obj.FirstOrDefault() }).ToList();
        }

        /// <summary>
        /// Gets the Waste Rob for port event for the current voyage,for the passed psf and pod.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetWasteRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            // Cancellation leaves response null, and only a non-empty result replaces WasteRob on
            // the shared summary.
            List<PortEventAttributeDetail> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetWasteRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any() && this._portRobDetailSummary != null)
            {
                // When the view cannot be edited, every row is marked read-only before it is
                // stored.
                if (!this.CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }
                lock (this._portRobDetailSummary)
                {
                    // Written under the summary lock, as in the other concurrent loaders.
                    this._portRobDetailSummary.WasteRob = response;
                }
            }
        }

        /// <summary>
        /// Gets the Fesh Water Rob for port event for the current voyage,for the passed psf and pod.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetFeshWaterRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            // Follows the same pattern as the waste loader; only a non-empty result replaces
            // FreshWaterRob.
            List<PortEventAttributeDetail> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetFeshWaterRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Rows are made read-only when the view cannot be edited, and are then stored under
            // the summary lock.
            if (response != null && response.Any() && this._portRobDetailSummary != null)
            {
                if (!this.CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }
                lock (this._portRobDetailSummary)
                {
                    this._portRobDetailSummary.FreshWaterRob = response;
                }
            }
        }

        /// <summary>
        /// Gets the LubOil Rob for port event for the current voyage,for the passed psf and pod.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetLubOilRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            // Follows the same pattern as the waste loader; only a non-empty result replaces
            // LubOilRob, with rows made read-only when the view cannot be edited.
            List<PortEventAttributeDetail> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetLubOilRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any() && this._portRobDetailSummary != null)
            {
                if (!this.CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }
                lock (this._portRobDetailSummary)
                {
                    this._portRobDetailSummary.LubOilRob = response;
                }
            }
        }

        /// <summary>
        /// Gets the Fuel Rob for port event for the current voyage,for the passed psf and pod.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetFuelSummaryForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            // Follows the same pattern as the waste loader; cancellation or an empty result leaves
            // the fuel breakdown unchanged.
            List<PortEventAttributeDetail> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any() && this._portRobDetailSummary != null)
            {
                if (!this.CanEditView)
                {
                    response.ForEach(obj => obj.IsReadOnly = true);
                }
                lock (this._portRobDetailSummary)
                {
                    // The fuel result is stored as FuelRobBreakDown on the shared summary.
                    this._portRobDetailSummary.FuelRobBreakDown = response;
                }
            }
        }

        #endregion

    }
}
