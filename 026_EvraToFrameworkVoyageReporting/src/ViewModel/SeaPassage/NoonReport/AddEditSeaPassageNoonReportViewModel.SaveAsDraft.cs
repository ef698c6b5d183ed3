/*
 * Gathers the section view models' data into the noon report contract, saves it as a draft, and
 * derives a distance check and a digital verification status. SaveAsDraftNoonReportAsync runs only
 * after IsValidContractsForSaveAsDraft passes. It copies weather, fuel, lube oil, fresh water,
 * waste, breaks, synopsis, comments, running hours, fuel corrections and daily activities into
 * NoonReport or _noonReport, then starts SaveAsync without awaiting it. SaveAsync sets ice
 * distance, verification status and template id, then calls NoonReport.Save between AddIsBusy and
 * RemoveIsBusy. The two distance helpers share the expected distance, main engine daily running
 * hours × service speed × 1.1, through _expectedDistance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using DigitalNoonEventVerificationStatus = EvraTo.DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        #region Private Helper Methods

        /// <summary>
        /// Gets the text for selected voyage for validation message
        /// </summary>
        /// <param name="noonReport">NoonReportDetails</param>
        private object GetValidationRulesContentForDateTime(NoonReportDetails noonReport)
        {
            // Returns an empty string when the check passes or noonReport is null; the parameter
            // only gates the work, and all values are read from this.NoonReport, RunningHours and
            // Navigation.
            StringBuilder content = new StringBuilder();
            if (noonReport != null)
            {
                // Sums Daily over running-hour rows whose PartName contains the ME key, or 0 when
                // the list is null or has no match; e.g. two ME rows of 12 and 12 give 24.
                var engineHour = RunningHours?.RunningHoursList != null && RunningHours.RunningHoursList.Any(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))) ?
                RunningHours.RunningHoursList.Where(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))).Sum(x => x.Daily) : 0;
                // With 24 hours and _serviceSpeed 14 this gives 24 × 14 × 1.1 = 369.6; the result
                // is also kept in _expectedDistance for other members.
                _expectedDistance = engineHour * Convert.ToDecimal(_serviceSpeed ?? 0) * 1.1M;
                // BreakDist is added to DisToGr here, but only to require a positive total; the
                // comparison below uses DisToGr alone.
                var actualDist = (decimal)(this.NoonReport?.NoonReportNvaigation?.DisToGr ?? 0) + (Navigation?.NoonReportNavigation?.BreakDist == null ? 0
                    : Convert.ToDecimal(Navigation.NoonReportNavigation.BreakDist));
                // Passes only when the total is above zero and DisToGr ≤ expected; e.g. DisToGr
                // 380 against 369.6 fails, as does DisToGr 0 with no break distance.
                var expectedDistValidate = (actualDist > 0 && Convert.ToDecimal(this.NoonReport.NoonReportNvaigation.DisToGr) <= _expectedDistance);
                if (!expectedDistValidate)
                {
                    // The embedded line break puts the current value on its own line under the
                    // bulleted "Distance (NM)" heading.
                    content.Append(GetWrapMessageWithBulletAndNewLine($"Distance (NM)\r\n Current Value {this.NoonReport?.NoonReportNvaigation?.DisToGr ?? 0}"));
                }
            }
            return content.ToString();
        }

        /// <summary>
        /// Add Attribute For Distance Validation
        /// </summary>
        /// <param name="noonReport">NoonReportDetails</param>
        private void AddAttributeForDistanceValidation(NoonReportDetails noonReport)
        {
            if (noonReport != null)
            {
                // Same main engine hour sum as in GetValidationRulesContentForDateTime, but the
                // speed comes from _serviceSpeedDecimal.
                var engineHour = RunningHours?.RunningHoursList != null && RunningHours.RunningHoursList.Any(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))) ?
                RunningHours.RunningHoursList.Where(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))).Sum(x => x.Daily) : 0;
                var expectedDistance = engineHour * Convert.ToDecimal(_serviceSpeedDecimal ?? 0) * 1.1M;
                _expectedDistance = Math.Round(expectedDistance.GetValueOrDefault(), 2);
                var actualDist = (decimal)(this.NoonReport?.NoonReportNvaigation?.DisToGr ?? 0) + (Navigation?.NoonReportNavigation?.BreakDist == null ? 0
                    : Convert.ToDecimal(Navigation.NoonReportNavigation.BreakDist));
                // DisToGr rounded to two places is shown as the actual value; a null DisToGr
                // becomes 0.
                var DistTravelled = Math.Round(Convert.ToDecimal(this.NoonReport?.NoonReportNvaigation?.DisToGr), 2);
                var expectedDistValidate = (actualDist > 0 && Convert.ToDecimal(this.NoonReport.NoonReportNvaigation.DisToGr) <= expectedDistance);
                // Creates the list on first use so the attribute can be added; after this the list
                // is never null.
                if (_digitalVerificationAttributes == null)
                {
                    _digitalVerificationAttributes = new List<DigitalVerificationDetailResponse>();
                }
                // Adds the entry only when the check fails and no entry whose PlkIdAttribute
                // equals the DistanceTravelled key is already present.
                if (!expectedDistValidate &&
                    _digitalVerificationAttributes != null &&
                    !_digitalVerificationAttributes.Any(x => x.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.DistanceTravelled)))
                {
                    // A non-empty _digitalVerificationAttributes keeps SaveAsync from choosing
                    // AutoApprovedValidation.
                    _digitalVerificationAttributes.Add(new DigitalVerificationDetailResponse()
                    {
                        Header = "Distance Travelled",
                        ActualValue = DistTravelled.ToString(),
                        EstValueMin = Math.Round((_expectedDistance).GetValueOrDefault(), 2).ToString(),
                        EstLabel = "Expected",
                        Unit = "nm"
                    });
                }
            }
        }

        /// <summary>
        /// Get Wraped message with bullet and newline.
        /// </summary>
        /// <param name="message"></param>
        /// <returns>wrapped string</returns>
        private string GetWrapMessageWithBulletAndNewLine(string message)
        {
            // Prepends only a black-circle bullet and a space; any line breaks come from the
            // message itself.
            return "\u25CF" + " " + message;
        }
        #endregion
        #region Private Property Change Methods

        /// <summary>
        /// Complete Noon Report as asynchronous
        /// </summary>
        private void CompleteNoonReport()
        {
            // Starts completion and returns at once; the task is held only in a local and never
            // awaited, so this method cannot observe its outcome.
            var task = this.CompleteNoonReportAsync();
        }
        #endregion
        #region Private Property Change Methods
        /// <summary>
        /// Determines whether this instance can save as draft noon report.
        /// </summary>
        /// <returns></returns>
        private bool CanSaveAsDraftNoonReport()
        {
            // Draft saving is offered only when a navigation context exists and reports unsaved
            // changes.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        /// <summary>
        /// Saves as draft noon report.
        /// </summary>
        private void SaveAsDraftNoonReport()
        {
            var task = this.SaveAsDraftNoonReportAsync();
        }

        /// <summary>
        /// Saves as draft noon report asynchronous.
        /// </summary>
        /// <returns></returns>
        private async Task SaveAsDraftNoonReportAsync()
        {
            // When validation fails, nothing is copied and no save starts.
            if (this.IsValidContractsForSaveAsDraft())
            {
                if (this.Weather24Hrs != null)
                {
                    this.NoonReport.NoonReport24Weather = this.Weather24Hrs.Get24HweatherListForSave();
                }
                // Fuel data is written only when the underlying entity exists, because both values
                // go onto _noonReport.Entity.
                if (this.FuelROB != null && this._noonReport.Entity != null)
                {
                    if (this.FuelROB.FuelConsumptions != null)
                    {
                        // Awaited so that _consumptionList is read on the next line only after
                        // this call has finished.
                        await GetPortCallFuelCosumptionDetails(GetCurrentCancellationToken());
                        this.FuelROB.FuelConsumptions.ConsumptionList = _consumptionList;
                    }
                    // GetCellData is called with null and its result replaces the whole fuel ROB
                    // list.
                    this._noonReport.Entity.NoonReportFuelROBList = this.FuelROB.GetCellData(null);
                    this._noonReport.Entity.FuelRob = this.FuelROB.GetFuelROB();
                }
                if (this.LubeOil != null)
                {
                    // Lube oil and fresh water both write into the same
                    // NoonReportFreshWaterLubeOil contract, each setting its own part.
                    this.LubeOil.SetContracBeforeSave(this._noonReport.NoonReportFreshWaterLubeOil);
                }
                if (this.FreshWater != null)
                {
                    this.FreshWater.SetContracBeforeSave(this._noonReport.NoonReportFreshWaterLubeOil);
                }
                if (this.WasteROB != null)
                {
                    this.WasteROB.SetContracBeforeSave(this._noonReport.NoonReportConsumptionCapacityRob);
                }
                if (this.BreakInPassage != null && this.NoonReport != null)
                {
                    this.NoonReport.SeaPassageBreaks = this.BreakInPassage.GetListOfBreaksForSave();
                }

                if (this.Navigation != null && this.NoonReport != null)
                {
                    this.NoonReport.NoonSynopsis = this.Navigation.GetListOfSynopsForSave();
                }
                if (this.Comments != null && this.NoonReport != null)
                {
                    this.NoonReport.NoonComments = this.Comments.GetListOfCommentsForSave();
                }
                if (this.RunningHours != null && this.RunningHours.RunningHoursList != null)
                {
                    // Unlike the neighbouring blocks, this one does not check NoonReport for null
                    // before assigning.
                    this.NoonReport.VoyageRunningHourList = this.RunningHours.RunningHoursList.GetListOfRunningHoursForSave();
                }
                if (NoonReport != null)
                {
                    // Marks the report as an incomplete event; SaveAsync applies a verification
                    // status only when this flag is false, so on this path the status is left
                    // unchanged.
                    NoonReport.SPAIsIncompleteEvent = true;
                }

                if (ConsumptionAdjustmentDetails != null && NoonReport != null && NoonReport.Entity != null)
                {
                    NoonReport.Entity.FuelCorrectionDetails = ConsumptionAdjustmentDetails.GetDataForSave();
                }

                // Daily position activities are collected only for daily event reports or the
                // basic sea passage template.
                if ((IsDailyEventReport || IsSeaPassageBasicTemplate) && NoonReport != null && NoonReport.Entity != null && this.Events != null)
                {
                    NoonReport.Entity.DailyPositionActivities = GetDailyPositionActivities();
                }

                // SaveAsync is started but not awaited, so this method can finish before the save
                // completes or reports an error.
                var task = SaveAsync();
            }
        }

        /// <summary>
        /// Gets Daily Position Activity Details
        /// </summary>
        /// <returns></returns>
        private List<PortDailyPositionActivityDetails> GetDailyPositionActivities()
        {
            // Returns an empty list when Events is null or empty, so the entity always receives a
            // list.
            List<PortDailyPositionActivityDetails> positionActivityDetails = new List<PortDailyPositionActivityDetails>();
            if (this.Events != null && this.Events.Any())
            {
                foreach (PortDailyPositionActivityDetailsViewModel portDailyPositionActivity in Events)
                {
                    // Only changed rows with an entity are sent; untouched rows are skipped.
                    if (portDailyPositionActivity.Entity != null && portDailyPositionActivity.IsDirty)
                    {
                        // Stamps the position, passage and vessel ids onto the existing entity
                        // objects in place before collecting them.
                        portDailyPositionActivity.Entity.PosId = _parameter.PosId;
                        portDailyPositionActivity.Entity.SpaId = _parameter.SpaId;
                        portDailyPositionActivity.Entity.VesId = this._vesselId;
                        positionActivityDetails.Add(portDailyPositionActivity.Entity);
                    }
                }
            }
            return positionActivityDetails;
        }

        /// <summary>
        /// Saves the noon report asynchronous.
        /// </summary>
        /// <returns></returns>
        private async Task SaveAsync()
        {
            // Paired with RemoveIsBusy at the end, which runs whether or not NoonReport exists,
            // because Save errors are caught.
            AddIsBusy();

            if (NoonReport != null)
            {
                // As discussed with test team for Ice condition we need to set this distance here
                if (_parameter.IsEventInIceCondition &&
                    NoonReport.Entity != null && NoonReport.Entity.NoonReportNvaigation != null)
                {
                    NoonReport.Entity.NoonReportNvaigation.IceDistance = _parameter.IceDistance;
                }
                // AutoApprovedValidation applies when verification is enabled, the report is not
                // an incomplete event, verification attribute data exists, and no digital
                // verification attributes were raised.
                if (_verificationAttributeData != null && _verificationAttributeData.Any() && (_digitalVerificationAttributes == null || !_digitalVerificationAttributes.Any()) &&
                    _isDigitalVerificationEnable && this.NoonReport != null && this.NoonReport.SPAIsIncompleteEvent == false)
                {
                    NoonReport.PlkIdEventVerificationStatus = EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.AutoApprovedValidation);
                }
                else if (((_verificationAttributeData == null || !_verificationAttributeData.Any()) && (_digitalVerificationAttributes == null || !_digitalVerificationAttributes.Any())) &&
                _isDigitalVerificationEnable && this.NoonReport != null && this.NoonReport.SPAIsIncompleteEvent == false &&
                _parameter != null && !string.IsNullOrWhiteSpace(_parameter.PlaId) && _parameter.PlaId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.SeaPassageActivityType.Suspended))
                {
                    // A second auto-approval applies when there is neither attribute data nor
                    // raised attributes and the passage activity id equals the Suspended key.
                    NoonReport.PlkIdEventVerificationStatus = EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.AutoApprovedValidation);
                }
                else
                {
                    if (_isDigitalVerificationEnable && this.NoonReport != null && this.NoonReport.SPAIsIncompleteEvent == false)
                    {
                        // Otherwise the status becomes VerificationPending, but only when
                        // verification is enabled and the report is not an incomplete event; in
                        // any other case the existing status is kept.
                        NoonReport.PlkIdEventVerificationStatus = EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.VerificationPending);
                    }
                }
                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.TemplateId))
                {
                    // The template id is copied only when one is supplied; NoonReport.Entity is
                    // assumed non-null here.
                    NoonReport.Entity.TemplateId = _parameter.TemplateId;
                }

                try
                {
                    // A failed save is not rethrown; its message is shown as a warning dialog and
                    // busy state is still cleared.
                    await this.NoonReport.Save();
                }
                catch (Exception ex)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, ex.Message);
                }
            }
            RemoveIsBusy();
        }
        #endregion
    }
}
