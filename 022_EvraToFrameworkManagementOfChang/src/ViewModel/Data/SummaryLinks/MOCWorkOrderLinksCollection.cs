/*
 * Supplies a change's work order links to the shared links collection: one service query for work
 * orders linked to the change itself, and one for those linked to any of its tasks, both mapped
 * into row view models. AddItemToDuplicates records on a single row each source a work order is
 * linked through. Those records decide which work orders go to the link dialog and which
 * associations are deleted on unlink. A bool message sent with this collection's ID as its token
 * reloads the list, and the same ID goes to the link dialog as its ParentId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Messaging;

using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using MarineVesModuleAssociationDetail = EvraTo.Framework.Common.Model.Marine.VesModuleAssociationDetail;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data.SummaryLinks
{
    /// <summary>
    /// Lists the work orders linked to a change and to its tasks, and opens the dialog to link more
    /// or unlink existing ones.
    /// </summary>
    public class MOCWorkOrderLinksCollection : MOCLinksCollection<LinkedWorkOrderDetailViewModel>
    {
        /// <summary>
        /// Used only as the link dialog's VesselName entry.
        /// </summary>
        private string _vesselName;

        public MOCWorkOrderLinksCollection(INavigationContext context, string modId, string vesId, string vesselName, List<MOCLinksDetail> taskIds,
            string nameOfChange, bool canAddLinks, bool canUnlinkLinks) : base(context, canAddLinks, canUnlinkLinks)
        {
            ModId = modId;
            NameOfChange = nameOfChange;
            VesId = vesId;
            TaskIds = taskIds;
            _vesselName = vesselName;
            // The registration is keyed by ID, so only messages sent with that token refresh this
            // collection; Cleanup removes it again.
            Messenger.Default.Register<bool>(this, ID, RefreshList);
        }

        #region Overrides

        /// <summary>
        /// Queries links whose source is the change itself: MOC as the source table, ModId as the
        /// source and PPM work orders as the related table.
        /// </summary>
        protected override Task<List<LinkedWorkOrderDetailViewModel>> GetMOCLinks(CancellationToken token)
        {
            return GetLinks(new LinkedModuleDetailRequest
            {
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MocWorkOrder),
                RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.PPMWorkOrder),
                SourceId = ModId,
                SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOC),
                VesselId = VesId
            }, token);
        }

        protected override async Task<List<LinkedWorkOrderDetailViewModel>> GetMOCTaskLinks(CancellationToken token)
        {
            // Without tasks no query is made, and null stands for no task links.
            if (TaskIds == null || !TaskIds.Any()) return null;
            // All task ids go in one request through SourceIds, so each returned link's SourceId
            // tells which task it came through.
            return await GetLinks(new LinkedModuleDetailRequest
            {
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MocTaskWorkOrder),
                RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.PPMWorkOrder),
                SourceIds = TaskIds.Select(x => x.SourceId).ToList(),
                SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOCTask),
                VesselId = VesId
            }, token);
        }

        protected override LinkedWorkOrderDetailViewModel SamePkExists(LinkedWorkOrderDetailViewModel item)
        {
            // Work orders count as duplicates by WorkOrderId alone, whichever change or task they
            // are linked through; a null Items or a null item gives null.
            return Items != null && item != null ? Items.FirstOrDefault(x => x.WorkOrderId == item.WorkOrderId) : null;
        }

        /// <summary>
        /// Appends one source record per link. For example, a work order linked to the change and
        /// to task T1 ends with two records: the change (SourceId ModId, named after the change,
        /// IsTask false) and T1 (its name taken from TaskIds, IsTask true).
        /// </summary>
        protected override void AddItemToDuplicates(LinkedWorkOrderDetailViewModel item, LinkedWorkOrderDetailViewModel link, bool isTask)
        {
            if (item == null) return;
            if (item.DuplicateLinks == null) item.DuplicateLinks = new List<MOCLinksDetail>();
            if (!isTask)
            {
                item.DuplicateLinks.Add(new MOCLinksDetail { SourceId = ModId, SourceName = NameOfChange, VmaId = item.VmaId, IsTask = false });
            }
            else if (TaskIds != null && TaskIds.Any())
            {
                // The incoming link, when given, supplies the task source and its association id;
                // otherwise the row itself does.
                var source = link ?? item;
                MOCLinksDetail i = TaskIds.FirstOrDefault(x => x.SourceId == source.SourceId);
                item.DuplicateLinks.Add(new MOCLinksDetail { SourceId = i.SourceId, SourceName = i.SourceName, VmaId = source.VmaId, IsTask = true });
            }
        }

        protected override void NavigateToLinkDialog()
        {
            // ID goes out as ParentId, matching the message token this collection listens on.
            VMService.ModuleNavigationService.Common.NavigateLinkWorkOrdersDialog(NavigationContext, new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "VesselId", VesId },
                { "VesselName", _vesselName },
                { "IsFinalSave", true },
                { "VesModuleAssociation", new VesModuleAssociationDetail
                    {
                        AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MocWorkOrder),
                        RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.PPMWorkOrder),
                        SourceId = ModId,
                        SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOC),
                        VesId = VesId,
                    } },
                // Only work orders linked to the change itself, not those linked only through tasks.
                { "LinkedWorkOrders", Items != null && Items.Any() ?
                    Items.Where(x => x.DuplicateLinks != null && x.DuplicateLinks.Any(d => d.SourceId == ModId)).Select(x => x.WorkOrderId).ToList() : null }
            });
        }

        protected override VesselModuleAssociationRequest GetUnlinkRequest(LinkedWorkOrderDetailViewModel workOrder)
        {
            // Every recorded link becomes a deleted association, so the work order leaves the
            // change and every task at once.
            if (workOrder.DuplicateLinks == null || !workOrder.DuplicateLinks.Any()) return null;
            // For the two-record example above this yields two deletions, each with its own VmaId:
            // one MocWorkOrder association from the MOC source and one MocTaskWorkOrder
            // association from task T1.
            return new VesselModuleAssociationRequest
            {
                SourcePkId = ModId,
                ModuleAssociations = workOrder.DuplicateLinks.Select(x => new MarineVesModuleAssociationDetail
                {
                    VesId = VesId,
                    VmaId = x.VmaId,
                    AssociationTypeId = EnumsHelper.GetKeyValue(x.IsTask ? VesselModuleAssociationType.MocTaskWorkOrder : VesselModuleAssociationType.MocWorkOrder),
                    RelatedId = workOrder.WorkOrderId,
                    SourceId = x.SourceId,
                    SourceName = EnumsHelper.GetKeyValue(x.IsTask ? VesselModuleAssociationTable.MOCTask : VesselModuleAssociationTable.MOC),
                    RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.PPMWorkOrder),
                    IsDeleted = true
                }).ToList()
            };
        }

        public override void Cleanup()
        {
            // Unregistering before the base cleanup means later messages on this ID no longer
            // reach a cleaned-up collection.
            Messenger.Default.Unregister<bool>(this, ID, RefreshList);
            base.Cleanup();
        }

        #endregion Overrides

        #region Private Methods

        /// <summary>
        /// Shared by both queries. A cancelled request and an empty result both come back as null
        /// rather than an empty list; each row is tagged with the vessel and marked as a link.
        /// </summary>
        private async Task<List<LinkedWorkOrderDetailViewModel>> GetLinks(LinkedModuleDetailRequest request, CancellationToken token)
        {
            List<LinkedWorkOrderDetail> result = null;
            try
            {
                result = await VMService.DataService.VesselPMSService.GetLinkedWorkOrders(request, token);
            }
            catch (OperationCanceledException) { }

            return result != null && result.Any()
                ? result.Select(wo => new LinkedWorkOrderDetailViewModel(wo, NavigationContext) { VesselId = VesId, IsLink = true }).ToList()
                : null;
        }

        private void RefreshList(bool obj)
        {
            // The bool payload is ignored, so true and false both reload.
            Refresh();
        }

        #endregion Private Methods
    }
}
