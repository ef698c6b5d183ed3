/*
 * Describes one scanned document linked to a record: identifiers, thumbnail, description, who
 * scanned and uploaded it, cloud upload status, and file name, type and size.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    public class TORVALIXScannedDocDetails
    {
        public string ScannedDocumentId { get; set; }
        public string TORVALIXExtensiontId { get; set; }
        public string EntityTableId { get; set; }

        public string ThumbnailIdentifier { get; set; }
        public string Description { get; set; }
        public DateTime ScannedDate { get; set; }
        public string ScannedBy { get; set; }
        /// <summary>
        /// Sent as the enum member name; null when no cloud status is set.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CloudUploadStatus? CloudStatus { get; set; }

        public string FileType { get; set; }
        public string FileName { get; set; }
        public int FileSize { get; set; }
        public string UploadedBy { get; set; }
    }
}
