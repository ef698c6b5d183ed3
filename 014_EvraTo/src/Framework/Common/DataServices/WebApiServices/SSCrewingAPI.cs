/*
 * Wraps a remote crewing web service. Each public method maps one operation to a fixed relative
 * path under /api/Vn/CrewingAPI/ and returns the task from the inherited Get, PostAsJSon or
 * GetWithQueryParameters helper. Identifiers travel in the path, either through C# interpolation
 * or as {0}-style templates with separate arguments. Request objects and id lists go as the JSON
 * body of PostAsJSon, and a few calls send fields as query parameters. The base address comes from
 * the SS.CrewingAPI app setting given to the base constructor. The methods keep no state between
 * calls and need no call order; only IsAPIRunning awaits and handles errors itself.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Data;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using RestSharp;
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.DataServices.Shared;
namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Implements ISSCrewingAPI on top of WebApiService. The endpoint methods differ only in path,
    /// version segment, helper used and the request and response types named as generic arguments.
    /// </summary>
    public class SSCrewingAPI : WebApiService, ISSCrewingAPI
    {
        /// <summary>
        /// Holds the WebApiAuthenticationServerUrl app setting, read once in the main constructor;
        /// it stays null when the parameterless constructor is used.
        /// </summary>
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        /// <summary>
        /// Lets derived classes read the view-model service through a property rather than the
        /// private field.
        /// </summary>
        protected IViewModelService VMService { get { return _vMService; } }
        /// <summary>
        /// The base constructor's third argument is the service's base address, taken from the
        /// SS.CrewingAPI app setting. AppSettings returns null for a missing key, and that null is
        /// passed on unchanged. The final true is passed straight through to WebApiService.
        /// </summary>
        public SSCrewingAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.CrewingAPI"], true)
        { _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"]; }

        /// <summary>
        /// Runs WebApiService's parameterless constructor and reads no settings, so no base address
        /// from SS.CrewingAPI is supplied and _authenticationUrl stays null.
        /// </summary>
        public SSCrewingAPI() { }
        #region Methods

        #region Utilities

        /// <summary>
        /// Probes the service: it awaits the IsAPIRunning endpoint and returns its string body. The
        /// await is needed so that a failure raised while the request runs lands inside this try;
        /// returning the task directly would let the fault reach the caller.
        /// </summary>
        public async Task<string> IsAPIRunning(CancellationToken token)
        {
            try
            {
                return await Get<string>(token, "/api/V1/CrewingAPI/IsAPIRunning/");
            }
            catch (Exception)
            {
                // Any exception, including one raised for a cancelled token, is swallowed here.
                // Callers get null instead of an exception, so null is what they see when the
                // service cannot be reached.
                return null;
            }
        }

        #endregion


        /// <summary>
        /// ntnId defaults to null, and interpolation turns null into an empty segment. For example,
        /// crewId "C1" with no ntnId requests /api/V1/CrewingAPI/GetNTBRDetailsByCrewId/C1/ with a
        /// trailing slash.
        /// </summary>
        public Task<List<NTBRDetailsResponse>> GetNTBRDetailsByCrewId(CancellationToken token, string crewId, string ntnId = null)
        {
            return Get<List<NTBRDetailsResponse>>(token, $"/api/V1/CrewingAPI/GetNTBRDetailsByCrewId/{crewId}/{ntnId}");
        }
        /// <summary>
        /// Reads a single record by id, interpolated as the only path segment. This method takes
        /// the token last, while the Get call takes it first.
        /// </summary>
        public Task<NTBRDetails> GetNTBRDetailsById(string ntnId, CancellationToken token)
        {
            return Get<NTBRDetails>(token, $"/api/V1/CrewingAPI/GetNTBRDetailsById/{ntnId}");
        }
        /// <summary>
        /// Parameterless lookup of the NTBR reason types; the path is a plain literal.
        /// </summary>
        public Task<List<NTBRReasonTypeDetails>> GetNTBRReasonTypes(CancellationToken token)
        {
            return Get<List<NTBRReasonTypeDetails>>(token, "/api/V1/CrewingAPI/GetNTBRReasonTypes");
        }

        /// <summary>
        /// Same pattern as GetNTBRReasonTypes, for the re-employ status list.
        /// </summary>
        public Task<List<ReEmployStatusDetails>> GetReEmployStatusList(CancellationToken token)
        {
            return Get<List<ReEmployStatusDetails>>(token, "/api/V1/CrewingAPI/GetReEmployStatusList");
        }

        /// <summary>
        /// Add and edit share one endpoint: the whole NTBRDetails object is posted as JSON and the
        /// reply comes back wrapped in UpdateResponse. PostAsJSon's first type argument is the
        /// response type and the second is the body type, with the token last.
        /// </summary>
        public Task<UpdateResponse<NTBRDetailsResponse>> AddEditNTBRDetails(NTBRDetails request, CancellationToken token)
        {
            return PostAsJSon<UpdateResponse<NTBRDetailsResponse>, NTBRDetails>("/api/V1/CrewingAPI/AddEditNTBRDetails", request, token);
        }

        /// <summary>
        /// Paged query: the request object carries the criteria and the reply is a PagedResponse
        /// around the document list.
        /// </summary>
        public Task<PagedResponse<List<CRADocumentDetails>>> GetCrewCRADocumentsPaged(CrewCRADocumentsRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<CRADocumentDetails>>, CrewCRADocumentsRequest>("/api/V1/CrewingAPI/GetCrewCRADocumentsPaged", request, token);
        }

        /// <summary>
        /// Gantt-view crew search, posted to the V1 route.
        /// </summary>
        public Task<PagedResponse<List<GanttViewCrewDetails>>> GetCrewListDetailsForGanttView(CrewGanttViewSearchRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<GanttViewCrewDetails>>, CrewGanttViewSearchRequest>("/api/V1/CrewingAPI/GetCrewListDetailsForGanttView", request, token);
        }
        /// <summary>
        /// Unlike its neighbours, this call targets the V2 route of
        /// GetCrewListDetailsForPlanningView.
        /// </summary>
        public Task<PagedResponse<List<PlanningViewCrewDetails>>> GetCrewListDetailsForPlanningView(PlanningViewCrewDetailsRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PlanningViewCrewDetails>>, PlanningViewCrewDetailsRequest>("/api/V2/CrewingAPI/GetCrewListDetailsForPlanningView", request, token);
        }

        /// <summary>
        /// Save call whose reply is read as a bare bool rather than an UpdateResponse.
        /// </summary>
        public Task<bool> SaveCrewForLineup(CrewServiceLineupRequest request, CancellationToken token)
        {
            return PostAsJSon<bool, CrewServiceLineupRequest>("/api/V1/CrewingAPI/SaveCrewForLineup", request, token);
        }

        /// <summary>
        /// A read that uses POST because its input is a request object sent in the body.
        /// </summary>
        public Task<CrewPreviousPersonalisedWageScaleDetails> GetCrewPreviousPersonalisedWageScaleDetails(CrewPreviousPersonalisedWageScaleRequest request, CancellationToken token)
        {
            return PostAsJSon<CrewPreviousPersonalisedWageScaleDetails, CrewPreviousPersonalisedWageScaleRequest>("/api/V1/CrewingAPI/GetCrewPreviousPersonalisedWageScaleDetails", request, token);
        }


        /// <summary>
        /// The list of document ids is handed to PostAsJSon unchanged as the body, so any number of
        /// ids goes in one call.
        /// </summary>
        public Task<List<CrewDocStatutoryDetail>> GetStatutoryFlagForDocumentTypes(List<string> docIds, CancellationToken token)
        {
            return PostAsJSon<List<CrewDocStatutoryDetail>, List<string>>("/api/V1/CrewingAPI/GetStatutoryFlagForDocumentTypes", docIds, token);
        }

        /// <summary>
        /// User-specific colour mappings are read with no id in the path; the interpolated string
        /// has nothing to fill, so the path is the literal.
        /// </summary>
        public Task<List<UserMappedOWLColorCodeDetailsResponse>> GetUserMappedOWLColorCodeDetails(CancellationToken token)
        {
            return Get<List<UserMappedOWLColorCodeDetailsResponse>>(token, $"/api/V1/CrewingAPI/GetUserMappedOWLColorCodeDetails");
        }
        /// <summary>
        /// The same element type serves as the body and as the UpdateResponse payload, so the list
        /// read by GetUserMappedOWLColorCodeDetails can be posted back as it is.
        /// </summary>
        public Task<UpdateResponse<List<UserMappedOWLColorCodeDetailsResponse>>> SaveUserMappedOWLColorCodeDetails(List<UserMappedOWLColorCodeDetailsResponse> request, CancellationToken token)
        {
            return PostAsJSon<UpdateResponse<List<UserMappedOWLColorCodeDetailsResponse>>, List<UserMappedOWLColorCodeDetailsResponse>>("/api/V1/CrewingAPI/SaveUserMappedOWLColorCodeDetails", request, token);
        }
        /// <summary>
        /// Yes or no check with the crew id in the path; the reply is read as a bool.
        /// </summary>
        public Task<bool> CheckCrewIsOnboardOrPlanned(string crewId, CancellationToken token)
        {
            return Get<bool>(token, $"/api/V1/CrewingAPI/CheckCrewIsOnboardOrPlanned/{crewId}");
        }

        /// <summary>
        /// Crew list paging goes to the V5 route, the highest version segment used in this class.
        /// </summary>
        public Task<PagedResponse<List<CrewListDetail>>> GetCrewListPaged(CrewListRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<CrewListDetail>>, CrewListRequest>("/api/V5/CrewingAPI/GetCrewListPaged", request, token);
        }

        /// <summary>
        /// Crew list vessel configuration, keyed by vessel id in the path.
        /// </summary>
        public Task<CrewListVesselConfigDetail> GetCrewListVesselConfigByVesId(string vesId, CancellationToken token)
        {
            return Get<CrewListVesselConfigDetail>(token, $"/api/V1/CrewingAPI/GetCrewListVesselConfigByVesId/{vesId}");
        }
        /// <summary>
        /// Cadet programme timeline data for one crew id in the path.
        /// </summary>
        public Task<CadetProgramDetailsForTimelineResponse> GetCadetProgramDetails(string crewId, CancellationToken token)
        {
            return Get<CadetProgramDetailsForTimelineResponse>(token, $"/api/V1/CrewingAPI/GetCadetProgramDetails/{crewId}");
        }

        /// <summary>
        /// Personalised wage scale vessel details, keyed by pswId in the path.
        /// </summary>
        public Task<PersonalisedWageScaleVesselDetailsResponse> GetPersonalisedWageScaleVesselDetails(string pswId, CancellationToken token)
        {
            return Get<PersonalisedWageScaleVesselDetailsResponse>(token, $"/api/V1/CrewingAPI/GetPersonalisedWageScaleVesselDetails/{pswId}");
        }

        /// <summary>
        /// Existence check: the search request travels in the JSON body and the answer is read as a
        /// bool.
        /// </summary>
        public Task<bool> CheckCrewExpenseAccountExists(CrewExpenseBankAccountSearchRequest crewExpenseBankAccountSearchRequest, CancellationToken token)
        {
            return PostAsJSon<bool, CrewExpenseBankAccountSearchRequest>("/api/V1/CrewingAPI/CheckCrewExpenseAccountExists", crewExpenseBankAccountSearchRequest, token);
        }

        /// <summary>
        /// The method is named CheckIsExpensePayrolCardAvailable, but the endpoint is
        /// CheckCrewExpensePayrolCardAvailable. Only the path string decides which server operation
        /// is called.
        /// </summary>
        public Task<bool> CheckIsExpensePayrolCardAvailable(CrewExpenseBankPaymentCardSearchRequest crewExpenseBankPaymentCardSearchRequest, CancellationToken token)
        {
            return PostAsJSon<bool, CrewExpenseBankPaymentCardSearchRequest>("/api/V1/CrewingAPI/CheckCrewExpensePayrolCardAvailable", crewExpenseBankPaymentCardSearchRequest, token);
        }

        /// <summary>
        /// Additional details for one task id in the path.
        /// </summary>
        public Task<CrewMobTaskAdditionalDetailsResponse> FetchCrewMobTaskAdditionalDetails(string taskId, CancellationToken token)
        {
            return Get<CrewMobTaskAdditionalDetailsResponse>(token, $"/api/V1/CrewingAPI/FetchCrewMobTaskAdditionalDetails/{taskId}");
        }

        /// <summary>
        /// Template search with criteria in the POST body; the reply is a plain list, not paged.
        /// </summary>
        public Task<List<CrewFormTemplateSummary>> SearchCrewFormTemplates(CrewFormTemplatesSearchRequest searchRequest, CancellationToken token)
        {
            return PostAsJSon<List<CrewFormTemplateSummary>, CrewFormTemplatesSearchRequest>("/api/V1/CrewingAPI/SearchCrewFormTemplates", searchRequest, token);
        }
        /// <summary>
        /// From here most paths are templates. The {0} placeholder stays in the string and fttId is
        /// passed as a separate argument to Get, instead of being interpolated at this point.
        /// </summary>
        public Task<CrewFormTemplateTypeDetail> GetFormTemplateTypeDetail(string fttId, CancellationToken token)
        {
            return Get<CrewFormTemplateTypeDetail>(token, "/api/V1/CrewingAPI/GetFormTemplateTypeDetail/{0}", fttId);
        }

        /// <summary>
        /// Saves a template type; the posted detail and the UpdateResponse payload share one type.
        /// </summary>
        public Task<UpdateResponse<CrewFormTemplateTypeDetail>> SaveFormTemplateTypeDetail(CrewFormTemplateTypeDetail templateTypeDetail, CancellationToken token)
        {
            return PostAsJSon<UpdateResponse<CrewFormTemplateTypeDetail>, CrewFormTemplateTypeDetail>("/api/V1/CrewingAPI/SaveFormTemplateTypeDetail", templateTypeDetail, token);
        }

        /// <summary>
        /// Parameterless lookup returned as generic Lookup items.
        /// </summary>
        public Task<List<Lookup>> FetchApsContributionGroupList(CancellationToken token)
        {

            return Get<List<Lookup>>(token, "/api/V1/CrewingAPI/FetchApsContributionGroupList");
        }

        /// <summary>
        /// Vessels mapped to a crew pool, returned as Lookup items; the pool id is interpolated
        /// into the path.
        /// </summary>
        public Task<List<Lookup>> GetCrewPoolMappedVesselDetails(string crewPoolId, CancellationToken token)
        {
            return Get<List<Lookup>>(token, $"/api/V1/CrewingAPI/GetCrewPoolMappedVesselDetails/{crewPoolId}");
        }

        public Task<CrewFormTemplateDetail> GetFormTemplateDetail(string cftId, CancellationToken token)
        {

            // This is the only call that passes its Get task through WithWaitCancellation with the
            // same token before returning it. The others return the Get or PostAsJSon task
            // directly.
            return Get<CrewFormTemplateDetail>(token, "/api/V1/CrewingAPI/GetFormTemplateDetail/{0}", cftId).WithWaitCancellation(token);
        }

        /// <summary>
        /// Save counterpart of GetFormTemplateDetail, with UpdateResponse wrapping the saved
        /// detail.
        /// </summary>
        public Task<UpdateResponse<CrewFormTemplateDetail>> SaveFormTemplateDetail(CrewFormTemplateDetail templateDetail, CancellationToken token)
        {
            return PostAsJSon<UpdateResponse<CrewFormTemplateDetail>, CrewFormTemplateDetail>("/api/V1/CrewingAPI/SaveFormTemplateDetail", templateDetail, token);
        }

        /// <summary>
        /// Email template summary, with no parameters.
        /// </summary>
        public Task<List<EmailTemplateDetail>> GetEmailTemplateSummary(CancellationToken token)
        {
            return Get<List<EmailTemplateDetail>>(token, "/api/V1/CrewingAPI/GetEmailTemplateSummary");
        }
        /// <summary>
        /// Takes the same fttId as GetFormTemplateTypeDetail but reads a summary list.
        /// </summary>
        public Task<List<CrewFormTemplateTypeSummary>> GetFormTemplateTypeSummary(string fttId, CancellationToken token)
        {
            return Get<List<CrewFormTemplateTypeSummary>>(token, "/api/V1/CrewingAPI/GetFormTemplateTypeSummary/{0}", fttId);
        }
        public Task<List<VesselRunwayTemplateDetailsResponse>> GetVesselRunwayTemplateDetails(string vesselId, bool fetchOnlyVesselAssignedTemplate, CancellationToken token)
        {
            // vesselId fills {0} and the bool fetchOnlyVesselAssignedTemplate fills {1}, so the
            // flag travels as a path segment; how the bool is written out is left to Get.
            return Get<List<VesselRunwayTemplateDetailsResponse>>(token, "/api/V1/CrewingAPI/GetVesselRunwayTemplateDetails/{0}/{1}", vesselId, fetchOnlyVesselAssignedTemplate);

        }

        public Task<List<CrewFormTemplateTypeLookup>> GetFormTemplateTypeLookup(bool isActive, CancellationToken token)
        {
            // The isActive flag is the only path argument.
            return Get<List<CrewFormTemplateTypeLookup>>(token, "/api/V1/CrewingAPI/GetFormTemplateTypeLookup/{0}", isActive);
        }

        public Task<List<Lookup>> GetSRMUserDetails(CancellationToken token)
        {
            // SRM user list as Lookup items; FetchSRMUserDetails instead posts ids for fuller
            // records.
            return Get<List<Lookup>>(token, "/api/V1/CrewingAPI/GetSRMUserDetails");
        }

        public Task<LineupSummaryDetails> GetLineUpSummaryDetails(string vesselId, CancellationToken token)
        {
            // Lineup summary keyed by vessel id.
            return Get<LineupSummaryDetails>(token, "/api/V1/CrewingAPI/GetLineUpSummaryDetails/{0}", vesselId);
        }
        public Task<List<CrewOnBoardChecksDetails>> GetCrewOnBoardMissingContractDetails(CrewOnBoardChecksRequest crewOnBoardChecksRequest, CancellationToken token)
        {
            // The three on-board check calls share CrewOnBoardChecksRequest as the body; this one
            // and the next return CrewOnBoardChecksDetails rows.
            return PostAsJSon<List<CrewOnBoardChecksDetails>, CrewOnBoardChecksRequest>("/api/V1/CrewingAPI/GetCrewOnBoardMissingContractDetails", crewOnBoardChecksRequest, token);
        }
        public Task<List<CrewOnBoardChecksDetails>> GetCrewOnBoardMasterAndChEngSuperBriefingDetails(CrewOnBoardChecksRequest crewOnBoardChecksRequest, CancellationToken token)
        {
            // Same request type and row type as GetCrewOnBoardMissingContractDetails, sent to a
            // different endpoint.
            return PostAsJSon<List<CrewOnBoardChecksDetails>, CrewOnBoardChecksRequest>("/api/V1/CrewingAPI/GetCrewOnBoardMasterAndChEngSuperBriefingDetails", crewOnBoardChecksRequest, token);
        }
        public Task<CrewOnboardChecksCountDetails> GetCrewOnBoardChecksCount(CrewOnBoardChecksRequest crewOnBoardChecksRequest, CancellationToken token)
        {
            // Same request type again, but the reply is a single CrewOnboardChecksCountDetails
            // object, so one request instance can feed both the count call and the detail calls.
            return PostAsJSon<CrewOnboardChecksCountDetails, CrewOnBoardChecksRequest>("/api/V1/CrewingAPI/GetCrewOnBoardChecksCount", crewOnBoardChecksRequest, token);
        }

        public Task<PagedResponse<List<CrewSearchResult>>> SearchCrewDetails(CrewSearchRequest request, CancellationToken token)
        {
            // Crew search on the V4 route, returning a paged list.
            return PostAsJSon<PagedResponse<List<CrewSearchResult>>, CrewSearchRequest>("/api/V4/CrewingAPI/SearchCrewDetails", request, token);
        }

        public Task<List<Lookup>> GetCrewOwnerPoolList(CancellationToken token)
        {
            // Owner pool list, with no parameters.
            return Get<List<Lookup>>(token, $"/api/V1/CrewingAPI/GetCrewOwnerPoolList");
        }

        public Task<List<CrewPoolDetailsAPI>> GetCellMaintainerDetailsByType(CellMaintainerTypesRequest cellMaintainerTypesRequest, CancellationToken token)
        {
            // The posted request selects the maintainer types, and the reply is a list of
            // CrewPoolDetailsAPI.
            return PostAsJSon<List<CrewPoolDetailsAPI>, CellMaintainerTypesRequest>("/api/V1/CrewingAPI/GetCellMaintainerDetailsByType", cellMaintainerTypesRequest, token);
        }

        public Task<List<FullTermDetailsResponse>> GetFullTermDetailsList(string crwId, string docId, string cntId, CancellationToken token)
        {
            // Three ids fill {0}, {1} and {2} in the order crwId, docId, cntId. All three are
            // strings, so swapped arguments compile but request a different path.
            return Get<List<FullTermDetailsResponse>>(token, "/api/V1/CrewingAPI/GetFullTermDetailsList/{0}/{1}/{2}", crwId, docId, cntId);
        }

        public Task<bool> SaveServiceIdForPolicyRecord(string serviceId, string policyId, CancellationToken token)
        {
            // A save performed over GET: serviceId fills {0} and policyId fills {1}, with no body,
            // and the reply is read as a bool.
            return Get<bool>(token, "/api/V1/CrewingAPI/SaveServiceIdForPolicyRecord/{0}/{1}", serviceId, policyId);
        }
        public Task<UserTaskDetailsResponse> GetUserTaskDetailsById(bool isRequestByTaskId, string Id, CancellationToken token)
        {
            // isRequestByTaskId fills {0} ahead of Id in {1}; both become segments of one GET
            // path.
            return Get<UserTaskDetailsResponse>(token, "/api/V1/CrewingAPI/GetUserTaskDetailsById/{0}/{1}", isRequestByTaskId, Id);
        }

        public Task<List<CrewOfficeSearchResponse>> GetCrewOfficesByType(CrewCompanySearchRequest crewSearchRequest, CancellationToken token)
        {
            // Office search, with the company search request as the JSON body.
            return PostAsJSon<List<CrewOfficeSearchResponse>, CrewCompanySearchRequest>("/api/V1/CrewingAPI/GetCrewOfficesByType", crewSearchRequest, token);
        }

        public Task<List<CrewDocumentStatus>> GetCrewDocumentStatus(CancellationToken token)
        {
            // Document status list, with no parameters.
            return Get<List<CrewDocumentStatus>>(token, $"/api/V1/CrewingAPI/GetCrewDocumentStatus");
        }

        public Task<List<CrewFormTemplateTagsResponse>> GetCrewFormTemplateTags(CrewFormTemplateTagsRequest templateTagsRequest, CancellationToken token)
        {
            // Template tags for the criteria posted in the body.
            return PostAsJSon<List<CrewFormTemplateTagsResponse>, CrewFormTemplateTagsRequest>("/api/V1/CrewingAPI/GetCrewFormTemplateTags", templateTagsRequest, token);
        }

        public Task<FullTermHeaderResponse> GetFullTermHeaderDetails(string crwId, CancellationToken token)
        {
            // Full-term header for one crew id; GetFullTermDetailsList also needs the document and
            // contract ids.
            return Get<FullTermHeaderResponse>(token, "/api/V1/CrewingAPI/GetFullTermHeaderDetails/{0}", crwId);
        }

        public Task<List<ProcessStatusDetails>> GetReportProcessStatus(List<string> reportIds, CancellationToken token)
        {
            // Status lookup for a batch of report ids posted as the JSON body.
            return PostAsJSon<List<ProcessStatusDetails>, List<string>>("/api/V1/CrewingAPI/GetReportProcessStatus", reportIds, token);

        }

        public Task<List<SRMUserDetailsResponse>> FetchSRMUserDetails(List<string> userIdsIds, CancellationToken token)
        {
            // Posts a list of user ids and reads back SRM user detail records.
            return PostAsJSon<List<SRMUserDetailsResponse>, List<string>>("/api/V1/CrewingAPI/FetchSRMUserDetails", userIdsIds, token);
        }

        public Task<List<OnBoardMissingChecklistDetail>> GetOnBoardMissingChecklistDetailsByPoolId(OnBoardMissingChecklistDetailRequest request, CancellationToken token)
        {
            // The method name mentions a pool id, yet no id is in the path; whatever selects the
            // records travels in the posted request.
            return PostAsJSon<List<OnBoardMissingChecklistDetail>, OnBoardMissingChecklistDetailRequest>("/api/V1/CrewingAPI/GetOnBoardMissingChecklistDetailsByPoolId", request, token);
        }

        /// <summary>
        /// Generate Lineup Crew Information
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<GenerateLineupCrewInfoResponse> GenerateLineupCrewInfoQueue(GenerateLineupCrewInfoRequest request, CancellationToken token)
        {
            // Posts the request to the queue endpoint and returns the server's reply as
            // GenerateLineupCrewInfoResponse.
            return PostAsJSon<GenerateLineupCrewInfoResponse, GenerateLineupCrewInfoRequest>("/api/V1/CrewingAPI/GenerateLineupCrewInfoQueue", request, token);
        }

        /// <summary>
        /// Gets the Crew Planning History Details By SvlId
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<PlanningHistoryDetailsResponse>> GetPlanningHistoryDetailsBySvlId(PlanningHistoryDetailsRequest request, CancellationToken token)
        {
            // Nothing goes in the path; the request object carries the filter and is sent as the
            // JSON body.
            return PostAsJSon<List<PlanningHistoryDetailsResponse>, PlanningHistoryDetailsRequest>("/api/V1/CrewingAPI/GetPlanningHistoryDetailsBySvlId", request, token);
        }


        public Task<List<CrewRecruitmentTrackingStatusDetailsResponse>> GetRecruitmentTrackingStatusList(bool fetchExcluded, int? currentRecStatus, CancellationToken token)
        {
            // fetchExcluded fills {0} and the nullable currentRecStatus fills {1}. Null is passed
            // to Get as is, which decides how an absent status appears in the path.
            return Get<List<CrewRecruitmentTrackingStatusDetailsResponse>>(token, "/api/V1/CrewingAPI/GetRecruitmentTrackingStatusList/{0}/{1}", fetchExcluded, currentRecStatus);
        }

        public Task<List<CrewPromotionStatusResponse>> GetCrewPromotionStatusList(bool fetchExcluded, int? currentStatus, CancellationToken token)
        {
            // Same shape as GetRecruitmentTrackingStatusList, for promotion statuses.
            return Get<List<CrewPromotionStatusResponse>>(token, "/api/V1/CrewingAPI/GetCrewPromotionStatusList/{0}/{1}", fetchExcluded, currentStatus);
        }

        public Task<PagedResponse<List<TrainingNeedSearchResponse>>> GetCrewTrainingNeedsDetailsPaged(TrainingNeedSearchRequest request, CancellationToken token)
        {
            // Paged training-needs search, with criteria in the body.
            return PostAsJSon<PagedResponse<List<TrainingNeedSearchResponse>>, TrainingNeedSearchRequest>("/api/V1/CrewingAPI/GetCrewTrainingNeedsDetailsPaged", request, token);
        }

        public Task<CrewMOPoliciesSummaryDetails> GetCrewPolicyDetailsCount(string mobCellId, CancellationToken token)
        {
            // Summary counts for a cell id; GetCrewPolicyDetails takes the same id plus a record
            // type.
            return Get<CrewMOPoliciesSummaryDetails>(token, "/api/V1/CrewingAPI/GetCrewPolicyDetailsCount/{0}", mobCellId);
        }

        public Task<List<CrewMOPoliciesDetails>> GetCrewPolicyDetails(string mobCellId, int policyRecordType, CancellationToken token)
        {
            // policyRecordType is a plain int placed in {1}; no range check is made here.
            return Get<List<CrewMOPoliciesDetails>>(token, "/api/V1/CrewingAPI/GetCrewPolicyDetails/{0}/{1}", mobCellId, policyRecordType);
        }


        public Task<List<OnsignerDetailsForLetterTemplateResponse>> GetOnsignerDetailsForLetterTemplate(string lineupId, CancellationToken token)
        {
            // Onsigner details for letter templates, keyed by lineup id.
            return Get<List<OnsignerDetailsForLetterTemplateResponse>>(token, "/api/V1/CrewingAPI/GetOnsignerDetailsForLetterTemplate/{0}", lineupId);
        }


        public Task<List<CrewDocumentTypeLookup>> GetCrewDocumentType(CrewDocumentTypeRequest request, CancellationToken token)
        {
            // Document type lookup, with filters in the POST body.
            return PostAsJSon<List<CrewDocumentTypeLookup>, CrewDocumentTypeRequest>("/api/V1/CrewingAPI/GetCrewDocumentType", request, token);
        }


        public Task<List<UserAssignedCoyDetails>> GetCrewExpensesUserAssignedCoyDetails(CancellationToken token)
        {
            // No user id is sent in either the path or the body.
            return Get<List<UserAssignedCoyDetails>>(token, $"/api/V1/CrewingAPI/GetCrewExpensesUserAssignedCoyDetails");
        }

        public Task<List<Contracts.Custom.Crew.CrewVesselDetail>> GetCrewVesselDetails(Contracts.Custom.Crew.CrewVesselRequest request, CancellationToken token)
        {
            // The request and response types are named through Contracts.Custom.Crew rather than
            // through the using directives.
            return PostAsJSon<List<Contracts.Custom.Crew.CrewVesselDetail>, Contracts.Custom.Crew.CrewVesselRequest>("/api/V1/CrewingAPI/GetCrewVesselDetails", request, token);
        }

        public Task<List<CrewDetailsChangeLogsResponse>> GetCrewDetailsChangeLogs(string fkMatchedId, CrewingLogDetailsType crewLogDetailsType, CancellationToken token)
        {
            // The enum crewLogDetailsType fills {1} after fkMatchedId; its text form in the path
            // is decided by Get.
            return Get<List<CrewDetailsChangeLogsResponse>>(token, "/api/V1/CrewingAPI/GetCrewDetailsChangeLogs/{0}/{1}", fkMatchedId, crewLogDetailsType);
        }
        #endregion
        /// <summary>
        /// V4 lineup detail; the Async suffix of the method name is not part of the endpoint name
        /// GetLineupDetail.
        /// </summary>
        public Task<LineupDetail> GetLineupDetailAsync(string lineupId, CancellationToken token)
        {
            return Get<LineupDetail>(token, "/api/V4/CrewingAPI/GetLineupDetail/{0}", lineupId);
        }
        public Task<List<Model.Crew.LineupCrewDetail>> GetOffSignersAsync(CrewSearchRequestForLineup request, CancellationToken token)
        {
            // Off-signers and on-signers use two endpoints that share the
            // CrewSearchRequestForLineup body and the Model.Crew.LineupCrewDetail row type.
            return PostAsJSon<List<Model.Crew.LineupCrewDetail>, CrewSearchRequestForLineup>("/api/V4/CrewingAPI/GetOffSigners", request, token);
        }
        public Task<List<Model.Crew.LineupCrewDetail>> GetOnSignersAsync(CrewSearchRequestForLineup request, CancellationToken token)
        {
            // On-signer counterpart of GetOffSignersAsync, on the same V4 route.
            return PostAsJSon<List<Model.Crew.LineupCrewDetail>, CrewSearchRequestForLineup>("/api/V4/CrewingAPI/GetOnSigners", request, token);
        }

        public Task<ScannedDocumentDetailsResponse> GetScannedDocumentDetails(ScannedDocumentDetailsRequest request, CancellationToken token)
        {
            // Scanned document details, with the request posted as JSON.
            return PostAsJSon<ScannedDocumentDetailsResponse, ScannedDocumentDetailsRequest>("/api/V1/CrewingAPI/GetScannedDocumentDetails", request, token);
        }
        public Task<ProcessedExperienceResponse> GetCrewProcessedExperienceAsync(ProcessedExperienceRequest request, CancellationToken token)
        {
            // Processed experience for the posted request; the endpoint name drops the Async
            // suffix.
            return PostAsJSon<ProcessedExperienceResponse, ProcessedExperienceRequest>("/api/V1/CrewingAPI/GetCrewProcessedExperience", request, token);
        }
        public Task<VesselPayrollConfigurationDetails> GetVesPayrollConfigDetails(string vesselId, CancellationToken token)
        {
            // Payroll configuration read on the V2 route, keyed by vessel id.
            return Get<VesselPayrollConfigurationDetails>(token, "/api/V2/CrewingAPI/GetVesPayrollConfigDetails/{0}", vesselId);
        }

        public Task<bool> SaveVesPayrollConfigDetails(VesselPayrollConfigurationDetails request, CancellationToken token)
        {
            // Writes back the VesselPayrollConfigurationDetails type that
            // GetVesPayrollConfigDetails reads, also on V2; the reply is read as a bool.
            return PostAsJSon<bool, VesselPayrollConfigurationDetails>("/api/V2/CrewingAPI/SaveVesPayrollConfigDetails", request, token);
        }

        public Task<List<CrewContractDetailsReponse>> GetCrewContractDetails(CrewContractRequest request, CancellationToken token)
        {
            // Contract details for the criteria in the body.
            return PostAsJSon<List<CrewContractDetailsReponse>, CrewContractRequest>("/api/V1/CrewingAPI/GetCrewContractDetails", request, token);
        }

        public Task<CrewCriticalAndRejectedCountResponse> GetCrewCriticalAndRejectedBerthCount(CrewCriticalAndRejectedCountRequest request, CancellationToken token)
        {
            // Returns one count object for the posted request rather than a list.
            return PostAsJSon<CrewCriticalAndRejectedCountResponse, CrewCriticalAndRejectedCountRequest>("/api/V1/CrewingAPI/GetCrewCriticalAndRejectedBerthCount", request, token);

        }

        public Task<CrewNanSummaryCountReponse> GetCrewNanSummaryCountByPoolId(NanSummaryCountRequest request, CancellationToken token)
        {
            // Returns a single summary count object for the posted NanSummaryCountRequest.
            return PostAsJSon<CrewNanSummaryCountReponse, NanSummaryCountRequest>("/api/V1/CrewingAPI/GetCrewNanSummaryCountByPoolId", request, token);
        }
        public Task<bool> SaveBerthMappedDocuments(SaveBerthDocumentsRequest request, CancellationToken token)
        {
            // Saves berth document mappings; the reply is read as a bool.
            return PostAsJSon<bool, SaveBerthDocumentsRequest>("/api/V1/CrewingAPI/SaveBerthMappedDocuments", request, token);
        }

        public Task<List<BerthDocumentDetails>> GetBerthMappedDocumentDetails(string berthId, CancellationToken token)
        {
            // Reads the document mappings for one berth id, the read side of
            // SaveBerthMappedDocuments.
            return Get<List<BerthDocumentDetails>>(token, "/api/V1/CrewingAPI/GetBerthMappedDocumentDetails/{0}", berthId);
        }

        public Task<List<CrewDetailsForPlanning>> SearchCrewsForPlanning(CrewSearchRequestForPlanning request, CancellationToken token)
        {
            // Planning search on V2 returns a plain list, unlike the paged searches.
            return PostAsJSon<List<CrewDetailsForPlanning>, CrewSearchRequestForPlanning>("/api/V2/CrewingAPI/SearchCrewsForPlanning", request, token);
        }

        public Task<CrewInCompatibilityDetailsResponse> ValidateCrewInCompatibility(List<CrewInCompatibilityDetailRequest> request, CancellationToken token)
        {
            // A whole list of requests is posted at once, and a single
            // CrewInCompatibilityDetailsResponse comes back for the list.
            return PostAsJSon<CrewInCompatibilityDetailsResponse, List<CrewInCompatibilityDetailRequest>>("/api/V2/CrewingAPI/ValidateCrewInCompatibility", request, token);
        }

        public Task<VesselBudgetDetailsForCrewListResponse> GetVesselBudgetDetailsForCrewList(string vesselId, CancellationToken token)
        {
            // Vessel budget details for the crew list, keyed by vessel id.
            return Get<VesselBudgetDetailsForCrewListResponse>(token, "/api/V1/CrewingAPI/GetVesselBudgetDetailsForCrewList/{0}", vesselId);
        }

        public Task<List<CrewPolicyOrBriefingRecordsResponse>> GetCrewPolicyOrBriefingRecordExists(List<string> serviceIds, CancellationToken token)
        {
            // Posts service ids and reads back a list of CrewPolicyOrBriefingRecordsResponse.
            return PostAsJSon<List<CrewPolicyOrBriefingRecordsResponse>, List<string>>("/api/V1/CrewingAPI/GetCrewPolicyOrBriefingRecordExists", serviceIds, token);
        }

        public Task<List<ServiceDetailsForReassignChecklist>> GetServiceRecordsToReassignChecklistAsync(string crewId, CancellationToken token)
        {
            // Service records for one crew id in the path; the endpoint name has no Async suffix.
            return Get<List<ServiceDetailsForReassignChecklist>>(token, "/api/V1/CrewingAPI/GetServiceRecordsToReassignChecklist/{0}", crewId);
        }

        public Task<PayScaleHeaderItemsResponse> GetPayScaleHeaderItemsDetails(PayScaleHeaderItemsRequest request, CancellationToken token)
        {
            // Header item details, with the request in the body.
            return PostAsJSon<PayScaleHeaderItemsResponse, PayScaleHeaderItemsRequest>("/api/V1/CrewingAPI/GetPayScaleHeaderItemsDetails", request, token);
        }

        public Task<PayScaleHeaderDetailsResponse> GetPayScaleHeaderDetails(string payScaleHeaderId, CancellationToken token)
        {
            // Header details by id in the path.
            return Get<PayScaleHeaderDetailsResponse>(token, "/api/V1/CrewingAPI/GetPayScaleHeaderDetails/{0}", payScaleHeaderId);
        }

        public Task<List<GanttViewVesConfigDetails>> GetGanttViewVesselConfigDetails(List<string> vesselIds, CancellationToken token)
        {
            // Gantt vessel configuration for many vessels in one call, with the ids in the body.
            return PostAsJSon<List<GanttViewVesConfigDetails>, List<string>>("/api/V1/CrewingAPI/GetGanttViewVesselConfigDetails", vesselIds, token);
        }

        public Task<List<AirportDetails>> GetMappedAirportDetails(string portId, string countryId, CancellationToken token)
        {
            // Airports mapped to a port and a country: portId fills {0} and countryId fills {1}.
            return Get<List<AirportDetails>>(token, "/api/V1/CrewingAPI/GetMappedAirportDetails/{0}/{1}", portId, countryId);
        }

        public Task<List<CrewBenefitsDetail>> GetBenifitsDetail(CrewBenefitsRequest request, CancellationToken token)
        {
            // The method name spells Benifits, but the endpoint path is GetBenefitsDetail; the
            // path string is what the server receives.
            return PostAsJSon<List<CrewBenefitsDetail>, CrewBenefitsRequest>("/api/V1/CrewingAPI/GetBenefitsDetail", request, token);
        }

        public Task<List<string>> SaveCrewBenefitsDetail(CrewBenefitsDetail request, CancellationToken token)
        {
            // The save returns a list of strings rather than an UpdateResponse.
            return PostAsJSon<List<string>, CrewBenefitsDetail>("/api/V1/CrewingAPI/SaveCrewBenefitsDetail", request, token);
        }

        public Task<PagedResponse<List<CrewBenefitsSearchDetailsResponse>>> GetCrewBenefitsPaged(CrewBenefitsRequest request, CancellationToken token)
        {
            // Paged benefits search, sharing CrewBenefitsRequest with GetBenifitsDetail.
            return PostAsJSon<PagedResponse<List<CrewBenefitsSearchDetailsResponse>>, CrewBenefitsRequest>("/api/V1/CrewingAPI/GetCrewBenefitsPaged", request, token);
        }

        public Task<bool> SaveRelieverServiceNotes(SaveRelieverServiceNotesRequest request, CancellationToken token)
        {
            // Saves reliever service notes; the reply is read as a bool.
            return PostAsJSon<bool, SaveRelieverServiceNotesRequest>("/api/V1/CrewingAPI/SaveRelieverServiceNotes", request, token);
        }

        public Task<CrewBenefitsDetail> ValidateCrewBenifitsDetail(CrewBenefitsDetail request, CancellationToken token)
        {
            // Posts a CrewBenefitsDetail and receives a CrewBenefitsDetail back. Here the endpoint
            // keeps the Benifits spelling, unlike the path used by GetBenifitsDetail.
            return PostAsJSon<CrewBenefitsDetail, CrewBenefitsDetail>("/api/V1/CrewingAPI/ValidateCrewBenifitsDetail", request, token);
        }

        public Task<List<ComplianceTemplateSummary>> SearchTrainingMatrixTemplates(ComplianceTemplateSummaryRequest filterRequest, CancellationToken token)
        {
            // Training matrix template search on the V2 route.
            return PostAsJSon<List<ComplianceTemplateSummary>, ComplianceTemplateSummaryRequest>("/api/V2/CrewingAPI/SearchTrainingMatrixTemplates", filterRequest, token);
        }
        public Task<ComplianceTemplateMaintainerDetails> GetComplianceTemplateDetailsById(string templateId, CancellationToken token)
        {
            // Template details by id on V2. The mappings and vessel reads below also use V2, while
            // the excluded-vessel read uses V1.
            return Get<ComplianceTemplateMaintainerDetails>(token, "/api/V2/CrewingAPI/GetComplianceTemplateDetailsById/{0}", templateId);
        }


        public Task<List<MobilisationCheckListTypeDetails>> GetMobilisationCheckListType(string vesselId, CancellationToken token)
        {
            // Checklist types for one vessel id in the path.
            return Get<List<MobilisationCheckListTypeDetails>>(token, "/api/V1/CrewingAPI/GetMobilisationCheckListType/{0}", vesselId);
        }

        public Task<string> SaveComplianceTemplateDetails(ComplianceTemplateMaintainerDetailsForSave complianceTemplateMaintainerDetailsForSave, CancellationToken token)
        {
            // The only V3 route in this class; the reply is read as a plain string.
            return PostAsJSon<string, ComplianceTemplateMaintainerDetailsForSave>("/api/V3/CrewingAPI/SaveComplianceTemplateDetails", complianceTemplateMaintainerDetailsForSave, token);
        }


        public Task<List<Model.CrewCompliance.TrainingMatrixComplianceItem>> GetCrewTrainingMatrixComplianceItems(CancellationToken token)
        {
            // Compliance items with no parameters, typed through Model.CrewCompliance.
            return Get<List<Model.CrewCompliance.TrainingMatrixComplianceItem>>(token, "/api/V1/CrewingAPI/GetCrewTrainingMatrixComplianceItems");
        }


        public Task<ComplianceTemplateMaintainerMappings> GetComplianceTemplateMappingsById(string templateId, CancellationToken token)
        {
            // Template mappings by template id, on V2.
            return Get<ComplianceTemplateMaintainerMappings>(token, "/api/V2/CrewingAPI/GetComplianceTemplateMappingsById/{0}", templateId);
        }

        public Task<List<PortAirportDetails>> GetPortAirportDetails(PortAirportRequest request, CancellationToken token)
        {
            // Port and airport details for the posted request.
            return PostAsJSon<List<PortAirportDetails>, PortAirportRequest>("/api/V1/CrewingAPI/GetPortAirportDetails", request, token);
        }
        public Task<List<AirportDetails>> FetchAirportDetails(string portId, CancellationToken token)
        {
            // Airports for one port id; GetMappedAirportDetails also takes a country id.
            return Get<List<AirportDetails>>(token, "/api/V1/CrewingAPI/FetchAirportDetails/{0}", portId);
        }

        public Task<bool> SavePortAirportMappedDetails(SavePortAirportMappedRequest request, CancellationToken token)
        {
            // Saves port and airport mappings; the reply is read as a bool.
            return PostAsJSon<bool, SavePortAirportMappedRequest>("/api/V1/CrewingAPI/SavePortAirportMappedDetails", request, token);
        }

        public Task<List<ComplianceTemplateVesselDetails>> GetComplianceTemplateVesselDetailsById(string templateId, CancellationToken token)
        {
            // Vessels for one template id, on V2.
            return Get<List<ComplianceTemplateVesselDetails>>(token, "/api/V2/CrewingAPI/GetComplianceTemplateVesselDetailsById/{0}", templateId);
        }

        public Task<List<ComplianceTemplateExcludedVesselDetails>> GetComplianceTemplateExcludedVesselDetails(string templateId, CancellationToken token)
        {
            // Excluded vessels for one template id, on V1.
            return Get<List<ComplianceTemplateExcludedVesselDetails>>(token, "/api/V1/CrewingAPI/GetComplianceTemplateExcludedVesselDetails/{0}", templateId);
        }

        public Task<string> CopyComplianceTemplateDetails(ComplianceTemplateCopyRequest copyRequest, CancellationToken token)
        {
            // The copy request is posted and a string reply is returned.
            return PostAsJSon<string, ComplianceTemplateCopyRequest>("/api/V1/CrewingAPI/CopyComplianceTemplateDetails", copyRequest, token);
        }

        public Task<List<AttributeGroupDetail>> GetAttributeGroups(AttributeGroupRequest request, CancellationToken token)
        {
            // Hands the whole AttributeGroupRequest to GetWithQueryParameters instead of a JSON
            // body, so its values travel as query parameters of a V1 GET.
            return GetWithQueryParameters<List<AttributeGroupDetail>>(token, "/api/V1/CrewingAPI/GetAttributeGroups", request);
        }

        public Task<List<AttributeTypeDetail>> GetAttributeTypes(AttributeTypeRequest request, CancellationToken token)
        {
            // Attribute types are fetched with a POST body on V2, while attribute groups above use
            // query parameters.
            return PostAsJSon<List<AttributeTypeDetail>, AttributeTypeRequest>("/api/V2/CrewingAPI/GetAttributeTypes", request, token);
        }

        public Task<UpdateResponse<AttributeTypeDetail>> SaveAttributeTypeDetail(AttributeTypeDetail request, CancellationToken token)
        {
            // Saves one attribute type and reads the UpdateResponse wrapping it.
            return PostAsJSon<UpdateResponse<AttributeTypeDetail>, AttributeTypeDetail>("/api/V1/CrewingAPI/SaveAttributeTypeDetail", request, token);
        }

        public Task<UpdateResponse<AttributeGroupDetail>> SaveAttributeGroupDetail(AttributeGroupDetail request, CancellationToken token)
        {
            // Saves one attribute group, the same pattern as SaveAttributeTypeDetail.
            return PostAsJSon<UpdateResponse<AttributeGroupDetail>, AttributeGroupDetail>("/api/V1/CrewingAPI/SaveAttributeGroupDetail", request, token);
        }

        public Task<List<CrewMoAPSValidationDetail>> GetMOCrewAPSValidationDetail(string moCellId, CancellationToken token)
        {
            // Validation rows for one cell id; GetMOCrewAPSValidationDetailCount calls a sibling
            // endpoint for just the count.
            return Get<List<CrewMoAPSValidationDetail>>(token, "/api/V1/CrewingAPI/GetMOCrewAPSValidationDetail/{0}", moCellId);
        }

        public Task<EncryptedCrewRunwayDetailsResponse> GetEncryptedCrewRunwayDetails(string crewId, string crewEmailId, string userEmailId, CancellationToken token)
        {
            // crewId, crewEmailId and userEmailId fill {0}, {1} and {2} in that order, so both
            // email values travel as path segments.
            return Get<EncryptedCrewRunwayDetailsResponse>(token, "/api/V1/CrewingAPI/GetEncryptedCrewRunwayDetails/{0}/{1}/{2}", crewId, crewEmailId, userEmailId);
        }

        public Task<int> GetMOCrewAPSValidationDetailCount(string moCellId, CancellationToken token)
        {
            // Count for the same cell id, read as an int.
            return Get<int>(token, "/api/V1/CrewingAPI/GetMOCrewAPSValidationDetailCount/{0}", moCellId);
        }
        public Task<bool> ValidateAttributeGroup(ValidateAttributeRequest request, CancellationToken token)
        {
            // Group and detail validation share ValidateAttributeRequest and the V2 route,
            // differing only in endpoint name.
            return PostAsJSon<bool, ValidateAttributeRequest>("/api/V2/CrewingAPI/ValidateAttributeGroup", request, token);
        }
        public Task<bool> ValidateAttributeDetail(ValidateAttributeRequest request, CancellationToken token)
        {
            // Detail half of the pair above; the reply is read as a bool.
            return PostAsJSon<bool, ValidateAttributeRequest>("/api/V2/CrewingAPI/ValidateAttributeDetail", request, token);
        }

        public Task<List<CrewAttributeDetails>> GetCrewAttributeDetails(CrewAttributeExportDetailsRequest request, CancellationToken token)
        {
            // Attribute details for the posted export request.
            return PostAsJSon<List<CrewAttributeDetails>, CrewAttributeExportDetailsRequest>("/api/V1/CrewingAPI/GetCrewAttributeDetails", request, token);
        }

        public Task<BudgetedCrewWageDetailsResponse> GetBudgetedCrewWagesDetails(BudgetedCrewWageDetailsRequest request, CancellationToken token)
        {
            // Budgeted wage details for the posted request.
            return PostAsJSon<BudgetedCrewWageDetailsResponse, BudgetedCrewWageDetailsRequest>("/api/V1/CrewingAPI/GetBudgetedCrewWagesDetails", request, token);
        }
        public Task<ContractSummaryForUploadContract> GetContractSummaryForUploadContract(string setId, CancellationToken token)
        {
            // Contract summary keyed by set id.
            return Get<ContractSummaryForUploadContract>(token, "/api/V1/CrewingAPI/GetContractSummaryForUploadContract/{0}", setId);
        }

        public Task<bool> SetGangwayStatusAsync(string checklistHeaderId, string gangwayStatusId, CancellationToken token)
        {
            // The anonymous object's property names come from the variable names, here
            // checklistHeaderId and gangwayStatusId. Renaming these parameters also renames the
            // values GetWithQueryParameters receives.
            return GetWithQueryParameters<bool>(token, $"/api/V1/CrewingAPI/SetGangwayStatus", new { checklistHeaderId, gangwayStatusId });

        }
        public Task<List<Lookup>> GetRecruiters(CancellationToken token)
        {
            // Recruiter list as Lookup items, with no parameters.
            return Get<List<Lookup>>(token, $"/api/V1/CrewingAPI/GetRecruiters");
        }


        public Task<PagedResponse<List<RecruitmentTrackingSearchResponse>>> SearchCrewRecruitmentTrackingPaged(RecruitmentTrackingSearchRequest request, CancellationToken token)
        {
            // Paged recruitment tracking search on the V4 route.
            return PostAsJSon<PagedResponse<List<RecruitmentTrackingSearchResponse>>, RecruitmentTrackingSearchRequest>("/api/V4/CrewingAPI/SearchCrewRecruitmentTrackingPaged", request, token);

        }
        public Task<RecruitmentTrackingAdditionalDetails> GetRecruitmentTrackingAdditionalDetails(string crewId, CancellationToken token)
        {
            // Additional tracking details for one crew id.
            return Get<RecruitmentTrackingAdditionalDetails>(token, "/api/V1/CrewingAPI/GetRecruitmentTrackingAdditionalDetails/{0}", crewId);
        }
        public Task<List<CadetProgramTypeDetails>> GetCadetProgramTypes(string ccpId, CancellationToken token)
        {
            // ccpId goes out through an anonymous object whose property name is taken from the
            // parameter name.
            return GetWithQueryParameters<List<CadetProgramTypeDetails>>(token, $"/api/V1/CrewingAPI/GetCadetProgramTypes", new { ccpId });
        }
        public Task<PagedResponse<List<CadetTrackingSearchResponse>>> SearchCrewCadetTrackingPaged(CadetTrackingSearchRequest request, CancellationToken token)
        {
            // Paged cadet tracking search, also on V4.
            return PostAsJSon<PagedResponse<List<CadetTrackingSearchResponse>>, CadetTrackingSearchRequest>("/api/V4/CrewingAPI/SearchCrewCadetTrackingPaged", request, token);
        }


        public Task<PagedResponse<List<OperationalWorkingCrewListResponse>>> GetOperationalWorkingCrewDetailsListPaged(OperationalWorkingCrewListRequest request, CancellationToken token)
        {
            // Paged operational crew list, with criteria in the body.
            return PostAsJSon<PagedResponse<List<OperationalWorkingCrewListResponse>>, OperationalWorkingCrewListRequest>("/api/V1/CrewingAPI/GetOperationalWorkingCrewDetailsListPaged", request, token);
        }

        public Task<List<MappedPayCentreDetails>> GetMappedPayCentreIds(string companyId, CancellationToken token)
        {
            // Pay centre ids mapped to one company id.
            return Get<List<MappedPayCentreDetails>>(token, "/api/V1/CrewingAPI/GetMappedPayCentreIds/{0}", companyId);
        }

        public Task<ComplianceCrewSummary> GetCrewSummaryForCompliance(string crewId, CancellationToken token)
        {
            // Compliance summary for one crew id.
            return Get<ComplianceCrewSummary>(token, "/api/V1/CrewingAPI/GetCrewSummaryForCompliance/{0}", crewId);
        }
        public Task<ComplianceCrewServiceSummary> GetCrewServiceSummaryForCompliance(string serviceId, CancellationToken token)
        {
            // Compliance summary for one service id.
            return Get<ComplianceCrewServiceSummary>(token, "/api/V1/CrewingAPI/GetCrewServiceSummaryForCompliance/{0}", serviceId);
        }

        public Task<PagedResponse<List<Lookup>>> GetPayScaleHeaderSummaryPaged(PayScaleHeaderSearchRequest request, CancellationToken token)
        {
            // Paged header summary whose rows are plain Lookup items.
            return PostAsJSon<PagedResponse<List<Lookup>>, PayScaleHeaderSearchRequest>("/api/V1/CrewingAPI/GetPayScaleHeaderSummaryPaged", request, token);
        }

        public Task<List<Lookup>> GetPayScaleHeaderRankList(string phaId, CancellationToken token)
        {
            // Ranks under one header id, as Lookup items.
            return Get<List<Lookup>>(token, "/api/V1/CrewingAPI/GetPayScaleHeaderRankList/{0}", phaId);
        }

        public Task<List<PayScaleSeniorityRatesDetails>> GetPayScaleHeaderSeniorityRates(string phaId, CancellationToken token)
        {
            // Seniority rates for the same header id.
            return Get<List<PayScaleSeniorityRatesDetails>>(token, "/api/V1/CrewingAPI/GetPayScaleHeaderSeniorityRates/{0}", phaId);
        }

        public Task<bool> SavePayScaleHeaderSeniorityRates(SavePayScaleHeaderSeniorityRatesRequest request, CancellationToken token)
        {
            // Saves seniority rates; the reply is read as a bool.
            return PostAsJSon<bool, SavePayScaleHeaderSeniorityRatesRequest>("/api/V1/CrewingAPI/SavePayScaleHeaderSeniorityRates", request, token);
        }

        public Task<List<ComplianceTemplateReportingDetails>> GetComplianceTemplateReportingDetails(ComplianceTemplateReportingRequest request, CancellationToken token)
        {
            // Reporting details for the posted request.
            return PostAsJSon<List<ComplianceTemplateReportingDetails>, ComplianceTemplateReportingRequest>("/api/V1/CrewingAPI/GetComplianceTemplateReportingDetails", request, token);
        }

        public Task<List<Lookup>> GetComplianceTemplateMappedDocuments(string templateId, CancellationToken token)
        {
            // Documents mapped to one template id, as Lookup items.
            return Get<List<Lookup>>(token, "/api/V1/CrewingAPI/GetComplianceTemplateMappedDocuments/{0}", templateId);
        }

        public Task<List<CrewAttributeValueDetailsResponse>> GetCrewAttributeValueDetails(CrewAttributeValueDetailsRequest request, CancellationToken token)
        {
            // Attribute values for the posted request.
            return PostAsJSon<List<CrewAttributeValueDetailsResponse>, CrewAttributeValueDetailsRequest>("/api/V1/CrewingAPI/GetCrewAttributeValueDetails", request, token);
        }

        public Task<bool> SaveCrewAttributeDetails(SaveAttributeDetailsRequest saveAttributeDetailsRequest, CancellationToken token)
        {
            // Saves attribute details; the reply is read as a bool.
            return PostAsJSon<bool, SaveAttributeDetailsRequest>("/api/V1/CrewingAPI/SaveCrewAttributeDetails", saveAttributeDetailsRequest, token);
        }

        public Task<CrewServiceLOCDetail> GetCrewServiceLOCDetail(string serviceId, CancellationToken token)
        {
            // Service detail keyed by service id.
            return Get<CrewServiceLOCDetail>(token, "/api/V1/CrewingAPI/GetCrewServiceLOCDetail/{0}", serviceId);
        }

        public Task<List<RankSeniorityRatesResponse>> GetRankSeniorityRates(RankSeniorityRatesRequest request, CancellationToken token)
        {

            // Rank seniority rates for the posted request.
            return PostAsJSon<List<RankSeniorityRatesResponse>, RankSeniorityRatesRequest>("/api/V1/CrewingAPI/GetRankSeniorityRates", request, token);
        }
    }
}
