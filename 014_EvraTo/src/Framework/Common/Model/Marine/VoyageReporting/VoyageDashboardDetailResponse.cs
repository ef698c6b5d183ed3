namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Response object for GetVoyageDashboardDetail.
    /// </summary>
    public class VoyageDashboardDetailResponse
    {
        /// <summary>
        /// Gets or sets VesId.
        /// </summary>
        public string vesId { get; set; }

        /// <summary>
        /// Gets or sets FromActivityStatusName.
        /// </summary>
        public string fromActivityStatusName { get; set; }

        /// <summary>
        /// Gets or sets ToActivityStatusName.
        /// </summary>
        public string toActivityStatusName { get; set; }

        /// <summary>
        /// Gets or sets FutureProposedPortCallCount.
        /// </summary>
        public int? futureProposedPortCallCount { get; set; }
    }
}
