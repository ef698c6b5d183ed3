/*
 * One airport mapping to save, with its best route, immigration requirement and remarks as text.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class MappedAirportDetailsRequest
    {
        public string AirportId { get; set; }
        public string BestRoute { get; set; }
        public string ImmigrationRequirement { get; set; }
        public string Remarks { get; set; }      
    }
}
