/*
 * Holds the purchasing module's report texts as fixed English strings. Each is an
 * expression-bodied property that returns the same literal on every read, with no resource file or
 * culture lookup.
 */
namespace EvraTo.Framework.Purchasing.Properties
{
    /// <summary>
    /// The purchasing module's own texts: the report dialogs' titles and the messages they show.
    /// </summary>
    internal static class Resources
    {
        internal static string StrInventoryValueReportDialog => "Inventory Value Report";

        internal static string Str_HazardousGoods => "Hazardous Goods";

        internal static string StrAsonDateCannotBeBlank => "As on date cannot be blank.";

        internal static string Str_NoDetails => "No details found.";

        /// <summary>
        /// The texts below come as general and inventory-specific pairs for queued, successfully
        /// downloaded and failed reports.
        /// </summary>
        internal static string Str_ReportQueueingError => "The report request could not be queued.";

        internal static string StrInventoryReportInQueue => "The inventory report request has been queued.";

        internal static string StrInventoryReportDownloadedSuccessfully => "Inventory report downloaded successfully.";

        internal static string StrInventoryReportDownloadFailed => "Inventory report download failed.";

        internal static string Str_ReportQueued => "The report request has been queued.";

        internal static string StrReportDownloadedSuccessfully => "Report downloaded successfully.";

        internal static string StrReportDownloadedFailed => "Report download failed.";
    }
}
