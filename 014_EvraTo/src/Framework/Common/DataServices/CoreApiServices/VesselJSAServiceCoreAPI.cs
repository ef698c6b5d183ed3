using IdentityModel.OidcClient;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net.Http;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.JobSafetyAnalysis;
using EvraTo.Framework.Common.Model.Marine.VesselEPermit;
using EvraTo.Framework.Common.DataServiceContracts.Custom.JSALibrary;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselJSA;
using EvraTo.Contracts.DTO.Request;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using EvraTo.Contracts.Custom.JSALibrary;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Client for the JSA, JSA library and vessel e-permit endpoints. Each method maps one-to-one
    /// onto a server route, so the method name, the version prefix and the route suffix must stay
    /// in step with the server. Changing any of them only shows up at run time, as a failed
    /// request.
    /// </summary>
    public class VesselJSAServiceCoreAPI : WebApiService, IVesselJSAServiceCoreAPI
    {
        /// <summary>
        /// Most endpoints live under v1. The v2 and v4 prefixes are used only where a method below
        /// asks for them. Moving a method to another prefix calls a different server action, whose
        /// request or response shape may differ.
        /// </summary>
        private static string SubUrl = "api/v1/VesselJSAAPI";
        private static string SubUrlV2 = "api/v2/VesselJSAAPI";
        private static string SubUrlV3 = "api/v3/VesselJSAAPI";
        private static string SubUrlV4 = "api/v4/VesselJSAAPI";

        #region Constructor
        /// <summary>
        /// The base address is read from the "VesselJSAServiceCoreAPI" app setting, so each
        /// deployment must define that key in its config file. The last base argument is passed as
        /// true for every instance built this way.
        /// </summary>
        public VesselJSAServiceCoreAPI(Services.ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselJSAServiceCoreAPI"], true)
        {
        }
        /// <summary>
        /// This constructor calls the base default constructor, so no logger, security service or
        /// configured base address is passed here. Any setup it needs is left to the base type.
        /// </summary>
        public VesselJSAServiceCoreAPI()
        { }

        #endregion

        #region JSA END POINTS

        /// <summary>
        /// Gets the jsa dashboard detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>JSA dashboard detail</returns>
        public async Task<List<JobSafetyAnalysisDashboardResponse>> GetJSADashboardDetail(JobSafetyAnalysisDashboardRequest request, CancellationToken token)
        {
            // The dashboard filter goes as a JSON body, and the response is a list of dashboard
            // rows.
            return await PostAsJSon<List<JobSafetyAnalysisDashboardResponse>, JobSafetyAnalysisDashboardRequest>(SubUrl + "/GetJSADashboardDetail", request, token);
        }

        /// <summary>
        /// Gets the jsa attribute lookup.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>JSA attribute lookup detail</returns>
        public async Task<List<JSAAttributeLookup>> GetJSAAttributeLookup(CancellationToken token)
        {
            // This lookup takes no parameters, so the result depends only on the caller's session
            // on the server.
            return await Get<List<JSAAttributeLookup>>(token, SubUrl + "/GetJSAAttributeLookup");
        }

        /// <summary>
        /// Save jsa job detail.
        /// </summary>
        /// <param name="request">save jsa job detail request</param>
        /// <returns>API response</returns>
        public async Task<UpdateResponse<JSAJobDetail>> SaveJSAJobDetail(SaveJSAJobDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<JSAJobDetail>, SaveJSAJobDetailRequest>(SubUrl + "/SaveJSAJobDetail", request, token);
        }

        /// <summary>
        /// Get JSA jobs based on job id.
        /// </summary>
        /// <param name="jobId">job id of the jsa </param>
        /// <returns>List of JSA</returns>
        public async Task<JsaJobDetailResponse> GetJsaJobById(string jobId, CancellationToken token)
        {
            // This route is on v2, unlike the other single-job reads, and returns a
            // JsaJobDetailResponse rather than a JSAJobDetail. Moving it to v1 would hit an action
            // with a different payload.
            return await Get<JsaJobDetailResponse>(token, SubUrlV2 + "/GetJsaJobById?jobId={0}", jobId);
        }

        /// <summary>
        /// Delete JSA
        /// </summary>
        /// <param name="jobId">jsa job id</param>
        /// <returns>API response</returns>
        public async Task<UpdateResponse<bool>> DeleteJSA(string jobId, CancellationToken token)
        {
            // Deletion goes out as a GET with the job id in the query string, so the server route
            // has to keep accepting GET. It cannot be switched to a POST with a body without a
            // matching server change.
            return await Get<UpdateResponse<bool>>(token, SubUrl + "/DeleteJSA?jobId={0}", jobId);
        }

        /// <summary>
        /// GetJsaJobDetailPaged paged response.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>list of JSA</returns>
        public async Task<PagedResponse<List<JsaJobDetailResponse>>> GetJsaJobDetailPaged(CorePagedRequest<JsaJobDetailRequest> request, CancellationToken token)
        {
            // Paging goes through the v4 route. The paging fields and the filter travel together
            // in one CorePagedRequest body, and the result comes back wrapped in PagedResponse.
            return await PostAsJSon<PagedResponse<List<JsaJobDetailResponse>>, CorePagedRequest<JsaJobDetailRequest>>(SubUrlV4 + "/GetJsaJobDetailPaged", request, token);
        }

        /// <summary>
        /// Gets the jsa summary.
        /// </summary>
        /// <param name="jobId">The job id.</param>
        /// <param name="token">The token.</param>
        /// <returns>Jsa summary detail</returns>
        public async Task<JSAJobDetail> GetJSASummary(string jobId, CancellationToken token)
        {
            // The summary read is on v1 with the job id as the only query parameter.
            return await Get<JSAJobDetail>(token, SubUrl + "/GetJSASummary?jobId={0}", jobId);
        }

        /// <summary>
        /// JSAs the map risk assessment.
        /// </summary>
        /// <param name="riskAssessmentDetail">The risk assessment detail.</param>
        /// <param name="token">The token.</param>
        /// <returns>Map jsa detail response</returns>
        public async Task<UpdateResponse<JSARiskAssessmentDetail>> JSAMapRiskAssessment(JSARiskAssessmentDetail riskAssessmentDetail, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<JSARiskAssessmentDetail>, JSARiskAssessmentDetail>(SubUrl + "/JSAMapRiskAssessment", riskAssessmentDetail, token);
        }

        /// <summary>
        /// JSAs the remove risk assessment.
        /// </summary>
        /// <param name="jobRiskAssessmentId">The job risk assessment id.</param>
        /// <param name="token">The token.</param>
        /// <returns>Update response</returns>
        public async Task<UpdateResponse<bool>> JSARemoveRiskAssessment(string jobRiskAssessmentId, CancellationToken token)
        {
            // Removing a mapped risk assessment is also a GET with the id in the query string. The
            // same route constraint applies as for DeleteJSA.
            return await Get<UpdateResponse<bool>>(token, SubUrl + "/JSARemoveRiskAssessment?jobRiskAssessmentId={0}", jobRiskAssessmentId);
        }

        /// <summary>
        /// Gets the JSA job detail by identifier.
        /// </summary>
        /// <param name="jobId">The job identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>JSA job detail response</returns>
        public async Task<JSAJobDetail> GetJSAJobDetailById(string jobId, CancellationToken token)
        {
            // This returns the full JSAJobDetail from v1. The v2 GetJsaJobById returns a different
            // response type.
            return await Get<JSAJobDetail>(token, SubUrl + "/GetJSAJobDetailById?jobId={0}", jobId);
        }

        /// <summary>
        /// Updates the JSA job detail.
        /// </summary>
        /// <param name="request">the jsa job detail.</param>
        /// <returns>API response.</returns>
        public async Task<UpdateResponse<JSAJobDetail>> UpdateJSAJobDetail(Contracts.Custom.JobSafetyAnalysis.JSAJobDetail request, bool refetchAfterSave, CancellationToken token)
        {
            var req = new UpdateJSAJobDetailRequest
            {
                Request = request,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<JSAJobDetail>, UpdateJSAJobDetailRequest>(SubUrl + "/UpdateJSAJobDetail", req, token);
        }
        /// <summary>
        /// Gets the JSA risk assessment summary.
        /// </summary>
        /// <param name="jobId">The job id.</param>
        /// <param name="token">The token.</param>
        /// <returns>List of jsa risk assessment summary</returns>
        public async Task<List<JSARiskAssessmentDetail>> GetJSARiskAssessmentSummary(string jobId, CancellationToken token)
        {
            return await Get<List<JSARiskAssessmentDetail>>(token, SubUrl + "/GetJSARiskAssessmentSummary?jobId={0}", jobId);
        }

        /// <summary>
        /// Gets the JSA hazard additional detail.
        /// </summary>
        /// <param name="jahId">The jah id.</param>
        /// <param name="token">The token.</param>
        /// <returns>JSA hazard detail</returns>
        public async Task<JSAHazardDetail> GetJSAHazardAdditionalDetail(string jahId, CancellationToken token)
        {
            return await Get<JSAHazardDetail>(token, SubUrl + "/GetJSAHazardAdditionalDetail?jahId={0}", jahId);
        }

        /// <summary>
        /// Adds the edit additional hazard.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns> response</returns>
        public async Task<UpdateResponse<JSAHazardDetail>> AddEditAdditionalHazard(JSAHazardDetail request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<JSAHazardDetail>, JSAHazardDetail>(SubUrl + "/AddEditAdditionalHazard", request, token);
        }

        /// <summary>
        /// Removes the additional hazard.
        /// </summary>
        /// <param name="jahId">The jah id.</param>
        /// <param name="token">The token.</param>
        /// <returns>Update response</returns>
        public async Task<UpdateResponse<bool>> RemoveAdditionalHazard(string jahId, CancellationToken token)
        {
            // Removal is a GET with the jah id in the query string, so the server route must stay
            // GET.
            return await Get<UpdateResponse<bool>>(token, SubUrl + "/RemoveAdditionalHazard?jahId={0}", jahId);

        }

        /// <summary>
        /// To get crew to allocate the task
        /// </summary>
        /// <param name="request">the jobId and userRoleId</param>
        /// <param name="token">cancellation token</param>
        /// <returns>List of JSA Crew detail</returns>
        public async Task<List<JSACrewDetail>> GetCrewForJob(GetCrewForJobRequest request, CancellationToken token)
        {
            // The job id and user role id go together in the body so that the server can limit
            // which crew may be allocated.
            return await PostAsJSon<List<JSACrewDetail>, GetCrewForJobRequest>(SubUrl + "/GetCrewForJob", request, token);
        }

        /// <summary>
        /// This method serves the request to close the job
        /// </summary>
        /// <param name="request">request JSA_JOB_DETAILS data</param>
        /// <returns>returns true or false,if the job has been closed successfully or not</returns>
        public async Task<UpdateResponse<bool>> JSACloseJob(JSAJobDetailCloseRequest request, CancellationToken token)
        {
            // Closure data goes in the body. A false result or an error response means the job was
            // not closed.
            return await PostAsJSon<UpdateResponse<bool>, JSAJobDetailCloseRequest>(SubUrl + "/JSACloseJob", request, token);
        }

        /// <summary>
        /// To Submit JSA For Approval.
        /// </summary>
        /// <param name="jobId">jsa id</param>
        /// <param name="token">cancellation token</param>
        /// <returns>returns true or false,if the jsa has been save or not</returns>
        public async Task<UpdateResponse<bool>> JSASubmitForApproval(string jobId, CancellationToken token)
        {
            // Submitting for approval changes the job state, but it is still sent as a GET with
            // only the job id. Nothing besides that id reaches the server.
            return await Get<UpdateResponse<bool>>(token, SubUrl + "/JSASubmitForApproval?jobId={0}", jobId);
        }
        /// <summary>
        /// To Approve JSA Job.
        /// </summary>
        /// <param name="request">Approve Request</param>
        /// <param name="token">cancellation token</param>
        /// <returns>returns true or false,if the jsa has been approved or not</returns>
        public async Task<UpdateResponse<bool>> ApproveJSA(ApproveJSARequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ApproveJSARequest>(SubUrl + "/ApproveJSA", request, token);
        }

        /// <summary>
        /// Save Jsa Document.
        /// </summary>
        /// <param name="dto">The JSA Documents.</param>
        /// <param name="refetchAfterSave">Refetch data.</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Update response of the saved JSA documents</returns>
        public async Task<UpdateResponse<List<JsaDocumentDetail>>> SaveJsaDocument(List<JsaDocumentDetail> dto, bool refetchAfterSave, CancellationToken token)
        {
            // The bool is concatenated directly, so Boolean.ToString puts "True" or "False" in the
            // query string. The server binding must accept that capitalisation. The document list
            // itself goes in the body and may be empty.
            return await PostAsJSon<UpdateResponse<List<JsaDocumentDetail>>, List<JsaDocumentDetail>>(SubUrl + "/SaveJsaDocument?refetchAfterSave=" + refetchAfterSave, dto, token);
        }

        /// <summary>
        /// To get the JSA document based on JSA id
        /// </summary>
        /// <param name="jjdId">JSA id</param>
        /// <param name="token">cancellation token</param>
        public async Task<List<JsaDocumentDetail>> GetJsaDocument(string jjdId, CancellationToken token)
        {
            return await Get<List<JsaDocumentDetail>>(token, SubUrl + "/GetJsaDocument?jjdId={0}", jjdId);
        }

        /// <summary>
        /// To Get the JSA Crew Detail
        /// </summary>
        /// <param name="jjdId">JSA id</param>
        /// <param name="token">cancellation token</param>
        public async Task<List<JSACrewDetail>> GetJSACrewDetail(string jjdId, CancellationToken token)
        {
            return await Get<List<JSACrewDetail>>(token, SubUrl + "/GetJSACrewDetail?jjdId={0}", jjdId);
        }

        /// <summary>
        /// To Save the JSA Crew Detail
        /// </summary>
        /// <param name="request">Save Jsa Crew Details</param>
        /// <param name="token">cancellation token</param>
        /// <returns>JSA Crew Detail</returns>
        public async Task<UpdateResponse<List<JSACrewDetail>>> SaveJsaCrewDetail(SaveJsaCrewDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<JSACrewDetail>>, SaveJsaCrewDetailRequest>(SubUrl + "/SaveJsaCrewDetail", request, token);
        }

        /// <summary>
        /// To Send JSA To Office
        /// </summary>
        /// <param name="jobId">jsa id</param>
        /// <param name="token">cancellation token</param>
        /// <returns>returns true or false,if the jsa has been save or not</returns>
        public async Task<UpdateResponse<bool>> SendJSAToOffice(string jobId, CancellationToken token)
        {
            // Sending to the office is a state change carried by a GET with only the job id in the
            // query string.
            return await Get<UpdateResponse<bool>>(token, SubUrl + "/SendJSAToOffice?jobId={0}", jobId);
        }

        /// <summary>
        /// Update JSA Hazard Status
        /// </summary>
        /// <param name="request">Update JSA Hazard Status Request</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Update response</returns>
        public async Task<UpdateResponse<bool>> UpdateJSAHazardStatus(UpdateJSAHazardStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, UpdateJSAHazardStatusRequest>(SubUrl + "/UpdateJSAHazardStatus", request, token);
        }

        /// <summary>
        /// Adds the edit Further Control Measure.
        /// </summary>
        /// <param name="hazardData">Further Control Measure Data</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Updated Hazard Details</returns>
        public async Task<UpdateResponse<JSAHazardDetail>> AddEditFurtherControlMeasure(JSAHazardDetail hazardData, bool refetchAfterSave, CancellationToken token)
        {
            var req = new SaveFurtherControlMeasureRequest
            {
                HazardData = hazardData,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<JSAHazardDetail>, SaveFurtherControlMeasureRequest>(SubUrl + "/AddEditFurtherControlMeasure", req, token);
        }

        /// <summary>
        /// Get Jsa Audit Log By JobId
        /// </summary>
        /// <param name="auditLogRequest">jsa job id and request module id</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Jsa Audit Log Details</returns>
        public async Task<List<JsaAuditLogDetail>> GetJsaAuditLogByJobId(JSAAuditLogRequest auditLogRequest, CancellationToken token)
        {
            // The audit log read uses the v2 route and a POST body, so the module id goes along
            // with the job id. A GET on v1 would not carry it.
            return await PostAsJSon<List<JsaAuditLogDetail>, JSAAuditLogRequest>(SubUrlV2 + "/GetJsaAuditLogByJobId", auditLogRequest, token);
        }

        /// <summary>
        /// To change the status of JSA
        /// </summary>
        /// <param name="request">request to update status</param>
        /// <param name="token">cancellation token</param>
        /// <returns>return true if saved successfully else error response</returns>
        public async Task<UpdateResponse<bool>> ChangeJSAStatus(ChangeJSAStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ChangeJSAStatusRequest>(SubUrl + "/ChangeJSAStatus", request, token);
        }

        /// <summary>
        /// To Get JSA Hazard Detail
        /// </summary>
        /// <param name="ragId">rag id</param>
        /// <param name="token">cancellation token</param>
        /// <returns>List of JSA Hazards</returns>
        public async Task<List<JSAHazardDetail>> GetJSAHazardDetail(string ragId, CancellationToken token)
        {
            return await Get<List<JSAHazardDetail>>(token, SubUrl + "/GetJSAHazardDetail?ragId={0}", ragId);
        }

        /// <summary>
        /// To Get the Control rights of the JSA Job
        /// </summary>
        /// <param name="jobId">The job id.</param>
        /// <param name="token">The token.</param>
        /// <returns>List of Control rights</returns>
        public async Task<List<string>> GetJSAControlRights(string jobId, CancellationToken token)
        {
            // Returns the list of rights the caller holds for this job as plain strings.
            return await Get<List<string>>(token, SubUrl + "/GetJSAControlRights?jobId={0}", jobId);
        }
        /// <summary>
        /// Change the comments if the status of JSA is submitted back
        /// </summary>
        /// <param name="request">request to update status</param>
        /// <param name="token">cancellation token</param>
        /// <returns>return true if saved successfully else error response</returns>
        public async Task<UpdateResponse<bool>> ChangeJSAOfficeComments(SaveJSAOfficeCommentsRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, SaveJSAOfficeCommentsRequest>(SubUrl + "/ChangeJSAOfficeComments", request, token);
        }

        /// <summary>
        /// Get the Critical Message for JSA at the the final approval authority
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Critical Message String</returns>
        public async Task<string> GetJsaCriticalMessage(CancellationToken token)
        {
            // The response is deserialized straight to a string, so the server must return a JSON
            // string value. A bare object would fail to convert.
            return await Get<string>(token, SubUrl + "/GetJsaCriticalMessage");
        }

        /// <summary>
        /// To Get the List of job that using same risk assessments.
        /// </summary>
        /// <param name="request">The JSASimultaneousJobRequest.</param>
        /// <param name="token">The token.</param>
        /// <returns>List of job based on risk asessment</returns>
        public async Task<List<JsaJobDetailResponse>> GetJsaSimultaneousJobs(JSASimultaneousJobRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<JsaJobDetailResponse>, JSASimultaneousJobRequest>(SubUrl + "/GetJsaSimultaneousJobs", request, token);
        }

        /// <summary>
        /// To Get the Jsa Search Result
        /// </summary>
        /// <param name="request">Get Search Result</param>
        /// <param name="token">cancellation token</param>
        /// <returns>List of JSA Details</returns>
        public async Task<List<JsaJobDetailResponse>> GetJsaSearchResult(JsaJobDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<JsaJobDetailResponse>, JsaJobDetailRequest>(SubUrl + "/GetJsaSearchResult", request, token);
        }

        /// <summary>
        /// To Get the Jsa Work on Critical Composition for Permit
        /// </summary>
        /// <param name="jobId">jsa job id</param>
        /// <param name="token">cancellation token</param>
        /// <returns>List of JSA attribute details</returns>
        public async Task<List<JSAAttributeDetail>> GetJsaPermitList(string jobId, CancellationToken token)
        {
            // Returns the attribute details that decide which permits apply to the job.
            return await Get<List<JSAAttributeDetail>>(token, SubUrl + "/GetJsaPermitList?jobId={0}", jobId);
        }

        /// <summary>
        /// To Get the Jsa for reschedule work order
        /// </summary>
        /// <param name="request">Get Jsa Request</param>
        /// <param name="token">cancellation token</param>
        /// <returns>List of JSA Details</returns>
        public async Task<List<JsaJobDetailResponse>> GetJsaForRescheduleWorkOrder(JsaJobDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<JsaJobDetailResponse>, JsaJobDetailRequest>(SubUrl + "/GetJsaForRescheduleWorkOrder", request, token);
        }


        /// <summary>
        /// To Get the Overdue Closure JSA Detail
        /// </summary>
        /// <param name="vesselId">vessel id</param>
        /// <param name="token">cancellation token</param>
        /// <returns>List of JSA Details</returns>
        public async Task<List<JsaJobDetailResponse>> GetOverdueClosureJSADetail(string vesselId, CancellationToken token)
        {
            // The overdue closure list is on v2 and is filtered only by the vessel id in the query
            // string.
            return await Get<List<JsaJobDetailResponse>>(token, SubUrlV2 + "/GetOverdueClosureJSADetail?vesselId={0}", vesselId);
        }


        /// <summary>
        /// To Get the Mapped Risk Assessment Detail
        /// </summary>
        /// <param name="request">rag id and system area id</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Mapped risk assessment detail</returns>
        public async Task<MappedRiskAssessmentDetail> GetMappedRiskAssessmentDetail(GetMappedRiskAssessmentDetailRequest request, CancellationToken token)
        {
            // The rag id and the system area id go together in the body to pick out one mapped
            // risk assessment.
            return await PostAsJSon<MappedRiskAssessmentDetail, GetMappedRiskAssessmentDetailRequest>(SubUrl + "/GetMappedRiskAssessmentDetail", request, token);
        }

        /// <summary>
        /// Gets the JSA Critical Parameters
        /// </summary>
        /// <param name="request">The JSA critical Parameters.</param>
        /// <param name="token">The token.</param>
        /// <returns>JSA critical Parameters</returns>
        public async Task<JSANavigationParameterResponse> GetJSANavigationParameterDetail(JSANavigationParameterRequest request, CancellationToken token)
        {
            return await PostAsJSon<JSANavigationParameterResponse, JSANavigationParameterRequest>(SubUrl + "/GetJSANavigationParameterDetail", request, token);
        }

        /// <summary>
        /// Get the JSA Library Risk assessment system and area lookup list.
        /// </summary>
        /// <param name="vesselTypes">vesselTypes</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Risk assessment lookup list details.</returns>
        public async Task<List<Lookup>> GetJSALibrarySystemAreaDetails(List<string> vesselTypes, CancellationToken token)
        {
            // The body is a bare JSON array of vessel type strings, not a wrapper object. An empty
            // list still posts as "[]".
            return await PostAsJSon<List<Lookup>, List<string>>(SubUrl + "/GetJSALibrarySystemAreaDetails", vesselTypes, token);
        }

        /// <summary>
        /// Get the Risk assessment filter list.
        /// </summary>
        /// <param name="riskAssessmentRequest">riskAssessmentRequest</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Risk assessment filter list details.</returns>
        public async Task<List<RiskAssessmentFilterResponse>> GetRiskAssessmentFilterList(RiskAssessmentFilterRequest riskAssessmentRequest, CancellationToken token)
        {
            return await PostAsJSon<List<RiskAssessmentFilterResponse>, RiskAssessmentFilterRequest>(SubUrl + "/GetRiskAssessmentFilterList", riskAssessmentRequest, token);
        }

        /// <summary>
        /// Method to save JSA Library Job detail
        /// </summary>
        /// <param name="request">JsaLibraryJobDetail -  Jsa Library Job Detail</param>
        /// <param name="token">cancellation token</param>
        /// <returns>UpdateResponse of saved JSA Library Job Detail</returns>
        public async Task<UpdateResponse<JsaLibraryJobDetail>> SaveJSALibraryJobDetail(JsaLibraryJobDetail request, bool refetchAfterSave, CancellationToken token)
        {
            // The interpolation writes "True" or "False" for the flag, the same as
            // SaveJsaDocument. The library job detail is the whole request body.
            return await PostAsJSon<UpdateResponse<JsaLibraryJobDetail>, JsaLibraryJobDetail>(SubUrl + $"/SaveJSALibraryJobDetail?refetchAfterSave={refetchAfterSave}", request, token);
        }

        /// <summary>
        /// To get the JSA Library Job Details list
        /// </summary>
        /// <param name="request">JsaLibraryJobDetailRequest - Request containing data to get job details</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Task of JSA Library job details list</returns>
        public async Task<List<JsaLibraryJobDetailResponse>> GetJsaLibraryJobDetailsList(JsaLibraryJobDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<JsaLibraryJobDetailResponse>, JsaLibraryJobDetailRequest>(SubUrl + "/GetJsaLibraryJobDetailsList", request, token);
        }

        /// <summary>
        /// To get the JSA Library Task Breakdown List
        /// </summary>
        /// <param name="jobId">jobId (Primary Id)</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Task of JSA Library Task Breakdown List</returns>
        public async Task<List<JSALibraryTaskBreakdownDetail>> GetJsaLibraryTaskBreakdownListByJobId(string jobId, CancellationToken token)
        {
            return await Get<List<JSALibraryTaskBreakdownDetail>>(token, SubUrl + "/GetJsaLibraryTaskBreakdownListByJobId?jobId={0}", jobId);
        }

        /// <summary>
        /// To get JSA Library Details By JobId (Primary Id)
        /// </summary>
        /// <param name="jobId">jobId (Primary Id)</param>
        /// <param name="token">cancellation token</param>
        /// <returns>JSA Library Job Detail</returns>
        public async Task<JsaLibraryJobDetail> GetJsaLibraryDetailsByJobId(string jobId, CancellationToken token)
        {
            return await Get<JsaLibraryJobDetail>(token, SubUrl + "/GetJsaLibraryDetailsByJobId?jobId={0}", jobId);
        }

        /// <summary>
        /// Activate or Deactivate the JSA Library
        /// </summary>
        /// <param name="request">ActivateDeactivateJsaLibraryRequest - Request containing data to Activate or Deactivate JSA Library</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Update response - true or false</returns>
        public async Task<UpdateResponse<bool>> ActivateDeactivateJSALibrary(ActivateDeactivateJsaLibraryRequest request, CancellationToken token)
        {
            // One route handles both activation and deactivation. The request content decides
            // which happens.
            return await PostAsJSon<UpdateResponse<bool>, ActivateDeactivateJsaLibraryRequest>(SubUrl + "/ActivateDeactivateJSALibrary", request, token);
        }

        /// <summary>
        /// To get the JSA Library Job Details list for vessel JSA
        /// </summary>
        /// <param name="request">JsaLibraryJobDetailRequest - Request containing data to get list of job details </param>
        /// <param name="token">cancellation token</param>
        /// <returns>Task of JSA Library job details list</returns>
        public async Task<List<JsaLibraryJobDetailResponse>> GetJsaLibraryDetailsListForVesselJsa(JsaLibraryJobDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<JsaLibraryJobDetailResponse>, JsaLibraryJobDetailRequest>(SubUrl + "/GetJsaLibraryDetailsListForVesselJsa", request, token);
        }

        /// <summary>
        /// To get the JSA Library Maintainer audit logs
        /// </summary>
        /// <param name="request">PagedRequest - Request containing data to get data with pagination</param>
        /// <param name="token">cancellation token</param>
        /// <returns>JsaLibraryMaintainerAuditLogResponse - Response having paginated Jsa library maintainer audit logs </returns>
        public async Task<PagedResponse<List<JsaLibraryMaintainerAuditLogResponse>>> GetJsaLibraryMaintainerAuditLogs(PagedRequest request, CancellationToken token)
        {
            // This is the plain PagedRequest, not CorePagedRequest, so no filter object goes
            // along. It returns one page of maintainer audit logs.
            return await PostAsJSon<PagedResponse<List<JsaLibraryMaintainerAuditLogResponse>>, PagedRequest>(SubUrl + "/GetJsaLibraryMaintainerAuditLogs", request, token);
        }

        /// <summary>
        /// To get the JSA Task Breakdown Detail
        /// </summary>
        /// <param name="jobId">jsa job id</param>
        /// <param name="token">cancellation token</param>
        /// <returns>List of JSA Task Breakdown</returns>
        public async Task<List<JSATaskBreakdownDetail>> GetJSATaskBreakDownDetail(string jobId, CancellationToken token)
        {
            return await Get<List<JSATaskBreakdownDetail>>(token, SubUrl + "/GetJSATaskBreakDownDetail?jobId={0}", jobId);
        }

        /// <summary>
        /// Saves the completion state for a list of task breakdown rows in one POST. The result
        /// says whether the server accepted the whole batch.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveJSATaskBreakdownCompletionDetails(List<JSATaskBreakdownCompletionRequest> request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, List<JSATaskBreakdownCompletionRequest>>(SubUrl + "/SaveJSATaskBreakdownCompletionDetails", request, token);
        }

        /// <summary>
        /// To get the Linked JSA Details
        /// </summary>
        /// <param name="request">Request</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns>List of Linked Jsa Details</returns>
        public async Task<List<LinkedJsaDetail>> GetLinkedJsa(LinkedModuleDetailRequest request, CancellationToken token)
        {
            // GetLinkedJsa and GetLinkedJsaDetails take the same request type but hit different
            // routes. Each route shapes its list of linked JSA details for its own caller.
            return await PostAsJSon<List<LinkedJsaDetail>, LinkedModuleDetailRequest>(SubUrl + "/GetLinkedJsa", request, token);
        }

        /// <summary>
        /// To get the Linked JSA Detail For Inventory
        /// </summary>
        /// <param name="request">Request</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns>List of Linked Jsa Details</returns>
        public async Task<List<LinkedJsaDetail>> GetLinkedJsaDetails(LinkedModuleDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LinkedJsaDetail>, LinkedModuleDetailRequest>(SubUrl + "/GetLinkedJsaDetails", request, token);
        }

        #endregion

        #region EPERMIT
        /// <summary>
        /// To Get the Vessel EPermit Hierarchy.
        /// </summary>
        /// <param name="request">VesselEPermitHierarchyRequest</param>
        /// <param name="token">cancellation token</param>
        /// <returns>List of Vessel EPermit Hierarchy</returns>
        public async Task<List<VesselEPermitHierarchyResponse>> GetVesselEPermitHierarchy(VesselEPermitHierarchyRequest request, CancellationToken token)
        {
            // The hierarchy filter is posted as a body on the v1 route.
            return await PostAsJSon<List<VesselEPermitHierarchyResponse>, VesselEPermitHierarchyRequest>(SubUrl + "/GetVesselEPermitHierarchy", request, token);
        }

        /// <summary>
        /// To Get the EPermit other permits.
        /// </summary>
        /// <param name="request">EPermitOtherPermitsRequest</param>
        /// <param name="token">cancellation token</param>
        /// <returns>List of EPermit other permits</returns>
        public async Task<List<EPermitOtherPermitsResponse>> GetEPermitOtherPermits(EPermitOtherPermitsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EPermitOtherPermitsResponse>, EPermitOtherPermitsRequest>(SubUrl + "/GetEPermitOtherPermits", request, token);
        }

        /// <summary>
        /// To Get the Vessel EPermits.
        /// </summary>
        /// <param name="request">CorePagedRequest VesselEPermitRequest</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Paged response of Vessel EPermits</returns>
        public async Task<PagedResponse<List<VesselEPermitResponse>>> GetVesselEPermits(CorePagedRequest<VesselEPermitRequest> request, CancellationToken token)
        {
            // GetVesselEPermits and GetVesselEPermitListing both use the v2 route and the same
            // paged request and response types. They differ only in the server action they call.
            return await PostAsJSon<PagedResponse<List<VesselEPermitResponse>>, CorePagedRequest<VesselEPermitRequest>>(SubUrlV2 + "/GetVesselEPermits", request, token);
        }

        /// <summary>
        /// To Get the Vessel EPermit listing.
        /// </summary>
        /// <param name="request">CorePagedRequest VesselEPermitRequest</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Paged response of Vessel EPermits</returns>
        public async Task<PagedResponse<List<VesselEPermitResponse>>> GetVesselEPermitListing(CorePagedRequest<VesselEPermitRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VesselEPermitResponse>>, CorePagedRequest<VesselEPermitRequest>>(SubUrlV2 + "/GetVesselEPermitListing", request, token);
        }

        /// <summary>
        /// To Check whether epermit is applicable on vessel
        /// </summary>
        /// <param name="request">CheckEpermitApplicableOnVesselRequest</param>
        /// <param name="token">cancellation token</param>
        public async Task<string> CheckEpermitApplicableOnVessel(CheckEpermitApplicableOnVesselRequest request, CancellationToken token)
        {
            // The result is read as a JSON string, not a bool. Callers have to interpret the text
            // the server returns.
            return await PostAsJSon<string, CheckEpermitApplicableOnVesselRequest>(SubUrl + "/CheckEpermitApplicableOnVessel", request, token);
        }
        #endregion
    }
}
