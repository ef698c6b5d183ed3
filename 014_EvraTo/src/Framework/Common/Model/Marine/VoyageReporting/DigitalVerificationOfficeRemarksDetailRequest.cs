namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// DigitalVerificationOfficeRemarksDetailRequest
    /// </summary>
    public class DigitalVerificationOfficeRemarksDetailRequest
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
