/*
 * Part of the port noon add/edit view model that loads a port noon report, builds its detail view
 * model, fills the ROB summary and gathers changed rows for saving.
 * GetPortNoonAndConsumptionDetails fetches the report and creates or fills PortEventDetails with
 * defaults for a new report. It wires the detail events and then calls
 * SetROBSummaryForFaopPortEventAsync, which runs six loads at once. Those loads write into the
 * shared _portRobDetailSummary under a lock, each one setting the part it owns. The Get…List
 * methods return only new or edited rows, or null when a list is missing or empty. Every remote
 * call is wrapped in an AddIsBusy/RemoveIsBusy pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using Lookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    /// <summary>
    /// This view model will be used to add/edit port noon report entry.
    /// </summary>
    public partial class AddEditPortNoonViewModel : BaseNavigationViewModel
    {
        #region CommonFunctions

        /// <summary>
        /// This method will be used to get the new tanks details.
        /// </summary>
        /// <returns>New tank details list</returns>
        private List<PortEventAttributeDetail> GetNewTanks()
        {
            // A missing fuel consumption child gives null, not an empty list, so callers must
            // handle null.
            if (_fuelConsumptions != null)
            {
                return _fuelConsumptions.GetNewTanks();
            }
            return null;
        }

        /// <summary>
        /// This method will be used to get the waste rob details list.
        /// </summary>
        /// <returns>Waste rob details list</returns>
        public List<PortEventAttributeDetail> GetWasteRobList()
        {
            // Holds only when the waste ROB view model and its list exist and the list has at
            // least one entry; otherwise the method returns null.
            bool isDataAvailable = WasteRob != null && WasteRob.FuelRobList != null && WasteRob.FuelRobList.Any();

            List<PortEventAttributeDetail> response = null;

            if (isDataAvailable)
            {
                // Flattens every group's RobDetails and keeps rows that are editable and either
                // edited or not yet saved (blank PpeId). For example, with groups holding
                // [view-only, dirty] and [new, unchanged saved], only the new row is returned.
                response = WasteRob.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }

            return response;
        }

        /// <summary>
        /// THis method will be used to get the lube oil details list.
        /// </summary>
        /// <returns>Lube oil details list</returns>
        public List<PortEventAttributeDetail> GetLubeOilList()
        {
            bool isDataAvailable = LubeOil != null && LubeOil.FuelRobList != null && LubeOil.FuelRobList.Any();

            List<PortEventAttributeDetail> response = null;

            if (isDataAvailable)
            {
                // Uses the same filter as the waste list: editable rows that are dirty or have no
                // PpeId, flattened across all groups.
                response = LubeOil.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }

            return response;
        }

        /// <summary>
        /// This method will be used to get the fresh water details list.
        /// </summary>
        /// <returns>Fresh water details list</returns>
        public List<PortEventAttributeDetail> GetFreshWaterList()
        {
            bool isDataAvailable = FreshWater != null && FreshWater.FuelRobList != null && FreshWater.FuelRobList.Any();

            List<PortEventAttributeDetail> response = null;

            if (isDataAvailable)
            {
                // Uses the same filter as the waste and lube oil lists, applied to the fresh water
                // groups.
                response = FreshWater.FuelRobList.SelectMany(obj => obj.RobDetails.Where(innerObj => !innerObj.IsViewOnly && (innerObj.IsDirty || string.IsNullOrWhiteSpace(innerObj.PpeId))).Select(innerObj => innerObj.Entity)).ToList();
            }

            return response;
        }

        /// <summary>
        /// This method will be used to get the ballast details list.
        /// </summary>
        /// <returns>Ballast details list</returns>
        public List<PortEventAttributeDetail> GetBallastList()
        {
            bool isDataAvailable = BallastRobList != null && BallastRobList.Any();

            List<PortEventAttributeDetail> response = null;

            if (isDataAvailable)
            {
                // Unlike the ROB lists this has no view-only check; a ballast row is sent when its
                // PpeId is blank (new) or it is dirty.
                response = BallastRobList.Where(obj => string.IsNullOrWhiteSpace(obj.PortEventAttributeDetail.PpeId) || obj.PortEventAttributeDetail.IsDirty).Select(obj => obj.PortEventAttributeDetail.Entity).ToList();
            }

            return response;
        }

        /// <summary>
        /// THis method will be used to get the running hours.
        /// </summary>
        /// <returns>RUnning hours list</returns>
        public List<PortEngineRunningHours> GetRunningHours()
        {
            bool isDataAvailable = RunningHours != null && RunningHours.RunningHoursList != null &&
                                   RunningHours.RunningHoursList.Any();

            List<PortEngineRunningHours> response = null;

            if (isDataAvailable)
            {
                // Keeps running-hour rows that are new (blank PrhId) or dirty and returns their
                // entities for saving.
                response = RunningHours.RunningHoursList.Where(obj => string.IsNullOrWhiteSpace(obj.PrhId) || obj.IsDirty).Select(obj => obj.Entity).ToList();
            }

            return response;
        }

        /// <summary>
        /// THis method will be used to save the port noon observed details.
        /// </summary>
        private async Task SaveAsync()
        {
            // Does nothing when no detail view model has been built, so no busy state is raised.
            if (_portEventDetails != null)
            {
                if (_parameter != null)
                {
                    // The template id is copied from the navigation parameter before saving, so
                    // the saved entity carries it.
                    _portEventDetails.Entity.TemplateId = _parameter.TemplateId;
                }
                AddIsBusy();
                try
                {
                    await _portEventDetails.Save();
                }
                finally
                {
                    // Runs even if Save throws, so the busy counter stays balanced.
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// This method will be used to get the port event details.
        /// </summary>
        private async Task GetPortNoonAndConsumptionDetails()
        {
            AddIsBusy();

            PortEventDetails result = null;
            // A null request skips the remote call, and the method then continues as for a new
            // report.
            var request = GetRequest();

            ReleaseCurrentCancelationToken();
            // The new token is used for this fetch and for every later load in this method,
            // including the draft and ROB summary loads.
            var token = CreateCurrentCancelationToken();

            try
            {
                if (request != null)
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetPortNoonAndConsumptionDetails(request,
                        token);
                }
            }
            catch (OperationCanceledException)
            {
                // On cancellation the method leaves at once, so no detail view model, defaults or
                // event handlers are set up by this call.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                ProcessResult(result);

                // Today at 23:59:59 is the fallback upper date when the header has no FAOP date.
                var currentDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59,
                    59);
                PortEventDetails = new PortEventDetailsViewModel(result, NavigationContext,
                    false) { FaopOrMaxDate = HeaderDates != null && HeaderDates.FaopDate != null ? HeaderDates.FaopDate : currentDate };
            }

            // CanEditNoonDate stays true only when there are no header dates, or the header allows
            // noon date edits and the flag was already true.
            CanEditNoonDate = HeaderDates == null || (HeaderDates.MakeNoonDateEditable && CanEditNoonDate);

            // Handles a failed fetch or a new report (no _psfId). It reuses an existing detail
            // view model or creates an empty one, then fills in the defaults.
            if (result == null || string.IsNullOrWhiteSpace(_psfId))
            {
                if (_portEventDetails == null)
                {
                    PortEventDetails = new PortEventDetailsViewModel(NavigationContext, false);
                }

                PortEventDetails.VesId = _vesselId;
                PortEventDetails.PpfId = EnumsHelper.GetKeyValue(PortEventType.PortNoon);
                PortEventDetails.PosId = _posId;
                // Defaults to the end of today; for a new report this is replaced by the header's
                // next noon report date further down.
                PortEventDetails.FromDateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);

                await GetPreviousDraftDetailForPorttAsync(token);

                if (_portDraftDetailForAdd != null)
                {
                    PortEventDetails.ForwardDraft = _portDraftDetailForAdd.ForeDraft;
                    PortEventDetails.MidDraft = _portDraftDetailForAdd.MidDraft;
                    PortEventDetails.AftDraft = _portDraftDetailForAdd.AfterDraft;
                    // Mean draft is the average of fore and aft, with a missing side counted as
                    // zero. Fore 8.0 and aft 9.0 gives 8.5, and fore 8.0 with no aft gives 4.0. It
                    // is null only when both are missing.
                    PortEventDetails.MeanDraft = _portDraftDetailForAdd.AfterDraft == null && _portDraftDetailForAdd.ForeDraft == null ? null : (decimal?)((_portDraftDetailForAdd.ForeDraft.GetValueOrDefault() + _portDraftDetailForAdd.AfterDraft.GetValueOrDefault()) / 2);
                }

                if (SecurityList != null && SecurityList.Any())
                {
                    // The first entry of the security list becomes the default security level.
                    PortEventDetails.SecurityLevel = SecurityList
                        .FirstOrDefault().Identifier;
                }

                // Unlike the fetched path there is no today fallback; with no FAOP date this stays
                // null.
                PortEventDetails.FaopOrMaxDate = HeaderDates != null && HeaderDates.FaopDate != null ? HeaderDates.FaopDate : null;

                PortEventDetails.PsfIsInCompleteEvent = true;
            }

            CanEditNoonDate = HeaderDates == null || (HeaderDates.MakeNoonDateEditable && CanEditNoonDate);

            // Only an unsaved report (blank PsfId) is moved to the next noon report date from the
            // header.
            if (PortEventDetails != null && string.IsNullOrWhiteSpace(PortEventDetails.PsfId) && HeaderDates != null &&
                HeaderDates.NextNoonReportDate != null)
            {
                PortEventDetails.FromDateTime = HeaderDates.NextNoonReportDate;
            }

            // Prefers the previous ROB event date and falls back to the header's EOSP date, or
            // null when there are no header dates.
            PortEventDetails.LastUpdatedEventDate = PreviousRobEventDate != null && PreviousRobEventDate != null
                ? PreviousRobEventDate
                : HeaderDates == null ? null : HeaderDates.EOSP;

            PortEventDetails.FaopValidationMessage = "current";

            PortEventDetails.FaopValidationDate = null;

            PortEventDetails.FaopValidationMaxMessage = "";

            PortEventDetails.MaxVesselDraft = _maxDraftValue.HasValue ? (float?)_maxDraftValue.GetValueOrDefault() : null;

            // The ROB summary is taken at the report's ToDate, or at FromDate when ToDate is not
            // set.
            await SetROBSummaryForFaopPortEventAsync(PortEventDetails.ToDate == null ? PortEventDetails.FromDate : PortEventDetails.ToDate.Value, token);

            // Called after the defaults and the ROB summary have been applied.
            PortEventDetails.SetStartMarkDirty();

            // Noon validations are added only outside the data correction view.
            if (!_isDataCorrectionView)
            {
                PortEventDetails.AddNoonValidations();
            }

            // Hooks the detail view model's events to this view model's handlers, which handle
            // naming, saving, date changes, property changes and child validation.
            PortEventDetails.GetEventName += GetEventName;

            PortEventDetails.SaveExecuted += PortEventDetailsSaveExecuted;

            PortEventDetails.FromDateChanged += OnFromDateChanged;

            PortEventDetails.PropertyChanged += OnPropertyChanged;

            PortEventDetails.ValidateEngineDetails += ValidateChildObjects;

            // This is a plain assignment, not a subscription, so it replaces any earlier
            // wind-force lookup delegate.
            PortEventDetails.GetWindForceIdForCurrentWindSpeed = OnWindSpeedChanged;
        }

        /// <summary>
        /// This method will be used to process the result of port event details.
        /// </summary>
        /// <param name="result">POrt event details</param>
        private void ProcessResult(PortEventDetails result)
        {
            // Reports that are already saved (non-blank _psfId) are left untouched.
            if (!string.IsNullOrWhiteSpace(_psfId))
            {
                return;
            }

            if (result?.FuelConsumption != null)
            {
                // For a new report the fetched fuel consumption rows are emptied.
                result.FuelConsumption.Clear();
            }

            if (result?.FuelConsumption != null &&
                result.FuelConsumption.Any(r => r.AttributeId ==
                                                EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ByMotoring)))
            {
                var additionalTanks =
                    result.FuelConsumption.Where(
                        r => r.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ByMotoring))
                        .ToList();

                if (additionalTanks != null && additionalTanks.Any())
                {
                    // Each ByMotoring row is given the MainEngine key and description in place.
                    additionalTanks.ForEach(r =>
                    {
                        r.AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.MainEngine);
                        r.AttributeName = EnumsHelper.GetDescription(ConsumptionCategoryAttribute.MainEngine);
                    });
                }
            }
        }

        /// <summary>
        /// This method will be used to get the ROB summary for the port event.
        /// </summary>
        /// <param name="lastEventDate">Last event date</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>Whether Rob summary settet or not</returns>
        private async Task SetROBSummaryForFaopPortEventAsync(DateTime lastEventDate, CancellationToken token)
        {
            // Shared by the waste, fresh water, lube oil and fuel summary loads. Running hours and
            // ballast capacity take their own inputs.
            var request = new PortEventRobSummaryRequest
            {
                PosId = _posId,
                PsfId = _psfId,
                PpfId = EnumsHelper.GetKeyValue(PortEventType.PortNoon),
                VesselId = _vesselId,
                LatestEventDate = lastEventDate,
                IncludeAdditionalConsumptions = true
            };

            // A fresh summary object is made for each call, so a reload does not mix parts from an
            // earlier load.
            _portRobDetailSummary = new PortEventROBSummary();

            // The six loads run at the same time and the method finishes only when all of them
            // have completed. Each load fills its own part of the summary.
            await
                Task.WhenAll(
                    SetPrevRunningHrsForPortEventAsync(token),
                    SetWasteRobForPortEventAsync(request, token),
                    SetFeshWaterRobForPortEventAsync(request, token),
                    SetLubOilRobForPortEventAsync(request, token),
                    SetFuelSummaryForPortEventAsync(request, token),
                    SetBallastTankCapacityAsync(token));
        }

        /// <summary>
        /// This method will be used to set the previous running hrs for the port event.
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns>Whether running hrs is set or not</returns>
        private async Task SetPrevRunningHrsForPortEventAsync(CancellationToken token)
        {
            // Stays null when the call is cancelled, and then the summary's running hours are not
            // changed.
            List<PortEngineRunningHours> response = null;

            AddIsBusy();

            try
            {
                // Only PosId and PsfId are sent; the event date is not part of this request.
                response =
                    await
                        VMService.DataService.VesselServiceCoreAPI.GetPrevRunningHrsForPortEvent(
                            new GetPrevRunningHrsForPortEventRequest
                            {
                                PosId = _posId,
                                PsfId = _psfId
                            }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or missing response leaves the summary's running hours as they were.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                // The lock is needed because the other summary loads write to the same object at
                // the same time.
                lock (_portRobDetailSummary)
                {
                    response = FilterDuplicatePrevRunningHrs(response); // filter duplicate previous running hours with same part name
                    _portRobDetailSummary.RunningHours = response;
                }
            }
        }

        /// <summary>
        /// This method will be used to apply the previous hours to the itemsource
        /// </summary>
        /// <param name="prevRunningHrs">list of running hours coming from API</param>
        /// <returns>list of distinct entities from API</returns>
        private List<PortEngineRunningHours> FilterDuplicatePrevRunningHrs(List<PortEngineRunningHours> prevRunningHrs)
        {
            // Groups by part name in order of first appearance and keeps one row per part: the
            // first with previous hours above zero, or the first row if none has any. For a part
            // with rows of 0 and 120 hours, the 120-hour row is kept.
            return prevRunningHrs.GroupBy(obj => obj.PartName).SelectMany(obj => new List<PortEngineRunningHours>
            {
                obj.FirstOrDefault(runHrs => runHrs.PreviousHours.GetValueOrDefault() > 0) ?? obj.FirstOrDefault()
            }).ToList();
        }

        /// <summary>
        /// This method will be used to get the waste rob forport event.
        /// </summary>
        /// <param name="request">Rquest</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>Whetehr waste rob for port event is set or not</returns>
        private async Task SetWasteRobForPortEventAsync(PortEventRobSummaryRequest request, CancellationToken token)
        {
            // Stays null on cancellation, so the waste part of the summary is then not set.
            List<PortEventAttributeDetail> response = null;

            AddIsBusy();

            try
            {
                // Uses the shared summary request, so the waste ROB is taken at the same event
                // date as the other summary parts.
                response = await VMService.DataService.VesselServiceCoreAPI.GetWasteRobForPortEvent(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or missing waste ROB response leaves the summary untouched, and the write
            // is done under the shared lock.
            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                lock (_portRobDetailSummary)
                {
                    _portRobDetailSummary.WasteRob = response;
                }
            }
        }
        #endregion
    }
}
