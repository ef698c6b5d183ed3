/*
 * Loads the requisition orders linked to a management-of-change record and lets the user link or
 * unlink them. One load covers orders linked to the change itself and a second covers orders
 * linked through the change's tasks. Both loads use GetLinkedOrdersForMOC and wrap each order as a
 * view model. Orders are matched by OrderId, and each source an order is linked through is
 * recorded in its DuplicateLinks. Those records drive both the unlink request and the list of
 * already-linked orders passed to the link dialog. A bool message keyed by the collection's ID
 * triggers a refresh; it is registered in the constructor and removed in Cleanup.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using VesModuleAssociationDetail = EvraTo.Framework.Common.Model.Marine.VesModuleAssociationDetail;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data.SummaryLinks
{
    public class MOCRequisitionLinksCollection : MOCLinksCollection<LinkedOrderRequisitionDetailViewModel>
    {
        #region Private Memebrs
        /// <summary>
        /// Used only when building the link dialog's parameters.
        /// </summary>
        private string _vesselName;
        #endregion
        #region Constructor
        public MOCRequisitionLinksCollection(INavigationContext context, string modId, string vesId, string vesselName, List<MOCLinksDetail> taskIds, string nameOfChange, bool canAddLinks, bool canUnlinkLinks)
            : base(context, canAddLinks, canUnlinkLinks)
        {
            ModId = modId;
            VesId = vesId;
            _vesselName = vesselName;
            TaskIds = taskIds;
            NameOfChange = nameOfChange;
            // Any bool message sent with this collection's ID as token reloads the list, and the
            // bool value is ignored. The registration must be removed in Cleanup or the handler
            // stays attached.
            Messenger.Default.Register<bool>(this, base.ID, RefreshList);
        }
        #endregion
        #region Inherited Methods
        protected async override Task<List<LinkedOrderRequisitionDetailViewModel>> GetMOCLinks(CancellationToken token)
        {
            // Direct links: the change's ModId is the source, with the Requisition association
            // type and the requisition order table as source name.
            var request = new LinkedModuleDetailRequest
            {
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.Requisition),
                RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.ManagementOfChange),
                SourceId = this.ModId,
                SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.RequisitionOrder),
                VesselId = VesId,
            };
            List<LinkedOrderRequisitionDetail> result = null;
            // A cancelled request leaves result null, so the method returns null. Other exceptions
            // are not caught.
            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.GetLinkedOrdersForMOC(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            // A null or empty result yields null rather than an empty list.
            if (result != null && result.Any())
            {
                // Each order is stamped with the collection's vessel and flagged as a link.
                return result.Select(wo => new LinkedOrderRequisitionDetailViewModel(wo, this.NavigationContext) { VesselId = VesId, IsLink = true }).ToList();
            }
            return null;
        }
        protected async override Task<List<LinkedOrderRequisitionDetailViewModel>> GetMOCTaskLinks(CancellationToken token)
        {
            // With no task ids, no service call is made and null is returned.
            if (this.TaskIds != null && this.TaskIds.Any())
            {
                // One request covers all tasks at once: every task's SourceId is sent together,
                // with the Task association type and the task master table as source name.
                var request = new LinkedModuleDetailRequest
                {
                    AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.Task),
                    RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.ManagementOfChange),
                    SourceIds = TaskIds.Select(x => x.SourceId).ToList(),
                    SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.TaskMaster),
                    VesselId = VesId,
                };
                List<LinkedOrderRequisitionDetail> result = null;
                try
                {
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.GetLinkedOrdersForMOC(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                // As with direct links, an empty or null result gives null.
                if (result != null && result.Any())
                {
                    return result.Select(wo => new LinkedOrderRequisitionDetailViewModel(wo, this.NavigationContext) { VesselId = VesId, IsLink = true }).ToList();
                }
                
                return null;
            }
            return null;
        }
        protected override LinkedOrderRequisitionDetailViewModel SamePkExists(LinkedOrderRequisitionDetailViewModel item)
        {
            // Orders are treated as the same when their OrderId matches, and the first existing
            // item wins. Null is returned when Items is empty or item is null.
            if (Items != null && Items.Any() && item != null)
                return Items.FirstOrDefault(x => x.OrderId == item.OrderId);
            return null;
        }

        /// <summary>
        /// Records one more source through which an existing order is linked, so that unlinking can
        /// remove every association.
        /// </summary>
        protected override void AddItemToDuplicates(LinkedOrderRequisitionDetailViewModel item, LinkedOrderRequisitionDetailViewModel link, bool isTask)
        {
            if (item != null)
            {
                // The list is created on first use.
                if (item.DuplicateLinks == null)
                    item.DuplicateLinks = new List<MOCLinksDetail>();
                // A direct link records the change itself, with its ModId, NameOfChange and the
                // item's VmaId.
                if (!isTask && item != null)
                    item.DuplicateLinks.Add(new MOCLinksDetail { SourceId = this.ModId, SourceName = NameOfChange, VmaId = item.VmaId, IsTask = false });
                else if (this.TaskIds != null && this.TaskIds.Any() && isTask)
                {
                    var i = new MOCLinksDetail();
                    // When a second copy of the order is given, its SourceId and VmaId describe
                    // the task association being recorded. Otherwise the item's own values are
                    // used.
                    if (link != null)
                    {
                        // The matching task entry supplies the task's display name. The VmaId
                        // comes from the link because that association belongs to the link.
                        i = this.TaskIds.FirstOrDefault(x => x.SourceId == link.SourceId);
                        item.DuplicateLinks.Add(new MOCLinksDetail { SourceId = i.SourceId, SourceName = i.SourceName, VmaId = link.VmaId, IsTask = true });
                    }
                    else
                    {
                        i = this.TaskIds.FirstOrDefault(x => x.SourceId == item.SourceId);
                        item.DuplicateLinks.Add(new MOCLinksDetail { SourceId = i.SourceId, SourceName = i.SourceName, VmaId = item.VmaId, IsTask = true });
                    }
                }
            }
        }
        protected override void NavigateToLinkDialog()
        {
            VMService.ModuleNavigationService.Common.NavigateLinkVesselRequisitionDialog(this.NavigationContext, GetRequisitionParameters());
        }
        /// <summary>
        /// No action is taken for this collection.
        /// </summary>
        protected override void NavigateToLinkModule()
        {
        }
        protected override VesselModuleAssociationRequest GetUnlinkRequest(LinkedOrderRequisitionDetailViewModel order)
        {
            // Without recorded links there is nothing to delete, and null is returned.
            if (order.DuplicateLinks != null && order.DuplicateLinks.Any())
            {
                var request = new VesselModuleAssociationRequest();
                request.SourcePkId = this.ModId;
                request.ModuleAssociations = new List<VesModuleAssociationDetail>();
                // One deleted association is built per recorded link. For example, an order linked
                // directly and through two tasks produces three entries. Task entries use the Task
                // type and task master table, and direct entries use Requisition and requisition
                // order.
                order.DuplicateLinks.ForEach(x =>
                {
                    request.ModuleAssociations.Add(new VesModuleAssociationDetail()
                    {
                        VesId = this.VesId,
                        VmaId = x.VmaId,
                        AssociationTypeId = x.IsTask ? EnumsHelper.GetKeyValue<VesselModuleAssociationType>(VesselModuleAssociationType.Task) : EnumsHelper.GetKeyValue<VesselModuleAssociationType>(VesselModuleAssociationType.Requisition),
                        RelatedId = order.OrderId,
                        SourceId = x.SourceId,
                        SourceName = x.IsTask ? EnumsHelper.GetKeyValue(VesselModuleAssociationTable.TaskMaster) : EnumsHelper.GetKeyValue(VesselModuleAssociationTable.RequisitionOrder),
                        RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.ManagementOfChange),
                        CoyId = order.CoyId,
                        OrderNo = order.OrderNumber,
                        IsDeleted = true
                    });
                });
                return request;
            }
            return null;
        }
        #endregion
        #region Private Methods
        private void RefreshList(bool obj)
        {
            this.Refresh();
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Builds the parameters for the requisition link dialog. ParentId carries this
        /// collection's ID, which matches the messenger token used for refresh.
        /// </summary>
        private Dictionary<string, object> GetRequisitionParameters()
        {
            return new Dictionary<string, object>
            {
                { "ParentId", this.ID },
                { "VesselId", this.VesId },
                { "VesselName", _vesselName },
                {"IsFinalSave", true},
                {"VesModuleAssociation", GetVesModuleAssociationDetailRequest()},
                { "LinkedRequisition", (this.Items != null && this.Items.Any()) 
                    ? this.Items.Where(x => x.DuplicateLinks != null && x.DuplicateLinks.Any(d => d.SourceId == this.ModId)).Select(order => order.OrderId).ToList() : null }
            };
        }
        /// <summary>
        /// Describes the direct requisition association the dialog will create, using the same
        /// type, table and source values as the request in GetMOCLinks.
        /// </summary>
        private Contracts.Custom.Common.VesModuleAssociationDetail GetVesModuleAssociationDetailRequest()
        {
            return new Contracts.Custom.Common.VesModuleAssociationDetail
            {
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.Requisition),
                RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.ManagementOfChange),
                SourceId = ModId,
                SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.RequisitionOrder),
                VesId = VesId,
            };
        }
        #endregion
        public override void Cleanup()
        {
            // Uses the same token and handler as the constructor's registration, before the base
            // cleanup runs.
            Messenger.Default.Unregister<bool>(this, base.ID, RefreshList);
            base.Cleanup();
        }
    }
}
