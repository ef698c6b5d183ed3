/*
 * WCF request naming an update file by server file id and HUBFileId, both sent as headers.
 */
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.DownloadManager
{
    [MessageContract]
    public class UpdateFileDownloadResquest
    {
        [MessageHeader]
        public string ServerFileId { get; set; }
        [MessageHeader]
        public string HUBFileId { get; set; }
    }
}
