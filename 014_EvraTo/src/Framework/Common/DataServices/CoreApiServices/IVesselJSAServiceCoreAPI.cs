/*
 * Declares the client contract for a remote HTTP API covering job safety analysis jobs, hazards,
 * risk assessments, crew, documents and approval steps, plus the JSA library, linked JSA lookups
 * and vessel e-permits. An attribute on each method pairs it with a verb-style marker and a route.
 * Parameters supply either the request body or, through Path, a value for a route placeholder.
 * Every method returns a Task and takes a CancellationToken as its last parameter.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Contracts.DTO.Request;
using System.Net.Http.Headers;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.VesselJSA;
using Microsoft.AspNetCore.SignalR.Client;
using EvraTo.DataServices.Shared.Contracts;
using RestSharp;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using EvraTo.Framework.Common.DataServiceContracts.Custom.JobSafetyAnalysis;
using EvraTo.Contracts.Custom.JSALibrary;
using EvraTo.Framework.Common.DataServiceContracts.Custom.JSALibrary;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.VesselEPermit;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Only the contract is declared here; routes span /api/JobSafetyAnalysis, /api/JSALibrary,
    /// /api/Common and /api/Custom/EPermit, so a new method must carry the prefix of the area it
    /// belongs to.
    /// </summary>
    public interface IVesselJSAServiceCoreAPI
    {
        /// <summary>
        /// Although the attribute is PostPaged, the result is a plain list rather than the
        /// PagedResponse wrapper that GetJsaJobDetailPaged returns, so no PagedResponse envelope
        /// comes back from this call.
        /// </summary>
        [PostPaged("<U>/api/JobSafetyAnalysis/GetJSADashboardDetail</U>")]
        Task<List<JobSafetyAnalysisDashboardResponse>> GetJSADashboardDetail(JobSafetyAnalysisDashboardRequest request, CancellationToken token);

        /// <summary>
        /// Needs no input beyond the token; the whole lookup set comes back as one list.
        /// </summary>
        [Get("<U>/api/JobSafetyAnalysis/GetJSAAttributeLookup</U>")]
        Task<List<JSAAttributeLookup>> GetJSAAttributeLookup(CancellationToken token);

        /// <summary>
        /// The saved job detail comes back inside UpdateResponse, so callers read the stored state
        /// from the wrapper instead of reusing their request object.
        /// </summary>
        [PostSingle("<U>/api/JobSafetyAnalysis/SaveJSAJobDetail</U>")]
        Task<UpdateResponse<JSAJobDetail>> SaveJSAJobDetail(SaveJSAJobDetailRequest request, CancellationToken token);

        /// <summary>
        /// Path(nameof(jobId)) yields the text "jobId", which must match the {jobId} placeholder in
        /// the route; renaming the parameter without editing the route breaks that match.
        /// </summary>
        [GetSingle("<U>/api/JobSafetyAnalysis/GetJSAJobById/{jobId}</U>")]
        Task<JsaJobDetailResponse> GetJsaJobById([Path(nameof(jobId))] string jobId, CancellationToken token);

        /// <summary>
        /// Removal is declared with GetSingle, the same marker the read calls use, and its result
        /// is an UpdateResponse&lt;bool&gt;.
        /// </summary>
        [GetSingle("<U>/api/JobSafetyAnalysis/DeleteJSA/{jobId}</U>")]
        Task<UpdateResponse<bool>> DeleteJSA([Path(nameof(jobId))] string jobId, CancellationToken token);

        /// <summary>
        /// The filter travels inside CorePagedRequest and the rows come back in PagedResponse,
        /// unlike the plain-list searches further down.
        /// </summary>
        [PostPaged("<U>/api/JobSafetyAnalysis/GetJsaJobDetailPaged</U>")]
        Task<PagedResponse<List<JsaJobDetailResponse>>> GetJsaJobDetailPaged(CorePagedRequest<JsaJobDetailRequest> request, CancellationToken token);

        /// <summary>
        /// Returns the same JSAJobDetail type as GetJSAJobDetailById but from a different route, so
        /// the route is what decides which server view is fetched.
        /// </summary>
        [GetSingle("<U>/api/JobSafetyAnalysis/GetJSASummary/{jobId}</U>")]
        Task<JSAJobDetail> GetJSASummary([Path(nameof(jobId))] string jobId, CancellationToken token);

        /// <summary>
        /// Mapping sends the whole risk assessment detail as the body, while removal below needs
        /// only the jobRiskAssessmentId in the path.
        /// </summary>
        [PostSingle("<U>/api/JobSafetyAnalysis/JSAMapRiskAssessment</U>")]
        Task<UpdateResponse<JSARiskAssessmentDetail>> JSAMapRiskAssessment(JSARiskAssessmentDetail riskAssessmentDetail, CancellationToken token);

        [GetSingle("<U>/api/JobSafetyAnalysis/JSARemoveRiskAssessment/{jobRiskAssessmentId}</U>")]
        Task<UpdateResponse<bool>> JSARemoveRiskAssessment([Path(nameof(jobRiskAssessmentId))] string jobRiskAssessmentId, CancellationToken token);

        [GetSingle("<U>/api/JobSafetyAnalysis/GetJSAJobDetailById/{jobId}</U>")]
        Task<JSAJobDetail> GetJSAJobDetailById([Path(nameof(jobId))] string jobId, CancellationToken token);

        /// <summary>
        /// The refetchAfterSave flag goes in the route, separate from the JSAJobDetail body, so the
        /// body type needs no extra field for it.
        /// </summary>
        [PostSingle("<U>/api/JobSafetyAnalysis/UpdateJSAJobDetail/{refetchAfterSave}</U>")]
        Task<UpdateResponse<JSAJobDetail>> UpdateJSAJobDetail(JSAJobDetail request, [Path(nameof(refetchAfterSave))] bool refetchAfterSave, CancellationToken token);

        [GetMany("<U>/api/JobSafetyAnalysis/GetJSARiskAssessmentSummary/{jobId}</U>")]
        Task<List<JSARiskAssessmentDetail>> GetJSARiskAssessmentSummary([Path(nameof(jobId))] string jobId, CancellationToken token);

        /// <summary>
        /// The hazard calls through RemoveAdditionalHazard are keyed by jahId;
        /// AddEditAdditionalHazard carries the id inside the JSAHazardDetail body.
        /// </summary>
        [GetSingle("<U>/api/JobSafetyAnalysis/GetJSAHazardAdditionalDetail/{jahId}</U>")]
        Task<JSAHazardDetail> GetJSAHazardAdditionalDetail([Path(nameof(jahId))] string jahId, CancellationToken token);

        [PostSingle("<U>/api/JobSafetyAnalysis/AddEditAdditionalHazard</U>")]
        Task<UpdateResponse<JSAHazardDetail>> AddEditAdditionalHazard(JSAHazardDetail request, CancellationToken token);

        [GetSingle("<U>/api/JobSafetyAnalysis/RemoveAdditionalHazard/{jahId}</U>")]
        Task<UpdateResponse<bool>> RemoveAdditionalHazard([Path(nameof(jahId))] string jahId, CancellationToken token);

        [GetMany("<U>/api/JobSafetyAnalysis/GetCrewForJob</U>")]
        Task<List<JSACrewDetail>> GetCrewForJob(GetCrewForJobRequest request, CancellationToken token);

        /// <summary>
        /// Closing, submitting for approval and approving are separate calls, each answering with
        /// UpdateResponse&lt;bool&gt;; submit takes only a jobId, while close and approve post
        /// request objects.
        /// </summary>
        [PostSingle("<U>/api/JobSafetyAnalysis/JSACloseJob</U>")]
        Task<UpdateResponse<bool>> JSACloseJob(JSAJobDetailCloseRequest request, CancellationToken token);

        [GetSingle("<U>/api/JobSafetyAnalysis/JSASubmitForApproval/{jobId}</U>")]
        Task<UpdateResponse<bool>> JSASubmitForApproval([Path(nameof(jobId))] string jobId, CancellationToken token);

        [PostSingle("<U>/api/JobSafetyAnalysis/ApproveJSA</U>")]
        Task<UpdateResponse<bool>> ApproveJSA(ApproveJSARequest request, CancellationToken token);

        /// <summary>
        /// Posts the whole document list in one body together with the refetch flag in the path,
        /// and the saved list comes back wrapped in UpdateResponse.
        /// </summary>
        [PostMany("<U>/api/JobSafetyAnalysis/SaveJsaDocument/{refetchAfterSave}</U>")]
        Task<UpdateResponse<List<JsaDocumentDetail>>> SaveJsaDocument(List<JsaDocumentDetail> dto, [Path(nameof(refetchAfterSave))] bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// The document and crew reads are keyed by jjdId, not jobId, so the caller must pass that
        /// identifier.
        /// </summary>
        [GetMany("<U>/api/JobSafetyAnalysis/GetJsaDocument/{jjdId}</U>")]
        Task<List<JsaDocumentDetail>> GetJsaDocument([Path(nameof(jjdId))] string jjdId, CancellationToken token);

        [GetMany("<U>/api/JobSafetyAnalysis/GetJSACrewDetail/{jjdId}</U>")]
        Task<List<JSACrewDetail>> GetJSACrewDetail([Path(nameof(jjdId))] string jjdId, CancellationToken token);

        [PostMany("<U>/api/JobSafetyAnalysis/SaveJsaCrewDetail</U>")]
        Task<UpdateResponse<List<JSACrewDetail>>> SaveJsaCrewDetail(SaveJsaCrewDetailRequest request, CancellationToken token);

        [GetSingle("<U>/api/JobSafetyAnalysis/SendJSAToOffice/{jobId}</U>")]
        Task<UpdateResponse<bool>> SendJSAToOffice([Path(nameof(jobId))] string jobId, CancellationToken token);

        [PostSingle("<U>/api/JobSafetyAnalysis/UpdateJSAHazardStatus</U>")]
        Task<UpdateResponse<bool>> UpdateJSAHazardStatus(UpdateJSAHazardStatusRequest request, CancellationToken token);

        /// <summary>
        /// Like UpdateJSAJobDetail, the refetch flag rides in the path while the hazard data forms
        /// the body.
        /// </summary>
        [PostSingle("<U>/api/JobSafetyAnalysis/AddEditFurtherControlMeasure/{refetchAfterSave}</U>")]
        Task<UpdateResponse<JSAHazardDetail>> AddEditFurtherControlMeasure(JSAHazardDetail hazardData, [Path(nameof(refetchAfterSave))] bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// A read that uses PostMany so the audit-log filter can be sent as a body.
        /// </summary>
        [PostMany("<U>/api/JobSafetyAnalysis/GetJsaAuditLogByJobId</U>")]
        Task<List<JsaAuditLogDetail>> GetJsaAuditLogByJobId(JSAAuditLogRequest auditLogRequest, CancellationToken token);

        [GetSingle("<U>/api/JobSafetyAnalysis/ChangeJSAStatus</U>")]
        Task<UpdateResponse<bool>> ChangeJSAStatus(ChangeJSAStatusRequest request, CancellationToken token);

        /// <summary>
        /// Hazard details for one ragId come back as a list.
        /// </summary>
        [GetMany("<U>/api/JobSafetyAnalysis/GetJSAHazardDetail/{ragId}</U>")]
        Task<List<JSAHazardDetail>> GetJSAHazardDetail([Path(nameof(ragId))] string ragId, CancellationToken token);

        /// <summary>
        /// Rights come back as bare strings, so a caller checks them by string comparison.
        /// </summary>
        [GetMany("<U>/api/JobSafetyAnalysis/GetJSAControlRights/{jobId}</U>")]
        Task<List<string>> GetJSAControlRights([Path(nameof(jobId))] string jobId, CancellationToken token);

        [PostSingle("<U>/api/JobSafetyAnalysis/ChangeJSAOfficeComments</U>")]
        Task<UpdateResponse<bool>> ChangeJSAOfficeComments(SaveJSAOfficeCommentsRequest request, CancellationToken token);

        /// <summary>
        /// Takes no input and returns the message as a raw string, not a DTO.
        /// </summary>
        [Get("<U>/api/JobSafetyAnalysis/GetJsaCriticalMessage</U>")]
        Task<string> GetJsaCriticalMessage(CancellationToken token);

        /// <summary>
        /// This search, GetJsaSearchResult and GetJsaForRescheduleWorkOrder all return
        /// JsaJobDetailResponse rows; only the request type and route differ.
        /// </summary>
        [PostMany("<U>/api/JobSafetyAnalysis/GetJsaSimultaneousJobs</U>")]
        Task<List<JsaJobDetailResponse>> GetJsaSimultaneousJobs(JSASimultaneousJobRequest request, CancellationToken token);

        [PostMany("<U>/api/JobSafetyAnalysis/GetJsaSearchResult</U>")]
        Task<List<JsaJobDetailResponse>> GetJsaSearchResult(JsaJobDetailRequest request, CancellationToken token);

        [GetMany("<U>/api/JobSafetyAnalysis/GetJsaPermitList/{jobId}</U>")]
        Task<List<JSAAttributeDetail>> GetJsaPermitList([Path(nameof(jobId))] string jobId, CancellationToken token);

        [PostMany("<U>/api/JobSafetyAnalysis/GetJsaForRescheduleWorkOrder</U>")]
        Task<List<JsaJobDetailResponse>> GetJsaForRescheduleWorkOrder(JsaJobDetailRequest request, CancellationToken token);

        [GetMany("<U>/api/JobSafetyAnalysis/GetOverdueClosureJSADetail/{vesselId}</U>")]
        Task<List<JsaJobDetailResponse>> GetOverdueClosureJSADetail([Path(nameof(vesselId))] string vesselId, CancellationToken token);

        /// <summary>
        /// A read sent as PostSingle so the request object can travel in the body; the result is a
        /// detail object, not an UpdateResponse.
        /// </summary>
        [PostSingle("<U>/api/JobSafetyAnalysis/GetMappedRiskAssessmentDetail</U>")]
        Task<MappedRiskAssessmentDetail> GetMappedRiskAssessmentDetail(GetMappedRiskAssessmentDetailRequest request, CancellationToken token);

        [GetMany("<U>/api/JobSafetyAnalysis/GetJSATaskBreakDownDetail/{jobId}</U>")]
        Task<List<JSATaskBreakdownDetail>> GetJSATaskBreakDownDetail([Path(nameof(jobId))] string jobId, CancellationToken token);

        /// <summary>
        /// The body is a list, yet one UpdateResponse&lt;bool&gt; comes back for the whole batch
        /// rather than one per entry.
        /// </summary>
        [PostSingle("<U>/api/JobSafetyAnalysis/SaveJSATaskBreakdownCompletionDetails</U>")]
        Task<UpdateResponse<bool>> SaveJSATaskBreakdownCompletionDetails(List<JSATaskBreakdownCompletionRequest> request, CancellationToken token);

        [PostSingle("<U>/api/JobSafetyAnalysis/GetJSANavigationParameterDetail</U>")]
        Task<JSANavigationParameterResponse> GetJSANavigationParameterDetail(JSANavigationParameterRequest request, CancellationToken token);

        /// <summary>
        /// Uses the /api/JSALibrary prefix, and its body is a bare list of vessel type strings.
        /// </summary>
        [PostMany("<U>/api/JSALibrary/GetJSALibrarySystemAreaDetails</U>")]
        Task<List<Lookup>> GetJSALibrarySystemAreaDetails(List<string> vesselTypes, CancellationToken token);

        [PostMany("<U>/api/JSALibrary/GetRiskAssessmentFilterList</U>")]
        Task<List<RiskAssessmentFilterResponse>> GetRiskAssessmentFilterList(RiskAssessmentFilterRequest riskAssessmentRequest, CancellationToken token);

        /// <summary>
        /// Library jobs save through the JobSafetyAnalysis route with the same refetch-in-path
        /// pattern as vessel jobs.
        /// </summary>
        [PostSingle("<U>/api/JobSafetyAnalysis/SaveJSALibraryJobDetail/{refetchAfterSave}</U>")]
        Task<UpdateResponse<JsaLibraryJobDetail>> SaveJSALibraryJobDetail(JsaLibraryJobDetail request, [Path(nameof(refetchAfterSave))] bool refetchAfterSave, CancellationToken token);

        [PostMany("<U>/api/JobSafetyAnalysis/GetJsaLibraryJobDetailsList</U>")]
        Task<List<JsaLibraryJobDetailResponse>> GetJsaLibraryJobDetailsList(JsaLibraryJobDetailRequest request, CancellationToken token);

        [GetMany("<U>/api/JobSafetyAnalysis/GetJsaLibraryTaskBreakdownListByJobId/{jobId}</U>")]
        Task<List<JSALibraryTaskBreakdownDetail>> GetJsaLibraryTaskBreakdownListByJobId([Path(nameof(jobId))] string jobId, CancellationToken token);

        [GetSingle("<U>/api/JobSafetyAnalysis/GetJsaLibraryDetailsByJobId/{jobId}</U>")]
        Task<JsaLibraryJobDetail> GetJsaLibraryDetailsByJobId([Path(nameof(jobId))] string jobId, CancellationToken token);

        [PostSingle("<U>/api/JobSafetyAnalysis/ActivateDeactivateJSALibrary</U>")]
        Task<UpdateResponse<bool>> ActivateDeactivateJSALibrary(ActivateDeactivateJsaLibraryRequest request, CancellationToken token);

        [PostMany("<U>/api/JobSafetyAnalysis/GetJsaLibraryDetailsListForVesselJsa</U>")]
        Task<List<JsaLibraryJobDetailResponse>> GetJsaLibraryDetailsListForVesselJsa(JsaLibraryJobDetailRequest request, CancellationToken token);

        /// <summary>
        /// Takes the non-generic PagedRequest, unlike the CorePagedRequest&lt;T&gt; used by the
        /// other paged calls.
        /// </summary>
        [PostPaged("<U>/api/JobSafetyAnalysis/GetJsaLibraryMaintainerAuditLogs</U>")]
        Task<PagedResponse<List<JsaLibraryMaintainerAuditLogResponse>>> GetJsaLibraryMaintainerAuditLogs(PagedRequest request, CancellationToken token);

        /// <summary>
        /// This and GetLinkedJsaDetails share request and result types and differ only in route.
        /// </summary>
        [PostMany("<U>/api/Common/GetLinkedJsa</U>")]
        Task<List<LinkedJsaDetail>> GetLinkedJsa(LinkedModuleDetailRequest request, CancellationToken token);

        [PostMany("<U>/api/Common/GetLinkedJsaDetails</U>")]
        Task<List<LinkedJsaDetail>> GetLinkedJsaDetails(LinkedModuleDetailRequest request, CancellationToken token);
            
        [PostMany("<U>/api/Custom/EPermit/GetVesselEPermitHierarchy</U>")]
        Task<List<VesselEPermitHierarchyResponse>> GetVesselEPermitHierarchy(VesselEPermitHierarchyRequest request, CancellationToken token);

        [PostMany("<U>/api/Custom/EPermit/GetEPermitOtherPermits</U>")]
        Task<List<EPermitOtherPermitsResponse>> GetEPermitOtherPermits(EPermitOtherPermitsRequest request, CancellationToken token);

        /// <summary>
        /// Same signature as GetVesselEPermitListing; the route alone picks which listing the
        /// server builds.
        /// </summary>
        [PostPaged("<U>/api/Custom/EPermit/GetVesselEPermits</U>")]
        Task<PagedResponse<List<VesselEPermitResponse>>> GetVesselEPermits(CorePagedRequest<VesselEPermitRequest> request, CancellationToken token);

        [PostPaged("<U>/api/Custom/EPermit/GetVesselEPermitListing</U>")]
        Task<PagedResponse<List<VesselEPermitResponse>>> GetVesselEPermitListing(CorePagedRequest<VesselEPermitRequest> request, CancellationToken token);

        /// <summary>
        /// Declared with plain Post, and the answer comes back as a raw string rather than a typed
        /// response.
        /// </summary>
        [Post("<U>/api/Custom/EPermit/CheckEpermitApplicableOnVessel</U>")]
        Task<string> CheckEpermitApplicableOnVessel(CheckEpermitApplicableOnVesselRequest request, CancellationToken token);
    }
}
