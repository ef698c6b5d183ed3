using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// DigitalNoonVerificationComparisionData
    /// </summary>
    public class DigitalNoonVerificationComparisionData
    {
        /// <summary>
        /// Gets or sets EnhancedNoonReportId.
        /// </summary>
        public string EnhancedNoonReportId { get; set; }

        /// <summary>
        /// Gets or sets ComparisionReportDetails.
        /// </summary>
        public string ComparisionReportDetails { get; set; }

        /// <summary>
        /// Gets or sets ReportUtcDateTime.
        /// </summary>
        public DateTime? ReportUtcDateTime { get; set; }
    }
}
