/*
 * Shows the JSAs linked to one MOC and to that MOC's tasks as a single list, so each JSA appears
 * once. The base collection's refresh first loads the direct MOC links and then the task links.
 * Any task link whose JsaId is already listed is merged into that item's DuplicateLinks instead of
 * being added again. DuplicateLinks records every MOC or task association the item carries, and it
 * feeds both the link dialog's pre-selected JSAs and the unlink request. A bool message sent on
 * this collection's ID, or the dialog's callback, triggers a reload.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Messaging;

using EvraTo.Contracts.Custom.Common;

using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.JobSafetyAnalysis;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using VesModuleAssociationDetail = EvraTo.Framework.Common.Model.Marine.VesModuleAssociationDetail;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data.SummaryLinks
{
    public class MOCJsaLinksCollection : MOCLinksCollection<LinkedJsaDetailViewModel>
    {
        /// <summary>
        /// Stored but not read anywhere in this class.
        /// </summary>
        private string _vesselName;

        /// <summary>
        /// taskIds holds the MOC's tasks; their SourceId and SourceName are used both to query task
        /// links and to label task entries in DuplicateLinks.
        /// </summary>
        public MOCJsaLinksCollection(INavigationContext context, string modId, string vesId, string vesselName, List<MOCLinksDetail> taskIds, string nameOfChange, bool canAddLinks, bool canUnlinkLinks)
            : base(context, canAddLinks, canUnlinkLinks)
        {
            ModId = modId;
            VesId = vesId;
            _vesselName = vesselName;
            TaskIds = taskIds;
            // Registered on this collection's ID so that only messages addressed to it trigger a
            // reload; Cleanup removes the same registration.
            NameOfChange = nameOfChange;

            //JSA Created or Link 
            Messenger.Default.Register<bool>(this, ID, RefreshList);
        }

        //Get linked jsa for mocs
        protected override async Task<List<LinkedJsaDetailViewModel>> GetMOCLinks(CancellationToken token)
        {
            // Asks for JSAs associated directly with the MOC (source MOC, association type MOC),
            // filtered to this vessel.
            LinkedModuleDetailRequest request = new LinkedModuleDetailRequest
            {
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOC),
                RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesselJSA),
                SourceId = ModId,
                SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOC),
                VesselId = VesId
            };

            // A cancelled request is swallowed and leaves result null, so the method returns null
            // and the base simply adds no direct links.
            List<LinkedJsaDetail> result = null;
            try
            {
                result = await VMService.DataService.VesselJSAService.GetLinkedJsa(request,token);
            }
            catch (System.OperationCanceledException)
            {
            }
            if (result != null && result.Any())
            {
                // Each row is marked IsLink and given the vessel id; its DuplicateLinks are filled
                // in later by AddItemToDuplicates.
                return result.Select(wo => new LinkedJsaDetailViewModel(wo, NavigationContext)
                {
                    VesselId = VesId,
                    IsLink = true
                })
               .ToList();
            }

            // Null rather than an empty list for no results; the base skips both the same way.
            return null;
        }

        //Get linked jsa for mocs tasks
        protected override async Task<List<LinkedJsaDetailViewModel>> GetMOCTaskLinks(CancellationToken token)
        {
            // Without tasks there is nothing to query, so no service call is made.
            if (TaskIds != null && TaskIds.Any())
            {
                // Queries all tasks in one request, passing every task's SourceId together under
                // the MOCTasksJSA association type.
                LinkedModuleDetailRequest request = new LinkedModuleDetailRequest
                {
                    AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTasksJSA),
                    RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesselJSA),
                    SourceIds = TaskIds.Select(x => x.SourceId).ToList(),
                    SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOCTask),
                    VesselId = VesId
                };
                List<LinkedJsaDetail> result = null;
                try
                {
                    result = await VMService.DataService.VesselJSAService.GetLinkedJsa(request,token);
                }
                catch (System.OperationCanceledException)
                {
                }
                // As with direct links, cancellation or an empty result ends in null.
                if (result != null && result.Any())
                {
                    return result.Select(wo => new LinkedJsaDetailViewModel(wo, NavigationContext)
                    {
                        VesselId = VesId,
                        IsLink = true
                    })
                   .ToList();
                }

                return null;
            }

            return null;
        }

        protected override void NavigateToLinkDialog()
        {
            // JSAs in these statuses are passed as StatusIds with IsDisableUnSelectedStatus set,
            // for the dialog to act on.
            List<string> ignoreJSAStatus = new List<string> { EnumsHelper.GetKeyValue(JSAStatus.Amended),
                                                                    EnumsHelper.GetKeyValue(JSAStatus.RejectedPendingReview),
                                                                    EnumsHelper.GetKeyValue(JSAStatus.ReviewedForCompany),
                                                                    EnumsHelper.GetKeyValue(JSAStatus.ReviewedForVessel),
                                                                    EnumsHelper.GetKeyValue(JSAStatus.Completed),
                                                                    EnumsHelper.GetKeyValue(JSAStatus.Closed),
                                                                    EnumsHelper.GetKeyValue(JSAStatus.Cancelled),
                                                                    EnumsHelper.GetKeyValue(JSAStatus.Defunct)};
            // SaveModuleAssociation makes the dialog store the new MOC association itself;
            // OnJsaCreatedOrLinked reloads this list afterwards.
            JSANavigationParameter param = new JSANavigationParameter
            {
                 vesselId = VesId,
                 ParentId = ID,
                 SourceId = ModId,
                 SourceTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOC),
                 SaveModuleAssociation = true,
                 LinkedJsaIds = Items != null && Items.Any() ? Items.Where(x => x.DuplicateLinks != null && x.DuplicateLinks.Any(d => d.SourceId == ModId)).Select(jsa => jsa.JsaId).ToList() : null,
                 OnJsaCreatedOrLinked = RefreshList,
                 SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOC),
                 IsCheckModuleAssociationAlreadyExists = false,
                 IsDisableUnSelectedStatus = true,
                 StatusIds = ignoreJSAStatus,
            };
            VMService.ModuleNavigationService.Common.NavigateLinkJSADialog(NavigationContext, param);
        }

        /// <summary>
        /// Matches on JsaId alone. A JSA linked to both the MOC and a task is found here and merged
        /// instead of being listed twice.
        /// </summary>
        protected override LinkedJsaDetailViewModel SamePkExists(LinkedJsaDetailViewModel item)
        {
            if (Items != null && Items.Any() && item != null)
            {
                return Items.FirstOrDefault(x => x.JsaId == item.JsaId);
            }

            return null;
        }

        /// <summary>
        /// Appends one MOCLinksDetail to item.DuplicateLinks and creates the list on first use.
        /// When a task link merges into an existing item, link carries the task link's SourceId and
        /// VmaId; otherwise both come from item.
        /// </summary>
        protected override void AddItemToDuplicates(LinkedJsaDetailViewModel item, LinkedJsaDetailViewModel link, bool isTask)
        {
            if (item != null)
            {
                if (item.DuplicateLinks == null)
                {
                    item.DuplicateLinks = new List<MOCLinksDetail>();
                }

                // A direct MOC link is recorded under the MOC's own id and NameOfChange, with
                // IsTask false.
                if (!isTask && item != null)
                {
                    item.DuplicateLinks.Add(new MOCLinksDetail()
                    {
                        SourceId = ModId,
                        SourceName = NameOfChange,
                        VmaId = item.VmaId,
                        IsTask = false
                    });
                }
                else if (isTask && TaskIds != null && TaskIds.Any())
                {
                    MOCLinksDetail task = new MOCLinksDetail();

                    if (link != null)
                    {
                        // Only tasks present in TaskIds get an entry. A task link whose SourceId
                        // matches no task adds nothing.
                        task = TaskIds.FirstOrDefault(x => x.SourceId == link.SourceId);

                        if (task != null)
                        {
                            item.DuplicateLinks.Add(new MOCLinksDetail()
                            {
                                SourceId = task.SourceId,
                                SourceName = task.SourceName,
                                VmaId = link.VmaId,
                                IsTask = true
                            });
                        }
                    }
                    else
                    {
                        // A new task-linked item uses its own SourceId to find the task and its
                        // own VmaId as the association id.
                        task = TaskIds.FirstOrDefault(x => x.SourceId == item.SourceId);
                        if (task != null)
                        {
                            item.DuplicateLinks.Add(new MOCLinksDetail()
                            {
                                SourceId = task.SourceId,
                                SourceName = task.SourceName,
                                VmaId = item.VmaId,
                                IsTask = true
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every association the JSA carries is deleted together, so unlinking removes it from the
        /// MOC and from all its tasks at once. For example, a JSA linked directly and via two tasks
        /// yields three IsDeleted entries: one MOC and two MOCTasksJSA.
        /// </summary>
        protected override VesselModuleAssociationRequest GetUnlinkRequest(LinkedJsaDetailViewModel jsa)
        {
            // Returning null makes the base skip the unlink, with no dialog and no service call.
            if (jsa.DuplicateLinks != null && jsa.DuplicateLinks.Any())
            {
                var request = new VesselModuleAssociationRequest()
                {
                    SourcePkId = ModId,
                    ModuleAssociations = new List<VesModuleAssociationDetail>()
                };

                jsa.DuplicateLinks.ForEach(x => request.ModuleAssociations.Add((new VesModuleAssociationDetail()
                {
                    VesId = VesId,
                    VmaId = x.VmaId,
                    AssociationTypeId = x.IsTask ? EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTasksJSA) : EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOC),
                    RelatedId = jsa.JsaId,
                    SourceId = x.SourceId,
                    SourceName = x.IsTask ? EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOCTask) : EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOC),
                    RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesselJSA),
                    IsDeleted = true
                })));
                return request;
            }

            return null;
        }

        /// <summary>
        /// The bool payload is ignored; any message simply reloads the list.
        /// </summary>
        private void RefreshList(bool obj)
        {
            Refresh();
        }

        public override void Cleanup()
        {
            // Unregistered before base cleanup so that no later message reloads a cleaned-up
            // collection.
            Messenger.Default.Unregister<bool>(this, ID, RefreshList);

            base.Cleanup();
        }
    }
}
