/*
 * Forwards crewing operations to a remote CrewingAPI over HTTP: approval lookups, berth summaries,
 * approval memos, service tracking, promotions, allotments, recruitment, appraisals, waivers and
 * crew header details. Each method builds a relative route and passes it to one of two inherited
 * helpers. Get handles reads whose inputs travel as path segments or a query string. PostAsJSon
 * serialises one request object as the JSON body and deserialises the reply into the declared
 * generic type. The methods hold no state of their own and do not call one another, so they can be
 * used in any order, and the caller's cancellation token is passed straight through to the helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using MemoDetail = EvraTo.Contracts.Custom.Crew.MemoDetail;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        /// <summary>
        /// POSTs the mapped approval type strings as the JSON body. The first type argument of
        /// PostAsJSon names the reply type and the second names the body type, and every POST in
        /// this class follows that order.
        /// </summary>
        public async Task<List<PlanningApprovalTypeLookup>> GetCrewPlanningPoolVesselApprovalTypes(List<string> mappedApprovalTypes, CancellationToken token)
        {
            return await PostAsJSon<List<PlanningApprovalTypeLookup>, List<string>>("api/v1/CrewingAPI/GetCrewPlanningPoolVesselApprovalTypes", mappedApprovalTypes, token, false);
        }

        /// <summary>
        /// Counterpart of the approval-type lookup, returning approval teams. Its route begins
        /// GetVesselPlanningPool rather than GetCrewPlanningPool, so renaming it to match the other
        /// would call a different endpoint.
        /// </summary>
        public async Task<List<PlanningApprovalTeamsLookup>> GetVesselPlanningPoolVesselApprovalTeams(List<string> mappedApprovalTeams, CancellationToken token)
        {
            return await PostAsJSon<List<PlanningApprovalTeamsLookup>, List<string>>("api/v1/CrewingAPI/GetVesselPlanningPoolVesselApprovalTeams", mappedApprovalTeams, token, false);
        }

        /// <summary>
        /// The whole search request object is sent as the body, so filter fields added to
        /// CrewLineupVesselPositionSearchRequest reach the server without changes here.
        /// </summary>
        public async Task<List<CrewLineupVesselPosition>> GetLineupVesselPositions(CrewLineupVesselPositionSearchRequest positionSearchRequest, CancellationToken token)
        {
            return await PostAsJSon<List<CrewLineupVesselPosition>, CrewLineupVesselPositionSearchRequest>("api/v1/CrewingAPI/GetLineupVesselPositions", positionSearchRequest, token, false);
        }

        /// <summary>
        /// Both identifiers become path segments in the order vessel then svl. string.Format writes
        /// a null argument as an empty string, which leaves an empty segment.
        /// </summary>
        public async Task<List<BerthSummaryDetail>> GetBerthSummaryDetails(string vesselId, string svlId, CancellationToken token)
        {
            return await Get<List<BerthSummaryDetail>>(token, string.Format("api/v1/CrewingAPI/GetBerthSummaryDetails/{0}/{1}", vesselId, svlId));
        }

        public async Task<BerthSummaryDetail> GetAdditionalBerthSummaryDetail(string svlId, CancellationToken token)
        {
            // The format string has only one placeholder, so the route carries svlId once;
            // string.Format ignores arguments beyond the placeholders it contains.
            return await Get<BerthSummaryDetail>(token, string.Format("api/v1/CrewingAPI/GetAdditionalBerthSummaryDetail/{0}", svlId, svlId));
        }

        /// <summary>
        /// Sends the permission check request and returns the server's response object; the client
        /// itself makes no permission decision.
        /// </summary>
        public async Task<CheckCrewApprovalPermissionResponse> CheckCrewApprovalPermissions(CheckCrewApprovalPermissionRequest request, CancellationToken token)
        {
            return await PostAsJSon<CheckCrewApprovalPermissionResponse, CheckCrewApprovalPermissionRequest>("api/v1/CrewingAPI/CheckCrewApprovalPermissions", request, token, false);
        }

        /// <summary>
        /// Paging follows the shared pattern. The criteria are wrapped in CorePagedRequest and the
        /// page of results comes back inside PagedResponse, so page position and size are carried
        /// by those wrappers rather than handled here.
        /// </summary>
        public async Task<PagedResponse<List<CrewApprovalsDetailsResponse>>> GetCrewApprovalDetails(CorePagedRequest<CrewApprovalsRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewApprovalsDetailsResponse>>, CorePagedRequest<CrewApprovalsRequest>>("api/v1/CrewingAPI/GetCrewApprovalDetails", request, token, false);
        }

        /// <summary>
        /// Although this only reads memos, it uses POST, so the structured CrewApprovalMemoRequest
        /// travels as a JSON body instead of as path segments.
        /// </summary>
        public async Task<List<CrewApprovalMemoDetail>> GetCrewApprovalMemoDetails(CrewApprovalMemoRequest memoRequest, CancellationToken token)
        {
            return await PostAsJSon<List<CrewApprovalMemoDetail>, CrewApprovalMemoRequest>("api/v1/CrewingAPI/GetCrewApprovalMemoDetails", memoRequest, token, false);
        }
        /// <summary>
        /// Saves the whole list in one request and returns the server's single bool, with no result
        /// for each item.
        /// </summary>
        public async Task<bool> SaveCrewApprovalMemoDetails(List<CrewApprovalMemoDetail> approvalMemoDetails, CancellationToken token)
        {
            return await PostAsJSon<bool, List<CrewApprovalMemoDetail>>("api/v1/CrewingAPI/SaveCrewApprovalMemoDetails", approvalMemoDetails, token, false);
        }

        /// <summary>
        /// Paged in the same way as GetCrewApprovalDetails. The parameter name speaks of change
        /// details, but the body is a CrewServiceTrackingDetailRequest wrapped for paging.
        /// </summary>
        public async Task<PagedResponse<List<CrewServiceTrackingDetail>>> GetCrewServiceTrackingDetails(CorePagedRequest<CrewServiceTrackingDetailRequest> crewServiceChangeDetailRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewServiceTrackingDetail>>, CorePagedRequest<CrewServiceTrackingDetailRequest>>("api/v1/CrewingAPI/GetCrewServiceTrackingDetails", crewServiceChangeDetailRequest, token, false);
        }

        /// <summary>
        /// The reply is an UpdateResponse holding a list of strings. The route text must stay
        /// exactly as written, spelling included, because it has to match the server action name.
        /// </summary>
        public async Task<UpdateResponse<List<string>>> UpdateCrewServiceAcknowdgeDetails(CrewServiceTrackingDetailsUpdateRequest crewServiceTrackingDetailsUpdateRequest, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<string>>, CrewServiceTrackingDetailsUpdateRequest>("api/v1/CrewingAPI/UpdateCrewServiceAcknowdgeDetails", crewServiceTrackingDetailsUpdateRequest, token, false);
        }

        /// <summary>
        /// Combines both input styles: cmpCellId is appended to the route and the planning cell
        /// list goes in the body. For example, cmpCellId "C1" gives the route
        /// "api/v1/CrewingAPI/GetNANManagerHeaderSummary/C1".
        /// </summary>
        public async Task<NANManagerHeaderSummary> GetNANManagerHeaderSummary(List<string> planningCells, string cmpCellId, CancellationToken token)
        {
            return await PostAsJSon<NANManagerHeaderSummary, List<string>>("api/v1/CrewingAPI/GetNANManagerHeaderSummary/" + cmpCellId, planningCells, token, false);
        }

        /// <summary>
        /// The vessel id and rank id fill two path segments in that order, so swapping the
        /// arguments would query a different pair.
        /// </summary>
        public async Task<List<CrewPoolDetails>> GetPlanningCellDetailsForVesselRank(string vesselId, string rankId, CancellationToken token)
        {
            return await Get<List<CrewPoolDetails>>(token, string.Format("api/v1/CrewingAPI/GetPlanningCellDetailsForVesselRank/{0}/{1}", vesselId, rankId));
        }

        public async Task<PagedResponse<List<CrewPromotionSearchResponse>>> SearchCrewPromotionPaged(CorePagedRequest<CrewPromotionSearchRequest> crewPromotionRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewPromotionSearchResponse>>, CorePagedRequest<CrewPromotionSearchRequest>>("api/v1/CrewingAPI/SearchCrewPromotionPaged", crewPromotionRequest, token, false);
        }

        /// <summary>
        /// The promotion id is posted as a bare JSON string body rather than placed in the route.
        /// </summary>
        public async Task<bool> CrewPromotionCancelled(string promotionId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/CrewingAPI/CrewPromotionCancelled", promotionId, token, false);
        }

        /// <summary>
        /// string.Format renders the bool through bool.ToString, so the segment reads "True" or
        /// "False". For example, promotion "P7" with true gives
        /// ".../GetCrewPromotionDetailsById/P7/True".
        /// </summary>
        public async Task<CrewPromotionDetails> GetCrewPromotionDetailsById(string promotionId, bool fetchIfActiveStatus, CancellationToken token)
        {
            return await Get<CrewPromotionDetails>(token, string.Format("api/v1/CrewingAPI/GetCrewPromotionDetailsById/{0}/{1}", promotionId, fetchIfActiveStatus));
        }

        /// <summary>
        /// The reply wraps a single string in UpdateResponse, unlike the plain bool replies of the
        /// memo saves.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveCrewPromotionDetails(CrewPromotionDetails promotionDetails, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, CrewPromotionDetails>("api/v1/CrewingAPI/SaveCrewPromotionDetails", promotionDetails, token, false);
        }

        /// <summary>
        /// The header id is appended to the route and the memo texts go in the body as a list of
        /// strings.
        /// </summary>
        public async Task<bool> SaveCrewPromotionMemoDetails(string promotionHeaderId, List<string> promotionMemo, CancellationToken token)
        {
            return await PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/SaveCrewPromotionMemoDetails/" + promotionHeaderId, promotionMemo, token, false);
        }

        public async Task<PagedResponse<List<CrewMOOffSignerDetailResponse>>> GetMOOffsignerDetailsByPoolId(CorePagedRequest<CrewMOOffSignerDetailRequest> crewMOOffSignerDetailRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewMOOffSignerDetailResponse>>, CorePagedRequest<CrewMOOffSignerDetailRequest>>("api/v1/CrewingAPI/GetMOOffsignerDetailsByPoolId", crewMOOffSignerDetailRequest, token, false);
        }

        /// <summary>
        /// The parameter is named assessmentDetails but holds the include/exclude request, which is
        /// posted whole.
        /// </summary>
        public async Task<bool> SaveCrewPromotionExcludeInclude(CrewPromotionExcludeIncludeRequest assessmentDetails, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewPromotionExcludeIncludeRequest>("api/v1/CrewingAPI/SaveCrewPromotionExcludeInclude", assessmentDetails, token, false);
        }

        /// <summary>
        /// The two id lists are packed into one IsLineupCrewsProcessedRequest because PostAsJSon
        /// takes a single body object.
        /// </summary>
        public async Task<bool> IsLineupCrewsProcessed(List<string> onSignerIds, List<string> offSignerIds, CancellationToken token)
        {
            // The properties are set by name, so listing off-signers before on-signers here has no
            // effect; each list goes to its own property.
            IsLineupCrewsProcessedRequest request = new IsLineupCrewsProcessedRequest
            {
                OffSignerIds = offSignerIds,
                OnSignerIds = onSignerIds
            };
            return await PostAsJSon<bool, IsLineupCrewsProcessedRequest>("api/v1/CrewingAPI/IsLineupCrewsProcessed", request, token, false);
        }

        /// <summary>
        /// The three separate ids are gathered into one request object for the same single-body
        /// reason, then posted.
        /// </summary>
        public async Task<CrewPromotionExpereinceDetails> GetCrewExpereinceDetailsForPromotion(string crewId, string crewRankId, string promotionRankId, CancellationToken token)
        {
            CrewExpereinceDetailsForPromotionRequest request = new CrewExpereinceDetailsForPromotionRequest
            {
                CrewId = crewId,
                CrewRankId = crewRankId,
                PromotionRankId = promotionRankId
            };
            return await PostAsJSon<CrewPromotionExpereinceDetails, CrewExpereinceDetailsForPromotionRequest>("api/v1/CrewingAPI/GetCrewExpereinceDetailsForPromotion", request, token, false);
        }

        /// <summary>
        /// MemoDetail resolves to the type in EvraTo.Contracts.Custom.Crew, as set by the alias in
        /// the usings.
        /// </summary>
        public async Task<List<MemoDetail>> GetCrewPromotionMemoDetailsByPromotionId(String promotionHeaderId, CancellationToken token)
        {
            return await Get<List<MemoDetail>>(token, string.Format("api/v1/CrewingAPI/GetCrewPromotionMemoDetailsByPromotionId/{0}", promotionHeaderId));
        }

        public async Task<List<CrewLineupMemoDetails>> GetCrewLineupMemoDetails(String lineupId, CancellationToken token)
        {
            return await Get<List<CrewLineupMemoDetails>>(token, string.Format("api/v1/CrewingAPI/GetCrewLineupMemoDetails/{0}", lineupId));
        }

        public async Task<bool> SaveCrewLineupMemoDetails(List<CrewLineupMemoDetails> lineupMemoDetails, CancellationToken token)
        {
            return await PostAsJSon<bool, List<CrewLineupMemoDetails>>("api/v1/CrewingAPI/SaveCrewLineupMemoDetails", lineupMemoDetails, token, false);
        }

        /// <summary>
        /// Approval is sent as a GET with the allotment id in the path, so a read-style verb
        /// carries this state change to the server.
        /// </summary>
        public async Task<bool> ApproveCrewAllotment(string allotmentId, CancellationToken token)
        {
            return await Get<bool>(token, string.Format("api/v1/CrewingAPI/ApproveCrewAllotment/{0}", allotmentId));
        }

        /// <summary>
        /// The reject reason is an int placed in the second path segment. For example, allotment
        /// "A5" with reason 3 gives ".../RejectCrewAllotment/A5/3".
        /// </summary>
        public async Task<bool> RejectCrewAllotment(string allotmentId, int rejectReason, CancellationToken token)
        {
            return await Get<bool>(token, string.Format("api/v1/CrewingAPI/RejectCrewAllotment/{0}/{1}", allotmentId, rejectReason));
        }
        /// <summary>
        /// Returns only the number of pending allotments for the mobilisation cell. The next method
        /// returns the rows themselves for the same cell id.
        /// </summary>
        public async Task<int> GetMOPendingApprovalsAllotmentsCount(string mobilisationCellId, CancellationToken token)
        {
            return await Get<int>(token, string.Format("api/v1/CrewingAPI/GetMOPendingApprovalsAllotmentsCount/{0}", mobilisationCellId));
        }
        public async Task<List<CrewMOPendingApprovalAllotmentResponse>> GetMOPendingApprovalsAllotmentsDetails(string mobilisationCellId, CancellationToken token)
        {
            return await Get<List<CrewMOPendingApprovalAllotmentResponse>>(token, string.Format("api/v1/CrewingAPI/GetMOPendingApprovalsAllotmentsDetails/{0}", mobilisationCellId));
        }

        public async Task<bool> SaveCrewMemoDetails(List<SaveCrewMemoDetailsRequest> saveMemoDetailsRequest, CancellationToken token)
        {
            return await PostAsJSon<bool, List<SaveCrewMemoDetailsRequest>>("api/v1/CrewingAPI/SaveCrewMemoDetails", saveMemoDetailsRequest, token, false);
        }

        /// <summary>
        /// memoType is formatted as a decimal number in the second path segment, after fkMatchId.
        /// </summary>
        public async Task<List<MemoDetail>> GetMemoDetailsById(string fkMatchId, int memoType, CancellationToken token)
        {
            return await Get<List<MemoDetail>>(token, string.Format("api/v1/CrewingAPI/GetMemoDetailsById/{0}/{1}", fkMatchId, memoType));
        }

        public async Task<RecruitmentRequestHeaderSummary> GetRecruitmentRequestHeaderSummary(CrewRequirementSearchRequest searchRequest, CancellationToken token)
        {
            return await PostAsJSon<RecruitmentRequestHeaderSummary, CrewRequirementSearchRequest>("api/v1/CrewingAPI/GetRecruitmentRequestHeaderSummary", searchRequest, token, false);
        }

        public async Task<bool> SaveCrewRecruitmentDetails(SaveCrewRecruitmentRequest recruitmentRequest, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveCrewRecruitmentRequest>("api/v1/CrewingAPI/SaveCrewRecruitmentDetails", recruitmentRequest, token, false);
        }

        public async Task<bool> AssaignUserAsCrewRecruiter(List<string> crewIds, CancellationToken token)
        {
            return await PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/AssaignUserAsCrewRecruiter", crewIds, token, false);
        }

        public async Task<CrewAppraisalsCount> GetCrewAppraisalsCountByMobillisation(string mobId, CancellationToken token)
        {
            return await Get<CrewAppraisalsCount>(token, string.Format("api/v1/CrewingAPI/GetCrewAppraisalsCountByMobillisation/{0}", mobId));
        }

        /// <summary>
        /// The enum is cast to int before formatting, so the path carries its numeric value.
        /// Without the cast, string.Format would insert the member name instead.
        /// </summary>
        public async Task<List<CrewAppraisalMissingDetail>> GetCrewAppraisalDetailsByMobilisation(string mobId, CrewAppraisalMissingType appType, CancellationToken token)
        {
            return await Get<List<CrewAppraisalMissingDetail>>(token, string.Format("api/v1/CrewingAPI/GetCrewAppraisalDetailsByMobilisation/{0}/{1}", mobId, (int)appType));
        }

        public async Task<CrewLineupMemoHeaderDetail> GetLineupMemoHeaderById(string lineupId, CancellationToken token)
        {
            return await Get<CrewLineupMemoHeaderDetail>(token, string.Format("api/v1/CrewingAPI/GetLineupMemoHeaderById/{0}", lineupId));
        }

        /// <summary>
        /// Takes the non-generic PagedRequest, so only paging data and no typed criteria are sent.
        /// </summary>
        public async Task<PagedResponse<List<CrewWorkingList>>> GetCrewStandardWorkingListPaged(PagedRequest pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewWorkingList>>, PagedRequest>("api/v1/CrewingAPI/GetCrewStandardWorkingListPaged", pageRequest, token, false);
        }

        public async Task<bool> IsCrewRegisteredMobileUser(string crewId, CancellationToken token)
        {
            return await Get<bool>(token, string.Format("api/v1/CrewingAPI/IsCrewRegisteredMobileUser/{0}", crewId));
        }

        public async Task<List<string>> GetCrewRegisteredMobileUserIds(CrewRegisteredMobileUserRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<string>, CrewRegisteredMobileUserRequest>("api/v1/CrewingAPI/GetCrewRegisteredMobileUserIds", request, token, false);
        }

        public async Task<List<CrewDetailsForLineupResponse>> GetCrewDetailsForLineup(string vesselId, string lineupId, CancellationToken token)
        {
            return await Get<List<CrewDetailsForLineupResponse>>(token, string.Format("api/v1/CrewingAPI/GetCrewDetailsForLineup/{0}/{1}", vesselId, lineupId));
        }

        public async Task<CrewRecruitmentTrackingDetails> GetRecruitmentTrackingDetailsById(string trackingId, string crewId, CancellationToken token)
        {
            // Unlike the other GETs, this one puts the ids in a query string. For example,
            // trackingId "T1" and crewId "C2" give "...?trackingId=T1&crewId=C2".
            return await Get<CrewRecruitmentTrackingDetails>(token, string.Format("api/v1/CrewingAPI/GetRecruitmentTrackingDetailsById?trackingId={0}&crewId={1}", trackingId, crewId));
        }

        public async Task<RecruitmentMemoHeaderDetails> GetRecruitmentRequestMemoHeaderDetails(string reqId, CancellationToken token)
        {
            return await Get<RecruitmentMemoHeaderDetails>(token, string.Format("api/v1/CrewingAPI/GetRecruitmentRequestMemoHeaderDetails/{0}", reqId));
        }

        /// <summary>
        /// The bool segment is rendered as "True" or "False", as in GetCrewPromotionDetailsById.
        /// </summary>
        public async Task<List<LinkedRRDetailForCrewResponse>> GetLinkedRRListByCrewId(string crewId, bool isRemoveRejectedCandidates, CancellationToken token)
        {
            return await Get<List<LinkedRRDetailForCrewResponse>>(token, string.Format("api/v1/CrewingAPI/GetLinkedRRListByCrewId/{0}/{1}", crewId, isRemoveRejectedCandidates));
        }

        public async Task<List<CrewServiceRecord>> GetCrewServiceRecordsById(String setId, CancellationToken token)
        {
            return await Get<List<CrewServiceRecord>>(token, string.Format("api/v1/CrewingAPI/GetCrewServiceRecordsById/{0}", setId));
        }

        public async Task<List<CrewDispensationDetail>> GetCrewDispensationDetailsForCrewSummary(string crewId, CancellationToken token)
        {
            return await Get<List<CrewDispensationDetail>>(token, string.Format("api/v1/CrewingAPI/GetCrewDispensationDetailsForCrewSummary/{0}", crewId));
        }

        /// <summary>
        /// With a string id argument, this overload sends a GET to the v1 route and returns plain
        /// Lookup items.
        /// </summary>
        public async Task<List<Lookup>> GetCrewWaiverTypes(string waiverTypeId, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, string.Format("api/v1/CrewingAPI/GetCrewWaiverTypes/{0}", waiverTypeId));
        }

        /// <summary>
        /// This overload posts the request to the v2 route and returns CrewWaiverTypeDetails. The
        /// compiler chooses between the two overloads by argument type.
        /// </summary>
        public async Task<List<CrewWaiverTypeDetails>> GetCrewWaiverTypes(CrewWaiverTypeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewWaiverTypeDetails>, CrewWaiverTypeRequest>("api/v2/CrewingAPI/GetCrewWaiverTypes", request, token, false);
        }

        /// <summary>
        /// Declared as int? so the reply can deserialise to null, which callers can tell apart from
        /// a count of zero.
        /// </summary>
        public async Task<int?> GetCrewActiveWaiverCount(string crewId, CancellationToken token)
        {
            return await Get<int?>(token, string.Format("api/v1/CrewingAPI/GetCrewActiveWaiverCount/{0}", crewId));
        }

        public async Task<List<CrewProcessedExperiences>> GetCrewProcessedExperience(string crewId, List<ProcessedExperienceTypes> experienceType, CancellationToken token)
        {
            // A null or empty experience list is sent as a null body. Otherwise each enum value
            // becomes its member name through ToString; for example, a list holding one member
            // yields a one-element list containing that member's name.
            List<string> expTypes = experienceType != null && experienceType.Any() ? experienceType.Select(x => x.ToString()).ToList() : null;
            // crewId is appended to the route while expTypes forms the body.
            return await PostAsJSon<List<CrewProcessedExperiences>, List<string>>("api/v1/CrewingAPI/GetCrewProcessedExperience/" + crewId, expTypes, token, false);
        }

        public async Task<UpdateResponse<string>> AddEditRecruitmentTrackingDetails(RecruitmentTrackingSaveRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, RecruitmentTrackingSaveRequest>("api/v1/CrewingAPI/AddEditRecruitmentTrackingDetails", request, token, false);
        }

        /// <summary>
        /// Deletes all the given ids in one call and returns a single bool for the whole batch.
        /// </summary>
        public async Task<bool> DeleteRecruitmentTrackingDetails(List<string> recruitmentTrackingIds, CancellationToken token)
        {
            return await PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/DeleteRecruitmentTrackingDetails", recruitmentTrackingIds, token, false);
        }

        /// <summary>
        /// The crew id goes in the route and the rank ids go in the body.
        /// </summary>
        public async Task<List<LinkedRRDetailForCrewResponse>> GetRecruitmentBerthByCrewId(string crewId, List<String> rankIds, CancellationToken token)
        {
            return await PostAsJSon<List<LinkedRRDetailForCrewResponse>, List<String>>("api/v1/CrewingAPI/GetRecruitmentBerthByCrewId/" + crewId, rankIds, token, false);
        }

        /// <summary>
        /// Asks whether the optimiser result may be published; this call does not publish anything.
        /// </summary>
        public async Task<bool> CanPublishOptimiser(PublishOptimiserResultRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, PublishOptimiserResultRequest>("api/v1/CrewingAPI/CanPublishOptimiser", request, token, false);
        }

        /// <summary>
        /// Reads by crew id through a single path segment. The response type name is spelled
        /// "Detaisl" and must be kept as it is, because it names the actual class.
        /// </summary>
        public async Task<CrewPersonalHeaderDetaislResponse> GetCrewPersonalHeaderDetails(string crewId, CancellationToken token)
        {
            return await Get<CrewPersonalHeaderDetaislResponse>(token, string.Format("api/v1/CrewingAPI/GetCrewPersonalHeaderDetails/{0}", crewId));
        }
    }
}
