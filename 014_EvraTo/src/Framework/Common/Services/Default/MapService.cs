/*
 * Geocodes a postcode and address line through the Bing Maps Locations REST endpoint using
 * RestSharp, deserializing the JSON into the lower-case DTO classes below. The first resource
 * whose point has coordinates becomes a Telerik map Location. No match, an empty response or any
 * exception yields null, and exceptions are logged through the injected logger.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using RestSharp;
using Telerik.Windows.Controls.Map;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Services.Default
{
    public class MapService : IMapService
    {
        public const string ApplicationKey = "YOUR_BING_MAPS_KEY";
        private const string GoogleKey = "YOUR_GOOGLE_API_KEY";
        private const string LocationService = "https://dev.virtualearth.net";
        private const string ServiceArea = "/REST/v1/Locations";

        private readonly ILoggerService _loggerService;

        public MapService(ILoggerService loggerService)
        {
            _loggerService = loggerService;
        }

        public async Task<Location?> GetLocationFromAddress(string postcode, string addressLine)
        {
            try
            {
                var client = new RestClient(LocationService);
                var request = new RestRequest(ServiceArea, Method.Get);
                request.AddParameter("key", ApplicationKey);
                request.AddParameter("postalCode", postcode);
                request.AddParameter("addressLine", addressLine);
                // Only one match is requested, though the code still scans every resource set for
                // the first usable point.
                request.AddParameter("maxResults", 1);

                var response = await client.ExecuteGetAsync<GeocodeResponse>(request);
                // Data is null when no body could be deserialized. That case returns null without
                // logging anything.
                if (response.Data != null)
                {
                    // Resource sets with no resources and points without coordinates are skipped.
                    // A null resourceSets makes Where throw, which the catch logs.
                    var coordinates = response.Data.resourceSets
                        .Where(x => x.resources != null).SelectMany(x => x.resources)
                        .Where(x => x.point != null && x.point.coordinates != null && x.point.coordinates.Any())
                        .Select(x => x.point.coordinates).FirstOrDefault();
                    // Bing lists the point as latitude then longitude, matching Location's
                    // constructor order. A one-element list throws on index 1, and the catch logs
                    // it and returns null.
                    if (coordinates != null)
                        return new Location(coordinates[0], coordinates[1]);
                }
            }
            catch (Exception ex)
            {
                _loggerService.Error("An error occurred trying to get the location.", ex.Message, ex);
            }

            return null;
        }
    }

    /// <summary>
    /// Property names are lower-case to match the JSON field names of the Bing response, which the
    /// deserializer maps by name. The same holds for the classes below.
    /// </summary>
    public class ResourcePoint
    {
        public ResourcePoint()
        {
        }

        public string type { get; set; }
        public System.Collections.Generic.List<double> coordinates { get; set; }
    }

    public class Address
    {
        public Address()
        {
        }

        public string addressLine { get; set; }
        public string adminDistrict { get; set; }
        public string adminDistrict2 { get; set; }
        public string countryRegion { get; set; }
        public string formattedAddress { get; set; }
        public string locality { get; set; }
        public string postalCode { get; set; }
    }

    public class GeocodePoint
    {
        public GeocodePoint()
        {
        }

        public string type { get; set; }
        public System.Collections.Generic.List<double> coordinates { get; set; }
        public string calculationMethod { get; set; }
        public System.Collections.Generic.List<string> usageTypes { get; set; }
    }

    /// <summary>
    /// One geocoding match. Only point is read by GetLocationFromAddress.
    /// </summary>
    public class Resource
    {
        public Resource()
        {
        }

        public string __type { get; set; }
        public System.Collections.Generic.List<double> bbox { get; set; }
        public string name { get; set; }
        public ResourcePoint point { get; set; }
        public Address address { get; set; }
        public string confidence { get; set; }
        public string entityType { get; set; }
        public System.Collections.Generic.List<GeocodePoint> geocodePoints { get; set; }
        public System.Collections.Generic.List<string> matchCodes { get; set; }
    }

    public class ResourceSet
    {
        public ResourceSet()
        {
        }

        public int estimatedTotal { get; set; }
        public System.Collections.Generic.List<Resource> resources { get; set; }
    }

    /// <summary>
    /// Root of the response. Only resourceSets is read.
    /// </summary>
    public class GeocodeResponse
    {
        public GeocodeResponse()
        {
        }

        public string authenticationResultCode { get; set; }
        public string brandLogoUri { get; set; }
        public string copyright { get; set; }
        public System.Collections.Generic.List<ResourceSet> resourceSets { get; set; }
        public int statusCode { get; set; }
        public string statusDescription { get; set; }
        public string traceId { get; set; }
    }
}
