/*
 * Builds the port event details child view model for this screen, loads the ROB data it shows, and
 * handles the result of its save. CreateNewPortEventDetails makes a blank child for a new event,
 * and SetPortEventDetailsAsync loads an existing one by psfId. Both copy header dates, draft
 * limits and validation messages onto the child, pick noon or FAOP validations from its ppfId, and
 * hook the child's callbacks back to this view model. SetROBSummaryForFaopPortEventAsync replaces
 * _portRobDetailSummary and fills it through concurrent fetches, each writing its own property
 * under a lock on that shared object. CreateNewPortEventDetails does nothing until that summary
 * exists, so the summary must be set up before it is called. After a successful save, the handler
 * may request bunker navigation, then either updates later events in the data-correction view or
 * broadcasts PortCallEventCreatedOrUpdated, and closes the screen.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
        public partial class AddEditPortFaopViewModel : BaseNavigationViewModel
    {
        #region Instance Methods
        /// <summary>
        /// Does nothing when any id is blank or the ROB summary is still null, so PortEventDetails
        /// keeps whatever value it already had.
        /// </summary>
        private void CreateNewPortEventDetails(string vesselId, string posId, string ppfId, DateTime fromDate)
        {
            if (!string.IsNullOrWhiteSpace(vesselId) && !string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(ppfId) && _portRobDetailSummary != null)
            {
                // In NRS mode the child is seeded from the port call details in the parameter and
                // takes FromDateTime from its own FromDate. The vesselId, ppfId, posId and
                // fromDate arguments are used only in the other branch.
                if (_parameter.IsNrsMode)
                {
                    PortEventDetails = new PortEventDetailsViewModel(_parameter.PortCallDetails, NavigationContext);
                    PortEventDetails.FromDateTime = PortEventDetails.FromDate;
                }
                else
                {
                    PortEventDetails = new PortEventDetailsViewModel(NavigationContext);
                    PortEventDetails.VesId = vesselId;
                    PortEventDetails.PpfId = ppfId;
                    PortEventDetails.PosId = posId;
                    PortEventDetails.FromDateTime = fromDate;
                }
                // Draft readings for a new event are copied only outside NRS mode.
                if (_portDraftDetailForAdd != null && !_parameter.IsNrsMode)
                {
                    PortEventDetails.ForwardDraft = _portDraftDetailForAdd.ForeDraft;
                    PortEventDetails.MidDraft = _portDraftDetailForAdd.MidDraft;
                    PortEventDetails.AftDraft = _portDraftDetailForAdd.AfterDraft;
                    // The mean uses fore and aft only, and a missing side counts as zero. For
                    // example, fore 8.0 with aft null gives 4.0, and fore 8.0 with aft 6.0 gives
                    // 7.0. When both are null the mean stays null.
                    PortEventDetails.MeanDraft = (_portDraftDetailForAdd.AfterDraft.HasValue || _portDraftDetailForAdd.ForeDraft.HasValue)
                        ? (_portDraftDetailForAdd.ForeDraft.GetValueOrDefault() + _portDraftDetailForAdd.AfterDraft.GetValueOrDefault()) / 2
                        : (decimal?)null;
                }
                // When HeaderDates is null, every date and id below becomes null and
                // IsNoonReportMandatory becomes false.
                PortEventDetails.LastUpdatedEventDate = HeaderDates?.EOSP;
                PortEventDetails.FaopOrMaxDate = HeaderDates?.FaopDate;
                PortEventDetails.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate;
                PortEventDetails.NextPortNoonDate = HeaderDates?.NextNoonReportDate;
                PortEventDetails.LastNoonReportId = HeaderDates?.LatestNoonReportId;
                PortEventDetails.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;
                // Falls back to "current" when there is no navigation parameter.
                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                PortEventDetails.FaopValidationDate = _latestPortCall?.EventDate;
                // The max message is filled only when a latest port call date exists, and is empty
                // otherwise.
                PortEventDetails.FaopValidationMaxMessage = (_latestPortCall?.EventDate != null ? "latest port call event" : "");
                PortEventDetails.EospValidationDate = _eospDetails?.FromDate;
                PortEventDetails.IsEventInIceCondition = _parameter != null && _parameter.IsEventInIceCondition;
                PortEventDetails.EntryEventId = _parameter?.EntryEventId;
                PortEventDetails.Entity.IceDistance = _parameter?.IceDistance;
                // A null _maxDraftValue stays null, and any other value is converted to float?.
                PortEventDetails.MaxVesselDraft = (_maxDraftValue != null) ? (float?)_maxDraftValue : null;
                // Sets a default security level only when the list has items and the child has no
                // PsfId yet. The first item is used.
                if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
                    PortEventDetails.SecurityLevel = SecurityList.FirstOrDefault().Identifier;
                // NOOP events get noon validations and the wind speed to wind force callback, and
                // outside NRS mode they are flagged as incomplete. Every other event type gets
                // FAOP validations.
                if (string.Equals(PortEventDetails.PpfId, PortEventType.NOOP.GetKeyValue()))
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

                // Additional attribute validation is added for every event type.
                PortEventDetails.AddAdditionalAttributeValidation();
                PortEventDetails.SetStartMarkDirty();
                
                // These subscriptions connect the child back to this view model: event name
                // lookup, engine validation, from-date changes, save results and property changes.
                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                PortEventDetails.FromDateChanged += OnFromDateChanged;
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
                PortEventDetails.PropertyChanged += OnPropertyChanged;
            }
        }

        /// <summary>
        /// Returns null when no navigation parameter was supplied.
        /// </summary>
        private string GetEventName()
        {
            return _parameter?.EventName;
        }

        /// <summary>
        /// Keeps the running hours date in step with the child's from date. Senders of any other
        /// type are ignored.
        /// </summary>
        private void OnFromDateChanged(object sender, EventArgs e)
        {
            var portEntity = sender as PortEventDetailsViewModel;
            if (portEntity != null)
            {
                this.UpdateRunningHrsDate(portEntity.FromDate);
            }
        }

        /// <summary>
        /// Runs when the child reports a save. A null argument or a false Data value leaves the
        /// screen as it is.
        /// </summary>
        private void PortEventDetailsSaveExecuted(object sender, Common.Events.EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                PortEventDetailsViewModel saveSuccess = sender as PortEventDetailsViewModel;
                // A selected ROB difference reason of Bunker or Intended sends its navigation
                // message before either of the closing paths below runs.
                if(SelectedRobDiff!=null)
                {
                    if (SelectedRobDiff.Identifier == ReasonForROBDifferenceEnum.Bunker.GetKeyValue())
                    {
                        Messenger.Default.Send<bool>(true, "NavigateBunkerTab");
                    }
                    else if (SelectedRobDiff.Identifier == ReasonForROBDifferenceEnum.Intended.GetKeyValue())
                    {
                        Messenger.Default.Send<bool>(true, "NavigateBunkerEvent");
                    }
                }
                
                // In the data-correction view the returned task is not awaited, so this handler
                // returns at once. The broadcast and the close then happen inside
                // UpdateFutureEventsForPortCall, after the update succeeds.
                if (_isDataCorrectionView && saveSuccess!=null)
                {
                    var request = new UpdateFutureEventsForPortCallRequest
                    {
                        VesselId = saveSuccess.VesId,
                        PosId = saveSuccess.PosId,
                        PsfId = saveSuccess.PsfId,
                        PpfId = saveSuccess.PpfId,
                        FromDate = saveSuccess.FromDate
                    };
                    Task task = UpdateFutureEventsForPortCall(request);
                    return;
                }
                // Outside the data-correction view, the child's ppf id and cargo flag are
                // broadcast to listeners before the screen closes.
                Messenger.Default.Send<PortCallEventEntityResult>(new PortCallEventEntityResult(PortEventDetails?.PpfId, false, PortEventDetails?.IsCargoAddedFromService ?? false), "PortCallEventCreatedOrUpdated");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// The busy indicator covers only the service call. It is removed by finally on both
        /// success and failure.
        /// </summary>
        private async Task UpdateFutureEventsForPortCall(UpdateFutureEventsForPortCallRequest request)
        {
            AddIsBusy();
            try
            {
                // A failure of the update is shown to the user, and the screen stays open without
                // refreshing or notifying.
                await PortEventDetails.UpdateFutureEventsForPortNoonAsync(request);
            }
            catch (Exception ex)
            {
                // Any exception is reported by its message and ends the method, so neither the
                // refresh nor the close runs.
                VMService.DialogService.Alert(ex.Message);
                return;
            }
            finally { RemoveIsBusy(); }
            // When a RefreshPendingReview callback is set it replaces the broadcast. The screen
            // closes in both cases.
            if (RefreshPendingReview != null)
            {
                RefreshPendingReview();
            }
            else
            {
            Messenger.Default.Send<PortCallEventEntityResult>(new PortCallEventEntityResult(PortEventDetails?.PpfId, false, PortEventDetails?.IsCargoAddedFromService ?? false), "PortCallEventCreatedOrUpdated");
            }
            CloseAfterSave();
        }

            #region Data Loading Methods
            /// <summary>
            /// Replaces PortEventDetails with a child built from the stored event. A cancellation
            /// is swallowed and leaves response null, so the current child is kept. Other
            /// exceptions reach the caller after the busy indicator is removed.
            /// </summary>
            private async Task SetPortEventDetailsAsync(string psfId, CancellationToken token)
            {

                PortEventDetails response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortEventAndRobDetails(psfId, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (response != null)
                {
                    // currentDate is today at 23:59:59 and serves as the latest allowed moment.
                    var currentDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month,
                        DateTime.Today.Day, 23, 59,59);
                    var portDetailsViewModel = new PortEventDetailsViewModel(response, NavigationContext);
                    portDetailsViewModel.LastUpdatedEventDate = HeaderDates?.EOSP;
                    // Because ?: binds more loosely than ??, Arrival events always use
                    // currentDate. Other events use the header FAOP date, or currentDate when the
                    // header or its date is null.
                    portDetailsViewModel.FaopOrMaxDate = string.Equals(response.PpfId, PortEventType.Arrival.GetKeyValue()) ? currentDate : HeaderDates?.FaopDate ?? currentDate;
                    portDetailsViewModel.LastPortCallNoonDate = HeaderDates?.LatestNoonReportDate;
                    portDetailsViewModel.NextPortNoonDate = HeaderDates?.NextNoonReportDate;
                    portDetailsViewModel.LastNoonReportId = HeaderDates?.LatestNoonReportId;
                    portDetailsViewModel.IsNoonReportMandatory = HeaderDates?.IsNoonReportMandatory ?? false;
                    portDetailsViewModel.FaopValidationDate = _latestPortCall?.EventDate;
                    // Arrival events, and loads without a navigation parameter, use the message
                    // "current".
                    portDetailsViewModel.FaopValidationMessage = (string.Equals(response.PpfId, PortEventType.Arrival.GetKeyValue()) || _parameter == null) ? "current" : _parameter.FaopValidationMessage;
                    portDetailsViewModel.FaopValidationMaxMessage = (_latestPortCall?.EventDate != null ? "latest port call event" : "");
                    portDetailsViewModel.EospValidationDate = _eospDetails?.FromDate;
                    portDetailsViewModel.MaxVesselDraft = _maxDraftValue != null ? (float?)_maxDraftValue : null;

                    PortEventDetails = portDetailsViewModel;

                    PortEventDetails.SetStartMarkDirty();

                    // Uses the same validation choice as the create path, but never sets the
                    // incomplete-event flag.
                    if (string.Equals(PortEventDetails.PpfId, PortEventType.NOOP.GetKeyValue()))
                    {
                        PortEventDetails.AddNoonValidations();
                        PortEventDetails.GetWindForceIdForCurrentWindSpeed = OnWindSpeedChanged;
                    }
                    else
                    {
                        PortEventDetails.AddFaopValidations();
                    }

                    PortEventDetails.AddAdditionalAttributeValidation();
                    PortEventDetails.GetEventName += GetEventName;
                    PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                    PortEventDetails.FromDateChanged += OnFromDateChanged;
                    PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
                    PortEventDetails.PropertyChanged += OnPropertyChanged;
                }
            }

            /// <summary>
            /// A new empty summary is assigned before the fetches start, so data from an earlier
            /// load is dropped even if every fetch returns nothing.
            /// </summary>
            private async Task SetROBSummaryForFaopPortEventAsync(string vesselId, string posId, string psfId, string ppfId, DateTime lastEventDate, CancellationToken token)
            {
                var request = new PortEventRobSummaryRequest
                {
                    PosId = posId,
                    PsfId = psfId,
                    PpfId = ppfId,
                    VesselId = vesselId,
                    LatestEventDate = lastEventDate,
                };
                _portRobDetailSummary = new PortEventROBSummary();
                AddIsBusy();
                try
                {
                    // The fetches run concurrently and each fills a different part of the summary.
                    // A cancellation is swallowed here. Any other exception is rethrown after the
                    // busy indicator is removed.
                    await Task.WhenAll(
                        SetPrevRunningHrsForPortEventAsync(posId, psfId, token),
                        SetWasteRobForPortEventAsync(request, token),
                        SetFeshWaterRobForPortEventAsync(request, token),
                        SetLubOilRobForPortEventAsync(request, token),
                        SetFuelSummaryForPortEventAsync(request, token),
                        SetBallastTankCapacityAsync(request.VesselId, token)
                        );
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }

            /// <summary>
            /// Loads the previous engine running hours and stores them de-duplicated in the
            /// summary's RunningHours.
            /// </summary>
            private async Task SetPrevRunningHrsForPortEventAsync(string posId, string psfId, CancellationToken token)
            {
                List<PortEngineRunningHours> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPrevRunningHrsForPortEvent(new GetPrevRunningHrsForPortEventRequest
                    {
                        PosId = posId,
                        PsfId = psfId
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // A null or empty response leaves the summary untouched. The lock serialises
                // writes to the summary object that the sibling fetches share.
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
            /// Keeps one record per PartName: the first with PreviousHours above zero, or else the
            /// first record of the group. For example, part rows with PreviousHours null, 0 and 120
            /// keep the 120 row, and rows that are all null keep the first. Groups appear in the
            /// order their part names first appear.
            /// </summary>
            private List<PortEngineRunningHours> FilterDuplicatePrevRunningHrs(List<PortEngineRunningHours> prevRunningHrs)
            {
                return prevRunningHrs.GroupBy(obj => obj.PartName).SelectMany(obj => new List<PortEngineRunningHours>() { obj.FirstOrDefault(runHrs => runHrs.PreviousHours.GetValueOrDefault() > 0) ?? obj.FirstOrDefault() }).ToList();
            }

            /// <summary>
            /// Waste ROB rows are fetched with the shared request.
            /// </summary>
            private async Task SetWasteRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
            {
                List<PortEventAttributeDetail> response = null;

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetWasteRobForPortEvent(request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (response != null && response.Any() && _portRobDetailSummary != null)
                {
                    // When the view cannot be edited, every returned row is marked read-only
                    // before it is stored.
                    if (!CanEditView)
                        response.ForEach(obj => obj.IsReadOnly = true);
                    lock (_portRobDetailSummary)
                    {
                        _portRobDetailSummary.WasteRob = response;
                    }
                }
            }

            /// <summary>
            /// Fresh water ROB works the same way as waste: it skips empty results, marks rows
            /// read-only when the view is not editable, and writes under the summary lock.
            /// </summary>
            private async Task SetFeshWaterRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
            {
                List<PortEventAttributeDetail> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetFeshWaterRobForPortEvent(request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (response != null && response.Any() && _portRobDetailSummary != null)
                {
                    if (!CanEditView)
                        response.ForEach(obj => obj.IsReadOnly = true);
                    lock (_portRobDetailSummary)
                    {
                        _portRobDetailSummary.FreshWaterRob = response;
                    }
                }
            }

            /// <summary>
            /// Lube oil ROB fills LubOilRob following the same steps as the other fetches.
            /// </summary>
            private async Task SetLubOilRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
            {
                List<PortEventAttributeDetail> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetLubOilRobForPortEvent(request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (response != null && response.Any() && _portRobDetailSummary != null)
                {
                    if (!CanEditView)
                        response.ForEach(obj => obj.IsReadOnly = true);
                    lock (_portRobDetailSummary)
                    {
                        _portRobDetailSummary.LubOilRob = response;
                    }
                }
            }

            /// <summary>
            /// The fuel ROB breakdown fills FuelRobBreakDown following the same steps, and empty
            /// results keep the summary's previous value.
            /// </summary>
            private async Task SetFuelSummaryForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
            {
                List<PortEventAttributeDetail> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetFuelSummaryForPortEvent(request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (response != null && response.Any() && _portRobDetailSummary != null)
                {
                    if (!CanEditView)
                        response.ForEach(obj => obj.IsReadOnly = true);
                    lock (_portRobDetailSummary)
                    {
                        _portRobDetailSummary.FuelRobBreakDown = response;
                    }
                }
            }


        #endregion
        #endregion
     }
}
