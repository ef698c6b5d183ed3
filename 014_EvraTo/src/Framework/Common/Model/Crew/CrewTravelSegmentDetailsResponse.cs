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
    }
}
