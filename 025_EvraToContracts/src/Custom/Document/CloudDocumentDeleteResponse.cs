/*
 * WCF reply to a delete request, carrying only a success flag in its body.
 */
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class CloudDocumentDeleteResponse
    {
        [MessageBodyMember(Order = 1)]
        public bool OperationSuccess { get; set; }
    }
}
