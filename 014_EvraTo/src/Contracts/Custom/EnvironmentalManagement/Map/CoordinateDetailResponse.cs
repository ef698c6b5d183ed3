/*
 * Describes a map point with double coordinates, a distance and its unit, plus region, country,
 * state and city.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.Map
{
    public class CoordinateDetailResponse
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Distance { get; set; }
        public string DistanceUnit { get; set; }
        public string RegionName { get; set; }
        public string CountryId { get; set; }
        /// <summary>
        /// The position is also given as nullable degree and minute parts, each with a direction
        /// string, beside the double Latitude and Longitude.
        /// </summary>
        public decimal? LatitudeDeg { get; set; }
        public decimal? LatitudeMin { get; set; }
        public string LatitudeDirection { get; set; }
        public decimal? LongitudeDeg { get; set; }
        public decimal? LongitudeMin { get; set; }
        public string LongitudeDirection { get; set; }
        /// <summary>
        /// AngleOfVessel is a double, which defaults to zero.
        /// </summary>
        public double AngleOfVessel { get; set; }
        public string State { get; set; }
        public string City { get; set; }
    }
}
