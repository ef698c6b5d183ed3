using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// VerificationCertificateDetailForVoyagesReq
    /// </summary>
    public class VerificationCertificateDetailForVoyagesReq
    {
        /// <summary>
        /// Gets or sets voyIds.
        /// </summary>
        public List<string> voyIds { get; set; }
    }
}
