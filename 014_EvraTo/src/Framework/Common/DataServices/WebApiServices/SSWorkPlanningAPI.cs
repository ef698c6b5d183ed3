/*
 * Wraps the remote work-planning endpoints in typed async methods, one per route, each building a
 * relative path and passing it to the Get or PostAsJSon helper inherited from WebApiService.
 * Methods that take only identifiers use Get and carry those identifiers in the query string.
 * Methods that take a request object post it as JSON and read the reply as the declared result
 * type. Every method wraps its call in a try/catch that turns any exception into null, or into
 * false for the one bool-returning call, so callers must test the result instead of catching.
 * Fields here are readonly and set at most once, in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.WorkPlanning;
using EvraTo.Framework.Common.Services;
using MappedSafetyPrecautionRequest = EvraTo.Contracts.Custom.PlannedMaintenance.MappedSafetyPrecautionRequest;
using MappedSafetyPrecautionResponse = EvraTo.Contracts.Custom.PlannedMaintenance.MappedSafetyPrecautionResponse;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Exposes one public method per server route and implements ISSWorkPlanningAPI. The methods
    /// are independent of each other, so they can be called in any order and concurrently as far as
    /// this class is concerned.
    /// </summary>
    public class SSWorkPlanningAPI : WebApiService, ISSWorkPlanningAPI
    {
        /// <summary>
        /// Filled from the WebApiAuthenticationServerUrl app setting by the two-argument
        /// constructor only. After the parameterless constructor it stays null.
        /// </summary>
        private readonly string _authenticationUrl;
        /// <summary>
        /// Lets subclasses reach the view-model service. The getter has no logic and simply returns
        /// the readonly backing field declared below.
        /// </summary>
        protected IViewModelService VMService
        {
            get
            {
                return _vMService;
            }
        }
        /// <summary>
        /// The logger, the security service, the SS.MarineAPI app setting and the flag true all go
        /// to the WebApiService constructor. ConfigurationManager.AppSettings yields null for a
        /// missing key, so an absent setting reaches the base class as null rather than failing
        /// here.
        /// </summary>
        public SSWorkPlanningAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];

        }

        /// <summary>
        /// Runs the base class's parameterless constructor implicitly and assigns nothing in this
        /// class, so no configuration value is read on this path.
        /// </summary>
        public SSWorkPlanningAPI() { }
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;

        
        /// <summary>
        /// Posts the checklist request to the version-4 route. Each method hard-codes its own
        /// version segment (V1 to V6 across this class) in its path literal, so changing a route's
        /// version means editing that literal.
        /// </summary>
        public async Task<List<WorkPlanningChecklistResponse>> GetWorkPlanningChecklist(WorkPlanningChecklistRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V4/WorkPlanning/GetWorkPlanningChecklist";
                // PostAsJSon takes the path first and the token last. Its first type argument is
                // the expected reply type and its second is the body type.
                return await PostAsJSon<List<WorkPlanningChecklistResponse>, WorkPlanningChecklistRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // The exception is neither logged nor rethrown here, so a failure of any kind
                // reaches the caller only as null. That includes an OperationCanceledException if
                // the token's cancellation surfaces as one.
                return null;
            }
        }
        /// <summary>
        /// The detail object is posted as the request body. The reply is UpdateResponse wrapping
        /// the same WorkPlanningDetailResponse type that was sent.
        /// </summary>
        public async Task<UpdateResponse<WorkPlanningDetailResponse>> SaveWorkPlanningDetail(WorkPlanningDetailResponse request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V2/WorkPlanning/SaveWorkPlanningDetail";
                return await PostAsJSon<UpdateResponse<WorkPlanningDetailResponse>, WorkPlanningDetailResponse>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<WorkPlanningTaskBreakdownResponse>> GetWorkPlanningTaskBreakdown(string vesselId, string workPlanningId, CancellationToken token)
        {
            try
            {
                // The identifiers are interpolated into the query string exactly as passed. For
                // example, vesselId "V1" and workPlanningId "W9" give the path ending
                // ?vesselId=V1&workPlanningId=W9.
                var uri = $"api/V1/WorkPlanning/GetWorkPlanningTaskBreakdown?vesselId={vesselId}&workPlanningId={workPlanningId}";
                // Get takes the token first and the path second, the reverse of PostAsJSon's order
                // above. Swapping them when copying a method between the two styles will not
                // compile, because the types differ.
                return await Get<List<WorkPlanningTaskBreakdownResponse>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<WorkPlanningCrewListResponse>> GetWorkPlanningCrewlistAndOtherAttendees(string vesselId, string workPlanningId, CancellationToken token)
        {
            try
            {
                // This crew-list route is version 3, unlike the version-1 task breakdown route
                // above, even though both take the same two query parameters.
                var uri = $"api/V3/WorkPlanning/GetWorkPlanningCrewlistAndOtherAttendees?vesselId={vesselId}&workPlanningId={workPlanningId}";
                return await Get<List<WorkPlanningCrewListResponse>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// This returns the same WorkPlanningDetailResponse type as GetWorkPlanningDetailForCopy
        /// and as SaveWorkPlanningDetail's body. An object fetched here can therefore be passed
        /// straight back to the save call.
        /// </summary>
        public async Task<WorkPlanningDetailResponse> GetWorkPlanningDetail(string vesselId, string workPlanningId, CancellationToken token)
        {
            try
            {
                var uri = $"api/V2/WorkPlanning/GetWorkPlanningDetail?vesselId={vesselId}&workPlanningId={workPlanningId}";
                return await Get<WorkPlanningDetailResponse>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// The same WorkPlanningRequest type is posted here, to GetWorkPlannedList and to
        /// GetMyPlannedWorkOrders. Only the route decides which operation the server performs.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateWorkPlanningStatusForKanban(WorkPlanningRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/UpdateWorkPlanningStatusForKanban";
                return await PostAsJSon<UpdateResponse<bool>, WorkPlanningRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// This is the only method in the class whose reply is wrapped in PagedResponse.
        /// GetMyPlannedWorkOrders posts the same request type but gets back a plain list.
        /// </summary>
        public async Task<PagedResponse<List<WorkPlannedDetailResponse>>> GetWorkPlannedList(WorkPlanningRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V6/WorkPlanning/GetWorkPlannedList";
                return await PostAsJSon<PagedResponse<List<WorkPlannedDetailResponse>>, WorkPlanningRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<bool> AuthenticateCrewLoginPin(AuthenticateCrewLoginPinRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V2/WorkPlanning/AuthenticateCrewLoginPin";
                // The server's reply is read directly as a bool.
                return await PostAsJSon<bool, AuthenticateCrewLoginPinRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // A failed call returns false, the same value as a rejected pin, so a caller
                // cannot tell the two outcomes apart from the result alone.
                return false;
            }
        }
        /// <summary>
        /// The body is a WorkPlanningCrewListResponse, the element type returned by
        /// GetWorkPlanningCrewlistAndOtherAttendees, so an entry from that list can be sent back
        /// here to acknowledge it.
        /// </summary>
        public async Task<UpdateResponse<WorkPlanningCrewListResponse>> AcknowledgeCrewDetails(WorkPlanningCrewListResponse request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/AcknowledgeCrewDetails";
                return await PostAsJSon<UpdateResponse<WorkPlanningCrewListResponse>, WorkPlanningCrewListResponse>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<WorkPlanningDashboardResponse>> GetWorkPlanningDashboardDetails(WorkPlanningDashboardRequest request, CancellationToken token)
        {
            try
            {
                // Posts the dashboard request to the version-4 route and returns the list as read
                // from the reply. Failure gives null, which is distinct from an empty list.
                var uri = $"api/V4/WorkPlanning/GetWorkPlanningDashboardDetails";
                return await PostAsJSon<List<WorkPlanningDashboardResponse>, WorkPlanningDashboardRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<WorkPlannedDetailResponse>> GetMyPlannedWorkOrders(WorkPlanningRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V2/WorkPlanning/GetMyPlannedWorkOrders";
                return await PostAsJSon<List<WorkPlannedDetailResponse>, WorkPlanningRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Takes no identifiers, so the path has no query string. The same list is requested on
        /// every call, and nothing is cached here.
        /// </summary>
        public async Task<List<WorkPlanningLocationDetail>> GetWorkPlanningLocations(CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/GetWorkPlanningLocations";
                return await Get<List<WorkPlanningLocationDetail>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<WorkPlanningCurrentUserDetail> GetWorkPlanningCurrentUserDetails(string vesselId, CancellationToken token)
        {
            try
            {
                // Only the vessel goes in the query string. For example, vesselId "V1" gives the
                // path ending ?vesselId=V1.
                var uri = $"api/V2/WorkPlanning/GetWorkPlanningCurrentUserDetails?vesselId={vesselId}";
                return await Get<WorkPlanningCurrentUserDetail>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }

        }
        /// <summary>
        /// The reply wraps the request's own type. This route is separate from
        /// UpdateWorkPlanningStatusForKanban, which takes a WorkPlanningRequest and yields
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<UpdateWorkPlanningStatusRequest>> UpdateWorkPlanningStatus(UpdateWorkPlanningStatusRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V2/WorkPlanning/UpdateWorkPlanningStatus";
                return await PostAsJSon<UpdateResponse<UpdateWorkPlanningStatusRequest>, UpdateWorkPlanningStatusRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }

        }
        public async Task<List<WorkPlanningAuditLogResponse>> GetWorkPlanningAuditLog(WorkPlanningAuditLogRequest request, CancellationToken token)
        {
            try
            {
                // The audit-log filter travels in the posted body rather than the query string,
                // unlike the identifier-only reads in this class.
                var uri = $"api/V1/WorkPlanning/GetWorkPlanningAuditLog";
                return await PostAsJSon<List<WorkPlanningAuditLogResponse>, WorkPlanningAuditLogRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<WorkPlanningHeaderDetailResponse> GetWorkPlanningHeaderDetail(string vesselId, string workPlanningId, CancellationToken token)
        {
            try
            {
                // Header detail is fetched from its own version-1 route with the same two query
                // parameters as GetWorkPlanningDetail, whose route is version 2.
                var uri = $"api/V1/WorkPlanning/GetWorkPlanningHeaderDetail?vesselId={vesselId}&workPlanningId={workPlanningId}";
                return await Get<WorkPlanningHeaderDetailResponse>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// This is one of four linked-record reads with the same shape (Jsa, Moc, Hse and EPermit).
        /// Each takes the vessel and work-planning identifiers and returns a list of its own
        /// response type.
        /// </summary>
        public async Task<List<LinkedWorkPlanningJsaResponse>> GetLinkedWorkPlanningJsa(string vesselId, string workPlanningId, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/GetLinkedWorkPlanningJsa?vesselId={vesselId}&workPlanningId={workPlanningId}";
                return await Get<List<LinkedWorkPlanningJsaResponse>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<LinkedWorkPlanningMocResponse>> GetLinkedWorkPlanningMoc(string vesselId, string workPlanningId, CancellationToken token)
        {
            try
            {
                // Same query pattern as GetLinkedWorkPlanningJsa. Only the route name and the
                // element type change.
                var uri = $"api/V1/WorkPlanning/GetLinkedWorkPlanningMoc?vesselId={vesselId}&workPlanningId={workPlanningId}";
                return await Get<List<LinkedWorkPlanningMocResponse>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<LinkedWorkPlanningHseResponse>> GetLinkedWorkPlanningHse(string vesselId, string workPlanningId, CancellationToken token)
        {
            try
            {
                // Same query pattern as the other linked reads. Failure yields null, not an empty
                // list.
                var uri = $"api/V1/WorkPlanning/GetLinkedWorkPlanningHse?vesselId={vesselId}&workPlanningId={workPlanningId}";
                return await Get<List<LinkedWorkPlanningHseResponse>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<UpdateResponse<bool>> SaveWorkPlanningMappingDetail(WorkPlanningMappingDetailRequest request, CancellationToken token)
        {
            try
            {
                // The mapping detail is posted as the body. The reply carries a bool inside
                // UpdateResponse rather than echoing the request.
                var uri = $"api/V1/WorkPlanning/SaveWorkPlanningMappingDetail";
                return await PostAsJSon<UpdateResponse<bool>, WorkPlanningMappingDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<string> GetWorkPlanningNextStatus(WorkPlanningNextStatusRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/GetWorkPlanningNextStatus";
                // The reply is read as a string. A null result can therefore mean either a failed
                // call or a null value read from the reply.
                return await PostAsJSon<string, WorkPlanningNextStatusRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// This is one of the job lifecycle calls (start, complete, stop, reject, on hold, reopen,
        /// cancel). Each posts its own request type to its own version-1 route and returns
        /// UpdateResponse&lt;bool&gt;. This class enforces no order among them.
        /// </summary>
        public async Task<UpdateResponse<bool>> StartWorkPlanningJob(StartWorkPlanningJobRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/StartWorkPlanningJob";
                return await PostAsJSon<UpdateResponse<bool>, StartWorkPlanningJobRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<UpdateResponse<bool>> CompleteWorkPlanningJob(CompleteWorkPlanningJobRequest request, CancellationToken token)
        {
            try
            {
                // Posts the completion request. As with the other lifecycle calls, nothing here
                // checks that the job was started first.
                var uri = $"api/V1/WorkPlanning/CompleteWorkPlanningJob";
                return await PostAsJSon<UpdateResponse<bool>, CompleteWorkPlanningJobRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> StopWorkPlanningJob(StopWorkPlanningJobRequest request, CancellationToken token)
        {
            try
            {
                // Stop uses its own request type, so its body is independent of the start and
                // complete requests.
                var uri = $"api/V1/WorkPlanning/StopWorkPlanningJob";
                return await PostAsJSon<UpdateResponse<bool>, StopWorkPlanningJobRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> RejectWorkPlanningJob(RejectWorkPlanningJobRequest request, CancellationToken token)
        {
            try
            {
                // The rejection request goes to its own route. The class applies no state check
                // before sending it.
                var uri = $"api/V1/WorkPlanning/RejectWorkPlanningJob";
                return await PostAsJSon<UpdateResponse<bool>, RejectWorkPlanningJobRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> SetWorkPlanningJobOnHold(WorkPlanningJobOnHoldRequest request, CancellationToken token)
        {
            try
            {
                // The on-hold request type does not follow the other lifecycle calls' naming
                // pattern, but it is handled the same way: posted as the body, with
                // UpdateResponse<bool> as the reply.
                var uri = $"api/V1/WorkPlanning/SetWorkPlanningJobOnHold";
                return await PostAsJSon<UpdateResponse<bool>, WorkPlanningJobOnHoldRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> ReopenWorkPlanningJob(ReopenWorkPlanningJobRequest request, CancellationToken token)
        {
            try
            {
                // Reopen is posted like the other lifecycle calls. A null result means the call
                // failed before any reply was read.
                var uri = $"api/V1/WorkPlanning/ReopenWorkPlanningJob";
                return await PostAsJSon<UpdateResponse<bool>, ReopenWorkPlanningJobRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<LinkedWorkPlanningEPermitResponse>> GetLinkedWorkPlanningEPermit(string vesselId, string workPlanningId, CancellationToken token)
        {
            try
            {
                // The fourth linked-record read, with the same two query parameters and null on
                // failure.
                var uri = $"api/V1/WorkPlanning/GetLinkedWorkPlanningEPermit?vesselId={vesselId}&workPlanningId={workPlanningId}";
                return await Get<List<LinkedWorkPlanningEPermitResponse>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<WorkPlanningTrackerDetailResponse> GetWorkPlanningTrackerData(string vesselId, string workPlanningId, CancellationToken token)
        {
            try
            {
                // The tracker route is version 3. Its reply is a single tracker detail object, not
                // a list.
                var uri = $"api/V3/WorkPlanning/GetWorkPlanningTrackerData?vesselId={vesselId}&workPlanningId={workPlanningId}";
                return await Get<WorkPlanningTrackerDetailResponse>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<SimultaneousJobDetailResponse>> GetWorkPlanningSimultaneousJobs(WorkPlanningSimultaneousJobRequest request, CancellationToken token)
        {
            try
            {
                // The simultaneous-jobs query is posted as a body to the version-3 route, and the
                // reply is read as a list.
                var uri = $"api/V3/WorkPlanning/GetWorkPlanningSimultaneousJobs";
                return await PostAsJSon<List<SimultaneousJobDetailResponse>, WorkPlanningSimultaneousJobRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<string> CheckEpermitApplicableOnVessel(string vesselId, string epermitVlkId, CancellationToken token)
        {
            try
            {
                // The second query key is epermitVlkId, matching the parameter name. The result is
                // a raw string, and null also covers failure.
                var uri = $"api/V1/WorkPlanning/CheckEpermitApplicableOnVessel?vesselId={vesselId}&epermitVlkId={epermitVlkId}";
                return await Get<string>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<WorkPlanningDetailResponse> GetWorkPlanningDetailForCopy(string vesselId, string workPlanningId, CancellationToken token)
        {
            try
            {
                // This route differs from GetWorkPlanningDetail but yields the same type, so the
                // result can be passed to SaveWorkPlanningDetail.
                var uri = $"api/V1/WorkPlanning/GetWorkPlanningDetailForCopy?vesselId={vesselId}&workPlanningId={workPlanningId}";
                return await Get<WorkPlanningDetailResponse>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> ChangePerformingAuthority(ChangePerformingAuthorityRequest request, CancellationToken token)
        {
            try
            {
                // The performing-authority change is posted as its own request type. The reply
                // carries a bool inside UpdateResponse.
                var uri = $"api/V1/WorkPlanning/ChangePerformingAuthority";
                return await PostAsJSon<UpdateResponse<bool>, ChangePerformingAuthorityRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<WorkPlanningStatusTrackerStepDetailResponse>> GetWorkPlanningStatusTrackerStepDetail(WorkPlanningStatusTrackerStepDetailRequest request, CancellationToken token)
        {
            try
            {
                // Step details for the status tracker come from the posted request, not from the
                // query string.
                var uri = $"api/V1/WorkPlanning/GetWorkPlanningStatusTrackerStepDetail";
                return await PostAsJSon<List<WorkPlanningStatusTrackerStepDetailResponse>, WorkPlanningStatusTrackerStepDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// MappedSafetyPrecautionRequest and its response are bound by the using aliases at the top
        /// to the PlannedMaintenance contract types. This keeps those names from resolving to a
        /// same-named type in another imported namespace.
        /// </summary>
        public async Task<List<MappedSafetyPrecautionResponse>> GetMappedSafetyPrecaution(MappedSafetyPrecautionRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/GetMappedSafetyPrecaution";
                return await PostAsJSon<List<MappedSafetyPrecautionResponse>, MappedSafetyPrecautionRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// The save call posts the same aliased request type that the read above posts. Only the
        /// route and the UpdateResponse&lt;bool&gt; reply differ.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveMappedSafetyPrecaution(MappedSafetyPrecautionRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/SaveMappedSafetyPrecaution";
                return await PostAsJSon<UpdateResponse<bool>, MappedSafetyPrecautionRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> SaveWorkPlanningReviewDetail(SaveWorkPlanningReviewDetailRequest request, CancellationToken token)
        {
            try
            {
                // The review detail is posted as the body to its own version-1 route.
                var uri = $"api/V1/WorkPlanning/SaveWorkPlanningReviewDetail";
                return await PostAsJSon<UpdateResponse<bool>, SaveWorkPlanningReviewDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> SaveCOWAwaitingAreaAuthorityApprovalDetail(COWAwaitingAreaAuthorityApprovalRequest request, CancellationToken token)
        {
            try
            {
                // Posts the awaiting-approval detail, with the same UpdateResponse<bool> reply
                // shape as the lifecycle calls.
                var uri = $"api/V1/WorkPlanning/SaveCOWAwaitingAreaAuthorityApprovalDetail";
                return await PostAsJSon<UpdateResponse<bool>, COWAwaitingAreaAuthorityApprovalRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<UpdateResponse<bool>> CancelWorkPlanningJob(CancelWorkPlanningJobRequest request, CancellationToken token)
        {
            try
            {
                // Cancel belongs to the lifecycle group above and follows the same post-and-bool
                // pattern.
                var uri = $"api/V1/WorkPlanning/CancelWorkPlanningJob";
                return await PostAsJSon<UpdateResponse<bool>, CancelWorkPlanningJobRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<string>> GetCOWControlRights(string ppwId, CancellationToken token)
        {
            try
            {
                // ppwId is the only query parameter. The reply is read as a list of strings.
                var uri = $"api/V1/WorkPlanning/GetCOWControlRights?ppwId={ppwId}";
                return await Get<List<string>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<COWStatusTrackerPossibleActionDetailResponse>> GetCOWStatusTrackerPossibleActionDetail(COWStatusTrackerPossibleActionDetailRequest request, CancellationToken token)
        {
            try
            {
                // Possible actions are requested with a posted body, and the reply is read as a
                // list.
                var uri = $"api/V1/WorkPlanning/GetCOWStatusTrackerPossibleActionDetail";
                return await PostAsJSon<List<COWStatusTrackerPossibleActionDetailResponse>, COWStatusTrackerPossibleActionDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<AuthorityCrewResponse>> GetAuthorityCrew(string vesId, CancellationToken token)
        {
            try
            {
                // This query key is vesId, not vesselId as in the other routes. Any rename must
                // keep each literal matching what its route expects.
                var uri = $"api/V1/WorkPlanning/GetAuthorityCrew?vesId={vesId}";
                return await Get<List<AuthorityCrewResponse>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<CertifiedCrewListResponse>> GetCertifiedCrewList(CertifiedCrewListRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/GetCertifiedCrewList";
                // GetMappedAuthorityCrewList posts the same request type and reads the same
                // response type. The two calls differ only in their route.
                return await PostAsJSon<List<CertifiedCrewListResponse>, CertifiedCrewListRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<UpdateResponse<SaveCrewAuthorityRequest>> SaveCrewAuthorityMapping(SaveCrewAuthorityRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/SaveCrewAuthorityMapping";
                // The reply wraps the request's own type. DeleteCrewAuthorityMapping, the matching
                // removal call, replies with a bool instead.
                return await PostAsJSon<UpdateResponse<SaveCrewAuthorityRequest>, SaveCrewAuthorityRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<CertifiedCrewListResponse>> GetMappedAuthorityCrewList(CertifiedCrewListRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/GetMappedAuthorityCrewList";
                return await PostAsJSon<List<CertifiedCrewListResponse>, CertifiedCrewListRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> DeleteCrewAuthorityMapping(DeleteCrewAuthorityRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/DeleteCrewAuthorityMapping";
                // The delete request is posted rather than sent with an HTTP DELETE, because
                // PostAsJSon is the only body-carrying helper used in this class.
                return await PostAsJSon<UpdateResponse<bool>, DeleteCrewAuthorityRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<LinkedWorkPlanningDetailResponse>> GetLinkedWorkPlanning(LinkedWorkPlanningDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/GetLinkedWorkPlanning";
                // The filter for linked work planning goes in the posted body. A null result can
                // mean failure or a null value read from the reply.
                return await PostAsJSon<List<LinkedWorkPlanningDetailResponse>, LinkedWorkPlanningDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<CrewAuthorityMappingDetailResponse>> GetCrewAuthorityMappingDetail(CrewAuthorityMappingDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/GetCrewAuthorityMappingDetail";
                // The crew-authority mapping detail is read through a posted request.
                return await PostAsJSon<List<CrewAuthorityMappingDetailResponse>, CrewAuthorityMappingDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<WorkPlanningDetailForWorkOrderResponse> GetWorkPlanningDetailForWorkOrder(WorkPlanningDetailForWorkOrderRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/WorkPlanning/GetWorkPlanningDetailForWorkOrder";
                // A single response object is read for the work order named in the posted request,
                // not a list.
                return await PostAsJSon<WorkPlanningDetailForWorkOrderResponse, WorkPlanningDetailForWorkOrderRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<WorkPlanningReportDetailResponse>> GetWorkPlanningList(WorkPlanningReportDetailRequest request, CancellationToken token)
        {
            try
            {
                // Despite the method name, the reply is read as a list of
                // WorkPlanningReportDetailResponse. Callers receive that type, not the
                // planned-work types used elsewhere.
                var uri = $"api/V1/WorkPlanning/GetWorkPlanningList";
                return await PostAsJSon<List<WorkPlanningReportDetailResponse>, WorkPlanningReportDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
