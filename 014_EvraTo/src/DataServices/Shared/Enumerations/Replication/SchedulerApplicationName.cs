/*
 * Names applications by a short upper-case Name and a longer KeyValue identifier, with integers in
 * declaration order from LOGS at 0 to SQLSERVEREXPRESS at 12.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum SchedulerApplicationName
    {
        [EnumValueData(Name = "LOGS", KeyValue = "evraToLogService")]
        LOGS,

        [EnumValueData(Name = "TRANS", KeyValue = "evraToTransporterService")]
        TRANS,

        /// <summary>
        /// TRANSD and TRANSS extend the TRANS identifier with a trailing D or S, so there are three
        /// separate entries, and each must be matched by its own identifier.
        /// </summary>
        [EnumValueData(Name = "TRANSD", KeyValue = "evraToTransporterServiceD")]
        TRANSD,

        [EnumValueData(Name = "TRANSS", KeyValue = "evraToTransporterServiceS")]
        TRANSS,

        [EnumValueData(Name = "READLOGS", KeyValue = "evraToReadLogService")]
        READLOGS,

        [EnumValueData(Name = "WRITELOGS", KeyValue = "evraToWriteLogService")]
        WRITELOGS,

        [EnumValueData(Name = "READDOC", KeyValue = "evraToReadDocumentService")]
        READDOC,

        [EnumValueData(Name = "WRITEDOC", KeyValue = "evraToWriteDocumentService")]
        WRITEDOC,

        [EnumValueData(Name = "READSTATUS", KeyValue = "evraToReadStatusService")]
        READSTATUS,

        [EnumValueData(Name = "WRITESTATUS", KeyValue = "evraToWriteStatusService")]
        WRITESTATUS,

        [EnumValueData(Name = "APPSTART", KeyValue = "evraToAppStarterService")]
        APPSTART,

        [EnumValueData(Name = "ARCHIVE", KeyValue = "evraToArchiveService")]
        ARCHIVE,

        /// <summary>
        /// This is the only entry whose Name is not its member name; its KeyValue uses the MSSQL$
        /// plus instance form that SQL Server gives the Windows service of a named instance, here
        /// the instance SQL2014SSEXPRESS.
        /// </summary>
        [EnumValueData(Name = "SQL Server (SQL2014SSEXPRESS)", KeyValue = "MSSQL$SQL2014SSEXPRESS")]
        SQLSERVEREXPRESS
    }
}
