using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request to save digital verification dashboard office confirmation,
    /// containing vessel details and a collection of office confirmation requests.
    /// </summary>
    public class SaveDigitalVerificationDashboardOfficeConfirmationRequest
    {
        public string? VesselId { get; set; }
        /// <summary>
        /// The confirmation list is nullable. Nothing here requires it to hold at least one entry.
        /// </summary>
        public List<DigitalVerificationOfficeConfirmationRequest>? OfficeConfirmationRequests { get; set; }
    }
}
