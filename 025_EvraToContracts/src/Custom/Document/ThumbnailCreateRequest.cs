/*
 * Requests thumbnail creation as a WCF data contract, naming the document category, file type,
 * title, and the matched and cloud document ids.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    [DataContract]
    public class ThumbnailCreateRequest
    {
        [DataMember]
        public DataServices.Shared.Enumerations.Document.DocumentCategory Category { get; set; }

        [DataMember]
        public DataServices.Shared.Enumerations.Document.DocumentFileType FileType { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string MatchedId { get; set; }

        [DataMember]
        public string CloudDocumentId { get; set; }
    }
}
