/*
 * Loads the data behind a sea-passage statement-of-facts tab from the vessel service API and turns
 * it into view-model state. Each loader wraps one service call in AddIsBusy/RemoveIsBusy, swallows
 * OperationCanceledException and writes its result into shared fields or properties that later
 * steps read. SetActivityDetailsAsync runs the report and summary loads in parallel, builds
 * Activity from both, then picks the selected row, computes footers and rebuilds the progress bar.
 * The attribute loaders set flags that other members read: TRES and StormGeo integration, digital
 * verification and the number of days allowed for data correction.
 */
using GalaSoft.MvvmLight.Ioc;
using Microsoft.Practices.ObjectBuilder2;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    public partial class StatementOfFactsDetailsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        /// <summary>
        /// Requests the TRES and StormGeo attributes for _vesselId in one call. If the call is
        /// canceled the list stays null, so both flags keep their previous values. A flag is
        /// updated only when its attribute appears in the result.
        /// </summary>
        private async Task GetIsTRESModeAsync(CancellationToken cancellationToken)
        {
            var TRESAttributes = new List<VesselSpecificAttributeType> { VesselSpecificAttributeType.TRESIntegration, VesselSpecificAttributeType.StormGeoIntegration };

            List<VesselSpecificAttribute> vesselSpecificAttributeMapping = null;

            AddIsBusy();

            try
            {
                vesselSpecificAttributeMapping = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(
                    new GetVesselSpecificAttributesRequest()
                    {
                        VesselId = _vesselId,
                        AttributeType = TRESAttributes
                    }, cancellationToken);

            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselSpecificAttributeMapping != null && vesselSpecificAttributeMapping.Any())
            {
                if (vesselSpecificAttributeMapping.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.TRESIntegration)))
                {
                    var mapping = vesselSpecificAttributeMapping.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.TRESIntegration));
                    // The TRES reference is the attribute's text value, or null when that value is
                    // blank; applicability then follows from it, so an AttributeValue of "  "
                    // gives a null reference and false.
                    TresVesselRefId = mapping != null && mapping.AttributeDetail != null && !string.IsNullOrWhiteSpace(mapping.AttributeDetail.AttributeValue) ? mapping.AttributeDetail.AttributeValue : null;
                    _isTresIntegrationApplicable = !string.IsNullOrWhiteSpace(TresVesselRefId);
                    // The backing field is written directly, so the change notification has to be
                    // raised by hand.
                    RaisePropertyChanged(() => IsTresIntegrationApplicable);
                }
                if (vesselSpecificAttributeMapping.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.StormGeoIntegration)))
                {
                    var mapping = vesselSpecificAttributeMapping.First(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.StormGeoIntegration));
                    // StormGeo applicability comes from ValueBit, not from a text value; mapping
                    // cannot be null here because First runs only after Any found a match.
                    _isStormGeoIntegrationApplicable = mapping != null ? Convert.ToBoolean(mapping.ValueBit) : false;
                    RaisePropertyChanged(() => IsStormGeoIntegrationApplicable);
                }
            }
        }

        private async Task SetVoyageActivityDetailsAsync(string posId, CancellationToken token)
        {
            // Cleared before the call so that a canceled request leaves null rather than the
            // activity of a previously loaded position.
            VoyageActivity = null;

            AddIsBusy();

            try
            {
                VoyageActivity = await VMService.DataService.VesselServiceCoreAPI.GetVoyageActivityDetails(posId, token);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task CheckCanCreatePortCallEventAsync(string posId, string vesId, CancellationToken token)
        {
            // Reset first for the same reason: a canceled check leaves no stale response from an
            // earlier position.
            _portEventConditionResponse = null;

            AddIsBusy();

            try
            {
                _portEventConditionResponse = await VMService.DataService.VesselServiceCoreAPI.CanCreatePortCallEvent(new CanCreatePortCallEventRequest()
                {
                    PositionListId = posId,
                    VesselId = vesId
                }, token);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Recomputes each additional column's footer total, the total break time and the
        /// additional-event visibility from Activity.ActivityDetails. When there are no columns or
        /// no detail rows nothing runs, so TotalBreakInTime and IsAdditionalEventVisible keep their
        /// earlier values.
        /// </summary>
        private void SetColumnFooter()
        {
            if (Activity != null && Activity.AdditionalColumns != null && Activity.AdditionalColumns.Any()
                && Activity.ActivityDetails != null && Activity.ActivityDetails.Any())
            {
                // Footers are cleared first so a column whose new total is zero shows no footer
                // instead of an old one.
                Activity.AdditionalColumns.ForEach(x => x.FooterValue = null); ;

                foreach (var column in Activity.AdditionalColumns)
                {
                    // Sums one column across all rows, skipping rows without a value for it;
                    // values 1.5 and 2 give 3.5, shown as "3.50".
                    decimal footerTotal = 0;
                    Activity.ActivityDetails
                            .ToList()
                            .ForEach(x =>
                            {
                                if (x.AdditionalColumnsData != null && x.AdditionalColumnsData.Any())
                                {
                                    var existingColumn = x.AdditionalColumnsData.FirstOrDefault(y => y.AdditionalColumnId == column.AdditionalColumnId);

                                    if (existingColumn != null && existingColumn.AdditionalValue != null)
                                    {
                                        footerTotal += Convert.ToDecimal(existingColumn.AdditionalValue);
                                    }
                                }
                            });
                    // A total of zero or less leaves the footer null, so an empty column shows
                    // nothing rather than "0.00".
                    if (footerTotal > 0)
                    {
                        column.FooterValue = String.Format("{0:0.00}", footerTotal);
                    }
                }
                TimeSpan totalBreakInTime = new TimeSpan();

                Activity.ActivityDetails.ForEach(x =>
                {
                    if (!string.IsNullOrWhiteSpace(x.BreakHours))
                    {
                        // BreakHours is read as hours before the first colon and the two
                        // characters after it as minutes; "1:30" plus "02:45" adds up to 4 h 15
                        // min.
                        int index = x.BreakHours.IndexOf(":");
                        string hours = x.BreakHours.Substring(0, index);
                        string min = x.BreakHours.Substring(index + 1, 2);

                        TimeSpan? ts = new TimeSpan(Convert.ToInt32(hours), Convert.ToInt32(min), 0);

                        totalBreakInTime = totalBreakInTime + ts.Value;
                    }
                });

                // TotalHours is truncated rather than Hours so totals past a day keep counting,
                // for example 26 h 5 min is shown as "26:05", not "02:05".
                Activity.TotalBreakInTime = String.Format("{0:00}:{1:00}", (int)totalBreakInTime.TotalHours, totalBreakInTime.Minutes);

                IsAdditionalEventVisible = false;

                // Shows the additional-event section when any row has a positive other distance or
                // a non-empty other-consumption list.
                IsAdditionalEventVisible = Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any(x =>
                                                  x.OtherDistance.GetValueOrDefault() > 0 ||
                                                  (x.OtherConsumptionList != null && x.OtherConsumptionList.Any()));
            }
        }

        /// <summary>
        /// Needs both the vessel id and the position id; without them only the command states are
        /// refreshed.
        /// </summary>
        private async Task SetActivityDetailsAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_positionListId))
            {
                // The two loads run concurrently and each writes its own field. Activity is
                // rebuilt only when both produced data; otherwise Activity and the state derived
                // from it keep their prior values.
                await Task.WhenAll(SetActivityAsync(token), SetSeaPassageSummaryAsync(token));

                if (SeaPassageReport != null && _seaPassageSummary != null)
                {
                    Activity = new SeaPassageActivityViewModel(SeaPassageReport, NavigationContext, false)
                    {
                        StartPortName = _seaPassageSummary.FromPortName,
                        StartPortCountryCode = _seaPassageSummary.FromCountryCode,
                        EndPortName = _seaPassageSummary.ToPortName,
                        EndPortCountryCode = _seaPassageSummary.ToCountryCode,
                        VesselId = _vesselId
                    };
                    if (VoyageActivity != null)
                    {
                        // VoyageActivity is filled by SetVoyageActivityDetailsAsync, which has to
                        // complete before this point for the loaded flag to carry over.
                        Activity.IsVesselLoadedFlag = VoyageActivity.IsVesselLoadedFlag;
                    }
                    Activity.SetStartMarkDirty();

                    _isAnyEventIsIncomplete = Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any(obj => obj.IsNoonIncomplete == true);

                    // When an event id was requested, the matching row becomes the selection; with
                    // no id or no match, the selection is null.
                    SelectedItem = Activity != null && Activity.ActivityDetails != null && !string.IsNullOrWhiteSpace(_eventId) && Activity.ActivityDetails.Any(x => x.SeaPostionActivityId == _eventId) ?
                                        Activity.ActivityDetails.FirstOrDefault(x => x.SeaPostionActivityId == _eventId) : null;

                    SetColumnFooter();

                    // View is called once for the requested event and _eventId is then cleared, so
                    // a later reload does not repeat it.
                    if (!string.IsNullOrWhiteSpace(_eventId))
                    {
                        View();
                        _eventId = null;
                    }

                    // Runs after Activity is rebuilt, because the progress bar reads Activity's
                    // rows and total distance.
                    InitialiseSeaPassageActvityProgress();

                    // Both ids come from whatever GetLatestActivityByType returns for the new
                    // Activity and are null when it returns nothing.
                    var latestEntryIceCondition = GetLatestActivityByType(SeaPassageActivityType.EntryIce);
                    _entrySpaId = latestEntryIceCondition != null ? latestEntryIceCondition.SeaPostionActivityId : null;

                    var FAOPEntry = GetLatestActivityByType(SeaPassageActivityType.FAOP);
                    _entryFAOPId = FAOPEntry != null ? FAOPEntry.SeaPostionActivityId : null;
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Loads the sea-passage report. A null response, including one after cancellation, leaves
        /// SeaPassageReport and the derived dates unchanged.
        /// </summary>
        private async Task SetActivityAsync(CancellationToken token)
        {
            SeaPassageActivity response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageReports(new GetSeaPassageReportsRequest()
                {
                    VesselId = _vesselId,
                    PositionId = _positionListId
                }, token);

            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                SeaPassageReport = response;

                if (SeaPassageReport != null && SeaPassageReport.ActivityDetails != null && SeaPassageReport.ActivityDetails.Any())
                {
                    // The last event date is taken from the final row in list order, whatever its
                    // type.
                    _lastEventDate = SeaPassageReport.ActivityDetails.Last().Date;
                    // Cloud-detail entries are skipped when choosing the event that sets the next
                    // noon date.
                    var lastEventExceptCD = SeaPassageReport.ActivityDetails.LastOrDefault(obj => obj.PositionListActivityType != EnumsHelper.GetKeyValue(SeaPassageActivityType.ClouldDetail));

                    if (lastEventExceptCD != null && lastEventExceptCD.Date.HasValue)
                    {
                        // Marking the kind Unspecified makes the value a plain wall-clock time for
                        // the noon calculation below.
                        var date = DateTime.SpecifyKind(lastEventExceptCD.Date.Value, DateTimeKind.Unspecified);

                        // Before 12:00 the next noon is the same day at 12:00; at or after 12:00
                        // it is the following day. So 09:30 gives 12:00 that day, while 12:00 or
                        // 18:00 gives 12:00 the next day.
                        _nextNoonDate = date.TimeOfDay < TimeSpan.FromHours(12) ? date.Date.AddHours(12) : date.Date.AddDays(1).AddHours(12);
                    }
                    var latestEntryIceCondition = GetLatestActivityByType(SeaPassageActivityType.EntryIce);
                    _entrySpaId = latestEntryIceCondition != null ? latestEntryIceCondition.SeaPostionActivityId : null;
                }
            }
        }

        private async Task SetSeaPassageSummaryAsync(CancellationToken token)
        {
            SeaPassageSummary response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageSummary(_positionListId, token);

            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            // Assigned even when null, so a canceled summary call clears the previous summary;
            // SetActivityAsync instead keeps its old report.
            _seaPassageSummary = response;

            if (_seaPassageSummary != null && _seaPassageSummary.WeatherDetail != null)
            {
                // Stamps the current vessel id on each weather entry; these entries are later
                // passed to the progress bar.
                _seaPassageSummary.WeatherDetail.ForEach(x => x.VES_ID = _vesselId);
            }
        }

        /// <summary>
        /// Fetches header details for the whole position, with no specific activity id, to set the
        /// last report date, the validation date and the FAOP date.
        /// </summary>
        private async Task SetHeaderDetailsAsync(string posId, CancellationToken token)
        {
            SeaPassageHeaderDetail headerDetail = null;

            AddIsBusy();

            try
            {
                headerDetail = await VMService.DataService.VesselServiceCoreAPI.GetSeaPassageHeaderDetail(new GetSeaPassageHeaderDetailRequest
                {
                    PositionListId = posId,
                    SpaId = null
                }, token);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            if (headerDetail != null)
            {
                LastReportEventDate = headerDetail.LastUpdatedEventDate;
                // The validation date falls back to the last updated event date when the service
                // gives none, and it is also copied onto Parameter.
                _eventDateForValidation = headerDetail.EventDateForValidation != null ? headerDetail.EventDateForValidation : headerDetail.LastUpdatedEventDate;
                Parameter.EventDateForValidation = _eventDateForValidation;
                // _faopDate is overwritten only when the header has a start date, so an earlier
                // value survives a header without one.
                if(headerDetail.StartDate != null)
                {
                    _faopDate = headerDetail.StartDate;
                }
            }
        }

        /// <summary>
        /// Reads the digital verification and data-correction-days attributes for the given vessel;
        /// a blank id skips the call but still applies the global fallback below.
        /// </summary>
        private async Task GetVesselSpecificAttributesAsync(string vesselId, CancellationToken token)
        {
            AddIsBusy();
            var permissionList = new List<VesselSpecificAttributeType>
            {
                VesselSpecificAttributeType.DigitalVerificationStartDate ,
                VesselSpecificAttributeType.EnableDataCorrectionBasedOnNoOfDays
            };
            List<VesselSpecificAttribute> attributeList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    attributeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(
                        new GetVesselSpecificAttributesRequest()
                        {
                            VesselId = vesselId,
                            AttributeType = permissionList
                        }, token);
                }
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            if (attributeList != null && attributeList.Any())
            {
                var specificAttribute = attributeList.FirstOrDefault(
                    attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.DigitalVerificationStartDate));

                // The flag is only ever set to true here, never back to false, and only when
                // ValueBit is true.
                if (specificAttribute != null && specificAttribute.ValueBit == true)
                {
                    _isDigitalVerificationApplicable = true;
                    _digitalVerificationStartDate = specificAttribute.ValueDate;
                }
                var enableDataCorrectionBasedOnNoOfDays = attributeList.FirstOrDefault(
                    attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.EnableDataCorrectionBasedOnNoOfDays));
                // A vessel-specific day count wins, then the global setting, then 0; an attribute
                // with ValueInt 5 gives 5, while no attribute and a global value of 7 gives 7.
                if (enableDataCorrectionBasedOnNoOfDays != null && enableDataCorrectionBasedOnNoOfDays.ValueInt != null)
                {
                    _enableDataCorrectionBasedOnNoOfDays = enableDataCorrectionBasedOnNoOfDays.ValueInt;
                }
                else
                {
                    _enableDataCorrectionBasedOnNoOfDays = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.EnableDataCorrectionBasedOnNoOfDays : 0;
                }
            }
            else
            {
                _enableDataCorrectionBasedOnNoOfDays = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.EnableDataCorrectionBasedOnNoOfDays : 0;
            }
        }

        /// <summary>
        /// Stores the vessel's latest voyage-reporting event date; a blank id or a canceled call
        /// leaves the previous value.
        /// </summary>
        private async Task GetLatestDateOfVoyageReportingEvent(string vesselId, CancellationToken token)
        {
            AddIsBusy();

            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    _latestEventDateOfVoyageReportingEvent = await VMService.DataService.VesselServiceCoreAPI.GetLatestDateOfVoyageReportingEvent(vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Rebuilds the progress bar from the current summary and Activity. Any existing bar is
        /// cleaned up and dropped first, so without a summary the bar ends up null.
        /// </summary>
        private void InitialiseSeaPassageActvityProgress()
        {
            if (SeaPassageActvityProgress != null)
            {
                SeaPassageActvityProgress.Cleanup();
                SeaPassageActvityProgress = null;
            }

            if (_seaPassageSummary != null)
            {
                // True when the first row is a departure passage, false for any other first row,
                // and null when there are no rows.
                var departPassage = Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any() ?

                                            (bool?)(Activity.ActivityDetails.First().PositionListActivityType == EnumsHelper.GetKeyValue(SeaPassageActivityType.DeparturePassage)) : null;

                // For a departure passage the total distance equals the distance already sailed in
                // Activity; otherwise it is the summary's planned total.
                SeaPassageActvityProgress = new VoyageProgressBarViewModel(_seaPassageSummary.VesselProfileType, _seaPassageSummary.WeatherDetail)
                {
                    TotalDistance = !(departPassage ?? false) ? _seaPassageSummary.TotalDistance : (decimal)Activity.TotalDistance.GetValueOrDefault(),
                    SailedDistance = (decimal)Activity.TotalDistance.GetValueOrDefault(),
                    FromPortName = _seaPassageSummary.FromPortName,
                    FromPortCountryCode = _seaPassageSummary.FromCountryCode,
                    FromPortEventDate = _seaPassageSummary.FromDate,
                    ToPortName = _seaPassageSummary.ToPortName,
                    ToPortCountryCode = _seaPassageSummary.ToCountryCode,
                    ToPortEventDate = _seaPassageSummary.ToDate,
                };
            }

            if (SeaPassageActvityProgress != null && Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any())
            {
                // The last event position shown on the bar is taken from the first row of
                // ActivityDetails.
                SeaPassageActvityProgress.LastEventPosition = Activity.ActivityDetails.First().Activity;
            }
        }
    }
}
