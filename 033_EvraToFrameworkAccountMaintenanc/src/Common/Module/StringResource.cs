namespace EvraTo.Framework.Common.Module
{
    /// <summary>
    /// The texts the account maintenance report dialogs show once a report request is sent.
    /// </summary>
    public static class StringResource
    {
        /// <summary>The report request failed and the service gave no details.</summary>
        public const string CommonErrorMsgNoDetails = global::EvraTo.Framework.Common.Messages.AnUnexpectedErrorOccurred;

        /// <summary>The report is generated.</summary>
        public const string ReportGeneratedSuccessfully = global::EvraTo.Framework.Common.Messages.ReportGeneratedSuccessfullyMessage;

        /// <summary>The report request is queued.</summary>
        public const string ReportPrintRequestQueue = global::EvraTo.Framework.Common.Messages.ReportPrintRequestHasBeenQueuedForProcessing;

        /// <summary>The service took the request but gave back no request id.</summary>
        public const string RequestNotCompleted = "The request could not be completed.";
    }
}
