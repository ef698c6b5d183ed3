namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request to validate digital verification for a specific vessel event.
    /// Encapsulates the vessel and event identifiers required for validation purposes.
    /// </summary>
    public class ValidateDigitalVerificationRequest
    {
        /// <summary>
        /// Both ids are declared non-nullable but have no initializer, so each stays null until
        /// assigned.
        /// </summary>
        public string VesselId { get; set; }
        public string EventId { get; set; }
    }
}
