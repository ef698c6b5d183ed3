/*
 * Holds a single URL string, the only value this response carries.
 */
namespace EvraTo.Framework.Common.Model.CrewFly2c
{
    public class FlightBookingResponse
    {
        public string URL { get; set; }
    }
}
