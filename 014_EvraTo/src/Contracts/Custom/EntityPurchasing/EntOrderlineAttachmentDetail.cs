/*
 * Describes one document attached to an entity purchasing order line, joining document metadata
 * (title, category, file path or web address, type and creation time) with the order line, part
 * and order it belongs to.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntOrderlineAttachmentDetail
    {
        public string DatId { get; set; }
        public string DctId { get; set; }
        public string SsmId { get; set; }
        public string SourceId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Originator { get; set; }
        public bool IsDeleted { get; set; }
        public string EttId { get; set; }
        public string FilePath { get; set; }
        /// <summary>
        /// CreatedOn is a non-nullable DateTime, so an unset value serializes as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public string ThbId { get; set; }
        public string CategoryName { get; set; }
        /// <summary>
        /// StringEnumConverter writes CloudDocumentStatus as the enum member's name instead of its
        /// number, and a null status stays null in JSON.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CloudUploadStatus? CloudDocumentStatus { get; set; }
        public int? DocumentType { get; set; }
        public bool CanRequestDocument { get; set; }
        public string EpiId { get; set; }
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
        public string EolId { get; set; }
        public string EtxId { get; set; }
    }
}
