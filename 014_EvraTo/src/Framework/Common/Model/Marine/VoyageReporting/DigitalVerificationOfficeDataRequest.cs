using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Request object for Office Data.
    /// </summary>
    public class DigitalVerificationOfficeDataRequest
    {
        /// <summary>
        /// Gets or sets VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets SpaId.
        /// </summary>
        public string SpaId { get; set; }

        /// <summary>
        /// Gets or sets AccessToken.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets PosId.
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// Gets or sets SpaDate.
        /// </summary>
        public DateTime? SpaDate { get; set; }

        /// <summary>
        /// Gets or sets SpaClock.
        /// </summary>
        public decimal? SpaClock { get; set; }
    }
}
