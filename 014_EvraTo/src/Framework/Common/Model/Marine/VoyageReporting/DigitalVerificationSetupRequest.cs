namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request model for digital verification setup, specifying menu type and identifier for verification context.
    /// </summary>
    public class DigitalVerificationSetupRequest
    {
        /// <summary>
        /// Gets or sets the menu type context for the digital verification setup request.
        /// </summary>
        public string? MenuType { get; set; }

        /// <summary>
        /// Gets or sets the identifier related to the digital verification setup.
        /// </summary>
        public string? Identifier { get; set; }
    }
}
