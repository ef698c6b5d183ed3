/*
 * Holds the fixed user-facing texts for file, save, export and report outcomes as string
 * constants.
 */
namespace EvraTo.Framework.Dashboard.SSTechnicalManager
{
    /// <summary>
    /// Because these are const, their text is compiled into every caller, so an edited message
    /// shows up only in code that is rebuilt.
    /// </summary>
    public class Messages
    {
        public const string FileInUseMessgae = "The process cannot access the file because it is being used by another process.";
        public const string DataExportedSuccessfully = "Data exported successfully.";
        public const string FileDownloadSuccessMessage = "File downloaded successfully.";
        public const string SaveSuccessFullMessage = "Data saved successfully.";
        public const string DataWillReflectChangesAfterNextDBRefresh = "The data changes will reflect after sometime.";
        public const string SaveUnSuccessFullMessage = "Data saved unsuccessfull.";
        public const string FileImportedSuccessfullyMessage = "File imported successfully.";
        public const string FileIsInvalidMessage = "Invalid file.";
        public const string DocumentDownloadFailed = "Document download failed.";
        public const string GenerateReportFailedMessage = "Error occurred while generating report, please try again later.";
        public const string ReportDetailsNotFound = "Report details not found.";
    }
}
