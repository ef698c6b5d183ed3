/*
 * WCF message contract whose only body member is a success flag.
 */
using System.ServiceModel;


namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class ExternalDocumentImplementationResponse
    {
        [MessageBodyMember(Order = 1)]
        public bool OperationSuccess { get; set; }
    }
}
