namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request to perform review and sign-off operations,
    /// containing details such as vessel and position identifiers,
    /// remarks, and sign-off status.
    /// </summary>
    public class ReviewAndSignOffRequest
    {
        public string? vesId { get; set; }
        public string? posId { get; set; }
        public string? remarks { get; set; }
        /// <summary>
        /// isSignedOff defaults to false, so an unset flag is sent as "not signed off".
        /// </summary>
        public bool isSignedOff { get; set; }
    }
}
