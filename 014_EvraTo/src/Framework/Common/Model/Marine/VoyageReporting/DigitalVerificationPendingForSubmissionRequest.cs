using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Request object for GetDigitalVerificationPendingForSubmission.
    /// </summary>
    public class DigitalVerificationPendingForSubmissionRequest : BasePagedRequest
    {
        /// <summary>
        /// Gets or sets Menu Type.
        /// </summary>
        public string MenuType { get; set; }

        /// <summary>
        /// Gets or sets Identifier.
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Gets or sets VesselId.
        /// </summary>
        public string VesselId { get; set; }
    }
}
