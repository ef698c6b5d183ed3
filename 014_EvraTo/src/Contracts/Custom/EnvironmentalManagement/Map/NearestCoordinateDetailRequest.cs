/*
 * Requests the coordinates nearest a point, with a count to fetch and a flag for coastline lookup.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.Map
{
    public class NearestCoordinateDetailRequest
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int CoordinatetoBeFetchedCount { get; set; }
        public bool IsFetchForCoastline { get; set; }
    }
}
