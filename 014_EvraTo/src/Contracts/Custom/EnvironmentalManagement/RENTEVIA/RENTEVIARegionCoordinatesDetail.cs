/*
 * Holds an ErcId, a region name, and a latitude and longitude, each as a single nullable decimal.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    public class RENTEVIARegionCoordinatesDetail
    {
        public string? ErcId { get; set; }
        public string? RegionName { get; set; }
        public decimal? LatitudeCoordinate { get; set; }
        public decimal? LongitudeCoordinate { get; set; }
    }
}
