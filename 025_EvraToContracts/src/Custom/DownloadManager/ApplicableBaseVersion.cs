/*
 * Data contract pairing a server header id with one base version string.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.DownloadManager
{
    [DataContract]
    public class ApplicableBaseVersion
    {
        [DataMember]
        public string ServerHeaderId { get; set; }
        [DataMember]
        public string BaseVersion { get; set; }
    }
}
