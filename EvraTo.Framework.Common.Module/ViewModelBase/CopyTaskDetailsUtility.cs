/*
 * Builds independent copies of a task's linked JSA, defect, work order and requisition lists, its
 * checklists and its document attachments. Every copied item gets a fresh wrapper around an entity
 * deep-copied by a Json.NET serialize/deserialize round trip in CopyEntity. The four linked-list
 * methods share CopyList, which also carries the ILinkState flags and a new list of duplicate
 * links. A null source list gives null, except for attachments, which give an empty collection
 * built with the given parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Copies of a MOC task's linked lists, checklist and documents, so that a task dialog can
    /// change them without touching the task it was opened on.
    /// </summary>
    public static class CopyTaskDetailsUtility
    {
        #region Methods

        /// <summary>
        /// Copies the linked job safety analyses.
        /// </summary>
        public static SpecialisedObservableCollection<LinkedJsaDetailViewModel> CopyJSAList(SpecialisedObservableCollection<LinkedJsaDetailViewModel> list, INavigationContext context)
        {
            // Beyond the entity and link state, only VesselId and VesselName are carried over; any
            // other wrapper value is whatever the new wrapper's constructor sets.
            return CopyList(list, context, x => new LinkedJsaDetailViewModel(CopyEntity(x.Entity), context) { VesselId = x.VesselId, VesselName = x.VesselName });
        }

        /// <summary>
        /// Copies the linked defects.
        /// </summary>
        public static SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> CopyDefectList(SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> list, INavigationContext context)
        {
            return CopyList(list, context, x => new LinkedDefectWorkOrderDetailViewModel(CopyEntity(x.Entity), context) { VesselId = x.VesselId });
        }

        /// <summary>
        /// Copies the linked work orders.
        /// </summary>
        public static SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> CopyWorkOrderList(SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> list, INavigationContext context)
        {
            // Work orders carry SourceId as well as VesselId.
            return CopyList(list, context, x => new LinkedWorkOrderDetailViewModel(CopyEntity(x.Entity), context) { VesselId = x.VesselId, SourceId = x.SourceId });
        }

        /// <summary>
        /// Copies the linked requisitions.
        /// </summary>
        public static SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel> CopyRequisitionList(SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel> list, INavigationContext context)
        {
            return CopyList(list, context, x => new LinkedOrderRequisitionDetailViewModel(CopyEntity(x.Entity), context) { VesselId = x.VesselId });
        }

        /// <summary>
        /// Copies the checklist; the copy reports its changes to <paramref name="externalChanges"/>.
        /// </summary>
        public static CommonMOCCheckListEditableCollection CopyCheckList(CommonMOCCheckListEditableCollection list, INavigationContext context, Action externalChanges)
        {
            // Null in, null out, as with the linked lists.
            if (list == null)
            {
                return null;
            }

            // ExternalChanges is assigned in the initializer, so it is already set when the items
            // are added.
            var copy = new CommonMOCCheckListEditableCollection(context) { ExternalChanges = externalChanges };
            // Checklist items get a copied entity only; no other wrapper state is transferred.
            copy.AddRange(list.Select(x => new MocTaskDocumentChecklistViewModel(CopyEntity(x.Entity), context)));
            return copy;
        }

        /// <summary>
        /// Copies the documents under the given parameters; with no documents, an empty collection
        /// that has the parameters, so that new uploads get the right source.
        /// </summary>
        public static DocumentDetailCollectionViewModel CopyAttachments(DocumentDetailCollectionViewModel attachments, AttachmentParameters parameters, INavigationContext context, string parentId)
        {
            // Created before the null check so that even with no source the caller gets a
            // collection built with these parameters.
            var copy = new DocumentDetailCollectionViewModel(context, parameters);
            if (attachments == null)
            {
                return copy;
            }

            // Taken from the source property, not recounted from the items added below.
            copy.AttachmentCount = attachments.AttachmentCount;
            // ToList takes a snapshot of the source before iterating.
            foreach (var attachment in attachments.ToList())
            {
                // Each copy is tied to the given parentId and parameters rather than the source's;
                // the Entity set in the initializer replaces whatever the constructor set with a
                // deep copy.
                copy.Add(new DocumentDetailViewModel(context, parameters, attachment.FilePath, parentId, false)
                {
                    Entity = CopyEntity(attachment.Entity),
                    Group = attachment.Group,
                    Index = attachment.Index,
                    IsCategoryMandatory = attachment.IsCategoryMandatory,
                    IsDocumentUploaded = attachment.IsDocumentUploaded,
                    IsOpen = attachment.IsOpen,
                    IsReplicateToVesssel = attachment.IsReplicateToVesssel,
                    SelectedCategory = attachment.SelectedCategory,
                    UploadState = attachment.UploadState
                });
            }
            return copy;
        }

        private static SpecialisedObservableCollection<T> CopyList<T>(SpecialisedObservableCollection<T> list, INavigationContext context, Func<T, T> copyItem)
            where T : class, ILinkState
        {
            if (list == null)
            {
                return null;
            }

            // The projection is materialised with ToList before the collection is built, so each
            // item is copied exactly once; for example, three source rows give three new wrappers,
            // each with its own entity copy.
            return new SpecialisedObservableCollection<T>(context, list.Select(x =>
            {
                var item = copyItem(x);
                // Link flags are copied after copyItem, so they override any values the new
                // wrapper's constructor set.
                item.IsLink = x.IsLink;
                item.IsDeleted = x.IsDeleted;
                // A new list holding the same MOCLinksDetail objects: adding or removing entries
                // in the copy leaves the source list alone, but editing an entry affects both.
                item.DuplicateLinks = x.DuplicateLinks != null ? x.DuplicateLinks.ToList() : null;
                return item;
            }).ToList());
        }

        private static T CopyEntity<T>(T entity)
        {
            // The JSON round trip yields a new object graph holding only what Json.NET serializes
            // with default settings; a null entity is returned unchanged.
            return entity == null ? entity : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(entity));
        }

        public static EvraTo.Framework.OfficeManagementOfChange.ViewModel.CommonOfficeMOCCheckListEditableCollection CopyOfficeCheckList(EvraTo.Framework.OfficeManagementOfChange.ViewModel.CommonOfficeMOCCheckListEditableCollection list, INavigationContext context, Action externalChanges)
        {
            if (list == null)
            {
                return null;
            }

            // Same pattern as CopyCheckList, for the office checklist collection and its item
            // type.
            var copy = new EvraTo.Framework.OfficeManagementOfChange.ViewModel.CommonOfficeMOCCheckListEditableCollection(context) { ExternalChanges = externalChanges };
            copy.AddRange(list.Select(x => new OfficeManagementOfChange.OfficeMocTaskDocumentChecklistViewModel(CopyEntity(x.Entity), context)));
            return copy;
        }

        #endregion
    }

    /// <summary>
    /// The link state that the linked JSA, defect, work order and requisition wrappers share.
    /// </summary>
    public interface ILinkState
    {
        bool IsLink { get; set; }

        bool IsDeleted { get; set; }

        /// <summary>
        /// CopyList copies this list shallowly, as a new list of the same entries.
        /// </summary>
        List<EvraTo.Framework.Common.Model.Marine.ManagementOfChange.MOCLinksDetail> DuplicateLinks { get; set; }
    }
}
