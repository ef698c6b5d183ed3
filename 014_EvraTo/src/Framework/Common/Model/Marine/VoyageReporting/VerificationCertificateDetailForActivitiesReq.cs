using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// VerificationCertificateDetailForActivitiesReq
    /// </summary>
    public class VerificationCertificateDetailForActivitiesReq
    {
        /// <summary>
        /// Gets or sets posIds.
        /// </summary>
        public List<string> posIds { get; set; }
    }
}
