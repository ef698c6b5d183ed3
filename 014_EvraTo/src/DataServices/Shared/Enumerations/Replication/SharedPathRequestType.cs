/*
 * Declares two enums, one for the kinds of shared-path request and one for the kinds of path a
 * response returns, each member tagged with a display Name and a KeyValue string.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum SharedPathRequestType
    {
        [EnumValueData(Name = "Default", KeyValue = "")]
        Default,

        [EnumValueData(Name = "Import Export Package", KeyValue = "ImportExportPaths")]
        ImportExportPackage,

        /// <summary>
        /// VesselDatabaseBackup carries the same KeyValue, DatabaseBackup, as
        /// SharedPathResponseType.DatabaseBackup, so the two enums share that one string.
        /// </summary>
        [EnumValueData(Name = "Vessel Database Backup", KeyValue = "DatabaseBackup")]
        VesselDatabaseBackup,

        [EnumValueData(Name = "Local Paths To Share", KeyValue = "LocalPathsToShare")]
        LocalPathsToShare
    }

    public enum SharedPathResponseType
    {
        [EnumValueData(Name = "Inbox Path", KeyValue = "InboxPath")]
        InboxPath,

        [EnumValueData(Name = "Outbox Path", KeyValue = "OutboxPath")]
        OutboxPath,

        [EnumValueData(Name = "Archive Outbox Path", KeyValue = "ArchiveOutboxPath")]
        ArchiveOutboxPath,

        [EnumValueData(Name = "Database Backup", KeyValue = "DatabaseBackup")]
        DatabaseBackup
    }

}
