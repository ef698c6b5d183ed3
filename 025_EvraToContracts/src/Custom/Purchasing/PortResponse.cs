/*
 * Port details sent to clients, with decimal latitude and longitude and a UN code. The degree,
 * minute and indicator parts are excluded from both Newtonsoft and JavaScriptSerializer output, so
 * only Latitude and Longitude are sent.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class PortResponse
    {
        public string PortId { get; set; }

        public string PortName { get; set; }

        public string PortCountry { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string UnCode { get; set; }

        /// <summary>
        /// Nullable, so a missing part is distinct from zero. Nothing in this class derives
        /// Latitude or Longitude from these parts, so both must be set on their own.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Web.Script.Serialization.ScriptIgnore]
        public double? LatitudeDegree { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [System.Web.Script.Serialization.ScriptIgnore]
        public double? LatitudeMin { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [System.Web.Script.Serialization.ScriptIgnore]
        public string LatitudeIndicator { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [System.Web.Script.Serialization.ScriptIgnore]
        public double? LongitudeDegree { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [System.Web.Script.Serialization.ScriptIgnore]
        public double? LongitudeMin { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [System.Web.Script.Serialization.ScriptIgnore]
        public string LongitudeIndicator { get; set; }
    }
}
