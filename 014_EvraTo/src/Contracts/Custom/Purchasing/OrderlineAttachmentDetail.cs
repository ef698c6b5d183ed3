/*
 * Attachment record tied to an order line. It carries document identifiers, title and description,
 * a file path and name, a cloud upload status, and the part, order and component fields stored
 * with it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Document;
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class OrderlineAttachmentDetail
    {
        public string DatId { get; set; }
        public string VesId { get; set; }
        public string DctId { get; set; }
        public string SsmId { get; set; }
        public string SourceId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Originator { get; set; }
        /// <summary>
        /// Defaults to false, so a record that omits the flag reads as not deleted.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string EttId { get; set; }
        public string FilePath { get; set; }
        /// <summary>
        /// Non-nullable, so a record without a creation date holds DateTime.MinValue.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public string ThbId { get; set; }
        public string CategoryName { get; set; }

        /// <summary>
        /// Serialized by name through StringEnumConverter; nullable, so it stays null when no
        /// status is set.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CloudUploadStatus? CloudDocumentStatus { get; set; }
        /// <summary>
        /// A plain int? code held apart from the DocumentTypeName string; nothing in this class
        /// maps one to the other.
        /// </summary>
        public int? DocumentType { get; set; }
        public bool CanRequestDocument { get; set; }
        public string VivId { get; set; }
        public string OrderLineId { get; set; }
        public string PartName { get; set; }
        public string MakerRefNo { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string DocumentTypeName { get; set; }
        public string FileName { get; set; }
        public string WebAddress { get; set; }
        public string ComponentId { get; set; }
        public string SystemAreaId { get; set; }
        public string RodId { get; set; }
        public string EtxId { get; set; }
        public string SsnId { get; set; }
        public string SerialNumber { get; set; }
    }
}
