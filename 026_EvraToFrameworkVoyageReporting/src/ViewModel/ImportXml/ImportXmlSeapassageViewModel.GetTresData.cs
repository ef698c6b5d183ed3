/*
 * Fetches TRES sea-passage events for the current voyage activity and checks them before they are
 * imported. GetTresDataAsync builds a request from _parameter and VoyageActivity, wraps the
 * returned events into TresEvents, and loads the details of the last existing FAOP report, or an
 * empty baseline, to serve as the starting point for the checks. It then numbers the events inside
 * the activity date window and checks that an FAOP is present. Each in-window event type with no
 * existing report of its own must fall inside a noon-to-noon span after its predecessor. Finally
 * it flags propeller pitch change events against the baseline pitch values and refreshes the
 * counts; every service call is bracketed by AddIsBusy/RemoveIsBusy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.VoyageReporting.TRES;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    public partial class ImportXmlSeapassageViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Cancellation of the TRES call is swallowed and leaves the response null, so all
        /// processing below is skipped. Cancellation of the noon-report call only leaves
        /// lastNoonData unchanged.
        /// </summary>
        private async Task GetTresDataAsync(CancellationToken token)
        {
            TresRequest request = new TresRequest();
            request.ActivityId = _parameter.PosId;
            request.EndDate = VoyageActivity.ToDate;
            request.StartDate = VoyageActivity.FromDate;
            request.VesselId = _parameter.VesselId;
            request.VesselReferenceId = TresVesRefId;

            TresIntegrationResponse tresIntegrationResponse = null;
            AddIsBusy();
            try
            {
                tresIntegrationResponse = await VMService.DataService.VesselServiceCoreAPI.GetTresSeaPassageEventData(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs on success, cancellation or any other exception, so the busy counter raised
                // just before the try is always lowered again.
                RemoveIsBusy();
            }
            if (tresIntegrationResponse != null)
            {
                var response = tresIntegrationResponse.TresEvents;
                if (response != null && response.Any())
                {
                    // TresEvents is replaced only when events came back; an empty or null list
                    // keeps the previous collection, which the loops below still walk.
                    TresEvents = new SpecialisedObservableCollection<ExternalIntegrationResponseWrapper>(response.Select(edu => new ExternalIntegrationResponseWrapper(edu, NavigationContext, false, IsStormGeoIntegration)));
                }
                if (!string.IsNullOrWhiteSpace(tresIntegrationResponse.SuccessOrErrorMessage))
                {
                    // Shown whenever the service sent any text, whether it reports success or an
                    // error.
                    VMService.DialogService.Alert(tresIntegrationResponse.SuccessOrErrorMessage);
                }

                ExternalIntegrationResponseWrapper previousdetails = null;
                if (_parameter != null && _parameter.SeaPassageEvents != null && _parameter.SeaPassageEvents.Any())
                {
                    // Only FAOP records pass the filter, and the last one in list order becomes
                    // the baseline.
                    SeaPassageReportDetails prevRecord = _parameter.SeaPassageEvents.Where(s => s.PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.FAOP)).ToList().LastOrDefault();
                    if (prevRecord != null)
                    {
                        // A null report date becomes default(DateTime). This wrapper is passed as
                        // tresPrevData so the fetch fills in its FAOP or NOON details.
                        previousdetails = new ExternalIntegrationResponseWrapper(new ExternalIntegrationResponse() { EventDate = prevRecord.Date ?? new DateTime() },
                            NavigationContext, false, IsStormGeoIntegration);
                        if (EnumsHelper.GetEnumById<SeaPassageActivityType>(prevRecord.PositionListActivityType) == SeaPassageActivityType.FAOP)
                        {
                            await FetchPreviousFaopDetails(
                                 previousdetails: null,
                                 tresPrevData: previousdetails,
                                 prevRecord.SeaPostionActivityId,
                                 token: token);
                        }
                        else
                        {
                            await FetchPreviousNoonEospDetails(
                                 previousdetails: null,
                                 tresPrevData: previousdetails,
                                 spaId: prevRecord.SeaPostionActivityId,
                                 token: token);
                        }
                    }
                }
                // With no earlier FAOP report, an empty baseline is created and filled by
                // SetFaopPrevDetailAsync, so previousdetails is never null below.
                if (previousdetails == null)
                {
                    previousdetails = new ExternalIntegrationResponseWrapper(new ExternalIntegrationResponse(), NavigationContext, false, IsStormGeoIntegration);
                    await SetFaopPrevDetailAsync(
                         previousdetails: null,
                         tresPrevData: previousdetails,
                         token: token);
                }
                bool _isFAOPExists = false;
                if (_parameter.SeaPassageEvents != null && _parameter.SeaPassageEvents.Any())
                {
                    _isFAOPExists = _parameter.SeaPassageEvents.Any(x => x.PositionListActivityType == SeaPassageActivityType.FAOP.GetKeyValue());
                    // When the last recorded event is ShipManoeuvring, the noon report details for
                    // that activity are loaded into lastNoonData.
                    if (_parameter.SeaPassageEvents.LastOrDefault() != null && _parameter.SeaPassageEvents.LastOrDefault().PositionListActivityType == SeaPassageActivityType.ShipManoeuvring.GetKeyValue())
                    {
                        AddIsBusy();
                        try
                        {
                            lastNoonData =
                                await VMService.DataService.VesselServiceCoreAPI.GetNoonReportDetails(new GetNoonReportDetailsRequest()
                                {
                                    SpaId = _parameter.SeaPassageEvents.LastOrDefault().SeaPostionActivityId,
                                    PosId = _parameter.SeaPassageEvents.LastOrDefault().PositionListId
                                }, token);
                        }
                        catch (OperationCanceledException)
                        {

                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }
                }
                List<ExternalIntegrationResponseWrapper> validEventList = new List<ExternalIntegrationResponseWrapper>();
                string importFailureReason = null;
                #region Chronological Order Check
                // Index is 1-based over all TresEvents, while ValidIndex is 0-based over in-window
                // events only. With three events where the second is out of range, Index runs 1,
                // 2, 3 and ValidIndex runs 0, none, 1.
                int count = 0;
                int indexCount = 1;
                foreach (ExternalIntegrationResponseWrapper detail in TresEvents)
                {
                    detail.Index = indexCount++;

                    // The window includes both ends; a null ToDate leaves it open-ended.
                    if (VoyageActivity != null && VoyageActivity.FromDate != null && detail.EventDate != null && VoyageActivity.FromDate != null && detail.EventDate >= VoyageActivity.FromDate)
                    {
                        if (VoyageActivity.ToDate == null || detail.EventDate <= VoyageActivity.ToDate)
                        {
                            {
                                detail.ValidIndex = count;
                                count++;
                                validEventList.Add(detail);
                            }

                        }
                    }
                }
                int? validIndex = default;
                if (validEventList != null && validEventList.Any())
                {
                    if (!validEventList.Any(r => r.EventType == EnumsHelper.GetKeyValue(SeaPassageActivityType.FAOP))
                        && !_isFAOPExists)
                    {
                        #region Stoppage - Validation fails, show fleet faop reason if passed
                        // The batch is stopped only when neither the TRES events nor the existing
                        // reports contain an FAOP.
                        importFailureReason = "FAOP report is not created.";
                        #endregion
                    }
                    else
                    {
                        validIndex = 0;
                        bool isValid = true;
                        foreach (var detail in validEventList)
                        {
                            // An event type that already has a recorded report skips the timing
                            // checks. Once importFailureReason is set, later events are not
                            // checked, so only the first failure is kept.
                            isValid = _parameter.SeaPassageEvents != null && _parameter.SeaPassageEvents.Any(x => x.PositionListActivityType == EnumsHelper.GetKeyValue(detail.EventType));
                            if (!isValid && string.IsNullOrWhiteSpace(importFailureReason))
                            {
                                ExternalIntegrationResponseWrapper _previousDetails;
                                // The predecessor is the in-window event with ValidIndex one
                                // lower; the first in-window event is compared against the
                                // baseline from previous reports.
                                if (detail != null && detail.ValidIndex > 0 && validEventList.Any(x => x.ValidIndex == detail.ValidIndex - 1))
                                {
                                    _previousDetails = validEventList.Where(x => x.ValidIndex == detail.ValidIndex - 1).FirstOrDefault();
                                }
                                else
                                {
                                    _previousDetails = previousdetails;
                                }
                                if (detail != null && _previousDetails != null && _previousDetails.EventDate != null)
                                {
                                    #region StartDate & EndDate
                                    var startDate = _previousDetails.EventDate.Value;
                                    // endDate is the next noon after the predecessor. An event at
                                    // 08:00 gives 12:00 the same day, and one at 15:00 or exactly
                                    // 12:00 gives 12:00 the next day.
                                    DateTime endDate = startDate.Hour < 12 ? startDate.Date.AddHours(12) : startDate.Date.AddDays(1).AddHours(12);

                                    if (!(detail.EventDate >= startDate && detail.EventDate <= endDate))
                                    {
                                        // An event past the next noon passes only if a Noon report
                                        // already exists between the predecessor's date and that
                                        // noon.
                                        if (_parameter != null && (_parameter.SeaPassageEvents == null || !_parameter.SeaPassageEvents.Any(s => s.Date >= startDate && s.Date <= endDate && s.PositionListActivityType == SeaPassageActivityType.Noon.GetKeyValue())))
                                        {
                                            // The message names the missing noon's date in dd MMM
                                            // yyyy format, and validIndex is set to the
                                            // predecessor's ValidIndex.
                                            importFailureReason = $"Noon report {endDate.ToString("dd MMM yyyy")} missing";
                                            validIndex = _previousDetails.ValidIndex;
                                            isValid = false;
                                        }
                                    }
                                    else if (detail.EventDate >= startDate && detail.EventDate < endDate
                                                                        && detail.EventType == SeaPassageActivityType.ShipManoeuvring.GetDescription())
                                    {
                                        // A ShipManoeuvring event before the next noon records
                                        // that noon on the event, and validIndex is set to the
                                        // predecessor's ValidIndex.
                                        detail.InBetweenDateValidate = endDate;
                                        validIndex = _previousDetails.ValidIndex;
                                        isValid = false;
                                    }
                                    #endregion

                                }
                            }
                        }
                    }
                }

                #endregion

                #region  check Prop pitch change

                // Baseline pitch values come from the previous FAOP details when present,
                // otherwise from the previous NOON sea-passage details; with neither, they stay 0
                // and null.
                var vesCountfit = 0;
                float? vesPropPitch = null;
                if (previousdetails != null)
                {
                    if (previousdetails.FAOP != null && previousdetails.FAOP.PrevFaopDetail != null)
                    {
                        vesCountfit = previousdetails.FAOP.PrevFaopDetail.VesCountFit;
                        vesPropPitch = previousdetails.FAOP.PrevFaopDetail.VesPropPitch;

                    }
                    else if (previousdetails.NOON != null && previousdetails.NOON.PreviousSeaPassageDetails != null)
                    {
                        vesCountfit = previousdetails.NOON.PreviousSeaPassageDetails.VesCountFit;
                        vesPropPitch = previousdetails.NOON.PreviousSeaPassageDetails.VesPropellerPitch;
                    }
                } 
                #endregion
                #region Validate inBetween activity type
                TresEvents.ToList().ForEach((detail) =>
                {
                    if (detail != null && detail.EventDate != null && 
                        VoyageActivity != null && 
                        VoyageActivity.FromDate != null && 
                        detail.EventDate >= VoyageActivity.FromDate)
                    {
                        if (VoyageActivity.ToDate == null ||
                            detail.EventDate <= VoyageActivity.ToDate)
                        {
                            // The event type is compared with the tresEventType entry found at the
                            // PropPitchChange enum position.
                            if (detail.EventType == external.tresEventType[(int)EngineExternalIntegrationActionType.PropPitchChange])
                            {
                                #region Prop pitch change validation
                                // A null vesPropPitch makes the comparison false, so nothing is
                                // flagged. With a count of 4 and a pitch of -25 the event is
                                // flagged; with a pitch of -15 it is not.
                                if (vesCountfit >= 4 && vesPropPitch <= -20)
                                {
                                    ItemsToBeFixed itm = new ItemsToBeFixed(UIConstants.PropPitchChange, detail.EventType, detail);
                                    // Marks the event as not importable and adds the
                                    // PropPitchChange item to its list of items to be fixed.
                                    detail.ImportXmlSeapassages.ItemCannotBeImportedVisibility= true;
                                    detail.ImportXmlSeapassages.ItemsToBeFixedList.Add(itm);
                                } 
                                #endregion
                            } 
                        }
                    }
                });
                #endregion

                // Reached only when a TRES response was received; a cancelled request leaves the
                // counts untouched.
                SetCounts(true);
            }
        }
    }
}
