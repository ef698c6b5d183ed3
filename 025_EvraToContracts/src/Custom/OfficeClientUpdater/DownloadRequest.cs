/*
 * Message contract whose three values all travel as message headers, so the body is empty. The
 * headers name the current version, the file and the version to download.
 */
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.OfficeClientUpdater
{
    [MessageContract]
    public class DownloadRequest
    {
        [MessageHeader]
        public string CurrentVersionNumber { get; set; }

        [MessageHeader]
        public string FileId { get; set; }

        [MessageHeader]
        public string VersionId { get; set; }
    }


}
