/*
 * Calls the crewing web API on behalf of callers. Each method builds a relative route under api/v1
 * or api/v2 CrewingAPI and makes one awaited call to an inherited helper. Get is used for reads
 * keyed by identifiers in the route path or query string. PostAsJSon is used when the input is an
 * object or list sent as the request body. The result is returned typed by the helper's generic
 * argument, and the caller's cancellation token is passed through on every call. This part of the
 * class keeps no fields, so the methods share no state and may be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;


namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using Enumerations = EvraTo.DataServices.Shared.Enumerations;

    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        #region Methods
        /// <summary>
        /// Both identifiers become consecutive path segments, serviceId first, so passing them in
        /// the wrong order targets a different record rather than failing locally. A null
        /// identifier interpolates as an empty string, giving a route such as
        /// GetCrewLOIDetails//n1.
        /// </summary>
        public async Task<CrewLOIDetail> GetCrewLOIDetails(string serviceId, string assignmentNotificationId, CancellationToken token)
        {
            return await Get<CrewLOIDetail>(token, $"api/v1/CrewingAPI/GetCrewLOIDetails/{serviceId}/{assignmentNotificationId}");
        }

        /// <summary>
        /// Save for both LOI and service pool data. Pass isAcceptedFromPlanReliever as true in case person is saved from planreliever
        /// </summary>
        public async Task<List<SaveCrewServicePlannedResponse>> SaveCrewLOIDetail(List<CrewAssignmentNotificationMain> crewAssignmentNotificationDetailList, bool isAcceptedFromPlanReliever, CancellationToken token)
        {
            // The flag is interpolated through bool.ToString, so the route ends in True or False,
            // for example api/v1/CrewingAPI/SaveCrewLOIDetail/True. The trailing false argument is
            // also passed by SaveCrewTravelDetails, whereas most other posts here omit it and take
            // the helper's default.
            List<SaveCrewServicePlannedResponse> responseList = await PostAsJSon<List<SaveCrewServicePlannedResponse>, List<CrewAssignmentNotificationMain>>($"api/v1/CrewingAPI/SaveCrewLOIDetail/{isAcceptedFromPlanReliever}", crewAssignmentNotificationDetailList, token, false);
            // The response list is returned exactly as the helper produced it, with no filtering
            // or reordering.
            return responseList;
        }

        /// <summary>
        /// Targets the v2 route rather than v1, and like SaveCrewLOIDetail passes false as the last
        /// helper argument. The result type carries both the update outcome and notification
        /// details.
        /// </summary>
        public async Task<UpdateAndNotifyResult> SaveCrewTravelDetails(List<CrewTravelDetailMain> crewTravelDetailMainList, CancellationToken token)
        {
            return await PostAsJSon<UpdateAndNotifyResult, List<CrewTravelDetailMain>>("api/v2/CrewingAPI/SaveCrewTravelDetails", crewTravelDetailMainList, token, false);
        }

        /// <summary>
        /// Reads a single travel record through Get by putting travelId in the route path, so a
        /// null id produces an empty final segment.
        /// </summary>
        public async Task<CrewTravelDetailMain> GetCrewTravelDetailById(string travelId, CancellationToken token)
        {
            return await Get<CrewTravelDetailMain>(token, $"api/v1/CrewingAPI/GetCrewTravelDetailById/{travelId}");
        }

        /// <summary>
        /// Returns the whole travel list for one crew member, in contrast to
        /// GetCrewTravelDetailById, which fetches one record by travel id.
        /// </summary>
        public async Task<List<CrewTravelDetail>> GetTravelDetailsByCrewId(string crewId, CancellationToken token)
        {
            return await Get<List<CrewTravelDetail>>(token, $"api/v1/CrewingAPI/GetTravelDetailsByCrewId/{crewId}");
        }

        /// <summary>
        /// The list is posted as the body, and the result is wrapped in UpdateResponse around the
        /// same element type, so callers get back the task list alongside the update outcome.
        /// </summary>
        public async Task<UpdateResponse<List<UserTaskDetailMain>>> SaveUserTaskDetails(List<UserTaskDetailMain> userTaskDetailList, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<UserTaskDetailMain>>, List<UserTaskDetailMain>>("api/v1/CrewingAPI/SaveUserTaskDetails", userTaskDetailList, token);
        }

        /// <summary>
        /// Posts recipient status entries and reduces the server's answer to a single bool, so
        /// per-entry results are not available to the caller.
        /// </summary>
        public async Task<bool> UpdateUTRecipientStatus(List<UserTaskRecipientStatus> userTaskRecipientStatus, CancellationToken token)
        {
            return await PostAsJSon<bool, List<UserTaskRecipientStatus>>("api/v1/CrewingAPI/UpdateUTRecipientStatus", userTaskRecipientStatus, token);
        }

        /// <summary>
        /// The same TaskSearchRequest type is posted by GetTaskDetailSummary, which returns a
        /// summary instead of the matching task list.
        /// </summary>
        public async Task<List<UserTaskDetails>> SearchUserTaskDetails(TaskSearchRequest searchRequest, CancellationToken token)
        {
            return await PostAsJSon<List<UserTaskDetails>, TaskSearchRequest>("api/v1/CrewingAPI/SearchUserTaskDetails", searchRequest, token);
        }

        /// <summary>
        /// The task id is a path segment; additional data for the same task is written back through
        /// SaveUTAdditionalData.
        /// </summary>
        public async Task<List<UTAdditionalData>> GetUTAdditionalDataByTaskId(string taskId, CancellationToken token)
        {
            return await Get<List<UTAdditionalData>>(token, $"api/v1/CrewingAPI/GetUTAdditionalDataByTaskId/{taskId}");
        }

        /// <summary>
        /// One of the two v2 routes in this part of the class; the search request goes in the body
        /// and document summaries come back.
        /// </summary>
        public async Task<List<CrewDocumentSummary>> SearchForDocVerification(DocumentSearchRequest searchRequest, CancellationToken token)
        {
            return await PostAsJSon<List<CrewDocumentSummary>, DocumentSearchRequest>("api/v2/CrewingAPI/SearchForDocVerification", searchRequest, token);
        }

        /// <summary>
        /// Notes are read per recipient id, and SaveUTRecipientNote posts a single note of the same
        /// UserTaskRecipientNoteDetail type.
        /// </summary>
        public async Task<List<UserTaskRecipientNoteDetail>> GetUTRecipientNotes(string userTaskRecipientId, CancellationToken token)
        {
            return await Get<List<UserTaskRecipientNoteDetail>>(token, $"api/v1/CrewingAPI/GetUTRecipientNotes/{userTaskRecipientId}");
        }

        public async Task<bool> SaveUTRecipientNote(UserTaskRecipientNoteDetail noteDetails, CancellationToken token)
        {
            // Returns only a bool, so the caller must re-read through GetUTRecipientNotes to see
            // the stored note.
            return await PostAsJSon<bool, UserTaskRecipientNoteDetail>("api/v1/CrewingAPI/SaveUTRecipientNote", noteDetails, token);
        }

        /// <summary>
        /// A single document is fetched by putting crewDocumentId in the route path.
        /// </summary>
        public async Task<CrewDocumentDetails> GetCrewDocumentDetails(string crewDocumentId, CancellationToken token)
        {
            return await Get<CrewDocumentDetails>(token, $"api/v1/CrewingAPI/GetCrewDocumentDetails/{crewDocumentId}");
        }

        /// <summary>
        /// Shares the request type with SearchUserTaskDetails, so a filter built for one can be
        /// reused for the other.
        /// </summary>
        public async Task<TaskDetailSummary> GetTaskDetailSummary(TaskSearchRequest searchRequest, CancellationToken token)
        {
            return await PostAsJSon<TaskDetailSummary, TaskSearchRequest>("api/v1/CrewingAPI/GetTaskDetailSummary", searchRequest, token);
        }

        /// <summary>
        /// Pool members come back as generic Lookup entries rather than a crew-specific type.
        /// </summary>
        public async Task<List<Lookup>> GetCrewPoolMembersByPoolID(string crewPoolID, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewPoolMembersByPoolID/{crewPoolID}");
        }

        /// <summary>
        /// Although the method reads an agent, the route segment is named after a company id.
        /// </summary>
        public async Task<CrewAgentDetail> GetAgentDetailById(string companyId, CancellationToken token)
        {
            return await Get<CrewAgentDetail>(token, $"api/v1/CrewingAPI/GetAgentDetailById/{companyId}");
        }

        /// <summary>
        /// A user task's assigned service details are read by service id.
        /// </summary>
        public async Task<UserTaskAssignedServiceDetails> GetUTAssignedServiceDetails(string serviceId, CancellationToken token)
        {
            return await Get<UserTaskAssignedServiceDetails>(token, $"api/v1/CrewingAPI/GetUTAssignedServiceDetails/{serviceId}");
        }

        /// <summary>
        /// Task types are requested by POST, with the filter carried in the body rather than the
        /// route.
        /// </summary>
        public async Task<List<UserTaskTypeDetail>> GetUserTaskTypes(UserTaskTypeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<UserTaskTypeDetail>, UserTaskTypeRequest>("api/v1/CrewingAPI/GetUserTaskTypes", request, token);
        }

        /// <summary>
        /// CorePagedRequest wraps the search filter together with paging, and PagedResponse wraps
        /// the page of results, so callers page by resending the request with new paging values.
        /// </summary>
        public async Task<PagedResponse<List<CrewSearchResult>>> GetCrewDetailsPaged(CorePagedRequest<GetCrewDetailsPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewSearchResult>>, CorePagedRequest<GetCrewDetailsPagedRequest>>("api/v1/CrewingAPI/GetCrewDetailsPaged", request, token);
        }

        /// <summary>
        /// Recipient details go in the body, and only a bool comes back.
        /// </summary>
        public async Task<bool> UpdateUTRecipientDetails(List<UTRecipientDetails> recipientDetailsList, CancellationToken token)
        {
            return await PostAsJSon<bool, List<UTRecipientDetails>>("api/v1/CrewingAPI/UpdateUTRecipientDetails", recipientDetailsList, token);
        }

        /// <summary>
        /// The nullable enum is formatted with ?.ToString(), so null sends an empty value, for
        /// example crewPoolType=&amp;fetchMyPlanningCells=False. A set value sends the member name,
        /// not its number.
        /// </summary>
        public async Task<List<Lookup>> GetCrewPoolByType(Enumerations.Crew.CrewPoolType? crewPoolType, bool fetchMyPlanningCells, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewPoolByType?crewPoolType={crewPoolType?.ToString()}&fetchMyPlanningCells={fetchMyPlanningCells}");
        }

        /// <summary>
        /// The agent record is posted whole as the body.
        /// </summary>
        public async Task<bool> SaveCrewAgentDetail(CrewAgentDetailMain crewAgentDetail, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewAgentDetailMain>("api/v1/CrewingAPI/SaveCrewAgentDetail", crewAgentDetail, token);
        }

        /// <summary>
        /// The verification request is posted as the body, and the outcome comes back as a bool.
        /// </summary>
        public async Task<bool> VerifyUserTaskDocument(VerifyUserTaskDocumentRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, VerifyUserTaskDocumentRequest>("api/v1/CrewingAPI/VerifyUserTaskDocument", request, token);
        }

        /// <summary>
        /// Response data for a task is read by task id in the route path.
        /// </summary>
        public async Task<UTResponseData> GetUTResponseDataByTaskId(string taskId, CancellationToken token)
        {
            return await Get<UTResponseData>(token, $"api/v1/CrewingAPI/GetUTResponseDataByTaskId/{taskId}");
        }

        /// <summary>
        /// Both ids go in the query string rather than the path, so a null cmpCellId yields
        /// cmpCellId= with an empty value instead of a malformed route.
        /// </summary>
        public async Task<List<VesselPlanningSummary>> GetPlanningSummaryForVessel(string crewPoolId, string cmpCellId, CancellationToken token)
        {
            return await Get<List<VesselPlanningSummary>>(token, $"api/v1/CrewingAPI/GetPlanningSummaryForVessel?crewPoolId={crewPoolId}&cmpCellId={cmpCellId}");
        }

        /// <summary>
        /// A single task is updated here, while SaveUserTaskDetails handles lists and returns the
        /// saved items.
        /// </summary>
        public async Task<bool> UpdateUserTaskDetails(UserTaskDetailMain userTaskDetails, CancellationToken token)
        {
            return await PostAsJSon<bool, UserTaskDetailMain>("api/v1/CrewingAPI/UpdateUserTaskDetails", userTaskDetails, token);
        }

        /// <summary>
        /// Additional data is posted as a list, and the result is one bool for the whole batch.
        /// </summary>
        public async Task<bool> SaveUTAdditionalData(List<UTAdditionalData> userTaskAdditionalDataList, CancellationToken token)
        {
            return await PostAsJSon<bool, List<UTAdditionalData>>("api/v1/CrewingAPI/SaveUTAdditionalData", userTaskAdditionalDataList, token);
        }
        /// <summary>
        /// A bare string is posted as the JSON body instead of being placed in the route as the
        /// read methods do.
        /// </summary>
        public async Task<bool> DeleteTravelDetail(string travelId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/CrewingAPI/DeleteTravelDetail", travelId, token);
        }

        /// <summary>
        /// The vessel filter is posted in the body, and planning details come back.
        /// </summary>
        public async Task<List<CrewPlanningDetails>> GetCrewNANDetailsByVessel(GetCrewNANDetailsByVesselRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewPlanningDetails>, GetCrewNANDetailsByVesselRequest>("api/v1/CrewingAPI/GetCrewNANDetailsByVessel", request, token);
        }

        /// <summary>
        /// The vessel id is the only route segment.
        /// </summary>
        public async Task<List<CrewPlanningDetails>> GetCrewForApprovalByVessel(string vesselId, CancellationToken token)
        {
            return await Get<List<CrewPlanningDetails>>(token, $"api/v1/CrewingAPI/GetCrewForApprovalByVessel/{vesselId}");
        }

        /// <summary>
        /// Two path segments, vessel first and crew pool second.
        /// </summary>
        public async Task<List<BudgetedCrewListDetail>> GetUnplannedBerthsByVessel(string vesselId, string crewPoolId, CancellationToken token)
        {
            return await Get<List<BudgetedCrewListDetail>>(token, $"api/v1/CrewingAPI/GetUnplannedBerthsByVessel/{vesselId}/{crewPoolId}");
        }

        /// <summary>
        /// Uses the same paged wrapper pattern as GetCrewDetailsPaged, around a
        /// CrewNANSearchRequest filter.
        /// </summary>
        public async Task<PagedResponse<List<CrewServicePlannedDetail>>> SearchCrewNANDetailsPaged(CorePagedRequest<CrewNANSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewServicePlannedDetail>>, CorePagedRequest<CrewNANSearchRequest>>("api/v1/CrewingAPI/SearchCrewNANDetailsPaged", request, token);
        }

        /// <summary>
        /// This method and GetMobilisationSummaryByCplId return the same MOPlanningSummary type
        /// from different routes, so callers must pick the route, not the type.
        /// </summary>
        public async Task<MOPlanningSummary> GetMOPlanningSummaryByCplId(string crewPoolId, CancellationToken token)
        {
            return await Get<MOPlanningSummary>(token, $"api/v1/CrewingAPI/GetMOPlanningSummaryByCplId/{crewPoolId}");
        }
        
        /// <summary>
        /// Takes the pool id under a different parameter name but uses it the same way, as the
        /// final path segment.
        /// </summary>
        public async Task<MOPlanningSummary> GetMobilisationSummaryByCplId(string poolId, CancellationToken token)
        {
            return await Get<MOPlanningSummary>(token, $"api/v1/CrewingAPI/GetMobilisationSummaryByCplId/{poolId}");
        }

        /// <summary>
        /// Like GetPlanningSummaryForVessel, both ids travel as query parameters.
        /// </summary>
        public async Task<VesselPlanningPoolSummary> GetPlanningPoolSummaryById(string poolId, string cmpCellId, CancellationToken token)
        {
            return await Get<VesselPlanningPoolSummary>(token, $"api/v1/CrewingAPI/GetPlanningPoolSummaryById?poolId={poolId}&cmpCellId={cmpCellId}");
        }

        /// <summary>
        /// The digital presence summary is read by pool id, and GetMODigitalPresenceDetails returns
        /// the per-crew rows.
        /// </summary>
        public async Task<MODigitalPresenceSummary> GetMODigitalPresenceSummary(string crewPoolId, CancellationToken token)
        {
            return await Get<MODigitalPresenceSummary>(token, $"api/v1/CrewingAPI/GetMODigitalPresenceSummary/{crewPoolId}");
        }

        /// <summary>
        /// The flag becomes a True or False path segment, for example
        /// .../GetMODigitalPresenceDetails/p1/False.
        /// </summary>
        public async Task<List<MODigitalPresenceDetail>> GetMODigitalPresenceDetails(string crewPoolId, bool fetchCrewWithMobileApp, CancellationToken token)
        {
            return await Get<List<MODigitalPresenceDetail>>(token, $"api/v1/CrewingAPI/GetMODigitalPresenceDetails/{crewPoolId}/{fetchCrewWithMobileApp}");
        }

        /// <summary>
        /// The enum is sent by its member name via ToString, so renaming an enum member changes the
        /// route the server receives.
        /// </summary>
        public async Task<List<UserTaskDetails>> GetMOTaskDetails(string crewPoolId, Enumerations.Crew.CRWMOTaskAssignmentType assignmentType, CancellationToken token)
        {
            return await Get<List<UserTaskDetails>>(token, $"api/v1/CrewingAPI/GetMOTaskDetails/{crewPoolId}/{assignmentType.ToString()}");
        }

        /// <summary>
        /// The planned-service object is posted as the body, and the server's decision comes back
        /// as a bool.
        /// </summary>
        public async Task<bool> CheckCanCrewCreateNANForVessel(CrewServicePlanned crewServicePlannedRequest, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewServicePlanned>("api/v1/CrewingAPI/CheckCanCrewCreateNANForVessel", crewServicePlannedRequest, token);
        }

        /// <summary>
        /// A bool is read with Get, putting the berth id in the path.
        /// </summary>
        public async Task<bool> CheckRequirementExistByBerthId(string berthId, CancellationToken token)
        {
            return await Get<bool>(token, $"api/v1/CrewingAPI/CheckRequirementExistByBerthId/{berthId}");
        }

        /// <summary>
        /// The request is posted in the body, and a list of sign-on and sign-off counts comes back.
        /// </summary>
        public async Task<List<CrewSignOnOffCount>> GetMOCrewSignOnOffCountByCplId(GetMOCrewSignOnOffCountByCplIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewSignOnOffCount>, GetMOCrewSignOnOffCountByCplIdRequest>("api/v1/CrewingAPI/GetMOCrewSignOnOffCountByCplId", request, token);
        }

        /// <summary>
        /// The onshore type summary is read by pool id.
        /// </summary>
        public async Task<List<MOOnshoreTypeSummary>> GetMOOnshoreTypeSummary(string crewPoolId, CancellationToken token)
        {
            return await Get<List<MOOnshoreTypeSummary>>(token, $"api/v1/CrewingAPI/GetMOOnshoreTypeSummary/{crewPoolId}");
        }

        /// <summary>
        /// The pool type is passed as a plain string segment, not as an enum.
        /// </summary>
        public async Task<List<PlanningRuleTemplate>> GetPlanningVesselRuleTemplate(string planningPoolType, CancellationToken token)
        {
            return await Get<List<PlanningRuleTemplate>>(token, $"api/v1/CrewingAPI/GetPlanningVesselRuleTemplate/{planningPoolType}");
        }

        /// <summary>
        /// The rank category summary is read by pool id.
        /// </summary>
        public async Task<List<MORankCategorySummary>> GetMORankCategorySummary(string crewPoolId, CancellationToken token)
        {
            return await Get<List<MORankCategorySummary>>(token, $"api/v1/CrewingAPI/GetMORankCategorySummary/{crewPoolId}");
        }

        /// <summary>
        /// The crew pool plan summary is read by pool id.
        /// </summary>
        public async Task<List<MOCrewPoolPlanSummary>> GetMOCrewPoolPlanSummary(string crewPoolId, CancellationToken token)
        {
            return await Get<List<MOCrewPoolPlanSummary>>(token, $"api/v1/CrewingAPI/GetMOCrewPoolPlanSummary/{crewPoolId}");
        }

        /// <summary>
        /// Crew ids are posted as a list so that many crew members are summarised in one request
        /// rather than one request each.
        /// </summary>
        public async Task<List<CrewCriticalDocumentSummary>> GetCrewCriticalDocumentsSummary(List<string> crewIdList, CancellationToken token)
        {
            return await PostAsJSon<List<CrewCriticalDocumentSummary>, List<string>>("api/v1/CrewingAPI/GetCrewCriticalDocumentsSummary", crewIdList, token);
        }

        /// <summary>
        /// The pool filter is posted in the body, and planning details come back.
        /// </summary>
        public async Task<List<CrewPlanningDetails>> GetPMCrewNANDetailsByPoolId(GetPMCrewNANDetailsByPoolIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewPlanningDetails>, GetPMCrewNANDetailsByPoolIdRequest>("api/v1/CrewingAPI/GetPMCrewNANDetailsByPoolId", request, token);
        }

        /// <summary>
        /// A bool is read with Get, putting the service id in the path.
        /// </summary>
        public async Task<bool> CheckServiceNANExists(string serviceId, CancellationToken token)
        {
            return await Get<bool>(token, $"api/v1/CrewingAPI/CheckServiceNANExists/{serviceId}");
        }

        /// <summary>
        /// The experience matrix request is posted in the body.
        /// </summary>
        public async Task<List<CrewExperienceMatrixResponse>> GetCrewExperienceMatrix(CrewExperienceMatrixRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewExperienceMatrixResponse>, CrewExperienceMatrixRequest>("api/v1/CrewingAPI/GetCrewExperienceMatrix", request, token);
        }

        /// <summary>
        /// The planning request is posted in the body, and a bool comes back.
        /// </summary>
        public async Task<bool> CheckCanPlanCrewForVessel(CheckCanPlanCrewForVesselRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckCanPlanCrewForVesselRequest>("api/v1/CrewingAPI/CheckCanPlanCrewForVessel", request, token);
        }

        /// <summary>
        /// The document verification counts are read by pool id.
        /// </summary>
        public async Task<MODocVerificationSummary> GetMODocVerificationCountById(string crewPoolId, CancellationToken token)
        {
            return await Get<MODocVerificationSummary>(token, $"api/v1/CrewingAPI/GetMODocVerificationCountById/{crewPoolId}");
        }

        /// <summary>
        /// Both ids go in the query string, so either may be null and is then sent as an empty
        /// value.
        /// </summary>
        public async Task<List<CrewAppraisalPreview>> GetGenericAppraisalList(string crewId, string appId, CancellationToken token)
        {
            return await Get<List<CrewAppraisalPreview>>(token, $"api/v1/CrewingAPI/GetGenericAppraisalList?crewId={crewId}&appId={appId}");
        }

        /// <summary>
        /// The filter enum is sent by member name as the last path segment.
        /// </summary>
        public async Task<List<CrewTrainingNeedDetail>> GetTrainingNeedListByCrewId(string crewId, Enumerations.Crew.CrewTrainingNeedsFilter trainingNeedsFilter, CancellationToken token)
        {
            return await Get<List<CrewTrainingNeedDetail>>(token, $"api/v1/CrewingAPI/GetTrainingNeedListByCrewId/{crewId}/{trainingNeedsFilter.ToString()}");
        }

        public async Task<bool> UpdateCrewTrainingNeedValidationStatus(List<string> trainingNeedIds, int statusType, CancellationToken token)
        {
            // The status is an int in the path while the ids go in the body, for example
            // statusType 2 posts to .../UpdateCrewTrainingNeedValidationStatus/2.
            return await PostAsJSon<bool, List<string>>($"api/v1/CrewingAPI/UpdateCrewTrainingNeedValidationStatus/{statusType}", trainingNeedIds, token);
        }

        /// <summary>
        /// Takes a list despite the singular parameter name and returns a flat list of strings,
        /// with no mapping back to individual training needs.
        /// </summary>
        public async Task<List<string>> GetCrewExistingDocsListByTrainingNeedId(List<string> trainingNeedId, CancellationToken token)
        {
            return await PostAsJSon<List<string>, List<string>>("api/v1/CrewingAPI/GetCrewExistingDocsListByTrainingNeedId", trainingNeedId, token);
        }

        /// <summary>
        /// A single training need is fetched by its id in the path.
        /// </summary>
        public async Task<CrewTrainingNeedMain> GetCrewTrainingNeedDetailById(string trainingNeedId, CancellationToken token)
        {
            return await Get<CrewTrainingNeedMain>(token, $"api/v1/CrewingAPI/GetCrewTrainingNeedDetailById/{trainingNeedId}");
        }

        /// <summary>
        /// The saved training need is returned inside UpdateResponse, together with the update
        /// outcome.
        /// </summary>
        public async Task<UpdateResponse<CrewTrainingNeedMain>> SaveCrewTrainingNeedDetail(CrewTrainingNeedMain trainingDetailsToSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CrewTrainingNeedMain>, CrewTrainingNeedMain>("api/v1/CrewingAPI/SaveCrewTrainingNeedDetail", trainingDetailsToSave, token);
        }

        /// <summary>
        /// The deletion request is posted as an object rather than as a bare id.
        /// </summary>
        public async Task<bool> DeleteCrewDocumentScanned(DeleteCrewDocumentScannedRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, DeleteCrewDocumentScannedRequest>("api/v1/CrewingAPI/DeleteCrewDocumentScanned", request, token);
        }

        /// <summary>
        /// The dashboard request is posted in the body, and the training needs summary comes back.
        /// </summary>
        public async Task<MOTrainingNeedsSummary> GetMOTrainingNeedSummaryByPool(CrewDashboardTrainingNeedsRequest request, CancellationToken token)
        {
            return await PostAsJSon<MOTrainingNeedsSummary, CrewDashboardTrainingNeedsRequest>("api/v1/CrewingAPI/GetMOTrainingNeedSummaryByPool", request, token);
        }

        /// <summary>
        /// The oil major experience record is read for one crew member by crew id in the path.
        /// </summary>
        public async Task<CrewOilMajorExperience> GetOilMajorExperienceByCrewId(string crewId, CancellationToken token)
        {
            return await Get<CrewOilMajorExperience>(token, $"api/v1/CrewingAPI/GetOilMajorExperienceByCrewId/{crewId}");
        }

        #endregion
    }
}
