namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// One segment of a crew travel booking, keyed by CrewTravelId.
    /// </summary>
    public class CrewTravelSegmentDetailsResponse
    {
        public string CrewTravelId { get; set; }
        public string TravelSegmentDetails { get; set; }
        public int? TravelSegmentType { get; set; }
        /// <summary>
        /// The crew service the travel of this segment belongs to.
        /// </summary>
        public string ServiceId { get; set; }
        /// <summary>
        /// The segment's place within its travel (TravelSegmentSortOrder).
        /// </summary>
        public int? SortOrder { get; set; }
    }
}
