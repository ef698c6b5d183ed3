namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// DigitalVerificationDetailForVoyageActivitiesResponse.
    /// </summary>
    public class DigitalVerificationDetailForVoyageActivitiesResponse
    {
        /// <summary>
        /// Gets or sets posId.
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// Gets or sets isPendingVerification.
        /// </summary>
        public bool? IsPendingVerification { get; set; }

        /// <summary>
        /// Gets or sets plkIdEventVerificationStatus.
        /// </summary>
        public string PlkIdEventVerificationStatus { get; set; }

        /// <summary>
        /// Gets or sets eventVerificationStatusName.
        /// </summary>
        public string EventVerificationStatusName { get; set; }

        /// <summary>
        /// Gets or sets eventVerificationStatusDetail.
        /// </summary>
        public string EventVerificationStatusDetail { get; set; }

        /// <summary>
        /// Gets or sets statusColor.
        /// </summary>
        public string StatusColor { get; set; }
    }
}
