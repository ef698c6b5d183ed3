/*
 * Declares the vessel routing reads, most of them keyed by an imo string: forecast alerts,
 * remaining route points and weather, the complete journey, visited points, current location,
 * location over a date range, route details, noon reports and vessel properties. None of the
 * methods takes a CancellationToken. The aliases pin Coordinate to the PolstarVesselInfo model and
 * InsightInfo to the VesselRoutingInfo model.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselRoutingInfo;
using EvraTo.Framework.Common.Services.Default;

using EvraTo.DataServices.Shared;
using Coordinate = EvraTo.Framework.Common.Model.PolstarVesselInfo.Coordinate;
using InsightInfo = EvraTo.Framework.Common.Model.VesselRoutingInfo.InsightInfo;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface IVesselRoutingService
    {
        /// <summary>
        /// GetAlertData has two overloads: one with no arguments and one that takes an imo.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.List<RouteForecastAlert>> GetAlertData();
        System.Threading.Tasks.Task<System.Collections.Generic.List<RouteForecastAlert>> GetAlertData(string imo);

        System.Threading.Tasks.Task<System.Collections.Generic.List<Coordinate>> GetRemainingPoints(string imo);

        System.Threading.Tasks.Task<System.Collections.Generic.List<JourneyRoutesWeather>> GetRemainingWeather(string imo);

        System.Threading.Tasks.Task<System.Collections.Generic.List<JourneyRoutesWeather>> GetCompleteJourney(string imo);

        System.Threading.Tasks.Task<System.Collections.Generic.List<VisitedPoints>> GetVisitedPoints(string imo);

        System.Threading.Tasks.Task<VesselInsightInfo> GetCurrentLocation(string imo);

        /// <summary>
        /// Returns a list of InsightInfo for the date range, whereas GetCurrentLocation returns a
        /// single VesselInsightInfo.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.List<InsightInfo>> GetCurrentLocationByDate(string imo, System.DateTime startDate, System.DateTime endDate);

        /// <summary>
        /// GetRouteDetails is overloaded. One imo gives one RouteDetails, and a list of imos gives
        /// a list, so several vessels can be fetched in one call.
        /// </summary>
        System.Threading.Tasks.Task<RouteDetails> GetRouteDetails(string imo);

        System.Threading.Tasks.Task<System.Collections.Generic.List<NoonReportInfo>> GetAllNoonReports(string imo);

        System.Threading.Tasks.Task<System.Collections.Generic.List<RouteDetails>> GetRouteDetails(System.Collections.Generic.List<string> imo);

        /// <summary>
        /// Keyed by posId rather than imo. The result is a nullable int, so callers must handle
        /// null.
        /// </summary>
        System.Threading.Tasks.Task<int?> JourneyUpdated(string posId);
        /// <summary>
        /// This is the only paged call. pageNumber and pageSize pick the page, and PagedResponse
        /// wraps the returned list.
        /// </summary>
        System.Threading.Tasks.Task<PagedResponse<System.Collections.Generic.List<RouteRemainingWeather>>> GetRouteRemainingWeather(int pageNumber, int pageSize);
        /// <summary>
        /// Takes a list of imos and answers for all of them in one call.
        /// </summary>
        Task<System.Collections.Generic.List<RouteVesselProperties>> GetRouteVesselProperties(System.Collections.Generic.List<string> imos);
    }
}
