/*
 * Shows three attachment lists for a management-of-change record: manual drawings, training
 * requirement details and other documents, each a DocumentDetailCollectionViewModel told apart by
 * its DctId. Refresh works out from the record's status whether uploads are allowed, creates any
 * missing list with callbacks that read that permission, points every list at the record's ModId
 * and VesselId, and reloads it. The callbacks read the fields each time they are asked, so a later
 * Refresh changes permissions without rebuilding the lists. Cleanup tears the lists down and sets
 * them to null, so the next Refresh builds them again.
 */
using System;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Attachment
{
    public class OfficeAttachmentTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        public Action OnDocumentCollectionChanged;

        /// <summary>
        /// Set only in Refresh and read by CanUploadAttachmentsFunc each time a list asks whether
        /// it may add, edit or delete.
        /// </summary>
        private bool _canUploadAttachments;
        public bool CanUploadAttachments => _canUploadAttachments; 

        private bool _canUploadOtherAttachments;
        public bool CanUploadOtherAttachments => _canUploadAttachments;

        private DocumentDetailCollectionViewModel _manualDrawingsDocs;
        public DocumentDetailCollectionViewModel ManualDrawingDocs
        {
            get => _manualDrawingsDocs;
            set => Set(() => ManualDrawingDocs, ref _manualDrawingsDocs, value);
        }

        private DocumentDetailCollectionViewModel _trainingDocs;
        public DocumentDetailCollectionViewModel TrainingDocs
        {
            get => _trainingDocs;
            set => Set(() => TrainingDocs, ref _trainingDocs, value);
        }

        private DocumentDetailCollectionViewModel _otherDocs;
        public DocumentDetailCollectionViewModel OtherDocs
        {
            get => _otherDocs;
            set => Set(() => OtherDocs, ref _otherDocs, value);
        }

        /// <summary>
        /// Lists stay null here, so Refresh must run before the view touches them.
        /// </summary>
        public OfficeAttachmentTabViewModel(INavigationContext context) : base(context, "ATTACHMENTS", true, false)
        {
        }

        public OfficeAttachmentTabViewModel() : base(NavigationContext.DesignContext(), "ATTACHMENTS", true, false)
        {
            // Outside design mode the lists stay null, just as with the navigation constructor.
            if (!IsInDesignMode)
                return;

            ManualDrawingDocs = new DocumentDetailCollectionViewModel();
            TrainingDocs = new DocumentDetailCollectionViewModel();
            OtherDocs = new DocumentDetailCollectionViewModel();
        }

        public override void Refresh(OfficeManagementOfChangeDetailResponseViewModel parameter)
        {
            // A null parameter gives false, a Closed status gives false, and any other status
            // gives true.
            _canUploadOtherAttachments = parameter != null && parameter.MocStatusEnum != MOCStatus.Closed;
            _canUploadAttachments = parameter != null && parameter.MocStatusEnum != MOCStatus.Closed;
            // The backing fields are written directly rather than through Set, so these
            // notifications are what make bound controls re-read the two flags.
            RaisePropertyChanged(() => CanUploadAttachments);
            RaisePropertyChanged(() => CanUploadOtherAttachments);

            // Built only on the first Refresh after construction or Cleanup. Every setting except
            // SourceId and VesselId is fixed here and is not changed by later calls.
            if (ManualDrawingDocs == null)
            {
                ManualDrawingDocs = new DocumentDetailCollectionViewModel(NavigationContext,
                    new AttachmentParameters
                    {
                        DocumentSubModule = SubModule.MOCSummary,
                        Category = DocumentCategory.MOCManualPAndID,
                        IsFinalSave = true,
                        DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.MOCManualDrawings),
                        CanAddFunc = CanUploadAttachmentsFunc,
                        CanEditFunc = CanUploadAttachmentsFunc,
                        CanDeleteFunc = CanUploadAttachmentsFunc,
                        EtxId = "GLAS00000090",
                    });
            }
            // With a null parameter the list keeps the SourceId and VesselId from the previous
            // call and still reloads with them.
            if (parameter != null && ManualDrawingDocs.Parameters != null)
            {
                ManualDrawingDocs.Parameters.SourceId = parameter.ModId;
                ManualDrawingDocs.Parameters.VesselId = parameter.VesselId;
            }
            // Runs after the ids are assigned, so the load uses the current record.
            ManualDrawingDocs.Refresh();

            // Same pattern as the manual drawings list, except for the DctId.
            if (TrainingDocs == null)
            {
                TrainingDocs = new DocumentDetailCollectionViewModel(NavigationContext,
                    new AttachmentParameters
                    {
                        DocumentSubModule = SubModule.MOCSummary,
                        Category = DocumentCategory.MOCManualPAndID,
                        IsFinalSave = true,
                        DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.MOCTrainingRequirementDetails),
                        CanAddFunc = CanUploadAttachmentsFunc,
                        CanEditFunc = CanUploadAttachmentsFunc,
                        CanDeleteFunc = CanUploadAttachmentsFunc,
                        EtxId = "GLAS00000090"
                    });
            }
            if (parameter != null && TrainingDocs.Parameters != null)
            {
                TrainingDocs.Parameters.SourceId = parameter.ModId;
                TrainingDocs.Parameters.VesselId = parameter.VesselId;
            }
            TrainingDocs.Refresh();

            // Unlike the other two lists, this one asks CanUploadOtherAttachmentsFunc for add,
            // edit and delete.
            if (OtherDocs == null)
            {
                OtherDocs = new DocumentDetailCollectionViewModel(NavigationContext,
                    new AttachmentParameters
                    {
                        DocumentSubModule = SubModule.MOCSummary,
                        Category = DocumentCategory.MOCManualPAndID,
                        IsFinalSave = true,
                        DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.MOCOther),
                        CanAddFunc = CanUploadOtherAttachmentsFunc,
                        CanEditFunc = CanUploadOtherAttachmentsFunc,
                        CanDeleteFunc = CanUploadOtherAttachmentsFunc,
                        EtxId = "GLAS00000090",
                    });
            }
            if (parameter != null && OtherDocs.Parameters != null)
            {
                OtherDocs.Parameters.SourceId = parameter.ModId;
                OtherDocs.Parameters.VesselId = parameter.VesselId;
            }
            OtherDocs.Refresh();
        }

        /// <summary>
        /// Ignores selectedItem, so every item gets the same answer, whatever the last Refresh
        /// stored.
        /// </summary>
        bool CanUploadAttachmentsFunc(object selectedItem)
        {
            return _canUploadAttachments;
        }

        bool CanUploadOtherAttachmentsFunc(object selectedItem)
        {
            return _canUploadOtherAttachments;
        }

        /// <summary>
        /// Each child list is cleaned up and nulled, which forces Refresh to recreate it.
        /// base.Cleanup runs only after all three are released.
        /// </summary>
        public override void Cleanup()
        {
            if (ManualDrawingDocs != null)
            {
                ManualDrawingDocs.Cleanup();
                ManualDrawingDocs = null;
            }

            if (TrainingDocs != null)
            {
                TrainingDocs.Cleanup();
                TrainingDocs = null;
            }

            if (OtherDocs != null)
            {
                OtherDocs.Cleanup();
                OtherDocs = null;
            }

            base.Cleanup();
        }
    }
}
