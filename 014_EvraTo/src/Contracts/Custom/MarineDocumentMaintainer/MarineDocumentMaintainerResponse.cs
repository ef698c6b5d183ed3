/*
 * Describes one maintained document: version, type, instructions, classification keys, title and
 * file, thumbnail as raw bytes or path, cloud file name and upload status, source, web address and
 * linked-document count. No property computes anything; all values come from whoever fills the
 * object.
 */
using EvraTo.DataServices.Shared.Enumerations.Document;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace EvraTo.Contracts.Custom.MarineDocumentMaintainer
{
    public class MarineDocumentMaintainerResponse
    {
        public DateTime? LastModifiedDate { get; set; }
        public string LastModifiedBy { get; set; }
        public string Type { get; set; }
        public int VersionNumber { get; set; }
        public string Instructions { get; set; }
        public string DatId { get; set; }
        public string DctId { get; set; }
        public string SsmId { get; set; }
        public string Title { get; set; }
        public string FileDescription { get; set; }
        public string EttId { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string ThbId { get; set; }
        /// <summary>
        /// Newtonsoft.Json writes a byte array as a base64 string, so a large thumbnail makes the
        /// response much larger.
        /// </summary>
        public byte[] ThbFileData { get; set; }
        public string CategoryName { get; set; }
        public string CloudFileName { get; set; }
        public int? DocumentType { get; set; }

        /// <summary>
        /// Nullable enum written by member name, so null stays null in JSON instead of becoming a
        /// number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CloudUploadStatus? CloudDocumentStatus { get; set; }
        public string SourceId { get; set; }
        public string WebAddress { get; set; }
        public string ThbFilePath { get; set; }
        public int LinkedDocsCount { get; set; }
        public string CategoryDescription { get; set; }
    }
    
}
