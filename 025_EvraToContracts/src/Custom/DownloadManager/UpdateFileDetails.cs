/*
 * WCF message describing one update file entirely through headers, with no body. These headers
 * omit MustUnderstand, so a receiver may ignore any it does not process. The nullable flags let a
 * sender leave download and delete state unset.
 */
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.DownloadManager
{
    [MessageContract]
    public class UpdateFileDetails
    {
        [MessageHeader]
        public string ServerFileId { get; set; }
        [MessageHeader]
        public string ServerHeaderId { get; set; }
        [MessageHeader]
        public string HUBFileId { get; set; }
        [MessageHeader]
        public string FileName { get; set; }
        [MessageHeader]
        public string CheckSumValue { get; set; }
        [MessageHeader]
        public decimal FileSizeInKB { get; set; }
        [MessageHeader]
        public bool? IsDownloaded { get; set; }
        [MessageHeader]
        public string FilePath { get; set; }
        [MessageHeader]
        public bool? IsDeleted { get; set; }
    }
}
