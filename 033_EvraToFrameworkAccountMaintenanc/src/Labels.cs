/*
 * Gathers four message strings for report dialogs as constants. Three copy shared message
 * constants, which the compiler bakes into this assembly at build time, so changing them there
 * needs a rebuild here.
 */
namespace EvraTo.Framework.AccountMaintenance
{
    /// <summary>
    /// The texts the account maintenance report dialogs show.
    /// </summary>
    public static class Labels
    {
        public const string AUDIT_NO_DETAIL_FOUND = global::EvraTo.Framework.Common.Messages.NoDetailsFoundMessage;

        public const string PLEASE_TRY_AGAIN_MSG = "Please try again.";

        public const string REPORT_GENERATE_SUCCESS_MSG = global::EvraTo.Framework.Common.Messages.ReportGeneratedSuccessfullyMessage;

        public const string REPORT_PRINT_REQUEST_QUEUED = global::EvraTo.Framework.Common.Messages.ReportPrintRequestHasBeenQueuedForProcessing;
    }
}
