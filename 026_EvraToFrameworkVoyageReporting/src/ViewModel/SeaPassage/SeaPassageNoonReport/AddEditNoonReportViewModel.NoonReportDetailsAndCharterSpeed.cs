/*
 * Loads a sea passage's noon report, previous report, charter, daily order and voyage order data
 * from the vessel services. It then derives the charter speed and the deck and engine completion
 * flags for the add/edit screen. Each async loader wraps one service call in
 * AddIsBusy/RemoveIsBusy, ignores cancellation, and stores its result in NoonReport or in the
 * shared fields _charterHistory, _dailyOrderHistory, _voyageOrderHistory and
 * _previousSeaPassageDetails. SetCharterSpeed reads all of those fields, so its result is complete
 * only once the loaders have finished. SetExpanderStatus re-runs section validation and records
 * the outcome on each expander.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public partial class AddEditNoonReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Fetches the report for the passage and position and wraps it in a new
        /// NoonReportDetailsViewModel; a cancelled call leaves NoonReport unchanged, while other
        /// exceptions propagate after the busy count is released.
        /// </summary>
        private async Task SetNoonReportDetailsAsync(string spaId, string posId, CancellationToken token)
        {
            NoonReportDetails response = null;
            // The busy count is raised before the try so that the finally always balances it,
            // whatever the call does.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportDetails(new GetNoonReportDetailsRequest { SpaId = spaId, PosId = posId }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // A null response, whether from cancellation or from an empty result, skips building
            // the view model entirely.
            if (response != null)
            {
                if (response.VoyageRunningHourList != null && response.VoyageRunningHourList.Any())
                {
                    response.VoyageRunningHourList.ForEach(obj =>
                    {
                        // Only rows with a blank VrhId have a null Previous or Total replaced by
                        // 0; rows that have an id keep their values, nulls included.
                        if (string.IsNullOrWhiteSpace(obj.VrhId))
                        {
                            obj.Previous = obj.Previous != null ? obj.Previous : 0;
                            obj.Total = obj.Total != null ? obj.Total : 0;
                        }
                    });
                }
                NoonReport = new NoonReportDetailsViewModel(response, NavigationContext);
                // Each successful load creates a new view model with its own subscription, so a
                // successful save on it closes this screen.
                NoonReport.SaveExecuted += NoonReportSaveExecuted;
            }
        }

        /// <summary>
        /// Runs only when the activity has a charter id; otherwise _charterHistory keeps whatever
        /// it held before.
        /// </summary>
        private async Task GetCharterHistoryAsync(VoyageActivityReport activity, CancellationToken token)
        {
            if (activity != null && !string.IsNullOrWhiteSpace(activity.ChtId))
            {
                // Cleared before the call, so a cancelled request leaves null rather than the
                // history of an earlier activity.
                _charterHistory = null;
                AddIsBusy();
                try
                {
                    _charterHistory = await VMService.DataService.SSMarineVoyageReportingAPI.GetCharterHistory(activity.ChtId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// The daily order request passes the activity's ActivityId as the position id and the
        /// vessel id from the navigation parameter.
        /// </summary>
        private async Task GetDailyOrderDetails(VoyageActivityReport activity, CancellationToken token)
        {
            if (activity != null && !string.IsNullOrWhiteSpace(activity.ActivityId))
            {
                _dailyOrderHistory = null;
                AddIsBusy();
                try
                {
                    _dailyOrderHistory = await VMService.DataService.VesselServiceCoreAPI.GetVoyageDailyOrderDetails(new GetVoyageDailyOrderDetailsRequest { PosId = activity.ActivityId, VesId = _parameter.VesselId }, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private async Task GetVoyageOrderDetails(VoyageActivityReport activity, CancellationToken token)
        {
            if (activity != null && !string.IsNullOrWhiteSpace(activity.VoyId))
            {
                Voyage voyDetail = null;
                // Reset up front, so a cancelled call or a voyage without orders leaves null,
                // never an empty list.
                _voyageOrderHistory = null;
                AddIsBusy();
                try
                {
                    voyDetail = await VMService.DataService.VesselServiceCoreAPI.GetVoyageDetails(activity.VoyId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                if (voyDetail != null && voyDetail.VoyageOrders != null && voyDetail.VoyageOrders.Any())
                {
                    _voyageOrderHistory = voyDetail.VoyageOrders;
                }
            }
        }
        /// <summary>
        /// Acts only when the event reports true: clears the dirty state, sends a null string under
        /// the RefreshSeaPassage token so registered listeners refresh, then closes.
        /// </summary>
        private void NoonReportSaveExecuted(object sender, EventArgs<bool> arg)
        {
            if (arg != null && arg.Data)
            {
                ClearAllIsDirty();
                Messenger.Default.Send((string)null, "RefreshSeaPassage");
                CloseAfterSave();
            }

        }

        /// <summary>
        /// Keeps the earlier _previousSeaPassageDetails when the call is cancelled or returns null;
        /// SetCharterSpeed later writes CharterSpeed onto this object.
        /// </summary>
        private async Task SetPreviousNoonReportDetailAsync(string spaId, string posId, string vesId, CancellationToken token)
        {
            PreviousSeaPassageDetails response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPreviousNoonReportDetail(new GetPreviousNoonReportDetailRequest { SpaId = spaId, PosId = posId, VesId = vesId }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                _previousSeaPassageDetails = response;
            }
        }

        /// <summary>
        /// Copies the loaded histories onto the noon report, then sets CharterSpeed by priority:
        /// latest daily order started by the report date, else latest voyage order when the
        /// activity has no charter id, else latest charter entry updated by that date, else null.
        /// </summary>
        private void SetCharterSpeed()
        {
            if (_noonReport != null)
            {
                if (VoyageActivity != null && VoyageActivity.IsVesselLoadedFlag)
                {
                    // Keeps only the Loaded or the Ballast charter orders, depending on the
                    // vessel's loaded flag; when no entry matches, the result is null, not an
                    // empty list.
                    _noonReport.CharterHistory = (_charterHistory == null || !_charterHistory.Any(x => x.PlkId == EnumsHelper.GetKeyValue(CharterOrderType.Loaded))) ? null : _charterHistory.Where(x => x.PlkId == EnumsHelper.GetKeyValue(CharterOrderType.Loaded)).ToList();
                }
                else
                {
                    _noonReport.CharterHistory = (_charterHistory == null || !_charterHistory.Any(x => x.PlkId == EnumsHelper.GetKeyValue(CharterOrderType.Ballast))) ? null : _charterHistory.Where(x => x.PlkId == EnumsHelper.GetKeyValue(CharterOrderType.Ballast)).ToList();
                }

                // Voyage orders are assigned only when the activity has no charter id; otherwise
                // VoyageOrderHistory keeps its previous value.
                if (VoyageActivity != null && string.IsNullOrWhiteSpace(VoyageActivity.ChtId))
                {
                    _noonReport.VoyageOrderHistory = _voyageOrderHistory;
                }
                _noonReport.DailyHistory = _dailyOrderHistory;
            }
            // The speed is resolved only when the report has been loaded.
            if (_noonReport == null)
            {
                return;
            }
            if (_previousSeaPassageDetails != null && _noonReport.NoonReportNvaigation.Date.HasValue &&
                _noonReport.DailyHistory != null && _noonReport.DailyHistory.Any(x => x.StartDate.HasValue && x.StartDate.Value <= _noonReport.NoonReportNvaigation.Date.Value))
            {
                // Example: with daily orders starting on the 1st, 5th and 9th and a report dated
                // the 7th, the 1st and 5th qualify, and descending order picks the 5th, whose
                // OrderedSpeed is used.
                var firstDay = _noonReport.DailyHistory.Where(x => x.StartDate.HasValue && x.StartDate.Value <= _noonReport.NoonReportNvaigation.Date.Value).OrderByDescending(y => y.StartDate).FirstOrDefault();
                _previousSeaPassageDetails.CharterSpeed = (float?)firstDay?.OrderedSpeed;
            }
            else
            {
                // This fallback applies only when no daily order has started by the report date.
                if (VoyageActivity != null && string.IsNullOrWhiteSpace(VoyageActivity.ChtId) && _previousSeaPassageDetails != null && _noonReport.NoonReportNvaigation.Date.HasValue
                     && _noonReport.VoyageOrderHistory != null && _noonReport.VoyageOrderHistory.Any(x => x.StartDate.HasValue && x.StartDate.Value <= _noonReport.NoonReportNvaigation.Date.Value))
                {
                    var firstVoyageDay = _noonReport.VoyageOrderHistory.Where(x => x.StartDate.HasValue && x.StartDate.Value <= _noonReport.NoonReportNvaigation.Date.Value).OrderByDescending(y => y.StartDate).FirstOrDefault();
                    _previousSeaPassageDetails.CharterSpeed = (float?)firstVoyageDay?.OrderedSpeed;
                }
                else if (_previousSeaPassageDetails != null && _noonReport.NoonReportNvaigation.Date.HasValue && _noonReport.CharterHistory != null && _noonReport.CharterHistory.Any(x => x.HchOrderUpdatedDate.HasValue && x.HchOrderUpdatedDate.Value <= _noonReport.NoonReportNvaigation.Date.Value))
                {
                    // Charter entries are matched on HchOrderUpdatedDate rather than a start date,
                    // and the speed comes from HchAvgSpeed.
                    var firstDay = _noonReport.CharterHistory.Where(x => x.HchOrderUpdatedDate.HasValue && x.HchOrderUpdatedDate.Value <= _noonReport.NoonReportNvaigation.Date.Value).OrderByDescending(y => y.HchOrderUpdatedDate).FirstOrDefault();
                    _previousSeaPassageDetails.CharterSpeed = (float?)firstDay?.HchAvgSpeed;
                }
                else if (_previousSeaPassageDetails != null)
                {
                    // Clearing the speed stops an earlier speed from remaining when no history
                    // entry covers the report date.
                    _previousSeaPassageDetails.CharterSpeed = null;
                }
            }
        }
        private void NavigateVessel()
        {
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(_parameter.VesselId);
            }
        }
        /// <summary>
        /// Sums ConsumptionQty over all fuel rows, counting null as 0; -1 marks the case with no
        /// fuel rows, separate from a real total of 0.
        /// </summary>
        private float GetTotalFuelRobConsumtion()
        {
            return (FuelROB != null && FuelROB.FuelRobItems != null && FuelROB.FuelRobItems.Any())
                ? FuelROB.FuelRobItems.ToList().Sum(obj => obj.ConsumptionQty.GetValueOrDefault())
                : -1;
        }
        private bool IsCommentCategoryNullOrWhiteSpace(NoonCommentCategory category)
        {
            // Treats missing comments as an empty category, so the method returns true.
            return Comments != null ? Comments.IsCommentCategoryNullOrWhiteSpace(category) : true;
        }
        /// <summary>
        /// Each expander's flag is set only when its required sections are loaded; otherwise that
        /// expander's IsCompleted is left as it was.
        /// </summary>
        private void SetExpanderStatus()
        {
            bool isValid = true;
            if (DeckExpander != null && Navigation != null && Navigation.NoonReportNavigation != null &&
                BreakInPassage != null)
            {
                // Validations are rebuilt before IsValid is read, so the flag reflects the current
                // field values.
                Navigation.NoonReportNavigation.NavigationResetAndAddValidations();
                isValid &= Navigation.NoonReportNavigation.IsValid;
                if (BreakInPassage.IsValid().HasValue)
                {
                    // These assignments AND the running result with the section result and the
                    // view model's own IsValid, so the navigation result above carries through.
                    isValid &= BreakInPassage.IsValid().Value && IsValid;
                }
                if (Navigation.IsValid().HasValue)
                {
                    isValid &= Navigation.IsValid().Value && IsValid;
                }
                // Weather, 24-hour weather and draft are checked only when all of them are loaded;
                // otherwise the deck result rests on navigation and break in passage alone.
                if (Weather != null && Weather.NoonReportWeather != null && Weather24Hrs != null
                    && Weather24Hrs.NoonReport24HweatherList != null && Weather24Hrs.NoonReport24HweatherList.Any()
                    && VesselDraft != null && VesselDraft.NoonReportVesselDraft != null)
                {
                    Weather.NoonReportWeather.ResetAndAddValidations();
                    isValid &= Weather.NoonReportWeather.IsValid;
                    VesselDraft.NoonReportVesselDraft.ResetAndAddValidations();
                    isValid &= VesselDraft.NoonReportVesselDraft.IsValid;
                    isValid &= Weather24Hrs.IsValidateItems();
                }
                DeckExpander.IsCompleted = isValid;
            }

            // Reset so that a failed deck result does not carry into the engine result.
            isValid = true;

            if (EngineExpander != null && Slips != null && Slips.NoonReportSlipAndPowerOutput != null
                && PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null
                && RunningHours != null && RunningHours.RunningHoursList != null
                && RunningHours.RunningHoursList.Any() && LubeOil != null && LubeOil.LubeOilItems != null && LubeOil.LubeOilItems.Any()
                && FreshWater != null && FreshWater.FreshWaterItems != null && FreshWater.FreshWaterItems.Any()
                && FuelROB != null && FuelROB.FuelRobItems != null && FuelROB.FuelRobItems.Any())
            {
                isValid &= FuelROB.IsValid();

                PowerOutput.NoonReportSlipAndPowerOutput.PowerOutputResetAndAddValidations();
                isValid &= PowerOutput.NoonReportSlipAndPowerOutput.IsValid;
                if (PowerOutput.NoonReportSlipAndPowerOutput.IsValid)
                {
                    // The bookmark is updated only when the section passes; a failing section
                    // leaves its bookmark as it was.
                    UpdateBookMarkValidation("Power Output Details");
                }
                Slips.NoonReportSlipAndPowerOutput.SlipsResetAndAddValidations();
                isValid &= Slips.NoonReportSlipAndPowerOutput.IsValid;
                if (Slips.NoonReportSlipAndPowerOutput.IsValid)
                {
                    UpdateBookMarkValidation("Slips");
                }

                isValid &= WasteROB.IsValid();
                isValid &= LubeOil.IsValid();
                isValid &= FreshWater.IsValid();
                isValid &= RunningHours.RunningHoursList.IsValid();

                // The flag is true only if fuel, power output, slips, waste, lube oil, fresh water
                // and running hours all pass.
                EngineExpander.IsCompleted = isValid;
            }
        }

    }
}
