using System.ServiceModel;
using EvraTo.Contracts.Custom.Interfaces;

namespace EvraTo.Contracts.Custom.Document
{
    /// <summary>
    /// Upload result sent in headers, also used to rewrap any other IServiceResponse.
    /// </summary>
    [MessageContract]
    public class ShipSureDocumentUploadResponse: IServiceResponse
    {
        /// <summary>
        /// Declaring the copy constructor removes the implicit parameterless one, so this keeps
        /// plain construction available.
        /// </summary>
        public ShipSureDocumentUploadResponse()
        {

        }
        /// <summary>
        /// Copies only the exception and success flag, so Content stays null. A null response
        /// throws.
        /// </summary>
        public ShipSureDocumentUploadResponse(IServiceResponse response)
        {
            BusinessException = response.BusinessException;
            OperationSuccess = response.OperationSuccess;
        }

        /// <summary>
        /// Not a message member, so it is computed locally. It gives an empty string when there is
        /// no exception.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return BusinessException != null ? BusinessException.Message : "";
            }
        }

        [MessageHeader()]
        public BusinessException BusinessException { get; set; }

        [MessageHeader()]
        public bool OperationSuccess { get; set; }
        
        /// <summary>
        /// Not a message member, so it is never sent.
        /// </summary>
        public object Content { get; set; }
    }
}
