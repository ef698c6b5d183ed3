using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Request object for GetVoyageDashboardDetail.
    /// </summary>
    public class VoyageDashboardDetailRequest
    {
        /// <summary>
        /// Gets or sets VesId.
        /// </summary>
        public string vesId { get; set; }

        /// <summary>
        /// Gets or sets PosId.
        /// </summary>
        public string posId { get; set; }

        /// <summary>
        /// Gets or sets PlaId.
        /// </summary>
        public string plaId { get; set; }

        /// <summary>
        /// Gets or sets FromDate.
        /// </summary>
        public DateTime? fromDate { get; set; }
    }
}
