using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Response object for Digital Verification Event List.
    /// </summary>
    public class DigitalVerificationEventListResponse
    {
        /// <summary>
        /// Gets or sets SeaPassageEvents.
        /// </summary>
        public List<string> SeaPassageEvents { get; set; }

        /// <summary>
        /// Gets or sets PortCallEvents.
        /// </summary>
        public List<string> PortCallEvents { get; set; }
    }
}
