/*
 * WCF streamed reply for an update file: descriptive fields and the error and success flags are
 * plain headers, readable before the body, while the file content is the single body member.
 */
using System.IO;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.DownloadManager
{
    [MessageContract]
    public class UpdateFileDownloadResponse
    {
        [MessageHeader]
        public string HUBFileId { get; set; }
        [MessageHeader]
        public string FileName { get; set; }
        [MessageHeader]
        public string CheckSumValue { get; set; }
        [MessageHeader]
        public decimal FileSizeInKB { get; set; }
        [MessageHeader]
        public bool IsFileExist { get; set; }
        [MessageHeader]
        public bool IsDirectoryExist { get; set; }
        [MessageHeader]
        public bool IsError { get; set; }
        [MessageHeader]
        public string Error { get; set; }
        [MessageHeader]
        public bool IsSuccess { get; set; }
        /// <summary>
        /// No Order is set; with a single body member, ordering does not matter.
        /// </summary>
        [MessageBodyMember]
        public Stream UpdateFileStream { get; set; }
    }
}
