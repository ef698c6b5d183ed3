/*
 * Acts as a client for a remote drill and campaign web API. Nearly every method passes its
 * arguments to one fixed relative route and returns the deserialized reply as it comes back.
 * Simple reads by id use the inherited Get helper with a route template and its values. Writes,
 * batch calls and richer queries use PostAsJSon, which sends a request object as the JSON body.
 * The service address and token type come from application settings only when the two-argument
 * constructor runs. The class keeps no state of its own, so calls depend on each other only
 * through ids and objects that callers carry from one reply into the next request.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Services;
using System.Threading;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Implements the drill and campaign interface by handing every HTTP round trip to the
    /// inherited Get and PostAsJSon helpers. The class adds only route strings and the generic
    /// request and reply types. Because of that, a mismatch between a route, a type and what the
    /// server expects shows up only at run time, never at compile time.
    /// </summary>
    public class VesselDrillAndCampaignServiceCoreAPI : CustomerAwareWebAPIService, IVesselDrillAndCampaignServiceCoreAPI
    {
        /// <summary>
        /// Initializes new instance of drill and campaign service API.
        /// </summary>
        /// <param name="loggerService">An instance of logger service.</param>
        /// <param name="securityService">An instance of security service.</param>
        public VesselDrillAndCampaignServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService)
        : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselDrillAndCampaignServiceCoreAPI"], true, EndPoints.GetAppSetting("VesselDrillAndCampaignTokenType"))
        {
        }
        /// <summary>
        /// Relies on the base class's parameterless constructor, so the settings read by the other
        /// constructor are not consulted. That means no service address and no token type are
        /// supplied from this class.
        /// </summary>
        public VesselDrillAndCampaignServiceCoreAPI() { }

    /// <summary>
    /// Posts the list of group types unchanged as the JSON body. No check is made here, so an empty
    /// or null list is still sent.
    /// </summary>
    public async Task<List<Lookup>> GetDrillCampaignGroup(List<string> groupType, CancellationToken token)
    {
        return await PostAsJSon<List<Lookup>, List<string>>("api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignGroup", groupType, token);
    }

    /// <summary>
    /// Sends the whole category request object as the body and returns whatever lookup list the
    /// server produces for it.
    /// </summary>
    public async Task<List<Lookup>> GetDrillCampaignCategory(GetDrillCampaignCategoryRequest request, CancellationToken token)
    {
        return await PostAsJSon<List<Lookup>, GetDrillCampaignCategoryRequest>("api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignCategory", request, token);
    }

    /// <summary>
    /// Posts the group list as it stands to the types route. The client does no filtering, sorting
    /// or deduplication.
    /// </summary>
    public async Task<List<Lookup>> GetDrillCampaignTypes(List<string> groupList, CancellationToken token)
    {
        return await PostAsJSon<List<Lookup>, List<string>>("api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignTypes", groupList, token);
    }

    /// <summary>
    /// Sends the maintainer as the body and the refetchAfterSave flag in the query string.
    /// bool.ToString yields "True" or "False", so passing true produces a path ending in
    /// ?refetchAfterSave=True.
    /// </summary>
    public async Task<UpdateResponse<DrillCampaignMaintainer>> AddEditDrillCampaignMaintainer(DrillCampaignMaintainer request, bool refetchAfterSave, CancellationToken token)
    {
        return await PostAsJSon<UpdateResponse<DrillCampaignMaintainer>, DrillCampaignMaintainer>($"api/v1/VesselDrillAndCampaignAPI/AddEditDrillCampaignMaintainer?refetchAfterSave={refetchAfterSave.ToString()}", request, token);
    }

    /// <summary>
    /// The filter object travels whole in the body, so every property set on it reaches the server.
    /// </summary>
    public async Task<List<DrillCampaignMaintainerDetail>> GetDrillCampaignMaintainerList(DrillCampaignMaintainerFilter filter, CancellationToken token)
    {
        return await PostAsJSon<List<DrillCampaignMaintainerDetail>, DrillCampaignMaintainerFilter>("api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignMaintainerList", filter, token);
    }

    /// <summary>
    /// The server's success or failure comes back wrapped in UpdateResponse&lt;bool&gt; instead of
    /// being thrown here.
    /// </summary>
    public async Task<UpdateResponse<bool>> SetDrillCampaignActiveStatus(SetDrillCampaignActiveStatusRequest request, CancellationToken token)
    {
        return await PostAsJSon<UpdateResponse<bool>, SetDrillCampaignActiveStatusRequest>("api/v1/VesselDrillAndCampaignAPI/SetDrillCampaignActiveStatus", request, token);
    }

    /// <summary>
    /// Passes a route template with a {0} placeholder and dcdId as its value, and leaves the
    /// substitution to the inherited Get helper.
    /// </summary>
    public async Task<DrillCampaignMaintainer> GetDrillCampaignMaintainerById(string dcdId, CancellationToken token)
    {
        return await Get<DrillCampaignMaintainer>(token, "api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignMaintainerById?dcdId={0}", dcdId);
    }

    /// <summary>
    /// Uses the same dcdId template pattern as GetDrillCampaignMaintainerById, but the reply is a
    /// plain list of strings.
    /// </summary>
    public async Task<List<string>> GetDrillHistoryGeneratedVesselsById(string dcdId, CancellationToken token)
    {
        return await Get<List<string>>(token, "api/v1/VesselDrillAndCampaignAPI/GetDrillHistoryGeneratedVesselsById?dcdId={0}", dcdId);
    }

    /// <summary>
    /// Returns int?, so a missing reference number can arrive as null rather than as zero, and
    /// callers must handle both cases.
    /// </summary>
    public async Task<int?> GetDCMaintainerRefNumber(string categoryId, CancellationToken token)
    {
        return await Get<int?>(token, "api/v1/VesselDrillAndCampaignAPI/GetDCMaintainerRefNumber?categoryId={0}", categoryId);
    }

    /// <summary>
    /// Uses two placeholders: {0} takes dcdId and {1} takes IsVesselgroup. The values after the
    /// template must therefore stay in that order, or each will land in the wrong query parameter.
    /// </summary>
    public async Task<List<DrillCampaignVesTypeFleetMapping>> GetDCMapVesselGroupFleetInfo(string dcdId, bool IsVesselgroup, CancellationToken token)
    {
        return await Get<List<DrillCampaignVesTypeFleetMapping>>(token, "api/v1/VesselDrillAndCampaignAPI/GetDCMapVesselGroupFleetInfo?dcdId={0}&IsVesselgroup={1}", dcdId, IsVesselgroup);
    }

    /// <summary>
    /// Performs the unmapping through the Get helper with vdcId in the query string and reports the
    /// result as UpdateResponse&lt;bool&gt;.
    /// </summary>
    public async Task<UpdateResponse<bool>> UnmapdDrillCampaign(string vdcId, CancellationToken token)
    {
        return await Get<UpdateResponse<bool>>(token, "api/v1/VesselDrillAndCampaignAPI/UnmapdDrillCampaign?vdcId={0}", vdcId);
    }

    /// <summary>
    /// Takes nothing but the token. The UserMenuItem nodes it returns are the same type that the
    /// sub-level calls accept as input.
    /// </summary>
    public async Task<List<UserMenuItem>> GetDCTopLevelVesselNodeTree(CancellationToken token)
    {
        return await Get<List<UserMenuItem>>(token, "api/v1/VesselDrillAndCampaignAPI/GetDCTopLevelVesselNodeTree");
    }

    /// <summary>
    /// Posts the whole node as the body rather than just an identifier, so every property the node
    /// carries is sent to the server.
    /// </summary>
    public async Task<List<UserMenuItem>> GetVesselTreeNodeSubLevel(UserMenuItem item, CancellationToken token)
    {
        return await PostAsJSon<List<UserMenuItem>, UserMenuItem>("api/v1/VesselDrillAndCampaignAPI/GetVesselTreeNodeSubLevel", item, token);
    }

    /// <summary>
    /// Sends the same node body as GetVesselTreeNodeSubLevel but to a different route. Any
    /// difference in the returned items is decided by the server.
    /// </summary>
    public async Task<List<UserMenuItem>> GetAllVesselTreeNodeSubLevel(UserMenuItem item, CancellationToken token)
    {
        return await PostAsJSon<List<UserMenuItem>, UserMenuItem>("api/v1/VesselDrillAndCampaignAPI/GetAllVesselTreeNodeSubLevel", item, token);
    }

    /// <summary>
    /// Paging parameters travel inside CorePagedRequest&lt;string&gt; in the body, and the reply
    /// wraps the vessel list in PagedResponse.
    /// </summary>
    public async Task<PagedResponse<List<DrillCampaignMaintainerVesselDetails>>> GetDCVesselsByMenuType(CorePagedRequest<string> pagedRequest, CancellationToken token)
    {
        return await PostAsJSon<PagedResponse<List<DrillCampaignMaintainerVesselDetails>>, CorePagedRequest<string>>("api/v1/VesselDrillAndCampaignAPI/GetDCVesselsByMenuType", pagedRequest, token);
    }

    /// <summary>
    /// Fetches a menu tree keyed by dcdId through the query string, using the same node type as the
    /// vessel tree calls.
    /// </summary>
    public async Task<List<UserMenuItem>> GetMenuStructureByDcdId(string dcdId, CancellationToken token)
    {
        return await Get<List<UserMenuItem>>(token, "api/v1/VesselDrillAndCampaignAPI/GetMenuStructureByDcdId?dcdId={0}", dcdId);
    }

    /// <summary>
    /// Triggers activation through the Get helper with dcdId as the only input and returns the
    /// outcome as UpdateResponse&lt;bool&gt;.
    /// </summary>
    public async Task<UpdateResponse<bool>> ActivateDrillCampaignForVessels(string dcdId, CancellationToken token)
    {
        return await Get<UpdateResponse<bool>>(token, "api/v1/VesselDrillAndCampaignAPI/ActivateDrillCampaignForVessels?dcdId={0}", dcdId);
    }

    /// <summary>
    /// A parameterless lookup read; the token is the only argument.
    /// </summary>
    public async Task<List<Lookup>> GetDrillCampaignMaintainerStatus(CancellationToken token)
    {
        return await Get<List<Lookup>>(token, "api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignMaintainerStatus");
    }

    /// <summary>
    /// Returns the maintainer audit log with no filter sent from the client side.
    /// </summary>
    public async Task<List<DrillCampaignMaintainerAuditLog>> GetDrillCampaignMaintainerAuditLog(CancellationToken token)
    {
        return await Get<List<DrillCampaignMaintainerAuditLog>>(token, "api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignMaintainerAuditLog");
    }

    /// <summary>
    /// Takes no vessel id, unlike GetVesselResponsibilityFilter, and returns ResponsibleRankDetail
    /// items for the whole feature.
    /// </summary>
    public async Task<List<ResponsibleRankDetail>> GetResponsibilityForDrillAndCampaign(CancellationToken token)
    {
        return await Get<List<ResponsibleRankDetail>>(token, "api/v1/VesselDrillAndCampaignAPI/GetResponsibilityForDrillAndCampaign");
    }

    /// <summary>
    /// Uses the same request and reply types as GetDCVesselsByMenuType but posts to a different
    /// route.
    /// </summary>
    public async Task<PagedResponse<List<DrillCampaignMaintainerVesselDetails>>> GetDrillAndCampaignVesselList(CorePagedRequest<string> pagedRequest, CancellationToken token)
    {
        return await PostAsJSon<PagedResponse<List<DrillCampaignMaintainerVesselDetails>>, CorePagedRequest<string>>("api/v1/VesselDrillAndCampaignAPI/GetDrillAndCampaignVesselList", pagedRequest, token);
    }

    /// <summary>
    /// Reads a header by vdcId, whereas GetDrillCampaignMaintainerHeaderDetail reads one by dcdId.
    /// </summary>
    public async Task<DrillCampaignHeaderDetail> GetDrillCampaignHeaderDetail(string vdcId, CancellationToken token)
    {
        return await Get<DrillCampaignHeaderDetail>(token, "api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignHeaderDetail?vdcId={0}", vdcId);
    }

    public async Task<DrillCampaignMaintainerHeaderDetail> GetDrillCampaignMaintainerHeaderDetail(string dcdId, CancellationToken token)
    {
        return await Get<DrillCampaignMaintainerHeaderDetail>(token, "api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignMaintainerHeaderDetail?dcdId={0}", dcdId);
    }

    /// <summary>
    /// A paged call whose inner request is a typed tracker request instead of a string.
    /// </summary>
    public async Task<PagedResponse<List<DrillCampaignVesselTrackerResponse>>> GetDrillCampaignVesselTracker(CorePagedRequest<DrillCampaignVesselTrackerRequest> pageRequest, CancellationToken token)
    {
        return await PostAsJSon<PagedResponse<List<DrillCampaignVesselTrackerResponse>>, CorePagedRequest<DrillCampaignVesselTrackerRequest>>("api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignVesselTracker", pageRequest, token);
    }

    /// <summary>
    /// Posts the history request as the body and returns an unpaged list.
    /// </summary>
    public async Task<List<DrillCampaignVesselTrackerHistoryResponse>> GetDCVesselTrackerHistoryDetail(DrillCampaignVesselTrackerHistoryRequest request, CancellationToken token)
    {
        return await PostAsJSon<List<DrillCampaignVesselTrackerHistoryResponse>, DrillCampaignVesselTrackerHistoryRequest>("api/v1/VesselDrillAndCampaignAPI/GetDCVesselTrackerHistoryDetail", request, token);
    }

    /// <summary>
    /// Reuses a UserMenuItem node as the dashboard query, so whichever node the caller selected
    /// drives the request.
    /// </summary>
    public async Task<List<DrillCampaignDashboardResponse>> GetDrillCampaignDashboard(UserMenuItem item, CancellationToken token)
    {
        return await PostAsJSon<List<DrillCampaignDashboardResponse>, UserMenuItem>("api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignDashboard", item, token);
    }

    /// <summary>
    /// Follows the same body-plus-query-flag pattern as AddEditDrillCampaignMaintainer, with
    /// refetchAfterSave becoming "True" or "False" in the query string.
    /// </summary>
    public async Task<UpdateResponse<DrillCampaignVesselDetail>> AddEditDrillCampaignDetail(DrillCampaignVesselDetail request, bool refetchAfterSave, CancellationToken token)
    {
        return await PostAsJSon<UpdateResponse<DrillCampaignVesselDetail>, DrillCampaignVesselDetail>($"api/v1/VesselDrillAndCampaignAPI/AddEditDrillCampaignDetail?refetchAfterSave={refetchAfterSave.ToString()}", request, token);
    }

    /// <summary>
    /// Returns the search detail items that DeleteDrillListing accepts back for a batch delete.
    /// </summary>
    public async Task<List<DrillCampaignVesselSearchDetail>> GetDrillCampaignVesselDetailList(DrillCampaignVesselDetailFilter filter, CancellationToken token)
    {
        return await PostAsJSon<List<DrillCampaignVesselSearchDetail>, DrillCampaignVesselDetailFilter>("api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignVesselDetailList", filter, token);
    }

    /// <summary>
    /// Deletes a single drill by id through the query string. DeleteDrillListing handles several at
    /// once.
    /// </summary>
    public async Task<UpdateResponse<bool>> DeleteDrill(string drillId, CancellationToken token)
    {
        return await Get<UpdateResponse<bool>>(token, "api/v1/VesselDrillAndCampaignAPI/DeleteDrill?drillId={0}", drillId);
    }

    /// <summary>
    /// Posts the full search detail objects rather than bare ids, so the server receives every
    /// field the list view holds for each row.
    /// </summary>
    public async Task<UpdateResponse<bool>> DeleteDrillListing(List<DrillCampaignVesselSearchDetail> drillIds, CancellationToken token)
    {
        return await PostAsJSon<UpdateResponse<bool>, List<DrillCampaignVesselSearchDetail>>("api/v1/VesselDrillAndCampaignAPI/DeleteDrillListing", drillIds, token);
    }

    /// <summary>
    /// Posts the mapping request and returns maintainer details.
    /// </summary>
    public async Task<List<DrillCampaignMaintainerDetail>> GetDrillAndCampaignListForMapping(GetDrillAndCampaignListForMappingRequest request, CancellationToken token)
    {
        return await PostAsJSon<List<DrillCampaignMaintainerDetail>, GetDrillAndCampaignListForMappingRequest>("api/v1/VesselDrillAndCampaignAPI/GetDrillAndCampaignListForMapping", request, token);
    }

    /// <summary>
    /// The reply type, UpdateResponse&lt;DrillRescheduleRequest&gt;, differs from the request type,
    /// RescheduleDrillRequest, so the two cannot be used in place of each other.
    /// </summary>
    public async Task<UpdateResponse<DrillRescheduleRequest>> RescheduleDrill(RescheduleDrillRequest request, CancellationToken token)
    {
        return await PostAsJSon<UpdateResponse<DrillRescheduleRequest>, RescheduleDrillRequest>("api/v1/VesselDrillAndCampaignAPI/RescheduleDrill", request, token);
    }

    /// <summary>
    /// The identifier is passed as the {0} value of the route template.
    /// </summary>
    public async Task<List<DrillRescheduleHistoryDetail>> GetDrillRescheduleHistory(string vesselDrillIdentifier, CancellationToken token)
    {
        return await Get<List<DrillRescheduleHistoryDetail>>(token, "api/v1/VesselDrillAndCampaignAPI/GetDrillRescheduleHistory?vesselDrillIdentifier={0}", vesselDrillIdentifier);
    }

    /// <summary>
    /// Sends the history record as the body with the refetchAfterSave flag in the query string,
    /// following the same pattern as the other save calls.
    /// </summary>
    public async Task<UpdateResponse<DrillCampaignHistoryDetail>> ReportDrillCampaign(DrillCampaignHistoryDetail request, bool refetchAfterSave, CancellationToken token)
    {
        return await PostAsJSon<UpdateResponse<DrillCampaignHistoryDetail>, DrillCampaignHistoryDetail>($"api/v1/VesselDrillAndCampaignAPI/ReportDrillCampaign?refetchAfterSave={refetchAfterSave.ToString()}", request, token);
    }

    /// <summary>
    /// Posts every mapping entry in one request, so the whole list succeeds or fails under a single
    /// UpdateResponse&lt;bool&gt;.
    /// </summary>
    public async Task<UpdateResponse<bool>> SaveDrillAndCampaignVesselMapping(List<DrillAndCampaignToMap> lstDrillAndCampaignToMap, CancellationToken token)
    {
        return await PostAsJSon<UpdateResponse<bool>, List<DrillAndCampaignToMap>>("api/v1/VesselDrillAndCampaignAPI/SaveDrillAndCampaignVesselMapping", lstDrillAndCampaignToMap, token);
    }

    /// <summary>
    /// Posts the history request and returns the matching records.
    /// </summary>
    public async Task<List<DrillCampaignHistoryDetail>> GetDrillCampaignHistoryDetail(DrillCampaignHistoryRequest request, CancellationToken token)
    {
        return await PostAsJSon<List<DrillCampaignHistoryDetail>, DrillCampaignHistoryRequest>("api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignHistoryDetail", request, token);
    }

    /// <summary>
    /// Reads the vessel-level detail for one vdcId.
    /// </summary>
    public async Task<DrillCampaignVesselDetail> GetDrillCampaignDetailsByVdcId(string vdcId, CancellationToken token)
    {
        return await Get<DrillCampaignVesselDetail>(token, "api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignDetailsByVdcId?vdcId={0}", vdcId);
    }

    /// <summary>
    /// Counts come back as Lookup items, not as a number, so callers read them from the lookup
    /// fields.
    /// </summary>
    public async Task<List<Lookup>> GetVesPendingRescApprovalCount(UserMenuItem userMenuItem, CancellationToken token)
    {
        return await PostAsJSon<List<Lookup>, UserMenuItem>("api/v1/VesselDrillAndCampaignAPI/GetVesPendingRescApprovalCount", userMenuItem, token);
    }

    /// <summary>
    /// Lists pending items for one vessel id given in the query string.
    /// </summary>
    public async Task<List<RescheduleDCDetailForApproval>> GetVesPendingRescApprovalDetail(string vesId, CancellationToken token)
    {
        return await Get<List<RescheduleDCDetailForApproval>>(token, "api/v1/VesselDrillAndCampaignAPI/GetVesPendingRescApprovalDetail?vesId={0}", vesId);
    }

    /// <summary>
    /// Participants are looked up by vdhId, the same key that GetDCVesselReportedHistoryDetail
    /// uses.
    /// </summary>
    public async Task<List<DrillCampaignCrewDetail>> GetDrillCampaignParticipents(string vdhId, CancellationToken token)
    {
        return await Get<List<DrillCampaignCrewDetail>>(token, "api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignParticipents?vdhId={0}", vdhId);
    }

    /// <summary>
    /// Scopes the responsibility list to a single vessel.
    /// </summary>
    public async Task<List<ResponsibleRankDetail>> GetVesselResponsibilityFilter(string vesselId, CancellationToken token)
    {
        return await Get<List<ResponsibleRankDetail>>(token, "api/v1/VesselDrillAndCampaignAPI/GetVesselResponsibilityFilter?vesselId={0}", vesselId);
    }

    /// <summary>
    /// Builds the query by string interpolation instead of passing values to Get, so vesId and
    /// categoryId enter the route exactly as given. For vesId "V1" and categoryId "C2", the path
    /// ends in ?vesId=V1&amp;categoryId=C2. A null value interpolates as an empty string, which
    /// leaves that parameter blank.
    /// </summary>
    public async Task<int?> GetDrillCampaignDetailRefNumber(string vesId, string categoryId, CancellationToken token)
    {
        return await Get<int?>(token, $"api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignDetailRefNumber?vesId={vesId}&categoryId={categoryId}");
    }

    /// <summary>
    /// Returns int? from a POST, so a null reply must be told apart from a count of zero.
    /// </summary>
    public async Task<int?> GetDrillCampaignToMapCount(GetDrillCampaignToMapCountRequest request, CancellationToken token)
    {
        return await PostAsJSon<int?, GetDrillCampaignToMapCountRequest>("api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignToMapCount", request, token);
    }

    /// <summary>
    /// The unpaged audit log stays on the v1 route, while its paged counterpart uses v2.
    /// </summary>
    public async Task<List<DrillCampaignAuditLog>> GetDrillCampaignAuditLog(DrillCampaignAuditLogRequest request, CancellationToken token)
    {
        return await PostAsJSon<List<DrillCampaignAuditLog>, DrillCampaignAuditLogRequest>("api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignAuditLog", request, token);
    }

    /// <summary>
    /// Uses the api/v2 prefix and a paged wrapper, so the paging fields and the audit filter travel
    /// together in one body.
    /// </summary>
    public async Task<PagedResponse<List<DrillCampaignAuditLog>>> GetDrillCampaignAuditLogPaged(CorePagedRequest<DrillCampaignAuditLogRequest> request, CancellationToken token)
    {
        return await PostAsJSon<PagedResponse<List<DrillCampaignAuditLog>>, CorePagedRequest<DrillCampaignAuditLogRequest>>("api/v2/VesselDrillAndCampaignAPI/GetDrillCampaignAuditLogPaged", request, token);
    }

    /// <summary>
    /// Reads the statistics for one vessel through the query string.
    /// </summary>
    public async Task<DrillCampaignStatistics> GetDrillCampaignStatistics(string vesId, CancellationToken token)
    {
        return await Get<DrillCampaignStatistics>(token, "api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignStatistics?vesId={0}", vesId);
    }

    /// <summary>
    /// A parameterless lookup read for vessel status values.
    /// </summary>
    public async Task<List<Lookup>> GetDrillCampaignVesselStatus(CancellationToken token)
    {
        return await Get<List<Lookup>>(token, "api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignVesselStatus");
    }

    /// <summary>
    /// Posts the vessel id list as the body, so a large selection is not limited by the length of a
    /// query string.
    /// </summary>
    public async Task<List<DrillAndCampaignLandingPageDetail>> GetDrillAndCampaignLandingPageDetails(List<string> vesselIds, CancellationToken token)
    {
        return await PostAsJSon<List<DrillAndCampaignLandingPageDetail>, List<string>>("api/v1/VesselDrillAndCampaignAPI/GetDrillAndCampaignLandingPageDetails", vesselIds, token);
    }

    /// <summary>
    /// Posts the landing page request and returns search detail items.
    /// </summary>
    public async Task<List<DrillCampaignVesselSearchDetail>> GetDrillCampaignLandingPageVesselSummaryDetails(DrillCampaingLandingPageDetailRequest request, CancellationToken token)
    {
        return await PostAsJSon<List<DrillCampaignVesselSearchDetail>, DrillCampaingLandingPageDetailRequest>("api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignLandingPageVesselSummaryDetails", request, token);
    }

    /// <summary>
    /// Shares the DrillCampaignStatisticsRequest type with GetDrillAndCampaignStatistics but posts
    /// to a different route.
    /// </summary>
    public async Task<List<DrillAndCampaignOverviewDetail>> GetDrillAndCampaignOverViewDetail(DrillCampaignStatisticsRequest request, CancellationToken token)
    {
        return await PostAsJSon<List<DrillAndCampaignOverviewDetail>, DrillCampaignStatisticsRequest>("api/v1/VesselDrillAndCampaignAPI/GetDrillAndCampaignOverViewDetail", request, token);
    }

    /// <summary>
    /// Uses the same request type as the overview call; only the route and the reply type differ.
    /// </summary>
    public async Task<List<DrillCampaignStatisticsResponse>> GetDrillAndCampaignStatistics(DrillCampaignStatisticsRequest request, CancellationToken token)
    {
        return await PostAsJSon<List<DrillCampaignStatisticsResponse>, DrillCampaignStatisticsRequest>("api/v1/VesselDrillAndCampaignAPI/GetDrillAndCampaignStatistics", request, token);
    }

    /// <summary>
    /// Mirrors GetVesselResponsibilityFilter but posts to the history route, so the two filters can
    /// differ.
    /// </summary>
    public async Task<List<ResponsibleRankDetail>> GetDCVesselHistoryResponsibilityFilter(string vesselId, CancellationToken token)
    {
        return await Get<List<ResponsibleRankDetail>>(token, "api/v1/VesselDrillAndCampaignAPI/GetDCVesselHistoryResponsibilityFilter?vesselId={0}", vesselId);
    }

    /// <summary>
    /// Reads one reported history record by vdhId.
    /// </summary>
    public async Task<DrillCampaignHistoryDetail> GetDCVesselReportedHistoryDetail(string vdhId, CancellationToken token)
    {
        return await Get<DrillCampaignHistoryDetail>(token, "api/v1/VesselDrillAndCampaignAPI/GetDCVesselReportedHistoryDetail?vdhId={0}", vdhId);
    }

    /// <summary>
    /// Wraps the filter in a DrillAndCampaignOverviewDueFilterRequest, so this v2 route receives it
    /// as the OverviewFilter property of the body and not as the body itself.
    /// </summary>
    public async Task<List<DrillCampaignOverviewFilterResponse>> GetDrillAndCampaignOverviewDueFilter(DrillAndCampaignOverviewFilter overviewFilter, CancellationToken token)
    {
        var request = new DrillAndCampaignOverviewDueFilterRequest
        {
            OverviewFilter = overviewFilter
        };
        return await PostAsJSon<List<DrillCampaignOverviewFilterResponse>, DrillAndCampaignOverviewDueFilterRequest>("api/v2/VesselDrillAndCampaignAPI/GetDrillAndCampaignOverviewDueFilter", request, token);
    }

    /// <summary>
    /// Wraps the lookup codes under LookupCodes before posting to the v2 route. An empty list is
    /// still sent inside the wrapper.
    /// </summary>
    public async Task<List<Lookup>> GetDrillAndCampaignAttributeDetail(List<DrillCampaignLookup> lookupCodes, CancellationToken token)
    {
        var request = new DrillAndCampaignAttributeDetailRequest
        {
            LookupCodes = lookupCodes
        };
        return await PostAsJSon<List<Lookup>, DrillAndCampaignAttributeDetailRequest>("api/v2/VesselDrillAndCampaignAPI/GetDrillAndCampaignAttributeDetail", request, token);
    }

    /// <summary>
    /// Lists the items for one vessel id given in the query string.
    /// </summary>
    public async Task<List<DrillCampaignVesselSearchDetail>> GetDrillCampaignToBeDeletedList(string vesId, CancellationToken token)
    {
        return await Get<List<DrillCampaignVesselSearchDetail>>(token, "api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignToBeDeletedList?vesId={0}", vesId);
    }

    /// <summary>
    /// Names the reply type with its full namespace, so the Marine model type is chosen whatever
    /// the using directives bring into scope.
    /// </summary>
    public async Task<List<EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer.LinkedDrillCampaignResponse>> GetLinkedDrillCampaignDetails(LinkedModuleDetailRequest request, CancellationToken token)
    {
        return await PostAsJSon<List<EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer.LinkedDrillCampaignResponse>, LinkedModuleDetailRequest>("api/v1/VesselDrillAndCampaignAPI/GetLinkedDrillCampaignDetails", request, token);
    }

    }
}
