/*
 * Names one port and one airport by their ids.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class PortAirportRequest
    {
        public string PortId { get; set; }
        public string AirportId { get; set; }

    }
}
