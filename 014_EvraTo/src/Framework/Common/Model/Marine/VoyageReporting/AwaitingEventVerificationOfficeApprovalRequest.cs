using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Get AwaitingEventVerificationOfficeApproval Request.
    /// </summary>
    public class AwaitingEventVerificationOfficeApprovalRequest : BasePagedRequest
    {
        /// <summary>
        /// Gets or sets MenuType.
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

        /// <summary>
        /// Gets or sets a value indicating whether IsRequestForClarification.
        /// </summary>
        public bool IsRequestForClarification { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsAdditionalInfoReceived.
        /// </summary>
        public bool IsAdditionalInfoReceived { get; set; }
    }
}
