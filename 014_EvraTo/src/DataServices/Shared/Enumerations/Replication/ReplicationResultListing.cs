using System;
using System.Linq;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    /// <summary>
    /// Vessel filters for replication monitoring listings. Members carry no explicit values, so
    /// each ordinal is its position (0, 1, 2 …) while the stored KeyValue runs from "1". An ordinal
    /// is therefore always one less than its key up to OutDatedVersionAutoVessels (ordinal 26, key
    /// "27").
    /// </summary>
    public enum ReplicationResultListing
    {
        /// <summary>
        /// Keys are strings and are independent of ordinals. Inserting or reordering members shifts
        /// every later ordinal but leaves the keys as written, so anything persisted by ordinal
        /// would change meaning.
        /// </summary>
        [EnumValueData(Name = "All Live Vessels", KeyValue = "1")]
        AllLiveVessels,
        [EnumValueData(Name = "All Active Management Vessels", KeyValue = "2")]
        AllActiveManagementVessels,
        [EnumValueData(Name = "Auto Vessels", KeyValue = "3")]
        VesselsForAutoVessels,
        [EnumValueData(Name = "Manual Vessels", KeyValue = "4")]
        VesselsForManualVessels,
        [EnumValueData(Name = "Vessels which are OutDated Version", KeyValue = "5")]
        OutDatedVersionVessels,
        [EnumValueData(Name = "Vessels Whose disk space is low", KeyValue = "6")]
        LowDiscSpaceVessels,
        [EnumValueData(Name = "Vessels Whose Database size is exceeded", KeyValue = "7")]
        DatabaseSizeIsExcedded,
        [EnumValueData(Name = "Vessels Whose Backup not taken from last 7 days", KeyValue = "8")]
        BackupNotTakenVessels,
        /// <summary>
        /// The "2 days" and "7 days" in these labels are display text only. No threshold is defined
        /// in this enum.
        /// </summary>
        [EnumValueData(Name = "Vessels Whose Data Packages Not Received from last 2 days", KeyValue = "9")]
        DataPkgNotRecievedVessels,
        [EnumValueData(Name = "Vessels Whose Status Packages Not Received from last 2 days", KeyValue = "10")]
        StatusPkgNotRecievedVessels,
        [EnumValueData(Name = "Vessels Whose Data Packages Not Sent from last 2 days", KeyValue = "11")]
        DataPkgNotSentVessels,
        [EnumValueData(Name = "Vessels Whose Status Packages Not Sent from last 2 days", KeyValue = "12")]
        StatusPkgNotSentVessels,
        [EnumValueData(Name = "Vessels Which has missing data packages", KeyValue = "13")]
        MissingDataPKGVessels,
        [EnumValueData(Name = "Vessels Which has missing Status packages", KeyValue = "14")]
        MissingStatusPKGVessels,
        [EnumValueData(Name = "Vessels Which has missing Document packages", KeyValue = "15")]
        MissingDocumentPKGVessels,
        [EnumValueData(Name = "Vessels Whose Document Packages Not Sent from last 2 days", KeyValue = "16")]
        DocumentPkgNotSentVessels,
        /// <summary>
        /// Key "17" belongs to vessel event logs. The hub variant has its own key, "25".
        /// </summary>
        [EnumValueData(Name = "Vessels Whose Event Logs are Not Reviewed", KeyValue = "17")]
        NotReviewedEventLogs,
        [EnumValueData(Name = "Vessels Whose Failed Records are not processed", KeyValue = "18")]
        UnProcessedFailedRecords,
        [EnumValueData(Name = "Vessels of Active Operating System", KeyValue = "19")]
        ActiveOSVessels,
        [EnumValueData(Name = "Vessels whose Data Package is Pending Confirmation", KeyValue = "20")]
        DataPkgPendingConfirmationVessels,
        [EnumValueData(Name = "Vessels whose Status Package is Pending Confirmation", KeyValue = "21")]
        StatusPkgPendingConfirmationVessels,
        [EnumValueData(Name = "Vessels Whose Document Packages Not Received from last 2 days", KeyValue = "22")]
        DocumentPkgNotRecievedVessels,
        [EnumValueData(Name = "Vessels whose Document Package is Pending Confirmation", KeyValue = "23")]
        DocumentPkgPendingConfirmationVessels,
        /// <summary>
        /// The label names a product version filter. The key is just the next number in sequence.
        /// </summary>
        [EnumValueData(Name = "Vessels with ShipSure Version", KeyValue = "24")]
        ShipsureVersion,
        [EnumValueData(Name = "Hub Whose Event Logs are Not Reviewed", KeyValue = "25")]
        HUBNotReviewedEventLogs,
        /// <summary>
        /// The manual and auto outdated-version filters split OutDatedVersionVessels (key "5") by
        /// transport type.
        /// </summary>
        [EnumValueData(Name = "Manual Vessels having OutDated Version", KeyValue = "26")]
        OutDatedVersionManualVessels,
        [EnumValueData(Name = "Auto Vessels which are OutDated Version", KeyValue = "27")]
        OutDatedVersionAutoVessels,
        /// <summary>
        /// The keys jump from "27" to "31", so "28" to "30" are never produced by this enum. From
        /// here the ordinal no longer equals key minus one; for example, this member is ordinal 27
        /// with key "31".
        /// </summary>
        [EnumValueData(Name = "Vessels having download manage installed", KeyValue = "31")]
        DownloadManagerInstalled,
        [EnumValueData(Name = "Vessels having download manage installed on auto vessels", KeyValue = "32")]
        DownloadManagerAutoVesselsInstalled,
        [EnumValueData(Name = "Vessels having download manage installed on manual vessels", KeyValue = "33")]
        DownloadManagerManualVesselsInstalled,
        /// <summary>
        /// Keys "34" to "39" pair an AUTO and a MANUAL variant for each package kind, in the order
        /// data, status, document.
        /// </summary>
        [EnumValueData(Name = "Vessels having AUTO Vessel not sending data packages", KeyValue = "34")]
        DataPkgNotRecievedVesselsAuto,
        [EnumValueData(Name = "Vessels having MANUAL Vessel not sending data packages", KeyValue = "35")]
        DataPkgNotRecievedVesselsManual,
        [EnumValueData(Name = "Vessels having AUTO Vessel not sending status packages", KeyValue = "36")]
        StatusPkgNotRecievedVesselsAuto,
        [EnumValueData(Name = "Vessels having MANUAL Vessel not sending status packages", KeyValue = "37")]
        StatusPkgNotRecievedVesselsManual,
        [EnumValueData(Name = "Vessels having AUTO Vessel not sending document packages", KeyValue = "38")]
        DocumentPkgNotRecievedVesselsAuto,
        [EnumValueData(Name = "Vessels having MANUAL Vessel not sending document packages", KeyValue = "39")]
        DocumentPkgNotRecievedVesselsManual,
        /// <summary>
        /// Last key is "40". A new member should take a key no existing member uses rather than
        /// relying on its position.
        /// </summary>
        [EnumValueData(Name = "Vessels having which never send the first package", KeyValue = "40")]
        VesselNeverSendFirstPackage
    }
}
