/*
 * Thumbnail download result carrying the file's IDs, name, description, size, creation time, file
 * type and raw content bytes.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    /// <summary>Thumbnail download response DTO</summary>
    public class ThumbnailDownloadResponse
    {
        public string ThumbnailId { get; set; }
        public string CloudDocumentId { get; set; }
        public string MatchedId { get; set; }
        public string FileName { get; set; }
        public string FileDescription { get; set; }
        public int DocumentFileSize { get; set; }
        /// <summary>
        /// Non-nullable, so an unset creation time reads as DateTime.MinValue.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public DocumentFileType DocumentFileType { get; set; }
        /// <summary>
        /// Holds the whole file content in memory as a byte array.
        /// </summary>
        public byte[] DocumentBytes { get; set; }
    }
}
