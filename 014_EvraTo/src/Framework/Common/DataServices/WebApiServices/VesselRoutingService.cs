/*
 * Wraps a vessel routing web API, mostly looked up by IMO number. It covers forecast alerts,
 * remaining and visited route points, weather along the journey, current and past position, route
 * details, noon reports and route properties. Each method is one GET or JSON POST through the
 * inherited helpers; it fills route templates by position and returns the deserialized body. The
 * base address comes from the VesselRoutingApi setting or from the caller.
 */
using EvraTo.Framework.Common.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared;
using System;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;
using System.Globalization;
using EvraTo.Framework.Common.Model.VesselRoutingInfo;
using Coordinate = EvraTo.Framework.Common.Model.PolstarVesselInfo.Coordinate;
using InsightInfo = EvraTo.Framework.Common.Model.VesselRoutingInfo.InsightInfo;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class VesselRoutingService : WebApiService, IVesselRoutingService
    {
        public VesselRoutingService() : base() { }

        public VesselRoutingService(ILoggerService loggerService, ISecurityService securityService, string baseUrl, bool requiresAuthentication)
            : base(loggerService, securityService, baseUrl, requiresAuthentication)
        {

        }

        public VesselRoutingService(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["VesselRoutingApi"], true)
        {
        }

        /// <summary>
        /// The unfiltered alert route; the overload below adds the IMO as a path segment.
        /// </summary>
        public async Task<List<RouteForecastAlert>> GetAlertData()
        {
            return await Get<List<RouteForecastAlert>>("/v1/forecastalert");
        }

        public async Task<List<RouteForecastAlert>> GetAlertData(string imo)
        {
            return await Get<List<RouteForecastAlert>>("/v1/forecastalert/{0}", imo);
        }

        public async Task<List<Coordinate>> GetRemainingPoints(string imo)
        {
            return await Get<List<Coordinate>>("/v1/routeremainingpoints/{0}", imo);
        }

        public async Task<List<JourneyRoutesWeather>> GetRemainingWeather(string imo)
        {
            return await Get<List<JourneyRoutesWeather>>("/v1/routeremainingweather/{0}", imo);
        }

        public async Task<List<JourneyRoutesWeather>> GetCompleteJourney(string imo)
        {
            return await Get<List<JourneyRoutesWeather>>("/v1/completejourney/{0}", imo);
        }
        public async Task<List<VisitedPoints>> GetVisitedPoints(string imo)
        {
            // Unlike most routes here, the IMO goes into the query string rather than the path.
            return await Get<List<VisitedPoints>>("/v1/routevisitedpoints?imo={0}", imo);
        }

        public async Task<VesselInsightInfo> GetCurrentLocation(string imo)
        {
            return await Get<VesselInsightInfo>("v1/insightinfo/{0}", imo);
        }

        public async Task<List<InsightInfo>> GetCurrentLocationByDate(string imo, DateTime startDate, DateTime endDate)
        {
            // Both dates use the invariant sortable pattern yyyy-MM-ddTHH:mm:ss, so the path is
            // the same whatever the thread culture; no offset or DateTime Kind is carried in it.
            return await Get<List<InsightInfo>>("/v1/insightinfo/{0}/{1}/{2}", imo, startDate.ToString("s", CultureInfo.InvariantCulture), endDate.ToString("s", CultureInfo.InvariantCulture));
        }

        public async Task<RouteDetails> GetRouteDetails(string imo)
        {
            return await Get<RouteDetails>("/v1/routedetail?imo={0}", imo);
        }
        /// <summary>
        /// The batch overload posts the IMO list as JSON to the v2 route and gets a list of route
        /// details back.
        /// </summary>
        public async Task<List<RouteDetails>> GetRouteDetails(List<string> imo)
        {
            return await PostAsJSon<List<RouteDetails>, List<string>>("v2/routedetail", imo);
        }
        public async Task<List<NoonReportInfo>> GetAllNoonReports(string imo)
        {
            // A null or empty IMO returns null at once, without a request.
            if (System.String.IsNullOrEmpty(imo))
                return null;

            return await Get<List<NoonReportInfo>>("/v1/routenoonreports?imo={0}", imo);
        }

        public async Task<int?> JourneyUpdated(string posId)
        {
            // posId goes both into the path and, serialized as a JSON string, into the body; the
            // API's int? reply is passed through.
            return await PostAsJSon<int?, string>("/v1/journeyrouteinfo/"+ posId + "/journeyupdated", posId);
        }

        public async Task<PagedResponse<List<RouteRemainingWeather>>> GetRouteRemainingWeather(int pageNumber, int pageSize)
        {
            // Page number and size are passed unchanged; no range checks are made here.
            return await Get<PagedResponse<List<RouteRemainingWeather>>>("/v1/routeremainingweather?pageNumber={0}&pageSize={1}", pageNumber, pageSize);
        }

        public async Task<List<RouteVesselProperties>> GetRouteVesselProperties(List<string> imos)
        {
            // Posts the IMO list as JSON and returns the property list the API sends back.
            return await PostAsJSon<List<RouteVesselProperties>, List<string>>("/v1/routeproperties", imos);
        }        
    }
}
