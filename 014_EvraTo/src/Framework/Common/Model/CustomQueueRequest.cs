using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// What a screen wants done with the result of a queued server job (a report or document it
    /// asked for): where to save the file, whether to open it or show it in the downloads, and
    /// which message to show. The notification service matches the job's result to the request
    /// by RequestId.
    /// </summary>
    public class CustomQueueRequest
    {
        public string RequestId { get; set; }

        /// <summary>
        /// Full path to save the file to; takes precedence over ShortFileName.
        /// </summary>
        public string FilePath { get; set; }

        public string FolderPath { get; set; }

        public string ShortFileName { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// The downloaded file is kept out of the downloads shown on screen unless a caller asks
        /// for it by setting this to false, as nearly every caller does.
        /// </summary>
        public bool HideDownloadedDocumentOnUI { get; set; } = true;

        public bool OpenDownloadedFile { get; set; }

        public bool ShowFileDownloadedMessage { get; set; }

        public bool HideAlertOnUIMessage { get; set; }

        public string SuccessMessage { get; set; }

        public string FailureMessage { get; set; }

        /// <summary>
        /// Handed back unchanged with the result, so the screen can tell its requests apart.
        /// </summary>
        public object AdditionalInformation { get; set; }

        public bool RefreshRequired { get; set; }

        public List<string> CcEmail { get; set; }
    }
}
