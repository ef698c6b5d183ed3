/*
 * Wraps the SeaRoutes web API to turn ports or coordinates into routes, fuel estimates and weather
 * along a track. Fuel estimation first resolves each endpoint to a "lon:…lat:…" string, then
 * fetches the route points and posts them to the fuel endpoint. Route planning accepts either
 * ready Location values or VesselPosition values, geocodes the latter, and issues a blocking plan
 * request. The weather call takes a route returned by that planning path and posts it back for
 * per-segment forecasts. Every request carries the same API key header, set once on the shared
 * HttpClient and again on each HttpWebRequest.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Telerik.Windows.Controls.Map;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Services.Default
{
    public class SeaRoutesService
    {
        /// <summary>
        /// Shared for all HttpClient calls and configured once in the constructor, so its default
        /// headers apply to the fuel, route and weather requests alike.
        /// </summary>
        private readonly HttpClient _client;
        string _seaRoutesKey = "YOUR_SEAROUTES_API_KEY";
        public SeaRoutesService()
        {
            // GZip decompression lets the client read compressed API responses as plain JSON text
            // before deserialization.
            _client = new HttpClient(new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip });
            _client.DefaultRequestHeaders.Accept.Clear();
            _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            _client.DefaultRequestHeaders.Add("x-api-key", _seaRoutesKey);
        }

        /// <summary>
        /// Returns null when either endpoint cannot be resolved, when the fuel endpoint answers
        /// anything other than 200, or when the body fails to deserialize.
        /// </summary>
        public async Task<SeaRoutesFuelResponseModel> GetEstimatedFuelConsumption(double speed, double departureTime, string fromLocation, string toLocation)
        {
            string fromPortLonLat = GetLocationLonLat(fromLocation);
            string toPortLonLat = GetLocationLonLat(toLocation);
            if (fromPortLonLat == null || toPortLonLat == null)
                return null;

            // Called without vessel dimensions or speed, so the route request omits those optional
            // query parameters.
            var routePoints = GetSeaRoutesPoints(fromPortLonLat, toPortLonLat);

            string json = JsonConvert.SerializeObject(routePoints);
            var httpContent = new StringContent(json, Encoding.UTF8, "application/json");

            // Invariant culture keeps the decimal point fixed: a speed of 12.5 is sent as "12.5"
            // on every machine, never as "12,5".
            string uri = "https://api.searoutes.com/fs/fuel?speed=" + speed.ToString(CultureInfo.InvariantCulture) + "&departure=" + departureTime.ToString(CultureInfo.InvariantCulture);

            var response = await _client.PostAsync(uri, httpContent);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            try
            {
                string responseString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<SeaRoutesFuelResponseModel>(responseString);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Each argument may be a Location, used as is, or a VesselPosition, which is geocoded. A
        /// null argument is cast to a null VesselPosition and makes GetLocationV2 throw, while any
        /// other type fails the cast.
        /// </summary>
        public SeaRoutesRouteResponse GetSeaRouteV2(object fromLocation, object toLocation, string imo)
        {
            Location fromLoc = fromLocation is Location ? (Location)fromLocation : GetLocationV2((VesselPosition)fromLocation);
            Location toLoc = toLocation is Location ? (Location)toLocation : GetLocationV2((VesselPosition)toLocation);
            return GetSeaRouteV2Internal(fromLoc, toLoc, imo);
        }

        /// <summary>
        /// Looks up a port by code and returns its coordinates, falling back to the position's own
        /// From latitude and longitude when the status is not OK, the stream is null, or lat/lon
        /// cannot be read.
        /// </summary>
        private Location GetLocation(VesselPosition location)
        {
            if (location == null)
                throw new Exception("Cannot retrieve coordinates for unknown port");

            HttpWebRequest wr = (HttpWebRequest)WebRequest.Create("https://api.searoutes.com/ps/port?locode=" + location.PortCode);
            wr.Method = "GET";
            wr.Headers.Add("x-api-key", _seaRoutesKey);

            var response = (HttpWebResponse)wr.GetResponse();
            var dataStream = response.GetResponseStream();
            if (response.StatusCode != HttpStatusCode.OK || dataStream == null)
                return new Location(
                    location.FromLatitudeCoordinate,
                    location.FromLongitudeCoordinate
                    );

            var reader = new StreamReader(dataStream);
            var json = reader.ReadToEnd();
            dynamic jsonObj = JsonConvert.DeserializeObject(json);
            try
            {
                return new Location(jsonObj["lat"].Value, jsonObj["lon"].Value);
            }
            catch (Exception)
            {
                return new Location(
                    location.FromLatitudeCoordinate,
                    location.FromLongitudeCoordinate
                    );
            }
        }
        /// <summary>
        /// Same lookup against the v2 geocoding endpoint, but the whole request sits inside the try
        /// block. Any failure, including a non-OK status, therefore yields the position's own
        /// coordinates instead of an exception.
        /// </summary>
        private Location GetLocationV2(VesselPosition location)
        {
            if (location == null)
                throw new Exception("Cannot retrieve coordinates for unknown port");

            try
            {
                HttpWebRequest wr = (HttpWebRequest)WebRequest.Create("https://api.searoutes.com/geocoding/v2/port/" + location.PortCode);
                wr.Method = "GET";
                wr.Headers.Add("x-api-key", _seaRoutesKey);

                var response = (HttpWebResponse)wr.GetResponse();
                var dataStream = response.GetResponseStream();
                if (response.StatusCode != HttpStatusCode.OK || dataStream == null)
                    throw new Exception("Server error");

                var reader = new StreamReader(dataStream);
                var json = reader.ReadToEnd();
                dynamic jsonObj = JsonConvert.DeserializeObject(json);
                return new Location(jsonObj["lat"].Value, jsonObj["lon"].Value);
            }
            catch (Exception)
            {
                return new Location(
                    location.FromLatitudeCoordinate,
                    location.FromLongitudeCoordinate
                    );
            }
        }

        /// <summary>
        /// Returns null for a non-200 answer or a "no route" message in the body. Other failures
        /// are rethrown with the raw response text attached to help diagnosis.
        /// </summary>
        private SeaRoutesRouteResponse GetSeaRouteV2Internal(Location fromLocation, Location toLocation, string imo)
        {
            string responseJson = string.Empty;
            try
            {
                // Coordinates go in lon,lat order with ";" between the endpoints. For example,
                // from lat 51.9, lon 4.5 to lat 40.6, lon -74.0 the path becomes
                // "4.5,51.9;-74,40.6". Inland waters are avoided here, unlike the route request
                // used for fuel.
                string seaRouteRequest = "https://api.searoutes.com/route/v2/sea/" + fromLocation.Longitude.ToString(CultureInfo.InvariantCulture) + "," + fromLocation.Latitude.ToString(CultureInfo.InvariantCulture) + ";" + toLocation.Longitude.ToString(CultureInfo.InvariantCulture) + "," + toLocation.Latitude.ToString(CultureInfo.InvariantCulture) + "/plan?avoidInland=true&imo=" + imo;

                // Blocks on the asynchronous call via Result, so this method runs synchronously on
                // the caller's thread.
                var response = _client.GetAsync(seaRouteRequest).Result;
                if (response.StatusCode != HttpStatusCode.OK)
                    return null;

                responseJson = response.Content.ReadAsStringAsync().Result;
                // The API can answer 200 with an explanatory message instead of a route, so the
                // body is checked by text before deserializing.
                if (!responseJson.Contains("We could not find a route"))
                {
                    var searouteResponse = JsonConvert.DeserializeObject<SeaRoutesRouteResponse>(responseJson);
                    return searouteResponse;
                }
            }
            catch (Exception x)
            {
                throw new Exception("Error retrieving SeaRoutes route. Content: [" + responseJson + "]\nException: [" + x.Message + "]");
            }
            return null;
        }
        /// <summary>
        /// Posts the whole planned route as the request body and returns its weather features. A
        /// non-200 status is thrown inside the try and rewrapped by the catch, so callers always
        /// see the same message format. The content is empty there when the body was never read.
        /// </summary>
        public async Task<List<SeaRoutesWeatherFeatures>> GetSeaRoutesWeatherV2(SeaRoutesRouteResponse routeResponse, double vesselSpeed, double departureTime)
        {
            string contentString = string.Empty;
            try
            {
                string json = JsonConvert.SerializeObject(routeResponse);
                var httpContent = new StringContent(json, Encoding.UTF8, "application/json");
                string uri = "https://api.searoutes.com/weather/v2/track?speed=" + vesselSpeed.ToString(CultureInfo.InvariantCulture) + "&departure=" + departureTime.ToString(CultureInfo.InvariantCulture);

                var response = await _client.PostAsync(uri, httpContent);
                if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception("Error retrieving SeaRoutes weather. Response: [" + response.StatusCode + "] Content:" + response.Content + "]");

                var contentResult = response.Content.ReadAsStringAsync();
                contentString = contentResult.Result;
            
                var weatherResponse = JsonConvert.DeserializeObject<SeaRoutesWeatherResponse>(contentString);
                return weatherResponse.features.ToList();
            }
            catch (Exception e)
            {
                throw new Exception("Error retrieving SeaRoutes weather. Content: [" + contentString + "]\nException: [" + e.Message + "]");
            }
        }

        /// <summary>
        /// Builds the route between two "lon:…lat:…" strings and returns null on a non-OK status, a
        /// null stream, unparsable JSON or a missing getRouteJson array.
        /// </summary>
        private SeaRoutesPointModel GetSeaRoutesPoints(string fromPortLonLat, string toPortLonLat, double vesselSpeed = 0, float vesselLength = 0, float vesselWidth = 0, double vesselDraft = 0)
        {
            // A value of zero or less leaves out its query parameter, so the defaults send none of
            // speed, length, width or draft.
            string searouteSpeed = vesselSpeed > 0 ? "&speed=" + vesselSpeed.ToString(CultureInfo.InvariantCulture) : String.Empty;
            string searouteLength = vesselLength > 0 ? "&length=" + vesselLength.ToString(CultureInfo.InvariantCulture) : String.Empty;
            string searouteWidth = vesselWidth > 0 ? "&width=" + vesselWidth.ToString(CultureInfo.InvariantCulture) : String.Empty;
            string searouteDraft = vesselDraft > 0 ? "&draft=" + vesselDraft.ToString(CultureInfo.InvariantCulture) : String.Empty;
            HttpWebRequest wr = (HttpWebRequest)WebRequest.Create("https://api.searoutes.com/gr/route/" + fromPortLonLat + "/" + toPortLonLat + "?avoidInland=false&rivers=allow&roads=allow" + searouteSpeed + searouteLength + searouteWidth + searouteDraft);
            wr.Method = "GET";
            wr.Headers.Add("x-api-key", _seaRoutesKey);

            var response = (HttpWebResponse)wr.GetResponse();
            var dataStream = response.GetResponseStream();
            if (response.StatusCode != HttpStatusCode.OK || dataStream == null)
                return null;

            var reader = new StreamReader(dataStream);
            var json = reader.ReadToEnd();
            dynamic jsonObj = JsonConvert.DeserializeObject(json);
            if (jsonObj == null)
                return null;

            JArray searouteJson = (JArray)jsonObj["getRouteJson"];
            if (searouteJson == null)
                return null;

            var seaRoutesPoints = new SeaRoutesPointModel();
            // The response may hold several legs. Journey time and ETA are summed across them, and
            // route points are appended in leg order, so a two-leg reply with journey times 10 and
            // 5 gives 15.
            foreach (JToken js in searouteJson)
            {
                seaRoutesPoints.JourneyTime += (double)js["journeytime"];
                seaRoutesPoints.ETA += (double)js["eta"];
                seaRoutesPoints.RoutePoints.AddRange(js["routepoints"].Select(
                    x => new RoutePoint()
                    {
                        Latitude = double.Parse((string)x["lat"], CultureInfo.InvariantCulture),
                        Longitude = double.Parse((string)x["lon"], CultureInfo.InvariantCulture),
                        TrackDistance = double.Parse((string)x["trackDistance"], CultureInfo.InvariantCulture),
                    }
                    ));
            }
            return seaRoutesPoints;
        }

        /// <summary>
        /// Returns the coordinate string consumed by GetSeaRoutesPoints, or null when the port
        /// lookup fails. A null argument throws at the first Contains call.
        /// </summary>
        private string GetLocationLonLat(string location)
        {
            // If location is already in lon, lat format, return it as is
            if (location.Contains("lon:") && location.Contains("lat:"))
                return location;
            // Anything not already in coordinate form is treated as a port code and sent as the
            // locode query value.
            HttpWebRequest wr = (HttpWebRequest)WebRequest.Create("https://api.searoutes.com/ps/port?locode=" + location);
            wr.Method = "GET";
            wr.Headers.Add("x-api-key", _seaRoutesKey);
            var response = (HttpWebResponse)wr.GetResponse();
            var dataStream = response.GetResponseStream();
            if (response.StatusCode != HttpStatusCode.OK || dataStream == null)
                return null;

            var reader = new StreamReader(dataStream);
            var json = reader.ReadToEnd();
            dynamic jsonObj = JsonConvert.DeserializeObject(json);
            // Produces the pair with no separator between its parts, so lon 4.5 and lat 51.9
            // become "lon:4.5lat:51.9".
            return "lon:" + jsonObj["lon"].ToString(CultureInfo.InvariantCulture) + "lat:" + jsonObj["lat"].ToString(CultureInfo.InvariantCulture);
        }
    }
}
