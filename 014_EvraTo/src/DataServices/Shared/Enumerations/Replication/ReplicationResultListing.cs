/*
 * Names the replication listings and counts, each tagged through EnumValueData with a display Name
 * and a numeric-string KeyValue. No member has an explicit value, so the integer behind each one
 * is its position counted from 0, and in most of the list that integer is not the same as its
 * KeyValue. The list runs from vessel listings filtered by a condition, through auto and manual
 * splits of some of them, to count-style entries near the end. Inserting or reordering a member
 * shifts the integer of everything after it, while every KeyValue string stays as written.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum ReplicationResultListing
    {
        /// <summary>
        /// For the first 27 members the KeyValue is the integer plus one: AllLiveVessels is 0 with
        /// key "1", and OutDatedVersionAutoVessels is 26 with key "27".
        /// </summary>
        [EnumValueData(Name = "All Live Vessels", KeyValue = "1")]
        AllLiveVessels,
        [EnumValueData(Name = "All Active Management Vessels", KeyValue = "2")]
        AllActiveManagementVessels,
        /// <summary>
        /// VesselsForAutoVessels and VesselsForManualVessels (keys "3" and "4") are different
        /// members from VesselForAutoVessels and VesselForManualVessels (keys "47" and "48"), whose
        /// names drop the s after Vessel.
        /// </summary>
        [EnumValueData(Name = "Auto Vessels", KeyValue = "3")]
        VesselsForAutoVessels,
        [EnumValueData(Name = "Manual Vessels", KeyValue = "4")]
        VesselsForManualVessels,
        /// <summary>
        /// OutDatedVersionVessels (key "5") and the later OutdatedVersionVessels (key "44") differ
        /// only in the case of one letter, and C# names are case-sensitive, so they are two members
        /// with two keys and must be referred to by exact spelling.
        /// </summary>
        [EnumValueData(Name = "Vessels which are OutDated Version", KeyValue = "5")]
        OutDatedVersionVessels,
        [EnumValueData(Name = "Vessels Whose disk space is low", KeyValue = "6")]
        LowDiscSpaceVessels,
        [EnumValueData(Name = "Vessels Whose Database size is exceeded", KeyValue = "7")]
        DatabaseSizeIsExcedded,
        /// <summary>
        /// The day counts in this and the following Names, such as 7 days and 2 days, are display
        /// text only; nothing in this enum holds or checks a period.
        /// </summary>
        [EnumValueData(Name = "Vessels Whose Backup not taken from last 7 days", KeyValue = "8")]
        BackupNotTakenVessels,
        [EnumValueData(Name = "Vessels Whose Data Packages Not Received from last 2 days", KeyValue = "9")]
        DataPkgNotRecievedVessels,
        [EnumValueData(Name = "Vessels Whose Status Packages Not Received from last 2 days", KeyValue = "10")]
        StatusPkgNotRecievedVessels,
        [EnumValueData(Name = "Vessels Whose Data Packages Not Sent from last 2 days", KeyValue = "11")]
        DataPkgNotSentVessels,
        [EnumValueData(Name = "Vessels Whose Status Packages Not Sent from last 2 days", KeyValue = "12")]
        StatusPkgNotSentVessels,
        /// <summary>
        /// The upper-case PKG in MissingDataPKGVessels, MissingStatusPKGVessels and
        /// MissingDocumentPKGVessels (keys 13 to 15) sets them apart from the mixed-case Pkg
        /// members with keys 49 to 51.
        /// </summary>
        [EnumValueData(Name = "Vessels Which has missing data packages", KeyValue = "13")]
        MissingDataPKGVessels,
        [EnumValueData(Name = "Vessels Which has missing Status packages", KeyValue = "14")]
        MissingStatusPKGVessels,
        [EnumValueData(Name = "Vessels Which has missing Document packages", KeyValue = "15")]
        MissingDocumentPKGVessels,
        [EnumValueData(Name = "Vessels Whose Document Packages Not Sent from last 2 days", KeyValue = "16")]
        DocumentPkgNotSentVessels,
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
        /// ShipsureVersion (key "24"), ShipsureVersionInVessels (key "66") and
        /// ShipsureVersionInVessel (key "97") are three distinct members whose names differ only by
        /// a suffix.
        /// </summary>
        [EnumValueData(Name = "Vessels with ShipSure Version", KeyValue = "24")]
        ShipsureVersion,
        /// <summary>
        /// This is the only entry in the first block whose Name refers to the hub rather than
        /// vessels; EventLogsNotProcessHUB (key "65") is a separate member.
        /// </summary>
        [EnumValueData(Name = "Hub Whose Event Logs are Not Reviewed", KeyValue = "25")]
        HUBNotReviewedEventLogs,
        [EnumValueData(Name = "Manual Vessels having OutDated Version", KeyValue = "26")]
        OutDatedVersionManualVessels,
        [EnumValueData(Name = "Auto Vessels which are OutDated Version", KeyValue = "27")]
        OutDatedVersionAutoVessels,
        /// <summary>
        /// Keys 28 to 30 are not used, so for the ten members from DownloadManagerInstalled to
        /// VesselNeverSendFirstPackage the KeyValue is the integer plus four:
        /// DownloadManagerInstalled is 27 with key "31", and VesselNeverSendFirstPackage is 36 with
        /// key "40".
        /// </summary>
        [EnumValueData(Name = "Vessels having download manage installed", KeyValue = "31")]
        DownloadManagerInstalled,
        [EnumValueData(Name = "Vessels having download manage installed on auto vessels", KeyValue = "32")]
        DownloadManagerAutoVesselsInstalled,
        [EnumValueData(Name = "Vessels having download manage installed on manual vessels", KeyValue = "33")]
        DownloadManagerManualVesselsInstalled,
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
        /// VesselNeverSendFirstPackage (key "40") and VesselsNeverSendFirstPackage (key "58") are
        /// separate members whose names differ by one letter.
        /// </summary>
        [EnumValueData(Name = "Vessels having which never send the first package", KeyValue = "40")]
        VesselNeverSendFirstPackage,
        /// <summary>
        /// From PreparedFilesCount on, each KeyValue equals the member's integer:
        /// PreparedFilesCount is 37 with key "37", TotalVessels is 93 with key "93", and
        /// HubOfflineLastDate is 101 with key "101".
        /// </summary>
        [EnumValueData(Name = "Prepared Files Count", KeyValue = "37")]
        PreparedFilesCount,
        [EnumValueData(Name = "Skipped Files Count", KeyValue = "38")]
        SkippedFilesCount,
        [EnumValueData(Name = "Rooms Out Of Replication For More Than1 Day", KeyValue = "39")]
        RoomsOutOfReplicationForMoreThan1Day,
        [EnumValueData(Name = "Today Downloaded Files Count", KeyValue = "40")]
        TodayDownloadedFilesCount,
        [EnumValueData(Name = "Today Installed Files Count", KeyValue = "41")]
        TodayInstalledFilesCount,
        [EnumValueData(Name = "Vessel Not Installed3rd Party", KeyValue = "42")]
        VesselNotInstalled3rdParty,
        [EnumValueData(Name = "Live Vessels", KeyValue = "43")]
        LiveVessels,
        [EnumValueData(Name = "Outdated Version Vessels", KeyValue = "44")]
        OutdatedVersionVessels,
        [EnumValueData(Name = "Outdated Auto Vessels", KeyValue = "45")]
        OutdatedAutoVessels,
        [EnumValueData(Name = "Outdated Manual Vessels", KeyValue = "46")]
        OutdatedManualVessels,
        [EnumValueData(Name = "Vessel For Auto Vessels", KeyValue = "47")]
        VesselForAutoVessels,
        [EnumValueData(Name = "Vessel For Manual Vessels", KeyValue = "48")]
        VesselForManualVessels,
        [EnumValueData(Name = "Missing Data Pkg Vessels", KeyValue = "49")]
        MissingDataPkgVessels,
        [EnumValueData(Name = "Missing Status Pkg Vessels", KeyValue = "50")]
        MissingStatusPkgVessels,
        [EnumValueData(Name = "Missing Document Pkg Vessels", KeyValue = "51")]
        MissingDocumentPkgVessels,
        /// <summary>
        /// These six Count members repeat the names of the auto and manual not-received listings
        /// (keys 34 to 39) with a Count suffix, but they are distinct members with their own keys,
        /// 52 to 57.
        /// </summary>
        [EnumValueData(Name = "Data Pkg Not Recieved Vessels Auto Count", KeyValue = "52")]
        DataPkgNotRecievedVesselsAutoCount,
        [EnumValueData(Name = "Data Pkg Not Recieved Vessels Manual Count", KeyValue = "53")]
        DataPkgNotRecievedVesselsManualCount,
        [EnumValueData(Name = "Status Pkg Not Recieved Vessels Auto Count", KeyValue = "54")]
        StatusPkgNotRecievedVesselsAutoCount,
        [EnumValueData(Name = "Status Pkg Not Recieved Vessels Manual Count", KeyValue = "55")]
        StatusPkgNotRecievedVesselsManualCount,
        [EnumValueData(Name = "Document Pkg Not Recieved Vessels Auto Count", KeyValue = "56")]
        DocumentPkgNotRecievedVesselsAutoCount,
        [EnumValueData(Name = "Document Pkg Not Recieved Vessels Manual Count", KeyValue = "57")]
        DocumentPkgNotRecievedVesselsManualCount,
        [EnumValueData(Name = "Vessels Never Send First Package", KeyValue = "58")]
        VesselsNeverSendFirstPackage,
        [EnumValueData(Name = "DB Size Limit Exceeded", KeyValue = "59")]
        DBSizeLimitExceeded,
        [EnumValueData(Name = "Event Logs Not Process Vessels", KeyValue = "60")]
        EventLogsNotProcessVessels,
        [EnumValueData(Name = "Data Conflict Not Processed Vessels", KeyValue = "61")]
        DataConflictNotProcessedVessels,
        /// <summary>
        /// The download manager counts, keys 62 to 64, likewise stand apart from the download
        /// manager listings with keys 31 to 33.
        /// </summary>
        [EnumValueData(Name = "Download Mgr Installed Ves Count", KeyValue = "62")]
        DownloadMgrInstalledVesCount,
        [EnumValueData(Name = "Download Mgr Installed Auto Ves Count", KeyValue = "63")]
        DownloadMgrInstalledAutoVesCount,
        [EnumValueData(Name = "Download Mgr Installed Manual Ves Count", KeyValue = "64")]
        DownloadMgrInstalledManualVesCount,
        [EnumValueData(Name = "Event Logs Not Process HUB", KeyValue = "65")]
        EventLogsNotProcessHUB,
        [EnumValueData(Name = "Shipsure Version In Vessels", KeyValue = "66")]
        ShipsureVersionInVessels,
        [EnumValueData(Name = "Vessel Count", KeyValue = "67")]
        VesselCount,
        [EnumValueData(Name = "Internet Transfer Profile", KeyValue = "68")]
        InternetTransferProfile,
        [EnumValueData(Name = "Database Size", KeyValue = "69")]
        DatabaseSize,
        [EnumValueData(Name = "Free Disk Space", KeyValue = "70")]
        FreeDiskSpace,
        [EnumValueData(Name = "Critical Db Table", KeyValue = "71")]
        CriticalDbTable,
        [EnumValueData(Name = "Cape DB Upgrade", KeyValue = "72")]
        CapeDBUpgrade,
        [EnumValueData(Name = "Last Action", KeyValue = "73")]
        LastAction,
        [EnumValueData(Name = "Database Growth", KeyValue = "74")]
        DatabaseGrowth,
        [EnumValueData(Name = "Auto Live Vessels", KeyValue = "75")]
        AutoLiveVessels,
        [EnumValueData(Name = "Manual Live Vessels", KeyValue = "76")]
        ManualLiveVessels,
        /// <summary>
        /// DataPkgNotReceived and StatusPkgNotReceived (keys "77" and "78") use the spelling
        /// Received, unlike the Recieved spelling elsewhere, and are distinct from
        /// DataPkgNotRecievedVessels (key "9") and StatusPkgNotRecievedVessels (key "10").
        /// </summary>
        [EnumValueData(Name = "Data Pkg Not Received", KeyValue = "77")]
        DataPkgNotReceived,
        [EnumValueData(Name = "Status Pkg Not Received", KeyValue = "78")]
        StatusPkgNotReceived,
        [EnumValueData(Name = "Missing Data Pkg", KeyValue = "79")]
        MissingDataPkg,
        [EnumValueData(Name = "Missing Status Pkg", KeyValue = "80")]
        MissingStatusPkg,
        [EnumValueData(Name = "Event Logs Not Processed", KeyValue = "81")]
        EventLogsNotProcessed,
        [EnumValueData(Name = "Data Conflict Not Processed", KeyValue = "82")]
        DataConflictNotProcessed,
        [EnumValueData(Name = "Data Pkg Pending Confirmation", KeyValue = "83")]
        DataPkgPendingConfirmation,
        [EnumValueData(Name = "Current Data Package Receiving Number", KeyValue = "84")]
        CurrentDataPackageReceivingNumber,
        [EnumValueData(Name = "Current Status Package Receiving Number", KeyValue = "85")]
        CurrentStatusPackageReceivingNumber,
        [EnumValueData(Name = "Current Data Package Number Not Delivered", KeyValue = "86")]
        CurrentDataPackageNumberNotDelivered,
        [EnumValueData(Name = "Data Pkg Not Sent", KeyValue = "87")]
        DataPkgNotSent,
        [EnumValueData(Name = "Data Pkg Outdated Version Vessels", KeyValue = "88")]
        DataPkgOutdatedVersionVessels,
        [EnumValueData(Name = "Status Pkg Not Sent", KeyValue = "89")]
        StatusPkgNotSent,
        [EnumValueData(Name = "Component Version", KeyValue = "90")]
        ComponentVersion,
        [EnumValueData(Name = "Data Conflict", KeyValue = "91")]
        DataConflict,
        [EnumValueData(Name = "Status Pkg Received Not Delivered", KeyValue = "92")]
        StatusPkgReceivedNotDelivered,
        // The dashboard's other counts; no file gives their ids, so they follow on.
        [EnumValueData(Name = "Total Vessels", KeyValue = "93")]
        TotalVessels,
        [EnumValueData(Name = "Total Fb Vessels", KeyValue = "94")]
        TotalFbVessels,
        [EnumValueData(Name = "FB Finishing Login", KeyValue = "95")]
        FBFinishingLogin,
        [EnumValueData(Name = "OS In Vessel", KeyValue = "96")]
        OSInVessel,
        [EnumValueData(Name = "Shipsure Version In Vessel", KeyValue = "97")]
        ShipsureVersionInVessel,
        [EnumValueData(Name = "Uploaded Documents Count", KeyValue = "98")]
        UploadedDocumentsCount,
        [EnumValueData(Name = "Un Approved Documents Count", KeyValue = "99")]
        UnApprovedDocumentsCount,
        [EnumValueData(Name = "Empty Documents Count", KeyValue = "100")]
        EmptyDocumentsCount,
        /// <summary>
        /// HubOfflineLastDate is the last member at integer 101; a member added after it would get
        /// 102 by default, while its KeyValue has to be written in its attribute by hand.
        /// </summary>
        [EnumValueData(Name = "Hub Offline Last Date", KeyValue = "101")]
        HubOfflineLastDate
    }
}
