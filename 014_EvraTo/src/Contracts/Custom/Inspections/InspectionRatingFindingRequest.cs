namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// InspectionRatingFindingRequest
    /// </summary>
    public class InspectionRatingFindingRequest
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
        /// Gets or sets the InspectionId.
        /// </summary>
        public string InspectionId { get; set; }
    }
}
