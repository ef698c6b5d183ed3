/*
 * Shapes for reading a weather JSON response with Json.NET: a meta block giving the nearest time
 * and coordinate, and a list of result objects. Coordinate is a separate value type that holds
 * latitude and longitude as numbers rather than text.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;

namespace EvraTo.Framework.Common.Model.PolstarVesselInfo
{
    public class PolstarWeatherCoord
    {
        public string lat { get; set; }
        public string lon { get; set; }
    }

    public class PolstarWeatherMeta
    {
        public string nearest_time { get; set; }
        public PolstarWeatherCoord nearest_coord { get; set; }
    }

    public class PolstarWeatherResponse
    {
        [JsonProperty("meta")]
        public PolstarWeatherMeta meta { get; set; }
        [JsonProperty("objects")]
        public List<PolstarWeatherObject> objects { get; set; }
    }
    public struct Coordinate
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
    

}
