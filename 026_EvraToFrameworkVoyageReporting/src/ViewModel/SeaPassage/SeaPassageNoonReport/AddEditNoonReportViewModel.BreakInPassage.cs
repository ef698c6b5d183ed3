/*
 * Keeps the noon report's derived totals and validation windows in step with its sea-passage
 * breaks and navigation values. Handlers for changes to breaks re-sum the breaks not marked
 * deleted and write the result into the navigation view model or into the matching fuel ROB row.
 * Handlers for navigation changes copy time on passage, distances and speed into the slips, power
 * output and weather sections, then refresh the date validation ranges. ClearAllIsDirty resets the
 * change tracking of every section in one call.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public partial class AddEditNoonReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Sets the date window used to validate an International Date Line crossing. The crossed
        /// flag and the report date are read from Navigation.NoonReportNavigation, while the window
        /// is written to the navigation passed in.
        /// </summary>
        private void UpdateCrossIDLValidationRange(NoonReportNavigationViewModel navigation)
        {
            // Nothing changes when there is no navigation or no previous sea-passage date, so any
            // earlier window stays in place.
            if (navigation != null && _previousSeaPassageDetails != null && _previousSeaPassageDetails.SpaDate.HasValue)
            {
                DateTime previousSeaPassageDate = _previousSeaPassageDetails.SpaDate.Value;
                // The window ends at the next noon that is at least one day after the previous
                // sea-passage date. For example, a previous date of 08:30 on day D gives an end of
                // D+1 12:00, and 15:00 on day D gives D+2 12:00.
                bool isBeforeNoon = previousSeaPassageDate.TimeOfDay < TimeSpan.FromHours(12);
                bool isCrossIdl = Navigation.NoonReportNavigation.IsCrossedIDL;
                if (!isCrossIdl)
                {
                    navigation.EventDateForValidationIDL = previousSeaPassageDate;
                    previousSeaPassageDate = isBeforeNoon ? previousSeaPassageDate.Date.AddDays(1).AddHours(12) : previousSeaPassageDate.Date.AddDays(2).AddHours(12);
                    navigation.EndEventDateForValidationIDL = previousSeaPassageDate;
                }
                else
                {
                    // When crossed, the window is the 24 hours ending at the noon report date.
                    // This needs that Date to have a value.
                    navigation.EventDateForValidationIDL = Navigation.NoonReportNavigation.Date.Value.AddDays(-1);
                    navigation.EndEventDateForValidationIDL = Navigation.NoonReportNavigation.Date;
                }
            }
        }

        /// <summary>
        /// Recomputes the total break distance whenever the distance of any break changes.
        /// </summary>
        private void SeaPassageBreaks_BreakDistanceChanged(object sender, EventArgs eventOccurred)
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                Navigation.NoonReportNavigation.BreakDist = OnGetTotalBreakDist();
            }
        }

        /// <summary>
        /// Sums OutDistance over breaks whose IsDeleted is not true, so a null IsDeleted counts as
        /// live and a missing distance adds 0. For example, 12.5 and null give 12.5.
        /// </summary>
        private float OnGetTotalBreakDist()
        {
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                return BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true)
                           .Aggregate<SeaPassageBreakViewModel, float>(0,
                           (dist, breakDetail) =>
                               dist + breakDetail.OutDistance.GetValueOrDefault());
            }
            // No break list gives a distance of 0.
            return 0;
        }

        private void SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged(object sender, EventArgs e)
        {

            // With no breaks at all, CalculateOutServTime is not called, so the earlier
            // out-of-service time stays.
            if (Navigation != null && Navigation.NoonReportNavigation != null && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null && BreakInPassage.SeaPassageBreaks.Any())
            {
                // Only live breaks whose IsOutOfService converts to 1 are counted, and a break
                // with no BreakTime adds zero. The summed TimeSpan is passed to the navigation,
                // which does its own calculation from it.
                Navigation.NoonReportNavigation.CalculateOutServTime(BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true && (int?)(obj.IsOutOfService) == 1)
                    .Aggregate(TimeSpan.Zero, (breakTime, breakDetail) =>
                        breakTime + breakDetail.BreakTime.GetValueOrDefault(TimeSpan.Zero)));
            }

        }

        /// <summary>
        /// A change in a break's time or deleted state affects both the engine-breakdown stoppage
        /// and the total break time, so both are refreshed.
        /// </summary>
        private void SeaPassageBreaksBreakTimeOrIsDeletedChanged(object sender, EventArgs e)
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                Navigation.NoonReportNavigation.StoppageTime = GetStoppageTimeFromBreaks();
                Navigation.NoonReportNavigation.CalculateBreakTime(GetTotalBreakTimeFromBreaks());
            }
        }

        /// <summary>
        /// The break type only filters the stoppage sum, so a change of type refreshes just
        /// StoppageTime and leaves the total break time alone.
        /// </summary>
        private void SeaPassageBreaks_BreakTypeChanged(object sender, EventArgs eventOccurred)
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                Navigation.NoonReportNavigation.StoppageTime = GetStoppageTimeFromBreaks();
            }
        }

        /// <summary>
        /// Stoppage time is the sum of BreakTime over live breaks whose type key equals the
        /// EngineBreakDown key. Breaks with a blank type are excluded. For example, a 2h engine
        /// breakdown and a 1h break of another type give 2h.
        /// </summary>
        private TimeSpan GetStoppageTimeFromBreaks()
        {
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                return BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true
                && !string.IsNullOrWhiteSpace(obj.PlkIdBreakInPassageType) && obj.PlkIdBreakInPassageType.Equals(EnumsHelper.GetKeyValue(BreakInPassageType.EngineBreakDown)))
             .Aggregate(TimeSpan.Zero, (breakTime, breakDetail) =>
                 breakTime + breakDetail.BreakTime.GetValueOrDefault(TimeSpan.Zero));
            }
            else
            {
                return TimeSpan.Zero;
            }
        }

        /// <summary>
        /// Counts every live break regardless of type, so the example above gives 3h here against
        /// 2h of stoppage.
        /// </summary>
        private TimeSpan GetTotalBreakTimeFromBreaks()
        {
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                return BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true)
                             .Aggregate(TimeSpan.Zero, (breakTime, breakDetail) =>
                                 breakTime + breakDetail.BreakTime.GetValueOrDefault(TimeSpan.Zero));
            }
            else
            {
                return TimeSpan.Zero;
            }
        }

        /// <summary>
        /// Each fuel handler below follows one pattern: find the fuel ROB row by its exact title,
        /// then store the sum of that fuel's break consumption in it. When there are no fuel rows
        /// or no breaks, the row is left unchanged.
        /// </summary>
        private void SeaPassageBreaksLngBrekConsumptionChanged(object sender, EventArgs e)
        {
            if (FuelROB != null && FuelROB.FuelRobItems != null && FuelROB.FuelRobItems.Any() && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                // Only the first row with this exact title is used. If no title matches, nothing
                // is updated.
                var fuelItem = FuelROB.FuelRobItems.FirstOrDefault(obj => obj.Title == "LNG Bunker (mt)");
                if (fuelItem != null)
                {
                    // Breaks with no LNG value are filtered out and the rest are summed. The sum
                    // is cast to float before it is stored.
                    fuelItem.BreakConsumption = (float)BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true && obj.Lng != null)
                                         .Sum(obj => obj.Lng.GetValueOrDefault());
                    // A zero total is stored as null, so a row with no break consumption holds no
                    // value rather than 0. This also happens once every break with a value is
                    // deleted.
                    if (fuelItem.BreakConsumption == 0) fuelItem.BreakConsumption = null;
                }
            }
        }

        /// <summary>
        /// Same pattern as the LNG handler, for cargo boil-off taken from SpbLngcargo.
        /// </summary>
        private void SeaPassageBreaksLngCargoBrekConsumptionChanged(object sender, EventArgs e)
        {
            if (FuelROB != null && FuelROB.FuelRobItems != null && FuelROB.FuelRobItems.Any() && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                var fuelItem = FuelROB.FuelRobItems.FirstOrDefault(obj => obj.Title == "Cargo Boil Off (mt)");
                if (fuelItem != null)
                {
                    // Live breaks with a cargo value are summed and cast to float, as for LNG.
                    fuelItem.BreakConsumption = (float)BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true && obj.SpbLngcargo != null)
                                         .Sum(obj => obj.SpbLngcargo.GetValueOrDefault());
                    if (fuelItem.BreakConsumption == 0) fuelItem.BreakConsumption = null;
                }
            }
        }

        /// <summary>
        /// Same pattern for diesel oil, summing the Do values of live breaks.
        /// </summary>
        private void SeaPassageBreaksDoBrekConsumptionChanged(object sender, EventArgs e)
        {
            if (FuelROB != null && FuelROB.FuelRobItems != null && FuelROB.FuelRobItems.Any() && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                var fuelItem = FuelROB.FuelRobItems.FirstOrDefault(obj => obj.Title == "DO (mt)");
                if (fuelItem != null)
                {
                    fuelItem.BreakConsumption = BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true && obj.Do != null)
                                         .Sum(obj => obj.Do.GetValueOrDefault());
                    if (fuelItem.BreakConsumption == 0) fuelItem.BreakConsumption = null;
                }
            }
        }

        /// <summary>
        /// Same pattern for gas oil, summing Go.
        /// </summary>
        private void SeaPassageBreaksGoBrekConsumptionChanged(object sender, EventArgs e)
        {
            if (FuelROB != null && FuelROB.FuelRobItems != null && FuelROB.FuelRobItems.Any() && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                var fuelItem = FuelROB.FuelRobItems.FirstOrDefault(obj => obj.Title == "GO (mt)");
                if (fuelItem != null)
                {
                    fuelItem.BreakConsumption = BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true && obj.Go != null)
                                         .Sum(obj => obj.Go.GetValueOrDefault());
                    if (fuelItem.BreakConsumption == 0) fuelItem.BreakConsumption = null;
                }
            }
        }

        /// <summary>
        /// Same pattern for the LFO row, summing the Lsfo values of breaks.
        /// </summary>
        private void SeaPassageBreaksLsfoBrekConsumptionChanged(object sender, EventArgs e)
        {
            if (FuelROB != null && FuelROB.FuelRobItems != null && FuelROB.FuelRobItems.Any() && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                var fuelItem = FuelROB.FuelRobItems.FirstOrDefault(obj => obj.Title == "LFO (mt)");
                if (fuelItem != null)
                {
                    fuelItem.BreakConsumption = BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true && obj.Lsfo != null)
                                         .Sum(obj => obj.Lsfo.GetValueOrDefault());
                    if (fuelItem.BreakConsumption == 0) fuelItem.BreakConsumption = null;
                }
            }
        }
        /// <summary>
        /// Same pattern for the HFO row, summing the Fo values of breaks.
        /// </summary>
        private void SeaPassageBreaksFoBrekConsumptionChanged(object sender, EventArgs e)
        {
            if (FuelROB != null && FuelROB.FuelRobItems != null && FuelROB.FuelRobItems.Any() && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                var fuelItem = FuelROB.FuelRobItems.FirstOrDefault(obj => obj.Title == "HFO (mt)");
                if (fuelItem != null)
                {
                    fuelItem.BreakConsumption = BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true && obj.Fo != null)
                                         .Sum(obj => obj.Fo.GetValueOrDefault());
                    if (fuelItem.BreakConsumption == 0) fuelItem.BreakConsumption = null;
                }
            }
        }

        /// <summary>
        /// Reacts to a change in the navigation's business time, which shifts every date-based
        /// validation window.
        /// </summary>
        private void OnBusinessTimeChanged(object sender, EventArgs e)
        {
            // Running hours are revalidated only once the navigation has been validated.
            // NoonReportNavigation is used here without a null check.
            if (Navigation != null && Navigation.NoonReportNavigation.IsValidated && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.ValidateRunningHoursItems();
            }

            // If the sender is not a NoonReportNavigationViewModel, navigation is null and is
            // passed on as such. UpdateCrossIDLValidationRange then does nothing.
            NoonReportNavigationViewModel navigation = sender as NoonReportNavigationViewModel;
            UpdateBreakInPassageValidationRange(navigation);
            UpdateNoonSynopsisValidationRange(navigation);
            UpdateCrossIDLValidationRange(navigation);
            UpdateVoyageAdjustmentValidationRange(navigation);
        }

        /// <summary>
        /// Time on passage feeds slip and power output calculations and the validation windows.
        /// </summary>
        private void OnTimeOnPassageChanged(object sender, EventArgs e)
        {
            NoonReportNavigationViewModel navigation = sender as NoonReportNavigationViewModel;
            if (navigation != null)
            {
                if (Slips != null && Slips.NoonReportSlipAndPowerOutput != null)
                {
                    // The same SteamD value goes to both the slips and the power output sections,
                    // so the two stay consistent.
                    Slips.NoonReportSlipAndPowerOutput.TimeOnPassage = navigation.SteamD;
                }
                if (PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null)
                {
                    PowerOutput.NoonReportSlipAndPowerOutput.TimeOnPassage = navigation.SteamD;
                }
                UpdateBreakInPassageValidationRange(navigation);
                UpdateNoonSynopsisValidationRange(navigation);
                UpdateVoyageAdjustmentValidationRange(navigation);
            }

            // Here the revalidation gate is NoonReport.IsValidated rather than the navigation's
            // flag, and it runs even when the sender is not a navigation.
            if (this.NoonReport != null && this.NoonReport.IsValidated && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.ValidateRunningHoursItems();
            }
        }

        /// <summary>
        /// Distance over ground becomes the slips' distance on passage.
        /// </summary>
        private void OnDisToGrChanged(object sender, EventArgs e)
        {
            NoonReportNavigationViewModel navigation = sender as NoonReportNavigationViewModel;
            if (navigation != null && Slips != null && Slips.NoonReportSlipAndPowerOutput != null)
            {
                Slips.NoonReportSlipAndPowerOutput.DistanceOnPassage = navigation.DisToGr;
            }
            // The bad-weather distance check is refreshed even when the sender is not a
            // navigation, because it depends on the distance just changed.
            if (Weather != null && Weather.NoonReportWeather != null)
            {
                Weather.NoonReportWeather.RefreshBadWeatherDistValidation();
            }
        }

        /// <summary>
        /// Logged distance becomes the slips' distance by engine.
        /// </summary>
        private void OnDistLogChanged(object sender, EventArgs e)
        {
            NoonReportNavigationViewModel navigation = sender as NoonReportNavigationViewModel;
            if (navigation != null && Slips != null && Slips.NoonReportSlipAndPowerOutput != null)
            {
                Slips.NoonReportSlipAndPowerOutput.DistanceByEngine = navigation.DistLog;
            }

        }

        /// <summary>
        /// Speed over ground is copied into the weather section for its own use.
        /// </summary>
        private void OnSpeedOverGroundChanged(object sender, EventArgs e)
        {
            NoonReportNavigationViewModel navigation = sender as NoonReportNavigationViewModel;
            if (navigation != null && Weather != null && Weather.NoonReportWeather != null)
            {
                Weather.NoonReportWeather.SpeedOverGround = navigation.SpeedOverGround;
            }
        }

        /// <summary>
        /// Resets the change tracking of all sections, for example after a save or load. Either all
        /// eleven checked sections are cleared, or none of them are.
        /// </summary>
        private void ClearAllIsDirty()
        {
            // Details, Comments and BreakInPassage are not in this check, yet they are cleared
            // inside the same block.
            if (Weather != null && Weather24Hrs != null && LubeOil != null && FreshWater != null &&
                Navigation != null && Slips != null && VesselDraft != null &&
                PowerOutput != null && RunningHours != null && WasteROB != null &&
                FuelROB != null)
            {
                Weather.ClearAllIsDirty();
                Weather24Hrs.ClearAllIsDirty();
                LubeOil.ClearAllIsDirty();
                FreshWater.ClearAllIsDirty();
                Navigation.ClearAllIsDirty();
                Slips.ClearAllIsDirty();
                VesselDraft.ClearAllIsDirty();
                PowerOutput.ClearAllIsDirty();
                RunningHours.ClearAllIsDirty();
                WasteROB.ClearAllIsDirty();
                FuelROB.ClearAllIsDirty();
                Details.ClearAllIsDirty();
                Comments.ClearAllIsDirty();
                BreakInPassage.ClearAllIsDirty();
            }

            // Consumption adjustment details are optional, so they are cleared on their own,
            // outside the all-sections check.
            if (_consumptionAdjustmentDetails != null)
            {
                _consumptionAdjustmentDetails.ClearAllIsDirty();
            }
        }
    }
}
