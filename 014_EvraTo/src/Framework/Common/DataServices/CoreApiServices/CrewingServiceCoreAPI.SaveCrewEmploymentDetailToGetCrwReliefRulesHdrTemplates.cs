/*
 * Forwards crewing operations to a remote HTTP API, with one thin async method per endpoint, each
 * awaiting a helper inherited from WebApiService. Methods that need only identifiers, flags or
 * nothing build a route with those values as path segments and call Get. Methods that take a
 * request or entity object call PostAsJSon with the route, that object and the token. In both
 * helpers the first generic argument is the method's own return type, and the cancellation token
 * is passed straight through. The methods keep no state of their own, so they can be called in any
 * order; most routes sit under api/v1 and three under api/v2.
 */
using EvraTo.DataServices.Shared;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Common;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.DataServices.Shared.Contracts.Crew;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        /// <summary>
        /// Sends the whole employment detail to the save endpoint and hands back the boolean
        /// returned by PostAsJSon unchanged, so what true or false means is decided by the service,
        /// not here.
        /// </summary>
        public async Task<bool> SaveCrewEmploymentDetail(CrewEmploymentDetail crewEmploymentDetail, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewEmploymentDetail>("api/v1/CrewingAPI/SaveCrewEmploymentDetail", crewEmploymentDetail, token);
        }

        /// <summary>
        /// Every search criterion travels inside the request object, so supporting a new office
        /// filter means changing CrewOfficeSearchRequest, not this route.
        /// </summary>
        public async Task<List<Lookup>> GetCrewOfficesByType(CrewOfficeSearchRequest searchRequest, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, CrewOfficeSearchRequest>("api/v1/CrewingAPI/GetCrewOfficesByType", searchRequest, token);
        }

        /// <summary>
        /// Returns UserTaskDetails rows for the criteria in the request; nothing is filtered or
        /// sorted on the client side.
        /// </summary>
        public async Task<List<UserTaskDetails>> SearchTaskDetails(TaskSearchRequest searchRequest, CancellationToken token)
        {
            return await PostAsJSon<List<UserTaskDetails>, TaskSearchRequest>("api/v1/CrewingAPI/SearchTaskDetails", searchRequest, token);
        }

        /// <summary>
        /// Posts the category request and returns the matching ranks exactly as PostAsJSon hands
        /// them back.
        /// </summary>
        public async Task<List<CrewRank>> GetCrewRanksByCategory(GetCrewRanksByCategoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewRank>, GetCrewRanksByCategoryRequest>("api/v1/CrewingAPI/GetCrewRanksByCategory", request, token);
        }

        /// <summary>
        /// The table name is interpolated verbatim as the last path segment, for example "X" gives
        /// api/v1/CrewingAPI/GetPayrollAttributesByName/X; a null name becomes an empty segment,
        /// leaving the route ending in a slash.
        /// </summary>
        public async Task<List<PayrollAttribute>> GetPayrollAttributesByName(string tableName, CancellationToken token)
        {
            return await Get<List<PayrollAttribute>>(token, $"api/v1/CrewingAPI/GetPayrollAttributesByName/{tableName}");
        }

        /// <summary>
        /// Takes no filter, so the route is a fixed string and every call requests the same leave
        /// type list.
        /// </summary>
        public async Task<List<PayrollLeaveTypeDetail>> GetPayrollLeaveTypeDetails(CancellationToken token)
        {
            return await Get<List<PayrollLeaveTypeDetail>>(token, $"api/v1/CrewingAPI/GetPayrollLeaveTypeDetails");
        }

        /// <summary>
        /// A C# bool interpolates as "True" or "False", so passing true requests
        /// .../GetCrewMatrixComplianceLookups/True and the service receives that text as the flag.
        /// </summary>
        public async Task<List<ComplianceLookup>> GetCrewMatrixComplianceLookups(bool isFetchOnlyActive, CancellationToken token)
        {
            return await Get<List<ComplianceLookup>>(token, $"api/v1/CrewingAPI/GetCrewMatrixComplianceLookups/{isFetchOnlyActive}");
        }

        /// <summary>
        /// Despite the name, the crew id is not part of the route; it must be set inside the
        /// request object that is posted.
        /// </summary>
        public async Task<List<CrewOnboardAppraisalDetail>> GetCrewOnboardAppraisalsByCrewId(GetCrewOnboardAppraisalDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewOnboardAppraisalDetail>, GetCrewOnboardAppraisalDetailsRequest>("api/v1/CrewingAPI/GetCrewOnboardAppraisalsByCrewId", request, token);
        }

        /// <summary>
        /// Returns one UnplannedBerthHierarchyItem rather than a list, so the filtered tree comes
        /// back as a single root item.
        /// </summary>
        public async Task<UnplannedBerthHierarchyItem> GetOptUnplannedBerthsHierarchy(UnplannedBerthTreeFilters filters, CancellationToken token)
        {
            return await PostAsJSon<UnplannedBerthHierarchyItem, UnplannedBerthTreeFilters>("api/v1/CrewingAPI/GetOptUnplannedBerthsHierarchy", filters, token);
        }

        /// <summary>
        /// The optimiser request id travels in the posted request, and the response is a list of
        /// berth details.
        /// </summary>
        public async Task<List<OptimiserResponseBerthDetail>> GetOptResponseByRequestId(GetCrewOptimiserResponseDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OptimiserResponseBerthDetail>, GetCrewOptimiserResponseDetailsRequest>("api/v1/CrewingAPI/GetOptResponseByRequestId", request, token);
        }

        /// <summary>
        /// The filter is wrapped in CorePagedRequest and the result in PagedResponse, so paging
        /// data goes out with the request and comes back with the list of lookups.
        /// </summary>
        public async Task<PagedResponse<List<Lookup>>> SearchUserByRoles(CorePagedRequest<AppraiserUserSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<AppraiserUserSearchRequest>>("api/v1/CrewingAPI/SearchUserByRoles", request, token);
        }

        /// <summary>
        /// This endpoint sits under api/v2, unlike most routes here; changing the prefix would
        /// target a different version of the service.
        /// </summary>
        public async Task<CrewMobileDetail> GetCrewMobileDetailsByCrewId(CrewMobileDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<CrewMobileDetail, CrewMobileDetailsRequest>("api/v2/CrewingAPI/GetCrewMobileDetailsByCrewId", request, token);
        }

        /// <summary>
        /// The route carries no user identifier, so the caller's identity is not supplied by this
        /// method.
        /// </summary>
        public async Task<List<VesselFleetDetail>> GetMyFleetDetailsOfUser(CancellationToken token)
        {
            return await Get<List<VesselFleetDetail>>(token, $"api/v1/CrewingAPI/GetMyFleetDetailsOfUser");
        }
        
        /// <summary>
        /// Two segments in fixed order: the pool id, then the enum's ToString result, which is the
        /// member name for a defined value and the underlying number otherwise.
        /// </summary>
        public async Task<List<Lookup>> GetVesselsByCrewPoolId(string crewPoolId, CrewPoolType crewPoolType, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetVesselsByCrewPoolId/{crewPoolId}/{crewPoolType.ToString()}");
        }

        /// <summary>
        /// Posts the request and returns the critical rejected planning details as a list.
        /// </summary>
        public async Task<List<CriticalRejectedPlanningDetail>> GetCriticalRejectedPlanDetails(GetCriticalRejectedPlanDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CriticalRejectedPlanningDetail>, GetCriticalRejectedPlanDetailsRequest>("api/v1/CrewingAPI/GetCriticalRejectedPlanDetails", request, token);
        }

        /// <summary>
        /// The task id becomes the final path segment; a null id yields an empty segment and a
        /// trailing slash.
        /// </summary>
        public async Task<List<UserTaskEvent>> GetUserTaskHistory(string taskId, CancellationToken token)
        {
            return await Get<List<UserTaskEvent>>(token, $"api/v1/CrewingAPI/GetUserTaskHistory/{taskId}");
        }

        /// <summary>
        /// Returns a single CrewRequirementMain for the id placed in the route.
        /// </summary>
        public async Task<CrewRequirementMain> GetCrewRequirementById(string crewRequirementId, CancellationToken token)
        {
            return await Get<CrewRequirementMain>(token, $"api/v1/CrewingAPI/GetCrewRequirementById/{crewRequirementId}");
        }

        /// <summary>
        /// Posts the pool search criteria and returns the matching summaries as a list.
        /// </summary>
        public async Task<List<CrewPoolSummary>> SearchCrewPool(SearchCrewPoolRequest searchRequest, CancellationToken token)
        {
            return await PostAsJSon<List<CrewPoolSummary>, SearchCrewPoolRequest>("api/v1/CrewingAPI/SearchCrewPool", searchRequest, token);
        }

        /// <summary>
        /// Fetches one pool's detail by placing its id as the last segment of a GET route.
        /// </summary>
        public async Task<CrewPoolDetail> GetCrewPoolDetail(string crewPoolId, CancellationToken token)
        {
            return await Get<CrewPoolDetail>(token, $"api/v1/CrewingAPI/GetCrewPoolDetail/{crewPoolId}");
        }

        /// <summary>
        /// No parameters; returns the full list of user task templates from a fixed route.
        /// </summary>
        public async Task<List<UTTemplate>> GetUserTaskTemplates(CancellationToken token)
        {
            return await Get<List<UTTemplate>>(token, $"api/v1/CrewingAPI/GetUserTaskTemplates");
        }

        /// <summary>
        /// Returns an UpdateResponse wrapping CrewPoolDetail instead of a bare bool, so the caller
        /// gets back a pool detail object from the save call.
        /// </summary>
        public async Task<UpdateResponse<CrewPoolDetail>> SaveCrewPoolDetail(CrewPoolDetail crewPoolDetail, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CrewPoolDetail>, CrewPoolDetail>("api/v1/CrewingAPI/SaveCrewPoolDetail", crewPoolDetail, token);
        }

        /// <summary>
        /// The vessel id must come before the pool id in the route; swapping the arguments swaps
        /// the segments, and an empty vessel id produces a double slash in the path.
        /// </summary>
        public async Task<List<CrewRequirementSummary>> GetCrewRequirementByVessel(string vesselId, string crewPoolId, CancellationToken token)
        {
            return await Get<List<CrewRequirementSummary>>(token, $"api/v1/CrewingAPI/GetCrewRequirementByVessel/{vesselId}/{crewPoolId}");
        }

        /// <summary>
        /// Posts the configuration and returns the service's boolean result unchanged.
        /// </summary>
        public async Task<bool> SaveVesPlanningConfiguration(VesselPlanningConfiguration vesselPlanningDetails, CancellationToken token)
        {
            return await PostAsJSon<bool, VesselPlanningConfiguration>("api/v1/CrewingAPI/SaveVesPlanningConfiguration", vesselPlanningDetails, token);
        }

        /// <summary>
        /// Reads the configuration for one vessel; pairs with the save method above, which posts
        /// the same VesselPlanningConfiguration type.
        /// </summary>
        public async Task<VesselPlanningConfiguration> GetVesselPlanningConfiguration(string vesselId, CancellationToken token)
        {
            return await Get<VesselPlanningConfiguration>(token, $"api/v1/CrewingAPI/GetVesselPlanningConfiguration/{vesselId}");
        }

        /// <summary>
        /// The flag is appended after the vessel id as "True" or "False", for example vessel "V1"
        /// with true gives .../GetVesselPlanningRules/V1/True.
        /// </summary>
        public async Task<List<VesselPlanningRule>> GetVesselPlanningRules(string vesselId, bool isFetchAllRule, CancellationToken token)
        {
            return await Get<List<VesselPlanningRule>>(token, $"api/v1/CrewingAPI/GetVesselPlanningRules/{vesselId}/{isFetchAllRule}");
        }

        /// <summary>
        /// Another api/v2 route; the pool id is its only segment.
        /// </summary>
        public async Task<MOEmbarkDisEmbarkSummary> GetEmbarkDisEmbarkSummaryById(string crewPoolId, CancellationToken token)
        {
            return await Get<MOEmbarkDisEmbarkSummary>(token, $"api/v2/CrewingAPI/GetEmbarkDisEmbarkSummaryById/{crewPoolId}");
        }

        /// <summary>
        /// Returns department lookups for the vessel whose id forms the last path segment.
        /// </summary>
        public async Task<List<Lookup>> GetVesselDepartmentsByVeslId(string vesselId, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetVesselDepartmentsByVeslId/{vesselId}");
        }

        /// <summary>
        /// Returns rank summaries, not plain lookups, for the vessel id in the route.
        /// </summary>
        public async Task<List<CrewRankSummary>> GetVesselRanksByVeslId(string vesselId, CancellationToken token)
        {
            return await Get<List<CrewRankSummary>>(token, $"api/v1/CrewingAPI/GetVesselRanksByVeslId/{vesselId}");
        }

        /// <summary>
        /// The task type id is the last segment; the result lists additional data entries for that
        /// type.
        /// </summary>
        public async Task<List<UTAdditionalData>> GetUTAdditionalDataByTaskType(string taskTypeId, CancellationToken token)
        {
            return await Get<List<UTAdditionalData>>(token, $"api/v1/CrewingAPI/GetUTAdditionalDataByTaskType/{taskTypeId}");
        }

        /// <summary>
        /// Same request and response types as the V2 method below; the two differ only in the
        /// api/v1 route prefix.
        /// </summary>
        public async Task<List<MOEmbarkDisembarkDetail>> GetMOEmbarkingDetailsByPoolId(MOEmbarkDisembarkRequest moEmbarkDisembarkRequest, CancellationToken token)
        {
            return await PostAsJSon<List<MOEmbarkDisembarkDetail>, MOEmbarkDisembarkRequest>("api/v1/CrewingAPI/GetMOEmbarkingDetailsByPoolId", moEmbarkDisembarkRequest, token);
        }

        /// <summary>
        /// Posts to the api/v2 version of the embarking details endpoint, which the V2 suffix on
        /// the method name mirrors.
        /// </summary>
        public async Task<List<MOEmbarkDisembarkDetail>> GetMOEmbarkingDetailsByPoolIdV2(MOEmbarkDisembarkRequest moEmbarkDisembarkRequest, CancellationToken token)
        {
            return await PostAsJSon<List<MOEmbarkDisembarkDetail>, MOEmbarkDisembarkRequest>("api/v2/CrewingAPI/GetMOEmbarkingDetailsByPoolId", moEmbarkDisembarkRequest, token);
        }

        /// <summary>
        /// A single summary object comes back for the pool id in the route.
        /// </summary>
        public async Task<MOTasksSummary> GetMOTasksSummary(string crewPoolId, CancellationToken token)
        {
            return await Get<MOTasksSummary>(token, $"api/v1/CrewingAPI/GetMOTasksSummary/{crewPoolId}");
        }

        /// <summary>
        /// Returns the scheduled contact summary for one pool; the detailed rows come from the
        /// posted request method that follows.
        /// </summary>
        public async Task<MOScheduledContactSummary> GetMOScheduledContactSummary(string crewPoolId, CancellationToken token)
        {
            return await Get<MOScheduledContactSummary>(token, $"api/v1/CrewingAPI/GetMOScheduledContactSummary/{crewPoolId}");
        }

        /// <summary>
        /// Takes a request object instead of a pool id, so any filters travel in the JSON body.
        /// </summary>
        public async Task<List<MOScheduledContactSummaryDetail>> GetMOScheduledContactSummaryDetail(MOScheduledContactRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MOScheduledContactSummaryDetail>, MOScheduledContactRequest>("api/v1/CrewingAPI/GetMOScheduledContactSummaryDetail", request, token);
        }

        /// <summary>
        /// The pool id and the active flag become two segments in that order, for example pool "P"
        /// with false gives .../GetMODataQualitySummary/P/False.
        /// </summary>
        public async Task<CrewMODataQualitySummary> GetMODataQualitySummary(string crewPoolId, bool activeCrew, CancellationToken token)
        {
            return await Get<CrewMODataQualitySummary>(token, $"api/v1/CrewingAPI/GetMODataQualitySummary/{crewPoolId}/{activeCrew}");
        }

        /// <summary>
        /// Uses the same segment order and boolean text as the data quality summary route above.
        /// </summary>
        public async Task<List<CrewMOMissingNOKCrewDetails>> GetMOMissingNOKCrewDetails(string crewPoolId, bool activeCrew, CancellationToken token)
        {
            return await Get<List<CrewMOMissingNOKCrewDetails>>(token, $"api/v1/CrewingAPI/GetMOMissingNOKCrewDetails/{crewPoolId}/{activeCrew}");
        }

        /// <summary>
        /// Returns one overdue contract summary for the pool id in the route.
        /// </summary>
        public async Task<MOOverdueContractSummary> GetMOContractODSummaryByPoolId(string crewPoolId, CancellationToken token)
        {
            return await Get<MOOverdueContractSummary>(token, $"api/v1/CrewingAPI/GetMOContractODSummaryByPoolId/{crewPoolId}");
        }

        /// <summary>
        /// Detail rows for overdue contracts come from a posted request rather than a path segment.
        /// </summary>
        public async Task<List<MOOverdueContractDetails>> GetMOContractODDetailsByPoolId(GetMOContractODDetailsByPoolIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MOOverdueContractDetails>, GetMOContractODDetailsByPoolIdRequest>("api/v1/CrewingAPI/GetMOContractODDetailsByPoolId", request, token);
        }

        /// <summary>
        /// Returns a list of manning factor summaries, not a single object, for the pool.
        /// </summary>
        public async Task<List<MOManningFactorSummary>> GetMOManFactorSummaryByPoolId(string crewPoolId, CancellationToken token)
        {
            return await Get<List<MOManningFactorSummary>>(token, $"api/v1/CrewingAPI/GetMOManFactorSummaryByPoolId/{crewPoolId}");
        }

        /// <summary>
        /// Posts the planning detail request and returns CrewPlanningDetails rows.
        /// </summary>
        public async Task<List<CrewPlanningDetails>> GetMOPlanningDetailByPoolId(CrewMOPlanningDetailRequest planningDetailRequest, CancellationToken token)
        {
            return await PostAsJSon<List<CrewPlanningDetails>, CrewMOPlanningDetailRequest>("api/v1/CrewingAPI/GetMOPlanningDetailByPoolId", planningDetailRequest, token);
        }

        /// <summary>
        /// The response is read as a string, so whatever PostAsJSon yields as a string for this
        /// endpoint reaches the caller unchanged.
        /// </summary>
        public async Task<string> RunPlanningOptimisation(OptimiserConfiguration configuration, CancellationToken token)
        {
            return await PostAsJSon<string, OptimiserConfiguration>("api/v1/CrewingAPI/RunPlanningOptimisation", configuration, token);
        }

        /// <summary>
        /// Returns the engine specification for the vessel id placed in the route.
        /// </summary>
        public async Task<VesselEngineSpecification> GetVesselEngineDetail(string vesselId, CancellationToken token)
        {
            return await Get<VesselEngineSpecification>(token, $"api/v1/CrewingAPI/GetVesselEngineDetail/{vesselId}");
        }

        /// <summary>
        /// Paging works as in SearchUserByRoles: the filter goes inside CorePagedRequest and the
        /// runs come back inside PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<OptimiserRunDetail>>> GetOptimiserRunDetail(CorePagedRequest<OptimiserRequestListFilter> requestFilter, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<OptimiserRunDetail>>, CorePagedRequest<OptimiserRequestListFilter>>("api/v1/CrewingAPI/GetOptimiserRunDetail", requestFilter, token);
        }

        /// <summary>
        /// With a null vesselType, ToString is skipped and the interpolation inserts an empty
        /// string, so the route ends in "GetVesselTypeByGenGroupType/"; otherwise the member name
        /// fills the segment.
        /// </summary>
        public async Task<List<Lookup>> GetVesselTypeByGenGroupType(VesselGenGroupType? vesselType, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetVesselTypeByGenGroupType/{vesselType?.ToString()}");
        }

        /// <summary>
        /// Returns planning cell details for the optimiser request whose id forms the last segment.
        /// </summary>
        public async Task<List<OptimiserRunPlanningCellDetail>> GetOptRunDetailByRequestId(string requestId, CancellationToken token)
        {
            return await Get<List<OptimiserRunPlanningCellDetail>>(token, $"api/v1/CrewingAPI/GetOptRunDetailByRequestId/{requestId}");
        }

        /// <summary>
        /// A paged POST like GetOptimiserRunDetail, with the pool id carried inside the wrapped
        /// request.
        /// </summary>
        public async Task<PagedResponse<List<OptimiserVesselDetailResponse>>> GetOptVesselDetailByCrewpoolId(CorePagedRequest<GetOptVesselDetailByCrewpoolIdRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<OptimiserVesselDetailResponse>>, CorePagedRequest<GetOptVesselDetailByCrewpoolIdRequest>>("api/v1/CrewingAPI/GetOptVesselDetailByCrewpoolId", request, token);
        }

        /// <summary>
        /// Posts the slot request and returns the berth details listed for TBA slot creation.
        /// </summary>
        public async Task<List<CreateTBASlotsResponse>> GetBerthDetailToCreateTBASlots(CreateTBASlotsRequest tbaSlotsRequest, CancellationToken token)
        {
            return await PostAsJSon<List<CreateTBASlotsResponse>, CreateTBASlotsRequest>("api/v1/CrewingAPI/GetBerthDetailToCreateTBASlots", tbaSlotsRequest, token);
        }

        /// <summary>
        /// Returns the planned reliever details that match the posted request.
        /// </summary>
        public async Task<List<PlannedRelieverDetail>> GetPlannedRecords(PlannedRelieverRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PlannedRelieverDetail>, PlannedRelieverRequest>("api/v1/CrewingAPI/GetPlannedRecords", request, token);
        }

        /// <summary>
        /// Returns the assessment summaries for the crew id placed in the route.
        /// </summary>
        public async Task<List<CrewRecruitmentAssessmentSummary>> GetAssessmentSummaryByCrewId(string crewId, CancellationToken token)
        {
            return await Get<List<CrewRecruitmentAssessmentSummary>>(token, $"api/v1/CrewingAPI/GetAssessmentSummaryByCrewId/{crewId}");
        }

        /// <summary>
        /// Fetches the header for one optimiser request id.
        /// </summary>
        public async Task<OptimiserRequestHeaderDetail> GetOptimiserRequestHeaderDetail(string requestId, CancellationToken token)
        {
            return await Get<OptimiserRequestHeaderDetail>(token, $"api/v1/CrewingAPI/GetOptimiserRequestHeaderDetail/{requestId}");
        }

        /// <summary>
        /// Returns one test record by id; the same CrewSeagullCmpTestMain type is what
        /// SaveCrewSeagullTest posts.
        /// </summary>
        public async Task<CrewSeagullCmpTestMain> GetCrewSeagullTestDetailById(string seagullCompTestId, CancellationToken token)
        {
            return await Get<CrewSeagullCmpTestMain>(token, $"api/v1/CrewingAPI/GetCrewSeagullTestDetailById/{seagullCompTestId}");
        }

        /// <summary>
        /// Posts the whole test object and returns the service's boolean result.
        /// </summary>
        public async Task<bool> SaveCrewSeagullTest(CrewSeagullCmpTestMain seagullTest, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewSeagullCmpTestMain>("api/v1/CrewingAPI/SaveCrewSeagullTest", seagullTest, token);
        }

        /// <summary>
        /// The delete goes through the Get helper, so it is an HTTP GET on the delete route, and
        /// the boolean comes back as the result.
        /// </summary>
        public async Task<bool> DeleteCrewSeagullTestById(string seagullCompTestId, CancellationToken token)
        {
            return await Get<bool>(token, $"api/v1/CrewingAPI/DeleteCrewSeagullTestById/{seagullCompTestId}");
        }

        /// <summary>
        /// Posts the slot creation request and returns a boolean result.
        /// </summary>
        public async Task<bool> CreateFuturePlanningBerthSlots(CreateFuturePlanningBerthSlotsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CreateFuturePlanningBerthSlotsRequest>("api/v1/CrewingAPI/CreateFuturePlanningBerthSlots", request, token);
        }

        /// <summary>
        /// Existence is checked with a POST carrying the request object, not with the id in the
        /// route.
        /// </summary>
        public async Task<bool> CheckSeagullTestExist(CheckSeagullTestExistRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckSeagullTestExistRequest>("api/v1/CrewingAPI/CheckSeagullTestExist", request, token);
        }

        /// <summary>
        /// Returns the parameters recorded for the optimiser request id in the route.
        /// </summary>
        public async Task<OptimiserRequestParameterDetails> GetRequestParametersDetailsById(string requestId, CancellationToken token)
        {
            return await Get<OptimiserRequestParameterDetails>(token, $"api/v1/CrewingAPI/GetRequestParametersDetailsById/{requestId}");
        }

        /// <summary>
        /// Returns the log entries for one optimiser request as a list.
        /// </summary>
        public async Task<List<CrewOptimiserRequestLog>> GetCrewOptimiserRequestLogs(string requestId, CancellationToken token)
        {
            return await Get<List<CrewOptimiserRequestLog>>(token, $"api/v1/CrewingAPI/GetCrewOptimiserRequestLogs/{requestId}");
        }

        /// <summary>
        /// The flag comes first, then the template id; with false and a null id the route ends in
        /// ".../GetCrwReliefRulesHdrTemplates/False/", because a null string interpolates as empty.
        /// </summary>
        public async Task<List<CrewMaintainerTemplateResponse>> GetCrwReliefRulesHdrTemplates(bool fetchOnlyActive, string currentTemplateId, CancellationToken token)
        {
            return await Get<List<CrewMaintainerTemplateResponse>>(token, $"api/v1/CrewingAPI/GetCrwReliefRulesHdrTemplates/{fetchOnlyActive}/{currentTemplateId}");
        }
    }
}
