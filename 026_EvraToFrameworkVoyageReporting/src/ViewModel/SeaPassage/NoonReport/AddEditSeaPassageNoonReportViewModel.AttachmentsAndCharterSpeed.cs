/*
 * Handles the attachment, charter speed, fuel total and completion-flag work of the noon report
 * view model: uploading attachments after a save, asking the service to refresh later events of
 * the sea passage, loading the previous noon report, picking a charter speed, totalling fuel ROB
 * and marking the deck and engine expanders complete. UploadAttachments matches each saved
 * correction detail back to its local consumptionForSave entry by UniqueIdenifier and uploads
 * changed attachment lists under the returned ids. SetPreviousNoonReportDetailAsync fills
 * _previousSeaPassageDetails, and SetCharterSpeed writes CharterSpeed into it, so the previous
 * details must be loaded first for the speed to be stored. SetExpanderStatus reruns the child view
 * models' validations and ANDs their results into each expander's flag.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using Telerik.Windows.Controls.Charting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        #region Methods
        /// <summary>
        /// Takes the server's saved fuel correction details and uploads the local attachment lists
        /// that belong to them. Cancellation stops the remaining uploads without an error, while
        /// other exceptions reach the caller.
        /// </summary>
        private async Task UploadAttachments(List<PosEventFuelCorrectionDetail> response)
        {
            try
            {
                // Each detail is awaited in turn, so this method returns only after the uploads
                // finish, and exceptions thrown inside the loop reach the surrounding try.
                foreach (var r in response)
                {
                    // A detail is skipped if it has no matching local entry or its FcdId is blank,
                    // because the uploads use that id as their source.
                    if (ConsumptionAdjustmentDetails?.VoyageAdjustmentList?.consumptionForSave != null && ConsumptionAdjustmentDetails.VoyageAdjustmentList.consumptionForSave.Any(y => y.UniqueIdenifier == r.UniqueIdenifier) && !string.IsNullOrWhiteSpace(r.FcdId))
                    {
                        var curDetail = ConsumptionAdjustmentDetails.VoyageAdjustmentList.consumptionForSave.FirstOrDefault(y => y.UniqueIdenifier == r.UniqueIdenifier);
                        if (curDetail != null)
                        {
                            // A list is uploaded only if at least one item is dirty or not yet
                            // stored (blank EttId). For a missing list the null-conditional Any
                            // gives null, which GetValueOrDefault turns into false. SourceId is
                            // set before the upload so the list's parameters point at the saved
                            // record.
                            if ((curDetail.DistanceTravelledItems?.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId))).GetValueOrDefault() && curDetail.DistanceTravelledItems.Parameters != null)
                            {
                                curDetail.DistanceTravelledItems.Parameters.SourceId = r.FcdId;
                                await curDetail.DistanceTravelledItems.UploadAttachments(_parameter.VesselId, r.FcdId, DocumentCategory.VoyageReporting, null);
                            }
                            if ((curDetail.ConsumptionItems?.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId))).GetValueOrDefault() && curDetail.ConsumptionItems.Parameters != null)
                            {
                                curDetail.ConsumptionItems.Parameters.SourceId = r.FcdId;
                                await curDetail.ConsumptionItems.UploadAttachments(_parameter.VesselId, r.FcdId, DocumentCategory.VoyageReporting, null);
                            }
                            if ((curDetail.OtherEvidenceItems?.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId))).GetValueOrDefault() && curDetail.OtherEvidenceItems.Parameters != null)
                            {
                                curDetail.OtherEvidenceItems.Parameters.SourceId = r.FcdId;
                                await curDetail.OtherEvidenceItems.UploadAttachments(_parameter.VesselId, r.FcdId, DocumentCategory.VoyageReporting, null);
                            }

                            if (curDetail.EquipmentList != null)
                            {
                                foreach (var item in curDetail.EquipmentList)
                                {
                                    // Equipment attachments use the attribute-level FcaId instead
                                    // of FcdId. It is looked up in r.AttributeDetails by the
                                    // equipment's UniqueIdenifier, and the files go under the
                                    // equipment detail category.
                                    if ((item.Items?.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId))).GetValueOrDefault() && item.Items.Parameters != null && !string.IsNullOrWhiteSpace(r.FcdId))
                                    {
                                        item.Items.Parameters.SourceId = r.AttributeDetails.FirstOrDefault(x => x.UniqueIdenifier == item.UniqueIdenifier).FcaId;
                                        await item.Items.UploadAttachments(_parameter.VesselId, item.Items.Parameters.SourceId, DocumentCategory.VoyageReportingEquipmentDetail, null);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally { }
        }
        /// <summary>
        /// Swaps the current cancellation token for a fresh one, then asks the API to update future
        /// events for the vessel, position and passage held in _parameter. The response is checked
        /// only for null and its content is not read. The alert appears only when the call returns
        /// true; a cancelled call leaves result false and shows nothing.
        /// </summary>
        private async Task UpdateFutureEventsForSeaPassageAsync(NoonReportDetails response)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            bool result = false;

            if (response != null)
            {
                UpdateFutureEventsForSeaPassageRequest request = new UpdateFutureEventsForSeaPassageRequest
                {
                    VesselId = _parameter.VesselId,
                    PosId = _parameter.PosId,
                    SpaId = _parameter.SpaId
                };

                try
                {
                    result = await VMService.DataService.SSMarineVoyageReportingAPI.UpdateFutureEventsForSeaPassage(request, token);
                }
                catch (OperationCanceledException) { }
                finally { }

                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.INFORMATION, "Events updated successfully");
                }
            }

        }
        /// <summary>
        /// Raises the busy indicator while fetching the previous noon report detail. RemoveIsBusy
        /// runs in finally, so the indicator drops even after cancellation or an error. A null
        /// response, including one left by cancellation, keeps _previousSeaPassageDetails and
        /// _lastEventDate unchanged.
        /// </summary>
        private async Task SetPreviousNoonReportDetailAsync(string spaId, string posId, string vesId, CancellationToken token)
        {
            PreviousSeaPassageDetails response = null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPreviousNoonReportDetail(new GetPreviousNoonReportDetailRequest { SpaId = spaId, PosId = posId, VesId = vesId }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (response != null)
            {
                _previousSeaPassageDetails = response;
                _lastEventDate = response.SpaDate;
            }
        }
        /// <summary>
        /// Copies the charter, voyage order and daily order histories onto the noon report. It then
        /// takes the previous passage's charter speed from the first source with an entry dated on
        /// or before the report's navigation date, in this order: daily orders, voyage orders (only
        /// when there is no charter id), then charter history.
        /// </summary>
        private void SetCharterSpeed()
        {

            if (_noonReport != null)
            {
                // When IsVesselLoadedFlag is true the Ballast charter entries are kept, otherwise
                // the Laden ones. If none match or _charterHistory is null, CharterHistory becomes
                // null rather than an empty list.
                if (VoyageActivity != null && VoyageActivity.IsVesselLoadedFlag)
                {
                    _noonReport.CharterHistory = (_charterHistory?.Any(x => x.PlkId == EnumsHelper.GetKeyValue(CharterOrderType.Ballast))).GetValueOrDefault() == false ? null : _charterHistory.Where(x => x.PlkId == EnumsHelper.GetKeyValue(CharterOrderType.Ballast)).ToList();
                }
                else
                {
                    _noonReport.CharterHistory = (_charterHistory?.Any(x => x.PlkId == EnumsHelper.GetKeyValue(CharterOrderType.Laden))).GetValueOrDefault() == false ? null : _charterHistory.Where(x => x.PlkId == EnumsHelper.GetKeyValue(CharterOrderType.Laden)).ToList();
                }

                // Voyage order history is attached only when the activity has no ChtId; otherwise
                // VoyageOrderHistory keeps whatever it held before.
                if (VoyageActivity != null && string.IsNullOrWhiteSpace(VoyageActivity.ChtId))
                {
                    _noonReport.VoyageOrderHistory = _voyageOrderHistory;
                }
                _noonReport.DailyHistory = _dailyOrderHistory;
            }

            if (_previousSeaPassageDetails != null && _noonReport.NoonReportNvaigation.Date != null && _noonReport.DailyHistory != null && _noonReport.DailyHistory.Any(x => x.StartDate != null && x.StartDate <= _noonReport.NoonReportNvaigation.Date))
            {
                // The latest entry not after the report date wins. Example: orders starting on the
                // 1st with speed 12 and on the 10th with speed 13.5 give 13.5 for a report on the
                // 15th and 12 for a report on the 5th.
                _previousSeaPassageDetails.CharterSpeed = (float?)_noonReport.DailyHistory.Where(x => x.StartDate != null && x.StartDate <= _noonReport.NoonReportNvaigation.Date).OrderByDescending(y => y.StartDate).FirstOrDefault()?.OrderedSpeed;
            }
            else if (VoyageActivity != null && string.IsNullOrWhiteSpace(VoyageActivity.ChtId) && _previousSeaPassageDetails != null && _noonReport.NoonReportNvaigation.Date != null && _noonReport.VoyageOrderHistory != null && _noonReport.VoyageOrderHistory.Any(x => x.StartDate != null && x.StartDate <= _noonReport.NoonReportNvaigation.Date))
            {
                _previousSeaPassageDetails.CharterSpeed = (float?)_noonReport.VoyageOrderHistory.Where(x => x.StartDate != null && x.StartDate <= _noonReport.NoonReportNvaigation.Date).OrderByDescending(y => y.StartDate).FirstOrDefault()?.OrderedSpeed;
            }
            else if (_previousSeaPassageDetails != null && _noonReport.NoonReportNvaigation.Date != null && _noonReport.CharterHistory != null && _noonReport.CharterHistory.Any(x => x.HchOrderUpdatedDate != null && x.HchOrderUpdatedDate <= _noonReport.NoonReportNvaigation.Date))
            {
                // Charter history is ordered by HchOrderUpdatedDate and supplies HchAvgSpeed, in
                // place of the start date and ordered speed used by the other sources.
                _previousSeaPassageDetails.CharterSpeed = (float?)_noonReport.CharterHistory.Where(x => x.HchOrderUpdatedDate != null && x.HchOrderUpdatedDate <= _noonReport.NoonReportNvaigation.Date).OrderByDescending(y => y.HchOrderUpdatedDate).FirstOrDefault()?.HchAvgSpeed;
            }
            else if (_previousSeaPassageDetails != null)
            {
                // Clearing the value keeps a speed set by an earlier call from carrying over when
                // no source has a qualifying entry.
                _previousSeaPassageDetails.CharterSpeed = null; // No charter is updated
            }
        }
        /// <summary>
        /// Sums the ROB column cells of every fuel consumption row that has columns, counting a
        /// null cell as 0, and returns the total as a float. Example: ROB cells 120.5 and null give
        /// 120.5. It returns -1 when there are no fuel consumptions, so a missing table can be told
        /// apart from a real total of 0.
        /// </summary>
        private float GetTotalFuelRobConsumtion()
        {
            if (FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any())
            {
                double total = 0.0;

                FuelROB.FuelConsumptions.Where(obj => obj.Columns != null && obj.Columns.Any()).ToList().ForEach(obj =>
                {
                    total += obj.Columns.Where(x => x.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Rob)).Sum(x => Convert.ToDouble(x.CellValue != null ? x.CellValue : 0));
                });

                return (float)total;
            }
            return -1;
        }

        private bool IsCommentCategoryNullOrWhiteSpace(NoonCommentCategory category)
        {
            // Without a Comments view model, every category counts as empty.
            return Comments != null ? Comments.IsCommentCategoryNullOrWhiteSpace(category) : true;
        }
        /// <summary>
        /// Recomputes the completed flags of the deck and engine expanders from their child
        /// sections' validation. A flag is written only when all of its required sections are
        /// loaded; otherwise it keeps its previous value.
        /// </summary>
        private void SetExpanderStatus()
        {
            bool isValid = true;

            if (DeckExpander != null && Navigation != null && Navigation.NoonReportNavigation != null && BreakInPassage != null)
            {
                // ResetAndAddValidations reruns the rules before IsValid is read, so the result
                // reflects the current values and not an earlier check.
                Navigation.NoonReportNavigation.ResetAndAddValidations();
                isValid &= Navigation.NoonReportNavigation.IsValid;
                // A null result from IsValid() leaves isValid unchanged. The method is called
                // twice, once for the null check and once for the value.
                if (BreakInPassage.IsValid() != null)
                {
                    // These assignments AND into the running result, so the navigation result
                    // above carries through.
                    isValid &= BreakInPassage.IsValid().Value && this.IsValid;
                }
                if (Navigation.IsValid() != null)
                {
                    isValid &= Navigation.IsValid().Value && this.IsValid;
                }
                // Weather, 24-hour weather and draft are validated only when all three are present
                // and the weather list has items. Otherwise the deck flag rests on navigation and
                // break in passage alone.
                if (Weather != null && Weather.NoonReportWeather != null && Weather24Hrs != null && Weather24Hrs.NoonReport24HweatherList != null && Weather24Hrs.NoonReport24HweatherList.Any() && VesselDraft != null && VesselDraft.NoonReportVesselDraft != null)
                {
                    Weather.NoonReportWeather.ResetAndAddValidations();
                    isValid &= Weather.NoonReportWeather.IsValid;
                    VesselDraft.NoonReportVesselDraft.ResetAndAddValidations();
                    isValid &= VesselDraft.NoonReportVesselDraft.IsValid;
                    isValid &= Weather24Hrs.IsValidateItems();
                }
                DeckExpander.IsCompleted = isValid;
            }

            // Reset so that a failure in the deck sections does not carry into the engine result.
            isValid = true;
            if (EngineExpander != null && Slips != null && Slips.NoonReportSlipAndPowerOutput != null && PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null
                && RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any() && LubeOil != null && LubeOil.LubeOilItems != null && LubeOil.LubeOilItems.Any()
                && FreshWater != null && FreshWater.FreshWaterItems != null && FreshWater.FreshWaterItems.Any() && FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any())
            {
                // Fuel ROB validation takes the IsNrsMode flag, which is false when _parameter is
                // null.
                isValid &= FuelROB.ValidateItems(_parameter != null ? _parameter.IsNrsMode : false);
                PowerOutput.NoonReportSlipAndPowerOutput.ResetAndAddValidations();
                isValid &= PowerOutput.NoonReportSlipAndPowerOutput.IsValid;
                Slips.NoonReportSlipAndPowerOutput.ResetAndAddValidations();
                isValid &= Slips.NoonReportSlipAndPowerOutput.IsValid;
                isValid &= WasteROB.IsValid();
                isValid &= LubeOil.IsValid();
                isValid &= FreshWater.IsValid();
                isValid &= RunningHours.RunningHoursList.IsValid();
                EngineExpander.IsCompleted = isValid;
            }


        }
        #endregion
    }
}
