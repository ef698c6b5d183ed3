/*
 * Identifies one hazardous occurrence and its vessel for a defect-detail request.
 */
namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class GetHazOccDefectDetailsRequest
    {
        public string HazOccId { get; set; }
        public string VesId { get; set; }
    }
}
