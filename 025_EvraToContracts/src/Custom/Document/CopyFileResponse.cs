/*
 * WCF reply to a copy request; every field, including the error text and upload status, travels as
 * a must-understand header, so the message has no body members.
 */
using System.ServiceModel;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class CopyFileResponse
    {
        [MessageHeader(MustUnderstand = true)]
        public string EttId { get; set; }
        [MessageHeader(MustUnderstand = true)]
        public string FileName { get; set; }
        [MessageHeader(MustUnderstand = true)]
        public string ErrorMessage { get; set; }
        [MessageHeader(MustUnderstand = true)]
        public CloudUploadStatus CloudUploadStatus { get; set; }
        [MessageHeader(MustUnderstand = true)]
        public string MatchedId { get; set; }
    }
}
