/*
 * Position, vessel and sea passage IDs that select noon report weather data.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetNoonReportWeatherRequest
    {
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string SpaId { get; set; }
    }
}
