/*
 * Connects the noon report's sections after they are loaded. It copies identifiers and validation
 * dates into the breaks, synopsis and consumption adjustment lists, and subscribes this view model
 * to their change events. It also gives the sections delegates that read live values back from the
 * navigation section, such as business time, steam time, distance and the log date. The navigation
 * date is the hub: at setup and again on every DateChanged, the previous-report date and the
 * current noon date are recomputed for breaks, synopsis, voyage adjustments and cross-IDL
 * validation, and the charter speed is picked from the history lists. The range updates read
 * _previousSeaPassageDetails and skip their work when it is null.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Marine;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using TelerikControl = Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    /// <summary>
    /// This class handle the Add, Edit and View Sea passage Noon report
    /// </summary>
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Setting the and binding the shared property from and to noon report
        /// </summary>
        private void SetAndBindSharedProperty()
        {
            // The four range updates here also run from OnDateChanged, so setup and later date
            // edits give the child lists the same previous-report and noon dates.
            if (_parameter != null)
            {
                if (Navigation != null && Navigation.NoonReportNavigation != null)
                {
                    UpdateEventDates(Navigation.NoonReportNavigation);
                    UpdateBreakInPassageValidationRange(Navigation.NoonReportNavigation);
                    UpdateNoonSynopsisValidationRange(Navigation.NoonReportNavigation);
                    UpdateVoyageAdjustmentValidationRange(Navigation.NoonReportNavigation);
                }
                if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
                {
                    BreakInPassage.SeaPassageBreaks.PosId = _parameter.PosId;
                    BreakInPassage.SeaPassageBreaks.VesId = _parameter.VesselId;
                    BreakInPassage.SeaPassageBreaks.VesName = (VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null) ? VesselHeaderDetail.VesselDetail.Name : null;
                    // Handlers are added with +=, so each call of this method adds another
                    // subscription. BreakTimeChanged gets two handlers: one for break time and one
                    // shared with IsOutOfServiceChanged.
                    BreakInPassage.SeaPassageBreaks.BreakDistanceChanged += new EventHandler(SeaPassageBreaks_BreakDistanceChanged);
                    BreakInPassage.SeaPassageBreaks.BreakTimeChanged += new EventHandler(SeaPassageBreaksBreakTimeOrIsDeletedChanged);
                    BreakInPassage.SeaPassageBreaks.IsOutOfServiceChanged += new EventHandler(SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged);
                    BreakInPassage.SeaPassageBreaks.BreakTimeChanged += new EventHandler(SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged);
                    BreakInPassage.SeaPassageBreaks.GetCurrentDate += OnGetCurrentDate;
                    BreakInPassage.SeaPassageBreaks.BreakTypeChanged += SeaPassageBreaks_BreakTypeChanged;
                    BreakInPassage.SeaPassageBreaks.OnFuelValuesChanged += SeaPassageBreaksFuelConsumptionChanged;
                    BreakInPassage.SeaPassageBreaks.SetActionsEvents();
                }
            }
            // The synopsis gets the position and sea passage ids from the parameter, plus a
            // callback that returns the navigation date on demand.
            if (_parameter != null && Navigation != null && Navigation.NoonSynopsis != null)
            {
                Navigation.NoonSynopsis.PosId = _parameter.PosId;
                Navigation.NoonSynopsis.SpaId = _parameter.SpaId;
                Navigation.NoonSynopsis.GetCurrentDate += OnGetCurrentDate;
            }
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                // Stoppage time is rebuilt from the breaks first, because business time is steam
                // time plus stoppage. For example, a steam time of 22 h 30 min and a stoppage of 1
                // h 30 min give a business time of 24 h.
                Navigation.NoonReportNavigation.UpdatedStoppageTime(GetStoppageTimeFromBreaks());
                Navigation.NoonReportNavigation.CalculateBusinessTime(NoonReportNavigationViewModel.GetTimeSpanFromString(Navigation.NoonReportNavigation.SteamTime) + Navigation.NoonReportNavigation.StoppageTime);

                if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null && BreakInPassage.SeaPassageBreaks.Any())
                {
                    // Every break not flagged as deleted gets the same business time. The != true
                    // test also keeps breaks whose flag is not set.
                    BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true).ToList().ForEach(obj => obj.BusinessTime = NoonReportNavigationViewModel.GetTimeSpanFromString(Navigation.NoonReportNavigation.SteamTime) + Navigation.NoonReportNavigation.StoppageTime);
                }
                // A blank SpaId marks a new report, which takes its validation event date straight
                // from the navigation parameter.
                if (_parameter != null && string.IsNullOrWhiteSpace(_parameter.SpaId) && _parameter.EventDateForValidation != null)
                {
                    Navigation.NoonReportNavigation.EventDateForValidation = _parameter.EventDateForValidation;
                }
                // When editing a saved report, the validation date is the first non-null of
                // _previousNoonDate, the header's EventDateForValidation and the header's
                // LastUpdatedEventDate. This branch and the one above never both run, because one
                // needs a blank SpaId and the other a non-blank one.
                if (CanEditView && _parameter != null && !string.IsNullOrWhiteSpace(_parameter.SpaId))
                {
                    if (_headerDetailForEdit != null)
                        Navigation.NoonReportNavigation.EventDateForValidation = _previousNoonDate != null ? _previousNoonDate : _headerDetailForEdit.EventDateForValidation != null ? _headerDetailForEdit.EventDateForValidation : _headerDetailForEdit.LastUpdatedEventDate;
                }
                // The cross-IDL range update runs after EventDateForValidation has been assigned
                // by the two branches above.
                UpdateCrossIDLValidationRange(Navigation.NoonReportNavigation);
                Navigation.NoonReportNavigation.SpeedOverGroundChanged += new EventHandler(OnSpeedOverGroundChanged);
                Navigation.NoonReportNavigation.DisToGrChanged += OnDisToGrChanged;
                Navigation.NoonReportNavigation.DistLogChanged += OnDistLogChanged;
                Navigation.NoonReportNavigation.TimeOnPassageChanged += OnTimeOnPassageChanged;
                Navigation.NoonReportNavigation.BusinessTimeChanged += OnBusinessTimeChanged;
                Navigation.NoonReportNavigation.DateChanged += OnDateChanged;

                // Outside NRS mode the speed-over-ground handler is called once by hand, with the
                // navigation as sender, as if the speed had just changed.
                if (_parameter == null || !_parameter.IsNrsMode)
                {
                    OnSpeedOverGroundChanged(Navigation.NoonReportNavigation, EventArgs.Empty);
                }

                // Slips receive the numeric steam time, the distance over ground and the log
                // distance. Power output receives only the steam time here and gets its ME
                // consumption from the fuel section further down.
                if (Slips != null && Slips.NoonReportSlipAndPowerOutput != null)
                {
                    Slips.NoonReportSlipAndPowerOutput.SetTimeOnPassage(Navigation.NoonReportNavigation.SteamD);
                    Slips.NoonReportSlipAndPowerOutput.SetDistanceOnPassage(Navigation.NoonReportNavigation.DisToGr);
                    Slips.NoonReportSlipAndPowerOutput.SetDistanceByEngine(Navigation.NoonReportNavigation.DistLog);
                }
                if (PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null)
                {
                    PowerOutput.NoonReportSlipAndPowerOutput.SetTimeOnPassage(Navigation.NoonReportNavigation.SteamD);
                }
            }

            if (RunningHours != null && RunningHours.RunningHoursList != null)
            {
                // Each running-hours row existing at this point gets the max-time delegate. Rows
                // added later are not covered by this assignment.
                RunningHours.RunningHoursList.IsCommentsNullOrWhiteSpace = new Func<bool>(() => IsCommentCategoryNullOrWhiteSpace(NoonCommentCategory.Propulsion));
                RunningHours.RunningHoursList.GetBusinessTime = new Func<float?>(GetBusinessTime);
                RunningHours.RunningHoursList.ToList().ForEach(obj => obj.GetMaxTimeInHours = new Func<VoyageRunningHourViewModel, float?>(GetMaxTimeInHoursByPartType));
            }
            if (Weather != null && Weather.NoonReportWeather != null)
            {
                // The delegate is added with +=. If more than one function is attached, invoking
                // it returns the result of the last one.
                Weather.NoonReportWeather.GetDistanceOnPassage += new Func<decimal?>(GetDistanceOnPassage);
                Weather.NoonReportWeather.IsInitialise = true;
                Weather.NoonReportWeather.SetStartMarkDirty();
            }
            if (Weather24Hrs != null)
            {
                Weather24Hrs.GetPreviousWeatherDetails += new Func<List<NoonReport24Hweather>>(OnGetPrevious24WeatherDetails);
            }
            if (WasteROB != null)
            {
                // Waste ROB checks the fuel-and-waste comment category, while running hours check
                // the propulsion category.
                WasteROB.IsCommentsNullOrEmpty = new Func<bool>(() => IsCommentCategoryNullOrWhiteSpace(NoonCommentCategory.FuelAndWasteFuels));
                WasteROB.GetTotalFuelRobConsumtion = new Func<float>(GetTotalFuelRobConsumtion);
            }
            if (LubeOil != null)
            {
                // Lube oil's delegate is replaced with =, whereas fuel ROB's delegate below is
                // added to with +=.
                LubeOil.GetIsTimeOnPassageZero = new Func<bool>(OnGetIsTimeOnPassageZero);
            }
            if (FuelROB != null)
            {
                FuelROB.GetIsTimeOnPassageZero += new Func<bool>(OnGetIsTimeOnPassageZero);
                FuelROB.TotalMeConsumptionChanged += new EventHandler(OnFuelROBTotalMeConsumptionChanged);
                // The change handler is subscribed before OnMEConsumptionChanged is called. Power
                // output's total is then also set directly from TotalMEConsumption.
                FuelROB.OnMEConsumptionChanged();

                if (PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null)
                {
                    PowerOutput.NoonReportSlipAndPowerOutput.SetTotalMEConsumption(FuelROB.TotalMEConsumption);
                }
            }

            // when it is NRS mode, set Out Service Time duration, StoppageTime and Break Time of Steam Time
            if (_parameter.IsNrsMode)
            {
                // Example: out-of-service breaks of 2 h and 30 min plus a 1 h break not out of
                // service give 2 h 30 min. A deleted break or one with no break time adds nothing.
                if (Navigation != null && Navigation.NoonReportNavigation != null
                    && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null && BreakInPassage.SeaPassageBreaks.Any())
                {
                    // Out Service time = the sum of all time for BIA which flag is "Out Of Service" is yes
                    Navigation.NoonReportNavigation.CalculateOutServTime(BreakInPassage.SeaPassageBreaks.Where(
                        obj => obj.IsDeleted != true && obj.IsOutOfService.GetValueOrDefault() == (byte)1).Aggregate(TimeSpan.Zero, (breakTime, breakDetail) => breakTime + breakDetail.BreakTime.GetValueOrDefault(TimeSpan.Zero)));
                }

                // Set StoppageTime and Break Time of Steam Time
                if (Navigation != null && Navigation.NoonReportNavigation != null)
                {
                    // In NRS mode StoppageTime is assigned directly from the breaks, after the
                    // UpdatedStoppageTime call made during navigation setup, and the total break
                    // time is passed on as well.
                    Navigation.NoonReportNavigation.StoppageTime = GetStoppageTimeFromBreaks();
                    Navigation.NoonReportNavigation.CalculateBreakTime(GetTotalBreakTimeFromBreaks());
                }
            }
        }

        /// <summary>
        /// Get the Is Time On Passage Zero
        /// </summary>
        /// <returns>returns boolean value true, if the Get Time On Passage is zero; otherwise FALSE</returns>
        private bool OnGetIsTimeOnPassageZero()
        {
            // This is an exact string match on "00:00". Any other text, or a null steam time,
            // returns false.
            return Navigation != null && Navigation.NoonReportNavigation != null && Navigation.NoonReportNavigation.SteamTime == "00:00";
        }

        /// <summary>
        /// Get previous 24th weather details
        /// </summary>
        /// <returns>List of 24hrs weather details list</returns>
        private List<NoonReport24Hweather> OnGetPrevious24WeatherDetails()
        {
            if (NoonReport != null)
            {
                // Returns the report's own list, not a copy, or null when no report is loaded.
                return NoonReport.NoonReport24Weather;
            }
            return null;
        }

        /// <summary>
        /// Get distance on passage
        /// </summary>
        /// <returns>Return DisOnPassage</returns>
        private decimal? GetDistanceOnPassage()
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                // Casts the navigation's distance over ground to decimal?. It returns null when
                // the navigation section is missing.
                return (decimal?)Navigation.NoonReportNavigation.DisToGr;
            }
            return null;
        }

        /// <summary>
        /// Event on Fuel ROB Total ME Consmption Changed
        /// </summary>
        /// <param name="sender">Instance of object</param>
        /// <param name="e">Event Argument of the control invoked method.</param>
        private void OnFuelROBTotalMeConsumptionChanged(object sender, EventArgs e)
        {
            if (FuelROB != null && PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null)
            {
                // Keeps power output's ME consumption in step with fuel ROB each time the fuel
                // total changes.
                PowerOutput.NoonReportSlipAndPowerOutput.TotalMEConsumption = FuelROB.TotalMEConsumption;
            }
        }

        /// <summary>
        /// Get Max Time In Hours
        /// </summary>
        /// <param name="runningHours"><see cref="VoyageRunningHourViewModel"/> instance of Voyage Runnig History</param>
        /// <returns>Floating point Time In Hours</returns>
        private float? GetMaxTimeInHoursByPartType(VoyageRunningHourViewModel runningHours)
        {
            // The running-hours row is ignored, so every part type gets the report's business time
            // as its upper limit.
            return GetBusinessTime();
        }

        /// <summary>
        /// Get Time On Passage
        /// </summary>
        /// <returns>Floating point Time On Passage</returns>
        private float? GetTimeOnPassage()
        {
            // Returns the numeric steam value SteamD, or null without a navigation section.
            return Navigation != null && Navigation.NoonReportNavigation != null ? Navigation.NoonReportNavigation.SteamD : (float?)null;
        }

        /// <summary>
        /// Get Business Time
        /// </summary>
        /// <returns>Floating point Business Time</returns>
        private float? GetBusinessTime()
        {
            // Business time in numeric form, used as the running-hours cap and by
            // RunningHoursList.GetBusinessTime.
            return Navigation != null && Navigation.NoonReportNavigation != null ? Navigation.NoonReportNavigation.BusinessTimeD : (float?)null;
        }

        /// <summary>
        /// Get the Log Date
        /// </summary>
        /// <returns>nullable Date object instance</returns>
        private DateTime? OnGetCurrentDate()
        {
            // This supplies GetCurrentDate for both the breaks and the synopsis, so they always
            // see the navigation's current date.
            return Navigation != null && Navigation.NoonReportNavigation != null ? Navigation.NoonReportNavigation.Date : (DateTime?)null;
        }

        /// <summary>
        /// Event on Date Changed
        /// </summary>
        /// <param name="sender">Instance of object</param>
        /// <param name="e">Event Argument of the control invoked method.</param>
        private void OnDateChanged(object sender, EventArgs e)
        {
            // The sender is cast rather than read from Navigation. If the cast fails, navigation
            // is null and the update methods below do nothing.
            NoonReportNavigationViewModel navigation = sender as NoonReportNavigationViewModel;
            UpdateEventDates(navigation);
            UpdateBreakInPassageValidationRange(navigation);
            UpdateNoonSynopsisValidationRange(navigation);
            UpdateCrossIDLValidationRange(navigation);
            UpdateVoyageAdjustmentValidationRange(navigation);

            // The 24-hour weather list is rebuilt for the new date.
            if (Weather24Hrs != null)
            {
                Weather24Hrs.Update24WeatherList();
            }

            // Charter speed sources are tried in order: daily history, then voyage order history
            // only when the activity has no charter id, then charter history. Each source takes
            // the latest entry dated on or before the noon date. For example, daily entries
            // starting on day 1 at 12 knots and on day 10 at 13 knots give 12 knots for a noon
            // date on day 5. If no source matches, CharterSpeed keeps its current value.
            if (navigation.Date != null && Navigation != null && Navigation.NoonReportNavigation != null
                && _noonReport != null && _noonReport.DailyHistory != null && _noonReport.DailyHistory.Any(x => x.StartDate != null && x.StartDate.Value <= navigation.Date.Value))
            {
                Navigation.NoonReportNavigation.CharterSpeed = (float?)_noonReport.DailyHistory
                                                           .Where(x => x.StartDate != null && x.StartDate.Value <= navigation.Date.Value)
                                                           .OrderByDescending(y => y.StartDate)
                                                           .FirstOrDefault()
                                                           .OrderedSpeed;
            }
            else if (VoyageActivity != null && string.IsNullOrWhiteSpace(VoyageActivity.ChtId) && navigation.Date != null && Navigation != null && Navigation.NoonReportNavigation != null
                && _noonReport != null && _noonReport.VoyageOrderHistory != null && _noonReport.VoyageOrderHistory.Any(x => x.StartDate != null && x.StartDate.Value <= navigation.Date.Value))
            {
                Navigation.NoonReportNavigation.CharterSpeed = (float?)_noonReport.VoyageOrderHistory
                                                           .Where(x => x.StartDate != null && x.StartDate.Value <= navigation.Date.Value)
                                                           .OrderByDescending(y => y.StartDate)
                                                           .FirstOrDefault()
                                                           .OrderedSpeed;
            }
            else if (navigation.Date != null && Navigation != null && Navigation.NoonReportNavigation != null
                && _noonReport != null && _noonReport.CharterHistory != null && _noonReport.CharterHistory.Any(x => x.HchOrderUpdatedDate != null && x.HchOrderUpdatedDate.Value <= navigation.Date.Value))
            {
                Navigation.NoonReportNavigation.CharterSpeed = (float?)_noonReport.CharterHistory
                                                           .Where(x => x.HchOrderUpdatedDate != null && x.HchOrderUpdatedDate.Value <= navigation.Date.Value)
                                                           .OrderByDescending(y => y.HchOrderUpdatedDate)
                                                           .FirstOrDefault()
                                                           .HchAvgSpeed;
            }
        }

        /// <summary>
        /// Associating the dates for validation to break in passage validation to allow back dated entries
        /// </summary>
        /// <param name="navigation"><see cref="NoonReportNavigationViewModel"/> instance</param>
        private void UpdateBreakInPassageValidationRange(NoonReportNavigationViewModel navigation)
        {
            if (navigation != null && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null && _previousSeaPassageDetails != null)
            {
                // After an International Date Line crossing with a known date, the previous report
                // date is the noon date minus one day. Otherwise it is the previous sea passage's
                // SpaDate.
                BreakInPassage.SeaPassageBreaks.PreviousReportDate = navigation.IsCrossedIDL && navigation.Date != null ? navigation.Date.Value.AddDays(-1) : _previousSeaPassageDetails.SpaDate;
                BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true).ToList().ForEach(obj =>
                {
                    obj.PrevReportDate = BreakInPassage.SeaPassageBreaks.PreviousReportDate;
                    // Business time is recalculated here as well, so a date change refreshes each
                    // live break's steam-plus-stoppage total.
                    obj.BusinessTime = NoonReportNavigationViewModel.GetTimeSpanFromString(navigation.SteamTime) + navigation.StoppageTime;
                });
            }
        }

        /// <summary>
        /// Associating the dates for validation to Noon synopsis to allow back dated entries
        /// </summary>
        /// <param name="navigation"><see cref="NoonReportNavigationViewModel"/> instance</param>
        private void UpdateNoonSynopsisValidationRange(NoonReportNavigationViewModel navigation)
        {
            if (navigation != null && Navigation != null && Navigation.NoonSynopsis != null && _previousSeaPassageDetails != null)
            {
                Navigation.NoonSynopsis.PreviousReportDate = navigation.IsCrossedIDL && navigation.Date != null ? navigation.Date.Value.AddDays(-1) : _previousSeaPassageDetails.SpaDate;
                Navigation.NoonSynopsis.Where(obj => !obj.IsDeleted).ToList().ForEach(obj =>
                {
                    obj.PrevReportDate = Navigation.NoonSynopsis.PreviousReportDate;
                    // The current noon date is the report date shifted back by the ship time
                    // offset. For example, 12:00 with NewShipTime 5.5 gives 06:30, and with -3 it
                    // gives 15:00. It is null if either value is missing.
                    obj.CurrentNoonDate = navigation.Date != null && navigation.NewShipTime != null ? navigation.Date.Value.AddHours((double)-navigation.NewShipTime) : (DateTime?)null;
                });
            }
        }

        /// <summary>
        /// Associating the dates for validation to consumption adjustment to allow back dated entries
        /// </summary>
        /// <param name="navigation"><see cref="NoonReportNavigationViewModel"/> instance</param>
        private void UpdateVoyageAdjustmentValidationRange(NoonReportNavigationViewModel navigation)
        {
            // Without previous sea passage details the adjustment list keeps whatever dates it
            // already had.
            if (navigation != null && ConsumptionAdjustmentDetails != null && ConsumptionAdjustmentDetails.VoyageAdjustmentList != null && _previousSeaPassageDetails != null)
            {
                ConsumptionAdjustmentDetails.VoyageAdjustmentList.PrevReportDate = navigation.IsCrossedIDL && navigation.Date != null ? navigation.Date.Value.AddDays(-1) : _previousSeaPassageDetails.SpaDate;
                // Unlike the synopsis, a missing NewShipTime counts as 0 here, so the current noon
                // date then equals the report date.
                ConsumptionAdjustmentDetails.VoyageAdjustmentList.CurrentNoonDate = navigation.Date != null ? navigation.Date.Value.AddHours((double)-navigation.NewShipTime.GetValueOrDefault()) : (DateTime?)null;
            }
        }
    }
}
