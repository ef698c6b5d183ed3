/*
 * One port with an airport and its travel notes; ImmigrationRequired is a string, not a flag.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class PortAirportDetails
    {
        public string PortId { get; set; }      
        public string PortName { get; set; }
        public string AirportName { get; set; }
        public string BestRoute { get; set; }
        public string ImmigrationRequired { get; set; }
        public string Remarks { get; set; }
        public string PortCountrycode { get; set; }
    }    
}
