/*
 * Message contract that returns one file. The content is a Stream and is the only body member, as
 * WCF streaming requires, so the id, name, checksum, size, status flags and error text all travel
 * as headers.
 */
using System.IO;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.OfficeClientUpdater
{
    [MessageContract]
    public class UpdateFileDetail
    {
        [MessageHeader]
        public string FileId { get; set; }

        [MessageHeader]
        public string FileName { get; set; }

        [MessageHeader]
        public string CheckSumValue { get; set; }

        [MessageHeader]
        public bool IsFileExist { get; set; }

        [MessageBodyMember]
        public Stream FileStream { get; set; }

        /// <summary>
        /// An int header, so the largest size it can hold is 2,147,483,647.
        /// </summary>
        [MessageHeader]
        public int FileSize { get; set; }

        [MessageHeader]
        public bool IsSuccess { get; set; }

        [MessageHeader]
        public string ErrorMessage { get; set; }
    }
}
