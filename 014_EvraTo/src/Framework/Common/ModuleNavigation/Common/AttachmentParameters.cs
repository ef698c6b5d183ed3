using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.DocumentAPI;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class AttachmentParameters
    {
        public string SourceId { get; set; }
        public bool IsFinalSave { get; set; }
        public string VesselId { get; set; }
        public SubModule? DocumentSubModule { get; set; }
        public DocumentCategory? Category { get; set; }
        public string EtxId { get; set; }
        public string DctId { get; set; }
        public string SearchTag { get; set; }
        public string FileFilter { get; set; }
        public List<CloudEntityExtensionDetail> CloudEntityExtensionDetails { get; set; }
        public bool IsAuditLog { get; set; }
        public bool HasDocumentManagerLinking { get; set; }
        public string ExcludeDctId { get; set; }
        public bool IsInlineEditing { get; set; }
        public Func<object, bool> CanAddFunc { get; set; }
        public Func<object, bool> CanEditFunc { get; set; }
        public Func<object, bool> CanDeleteFunc { get; set; }
        public int MaxUploadFileCount { get; set; }
        public bool ShowSuccessMessage { get; set; }
        public Action<object, string> OnDocumentUploadFailed { get; set; }
        public bool IsLinkButtonVisible { get; set; }
        public bool IsCategoryInputRequired { get; set; }
        public bool GetThumbnailData { get; set; }
        public string EttId { get; set; }
    }
}
