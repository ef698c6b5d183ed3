/*
 * Turns calls on the office MOC service interface into HTTP requests, one per method, through the
 * Get and PostAsJSon helpers inherited from WebApiService. Each method builds a relative route,
 * adds the request body or identifiers, and returns the deserialized result, so the class keeps no
 * state of its own beyond what the base holds. The methods that use the v1 and v2 OfficeMOCAPI
 * routes await the helper directly, so any exception reaches the caller. The MarineOfficeMOCAPI
 * methods further down catch exceptions and return null. Save-style routes carry a
 * refetchAfterSave flag as a path segment.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeMOC;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using MarineOfficeMoc = EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using Lookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;
using MarineLookup = EvraTo.Framework.Common.Model.MarineLookup;
using EvraTo.Framework.Common.Model.Marine;
using OfficeMOCTaskBreakDownCommentHistory = EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCTaskBreakDownCommentHistory;
using OfficeManagementOfChangeDashboardRequest = EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeManagementOfChangeDashboardRequest;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Has no fields, so the base address, logger and security service given to the constructor
    /// live in WebApiService. Every request path below is relative to that base address.
    /// </summary>
    public class OfficeMOCServiceCoreAPI : WebApiService, IOfficeMOCServiceCoreAPI
    {
        /// <summary>
        /// Reads the base address from the appSettings key of the same name. If the key is missing,
        /// ConfigurationManager.AppSettings returns null, and that null is handed to the base
        /// constructor as is, together with the trailing true flag.
        /// </summary>
        public OfficeMOCServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService) :
            base(loggerService, securityService, ConfigurationManager.AppSettings["OfficeMOCServiceCoreAPI"], true)
        { }
        /// <summary>
        /// Chains to the base parameterless constructor instead of the configured one, so no
        /// logger, security service or configured address is supplied by this class on this path.
        /// </summary>
        public OfficeMOCServiceCoreAPI() { }

        
        /// <summary>
        /// Posts the request as the JSON body and deserializes a list of dashboard rows. There is
        /// no try block, so failures from PostAsJSon surface to the caller rather than turning into
        /// null.
        /// </summary>
        public async Task<List<OfficeManagementOfChangeDashboardResponse>> GetOfficeMOCDashboardDetail(OfficeManagementOfChangeDashboardRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OfficeManagementOfChangeDashboardResponse>, OfficeManagementOfChangeDashboardRequest>("api/v1/OfficeMOCAPI/GetOfficeMOCDashboardDetail", request, token, false);
        }
        /// <summary>
        /// The filter travels inside a CorePagedRequest wrapper, and the result comes back wrapped
        /// in PagedResponse, so paging data and rows arrive together. GetOfficeMocStatistics reuses
        /// the same filter type without the paging wrapper.
        /// </summary>
        public async Task<PagedResponse<List<OfficeManagementOfChangeDetailResponse>>> GetOfficeMOCDetailsPaged(CorePagedRequest<OfficeManagementOfChangeDetailRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<OfficeManagementOfChangeDetailResponse>>, CorePagedRequest<OfficeManagementOfChangeDetailRequest>>("api/v1/OfficeMOCAPI/GetOfficeMOCDetailsPaged", request, token, false);
        }
        /// <summary>
        /// This v2 route takes a body object instead of path segments, so the lookup codes are
        /// first wrapped in a request object. An empty or null list is forwarded unchanged for the
        /// server to interpret.
        /// </summary>
        public async Task<List<OfficeMOCAttributeLookup>> GetOfficeMOCAttributeLookup(List<MOCAttributeLookupType> lookupCodes, CancellationToken token)
        {
            var request = new OfficeMOCAttributeLookupRequest { LookupCodes = lookupCodes };
            return await PostAsJSon<List<OfficeMOCAttributeLookup>, OfficeMOCAttributeLookupRequest>("api/v2/OfficeMOCAPI/GetOfficeMOCAttributeLookup", request, token, false);
        }
        /// <summary>
        /// The flag is interpolated into the path, and C# renders a bool as True or False. For
        /// example, refetchAfterSave = true yields api/v1/OfficeMOCAPI/AddEditOfficeMOCDetail/True.
        /// The other save and approve methods that take refetchAfterSave build their routes the
        /// same way.
        /// </summary>
        public async Task<UpdateResponse<OfficeManagementOfChangeDetail>> AddEditOfficeMOCDetail(OfficeManagementOfChangeDetail request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<OfficeManagementOfChangeDetail>, OfficeManagementOfChangeDetail>($"api/v1/OfficeMOCAPI/AddEditOfficeMOCDetail/{refetchAfterSave}", request, token, false);
        }
        public async Task<List<OfficeMOCRiskAssessmentDetail>> GetOfficeMOCRiskAssessmentDetail(OfficeMOCRiskAssessmentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OfficeMOCRiskAssessmentDetail>, OfficeMOCRiskAssessmentRequest>("api/v1/OfficeMOCAPI/GetOfficeMOCRiskAssessmentDetail", request, token, false);
        }
        /// <summary>
        /// Posts a single risk assessment detail to map it and returns the server's UpdateResponse
        /// wrapping the same detail type.
        /// </summary>
        public async Task<UpdateResponse<OfficeMOCRiskAssessmentDetail>> OfficeMOCMapRiskAssessment(OfficeMOCRiskAssessmentDetail riskAssessmentDetail, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<OfficeMOCRiskAssessmentDetail>, OfficeMOCRiskAssessmentDetail>("api/v1/OfficeMOCAPI/OfficeMOCMapRiskAssessment", riskAssessmentDetail, token, false);
        }
        /// <summary>
        /// Removal goes through Get rather than a POST body. The id is passed as an argument for
        /// the {0} placeholder of the route template, not concatenated here.
        /// </summary>
        public async Task<UpdateResponse<bool>> OfficeMOCRemoveRiskAssessment(string mocRiskAssessmentId, CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token, "api/v1/OfficeMOCAPI/OfficeMOCRemoveRiskAssessment/{0}", mocRiskAssessmentId);
        }
        /// <summary>
        /// Takes the record id named modId and returns the assessments as a list, using the same
        /// element type that GetOfficeMOCRiskAssessmentDetail returns for a filtered request.
        /// </summary>
        public async Task<List<OfficeMOCRiskAssessmentDetail>> GetOfficeMocRiskAssessmentSummary(string modId, CancellationToken token)
        {
            return await Get<List<OfficeMOCRiskAssessmentDetail>>(token, "api/v1/OfficeMOCAPI/GetOfficeMocRiskAssessmentSummary/{0}", modId);
        }
        public async Task<OfficeMOCHazardDetail> GetOfficeMOCHazardAdditionalDetail(string mohId, CancellationToken token)
        {
            return await Get<OfficeMOCHazardDetail>(token, "api/v1/OfficeMOCAPI/GetOfficeMOCHazardAdditionalDetail/{0}", mohId);
        }
        /// <summary>
        /// Returns the editable detail model that AddEditOfficeMOCDetail also posts.
        /// GetOfficeMocDetailById uses a separate route and returns the response model instead.
        /// </summary>
        public async Task<OfficeManagementOfChangeDetail> GetOfficeMocDetail(string modId, CancellationToken token)
        {
            return await Get<OfficeManagementOfChangeDetail>(token, "api/v1/OfficeMOCAPI/GetOfficeMocDetail/{0}", modId);
        }
        public async Task<OfficeMOCApprovalDetail> GetOfficeMocApprovalDetail(string modId, CancellationToken token)
        {
            return await Get<OfficeMOCApprovalDetail>(token, "api/v1/OfficeMOCAPI/GetOfficeMocApprovalDetail/{0}", modId);
        }
        /// <summary>
        /// ApproveOfficeMOC and ApproveRAForOfficeMoc post the same OfficeMOCApprovalDetail type,
        /// which GetOfficeMocApprovalDetail also returns. Only the route decides which approval is
        /// recorded.
        /// </summary>
        public async Task<UpdateResponse<OfficeMOCApprovalDetail>> ApproveOfficeMOC(OfficeMOCApprovalDetail dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<OfficeMOCApprovalDetail>, OfficeMOCApprovalDetail>($"api/v1/OfficeMOCAPI/ApproveOfficeMOC/{refetchAfterSave}", dto, token, false);
        }
        public async Task<UpdateResponse<OfficeMOCApprovalDetail>> ApproveRAForOfficeMoc(OfficeMOCApprovalDetail dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<OfficeMOCApprovalDetail>, OfficeMOCApprovalDetail>($"api/v1/OfficeMOCAPI/ApproveRAForOfficeMoc/{refetchAfterSave}", dto, token, false);
        }
        /// <summary>
        /// Has no refetchAfterSave segment. AddEditOfficeMocFCM posts the same hazard type but adds
        /// the flag to its route.
        /// </summary>
        public async Task<UpdateResponse<OfficeMOCHazardDetail>> AddEditOfficeMocAdditionalHazard(OfficeMOCHazardDetail request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<OfficeMOCHazardDetail>, OfficeMOCHazardDetail>("api/v1/OfficeMOCAPI/AddEditOfficeMocAdditionalHazard", request, token, false);
        }
        /// <summary>
        /// Deletes by hazard id through a GET, like OfficeMOCRemoveRiskAssessment, and returns only
        /// a success flag wrapped in UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<bool>> RemoveOfficeMocAdditionalHazard(string mohId, CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token, "api/v1/OfficeMOCAPI/RemoveOfficeMocAdditionalHazard/{0}", mohId);
        }
        public async Task<OfficeMocImplementationDetail> GetOfficeMocImplementationDetail(string modId, CancellationToken token)
        {
            return await Get<OfficeMocImplementationDetail>(token, "api/v1/OfficeMOCAPI/GetOfficeMocImplementationDetail/{0}", modId);
        }
        /// <summary>
        /// Posts the implementation model that GetOfficeMocImplementationDetail returns, with the
        /// refetch flag as the last path segment.
        /// </summary>
        public async Task<UpdateResponse<OfficeMocImplementationDetail>> OfficeImplementChangeRequest(OfficeMocImplementationDetail dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<OfficeMocImplementationDetail>, OfficeMocImplementationDetail>($"api/v1/OfficeMOCAPI/OfficeImplementChangeRequest/{refetchAfterSave}", dto, token, false);
        }
        /// <summary>
        /// Keyed by vessel id rather than the record id that the neighbouring methods use.
        /// </summary>
        public async Task<List<OfficeMocCrewDetail>> GetOfficeCrewForChangeRequest(string vesselId, CancellationToken token)
        {
            return await Get<List<OfficeMocCrewDetail>>(token, "api/v1/OfficeMOCAPI/GetOfficeCrewForChangeRequest/{0}", vesselId);
        }
        /// <summary>
        /// CloseOfficeChangeRequest posts the same OfficeMocClosureDetails type that
        /// GetOfficeMocChangeReqClosureDetail returns, so a closure screen can read and then write
        /// one model.
        /// </summary>
        public async Task<UpdateResponse<OfficeMocClosureDetails>> CloseOfficeChangeRequest(OfficeMocClosureDetails dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<OfficeMocClosureDetails>, OfficeMocClosureDetails>($"api/v1/OfficeMOCAPI/CloseOfficeChangeRequest/{refetchAfterSave}", dto, token, false);
        }
        public async Task<OfficeMocClosureDetails> GetOfficeMocChangeReqClosureDetail(string modId, CancellationToken token)
        {
            return await Get<OfficeMocClosureDetails>(token, "api/v1/OfficeMOCAPI/GetOfficeMocChangeReqClosureDetail/{0}", modId);
        }
        /// <summary>
        /// Takes a mapping DTO but returns only a bool in UpdateResponse, not the created
        /// assessment. Call GetOfficeMocRiskAssessmentSummary to read the result.
        /// </summary>
        public async Task<UpdateResponse<bool>> CreateOfficeMocRiskAssessment(OfficeMOCRiskAssessmentMapping dto, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, OfficeMOCRiskAssessmentMapping>("api/v1/OfficeMOCAPI/CreateOfficeMocRiskAssessment", dto, token, false);
        }
        /// <summary>
        /// Returns the list-row response model for a single record, as opposed to the editable
        /// detail that GetOfficeMocDetail returns.
        /// </summary>
        public async Task<OfficeManagementOfChangeDetailResponse> GetOfficeMocDetailById(string modId, CancellationToken token)
        {
            return await Get<OfficeManagementOfChangeDetailResponse>(token, "api/v1/OfficeMOCAPI/GetOfficeMocDetailById/{0}", modId);
        }
        /// <summary>
        /// Reuses the detail filter from GetOfficeMOCDetailsPaged without the paging wrapper and
        /// returns statistics rows.
        /// </summary>
        public async Task<List<OfficeMOCStatistics>> GetOfficeMocStatistics(OfficeManagementOfChangeDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OfficeMOCStatistics>, OfficeManagementOfChangeDetailRequest>("api/v1/OfficeMOCAPI/GetOfficeMocStatistics", request, token, false);
        }
        /// <summary>
        /// Reads the tracker by record id with a GET. GetMarineOfficeMocStatusTracker reaches a
        /// tracker by posting a request object to the Marine controller instead.
        /// </summary>
        public async Task<List<OfficeMocStatusDetail>> GetOfficeMocStatusTracker(string modId, CancellationToken token)
        {
            return await Get<List<OfficeMocStatusDetail>>(token, "api/v1/OfficeMOCAPI/GetOfficeMocStatusTracker/{0}",  modId);
        }
        /// <summary>
        /// The body is a list, so several documents are saved in one call, and the response wraps
        /// the saved list.
        /// </summary>
        public async Task<UpdateResponse<List<OfficeMocDocumentDetail>>> SaveOfficeMocDocument(List<OfficeMocDocumentDetail> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<OfficeMocDocumentDetail>>, List<OfficeMocDocumentDetail>>($"api/v1/OfficeMOCAPI/SaveOfficeMocDocument/{refetchAfterSave}", dto, token, false);
        }
        public async Task<List<OfficeMocDocumentDetail>> GetOfficeMocDocument(string modId, CancellationToken token)
        {
            return await Get<List<OfficeMocDocumentDetail>>(token, "api/v1/OfficeMOCAPI/GetOfficeMocDocument/{0}", modId);
        }
        /// <summary>
        /// Fills two placeholders, {0} with the hazard id and {1} with isActive, in that order.
        /// Swapping the arguments would change the path sent.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateOfficeMocHazardStatus(string mohId, bool isActive, CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token, "api/v1/OfficeMOCAPI/UpdateOfficeMocHazardStatus/{0}/{1}", mohId, isActive);
        }
        public async Task<UpdateResponse<OfficeMOCHazardDetail>> AddEditOfficeMocFCM(OfficeMOCHazardDetail hazardData, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<OfficeMOCHazardDetail>, OfficeMOCHazardDetail>($"api/v1/OfficeMOCAPI/AddEditOfficeMocFCM/{refetchAfterSave}", hazardData, token, false);
        }
        /// <summary>
        /// Both the record id and the status id go into the path, in the order of the {0} and {1}
        /// placeholders.
        /// </summary>
        public async Task<UpdateResponse<bool>> OfficeMocSubmitForApproval(string modId, string statusId, CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token, "api/v1/OfficeMOCAPI/OfficeMocSubmitForApproval/{0}/{1}", modId, statusId);
        }
        /// <summary>
        /// Sends the status change as a request object in the body rather than as path segments,
        /// unlike OfficeMocSubmitForApproval.
        /// </summary>
        public async Task<UpdateResponse<bool>> ChangeOfficeMocStatus(ChangeOfficeMocStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ChangeOfficeMocStatusRequest>("api/v1/OfficeMOCAPI/ChangeOfficeMocStatus", request, token, false);
        }
        public async Task<List<OfficeMocAuditLogDetail>> GetOfficeMocAuditLog(string modId, CancellationToken token)
        {
            return await Get<List<OfficeMocAuditLogDetail>>(token, "api/v1/OfficeMOCAPI/GetOfficeMocAuditLog/{0}",  modId);
        }
        /// <summary>
        /// The nullable functionality is copied into the request body unchanged. A null value is
        /// not replaced with a default here.
        /// </summary>
        public async Task<List<string>> GetOfficeMOCControlRights(string modId, WorkFlowFunctionalityEnum? functionality, CancellationToken token)
        {
            var request = new OfficeMOCControlRightsRequest { ModId = modId, Functionality = functionality };
            return await PostAsJSon<List<string>, OfficeMOCControlRightsRequest>("api/v2/OfficeMOCAPI/GetOfficeMOCControlRights", request, token, false);
        }
        /// <summary>
        /// GetOfficeMOCTaskBreakdownList and GetOfficeMOCTaskBreakdownHierarchy both take a record
        /// id and return the same element type. Only the route tells them apart.
        /// </summary>
        public async Task<List<OfficeMOCTaskBreakDownDetail>> GetOfficeMOCTaskBreakdownList(string modId, CancellationToken token)
        {
            return await Get<List<OfficeMOCTaskBreakDownDetail>>(token, "api/v1/OfficeMOCAPI/GetOfficeMOCTaskBreakdownList/{0}", modId);
        }
        public async Task<List<OfficeMOCTaskBreakDownDetail>> GetOfficeMOCTaskBreakdownHierarchy(string modId, CancellationToken token)
        {
            return await Get<List<OfficeMOCTaskBreakDownDetail>>(token, "api/v1/OfficeMOCAPI/GetOfficeMOCTaskBreakdownHierarchy/{0}", modId);
        }
        /// <summary>
        /// The route has no placeholders and no template arguments are passed.
        /// </summary>
        public async Task<List<Lookup>> GetVesselResponsibilityTypeForOfficeMOC(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/OfficeMOCAPI/GetVesselResponsibilityTypeForOfficeMOC");
        }
        public async Task<OfficeMOCTaskBreakDownDetail> GetOfficeMOCTaskBreakDownDetail(string taskBreakDownId, CancellationToken token)
        {
            return await Get<OfficeMOCTaskBreakDownDetail>(token, "api/v1/OfficeMOCAPI/GetOfficeMOCTaskBreakDownDetail/{0}", taskBreakDownId);
        }
        /// <summary>
        /// Posts a MOCTaskBreakdownRequest and returns the affected breakdown rows as a list inside
        /// UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<List<OfficeMOCTaskBreakDownDetail>>> AddEditOfficeMOCTaskBreakdownDetail(MOCTaskBreakdownRequest request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<OfficeMOCTaskBreakDownDetail>>, MOCTaskBreakdownRequest>($"api/v1/OfficeMOCAPI/AddEditOfficeMOCTaskBreakdownDetail/{refetchAfterSave}", request, token, false);
        }
        /// <summary>
        /// Fills {0} with the task breakdown id and {1} with the vessel id, in that order.
        /// </summary>
        public async Task<List<OfficeMOCTaskBreakDownCommentHistory>> GetOfficeMOCTaskBreakdownCommentHistory(string taskBreakDownId, string vesselId, CancellationToken token)
        {
            return await Get<List<OfficeMOCTaskBreakDownCommentHistory>>(token, "api/v1/OfficeMOCAPI/GetOfficeMOCTaskBreakdownCommentHistory/{0}/{1}", taskBreakDownId, vesselId);
        }
        /// <summary>
        /// Keyed by a task breakdown id, whereas GetOfficeMOCTaskBreakdownHierarchy is keyed by the
        /// record id.
        /// </summary>
        public async Task<List<OfficeTaskBreakDownHierarchyResponse>> GetOfficeTaskBreakDownHierarchy(string taskBreakDownId, CancellationToken token)
        {
            return await Get<List<OfficeTaskBreakDownHierarchyResponse>>(token, "api/v1/OfficeMOCAPI/GetOfficeTaskBreakDownHierarchy/{0}", taskBreakDownId);
        }
        public async Task<OfficeMocTaskBreakDownHeaderDetail> GetOfficeMocTaskBreakDownHeaderDetail(string taskBreakDownId, CancellationToken token)
        {
            return await Get<OfficeMocTaskBreakDownHeaderDetail>(token, "api/v1/OfficeMOCAPI/GetOfficeMocTaskBreakDownHeaderDetail/{0}", taskBreakDownId);
        }
        public async Task<List<OfficeMOCTaskPermit>> GetOfficeMocTaskPermits(string taskBreakDownId, CancellationToken token)
        {
            return await Get<List<OfficeMOCTaskPermit>>(token, "api/v1/OfficeMOCAPI/GetOfficeMocTaskPermits/{0}", taskBreakDownId);
        }
        public async Task<List<OfficeMocTaskAction>> GetOfficeMocTaskActions(string taskBreakDownId, CancellationToken token)
        {
            return await Get<List<OfficeMocTaskAction>>(token, "api/v1/OfficeMOCAPI/GetOfficeMocTaskActions/{0}", taskBreakDownId);
        }
        /// <summary>
        /// Posts the same task action type that GetOfficeMocTaskActions returns, with the refetch
        /// flag appended to the route.
        /// </summary>
        public async Task<UpdateResponse<OfficeMocTaskAction>> SaveOfficeMocTaskAction(OfficeMocTaskAction taskAction, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<OfficeMocTaskAction>, OfficeMocTaskAction>($"api/v1/OfficeMOCAPI/SaveOfficeMocTaskAction/{refetchAfterSave}", taskAction, token, false);
        }
        /// <summary>
        /// Saves a batch of escalations in one request and returns them as a list.
        /// UpdateOfficeMocTaskEscalationStatus posts one escalation at a time.
        /// </summary>
        public async Task<UpdateResponse<List<OfficeMOCTaskEscalation>>> SaveOfficeMocTaskEscalation(OfficeMOCTaskEscalationSaveRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<OfficeMOCTaskEscalation>>, OfficeMOCTaskEscalationSaveRequest>("api/v1/OfficeMOCAPI/SaveOfficeMocTaskEscalation", request, token, false);
        }
        public async Task<UpdateResponse<OfficeMOCTaskEscalation>> UpdateOfficeMocTaskEscalationStatus(OfficeMOCTaskEscalation request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<OfficeMOCTaskEscalation>, OfficeMOCTaskEscalation>("api/v1/OfficeMOCAPI/UpdateOfficeMocTaskEscalationStatus", request, token, false);
        }
        public async Task<List<OfficeMOCTaskEscalation>> GetOfficeMocTaskEscalation(string modId, CancellationToken token)
        {
            return await Get<List<OfficeMOCTaskEscalation>>(token, "api/v1/OfficeMOCAPI/GetOfficeMocTaskEscalation/{0}", modId);
        }
        public async Task<List<OfficeMOCTaskBreakDownDetail>> GetOfficeMOCTasks(string modId, CancellationToken token)
        {
            return await Get<List<OfficeMOCTaskBreakDownDetail>>(token, "api/v1/OfficeMOCAPI/GetOfficeMOCTasks/{0}", modId);
        }
        /// <summary>
        /// CompleteOfficeMocTask posts the same OfficeCompleteMocTaskDetail type that
        /// GetOfficeMocTaskDetailToComplete returns for a task id.
        /// </summary>
        public async Task<UpdateResponse<OfficeCompleteMocTaskDetail>> CompleteOfficeMocTask(OfficeCompleteMocTaskDetail taskDetail, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<OfficeCompleteMocTaskDetail>, OfficeCompleteMocTaskDetail>("api/v1/OfficeMOCAPI/CompleteOfficeMocTask", taskDetail, token, false);
        }
        public async Task<OfficeCompleteMocTaskDetail> GetOfficeMocTaskDetailToComplete(string mocTaskId, CancellationToken token)
        {
            return await Get<OfficeCompleteMocTaskDetail>(token, "api/v1/OfficeMOCAPI/GetOfficeMocTaskDetailToComplete/{0}", mocTaskId);
        }
        /// <summary>
        /// GetOfficeMocEscalationReviewDetail and GetOfficeMocEscalationReviewAccess post the same
        /// request type. The first returns a single escalation and the second a list.
        /// </summary>
        public async Task<OfficeMOCTaskEscalation> GetOfficeMocEscalationReviewDetail(OfficeMOCEscalationReviewRequest request, CancellationToken token)
        {
            return await PostAsJSon<OfficeMOCTaskEscalation, OfficeMOCEscalationReviewRequest>("api/v1/OfficeMOCAPI/GetOfficeMocEscalationReviewDetail", request, token, false);
        }
        public async Task<List<OfficeMOCTaskEscalation>> GetOfficeMocEscalationReviewAccess(OfficeMOCEscalationReviewRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OfficeMOCTaskEscalation>, OfficeMOCEscalationReviewRequest>("api/v1/OfficeMOCAPI/GetOfficeMocEscalationReviewAccess", request, token, false);
        }
        /// <summary>
        /// Returns a plain bool rather than an UpdateResponse wrapper, so no message or status
        /// comes back with it.
        /// </summary>
        public async Task<bool> ValidateTaskStatusForCloseOfficeMOC(string modId, CancellationToken token)
        {
            return await Get<bool>(token, "api/v1/OfficeMOCAPI/ValidateTaskStatusForCloseOfficeMOC/{0}", modId);
        }

        public async Task<List<OfficeMOCLandingDetailResponse>> GetOfficeMOCLandingStatisticDetail(OfficeMOCLandingDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OfficeMOCLandingDetailResponse>, OfficeMOCLandingDetailRequest>("api/v1/OfficeMOCAPI/GetOfficeMOCLandingStatisticDetail", request, token, false);
        }

        /// <summary>
        /// Takes no identifiers, so the route template has no placeholders.
        /// </summary>
        public async Task<List<OfficeEscalationAwaitingApprovalResponse>> GetOfficeMOCEscalationAwaitingApprovalDetail(CancellationToken token)
        {
            return await Get<List<OfficeEscalationAwaitingApprovalResponse>>(token, "api/v1/OfficeMOCAPI/GetOfficeMOCEscalationAwaitingApprovalDetail");
        }
        /// <summary>
        /// Starting here, the methods call the MarineOfficeMOCAPI controller and wrap the request
        /// in try/catch. Any exception from the helper leaves the response unassigned, so the
        /// caller gets null. A null result can mean a failed call as well as an empty server reply.
        /// </summary>
        public async Task<UpdateResponse<bool>> SubmitOfficeMOCStakeholderReview(MarineOfficeMoc.OfficeMocReviewStakeholderRequest request, CancellationToken token)
        {
            // Starts as null so that the value returned after a caught exception is null.
            UpdateResponse<bool> response = null;
            try
            {
                var uri = "api/V1/MarineOfficeMOCAPI/SubmitOfficeMOCStakeholderReview";
                response = await PostAsJSon<UpdateResponse<bool>, MarineOfficeMoc.OfficeMocReviewStakeholderRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {

            }

            // Holds either the deserialized reply or null when the call threw.
            return response;
        }
        /// <summary>
        /// Same pattern as SubmitOfficeMOCStakeholderReview: posts an approve request to the Marine
        /// controller and returns null if the call throws.
        /// </summary>
        public async Task<UpdateResponse<bool>> SubmitOfficeMOCApproverReview(MarineOfficeMoc.OfficeMocApproveChangeRequest request, CancellationToken token)
        {
            UpdateResponse<bool> response = null;
            try
            {
                var uri = "api/V1/MarineOfficeMOCAPI/SubmitOfficeMOCApproverReview";
                response = await PostAsJSon<UpdateResponse<bool>, MarineOfficeMoc.OfficeMocApproveChangeRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {

            }

            return response;
        }
        /// <summary>
        /// The id goes into a query string rather than a path segment. For example, modId = abc
        /// gives api/V1/MarineOfficeMOCAPI/GetOfficeMOCApproverStakeholderEnability?modId=abc, and
        /// the URI is passed to Get as a finished string with no template arguments.
        /// </summary>
        public async Task<MarineOfficeMoc.OfficeMocApproverStakeholderEnabilityResponse> GetOfficeMOCApproverStakeholderEnability(string modId, CancellationToken token)
        {
            MarineOfficeMoc.OfficeMocApproverStakeholderEnabilityResponse response = null;
            try
            {
                var uri = $"api/V1/MarineOfficeMOCAPI/GetOfficeMOCApproverStakeholderEnability?modId={modId}";
                response = await Get<MarineOfficeMoc.OfficeMocApproverStakeholderEnabilityResponse>(token, uri);
            }
            catch (Exception ex)
            {

            }

            return response;
        }
        /// <summary>
        /// Returns a structured WorkflowAvailableControlRightsResponse from the Marine controller,
        /// unlike GetOfficeMOCControlRights, which returns a list of strings from the v2 route. A
        /// caught exception yields null.
        /// </summary>
        public async Task<WorkflowAvailableControlRightsResponse> GetOfficeMOCTaskControlRights(string modId, CancellationToken token)
        {
            WorkflowAvailableControlRightsResponse response = null;
            try
            {
                var uri = $"api/V1/MarineOfficeMOCAPI/GetOfficeMOCTaskControlRights?modId={modId}";
                response = await Get<WorkflowAvailableControlRightsResponse>(token, uri);
            }
            catch (Exception ex)
            {

            }

            return response;
        }
        /// <summary>
        /// The request type is named through the MarineOfficeMoc alias, so it is the
        /// Model.Marine.OfficeMoc class. It can differ from the unqualified
        /// OfficeMOCEscalationReviewRequest taken by GetOfficeMocEscalationReviewDetail.
        /// </summary>
        public async Task<MarineOfficeMoc.OfficeMOCEscalationReviewResponse> GetOfficeMOCEscalationReviewerEnability(MarineOfficeMoc.OfficeMOCEscalationReviewRequest request, CancellationToken token)
        {
            MarineOfficeMoc.OfficeMOCEscalationReviewResponse response = null;
            try {
                var uri = "api/V1/MarineOfficeMOCAPI/GetOfficeMOCEscalationReviewerEnability";
               response = await PostAsJSon<MarineOfficeMoc.OfficeMOCEscalationReviewResponse,MarineOfficeMoc.OfficeMOCEscalationReviewRequest>(uri, request, token, false);
            }
            catch(Exception ex)
            {

            }

            return response;
        }
        /// <summary>
        /// The id is sent as the medId query parameter. With medId = x1 the URI ends in ?medId=x1.
        /// A caught exception yields null instead of a list.
        /// </summary>
        public async Task<List<MarineOfficeMoc.OfficeMOCRiskAssessmentDetail>> GetOfficeEscalationRiskAssessmentSummary(string medId, CancellationToken token)
        {
            List<MarineOfficeMoc.OfficeMOCRiskAssessmentDetail> response = null;
            try
            {
                var uri = $"api/V1/MarineOfficeMOCAPI/GetOfficeEscalationRiskAssessmentSummary?medId={medId}";
                response = await Get<List<MarineOfficeMoc.OfficeMOCRiskAssessmentDetail>>(token, uri);
            }
            catch (Exception ex)
            {

            }

            return response;
        }
        /// <summary>
        /// Posts the Marine review request and returns escalations. On a caught exception the
        /// result is null rather than an empty list, so callers that iterate should check for null.
        /// </summary>
        public async Task<List<MarineOfficeMoc.OfficeMOCTaskEscalation>> GetOfficeMOCTaskEscalationsForReview(MarineOfficeMoc.OfficeMOCEscalationReviewRequest request, CancellationToken token)
        {
            List<MarineOfficeMoc.OfficeMOCTaskEscalation> response = null;
            try
            {
                var uri = "api/V1/MarineOfficeMOCAPI/GetOfficeMOCTaskEscalationsForReview";
                response = await PostAsJSon<List<MarineOfficeMoc.OfficeMOCTaskEscalation>, MarineOfficeMoc.OfficeMOCEscalationReviewRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {

            }

            return response;
        }
        /// <summary>
        /// Returns the server's UpdateResponse, or null if the post throws.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveMocTaskEscalationReview(MarineOfficeMoc.SaveMocTaskEscalationReviewRequest request, CancellationToken token)
        {
            UpdateResponse<bool> response = null;
            try
            {
                var uri = "api/V1/MarineOfficeMOCAPI/SaveMocTaskEscalationReview";
                response = await PostAsJSon<UpdateResponse<bool>, MarineOfficeMoc.SaveMocTaskEscalationReviewRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {

            }

            return response;
        }
        /// <summary>
        /// Posts a task-list request to the Marine controller and returns breakdown rows typed from
        /// the Marine OfficeMoc namespace.
        /// </summary>
        public async Task<List<MarineOfficeMoc.OfficeMOCTaskBreakDownDetail>> GetOfficeMOCEscalationTaskList(MarineOfficeMoc.OfficeMOCEscalationTaskListRequest request, CancellationToken token)
        {
            List<MarineOfficeMoc.OfficeMOCTaskBreakDownDetail> response = null;
            try
            {
                var uri = "api/V1/MarineOfficeMOCAPI/GetOfficeMOCEscalationTaskList";
                response = await PostAsJSon<List<MarineOfficeMoc.OfficeMOCTaskBreakDownDetail>, MarineOfficeMoc.OfficeMOCEscalationTaskListRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {

            }

            return response;
        }

        /// <summary>
        /// Posts the same request type as GetOfficeMOCDashboardDetail, because of the alias at the
        /// top, but sends it to the Marine controller. It returns the Marine response type and null
        /// on a caught exception.
        /// </summary>
        public async Task<List<MarineOfficeMoc.OfficeManagementOfChangeDashboardResponse>> GetMarineOfficeMOCDashboardDetail(MarineOfficeMoc.OfficeManagementOfChangeDashboardRequest request,CancellationToken token)
        {
            List<MarineOfficeMoc.OfficeManagementOfChangeDashboardResponse> response = null;
            try
            {
                var uri = "api/V1/MarineOfficeMOCAPI/GetMarineOfficeMOCDashboardDetail";

                response = await PostAsJSon<List<MarineOfficeMoc.OfficeManagementOfChangeDashboardResponse>, MarineOfficeMoc.OfficeManagementOfChangeDashboardRequest>(uri,request,token,false);

            }
            catch (Exception ex)
            {


            }

            return response;
        }
        /// <summary>
        /// Gets the tracker by posting a request object, not by passing an id in the path. Failures
        /// give null.
        /// </summary>
        public async Task<List<MarineOfficeMoc.OfficeMocStatusDetail>> GetMarineOfficeMocStatusTracker(MarineOfficeMoc.OfficeMOCStatusTrackerRequest request,CancellationToken token)
        {
            List<MarineOfficeMoc.OfficeMocStatusDetail> response = null;
            try
            {
                var uri = "api/V1/MarineOfficeMOCAPI/GetMarineOfficeMocStatusTracker";
                response = await PostAsJSon<List<MarineOfficeMoc.OfficeMocStatusDetail>, MarineOfficeMoc.OfficeMOCStatusTrackerRequest>(uri,request,token,false);
            }
            catch(Exception ex)
            {
            }
            return response;
        }

        /// <summary>
        /// Takes no input and returns the MarineLookup list, or null if the Get call throws.
        /// </summary>
        public async Task<List<MarineLookup>> GetOfficeMOCStatusList(CancellationToken token)
        {
            List<MarineLookup> response = null;
            try
            {
                var uri = $"api/V1/MarineOfficeMOCAPI/GetOfficeMOCStatusList";
                response = await Get<List<MarineLookup>>(token, uri);
            }
            catch (Exception ex)
            {

            }

            return response;
        }
    }
}
