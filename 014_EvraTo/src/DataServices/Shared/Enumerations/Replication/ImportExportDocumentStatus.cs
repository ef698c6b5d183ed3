/*
 * Tracks a document during import or export, keyed 1 to 7 in the same order as the integers 0 to
 * 6, so each key is its integer plus one.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum ImportExportDocumentStatus
    {
        [EnumValueData(Name = "Document Pending", KeyValue = "1")]
        DocumentPending,

        /// <summary>
        /// Download and upload each have their own failed and success members, so a caller must
        /// pick the pair that matches the transfer direction.
        /// </summary>
        [EnumValueData(Name = "Download Failed", KeyValue = "2")]
        DownloadFailed,

        [EnumValueData(Name = "Download Success", KeyValue = "3")]
        DownloadSuccess,

        [EnumValueData(Name = "Invalid Document", KeyValue = "4")]
        InvalidDocument,

        [EnumValueData(Name = "Upload Failed", KeyValue = "5")]
        UploadFailed,

        [EnumValueData(Name = "Upload Success", KeyValue = "6")]
        UploadSuccess,

        [EnumValueData(Name = "Ignore Document", KeyValue = "7")]
        IgnoreDocument,
    }

}
