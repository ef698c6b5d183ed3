/*
 * Each method forwards one call to the CrewingAPI service through helpers inherited from
 * WebApiService and returns the awaited helper result unchanged. Methods that take a plain
 * identifier insert it into a fixed relative route, in the path or in a query string, and call
 * Get. Methods that take a request object or list pass a fixed route and that object to
 * PostAsJSon. Every method passes its CancellationToken straight through, and none keeps state,
 * validates input or catches errors in this part of the class, so the calls are independent and
 * can be made in any order. Paged endpoints send a CorePagedRequest wrapper and receive a
 * PagedResponse.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CMPDashboard;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        /// <summary>
        /// GetRelieverByPoolId
        /// </summary>
        /// <param name="planningRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<CrewPoolPlanningResult>>> GetRelieverByPoolId(CorePagedRequest<CrewPoolPlanningRequest> planningRequest, CancellationToken token)
        {
            // The first type argument of PostAsJSon is the response type and the second is the
            // body type, in that order. The paging values travel inside the CorePagedRequest body,
            // so nothing about the page is added to the URL.
            return await PostAsJSon<PagedResponse<List<CrewPoolPlanningResult>>, CorePagedRequest<CrewPoolPlanningRequest>>("api/v1/CrewingAPI/GetRelieverByPoolId", planningRequest, token);
        }

        /// <summary>
        /// GetUnplannedCrewByPoolId
        /// </summary>
        /// <param name="planningRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<CrewPoolPlanningResult>>> GetUnplannedCrewByPoolId(CorePagedRequest<CrewPoolPlanningRequest> planningRequest, CancellationToken token)
        {
            // This method uses the same body and response types as GetRelieverByPoolId, but its
            // route is version v3 rather than v1. A change to CrewPoolPlanningRequest therefore
            // alters the body sent to both endpoints.
            return await PostAsJSon<PagedResponse<List<CrewPoolPlanningResult>>, CorePagedRequest<CrewPoolPlanningRequest>>("api/v3/CrewingAPI/GetUnplannedCrewByPoolId", planningRequest, token);
        }

        /// <summary>
        /// GetMOActionDetailsByPoolId
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewCellDocActionResponse> GetMOActionDetailsByPoolId(GetMOActionDetailsByPoolIdRequest request, CancellationToken token)
        {
            // The request object is the whole body. The reply is read as a single
            // CrewCellDocActionResponse rather than a list.
            return await PostAsJSon<CrewCellDocActionResponse, GetMOActionDetailsByPoolIdRequest>("api/v1/CrewingAPI/GetMOActionDetailsByPoolId", request, token);
        }

        /// <summary>
        /// GetCrewTrainingNeedStatus
        /// </summary>
        /// <param name="statusID"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetCrewTrainingNeedStatus(string statusID, CancellationToken token)
        {
            // The status id becomes the last path segment, so "S1" gives
            // "api/v1/CrewingAPI/GetCrewTrainingNeedStatus/S1". string.Format writes a null
            // argument as an empty string, so a null id gives a path ending in "/".
            var url = string.Format("api/v1/CrewingAPI/GetCrewTrainingNeedStatus/{0}", statusID);
            // Get takes the token first and the URL second, which is the reverse of the argument
            // order PostAsJSon uses.
            return await Get<List<Lookup>>(token, url);
        }

        /// <summary>
        /// GetCrewTrainingCourseByCourseId
        /// </summary>
        /// <param name="courseID"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewTrainingCourseDetail>> GetCrewTrainingCourseByCourseId(string courseID, CancellationToken token)
        {
            // The id is inserted as is, without encoding. A value containing "/" or "?" therefore
            // changes the shape of the route it builds.
            var url = string.Format("api/v1/CrewingAPI/GetCrewTrainingCourseByCourseId/{0}", courseID);
            // A list is returned even though the lookup is by a single course id. The helper's
            // result is handed back untouched.
            return await Get<List<CrewTrainingCourseDetail>>(token, url);
        }

        /// <summary>
        /// GetCertificatesByCourseID
        /// </summary>
        /// <param name="courseID"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetCertificatesByCourseID(string courseID, CancellationToken token)
        {
            // This uses the same path form as GetCrewTrainingCourseByCourseId, with a different
            // endpoint name. The course id is again the only path segment.
            var url = string.Format("api/v1/CrewingAPI/GetCertificatesByCourseID/{0}", courseID);
            // Results are read as the generic Lookup type, the same type GetCrewTrainingNeedStatus
            // returns.
            return await Get<List<Lookup>>(token, url);
        }

        /// <summary>
        /// GetEscalatedCrewByVessel
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PMEscalatedCrewDetails>> GetEscalatedCrewByVessel(GetEscalatedCrewByVesselRequest request, CancellationToken token)
        {
            // The vessel selection travels in the request body, so the route is a constant string.
            return await PostAsJSon<List<PMEscalatedCrewDetails>, GetEscalatedCrewByVesselRequest>("api/v1/CrewingAPI/GetEscalatedCrewByVessel", request, token);
        }

        /// <summary>
        /// GetCrewForMobilisationByPoolId
        /// </summary>
        /// <param name="crewPoolId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPlanningDetails>> GetCrewForMobilisationByPoolId(string crewPoolId, CancellationToken token)
        {
            // A pool id such as "P7" produces
            // "api/v1/CrewingAPI/GetCrewForMobilisationByPoolId/P7".
            var url = string.Format("api/v1/CrewingAPI/GetCrewForMobilisationByPoolId/{0}", crewPoolId);
            // The result list is returned exactly as the Get helper yields it.
            return await Get<List<CrewPlanningDetails>>(token, url);
        }

        /// <summary>
        /// GetCrewReleasedByPoolId
        /// </summary>
        /// <param name="crewPoolId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPlanningDetails>> GetCrewReleasedByPoolId(string crewPoolId, CancellationToken token)
        {
            // This shares the pool-id path form and the CrewPlanningDetails result type with
            // GetCrewForMobilisationByPoolId. Only the endpoint name differs.
            var url = string.Format("api/v1/CrewingAPI/GetCrewReleasedByPoolId/{0}", crewPoolId);
            // Callers receive the same element type as the mobilisation query, so the same display
            // or mapping code can handle both lists.
            return await Get<List<CrewPlanningDetails>>(token, url);
        }

        /// <summary>
        /// GetCrewPoolUserDetailsByCplId
        /// </summary>
        /// <param name="crewPoolId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPoolUserDetail>> GetCrewPoolUserDetailsByCplId(string crewPoolId, CancellationToken token)
        {
            // The value passed as crewPoolId is used only as the path segment of the
            // GetCrewPoolUserDetailsByCplId route.
            var url = string.Format("api/v1/CrewingAPI/GetCrewPoolUserDetailsByCplId/{0}", crewPoolId);
            // The result is a list of CrewPoolUserDetail for that one pool id.
            return await Get<List<CrewPoolUserDetail>>(token, url);
        }

        /// <summary>
        /// GetPlanningHistoryByCrewId
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PlanningHistoryDetail>> GetPlanningHistoryByCrewId(string crewId, CancellationToken token)
        {
            // The crew id is the only path segment, so "C1" gives
            // "api/v1/CrewingAPI/GetPlanningHistoryByCrewId/C1".
            var url = string.Format("api/v1/CrewingAPI/GetPlanningHistoryByCrewId/{0}", crewId);
            // The history list is returned unchanged, with no sorting or filtering on this side.
            return await Get<List<PlanningHistoryDetail>>(token, url);
        }

        /// <summary>
        /// GetNANHistoryByCrewId
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewLOIDetail>> GetNANHistoryByCrewId(string crewId, CancellationToken token)
        {
            // The same crew-id path form is used here. The endpoint name and the result element
            // type, CrewLOIDetail, differ from the planning history call.
            var url = string.Format("api/v1/CrewingAPI/GetNANHistoryByCrewId/{0}", crewId);
            // The result is passed back as the helper returns it.
            return await Get<List<CrewLOIDetail>>(token, url);
        }

        /// <summary>
        /// GetAllotmentHistorySummary
        /// </summary>
        /// <param name="crewID"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewAllotmentHistorySummary>> GetAllotmentHistorySummary(string crewID, CancellationToken token)
        {
            // The parameter is spelled crewID here, but it is inserted into the path the same way
            // as the crew ids in the other history calls.
            var url = string.Format("api/v1/CrewingAPI/GetAllotmentHistorySummary/{0}", crewID);
            // The summary rows are returned as a list of CrewAllotmentHistorySummary.
            return await Get<List<CrewAllotmentHistorySummary>>(token, url);
        }

        /// <summary>
        /// CheckPlanningExistByBerthId
        /// </summary>
        /// <param name="berthId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> CheckPlanningExistByBerthId(string berthId, CancellationToken token)
        {
            // The berth id is the last path segment. A null id yields a URL ending in "/", because
            // string.Format writes null as empty.
            var url = string.Format("api/v1/CrewingAPI/CheckPlanningExistByBerthId/{0}", berthId);
            // The reply is read directly as a bool. What a failed call yields is decided inside
            // the inherited Get helper, not here.
            return await Get<bool>(token, url);
        }

        /// <summary>
        /// UpdateCrewAppraisalStatus
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> UpdateCrewAppraisalStatus(CrewAppraisalUpdateRequest request, CancellationToken token)
        {
            // The update request is posted whole, and the bool reply is returned as the helper
            // gives it.
            return await PostAsJSon<bool, CrewAppraisalUpdateRequest>("api/v1/CrewingAPI/UpdateCrewAppraisalStatus", request, token);
        }

        /// <summary>
        /// GetCrewOtherPlanningCellDetail
        /// </summary>
        /// <param name="crewPoolId"></param>
        /// <param name="cmpCellId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PMCrewPlannedByOtherCell>> GetCrewOtherPlanningCellDetail(string crewPoolId, string cmpCellId, CancellationToken token)
        {
            // Unlike most GET routes here, the two ids go into a query string. crewPoolId "P1" and
            // cmpCellId "K2" give "...?crewPoolId=P1&cmpCellId=K2". A null value becomes empty, as
            // in "crewPoolId=&cmpCellId=K2".
            var url = string.Format("api/v1/CrewingAPI/GetCrewOtherPlanningCellDetail?crewPoolId={0}&cmpCellId={1}", crewPoolId, cmpCellId);
            // The result is a list of PMCrewPlannedByOtherCell for the pool and cell pair.
            return await Get<List<PMCrewPlannedByOtherCell>>(token, url);
        }

        /// <summary>
        /// GetISOSubDivisionCodeList
        /// </summary>
        /// <param name="countryId"></param>
        /// <param name="subDivisionCodeId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetISOSubDivisionCodeList(string countryId, string subDivisionCodeId, CancellationToken token)
        {
            // Two path segments are built in fixed order, country first and then subdivision code.
            // countryId "C1" with a null subDivisionCodeId gives
            // ".../GetISOSubDivisionCodeList/C1/".
            var url = string.Format("api/v1/CrewingAPI/GetISOSubDivisionCodeList/{0}/{1}", countryId, subDivisionCodeId);
            // The result is read as Lookup items, the same type the other code-list calls in this
            // class return.
            return await Get<List<Lookup>>(token, url);
        }

        /// <summary>
        /// GetMedicalHistoryListByCrewId
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewMedicalHistoryDetail>> GetMedicalHistoryListByCrewId(string crewId, CancellationToken token)
        {
            // The crew id becomes the only path segment of the medical history list route.
            var url = string.Format("api/v1/CrewingAPI/GetMedicalHistoryListByCrewId/{0}", crewId);
            // This returns the list of history entries. GetCrewMedicalHistoryByMedId then fetches
            // a single entry by its own id.
            return await Get<List<CrewMedicalHistoryDetail>>(token, url);
        }

        /// <summary>
        /// GetCrewMedicalHistoryByMedId
        /// </summary>
        /// <param name="medicalHistoryId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewMedicalHistoryMain> GetCrewMedicalHistoryByMedId(string medicalHistoryId, CancellationToken token)
        {
            // The medical history id is the path segment here, not the crew id used by the list
            // call.
            var url = string.Format("api/v1/CrewingAPI/GetCrewMedicalHistoryByMedId/{0}", medicalHistoryId);
            // A single CrewMedicalHistoryMain is returned, which is the same type
            // SaveCrewMedicalHistoryDetail posts back.
            return await Get<CrewMedicalHistoryMain>(token, url);
        }

        /// <summary>
        /// SaveCrewMedicalHistoryDetail
        /// </summary>
        /// <param name="crewMedicalHistoryMain"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewMedicalHistoryMain>> SaveCrewMedicalHistoryDetail(CrewMedicalHistoryMain crewMedicalHistoryMain, CancellationToken token)
        {
            // The whole CrewMedicalHistoryMain is posted as the body. The reply is an
            // UpdateResponse that wraps the same type, written with its full namespace.
            return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewMedicalHistoryMain>, CrewMedicalHistoryMain>("api/v1/CrewingAPI/SaveCrewMedicalHistoryDetail", crewMedicalHistoryMain, token);
        }

        /// <summary>
        /// This posts the MO acceptance request to its fixed route and returns the helper's bool
        /// unchanged.
        /// </summary>
        public async Task<bool> SaveMOAcceptanceDetails(SaveMOAcceptanceDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveMOAcceptanceDetailsRequest>("api/v1/CrewingAPI/SaveMOAcceptanceDetails", request, token);
        }

        /// <summary>
        /// GetCrewAwaitingAcceptanceDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewAwaitingAcceptanceDetails>> GetCrewAwaitingAcceptanceDetails(CrewAwaitingAcceptanceDetailsRequest request, CancellationToken token)
        {
            // The filter goes in the request body, and the reply is a plain list rather than a
            // paged response.
            return await PostAsJSon<List<CrewAwaitingAcceptanceDetails>, CrewAwaitingAcceptanceDetailsRequest>("api/v1/CrewingAPI/GetCrewAwaitingAcceptanceDetails", request, token);
        }

        /// <summary>
        /// GetPMCrewOutOfPoolForPoolId
        /// </summary>
        /// <param name="crewPoolId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPreview>> GetPMCrewOutOfPoolForPoolId(string crewPoolId, CancellationToken token)
        {
            // The pool id is the single path segment of this route.
            var url = string.Format("api/v1/CrewingAPI/GetPMCrewOutOfPoolForPoolId/{0}", crewPoolId);
            // The result is a list of CrewPreview items for that pool.
            return await Get<List<CrewPreview>>(token, url);
        }

        /// <summary>
        /// GetCrewAppraisalQuestionsByRnk
        /// </summary>
        /// <param name="RankId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewAppraisalQuestionDetails>> GetCrewAppraisalQuestionsByRnk(string RankId, CancellationToken token)
        {
            // The parameter RankId is inserted as is into the path, with no encoding.
            var url = string.Format("api/v1/CrewingAPI/GetCrewAppraisalQuestionsByRnk/{0}", RankId);
            // The question list is returned exactly as the helper yields it.
            return await Get<List<CrewAppraisalQuestionDetails>>(token, url);
        }

        /// <summary>
        /// EditCrewScannedDocument
        /// </summary>
        /// <param name="docDetails"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> EditCrewScannedDocument(CrewScannedDocDetails docDetails, CancellationToken token)
        {
            // The edited document details are the body, and the reply is a bool.
            return await PostAsJSon<bool, CrewScannedDocDetails>("api/v1/CrewingAPI/EditCrewScannedDocument", docDetails, token);
        }

        /// <summary>
        /// DeleteTBASlotsByServiceId
        /// </summary>
        /// <param name="serviceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> DeleteTBASlotsByServiceId(List<string> serviceId, CancellationToken token)
        {
            // The list of ids is posted as the body. There is no check here for a null or empty
            // list, so whatever the caller passes reaches the helper.
            return await PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/DeleteTBASlotsByServiceId", serviceId, token);
        }

        /// <summary>
        /// AddRecruitedCandidateDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<AddRecruitedCandidateResponse> AddRecruitedCandidateDetails(RecruitedCandidateDetailRequest request, CancellationToken token)
        {
            // A single candidate request is posted, and the reply is an
            // AddRecruitedCandidateResponse.
            return await PostAsJSon<AddRecruitedCandidateResponse, RecruitedCandidateDetailRequest>("api/v1/CrewingAPI/AddRecruitedCandidateDetails", request, token);
        }

        /// <summary>
        /// UpdateCrewRecruitmentStatus
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UpdateCrewRecruitmentStatus(List<RecruitedCandidateDetailRequest> request, CancellationToken token)
        {
            // This posts a list of the same RecruitedCandidateDetailRequest type that
            // AddRecruitedCandidateDetails sends singly. The reply is an UpdateResponse wrapping a
            // bool.
            return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, List<RecruitedCandidateDetailRequest>>("api/v1/CrewingAPI/UpdateCrewRecruitmentStatus", request, token);
        }

        /// <summary>
        /// GetAssignedContractsByPoolId
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<CrewPlanningDetails>>> GetAssignedContractsByPoolId(CorePagedRequest<CrewAssignedContractRequest> request, CancellationToken token)
        {
            // This is a paged call, so the page values ride inside the CorePagedRequest body. The
            // rows come back as CrewPlanningDetails inside a PagedResponse.
            return await PostAsJSon<PagedResponse<List<CrewPlanningDetails>>, CorePagedRequest<CrewAssignedContractRequest>>("api/v1/CrewingAPI/GetAssignedContractsByPoolId", request, token);
        }

        /// <summary>
        /// CheckEndorseCrewCanPlanned
        /// </summary>
        /// <param name="requirementId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> CheckEndorseCrewCanPlanned(string requirementId, CancellationToken token)
        {
            // The requirement id becomes the last path segment.
            var url = string.Format("api/v1/CrewingAPI/CheckEndorseCrewCanPlanned/{0}", requirementId);
            // The reply is read as a string, not a bool, so callers get the text the service
            // returns.
            return await Get<string>(token, url);
        }

        /// <summary>
        /// GetBerthDetails
        /// </summary>
        /// <param name="svlId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<BudgetedCrewListDetail> GetBerthDetails(string svlId, CancellationToken token)
        {
            // The svlId value is inserted as the only path segment.
            var url = string.Format("api/v1/CrewingAPI/GetBerthDetails/{0}", svlId);
            // A single BudgetedCrewListDetail is returned, not a list.
            return await Get<BudgetedCrewListDetail>(token, url);
        }

        /// <summary>
        /// GetExpectedWagesDetails
        /// </summary>
        /// <param name="crewExpectedWagesRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewExpectedWagesResponse>> GetExpectedWagesDetails(CrewExpectedWagesRequest crewExpectedWagesRequest, CancellationToken token)
        {
            // The reply element type is CrewExpectedWagesResponse, and that is the same type
            // SaveExpectedWageDetails sends back. A fetched list can therefore be edited and saved
            // without conversion.
            return await PostAsJSon<List<CrewExpectedWagesResponse>, CrewExpectedWagesRequest>("api/v1/CrewingAPI/GetExpectedWagesDetails", crewExpectedWagesRequest, token);
        }

        /// <summary>
        /// SaveExpectedWageDetails
        /// </summary>
        /// <param name="crewExpectedWageDetails"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> SaveExpectedWageDetails(List<CrewExpectedWagesResponse> crewExpectedWageDetails, CancellationToken token)
        {
            // This posts the list of CrewExpectedWagesResponse items as the body and returns the
            // helper's bool.
            return await PostAsJSon<bool, List<CrewExpectedWagesResponse>>("api/v1/CrewingAPI/SaveExpectedWageDetails", crewExpectedWageDetails, token);
        }

        /// <summary>
        /// GetPortCrewChangeCostDetails
        /// </summary>
        /// <param name="countryID"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PortCrewChangeCostDetail>> GetPortCrewChangeCostDetails(string countryID, CancellationToken token)
        {
            // The country id is the only path segment.
            var url = string.Format("api/v1/CrewingAPI/GetPortCrewChangeCostDetails/{0}", countryID);
            // This returns PortCrewChangeCostDetail items, the same type
            // SavePortCrewChangeCostDetails accepts, so fetch and save form a round trip.
            return await Get<List<PortCrewChangeCostDetail>>(token, url);
        }

        /// <summary>
        /// SavePortCrewChangeCostDetails
        /// </summary>
        /// <param name="portCrewChangeCostDetails"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> SavePortCrewChangeCostDetails(List<PortCrewChangeCostDetail> portCrewChangeCostDetails, CancellationToken token)
        {
            // The whole list is posted in one call, and a single bool reply covers all of its
            // items.
            return await PostAsJSon<bool, List<PortCrewChangeCostDetail>>("api/v1/CrewingAPI/SavePortCrewChangeCostDetails", portCrewChangeCostDetails, token);
        }

        /// <summary>
        /// GetGlobalSiteOffices
        /// </summary>
        /// <param name="searchRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CompanySearchResponse>> GetGlobalSiteOffices(CrewOfficeSearchRequest searchRequest, CancellationToken token)
        {
            // The search criteria are posted as the body, and the matches come back as
            // CompanySearchResponse items.
            return await PostAsJSon<List<CompanySearchResponse>, CrewOfficeSearchRequest>("api/v1/CrewingAPI/GetGlobalSiteOffices", searchRequest, token);
        }

        /// <summary>
        /// CheckOptimiserLockedRecords
        /// </summary>
        /// <param name="lockRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<string>> CheckOptimiserLockedRecords(OptimisedRecordLockRequest lockRequest, CancellationToken token)
        {
            // The lock request is posted, and the reply is a list of strings rather than a bool.
            return await PostAsJSon<List<string>, OptimisedRecordLockRequest>("api/v1/CrewingAPI/CheckOptimiserLockedRecords", lockRequest, token);
        }

        /// <summary>
        /// GetTPAControlData
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewTpaControlDetails> GetTPAControlData(CancellationToken token)
        {
            // This takes no input, so the route is a literal passed directly to Get, with the
            // token first.
            return await Get<CrewTpaControlDetails>(token, "api/v1/CrewingAPI/GetTPAControlData");
        }

        /// <summary>
        /// DeleteCrewCompatibility
        /// </summary>
        /// <param name="compatibilityId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> DeleteCrewCompatibility(List<string> compatibilityId, CancellationToken token)
        {
            // The compatibility ids are posted together as one list, so many ids are removed in a
            // single call.
            return await PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/DeleteCrewCompatibility", compatibilityId, token);
        }

        /// <summary>
        /// RejectOptimiserRecruitmentSuggestion
        /// </summary>
        /// <param name="orbIdList"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> RejectOptimiserRecruitmentSuggestion(List<string> orbIdList, CancellationToken token)
        {
            // The ids are sent as a List<string> body, and the bool reply is returned unchanged.
            return await PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/RejectOptimiserRecruitmentSuggestion", orbIdList, token);
        }

        /// <summary>
        /// SearchCrewUsersPaged
        /// </summary>
        /// <param name="userSearchRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<UserSearchResponse>>> SearchCrewUsersPaged(CorePagedRequest<CrewUserSearchRequest> userSearchRequest, CancellationToken token)
        {
            // This is a paged user search. The criteria and paging travel inside the
            // CorePagedRequest wrapper, and the rows return in a PagedResponse.
            return await PostAsJSon<PagedResponse<List<UserSearchResponse>>, CorePagedRequest<CrewUserSearchRequest>>("api/v1/CrewingAPI/SearchCrewUsersPaged", userSearchRequest, token);
        }

        /// <summary>
        /// CheckIfSlotPresentForBerth
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> CheckIfSlotPresentForBerth(CheckIfSlotPresentForBerthRequest request, CancellationToken token)
        {
            // The berth check is a POST with a request body, unlike CheckPlanningExistByBerthId,
            // which puts the berth id in the path.
            return await PostAsJSon<bool, CheckIfSlotPresentForBerthRequest>("api/v1/CrewingAPI/CheckIfSlotPresentForBerth", request, token);
        }

        /// <summary>
        /// GetCrewPoliciesSummary
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPolicyDetail>> GetCrewPoliciesSummary(CrewPolicyDetailRequest request, CancellationToken token)
        {
            // This uses the same request and response types as GetCrewPolicyDetails and
            // GetCrewListOfPolicies. Only the route decides which result set is returned.
            return await PostAsJSon<List<CrewPolicyDetail>, CrewPolicyDetailRequest>("api/v1/CrewingAPI/GetCrewPoliciesSummary", request, token);
        }

        /// <summary>
        /// GetCrewPolicyDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPolicyDetail>> GetCrewPolicyDetails(CrewPolicyDetailRequest request, CancellationToken token)
        {
            // The body and result types are identical to the summary call above, and the endpoint
            // name is the only difference.
            return await PostAsJSon<List<CrewPolicyDetail>, CrewPolicyDetailRequest>("api/v1/CrewingAPI/GetCrewPolicyDetails", request, token);
        }

        /// <summary>
        /// GetMainEngineDetails
        /// </summary>
        /// <param name="VesselPartDesignId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewMainEngineDetail>> GetMainEngineDetails(string VesselPartDesignId, CancellationToken token)
        {
            // The VesselPartDesignId value is inserted into the path as is.
            var url = string.Format("api/v1/CrewingAPI/GetMainEngineDetails/{0}", VesselPartDesignId);
            // The result is a list of CrewMainEngineDetail for that value.
            return await Get<List<CrewMainEngineDetail>>(token, url);
        }

        /// <summary>
        /// SavePolicyHeaders
        /// </summary>
        /// <param name="policyAssignment"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> SavePolicyHeaders(CrewPolicyAssignment policyAssignment, CancellationToken token)
        {
            // The policy assignment is posted whole, and the reply is a bool.
            return await PostAsJSon<bool, CrewPolicyAssignment>("api/v1/CrewingAPI/SavePolicyHeaders", policyAssignment, token);
        }

        /// <summary>
        /// GetEngineCategoryByMmcId
        /// </summary>
        /// <param name="mainEngineId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> GetEngineCategoryByMmcId(string mainEngineId, CancellationToken token)
        {
            // The parameter is called mainEngineId, and it fills the single path segment of the
            // GetEngineCategoryByMmcId route.
            var url = string.Format("api/v1/CrewingAPI/GetEngineCategoryByMmcId/{0}", mainEngineId);
            // The category is read as a string.
            return await Get<string>(token, url);
        }

        /// <summary>
        /// GetCrewListOfPolicies
        /// </summary>
        /// <param name="crewPolicyDetailRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPolicyDetail>> GetCrewListOfPolicies(CrewPolicyDetailRequest crewPolicyDetailRequest, CancellationToken token)
        {
            // This is the third policy route that takes CrewPolicyDetailRequest and returns
            // List<CrewPolicyDetail>.
            return await PostAsJSon<List<CrewPolicyDetail>, CrewPolicyDetailRequest>("api/v1/CrewingAPI/GetCrewListOfPolicies", crewPolicyDetailRequest, token);
        }

        /// <summary>
        /// GetCrewStatusColorCodes
        /// </summary>
        /// <param name="colorCodeCategories"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewStatusColorDetail>> GetCrewStatusColorCodes(List<string> colorCodeCategories, CancellationToken token)
        {
            // The category names are posted as a plain list of strings, and the reply is a list of
            // CrewStatusColorDetail.
            return await PostAsJSon<List<CrewStatusColorDetail>, List<string>>("api/v1/CrewingAPI/GetCrewStatusColorCodes", colorCodeCategories, token);
        }

        /// <summary>
        /// GetPHLStandardDocument
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<DocumentInfo>> GetPHLStandardDocument(string crewId, CancellationToken token)
        {
            // The crew id becomes the only path segment.
            var url = string.Format("api/v1/CrewingAPI/GetPHLStandardDocument/{0}", crewId);
            // The result is a list of DocumentInfo for that crew id.
            return await Get<List<DocumentInfo>>(token, url);
        }

        /// <summary>
        /// GetCrewGenericAppraisalDetail
        /// </summary>
        /// <param name="appId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewGenericAppraisalDetail> GetCrewGenericAppraisalDetail(string appId, CancellationToken token)
        {
            // The appraisal id becomes the path segment.
            var url = string.Format("api/v1/CrewingAPI/GetCrewGenericAppraisalDetail/{0}", appId);
            // The reply is a single CrewGenericAppraisalDetail, the same type
            // SaveCrewGenericAppraisalDetail posts.
            return await Get<CrewGenericAppraisalDetail>(token, url);
        }

        /// <summary>
        /// SaveCrewGenericAppraisalDetail
        /// </summary>
        /// <param name="appraisalDetail"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewGenericAppraisalDetail>> SaveCrewGenericAppraisalDetail(CrewGenericAppraisalDetail appraisalDetail, CancellationToken token)
        {
            // The full appraisal detail is posted, and the reply wraps the same type in an
            // UpdateResponse.
            return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewGenericAppraisalDetail>, CrewGenericAppraisalDetail>("api/v1/CrewingAPI/SaveCrewGenericAppraisalDetail", appraisalDetail, token);
        }

        /// <summary>
        /// DeleteCrewDocumentInBulk
        /// </summary>
        /// <param name="crewDocumentIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> DeleteCrewDocumentInBulk(List<string> crewDocumentIds, CancellationToken token)
        {
            // The document ids are posted together in one list body, and a single bool reply
            // covers all of them.
            return await PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/DeleteCrewDocumentInBulk", crewDocumentIds, token);
        }

        /// <summary>
        /// GetCrewDetailForCMPDashboard
        /// </summary>
        /// <param name="dashboardRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<CMPCrewDetail>>> GetCrewDetailForCMPDashboard(CorePagedRequest<CMPDashboardRequest> dashboardRequest, CancellationToken token)
        {
            // This is a paged dashboard query. The request is wrapped in CorePagedRequest, and the
            // rows come back as CMPCrewDetail inside a PagedResponse.
            return await PostAsJSon<PagedResponse<List<CMPCrewDetail>>, CorePagedRequest<CMPDashboardRequest>>("api/v1/CrewingAPI/GetCrewDetailForCMPDashboard", dashboardRequest, token);
        }

        /// <summary>
        /// GetCrewOnboardAppraisalDetails
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewAppraisalPreview>> GetCrewOnboardAppraisalDetails(string crewId, CancellationToken token)
        {
            // This builds the URL with string interpolation instead of string.Format. A null
            // crewId still becomes an empty segment, giving a path ending in "/".
            return await Get<List<CrewAppraisalPreview>>(token, $"api/v1/CrewingAPI/GetCrewOnboardAppraisalDetails/{crewId}");
        }

        /// <summary>
        /// GetCrwAppraisalListByCplIdPaged
        /// </summary>
        /// <param name="crewAppraisalRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<CrewAppraisalPreview>>> GetCrwAppraisalListByCplIdPaged(CorePagedRequest<CrewAppraisalPreviewRequest> crewAppraisalRequest, CancellationToken token)
        {
            // The page values travel inside the CorePagedRequest body, and the result is a
            // PagedResponse of CrewAppraisalPreview.
            return await PostAsJSon<PagedResponse<List<CrewAppraisalPreview>>, CorePagedRequest<CrewAppraisalPreviewRequest>>("api/v1/CrewingAPI/GetCrwAppraisalListByCplIdPaged", crewAppraisalRequest, token);
        }

        /// <summary>
        /// GetTechinalOfficeAndFleetDetail
        /// </summary>
        /// <param name="fetchOnlyUserTechnicalOffice"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CMPTechnicalOfficeFleetDetail>> GetTechinalOfficeAndFleetDetail(bool fetchOnlyUserTechnicalOffice, CancellationToken token)
        {
            // The bool is turned into text by interpolation, so true gives
            // ".../GetTechinalOfficeAndFleetDetail/True" and false gives ".../False".
            return await Get<List<CMPTechnicalOfficeFleetDetail>>(token, $"api/v1/CrewingAPI/GetTechinalOfficeAndFleetDetail/{fetchOnlyUserTechnicalOffice}");
        }

        /// <summary>
        /// SaveContractESignatureStatus
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> SaveContractESignatureStatus(SaveContractESignatureStatusRequest request, CancellationToken token)
        {
            // The e-signature status request is posted whole, and the helper's bool is returned
            // unchanged.
            return await PostAsJSon<bool, SaveContractESignatureStatusRequest>("api/v1/CrewingAPI/SaveContractESignatureStatus", request, token);
        }
    }
}
