/*
 * Checks whether a sea passage noon report's section view models are complete and valid enough to
 * save, and turns the outcome into valid or invalid flags on the bookmark navigation items.
 * Save-as-draft validation picks one of two paths. Daily event reports and basic templates get a
 * lighter check and then a bookmark refresh; every other report needs every section present and
 * runs the draft rules on each one. Separate deck and engine checks apply the full rule sets and
 * record completion on their expanders. Further helpers wire section property changes to one
 * handler and supply the previous date for the 24-hour weather section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using App = System.Windows.Application;
using DialogResult = System.Windows.Forms.DialogResult;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        #region Private Method
        /// <summary>
        /// Returns false when a required section is missing. Results are combined with the
        /// non-short-circuit &amp;=, so every section's Validate still runs after an earlier
        /// failure and each section's validation state is refreshed.
        /// </summary>
        private bool IsValidContractsForSaveAsDraft()
        {
            var result = false;
            if (IsDailyEventReport || IsSeaPassageBasicTemplate)
            {
                // This must run before SetValidationIndications, because it sets the
                // IsValidOtherDetails and IsValidComment flags that the bookmark refresh then
                // reads.
                result = IsValidContractsForSaveAsDraftDailyEventReport();
                SetValidationIndications();
            }
            else
            {
                
                // Every listed section must be non-null, and running hours, lube oil, fresh water
                // and fuel consumption lists must each hold at least one item. For example, an
                // empty LubeOilItems list makes the draft save fail before any field validation
                // runs.
                result = (Navigation != null && Navigation.NoonReportNavigation != null) &&
                        (Slips != null && Slips.NoonReportSlipAndPowerOutput != null) &&
                        (VesselDraft != null && VesselDraft.NoonReportVesselDraft != null) &&
                        (PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null) &&
                        (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any() &&
                        (Weather != null && Weather.NoonReportWeather != null) &&
                        (Weather24Hrs != null) &&
                        (LubeOil != null && LubeOil.LubeOilItems != null && LubeOil.LubeOilItems.Any()) &&
                        (FreshWater != null && FreshWater.FreshWaterItems != null && FreshWater.FreshWaterItems.Any()) &&
                        (FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any()) &&
                        (BreakInPassage != null) &&
                        (Comments != null && Comments.SeapassageComments != null));

                if (result)
                {
                    // Each Reset call swaps in the draft rule set before Validate, so Validate
                    // judges against draft rules rather than whatever rules were last attached.
                    PowerOutput.NoonReportSlipAndPowerOutput.ResetAndAddValidationsForSaveAsDraft();
                    result &= PowerOutput.NoonReportSlipAndPowerOutput.Validate();
                    Slips.NoonReportSlipAndPowerOutput.ResetAndAddValidationsForSaveAsDraft();
                    result &= Slips.NoonReportSlipAndPowerOutput.Validate();
                    // NRS mode counts as false when _parameter is null.
                    result &= LubeOil.ValidateItemsForSaveAsDraft(_parameter != null && _parameter.IsNrsMode);
                    result &= FreshWater.ValidateItemsForSaveAsDraft(_parameter != null && _parameter.IsNrsMode);
                    result &= FuelROB.ValidateItemsForSaveAsDraft(_parameter != null && _parameter.IsNrsMode);
                    result &= WasteROB.ValidateItemsForSaveAsDraft(_parameter != null && _parameter.IsNrsMode);
                    result &= RunningHours.RunningHoursList.ValidateRunningHoursItems();
                    Navigation.NoonReportNavigation.ResetAndAddValidationsForSaveAsDraft();
                    result &= Navigation.NoonReportNavigation.Validate();
                    Weather.NoonReportWeather.ResetAndAddValidationsForSaveAsDraft();
                    result &= Weather.NoonReportWeather.Validate();
                    VesselDraft.NoonReportVesselDraft.ResetAndAddValidationsForSaveAsDraft();
                    result &= VesselDraft.NoonReportVesselDraft.Validate();
                    // A null result from these section checks is treated as a pass for drafts.
                    result &= BreakInPassage.ValidateItemsForSaveAsDraft() ?? true; 
                    result &= Navigation.ValidateItemsForSaveAsDraft() ?? true;
                    result &= Weather24Hrs.ValidateItemsForSaveAsDraft();
                    // The consumption adjustment section is optional: when it is absent it does
                    // not affect the result.
                    if (ConsumptionAdjustmentDetails != null)
                    {
                        result &= ConsumptionAdjustmentDetails.Validate();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Only navigation, running hours and a non-empty fuel consumption list are required here.
        /// Weather is validated only when present, and the daily events are checked last.
        /// </summary>
        private bool IsValidContractsForSaveAsDraftDailyEventReport()
        {
            var result = (Navigation != null && Navigation.NoonReportNavigation != null) && (RunningHours != null && RunningHours.RunningHoursList != null)
                && (FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any());

            if (result)
            {
                result &= FuelROB.ValidateItemsForSaveAsDraft(_parameter != null && _parameter.IsNrsMode);
                result &= RunningHours.RunningHoursList.ValidateRunningHoursItems();
                // Navigation is validated under three rule sets in turn: daily report details, the
                // daily navigation draft, then comments. Each Reset replaces the previous rules,
                // so each Validate judges only the set attached just before it.
                Navigation.NoonReportNavigation.ResetAndAddValidationsForDailyReportDetails();
                result &= Navigation.NoonReportNavigation.Validate();
                Navigation.NoonReportNavigation.ResetAndAddValidationsForDailyReportNavigationDraft();
                result &= Navigation.NoonReportNavigation.Validate();
                // Validate is run again under the same rules to store the outcome in
                // IsValidOtherDetails, which drives the "Deck" bookmark.
                Navigation.NoonReportNavigation.IsValidOtherDetails = Navigation.NoonReportNavigation.Validate();

                Navigation.NoonReportNavigation.CommentsResetAndAddValidations();
                result &= Navigation.NoonReportNavigation.Validate();
                // Stores the comment-rules outcome for the "Comments" bookmark.
                Navigation.NoonReportNavigation.IsValidComment = Navigation.NoonReportNavigation.Validate();

                if (Weather != null && Weather.NoonReportWeather != null)
                {
                    Weather.NoonReportWeather.ResetAndAddValidationsForSaveAsDraft();
                    result &= Weather.NoonReportWeather.Validate();
                }

                // Passing true makes a failing event check show an error dialog to the user.
                result &= this.ValidateDailyEvents(true);
            }
            return result;
        }

        /// <summary>
        /// Checks events only when the event list and a dated noon report detail exist; otherwise
        /// returns true. The checks run in order and only the first failing one reports. For
        /// example, with CurrentNoonDate at 12:00, an event at 13:00 fails the first check even if
        /// other events also lack dates.
        /// </summary>
        private bool ValidateDailyEvents(bool showMessage)
        {
            var result = true;
            if (_events != null && Details != null && Details.NoonReportDetails != null && Details.NoonReportDetails.Date.HasValue)
            {
                // If CurrentNoonDate is null, GetValueOrDefault yields DateTime.MinValue, so any
                // dated event fails this check.
                if (_events.Any(x => x.PdpDate.HasValue && x.PdpDate.GetValueOrDefault() > CurrentNoonDate.GetValueOrDefault()))
                {
                    if (showMessage)
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Event date and time cannot be more than " + CurrentNoonDate.GetValueOrDefault().ToString());
                    result = false;
                }
                else if (PreviousReportDate.HasValue && _events.Any(x => x.PdpDate.HasValue && x.PdpDate.GetValueOrDefault() < PreviousReportDate.Value))
                {
                    if (showMessage)
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Event date and time cannot be less than " + PreviousReportDate.Value.ToString());
                    result = false;
                }
                else if (_events.Any(x => !x.PdpDate.HasValue && (!(x.Deleted) || string.IsNullOrWhiteSpace(x.PdpId) || string.IsNullOrWhiteSpace(x.PdpId))))
                {
                    if (showMessage)
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Event date and time cannot be empty.");
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Refreshes the valid flag on each bookmark header from the current section state. Deck,
        /// Comments, Break In Passage and Weather Details are updated only when NoonReport is set;
        /// the remaining headers are always updated.
        /// </summary>
        private void SetValidationIndications()
        {
            if (this.NoonReport != null)
            {
                if ((Navigation != null && Navigation.NoonReportNavigation != null))
                {
                    if (Navigation.NoonReportNavigation.IsValidOtherDetails)
                    {
                        UpdateBookMarkValidation("Deck", true);
                    }
                    else
                    {
                        UpdateBookMarkValidation("Deck", false);
                    }

                    if (Navigation.NoonReportNavigation.IsValidComment)
                    {
                        UpdateBookMarkValidation("Comments", true);
                    }
                    else
                    {
                        UpdateBookMarkValidation("Comments", false);
                    }
                }

                // Break In Passage is always marked valid here.
                UpdateBookMarkValidation("Break In Passage", true);

                if (Weather != null && Weather.NoonReportWeather != null)
                {
                    var isConditionValid = false;
                    var isSeaConditionValid = false;

                    // Each condition rule set is attached in turn. ValidationIndicationIsVisible
                    // returning true is recorded as valid for that child bookmark, and the parent
                    // is valid only when both children are.
                    Weather.NoonReportWeather.AddWeatherConditionValidations();
                    if (Weather.NoonReportWeather.ValidationIndicationIsVisible())
                    {
                        isConditionValid = true;
                        UpdateChildBookMarkValidation("Weather Details", "Weather Condition", true);
                    }
                    else
                    {
                        isConditionValid = false;
                        UpdateChildBookMarkValidation("Weather Details", "Weather Condition", false);
                    }
                    Weather.NoonReportWeather.AddSeaConditionValidations();

                    if (Weather.NoonReportWeather.ValidationIndicationIsVisible())
                    {
                        isSeaConditionValid = true;
                        UpdateChildBookMarkValidation("Weather Details", "Sea Condition", true);
                    }
                    else
                    {
                        isSeaConditionValid = false;
                        UpdateChildBookMarkValidation("Weather Details", "Sea Condition", false);
                    }

                    if (isConditionValid && isSeaConditionValid)
                    {
                        UpdateBookMarkValidation("Weather Details", true);
                    }
                    else
                    {
                        UpdateBookMarkValidation("Weather Details", false);
                    }
                }
            }

            if ((RunningHours != null && RunningHours.RunningHoursList != null) && RunningHours.RunningHoursList.IsValid())
            {
                UpdateBookMarkValidation("Running Hours", true);
            }
            else
            {
                UpdateBookMarkValidation("Running Hours", false);
            }
            if (FuelROB != null && FuelROB.ValidateItems(_parameter != null && _parameter.IsNrsMode))
            {
                UpdateBookMarkValidation("Fuel Consumption", true);
            }
            else
            {
                UpdateBookMarkValidation("Fuel Consumption", false);
            }

            // Because && binds tighter than ||, the Events bookmark is valid either when there are
            // no events or when the events pass ValidateDailyEvents without showing a dialog.
            if (Events != null && Events.Any() && this.ValidateDailyEvents(false) ||
                Events == null || !Events.Any())
            {
                UpdateBookMarkValidation("Events", true);
            }
            else
            {
                UpdateBookMarkValidation("Events", false);
            }

            // Once _isInitialised is true, the Lube Oil, Fresh Water and Waste ROB bookmarks are
            // marked invalid regardless of their items.
            if (!_isInitialised && LubeOil != null && LubeOil.ValidateItems(true))
            {
                UpdateBookMarkValidation("Lube Oil", true);
            }
            else
            {
                UpdateBookMarkValidation("Lube Oil", false);
            }
            if (!_isInitialised && FreshWater != null && FreshWater.ValidateItems(true))
            {
                UpdateBookMarkValidation("Fresh Water", true);
            }
            else
            {
                UpdateBookMarkValidation("Fresh Water", false);
            }
            if (!_isInitialised && WasteROB != null && WasteROB.ValidateItems(true))
            {
                UpdateBookMarkValidation("Waste ROB", true);
            }
            else
            {
                UpdateBookMarkValidation("Waste ROB", false);
            }

            // A missing consumption adjustment section marks the CII Correction bookmark invalid.
            if (ConsumptionAdjustmentDetails != null && ConsumptionAdjustmentDetails.Validate())
            {
                UpdateBookMarkValidation("CII Correction", true);
            }
            else
            {
                UpdateBookMarkValidation("CII Correction", false);
            }
        }
        /// <summary>
        /// FirstOrDefault is used only for the side effect of its predicate, which assigns
        /// IsValidItem and returns the assigned value. With true it stops at the first matching
        /// header. With false the predicate never matches, so every header with that name is set.
        /// An unknown header name changes nothing.
        /// </summary>
        public void UpdateBookMarkValidation(string headername, bool isValid)
        {
            if (isValid)
            {
                BookmarkItems.Where(x => x.HeaderName == headername).FirstOrDefault(x => x.IsValidItem = true);
            }
            else if (!isValid)
            {
                BookmarkItems.Where(x => x.HeaderName == headername).FirstOrDefault(x => x.IsValidItem = false);
            }
        }
        /// <summary>
        /// Sets the flag on every child with the given name under every parent with the given name.
        /// Marking a child invalid also sets IsRequired, while marking it valid leaves IsRequired
        /// as it was.
        /// </summary>
        public void UpdateChildBookMarkValidation(string parentname, string childname, bool isValid)
        {
            foreach (var item in BookmarkItems)
            {
                if (item.HeaderName == parentname)
                {
                    foreach (var studentitem in item.ChildItems)
                    {
                        if (studentitem.HeaderName == childname)
                        {
                            if (isValid)
                            {
                                studentitem.IsValidItem = true;
                            }

                            else if (!isValid)
                            {
                                studentitem.IsRequired = true;
                                studentitem.IsValidItem = false;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies the full navigation, weather and draft rule sets, plus full lube oil item
        /// validation, to the deck side. The result is recorded on DeckExpander when it exists.
        /// </summary>
        private bool IsValidDeckContracts()
        {
            var result = (Navigation != null && Navigation.NoonReportNavigation != null) &&
                        (Slips != null && Slips.NoonReportSlipAndPowerOutput != null) &&
                        (VesselDraft != null && VesselDraft.NoonReportVesselDraft != null) &&
                        (PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null) &&
                        (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any() &&
                        (Weather != null && Weather.NoonReportWeather != null) &&
                        (Weather24Hrs != null) &&
                        (LubeOil != null && LubeOil.LubeOilItems != null && LubeOil.LubeOilItems.Any()) &&
                        (FreshWater != null && FreshWater.FreshWaterItems != null && FreshWater.FreshWaterItems.Any()) &&
                        (FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any()) &&
                        (BreakInPassage != null) &&
                        (Comments != null && Comments.SeapassageComments != null));

            if (result)
            {
                PowerOutput.NoonReportSlipAndPowerOutput.ResetAndAddValidationsForSaveAsDraft();
                result &= PowerOutput.NoonReportSlipAndPowerOutput.Validate();
                Slips.NoonReportSlipAndPowerOutput.ResetAndAddValidationsForSaveAsDraft();
                result &= Slips.NoonReportSlipAndPowerOutput.Validate();
                result &= LubeOil.ValidateItems(_parameter != null && _parameter.IsNrsMode);
                result &= FreshWater.ValidateItemsForSaveAsDraft(_parameter != null && _parameter.IsNrsMode);
                result &= FuelROB.ValidateItemsForSaveAsDraft(_parameter != null && _parameter.IsNrsMode);
                result &= WasteROB.ValidateItemsForSaveAsDraft(_parameter != null && _parameter.IsNrsMode);
                result &= RunningHours.RunningHoursList.ValidateRunningHoursItems();
                Navigation.NoonReportNavigation.ResetAndAddValidations();
                result &= Navigation.NoonReportNavigation.Validate();
                Weather.NoonReportWeather.ResetAndAddValidations();
                result &= Weather.NoonReportWeather.Validate();
                VesselDraft.NoonReportVesselDraft.ResetAndAddValidations();
                result &= VesselDraft.NoonReportVesselDraft.Validate();
                result &= Weather24Hrs.ValidateItems();
                // Break in passage and navigation item checks are folded in only when DeckExpander
                // exists, and a null result from them counts as a failure, unlike the draft path.
                if (DeckExpander != null)
                {
                    if (BreakInPassage != null)
                        result &= BreakInPassage.ValidateItems() ?? false;
                    if (Navigation != null)
                        result &= Navigation.ValidateItems() ?? false;
                    DeckExpander.IsCompleted = result;
                }
            }
            return result;
        }

        /// <summary>
        /// Applies the full rules to power output, slips, consumables and running hours, then the
        /// draft rules to the deck sections. All of these feed into the returned value.
        /// </summary>
        private bool IsValidEngineContracts()
        {
            var result = (Navigation != null && Navigation.NoonReportNavigation != null) &&
                        (Slips != null && Slips.NoonReportSlipAndPowerOutput != null) &&
                        (VesselDraft != null && VesselDraft.NoonReportVesselDraft != null) &&
                        (PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null) &&
                        (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any() &&
                        (Weather != null && Weather.NoonReportWeather != null) &&
                        (Weather24Hrs != null) &&
                        (LubeOil != null && LubeOil.LubeOilItems != null && LubeOil.LubeOilItems.Any()) &&
                        (FreshWater != null && FreshWater.FreshWaterItems != null && FreshWater.FreshWaterItems.Any()) &&
                        (FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any()) &&
                        (BreakInPassage != null) &&
                        (Comments != null && Comments.SeapassageComments != null));

            if (result)
            {
                PowerOutput.NoonReportSlipAndPowerOutput.ResetAndAddValidations();
                result &= PowerOutput.NoonReportSlipAndPowerOutput.Validate();
                Slips.NoonReportSlipAndPowerOutput.ResetAndAddValidations();
                result &= Slips.NoonReportSlipAndPowerOutput.Validate();
                result &= LubeOil.ValidateItems(_parameter != null && _parameter.IsNrsMode);
                result &= FreshWater.ValidateItems(_parameter != null && _parameter.IsNrsMode);
                result &= FuelROB.ValidateItems(_parameter != null && _parameter.IsNrsMode);
                result &= WasteROB.ValidateItems(_parameter != null && _parameter.IsNrsMode);
                result &= RunningHours.RunningHoursList.ValidateRunningHours();
                // EngineExpander is marked from the engine sections only, before the deck-side
                // draft checks below are folded into the returned result.
                if (EngineExpander != null)
                {
                    EngineExpander.IsCompleted = result;
                }

                Navigation.NoonReportNavigation.ResetAndAddValidationsForSaveAsDraft();
                result &= Navigation.NoonReportNavigation.Validate();
                Weather.NoonReportWeather.ResetAndAddValidationsForSaveAsDraft();
                result &= Weather.NoonReportWeather.Validate();
                VesselDraft.NoonReportVesselDraft.ResetAndAddValidationsForSaveAsDraft();
                result &= VesselDraft.NoonReportVesselDraft.Validate();
                result &= Weather24Hrs.ValidateItemsForSaveAsDraft();
            }
            return result;
        }

        /// <summary>
        /// Routes property changes from each present section, and from each item in the consumable
        /// and running hours lists, to OnPropertyChanged. Only items already in the lists when this
        /// runs are subscribed.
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
                foreach (var rob in LubeOil.LubeOilItems)
                {
                    rob.PropertyChanged += OnPropertyChanged;
                }
            }
            if (FreshWater != null && FreshWater.FreshWaterItems != null)
            {
                foreach (var rob in FreshWater.FreshWaterItems)
                {
                    rob.PropertyChanged += OnPropertyChanged;
                }
            }
            if (WasteROB != null && WasteROB.WasteROBItems != null)
            {
                foreach (var rob in WasteROB.WasteROBItems)
                {
                    rob.PropertyChanged += OnPropertyChanged;
                }
            }
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                foreach (var rh in RunningHours.RunningHoursList)
                {
                    rh.PropertyChanged += OnPropertyChanged;
                }
            }
            if (FuelROB != null)
            {
                // Fuel ROB uses a single callback assignment rather than an event, so this
                // replaces any callback set earlier.
                FuelROB.ExternalChanges = FuelRobRaiseExternalChanges;
            }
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
        /// Returns null unless navigation details and the previous sea passage details both exist.
        /// When the date line was crossed and a navigation date is set, the result is that date
        /// minus one day, so a navigation date of the 10th gives the 9th. Otherwise it is the
        /// previous passage's SpaDate.
        /// </summary>
        private DateTime? OnWeather24HrsGetPreviousDate()
        {
            return Navigation != null && Navigation.NoonReportNavigation != null && _previousSeaPassageDetails != null ?
                (Navigation.NoonReportNavigation.IsCrossedIDL && Navigation.NoonReportNavigation.Date.HasValue ?
                Navigation.NoonReportNavigation.Date.Value.AddDays(-1) :
                _previousSeaPassageDetails.SpaDate) : null;
        }
        #endregion
    }
}
