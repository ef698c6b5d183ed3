/*
 * Describes one uploaded document with its file metadata.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CBADocDetails
    {
        public string DocumentId { get; set; }
        public string FileName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// An int, so it cannot hold a size above int.MaxValue.
        /// </summary>
        public int FileSize { get; set; }
        public string UploadedBy { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime UploadedOn { get; set; }
        public string ThumbnailIdentifier { get; set; }
    }
}
