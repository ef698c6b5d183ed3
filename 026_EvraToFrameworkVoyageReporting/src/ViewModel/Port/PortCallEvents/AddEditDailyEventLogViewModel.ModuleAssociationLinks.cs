/*
 * Turns the break-in-passage entries of a port-call daily event log into a vessel module
 * association request. The request records new, removed and off-hire links between saved port
 * breaks and work orders, defects or incident reports. Before the request is built, the active
 * links are checked against the ship work order and defect services. Any link already tied to
 * another activity is reported to the user and left out. The helper methods also wire the break
 * collection to this view model, supplying vessel and POS ids, the event date and fuel totals for
 * the voyage break consumption row.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public partial class AddEditDailyEventLogViewModel : BaseNavigationViewModel
    {
        #region methods

        /// <summary>
        /// Returns null when no saved breaks are given; otherwise it returns a request whose list
        /// may be empty. Each saved entity can add up to four details: a new off-hire link, a new
        /// work order or defect link, one removed link and one removed off-hire link. New links are
        /// matched to their view model by BreakGuid against LinkedItemGuid, and removals by PpbId.
        /// </summary>
        private async Task<VesselModuleAssociationRequest> GetVesselModuleAssociationRequest(List<POSPortBreak> savedSeaPassageBreakEntityList)
        {
            if (savedSeaPassageBreakEntityList != null && savedSeaPassageBreakEntityList.Any())
            {
                // ToList makes a separate list, so the filtering below leaves the bound PortBreaks
                // collection unchanged.
                List<POSPortBreakViewModel> seaPassageBreakList = this.BreakInPassage.PortBreaks.ToList();
                VesselModuleAssociationRequest linkRequest = new VesselModuleAssociationRequest() { ModuleAssociations = new List<VesModuleAssociationDetail>() };
                // Calls the services and, if any links are already taken, shows the error alert
                // before any detail is built.
                var linkedItems = await CheckLinkIdAlreadyLinkedAsync();
                if (linkedItems != null && linkedItems.Any())
                {
                    // Drops every break whose active link id was reported as already linked, so
                    // that break adds no detail of any kind below, not even removals or off-hire
                    // entries.
                    seaPassageBreakList.RemoveAll(x => x.ActiveLink != null && linkedItems.Any(y => y == x.ActiveLink.LinkId));
                }

                savedSeaPassageBreakEntityList.ForEach(x =>
                {
                    // A new link is one that is not deleted and has no VmaId yet, on a break that
                    // is not itself deleted; a null IsDeleted on the break counts as not deleted.
                    POSPortBreakViewModel regularLinks = seaPassageBreakList.FirstOrDefault(y => y.ActiveLink != null && !y.ActiveLink.IsDeleted && string.IsNullOrWhiteSpace(y.ActiveLink.VmaId) && x.BreakGuid == y.LinkedItemGuid && !y.IsDeleted.GetValueOrDefault());
                    POSPortBreakViewModel linkedOffHireIncidents = seaPassageBreakList.FirstOrDefault(y => y.LinkedOffhireIncident != null && !y.LinkedOffhireIncident.IsDeleted && string.IsNullOrWhiteSpace(y.LinkedOffhireIncident.VmaId) && x.BreakGuid == y.LinkedItemGuid && !y.IsDeleted.GetValueOrDefault());

                    // Off-hire details carry no CoyId, unlike the work order and defect details
                    // below.
                    if (linkedOffHireIncidents != null)
                    {
                        VesModuleAssociationDetail vesAssOHI = new VesModuleAssociationDetail()
                        {
                            VesId = x.VesId,
                            RelatedId = x.PpbId,
                            SourceId = linkedOffHireIncidents.LinkedOffhireIncident.Identifier,
                            SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.tTSIncidentReporting),
                            RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.tPortPOSBreaks),
                            AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.OffHireTriggeredNotification)
                        };
                        linkRequest.ModuleAssociations.Add(vesAssOHI);
                    }
                    if (regularLinks != null)
                    {
                        // CoyId comes from the vessel header when it is loaded and is null
                        // otherwise; RelatedId ties the detail to the saved break's PpbId.
                        VesModuleAssociationDetail vesDetail = new VesModuleAssociationDetail()
                        {
                            CoyId = _vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null ? _vesselHeaderDetail.VesselDetail.CoyId : null,
                            VesId = x.VesId,
                            RelatedId = x.PpbId,
                            SourceId = regularLinks.ActiveLink.LinkId,
                            RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.tPortPOSBreaks)
                        };
                        // Link types other than WO, SWO and Defect leave SourceName and
                        // AssociationTypeId unset, but the detail is still added.
                        if (regularLinks.ActiveLink.LinkType == "WO" || regularLinks.ActiveLink.LinkType == "SWO")
                        {
                            vesDetail.SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.tShipWorkOrders);
                            vesDetail.AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.ShipWorkOrders);
                        }
                        else if (regularLinks.ActiveLink.LinkType == "Defect")
                        {
                            vesDetail.SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.tWODefects);
                            vesDetail.AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.WorkOrderDefects);
                        }
                        linkRequest.ModuleAssociations.Add(vesDetail);
                    }
                    
                    // A removal is a link that already has a VmaId and is now marked deleted,
                    // either as the active link or in the Links list. Only the first matching
                    // break is taken, so at most one removed link is sent per saved break.
                    POSPortBreakViewModel saveOrModifyAlreadyLinkedIncidents = seaPassageBreakList.FirstOrDefault(y => ((y.ActiveLink != null && y.ActiveLink.IsDeleted && !string.IsNullOrWhiteSpace(y.ActiveLink.VmaId)) || (y.Links != null && y.Links.Any(l => l.IsDeleted && !string.IsNullOrWhiteSpace(l.VmaId)))) && x.PpbId == y.PpbId);
                    if (saveOrModifyAlreadyLinkedIncidents != null)
                    {
                        // When the break has a Links list, the first deleted entry with a VmaId is
                        // used. The active link is used only when Links holds no such entry.
                        BreakInPassageLinksViewModel allreadyLinkedInc = saveOrModifyAlreadyLinkedIncidents.Links != null && saveOrModifyAlreadyLinkedIncidents.Links.Any(e => e.IsDeleted && !string.IsNullOrWhiteSpace(e.VmaId)) ? saveOrModifyAlreadyLinkedIncidents.Links.First(e => e.IsDeleted && !string.IsNullOrWhiteSpace(e.VmaId)) : saveOrModifyAlreadyLinkedIncidents.ActiveLink;
                        if (allreadyLinkedInc != null)
                        {
                            // VmaId identifies the stored association to change. IsDeleted is
                            // always true here, because both branches of the selection require a
                            // deleted link.
                            VesModuleAssociationDetail vesAssLinked = new VesModuleAssociationDetail()
                            {
                                VmaId = allreadyLinkedInc.VmaId,
                                CoyId = _vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null ? _vesselHeaderDetail.VesselDetail.CoyId : null,
                                VesId = x.VesId,
                                RelatedId = x.PpbId,
                                SourceId = allreadyLinkedInc.LinkId,
                                RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.tPortPOSBreaks),
                                IsDeleted = allreadyLinkedInc.IsDeleted
                            };
                            if (allreadyLinkedInc.LinkType == "WO" || allreadyLinkedInc.LinkType == "SWO")
                            {
                                vesAssLinked.SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.tShipWorkOrders);
                                vesAssLinked.AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.ShipWorkOrders);
                            }
                            else if (allreadyLinkedInc.LinkType == "Defect")
                            {
                                vesAssLinked.SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.tWODefects);
                                vesAssLinked.AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.WorkOrderDefects);
                            }
                            linkRequest.ModuleAssociations.Add(vesAssLinked);
                        }
                    }

                    // Matches a break whose stored or linked off-hire incident is marked deleted;
                    // unlike the removal above, no VmaId is required.
                    POSPortBreakViewModel existingOffhireIncidentLink = seaPassageBreakList.FirstOrDefault(y => ((y.AlreadyLinekedIncident != null && y.AlreadyLinekedIncident.IsDeleted) || (y.LinkedOffhireIncident != null && y.LinkedOffhireIncident.IsDeleted)) && x.PpbId == y.PpbId);
                    if (existingOffhireIncidentLink != null)
                    {
                        VesModuleAssociationDetail offHireLink = new VesModuleAssociationDetail()
                        {
                            VesId = x.VesId,
                            SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.tTSIncidentReporting),
                            RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.tPortPOSBreaks),
                            AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.OffHireTriggeredNotification),
                        };
                        if (offHireLink != null)
                        {
                            // AlreadyLinekedIncident takes priority whenever it is non-null, even
                            // when only LinkedOffhireIncident is the deleted one. RelatedId comes
                            // from the incident's AssociationRelatedId rather than from the saved
                            // entity's PpbId.
                            if (existingOffhireIncidentLink.AlreadyLinekedIncident != null)
                            {
                                offHireLink.IsDeleted = existingOffhireIncidentLink.AlreadyLinekedIncident.IsDeleted;
                                offHireLink.VmaId = existingOffhireIncidentLink.AlreadyLinekedIncident.VmaId;
                                offHireLink.RelatedId = existingOffhireIncidentLink.AlreadyLinekedIncident.AssociationRelatedId;
                                offHireLink.SourceId = existingOffhireIncidentLink.AlreadyLinekedIncident.Identifier;
                            }
                            else if (existingOffhireIncidentLink.LinkedOffhireIncident != null)
                            {
                                offHireLink.IsDeleted = existingOffhireIncidentLink.LinkedOffhireIncident.IsDeleted;
                                offHireLink.VmaId = existingOffhireIncidentLink.LinkedOffhireIncident.VmaId;
                                offHireLink.RelatedId = existingOffhireIncidentLink.LinkedOffhireIncident.AssociationRelatedId;
                                offHireLink.SourceId = existingOffhireIncidentLink.LinkedOffhireIncident.Identifier;
                            }
                        }
                        linkRequest.ModuleAssociations.Add(offHireLink);
                    }
                });
                return linkRequest;
            }
            return null;
        }

        /// <summary>
        /// Returns the ids of active links that the work order or defect service reports as already
        /// linked elsewhere. Returns null when none are, when there are no breaks, or when the
        /// calls are cancelled. Every id is sent to both services.
        /// </summary>
        private async Task<List<string>> CheckLinkIdAlreadyLinkedAsync()
        {
            if (BreakInPassage != null && BreakInPassage.PortBreaks != null && BreakInPassage.PortBreaks.Any())
            {
                // Only non-deleted active links that have an id are checked; this filter also
                // guarantees that ActiveLink is non-null in every lambda below.
                List<POSPortBreakViewModel> seaPassageBreaks = BreakInPassage.PortBreaks.Where(x => x.ActiveLink != null && !x.ActiveLink.IsDeleted && !string.IsNullOrWhiteSpace(x.ActiveLink.LinkId)).ToList();
                if (seaPassageBreaks != null && seaPassageBreaks.Any())
                {
                    List<BreakInPassageLinksViewModel> linkedList = new List<BreakInPassageLinksViewModel>();
                    List<string> woResponse = null;
                    List<string> defectResponse = null;
                    // Both requests carry the same distinct id list; for example, breaks linked to
                    // A, B and A send [A, B] to each service.
                    var woRequest = SetShipWOActivityLinkRequest(seaPassageBreaks);
                    var defectRequest = SetDefectLinkRequest(seaPassageBreaks);

                    // RemoveIsBusy runs in finally, so the busy state clears on success, on
                    // cancellation or on any other exception. A cancellation is swallowed and
                    // leaves the responses null. Other exceptions propagate after the finally
                    // block.
                    AddIsBusy();
                    try
                    {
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
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }

                    // A break's link is added once for each response that lists its id, so it can
                    // appear twice when both services list it. Breaks sharing an id each add their
                    // own entry.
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
                        // The alert names every entry, duplicates included, and the returned ids
                        // match those entries one for one.
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Break In passage links are not saved. {0} already linked to other activity.", string.Join(", ", linkedList.Select(x => x.LinkName))));
                        return linkedList.Select(x => x.LinkId).ToList();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Needs every break to have a non-null ActiveLink, which the caller's filter ensures.
        /// </summary>
        private DefectActivityLinkRequest SetDefectLinkRequest(List<POSPortBreakViewModel> seaPassageBreaks)
        {
            return new DefectActivityLinkRequest()
            {
                VesId = _vesselId,
                DefectWorkOrderIds = seaPassageBreaks.Select(y => y.ActiveLink.LinkId).Distinct().ToList(),
                PosId = _posId
            };
        }

        /// <summary>
        /// Same shape as the defect request: vessel id, POS id and the distinct link ids.
        /// </summary>
        private ShipWOActivityLinkRequest SetShipWOActivityLinkRequest(List<POSPortBreakViewModel> seaPassageBreaks)
        {
            return new ShipWOActivityLinkRequest()
            {
                VesId = _vesselId,
                WorkOrderIds = seaPassageBreaks.Select(y => y.ActiveLink.LinkId).Distinct().ToList(),
                PosId = _posId
            };
        }

        /// <summary>
        /// Does nothing when there is no break collection. Each call subscribes both handlers
        /// again, so a second call on the same collection would make each handler run twice per
        /// event.
        /// </summary>
        private void SetAndBindSharedProperty()
        {
            if (BreakInPassage != null && BreakInPassage.PortBreaks != null)
            {
                BreakInPassage.PortBreaks.PosId = _posId;
                BreakInPassage.PortBreaks.VesId = _vesselId;
                BreakInPassage.PortBreaks.VesName = VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null ? VesselHeaderDetail.VesselDetail.Name : null;
                // GetCurrentDate lets the collection ask this view model for the event's from
                // date; OnFuelValuesChanged pushes fuel totals back into FuelConsumptions.
                BreakInPassage.PortBreaks.GetCurrentDate += OnGetCurrentDate;
                BreakInPassage.PortBreaks.OnFuelValuesChanged += SeaPassageBreaksFuelConsumptionChanged;
                BreakInPassage.PortBreaks.SetActionsEvents();
            }
        }

        /// <summary>
        /// Overwrites, rather than adds to, the voyage break consumption cell for the changed fuel
        /// type, using the total across all breaks. Nothing changes when there is no such row or
        /// when the row has no column for fuel.PlkId.
        /// </summary>
        private void SeaPassageBreaksFuelConsumptionChanged(BunkeringFuelAdditionalColumn fuel)
        {
            if (FuelConsumptions != null && FuelConsumptions != null && FuelConsumptions.Any() && BreakInPassage != null && BreakInPassage.PortBreaks != null && fuel != null)
            {
                IEnumerable<IGrouping<string, POSPortBreakAttributeData>> groupedData = BreakInPassage.PortBreaks.GetFuelGroupedCellData();
                FuelROBEditableItem fuelConsumption = FuelConsumptions.Where(x => x.ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.VoyageBreakConsumption)).FirstOrDefault();
                if (fuelConsumption != null && fuelConsumption.Columns.Any(x => x.FuelTypeId == fuel.PlkId) && groupedData != null)
                {
                    FuelRobAdditionalColumn colum = fuelConsumption.Columns.FirstOrDefault(x => x.FuelTypeId == fuel.PlkId);
                    // Null values count as zero and a missing group gives 0; for example, a group
                    // with values 10.5, null and 4 sets the cell to 14.5.
                    decimal sum = ((groupedData != null && groupedData.Any(x => x.Key == fuel.PlkId)) ? groupedData.FirstOrDefault(x => x.Key == fuel.PlkId) : null)?.Sum(x => x.PbaValue.GetValueOrDefault()) ?? 0;
                    colum.CellValue = sum;
                }
            }
        }

        /// <summary>
        /// Returns null until the port event details are loaded.
        /// </summary>
        private DateTime? OnGetCurrentDate()
        {
            return _portEventDetails == null ? null : (DateTime?)_portEventDetails.FromDate;
        }

        #endregion
    }
}
