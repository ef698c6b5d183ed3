/*
 * Validates a daily event log entry and looks up wind force for it. Validate runs every check in
 * turn: the port event details, the fuel consumption grid, whether each engine's consumption
 * agrees with its running hours, and whether events have dates. Each failed check raises its own
 * error alert, and the results are combined into one verdict. The other members raise alerts about
 * which entries can still be edited, build the events collection from the loaded entity, and load
 * the wind force bands. OnWindSpeedChanged maps a wind speed onto those bands, so it needs
 * WindForceList to be loaded first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public partial class AddEditDailyEventLogViewModel : BaseNavigationViewModel
    {
        #region validation

        /// <summary>
        /// Uses the non-short-circuit &amp; so every check runs and shows its alert even after an
        /// earlier check has failed.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;
            // The port event details are skipped in the data correction view. Otherwise
            // ResetValidation is called, then the noon rules are added, then the details are
            // validated, in that order on every call.
            if (_portEventDetails != null && !_isDataCorrectionView)
            {
                _portEventDetails.ResetValidation();
                _portEventDetails.AddNoonValidations();
                isValid = _portEventDetails.Validate() & isValid;
            }

            if (FuelConsumptions != null)
            {
                isValid = FuelConsumptions.Validate() & isValid;
            }

            // When an international passage consumption row exists, at least one of its cells must
            // hold a value above zero. Cells that do not parse as decimal are ignored.
            if (_fuelConsumptions != null &&
                _fuelConsumptions.Any(c => c.ConsumptionTypeId == ConsumptionCategoryAttribute.INTERNATIONALPASSAGE.GetKeyValue()))
            {
                // FirstOrDefault cannot return null here because the Any above has already found a
                // matching row. Only the first matching row's columns are checked.
                var portAgentAddition = _fuelConsumptions.FirstOrDefault(c => c.ConsumptionTypeId == ConsumptionCategoryAttribute.INTERNATIONALPASSAGE.GetKeyValue()).Columns;
                if (portAgentAddition == null || !portAgentAddition.Any(x => x.CellValue != null && decimal.TryParse(x.CellValue.ToString(), out decimal cellValue) && cellValue > 0))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Atleast one fuel consumption is mandatory.");
                }
            }

            // Needs both the consumption grid and the running hours list; if either is missing,
            // the engine cross-checks are skipped entirely.
            if (FuelConsumptions != null && FuelConsumptions.Any() && RunningHours != null &&
             RunningHours.RunningHoursList != null)
            {
                FuelConsumptions.ForEach(x =>
               {
                   // Adds up only the cells that parse as decimal. For example, cells "1.5", null,
                   // "abc" and "2" give a total of 3.5.
                   decimal totalConsumption = new decimal();
                   x.Columns.ForEach(column =>
                   {
                       if (column.CellValue != null && decimal.TryParse(column.CellValue.ToString(), out decimal val))
                       {
                           totalConsumption = totalConsumption + decimal.Parse(column.CellValue.ToString());
                       }
                   });

                   // A positive total calls for running hours on the matching part. A total of
                   // zero or less, including a negative sum, goes to the else branch, which flags
                   // running hours that have no consumption.
                   if (totalConsumption > 0)
                   {
                       // Part names are matched by case-sensitive substring. All() is true on an
                       // empty set, so the alert is also raised when no part name contains "ME" at
                       // all.
                       if (!string.IsNullOrWhiteSpace(x.ConsumptionTypeId) &&
                       x.ConsumptionTypeId == ConsumptionCategoryAttribute.MAIN_ENGINE.GetKeyValue() &&
                       RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("ME")).All(runningHours => runningHours.Daily <= 0 || !runningHours.Daily.HasValue))
                       {
                           VMService.DialogService.AlertOnUI(MessageType.Error, "Since we have consumption against Main engine. It is recommended to add ME running hours.");
                           isValid = false;
                       }

                       if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.DG_ENGINE.GetKeyValue() &&
                       RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("DG")).All(runningHours => runningHours.Daily <= 0 || !runningHours.Daily.HasValue))
                       {
                           VMService.DialogService.AlertOnUI(MessageType.Error, "Since we have consumption against Diesel generator. It is recommended to add DG running hours.");
                           isValid = false;
                       }

                       if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.BOILER.GetKeyValue() &&
                       RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("Boiler")).All(runningHours => runningHours.Daily <= 0 || !runningHours.Daily.HasValue))
                       {
                           VMService.DialogService.AlertOnUI(MessageType.Error, "Since we have consumption against Boiler. It is recommended to add Boiler running hours.");
                           isValid = false;
                       }
                   }
                   else
                   {
                       // Any() is false on an empty set, so when no ME part exists, zero
                       // consumption raises no alert.
                       if (!string.IsNullOrWhiteSpace(x.ConsumptionTypeId) &&
                       x.ConsumptionTypeId == ConsumptionCategoryAttribute.MAIN_ENGINE.GetKeyValue() &&
                       RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("ME") && runningHours.Daily > 0))
                       {
                           VMService.DialogService.AlertOnUI(MessageType.Error, "Since we have running hours against Main engine. It is recommended to add ME consumption.");
                           isValid = false;
                       }

                       if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.DG_ENGINE.GetKeyValue() &&
                       RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("DG") && runningHours.Daily > 0))
                       {
                           VMService.DialogService.AlertOnUI(MessageType.Error, "Since we have running hours against Diesel generator. It is recommended to add DG consumption.");
                           isValid = false;
                       }

                       if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.BOILER.GetKeyValue() &&
                       RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("Boiler") && runningHours.Daily > 0))
                       {
                           VMService.DialogService.AlertOnUI(MessageType.Error, "Since we have running hours against Boiler. It is recommended to add Boiler consumption.");
                           isValid = false;
                       }
                   }
               });
            }


            // A row is flagged when its date is missing and it either has no PdpId or is not
            // deleted. So only deleted rows that still have a PdpId may lack a date.
            if (_events != null && _portEventDetails != null && !_isDataCorrectionView)
            {
                if (_events.Any(x => !x.PdpDate.HasValue && ((!x.Deleted && !string.IsNullOrWhiteSpace(x.PdpId)) || string.IsNullOrWhiteSpace(x.PdpId))))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Event date and time cannot be empty.");
                    isValid = false;
                }
            }

            // Runs before base.Validate, and runs whatever the outcome of the checks above.
            SetValidationIndications();
            return base.Validate() && isValid;
        }

        #endregion

        void NavigateToAddAlert()
        {
            // If HeaderDates is null the string is null; otherwise NextNoonReportDate must hold a
            // value or .Value throws.
            var nextNoonDateString = HeaderDates?.NextNoonReportDate.Value.ToLongDateString();
            // The alert is shown only when _psfId is blank.
            if (string.IsNullOrWhiteSpace(_psfId))
            {
                // _previousRobEventDate must hold a value. The same date fills both the {0} and
                // {1} placeholders, and the next noon date fills {2}.
                var message = string.Format("After the daily log is added and marked as complete in this entry, the fuel consumption and running hours for the previous event on {0}, cannot be modified.\r\nEnsure the details for the {1} event are accurate before completing this entry for {2}.", _previousRobEventDate.Value.ToLongDateString(), _previousRobEventDate.Value.ToLongDateString(), nextNoonDateString);
                VMService.DialogService.Alert(message);
            }
        }

        void NavigateToEditAlert()
        {
            // Opens the dialog only when all four conditions hold: not the last ROB event, _psfId
            // is set, fuel consumption can't be edited, and the view is not read-only.
            if (!_lastRobEvent && !string.IsNullOrWhiteSpace(_psfId) && !_canEditFuelConsumption && !IsViewMode)
            {
                var voyageListParameter = new VoyageListParameter
                {
                    LastEventDate = _lastRobEventDate
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToEditDailyLogOrPortNoonAlertDialog(NavigationContext, voyageListParameter);
            }
        }

        /// <summary>
        /// Get Daily Events
        /// </summary>
        void GetDailyEvents()
        {
            // Events is replaced only when the entity has activities. Otherwise any earlier Events
            // collection is left as it was.
            if (PortEventDetails.Entity.DailyPositionActivities != null && PortEventDetails.Entity.DailyPositionActivities.Any())
            {
                Events = new DailyPositionActivitiesEditableCollectionViewModel(NavigationContext, RaiseCommandChanges);
                Events.AddRange(PortEventDetails.Entity.DailyPositionActivities.Select(x => new PortDailyPositionActivityDetailsViewModel(x, NavigationContext, false)));
                // Called after AddRange so the count reflects the rows just added.
                Events.UpdateEventCount();
            }
        }

        /// <summary>
        /// Validate Events
        /// </summary>
        bool ValidateEvents()
        {
            // Raises no alert; it only returns the result. The checks run as an else-if chain, so
            // the first matching rule decides.
            var isValid = true;
            // If FromDateTime is null, GetValueOrDefault gives DateTime.MinValue, so any dated
            // event counts as later and the result is false. Events dated before EventStartDate,
            // or with no date at all, also give false.
            if (_events != null && _portEventDetails != null && _events.Any(x => x.PdpDate.HasValue && x.PdpDate.GetValueOrDefault() > _portEventDetails.FromDateTime.GetValueOrDefault()))
            {
                isValid = false;
            }
            else if (_events != null && _portEventDetails != null && _events.Any(x => x.PdpDate.HasValue && x.PdpDate.GetValueOrDefault() < _portEventDetails.EventStartDate))
            {
                isValid = false;
            }
            else if (_events != null && _events.Any(x => !x.PdpDate.HasValue))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Validate Daily Events
        /// </summary>
        bool ValidateDailyEvents()
        {
            bool valid = true;
            // A null or empty event list counts as valid.
            if (_events != null && _events.Any())
            {
                // Same rule as in Validate, so calling both for one entry shows this alert twice.
                if (_events.Any(x => !x.PdpDate.HasValue && ((!x.Deleted && !string.IsNullOrWhiteSpace(x.PdpId)) || string.IsNullOrWhiteSpace(x.PdpId))))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Event date and time cannot be empty.");
                    valid = false;
                }

            }

            return valid;
        }

        #region Wind Force

        private async Task GetWindForceLookupAsync(CancellationToken token)
        {
            // The busy counter is added before the call and removed in finally, so it stays
            // balanced on success, on cancellation and on any other exception.
            AddIsBusy();
            try
            {
                // On cancellation the exception is swallowed and WindForceList keeps its previous
                // value.
                WindForceList = await VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
            }
            catch (OperationCanceledException)
            {
                // Handle Task Cancellation
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Returns the Id of the first band whose inclusive MinSpeed–MaxSpeed range holds the
        /// speed. For example, with bands 0–3 then 3–6, a speed of 3 returns the first band.
        /// Returns null for a null speed or when no band matches.
        /// </summary>
        private string OnWindSpeedChanged(float? windSpeed)
        {
            if (windSpeed != null)
            {
                var windData = WindForceList.FirstOrDefault(obj => obj.MaxSpeed >= windSpeed.Value && obj.MinSpeed <= windSpeed.Value);
                if (windData != null)
                {
                    return windData.Id;
                }
            }

            return null;
        }

        #endregion
    }
}
