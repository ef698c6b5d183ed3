using System.ServiceModel;
using EvraTo.Contracts.Custom.Interfaces;

namespace EvraTo.Contracts.Custom.Document
{
    /// <summary>
    /// Upload result for crew documents, carried entirely in headers.
    /// </summary>
    [MessageContract]
    public class CrewDocumentUploadResponse : IServiceResponse
    {
        [MessageHeader()]
        public string PrimaryServerError { get; set; }

        [MessageHeader()]
        public bool IsDocumentUploadedOnPrimaryServer { get; set; }

        [MessageHeader()]
        public BusinessException BusinessException { get; set; }

        [MessageHeader()]
        public bool OperationSuccess { get; set; }

        /// <summary>
        /// This has no message attribute, so it is computed on each side and never sent. It yields
        /// an empty string, not null, when there is no exception.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return BusinessException != null ? BusinessException.Message : "";
            }
        }

        /// <summary>
        /// This is not a header or body member, so it is never serialized into the message.
        /// </summary>
        public object Content { get; set; }
    }

}
