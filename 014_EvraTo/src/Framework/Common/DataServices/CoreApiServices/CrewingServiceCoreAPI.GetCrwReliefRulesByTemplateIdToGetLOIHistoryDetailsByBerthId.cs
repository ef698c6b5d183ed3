/*
 * Forwards crewing operations to a remote HTTP API, one method per endpoint, through two helpers
 * inherited from WebApiService. Each method builds a relative route, almost always under
 * "api/v1/CrewingAPI". It then calls either Get with the token and route, or PostAsJSon with the
 * route, a request body and the token; the first type argument is the expected result and the
 * second is the body type. Ids and flags travel in the route path, or in a query string in two
 * methods, while objects and lists travel as the body. No state is kept between calls, and the
 * caller's CancellationToken is handed straight to the helper.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        /// <summary>
        /// The whole template object is posted as the body instead of an id in the path. Which of
        /// its fields select the rules is left to the endpoint, and the list comes back unfiltered.
        /// </summary>
        public async Task<List<CrewReliefRulesDetail>> GetCrwReliefRulesByTemplateId(CrewMaintainerTemplateResponse request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewReliefRulesDetail>, CrewMaintainerTemplateResponse>("api/v1/CrewingAPI/GetCrwReliefRulesByTemplateId", request, token);
        }

        /// <summary>
        /// The whole list goes in a single post. The reply wraps a list of the same element type in
        /// UpdateResponse, so callers read the outcome from that wrapper rather than from the list
        /// they passed in.
        /// </summary>
        public async Task<UpdateResponse<List<CrewReliefRulesDetail>>> SaveCrwReliefRulesMaintainerData(List<CrewReliefRulesDetail> reliefRulesToSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<CrewReliefRulesDetail>>, List<CrewReliefRulesDetail>>("api/v1/CrewingAPI/SaveCrwReliefRulesMaintainerData", reliefRulesToSave, token);
        }

        /// <summary>
        /// The same OptimiserConfiguration type is sent and returned. Nothing here copies the reply
        /// back into the argument, so callers must read the berth list from the returned object.
        /// </summary>
        public async Task<OptimiserConfiguration> GetBerthListForRunOptimiser(OptimiserConfiguration configuration, CancellationToken token)
        {
            return await PostAsJSon<OptimiserConfiguration, OptimiserConfiguration>("api/v1/CrewingAPI/GetBerthListForRunOptimiser", configuration, token);
        }

        /// <summary>
        /// Both values become path segments. A bool interpolates as "True" or "False", so
        /// fetchOnlyActive true with currentTemplateId "T1" requests
        /// ".../GetCrwCombinedExpTemplates/True/T1". A null currentTemplateId interpolates as an
        /// empty string, leaving the route ending in "/True/".
        /// </summary>
        public async Task<List<CrewMaintainerTemplateResponse>> GetCrwCombinedExpTemplates(bool fetchOnlyActive, string currentTemplateId, CancellationToken token)
        {
            return await Get<List<CrewMaintainerTemplateResponse>>(token, $"api/v1/CrewingAPI/GetCrwCombinedExpTemplates/{fetchOnlyActive}/{currentTemplateId}");
        }

        /// <summary>
        /// Like GetCrwReliefRulesByTemplateId, the template object itself is posted rather than
        /// only its id.
        /// </summary>
        public async Task<List<CrewReqCombinedExperienceDet>> GetCrwCombinedExpDetByTemplateId(CrewMaintainerTemplateResponse request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewReqCombinedExperienceDet>, CrewMaintainerTemplateResponse>("api/v1/CrewingAPI/GetCrwCombinedExpDetByTemplateId", request, token);
        }

        /// <summary>
        /// Mirrors SaveCrwReliefRulesMaintainerData: the whole list is posted at once, and an
        /// UpdateResponse wrapping the same element type comes back.
        /// </summary>
        public async Task<UpdateResponse<List<CrewReqCombinedExperienceDet>>> SaveCrwCombinedExpMaintainData(
            List<CrewReqCombinedExperienceDet> request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<CrewReqCombinedExperienceDet>>, List<CrewReqCombinedExperienceDet>>("api/v1/CrewingAPI/SaveCrwCombinedExpMaintainData", request, token);
        }

        /// <summary>
        /// The vessel id is interpolated directly as the last path segment, so it must be a value
        /// that is usable as one. A null id leaves the route ending in "/".
        /// </summary>
        public async Task<VesselOptimisationDetail> GetOptimisationDetailByVesId(string vesselId, CancellationToken token)
        {
            return await Get<VesselOptimisationDetail>(token, $"api/v1/CrewingAPI/GetOptimisationDetailByVesId/{vesselId}");
        }

        /// <summary>
        /// The outcome arrives inside UpdateResponse rather than as a bare detail object, so
        /// callers unwrap it to see the saved state.
        /// </summary>
        public async Task<UpdateResponse<VesselOptimisationDetail>> SaveVesselOptimisationDetail(VesselOptimisationDetail vesOptimisationDetail, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<VesselOptimisationDetail>, VesselOptimisationDetail>("api/v1/CrewingAPI/SaveVesselOptimisationDetail", vesOptimisationDetail, token);
        }

        /// <summary>
        /// Returns plain strings, one per nationality entry, for the berth named in the path.
        /// </summary>
        public async Task<List<string>> GetNationalitiesByBerthId(string berthId, CancellationToken token)
        {
            return await Get<List<string>>(token, $"api/v1/CrewingAPI/GetNationalitiesByBerthId/{berthId}");
        }

        /// <summary>
        /// Every rejection in the list goes in one post, and a single bool is the only outcome
        /// reported back for the whole batch.
        /// </summary>
        public async Task<bool> SaveRejectionOptimiserResult(List<RejectOptimserRequest> requestList, CancellationToken token)
        {
            return await PostAsJSon<bool, List<RejectOptimserRequest>>("api/v1/CrewingAPI/SaveRejectionOptimiserResult", requestList, token);
        }

        /// <summary>
        /// Publish and Discard post the same request type to different endpoints. One request
        /// object built for a result set can therefore drive either action.
        /// </summary>
        public async Task<bool> PublishOptimiserResult(PublishOptimiserResultRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, PublishOptimiserResultRequest>("api/v1/CrewingAPI/PublishOptimiserResult", request, token);
        }

        public async Task<bool> DiscardOptimiserResult(PublishOptimiserResultRequest filters, CancellationToken token)
        {
            return await PostAsJSon<bool, PublishOptimiserResultRequest>("api/v1/CrewingAPI/DiscardOptimiserResult", filters, token);
        }

        /// <summary>
        /// Unlike most checks here, this returns an ErrorUpdateResponse rather than a bool, so the
        /// caller reads the result and any error detail from that object.
        /// </summary>
        public async Task<ErrorUpdateResponse> CheckBerthAutoApproveExists(CheckBerthAutoApproveExistsRequest request, CancellationToken token)
        {
            return await PostAsJSon<ErrorUpdateResponse, CheckBerthAutoApproveExistsRequest>("api/v1/CrewingAPI/CheckBerthAutoApproveExists", request, token);
        }

        /// <summary>
        /// Uses both channels at once: vesselId goes in the path and the berth list in the body.
        /// For example, vessel "V1" posts to ".../CheckBerthRequirePayscale/V1".
        /// </summary>
        public async Task<List<BerthRequirePayscaleResponse>> CheckBerthRequirePayscale(string vesselId, List<BerthRequirePayscaleRequest> request, CancellationToken token)
        {
            return await PostAsJSon<List<BerthRequirePayscaleResponse>, List<BerthRequirePayscaleRequest>>($"api/v1/CrewingAPI/CheckBerthRequirePayscale/{vesselId}", request, token);
        }

        /// <summary>
        /// One of two methods that use a query string instead of path segments. The flag is
        /// formatted as "True" or "False", so berth "B1" with isForSave false gives
        /// "...?berthId=B1&amp;isForSave=False".
        /// </summary>
        public async Task<List<BerthAttributeDetail>> GetBerthAttributeDetails(string berthId, bool isForSave, CancellationToken token)
        {
            return await Get<List<BerthAttributeDetail>>(token, $"api/v1/CrewingAPI/GetBerthAttributeDetails?berthId={berthId}&isForSave={isForSave}");
        }

        /// <summary>
        /// requestId is the same kind of key taken by GetOptResultCostFactorSummary,
        /// GetOptResultVesselSummary and CancelOptimiserRequest. All four address one optimiser
        /// request by this value.
        /// </summary>
        public async Task<List<CrewOptimiserResultPlanningCellSummary>> GetCrewOptimiserResultPlanningCellSummary(string requestId, CancellationToken token)
        {
            return await Get<List<CrewOptimiserResultPlanningCellSummary>>(token, $"api/v1/CrewingAPI/GetCrewOptimiserResultPlanningCellSummary/{requestId}");
        }

        public async Task<List<ComplianceCrewList>> GetCrewListForCompliance(ComplianceCrewListRequest complianceCrewListRequest, CancellationToken token)
        {
            return await PostAsJSon<List<ComplianceCrewList>, ComplianceCrewListRequest>("api/v1/CrewingAPI/GetCrewListForCompliance", complianceCrewListRequest, token);
        }

        /// <summary>
        /// requestId goes in the path and the planning cell ids in the body. An empty list is still
        /// posted as is, with no short-circuit here.
        /// </summary>
        public async Task<List<OptResultCostFactorSummary>> GetOptResultCostFactorSummary(string requestId, List<string> planningCellIds, CancellationToken token)
        {
            return await PostAsJSon<List<OptResultCostFactorSummary>, List<string>>($"api/v1/CrewingAPI/GetOptResultCostFactorSummary/{requestId}", planningCellIds, token);
        }

        /// <summary>
        /// The save and get methods for relief rule templates pair up. Save posts the whole
        /// template and reports only a bool, while get fetches it back by templateId in the path.
        /// </summary>
        public async Task<bool> SaveReliefRuleTemplateDetails(CrewReliefRuleTemplateResponse crewReliefRuleTemplateDetail, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewReliefRuleTemplateResponse>("api/v1/CrewingAPI/SaveReliefRuleTemplateDetails", crewReliefRuleTemplateDetail, token);
        }

        public async Task<CrewReliefRuleTemplateResponse> GetReliefRuleTemplateDetails(string templateId, CancellationToken token)
        {
            return await Get<CrewReliefRuleTemplateResponse>(token, $"api/v1/CrewingAPI/GetReliefRuleTemplateDetails/{templateId}");
        }

        /// <summary>
        /// Same pattern as the relief rule template pair, applied to combined experience templates.
        /// </summary>
        public async Task<bool> SaveCombineExpTemplateDetails(CrewCombineExpTemplateResponse crewCombineExpTemplateDetail, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewCombineExpTemplateResponse>("api/v1/CrewingAPI/SaveCombineExpTemplateDetails", crewCombineExpTemplateDetail, token);
        }

        public async Task<CrewCombineExpTemplateResponse> GetCombineExpTemplateDetails(string templateId, CancellationToken token)
        {
            return await Get<CrewCombineExpTemplateResponse>(token, $"api/v1/CrewingAPI/GetCombineExpTemplateDetails/{templateId}");
        }

        /// <summary>
        /// Fetches every foreign detail record for a crew id as a list. GetForeignDetailsByCrfId,
        /// by contrast, fetches a single record by its own id.
        /// </summary>
        public async Task<List<CrewForeignDetails>> GetForeignDetailsByCrewId(string crewId, CancellationToken token)
        {
            return await Get<List<CrewForeignDetails>>(token, $"api/v1/CrewingAPI/GetForeignDetailsByCrewId/{crewId}");
        }

        public async Task<CrewForeignDetails> GetForeignDetailsByCrfId(string crewForeignId, CancellationToken token)
        {
            return await Get<CrewForeignDetails>(token, $"api/v1/CrewingAPI/GetForeignDetailsByCrfId/{crewForeignId}");
        }

        /// <summary>
        /// refetchAfterSave is sent as a path segment, for example ".../SaveForeignDetails/True",
        /// while the entity travels in the body. The flag's effect on the returned UpdateResponse
        /// is decided by the endpoint.
        /// </summary>
        public async Task<UpdateResponse<CrewForeignDetails>> SaveForeignDetails(CrewForeignDetails entity, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CrewForeignDetails>, CrewForeignDetails>($"api/v1/CrewingAPI/SaveForeignDetails/{refetchAfterSave}", entity, token);
        }

        /// <summary>
        /// Two path segments are used. A null planningCellId interpolates as empty and leaves a
        /// trailing "/" after the request id.
        /// </summary>
        public async Task<List<OptResultVesselSummary>> GetOptResultVesselSummary(string requestId, string planningCellId, CancellationToken token)
        {
            return await Get<List<OptResultVesselSummary>>(token, $"api/v1/CrewingAPI/GetOptResultVesselSummary/{requestId}/{planningCellId}");
        }

        public async Task<ContractVesselDetail> GetVesselCompaniesByVesselId(string vesselId, CancellationToken token)
        {
            return await Get<ContractVesselDetail>(token, $"api/v1/CrewingAPI/GetVesselCompaniesByVesselId/{vesselId}");
        }

        /// <summary>
        /// The lock query is posted as an object. The caller learns whether the record is locked
        /// from the returned OptimisedRecordLockResponse.
        /// </summary>
        public async Task<OptimisedRecordLockResponse> CheckIfRecordLockedInOptimiser(OptimisedRecordLockRequest lockRequest, CancellationToken token)
        {
            return await PostAsJSon<OptimisedRecordLockResponse, OptimisedRecordLockRequest>("api/v1/CrewingAPI/CheckIfRecordLockedInOptimiser", lockRequest, token);
        }

        /// <summary>
        /// The request id is posted as the body rather than placed in the path, so the endpoint
        /// reads it from the posted content. DeleteCrewFormalWarning sends its id the same way.
        /// </summary>
        public async Task<bool> CancelOptimiserRequest(string requestId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/CrewingAPI/CancelOptimiserRequest", requestId, token);
        }

        /// <summary>
        /// A plain GET that returns only a bool for the berth in the path.
        /// </summary>
        public async Task<bool> CheckIfRelieverNotRequiredOnBerth(string berthId, CancellationToken token)
        {
            return await Get<bool>(token, $"api/v1/CrewingAPI/CheckIfRelieverNotRequiredOnBerth/{berthId}");
        }

        /// <summary>
        /// Returns the same OptResultVesselSummary type as GetOptResultVesselSummary, but selects
        /// vessels by a posted list of ids instead of an optimiser request.
        /// </summary>
        public async Task<List<OptResultVesselSummary>> GetMPDVesselSummaryByVesselIds(List<string> vesselIds, CancellationToken token)
        {
            return await PostAsJSon<List<OptResultVesselSummary>, List<string>>("api/v1/CrewingAPI/GetMPDVesselSummaryByVesselIds", vesselIds, token);
        }

        /// <summary>
        /// GetMPDPlanningCellSummary, GetMPDashboardHeaderDetails and GetMPDUnplannedBerthDetails
        /// all post MPDPlanningCellSearchRequest. One search object can feed all three calls for a
        /// dashboard.
        /// </summary>
        public async Task<List<MPDPlanningCellSearchResponse>> GetMPDPlanningCellSummary(MPDPlanningCellSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MPDPlanningCellSearchResponse>, MPDPlanningCellSearchRequest>("api/v1/CrewingAPI/GetMPDPlanningCellSummary", request, token);
        }

        public async Task<MPDashboardHeaderResponse> GetMPDashboardHeaderDetails(MPDPlanningCellSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<MPDashboardHeaderResponse, MPDPlanningCellSearchRequest>("api/v1/CrewingAPI/GetMPDashboardHeaderDetails", request, token);
        }

        /// <summary>
        /// The only route here under "api/v2" rather than "api/v1". It also returns an
        /// UpdateAndNotifyResult instead of an UpdateResponse.
        /// </summary>
        public async Task<UpdateAndNotifyResult> SaveCrewDispensationDetails(CrewDispensationDetail crewDispensationDetail, CancellationToken token)
        {
            return await PostAsJSon<UpdateAndNotifyResult, CrewDispensationDetail>("api/v2/CrewingAPI/SaveCrewDispensationDetails", crewDispensationDetail, token);
        }

        /// <summary>
        /// A single dispensation is fetched by its own id, while GetCrewDispensationDetails returns
        /// every dispensation for a crew id.
        /// </summary>
        public async Task<CrewDispensationDetail> GetDispensationDetailsById(string dispensationId, CancellationToken token)
        {
            return await Get<CrewDispensationDetail>(token, $"api/v1/CrewingAPI/GetDispensationDetailsById/{dispensationId}");
        }

        public async Task<List<CrewDispensationDetail>> GetCrewDispensationDetails(string crewId, CancellationToken token)
        {
            return await Get<List<CrewDispensationDetail>>(token, $"api/v1/CrewingAPI/GetCrewDispensationDetails/{crewId}");
        }

        public async Task<List<CRWMPDUnplannedBerthDetail>> GetMPDUnplannedBerthDetails(MPDPlanningCellSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CRWMPDUnplannedBerthDetail>, MPDPlanningCellSearchRequest>("api/v1/CrewingAPI/GetMPDUnplannedBerthDetails", request, token);
        }

        /// <summary>
        /// Returns the TBA slot list for one berth, keyed by the berth id in the path.
        /// </summary>
        public async Task<List<CreateTBASlotDetail>> GetTBASlotsByBerthId(string berthId, CancellationToken token)
        {
            return await Get<List<CreateTBASlotDetail>>(token, $"api/v1/CrewingAPI/GetTBASlotsByBerthId/{berthId}");
        }

        /// <summary>
        /// The year is an int, so it is formatted as a plain number in the last path segment after
        /// the vessel id.
        /// </summary>
        public async Task<List<CrewBudgetActualAccountSummary>> GetCrewBudgetActualAccountSummary(string vesselId, int year, CancellationToken token)
        {
            return await Get<List<CrewBudgetActualAccountSummary>>(token, $"api/v1/CrewingAPI/GetCrewBudgetActualAccountSummary/{vesselId}/{year}");
        }

        /// <summary>
        /// The second query-string method. isRemoveRejectedCandidates is formatted as "True" or
        /// "False" after reqId.
        /// </summary>
        public async Task<List<CrewRecruitmentDetails>> GetRequirementCrewDetailsById(string reqId, bool isRemoveRejectedCandidates, CancellationToken token)
        {
            return await Get<List<CrewRecruitmentDetails>>(token, $"api/v1/CrewingAPI/GetRequirementCrewDetailsById?reqId={reqId}&isRemoveRejectedCandidates={isRemoveRejectedCandidates}");
        }

        /// <summary>
        /// All default value rows go in one post, and the reply is a single bool for the batch.
        /// </summary>
        public async Task<bool> SaveRunOptimiserDefaultValueDetails(List<RunOptimiserDefaultValueDetail> defaultValueDetails, CancellationToken token)
        {
            return await PostAsJSon<bool, List<RunOptimiserDefaultValueDetail>>("api/v1/CrewingAPI/SaveRunOptimiserDefaultValueDetails", defaultValueDetails, token);
        }

        public async Task<bool> ReleasedCrewAcknowledgement(List<string> listOfReleasedCrew, CancellationToken token)
        {
            return await PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/ReleasedCrewAcknowledgement", listOfReleasedCrew, token);
        }

        /// <summary>
        /// Travel costs are looked up by the origin country id in the path. The matching save
        /// method posts the edited list back in one request.
        /// </summary>
        public async Task<List<CrewTravelCostDetail>> GetCrewTravelCostDetail(string fromCountryId, CancellationToken token)
        {
            return await Get<List<CrewTravelCostDetail>>(token, $"api/v1/CrewingAPI/GetCrewTravelCostDetail/{fromCountryId}");
        }

        public async Task<bool> SaveCrewTravelCostDetails(List<CrewTravelCostDetail> crewTravelDetails, CancellationToken token)
        {
            return await PostAsJSon<bool, List<CrewTravelCostDetail>>("api/v1/CrewingAPI/SaveCrewTravelCostDetails", crewTravelDetails, token);
        }

        /// <summary>
        /// A request object, not a bare crew id, is posted, so any extra filters it carries reach
        /// the endpoint too.
        /// </summary>
        public async Task<List<CrewCompatibilityDetail>> GetCompatibilityDetailsByCrewId(GetCompatibilityDetailsByCrewIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewCompatibilityDetail>, GetCompatibilityDetailsByCrewIdRequest>("api/v1/CrewingAPI/GetCompatibilityDetailsByCrewId", request, token);
        }

        /// <summary>
        /// The saved detail comes back as the same type that was sent. Callers should keep the
        /// returned instance rather than the argument.
        /// </summary>
        public async Task<CrewCompatibilityDetail> SaveCrwCompatibilityDetail(CrewCompatibilityDetail crewCompatibilityDetail, CancellationToken token)
        {
            return await PostAsJSon<CrewCompatibilityDetail, CrewCompatibilityDetail>("api/v1/CrewingAPI/SaveCrwCompatibilityDetail", crewCompatibilityDetail, token);
        }

        /// <summary>
        /// The three reassign methods share one shape: the target id goes in the path, the selected
        /// crew ids go in the body, and a list of per-action responses comes back.
        /// </summary>
        public async Task<List<CrewReassignActionResponse>> CrewReassignSFC(List<string> selectedCrewidList, string selectedSFCId, CancellationToken token)
        {
            return await PostAsJSon<List<CrewReassignActionResponse>, List<string>>($"api/v1/CrewingAPI/CrewReassignSFC/{selectedSFCId}", selectedCrewidList, token);
        }

        public async Task<List<CrewReassignActionResponse>> CrewReassignMobilisationCell(List<string> selectedCrewidList, string selectedMobilisationCellId, CancellationToken token)
        {
            return await PostAsJSon<List<CrewReassignActionResponse>, List<string>>($"api/v1/CrewingAPI/CrewReassignMobilisationCell/{selectedMobilisationCellId}", selectedCrewidList, token);
        }

        public async Task<List<CrewReassignActionResponse>> CrewReassignPlanningCell(List<string> selectedCrewidList, string selectedPlanningCellId, CancellationToken token)
        {
            return await PostAsJSon<List<CrewReassignActionResponse>, List<string>>($"api/v1/CrewingAPI/CrewReassignPlanningCell/{selectedPlanningCellId}", selectedCrewidList, token);
        }

        /// <summary>
        /// The header filter is posted as an object, and the matching payscale headers come back as
        /// a list.
        /// </summary>
        public async Task<List<PayscaleHeaderDetail>> GetPayScaleHeaders(PayscaleHeaderRequest payscaleHeaderRequest, CancellationToken token)
        {
            return await PostAsJSon<List<PayscaleHeaderDetail>, PayscaleHeaderRequest>("api/v1/CrewingAPI/GetPayScaleHeaders", payscaleHeaderRequest, token);
        }

        /// <summary>
        /// Posts the berth-wise request and returns the slot details the endpoint reports for
        /// deletion.
        /// </summary>
        public async Task<List<BerthWiseSlotDetailReponse>> GetSlotDetailForDelete(BerthWiseSlotDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<BerthWiseSlotDetailReponse>, BerthWiseSlotDetailRequest>("api/v1/CrewingAPI/GetSlotDetailForDelete", request, token);
        }

        public async Task<List<string>> GetWageGroupByPhaId(string payscaleHeaderId, CancellationToken token)
        {
            return await Get<List<string>>(token, $"api/v1/CrewingAPI/GetWageGroupByPhaId/{payscaleHeaderId}");
        }

        public async Task<bool> CheckIfSlotPresentForVessel(string vesselId, CancellationToken token)
        {
            return await Get<bool>(token, $"api/v1/CrewingAPI/CheckIfSlotPresentForVessel/{vesselId}");
        }

        /// <summary>
        /// Two path segments are used, the matched foreign key first and then eTX_id, in that
        /// order.
        /// </summary>
        public async Task<List<CBADocDetails>> GetCBADocsByFkID(string fkMatchedId, string eTX_id, CancellationToken token)
        {
            return await Get<List<CBADocDetails>>(token, $"api/v1/CrewingAPI/GetCBADocsByFkID/{fkMatchedId}/{eTX_id}");
        }

        /// <summary>
        /// The whole document detail is posted, and the result comes back wrapped in
        /// UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<CBADocDetails>> UpdateCBADoc(CBADocDetails cBADocDetails, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CBADocDetails>, CBADocDetails>("api/v1/CrewingAPI/UpdateCBADoc", cBADocDetails, token);
        }

        public async Task<bool> DeleteCrewFormalWarning(string formalWarningId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/CrewingAPI/DeleteCrewFormalWarning", formalWarningId, token);
        }

        /// <summary>
        /// Returns one availability record for the crew, while GetCrewAvailabilityHistory returns
        /// the full list for the same crew id.
        /// </summary>
        public async Task<CrewAvailabilityNotificationMain> GetCrewFirstAvailability(string crewId, CancellationToken token)
        {
            return await Get <CrewAvailabilityNotificationMain>(token, $"api/v1/CrewingAPI/GetCrewFirstAvailability/{crewId}");
        }

        public async Task<List<CrewAvailabilityNotificationMain>> GetCrewAvailabilityHistory(string crewId, CancellationToken token)
        {
            return await Get<List<CrewAvailabilityNotificationMain>>(token, $"api/v1/CrewingAPI/GetCrewAvailabilityHistory/{crewId}");
        }

        /// <summary>
        /// Returns the LOI history list for the berth named in the path.
        /// </summary>
        public async Task<List<CrewLOIDetail>> GetLOIHistoryDetailsByBerthId(string berthId, CancellationToken token)
        {
            return await Get<List<CrewLOIDetail>>(token, $"api/v1/CrewingAPI/GetLOIHistoryDetailsByBerthId/{berthId}");
        }
    }
}
