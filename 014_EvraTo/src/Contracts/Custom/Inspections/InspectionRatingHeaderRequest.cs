namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// InspectionRatingHeaderRequest
    /// </summary>
    public class InspectionRatingHeaderRequest
    {
        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the RatingId.
        /// </summary>
        public string RatingId { get; set; }

        /// <summary>
        /// Gets or sets the VstId.
        /// </summary>
        public string VstId { get; set; }
    }
}
