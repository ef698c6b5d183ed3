/*
 * Acts as a typed client for the vessel management-of-change web API, with one method per remote
 * route and no logic beyond building the request. Each method either calls the inherited Get with
 * a route template and the ids that fill its placeholders, or calls the inherited PostAsJSon with
 * a route and a request body. Each post passes false as its final argument. Saves that take
 * refetchAfterSave write the flag into the last path segment. The class keeps no fields of its
 * own, so any connection state lives in the WebApiService base set up by the constructors.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Threading;
using System.Linq;
using System.Configuration;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselMOC;
using EvraTo.Contracts.Custom.VesselMOC;
using EvraTo.DataServices.Shared.Enumerations.Common;
using LinkedPermitDetails = EvraTo.Framework.Common.DataServiceContracts.Custom.ManagementOfChange.LinkedPermitDetails;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Declares no fields, so instances differ only in how the base class was constructed.
    /// </summary>
    public class VesselMOCServiceCoreAPI : WebApiService, IVesselMOCServiceCoreAPI
    {
        /// <summary>
        /// Reads the service root from the VesselMOCServiceCoreAPI app setting.
        /// ConfigurationManager.AppSettings returns null for a missing key, and that null is handed
        /// to the base constructor unchanged, together with the logger, the security service and a
        /// true flag.
        /// </summary>
        public VesselMOCServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService) : base(
            loggerService, securityService, ConfigurationManager.AppSettings["VesselMOCServiceCoreAPI"], true)
        {

        }
        /// <summary>
        /// Skips the configuration lookup entirely and leaves every base member to the base class's
        /// parameterless constructor.
        /// </summary>
        public VesselMOCServiceCoreAPI() : base()
        {

        }
        /// <summary>
        /// The paging wrapper is posted unchanged as the body, so page and filter values travel
        /// inside pageRequest rather than in the route.
        /// </summary>
        public async Task<PagedResponse<List<ManagementOfChangeDetailResponse>>> GetMOCDetailsPaged(
            CorePagedRequest<ManagementOfChangeDetailRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ManagementOfChangeDetailResponse>>, CorePagedRequest<ManagementOfChangeDetailRequest>>(
                "api/v1/VesselMOCAPI/GetMOCDetailsPaged", pageRequest, token, false);
        }

        /// <summary>
        /// Wraps the codes in a MOCAttributeLookupRequest before posting, so a null or empty list
        /// is still sent as that object's LookupCodes. This route and GetMOCControlRights are the
        /// two that use the v2 path.
        /// </summary>
        public async Task<List<MOCAttributeLookup>> GetMOCAttributeLookup(List<MOCAttributeLookupType> lookupCodes, CancellationToken token)
        {
            MOCAttributeLookupRequest request = new MOCAttributeLookupRequest { LookupCodes = lookupCodes };
            return await PostAsJSon<List<MOCAttributeLookup>, MOCAttributeLookupRequest>("api/v2/VesselMOCAPI/GetMOCAttributeLookup", request, token,
                false);
        }

        /// <summary>
        /// refetchAfterSave is interpolated into the route, and C# writes a bool as True or False.
        /// For example, passing true posts the detail to api/v1/VesselMOCAPI/AddEditMOCDetail/True.
        /// </summary>
        public async Task<UpdateResponse<ManagementOfChangeDetail>> AddEditMOCDetail(
            ManagementOfChangeDetail request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<ManagementOfChangeDetail>, ManagementOfChangeDetail>(
                $"api/v1/VesselMOCAPI/AddEditMOCDetail/{refetchAfterSave}", request, token, false);
        }

        /// <summary>
        /// Posts the mapping as the body with no flag in the route. The reply wraps the same
        /// MOCRiskAssessmentDetail type that GetMocRiskAssessmentSummary lists.
        /// </summary>
        public async Task<UpdateResponse<MOCRiskAssessmentDetail>> MOCMapRiskAssessment(
            MOCRiskAssessmentDetail riskAssessmentDetail, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<MOCRiskAssessmentDetail>, MOCRiskAssessmentDetail>(
                "api/v1/VesselMOCAPI/MOCMapRiskAssessment", riskAssessmentDetail, token, false);
        }

        /// <summary>
        /// The removal is sent as a Get, not a post: the assessment id is the single argument for
        /// the {0} slot, and the result comes back as UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> MOCRemoveRiskAssessment(string mocRiskAssessmentId, CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token, "api/v1/VesselMOCAPI/MOCRemoveRiskAssessment/{0}",
               mocRiskAssessmentId);
        }

        /// <summary>
        /// Keyed by the MOC id alone. It returns a list of the same type that MOCMapRiskAssessment
        /// posts.
        /// </summary>
        public async Task<List<MOCRiskAssessmentDetail>> GetMocRiskAssessmentSummary(string modId, CancellationToken token)
        {
            return await Get<List<MOCRiskAssessmentDetail>>(token, "api/v1/VesselMOCAPI/GetMocRiskAssessmentSummary/{0}",
               modId);
        }

        /// <summary>
        /// Takes the hazard id (mohId), the same key that RemoveMocAdditionalHazard and
        /// UpdateMocHazardStatus use.
        /// </summary>
        public async Task<MOCHazardDetail> GetMOCHazardAdditionalDetail(string mohId, CancellationToken token)
        {
            return await Get<MOCHazardDetail>(token, "api/v1/VesselMOCAPI/GetMOCHazardAdditionalDetail/{0}",
               mohId);
        }
        /// <summary>
        /// Returns ManagementOfChangeDetail, the type the AddEdit and Manage saves post, whereas
        /// GetMocDetailById returns the response type used by the paged list.
        /// </summary>
        public async Task<ManagementOfChangeDetail> GetMocDetail(string modId, CancellationToken token)
        {
            return await Get<ManagementOfChangeDetail>(token, "api/v1/VesselMOCAPI/GetMocDetail/{0}",
               modId);
        }

        /// <summary>
        /// Reads the approval record that ApproveMOC later posts back.
        /// </summary>
        public async Task<MOCApprovalDetail> GetMocApprovalDetail(string modId, CancellationToken token)
        {
            return await Get<MOCApprovalDetail>(token, "api/v1/VesselMOCAPI/GetMocApprovalDetail/{0}",
               modId);
        }
        /// <summary>
        /// Follows the same pattern as AddEditMOCDetail. The dto is the body and the flag is the
        /// last segment, so false gives api/v1/VesselMOCAPI/ApproveMOC/False.
        /// </summary>
        public async Task<UpdateResponse<MOCApprovalDetail>> ApproveMOC(MOCApprovalDetail dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<MOCApprovalDetail>, MOCApprovalDetail>(
                $"api/v1/VesselMOCAPI/ApproveMOC/{refetchAfterSave}", dto, token, false);
        }

        /// <summary>
        /// AddEditMocFCM posts the same MOCHazardDetail type, but this route carries no refetch
        /// segment.
        /// </summary>
        public async Task<UpdateResponse<MOCHazardDetail>> AddEditMocAdditionalHazard(MOCHazardDetail request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<MOCHazardDetail>, MOCHazardDetail>(
                "api/v1/VesselMOCAPI/AddEditMocAdditionalHazard", request, token, false);
        }

        /// <summary>
        /// Like the risk-assessment removal, this is a Get whose only route argument is the hazard
        /// id.
        /// </summary>
        public async Task<UpdateResponse<bool>> RemoveMocAdditionalHazard(string mohId, CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token, "api/v1/VesselMOCAPI/RemoveMocAdditionalHazard/{0}",
               mohId);
        }

        /// <summary>
        /// Reads the MocImplementationDetail type that ImplementChangeRequest sends back.
        /// </summary>
        public async Task<MocImplementationDetail> GetMocImplementationDetail(string modId, CancellationToken token)
        {
            return await Get<MocImplementationDetail>(token, "api/v1/VesselMOCAPI/GetMocImplementationDetail/{0}",
               modId);
        }

        /// <summary>
        /// Posts the implementation dto with the refetch flag appended to the route as True or
        /// False.
        /// </summary>
        public async Task<UpdateResponse<MocImplementationDetail>> ImplementChangeRequest(MocImplementationDetail dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<MocImplementationDetail>, MocImplementationDetail>(
                $"api/v1/VesselMOCAPI/ImplementChangeRequest/{refetchAfterSave}", dto, token, false);
        }

        /// <summary>
        /// Unlike its neighbours, this is keyed by vesselId rather than a MOC id, so it fills the
        /// {0} slot with the vessel's id.
        /// </summary>
        public async Task<List<MocCrewDetail>> GetCrewForChangeRequest(string vesselId, CancellationToken token)
        {
            return await Get<List<MocCrewDetail>>(token, "api/v1/VesselMOCAPI/GetCrewForChangeRequest/{0}",
               vesselId);
        }

        /// <summary>
        /// Posts the closure dto with the refetch flag in the path. ValidateTaskStatusForCloseMOC
        /// is a separate call that nothing here makes, so any such check is the caller's to make.
        /// </summary>
        public async Task<UpdateResponse<MocClosureDetails>> CloseChangeRequest(MocClosureDetails dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<MocClosureDetails>, MocClosureDetails>(
                $"api/v1/VesselMOCAPI/CloseChangeRequest/{refetchAfterSave}", dto, token, false);
        }

        /// <summary>
        /// Reads the MocClosureDetails type that CloseChangeRequest posts.
        /// </summary>
        public async Task<MocClosureDetails> GetMocChangeReqClosureDetail(string modId, CancellationToken token)
        {
            return await Get<MocClosureDetails>(token, "api/v1/VesselMOCAPI/GetMocChangeReqClosureDetail/{0}",
               modId);
        }
        /// <summary>
        /// Posts a MOCRiskAssessmentMapping rather than a detail, and gets back only a wrapped bool
        /// with no entity to refetch.
        /// </summary>
        public async Task<UpdateResponse<bool>> CreateMocRiskAssessment(MOCRiskAssessmentMapping dto, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, MOCRiskAssessmentMapping>(
                "api/v1/VesselMOCAPI/CreateMocRiskAssessment", dto, token, false);
        }

        /// <summary>
        /// Shares the MOC-id key with GetMocDetail but is typed as
        /// ManagementOfChangeDetailResponse, the element type of the paged list.
        /// </summary>
        public async Task<ManagementOfChangeDetailResponse> GetMocDetailById(string modId, CancellationToken token)
        {
            return await Get<ManagementOfChangeDetailResponse>(token, "api/v1/VesselMOCAPI/GetMocDetailById/{0}",
                modId);
        }

        /// <summary>
        /// Takes the same filter type that GetMOCDetailsPaged wraps in CorePagedRequest, but posts
        /// it bare, without paging.
        /// </summary>
        public async Task<List<MOCStatistics>> GetMocStatistics(ManagementOfChangeDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MOCStatistics>, ManagementOfChangeDetailRequest>(
                      "api/v1/VesselMOCAPI/GetMocStatistics", request, token, false);
        }
        /// <summary>
        /// Returns a list of MocStatusDetail for a single MOC id.
        /// </summary>
        public async Task<List<MocStatusDetail>> GetMocStatusTracker(string modId, CancellationToken token)
        {
            return await Get<List<MocStatusDetail>>(token, "api/v1/VesselMOCAPI/GetMocStatusTracker/{0}",
               modId);
        }

        /// <summary>
        /// Posts the whole list as one body, so an empty list is sent as it is. The refetch flag is
        /// the last path segment.
        /// </summary>
        public async Task<UpdateResponse<List<MocDocumentDetail>>> SaveMocDocument(List<MocDocumentDetail> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<MocDocumentDetail>>, List<MocDocumentDetail>>(
                      $"api/v1/VesselMOCAPI/SaveMocDocument/{refetchAfterSave}", dto, token, false);
        }

        /// <summary>
        /// Reads the MocDocumentDetail list that SaveMocDocument writes.
        /// </summary>
        public async Task<List<MocDocumentDetail>> GetMocDocument(string modId, CancellationToken token)
        {
            return await Get<List<MocDocumentDetail>>(token, "api/v1/VesselMOCAPI/GetMocDocument/{0}",
               modId);
        }

        /// <summary>
        /// Method to update MOC hazard status
        /// </summary>
        /// <param name="mohId">string</param>
        /// <param name="isActive">bool</param>
        /// <param name="token">CancellationToken</param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> UpdateMocHazardStatus(string mohId, bool isActive, CancellationToken token)
        {
            // Both mohId and isActive are passed as route arguments for {0} and {1}, in that
            // order, so the status change is sent as a Get with no body.
            return await Get<UpdateResponse<bool>>(token, "api/v1/VesselMOCAPI/UpdateMocHazardStatus/{0}/{1}",
           mohId, isActive);
        }

        /// <summary>
        /// Uses the same body type as AddEditMocAdditionalHazard, but adds the refetch flag as a
        /// final True or False segment.
        /// </summary>
        public async Task<UpdateResponse<MOCHazardDetail>> AddEditMocFCM(MOCHazardDetail hazardData, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<MOCHazardDetail>, MOCHazardDetail>(
                $"api/v1/VesselMOCAPI/AddEditMocFCM/{refetchAfterSave}", hazardData, token, false);
        }

        /// <summary>
        /// Sends both modId and statusId as route arguments for a Get. Swapping them would fill the
        /// {0} and {1} slots with the wrong values.
        /// </summary>
        public async Task<UpdateResponse<bool>> MocSubmitForApproval(string modId, string statusId, CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token, "api/v1/VesselMOCAPI/MocSubmitForApproval/{0}/{1}",
           modId, statusId);
        }

        /// <summary>
        /// Unlike MocSubmitForApproval, the status change travels in a ChangeMocStatusRequest body
        /// rather than in the path.
        /// </summary>
        public async Task<UpdateResponse<bool>> ChangeMocStatus(ChangeMocStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ChangeMocStatusRequest>(
                  "api/v1/VesselMOCAPI/ChangeMocStatus", request, token, false);
        }
        /// <summary>
        /// Returns the audit entries as a list keyed by the MOC id.
        /// </summary>
        public async Task<List<MocAuditLogDetail>> GetMocAuditLog(string modId, CancellationToken token)
        {
            return await Get<List<MocAuditLogDetail>>(token, "api/v1/VesselMOCAPI/GetMocAuditLog/{0}",
               modId);
        }

        /// <summary>
        /// Copies modId and the nullable functionality into a request object unchanged, null
        /// included, and posts it to the v2 route. The reply is a plain list of strings.
        /// </summary>
        public async Task<List<string>> GetMOCControlRights(string modId, WorkFlowFunctionalityEnum? functionality, CancellationToken token)
        {
            MOCControlRightsRequest request = new MOCControlRightsRequest { ModId = modId, Functionality = functionality };
            return await PostAsJSon<List<string>, MOCControlRightsRequest>("api/v2/VesselMOCAPI/GetMOCControlRights", request, token,
                false);
        }

        /// <summary>
        /// Has the same signature and element type as GetMOCTaskBreakdownHierarchy and differs only
        /// in the route called.
        /// </summary>
        public async Task<List<MOCTaskBreakDownDetail>> GetMOCTaskBreakdownList(string modId, CancellationToken token)
        {
            return await Get<List<MOCTaskBreakDownDetail>>(token, "api/v1/VesselMOCAPI/GetMOCTaskBreakdownList/{0}",
                modId);
        }
        /// <summary>
        /// Returns the same MOCTaskBreakDownDetail list type as the call above, from its own route.
        /// </summary>
        public async Task<List<MOCTaskBreakDownDetail>> GetMOCTaskBreakdownHierarchy(string modId, CancellationToken token)
        {
            return await Get<List<MOCTaskBreakDownDetail>>(token, "api/v1/VesselMOCAPI/GetMOCTaskBreakdownHierarchy/{0}",
                modId);
        }

        /// <summary>
        /// Takes no route arguments, so the template has no placeholders and only the token is
        /// passed with it.
        /// </summary>
        public async Task<List<Lookup>> GetVesselResponsibilityTypeForMOC(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/VesselMOCAPI/GetVesselResponsibilityTypeForMOC");
        }

        /// <summary>
        /// Keyed by a task breakdown id, not a MOC id.
        /// </summary>
        public async Task<MOCTaskBreakDownDetail> GetMOCTaskBreakDownDetail(string taskBreakDownId, CancellationToken token)
        {
            return await Get<MOCTaskBreakDownDetail>(token, "api/v1/VesselMOCAPI/GetMOCTaskBreakDownDetail/{0}",
                taskBreakDownId);
        }

        /// <summary>
        /// Posts a single request object, and the reply wraps a list of breakdown details.
        /// </summary>
        public async Task<UpdateResponse<List<MOCTaskBreakDownDetail>>> AddEditMOCTaskBreakdownDetail(AddEditMOCTaskBreakdownDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<MOCTaskBreakDownDetail>>, AddEditMOCTaskBreakdownDetailRequest>(
                      "api/v1/VesselMOCAPI/AddEditMOCTaskBreakdownDetail", request, token, false);
        }

        /// <summary>
        /// Fills two slots in order: taskBreakDownId goes to {0} and vesselId to {1}.
        /// </summary>
        public async Task<List<MOCTaskBreakDownCommentHistory>> GetMOCTaskBreakdownCommentHistory(string taskBreakDownId, string vesselId, CancellationToken token)
        {
            return await Get<List<MOCTaskBreakDownCommentHistory>>(token, "api/v1/VesselMOCAPI/GetMOCTaskBreakdownCommentHistory/{0}/{1}",
                taskBreakDownId, vesselId);
        }

        /// <summary>
        /// Returns the permits for one task breakdown id.
        /// </summary>
        public async Task<List<MOCTaskPermit>> GetMocTaskPermits(string taskBreakDownId, CancellationToken token)
        {
            return await Get<List<MOCTaskPermit>>(token, "api/v1/VesselMOCAPI/GetMocTaskPermits/{0}",
                taskBreakDownId);
        }

        /// <summary>
        /// Reads the MocTaskAction list whose items SaveMocTaskAction posts one at a time.
        /// </summary>
        public async Task<List<MocTaskAction>> GetMocTaskActions(string taskBreakDownId, CancellationToken token)
        {
            return await Get<List<MocTaskAction>>(token, "api/v1/VesselMOCAPI/GetMocTaskActions/{0}",
                taskBreakDownId);
        }

        /// <summary>
        /// Posts a single action with the refetch flag appended as True or False.
        /// </summary>
        public async Task<UpdateResponse<MocTaskAction>> SaveMocTaskAction(MocTaskAction taskAction, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<MocTaskAction>, MocTaskAction>(
                      $"api/v1/VesselMOCAPI/SaveMocTaskAction/{refetchAfterSave}", taskAction, token, false);
        }

        /// <summary>
        /// Posts a save request and gets back a wrapped list of escalations.
        /// </summary>
        public async Task<UpdateResponse<List<MOCTaskEscalation>>> SaveMocTaskEscalation(MOCTaskEscalationSaveRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<MOCTaskEscalation>>, MOCTaskEscalationSaveRequest>(
                      "api/v1/VesselMOCAPI/SaveMocTaskEscalation", request, token, false);
        }

        /// <summary>
        /// Posts a single escalation as the body, and the reply wraps that same type.
        /// </summary>
        public async Task<UpdateResponse<MOCTaskEscalation>> UpdateMocTaskEscalationStatus(MOCTaskEscalation request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<MOCTaskEscalation>, MOCTaskEscalation>(
                  "api/v1/VesselMOCAPI/UpdateMocTaskEscalationStatus", request, token, false);
        }

        /// <summary>
        /// Returns escalations keyed by MOC id. The review calls below select escalations through a
        /// MOCEscalationReviewRequest body instead.
        /// </summary>
        public async Task<List<MOCTaskEscalation>> GetMocTaskEscalation(string modId, CancellationToken token)
        {
            return await Get<List<MOCTaskEscalation>>(token, "api/v1/VesselMOCAPI/GetMocTaskEscalation/{0}",
                modId);
        }

        /// <summary>
        /// Shares its key and element type with the two task-breakdown list calls, through a third
        /// route.
        /// </summary>
        public async Task<List<MOCTaskBreakDownDetail>> GetMOCTasks(string modId, CancellationToken token)
        {
            return await Get<List<MOCTaskBreakDownDetail>>(token, "api/v1/VesselMOCAPI/GetMOCTasks/{0}",
                modId);
        }
        /// <summary>
        /// Pairs with GetMocTaskDetailToComplete, posting back the same CompleteMocTaskDetail type.
        /// </summary>
        public async Task<UpdateResponse<CompleteMocTaskDetail>> CompleteMocTask(CompleteMocTaskDetail taskDetail, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CompleteMocTaskDetail>, CompleteMocTaskDetail>(
                  "api/v1/VesselMOCAPI/CompleteMocTask", taskDetail, token, false);
        }

        /// <summary>
        /// Keyed by mocTaskId and returns the CompleteMocTaskDetail that CompleteMocTask posts.
        /// </summary>
        public async Task<CompleteMocTaskDetail> GetMocTaskDetailToComplete(string mocTaskId, CancellationToken token)
        {
            return await Get<CompleteMocTaskDetail>(token, "api/v1/VesselMOCAPI/GetMocTaskDetailToComplete/{0}",
                mocTaskId);
        }

        /// <summary>
        /// This call and the next two all post a MOCEscalationReviewRequest. Only this one expects
        /// a single MOCTaskEscalation rather than a list.
        /// </summary>
        public async Task<MOCTaskEscalation> GetMocEscalationReviewDetail(MOCEscalationReviewRequest request, CancellationToken token)
        {
            return await PostAsJSon<MOCTaskEscalation, MOCEscalationReviewRequest>(
                  "api/v1/VesselMOCAPI/GetMocEscalationReviewDetail", request, token, false);
        }

        /// <summary>
        /// Uses the same body as the review-detail call but is typed as a list.
        /// </summary>
        public async Task<List<MOCTaskEscalation>> GetMOCTaskEscalationListDetails(MOCEscalationReviewRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MOCTaskEscalation>, MOCEscalationReviewRequest>(
                      "api/v1/VesselMOCAPI/GetMOCTaskEscalationListDetails", request, token, false);
        }

        /// <summary>
        /// Uses the same request and result types as the call above, sent to a different route.
        /// </summary>
        public async Task<List<MOCTaskEscalation>> GetMocEscalationReviewAccess(MOCEscalationReviewRequest request,
            CancellationToken token)
        {
            return await PostAsJSon<List<MOCTaskEscalation>, MOCEscalationReviewRequest>(
                      "api/v1/VesselMOCAPI/GetMocEscalationReviewAccess", request, token, false);
        }

        /// <summary>
        /// Unlike the other Get calls that end in UpdateResponse&lt;bool&gt;, this one returns a
        /// bare bool.
        /// </summary>
        public async Task<bool> ValidateTaskStatusForCloseMOC(string modId, CancellationToken token)
        {
            return await Get<bool>(token, "api/v1/VesselMOCAPI/ValidateTaskStatusForCloseMOC/{0}",
                modId);
        }

        /// <summary>
        /// Posts the landing filter and returns a list of landing detail rows.
        /// </summary>
        public async Task<List<MOCLandingDetailResponse>> GetMOCLandingStatisticDetail(MOCLandingDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MOCLandingDetailResponse>, MOCLandingDetailRequest>(
                "api/v1/VesselMOCAPI/GetMOCLandingStatisticDetail", request, token, false);
        }

        /// <summary>
        /// Like GetVesselResponsibilityTypeForMOC, it passes no route arguments.
        /// </summary>
        public async Task<List<EscalationAwaitingApprovalResponse>> GetMOCEscalationAwaitingApprovalDetail(
            CancellationToken token)
        {
            return await Get<List<EscalationAwaitingApprovalResponse>>(
                token, "api/v1/VesselMOCAPI/GetMOCEscalationAwaitingApprovalDetail");
        }

        /// <summary>
        /// Returns the same risk-assessment type as GetMocRiskAssessmentSummary, but is keyed by
        /// medId.
        /// </summary>
        public async Task<List<MOCRiskAssessmentDetail>> GetEscalationRiskAssessmentSummary(string medId, CancellationToken token)
        {
            return await Get<List<MOCRiskAssessmentDetail>>(token,
                "api/v1/VesselMOCAPI/GetEscalationRiskAssessmentSummary/{0}", medId);
        }

        /// <summary>
        /// Posts the shared review request to yet another escalation route.
        /// </summary>
        public async Task<List<MOCTaskEscalation>> GetMOCTaskEscalationsForReview(MOCEscalationReviewRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MOCTaskEscalation>, MOCEscalationReviewRequest>(
                      "api/v1/VesselMOCAPI/GetMOCTaskEscalationsForReview", request, token, false);
        }

        /// <summary>
        /// Posts the whole list of review entries as one body, and gets back only a wrapped bool.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveMocTaskEscalationReview(List<MOCReviewEscalationDetail> request,
            CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, List<MOCReviewEscalationDetail>>(
                      "api/v1/VesselMOCAPI/SaveMocTaskEscalationReview", request, token, false);
        }

        /// <summary>
        /// Uses the same body type and refetch-segment pattern as AddEditMOCDetail, so a false flag
        /// gives .../ManageMOCStakeholderDetails/False.
        /// </summary>
        public async Task<UpdateResponse<ManagementOfChangeDetail>> ManageMOCStakeholderDetails(ManagementOfChangeDetail request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<ManagementOfChangeDetail>, ManagementOfChangeDetail>(
                $"api/v1/VesselMOCAPI/ManageMOCStakeholderDetails/{refetchAfterSave}", request, token, false);
        }

        /// <summary>
        /// This call and the other two linked-item calls post the same LinkedModuleDetailRequest,
        /// and their routes end in a slash.
        /// </summary>
        public async Task<List<LinkedDefectWorkOrderDetail>> GetLinkedDefectWorkOrdersForMOC(LinkedModuleDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LinkedDefectWorkOrderDetail>, LinkedModuleDetailRequest>(
                "api/v1/VesselMOCAPI/GetLinkedDefectWorkOrdersForMOC/", request, token, false);
        }


        /// <summary>
        /// Posts the shared linked-module request and returns order requisition details.
        /// </summary>
        public async Task<List<LinkedOrderRequisitionDetail>> GetLinkedOrdersForMOC(LinkedModuleDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LinkedOrderRequisitionDetail>, LinkedModuleDetailRequest>(
                "api/v1/VesselMOCAPI/GetLinkedOrdersForMOC/", request, token, false);
        }

        /// <summary>
        /// Uses the same body type and flag pattern as ManageMOCStakeholderDetails, sent to its own
        /// route.
        /// </summary>
        public async Task<UpdateResponse<ManagementOfChangeDetail>> ManageMOCAttributeDetails(ManagementOfChangeDetail request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<ManagementOfChangeDetail>, ManagementOfChangeDetail>(
                $"api/v1/VesselMOCAPI/ManageMOCAttributeDetails/{refetchAfterSave}", request, token, false);
        }

        /// <summary>
        /// Posts the request object and gets back a wrapped bool.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateRescheduleWorkOrderMocOnRwd(UpdateRescheduleWorkOrderMocOnRwdRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, UpdateRescheduleWorkOrderMocOnRwdRequest>(
                "api/v1/VesselMOCAPI/UpdateRescheduleWorkOrderMocOnRwd/", request, token, false);
        }

        /// <summary>
        /// LinkedPermitDetails here resolves through the using alias to the DataServiceContracts
        /// ManagementOfChange type.
        /// </summary>
        public async Task<List<LinkedPermitDetails>> GetLinkedPermits(LinkedModuleDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LinkedPermitDetails>, LinkedModuleDetailRequest>(
                "api/v1/VesselMOCAPI/GetLinkedPermits/", request, token, false);
        }
    }
}
