/*
 * Partial view-model members that decide whether a sea passage noon report's child sections pass
 * validation, in a full form and a narrower daily-event form. Both first require the sections they
 * touch to exist. They then run each section's own rule checks and combine the results into one
 * flag. Both also compare every fuel consumption row with the running hours of the matching
 * machinery and show a warning for each mismatch. A mismatch alone makes the result false. The
 * full check also marks the engine and deck expanders as completed or not; the daily-event check
 * finishes by calling SetValidationIndications.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Returns true only when every section exists, the deck-side checks pass, the engine
        /// expander exists and is marked completed, and no consumption or running hours warning was
        /// raised. Validation and alert calls happen as side effects, so calling it can change
        /// section state and show dialogs.
        /// </summary>
        private bool IsValidContracts()
        {
            // Gate: any missing section, or an empty lube oil, fresh water or fuel consumption
            // list, makes the method return false without running any validator and without
            // touching the expanders.
            bool isValid = Navigation != null
                   && Navigation.NoonReportNavigation != null
                   && Slips != null
                   && Slips.NoonReportSlipAndPowerOutput != null
                   && VesselDraft != null
                   && VesselDraft.NoonReportVesselDraft != null
                   && PowerOutput != null
                   && PowerOutput.NoonReportSlipAndPowerOutput != null
                   && RunningHours != null
                   && RunningHours.RunningHoursList != null
                   && Weather != null
                   && Weather.NoonReportWeather != null
                   && Weather24Hrs != null
                   && LubeOil != null
                   && LubeOil.LubeOilItems != null
                   && LubeOil.LubeOilItems.Any()
                   && FreshWater != null
                   && FreshWater.FreshWaterItems != null
                   && FreshWater.FreshWaterItems.Any()
                   && FuelROB != null
                   && FuelROB.FuelConsumptions != null
                   && FuelROB.FuelConsumptions.Any()
                   && BreakInPassage != null
                   && Comments != null
                   && Comments.SeapassageComments != null;
            // Stays true unless the consumption cross-check below raises at least one warning;
            // kept apart from isValid because isValid is reset midway.
            bool isValidConsumption = true;
            if (isValid)
            {
                PowerOutput.NoonReportSlipAndPowerOutput.ResetAndAddValidations();
                // The validator is called before "&& isValid" so that every later section is still
                // validated after an earlier one fails; swapping the operands would short-circuit
                // the remaining calls.
                isValid = PowerOutput.NoonReportSlipAndPowerOutput.Validate() && isValid;

                Slips.NoonReportSlipAndPowerOutput.ResetAndAddValidations();
                isValid = Slips.NoonReportSlipAndPowerOutput.Validate() && isValid;

                // The flag passed in is false when _parameter is null, so item validation then
                // runs with IsNrsMode treated as off.
                isValid = LubeOil.ValidateItems(_parameter is not null && _parameter.IsNrsMode) && isValid;

                isValid = FreshWater.ValidateItems(_parameter is not null && _parameter.IsNrsMode) && isValid;

                isValid = FuelROB.ValidateItems(_parameter is not null && _parameter.IsNrsMode) && isValid;

                isValid = WasteROB.ValidateItems(_parameter is not null && _parameter.IsNrsMode) && isValid;
                isValid = RunningHours.RunningHoursList.ValidateRunningHours() && isValid;

                // Everything since the gate is the engine-side result; it is stored on
                // EngineExpander and later read back by the return statement.
                if (EngineExpander is not null) EngineExpander.IsCompleted = isValid;
                // Restarts the running result so the deck-side checks below are judged on their
                // own and do not inherit an engine failure.
                isValid = true;

                // Each ResetAndAddValidations call comes right before the Validate call on the
                // same object, so the rules set up by the reset are the ones checked.
                Navigation.NoonReportNavigation.ResetAndAddValidations();
                isValid = Navigation.NoonReportNavigation.Validate() && isValid;

                Weather.NoonReportWeather.ResetAndAddValidations();
                isValid = Weather.NoonReportWeather.Validate() && isValid;

                VesselDraft.NoonReportVesselDraft.ResetAndAddValidations();
                isValid = VesselDraft.NoonReportVesselDraft.Validate() && isValid;

                isValid = Weather24Hrs.ValidateItems() && isValid;

                // A null result from ValidateItems counts as a failure, via "?? false".
                if (BreakInPassage is not null) isValid = (BreakInPassage.ValidateItems() ?? false) && isValid;

                if (Navigation is not null) isValid = (Navigation.ValidateItems() ?? false) && isValid;

                if (ConsumptionAdjustmentDetails is not null) isValid = ConsumptionAdjustmentDetails.Validate() && isValid;


                // DeckExpander records only the deck-side result; if DeckExpander is null, that
                // result still reaches the return.
                if (DeckExpander is not null) DeckExpander.IsCompleted = isValid;

                // Cross-check between fuel consumption rows and running hours. It appends no
                // validation result to isValid; it only shows warnings and clears
                // isValidConsumption.
                if (FuelROB is not null
                    && FuelROB.FuelConsumptions != null
                    && RunningHours is not null
                    && RunningHours.RunningHoursList is not null)
                {
                    FuelROB.FuelConsumptions.ForEach(x =>
                    {
                        // Sums only the cells whose value parses as a decimal; null or unparseable
                        // cells are skipped. Example: cells "2.5", "abc" and null give a total of
                        // 2.5.
                        decimal totalConsumption = default(decimal);
                        x.Columns.ForEach(column =>
                        {
                            if (column.CellValue != null && decimal.TryParse(column.CellValue.ToString(), out decimal consumption))
                            {
                                totalConsumption += decimal.Parse(column.CellValue.ToString());
                            }
                        });
                        // A positive total means fuel was burned, so hours are expected. A zero or
                        // negative total means none was burned, so hours should be absent.
                        if (totalConsumption > decimal.Zero)
                        {
                            // Running hours rows are matched by a case-sensitive substring of
                            // PartName. If no row contains "ME", All over the empty set is true,
                            // so the warning still fires. A null Daily is tested separately
                            // because a null compared with 0 is false. Example: ME consumption 2.5
                            // with one ME row whose Daily is 0 gives the warning.
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ME) && (RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("ME")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Main engine. It is recommended to add ME running hours.");
                                isValidConsumption = false;
                            }
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DG) && (RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("DG")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Diesel generator. It is recommended to add DG running hours.");
                                isValidConsumption = false;
                            }
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BL) && (RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("Boiler")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Boiler. It is recommended to add Boiler running hours.");
                                isValidConsumption = false;
                            }

                        }
                        else
                        {
                            // Here the total is zero or less, and a warning fires when any
                            // matching row has Daily above zero. Rows with a null Daily never
                            // trigger it, because null > 0 is false.
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ME) && (RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("ME") && runningHours.Daily > 0)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Main engine. It is recommended to add ME consumption.");
                                isValidConsumption = false;
                            }
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DG) && (RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("DG") && runningHours.Daily > 0)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Diesel generator. It is recommended to add DG consumption.");
                                isValidConsumption = false;
                            }
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BL) && (RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("Boiler") && runningHours.Daily > 0)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Boiler. It is recommended to add Boiler consumption.");
                                isValidConsumption = false;
                            }
                        }
                    });
                }
            }
            // EngineExpander.IsCompleted is read back here, so a null EngineExpander makes the
            // whole check false. When the gate failed, isValid is already false, so an earlier
            // IsCompleted value cannot make the method pass.
            return EngineExpander is not null && EngineExpander.IsCompleted.GetValueOrDefault() && isValid && isValidConsumption;

        }
        /// <summary>
        /// Lighter check for daily-event reports. Only navigation, running hours and fuel must
        /// exist; weather is optional, and the expanders are left untouched.
        /// </summary>
        private bool IsValidDailyEventContracts()
        {
            // Unlike the full check, an empty fuel consumption list fails here too, but lube oil,
            // fresh water and other sections are not required.
            bool isValid = Navigation != null
                && Navigation.NoonReportNavigation != null
                && RunningHours != null
                && RunningHours.RunningHoursList != null
                && FuelROB != null
                && FuelROB.FuelConsumptions != null
                && FuelROB.FuelConsumptions.Any();
            bool isValidConsumption = true;
            if (isValid)
            {
                // Same operand order as in the full check, so each validator runs even after an
                // earlier failure.
                isValid = FuelROB.ValidateItems(_parameter is not null && _parameter.IsNrsMode) && isValid;

                isValid = RunningHours.RunningHoursList.ValidateRunningHours() && isValid;
                // The same NoonReportNavigation object is validated three times, each after a
                // different reset call. Every Validate call therefore checks only the rule set
                // loaded just before it.
                Navigation.NoonReportNavigation.ResetAndAddValidationsForDailyReportDetails();
                isValid = Navigation.NoonReportNavigation.Validate() && isValid;
                Navigation.NoonReportNavigation.ResetAndAddValidationsForDailyReportNavigation();
                isValid = Navigation.NoonReportNavigation.Validate() && isValid;

                // Validates again under the daily-report navigation rules, storing that result in
                // IsValidOtherDetails apart from the running total.
                Navigation.NoonReportNavigation.IsValidOtherDetails = Navigation.NoonReportNavigation.Validate();

                // Loads the comments rules; the next two Validate calls feed the running total and
                // IsValidComment.
                Navigation.NoonReportNavigation.CommentsResetAndAddValidations();
                isValid = Navigation.NoonReportNavigation.Validate() && isValid;

                Navigation.NoonReportNavigation.IsValidComment = Navigation.NoonReportNavigation.Validate();

                // Weather is validated only when present, using the
                // ResetAndAddValidationsForSaveAsDraft rule set rather than the full one.
                if (Weather != null && Weather.NoonReportWeather != null)
                {
                    Weather.NoonReportWeather.ResetAndAddValidationsForSaveAsDraft();
                    isValid = Weather.NoonReportWeather.Validate() && isValid;
                }

                // Daily events are validated with the argument true.
                isValid = ValidateDailyEvents(true) && isValid;

                if (FuelROB is not null
                    && FuelROB.FuelConsumptions != null
                    && RunningHours is not null
                    && RunningHours.RunningHoursList is not null)
                {
                    // Same consumption and running hours cross-check as in the full check: a sum
                    // of parseable cells, substring matches on PartName, and one warning per
                    // mismatch found.
                    FuelROB.FuelConsumptions.ForEach(x =>
                    {
                        decimal totalConsumption = default(decimal);
                        x.Columns.ForEach(column =>
                        {
                            if (column.CellValue != null && decimal.TryParse(column.CellValue.ToString(), out decimal consumption))
                            {
                                totalConsumption += decimal.Parse(column.CellValue.ToString());
                            }
                        });
                        // A positive total requires some matching running hours row with a
                        // positive Daily. A total of zero or less flags any matching row whose
                        // Daily is above zero.
                        if (totalConsumption > decimal.Zero)
                        {
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ME) && (RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("ME")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Main engine. It is recommended to add ME running hours.");
                                isValidConsumption = false;
                            }
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DG) && (RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("DG")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Diesel generator. It is recommended to add DG running hours.");
                                isValidConsumption = false;
                            }
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BL) && (RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("Boiler")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Boiler. It is recommended to add Boiler running hours.");
                                isValidConsumption = false;
                            }

                        }
                        else
                        {
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ME) && (RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("ME") && runningHours.Daily > 0)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Main engine. It is recommended to add ME consumption.");
                                isValidConsumption = false;
                            }
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DG) && (RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("DG") && runningHours.Daily > 0)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Diesel generator. It is recommended to add DG consumption.");
                                isValidConsumption = false;
                            }
                            if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BL) && (RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("Boiler") && runningHours.Daily > 0)))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Boiler. It is recommended to add Boiler consumption.");
                                isValidConsumption = false;
                            }
                        }
                    });
                }
            }
            // Runs on every call, including when the gate failed and no validator ran.
            SetValidationIndications();
            // Unlike the full check, the result ignores the expander state; it depends only on the
            // validators and the consumption cross-check.
            return isValid && isValidConsumption;
        }
    }
}
