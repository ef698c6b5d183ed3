/*
 * WCF message contract that asks for a document by identifier in the body, with the file name sent
 * as a header.
 */
using System.ServiceModel;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class ShipSureDocumentDownloadRequest
    {
        [MessageBodyMember(Order = 1)]
        public string Identifier { get; set; }

        [MessageHeader()]
        public string Filename { get; set; }
    }
}
