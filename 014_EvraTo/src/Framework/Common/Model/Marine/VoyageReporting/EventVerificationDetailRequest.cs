namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request for the verification detail of an event, identified by vessel and verification record.
    /// </summary>
    public class EventVerificationDetailRequest
    {
        /// <summary>
        /// Both ids are nullable strings; nothing here requires either to be set.
        /// </summary>
        public string? VesselId { get; set; }
        public string? DvrId { get; set; }
    }
}
