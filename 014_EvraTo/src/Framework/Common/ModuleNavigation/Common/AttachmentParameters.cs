using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.DocumentAPI;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    /// <summary>
    /// Tells an attachment list which documents it holds (sub module, category, source record and
    /// vessel), which cloud entity (EtxId) new files are uploaded to and what the user may do with
    /// them. The Can...Func predicates get the selected item; when one is null the action is not
    /// restricted by the caller. The success message and the link button show unless switched off.
    /// </summary>
    public class AttachmentParameters : ICleanup
    {
        public AttachmentParameters()
        {
            ShowSuccessMessage = true;
            IsLinkButtonVisible = true;
        }

        public SubModule DocumentSubModule { get; set; }
        public DocumentCategory Category { get; set; }
        public string SourceId { get; set; }
        public string VesselId { get; set; }
        public string EtxId { get; set; }
        public string EttId { get; set; }
        public string DctId { get; set; }
        public List<string> ExcludeDctId { get; set; }
        public DocumentTypeSearchTag? SearchTag { get; set; }
        public bool IsFinalSave { get; set; }
        public bool IsAuditLog { get; set; }
        /// <summary>
        /// How many files one upload may take.
        /// </summary>
        public int MaxUploadFileCount { get; set; }
        /// <summary>
        /// Null when the entity sets no limit of its own; the global default applies then.
        /// </summary>
        public double? MaxAttachmentSizeInKb { get; set; }
        public int? TransferToOfficeStatus { get; set; }
        /// <summary>
        /// The open-file dialog's filter; the allowed extensions of the cloud entity when set.
        /// </summary>
        public string FileFilter { get; set; }
        public List<CloudEntityExtensionDetail> CloudEntityExtensionDetails { get; set; }
        public Func<object, bool> CanAddFunc { get; set; }
        public Func<object, bool> CanEditFunc { get; set; }
        public Func<object, bool> CanDeleteFunc { get; set; }
        /// <summary>
        /// Called with the document and the attachment id whose upload failed.
        /// </summary>
        public Action<object, string> OnDocumentUploadFailed { get; set; }
        public bool IsInlineEditing { get; set; }
        public bool IsLinkButtonVisible { get; set; }
        public bool ShowSuccessMessage { get; set; }
        public bool GetThumbnailData { get; set; }
        public bool HasDocumentManagerLinking { get; set; }
        public bool IsCategoryInputRequired { get; set; }

        /// <summary>
        /// Drops the lists and callbacks so the parameters no longer keep the caller reachable.
        /// </summary>
        public void Cleanup()
        {
            // The lists are only let go, not cleared: the attachment view models may share them.
            CloudEntityExtensionDetails = null;
            ExcludeDctId = null;
            CanAddFunc = null;
            CanEditFunc = null;
            CanDeleteFunc = null;
            OnDocumentUploadFailed = null;
        }
    }
}
