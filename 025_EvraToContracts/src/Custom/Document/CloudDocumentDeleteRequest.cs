/*
 * Defines the WCF message sent to delete a cloud document: the identifier and updater travel in
 * the body, ordered Identifier then UpdatedBy, while file type and category go as must-understand
 * headers.
 */
using System.ServiceModel;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class CloudDocumentDeleteRequest
    {
        [MessageBodyMember(Order = 1)]
        public string Identifier { get; set; }
        [MessageHeader(MustUnderstand = true)]
        public DocumentFileType DocumentFileType { get; set; }
        [MessageHeader(MustUnderstand = true)]
        public DocumentCategory DocumentCategory { get; set; }
        [MessageBodyMember(Order = 2)]
        public string UpdatedBy { get; set; }
    }
}
