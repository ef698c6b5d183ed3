/*
 * Describes one thumbnail match as a WCF data contract. It holds the cloud document and thumbnail
 * ids, the size in bytes, the matched id, the file name, and the category as an enum and also as
 * id and description strings.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    [DataContract]
    public class ThumbnailSearchResponse
    {
        [DataMember]
        public string CloudDocumentIdentifier { get; set; }

        [DataMember]
        public string ThumbnailIdentifier { get; set; }

        /// <summary>
        /// Stored as int, so sizes above int.MaxValue (2,147,483,647 bytes) cannot be represented.
        /// </summary>
        [DataMember]
        public int ThumbnailSizeInBytes { get; set; }

        [DataMember]
        public string MatchedId { get; set; }

        [DataMember]
        public string ThumbnailFileName { get; set; }

        [DataMember]
        public DataServices.Shared.Enumerations.Document.DocumentCategory DocumentCategory { get; set; }

        [DataMember]
        public string DocumentCateogoryId { get; set; }

        [DataMember]
        public string DocumentCateogoryDescription { get; set; }
    }
}
