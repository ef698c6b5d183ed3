/*
 * Requests a QR code by identifier, vessel and QrCodeType as a WCF message contract with three
 * ordered body members and no headers.
 */
using System.ServiceModel;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class QrCodeDownloadRequest
    {
        [MessageBodyMember(Order = 1)]
        public string Identifier { get; set; }

        [MessageBodyMember(Order = 2)]
        public string VesselId { get; set; }

        [MessageBodyMember(Order = 3)]
        public DataServices.Shared.Enumerations.Document.QrCodeType QrType { get; set; }
    }
}
