/*
 * One travel segment: detail text, a nullable integer segment type, IDs and a cancellation flag.
 */
namespace EvraTo.Contracts.DtoClasses.CrewTravelDetailMainTypes
{
    public class CrewTravelSegment
    {
        public bool IsCancelled { get; set; }
        public string TravelId { get; set; }
        public string TravelSegmentDetails { get; set; }
        public string TravelSegmentId { get; set; }
        public int? TravelSegmentType { get; set; }
    }
}
