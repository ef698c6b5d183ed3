/*
 * Holds the validation and bookmark-flag logic for the port noon add/edit view model. Validate
 * runs the port event detail checks, the fuel consumption checks, an in-port consumption rule and
 * a cross-check between fuel consumption and running hours. It shows an alert for each failed
 * rule, then calls SetValidationIndications to mark each bookmark entry valid or not. Bookmarks
 * are built by InitialiseBookmarkItems and found by header text through UpdateBookMarkValidation
 * and UpdateChildBookMarkValidation, so the strings in both places must match. The
 * _isDataCorrectionView flag selects a two-entry bookmark set and skips the draft, comment,
 * weather and consumption-section checks.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using DataServices.Shared.Enumerations.VoyageReporting;
    using Framework.Common.Model;
    using Framework.Common.Module.Bookmark;
    using Framework.Common.Module.ViewModel.Marine;
    using Framework.Common.Module.ViewModelBase;
    using Framework.Common.ModuleNavigation.VoyageReporting;
    using Framework.Common.ViewModel;
    using GalaSoft.MvvmLight.Command;
    using Microsoft.Practices.ObjectBuilder2;
    using EvraTo.Framework.VoyageReporting.ViewModel.Data;
    using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
    using DataServices.Shared.Enumerations;

    public partial class AddEditPortNoonViewModel : BaseNavigationViewModel
    {
        #region Public Methods

        /// <summary>
        /// Returns true only when base validation, the port event details, the fuel consumption
        /// grid and every cross-rule pass. isValid is only ANDed or set false, so a later check
        /// cannot undo a failure. Every check still runs, so each failing rule shows its own alert.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            if (_portEventDetails != null)
            {
                // Rules are cleared and added again on every call. The noon rules are added only
                // outside the data correction view, while additional-attribute rules are added in
                // both views.
                _portEventDetails.ResetValidation();

                if (!_isDataCorrectionView)
                {
                    _portEventDetails.AddNoonValidations();
                }
                _portEventDetails.AddAdditionalAttributeValidation();

                isValid &= _portEventDetails.Validate();
            }

            if (FuelConsumptions != null)
            {
                isValid &= FuelConsumptions.Validate();
            }

            // In-port consumption rule: when a row of the in-port consumption type exists, at
            // least one of its cells must convert to a value above zero. Only the first such row
            // is checked, and the rule is skipped when no row of that type exists.
            if (_fuelConsumptions != null && _fuelConsumptions.Any(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.InPortConsumption)))
            {
                SpecialisedObservableCollection<FuelRobAdditionalColumn> additionalColumns = _fuelConsumptions.FirstOrDefault(c => c.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.InPortConsumption))?.Columns;

                // A null column list also fails. E.g. cells converting to 0 and 0 fail and raise
                // the alert, while 0 and 2.5 pass.
                if (additionalColumns == null || !additionalColumns.Any(x => ConvertToDecimal(x.CellValue) > 0))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Atleast one fuel consumption is mandatory.");
                }
            }

            // Cross-checks fuel consumption rows against running hours, only when both lists
            // exist. Running hour rows are tied to a consumption type by a case-sensitive
            // substring of PartName ("ME", "DG" or "Boiler").
            if (FuelConsumptions!=null && FuelConsumptions.Any() && RunningHours!=null && RunningHours.RunningHoursList!=null)
            {
                FuelConsumptions.ForEach(x =>
                {
                    // Sums every cell that parses as a decimal; null and non-numeric cells are
                    // ignored. E.g. cells "1.5", "abc", null and "2" give 3.5.
                    decimal totalConsumption = 0;
                    x.Columns.ForEach(column => 
                    {
                        decimal output;
                        if (column.CellValue != null && decimal.TryParse(column.CellValue.ToString(), out output))
                        {
                            totalConsumption += decimal.Parse(column.CellValue.ToString());
                        }
                    });

                    // A positive total requires running hours for the matching part. A zero or
                    // negative total goes to the else branch, which flags running hours that have
                    // no consumption.
                    if (totalConsumption > 0)
                    {
                        if (!string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.MainengineME))
                        {
                            // Flags the main engine when no ME part has a daily value above zero.
                            // All returns true on an empty sequence, so the alert also shows when
                            // no part name contains "ME". E.g. ME parts with Daily null and 0
                            // trigger the alert; one with 4 does not.
                            bool isRunningHours = RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("ME")).All(runningHours => (runningHours.Daily <= 0) || !runningHours.Daily.HasValue);
                            if (isRunningHours)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Info, "Since we have consumption against Main engine. It is recommended to add ME running hours.");
                                isValid = false;
                            }
                        }
                        // Diesel generator and boiler rows follow the same rule as the main
                        // engine, matching parts by "DG" and "Boiler".
                        if(x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselGeneratorDG))
                        {
                            bool isRunningHours = RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("DG")).All(runningHours => (runningHours.Daily <= 0) || !runningHours.Daily.HasValue);
                            if (isRunningHours)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Info, "Since we have consumption against Diesel generator. It is recommended to add DG running hours.");
                                isValid = false;
                            }
                        }
                        if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Boiler))
                        {
                            bool isRunningHours = RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("Boiler")).All(runningHours => (runningHours.Daily <= 0) || !runningHours.Daily.HasValue);
                            if (isRunningHours)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Info, "Since we have consumption against Boiler. It is recommended to add Boiler running hours.");
                                isValid = false;
                            }
                        }
                    }
                    else
                    {
                        // Zero-consumption branch: the alert fires when any matching part reports
                        // daily hours above zero. A null Daily compares as false, so it never
                        // triggers this rule.
                        if (!string.IsNullOrWhiteSpace(x.ConsumptionTypeId) && x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.MainengineME))
                        {
                            bool isRunningHours = RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("ME") && (runningHours.Daily > 0));
                            if (isRunningHours)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Info, "Since we have running hours against Main engine. It is recommended to add ME consumption.");
                                isValid = false;
                            }
                        }
                        if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselGeneratorDG))
                        {
                            bool isRunningHours = RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("DG") && (runningHours.Daily > 0));
                            if (isRunningHours)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Info, "Since we have running hours against Diesel generator. It is recommended to add DG consumption.");
                                isValid = false;
                            }
                        }
                        if (x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Boiler))
                        {
                            bool isRunningHours = RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("Boiler") && (runningHours.Daily > 0));
                            if (isRunningHours)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Info, "Since we have running hours against Boiler. It is recommended to add Boiler consumption.");
                                isValid = false;
                            }
                        }
                    }
                });
            }

            // Bookmark flags are refreshed on every validation, whether or not the checks above
            // passed.
            SetValidationIndications();

            // base.Validate() is evaluated first, so it runs even when isValid is already false.
            return base.Validate() && isValid;
        }

        /// <summary>
        /// Re-evaluates CanExecute on the save and save-as-draft commands so bound buttons update,
        /// then lets the base class raise its own changes. Commands that were never created are
        /// skipped.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_saveAsDraftCommand != null)
            {
                _saveAsDraftCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Opens the edit alert dialog only for an existing entry (non-blank _psfId) that is not
        /// the last ROB event, whose fuel consumption cannot be edited, outside view mode. The
        /// dialog receives _lastRobEventDate as the last event date.
        /// </summary>
        private void NavigateToEditAlert()
        {
            if (!_lastRobEvent && !string.IsNullOrWhiteSpace(_psfId) && !_canEditFuelConsumption && !IsViewMode)
            {
                VoyageListParameter parameter = new VoyageListParameter() { LastEventDate = _lastRobEventDate };
                VMService.ModuleNavigationService.VoyageReporting.NavigateToEditDailyLogOrPortNoonAlertDialog(this.NavigationContext, parameter);
            }
        }

        /// <summary>
        /// For a new entry (blank _psfId), warns that completing it locks the previous event's fuel
        /// consumption and running hours. The previous ROB event date fills both the first and
        /// second placeholders. When HeaderDates is null, date is null and string.Format renders
        /// the third placeholder as empty text.
        /// </summary>
        private void NavigateToAddAlert()
        {
            string date = HeaderDates != null ? HeaderDates.NextNoonReportDate.Value.ToLongDateString() : null;
            if (string.IsNullOrWhiteSpace(_psfId))
            {
                string message = string.Format("After the port noon is added and marked as complete in this entry, the fuel consumption and running hours for the previous event on {0}, cannot be modified.\r\nEnsure the details for the {1} event are accurate before completing this entry for {2}.", _previousRobEventDate.Value.ToLongDateString(), _previousRobEventDate.Value.ToLongDateString(), date);
                VMService.DialogService.Alert(message);
            }
        }

        /// <summary>
        /// Creates the vessel header view model once and reuses it on later calls, pointing it at
        /// the given vessel before each refresh. AddIsBusy and RemoveIsBusy bracket the awaited
        /// refresh so the busy indicator covers the load.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Copies each section's validation indication onto its bookmark flag, passing the
        /// ValidationIndicationIsVisible result straight through as the valid state. In the data
        /// correction view only Running Hours and Fuel Consumption are updated, which matches the
        /// two bookmarks that view builds.
        /// </summary>
        private void SetValidationIndications()
        {
            bool consumptionvalidated = false;
            if (PortEventDetails != null && !_isDataCorrectionView)
            {
                // Each Add...Validations call is followed at once by a
                // ValidationIndicationIsVisible read on the same object. The order of these
                // add-then-read pairs therefore decides what each bookmark reflects.
                PortEventDetails.AddVesselDraftValidations();
                if (PortEventDetails.ValidationIndicationIsVisible())
                {
                    consumptionvalidated = true;
                    UpdateChildBookMarkValidation("Consumptions", "Vessel Draft (m)", true);
                }
                else
                {
                    consumptionvalidated = false;
                    UpdateChildBookMarkValidation("Consumptions", "Vessel Draft (m)", false);
                }
                PortEventDetails.AddCommentValidations();
                if (PortEventDetails.ValidationIndicationIsVisible())
                {
                    UpdateBookMarkValidation("Comments", true);
                }
                else
                {
                    UpdateBookMarkValidation("Comments", false);
                }


                // Weather Details is marked valid only when both Weather Condition and Sea
                // Condition are. Swell Condition is not updated here.
                bool weathervalidated1 = false;
                bool weathervalidated2 = false;
                PortEventDetails.AddWeatherConditionValidations();
                if (PortEventDetails.ValidationIndicationIsVisible())
                {
                    weathervalidated1 = true;
                    UpdateChildBookMarkValidation("Weather Details", "Weather Condition", true);
                }
                else
                {
                    weathervalidated1 = false;
                    UpdateChildBookMarkValidation("Weather Details", "Weather Condition", false);
                }
                PortEventDetails.AddSeaConditionValidations();
                if (PortEventDetails.ValidationIndicationIsVisible())
                {
                    weathervalidated2 = true;
                    UpdateChildBookMarkValidation("Weather Details", "Sea Condition", true);
                }
                else
                {
                    weathervalidated2 = false;
                    UpdateChildBookMarkValidation("Weather Details", "Sea Condition", false);
                }
                if (weathervalidated1 && weathervalidated2)
                {
                    UpdateBookMarkValidation("Weather Details", true);
                }
                else
                {
                    UpdateBookMarkValidation("Weather Details", false);
                }
            }
            // Running Hours is checked in both views; a null holder or a null list gives false.
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.ValidationIndicationIsVisible())
            {
                UpdateBookMarkValidation("Running Hours", true);
            }
            else
            {
                UpdateBookMarkValidation("Running Hours", false);
            }

            if (!_isDataCorrectionView)
            {
                if (LubeOil != null && LubeOil.ValidationIndicationIsVisible())
                {
                    UpdateChildBookMarkValidation("Consumptions", "Lube Oil Consumption", true);
                }
                else
                {
                    UpdateChildBookMarkValidation("Consumptions", "Lube Oil Consumption", false);
                }
                if (FreshWater != null && FreshWater.ValidationIndicationIsVisible())
                {
                    UpdateChildBookMarkValidation("Consumptions", "Fresh Water Consumption", true);
                }
                else
                {
                    UpdateChildBookMarkValidation("Consumptions", "Fresh Water Consumption", false);
                }
                // Waste and ballast use the results of Validate and ValidateBallastDetails rather
                // than an indication. Both are called again in the parent test below.
                if (WasteRob != null && WasteRob.Validate())
                {
                    UpdateChildBookMarkValidation("Consumptions", "Waste Consumption", true);
                }
                else
                {
                    UpdateChildBookMarkValidation("Consumptions", "Waste Consumption", false);
                }
                if (ValidateBallastDetails())
                {
                    UpdateChildBookMarkValidation("Consumptions", "Ballast Water", true);
                }
                else
                {
                    UpdateChildBookMarkValidation("Consumptions", "Ballast Water", false);
                }

                // The Consumptions parent is valid only when all five children are: vessel draft
                // (consumptionvalidated), lube oil, fresh water, waste and ballast.
                if (consumptionvalidated &&
                    LubeOil != null && LubeOil.ValidationIndicationIsVisible() &&
                    FreshWater != null && FreshWater.ValidationIndicationIsVisible() &&
                    WasteRob != null && WasteRob.Validate() &&
                    ValidateBallastDetails())
                {
                    UpdateBookMarkValidation("Consumptions", true);
                }
                else
                {
                    UpdateBookMarkValidation("Consumptions", false);
                }

            }


            if (FuelConsumptions != null && FuelConsumptions.ValidationIndicationIsVisible())
            {
                UpdateBookMarkValidation("Fuel Consumption", true);
            }
            else
            {
                UpdateBookMarkValidation("Fuel Consumption", false);
            }
        }

        /// <summary>
        /// Sets IsValidItem on top-level bookmarks found by header name; child items are not
        /// searched. The assignment sits inside the FirstOrDefault predicate. For true the
        /// assignment yields true, so the search stops at the first match and only that item is
        /// set. For false the predicate never succeeds, so every matching item is set. With no
        /// match, nothing changes.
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
        /// Sets IsValidItem on every child with the given name under every top-level bookmark with
        /// the parent name, using case-sensitive string equality. A matching parent whose
        /// ChildItems is null would make the inner foreach throw, so only parents built with
        /// children should be passed.
        /// </summary>
        public void UpdateChildBookMarkValidation(string parentname, string childname, bool isValid)
        {

            foreach (var item in BookmarkItems)
            {
                if (item.HeaderName == parentname)
                {
                    foreach (var child in item.ChildItems)
                    {
                        if (child.HeaderName == childname)
                        {
                            if (isValid)
                            {
                                child.IsValidItem = true;
                            }
                            else if (!isValid)
                            {
                                child.IsValidItem = false;
                            }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Builds the bookmark tree used for navigation and validation marking. The data correction
        /// view gets only Fuel Consumption and Running Hours. The full view adds Consumptions with
        /// five children, Weather Details with three, and Comments. HeaderName values are the keys
        /// SetValidationIndications looks up, so renaming one here stops its flag from updating
        /// unless the string there changes too.
        /// </summary>
        private void InitialiseBookmarkItems()
        {
            if (_isDataCorrectionView)
            {
                BookmarkItems = new SpecialisedObservableCollection<BookmarkItem>(this.NavigationContext)
                {
                    new BookmarkItem()
                    {
                        HeaderName = "Fuel Consumption",
                        ControlNameToNavigate = "ExpanderFuelConsumption",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem()
                    {
                        HeaderName = "Running Hours",
                        ControlNameToNavigate = "ExpanderRunningHours",
                        IsTopNode=true,
                        IsRequired=true
                    },
                };
            }
            else
            {
                BookmarkItems = new SpecialisedObservableCollection<BookmarkItem>(this.NavigationContext)
                {
                    new BookmarkItem()
                    {
                        HeaderName = "Fuel Consumption",
                        ControlNameToNavigate="ExpanderFuelConsumption",
                        IsTopNode=true,
                        IsRequired=true
                    },

                    new BookmarkItem()
                    {
                        HeaderName = "Consumptions",
                        ControlNameToNavigate="ExpanderConsumptions",
                        IsRequired=true,
                        IsTopNode=true,
                        ChildItems=new SpecialisedObservableCollection<BookmarkItem>(this.NavigationContext)
                        {
                            new BookmarkItem()
                            {
                                // Each child bookmark navigates to its parent's expander; all five
                                // here use ExpanderConsumptions.
                                HeaderName = "Lube Oil Consumption",
                                ControlNameToNavigate="ExpanderConsumptions",
                                IsRequired=true
                            },
                            new BookmarkItem()
                            {
                                HeaderName = "Waste Consumption",
                                ControlNameToNavigate="ExpanderConsumptions",
                                IsRequired=true
                            },
                            new BookmarkItem()
                            {
                                HeaderName = "Fresh Water Consumption",
                                ControlNameToNavigate="ExpanderConsumptions",
                                IsRequired=true
                            },
                            new BookmarkItem()
                            {
                                HeaderName = "Ballast Water",
                                ControlNameToNavigate="ExpanderConsumptions",
                                IsRequired=true
                            },
                            new BookmarkItem()
                            {
                                HeaderName = "Vessel Draft (m)",
                                ControlNameToNavigate="ExpanderConsumptions",
                                IsRequired=true
                            }
                        }
                    },
                    new BookmarkItem()
                    {
                        HeaderName = "Weather Details",
                        ControlNameToNavigate="ExpanderWeatherCondition",
                        IsTopNode=true,
                        IsRequired=true,
                        ChildItems=new SpecialisedObservableCollection<BookmarkItem>(this.NavigationContext)
                        {
                            new BookmarkItem()
                            {
                                // Of the three weather children, only Weather Condition and Sea
                                // Condition are required and updated by SetValidationIndications;
                                // Swell Condition is neither.
                                HeaderName = "Weather Condition",
                                ControlNameToNavigate="ExpanderWeatherCondition",
                                IsRequired=true
                            },
                            new BookmarkItem()
                            {
                                HeaderName = "Swell Condition",
                                ControlNameToNavigate="ExpanderWeatherCondition"
                            },
                            new BookmarkItem()
                            {
                                HeaderName = "Sea Condition",
                                ControlNameToNavigate="ExpanderWeatherCondition",
                                IsRequired=true
                            }
                        }
                    },
                    new BookmarkItem()
                    {
                        HeaderName = "Running Hours",
                        ControlNameToNavigate="ExpanderRunningHours",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem()
                    {
                        HeaderName = "Comments",
                        ControlNameToNavigate = "ExpanderComments",
                        IsTopNode=true,
                        IsRequired=true
                    },
                };

            }
        }




        #endregion
    }
}
