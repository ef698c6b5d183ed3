/*
 * Validates the noon report's child view models in three modes (save as draft, deck and engine)
 * and routes change notifications from those children back to this view model. Each validator
 * first requires that the child view models exist and that the running hours, lube oil, fresh
 * water and fuel lists are non-empty. If any check fails, it returns false without validating or
 * touching any bookmark. Otherwise it rebuilds each section's rules, folds every section's result
 * into one flag and, for each section that passes, calls UpdateBookMarkValidation or
 * UpdateChildBookMarkValidation with that section's title. The modes differ in which sections get
 * full rule sets and which get the lighter save-as-draft rules, and a helper derives a previous
 * date from the navigation date or the previous sea passage details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public partial class AddEditNoonReportViewModel : BaseNavigationViewModel
    {
        #region Private Methods

        /// <summary>
        /// Determines whether [is valid contracts for save as draft].
        /// </summary>
        /// <returns><c>true</c> if [is valid contracts for save as draft]; otherwise, <c>false</c>.</returns>
        private bool IsValidContractsForSaveAsDraft()
        {
            // Every reference dereferenced below must be non-null, and the list sections must also
            // hold at least one item. Any missing piece makes the method return false at once, so
            // no bookmark changes. This guard checks FuelROB.FuelConsumptions, while the deck and
            // engine validators check FuelROB.FuelRobItems.
            bool isValid = Navigation != null && Navigation.NoonReportNavigation != null
                        && Slips != null && Slips.NoonReportSlipAndPowerOutput != null
                        && VesselDraft != null && VesselDraft.NoonReportVesselDraft != null
                        && PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null
                        && RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any()
                        && Weather != null && Weather.NoonReportWeather != null
                        && Weather24Hrs != null
                        && LubeOil != null && LubeOil.LubeOilItems != null && LubeOil.LubeOilItems.Any()
                        && FreshWater != null && FreshWater.FreshWaterItems != null && FreshWater.FreshWaterItems.Any()
                        && FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any()
                        && BreakInPassage != null
                        && Comments != null && Comments.SeapassageComments != null;

            //we have to do it in the reverse way, because if we process in the normal way, if it returns true we don't update book mark value
            if (isValid)
            {
                // Details is reset and validated only to drive its bookmark. Its result is never
                // folded into isValid, so an invalid Details section does not by itself make this
                // method return false.
                Details.NoonReportDetails.DetailsResetAndAddValidations();
                if (Details.NoonReportDetails.Validate())
                {
                    UpdateBookMarkValidation("Details");
                }

                // The reset call comes before Validate so that the draft-level rules are the ones
                // checked. Validate sits left of && isValid so it still runs after an earlier
                // section has failed; with isValid on the left, short-circuiting would skip it and
                // leave that section's errors stale.
                PowerOutput.NoonReportSlipAndPowerOutput.PowerOutputResetAndAddValidationsForSaveAsDraft();
                isValid = PowerOutput.NoonReportSlipAndPowerOutput.Validate() && isValid;
                // Validate is queried again for the bookmark. Only a passing section is handed to
                // UpdateBookMarkValidation; a failing one gets no call here.
                if (PowerOutput.NoonReportSlipAndPowerOutput.Validate())
                {
                    UpdateBookMarkValidation("Power Output Details");
                }

                Slips.NoonReportSlipAndPowerOutput.SlipsResetAndAddValidationsForSaveAsDraft();
                isValid = Slips.NoonReportSlipAndPowerOutput.Validate() && isValid;
                if (Slips.NoonReportSlipAndPowerOutput.Validate())
                {
                    UpdateBookMarkValidation("Slips");
                }

                // These collection sections have no separate reset step and validate with their
                // save-as-draft rules directly.
                isValid = LubeOil.ValidateItemsForSaveAsDraft() && isValid;
                isValid = FreshWater.ValidateItemsForSaveAsDraft() && isValid;
                isValid = FuelROB.ValidateItemsForSaveAsDraft() && isValid;
                isValid = WasteROB.ValidateItemsForSaveAsDraft() && isValid;

                // The Engine bookmark needs all four collection sections to pass. For example, a
                // failing FuelROB blocks it even when the other three pass, although each passing
                // one still gets its own child bookmark further down.
                if (LubeOil.ValidateItemsForSaveAsDraft() && FreshWater.ValidateItemsForSaveAsDraft() && FuelROB.ValidateItemsForSaveAsDraft() && WasteROB.ValidateItemsForSaveAsDraft())
                {
                    UpdateBookMarkValidation("Engine");
                }

                // Running hours use ValidateRunningHoursItems here and in the deck mode; the
                // engine mode calls ValidateRunningHours instead.
                isValid = RunningHours.RunningHoursList.ValidateRunningHoursItems() && isValid;
                if (RunningHours.RunningHoursList.ValidateRunningHoursItems())
                {
                    UpdateBookMarkValidation("Running Hrs/Power Developed");
                }

                // Navigation's draft result counts toward isValid, but its bookmarks are set
                // further down, in the Deck and Deck/Details checks.
                Navigation.NoonReportNavigation.NavigationResetAndAddValidationsForSaveAsDraft();
                isValid = Navigation.NoonReportNavigation.Validate() && isValid;

                Weather.NoonReportWeather.ResetAndAddValidationsForSaveAsDraft();
                isValid = Weather.NoonReportWeather.Validate() && isValid;
                if (Weather.NoonReportWeather.Validate())
                {
                    // Child bookmarks take the parent title first, then the child title.
                    UpdateChildBookMarkValidation("Deck", "Weather at Noon");
                }

                // Vessel draft has no bookmark of its own; it feeds the Deck and Deck Log Weather
                // Details bookmarks below.
                VesselDraft.NoonReportVesselDraft.ResetAndAddValidationsForSaveAsDraft();
                isValid = VesselDraft.NoonReportVesselDraft.Validate() && isValid;

                // These calls return nullable bools. GetValueOrDefault(true) counts a null result
                // as a pass for isValid, while the bookmark checks below use GetValueOrDefault(),
                // where null means false. So a null leaves isValid unchanged yet sets no Break In
                // Passage or Deck bookmark.
                isValid = BreakInPassage.ValidateItemsForSaveAsDraft().GetValueOrDefault(true) && isValid;
                isValid = Navigation.ValidateItemsForSaveAsDraft().GetValueOrDefault(true) && isValid;
                isValid = Weather24Hrs.ValidateItemsForSaveAsDraft() && isValid;
                isValid = Comments.Validate() && isValid;
                // A passing comments section sets two bookmarks, Comments and Engine Synopsis.
                if (Comments.Validate())
                {
                    UpdateBookMarkValidation("Comments");
                    UpdateBookMarkValidation("Engine Synopsis");
                }

                if (VesselDraft.NoonReportVesselDraft.Validate() && Weather24Hrs.ValidateItemsForSaveAsDraft())
                {
                    UpdateChildBookMarkValidation("Deck", "Deck Log Weather Details");
                }

                // Deck needs navigation, noon weather, vessel draft and navigation items all to
                // pass. Weather24Hrs is not part of this check, only of the Deck Log Weather
                // Details child bookmark above.
                if (Navigation.NoonReportNavigation.Validate()
                    && Weather.NoonReportWeather.Validate()
                    && VesselDraft.NoonReportVesselDraft.Validate()
                    && (Navigation.ValidateItemsForSaveAsDraft()).GetValueOrDefault())
                {
                    UpdateBookMarkValidation("Deck");
                }

                if (BreakInPassage.ValidateItemsForSaveAsDraft().GetValueOrDefault())
                {
                    UpdateBookMarkValidation("Break In Passage");
                }

                // The adjustment section is optional: when it is null it neither affects isValid
                // nor sets its bookmark.
                if (ConsumptionAdjustmentDetails != null)
                {
                    isValid = ConsumptionAdjustmentDetails.Validate() && isValid;
                    if (ConsumptionAdjustmentDetails.Validate())
                    {
                        UpdateBookMarkValidation("Voyage Adjustment");
                    }
                }

                if (Navigation.NoonReportNavigation.Validate())
                {
                    UpdateChildBookMarkValidation("Deck", "Details");
                }

                if (LubeOil.ValidateItemsForSaveAsDraft())
                {
                    UpdateChildBookMarkValidation("Engine", "Lube Oil Consumption");
                }

                if (FreshWater.ValidateItemsForSaveAsDraft())
                {
                    UpdateChildBookMarkValidation("Engine", "Fresh Water Consumption");
                }

                if (FuelROB.ValidateItemsForSaveAsDraft())
                {
                    UpdateChildBookMarkValidation("Engine", "Fuel Consumption");
                }

                if (WasteROB.ValidateItemsForSaveAsDraft())
                {
                    UpdateChildBookMarkValidation("Engine", "Waste Production & Discharge");
                }

                // This child bookmark uses the full ValidateItems rather than the save-as-draft
                // variant folded into isValid above. Its bookmark therefore follows the full
                // rules, while the return value follows the draft rules.
                if (Navigation.ValidateItems().GetValueOrDefault())
                {
                    UpdateChildBookMarkValidation("Deck", "Navigation Synopsis");
                }
            }

            // False either from the guard or from any section folded into isValid; true only when
            // every such section passed.
            return isValid;
        }

        /// <summary>
        /// Determines whether [is valid deck contracts].
        /// </summary>
        /// <returns><c>true</c> if [is valid deck contracts]; otherwise, <c>false</c>.</returns>
        private bool IsValidDeckContracts()
        {
            // Same guard as the save-as-draft validator, except that fuel is checked through
            // FuelRobItems.
            bool isValid = Navigation != null && Navigation.NoonReportNavigation != null
                        && Slips != null && Slips.NoonReportSlipAndPowerOutput != null
                        && VesselDraft != null && VesselDraft.NoonReportVesselDraft != null
                        && PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null
                        && RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any()
                        && Weather != null && Weather.NoonReportWeather != null
                        && Weather24Hrs != null
                        && LubeOil != null && LubeOil.LubeOilItems != null && LubeOil.LubeOilItems.Any()
                        && FreshWater != null && FreshWater.FreshWaterItems != null && FreshWater.FreshWaterItems.Any()
                        && FuelROB != null && FuelROB.FuelRobItems != null && FuelROB.FuelRobItems.Any()
                        && BreakInPassage != null
                        && Comments != null && Comments.SeapassageComments != null;

            //we have to do it in the reverse way, because if we process in the normal way, if it returns
            //true we donot update badge
            if (isValid)
            {
                // Power output and slips still use draft-level rules in this mode; the deck-side
                // sections below use their full rule sets.
                PowerOutput.NoonReportSlipAndPowerOutput.PowerOutputResetAndAddValidationsForSaveAsDraft();
                isValid = PowerOutput.NoonReportSlipAndPowerOutput.Validate() && isValid;
                if (PowerOutput.NoonReportSlipAndPowerOutput.Validate())
                {
                    UpdateBookMarkValidation("Power Output Details");
                }

                Slips.NoonReportSlipAndPowerOutput.SlipsResetAndAddValidationsForSaveAsDraft();
                isValid = Slips.NoonReportSlipAndPowerOutput.Validate() && isValid;
                if (Slips.NoonReportSlipAndPowerOutput.Validate())
                {
                    UpdateBookMarkValidation("Slips");
                }

                // Lube oil is checked with the full ValidateItems, while fresh water, fuel and
                // waste keep their save-as-draft rules in this mode.
                isValid = LubeOil.ValidateItems() && isValid;
                isValid = FreshWater.ValidateItemsForSaveAsDraft() && isValid;
                isValid = FuelROB.ValidateItemsForSaveAsDraft() && isValid;
                isValid = WasteROB.ValidateItemsForSaveAsDraft() && isValid;

                isValid = RunningHours.RunningHoursList.ValidateRunningHoursItems() && isValid;
                if (RunningHours.RunningHoursList.ValidateRunningHoursItems())
                {
                    UpdateBookMarkValidation("Running Hrs/Power Developed");
                }

                if (LubeOil.ValidateItems() && FreshWater.ValidateItemsForSaveAsDraft() && FuelROB.ValidateItemsForSaveAsDraft() && WasteROB.ValidateItemsForSaveAsDraft())
                {
                    UpdateBookMarkValidation("Engine");
                }

                // Unlike the save-as-draft validator, navigation, noon weather and vessel draft
                // are reset to their full rule sets here before Validate runs.
                Navigation.NoonReportNavigation.NavigationResetAndAddValidations();
                isValid = Navigation.NoonReportNavigation.Validate() && isValid;

                Weather.NoonReportWeather.ResetAndAddValidations();
                isValid = Weather.NoonReportWeather.Validate() && isValid;

                VesselDraft.NoonReportVesselDraft.ResetAndAddValidations();
                isValid = VesselDraft.NoonReportVesselDraft.Validate() && isValid;

                isValid = Weather24Hrs.ValidateItems() && isValid;

                // In this mode the Deck bookmark also requires the full Weather24Hrs items, and a
                // null from Navigation.ValidateItems blocks it because GetValueOrDefault() yields
                // false.
                if (Navigation.NoonReportNavigation.Validate()
                    && Weather.NoonReportWeather.Validate()
                    && VesselDraft.NoonReportVesselDraft.Validate()
                    && Navigation.ValidateItems().GetValueOrDefault()
                    && Weather24Hrs.ValidateItems())
                {
                    UpdateBookMarkValidation("Deck");
                }

                // Break-in-passage and navigation items count toward isValid only when
                // DeckExpander exists, and here a null result counts as a failure.
                // DeckExpander.IsCompleted then mirrors the whole result of this mode.
                if (DeckExpander != null)
                {
                    if (BreakInPassage != null)
                    {
                        isValid = BreakInPassage.ValidateItems().GetValueOrDefault() && isValid;
                    }
                    if (Navigation != null)
                    {
                        isValid = Navigation.ValidateItems().GetValueOrDefault() && isValid;
                    }
                    DeckExpander.IsCompleted = isValid;
                }
            }

            // This mode touches no Details, Comments, Break In Passage or Voyage Adjustment
            // bookmark.
            return isValid;
        }

        /// <summary>
        /// Determines whether [is valid engine contracts].
        /// </summary>
        /// <returns><c>true</c> if [is valid engine contracts]; otherwise, <c>false</c>.</returns>
        private bool IsValidEngineContracts()
        {
            // Same guard as the deck validator.
            bool isValid = Navigation != null && Navigation.NoonReportNavigation != null
                        && Slips != null && Slips.NoonReportSlipAndPowerOutput != null
                        && VesselDraft != null && VesselDraft.NoonReportVesselDraft != null
                        && PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null
                        && RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any()
                        && Weather != null && Weather.NoonReportWeather != null
                        && Weather24Hrs != null
                        && LubeOil != null && LubeOil.LubeOilItems != null && LubeOil.LubeOilItems.Any()
                        && FreshWater != null && FreshWater.FreshWaterItems != null && FreshWater.FreshWaterItems.Any()
                        && FuelROB != null && FuelROB.FuelRobItems != null && FuelROB.FuelRobItems.Any()
                        && BreakInPassage != null
                        && Comments != null && Comments.SeapassageComments != null;

            //we have to do it in the reverse way, because if we process in the normal way, if it returns true we donot update badge
            if (isValid)
            {
                // In this mode the engine-side sections use full rule sets: power output, slips,
                // all four collections and running hours.
                PowerOutput.NoonReportSlipAndPowerOutput.PowerOutputResetAndAddValidations();
                isValid = PowerOutput.NoonReportSlipAndPowerOutput.Validate() && isValid;
                if (PowerOutput.NoonReportSlipAndPowerOutput.Validate())
                {
                    UpdateBookMarkValidation("Power Output Details");
                }
                Slips.NoonReportSlipAndPowerOutput.SlipsResetAndAddValidations();
                isValid = Slips.NoonReportSlipAndPowerOutput.Validate() && isValid;
                if (Slips.NoonReportSlipAndPowerOutput.Validate())
                {
                    UpdateBookMarkValidation("Slips");
                }

                isValid = LubeOil.ValidateItems() && isValid;
                isValid = FreshWater.ValidateItems() && isValid;
                isValid = FuelROB.ValidateItems() && isValid;
                isValid = WasteROB.ValidateItems() && isValid;

                if (LubeOil.ValidateItems() && FreshWater.ValidateItems() && FuelROB.ValidateItems() && WasteROB.ValidateItems())
                {
                    UpdateBookMarkValidation("Engine");
                }

                // Uses ValidateRunningHours, not the ValidateRunningHoursItems used by the other
                // two modes.
                isValid = RunningHours.RunningHoursList.ValidateRunningHours() && isValid;
                if (RunningHours.RunningHoursList.ValidateRunningHours())
                {
                    UpdateBookMarkValidation("Running Hrs/Power Developed");
                }

                // IsCompleted is set here, before the deck sections run, so it reflects only the
                // engine-side sections. For example, a vessel draft that fails below still makes
                // the method return false, while EngineExpander stays marked completed.
                if (EngineExpander != null)
                {
                    EngineExpander.IsCompleted = isValid;
                }

                // The deck sections are checked with draft-level rules here; they only affect the
                // return value and the Deck bookmark.
                Navigation.NoonReportNavigation.NavigationResetAndAddValidationsForSaveAsDraft();
                isValid = Navigation.NoonReportNavigation.Validate() && isValid;

                Weather.NoonReportWeather.ResetAndAddValidationsForSaveAsDraft();
                isValid = Weather.NoonReportWeather.Validate() && isValid;

                VesselDraft.NoonReportVesselDraft.ResetAndAddValidationsForSaveAsDraft();
                isValid = VesselDraft.NoonReportVesselDraft.Validate() && isValid;

                isValid = Weather24Hrs.ValidateItemsForSaveAsDraft() && isValid;

                // A null from Navigation.ValidateItems counts as a failure and blocks the Deck
                // bookmark.
                if (Navigation.NoonReportNavigation.Validate()
                    && Weather.NoonReportWeather.Validate()
                    && VesselDraft.NoonReportVesselDraft.Validate()
                    && Navigation.ValidateItems().GetValueOrDefault()
                    && Weather24Hrs.ValidateItemsForSaveAsDraft())
                {
                    UpdateBookMarkValidation("Deck");
                }
            }

            return isValid;
        }

        /// <summary>
        /// Subscribes OnPropertyChanged to each child view model and to every item currently in the
        /// lube oil, fresh water, waste and running hours lists, skipping any that are null. Items
        /// added to those lists later are not subscribed by this method. Because += adds another
        /// handler on each call, calling it again on the same children makes each change raise
        /// OnPropertyChanged more than once.
        /// </summary>
        private void AttachPropertyChange()
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                Navigation.NoonReportNavigation.PropertyChanged += OnPropertyChanged;
            }
            if (Weather != null && Weather.NoonReportWeather != null)
            {
                Weather.NoonReportWeather.PropertyChanged += OnPropertyChanged;
            }
            if (Weather24Hrs != null)
            {
                Weather24Hrs.PropertyChanged += OnPropertyChanged;
            }
            if (VesselDraft != null && VesselDraft.NoonReportVesselDraft != null)
            {
                VesselDraft.NoonReportVesselDraft.PropertyChanged += OnPropertyChanged;
            }
            if (Slips != null && Slips.NoonReportSlipAndPowerOutput != null)
            {
                Slips.NoonReportSlipAndPowerOutput.PropertyChanged += OnPropertyChanged;
            }
            if (PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null)
            {
                PowerOutput.NoonReportSlipAndPowerOutput.PropertyChanged += OnPropertyChanged;
            }
            if (PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null)
            {
                PowerOutput.NoonReportSlipAndPowerOutput.PropertyChanged += OnPropertyChanged;
            }
            if (LubeOil != null && LubeOil.LubeOilItems != null)
            {
                foreach (ROBDetailsViewModel lubeItem in LubeOil.LubeOilItems)
                {
                    lubeItem.PropertyChanged += OnPropertyChanged;
                }
            }
            if (FreshWater != null && FreshWater.FreshWaterItems != null)
            {
                foreach (ROBDetailsViewModel freshWaterItem in FreshWater.FreshWaterItems)
                {
                    freshWaterItem.PropertyChanged += OnPropertyChanged;
                }
            }
            if (WasteROB != null && WasteROB.WasteROBItems != null)
            {
                foreach (ROBDetailsViewModel wasteROBItem in WasteROB.WasteROBItems)
                {
                    wasteROBItem.PropertyChanged += OnPropertyChanged;
                }
            }
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                foreach (VoyageRunningHourViewModel runningHour in RunningHours.RunningHoursList)
                {
                    runningHour.PropertyChanged += OnPropertyChanged;
                }
            }
            // Fuel is wired by assigning RaiseCommandChanges to its ExternalChanges member rather
            // than through a PropertyChanged subscription.
            if (FuelROB != null)
            {
                FuelROB.ExternalChanges = RaiseCommandChanges;
            }
            // For break-in-passage, the navigation synopsis and comments, the inner objects are
            // subscribed, not their containers.
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                BreakInPassage.SeaPassageBreaks.PropertyChanged += OnPropertyChanged;
            }
            if (Navigation != null && Navigation.NoonSynopsis != null)
            {
                Navigation.NoonSynopsis.PropertyChanged += OnPropertyChanged;
            }

            if (Comments != null && Comments.SeapassageComments != null)
            {
                Comments.SeapassageComments.PropertyChanged += OnPropertyChanged;
            }
        }

        /// <summary>
        /// Called when [weather24 HRS get previous date].
        /// </summary>
        private DateTime? OnWeather24HrsGetPreviousDate()
        {
            // Returns null unless navigation, its noon report and the previous sea passage details
            // all exist. When IsCrossedIDL is set and the noon date has a value, the result is one
            // day earlier: a noon date D gives D minus one day. Otherwise it is the previous
            // details' SpaDate, so a crossed flag with no noon date also falls back to SpaDate.
            return Navigation != null && Navigation.NoonReportNavigation != null
                   && _previousSeaPassageDetails != null
                       ? (Navigation.NoonReportNavigation.IsCrossedIDL && Navigation.NoonReportNavigation.Date.HasValue
                          ? Navigation.NoonReportNavigation.Date.Value.AddDays(-1)
                          : _previousSeaPassageDetails.SpaDate)
                       : (DateTime?)null;
        }
        #endregion Private Methods
    }
}
