/*
 * Flags gaps in a noon report and records which of its figures fall outside server-supplied
 * verification ranges. GetOutsideRangeDataForVerification drives the flow: running-hour and
 * consumption totals are computed first, then sent with position, speed and distance to fetch
 * attribute ranges, then saved verification details are loaded and merged. The range results are
 * filtered to the OutsideRange entries, which fill _digitalVerificationAttributes and
 * _outsideRangeFields and get readable actual values. SetOutsideRangeDataForSave then syncs those
 * results into digitalVerifications. GetMissingDetailsContent and
 * AddAttributeForDistanceValidation work separately: one builds a bullet list of missing sections,
 * the other adds a distance entry compared against service speed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class NoonEOSPDataCorrectionViewModel : BaseNavigationViewModel
    {
        #region Private Methods
        /// <summary>
        /// Returns a string made of one bulleted line per missing section, or an empty string when
        /// noonReport is null or nothing is missing. Some checks read the noonReport argument and
        /// others read the NoonReport property, so both must be set for every check to apply.
        /// </summary>
        private object GetMissingDetailsContent(NoonReportDetails noonReport)
        {
            StringBuilder stringbuilder = new StringBuilder();
            if (noonReport != null)
            {
                // Lube oil counts as missing only when the section exists and all four
                // consumptions are zero or null; a null section is never reported.
                var missingSpaConsumption = noonReport.NoonReportFreshWaterLubeOil != null && (noonReport.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption.GetValueOrDefault() == 0 &&
                   noonReport.NoonReportFreshWaterLubeOil.SpaCrankCaseConsumption.GetValueOrDefault() == 0 &&
                   noonReport.NoonReportFreshWaterLubeOil.SpaAuxLubeOilConsumption.GetValueOrDefault() == 0 &&
                   noonReport.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilConsumption.GetValueOrDefault() == 0);
                // A null slip and power section is not reported here; only a present section with
                // zero or null main engine power is.
                var missingMEPower = noonReport.NoonReportSlipAndPowerOutput != null && (noonReport.NoonReportSlipAndPowerOutput.PowerOutputMe.GetValueOrDefault() == 0);
                // Generators count as missing only when diesel, shaft and turbine generator
                // outputs are all zero or null.
                var missingGenPower = noonReport.NoonReportSlipAndPowerOutput != null && (noonReport.NoonReportSlipAndPowerOutput.PowerOutputDieselEng.GetValueOrDefault() == 0 &&
                   noonReport.NoonReportSlipAndPowerOutput.PowerOutputShaftGen.GetValueOrDefault() == 0 &&
                   noonReport.NoonReportSlipAndPowerOutput.PowerOutputTurbGen.GetValueOrDefault() == 0);
                // Weather is missing when no 24-hour entry has both a non-blank wind direction and
                // a wind speed; an empty but non-null list counts as missing, a null list does
                // not.
                var missing24HWeather = noonReport.NoonReport24Weather != null && !noonReport.NoonReport24Weather.Any(obj => !string.IsNullOrWhiteSpace(obj.PhwWindDir) && obj.PhwWindSpeed.HasValue);
                // Breaks in passage count as missing when the list is null or every break is
                // soft-deleted; a null IsDeleted is treated as not deleted.
                var missingBreakInPassage = NoonReport != null && (NoonReport.SeaPassageBreaks == null || !NoonReport.SeaPassageBreaks.Any(x => !x.IsDeleted.GetValueOrDefault()));
                var missingNavSynopsis = NoonReport != null && (NoonReport.NoonSynopsis == null || !NoonReport.NoonSynopsis.Any(x => !x.IsDeleted));
                // The RENTEVIA reminder is added when either fuel change-over time is set, not when
                // both are absent.
                var missingRENTEVIAEntryExitTime = NoonReport != null && NoonReport.NoonReportNvaigation != null && (NoonReport.NoonReportNvaigation.SpaFuelChangeOverEndDateTime.HasValue || NoonReport.NoonReportNvaigation.SpaFuelChangeOverStartDateTime.HasValue);

                // Bullets are appended in this fixed order, which is not the order the flags are
                // computed in.
                if (missing24HWeather)
                {
                    stringbuilder.Append(GetWrapMessageWithBulletAndNewLineCharacter("24 Hrs Weather"));
                }
                if (missingSpaConsumption)
                {
                    stringbuilder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Lube Oil consumption"));
                }
                if (missingMEPower)
                {
                    stringbuilder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Main Engine Power and Consumption"));
                }
                if (missingGenPower)
                {
                    stringbuilder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Generators Power and Consumption"));
                }
                if (missingNavSynopsis)
                {
                    stringbuilder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Navigation Synopsis"));
                }
                if (missingBreakInPassage)
                {
                    stringbuilder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Break In Passage"));
                }
                if (missingRENTEVIAEntryExitTime)
                {
                    stringbuilder.Append(GetWrapMessageWithBulletAndNewLineCharacter("Kindly add RENTEVIA entry and RENTEVIA exit additional details in RENTEVIA module."));
                }
            }
            return stringbuilder.ToString();
        }

        /// <summary>
        /// Loads the vessel's voyage setup and stores its service consumption speed for the later
        /// distance estimate.
        /// </summary>
        private async Task SetServiceSpeedDetailAsync(string vesId, System.Threading.CancellationToken token)
        {
            VoyageSetupDetails setupDetailResponse = null;
            AddIsBusy();
            try
            {
                // A blank vessel id skips the call, leaving setupDetailResponse null.
                if (!string.IsNullOrWhiteSpace(vesId))
                {
                    setupDetailResponse = await VMService.DataService.VesselServiceCoreAPI.GetVoyageSetupDetails(vesId, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs even on cancellation or other errors, so each AddIsBusy is paired with one
                // RemoveIsBusy.
                RemoveIsBusy();
            }
            // When the call is skipped, cancelled or returns null, _serviceSpeedDecimal keeps
            // whatever value it had before.
            if (setupDetailResponse != null)
            {
                this._serviceSpeedDecimal = setupDetailResponse.NewServiceConsumptionSpeed;
            }
        }

        /// <summary>
        /// The order matters: the two Set calls fill the _total fields that
        /// GetVerificationAttributeRange puts in its request, and the merge runs last so it sees
        /// the results of both awaited calls.
        /// </summary>
        private async Task GetOutsideRangeDataForVerification()
        {
            SetTotalRunningHours();
            SetTotalConsumption();
            await GetVerificationAttributeRange();
            if (!string.IsNullOrWhiteSpace(this._dvrId))
            {
                // Saved verification details are only requested when a verification record id
                // exists.
                await GetEventVerificationDetailByDvrIdAsync(GetCurrentCancellationToken());
            }
            SetOutsideRangeDataForSave();
        }

        /// <summary>
        /// Builds a range request from the navigation section and the precomputed totals, then
        /// keeps the full server response and the subset marked OutsideRange.
        /// </summary>
        private async Task GetVerificationAttributeRange()
        {
            // Without a navigation section nothing is requested and the earlier results are left
            // unchanged.
            if (NoonReport != null && NoonReport.NoonReportNvaigation != null)
            {
                GetVerificationAttributeRangeForSeaPassageNoonReq request = new GetVerificationAttributeRangeForSeaPassageNoonReq()
                {
                    VesId = this._vesselId,
                    DvrId = this._dvrId,
                    EnhancedNoonReportID = this._enhancedNoonReportId,
                    SpaDate = NoonReport.NoonReportNvaigation.Date,
                    SpaClock = NoonReport.NoonReportNvaigation.TimeZoneClock,
                    AvgSpeed = NoonReport.NoonReportNvaigation.Speed != null ? (decimal)NoonReport.NoonReportNvaigation.Speed : (decimal?)null,
                    Distance = NoonReport.NoonReportNvaigation.DisToGr != null ? (decimal)NoonReport.NoonReportNvaigation.DisToGr : (decimal?)null,
                    Lat1 = NoonReport.NoonReportNvaigation.SpaNewLat1,
                    Lat2 = NoonReport.NoonReportNvaigation.SpaNewLat2,
                    LatDirection = NoonReport.NoonReportNvaigation.Lat3,
                    Long1 = NoonReport.NoonReportNvaigation.SpaNewLong1,
                    Long2 = NoonReport.NoonReportNvaigation.SpaNewLong2,
                    LongDirection = NoonReport.NoonReportNvaigation.Long3,
                    TotalMEConsumption = _totalMEConsumption,
                    TotalDGConsumption = _totalDGConsumption,
                    TotalBoilerConsumption = _totalBoilerConsumption,
                    TotalIGSConsumption = _totalIGSConsumption,
                    TotalDGRunningHrs = _totalDGRunningHrs,
                    TotalBoilerRunningHrs = _totalBoilerRunningHrs,
                    TotalIGSRunningHrs = _totalIGSRunningHrs
                };
                List<DigitalVerificationDetailResponse> response = null;
                var token = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    // No call is made without an enhanced noon report id; the code below then runs
                    // with a null response.
                    if (!string.IsNullOrWhiteSpace(request.EnhancedNoonReportID))
                    {
                        response = await VMService.DataService.SSMarineVoyageReportingAPI.GetVerificationAttributeRangeForSeaPassageNoon(request, token);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // The previous response list is cleared even when no new response arrives, but
                // then _digitalVerificationAttributes and _outsideRangeFields keep their earlier
                // values.
                if (this._verificationAttributeData != null)
                {
                    this._verificationAttributeData.Clear();
                }
                if (response != null && response.Any())
                {
                    this._verificationAttributeData = response;
                    this._digitalVerificationAttributes = new List<DigitalVerificationDetailResponse>();
                    // Only entries whose status equals the OutsideRange key are kept, and these
                    // drive both the actual-value fill and the save merge.
                    this._digitalVerificationAttributes.AddRange(response.Where(x => x.PlkIdAttributeStatus == EnumsHelper.GetKeyValue(DigitalNoonVerificationResponse.OutsideRange)));
                    this._outsideRangeFields = new List<string>();
                    // The headers of the same OutsideRange entries give the list of field names
                    // that are outside range.
                    this._outsideRangeFields.AddRange(response.Where(x => x.PlkIdAttributeStatus == EnumsHelper.GetKeyValue(DigitalNoonVerificationResponse.OutsideRange)).Select(x => x.Header));
                    // The request is passed on so the displayed values match exactly what was sent
                    // for checking.
                    SetActualValueAndUnit(request);
                }
            }
        }
        /// <summary>
        /// Fills ActualValue on each outside-range entry from the request, matching on the
        /// PlkIdAttribute key. Numbers are rounded to two decimals and a null becomes 0, so a
        /// distance of 245.678 shows as "245.68". Attributes not listed here keep the server's
        /// ActualValue.
        /// </summary>
        private void SetActualValueAndUnit(GetVerificationAttributeRangeForSeaPassageNoonReq request)
        {
            if (request != null && _digitalVerificationAttributes != null && _digitalVerificationAttributes.Any())
            {
                foreach (var header in _digitalVerificationAttributes)
                {
                    if (!string.IsNullOrWhiteSpace(header.PlkIdAttribute))
                    {
                        if (header.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.Distance))
                        {
                            header.ActualValue = Math.Round(request.Distance.GetValueOrDefault(), 2).ToString();
                        }
                        if (header.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.MainEngineConsumed))
                        {
                            header.ActualValue = Math.Round(request.TotalMEConsumption.GetValueOrDefault(), 2).ToString();
                        }
                        if (header.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.GeneratorConsumption))
                        {
                            header.ActualValue = Math.Round(request.TotalDGConsumption.GetValueOrDefault(), 2).ToString();
                        }
                        if (header.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.BoilerConsumption))
                        {
                            header.ActualValue = Math.Round(request.TotalBoilerConsumption.GetValueOrDefault(), 2).ToString();
                        }
                        if (header.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.IGSConsumption))
                        {
                            header.ActualValue = Math.Round(request.TotalIGSConsumption.GetValueOrDefault(), 2).ToString();
                        }
                        if (header.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.Speed))
                        {
                            header.ActualValue = Math.Round(request.AvgSpeed.GetValueOrDefault(), 2).ToString();
                        }
                        if (header.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.ObservedPositionLat))
                        {
                            // Position is shown as degrees and minutes plus hemisphere, for
                            // example Lat1 12, Lat2 30.456, "N" gives "12°30.46'N", with longitude
                            // added after a space.
                            string currentlat = Math.Round(request.Lat1.GetValueOrDefault(), 2).ToString() + "°" + Math.Round(request.Lat2.GetValueOrDefault(), 2).ToString() + "'" + request.LatDirection;
                            string currentlong = Math.Round(request.Long1.GetValueOrDefault(), 2).ToString() + "°" + Math.Round(request.Long2.GetValueOrDefault(), 2).ToString() + "'" + request.LongDirection;
                            header.ActualValue = currentlat + " " + currentlong;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Merges the current outside-range results into the digitalVerifications list that gets
        /// saved.
        /// </summary>
        private void SetOutsideRangeDataForSave()
        {
            if (_digitalVerificationAttributes != null && _digitalVerificationAttributes.Any())
            {
                foreach (var attr in _digitalVerificationAttributes)
                {
                    if (attr != null && !string.IsNullOrWhiteSpace(attr.PlkIdAttribute))
                    {

                        // Only the first saved entry with a matching attribute key is updated;
                        // attributes with no saved entry are not added here.
                        if (digitalVerifications != null && digitalVerifications.Any(x => x.PlkIdAttribute == attr.PlkIdAttribute))
                        {
                            //outside range
                            var existingDigital = digitalVerifications.FirstOrDefault(x => x.PlkIdAttribute == attr.PlkIdAttribute);
                            if (existingDigital != null)
                            {
                                existingDigital.PlkIdAttributeStatus = EnumsHelper.GetKeyValue(DigitalNoonVerificationResponse.OutsideRange);
                            }
                        }

                    }
                }
            }
            //convert attr to no data
            if (digitalVerifications != null && digitalVerifications.Any(x => !string.IsNullOrWhiteSpace(x.DvaId)))
            {
                // A saved entry (non-blank DvaId) whose attribute is no longer outside range is
                // set to NoData, but only if it already has a status; entries with a blank status
                // stay blank.
                foreach (var attr in digitalVerifications)
                {
                    if (attr != null && !string.IsNullOrWhiteSpace(attr.DvaId) && !string.IsNullOrWhiteSpace(attr.PlkIdAttribute))
                    {
                        //convert attr to no data
                        if (_digitalVerificationAttributes != null && !_digitalVerificationAttributes.Any(x => x.PlkIdAttribute == attr.PlkIdAttribute))
                        {
                            if (!string.IsNullOrWhiteSpace(attr.PlkIdAttributeStatus))
                            {
                                attr.PlkIdAttributeStatus = EnumsHelper.GetKeyValue(DigitalNoonVerificationResponse.NoData);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a "Distance Travelled" entry to _digitalVerificationAttributes, comparing the
        /// reported distance with an expected distance built from the service speed and main engine
        /// running hours. Apart from the null check, it reads the NoonReport property, not its
        /// argument.
        /// </summary>
        private void AddAttributeForDistanceValidation(NoonReportDetails noonReport)
        {
            if (noonReport != null)
            {
                // Adds up the Daily value of each running-hours row whose part name contains the
                // ME key, and uses 0 when there is no such row.
                var totalDailyConsumption = RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))) ? RunningHours.RunningHoursList.Where(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))).Sum(x => x.Daily) : 0;
                // Uses the speed stored by SetServiceSpeedDetailAsync, or 0 if it has not loaded,
                // which makes the expected distance 0.
                var hourlyConsumption = Convert.ToDecimal(_serviceSpeedDecimal != null ? _serviceSpeedDecimal.Value : 0);
                // Expected distance is speed × hours × 1.1; for example 14 knots over 24 hours
                // gives 14 × 24 × 1.1 = 369.6 nm.
                var ttlmuldecimal = totalDailyConsumption != null ? (hourlyConsumption * totalDailyConsumption * Convert.ToDecimal(11 / 10.0M)) : default(decimal?);
                _expectedDistance = Math.Round(ttlmuldecimal.GetValueOrDefault(),2);
                // Adds the break distance to the distance to go for the positive check below;
                // missing values count as 0.
                var disToGr = (Convert.ToDecimal(NoonReport != null && NoonReport.NoonReportNvaigation != null ? NoonReport.NoonReportNvaigation.DisToGr : 0) + Convert.ToDecimal(Navigation != null && Navigation.NoonReportNavigation != null ? Navigation.NoonReportNavigation.BreakDist : 0));
                var distance = Convert.ToDecimal(NoonReport != null && NoonReport.NoonReportNvaigation != null ? NoonReport.NoonReportNvaigation.DisToGr : 0);
                // The flag is true when the combined distance is positive and the reported
                // distance is at most the expected figure; an entry is added only when it is
                // false.
                var isDistanceOutsideRange = disToGr > 0 && distance <= ttlmuldecimal;
                if (this._digitalVerificationAttributes == null)
                {
                    this._digitalVerificationAttributes = new List<DigitalVerificationDetailResponse>();
                }
                // A Distance entry is added only if the server results do not already contain one.
                // For example, with an expected 369.6 and a reported 380, the flag is false and
                // the entry is added; with 300 it is not.
                if (!isDistanceOutsideRange && this._digitalVerificationAttributes != null && !this._digitalVerificationAttributes.Any(x => x.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.Distance)))
                {
                    var dist = new DigitalVerificationDetailResponse();
                    dist.Header = "Distance Travelled";
                    // The entry sets no PlkIdAttribute, so SetOutsideRangeDataForSave skips it; it
                    // carries only display values, with the expected distance in EstValueMin.
                    dist.ActualValue = Math.Round(distance, 2).ToString();
                    dist.EstValueMin = Math.Round(ttlmuldecimal.GetValueOrDefault(), 2).ToString();
                    dist.EstLabel = "Expected";
                    dist.Unit = "nm";
                    this._digitalVerificationAttributes.Add(dist);
                }
            }
        }
        #endregion
    }
}
