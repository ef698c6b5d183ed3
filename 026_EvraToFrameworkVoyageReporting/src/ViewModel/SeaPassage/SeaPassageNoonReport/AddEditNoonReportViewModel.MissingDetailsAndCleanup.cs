/*
 * Builds the "missing details" reminder text for a sea-passage noon report, and holds the helpers
 * that load port-call fuel consumption, set up the consumption adjustment section, refresh the
 * vessel header and tear the view model down. GetPortCallFuelCosumptionDetails fills
 * _consumptionList and _tankList, and InitialiseConsumptionAdjustmentDetails later reads _tankList
 * to build the ROB category list. Busy state is tracked with paired AddIsBusy and RemoveIsBusy
 * calls around each awaited service call. Cleanup first unhooks OnPropertyChanged from the section
 * view models through DetachPropertyChange. It then cleans up and nulls every section and finally
 * calls the base cleanup.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Input;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.Charting.Primitives;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Base Model for AddEditNoonReport
    /// </summary>
    public partial class AddEditNoonReportViewModel : BaseNavigationViewModel
    {
        #region CheckMissingDetails
        /// <summary>
        /// Get Missing Details Content
        /// </summary>
        /// <param name="noonReport"></param>
        /// <returns></returns>
        private object GetMissingDetailsContent(NoonReportDetails noonReport)
        {
            // With a null report no check runs and the method returns an empty string, so callers
            // can treat "" as nothing to warn about.
            StringBuilder sb = new StringBuilder();
            if (noonReport is object)
            {
                // Lube oil counts as missing only when its section exists and all four consumption
                // values are null or zero. A null section is not flagged.
                bool _isLubeOilMissing = noonReport.NoonReportFreshWaterLubeOil is object && noonReport.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption.GetValueOrDefault() == decimal.Zero && noonReport.NoonReportFreshWaterLubeOil.SpaCrankCaseConsumption.GetValueOrDefault() == decimal.Zero && noonReport.NoonReportFreshWaterLubeOil.SpaAuxLubeOilConsumption.GetValueOrDefault() == decimal.Zero && noonReport.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilConsumption.GetValueOrDefault() == decimal.Zero;
                // PowerOutputMe is compared with 0f, so a null value counts as zero. When the slip
                // and power section is null, neither this check nor the generator check is
                // flagged.
                bool _isMEMissing = noonReport.NoonReportSlipAndPowerOutput is object && noonReport.NoonReportSlipAndPowerOutput.PowerOutputMe.GetValueOrDefault() == 0f;
                // Generators are flagged only when the diesel, shaft and turbine generator outputs
                // are all null or zero. For example, a shaft generator output of 120 alone clears
                // this flag.
                bool _isGeneratorsMissing = noonReport.NoonReportSlipAndPowerOutput is object && noonReport.NoonReportSlipAndPowerOutput.PowerOutputDieselEng.GetValueOrDefault() == 0f && noonReport.NoonReportSlipAndPowerOutput.PowerOutputShaftGen.GetValueOrDefault() == 0f && noonReport.NoonReportSlipAndPowerOutput.PowerOutputTurbGen.GetValueOrDefault() == 0f;
                // Weather is missing when no 24-hour row has both a non-blank wind direction and a
                // wind speed value. An existing but empty collection is therefore flagged.
                bool _isWeatherMissing = noonReport.NoonReport24Weather is object && !noonReport.NoonReport24Weather.Any(obj => !string.IsNullOrWhiteSpace(obj.PhwWindDir) && obj.PhwWindSpeed.HasValue);
                // Unlike the checks above, this and the next two flags read this.NoonReport, not
                // the parameter. A break whose IsDeleted is null counts as not deleted.
                bool _isSeaPassageBreakNullOrEmpty = this.NoonReport is object && (this.NoonReport.SeaPassageBreaks == null || !this.NoonReport.SeaPassageBreaks.Any(x => !x.IsDeleted.GetValueOrDefault()));
                // Only synopsis rows whose IsDeleted compares equal to false count as present. A
                // null collection or one with no such row is flagged.
                bool _isSeapassageNoonSynopsisNullOrEmpty = this.NoonReport is object && (this.NoonReport.NoonSynopsis == null || !this.NoonReport.NoonSynopsis.Any(x => x.IsDeleted == false));
                // Flagged when either change-over time is set, start or end. The reminder then
                // points to the RENTEVIA module for the entry and exit details.
                bool _fuelChangeOverPending = (this.NoonReport is object) && this.NoonReport.NoonReportNvaigation is object && (this.NoonReport.NoonReportNvaigation.SpaFuelChangeOverEndDateTime.HasValue || this.NoonReport.NoonReportNvaigation.SpaFuelChangeOverStartDateTime.HasValue);

                // The header is written only when at least one flag is set. If only the main
                // engine output is zero, the result is the header, a blank line, then "● Main
                // Engine Power and Consumption" and a newline.
                if (_isLubeOilMissing || _isMEMissing || _isGeneratorsMissing || _isWeatherMissing | _isSeaPassageBreakNullOrEmpty || _isSeapassageNoonSynopsisNullOrEmpty || _fuelChangeOverPending)
                {
                    sb.Append("It is highly recommended to update following details before proceeding further:" + "\n\n");
                }
                // Bullets appear in a fixed order: weather, lube oil, main engine, generators,
                // synopsis, break in passage, then the fuel change-over reminder. This order does
                // not follow the order in which the flags are computed.
                if (_isWeatherMissing)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("24 Hrs Weather"));
                }

                if (_isLubeOilMissing)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Lube Oil consumption"));
                }

                if (_isMEMissing)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Main Engine Power and Consumption"));
                }

                if (_isGeneratorsMissing)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Generators Power and Consumption"));
                }
                if (_isSeapassageNoonSynopsisNullOrEmpty)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Navigation Synopsis"));
                }
                if (_isSeaPassageBreakNullOrEmpty)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Break In Passage"));
                }
                if (_fuelChangeOverPending)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Kindly add RENTEVIA entry and RENTEVIA exit additional details in RENTEVIA module."));
                }
            }

            // Returned as a string even though the declared type is object.
            return sb.ToString();
        }

        /// <summary>
        /// Wrap with message and new line character
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private string GetWrapMessageWithBulletAndNewLineCharacter(string message)
        {
            // Each message is prefixed with a bullet and ends with a newline, so joined messages
            // form one bullet per line.
            return "● " + message + "\n";
        }
        #endregion CheckMissingDetails
        /// <summary>
        /// Flips IsExpandAll on each call, so two calls restore the original state.
        /// </summary>
        private void ExpandAllToggle()
        {
            IsExpandAll = !IsExpandAll;
        }
        /// <summary>
        /// Get Port Call Fuel Cosumption
        /// </summary>
        /// <returns></returns>
        private async Task GetPortCallFuelCosumptionDetails(CancellationToken token)
        {
            // Every AddIsBusy here is matched by the RemoveIsBusy in the finally block, so the
            // busy count is balanced whether the call succeeds, is cancelled or throws.
            AddIsBusy();
            PortCallFuelCosumptionResponse response = null;
            // The request is null when the navigation parameter lacks a vessel or position id. In
            // that case no service call is made and the cached lists stay as they were.
            var request = GetFuelConsumptionRequest();
            try
            {
                if (request != null)
                {
                    // The token is passed to the service. If it is cancelled, the
                    // OperationCanceledException is swallowed below and response stays null.
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallFuelCosumptionDetails(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Exceptions other than cancellation still propagate, but only after the busy
                // count has been lowered.
                RemoveIsBusy();
            }

            // A null response leaves _consumptionList and _tankList holding their previous values.
            if (response != null)
            {
                // Assigned straight from the response, so it may be null if the service returned
                // no categories.
                _consumptionList = response.ConsumptionCategoryList;
                // If any tank carries the AmountOfFuelSoot attribute, only those tanks are kept.
                // For example, three tanks with one such tank leaves a list of one.
                if (response.TankList != null && response.TankList.Any(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.AmountOfFuelSoot)))
                {
                    _tankList = response.TankList.Where(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.AmountOfFuelSoot)).ToList();
                }
                else
                {
                    // With no matching tank the full list is kept as returned, including a null
                    // list.
                    _tankList = response.TankList;
                }
            }
        }
        /// <summary>
        /// Get fuel consumption request
        /// </summary>
        /// <returns></returns>
        private PortCallFuelCosumptionRequest GetFuelConsumptionRequest()
        {
            // Null, empty or whitespace-only VesselId or PosId makes the method return null
            // instead of a partial request.
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
            {
                // The request asks only for the fuel bunkering event and marks itself as a sea
                // passage.
                return new PortCallFuelCosumptionRequest()
                {
                    VesselId = _parameter.VesselId,
                    ConsumptionEvents = new List<string>() { EnumsHelper.GetKeyValue(FuelConsumptionEvent.FuelBunkering) },
                    PosId = _parameter.PosId,
                    IsSeaPassage = true,
                };
            }
            return null;
        }
        /// <summary>
        /// Is con consumption
        /// </summary>
        /// <param name="consumptionId"></param>
        /// <param name="attribute"></param>
        /// <returns></returns>
        private bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute)
        {
            // Compares the id with the attribute's key string using ordinary string equality, so
            // case and exact text must match.
            return consumptionId == EnumsHelper.GetKeyValue(attribute);
        }
        /// <summary>
        /// Initialise the consumption details and rod category list
        /// </summary>
        private void InitialiseConsumptionAdjustmentDetails()
        {
            // Categories are the distinct RobTypeId values of _tankList, which
            // GetPortCallFuelCosumptionDetails sets. If that list is null or empty, null is passed
            // instead of an empty list.
            List<string> robCategoryList = _tankList != null && _tankList.Any() ? _tankList.Select(x => x.RobTypeId).Distinct().ToList() : null;
            // Fuel correction details come from the report entity and are null when either the
            // report or its entity is missing.
            List<PosEventFuelCorrectionDetail> posEventFuelCorrectionDetails = NoonReport != null && NoonReport.Entity != null ? NoonReport.Entity.FuelCorrectionDetails : null;
            // A new adjustment view model replaces any previous one on each call.
            // RaiseCommandChanges is handed over so the section can trigger command state
            // refreshes here.
            ConsumptionAdjustmentDetails = new SeaPassageNoonReportConsumptionAdjustmentViewModel(NavigationContext, _isViewMode, posEventFuelCorrectionDetails, robCategoryList, RaiseCommandChanges);
            // Refresh runs immediately so the new section reflects the data passed to it.
            ConsumptionAdjustmentDetails.Refresh();
        }
        /// <summary>
        /// Get vessel header detail
        /// </summary>
        /// <param name="vesselId"></param>
        /// <returns></returns>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and reused on later calls; only its vessel id
            // changes.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            // The vessel id must be set before RefreshDetail, which is awaited next.
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            try
            {
                await VesselHeaderDetail.RefreshDetail();
            }
            finally
            {
                // Runs even if RefreshDetail throws, so the busy count always drops back.
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Detach propert changed event handler
        /// </summary>
        private void DetachPropertyChange()
        {
            // Unhooks OnPropertyChanged from each section's inner object. Every step checks for
            // null first, because any section or inner object may not have been created.
            if (Navigation is object && Navigation.NoonReportNavigation is object)
            {
                Navigation.NoonReportNavigation.PropertyChanged -= OnPropertyChanged;
            }

            if (Weather is object && Weather.NoonReportWeather is object)
            {
                Weather.NoonReportWeather.PropertyChanged -= OnPropertyChanged;
            }

            if (Weather24Hrs is object)
            {
                Weather24Hrs.PropertyChanged -= OnPropertyChanged;
            }

            if (VesselDraft is object && VesselDraft.NoonReportVesselDraft is object)
            {
                VesselDraft.NoonReportVesselDraft.PropertyChanged -= OnPropertyChanged;
            }

            if (Slips is object && Slips.NoonReportSlipAndPowerOutput is object)
            {
                Slips.NoonReportSlipAndPowerOutput.PropertyChanged -= OnPropertyChanged;
            }

            if (PowerOutput is object && PowerOutput.NoonReportSlipAndPowerOutput is object)
            {
                PowerOutput.NoonReportSlipAndPowerOutput.PropertyChanged -= OnPropertyChanged;
            }

            // Collection sections are unhooked item by item, so only items present in the
            // collection at this moment are detached.
            if (LubeOil is object && LubeOil.LubeOilItems is object)
            {
                foreach (var lubeOilItemsItem in LubeOil.LubeOilItems)
                    lubeOilItemsItem.PropertyChanged -= OnPropertyChanged;
            }

            if (WasteROB is object && WasteROB.WasteROBItems is object)
            {
                foreach (var wasteROBItemsItem in WasteROB.WasteROBItems)
                    wasteROBItemsItem.PropertyChanged -= OnPropertyChanged;
            }

            if (FreshWater is object && FreshWater.FreshWaterItems is object)
            {
                foreach (var freshWaterItemsItem in FreshWater.FreshWaterItems)
                    freshWaterItemsItem.PropertyChanged -= OnPropertyChanged;
            }

            // The Any check only skips an empty loop; an empty collection has nothing to unhook.
            if (FuelROB is object && FuelROB.FuelRobItems is object && FuelROB.FuelRobItems.Any())
            {
                foreach (var fuelRobItemsItem in FuelROB.FuelRobItems)
                    fuelRobItemsItem.PropertyChanged -= OnPropertyChanged;
            }

            if (BreakInPassage is object && BreakInPassage.SeaPassageBreaks is object)
            {
                // Break in passage has a second subscription, the distance change handler, which
                // is removed alongside the property change handler.
                BreakInPassage.SeaPassageBreaks.PropertyChanged -= OnPropertyChanged;
                BreakInPassage.SeaPassageBreaks.BreakDistanceChanged -= SeaPassageBreaks_BreakDistanceChanged;
            }

            if (Navigation is object && Navigation.NoonSynopsis is object)
            {
                Navigation.NoonSynopsis.PropertyChanged -= OnPropertyChanged;
            }

            if (Comments is object && Comments.SeapassageComments is object)
            {
                Comments.SeapassageComments.PropertyChanged -= OnPropertyChanged;
            }
        }
        /// <summary>
        /// Teardown order matters: handlers are detached, then sections are cleaned up and nulled,
        /// and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // Detaching must come before the sections are set to null below. Afterwards the
            // references needed to remove the handlers would be gone.
            DetachPropertyChange();
            _completeCommand = null;
            // Each section follows the same pattern: call its own Cleanup, then drop the
            // reference. This way a repeated Cleanup call skips sections already released.
            if (Details != null)
            {
                Details.Cleanup();
                Details = null;
            }
            if (Comments != null)
            {
                Comments.Cleanup();
                Comments = null;
            }
            if (Navigation != null)
            {
                Navigation.Cleanup();
                Navigation = null;
            }
            if (Weather != null)
            {
                Weather.Cleanup();
                Weather = null;
            }
            if (Weather24Hrs != null)
            {
                Weather24Hrs.Cleanup();
                Weather24Hrs = null;
            }
            if (VesselDraft != null)
            {
                VesselDraft.Cleanup();
                VesselDraft = null;
            }
            if (Slips != null)
            {
                Slips.Cleanup();
                Slips = null;
            }
            if (PowerOutput != null)
            {
                PowerOutput.Cleanup();
                PowerOutput = null;
            }
            if (RunningHours != null)
            {
                RunningHours.Cleanup();
                RunningHours = null;
            }
            if (FreshWater != null)
            {
                FreshWater.Cleanup();
                FreshWater = null;
            }
            if (LubeOil != null)
            {
                LubeOil.Cleanup();
                LubeOil = null;
            }
            if (WasteROB != null)
            {
                WasteROB.Cleanup();
                WasteROB = null;
            }
            if (FuelROB != null)
            {
                FuelROB.Cleanup();
                FuelROB = null;
            }
            if (BreakInPassage != null)
            {
                BreakInPassage.Cleanup();
                BreakInPassage = null;
            }
            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }
            if (_consumptionAdjustmentDetails != null)
            {
                _consumptionAdjustmentDetails.Cleanup();
                _consumptionAdjustmentDetails = null;
            }
            // Base cleanup runs only after all section view models are released.
            base.Cleanup();
        }
    }
}
