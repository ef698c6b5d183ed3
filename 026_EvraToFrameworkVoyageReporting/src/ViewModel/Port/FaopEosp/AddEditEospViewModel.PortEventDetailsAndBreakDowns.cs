/*
 * Builds and wires the port event editor for an EOSP add/edit screen, then finishes its save by
 * optionally copying the saved values into the sea passage noon report. CreateNewPortEventDetails
 * fills a new PortEventDetailsViewModel from the navigation parameter, the add-time draft, the
 * header dates and the security list. It then attaches validations and subscribes this view model
 * to the child's events. A from-date change refreshes the running hours date and restarts the ROB
 * reload under a new cancellation token. A successful save may update future events first. It then
 * either pushes drafts, running hours and fuel, lube, fresh water and waste ROB values into
 * SeaPassageEospDetails and saves them, or just notifies listeners and closes.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    /// <summary>
    /// The view model class for add/edit EOSP
    /// </summary>
    public partial class AddEditEospViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Creates a new port event details.
        /// </summary>
        /// <param name="vesselId">The vessel ID.</param>
        /// <param name="posId">The pos ID.</param>
        /// <param name="ppfId">The ppf Id.</param>
        /// <param name="fromDate">Port call from date</param>
        private void CreateNewPortEventDetails(string vesselId, string posId, string ppfId, DateTime fromDate)
        {
            // Nothing is created unless all three IDs are non-blank and the ROB summary is loaded;
            // otherwise PortEventDetails keeps its previous value and no handlers are attached.
            if ((!string.IsNullOrWhiteSpace(vesselId)) && (!string.IsNullOrWhiteSpace(posId)) && (!string.IsNullOrWhiteSpace(ppfId)) && (_portRobDetailSummary != null))
            {
                if (_parameter.IsNrsMode)
                {
                    // In NRS mode the details come from the passed port call, and FromDateTime is
                    // seeded from that object's own FromDate, so the fromDate argument is not used
                    // in this branch.
                    PortEventDetails = new PortEventDetailsViewModel(_parameter.PortCallDetails, NavigationContext);
                    PortEventDetails.FromDateTime = PortEventDetails.FromDate;

                  
                }
                else
                {
                    // Outside NRS mode the event starts empty, identified only by the passed
                    // vessel, position and ppf IDs, and begins at fromDate.
                    PortEventDetails = new PortEventDetailsViewModel(NavigationContext);
                    PortEventDetails.VesId = vesselId;
                    PortEventDetails.PpfId = ppfId;
                    PortEventDetails.PosId = posId;
                    PortEventDetails.FromDateTime = fromDate;
                }

                // Draft defaults apply only outside NRS mode and only when an add-time draft
                // record was loaded.
                if (_portDraftDetailForAdd != null && !_parameter.IsNrsMode)
                {
                    PortEventDetails.ForwardDraft = _portDraftDetailForAdd.ForeDraft;
                    PortEventDetails.MidDraft = _portDraftDetailForAdd.MidDraft;
                    PortEventDetails.AftDraft = _portDraftDetailForAdd.AfterDraft;
                    // Mean draft averages fore and aft, counting a missing side as zero; e.g. fore
                    // 8.0 and aft null gives (8.0 + 0) / 2 = 4.0. It is null only when both are
                    // missing, and mid draft never enters the mean.
                    PortEventDetails.MeanDraft = _portDraftDetailForAdd.AfterDraft != null || _portDraftDetailForAdd.ForeDraft != null ? ((_portDraftDetailForAdd.ForeDraft ?? 0M) + (_portDraftDetailForAdd.AfterDraft ?? 0M)) / 2 : (decimal?)null;
                }

                // The last-updated date falls back from the previous ROB event date to the header
                // EOSP date, and is null when neither exists.
                PortEventDetails.LastUpdatedEventDate = PreviousRobEventDate ?? (HeaderDates != null ? HeaderDates.EOSP : null);
                PortEventDetails.FaopOrMaxDate = HeaderDates != null ? HeaderDates.FaopDate : null;
                PortEventDetails.FaopValidationMessage = _parameter != null ? _parameter.FaopValidationMessage : "current";
                PortEventDetails.FaopValidationDate = _latestPortCall != null ? _latestPortCall.EventDate : null;
                // The max-date message is set only when a latest port call with an event date
                // exists; otherwise it is empty.
                PortEventDetails.FaopValidationMaxMessage = _latestPortCall != null && _latestPortCall.EventDate != null ? "latest port call event" : string.Empty;
                PortEventDetails.MaxVesselDraft = _maxDraftValue != null ? (float?)_maxDraftValue : null;
                PortEventDetails.IsEventInIceCondition = _parameter != null ? _parameter.IsEventInIceCondition : false;
                PortEventDetails.EntryEventId = _parameter != null ? _parameter.EntryEventId : null;

                // A default security level, the first entry of the list, is chosen only when the
                // event has no PsfId yet, so an existing event keeps its own level.
                if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(PortEventDetails.PsfId))
                {
                    PortEventDetails.SecurityLevel = SecurityList.FirstOrDefault().Identifier;
                }

                // At-sea events get noon validations and a wind force lookup callback; every other
                // event type gets FAOP validations instead.
                if (string.Equals(PortEventDetails.PpfId, EnumsHelper.GetKeyValue(PortEventType.AtSea)))
                {
                    if (!_parameter.IsNrsMode)
                    {
                        // When NRS mode is enabled, EOSP can't be set to NIGHT VOYAGE as NRS events do not have enough information to set an EOSP as night voyage(need second engine power for night voyage determination)
                        // Indicates the event is in In Complete Condition
                        PortEventDetails.PsfIsInCompleteEvent = true;
                    }

                    // Get wind force Id for current wind speed value while loading EOSP.
                    PortEventDetails.GetWindForceIdForCurrentWindSpeed = OnWindSpeedChanged;
                    PortEventDetails.AddNoonValidations();
                }
                else
                {
                    // Noon report dates and the mandatory flag are copied for each non-at-sea
                    // event except first arrival at pilot station.
                    if (!string.Equals(PortEventDetails.PpfId, EnumsHelper.GetKeyValue(PortEventType.FirstArrivalPilotStation)))
                    {
                        // Sets noon report related information.
                        PortEventDetails.LastPortCallNoonDate = HeaderDates != null ? HeaderDates.LatestNoonReportDate : null;
                        PortEventDetails.NextPortNoonDate = HeaderDates != null ? HeaderDates.NextNoonReportDate : null;
                        PortEventDetails.IsNoonReportMandatory = HeaderDates != null ? HeaderDates.IsNoonReportMandatory : false;
                        PortEventDetails.LastNoonReportId = HeaderDates != null ? HeaderDates.LatestNoonReportId : null;
                    }

                    PortEventDetails.AddFaopValidations();
                }

                // Subscriptions come after all the assignments above, so any events the child
                // raised while these defaults were set reach none of these handlers.
                PortEventDetails.SetStartMarkDirty();
                PortEventDetails.GetEventName += GetEventName;
                PortEventDetails.ValidateEngineDetails += ValidateChildObjects;
                PortEventDetails.FromDateChanged += OnFromDateChanged;
                PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;
                PortEventDetails.PropertyChanged += OnPropertyChanged;
              
            }

        }

        /// <summary>
        /// Supplies the event name to the child on request; returns null when there is no
        /// navigation parameter.
        /// </summary>
        private string GetEventName()
        {
            return _parameter?.EventName;
        }

        /// Handles the from date change of the port event
        /// <param name="sender">From Date</param>
        /// <param name="e">Event args</param>
        private void OnFromDateChanged(object sender, EventArgs e)
        {
            // Only reacts when raised by a PortEventDetailsViewModel; any other sender is ignored,
            // and the delay description is not reset either.
            var eventObj = sender as PortEventDetailsViewModel;

            if (eventObj != null)
            {
                UpdateRunningHrsDate(eventObj.FromDate);

                // The check uses the navigation parameter's PpfId, not the child's. For every type
                // other than first arrival at pilot station, any pending ROB reload is released
                // before a new one starts.
                if (_parameter.PpfId != EnumsHelper.GetKeyValue(PortEventType.FirstArrivalPilotStation))
                {
                    // Get rob latest rob detail
                    ReleaseCurrentCancelationToken();

                    // The reload runs with a fresh token source and its task is not awaited, so
                    // the delay description below is set before the ROB details are reset.
                    var tokenSource = CreateCurrentCancelationToken();

                    // Gets rob details based on port call event id
                    var getRobDetailTask = ResetRobDetailsAsync(eventObj, tokenSource);
                }

                // Set delay description
                SetDelayDescription();
            }
        }

        /// <summary>
        /// Proceeds only when the event payload is true; the async completion is started without
        /// awaiting, so this handler returns before saving finishes.
        /// </summary>
        private void PortEventDetailsSaveExecuted(object sender, Common.Events.EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                var response = sender as PortEventDetailsViewModel;

                // Finishes the save process and navigate to parent view
                PortEventDetailsSaveExecutedAsync(response);
            }
        }

        /// <summary>
        /// Save port call details contents
        /// </summary>
        private async Task PortEventDetailsSaveExecutedAsync(PortEventDetailsViewModel response)
        {
            // In the data-correction view, future events of the port call are updated first. On
            // failure the message is shown and the method returns early, so the noon report copy,
            // clean marking and closing are all skipped and the view stays open.
            if (_isDataCorrectionView && response != null)
            {
                // The busy indicator is raised here and lowered in finally, so it is lowered again
                // even when the update throws.
                AddIsBusy();
                try
                {
                    var request = new UpdateFutureEventsForPortCallRequest
                    {
                        VesselId = response.VesId,
                        PosId = response.PosId,
                        PsfId = response.PsfId,
                        PpfId = response.PpfId,
                        FromDate = response.FromDate
                    };
                    await PortEventDetails.UpdateFutureEventsForPortNoonAsync(request);
                }
                catch (Exception ex)
                {
                    VMService.DialogService.Alert(ex.Message);
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            //Check whether the current event has ROB edit permission, if so SeaPassageEospDetails loaded and passed in param the noon report details needs to be updated
            if ((EditROBVisible && CanEditRobs) && (SeaPassageEospDetails != null) && SeaPassageEospDetails.NoonReportNvaigation != null && _portCall != null)
            {
                // The noon report copy runs only when ROB editing is visible and allowed and the
                // sea passage details, their navigation part and the port call are all loaded;
                // otherwise the view is marked clean and closed directly.
                await GetSaveEOSPDetails();
            }
            else
            {
                ClearIsDirty();
                // A pending-review refresh callback, when set, replaces the messenger broadcast;
                // otherwise listeners on the "PortCallEventCreatedOrUpdated" token receive the
                // result.
                if(RefreshPendingReview != null)
                {
                    RefreshPendingReview?.Invoke();
                }
                else
                {
                    // This path passes the CII correction answer in the result, while the noon
                    // report path passes false.
                    Messenger.Default.Send(new PortCallEventEntityResult(PortEventDetails?.PpfId, false, PortEventDetails?.IsCargoAddedFromService ?? false, IsCIICorrectionCheckedYes), "PortCallEventCreatedOrUpdated");
                }
                CloseAfterSave();
            }
        }

        private async Task GetSaveEOSPDetails()
        {
            // Date and drafts come from _portCall; forward and aft are cast to float? for the noon
            // report, while mid and mean are assigned as they are.
            SeaPassageEospDetails.NoonReportNvaigation.Date = _portCall.FromDate;
            SeaPassageEospDetails.NoonReportVesselDraft.SpaDrftFwdD = (float?)_portCall.ForwardDraft;
            SeaPassageEospDetails.NoonReportVesselDraft.SpaDrftAftD = (float?)_portCall.AftDraft;
            SeaPassageEospDetails.NoonReportVesselDraft.SpaDraftMidD = _portCall.MidDraft;
            SeaPassageEospDetails.NoonReportVesselDraft.SpaDraftMeanD = _portCall.MeanDraft;

            if ((RunningHours != null) && (RunningHours.RunningHoursList != null) && SeaPassageEospDetails.VoyageRunningHourList != null)
            {
                // Each voyage running hour row is filled from the running hour entities, and that
                // entity list is rebuilt once per row.
                SeaPassageEospDetails.VoyageRunningHourList.ForEach(
                    x => SetRunningHourDetail(x, RunningHours.RunningHoursList.Select(r => r.Entity).ToList()));
            }

            // The fuel ROB merge runs only when the event's fuel breakdown has at least one row;
            // the noon fuel list is created on first use.
            if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown.Any())
            {
                if (SeaPassageEospDetails.NoonReportFuelROBList == null)
                {
                    SeaPassageEospDetails.NoonReportFuelROBList = new List<PortEventAttributeDetail>();
                }

                PortEventDetails.Entity.FuelRobBreakDown.ToList().ForEach(x =>
                {
                    // Indicative LSIFO rows are also written into FuelRob before being merged into
                    // the list like every other row.
                    if (x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.IndicativeLsifo))
                    {
                        SetFuelBreakDown(x, SeaPassageEospDetails.FuelRob);
                    }

                    // Rows match on ROB type, tank and attribute together; e.g. a row with the
                    // same type and tank but a different attribute does not match and is added as
                    // a new row under the sea passage's SpaId, while a full match only has its
                    // value overwritten.
                    var matchedRecord = SeaPassageEospDetails.NoonReportFuelROBList.FirstOrDefault(y => x.RobTypeId == y.RobTypeId && x.TankId == y.TankId && x.AttributeId == y.AttributeId);

                    if (matchedRecord != null)
                    {
                        matchedRecord.Value = x.Value;
                    }
                    else
                    {
                        SeaPassageEospDetails.NoonReportFuelROBList.Add(new PortEventAttributeDetail()
                        {
                            SpaId = SeaPassageEospDetails.SpaId,
                            AttributeId = x.AttributeId,
                            GrdId = x.GrdId,
                            IsDeleted = x.IsDeleted,
                            RobTypeId = x.RobTypeId,
                            TankId = x.TankId,
                            Value = x.Value
                        });
                    }
                });
            }

            // Lube oil and fresh water are copied only when the noon fresh water/lube oil section
            // exists, and only their cumulative consumption rows are used.
            if (SeaPassageEospDetails.NoonReportFreshWaterLubeOil != null)
            {
                LubeOil.FuelRobList.ToList().ForEach(
                                z =>
                                    z.RobDetails.Where(y => y.AttributeId == EnumsHelper.GetKeyValue(LubOilROBBreakDown.CumulativeConsumption)).ToList()
                                        .ForEach(x => SetLubeBreakDown(x.Entity, SeaPassageEospDetails.NoonReportFreshWaterLubeOil)));

                FreshWater.FuelRobList.ToList().ForEach(
                    z =>
                        z.RobDetails.Where(y => y.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.CumulativeConsumption)).ToList()
                            .ForEach(x => SetFreshWaterBreakDown(x.Entity, SeaPassageEospDetails.NoonReportFreshWaterLubeOil)));
            }

            // Waste values are copied when the event entity has a waste breakdown, again taking
            // only cumulative consumption rows, into the noon consumption capacity section.
            if (PortEventDetails.Entity.WasteRobBreakDown != null)
            {
                WasteRob.FuelRobList.ToList().ForEach(
                    z =>
                        z.RobDetails.Where(y => y.AttributeId == EnumsHelper.GetKeyValue(WasteROBBreakDown.CumulativeConsumption)).ToList()
                            .ForEach(x => SetWasteWaterBreakDown(x.Entity, SeaPassageEospDetails.NoonReportConsumptionCapacityRob)));
            }

            AddIsBusy();

            try
            {
                // Cancellation of the noon report save is swallowed, so the view is still marked
                // clean, listeners are notified and it closes; any other exception leaves the
                // method after the busy indicator is lowered.
                await VMService.DataService.VesselServiceCoreAPI.SaveNoonReportDetails(SeaPassageEospDetails, true, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            ClearIsDirty();

            if (RefreshPendingReview != null)
            {
                RefreshPendingReview?.Invoke();
            }
            else
            {
                Messenger.Default.Send(new PortCallEventEntityResult(PortEventDetails?.PpfId, false, PortEventDetails?.IsCargoAddedFromService ?? false, false), "PortCallEventCreatedOrUpdated");
            }
            CloseAfterSave();
        }

        #region PortWasteBreakDown

        /// <summary>
        /// Maps one waste row by ROB type to the bilge, sewage, slops or sludge field; other types
        /// are ignored, and a later row of the same type overwrites an earlier one.
        /// </summary>
        private void SetWasteWaterBreakDown(PortEventAttributeDetail x, NoonReportConsumptionCapacityRob posSeaPassageEntity)
        {
            if (x.RobTypeId == EnumsHelper.GetKeyValue(WasteType.BilgeWatertank))
            {
                posSeaPassageEntity.SpaRobbilge = x.Value;
            }
            else if (x.RobTypeId == EnumsHelper.GetKeyValue(WasteType.Sewage))
            {
                posSeaPassageEntity.SpaRobsewage = x.Value;
            }
            else if (x.RobTypeId == EnumsHelper.GetKeyValue(WasteType.Slops))
            {
                posSeaPassageEntity.SpaRobslops = x.Value;
            }
            else if (x.RobTypeId == EnumsHelper.GetKeyValue(WasteType.Sludge))
            {
                posSeaPassageEntity.SpaRobsludge = x.Value;
            }
        }

        #endregion

        #region PortFreshWaterBreakDown

        /// <summary>
        /// Boiler water goes to SpaFwRob as is, while technical water is cast to float?; other
        /// fresh water types change nothing.
        /// </summary>
        private void SetFreshWaterBreakDown(PortEventAttributeDetail x, NoonReportFreshWaterLubeOil posSeaPassageEntity)
        {
            if (x.RobTypeId == EnumsHelper.GetKeyValue(FreshWaterType.Boiler))
            {
                posSeaPassageEntity.SpaFwRob = x.Value;
            }
            else if (x.RobTypeId == EnumsHelper.GetKeyValue(FreshWaterType.Technical))
            {
                posSeaPassageEntity.SpaFwTechRob = (float?)x.Value;
            }
        }

        #endregion PortFreshWaterBreakDown

        #region PortLubeBreakDown

        /// <summary>
        /// Maps auxiliary, cylinder, crankcase and general lube oil rows to their noon report
        /// fields; other lube types leave the section unchanged.
        /// </summary>
        private void SetLubeBreakDown(PortEventAttributeDetail x, NoonReportFreshWaterLubeOil posSeaPassageEntity)
        {
            if (x.RobTypeId == EnumsHelper.GetKeyValue(LubOilType.AUX))
            {
                posSeaPassageEntity.SpaAuxLubeOilRob = x.Value;
            }
            else if (x.RobTypeId == EnumsHelper.GetKeyValue(LubOilType.CYL))
            {
                posSeaPassageEntity.SpaClyLubeOilRob = x.Value;
            }
            else if (x.RobTypeId == EnumsHelper.GetKeyValue(LubOilType.Crank))
            {
                posSeaPassageEntity.SpaCrankCaseRob = x.Value;
            }
            else if (x.RobTypeId == EnumsHelper.GetKeyValue(LubOilType.General))
            {
                posSeaPassageEntity.SpaGeneralLubeOilRob = x.Value;
            }
        }

        #endregion         
    }
}
