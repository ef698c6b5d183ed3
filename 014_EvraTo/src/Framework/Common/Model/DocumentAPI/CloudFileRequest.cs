/*
 * Full description of one file sent to cloud storage. It holds the file's key, matched id,
 * sequence, names and size, four references, upload status, site, audit fields, metadata, file
 * type and category. It also holds the owning crew, vessel, Cmp, Coy and budget ids, the file
 * bytes and the thumbnail settings.
 */
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudFileRequest
    {
        public string Key { get; set; }

        public string MatchedId { get; set; }

        public int Sequence { get; set; }

        public string FileName { get; set; }

        public string FileDescription { get; set; }

        /// <summary>
        /// Because DocumentFileSize is an int, its range caps it at 2,147,483,647.
        /// </summary>
        public int DocumentFileSize { get; set; }

        public bool Cancelled { get; set; }

        public string Reference1 { get; set; }

        public string Reference2 { get; set; }

        public string Reference3 { get; set; }

        public string Reference4 { get; set; }

        public CloudUploadStatus CloudStatus { get; set; }

        public string SiteId { get; set; }

        public string UpdatedBy { get; set; }

        /// <summary>
        /// UpdatedOn and CreatedOn are non-nullable DateTime, so an unset value is
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime UpdatedOn { get; set; }

        public string CreatedBy { get; set; }

        public System.DateTime CreatedOn { get; set; }

        public string MetaData { get; set; }

        public DocumentFileType DocumentFileType { get; set; }

        public DocumentCategory DocumentCategory { get; set; }

        public string CrewId
        {
            get;
            set;
        }

        public string VesselId
        {
            get;
            set;
        }

        public string CmpId
        {
            get;
            set;
        }

        public string CoyId
        {
            get;
            set;
        }

        public bool IsFileSync
        {
            get;
            set;
        }

        public string BudgetId
        {
            get;
            set;
        }

        /// <summary>
        /// The whole file is held as one byte array, so its full content sits in memory for as long
        /// as this request does.
        /// </summary>
        public byte[] DocumentByteStream { get; set; }

        /// <summary>
        /// ReplicateToVessel is nullable, so a null value stays apart from an explicit false.
        /// </summary>
        public bool? ReplicateToVessel { get; set; }

        public string FriendlyFileName { get; set; }

        public string AdditionalFolderPath { get; set; }

        public string DocumentMetaDataId { get; set; }

        public bool ETXGenerateThumbnail { get; set; }

        public string CloudDocumentCategoryIdentifier { get; set; }

        public string ThumbnailFileName { get; set; }
    }
}
