/*
 * Data contract describing one update package for an application: version, file name, checksum,
 * file count and size, release and install details, and the vessel it concerns. Nullable flags and
 * dates stay null when unset, while FileCount and FileSizeInKB default to zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.DownloadManager
{
    [DataContract]
    public class UpdateHeaderDetails
    {
        [DataMember]
        public string ServerHeaderId { get; set; }
        [DataMember]
        public string VersionNumber { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public string CheckSumValue { get; set; }
        [DataMember]
        public int FileCount { get; set; }
        /// <summary>
        /// Size is held in kilobytes as a decimal, so fractional values are kept.
        /// </summary>
        [DataMember]
        public decimal FileSizeInKB { get; set; }
        [DataMember]
        public string HUBHeaderId { get; set; }
        [DataMember]
        public string ApplicationId { get; set; }
        [DataMember]
        public string ApplicationName { get; set; }
        /// <summary>
        /// Version numbers here are plain strings; this contract enforces no format on them.
        /// </summary>
        [DataMember]
        public string RequiredVersionNumber { get; set; }
        [DataMember]
        public string RequiredShipsureVersionNumber { get; set; }
        [DataMember]
        public DateTime? ReleasedOn { get; set; }
        [DataMember]
        public DateTime? InstalledOn { get; set; }
        [DataMember]
        public bool? IsManualVesInstallRequired { get; set; }
        [DataMember]
        public string ReleaseNotes { get; set; }
        [DataMember]
        public string VesselId { get; set; }
        [DataMember]
        public bool? IsDownloaded { get; set; }
        [DataMember]
        public bool? IsInstalled { get; set; }
        [DataMember]
        public string ApplicationIcon { get; set; }
        [DataMember]
        public string AppCurrentVersionNumber { get; set; }
        [DataMember]
        public string InstallationLogsPath { get; set; }
        [DataMember]
        public bool? IsPatchInstallable { get; set; }
        [DataMember]
        public string ExecutableFileName { get; set; }
        [DataMember]
        public string DisplayFriendlyName { get; set; }
        /// <summary>
        /// Each base version is a bare string, unlike ApplicableBaseVersion, which also carries a
        /// server header id; the list is null when the element is not sent.
        /// </summary>
        [DataMember]
        public List<string> ApplicableBaseVersions { get; set; }
        [DataMember]
        public bool? IsCheckVersionForDownload { get; set; }
    }
}
