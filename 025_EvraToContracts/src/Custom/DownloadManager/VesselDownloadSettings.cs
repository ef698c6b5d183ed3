/*
 * Data contract holding one vessel's download manager settings: auto-download and auto-install
 * flags, logging and online state, folder path, check intervals, package URL and client machine
 * name. Every flag and interval is nullable, so an unset value arrives as null rather than false
 * or zero.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.DownloadManager
{
    [DataContract]
    public class VesselDownloadSettings
    {
        [DataMember]
        public string SettingId { get; set; }
        [DataMember]
        public string VesselId { get; set; }
        [DataMember]
        public bool? IsAutoDownload { get; set; }
        [DataMember]
        public bool? IsAutoInstall { get; set; }
        [DataMember]
        public bool? IsInstallLogginEnabled { get; set; }
        [DataMember]
        public bool? IsUpdateManagerOnline { get; set; }
        [DataMember]
        public string DownloadFolderPath { get; set; }
        [DataMember]
        public int? AutoUpdateCheckTimeInMin { get; set; }
        [DataMember]
        public string PackageDownloadURL { get; set; }
        [DataMember]
        public string ClientMachineName { get; set; }
        [DataMember]
        public int? InternertAccessCheckTimeInMin { get; set; }
    }
}
