/*
 * WCF message asking for a file to be copied from one matched id to another, with all three values
 * sent as must-understand headers and no body members.
 */
using System.ServiceModel;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class CopyFileRequest
    {
        [MessageHeader(MustUnderstand = true)]
        public string SourceMatchedId { get; set; }
        [MessageHeader(MustUnderstand = true)]
        public string DestinationMatchedId { get; set; }
        [MessageHeader(MustUnderstand = true)]
        public DocumentCategory DocumentCategory { get; set; }
    }
}
