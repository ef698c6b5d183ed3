/*
 * Loads the previous-report data used when importing sea passage events, and holds the view's
 * command, close and enablement logic. The noon, FAOP and previous sea passage details are fetched
 * from the vessel service API. Each result is attached to either the sea passage data view model
 * or the integration response wrapper; the view model takes priority when both are given. Every
 * fetch raises the busy indicator around its call, swallows cancellation, and changes nothing when
 * the response is null. FetchPreviousNoonEospDetails and FetchPreviousFaopDetails each build NOON
 * or FAOP first and then call FetchPreviousSeaPassageDetails, which puts running-hour figures into
 * whichever of the two exists.
 */
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Schema;
using System.Xml.Serialization;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    public partial class ImportXmlSeapassageViewModel : BaseNavigationViewModel
    {
        #region Button clicked--->>
        /// <summary>
        /// Fetches the noon report for the given passage id and the current activity. If the call
        /// is cancelled, the response stays null, so nothing is assigned and the chained sea
        /// passage fetch is skipped.
        /// </summary>
        private async Task FetchPreviousNoonEospDetails(ExternalSeapassageDataViewModel previousdetails, ExternalIntegrationResponseWrapper tresPrevData, string spaId, CancellationToken token)
        {
            NoonReportDetails response = null;

            // Each AddIsBusy is matched by the RemoveIsBusy in finally, so the busy state is
            // released even when the call is cancelled or throws.
            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportDetails(new GetNoonReportDetailsRequest()
                {
                    SpaId = spaId,
                    PosId = VoyageActivity.ActivityId
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null response here means the call was cancelled or returned nothing; both targets
            // are left as they were.
            if (response != null)
            {
                // Only rows with a blank VrhId are normalised, turning null Previous or Total into
                // zero. For example, a row with VrhId "" , Previous null and Total 5 becomes
                // Previous 0 and Total 5. Rows with a VrhId keep their nulls.
                if (response.VoyageRunningHourList != null && response.VoyageRunningHourList.Any())
                {
                    response.VoyageRunningHourList.ForEach(obj =>
                    {
                        // if other than eng running hours lists 
                        if (string.IsNullOrWhiteSpace(obj.VrhId))
                        {
                            obj.Previous = obj.Previous ?? 0.0m;
                            obj.Total = obj.Total ?? 0.0m;
                        }
                    });
                }

                // When both targets are non-null, only previousdetails receives the noon detail.
                if (previousdetails != null) previousdetails.NOON = new ExternalNoonDetail(response, NavigationContext);
                else if (tresPrevData != null)
                {
                    tresPrevData.NOON = new ExternalNoonDetail(response, NavigationContext);
                }

                // Runs after NOON is assigned, so the chained method takes its NOON branch and
                // overwrites the running hours with the previous-passage figures.
                await FetchPreviousSeaPassageDetails(previousdetails, tresPrevData, spaId, token);
            }
        }

        /// <summary>
        /// Fetches the previous FAOP for the current activity and vessel with no passage id. Unlike
        /// the other fetches it does not chain into FetchPreviousSeaPassageDetails.
        /// </summary>
        private async Task SetFaopPrevDetailAsync(ExternalSeapassageDataViewModel previousdetails, ExternalIntegrationResponseWrapper tresPrevData, CancellationToken token)
        {
            VoyageReportPrevFaopDetail response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPrevFaopDetails(new GetFaopDetailRequest()
                {
                    PosId = VoyageActivity.ActivityId,
                    VesId = _parameter.VesselId,
                    SpaId = null
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                if (response.VoyageRunningHourList != null && response.VoyageRunningHourList.Any())
                {
                    // Keeps one running-hour row per part name, so the FAOP entity does not show
                    // the same part twice.
                    response.VoyageRunningHourList = FilterDuplicatePrevRunningHrs(response.VoyageRunningHourList);
                }

                if (previousdetails != null)
                {
                    // The report type is set only on the view model target. Its FAOP wraps an
                    // empty SeaPassageDetail that carries nothing from the response but the
                    // running hours.
                    previousdetails.ReportType = SeaPassageActivityType.AtNoon;
                    previousdetails.FAOP = new ExternalFaopDetail(new SeaPassageDetail(), NavigationContext);
                    previousdetails.FAOP.Entity.VoyageRunningHourList = response.VoyageRunningHourList;
                }
                else if (tresPrevData != null)
                {
                    // The wrapper target stores the same list instance in FaopEventDetail and
                    // FAOP.Entity, and keeps the whole response as PrevFaopDetail for later use of
                    // its other fields.
                    tresPrevData.FaopEventDetail = new SeaPassageDetail();
                    tresPrevData.FaopEventDetail.VoyageRunningHourList = response.VoyageRunningHourList;
                    tresPrevData.FAOP = new ExternalFaopDetail(new SeaPassageDetail(), NavigationContext);
                    tresPrevData.FAOP.PrevFaopDetail = response;
                    tresPrevData.FAOP.Entity.VoyageRunningHourList = response.VoyageRunningHourList;
                }
            }
        }

        /// <summary>
        /// Groups rows by PartName in order of first appearance. From each group it keeps the first
        /// row whose Previous is above zero, or else the group's first row. Example: part A with
        /// Previous null, 12, 7 keeps the row with 12; part B with null and 0 keeps the null row. A
        /// null PartName forms its own group.
        /// </summary>
        private List<VoyageRunningHour> FilterDuplicatePrevRunningHrs(List<VoyageRunningHour> prevRunningHrs)
        {
            return prevRunningHrs.GroupBy(obj => obj.PartName)
                .SelectMany(obj => new List<VoyageRunningHour>() { obj.FirstOrDefault(runHrs => runHrs.Previous.GetValueOrDefault() > 0m) ?? obj.FirstOrDefault() }).ToList();
        }

        /// <summary>
        /// The request is keyed by the current activity and vessel, with SpaId left null. The
        /// figures go into NOON if it exists, else into FAOP, else into a newly created FAOP.
        /// </summary>
        private async Task FetchPreviousSeaPassageDetails(ExternalSeapassageDataViewModel previousdetails, ExternalIntegrationResponseWrapper tresPrevData, string spaId, CancellationToken token)
        {
            PreviousSeaPassageDetails response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPreviousNoonReportDetail(new GetPreviousNoonReportDetailRequest()
                {
                    SpaId = null,
                    PosId = VoyageActivity.ActivityId,
                    VesId = _parameter.VesselId
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                if (previousdetails != null)
                {
                    if (previousdetails.NOON != null)
                    {
                        previousdetails.NOON.PreviousSeaPassageDetails = response;
                        // Replaces any running-hour list taken from the noon response with the
                        // previous-passage figures.
                        previousdetails.NOON.Entity.VoyageRunningHourList = response.VoyageRunningHourFigures;
                    }
                    else if (previousdetails.FAOP != null)
                    {
                        previousdetails.FAOP.Entity.VoyageRunningHourList = response.VoyageRunningHourFigures;
                    }
                    else if (previousdetails != null)
                    {
                        // Reached when neither NOON nor FAOP was set, for example when the FAOP
                        // fetch returned null. A blank FAOP is created only to carry the figures.
                        previousdetails.FAOP = new ExternalFaopDetail(new SeaPassageDetail(), NavigationContext);
                        previousdetails.FAOP.Entity.VoyageRunningHourList = response.VoyageRunningHourFigures;
                    }
                }
                else if (tresPrevData != null)
                {
                    if (tresPrevData.NOON != null)
                    {
                        tresPrevData.NOON.Entity.VoyageRunningHourList = response.VoyageRunningHourFigures;
                        tresPrevData.NOON.PreviousSeaPassageDetails = response;
                    }
                    else if (tresPrevData.FAOP != null)
                    {
                        tresPrevData.FAOP.Entity.VoyageRunningHourList = response.VoyageRunningHourFigures;
                        // PrevFaopDetail is null when FAOP came from FetchPreviousFaopDetails
                        // rather than SetFaopPrevDetailAsync. It is created here so the vessel
                        // count and propeller pitch can be copied.
                        if (tresPrevData.FAOP.PrevFaopDetail == null)
                        {
                            tresPrevData.FAOP.PrevFaopDetail = new VoyageReportPrevFaopDetail();
                        }
                        tresPrevData.FAOP.PrevFaopDetail.VesCountFit = response.VesCountFit;
                        tresPrevData.FAOP.PrevFaopDetail.VesPropPitch = response.VesPropellerPitch;
                    }
                    else if (tresPrevData != null)
                    {
                        // Builds the same layout as SetFaopPrevDetailAsync, but PrevFaopDetail
                        // holds only the two vessel values from this response.
                        tresPrevData.FaopEventDetail = new SeaPassageDetail();
                        tresPrevData.FaopEventDetail.VoyageRunningHourList = response.VoyageRunningHourFigures;
                        tresPrevData.FAOP = new ExternalFaopDetail(new SeaPassageDetail(), NavigationContext);
                        tresPrevData.FAOP.PrevFaopDetail = new VoyageReportPrevFaopDetail();
                        tresPrevData.FAOP.PrevFaopDetail.VesCountFit = response.VesCountFit;
                        tresPrevData.FAOP.Entity.VoyageRunningHourList = response.VoyageRunningHourFigures;
                        tresPrevData.FAOP.PrevFaopDetail.VesPropPitch = response.VesPropellerPitch;
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the FAOP detail recorded for the given passage id.
        /// </summary>
        private async Task FetchPreviousFaopDetails(ExternalSeapassageDataViewModel previousdetails, ExternalIntegrationResponseWrapper tresPrevData, string spaId, CancellationToken token)
        {
            SeaPassageDetail response = null;

            AddIsBusy();

            try
            {
                // getting previous faop details for current event
                response = await VMService.DataService.VesselServiceCoreAPI.GetFaopDetail(new GetFaopDetailRequest()
                {
                    PosId = VoyageActivity.ActivityId,
                    VesId = _parameter.VesselId,
                    SpaId = spaId
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The passage entity must also be present; without it nothing is assigned and the
            // chained fetch does not run.
            if (response != null && response.PosSeaPassageEntity != null)
            {
                if (response.VoyageRunningHourList != null && response.VoyageRunningHourList.Any())
                {
                    response.VoyageRunningHourList.ForEach(obj =>
                    {
                        // if other than eng running hours lists.
                        if (string.IsNullOrWhiteSpace(obj.VrhId))
                        {
                            obj.Previous = obj.Previous ?? 0.0m;
                            obj.Total = obj.Total ?? 0.0m;
                        }
                    });
                }

                if (previousdetails != null)
                {
                    previousdetails.FAOP = new ExternalFaopDetail(response, NavigationContext);
                }
                else if (tresPrevData != null)
                {
                    tresPrevData.FAOP = new ExternalFaopDetail(response, NavigationContext);
                }

                // FAOP is now set, so the chained call updates its running hours. The exception is
                // a view model target that already has NOON, in which case the NOON branch wins.
                await FetchPreviousSeaPassageDetails(previousdetails, tresPrevData, spaId, token);
            }
        }

        /// <summary>
        /// _setupDetailResponse is cleared first, so a cancelled or empty call leaves it null
        /// rather than holding an earlier vessel's setup.
        /// </summary>
        async Task SetVesselSetupAsync(string vesId, CancellationToken token)
        {
            _setupDetailResponse = null;

            AddIsBusy();

            try
            {
                _setupDetailResponse = await VMService.DataService.VesselServiceCoreAPI.GetVoyageSetupDetails(vesId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        public override void RaiseCommandChanges()
        {
            // Each command is refreshed only if it has been created, and the base refresh runs
            // afterwards.
            if (_updateDetailsCommand != null)
            {
                _updateDetailsCommand.RaiseCanExecuteChanged();
            }
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The dirty flags are cleared before closing so that closing this dialog leaves no
        /// unsaved-change state behind on it or its context.
        /// </summary>
        public override void Close()
        {
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            // When the parent has child dialogs, this dialog's context is removed from that list
            // and the parent's dirty flag is cleared too.
            if (NavigationContext != null && NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.ChildDialogsNavigationContexts != null &&
                NavigationContext.ParentNavigationContext.ChildDialogsNavigationContexts.Any())
            {
                NavigationContext.ParentNavigationContext.ClearIsDirty();
                NavigationContext.ParentNavigationContext.ChildDialogsNavigationContexts.Remove(NavigationContext);
            }
            base.Close();
        }

        private void ClearReports()
        {
            if (SelectedTresEvent != null) SelectedTresEvent = null;
            // Clears the selection and sets SetSelectedEvent on every event. ToList takes a copy
            // first so ForEach can run over any collection type.
            if (TresEvents != null && TresEvents.Any()) TresEvents.ToList().ForEach(detail => detail.SetSelectedEvent = true);
        }

        /// <summary>
        /// In the normal mode, update is allowed for a successfully imported event with a report
        /// type that either has errors or has not been validated (ErrorsCount null). In the second
        /// case the next event by ValidIndex must be missing or have errors. Example: the selected
        /// event has index 3 and ErrorsCount null, and index 4 has ErrorsCount 0; the check falls
        /// through to the final rule.
        /// </summary>
        private bool CanUpdateDetails()
        {
            if (!IsTresEventVisible)
            {
                if (SelectedEvent != null && SelectedEvent.IsImportSuccess && SelectedEvent.ReportType.HasValue)
                {
                    if (SelectedEvent.ErrorsCount > 0)
                        return true;
                    if (!SelectedEvent.ErrorsCount.HasValue)
                    {
                        // The next event is the one whose ValidIndex is exactly one higher, not
                        // the next item in list order.
                        var nextEvent = Events.FirstOrDefault(obj => obj.ValidIndex == SelectedEvent.ValidIndex + 1);
                        if (nextEvent == null || nextEvent.ErrorsCount > 0)
                            return true;
                    }
                }
            }
            // TRES or StormGeo imports depend only on a successfully imported selected TRES event.
            // This also covers the normal-mode cases that fell through above.
            return (IsTresMode || IsStormGeoIntegration) && SelectedTresEvent != null && SelectedTresEvent.IsImportSuccess;
        }
    }
}
