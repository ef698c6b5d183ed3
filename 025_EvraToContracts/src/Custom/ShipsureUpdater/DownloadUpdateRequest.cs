/*
 * Requests an update by its id and sends the client's current version number; both travel as
 * message headers.
 */
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.ShipsureUpdater
{
    [MessageContract]
    public class DownloadUpdateRequest
    {
        [MessageHeader]
        public string CurrentVersionNumber { get; set; }
        [MessageHeader]
        public string DownloadVersionId { get; set; }
    }
}
