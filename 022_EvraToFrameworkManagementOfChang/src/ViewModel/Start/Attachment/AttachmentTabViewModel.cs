/*
 * Drives the attachments tab of a management-of-change record through three document collection
 * view models: manual/drawings, training and other, each tied to a different document category
 * type id. Refresh takes the detail response and sets the upload permission from whether the
 * record's status is Closed. It creates each collection once, points it at the record's ModId and
 * VesselId, and then refreshes it. The collections get delegates rather than values for their add,
 * edit and delete checks, so they read the permission flags when asked and see changes made by
 * later Refresh calls. Cleanup tears down and nulls each collection, and the next Refresh rebuilds
 * it.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Attachment
{
    public class AttachmentTabViewModel : TabItemViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        #region instance parameters

        public System.Action OnDocumentCollectionChanged;

        /// <summary>
        /// Set only in Refresh. It stays false until the first Refresh, and it is false again
        /// whenever Refresh gets a null parameter or a Closed record.
        /// </summary>
        bool _canUploadAttachments;

        public bool CanUploadAttachments
        {
            get { return _canUploadAttachments; }
        }

        bool _canUploadOtherAttachments;

        public bool CanUploadOtherAttachments
        {
            get { return _canUploadAttachments; }
        }

        DocumentDetailCollectionViewModel _manualDrawingsDocs;

        public DocumentDetailCollectionViewModel ManualDrawingDocs
        {
            get { return _manualDrawingsDocs; }
            set { Set(() => ManualDrawingDocs, ref _manualDrawingsDocs, value); }
        }

        DocumentDetailCollectionViewModel _trainingDocs;

        public DocumentDetailCollectionViewModel TrainingDocs
        {
            get { return _trainingDocs; }
            set { Set(() => TrainingDocs, ref _trainingDocs, value); }
        }

        DocumentDetailCollectionViewModel _otherDocs;

        public DocumentDetailCollectionViewModel OtherDocs
        {
            get { return _otherDocs; }
            set { Set(() => OtherDocs, ref _otherDocs, value); }
        }

        #endregion

        public AttachmentTabViewModel(INavigationContext context)
            : base(context, "ATTACHMENTS", true, false)
        {

        }

        /// <summary>
        /// Parameterless constructor for the designer: it uses a design navigation context and,
        /// only in design mode, creates empty collections so that bindings have something to show.
        /// </summary>
        public AttachmentTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "ATTACHMENTS", true, false)
        {
            if (IsInDesignMode)
            {
                ManualDrawingDocs = new DocumentDetailCollectionViewModel();
                TrainingDocs = new DocumentDetailCollectionViewModel();
                OtherDocs = new DocumentDetailCollectionViewModel();
            }
        }


        /// <summary>
        /// Refresh the attachment tab
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(ManagementOfChangeDetailResponseViewModel parameter)
        {

            // Example: a record with status Closed gives false for both flags, a null parameter
            // also gives false, and any other status gives true.
            _canUploadOtherAttachments = parameter != null && parameter.MocStatusEnum != MOCStatus.Closed;
            _canUploadAttachments = parameter != null && parameter.MocStatusEnum != MOCStatus.Closed;
            // The fields are written directly and the properties have no setters, so bound views
            // only learn of the new values through these explicit notifications.
            this.RaisePropertyChanged(() => CanUploadAttachments);
            this.RaisePropertyChanged(() => CanUploadOtherAttachments);
            // The collection is created only when it is null, so its category, DctId and
            // permission delegates are fixed until Cleanup; later Refresh calls only update its
            // source and vessel ids.
            if (ManualDrawingDocs == null)
            {
                // Adding is always allowed through CanAddAttachments, even on a closed record,
                // while edit and delete follow _canUploadAttachments at the moment the collection
                // asks.
                ManualDrawingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    DocumentSubModule = SubModule.Moc,
                    Category = DocumentCategory.MOCManual,
                    IsFinalSave = true,
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.MOCManual),
                    CanAddFunc = CanAddAttachments,
                    CanEditFunc = CanUploadAttachmentsFunc,
                    CanDeleteFunc = CanUploadAttachmentsFunc,
                    EtxId = "GLAS00000090"
                });
            }
            // With a null parameter the collection keeps the SourceId and VesselId from the
            // previous call, and it is still refreshed below.
            if (parameter != null && ManualDrawingDocs.Parameters != null)
            {
                ManualDrawingDocs.Parameters.SourceId = parameter.ModId;
                ManualDrawingDocs.Parameters.VesselId = parameter.VesselId;

            }
            // Runs after the ids are assigned so that the load targets the current record.
            ManualDrawingDocs.Refresh();
            if (TrainingDocs == null)
            {
                // Same setup as the manual collection except for DctId, which selects the training
                // category type.
                TrainingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    DocumentSubModule = SubModule.Moc,
                    Category = DocumentCategory.MOCManual,
                    IsFinalSave = true,
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.Training),
                    CanAddFunc = CanAddAttachments,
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
            if (OtherDocs == null)
            {
                // Same setup again with the Other category type; edit and delete here are checked
                // through the other-attachments flag.
                OtherDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    DocumentSubModule = SubModule.Moc,
                    Category = DocumentCategory.MOCManual,
                    IsFinalSave = true,
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.Other),
                    CanAddFunc = CanAddAttachments,
                    CanEditFunc = CanUploadOtherAttachmentsFunc,
                    CanDeleteFunc = CanUploadOtherAttachmentsFunc,
                    EtxId = "GLAS00000090"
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
        /// Ignores selectedItem; the answer depends only on the state from the last Refresh.
        /// </summary>
        private bool CanUploadAttachmentsFunc(object selectedItem)
        {
            return _canUploadAttachments;
        }
        private bool CanAddAttachments(object selectedItem)
        {
            return true;
        }
        private bool CanUploadOtherAttachmentsFunc(object selectedItem)
        {
            return _canUploadOtherAttachments;
        }


        /// <summary>
        /// Each collection is cleaned up before it is nulled through its property, which raises a
        /// change notification so bound views let go of it. Because Refresh checks for null, a
        /// later Refresh creates fresh collections.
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
