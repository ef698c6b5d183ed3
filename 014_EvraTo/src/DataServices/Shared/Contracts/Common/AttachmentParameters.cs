namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class AttachmentParameters
    {
        public string SourceId { get; set; }
        public bool IsFinalSave { get; set; }
        public string VesselId { get; set; }
        public string DocumentSubModule { get; set; }
        public string Category { get; set; }
        public string EtxId { get; set; }
        public string DctId { get; set; }
        public string SearchTag { get; set; }
        public string FileFilter { get; set; }
        public string CloudEntityExtensionDetails { get; set; }
        public bool IsAuditLog { get; set; }
        public bool HasDocumentManagerLinking { get; set; }
        public string ExcludeDctId { get; set; }
        public bool IsInlineEditing { get; set; }
        public bool CanAddFunc { get; set; }
        public bool CanEditFunc { get; set; }
        public bool CanDeleteFunc { get; set; }
        public int MaxUploadFileCount { get; set; }
        public bool ShowSuccessMessage { get; set; }
        public string OnDocumentUploadFailed { get; set; }
        public bool IsLinkButtonVisible { get; set; }
        public bool IsCategoryInputRequired { get; set; }
        public bool GetThumbnailData { get; set; }
        public string EttId { get; set; }
    }
}
