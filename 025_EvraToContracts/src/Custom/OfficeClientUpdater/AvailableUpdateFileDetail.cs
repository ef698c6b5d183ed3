/*
 * Data contract that describes one update file: its id, name and checksum, plus flags for success,
 * existence and download state. It carries no file content.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.OfficeClientUpdater
{
    [DataContract]
    public class AvailableUpdateFileDetail
    {
        [DataMember]
        public string FileId { get; set; }

        [DataMember]
        public bool IsSuccess { get; set; }

        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public bool IsFileExist { get; set; }

        [DataMember]
        public string CheckSumValue { get; set; }

        [DataMember]
        public bool IsDownloaded { get; set; }
    }
}
