/*
 * Loads the defect work orders linked to one management-of-change record and shows them as a
 * single list of links. Links come from two places: defects tied to the record itself, and defects
 * tied to any of its tasks in TaskIds. A defect reached through several of these sources keeps one
 * entry per source in its DuplicateLinks. That per-defect history drives both the unlink request
 * and the defect ids handed to the link dialog. A bool message sent under this collection's ID
 * triggers a reload until Cleanup unregisters it.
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
    public class MOCDefectLinksCollection : MOCLinksCollection<LinkedDefectWorkOrderDetailViewModel>
    {
        /// <summary>
        /// Kept only so it can be passed to the link dialog in GetDefectParameters.
        /// </summary>
        private string _vesselName;

        public MOCDefectLinksCollection(INavigationContext context, string modId, string vesId, string vesselName, List<MOCLinksDetail> taskIds,
            string nameOfChange, bool canAddLinks, bool canUnlinkLinks) : base(context, canAddLinks, canUnlinkLinks)
        {
            ModId = modId;
            NameOfChange = nameOfChange;
            VesId = vesId;
            TaskIds = taskIds;
            _vesselName = vesselName;
            // The message token is ID, so only messages sent under this collection's ID reach it,
            // and the bool payload is ignored. The registration lasts until Cleanup removes it.
            Messenger.Default.Register<bool>(this, ID, RefreshList);
        }

        #region Overrides

        /// <summary>
        /// Asks for defects linked straight to the record, with ModId as the source and MOC as the
        /// source table. A cancelled request is swallowed and leaves result null. Both cancellation
        /// and an empty answer return null rather than an empty list.
        /// </summary>
        protected override async Task<List<LinkedDefectWorkOrderDetailViewModel>> GetMOCLinks(CancellationToken token)
        {
            LinkedModuleDetailRequest request = new LinkedModuleDetailRequest
            {
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCLinkDefect),
                RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.Defect),
                SourceId = ModId,
                SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOC),
                VesselId = VesId
            };

            List<LinkedDefectWorkOrderDetail> result = null;
            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.GetLinkedDefectWorkOrdersForMOC(request, token);
            }
            catch (OperationCanceledException) { }

            if (result != null && result.Any())
            {
                // Every returned work order is wrapped with this vessel's id and marked as an
                // existing link.
                return result.Select(wo => new LinkedDefectWorkOrderDetailViewModel(wo, NavigationContext) { VesselId = VesId, IsLink = true }).ToList();
            }
            else return null;
        }

        /// <summary>
        /// Sends the SourceIds of all tasks in one request. When TaskIds is null or empty, it
        /// returns null without calling the service.
        /// </summary>
        protected override async Task<List<LinkedDefectWorkOrderDetailViewModel>> GetMOCTaskLinks(CancellationToken token)
        {
            if (TaskIds != null && TaskIds.Any())
            {
                LinkedModuleDetailRequest request = new LinkedModuleDetailRequest
                {
                    AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTaskDefectWorkOrder),
                    RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.Defect),
                    SourceIds = TaskIds.Select(x => x.SourceId).ToList(),
                    SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOCTask),
                    VesselId = VesId
                };

                List<LinkedDefectWorkOrderDetail> result = null;
                try
                {
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.GetLinkedDefectWorkOrdersForMOC(request, token);
                }
                catch (OperationCanceledException) { }

                if (result != null && result.Any())
                {
                    return result.Select(wo => new LinkedDefectWorkOrderDetailViewModel(wo, NavigationContext) { VesselId = VesId, IsLink = true }).ToList();
                }
                else return null;
            }
            else return null;
        }

        /// <summary>
        /// Matches on DefectId alone, so the same defect linked to the record and to a task
        /// resolves to one existing item. Returns null when there are no items or the item is null.
        /// </summary>
        protected override LinkedDefectWorkOrderDetailViewModel SamePkExists(LinkedDefectWorkOrderDetailViewModel item)
        {
            if (Items != null && Items.Any() && item != null)
            {
                return Items.FirstOrDefault(x => x.DefectId == item.DefectId);
            }
            else return null;
        }

        /// <summary>
        /// Records which source a defect is linked through. A non-task link adds an entry for the
        /// record itself, using ModId and NameOfChange. A task link adds an entry for the matching
        /// task.
        /// </summary>
        protected override void AddItemToDuplicates(LinkedDefectWorkOrderDetailViewModel item, LinkedDefectWorkOrderDetailViewModel link, bool isTask)
        {
            if (item != null)
            {
                if (item.DuplicateLinks == null) item.DuplicateLinks = new List<MOCLinksDetail>();
                if (!isTask && item != null)
                {
                    //main mod
                    item.DuplicateLinks.Add(new MOCLinksDetail { SourceId = ModId, SourceName = NameOfChange, VmaId = item.VmaId, IsTask = false });
                }
                else if (isTask && TaskIds != null && TaskIds.Any()) //task
                {
                    MOCLinksDetail i = new MOCLinksDetail();
                    if (link != null)
                    {
                        // When a separate link object is given, its SourceId and VmaId identify
                        // the task association. The task's display name is taken from the matching
                        // TaskIds entry.
                        i = TaskIds.FirstOrDefault(x => x.SourceId == link.SourceId);
                        item.DuplicateLinks.Add(new MOCLinksDetail { SourceId = i.SourceId, SourceName = i.SourceName, VmaId = link.VmaId, IsTask = true });
                    }
                    else
                    {
                        // With no link object, the item itself carries the task's SourceId and
                        // VmaId.
                        i = TaskIds.FirstOrDefault(x => x.SourceId == item.SourceId);
                        item.DuplicateLinks.Add(new MOCLinksDetail { SourceId = i.SourceId, SourceName = i.SourceName, VmaId = item.VmaId, IsTask = true });
                    }
                }
            }
        }

        protected override void NavigateToLinkDialog()
        {
            VMService.ModuleNavigationService.Common.NavigateLinkVesselDefectsDialog(NavigationContext, GetDefectParameters());
        }

        /// <summary>
        /// Builds one deleted association per DuplicateLinks entry, so unlinking removes the defect
        /// from every source it was reached through. For example, a defect linked to the record and
        /// to one task yields two entries. The first is MOCLinkDefect with source table MOC. The
        /// second is MOCTaskDefectWorkOrder with source table MOCTask. Both are marked IsDeleted,
        /// and both carry the defect's DefectId. Returns null when the defect has no recorded
        /// links.
        /// </summary>
        protected override VesselModuleAssociationRequest GetUnlinkRequest(LinkedDefectWorkOrderDetailViewModel defect)
        {
            if(defect.DuplicateLinks != null && defect.DuplicateLinks.Any())
            {
                VesselModuleAssociationRequest request = new VesselModuleAssociationRequest
                {
                    SourcePkId = ModId,
                    ModuleAssociations = new List<MarineVesModuleAssociationDetail>()
                };
                defect.DuplicateLinks.ForEach(x =>
                {
                    request.ModuleAssociations.Add(new MarineVesModuleAssociationDetail
                    {
                        VesId = VesId,
                        VmaId = x.VmaId,
                        AssociationTypeId = x.IsTask ? EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTaskDefectWorkOrder) : EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCLinkDefect),
                        RelatedId = defect.DefectId,
                        SourceId = x.SourceId,
                        SourceName = x.IsTask ? EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOCTask) : EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOC),
                        RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.Defect),
                        IsDeleted = true
                    });
                });
                return request;
            }
            else return null;
        }
        #endregion Overrides

        #region Private Methods

        /// <summary>
        /// The message payload is ignored; any message reloads the whole list.
        /// </summary>
        private void RefreshList(bool obj)
        {
            Refresh();
        }

        private Dictionary<string, object> GetDefectParameters()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // ParentId is the same ID that RefreshList is registered under.
            dic.Add("ParentId", ID);
            dic.Add("VesselId", VesId);
            dic.Add("VesselName", _vesselName);
            dic.Add("IsFinalSave", true);
            dic.Add("VesModuleAssociation", GetVesModuleAssociationDetailRequest());
            // Lists only defects whose DuplicateLinks include the record itself, not defects
            // reached through tasks alone. For example, a defect linked only through a task is
            // left out. The value is null when the list has no items.
            dic.Add("DefectIds", Items != null && Items.Any() ?
                Items.Where(x => x.DuplicateLinks != null && x.DuplicateLinks.Any(d => d.SourceId == ModId)).Select(defect => defect.DefectId).ToList() : null);
            return dic;
        }

        /// <summary>
        /// Describes the associations to create as direct record-to-defect links. It uses the same
        /// type and source values as the request in GetMOCLinks.
        /// </summary>
        private VesModuleAssociationDetail GetVesModuleAssociationDetailRequest()
        {
            return new VesModuleAssociationDetail
            {
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCLinkDefect),
                RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.Defect),
                SourceId = ModId,
                SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOC),
                VesId = VesId,
            };
        }

        public override void Cleanup()
        {
            // Uses the same token and handler as the constructor's registration, so this
            // collection stops reloading before the base cleanup runs.
            Messenger.Default.Unregister<bool>(this, ID, RefreshList);
            base.Cleanup();
        }

        #endregion Private Methods
    }
}
