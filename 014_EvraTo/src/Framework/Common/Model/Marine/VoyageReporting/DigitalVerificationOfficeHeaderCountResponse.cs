namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Response object for OfficeHeaderCount.
    /// </summary>
    public class DigitalVerificationOfficeHeaderCountResponse
    {
        /// <summary>
        /// Gets or sets AwaitingOfficeReviewCount.
        /// </summary>
        public int AwaitingOfficeReviewCount { get; set; }

        /// <summary>
        /// Gets or sets PendingToSubmitCount.
        /// </summary>
        public int PendingToSubmitCount { get; set; }

        /// <summary>
        /// Gets or sets SubmissionFailedCount.
        /// </summary>
        public int SubmissionFailedCount { get; set; }
    }
}
