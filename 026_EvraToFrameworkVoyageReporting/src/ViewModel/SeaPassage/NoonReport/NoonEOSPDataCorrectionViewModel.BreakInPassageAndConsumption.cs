/*
 * Keeps the noon/EOSP correction screen's navigation totals, fuel consumption and validation date
 * ranges in step with the break-in-passage table and the report's time fields, and loads
 * supporting data from services. Break-table handlers sum values over breaks not marked deleted
 * (distance, stoppage time, total and out-of-service break time, fuel consumed) and push the
 * results into the noon navigation model or the produced-consumption row. Time-change handlers
 * re-run running-hours validation once the report has been validated, then recompute the allowed
 * date ranges for breaks, noon synopsis entries and the date-line crossing from the previous sea
 * passage's date. The async loaders wrap each service call in AddIsBusy/RemoveIsBusy, and most
 * swallow cancellation so it yields no result. Their results go into fields that the rest of the
 * class reads.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Threading;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage;
using static EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport.NoonNavigationViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class NoonEOSPDataCorrectionViewModel : BaseNavigationViewModel
    {
        #region Methods

        /// <summary>
        /// Gives every non-deleted noon synopsis entry the same lower date bound and a noon time
        /// shifted by the new ship time. It does nothing unless the sender, the navigation section,
        /// its synopsis list and the previous sea passage details all exist.
        /// </summary>
        private void UpdateNoonSynopsisValidationRange(NoonReportNavigationViewModel navigation)
        {
            if (navigation != null && Navigation != null && Navigation.NoonSynopsis != null && _previousSeaPassageDetails != null)
            {
                // With a date-line crossing and a report date, the lower bound is one day before
                // the report date; otherwise it is the previous passage's SpaDate.
                Navigation.NoonSynopsis.PreviousReportDate = navigation.IsCrossedIDL && navigation.Date.HasValue ? navigation.Date.Value.AddDays(-1) : _previousSeaPassageDetails.SpaDate;
                Navigation.NoonSynopsis.Where(obj => !obj.IsDeleted).ToList().ForEach(obj =>
                {
                    obj.PrevReportDate = Navigation.NoonSynopsis.PreviousReportDate;
                    // The noon time is the report date moved back by NewShipTime hours. For
                    // example, a date at 12:00 with NewShipTime 5 gives 07:00, and a NewShipTime
                    // of -3 gives 15:00. If either value is missing the result is null.
                    obj.CurrentNoonDate = (navigation.Date.HasValue && navigation.NewShipTime.HasValue) ? (DateTime?)navigation.Date.Value.AddHours(-(double)navigation.NewShipTime.GetValueOrDefault()) : null;
                });
            }
        }

        /// <summary>
        /// Sets the window in which a date-line crossing event may fall. Nothing changes when the
        /// previous passage has no SpaDate.
        /// </summary>
        private void UpdateCrossIDLValidationRange(NoonReportNavigationViewModel navigation)
        {
            if (navigation != null && _previousSeaPassageDetails != null && _previousSeaPassageDetails.SpaDate.HasValue)
            {

                DateTime prevEosp = _previousSeaPassageDetails.SpaDate.Value;
                // Exactly 12:00 counts as afternoon, because the comparison is strict.
                bool isMorning = prevEosp.TimeOfDay < TimeSpan.FromHours(12);
                if (!Navigation.NoonReportNavigation.IsCrossedIDL || !Navigation.NoonReportNavigation.Date.HasValue)
                {
                    navigation.EventDateForValidationIDL = prevEosp;
                    // The window runs from the previous EOSP to a following noon. An EOSP at 08:00
                    // ends it at noon the next day, and an EOSP at 15:00 ends it at noon two days
                    // later.
                    prevEosp = isMorning ? prevEosp.Date.AddDays(1).AddHours(12) : prevEosp.Date.AddDays(2).AddHours(12);
                    navigation.EndEventDateForValidationIDL = prevEosp;
                }
                else
                {
                    // After crossing the date line the allowed range is the single day leading up
                    // to the report date. This branch reads Date.Value, so it is taken only when a
                    // report date is set.
                    navigation.EventDateForValidationIDL = Navigation.NoonReportNavigation.Date.Value.AddDays(-1);
                    navigation.EndEventDateForValidationIDL = Navigation.NoonReportNavigation.Date;
                }

            }
        }
        #endregion        

        #region Private Methods        
        /// <summary>
        /// Raised when a break's distance changes, and also called directly for a newly added
        /// break. It replaces BreakDist with a fresh total instead of adding to it.
        /// </summary>
        private void SeaPassageBreaks_BreakDistanceChanged(object sender, EventArgs eventOccurred)
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                Navigation.NoonReportNavigation.BreakDist = OnGetTotalBreakDist();
            }
        }

        private float OnGetTotalBreakDist()
        {
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                // A null IsDeleted counts as not deleted, and a missing OutDistance adds 0. Breaks
                // of 12.5 and 7.5 plus a deleted break of 3 give 20.
                return BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true).Aggregate(0f, (dist, breakDetail) => dist + breakDetail.OutDistance.GetValueOrDefault());
            }
            return 0f;
        }

        private void SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged(object sender, EventArgs e)
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                // On an empty list no recalculation runs, so the out-of-service time already on
                // the navigation model stays as it is.
                if (BreakInPassage.SeaPassageBreaks.Any())
                {
                    // Only non-deleted breaks with IsOutOfService equal to 1 contribute their
                    // BreakTime to this total, and a missing BreakTime adds zero.
                    Navigation.NoonReportNavigation.CalculateOutServTime(BreakInPassage.SeaPassageBreaks
                    .Where(obj => obj.IsDeleted != true && obj.IsOutOfService == 1)
                    .Aggregate(TimeSpan.Zero, (breakTime, breakDetail) => breakTime + breakDetail.BreakTime.GetValueOrDefault(TimeSpan.Zero)));
                }
            }
        }


        /// <summary>
        /// Both values are recomputed from the whole table on each change, so edits and deletions
        /// are reflected without tracking deltas.
        /// </summary>
        private void SeaPassageBreaksBreakTimeOrIsDeletedChanged(object sender, EventArgs e)
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                // Stoppage time covers only breaks of the Stoppage type, while the value passed to
                // CalculateBreakTime covers every non-deleted break.
                Navigation.NoonReportNavigation.StoppageTime = GetStoppageTimeFromBreaks();
                Navigation.NoonReportNavigation.CalculateBreakTime(GetTotalBreakTimeFromBreaks());
            }
        }

        /// <summary>
        /// A type change can move a break into or out of the Stoppage total, but the overall break
        /// time does not change, so only StoppageTime is refreshed.
        /// </summary>
        private void SeaPassageBreaks_BreakTypeChanged(object sender, EventArgs eventOccurred)
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                Navigation.NoonReportNavigation.StoppageTime = GetStoppageTimeFromBreaks();
            }
        }

        private TimeSpan GetStoppageTimeFromBreaks()
        {
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                // A break with a blank type is skipped. Otherwise its type key must match the
                // Stoppage key exactly, since string.Equals here is case-sensitive.
                return BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true && !string.IsNullOrWhiteSpace(obj.PlkIdBreakInPassageType) && obj.PlkIdBreakInPassageType.Equals(BreakInPassageType.Stoppage.GetKeyValue())).Aggregate(TimeSpan.Zero, (breakTime, breakDetail) => breakTime + breakDetail.BreakTime.GetValueOrDefault(TimeSpan.Zero));
            }
            return TimeSpan.Zero;
        }

        private TimeSpan GetTotalBreakTimeFromBreaks()
        {
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                return BreakInPassage.SeaPassageBreaks.Where(obj => obj.IsDeleted != true).Aggregate(TimeSpan.Zero, (breakTime, breakDetail) => breakTime + breakDetail.BreakTime.GetValueOrDefault(TimeSpan.Zero));
            }
            return TimeSpan.Zero;
        }
        /// <summary>
        /// Updates the produced fuel consumption column for the given fuel
        /// with the total of the values entered in the break table for that fuel.
        /// </summary>
        /// <param name="fuel">The fuel column to update.</param>
        private void SeaPassageBreaksFuelConsumptionChanged(BunkeringFuelAdditionalColumn fuel)
        {
            // The update needs a consumption list with at least one row, the break table and a
            // fuel column.
            if (FuelROB != null && FuelROB.FuelConsumptions != null &&
                FuelROB.FuelConsumptions.Any() &&
                BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null && fuel != null)
            {
                // The cell data is grouped per fuel; the group whose Key equals the fuel's PlkId
                // supplies this fuel's values.
                var fuelGroupedData = BreakInPassage.SeaPassageBreaks.GetFuelGroupedCellData();
                var consProduced =
                    FuelROB.FuelConsumptions.Where(x =>
                        x.ConsumptionTypeId == ConsumptionCategoryAttribute.Produced.GetKeyValue()).FirstOrDefault();
                // Only the Produced consumption row is written, and only when it has a column for
                // this fuel.
                if (consProduced != null && consProduced.Columns.Any(x => x.FuelTypeId == fuel.PlkId) &&
                     fuelGroupedData != null)
                {
                    var colToBeUpdated = consProduced.Columns.FirstOrDefault(x => x.FuelTypeId == fuel.PlkId);
                    var prodData = fuelGroupedData?.Any(x => x.Key == fuel.PlkId)==true ?
                        fuelGroupedData.FirstOrDefault(x => x.Key == fuel.PlkId) : null;
                    // A fuel with no grouped break values gets 0. Values of 1.2 and 0.8 give 2.0,
                    // and a missing SbaValue adds 0.
                    var totalData = prodData != null ?
                        prodData.Sum(x => x.SbaValue.GetValueOrDefault()) : 0;
                    colToBeUpdated.CellValue = totalData;
                }

            }
        }
        private void SeaPassageBreaksFuelConsumptionChangedEvent(object sender, EventArgs e)
        {
            if (sender is SeaPassageBreakViewModel)
            {
                SeaPassageBreakViewModel sfViewModel = sender as SeaPassageBreakViewModel;
            }
        }

        /// <summary>
        /// The sender is cast to the noon navigation view model. If the cast gives null, the
        /// synopsis and date-line updates return without changes.
        /// </summary>
        private void OnBusinessTimeChanged(object sender, EventArgs e)
        {
            // Running hours are revalidated only after the navigation section has been validated,
            // so errors do not appear before the first validation.
            if (Navigation != null && Navigation.NoonReportNavigation.IsValidated && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.ValidateRunningHoursItems();
            }
            var navigation = sender as NoonReportNavigationViewModel;
            UpdateBreakInPassageValidationRange(navigation);
            UpdateNoonSynopsisValidationRange(navigation);
            UpdateCrossIDLValidationRange(navigation);
        }

        /// <summary>
        /// Unlike OnBusinessTimeChanged, this handler gates revalidation on NoonReport.IsValidated
        /// and updates only the break validation range.
        /// </summary>
        private void OnTimeOnPassageChanged(object sender, EventArgs e)
        {
            var navigation = sender as NoonReportNavigationViewModel;
            if (navigation != null)
            {
                UpdateBreakInPassageValidationRange(navigation);
            }
            if (NoonReport != null && NoonReport.IsValidated && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                RunningHours.RunningHoursList.ValidateRunningHoursItems();
            }
        }

        /// <summary>
        /// Resets the change flags on whichever of the three sections exist. A missing section is
        /// skipped.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (Navigation != null)
            {
                Navigation.ClearAllIsDirty();
            }
            if (RunningHours != null)
            {
                RunningHours.ClearAllIsDirty();
            }
            if (FuelROB != null)
            {
                FuelROB.ClearAllIsDirty();
            }
        }

        #endregion
        #region API calls
        /// <summary>
        /// If the request cannot be built or the call is cancelled, response stays null and both
        /// fields below keep their earlier values.
        /// </summary>
        private async Task GetPortCallFuelCosumptionDetails(CancellationToken token)
        {
            AddIsBusy();
            PortCallFuelCosumptionResponse response = null;
            var request = GetFuelConsumptionRequest();

            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallFuelCosumptionDetails(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                _consumptionList = response.ConsumptionCategoryList;
                // When any tank is tagged for main engine consumption, the list is narrowed to
                // those tanks; otherwise the full list from the response is kept, which may be
                // null.
                if (response.TankList != null && response.TankList.Any(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.MainEngineConsumption)))
                {
                    _tankList = response.TankList.Where(t => IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.MainEngineConsumption)).ToList();
                }
                else
                {
                    _tankList = response.TankList;
                }
            }
        }

        /// <summary>
        /// Returns null when the vessel or position id is missing, and the caller then skips the
        /// service call. Only the StayAnchor consumption event is requested.
        /// </summary>
        private PortCallFuelCosumptionRequest GetFuelConsumptionRequest()
        {
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
            {
                return new PortCallFuelCosumptionRequest()
                {
                    VesselId = _parameter.VesselId,
                    ConsumptionEvents = new List<string>() { FuelConsumptionEvent.StayAnchor.GetKeyValue() },
                    PosId = _parameter.PosId,
                    IsSeaPassage = true,
                    SpaId = _parameter.SpaId
                };
            }

            return null;
        }

        private bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute)
        {
            return consumptionId == attribute.GetKeyValue();
        }

        private async Task ValidateCargoDischargeAsync(string vesselId, CancellationToken token)
        {
            // Starting from an empty response means that a cancelled call leaves an empty object
            // rather than a previous result or null.
            _validateCargoDischargeResponse = new ValidateCargoDischargeResponse();

            AddIsBusy();
            try
            {
                _validateCargoDischargeResponse = await VMService.DataService.SSMarineVoyageReportingAPI.ValidateCargoDischarge(vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created on first use and then reused, with only its vessel
            // id changed on later calls.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
            }

            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private async Task GetVesselConfigurationAsync(string vesselId, CancellationToken token)
        {
            AddIsBusy();
            VesselConfigurationDetails response = null;
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselConfigurationDetailsByVesselId(vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                // The boil-off setting is kept only when a configuration comes back, so a
                // cancelled call leaves its earlier value.
                _enableCargoBoilOffForConsumption = response.EnableCargoBoilOffForConsumption;
            }
        }
        #endregion

        /// <summary>
        /// Brings a newly added break into the totals by running the distance, out-of-service and
        /// break time handlers and then the consumption update, as if each of its properties had
        /// changed.
        /// </summary>
        public void InvokePropertyChanges(SeaPassageBreakViewModel newItem)
        {
            SeaPassageBreaks_BreakDistanceChanged(newItem, EventArgs.Empty);

            SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged(newItem, EventArgs.Empty);

            SeaPassageBreaksBreakTimeOrIsDeletedChanged(newItem, EventArgs.Empty);

            UpdateBreakInConsumptionValue();
        }

        private void UpdateBreakInConsumptionValue()
        {
            // Consumption is updated only when at least one break exists, so an empty table leaves
            // the existing figures in place.
            if (FuelROB != null && FuelROB.FuelConsumptions != null && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null &&
                BreakInPassage.SeaPassageBreaks.Any())
            {
                FuelROB.FuelConsumptions.UpdateBreakInConsumption(BreakInPassage.SeaPassageBreaks);
            }
        }
        /// <summary>
        /// Marks each named bookmark as valid. The names are matched against the HeaderName text
        /// used when the bookmarks are built.
        /// </summary>
        private void SetValidationIndications()
        {
            UpdateBookMarkValidation("Navigation - Last 24 Hours", true);
            UpdateBookMarkValidation("Fuel Consumption", true);
            UpdateBookMarkValidation("Break in Passage", true);
            UpdateBookMarkValidation("Running Hours", true);
            UpdateBookMarkValidation("CII Corrections", true);
            UpdateBookMarkValidation("Reason for Updating Values", true);
        }

        /// <summary>
        /// Builds the section shortcuts. Each entry names the expander control it navigates to, and
        /// Break in Passage is the only entry not marked required.
        /// </summary>
        private void InitialiseBookmarkItems()
        {
            var bookmarks = new SpecialisedObservableCollection<BookmarkItem>(this.NavigationContext);
            bookmarks.Add(new BookmarkItem() { HeaderName = "Navigation - Last 24 Hours", ControlNameToNavigate = "ExpanderSPNavigation", PathIconName = "AdtalteFenCruiseGeometry", IsTopNode = true, IsRequired = true });
            bookmarks.Add(new BookmarkItem() { HeaderName = "Fuel Consumption", ControlNameToNavigate = "ExpanderSPFuelConsumption", PathIconName = "ComponentGeometry", IsTopNode = true, IsRequired = true });
            bookmarks.Add(new BookmarkItem() { HeaderName = "Break in Passage", ControlNameToNavigate = "ExpanderSPBreakInPassage", PathIconName = "ComponentGeometry", IsTopNode = true, IsRequired = false });
            bookmarks.Add(new BookmarkItem() { HeaderName = "Running Hours", ControlNameToNavigate = "ExpanderSPRunningHours", PathIconName = "ScheduleGeometry", IsTopNode = true, IsRequired = true });
            bookmarks.Add(new BookmarkItem() { HeaderName = "Reason for Updating Values", ControlNameToNavigate = "ExpanderSPComments", PathIconName = "RequestDocumentGeometry", IsTopNode = true, IsRequired = true });
            BookmarkItems = bookmarks;
        }

        /// <summary>
        /// The request is sent only when both the DVR id and the vessel id are set. A cancelled or
        /// empty reply leaves digitalVerifications unchanged.
        /// </summary>
        private async Task GetEventVerificationDetailByDvrIdAsync(CancellationToken token)
        {
            EventVerificationDetailResponse response = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_dvrId) && !string.IsNullOrWhiteSpace(_vesselId))
                {
                    EventVerificationDetailRequest request = new EventVerificationDetailRequest()
                    {
                        DvrId = _dvrId,
                        VesselId = _vesselId
                    };
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetEventVerificationDetailByDvrId(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.DigitalVerificationAttributeDetail != null)
            {
                digitalVerifications = response.DigitalVerificationAttributeDetail;
            }
        }

        /// <summary>
        /// Formats one message line for a combined list. For example, "Date missing" becomes "●
        /// Date missing" followed by a newline.
        /// </summary>
        private string GetWrapMessageWithBulletAndNewLineCharacter(string message)
        {
            return "● " + message + "\n";
        }
    }
}
