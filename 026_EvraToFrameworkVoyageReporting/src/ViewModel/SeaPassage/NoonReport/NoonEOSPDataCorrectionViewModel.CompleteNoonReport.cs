/*
 * Completes a noon report: it validates the entered data, copies fuel, break and running-hour
 * figures onto the report entity, runs range and distance checks, and then saves.
 * CompleteNoonReport starts CompleteNoonReportAsync, which picks IsValidDailyEventContracts or
 * IsValidContracts and stops without saving if validation fails. When the checks leave any entries
 * in _digitalVerificationAttributes, the user sees an alert page and the save runs only on
 * confirmation; otherwise SaveAsync runs at once. CanCompleteNoonReport gates the command, and
 * OnPropertyChanged makes the command re-query it. The AddIsBusy and RemoveIsBusy pairs drive a
 * shared busy indicator.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;


namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class NoonEOSPDataCorrectionViewModel : BaseNavigationViewModel
    {
        #region Private Methods
        /// <summary>
        /// Builds one ROB detail row for a fuel type and consumption category pair, taking ids and
        /// display names from the enum key and description extensions. The float value is cast to
        /// decimal?, so a null value stays null.
        /// </summary>
        private PortEventAttributeDetail GetFuelROBDetail(FuelType ft, ConsumptionCategoryAttribute ct, float? ppeValue, float? tankCapacity, string spaId)
        {
            var robDetail = new PortEventAttributeDetail
            {
                AttributeId = ct.GetKeyValue(),
                AttributeName = ct.GetDescription(),
                Value = (decimal?)ppeValue,
                RobTypeId = ft.GetKeyValue(),
                FuelTypeName = ft.GetDescription(),
                SpaId = spaId,
                TankCapacity = tankCapacity
            };
            return robDetail;
        }


        private async Task InitialiseLookupsAsync(CancellationToken token)
        {
            AddIsBusy();

            // Lookups are bound only when all three child view models exist; if any is null,
            // nothing is bound but the busy indicator is still raised and cleared.
            if (Navigation != null && Details != null && BreakInPassage != null)
            {
                // The three bindings run concurrently under one cancellation token, and the await
                // ends only when all of them have finished.
                await Task.WhenAll(
                    Navigation.BindLookupsAsync(token),
                    Details.BindLookupsAsync(token),
                    BreakInPassage.BindLookupsAsync(token));
            }

            RemoveIsBusy();
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs arg)
        {
            // Any property change re-evaluates the commands, so CanCompleteNoonReport is queried
            // again after each edit.
            this.RaiseCommandChanges();
        }


        private bool CanCompleteNoonReport()
        {
            // Enabled when the navigation context has unsaved edits, or when the event was updated
            // externally even with no local edits. A null context makes the first test false
            // rather than throwing.
            return NavigationContext?.IsDirty == true || (_parameter != null && _parameter.IsEventUpdatedExternally);
        }


        private async Task CompleteNoonReportAsync()
        {

            // Daily event reports and the basic sea passage template use the daily rules; every
            // other report uses the full contract validation. On failure the method does nothing
            // further and no save happens.
            if (IsDailyEventReport || IsSeaPassageBasicTemplate ? IsValidDailyEventContracts() : IsValidContracts())
            {
                if (FuelROB != null && _noonReport.Entity != null)
                {
                    if (FuelROB.FuelConsumptions != null)
                    {
                        // The fetch is awaited before _consumptionList is given to the grid, so
                        // the grid gets whatever the fetch left in that field.
                        await GetPortCallFuelCosumptionDetails(GetCurrentCancellationToken());
                        FuelROB.FuelConsumptions.ConsumptionList = _consumptionList;
                    }
                    // Grid cells and the ROB summary are written to the entity only when both the
                    // grid and the entity exist.
                    _noonReport.Entity.NoonReportFuelROBList = FuelROB.GetCellData();
                    _noonReport.Entity.FuelRob = FuelROB.GetFuelROB();
                }


                if (BreakInPassage != null && NoonReport != null)
                {
                    NoonReport.SeaPassageBreaks = BreakInPassage.GetListOfBreaksForSave();
                }

                if (RunningHours != null && RunningHours.RunningHoursList != null)
                {
                    NoonReport.VoyageRunningHourList = RunningHours.RunningHoursList.GetListOfRunningHoursForSave();
                }

                if (NoonReport != null)
                {
                    // This path completes the event, so the incomplete flag is cleared before
                    // saving.
                    NoonReport.SPAIsIncompleteEvent = false;
                }

                if (_digitalVerificationAttributes != null)
                {
                    // Results from an earlier run are dropped, so the alert decision below
                    // reflects only the checks made in this run.
                    _digitalVerificationAttributes = null;
                }

                // Computed before the range checks and passed to the alert page as its shared
                // object.
                var isAlertRequired = GetMissingDetailsContent(NoonReport.Entity);
                await GetOutsideRangeDataForVerification();
                // The distance check is added only when the outside-range lookup left
                // _verificationAttributeData null.
                if (_verificationAttributeData == null)
                {
                    AddAttributeForDistanceValidation(NoonReport.Entity);
                }
                AddAttributeForRunningHoursValidation(NoonReport.Entity);

                // SaveAsync is started without being awaited; SaveAsync catches its own exceptions
                // and shows them as a warning.
                var saveAction = new Action(() => {
                    var fireAndForget = SaveAsync();
                });

                // Flagged attributes send the user to the alert page, and the save runs only if
                // that page reports that the user can proceed. The comment it returns is ignored
                // here.
                if (_digitalVerificationAttributes != null && _digitalVerificationAttributes.Any())
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToNoonReportAlert(NavigationContext,
                        new VoyageListParameter() { SharedObject = isAlertRequired, RangeDetails = _digitalVerificationAttributes, ExpectedDistance = _expectedDistance, IsAutoVerifyEvent = false, IsEnableComment = false, ActionSaveReason = (comment, canProceed) =>
                        {
                            if (canProceed)
                            {
                                saveAction();
                            }
                        }});
                }
                else
                {
                    saveAction();
                }                
            }
        }

        private void CompleteNoonReport()
        {
            // Synchronous command entry point; the returned task is discarded.
            var fireAndForget = CompleteNoonReportAsync();
        }

        private async Task SaveAsync()
        {
            AddIsBusy();

            try
            {
                // The vessel confirmation is saved first; if it throws, the report save is skipped
                // and the catch shows the error.
                await this.SaveDigitalVerificationVesselConfirmation();
                if (NoonReport != null && NoonReport.Entity != null)
                {
                    // The template id from the navigation parameter replaces the entity's value
                    // only when it is not blank.
                    if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.TemplateId))
                    {
                        NoonReport.Entity.TemplateId = _parameter.TemplateId;
                    }
                    await NoonReport.Save();
                }
            }
            catch (Exception ex)
            {
                // Any failure becomes a warning dialog with the exception message, and finally
                // always clears the busy state.
                VMService.DialogService.AlertOnUI(MessageType.Warning, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool IsValidDailyEventContracts()
        {
            UpdateBookMarkValidation();

            // Structural precondition: navigation, running hours and a non-empty consumption list
            // must all exist. Otherwise the method returns false without running the item
            // validators.
            bool isValid = Navigation?.NoonReportNavigation != null
                && RunningHours != null && RunningHours.RunningHoursList != null && FuelROB?.FuelConsumptions != null
                && FuelROB.FuelConsumptions.Any();

            bool isValidConsumption = true;
            if (isValid)
            {
                // Compound &= does not short-circuit, so every validator runs even after an
                // earlier one fails, and all sections show their errors together.
                isValid &= FuelROB.ValidateItems(_parameter != null && _parameter.IsNrsMode);
                isValid &= RunningHours.RunningHoursList.ValidateRunningHours();
                // Navigation validations are reset to the daily report set before Validate runs.
                Navigation.NoonReportNavigation.ResetAndAddValidationsForDailyReportNavigation();
                isValid &= Navigation.NoonReportNavigation.Validate();

                if (FuelROB != null && FuelROB.FuelConsumptions != null && RunningHours != null && RunningHours.RunningHoursList != null)
                {
                    FuelROB.FuelConsumptions.ForEach(x =>
                    {
                        // Sums each numeric cell in the row and skips null or non-numeric cells.
                        // Example: cells "1.5", null, "abc" and "2" give 3.5.
                        decimal totalConsumption = default(decimal);
                        x.Columns.ForEach(column =>
                        {
                            if (column.CellValue != null && decimal.TryParse(column.CellValue.ToString(), out decimal value))
                            {
                                totalConsumption = totalConsumption + decimal.Parse(column.CellValue.ToString());
                            }
                        });

                        // Cross-checks consumption against running hours, matching parts by a
                        // case-sensitive substring of PartName. Example: an MECons row totalling
                        // 3.5, where every part containing "ME" has Daily null or 0, raises the ME
                        // running hours warning.
                        if (totalConsumption > 0)
                        {
                            if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.MECons.GetKeyValue() && RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("ME")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Main engine. It is recommended to add ME running hours.");
                                // Although the message says the fix is recommended, the flag fails
                                // the whole validation, so completion stops. Each row can raise
                                // its own dialog.
                                isValidConsumption = false;
                            }
                            if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.DGCons.GetKeyValue() && RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("DG")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Diesel generator. It is recommended to add DG running hours.");
                                isValidConsumption = false;
                            }
                            if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.BoilerCons.GetKeyValue() && RunningHours.RunningHoursList.Where(runningHours => runningHours.PartName.Contains("Boiler")).All(runningHours => runningHours.Daily <= 0 || runningHours.Daily == null))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have consumption against Boiler. It is recommended to add Boiler running hours.");
                                isValidConsumption = false;
                            }
                        }
                        else
                        {
                            // Rows totalling zero or less land here; any matching part with Daily
                            // above 0 triggers the missing consumption warning.
                            if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.MECons.GetKeyValue() && RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("ME") && runningHours.Daily > 0))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Main engine. It is recommended to add ME consumption.");
                                isValidConsumption = false;
                            }
                            if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.DGCons.GetKeyValue() && RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("DG") && runningHours.Daily > 0))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Diesel generator. It is recommended to add DG consumption.");
                                isValidConsumption = false;
                            }
                            if (x.ConsumptionTypeId == ConsumptionCategoryAttribute.BoilerCons.GetKeyValue() && RunningHours.RunningHoursList.Any(runningHours => runningHours.PartName.Contains("Boiler") && runningHours.Daily > 0))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Since we have running hours against Boiler. It is recommended to add Boiler consumption.");
                                isValidConsumption = false;
                            }
                        }
                    });                    
                }               
            }
            // Completion needs both the structural and item checks and the consumption and running
            // hours cross-check to pass.
            return isValid && isValidConsumption;
        }
        #endregion
    }
}
