/*
 * Validates the noon-report data-correction sections and wires their cross-section callbacks.
 * IsValidContracts refreshes the bookmark flags, runs each section's own validator and then checks
 * fuel consumption against engine running hours, warning on mismatches. SetAndBindSharedProperty
 * and AttachPropertyChange connect Navigation, BreakInPassage, RunningHours and FuelROB, so that a
 * change in one section updates the dates, business time and validation ranges the others read.
 * The navigation date feeds the previous-report date used by breaks and weather: the day before
 * the current date when the International Date Line was crossed, otherwise the previous sea
 * passage date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class NoonEOSPDataCorrectionViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Returns false when any required section or list is missing, or when FuelROB has no
        /// consumption rows; in that case no validator and no consumption warning runs. Otherwise
        /// the result combines the section validators with the consumption and running-hours
        /// cross-check.
        /// </summary>
        private bool IsValidContracts()
        {
            // Runs before the null checks, so the bookmark flags are refreshed even when the
            // method returns false early.
            UpdateBookMarkValidation();
            bool isValid = Navigation != null &&
                   Navigation.NoonReportNavigation != null &&
                   RunningHours != null &&
                   RunningHours.RunningHoursList != null &&
                   FuelROB != null &&
                   FuelROB.FuelConsumptions != null &&
                   FuelROB.FuelConsumptions.Any() &&
                   BreakInPassage != null;

            bool isValidConsumption = true;

            // The &= operator does not short-circuit, so every later validator is still called
            // after an earlier one has failed.
            if (isValid)
            {
                isValid &= FuelROB.ValidateItems(_parameter != null && _parameter.IsNrsMode);
                isValid &= RunningHours.RunningHoursList.ValidateRunningHours();
                // Navigation validations are reset and rebuilt just before Validate, so the result
                // reflects the current field values.
                Navigation.NoonReportNavigation.ResetAndAddValidations();
                isValid &= Navigation.NoonReportNavigation.Validate();

                if (BreakInPassage != null)
                {
                    // A null result from the break validator counts as invalid.
                    isValid &= BreakInPassage.ValidateItems() ?? false;
                }

                if (this.NoonReport != null)
                {
                    isValid &= this.NoonReport.Validate();
                }

                if (FuelROB != null && FuelROB.FuelConsumptions != null && RunningHours != null && RunningHours.RunningHoursList != null)
                {
                    FuelROB.FuelConsumptions.ForEach(x =>
                    {
                        decimal totalConsumption = 0;
                        x.Columns.ForEach(column =>
                        {
                            // Null or non-numeric cells are skipped. For example, cells "1.5",
                            // null, "abc" and "2" give a total of 3.5.
                            if (column.CellValue != null && decimal.TryParse(column.CellValue.ToString(), out decimal consumptionValue))
                            {
                                totalConsumption = totalConsumption + decimal.Parse(column.CellValue.ToString());
                            }
                        });

                        // A warning is raised for each consumption row that disagrees with the
                        // running hours, so several dialogs can appear in one validation. Warnings
                        // only set isValidConsumption, not isValid.
                        if (totalConsumption > 0)
                        {
                            // PartName.Contains is a case-sensitive substring match, so any part
                            // whose name contains "ME" counts. All returns true on an empty
                            // sequence, so the warning also fires when no part name contains "ME"
                            // at all.
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.MECons) && RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("ME")).All(runningHours => runningHours.Daily == null || runningHours.Daily <= 0))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Main engine. It is recommended to add ME running hours.");
                                isValidConsumption = false;
                            }

                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DGCons) && RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("DG")).All(runningHours => runningHours.Daily == null || runningHours.Daily <= 0))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Diesel generator. It is recommended to add DG running hours.");
                                isValidConsumption = false;
                            }

                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerCons) && RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("Boiler")).All(runningHours => runningHours.Daily == null || runningHours.Daily <= 0))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Boiler. It is recommended to add Boiler running hours.");
                                isValidConsumption = false;
                            }
                        }
                        else
                        {
                            // With no positive consumption, the reverse check applies: a warning
                            // fires if any matching part has Daily hours above zero.
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.MECons) && RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("ME") && runningHours.Daily > 0))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Main engine. It is recommended to add ME consumption.");
                                isValidConsumption = false;
                            }

                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DGCons) && RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("DG") && runningHours.Daily > 0))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Diesel generator. It is recommended to add DG consumption.");
                                isValidConsumption = false;
                            }

                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilerCons) && RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("Boiler") && runningHours.Daily > 0))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Boiler. It is recommended to add Boiler consumption.");
                                isValidConsumption = false;
                            }
                        }
                    });
                }
            }

            // Both flags must hold; a consumption mismatch fails the check even when every section
            // validator passes.
            return isValid && isValidConsumption;

        }

        /// <summary>
        /// Recomputes each bookmark's flag from its section's own validator, independently of
        /// IsValidContracts. The Navigation entry therefore calls Validate without first resetting
        /// its validations.
        /// </summary>
        private void UpdateBookMarkValidation()
        {
            UpdateBookMarkValidation("Navigation - Last 24 Hours", Navigation != null && Navigation.NoonReportNavigation != null && Navigation.NoonReportNavigation.Validate());
            UpdateBookMarkValidation("Fuel Consumption", FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any() && FuelROB.ValidateItems(_parameter != null && _parameter.IsNrsMode));
            UpdateBookMarkValidation("Break in Passage", BreakInPassage != null && BreakInPassage.ValidateItems().GetValueOrDefault());
            UpdateBookMarkValidation("Running Hours", RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.ValidateRunningHours());
            // CII Corrections has no check here and is always marked valid.
            UpdateBookMarkValidation("CII Corrections", true);
            // The reason field counts only when it contains non-whitespace text.
            UpdateBookMarkValidation("Reason for Updating Values", this.NoonReport != null && !string.IsNullOrWhiteSpace(this.NoonReport.ReasonForDataCorrection));
        }

        /// <summary>
        /// Header names are matched by exact, case-sensitive string equality against the bookmark
        /// headers.
        /// </summary>
        public void UpdateBookMarkValidation(string headername, bool isValid)
        {
            if (isValid)
            {
                // FirstOrDefault is used for its side effect. The predicate assigns IsValidItem
                // and returns the assigned value, so with true it stops after the first matching
                // bookmark.
                BookmarkItems.Where(x => x.HeaderName == headername).FirstOrDefault(x => x.IsValidItem = true);
            }
            else if (!isValid)
            {
                // The predicate returns false here, so FirstOrDefault visits every bookmark and
                // sets each one with a matching header to false.
                BookmarkItems.Where(x => x.HeaderName == headername).FirstOrDefault(x => x.IsValidItem = false);
            }
        }

        /// <summary>
        /// Each call adds the handlers again with +=. ExternalChanges is assigned rather than
        /// added, so it replaces any earlier callback.
        /// </summary>
        private void AttachPropertyChange()
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                Navigation.NoonReportNavigation.PropertyChanged += OnPropertyChanged;
            }

            // Only items in the list at the time of the call are subscribed.
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                foreach (var item in RunningHours.RunningHoursList)
                {
                    item.PropertyChanged += OnPropertyChanged;
                }
            }

            if (FuelROB != null)
            {
                FuelROB.ExternalChanges = FuelRobRaiseExternalChanges;
            }

            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                BreakInPassage.SeaPassageBreaks.PropertyChanged += OnPropertyChanged;
            }
        }

        /// <summary>
        /// For example, with a navigation date of the 10th and IsCrossedIDL set, the previous date
        /// is the 9th. Without the crossing it is the previous passage's SpaDate. Returns null if
        /// navigation or the previous passage details are missing.
        /// </summary>
        private DateTime? OnWeather24HrsGetPreviousDate()
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null && _previousSeaPassageDetails != null)
            {
                return Navigation.NoonReportNavigation.IsCrossedIDL && Navigation.NoonReportNavigation.Date != null ? Navigation.NoonReportNavigation.Date.Value.AddDays(-1) : _previousSeaPassageDetails.SpaDate;
            }
            return null;
        }

        /// <summary>
        /// Break setup needs _parameter and the break collection. The validation ranges are set
        /// from the navigation date before the ids and event handlers are attached.
        /// </summary>
        private void SetAndBindSharedProperty()
        {
            if (_parameter != null && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                if (Navigation != null && Navigation.NoonReportNavigation != null)
                {
                    UpdateBreakInPassageValidationRange(Navigation.NoonReportNavigation);
                    UpdateNoonSynopsisValidationRange(Navigation.NoonReportNavigation);
                }
                BreakInPassage.SeaPassageBreaks.PosId = _parameter.PosId;
                BreakInPassage.SeaPassageBreaks.VesId = _parameter.VesselId;
                BreakInPassage.SeaPassageBreaks.VesName = VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null ? VesselHeaderDetail.VesselDetail.Name : default;
                BreakInPassage.SeaPassageBreaks.BreakDistanceChanged += SeaPassageBreaks_BreakDistanceChanged;
                // BreakTimeChanged gets two handlers, here and below; both run on every break time
                // change.
                BreakInPassage.SeaPassageBreaks.BreakTimeChanged += SeaPassageBreaksBreakTimeOrIsDeletedChanged;
                BreakInPassage.SeaPassageBreaks.IsOutOfServiceChanged += SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged;
                BreakInPassage.SeaPassageBreaks.BreakTimeChanged += SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged;
                BreakInPassage.SeaPassageBreaks.GetCurrentDate += OnGetCurrentDate;
                BreakInPassage.SeaPassageBreaks.BreakTypeChanged += SeaPassageBreaks_BreakTypeChanged;
                BreakInPassage.SeaPassageBreaks.OnFuelValuesChanged += SeaPassageBreaksFuelConsumptionChanged;
                // Called after all handlers above are attached.
                BreakInPassage.SeaPassageBreaks.SetActionsEvents();
            }

            if (_parameter != null && Navigation != null && Navigation.NoonSynopsis != null)
            {
                Navigation.NoonSynopsis.PosId = _parameter.PosId;
                Navigation.NoonSynopsis.SpaId = _parameter.SpaId;
                Navigation.NoonSynopsis.GetCurrentDate += OnGetCurrentDate;
            }

            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                // Stoppage time is taken from the breaks first, because business time is derived
                // from it next. For example, a parsed steam time of 22 h 30 min plus 1 h 30 min of
                // stoppage gives a business time of 24 h.
                Navigation.NoonReportNavigation.UpdatedStoppageTime(GetStoppageTimeFromBreaks());
                Navigation.NoonReportNavigation.CalculateBusinessTime(NoonReportNavigationViewModel.GetTimeSpanFromString(Navigation.NoonReportNavigation.SteamTime) + Navigation.NoonReportNavigation.StoppageTime);

                if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null && BreakInPassage.SeaPassageBreaks.Any())
                {
                    // Only breaks whose IsDeleted is not true, including null, get the new
                    // business time.
                    BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true).ToList().ForEach(obj =>
                    {
                        obj.BusinessTime = NoonReportNavigationViewModel.GetTimeSpanFromString(Navigation.NoonReportNavigation.SteamTime) + Navigation.NoonReportNavigation.StoppageTime;
                    });
                }

                // A report with no SpaId takes its event date from the parameter. An edited report
                // with an SpaId takes it from the header details, falling back to
                // LastUpdatedEventDate. An empty SpaId decides which of the two branches runs.
                if (_parameter != null && string.IsNullOrWhiteSpace(_parameter.SpaId) && _parameter.EventDateForValidation != null)
                {
                    Navigation.NoonReportNavigation.EventDateForValidation = _parameter.EventDateForValidation;
                }

                if (CanEditView && _parameter != null && !string.IsNullOrWhiteSpace(_parameter.SpaId) && _headerDetailForEdit != null)
                {
                    Navigation.NoonReportNavigation.EventDateForValidation = _headerDetailForEdit.EventDateForValidation != null ? _headerDetailForEdit.EventDateForValidation : _headerDetailForEdit.LastUpdatedEventDate;
                }

                // Runs after EventDateForValidation is set, so the date-line range is built from
                // the final event date.
                UpdateCrossIDLValidationRange(Navigation.NoonReportNavigation);
                Navigation.NoonReportNavigation.TimeOnPassageChanged += OnTimeOnPassageChanged;
                Navigation.NoonReportNavigation.BusinessTimeChanged += OnBusinessTimeChanged;
                Navigation.NoonReportNavigation.DateChanged += OnDateChanged;
            }

            if (RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.GetBusinessTime = GetBusinessTime;
                // The snapshot made by ToList means running-hour items added later do not get this
                // callback.
                RunningHours.RunningHoursList.ToList().ForEach(obj => obj.GetMaxTimeInHours = GetMaxTimeInHoursByPartType);
            }

            if (FuelROB != null)
            {
                FuelROB.GetIsTimeOnPassageZero += OnGetIsTimeOnPassageZero;
            }
        }

        /// <summary>
        /// Compares the steam time string exactly with "00:00", so another textual form of zero
        /// does not match.
        /// </summary>
        private bool OnGetIsTimeOnPassageZero() => Navigation != null &&
                Navigation.NoonReportNavigation != null &&
                Navigation.NoonReportNavigation.SteamTime == "00:00";

        /// <summary>
        /// Returns the NoonReport's own weather list, or null when there is no NoonReport.
        /// </summary>
        private List<NoonReport24Hweather> OnGetPrevious24WeatherDetails()
        {
            if (this.NoonReport != null)
            {
                return this.NoonReport.NoonReport24Weather;
            }
            return null;
        }

        /// <summary>
        /// Null when navigation is missing or DisToGr is null; otherwise DisToGr as a nullable
        /// decimal.
        /// </summary>
        private decimal? GetDistanceOnPassage()
        {
            return Navigation == null || Navigation.NoonReportNavigation == null ? default(decimal?) : Navigation.NoonReportNavigation.DisToGr == null ? (decimal?)null : (decimal?)Navigation.NoonReportNavigation.DisToGr;
        }

        /// <summary>
        /// The part passed in is not used; every part gets the same limit, the current business
        /// time in hours.
        /// </summary>
        private float? GetMaxTimeInHoursByPartType(VoyageRunningHourViewModel runningHours)
        {
            return GetBusinessTime();
        }

        /// <summary>
        /// Time on passage is read from SteamD, the numeric form kept beside the SteamTime string.
        /// </summary>
        private float? GetTimeOnPassage()
        {
            return Navigation == null || Navigation.NoonReportNavigation == null ? default(float?) : Navigation.NoonReportNavigation.SteamD;
        }

        private float? GetBusinessTime()
        {
            return Navigation == null || Navigation.NoonReportNavigation == null ? default(float?) : Navigation.NoonReportNavigation.BusinessTimeD;
        }

        /// <summary>
        /// Shared with the break collection and the noon synopsis, so both read the same current
        /// navigation date.
        /// </summary>
        private DateTime? OnGetCurrentDate()
        {
            return Navigation == null || Navigation.NoonReportNavigation == null ? null : Navigation.NoonReportNavigation.Date;
        }

        /// <summary>
        /// If the sender is not a NoonReportNavigationViewModel, navigation is null and the break
        /// range update does nothing.
        /// </summary>
        private void OnDateChanged(object sender, EventArgs e)
        {
            var navigation = sender as NoonReportNavigationViewModel;
            UpdateBreakInPassageValidationRange(navigation);
            UpdateCrossIDLValidationRange(navigation);
        }

        /// <summary>
        /// Applies the same date-line rule as the 24-hour weather date. Each non-deleted break gets
        /// that previous report date and the current steam time plus stoppage time as its business
        /// time. Deleted breaks keep their old values.
        /// </summary>
        private void UpdateBreakInPassageValidationRange(NoonReportNavigationViewModel navigation)
        {
            if (navigation != null && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null && _previousSeaPassageDetails != null)
            {
                BreakInPassage.SeaPassageBreaks.PreviousReportDate = navigation.IsCrossedIDL && navigation.Date != null ? navigation.Date.Value.AddDays(-1) : _previousSeaPassageDetails.SpaDate;
                BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true).ToList().ForEach(obj =>
                {
                    obj.PrevReportDate = BreakInPassage.SeaPassageBreaks.PreviousReportDate;
                    obj.BusinessTime = NoonReportNavigationViewModel.GetTimeSpanFromString(navigation.SteamTime) + navigation.StoppageTime;
                });
            }
        }
    }
}
