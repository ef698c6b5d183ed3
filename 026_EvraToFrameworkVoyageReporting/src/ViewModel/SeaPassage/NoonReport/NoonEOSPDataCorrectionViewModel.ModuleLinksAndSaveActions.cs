/*
 * Handles the work done around saving a noon or EOSP correction: checking and mapping
 * break-in-passage links, refreshing later events, closing the screen, loading the previous noon
 * report and totalling fuel consumed. To save links, SaveVesselModuleAssociationMappingAsync calls
 * GetVesselModuleAssociationRequest. That method calls CheckLinkIdAlreadyLinkedAsync, which uses
 * the two Set*Request builders to ask the server which LinkIds are already taken. After a report
 * save, OnSaveExecutedActions runs UpdateFutureEventsForSeaPassageAsync and then ClosingActions.
 * The methods share the busy counter through paired AddIsBusy/RemoveIsBusy calls, the current
 * cancellation token, and the _parameter, _vesselId and _vesselHeaderDetail fields.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Module.ViewModel.Marine;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class NoonEOSPDataCorrectionViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Returns the LinkIds of active break links that the server reports as already tied to
        /// another activity, after warning the user with their names. It returns null when there
        /// are no candidate links, when neither check finds a match, or when the lookup is
        /// cancelled. Both checks receive the same LinkId list, because the link's type is not used
        /// to split them between the work order and defect services.
        /// </summary>
        private async Task<List<string>> CheckLinkIdAlreadyLinkedAsync()
        {
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null && BreakInPassage.SeaPassageBreaks.Any())
            {
                // Only links that are not deleted and carry a non-blank LinkId are checked.
                // Deleted or blank links cannot clash, and this filter also guarantees that
                // ActiveLink is non-null in the loop further down.
                var seaPassageBreaks = BreakInPassage.SeaPassageBreaks.Where(x => x.ActiveLink != null && !x.ActiveLink.IsDeleted && !string.IsNullOrWhiteSpace(x.ActiveLink.LinkId)).ToList();
                if (seaPassageBreaks != null && seaPassageBreaks.Any())
                {
                    List<BreakInPassageLinksViewModel> linkedList = new List<BreakInPassageLinksViewModel>();
                    List<string> woResponse = null;
                    List<string> defectResponse = null;
                    // Each request gets the same de-duplicated LinkIds. For example, breaks
                    // linking A, A and B send [A, B] to both services.
                    var woRequest = SetShipWOActivityLinkRequest(seaPassageBreaks);
                    var defectRequest = SetDefectLinkRequest(seaPassageBreaks);
                    AddIsBusy();
                    try
                    {
                        // The existing current token is used here without being released first,
                        // unlike the save call, which fetches a fresh token.
                        var token = GetCurrentCancellationToken();
                        if (woRequest != null && woRequest.WorkOrderIds != null && woRequest.WorkOrderIds.Any())
                        {
                            woResponse = await VMService.DataService.SSMarineAPI.CheckShipWorkOrderActivityLinkExists(woRequest, token);
                        }
                        if (defectRequest != null && defectRequest.DefectWorkOrderIds != null && defectRequest.DefectWorkOrderIds.Any())
                        {
                            defectResponse = await VMService.DataService.SSMarineAPI.CheckDefectActivityLinkExists(defectRequest, token);
                        }

                    }
                    catch (OperationCanceledException)
                    {
                        //User Cancel Action
                    }
                    finally
                    {
                        // Being in finally keeps the busy count balanced after cancellation or any
                        // other exception.
                        RemoveIsBusy();
                    }
                    // Matching is by exact LinkId string. A response that is still null, because
                    // its call was skipped or cancelled, adds nothing.
                    seaPassageBreaks.ForEach(x =>
                    {
                        if (woResponse != null && woResponse.Any(r => r == x.ActiveLink.LinkId))
                        {
                            linkedList.Add(x.ActiveLink);
                        }
                        if (defectResponse != null && defectResponse.Any(r => r == x.ActiveLink.LinkId))
                        {
                            linkedList.Add(x.ActiveLink);
                        }
                    });
                    if (linkedList != null && linkedList.Any())
                    {
                        // The warning lists the LinkName of every matched link. The returned
                        // LinkIds let the caller drop those breaks from the mapping request.
                        VMService.DialogService.AlertOnUI(MessageType.Warning, $"Break In passage links are not saved. {string.Join(", ", linkedList.Select(x => x.LinkName))} already linked to other activity.");
                        return linkedList.Select(x => x.LinkId).ToList();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the defect check for every given break's LinkId without regard to LinkType. PosId
        /// becomes null when _parameter is null.
        /// </summary>
        private DefectActivityLinkRequest SetDefectLinkRequest(List<SeaPassageBreakViewModel> seaPassageBreaks)
        {
            return new DefectActivityLinkRequest()
            {
                VesId = _vesselId,
                DefectWorkOrderIds = seaPassageBreaks.Select(y => y.ActiveLink.LinkId).Distinct().ToList(),
                PosId = _parameter?.PosId
            };
        }

        /// <summary>
        /// Same shape as the defect request, sent to the work order check with the identical LinkId
        /// list.
        /// </summary>
        private ShipWOActivityLinkRequest SetShipWOActivityLinkRequest(List<SeaPassageBreakViewModel> seaPassageBreaks)
        {
            return new ShipWOActivityLinkRequest()
            {
                VesId = _vesselId,
                WorkOrderIds = seaPassageBreaks.Select(y => y.ActiveLink.LinkId).Distinct().ToList(),
                PosId = _parameter?.PosId
            };
        }

        /// <summary>
        /// The busy flag covers both building the request, which can itself call the server and
        /// show a warning, and the save call. A false or missing result shows nothing. An exception
        /// other than cancellation propagates after the busy flag is removed.
        /// </summary>
        private async Task SaveVesselModuleAssociationMappingAsync(List<SeaPassageBreak> seaPassageBreaks)
        {
            AddIsBusy();
            UpdateResponse<bool> response = null;
            try
            {
                // A null request, or one with no associations, skips the save call, so response
                // stays null and no alert is shown.
                var linkRequest = await GetVesselModuleAssociationRequest(seaPassageBreaks);
                if (linkRequest != null && linkRequest.ModuleAssociations != null && linkRequest.ModuleAssociations.Any())
                {
                    // The current token is released and a new one fetched just before the save, so
                    // the save does not reuse the token taken by the link check.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    response = await VMService.DataService.SSMarineAPI.SaveVesselModuleAssociationMapping(linkRequest, token);
                }


            }
            catch (OperationCanceledException)
            {
                //User Cancel Action
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Links mapped to Break in Passage successfully.");
            }
        }

        /// <summary>
        /// Builds the association list for the saved break entities. It returns null when that list
        /// is null or empty. Otherwise it returns a request that may hold no entries, which the
        /// caller then skips.
        /// </summary>
        private async Task<VesselModuleAssociationRequest> GetVesselModuleAssociationRequest(List<SeaPassageBreak> savedSeaPassageBreakEntityList)
        {
            if (savedSeaPassageBreakEntityList != null && savedSeaPassageBreakEntityList.Any())
            {
                //make view model list
                List<SeaPassageBreakViewModel> seaPassageBreakList = BreakInPassage.SeaPassageBreaks.ToList();

                //Check break is already linked or not
                //if is already linked, then remove from ui list

                VesselModuleAssociationRequest linkRequest = new VesselModuleAssociationRequest()
                {
                    ModuleAssociations = new List<VesModuleAssociationDetail>()
                };

                // Breaks whose ActiveLink clashes are removed only from the local copy, so
                // BreakInPassage itself is unchanged. All mappings for such a break, including its
                // removals and incident links, are left out of this request.
                var linkedItems = await CheckLinkIdAlreadyLinkedAsync();

                if (linkedItems != null && linkedItems.Any())
                {
                    //remove break items from ui list
                    seaPassageBreakList.RemoveAll(x => x.ActiveLink != null && linkedItems.Any(y => y == x.ActiveLink.LinkId));
                }

                // Each saved entity can add up to four entries: a new offhire/incident link, a new
                // work order or defect link, a removed work order or defect link, and a removed
                // incident link. New links are matched by BreakGuid against LinkedItemGuid and
                // count only when they have no VmaId yet. Removed links are matched by SpbId.
                savedSeaPassageBreakEntityList.ForEach(x =>
                {
                    //get new mapping request view model
                    var incidentVM = seaPassageBreakList.FirstOrDefault(y => y.ActiveLink != null && !y.ActiveLink.IsDeleted && string.IsNullOrWhiteSpace(y.ActiveLink.VmaId) && x.BreakGuid == y.LinkedItemGuid && !y.IsDeleted.GetValueOrDefault());
                    // For the offhire case, the offhire/incident must be undeleted and have no
                    // VmaId, and the break itself must not be flagged deleted. A null IsDeleted
                    // counts as not deleted.
                    var offhireVM = seaPassageBreakList.FirstOrDefault(y => y.LinkedOffhireIncident != null && !y.LinkedOffhireIncident.IsDeleted && string.IsNullOrWhiteSpace(y.LinkedOffhireIncident.VmaId) && x.BreakGuid == y.LinkedItemGuid && !y.IsDeleted.GetValueOrDefault());
                    // Offhire entries use the incident's Identifier as SourceId and the saved
                    // entity's SpbId as RelatedId, so the SpbId must already be assigned by the
                    // save.
                    if (offhireVM != null)
                    {
                        var linkVM = new VesModuleAssociationDetail()
                        {
                            VesId = x.VesId,
                            RelatedId = x.SpbId,
                            SourceId = offhireVM.LinkedOffhireIncident.Identifier, //offhire/incident Primary Key
                            SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.BreakInPassage),
                            RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.SeaPassageDetail),
                            AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.IncidentSeapassageBreak),
                        };
                        linkRequest.ModuleAssociations.Add(linkVM);
                    }

                    // Only the first matching break is used for each saved entity, so at most one
                    // new work order or defect entry is added per entity.
                    if (incidentVM != null)
                    {
                        var linkVM = new VesModuleAssociationDetail()
                        {
                            CoyId = _vesselHeaderDetail?.VesselDetail?.CoyId,
                            VesId = x.VesId,
                            RelatedId = x.SpbId,
                            SourceId = incidentVM.ActiveLink.LinkId,
                            RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.SeaPassageDetail),
                        };
                        // LinkType "WO" and "SWO" both map to the work order table. "Defect" maps
                        // to the defect table. Any other value still adds the entry, but with
                        // SourceName and AssociationTypeId left unset.
                        if (incidentVM.ActiveLink.LinkType == "WO" || incidentVM.ActiveLink.LinkType == "SWO")
                        {
                            //Work Order
                            linkVM.SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.WorkOrder);
                            linkVM.AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.WOSeapassageBreak);

                        }
                        else if (incidentVM.ActiveLink.LinkType == "Defect")
                        {
                            //Defect
                            linkVM.SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.Defect);
                            linkVM.AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.DefectSeapassageBreak);
                        }
                        linkRequest.ModuleAssociations.Add(linkVM);
                    }

                    /// Break for removed mapping
                    var exsIncidentVm = seaPassageBreakList.FirstOrDefault(y => (y.ActiveLink != null && y.ActiveLink.IsDeleted && !string.IsNullOrWhiteSpace(y.ActiveLink.VmaId)
                    || (y.Links != null && y.Links.Any(l => l.IsDeleted && !string.IsNullOrWhiteSpace(l.VmaId)))) && x.SpbId == y.SpbId);

                    // Only the first break with a matching SpbId is taken, and only one removed
                    // link from it. For example, two deleted links with VmaIds on one break
                    // produce a single entry in this save.
                    if (exsIncidentVm != null)
                    {
                        // The first removed entry in the Links list with a VmaId is used;
                        // otherwise the ActiveLink is used. IsDeleted is copied from whichever
                        // link is chosen.
                        var link = exsIncidentVm.Links?.FirstOrDefault(e => e.IsDeleted && !string.IsNullOrWhiteSpace(e.VmaId)) ?? exsIncidentVm.ActiveLink;
                        if (link != null)
                        {
                            // The removal entry keeps the link's existing VmaId and copies
                            // IsDeleted from the chosen link. CoyId comes from the vessel header
                            // and may be null.
                            var linkVM = new VesModuleAssociationDetail()
                            {
                                VmaId = link.VmaId,
                                CoyId = _vesselHeaderDetail?.VesselDetail?.CoyId,
                                VesId = x.VesId,
                                RelatedId = x.SpbId,
                                SourceId = link.LinkId,
                                RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.SeaPassageDetail),
                                IsDeleted = link.IsDeleted
                            };
                            // Uses the same LinkType rules as new links. An unknown type leaves
                            // SourceName and AssociationTypeId unset.
                            if (link.LinkType == "WO" || link.LinkType == "SWO")
                            {
                                //Work Order
                                linkVM.SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.WorkOrder);
                                linkVM.AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.WOSeapassageBreak);
                            }
                            else if (link.LinkType == "Defect")
                            {
                                //Defect
                                linkVM.SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.Defect);
                                linkVM.AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.DefectSeapassageBreak);
                            }
                            linkRequest.ModuleAssociations.Add(linkVM);
                        }
                    }

                    /// Break In Passage for removed mapping
                    var exsIncidentVmosh = seaPassageBreakList.FirstOrDefault(y => ((y.AlreadyLinekedIncident != null && y.AlreadyLinekedIncident.IsDeleted) ||
                    (y.LinkedOffhireIncident != null && y.LinkedOffhireIncident.IsDeleted)) && x.SpbId == y.SpbId);

                    // AlreadyLinekedIncident takes priority whenever it is non-null, even when
                    // only LinkedOffhireIncident is deleted. Its own IsDeleted, VmaId,
                    // AssociationRelatedId and Identifier are then copied. RelatedId here comes
                    // from AssociationRelatedId, not from the saved entity.
                    if (exsIncidentVmosh != null)
                    {
                        var linkVM = new VesModuleAssociationDetail() { VesId = x.VesId, SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.BreakInPassage), RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.SeaPassageDetail), AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.IncidentSeapassageBreak) };
                        if (linkVM != null)
                        {
                            if (exsIncidentVmosh.AlreadyLinekedIncident != null)
                            {
                                linkVM.IsDeleted = exsIncidentVmosh.AlreadyLinekedIncident.IsDeleted;
                                linkVM.VmaId = exsIncidentVmosh.AlreadyLinekedIncident.VmaId;
                                linkVM.RelatedId = exsIncidentVmosh.AlreadyLinekedIncident.AssociationRelatedId;
                                linkVM.SourceId = exsIncidentVmosh.AlreadyLinekedIncident.Identifier;
                            }
                            else if (exsIncidentVmosh.LinkedOffhireIncident != null)
                            {
                                linkVM.IsDeleted = exsIncidentVmosh.LinkedOffhireIncident.IsDeleted;
                                linkVM.VmaId = exsIncidentVmosh.LinkedOffhireIncident.VmaId;
                                linkVM.RelatedId = exsIncidentVmosh.LinkedOffhireIncident.AssociationRelatedId;
                                linkVM.SourceId = exsIncidentVmosh.LinkedOffhireIncident.Identifier;
                            }
                        }

                        linkRequest.ModuleAssociations.Add(linkVM);
                    }


                });
                // All entries built in the loop are returned together, so the caller sends new
                // mappings and removals in a single save call.
                return linkRequest;
            }

            return null;
        }

        /// <summary>
        /// Requires _parameter to be set, since OnSaveAction is read without a null check. Dirty
        /// flags are cleared, listeners and the save callback are notified, and only then is the
        /// view closed.
        /// </summary>
        private void ClosingActions()
        {
            ClearAllIsDirty();

            // The payload is null; only recipients registered for the "RefreshSeaPassage" token
            // receive it.
            Messenger.Default.Send<string>(null, "RefreshSeaPassage");
            if (_parameter.OnSaveAction != null)
            {
                _parameter.OnSaveAction();
            }

            if (NavigationContext != null)
            {
                // The dirty state is cleared on this view's navigation context and, if present, on
                // its parent as well, before CloseAfterSave runs.
                NavigationContext.ClearIsDirty();

                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            CloseAfterSave();
        }

        /// <summary>
        /// Runs in a fixed order: update later events, refresh pending review (only when the view
        /// was opened from awaiting review and a callback exists), then close. The busy flag covers
        /// the first two steps and is released before ClosingActions.
        /// </summary>
        private async Task OnSaveExecutedActions(NoonReportDetails response)
        {
            AddIsBusy();
            await UpdateFutureEventsForSeaPassageAsync(response);
            if (_parameter != null && _parameter.IsFromAwaitingReview && _parameter.RefreshPendingReview != null)
            {
                _parameter.RefreshPendingReview();
            }
            RemoveIsBusy();
            ClosingActions();
        }

        /// <summary>
        /// The response only decides whether the call is made. The request itself is built from the
        /// vessel, position and passage ids in _parameter. A cancelled or false result shows no
        /// message.
        /// </summary>
        private async Task UpdateFutureEventsForSeaPassageAsync(NoonReportDetails response)
        {
            ReleaseCurrentCancelationToken();
            // Any earlier token is released, and a new one is created for this update call.
            var token = CreateCurrentCancelationToken();
            bool result = false;
            if (response != null)
            {
                UpdateFutureEventsForSeaPassageRequest request = new UpdateFutureEventsForSeaPassageRequest()
                {
                    VesselId = _parameter.VesselId,
                    PosId = _parameter.PosId,
                    SpaId = _parameter.SpaId
                };
                try
                {
                    result = await VMService.DataService.SSMarineVoyageReportingAPI.UpdateFutureEventsForSeaPassage(request, token);
                }
                catch (OperationCanceledException)
                {
                    //User Cancel Action
                }
                //On Save 
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Events updated successfully");
                }
            }
        }

        /// <summary>
        /// On success, stores the response and its SpaDate in _previousSeaPassageDetails and
        /// _lastEventDate. After cancellation or a null response, both fields keep their earlier
        /// values.
        /// </summary>
        private async Task SetPreviousNoonReportDetailAsync(string spaId, string posId, string vesId, CancellationToken token)
        {
            PreviousSeaPassageDetails response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPreviousNoonReportDetail(new Framework.Common.Model.VesselDetails.GetPreviousNoonReportDetailRequest() { SpaId = spaId, PosId = posId, VesId = vesId}, token);
            }
            catch (OperationCanceledException)
            {
                //User Cancel Action
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                _previousSeaPassageDetails = response;
                _lastEventDate = response.SpaDate;
            }
        }

        /// <summary>
        /// Sums the cell values of columns whose ConsumptionId equals the TotalConsumed key, across
        /// all fuel consumption rows. It returns -1 when there are no rows. If rows exist but none
        /// has a matching column, it returns 0.
        /// </summary>
        float GetTotalFuelRobConsumtion()
        {
            if(FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any())
            {
                double total = 0;
                FuelROB.FuelConsumptions.Where(obj => obj.Columns != null && obj.Columns.Any()).ToList()
                    .ForEach(obj => 
                    {
                        // A null CellValue counts as 0. For example, two rows with TotalConsumed
                        // cells of 3.5 and 1.25 give 4.75, and a third row holding null leaves it
                        // at 4.75.
                        total = total + obj.Columns.Where(x => x.ConsumptionId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalConsumed)).Sum(x => Convert.ToDouble(x.CellValue ?? 0));
                    });
                return (float)total;
            }
            // -1 marks that no fuel consumption data was available, as distinct from a real total
            // of 0.
            return -1;
        }
    }
}
