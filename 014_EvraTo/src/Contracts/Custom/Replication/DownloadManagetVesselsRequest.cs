/*
 * Vessel query request in which transport type and download-manager state are passed as integer
 * codes.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class DownloadManagetVesselsRequest
    {
        public int TransportType { get; set; }
        public int DownloadManagerInstalled { get; set; }
        public string LoginuserId { get; set; }

    }
}
