namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Response object for Dashboard API count load
    /// </summary>
    public class DigitalVerificationDashboardAllDetailResponse
    {
        /// <summary>
        /// Gets or sets IdentityId.
        /// </summary>
        public string IdentityId { get; set; }

        /// <summary>
        /// Gets or sets IdentityName.
        /// </summary>
        public string IdentityName { get; set; }

        /// <summary>
        /// Gets or sets TotalVessels.
        /// </summary>
        public int? TotalVessels { get; set; }

        /// <summary>
        /// Gets or sets AwtVesselApprovalsCount.
        /// </summary>
        public int? AwtVesselApprovalsCount { get; set; }

        /// <summary>
        /// Gets or sets AwtOfficeApprovalsCount.
        /// </summary>
        public int? AwtOfficeApprovalsCount { get; set; }

        /// <summary>
        /// Gets or sets PendingSubmitLloydCount.
        /// </summary>
        public int? PendingSubmitLloydCount { get; set; }
    }
}
