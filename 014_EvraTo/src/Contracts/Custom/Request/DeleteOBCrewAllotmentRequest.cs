namespace EvraTo.Contracts.Custom.Request
{
    /// <summary>
    /// Represents a request to delete an onboard crew allotment.
    /// </summary>
    public class DeleteOBCrewAllotmentRequest
    {
        /// <summary>
        /// Both ids identify the allotment row to delete on that vessel.
        /// </summary>
        public string CalId { get; set; }
        public string VesselId { get; set; }
    }
}
