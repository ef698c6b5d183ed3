/*
 * Reply that carries an update file as a stream, with its version, file name and status flags sent
 * as SOAP message headers.
 */
using System.IO;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.ShipsureUpdater
{
    [MessageContract]
    public class ApplicationUpdateResponse
    {
        [MessageHeader]
        public string UpdateVersion { get; set; }
        [MessageHeader]
        public string FileName { get; set; }
        [MessageHeader]
        public bool IsFileExist { get; set; }
        [MessageHeader]
        public bool IsError { get; set; }
        [MessageHeader]
        public string Error { get; set; }
        [MessageHeader]
        public bool IsSuccess { get; set; }
        /// <summary>
        /// Keeping everything else in headers leaves the stream as the only body member, which WCF
        /// requires for a streamed body.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public Stream UpdateFileStream { get; set; }
    }
}
