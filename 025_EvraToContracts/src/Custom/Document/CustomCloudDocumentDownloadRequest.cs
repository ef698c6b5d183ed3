/*
 * Requests a cloud document by identifier and category as a WCF message contract whose three body
 * members serialize in the listed Order.
 */
using System.ServiceModel;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class CustomCloudDocumentDownloadRequest
    {
        [MessageBodyMember(Order = 1)]
        public string Identifier { get; set; }

        [MessageBodyMember(Order = 2)]
        public DataServices.Shared.Enumerations.Document.DocumentCategory DocumentCategory { get; set; }

        [MessageBodyMember(Order = 3)]
        public bool ByPassException { get; set; }
    }
}
