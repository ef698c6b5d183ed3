namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Request object for GetDigitalVerificationApprovalDetail.
    /// </summary>
    public class DigitalVerificationApprovalDetailRequest
    {

        /// <summary>
        /// Gets or sets VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets DvrId.
        /// </summary>
        public string DvrId { get; set; }
    }
}
