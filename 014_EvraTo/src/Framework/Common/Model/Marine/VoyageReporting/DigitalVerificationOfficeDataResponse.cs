namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Response object for Digital Verification Office Data.
    /// </summary>
    public class DigitalVerificationOfficeDataResponse
    {
        /// <summary>
        /// Gets or sets OperationSuccess.
        /// </summary>
        public bool OperationSuccess { get; set; }

        /// <summary>
        /// Gets or sets ErrorMessage.
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
