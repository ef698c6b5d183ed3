/*
 * Gives each cloud upload status of a document a display name and a string key. No member sets a
 * value, so each integer is the member's position, from LocalFileNotFound (0) to
 * InvoiceOrCreditDocument (20); the first seven members have numeric keys and the rest use their
 * member names.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Document
{
    /// <summary>
    /// The Cloud Upload Status.
    /// </summary>
    public enum CloudUploadStatus
    {
        /// <summary>
        /// The numeric keys do not follow position: LocalFileNotFound is 0 but has key "5", while
        /// position 5 is InFileSystem with key "3", and no member has key "2".
        /// </summary>
        [EnumValueData(Name = "LocalFileNotFound", KeyValue = "5")]
        LocalFileNotFound,

        [EnumValueData(Name = "Failed", KeyValue = "0")]
        Failed,

        /// <summary>
        /// ReadyForProcessing (2) and Processing (3) take the negative keys "-1" and "-2".
        /// </summary>
        [EnumValueData(Name = "ReadyForProcessing", KeyValue = "-1")]
        ReadyForProcessing,

        [EnumValueData(Name = "Processing", KeyValue = "-2")]
        Processing,

        [EnumValueData(Name = "InCloud", KeyValue = "1")]
        InCloud,

        [EnumValueData(Name = "InFileSystem", KeyValue = "3")]
        InFileSystem,

        [EnumValueData(Name = "Deleted", KeyValue = "4")]
        Deleted,

        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "Archived", KeyValue = "Archived")]
        Archived,

        [EnumValueData(Name = "Uploaded", KeyValue = "Uploaded")]
        Uploaded,

        [EnumValueData(Name = "Cloud Upload In Progress", KeyValue = "Cloud_Upload_In_Progress")]
        Cloud_Upload_In_Progress,

        [EnumValueData(Name = "Local File Deleted From Disk", KeyValue = "Local_File_Deleted_From_Disk")]
        Local_File_Deleted_From_Disk,

        [EnumValueData(Name = "Sent To Cloud", KeyValue = "SentToCloud")]
        SentToCloud,

        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        /// <summary>
        /// Delete (14) and Deleted (6) are separate members, with keys "Delete" and "4".
        /// </summary>
        [EnumValueData(Name = "Delete", KeyValue = "Delete")]
        Delete,

        [EnumValueData(Name = "Deleted Safe Collect Records", KeyValue = "DeletedSafeCollectRecords")]
        DeletedSafeCollectRecords,

        [EnumValueData(Name = "Cloud Finished Uploading", KeyValue = "CloudFinishedUploading")]
        CloudFinishedUploading,

        [EnumValueData(Name = "Canceled", KeyValue = "Canceled")]
        Canceled,

        [EnumValueData(Name = "Registered", KeyValue = "Registered")]
        Registered,

        [EnumValueData(Name = "Document", KeyValue = "Document")]
        Document,

        [EnumValueData(Name = "Invoice Or Credit Document", KeyValue = "InvoiceOrCreditDocument")]
        InvoiceOrCreditDocument
    }
}
