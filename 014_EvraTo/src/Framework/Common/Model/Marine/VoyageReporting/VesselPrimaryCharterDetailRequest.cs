using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Request object for VesselPrimaryCharterDetailRequest.
    /// </summary>
    public class VesselPrimaryCharterDetailRequest
    {
        /// <summary>
        /// Gets or sets VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets ActivityDate.
        /// </summary>
        public DateTime? ActivityDate { get; set; }
    }
}
