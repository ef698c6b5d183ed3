/*
 * Links the noon report's separately loaded sections so that values entered in one reach the
 * others. SetAndBindSharedProperty copies ids from the navigation parameter into the breaks and
 * synopsis. It subscribes handlers to their change events and hands callback delegates to running
 * hours, weather, waste, lube oil and fuel ROB. It also seeds the computed times, distances and
 * consumption once. Navigation is the hub: most callbacks read its date, steam time, distance or
 * business time, and returning null or false when it is absent. A change of navigation date
 * re-derives the validation ranges of breaks, synopsis and voyage adjustments, and picks the
 * charter speed from the ordered-speed histories.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public partial class AddEditNoonReportViewModel : BaseNavigationViewModel
    {
        #region Methods

        /// <summary>
        /// Each section is optional, so every block checks its own parts for null and skips itself
        /// when they are missing. Event subscriptions use +=, so calling this method again attaches
        /// each handler a second time.
        /// </summary>
        private void SetAndBindSharedProperty()
        {
            // Break wiring needs the parameter for its ids; without it, no break event is hooked
            // at all.
            if (this._parameter != null &&
                this.BreakInPassage != null && this.BreakInPassage.SeaPassageBreaks != null)
            {
                if (this.Navigation != null && this.Navigation.NoonReportNavigation != null)
                {
                    // Ranges are set here once from the loaded date; later date edits refresh them
                    // through OnDateChanged.
                    UpdateBreakInPassageValidationRange(this.Navigation.NoonReportNavigation);
                    UpdateNoonSynopsisValidationRange(this.Navigation.NoonReportNavigation);
                    UpdateVoyageAdjustmentValidationRange(this.Navigation.NoonReportNavigation);
                }
                this.BreakInPassage.SeaPassageBreaks.PosId = this._parameter.PosId;
                this.BreakInPassage.SeaPassageBreaks.VesId = this._parameter.VesselId;
                this.BreakInPassage.SeaPassageBreaks.BreakDistanceChanged += SeaPassageBreaks_BreakDistanceChanged;
                // A deletion is routed to the same handlers as distance, time and out-of-service
                // edits, and to one handler per fuel grade, so removing a break recomputes every
                // total it fed.
                this.BreakInPassage.SeaPassageBreaks.IsDeletedChanged += SeaPassageBreaks_BreakDistanceChanged;
                this.BreakInPassage.SeaPassageBreaks.BreakTimeChanged += SeaPassageBreaksBreakTimeOrIsDeletedChanged;
                this.BreakInPassage.SeaPassageBreaks.IsDeletedChanged += SeaPassageBreaksBreakTimeOrIsDeletedChanged;
                this.BreakInPassage.SeaPassageBreaks.IsOutOfServiceChanged += SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged;
                this.BreakInPassage.SeaPassageBreaks.BreakTimeChanged += SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged;
                this.BreakInPassage.SeaPassageBreaks.IsDeletedChanged += SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged;
                this.BreakInPassage.SeaPassageBreaks.IsDeletedChanged += SeaPassageBreaksFoBrekConsumptionChanged;
                this.BreakInPassage.SeaPassageBreaks.IsDeletedChanged += SeaPassageBreaksLsfoBrekConsumptionChanged;
                this.BreakInPassage.SeaPassageBreaks.IsDeletedChanged += SeaPassageBreaksGoBrekConsumptionChanged;
                this.BreakInPassage.SeaPassageBreaks.IsDeletedChanged += SeaPassageBreaksDoBrekConsumptionChanged;
                this.BreakInPassage.SeaPassageBreaks.IsDeletedChanged += SeaPassageBreaksLngBrekConsumptionChanged;
                this.BreakInPassage.SeaPassageBreaks.IsDeletedChanged += SeaPassageBreaksLngCargoBrekConsumptionChanged;
                // Breaks and synopsis rows read the report date through this callback instead of
                // holding their own copy, so they always see the current navigation date.
                this.BreakInPassage.SeaPassageBreaks.GetCurrentDate += OnGetCurrentDate;
                this.BreakInPassage.SeaPassageBreaks.BreakTypeChanged += SeaPassageBreaks_BreakTypeChanged;
            }

            if (this._parameter != null && this.Navigation != null && this.Navigation.NoonSynopsis != null)
            {
                this.Navigation.NoonSynopsis.PosId = this._parameter.PosId;
                this.Navigation.NoonSynopsis.SpaId = this._parameter.SpaId;
                this.Navigation.NoonSynopsis.GetCurrentDate += OnGetCurrentDate;
            }

            if (this.Navigation != null && this.Navigation.NoonReportNavigation != null)
            {      
                // Stoppage time must be refreshed before business time is computed, because the
                // next line adds it to the parsed steam time.
                this.Navigation.NoonReportNavigation.UpdatedStoppageTime(GetStoppageTimeFromBreaks());
                // Business time is steam time plus stoppage, e.g. a steam time of "22:30" with
                // 1:30 of stoppage gives 24:00.
                this.Navigation.NoonReportNavigation.CalculateBusinessTime(NoonReportNavigationViewModel.GetTimeSpanFromString(this.Navigation.NoonReportNavigation.SteamTime) + this.Navigation.NoonReportNavigation.StoppageTime);
                if (this.BreakInPassage != null && this.BreakInPassage.SeaPassageBreaks != null && this.BreakInPassage.SeaPassageBreaks.Any())
                {
                    // Every non-deleted break gets the same report-level business time, not a
                    // per-break figure.
                    this.BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true).ToList().ForEach(obj => obj.BusinessTime = NoonReportNavigationViewModel.GetTimeSpanFromString(this.Navigation.NoonReportNavigation.SteamTime) + this.Navigation.NoonReportNavigation.StoppageTime);
                }
                // A blank SpaId marks a new report, which takes its validation event date from the
                // parameter.
                if (_parameter != null && string.IsNullOrWhiteSpace(_parameter.SpaId) && _parameter.EventDateForValidation != null)
                {
                    Navigation.NoonReportNavigation.EventDateForValidation = _parameter.EventDateForValidation;
                }
                // In edit mode the loaded header supplies the date, falling back to
                // LastUpdatedEventDate when EventDateForValidation is null; the two conditions
                // exclude each other on SpaId.
                if (CanEditView && _parameter != null && !string.IsNullOrWhiteSpace(_parameter.SpaId) && _headerDetailForEdit != null)
                {
                    Navigation.NoonReportNavigation.EventDateForValidation = _headerDetailForEdit.EventDateForValidation ?? _headerDetailForEdit.LastUpdatedEventDate;
                }
                // Runs after the event date has been assigned above and after the steam and
                // stoppage times are set.
                UpdateCrossIDLValidationRange(this.Navigation.NoonReportNavigation);
                this.Navigation.NoonReportNavigation.SpeedOverGroundChanged += OnSpeedOverGroundChanged;
                this.Navigation.NoonReportNavigation.DisToGrChanged += OnDisToGrChanged;
                this.Navigation.NoonReportNavigation.DistLogChanged += OnDistLogChanged;
                this.Navigation.NoonReportNavigation.TimeOnPassageChanged += OnTimeOnPassageChanged;
                this.Navigation.NoonReportNavigation.BusinessTimeChanged += OnBusinessTimeChanged;
                this.Navigation.NoonReportNavigation.DateChanged += OnDateChanged;
                // The initial speed recalculation is skipped in NRS mode and also runs when there
                // is no parameter.
                if (_parameter == null || !_parameter.IsNrsMode)
                {
                    OnSpeedOverGroundChanged(this.Navigation.NoonReportNavigation, EventArgs.Empty);
                }
                if (this.Slips != null && this.Slips.NoonReportSlipAndPowerOutput != null)
                {
                    // Slip and power output start from the current steam time, distance over
                    // ground and log distance; later changes arrive through the handlers
                    // subscribed above.
                    this.Slips.NoonReportSlipAndPowerOutput.SetTimeOnPassage(this.Navigation.NoonReportNavigation.SteamD);
                    this.Slips.NoonReportSlipAndPowerOutput.SetDistanceOnPassage(this.Navigation.NoonReportNavigation.DisToGr);
                    this.Slips.NoonReportSlipAndPowerOutput.SetDistanceByEngine(this.Navigation.NoonReportNavigation.DistLog);
                }
                if (this.PowerOutput != null && this.PowerOutput.NoonReportSlipAndPowerOutput != null)
                {
                    this.PowerOutput.NoonReportSlipAndPowerOutput.SetTimeOnPassage(this.Navigation.NoonReportNavigation.SteamD);
                }
            }

            if (this.RunningHours != null && this.RunningHours.RunningHoursList != null)
            {
                // These are plain assignments, not subscriptions, so each call replaces the
                // previous delegate.
                this.RunningHours.RunningHoursList.IsCommentsNullOrWhiteSpace = () => this.IsCommentCategoryNullOrWhiteSpace(NoonCommentCategory.NoonReportRunningHour);
                this.RunningHours.RunningHoursList.GetBusinessTime = GetBusinessTime;
                // Each running-hour row's ceiling comes from GetMaxTimeInHoursByPartType.
                this.RunningHours.RunningHoursList.ToList().ForEach(obj => obj.GetMaxTimeInHours = GetMaxTimeInHoursByPartType);
            }
            if (this.Weather != null && this.Weather.NoonReportWeather != null)
            {
                this.Weather.NoonReportWeather.GetDistanceOnPassage += this.GetDistanceOnPassage;
                this.Weather.NoonReportWeather.IsInitialise = true;
                // The distance provider is attached before the weather section is flagged as
                // initialised and marked.
                this.Weather.NoonReportWeather.SetStartMarkDirty();
            }
            if (this.Weather24Hrs != null)
            {
                this.Weather24Hrs.GetPreviousWeatherDetails += OnGetPrevious24WeatherDetails;
            }
            if (this.WasteROB != null)
            {
                this.WasteROB.IsCommentsNullOrEmpty = () => this.IsCommentCategoryNullOrWhiteSpace(NoonCommentCategory.NoonReportFuelRob);
                this.WasteROB.GetTotalFuelRobConsumtion = this.GetTotalFuelRobConsumtion;
            }
            if (this.LubeOil != null)
            {
                this.LubeOil.GetIsTimeOnPassageZero = OnGetIsTimeOnPassageZero;
            }
            if (this.FuelROB != null)
            {
                // The fuel section shares the zero-passage check with lube oil, but here it is
                // added as an event subscription.
                this.FuelROB.GetIsTimeOnPassageZero += OnGetIsTimeOnPassageZero;
                this.FuelROB.TotalMeConsumptionChanged += OnFuelROBTotalMeConsumptionChanged;
                if (this.PowerOutput != null && this.PowerOutput.NoonReportSlipAndPowerOutput != null)
                {
                    // Seeds power output once with the current total;
                    // OnFuelROBTotalMeConsumptionChanged keeps it in step afterwards.
                    this.PowerOutput.NoonReportSlipAndPowerOutput.SetTotalMEConsumption(this.FuelROB.TotalMEConsumption);
                }
            }

            // Like the blocks above, a null parameter skips this block.
            if (this._parameter != null && this._parameter.IsNrsMode)
            {
                if (this.Navigation != null && this.Navigation.NoonReportNavigation != null
                    && this.BreakInPassage != null && this.BreakInPassage.SeaPassageBreaks != null && this.BreakInPassage.SeaPassageBreaks.Any())
                {
                    // Out-of-service time sums BreakTime over non-deleted breaks whose
                    // IsOutOfService is 1, with a null time counting as zero; breaks of 1:30, null
                    // and 0:45 give 2:15.
                    this.Navigation.NoonReportNavigation.CalculateOutServTime(this.BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true && obj.IsOutOfService == 1).Aggregate(TimeSpan.Zero, ((breakTime, breakDetail) => breakTime + breakDetail.BreakTime.GetValueOrDefault(TimeSpan.Zero))));
                }
                if (this.Navigation != null && this.Navigation.NoonReportNavigation != null)
                {
                    // In NRS mode stoppage time is assigned straight from the breaks, and the
                    // total break time is then passed to navigation.
                    this.Navigation.NoonReportNavigation.StoppageTime = GetStoppageTimeFromBreaks();
                    this.Navigation.NoonReportNavigation.CalculateBreakTime(GetTotalBreakTimeFromBreaks());
                }
            }
        }
        /// <summary>
        /// True only when steam time is exactly the string "00:00"; false when navigation is
        /// missing, since default of bool is false.
        /// </summary>
        private bool OnGetIsTimeOnPassageZero()
        {
            return this.Navigation != null && this.Navigation.NoonReportNavigation != null ? this.Navigation.NoonReportNavigation.SteamTime == "00:00" : default;
        }

        private List<NoonReport24Hweather> OnGetPrevious24WeatherDetails()
        {
            // Returns the loaded report's 24-hour weather list, or null when no report is loaded.
            return this.NoonReport != null ? this.NoonReport.NoonReport24Weather : null;
        }
        private decimal? GetDistanceOnPassage()
        {
            // Null when navigation is missing; otherwise the distance over ground widened to
            // decimal.
            return this.Navigation != null && this.Navigation.NoonReportNavigation != null ? (decimal?)this.Navigation.NoonReportNavigation.DisToGr : default;
        }
        /// <summary>
        /// Copies the new total ME consumption to power output only when both sections exist;
        /// otherwise the change is dropped.
        /// </summary>
        private void OnFuelROBTotalMeConsumptionChanged(object sender, EventArgs e)
        {
            if (this.FuelROB != null && this.PowerOutput != null && this.PowerOutput.NoonReportSlipAndPowerOutput != null)
            {
                this.PowerOutput.NoonReportSlipAndPowerOutput.TotalMEConsumption = this.FuelROB.TotalMEConsumption;
            }
        }

        /// <summary>
        /// Every part type gets the same ceiling, the report's business time in hours; the row
        /// passed in is not consulted.
        /// </summary>
        private float? GetMaxTimeInHoursByPartType(VoyageRunningHourViewModel runningHours)
        {
            return GetBusinessTime();
        }

        private float? GetTimeOnPassage()
        {
            // Reads the numeric steam time, or null without navigation.
            return this.Navigation != null && this.Navigation.NoonReportNavigation != null ? this.Navigation.NoonReportNavigation.SteamD : default;
        }

        private float? GetBusinessTime()
        {
            // Supplies running hours with the numeric business time, or null without navigation.
            return this.Navigation != null && this.Navigation.NoonReportNavigation != null ? this.Navigation.NoonReportNavigation.BusinessTimeD : default;
        }

        /// <summary>
        /// Used to get the current date from navigation view model
        /// </summary>
        /// <returns>Returns the current date</returns>
        private DateTime? OnGetCurrentDate()
        {
            // Null when navigation is missing, so callers must allow for an absent date.
            return this.Navigation != null && this.Navigation.NoonReportNavigation != null ? this.Navigation.NoonReportNavigation.Date : default;
        }

        /// <summary>
        /// Used to update validation ranges and the charter speed based on daily order / voyage order / charter history
        /// </summary>
        /// <param name="sender"><seealso cref="NoonReportNavigationViewModel"/> instance from which event has been triggered</param>
        /// <param name="e">Event argument</param>
        private void OnDateChanged(object sender, EventArgs e)
        {
            // The sender is the navigation view model whose date changed; every range update below
            // reads from it rather than from this.Navigation.
            var navigation = sender as NoonReportNavigationViewModel;
            UpdateBreakInPassageValidationRange(navigation);
            UpdateNoonSynopsisValidationRange(navigation);
            UpdateCrossIDLValidationRange(navigation);
            UpdateVoyageAdjustmentValidationRange(navigation);
            if (this.Weather24Hrs != null)
            {
                // The 24-hour weather list is rebuilt because it depends on the report date.
                this.Weather24Hrs.Update24WeatherList();
            }
            // Charter speed comes from the first source that has an entry starting on or before
            // the report date: daily orders, then voyage orders, then charter history. With daily
            // entries starting on the 1st at 12 knots and on the 5th at 11 knots, a report dated
            // the 6th takes 11. If no source matches, CharterSpeed keeps its value.
            if (navigation.Date != null && this.Navigation != null && this.Navigation.NoonReportNavigation != null && this._noonReport != null && this._noonReport.DailyHistory != null && this._noonReport.DailyHistory.Any(x => x.StartDate.HasValue && x.StartDate.Value <= navigation.Date.Value))
            {
                this.Navigation.NoonReportNavigation.CharterSpeed = (float?)this._noonReport.DailyHistory.Where(x => x.StartDate.HasValue && x.StartDate.Value <= navigation.Date.Value).OrderByDescending(y => y.StartDate).FirstOrDefault().OrderedSpeed;
            }
            else if (this.VoyageActivity != null && string.IsNullOrWhiteSpace(VoyageActivity.ChtId) && navigation.Date != null && this.Navigation != null && this.Navigation.NoonReportNavigation != null && this._noonReport != null && this._noonReport.VoyageOrderHistory != null && this._noonReport.VoyageOrderHistory.Any(x => x.StartDate.HasValue && x.StartDate.Value <= navigation.Date.Value))
            {
                this.Navigation.NoonReportNavigation.CharterSpeed = (float?)this._noonReport.VoyageOrderHistory.Where(x => x.StartDate.HasValue && x.StartDate.Value <= navigation.Date.Value).OrderByDescending(y => y.StartDate).FirstOrDefault().OrderedSpeed;
            }
            else if (navigation.Date != null && this.Navigation != null && this.Navigation.NoonReportNavigation != null && this._noonReport != null && this._noonReport.CharterHistory != null && this._noonReport.CharterHistory.Any(x => x.HchOrderUpdatedDate.HasValue && x.HchOrderUpdatedDate.Value <= navigation.Date.Value))
            {
                this.Navigation.NoonReportNavigation.CharterSpeed = (float?)this._noonReport.CharterHistory.Where(x => x.HchOrderUpdatedDate.HasValue && x.HchOrderUpdatedDate.Value <= navigation.Date.Value).OrderByDescending(y => y.HchOrderUpdatedDate).FirstOrDefault().HchAvgSpeed;
            }
        }

        /// <summary>
        /// Without previous sea passage details nothing is updated, and the breaks keep their old
        /// range.
        /// </summary>
        private void UpdateBreakInPassageValidationRange(NoonReportNavigationViewModel navigation)
        {
            if (navigation != null && this.BreakInPassage != null && this.BreakInPassage.SeaPassageBreaks != null && this._previousSeaPassageDetails != null)
            {
                // The lower bound for break times is the previous passage date. When the date line
                // has been crossed and a date is set, it is the day before the current date
                // instead, e.g. 12:00 on the 10th gives 12:00 on the 9th.
                this.BreakInPassage.SeaPassageBreaks.PreviousReportDate = (this._previousSeaPassageDetails == null || !navigation.IsCrossedIDL || navigation.Date == null) ? (DateTime?)this._previousSeaPassageDetails.SpaDate : navigation.Date.Value.AddDays(-1);
                this.BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true).ToList().ForEach(obj =>
                {
                    // Each non-deleted break receives the list's bound and the current business
                    // time; deleted breaks keep stale values.
                    obj.PrevReportDate = this.BreakInPassage.SeaPassageBreaks.PreviousReportDate;
                    obj.BusinessTime = NoonReportNavigationViewModel.GetTimeSpanFromString(navigation.SteamTime) + navigation.StoppageTime;
                });
            }
        }

        /// <summary>
        /// Applies the same lower-bound rule as the breaks to the synopsis rows, and also gives
        /// them an upper bound.
        /// </summary>
        private void UpdateNoonSynopsisValidationRange(NoonReportNavigationViewModel navigation)
        {
            if (navigation != null && this.Navigation != null && this.Navigation.NoonSynopsis != null && this._previousSeaPassageDetails != null)
            {
                this.Navigation.NoonSynopsis.PreviousReportDate = (this._previousSeaPassageDetails == null || !navigation.IsCrossedIDL || navigation.Date == null) ? (DateTime?)this._previousSeaPassageDetails.SpaDate : navigation.Date.Value.AddDays(-1);
                this.Navigation.NoonSynopsis.Where(obj => !obj.IsDeleted).ToList().ForEach(obj =>
                {
                    obj.PrevReportDate = this.Navigation.NoonSynopsis.PreviousReportDate;
                    // The upper bound is the report date shifted back by the new ship time in
                    // hours, e.g. 12:00 with a ship time of 2 gives 10:00; a null date or ship
                    // time leaves it null.
                    obj.CurrentNoonDate = navigation.Date != null && navigation.NewShipTime != null ? (DateTime?)navigation.Date.Value.AddHours((double)-navigation.NewShipTime) : null;
                });
            }
        }

        private void UpdateVoyageAdjustmentValidationRange(NoonReportNavigationViewModel navigation)
        {
            if (navigation != null && this.ConsumptionAdjustmentDetails != null && this.ConsumptionAdjustmentDetails.VoyageAdjustmentList != null && this._previousSeaPassageDetails != null)
            {
                // The same lower-bound rule as the breaks, written with the condition inverted.
                this.ConsumptionAdjustmentDetails.VoyageAdjustmentList.PrevReportDate = (navigation.IsCrossedIDL && navigation.Date != null) ? navigation.Date.Value.AddDays(-1) : (DateTime?)this._previousSeaPassageDetails.SpaDate;
                // Unlike the synopsis, a null ship time counts as zero here, so the bound stays at
                // the report date instead of becoming null.
                this.ConsumptionAdjustmentDetails.VoyageAdjustmentList.CurrentNoonDate = navigation.Date != null ? (DateTime?)navigation.Date.Value.AddHours((double)(-navigation.NewShipTime.GetValueOrDefault())) : null;
            }
        }
        #endregion
    }
}
