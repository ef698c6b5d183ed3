/*
 * Sea passage ID plus break-alert and weather-alert flags, both false by default.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetBreaksAndBadWeatherDetailRequest
    {
        public string SpaId { get; set; }
        public bool IsBreakAlert { get; set; }
        public bool IsWeatherAlert { get; set; }
    }
}
