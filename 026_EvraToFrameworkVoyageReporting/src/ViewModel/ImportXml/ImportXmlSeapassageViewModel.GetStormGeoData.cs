/*
 * Fetches externally transformed sea passage events for the current voyage activity, wraps them
 * for display, and checks them against the vessel's existing sea passage events. The async method
 * builds a request starting from the latest existing event, reports any service message, and loads
 * the details of the most recent past event as a baseline. It may also fetch the last noon report
 * into the shared lastNoonData field. It then numbers the events, keeps those inside the
 * activity's date range, checks FAOP presence and noon gaps, and copies the baseline's counter fit
 * and propeller pitch onto every event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    public partial class ImportXmlSeapassageViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Cancellation is absorbed at each awaited service call. A cancelled main fetch leaves the
        /// response null, so TresEvents and every later step are skipped.
        /// </summary>
        private async Task GetStormGeoDataAsync(CancellationToken token)
        {
            // StartDate is the latest existing event date after ordering by Date, or the
            // activity's FromDate when there are no events. For example, events on day 3 and day 5
            // give day 5, so only newer data is asked for.
            var request = new EvraTo.Contracts.Custom.VoyageReporting.StormGeo.StormGeoRequest()
            {
                ActivityId = _parameter.PosId,
                StartDate = (_parameter?.SeaPassageEvents == null || !_parameter.SeaPassageEvents.Any()) ? VoyageActivity.FromDate : _parameter.SeaPassageEvents.OrderBy(e => e.Date).LastOrDefault().Date,
                EndDate = VoyageActivity.ToDate,
                VesselId = _parameter.VesselId,
                ImoNumber = _vesselHeaderDetail?.Imo
            };
            EvraTo.Contracts.Custom.VoyageReporting.StormGeo.StormGeoResponse stormGeoIntegrationResponse = null;
            // Busy is added before the call and removed in finally, so the indicator clears on
            // success, cancellation or any other exception.
            AddIsBusy();
            try
            {
                stormGeoIntegrationResponse = await this.VMService.DataService.VesselServiceCoreAPI.GetStormGeoSeaPassageEventData(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (stormGeoIntegrationResponse != null)
            {
                var response = stormGeoIntegrationResponse.TransformedStormGeoEvents;
                if(response != null && response.Any())
                {
                    // Wrappers keep the order the service returned, and that order drives the
                    // indexing and gap checks below.
                    this.TresEvents = new SpecialisedObservableCollection<ExternalIntegrationResponseWrapper>(NavigationContext, response.Select(e => new ExternalIntegrationResponseWrapper(e, NavigationContext, false,this.IsStormGeoIntegration)));
                }
                else
                {
                    // An empty collection rather than null lets the later foreach and ForEach run
                    // zero times.
                    this.TresEvents = new SpecialisedObservableCollection<ExternalIntegrationResponseWrapper>(NavigationContext);
                }
                if (!string.IsNullOrWhiteSpace(stormGeoIntegrationResponse.ErrorMessage))
                {
                    this.VMService.DialogService.Alert(stormGeoIntegrationResponse.ErrorMessage);
                }
                if (!string.IsNullOrWhiteSpace(stormGeoIntegrationResponse.SuccessMessage))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, stormGeoIntegrationResponse.SuccessMessage);
                }
                
                ExternalIntegrationResponseWrapper previousdetails = null;

                if (_parameter != null && _parameter.SeaPassageEvents != null && _parameter.SeaPassageEvents.Any())
                {
                    // Only events dated at or before now count, and events with a null Date drop
                    // out because a lifted comparison with null is false. LastOrDefault takes the
                    // last one in list order, not the latest by date.
                    var prevRecord = _parameter.SeaPassageEvents.Where(w=>w.Date <= DateTime.Now).ToList().LastOrDefault();
                    if (prevRecord != null)
                    {
                        previousdetails = new ExternalIntegrationResponseWrapper(new ExternalIntegrationResponse() { EventDate = prevRecord.Date.GetValueOrDefault() }, NavigationContext, false, IsStormGeoIntegration);
                        // A previous FAOP loads FAOP details into the baseline. Every other
                        // activity type goes through the noon/EOSP fetch.
                        if (EnumsHelper.GetEnumById<SeaPassageActivityType>(prevRecord.PositionListActivityType) == SeaPassageActivityType.FAOP)
                        {
                            await FetchPreviousFaopDetails(null, previousdetails, prevRecord.SeaPostionActivityId, token);
                        }
                        else
                        {
                            await FetchPreviousNoonEospDetails(null, previousdetails, prevRecord.SeaPostionActivityId, token);
                        }
                    }
                }

                // With no usable past event, an empty response is created and filled by
                // SetFaopPrevDetailAsync, so the gap check always has a baseline object.
                if (previousdetails == null)
                {
                    previousdetails = new ExternalIntegrationResponseWrapper(new ExternalIntegrationResponse(), NavigationContext, false, IsStormGeoIntegration);
                    await SetFaopPrevDetailAsync(null, previousdetails, token);
                }

                var _isFAOPExists = false;
                if (_parameter.SeaPassageEvents != null && _parameter.SeaPassageEvents.Any())
                {
                    // An FAOP already among the existing events lets an import with no FAOP of its
                    // own pass the FAOP check below.
                    _isFAOPExists = _parameter.SeaPassageEvents.Any(f => f.PositionListActivityType == EnumsHelper.GetKeyValue<SeaPassageActivityType>(SeaPassageActivityType.FAOP));

                    // This uses the last event in list order. The noon report is fetched only when
                    // that event is a NOON.
                    if (_parameter.SeaPassageEvents.LastOrDefault() != null && _parameter.SeaPassageEvents.LastOrDefault().PositionListActivityType == EnumsHelper.GetKeyValue<SeaPassageActivityType>(SeaPassageActivityType.NOON))
                    {
                        AddIsBusy();
                        try
                        {
                            // lastNoonData is a class field. It keeps its earlier value if this
                            // call is cancelled.
                            lastNoonData = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportDetails(new GetNoonReportDetailsRequest() { SpaId = _parameter.SeaPassageEvents.LastOrDefault().SeaPostionActivityId, PosId = _parameter.SeaPassageEvents.LastOrDefault().PositionListId }, token);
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
                int count = 0;
                int indexCount = 1;
                // Index is 1-based across all events, while ValidIndex is 0-based and assigned
                // only to in-range events. Example: three events with the first before FromDate
                // get Index 1, 2, 3 and ValidIndex unset, 0, 1.
                foreach (var detail in TresEvents)
                {
                    detail.Index = indexCount++;
                    // An event is in range when its date is at or after FromDate and, if ToDate is
                    // set, at or before ToDate. An open-ended activity accepts any later date.
                    if (VoyageActivity != null && VoyageActivity.FromDate != null && detail.EventDate != null && VoyageActivity.FromDate != null && detail.EventDate >= VoyageActivity.FromDate && (VoyageActivity.ToDate == null || (detail.EventDate != null && VoyageActivity.ToDate != null && detail.EventDate <= VoyageActivity.ToDate)))
                    {
                        detail.ValidIndex = count;
                        count++;
                        validEventList.Add(detail);
                    }
                }
                int? validIndex = null;
                if (validEventList != null && validEventList.Any())
                {
                    // The failure is recorded only when neither the imported events nor the
                    // existing ones include an FAOP.
                    if (!validEventList.Any(e => e.EventType == EnumsHelper.GetDescription<SeaPassageActivityType>(SeaPassageActivityType.FAOP)) && !_isFAOPExists)
                    {
                        importFailureReason = "FAOP report is not created.";
                    }
                    else
                    {
                        bool isValid = true;
                        foreach (var detail in validEventList)
                        {
                            // An event whose date equals an existing event's date is already
                            // reported and is skipped. Once a failure reason is set, later events
                            // are no longer checked for gaps.
                            isValid = _parameter.SeaPassageEvents != null && _parameter.SeaPassageEvents.Any(e => e.Date == detail.EventDate);
                            if (!isValid && string.IsNullOrWhiteSpace(importFailureReason))
                            {
                                ExternalIntegrationResponseWrapper _previousDetails = null;
                                // The predecessor is the previous in-range event by ValidIndex.
                                // For the first in-range event it is the baseline built above.
                                if (detail != null && detail.ValidIndex > 0 && validEventList.Any(e => e.ValidIndex == detail.ValidIndex - 1))
                                {
                                    _previousDetails = validEventList.Where(e => e.ValidIndex == detail.ValidIndex - 1).FirstOrDefault();
                                }
                                else
                                {
                                    _previousDetails = previousdetails;
                                }
                                if (detail != null && _previousDetails != null && _previousDetails.EventDate != null)
                                {
                                    var startDate = _previousDetails.EventDate.Value;
                                    // endDate is the next noon after the predecessor: 09:30 on day
                                    // D gives 12:00 on day D, while 14:00 on day D gives 12:00 on
                                    // day D+1.
                                    var endDate = startDate.Hour < 12 ? startDate.Date.AddHours(12) : startDate.Date.AddDays(1).AddHours(12);
                                    // An event outside the predecessor-to-next-noon window means a
                                    // noon report is missing, unless an existing event falls
                                    // exactly at that noon.
                                    if ((detail.EventDate >= startDate && detail.EventDate <= endDate) == false)
                                    {
                                        if((_parameter!=null && (_parameter.SeaPassageEvents == null || !_parameter.SeaPassageEvents.Any(e => e.Date == endDate))))
                                        {
                                            // The missing noon is named by date, and validIndex
                                            // points at the predecessor after which the gap
                                            // occurs.
                                            importFailureReason = string.Format("Noon report {0} missing", endDate.ToString("dd MMM yyyy"));
                                            validIndex = _previousDetails.ValidIndex;
                                            isValid = false;
                                        }
                                    }
                                    else if (detail.EventDate >= startDate && detail.EventDate < endDate && detail.EventType == EnumsHelper.GetDescription<SeaPassageActivityType>(SeaPassageActivityType.NOON))
                                    {
                                        // A NOON event earlier than the expected noon is flagged
                                        // with the noon time it should have matched.
                                        detail.InBetweenDateValidate = endDate;
                                        validIndex = _previousDetails.ValidIndex;
                                        isValid = false;
                                    }
                                }
                            }
                        }
                    }
                }
                // Counter fit defaults to 0 and pitch to null. FAOP details take precedence over
                // noon details when both are present.
                int? vesCountfit = 0;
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
                // Every wrapper, in range or not, gets the same baseline counter fit and pitch.
                TresEvents.ToList().ForEach(t => t.SetAutoFillDetails(vesCountfit, vesPropPitch));
                SetCounts(true);
            }
        }

        /// <summary>
        /// Returns the previous FAOP's running-hour list when FAOP details exist, otherwise the
        /// NOON one, and otherwise a new empty list for a null or detail-less argument.
        /// </summary>
        private List<VoyageRunningHour> GetPrevRunHoursDetailsForTRES(EvraTo.Framework.VoyageReporting.ViewModel.Data.ExternalIntegrationResponseWrapper prevData)
        {
            if(prevData!=null && prevData.FAOP!=null)
            {
                return prevData.FAOP.Entity.VoyageRunningHourList;
            }
            else if (prevData!=null && prevData.NOON!=null)
            {
                return prevData.NOON.Entity.VoyageRunningHourList;
            }
            return new List<VoyageRunningHour>();
        }
    }
}
