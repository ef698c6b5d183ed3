/*
 * Keeps the noon report's navigation section and its dependent sections in step with edits on the
 * navigation and break-in-passage grids. It does this by recomputing totals such as break
 * distance, stoppage time, out-of-service time and per-fuel break consumption, then writing them
 * back into the navigation, slips, power output, weather and fuel view models. Business-time and
 * time-on-passage changes first call UpdateEventDates to set PreviousReportDate and
 * CurrentNoonDate, then refresh the validation ranges of the other sections. The file also builds
 * bullet-point text for out-of-range fields and sections that look empty, clears dirty flags
 * across all sections, and loads port call fuel consumption data into _consumptionList and
 * _tankList.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    using Contracts.DtoClasses;

    using DataServices.Shared.Enumerations;
    using DataServices.Shared.Enumerations.VoyageReporting;
    using DataServices.ShipSure.DAL.TypedViewClasses;

    using Framework.Common;
    using Framework.Common.Module.ViewModelBase;
    using Framework.Common.ModuleNavigation.VoyageReporting;
    using Framework.Common.ViewModel;
    using Framework.VoyageReporting.ViewModel.Data;

    using Microsoft.Practices.ObjectBuilder2;

    using SD.LLBLGen.Pro.ORMSupportClasses;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;

    using EvraTo.Contracts.Custom.VoyageReporting;
    using Telerik.Windows.Controls;

    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// This will update the validation range for the date line crossing checks.
        /// </summary>
        private void UpdateCrossIDLValidationRange(NoonReportNavigationViewModel navigation)
        {
            // Nothing is updated unless a navigation object and a dated previous sea passage
            // exist. The crossing flag and report date are read from
            // Navigation.NoonReportNavigation, while the range is written to the navigation passed
            // in.
            if (navigation != null && _previousSeaPassageDetails != null && _previousSeaPassageDetails.SpaDate.HasValue)
            {
                var startDate = _previousSeaPassageDetails.SpaDate.Value;
               
                bool isStartTimeAtOrAfterMidday = startDate.TimeOfDay >= TimeSpan.FromHours(12);// is departure at or after 12 PM

                if (!Navigation.NoonReportNavigation.IsCrossedIDL)
                {
                    // Before a crossing, the range starts at the previous sea passage date and
                    // time itself.
                    navigation.EventDateForValidationIDL = startDate;
                    // The end is always the second noon strictly after departure. A departure at
                    // 09:00 on day D ends at 12:00 on D+1, and a departure at 14:00 or exactly
                    // 12:00 on day D ends at 12:00 on D+2.
                    startDate = isStartTimeAtOrAfterMidday ? startDate.Date.AddDays(2).AddHours(12) : startDate.Date.AddDays(1).AddHours(12);// add 12 hours to the date to get the end time
                    navigation.EndEventDateForValidationIDL = startDate;
                }
                else if (Navigation.NoonReportNavigation.Date.HasValue)
                {
                    // Once the date line has been crossed, the range covers the 24 hours before
                    // the report date. Without a report date the earlier range is left as it stands.
                    navigation.EventDateForValidationIDL = Navigation.NoonReportNavigation.Date.Value.AddDays(-1);
                    navigation.EndEventDateForValidationIDL = Navigation.NoonReportNavigation.Date;

                }


            }
        }

        #region Break In Passage

        /// <summary>
        /// Occurs when total break distance get changed.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="eventOccurred">The event data.</param>
        private void SeaPassageBreaks_BreakDistanceChanged(object sender, EventArgs eventOccurred)
        {
            // Skipped while the navigation section is not loaded, so BreakDist keeps its old
            // value.
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                // BreakDist is replaced with a fresh total rather than adjusted by the change.
                Navigation.NoonReportNavigation.BreakDist = OnGetTotalBreakDist();
            }
        }

        /// <summary>
        /// Gets the total difference of break distance.
        /// </summary>
        /// <returns>Float value for off service distance.</returns>
        private float OnGetTotalBreakDist()
        {
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                // Breaks with IsDeleted null or false are counted, and a missing OutDistance adds
                // 0. For example, breaks of 3.5, null and 2 (deleted) give 3.5.
                return BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true).Aggregate(0f, (dist, breakDetail) => dist + breakDetail.OutDistance.GetValueOrDefault());
            }
            // With no break list the total is 0, which clears any earlier BreakDist.
            return 0;
        }

        /// <summary>
        /// Occurs when break is out of service or break deleted.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">The event data.</param>
        private void SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged(object sender, EventArgs e)
        {
            // An empty break list skips the recalculation, so the out-of-service time keeps
            // whatever value it had before.
            if (Navigation != null 
                && Navigation.NoonReportNavigation != null 
                && BreakInPassage != null 
                && BreakInPassage.SeaPassageBreaks != null && BreakInPassage.SeaPassageBreaks.Any())
            {
                // Only non-deleted breaks with IsOutOfService equal to 1 contribute, and a null
                // BreakTime counts as zero. The summed span is handed to CalculateOutServTime.
                Navigation.NoonReportNavigation.CalculateOutServTime(BreakInPassage.SeaPassageBreaks
                    .Where(obj => obj.IsDeleted != true && obj.IsOutOfService == 1)
                    .Aggregate(TimeSpan.Zero, (breakTime, breakDetail) => breakTime + breakDetail.BreakTime.GetValueOrDefault(TimeSpan.Zero)));                    
            }
        }

        /// <summary>
        /// Occurs when break time is changed or break deleted.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">The event data.</param>
        private void SeaPassageBreaksBreakTimeOrIsDeletedChanged(object sender, EventArgs e)
        {
            if ((Navigation != null) && (Navigation.NoonReportNavigation != null))
            {
                // Both values are recomputed from the same break list, so stoppage time and total
                // break time stay consistent after any edit or deletion.
                Navigation.NoonReportNavigation.StoppageTime = GetStoppageTimeFromBreaks();
                // Every non-deleted break counts here whatever its type, unlike the stoppage sum
                // above.
                Navigation.NoonReportNavigation.CalculateBreakTime(GetTotalBreakTimeFromBreaks());
            }
        }

        /// <summary>
        /// Occurs when break type is changed.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="eventOccurred">The event data.</param>
        private void SeaPassageBreaks_BreakTypeChanged(object sender, EventArgs eventOccurred)
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                // A type change can move time into or out of the stoppage share only; the total
                // break time does not depend on type, so it is not recalculated.
                Navigation.NoonReportNavigation.StoppageTime = GetStoppageTimeFromBreaks();
            }
        }

        /// <summary>
        /// Gets the total break time from Break In and Out Status type.
        /// </summary>
        /// <returns>
        /// The total break time.
        /// </returns>
        private TimeSpan GetStoppageTimeFromBreaks()
        {
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                // Breaks with a blank type are excluded, and the rest are matched against the
                // Stoppage key. With a 2 h stoppage and a 1 h break of another type, this returns
                // 2 h while GetTotalBreakTimeFromBreaks returns 3 h.
                return BreakInPassage.SeaPassageBreaks
                    .Where(obj => obj.IsDeleted != true 
                    && !string.IsNullOrWhiteSpace(obj.PlkIdBreakInPassageType)
                    && obj.PlkIdBreakInPassageType.Equals(BreakInPassageType.Stoppage.GetKeyValue())).Aggregate(TimeSpan.Zero, (breakTime, breakDetail) => breakTime + breakDetail.BreakTime.GetValueOrDefault(TimeSpan.Zero));
            }
            else
            {
                // Zero when the grid has no break list.
                return TimeSpan.Zero;
            }
        }

        /// <summary>
        /// Gets the total break time.
        /// </summary>
        /// <returns>
        /// The total break time.
        /// </returns>
        private TimeSpan GetTotalBreakTimeFromBreaks()
        {
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                return BreakInPassage.SeaPassageBreaks
                    .Where(obj => obj.IsDeleted != true).Aggregate(TimeSpan.Zero, (breakTime, breakDetail) => breakTime + breakDetail.BreakTime.GetValueOrDefault(TimeSpan.Zero));
            }
            else
            {
                return TimeSpan.Zero;
            }
        }

        /// <summary>
        /// Writes the summed break consumption for one fuel type into the cell of the matching fuel
        /// column in the ME and Aux consumption row. Nothing changes when that row or column is
        /// absent.
        /// </summary>
        private void SeaPassageBreaksFuelConsumptionChanged(Common.Module.ViewModelBase.VoyageReporting.BunkeringFuelAdditionalColumn fuel)
        {
            if (FuelROB != null && 
                FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any() && 
                BreakInPassage != null && 
                BreakInPassage.SeaPassageBreaks!= null && fuel != null)
            {

                // Groups are keyed by fuel type id, which is why Key is compared with the fuel's
                // PlkId below.
                var posSeaBreakGroups = BreakInPassage.SeaPassageBreaks.GetFuelGroupedCellData();
                var meAndAuxData = FuelROB.FuelConsumptions.FirstOrDefault(x=> x.ConsumptionTypeId == ConsumptionCategoryAttribute.MeAndAux.GetKeyValue());
                if (meAndAuxData != null && meAndAuxData.Columns.Any(x=> x.FuelTypeId == fuel.PlkId) && posSeaBreakGroups != null)
                {
                    var column = meAndAuxData.Columns.FirstOrDefault(x=> x.FuelTypeId == fuel.PlkId);
                    // A fuel with no break entries gets no group, which leads to a cell value of 0
                    // below.
                    var breakData = posSeaBreakGroups != null && posSeaBreakGroups.Any(x=> x.Key == fuel.PlkId) ? posSeaBreakGroups.FirstOrDefault(x => x.Key == fuel.PlkId) : null;

                    // Null SbaValue entries add 0; for example, values 1.2, null and 0.8 give a
                    // cell value of 2.0.
                    var cellValue = breakData != null ? breakData.Sum(x => x.SbaValue.GetValueOrDefault()) : 0;
                    column.CellValue =cellValue;
                }
            }

            
        }
        private void SeaPassageBreaksFuelConsumptionChangedEvent(object sender, EventArgs e)
        {
            if (sender is SeaPassageBreakViewModel)
            {
                var breakModel = sender as SeaPassageBreakViewModel;
            }
        }

        #endregion

        /// <summary>
        /// Running hours are revalidated only once the navigation section has already been
        /// validated.
        /// </summary>
        private void OnBusinessTimeChanged(object sender, EventArgs e)
        {
            if (Navigation != null && Navigation.NoonReportNavigation.IsValidated &&
                RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.ValidateRunningHoursItems();
            }

            var navigation = sender as NoonReportNavigationViewModel;
            // Event dates are refreshed first, then each section's validation range is updated,
            // including the date line crossing range.
            this.UpdateEventDates(navigation);
            this.UpdateBreakInPassageValidationRange(navigation);
            this.UpdateNoonSynopsisValidationRange(navigation);
            this.UpdateCrossIDLValidationRange(navigation);
            this.UpdateVoyageAdjustmentValidationRange(navigation);

        }

        /// <summary>
        /// Unlike OnBusinessTimeChanged, this does not refresh the date line crossing range, and it
        /// revalidates running hours based on NoonReport.IsValidated.
        /// </summary>
        private void OnTimeOnPassageChanged(object sender, EventArgs e)
        {
            var navigation = sender as NoonReportNavigationViewModel;

            if (navigation != null)
            {
                if (Slips != null && Slips.NoonReportSlipAndPowerOutput != null)
                {
                    // SteamD is copied as the time on passage into both the slips and the power
                    // output sections.
                    Slips.NoonReportSlipAndPowerOutput.TimeOnPassage = navigation.SteamD;
                }
                if (PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null)
                {
                    PowerOutput.NoonReportSlipAndPowerOutput.TimeOnPassage = navigation.SteamD;
                }
                this.UpdateEventDates(navigation);
                this.UpdateBreakInPassageValidationRange(navigation);
                this.UpdateNoonSynopsisValidationRange(navigation);
                this.UpdateVoyageAdjustmentValidationRange(navigation);
            }

            if (NoonReport != null && NoonReport.IsValidated && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.ValidateRunningHoursItems();
            }
        }

        private void UpdateEventDates(NoonReportNavigationViewModel navigation)
        {
            // After a crossing, the previous report date is one day before the report date, so
            // 12:00 on day D gives 12:00 on D-1. Otherwise it is the previous sea passage date,
            // which may be null.
            this.PreviousReportDate = navigation.IsCrossedIDL && navigation.Date != null ? navigation.Date.Value.AddDays(-1) : _previousSeaPassageDetails?.SpaDate;
            // NewShipTime is subtracted as hours from the report date. For example, 12:00 with 5
            // gives 07:00, and with -3 gives 15:00. If either value is null, the report date is
            // used unchanged.
            this.CurrentNoonDate = navigation.Date == null || navigation.NewShipTime == null ? navigation.Date : navigation.Date.Value.AddHours(-(double)navigation.NewShipTime);
        }

        private void OnDisToGrChanged(object sender, EventArgs e)
        {
            var navigation = sender as NoonReportNavigationViewModel;
            if (navigation != null && Slips != null && Slips.NoonReportSlipAndPowerOutput != null)
            {
                // The distance to ground becomes the slip section's distance on passage.
                Slips.NoonReportSlipAndPowerOutput.DistanceOnPassage = navigation.DisToGr;
            }

            if (Weather != null && Weather.NoonReportWeather != null)
            {
                // The bad weather distance check is refreshed even when the sender is not a
                // navigation view model.
                Weather.NoonReportWeather.RefreshBadWeatherDistValidation();
            }
            // Out-of-range indications are recomputed after every distance to ground change.
            ShowOutsideRangeIndications();
        }

        private void OnDistLogChanged(object sender, EventArgs e)
        {
            var navigation = sender as NoonReportNavigationViewModel;
            if (navigation != null && Slips != null && Slips.NoonReportSlipAndPowerOutput != null)
            {
                // The log distance feeds the slip section's distance by engine.
                Slips.NoonReportSlipAndPowerOutput.DistanceByEngine = navigation.DistLog;
            }
        }

        private void OnSpeedOverGroundChanged(object sender, EventArgs e)
        {
            var navigation = sender as NoonReportNavigationViewModel;
            if (navigation != null && Weather != null && Weather.NoonReportWeather != null)
            {
                // Speed over ground is pushed into the weather section.
                Weather.NoonReportWeather.SpeedOverGround = navigation.SpeedOverGround;
            }
        }

        /// <summary>
        /// Resets dirty tracking on every section that is loaded; sections that are null are
        /// skipped.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (Weather != null)
            {
                Weather.ClearAllIsDirty();
            }
            if (Weather24Hrs != null)
            {
                Weather24Hrs.ClearAllIsDirty();
            }
            if (LubeOil != null)
            {
                LubeOil.ClearAllIsDirty();
            }
            if (FreshWater != null)
            {
                FreshWater.ClearAllIsDirty();
            }
            if (Navigation != null)
            {
                Navigation.ClearAllIsDirty();
            }
            if (Slips != null)
            {
                Slips.ClearAllIsDirty();
            }
            if (VesselDraft != null)
            {
                VesselDraft.ClearAllIsDirty();
            }
            if (PowerOutput != null)
            {
                PowerOutput.ClearAllIsDirty();
            }
            if (RunningHours != null)
            {
                RunningHours.ClearAllIsDirty();
            }
            if (WasteROB != null)
            {
                WasteROB.ClearAllIsDirty();
            }
            if (FuelROB != null)
            {
                FuelROB.ClearAllIsDirty();
            }
            if (_consumptionAdjustmentDetails != null)
            {
                _consumptionAdjustmentDetails.ClearAllIsDirty();
            }
        }

        /// <summary>
        /// Returns one bullet line per out-of-range field, or an empty string when there are none.
        /// </summary>
        private object GetOutsideRangeHeaderContent()
        {
            StringBuilder outsideRangeHeader = new StringBuilder();
            if (_outsideRangeFields != null && _outsideRangeFields.Any())
            {
                _outsideRangeFields.ForEach(x =>
                {
                    outsideRangeHeader.Append(this.GetWrapMessageWithBulletAndNewLineCharacter(x));
                });
            }

            return outsideRangeHeader.ToString();
        }

        /// <summary>
        /// Lists the sections that appear unfilled. The lube oil, power and 24 hrs weather checks
        /// read the noonReport parameter, while the break, synopsis and RENTEVIA checks read
        /// this.NoonReport.
        /// </summary>
        private object GetMissingDetailsContent(NoonReportDetails noonReport)
        {            
            StringBuilder missingDetailsHeader = new StringBuilder();
            if(noonReport != null)
            {
                // Lube oil counts as missing only when all four consumption values are zero or
                // null, and never when that block is null.
                bool isLabelric = noonReport.NoonReportFreshWaterLubeOil != null &&
                    noonReport.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption.GetValueOrDefault() == 0
                    && noonReport.NoonReportFreshWaterLubeOil.SpaCrankCaseConsumption.GetValueOrDefault() == 0
                    && noonReport.NoonReportFreshWaterLubeOil.SpaAuxLubeOilConsumption.GetValueOrDefault() == 0
                    && noonReport.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilConsumption.GetValueOrDefault() == 0;

                // Main engine power counts as missing when it is zero or null.
                bool isMainEngine = noonReport.NoonReportSlipAndPowerOutput != null
                    && noonReport.NoonReportSlipAndPowerOutput.PowerOutputMe.GetValueOrDefault() ==0;

                // Generators count as missing only when the diesel, shaft and turbine outputs are
                // all zero or null.
                bool isAuxilaryGenerators = noonReport.NoonReportSlipAndPowerOutput != null &&
                    (noonReport.NoonReportSlipAndPowerOutput.PowerOutputDieselEng.GetValueOrDefault() == 0 &&
                    noonReport.NoonReportSlipAndPowerOutput.PowerOutputShaftGen.GetValueOrDefault() == 0
                    && noonReport.NoonReportSlipAndPowerOutput.PowerOutputTurbGen.GetValueOrDefault() == 0);

                // Weather is missing when no entry has both a wind direction and a wind speed. An
                // empty list counts as missing, while a null list does not.
                bool is24HrsWeather = noonReport.NoonReport24Weather != null
                    && !noonReport.NoonReport24Weather.Any(obj => !string.IsNullOrWhiteSpace(obj.PhwWindDir) 
                    && obj.PhwWindSpeed.HasValue);

                // Breaks count as missing when the list is null or every entry is deleted; an
                // entry with IsDeleted null counts as not deleted.
                bool isBreakInPassage = this.NoonReport != null 
                    && (this.NoonReport.SeaPassageBreaks == null
                    || !this.NoonReport.SeaPassageBreaks.Any(x => !x.IsDeleted.GetValueOrDefault()));

                // Synopsis counts as missing under the same rule as breaks, based on its IsDeleted
                // flag.
                bool isNavigationSynopsis = this.NoonReport != null
                    && (this.NoonReport.NoonSynopsis == null
                    || !this.NoonReport.NoonSynopsis.Any(x => !x.IsDeleted));

                // Any fuel change-over time means the vessel passed through an RENTEVIA, so the user is
                // prompted to add the RENTEVIA details.
                bool isRentevia = this.NoonReport != null && this.NoonReport.NoonReportNvaigation != null 
                    && (this.NoonReport.NoonReportNvaigation.SpaFuelChangeOverEndDateTime.HasValue || this.NoonReport.NoonReportNvaigation.SpaFuelChangeOverStartDateTime.HasValue);

                
                // Messages always appear in this fixed order, regardless of which checks fail.
                if (is24HrsWeather)
                {
                    missingDetailsHeader.Append(this.GetWrapMessageWithBulletAndNewLineCharacter("24 Hrs Weather"));
                }
                if (isLabelric)
                {
                    missingDetailsHeader.Append(this.GetWrapMessageWithBulletAndNewLineCharacter("Lube Oil consumption"));
                }
                if (isMainEngine)
                {
                    missingDetailsHeader.Append(this.GetWrapMessageWithBulletAndNewLineCharacter("Main Engine Power and Consumption"));
                }
                if (isAuxilaryGenerators)
                {
                    missingDetailsHeader.Append(this.GetWrapMessageWithBulletAndNewLineCharacter("Generators Power and Consumption"));
                }
                if (isNavigationSynopsis)
                {
                    missingDetailsHeader.Append(this.GetWrapMessageWithBulletAndNewLineCharacter("Navigation Synopsis"));
                }
                if (isBreakInPassage)
                {
                    missingDetailsHeader.Append(this.GetWrapMessageWithBulletAndNewLineCharacter("Break In Passage"));
                }
                if(isRentevia)
                {
                    missingDetailsHeader.Append(this.GetWrapMessageWithBulletAndNewLineCharacter("Kindly add RENTEVIA entry and RENTEVIA exit additional details in RENTEVIA module."));
                }
                
            }

            return missingDetailsHeader.ToString();
        }

        private string GetWrapMessageWithBulletAndNewLineCharacter(string message)
        {
            // Each entry is a bullet, a space, the text and a newline, so appended entries form a
            // list.
            return "● " + message + "\n";
        }

        private void ExpandAllToggle()
        {
            this.IsExpandAll = !IsExpandAll;
        }

        /// <summary>
        /// The busy indicator wraps only the service call. A cancelled call is swallowed and leaves
        /// the response null, so _consumptionList and _tankList keep their earlier values.
        /// </summary>
        private async Task GetPortCallFuelCosumptionDetails(CancellationToken token)
        {
            base.AddIsBusy();
            PortCallFuelCosumptionResponse response = null;
            var request = this.GetFuelConsumptionRequest();
            try
            {
                // No request is sent when GetFuelConsumptionRequest returns null for missing
                // vessel or passage ids.
                if (request != null)
                {
                    response = await base.VMService.DataService.VesselServiceCoreAPI.GetPortCallFuelCosumptionDetails(request, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                base.RemoveIsBusy();
            }

            if (response != null)
            {
                this._consumptionList = response.ConsumptionCategoryList;

                // When any tank carries the boiler oil consumption attribute, the list is narrowed
                // to those tanks only. Otherwise the full tank list is kept, which may be null.
                if (response.TankList != null && response.TankList.Any(t => this.IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.BoilerOilConsumption)))
                {
                    this._tankList = response.TankList.Where(t => this.IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.BoilerOilConsumption)).ToList();
                }
                else
                {
                    this._tankList = response.TankList;
                }

            }
        }

        private bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute)
        {
            return consumptionId == attribute.GetKeyValue();
        }

        private PortCallFuelCosumptionRequest GetFuelConsumptionRequest()
        {
            // Vessel id and passage id must be non-blank; SpaId is passed through unchecked.
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
            {
                PortCallFuelCosumptionRequest request = new PortCallFuelCosumptionRequest()
                {
                    VesselId = _parameter.VesselId,
                    ConsumptionEvents = new List<string>() { FuelConsumptionEvent.SeaUsedFuel.GetKeyValue() },
                    PosId = _parameter.PosId,
                    IsSeaPassage = true,
                    SpaId = _parameter.SpaId
                };
                return request;
            }

            return null;
        }
    }
}
