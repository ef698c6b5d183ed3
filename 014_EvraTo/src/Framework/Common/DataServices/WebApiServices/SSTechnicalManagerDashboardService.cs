/*
 * Wraps a fleet performance and technical manager dashboard web API. Each data method makes
 * exactly one call to a relative route through the Get or PostAsJSon helpers inherited from
 * CustomerAwareWebAPIService, and returns a result of the type named in the generic argument. The
 * constructor takes the base address setting and the token type from application settings and
 * hands them to the base class, so the routes written here carry no host. GET methods put their
 * arguments into route placeholders. POST methods send a request object or list as the JSON body.
 * Most methods let any exception propagate, but GetAttributeDetailByLookupCode and
 * SaveVesselDashboardKpiList turn a failure into null or 0.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Caching;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSTechnicalManagerDashboardService : CustomerAwareWebAPIService, ISSTechnicalManagerDashboardService
    {
        
       private readonly string _authenticationUrl;
        private readonly string _queryUrl;
        /// <summary>
        /// The base constructor receives the TechnicalManagerDashboardApi setting, a true flag and
        /// the token type read through EndPoints.GetAppSetting. _queryUrl stores that same
        /// TechnicalManagerDashboardApi setting a second time.
        /// </summary>
        public SSTechnicalManagerDashboardService(ILoggerService loggerService, ISecurityService securityService)
         : base(loggerService, securityService,ConfigurationManager.AppSettings["TechnicalManagerDashboardApi"],true, EndPoints.GetAppSetting("TechnicalManagerDashboardApiTokenType"))
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
            _queryUrl = ConfigurationManager.AppSettings["TechnicalManagerDashboardApi"];
        }
        /// <summary>
        /// The parameterless constructor runs the base parameterless constructor. Both readonly URL
        /// fields stay null because nothing assigns them on this path.
        /// </summary>
        public SSTechnicalManagerDashboardService()
        {
        }
        public async Task<List<FleetLevelDetails>> GetOltFleetCellPerformanceByOffice(string officeName, CancellationToken token)
        {
            // The office name is URL-encoded before it goes into the officeName query parameter,
            // so a name such as "North Sea" is sent as "North+Sea", and characters like & or =
            // cannot split the query string.
            var office = HttpUtility.UrlEncode(officeName);
            return await Get<List<FleetLevelDetails>>(token, "/v1/OltFleetCellPerformance?officeName={0}", office);
        }

        public async Task<List<VesselLevelDetails>> GetOltFleetCellVesselPerformanceByFleetCell(string fleetCellId, CancellationToken token)
        {
            // fleetCellId goes into the path segment as given, without the encoding applied to the
            // office name above.
            return await Get<List<VesselLevelDetails>>(token, "api/v1/OltFleetCellVesselPerformance/{0}", fleetCellId);
        }
        public async Task<List<OfficeCustomerFleetMatrix>> GetFPDashboardSummaryData(FleetPerformanceRequestparameter  requestParameter, CancellationToken token)
        {
            // The catch block uses a bare throw, so any exception from PostAsJSon reaches the
            // caller unchanged with its original stack trace. The try/catch blocks below that
            // rethrow behave the same way.
            try
            {
                // requestParameter is the JSON body. The Detailed and All variants below post the
                // same parameter type to other routes and differ only in route and result type.
                return await PostAsJSon<List<OfficeCustomerFleetMatrix>, FleetPerformanceRequestparameter >("v1/FleetPerformanceDashboard/getFleetPerformanceSummarydata", requestParameter, token);
            }
            catch (Exception)
            {

                throw;
            }
        }
        public async Task<List<VesselDetailMatrix>> GetFPDashboardDetailedData(FleetPerformanceRequestparameter  requestParameter, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<VesselDetailMatrix>, FleetPerformanceRequestparameter >("v1/FleetPerformanceDashboard/getFleetPerformanceDetaileddata", requestParameter, token);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public async Task<List<OfficeCustomerFleetMatrix>> GetFPDashboardAllData(FleetPerformanceRequestparameter  requestparameter, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<OfficeCustomerFleetMatrix>, FleetPerformanceRequestparameter >("api/v1/FleetPerformanceDashboard/getAllFleetPerformanceDashboardDetails", requestparameter, token);
            }
            catch (Exception)
            {

                throw;
            }
        }
        public async Task<List<FPReportDetails>> GetFleetPerformanceAllFleetReportDetails(DateTime? inputDate,
           CancellationToken token)
        {
            try
            {
                // inputDate is passed to Get as a nullable DateTime, not as a string. How a null
                // value or a date becomes text in the route is decided inside Get, not here.
                return await Get<List<FPReportDetails>>(token,
                   "api/v1/FleetPerformanceDashboard/getAllFleetReportData/{0}",
                   inputDate);
            }
            catch (Exception)
            {
                throw;
            }
        }
        
         public async Task<List<FPReportDetails>> GetFleetPerformanceAllOfficeReportDetails(DateTime? inputDate,
           CancellationToken token)
        {
            try
            {
                // Same call shape as the all-fleet report above. Only the route differs, and the
                // result type is the same list of FPReportDetails.
                return await Get<List<FPReportDetails>>(token,
                   "api/v1/FleetPerformanceDashboard/getAllOfficeReportData/{0}",
                   inputDate);
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        public async Task<List<CustomersOverviewDetails>> GetFleetPerformanceAllCustomersList(
                CancellationToken token)
        {
            try
            {
                // The route has no placeholder, so Get receives only the token and the path.
                return await Get<List<CustomersOverviewDetails>>(token,
                   "api/v1/FleetPerformanceDashboard/getAllCustomerList");
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        public async Task<Boolean> UpdateKeyCustomerList(List<CustomersOverviewDetails> keyCustomerList,
                CancellationToken token)
        {
            try
            {
                // The whole key customer list is posted as the JSON body, and the bool the service
                // sends back is returned. UpdateRighShipVesselDetails, UpdateOfficeDocDetails and
                // UpdateVesselMappingDetails below follow the same shape with their own list
                // types.
                return await PostAsJSon<bool,List<CustomersOverviewDetails>>("api/v1/FleetPerformanceDashboard/saveKeyCustomerList", keyCustomerList, token);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<List<FPHistoricDateDetails>> GetHistoricDateDetails(
            int requestType,CancellationToken token)
        {
            try
            {
                // requestType is turned into text with ToString before it reaches the route, so a
                // value of 2 fills the placeholder as "2".
                return await Get<List<FPHistoricDateDetails>>(token,
                   "api/v1/FleetPerformanceDashboard/getFPDateListForHistoricData/{0}",
                   requestType.ToString());
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<bool> UpdateRighShipVesselDetails(List<RightShipSummaryDetails> rightShipSummaryDetails, CancellationToken token)
        {
            try
            {
                // Posts the RightShip summary list as the JSON body. GetRightShipVesselList reads
                // the same RightShipSummaryDetails type back from the service.
                return await PostAsJSon<bool, List<RightShipSummaryDetails>>("api/v1/FleetPerformanceDashboard/updateFPRightShipVesselDetails", rightShipSummaryDetails, token);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<bool> UpdateOfficeDocDetails(List<OfficeDocSummaryDetails> officeDocSummaryDetails, CancellationToken token)
        {
            try
            {
                // The posted item type matches the one GetOfficeDocList returns, so a list read
                // from the service can be posted back after editing.
                return await PostAsJSon<bool, List<OfficeDocSummaryDetails>>("api/v1/FleetPerformanceDashboard/updateOfficeDocDetails", officeDocSummaryDetails, token);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task<bool> UpdateVesselMappingDetails(List<VesselKpiSummaryDetails> vesselKpiSummaryDetails, CancellationToken token)
        {
            try
            {
                // The posted item type matches the one GetVesselKpiList returns, so a list read
                // from the service can be posted back after editing.
                return await PostAsJSon<bool, List<VesselKpiSummaryDetails>>("api/v1/FleetPerformanceDashboard/updateFPDVesselMappingDetails", vesselKpiSummaryDetails, token);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<List<RedEventTriggerSummary>> GetRedEventSummaryDetails(CancellationToken token)
        {
            try
            {
                // This is a plain GET with no arguments. The list it returns comes straight from
                // the helper.
                return await Get<List<RedEventTriggerSummary>>(token,
                    "api/v1/FleetPerformanceDashboard/getFPRedEventTrrigerData");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<List<RightShipSummaryDetails>> GetRightShipVesselList(DateTime date, CancellationToken token)
        {
            try
            {
                // date.ToString() uses the current culture's general date and time format. The
                // text placed in the route therefore depends on the culture of the thread that
                // runs this call. GetOfficeDocList and GetVesselKpiList build their route text the
                // same way.
                return await Get<List<RightShipSummaryDetails>>(token,
                   "api/v1/FleetPerformanceDashboard/getRightShipVesselList/{0}",
                   date.ToString());
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<List<OfficeDocSummaryDetails>> GetOfficeDocList(DateTime date, CancellationToken token)
        {
            try
            {
                // Formats the date with the culture-dependent ToString, in the same way as
                // GetRightShipVesselList.
                return await Get<List<OfficeDocSummaryDetails>>(token,
                   "api/v1/FleetPerformanceDashboard/getOfficeDocList/{0}",
                   date.ToString());
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        public async Task<List<VesselKpiSummaryDetails>> GetVesselKpiList(DateTime date, CancellationToken token)
        {
            try
            {
                // Formats the date with the culture-dependent ToString, in the same way as
                // GetRightShipVesselList.
                return await Get<List<VesselKpiSummaryDetails>>(token,
                   "api/v1/FleetPerformanceDashboard/getVesselKpiList/{0}",
                   date.ToString());
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task<List<HistoricTrendsDetails>> GetHistoricTrendsDetails(DateTime fromDate,DateTime toDate, CancellationToken token)
        {
            try
            {
                // fromDate and toDate fill the two placeholders in that order. They are passed as
                // DateTime values without the ToString call used by the list methods above.
                return await Get<List<HistoricTrendsDetails>>(token,
                   "api/v1/FleetPerformanceDashboard/getHistoricTrendDetails/{0}/{1}",fromDate,toDate);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<List<GhgRatingReportDetails>> GetFPDGhgRatingReport(GhgRatingReportRequestParameter requestParameter, CancellationToken token)
        {
            try
            {
                // The GHG rating report is fetched with a POST, so the filter object travels as
                // the JSON body rather than in the route. GetFPDGHGRating further down returns the
                // same item type through a GET with no parameters.
                return await PostAsJSon<List<GhgRatingReportDetails>, GhgRatingReportRequestParameter>("api/v1/FleetPerformanceDashboard/getFPDGhgRatingReport", requestParameter, token);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<List<Lookup>> GetFPDOfficeLookup(LookupRequestParameter requestParameter, CancellationToken token)
        {
            try
            {
                // The four lookup methods post the same LookupRequestParameter and differ only in
                // route. Each returns a list of Lookup entries for office, fleet, customer or key
                // account.
                return await PostAsJSon<List<Lookup>, LookupRequestParameter>("api/v1/FleetPerformanceDashboard/getFPDOfficeLookup", requestParameter, token);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task<List<Lookup>> GetFPDFleetLookup(LookupRequestParameter requestParameter, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<Lookup>, LookupRequestParameter>("api/v1/FleetPerformanceDashboard/getFPDFleetLookup", requestParameter, token);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<List<Lookup>> GetFPDCustomerLookup(LookupRequestParameter requestParameter, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<Lookup>, LookupRequestParameter>("api/v1/FleetPerformanceDashboard/getFPDCustomerLookup", requestParameter, token);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<List<Lookup>> GetFPDKeyAccountLookup(LookupRequestParameter requestParameter, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<Lookup>, LookupRequestParameter>("api/v1/FleetPerformanceDashboard/getFPDKeyAccountLookup", requestParameter, token);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<List<GhgRatingReportDetails>> GetFPDGHGRating( CancellationToken token)
        {
            try
            {
                // This call takes no filter. It uses GET and returns the same
                // GhgRatingReportDetails type as the POST-based report method above.
                return await Get<List<GhgRatingReportDetails>>(token, "api/v1/FleetPerformanceDashboard/getFPDGHGRating");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<List<AttributeLookupDetailResponse>> GetAttributeDetailByLookupCode(List<string> lookupCodes , CancellationToken token)
        {
            try
            {
                // The lookup codes are posted as a JSON array of strings.
                return await PostAsJSon<List<AttributeLookupDetailResponse>, List<string>>("api/v1/FleetPerformanceDashboard/GetAttributeDetailByLookupCode", lookupCodes, token); 
            }
            catch (Exception)
            {
              // Any exception, a cancelled token included, is caught here, and null is returned in
              // place of the list. Callers have to check for null before using the result.
              return null;
            }
        }

        public async Task<VesselDashboardKpiDetail> GetVesselDashboardKpiList(DateTime date, CancellationToken token)
        {
            try
            {
                // Returns a single VesselDashboardKpiDetail rather than a list. date is passed as
                // a DateTime value, not as a string.
                return await Get<VesselDashboardKpiDetail>(token,"api/v1/FleetPerformanceDashboard/GetVesselDashboardKpiList/{0}",date);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<int> SaveVesselDashboardKpiList(List<VesselDashboardMappingDetail> request, CancellationToken token)
        {
            try
            {
                // The int produced by the service for the posted mapping list is returned as is.
                return await PostAsJSon<int,  List<VesselDashboardMappingDetail>>("api/v1/FleetPerformanceDashboard/SaveVesselDashboardKpiList", request, token); 
            }
            catch (Exception) 
            {
                // Any exception, cancellation included, makes the method return 0 instead of
                // throwing.
                return 0;
            }
        }

        /// <summary>
        /// Private nested type with one LastRefreshed timestamp property.
        /// </summary>
        private class RefreshInfo
        {
            public DateTime LastRefreshed { get; set; }
        }
    }
}
