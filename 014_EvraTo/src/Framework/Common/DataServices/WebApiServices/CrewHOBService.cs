/*
 * Gives callers typed access to the crew and HOB group endpoints of a remote web API, whose base
 * address comes from the SS.CrewHOBAPI app setting. Each method passes its request object and
 * cancellation token to one of two inherited helpers, Get or PostAsJSon, along with the expected
 * response type and a fixed route. The method returns the helper's task without awaiting it, so
 * any exception or cancellation reaches the caller when it awaits. The class keeps no state of its
 * own: lookups with no body go through Get, while searches, saves and validations post their
 * request as JSON.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.CrewHOB;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Implements ICrewHOBService as a thin route table over WebApiService, so a new endpoint needs
    /// a method here, and it must also be declared on the interface before callers holding that
    /// type can reach it.
    /// </summary>
    public class CrewHOBService : WebApiService, ICrewHOBService
    {
        /// <summary>
        /// Reads the base address from configuration once, at construction. A missing SS.CrewHOBAPI
        /// key yields null from AppSettings, and that null is passed to the base unchanged.
        /// </summary>
        public CrewHOBService(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.CrewHOBAPI"], true)
        { }
        /// <summary>
        /// Leaves setup to the parameterless base constructor, so this class supplies no logger, no
        /// security service and no configured address.
        /// </summary>
        public CrewHOBService() : base()
        { }

        /// <summary>
        /// Uses POST rather than GET, so the whole request object travels as a JSON body and a
        /// single report response is read back.
        /// </summary>
        public Task<CrewHobCrewReportResponse> GetCrewDataDetails(CrewHobCrewReportRequest request, CancellationToken token){
            return PostAsJSon<CrewHobCrewReportResponse, CrewHobCrewReportRequest>("/api/crewdata/vesselscrewdatadetails", request, token);
        }
        public Task<List<HobCrewReportStatusResponse>> GetHobCrewReportStatusList(CancellationToken token)
        {
            return Get<List<HobCrewReportStatusResponse>>(token, "/api/hobcrewdatareportstatus");
        }
        /// <summary>
        /// Sends the whole list in one call, and the reply is deserialized as a list of the same
        /// type rather than as a status flag.
        /// </summary>
        public Task<List<SaveHobCrewReportDetails>> SaveHobCrewReportDetails(List<SaveHobCrewReportDetails> request, CancellationToken token)
        {
            return PostAsJSon<List<SaveHobCrewReportDetails>, List<SaveHobCrewReportDetails>>("/api/crewdata/savehobcrewdatadetails", request, token);
        }
        /// <summary>
        /// The route has no query string, so anything that selects a page must travel inside the
        /// request body. The reply is a PagedResponse wrapping the list.
        /// </summary>
        public Task<PagedResponse<List<HOBGroupVesselSearchResponse>>> GetHOBGroupVesselsLookup(HOBGroupVesselSearchRequest request, CancellationToken token) {
            return PostAsJSon<PagedResponse<List<HOBGroupVesselSearchResponse>>, HOBGroupVesselSearchRequest>("/api/HobGroup/GetHOBGroupVesselsLookup", request, token);
        }

        /// <summary>
        /// The same menu item type is both sent and returned.
        /// </summary>
        public Task<HOBGroupUserMenuItem> GetHOBGroupsTreeLevel(HOBGroupUserMenuItem request, CancellationToken token)
        {
            return PostAsJSon<HOBGroupUserMenuItem, HOBGroupUserMenuItem>("/api/hobgroup/GetHOBGroupsTreeLevel", request, token);
        }

        public Task<PagedResponse<List<HobGroupReportsDetailsResponse>>> GetAllHobGroupReportsDetails(HobGroupReportsDetailsRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<HobGroupReportsDetailsResponse>>, HobGroupReportsDetailsRequest>("/api/HobGroup/GetAllHobGroupReportsDetails", request, token);
        }

        public Task<PagedResponse<List<HobReportsVesselDetailsResponse>>> GetAllHobReportsVesselDetails(HobReportsVesselDetailsRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<HobReportsVesselDetailsResponse>>, HobReportsVesselDetailsRequest>("/api/HobGroup/GetAllHobReportsVesselDetails", request, token);
        }

        public Task<List<HOBReportStatus>> GetHOBReportStatusList(CancellationToken token)
        {
            return Get<List<HOBReportStatus>>(token, "/api/HobReport/GetHOBReportStatusList");
        }

        /// <summary>
        /// The id fills the {0} slot of the route template, which is handed to Get together with
        /// its argument. The string reply is returned as it is.
        /// </summary>
        public Task<string> ValidateVesselManagementDetailsForInvoicing(string welnerenId, CancellationToken token)
        {
            return Get<string>(token, "/api/hobreport/ValidateVesselManagementDetailsForInvoicing/{0}", welnerenId);
        }
        /// <summary>
        /// The reply is deserialized as a plain integer count.
        /// </summary>
        public Task<int> GetHobReportCountByHOBId(HOBReportCountRequest request, CancellationToken token)
        {
            return PostAsJSon<int, HOBReportCountRequest>("api/hobreport/GetHobReportCountByHOBGroupId", request, token);
        }

        public Task<List<VesselCrewSummaryResponse>> GetVesselCrewForHobReportData(VesselCrewSummaryRequest request, CancellationToken token)
        {
            return PostAsJSon<List<VesselCrewSummaryResponse>, VesselCrewSummaryRequest>("api/crewdata/GetVesselCrewForHobReportData", request, token);
        }

        /// <summary>
        /// This call and the two after it share one pattern: a request posted as JSON and a bool
        /// reply. Callers must check that value, because the task completes normally whether it
        /// holds true or false.
        /// </summary>
        public Task<bool> SaveHobReportVesselCrewDetails(SaveHobReportCrewDetailsRequest request, CancellationToken token)
        {
            return PostAsJSon<bool, SaveHobReportCrewDetailsRequest>("api/CrewData/SaveHobReportVesselCrewDetails", request, token);
        }
        public Task<bool> ResetHobReportCrewDetails(VesselCrewSummaryRequest crewSummaryRequest, CancellationToken token)
        {
            return PostAsJSon<bool, VesselCrewSummaryRequest>("api/CrewData/ResetHobReportCrewDetails", crewSummaryRequest, token);
        }
        public Task<bool> RefreshUnconfirmedCrewDetails(VesselCrewSummaryRequest crewSummaryRequest, CancellationToken token)
        {
            return PostAsJSon<bool, VesselCrewSummaryRequest>("api/CrewData/RefreshUnconfirmedCrewDetails", crewSummaryRequest, token);
        }
        /// <summary>
        /// Like the invoicing check, this call puts its id into the {0} slot of the route template.
        /// </summary>
        public Task<HOBVesselReportCountResponse> GetHOBVesselReportsSummary(string cmpCellId, CancellationToken token)
        {
            return Get<HOBVesselReportCountResponse>(token, "/api/hobgroup/GetHOBVesselReportsSummary/{0}", cmpCellId);
        }

        public Task<PagedResponse<List<HOBVesselReportDetailResponse>>> GetHOBVesselReportsDetail(HOBVesselReportDetailRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<HOBVesselReportDetailResponse>>, HOBVesselReportDetailRequest>("/api/hobgroup/GetHOBVesselReportsDetail", request, token);
        }
        /// <summary>
        /// Both overlap calls take the same ValidateHOBGroupReportRequest. One request object can
        /// therefore be checked for an overlap first and then reused to fetch the affected vessel
        /// ids.
        /// </summary>
        public Task<bool> ValidateOverlappedHOBGroupReport(ValidateHOBGroupReportRequest validateHOBReportRequest, CancellationToken token)
        {
            return PostAsJSon<bool, ValidateHOBGroupReportRequest>("api/hobreport/ValidateOverlappedHOBGroupReport", validateHOBReportRequest, token);
        }
        public Task<OverlapHobReportVesselDetailsResponse> GetVesselIdsForOverlapHobReport(ValidateHOBGroupReportRequest hobReportRequest, CancellationToken token)
        {
            return PostAsJSon<OverlapHobReportVesselDetailsResponse, ValidateHOBGroupReportRequest>("api/hobreport/GetVesselIdsForOverlapHobReport", hobReportRequest, token);
        }

        /// <summary>
        /// Although it removes data, this call goes out as a POST with a JSON body and returns a
        /// bool.
        /// </summary>
        public Task<bool> DeleteHobGroupVesselDetails(DeleteHobGroupVesselRequest validateHOBReportRequest, CancellationToken token)
        {
            return PostAsJSon<bool, DeleteHobGroupVesselRequest>("api/crewdata/DeleteHobGroupVesselDetails", validateHOBReportRequest, token);
        }
    }
}
