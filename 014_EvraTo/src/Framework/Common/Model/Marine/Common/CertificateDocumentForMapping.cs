/*
 * Two plain data carriers: a request holding a document description and a CdtId, and a response
 * that adds DocId and a Group.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class CertificateDocumentForMappingRequest
    {
        public string DocDesc { get; set; }
        public string CdtId { get; set; }
    }

    public class CertificateDocumentForMappingResponse
    {
        public string DocId { get; set; }
        public string DocDesc { get; set; }
        public string CdtId { get; set; }
        public string Group { get; set; }
    }
}
