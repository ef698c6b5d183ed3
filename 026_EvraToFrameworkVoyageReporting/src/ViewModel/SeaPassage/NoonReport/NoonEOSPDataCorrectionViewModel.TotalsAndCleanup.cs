/*
 * Adds up daily running hours and fuel consumption, builds a business-time discrepancy entry,
 * sends the vessel's confirmation of verification attributes, and tears the view model down.
 * AddAttributeForRunningHoursValidation adds the daily ME running hours to the break time and
 * compares the sum with the business time. When they differ it appends an entry to
 * _digitalVerificationAttributes. SetTotalRunningHours and SetTotalConsumption reset the shared
 * total fields and refill them from RunningHours and FuelROB. Cleanup first detaches the event
 * handlers through DetachPropertyChange, then cleans up and nulls each child view model, and calls
 * the base cleanup last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Module.Bookmark;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.Marine;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class NoonEOSPDataCorrectionViewModel: BaseNavigationViewModel
    {
        /// <summary>
        /// Appends an entry only when the ME running hours plus BreakTimeD differ from
        /// BusinessTimeD. Example: ME rows summing to 20.5 and a break time of 3.5 give 24. A
        /// business time of 24 adds nothing, while 23.75 adds an entry whose actual value is 23.75.
        /// A null noonReport argument skips everything, although the method otherwise reads only
        /// the class's properties.
        /// </summary>
        private void AddAttributeForRunningHoursValidation(EvraTo.Contracts.Custom.VoyageReporting.NoonReportDetails noonReport)
        {
            if (noonReport != null)
            {
                // ME rows are those whose PartName contains the ME key text. Sum over nullable
                // Daily values ignores nulls, so meRH is a nullable decimal and is 0 when no ME
                // row exists.
                var meRH = RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))) ?
                    RunningHours.RunningHoursList.Where(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))).Sum(x => x.Daily) : 0.0m;
                // Missing Details or NoonReportDetails gives 0, so the check then compares against
                // zero business time.
                var driftingHours = Details != null && Details.NoonReportDetails != null ? Convert.ToDecimal(Details.NoonReportDetails.BusinessTimeD) : 0.0m;

                // Exact decimal equality, so a difference as small as 0.01 fails the check and
                // produces an entry.
                bool isAttrIdOk = (meRH ?? 0) + (NoonReport != null && NoonReport.NoonReportNvaigation != null ? Convert.ToDecimal(NoonReport.NoonReportNvaigation.BreakTimeD) : 0.0m) == driftingHours;

                // Creates the list on first use so the append below always has a target.
                if (_digitalVerificationAttributes == null)
                {
                    _digitalVerificationAttributes = new List<DigitalVerificationDetailResponse>();
                }

                if (!isAttrIdOk && _digitalVerificationAttributes != null)
                {
                    decimal driftTimeOfDIGITV = NoonReport != null && NoonReport.NoonReportNvaigation != null ? Convert.ToDecimal(NoonReport.NoonReportNvaigation.BreakTimeD) : 0.0m;

                    DigitalVerificationDetailResponse digitalVerification = new DigitalVerificationDetailResponse();
                    digitalVerification.Header = "Business Time Clarification";
                    // Values are rounded to two decimals only for display; the comparison above
                    // uses the unrounded values.
                    digitalVerification.ActualValue = Math.Round((decimal)driftingHours, 2).ToString();
                    digitalVerification.EstValueMax = Math.Round(driftTimeOfDIGITV, 2).ToString();
                    digitalVerification.EstLabel = "Drifting Time";
                    digitalVerification.Unit = "hours";
                    digitalVerification.MERunningHours = (meRH ?? 0).ToString();
                    digitalVerification.RunningHoursNote = "Business time should represent the total of ME running hours and drifting time";                    
                    _digitalVerificationAttributes.Add(digitalVerification);
                }
            }
        }

        /// <summary>
        /// Does nothing, and shows no message, unless the parameter, vessel id, SpaId and PosId are
        /// all set and there is at least one verification attribute. PosId is checked but is not
        /// put into the request.
        /// </summary>
        private async Task SaveDigitalVerificationVesselConfirmation()
        {
            if (_parameter != null && !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_parameter.SpaId) && !string.IsNullOrWhiteSpace(_parameter.PosId) && _verificationAttributeData != null && _verificationAttributeData.Any())
            {
                base.AddIsBusy();
                UpdateResponse<bool> response = null;
                var request = new DigitalVerificationVesselConfirmationRequest();
                request.VesselId = _vesselId;
                request.SpaId = _parameter.SpaId;
                request.DvrId = _dvrId;
                request.EnhancedNoonReportId = _enhancedNoonReportId;
                request.DigitalVerificationAttributes = new List<DigitalVerificationDetailResponse>();
                // The request holds the same list instance as _verificationAttributeData, not a
                // copy, so changes to one are seen through the other.
                request.DigitalVerificationAttributes = _verificationAttributeData;
                try
                {
                    // Releases the current cancellation token before taking a new one, so this
                    // call runs under a fresh token.
                    base.ReleaseCurrentCancelationToken();
                    var token = base.GetCurrentCancellationToken();
                    response = await base.VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationVesselConfirmation(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Runs in finally so the busy indicator is cleared after success or
                    // cancellation, and also when any other exception propagates.
                    base.RemoveIsBusy();
                }

                // A cancelled call leaves response null, so cancellation also ends in the failure
                // alert.
                if (response != null && response.OperationSuccess)
                {
                    base.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Verification attribute status updated successfuly.");
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "Failed to verify event.");
                }
            }
        }

        /// <summary>
        /// Totals are reset only when rows exist; with a null or empty list the previous totals
        /// stay as they were. Each row counts toward the first matching category only, so a part
        /// name containing both "DG" and "Boiler" adds to DG. Example: DG1 = 10, DG2 = 8.5 and
        /// Boiler1 = 4 give DG 18.5, Boiler 4 and IGS 0.
        /// </summary>
        private void SetTotalRunningHours()
        {
            if (RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any())
            {
                _totalDGRunningHrs = _totalBoilerRunningHrs = _totalIGSRunningHrs = 0.0m;
                foreach (var item in RunningHours.RunningHoursList)
                {
                    if (item.PartName.Contains("DG"))
                    {
                        // A null Daily value counts as zero instead of making the total null.
                        _totalDGRunningHrs = _totalDGRunningHrs + (item.Daily ?? 0.0m);
                    }
                    else if (item.PartName.Contains("Boiler"))
                    {
                        _totalBoilerRunningHrs = _totalBoilerRunningHrs + (item.Daily ?? 0.0m);
                    }
                    else if (item.PartName.Contains("IGS"))
                    {
                        _totalIGSRunningHrs = _totalIGSRunningHrs + (item.Daily ?? 0.0m);
                    }
                }
            }
        }

        /// <summary>
        /// Adds each category's cells across every consumption row, matching on ConsumptionId
        /// against the category key. Rows with no columns are skipped, and a null CellValue counts
        /// as 0. As with running hours, totals are reset only when at least one row exists.
        /// </summary>
        private void SetTotalConsumption()
        {
            if (FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any())
            {
                _totalMEConsumption = _totalDGConsumption = _totalBoilerConsumption = _totalIGSConsumption = 0.0m;
                // ToList makes a copy of the filtered rows so that the List ForEach method can be
                // used on them.
                FuelROB.FuelConsumptions.Where(obj => obj.Columns != null && obj.Columns.Any()).ToList().ForEach(obj =>
                {
                    _totalMEConsumption = _totalMEConsumption + (obj.Columns.Where(x => x.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.MainEngine)).Sum(x => Convert.ToDecimal(x.CellValue ?? 0)));
                    _totalDGConsumption = _totalDGConsumption + (obj.Columns.Where(x => x.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.DieselAlternators)).Sum(x => Convert.ToDecimal(x.CellValue ?? 0)));
                    _totalBoilerConsumption = _totalBoilerConsumption + (obj.Columns.Where(x => x.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BoilersMainFurnace)).Sum(x => Convert.ToDecimal(x.CellValue ?? 0)));
                    _totalIGSConsumption = _totalIGSConsumption + (obj.Columns.Where(x => x.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.IGG)).Sum(x => Convert.ToDecimal(x.CellValue ?? 0)));
                });
            }
        }

        /// <summary>
        /// Removes the handlers from the navigation, consumption rows, sea passage breaks and
        /// synopsis objects so that they stop calling back into this view model. Removing a handler
        /// that is not attached has no effect, so calling this more than once is harmless.
        /// </summary>
        private void DetachPropertyChange()
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                Navigation.NoonReportNavigation.PropertyChanged -= OnPropertyChanged;
            }
            if (FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any())
            {
                foreach (var item in FuelROB.FuelConsumptions)
                {
                    item.PropertyChanged -= OnPropertyChanged;
                }
            }
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                BreakInPassage.SeaPassageBreaks.PropertyChanged -= OnPropertyChanged;
                BreakInPassage.SeaPassageBreaks.BreakDistanceChanged -= SeaPassageBreaks_BreakDistanceChanged;
                // Both the break-time handler and the out-of-service handler are removed from
                // BreakTimeChanged, covering either one being attached to that event.
                BreakInPassage.SeaPassageBreaks.BreakTimeChanged -= SeaPassageBreaksBreakTimeOrIsDeletedChanged;
                BreakInPassage.SeaPassageBreaks.IsOutOfServiceChanged -= SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged;
                BreakInPassage.SeaPassageBreaks.BreakTimeChanged -= SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged;
                BreakInPassage.SeaPassageBreaks.GetCurrentDate -= OnGetCurrentDate;
                BreakInPassage.SeaPassageBreaks.BreakTypeChanged -= SeaPassageBreaks_BreakTypeChanged;
                BreakInPassage.SeaPassageBreaks.OnFuelValuesChanged -= SeaPassageBreaksFuelConsumptionChanged;
            }
            if (Navigation != null && Navigation.NoonSynopsis != null)
            {
                Navigation.NoonSynopsis.PropertyChanged -= OnPropertyChanged;
            }
        }

        /// <summary>
        /// Handlers must be detached before the children are nulled, because once a property is
        /// null its events can no longer be unsubscribed from this view model.
        /// </summary>
        public override void Cleanup()
        {
            DetachPropertyChange();
            _completeCommand = null;
            if (Details != null)
            {
                Details.Cleanup();
                Details = null;
            }

            if (Navigation != null)
            {
                Navigation.Cleanup();
                Navigation = null;
            }

            if (RunningHours != null)
            {
                RunningHours.Cleanup();
                RunningHours = null;
            }

            if (FuelROB != null)
            {
                FuelROB.Cleanup();
                FuelROB = null;
            }

            if (BreakInPassage != null)
            {
                if (BreakInPassage.SeaPassageBreaks != null)
                {
                    // Each break is cleaned up first, then the collection, before the reference is
                    // dropped.
                    BreakInPassage.SeaPassageBreaks.ForEach(x => x.Cleanup());
                    BreakInPassage.SeaPassageBreaks.Cleanup();
                    BreakInPassage.SeaPassageBreaks = null;
                }
                BreakInPassage.Cleanup();
                BreakInPassage = null;
            }

            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }

            if (_bookmarkItems != null)
            {
                _bookmarkItems.Cleanup();
                _bookmarkItems = null;
            }

            if (_digitalVerificationAttributes != null)
            {
                _digitalVerificationAttributes = null;
            }

            if (digitalVerifications != null)
            {
                digitalVerifications = null;
            }

            // Clears the dirty flags so that leaving the view does not leave it marked as changed.
            // The parent's flag is cleared only when this context was dirty as well.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            if (_verificationAttributeData != null)
            {
                // Clear empties the list for any other holder of the same instance before the
                // field drops its reference.
                _verificationAttributeData.Clear();
                _verificationAttributeData = null;
            }

            // The base cleanup runs last, after all the resources this class owns have been
            // released.
            base.Cleanup();
        }
    }
}
