namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request model containing vessel and position identifiers
    /// used to retrieve event verification details from the backend service.
    /// </summary>
    public class EventVerificationDetailsRequest
    {
        /// <summary>
        /// All five ids are nullable strings; the model enforces none of them.
        /// </summary>
        public string? posId { get; set; }
        public string? vesId { get; set; }
        public string? psfId { get; set; }
        public string? spaId { get; set; }
        public string? plaId { get; set; }
    }
}
