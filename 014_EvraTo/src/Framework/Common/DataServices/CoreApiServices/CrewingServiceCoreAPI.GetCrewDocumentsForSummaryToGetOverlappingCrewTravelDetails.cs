using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CMPDashboard;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        /// <summary>
        /// Get Crew Documents For Summary
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewSummaryDocDetails>> GetCrewDocumentsForSummary(string crewId, CancellationToken token)
        {
            // The crew id is put into the path as is, with no escaping. A value holding '/', '?'
            // or '#' would change the route or the query. A null id leaves an empty last segment,
            // "GetCrewDocumentsForSummary/", which may not match the server route at all.
            return await Get<List<CrewSummaryDocDetails>>(token, $"api/v1/CrewingAPI/GetCrewDocumentsForSummary/{crewId}");
        }

        /// <summary>
        /// Get memo detail for corresponding serviceId
        /// </summary>
        /// <param name="serviceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewCRMemoDetails>> GetCRMemoDetailsByServiceId(string serviceId, CancellationToken token)
        {
            // A single service id can return several memos, so the result is a list.
            return await Get<List<CrewCRMemoDetails>>(token, $"api/v1/CrewingAPI/GetCRMemoDetailsByServiceId/{serviceId}");
        }

        /// <summary>
        /// Get Centralised Request Details By Id
        /// </summary>
        /// <param name="crqId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewCentralisedRequestMemoDetails> GetCentralisedRequestDetailsById(string crqId, CancellationToken token)
        {
            // This returns one request object for the given id, not a list.
            return await Get<CrewCentralisedRequestMemoDetails>(token, $"api/v1/CrewingAPI/GetCentralisedRequestDetailsById/{crqId}");
        }

        /// <summary>
        /// Get Crew RecruitmentTemplate Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewTrainingMatrixTemplate>> GetCrewRecruitmentTemplateDetails(CrewTrainingMatrixTemplateRequest request, CancellationToken token)
        {
            // The request type is a training matrix template request, posted as JSON to the
            // recruitment template route.
            return await PostAsJSon<List<CrewTrainingMatrixTemplate>, CrewTrainingMatrixTemplateRequest>("api/v1/CrewingAPI/GetCrewRecruitmentTemplateDetails", request, token);
        }

        /// <summary>
        /// GetCrewRecruitmentComplianceDocumentDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewRecruitmentComplianceDocumentDetail>> GetCrewRecruitmentComplianceDocumentDetails(CrewRecruitmentComplianceDocumentDetailRequest request, CancellationToken token)
        {
            // This is the v1 route. The V2 method below posts the same request type to the v2
            // route.
            return await PostAsJSon<List<CrewRecruitmentComplianceDocumentDetail>, CrewRecruitmentComplianceDocumentDetailRequest>("api/v1/CrewingAPI/GetCrewRecruitmentComplianceDocumentDetails", request, token);
        }

        public async Task<List<CrewRecruitmentComplianceDocumentDetail>> GetCrewRecruitmentComplianceDocumentDetailsV2(CrewRecruitmentComplianceDocumentDetailRequest request, CancellationToken token)
        {
            // This targets the v2 route with the same request and result types as the v1 method
            // above. The choice between the two rests only on the route version, so callers must
            // pick the one whose server behaviour they need.
            return await PostAsJSon<List<CrewRecruitmentComplianceDocumentDetail>, CrewRecruitmentComplianceDocumentDetailRequest>("api/v2/CrewingAPI/GetCrewRecruitmentComplianceDocumentDetails", request, token);
        }

        /// <summary>
        /// Update memo reading history
        /// </summary>
        /// <param name="crqId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> UpdateCrewMemoReadHistoryDetails(string crqId, CancellationToken token)
        {
            // This update is sent as a GET with the memo request id in the path. The server
            // records the read when this is called, so calling it only to look something up still
            // marks the memo as read.
            return await Get<bool>(token, $"api/v1/CrewingAPI/UpdateCrewMemoReadHistoryDetails/{crqId}");
        }

        /// <summary>
        /// Get Client Details By VesselId
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CMPClientDetail> GetClientDetailsByVesselId(string vesselId, CancellationToken token)
        {
            // This returns a single client detail for the vessel, not a list.
            return await Get<CMPClientDetail>(token, $"api/v1/CrewingAPI/GetClientDetailsByVesselId/{vesselId}");
        }

        /// <summary>
        /// Get Crew Details For Check Compliance
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewDetailsForCheckComplianceResponse> GetCrewDetailsForCheckCompliance(string crewId, CancellationToken token)
        {
            // The crew id is sent unescaped as the last segment of the route.
            return await Get<CrewDetailsForCheckComplianceResponse>(token, $"api/v1/CrewingAPI/GetCrewDetailsForCheckCompliance/{crewId}");
        }

        /// <summary>
        /// Get user type and sitId details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<UserTypeResponse>> GetUserTypeAndSiteIdList(CancellationToken token)
        {
            // No id is sent. The server picks the user type and site list from the request
            // context.
            return await Get<List<UserTypeResponse>>(token, "api/v1/CrewingAPI/GetUserTypeAndSiteIdList");
        }

        /// <summary>
        /// GetCrewEngineOrVesselTypeExperience
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewExperienceDetails>> GetCrewEngineOrVesselTypeExperience(string crewId, CancellationToken token)
        {
            // The crew id is sent unescaped as the last segment of the route.
            return await Get<List<CrewExperienceDetails>>(token, $"api/v1/CrewingAPI/GetCrewEngineOrVesselTypeExperience/{crewId}");
        }

        /// <summary>
        /// Get global settings as key value pair
        /// </summary>
        /// <param name="filterKeys"></param>
        /// <returns></returns>
        public async Task<Dictionary<string, string>> GetGlobalSettingsInKeyValuePair(List<string> filterKeys, CancellationToken token)
        {
            // The key list is posted as a JSON array and the server answers with a JSON object
            // read into a dictionary. Keys the server does not return will simply be absent, so
            // callers should use TryGetValue instead of the indexer.
            return await PostAsJSon<Dictionary<string, string>, List<string>>("api/v1/CrewingAPI/GetGlobalSettingsInKeyValuePair", filterKeys, token);
        }

        /// <summary>
        /// GetCrewRecruitmentTrackingDetailsByCrewId
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewRecruitmentTrackingDetails>> GetCrewRecruitmentTrackingDetailsByCrewId(string crewId, CancellationToken token)
        {
            // The crew id is sent unescaped as the last segment of the route.
            return await Get<List<CrewRecruitmentTrackingDetails>>(token, $"api/v1/CrewingAPI/GetCrewRecruitmentTrackingDetailsByCrewId/{crewId}");
        }
        /// <summary>
        /// GetCrewBriefingBySetId
        /// </summary>
        /// <param name="setId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewBriefingSummary>> GetCrewBriefingBySetId(string setId, CancellationToken token)
        {
            // The set id is sent unescaped as the last segment of the route.
            return await Get<List<CrewBriefingSummary>>(token, $"api/v1/CrewingAPI/GetCrewBriefingBySetId/{setId}");
        }

        /// <summary>
        /// Get AppraisalDueOverDueDetails By CrewPoolId
        /// </summary>
        /// <param name="crewPoolId"></param>
        /// <param name="taskDetailType"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<AppraisalDueOverDueDetails>> GetAppraisalDueOverDueDetailsByCrewPoolId(string crewPoolId, CRWMOAppraisalDueOverDueType taskDetailType, CancellationToken token)
        {
            // The rank group type goes into the route as its numeric value, not its name, so
            // renumbering members of CRWMOAppraisalDueOverDueType changes which detail set the
            // server is asked for, even though the code here still compiles.
            return await Get<List<AppraisalDueOverDueDetails>>(token, $"api/v1/CrewingAPI/GetAppraisalDueOverDueDetailsByCrewPoolId/{crewPoolId}/{(int)taskDetailType}");
        }

        /// <summary>
        /// GetAvailablePayrollsById
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="serviceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPayrollResponse>> GetAvailablePayrollsById(string crewId, string serviceId, CancellationToken token)
        {
            // The crew id comes before the service id in the path. Both are strings, so the
            // compiler will not catch swapped arguments.
            return await Get<List<CrewPayrollResponse>>(token, $"api/v1/CrewingAPI/GetAvailablePayrollsById/{crewId}/{serviceId}");
        }

        /// <summary>
        /// Get Crew Active Promotion Rank By CrewId
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewActivePromotionResponse> GetCrewActivePromotionRankByCrewId(string crewId, CancellationToken token)
        {
            return await Get<CrewActivePromotionResponse>(token, $"api/v1/CrewingAPI/GetCrewActivePromotionRankByCrewId/{crewId}");
        }

        /// <summary>
        /// Get Crew Interview Details For Promotion for a crew and the promotedToRankId
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="promotedToRankId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewInterviewDetail> GetCrewInterviewDetailsForPromotion(string crewId, string promotedToRankId, CancellationToken token)
        {
            // The crew id comes first and the target rank id second. Both are plain strings, so
            // argument order is the only thing that guards the pairing.
            return await Get<CrewInterviewDetail>(token, $"api/v1/CrewingAPI/GetCrewInterviewDetailsForPromotion/{crewId}/{promotedToRankId}");
        }

        /// <summary>
        /// Get Recruitment Crew Planning Details
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="serviceRecordId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPlanningPreview>> GetRecruitmentCrewPlanningDetails(string crewId, string serviceRecordId, CancellationToken token)
        {
            // The order is crew id, then service record id. A null service record id leaves an
            // empty final segment.
            return await Get<List<CrewPlanningPreview>>(token, $"api/v1/CrewingAPI/GetRecruitmentCrewPlanningDetails/{crewId}/{serviceRecordId}");
        }

        /// <summary>
        /// Generate form template content for multiple crews/rows
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<GenerateLetterTemplateResponse> GenerateFormTemplatesForMultipleCrews(GenerateFormTemplateRequest request, CancellationToken token)
        {
            // One request covers many crews or rows, and a single response object holds the
            // generated content for all of them.
            return await PostAsJSon<GenerateLetterTemplateResponse, GenerateFormTemplateRequest>("api/v1/CrewingAPI/GenerateFormTemplatesForMultipleCrews", request, token);
        }

        /// <summary>
        /// Method to reassign checklist
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> ReassignChecklist(ReassignChecklistRequest request, CancellationToken token)
        {
            // The bool result comes from the server and is not checked here.
            return await PostAsJSon<bool, ReassignChecklistRequest>("api/v1/CrewingAPI/ReassignChecklist", request, token);
        }

        /// <summary>
        /// Method to UpdateOBServiceRecord
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> UpdateOBServiceRecord(UpdateOBServiceRecordRequest request, CancellationToken token)
        {
            // The bool result comes from the server and is not checked here.
            return await PostAsJSon<bool, UpdateOBServiceRecordRequest>("api/v1/CrewingAPI/UpdateOBServiceRecord", request, token);
        }

        /// <summary>
        /// Method to send crew payslip mail notification to crew
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> SendCrewPayslipEmailNotification(PayslipEmailNotification request, CancellationToken token)
        {
            // The mail is sent by the server. This method returns only the bool the server
            // reports.
            return await PostAsJSon<bool, PayslipEmailNotification>("api/v1/CrewingAPI/SendCrewPayslipEmailNotification", request, token);
        }

        /// <summary>
        /// Method to get client details by CompanyId
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CMPClientDetail>> GetClientDetailByCompanyId(List<string> companyId, CancellationToken token)
        {
            // Several company ids are sent in one JSON array instead of one request per company.
            // The result is a list of client details.
            return await PostAsJSon<List<CMPClientDetail>, List<string>>("api/v1/CrewingAPI/GetClientDetailByCompanyId", companyId, token);
        }

        /// <summary>
        /// Delete Crew Policy Assignment By Id
        /// </summary>
        /// <param name="policyAssignmentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> DeleteCrewPolicyAssignment(string policyAssignmentId,CancellationToken token)
        {
            // This delete is also issued through Get with the assignment id in the path. The
            // server decides the bool result; true is returned only if the server says so.
            return await Get<bool>(token, $"api/v1/CrewingAPI/DeleteCrewPolicyAssignment/{policyAssignmentId}");
        }

        /// <summary>
        /// Search Crew Policies
        /// </summary>
        /// <param name="searchRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPolicyHeaderDetail>> SearchCrewPolicies(CrewPolicySearchRequest searchRequest, CancellationToken token)
        {
            // The search filters travel in the JSON body, so the route stays fixed.
            return await PostAsJSon<List<CrewPolicyHeaderDetail>, CrewPolicySearchRequest>("api/v1/CrewingAPI/SearchCrewPolicies", searchRequest, token);
        }

        /// <summary>
        /// Get crew policy header vessel mapping details
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPolicyHeaderVesselMapping>> GetCrewPolicyHeaderVesselMappingDetails(string vesselId,CancellationToken token)
        {
            // The vessel id is sent unescaped as the last segment of the route.
            return await Get<List<CrewPolicyHeaderVesselMapping>>(token, $"api/v1/CrewingAPI/GetCrewPolicyHeaderVesselMappingDetails/{vesselId}");
        }

        /// <summary>
        /// Update Contract Details
        /// </summary>
        /// <param name="contractSummary"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> UpdateContractDetails(CrewContractSummary contractSummary, CancellationToken token)
        {
            // Unlike most calls in this class, this posts to the v2 route. Changing it to v1 would
            // send the summary to a different server action.
            return await PostAsJSon<bool, CrewContractSummary>("api/v2/CrewingAPI/UpdateContractDetails", contractSummary, token);
        }

        /// <summary>
        /// Get Compliance template details by templateId
        /// </summary>
        /// <param name="templateId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<ComplianceAssociatedDocumentsResponse> GetComplianceTemplateDetailsByTemplateId(string templateId, CancellationToken token)
        {
            // The template id is sent unescaped as the last segment of the route.
            return await Get<ComplianceAssociatedDocumentsResponse>(token, $"api/v1/CrewingAPI/GetComplianceTemplateDetailsByTemplateId/{templateId}");
        }

        /// <summary>
        /// Check if Expired Crew Document(Trainings or Non Trainings or Medicals or Visas) Exist for the crew or not
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> IsExpiredCrewDocumentExist(ExpiredCrewDocumentExistRequest request, CancellationToken token)
        {
            // The expiry rules for trainings, non-trainings, medicals and visas are applied on the
            // server. This method only forwards the request and returns its yes or no answer.
            return await PostAsJSon<bool, ExpiredCrewDocumentExistRequest>("api/v1/CrewingAPI/IsExpiredCrewDocumentExist", request, token);
        }

        /// <summary>
        /// Get Cell Details By VesselId
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPoolSummary>> GetCellDetailsByVesselId(string vesselId, CancellationToken token)
        {
            // The vessel id is sent unescaped as the last segment of the route.
            return await Get<List<CrewPoolSummary>>(token, $"api/v1/CrewingAPI/GetCellDetailsByVesselId/{vesselId}");
        }

        /// <summary>
        /// Get payroll details for crew contract
        /// </summary>
        /// <param name="contractId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PayrollDetailResponse>> GetPayrollDetailsForCrewContract(string contractId, CancellationToken token)
        {
            // The contract id is sent unescaped as the last segment of the route.
            return await Get<List<PayrollDetailResponse>>(token, $"api/v1/CrewingAPI/GetPayrollDetailsForCrewContract/{contractId}");
        }

        /// <summary>
        /// Get crew compliance equivalence document list from compliance equivalence document id
        /// </summary>
        /// <param name="documentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<ComplianceEquivalenceDocumentResponse>> GetCrewComplianceEquivalenceDocument(string documentId, CancellationToken token)
        {
            // This looks up equivalence documents for the given document id and returns a list.
            return await Get<List<ComplianceEquivalenceDocumentResponse>>(token, $"api/v1/CrewingAPI/GetCrewComplianceEquivalenceDocument/{documentId}");
        }

        /// <summary>
        /// Get crew compliance compliance document list from compliance coverage document id
        /// </summary>
        /// <param name="documentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<ComplianceCoverageDocumentResponse>> GetCrewComplianceCoverageDocument(string documentId, CancellationToken token)
        {
            // This looks up coverage documents for the given document id and returns a list.
            return await Get<List<ComplianceCoverageDocumentResponse>>(token, $"api/v1/CrewingAPI/GetCrewComplianceCoverageDocument/{documentId}");
        }

        /// <summary>
        /// Return list of valid waivers for check compliance
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<string>> GetValidWaiverDocIdsForCheckCompliance(string vesselId, string crewId, CancellationToken token)
        {
            // The vessel id comes first and the crew id second in the path. Swapping the arguments
            // still builds a valid-looking route but asks about the wrong pair.
            return await Get<List<string>>(token, $"api/v1/CrewingAPI/GetValidWaiverDocIdsForCheckCompliance/{vesselId}/{crewId}");
        }

        /// <summary>
        /// Get Fleet Vessel Detail For GanttView
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewGanttViewFleetVesselDetail>> GetFleetVesselDetailForGanttView(CancellationToken token)
        {
            // No arguments are sent, so the server decides which fleet and vessels to include.
            return await Get<List<CrewGanttViewFleetVesselDetail>>(token, "api/v1/CrewingAPI/GetFleetVesselDetailForGanttView");
        }

        /// <summary>
        /// Get Crew Rank Groups
        /// </summary>
        /// <param name="fetchSystemGroups"></param>
        /// <param name="fetchInActiveGroups"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewRankGroups>> GetCrewRankGroups(bool fetchSystemGroups, bool fetchInActiveGroups, CancellationToken token)
        {
            // Interpolating a bool gives "True" or "False" with a capital letter, so the route
            // carries those words for both flags. Their order matters: system groups come first,
            // inactive groups second.
            return await Get<List<CrewRankGroups>>(token, $"api/v1/CrewingAPI/GetCrewRankGroups/{fetchSystemGroups}/{fetchInActiveGroups}");
        }

        /// <summary>
        /// Save crew service detail from gantt view
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<SaveCrewServicePlannedResponse>> SaveCrewServiceDetailFromGanttView(SaveCrewServiceDetailFromGanttViewRequest request, CancellationToken token)
        {
            // A single request can carry several service changes, and the server answers with one
            // list of planned-service results.
            return await PostAsJSon<List<SaveCrewServicePlannedResponse>, SaveCrewServiceDetailFromGanttViewRequest>("api/v1/CrewingAPI/SaveCrewServiceDetailFromGanttView", request, token);
        }

        /// <summary>
        /// Get voyage search parameters by VesselId
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<VoyageSearchParameters> GetVoyageSearchParametersByVesselId(string vesselId,CancellationToken token)
        {
            // The vessel id is the only input. The server builds the search parameters from it.
            return await Get<VoyageSearchParameters>(token, $"api/v1/CrewingAPI/GetVoyageSearchParametersByVesselId/{vesselId}");
        }

        /// <summary>
        /// Get allow future issue date for document
        /// </summary>
        /// <param name="documentTypeId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> GetAllowFutureIssueDateForDocId(string documentTypeId, CancellationToken token)
        {
            // The server decides whether a future issue date is allowed for this document type.
            // This method returns that bool and keeps no local copy.
            return await Get<bool>(token, $"api/v1/CrewingAPI/GetAllowFutureIssueDateForDocId/{documentTypeId}");
        }

        /// <summary>
        /// Get Ranks By RankGroupId
        /// </summary>
        /// <param name="rankGroupId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewRankSummary>> GetRanksByRankGroupId(string rankGroupId, CancellationToken token)
        {
            // The rank group id is sent unescaped as the last segment of the route.
            return await Get<List<CrewRankSummary>>(token, $"api/v1/CrewingAPI/GetRanksByRankGroupId/{rankGroupId}");
        }

        /// <summary>
        /// Check requirement candidate exist by berth id
        /// </summary>
        /// <param name="berthId"></param>
        /// <param name="crewIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> CheckRequirementCandidateExistByBerthId(string berthId, List<string> crewIds, CancellationToken token)
        {
            // The berth id goes in the route and the crew ids go in the JSON body. Swapping them,
            // or passing the berth id inside the list, sends a different request. An empty list is
            // still posted as "[]".
            return await PostAsJSon<bool, List<string>>($"api/v1/CrewingAPI/CheckRequirementCandidateExistByBerthId/{berthId}", crewIds, token);
        }

        /// <summary>
        /// Get Crew Airport Details
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="capId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewAirportDetail>> GetCrewAirportDetails(string crewId, string capId, CancellationToken token)
        {
            // Both ids go into the query string exactly as given, with no encoding. A null id
            // becomes an empty value, giving "crewId=&capId=", so the server gets an empty string,
            // not a missing parameter.
            return await Get<List<CrewAirportDetail>>(token, $"api/v1/CrewingAPI/GetCrewAirportDetails?crewId={crewId}&capId={capId}");
        }

        /// <summary>
        /// Get Crew Appraisals Count
        /// </summary>
        /// <param name="cplId"></param>
        /// <param name="cmpCellId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewAppraisalsCount> GetCrewAppraisalsCount(string cplId, string cmpCellId, CancellationToken token)
        {
            // As with the airport call, the ids go into the query string unencoded. A null turns
            // into an empty value, not an omitted key.
            return await Get<CrewAppraisalsCount>(token, $"api/v1/CrewingAPI/GetCrewAppraisalsCount?cplId={cplId}&cmpCellId={cmpCellId}");
        }

        /// <summary>
        /// Get crew debriefing detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewDebriefingPreview>> GetCrewDebriefingDetails(GetCrewDebriefingDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewDebriefingPreview>, GetCrewDebriefingDetailsRequest>("api/v1/CrewingAPI/GetCrewDebriefingDetails", request, token);
        }

        /// <summary>
        /// Get crew debriefing detail
        /// </summary>
        /// <param name="cdbId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewDebriefingDetail> GetCrewDebriefingDetail(string cdbId, CancellationToken token)
        {
            // The debriefing id is sent as the final path segment and is not escaped.
            return await Get<CrewDebriefingDetail>(token, $"api/v1/CrewingAPI/GetCrewDebriefingDetail/{cdbId}");

        }
        /// <summary>
        /// Save crew debriefing detail
        /// </summary>
        /// <param name="crewDebriefingDetail"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<CrewDebriefingDetail>> SaveCrewDebriefingDetail(CrewDebriefingDetail crewDebriefingDetail, CancellationToken token)
        {
            // The saved detail is returned inside UpdateResponse. The posted instance is not
            // updated in place by this method.
            return await PostAsJSon<UpdateResponse<CrewDebriefingDetail>, CrewDebriefingDetail>("api/v1/CrewingAPI/SaveCrewDebriefingDetail", crewDebriefingDetail, token);
        }

        /// <summary>
        /// Delete crew debriefing detail
        /// </summary>
        /// <param name="cdbId"></param>
        /// <param name="deleteContactHistory"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> DeleteCrewDebriefingDetail(string cdbId, bool deleteContactHistory, CancellationToken token)
        {
            // The flag is sent as "True" or "False" in the path after the debriefing id. This
            // delete goes through Get, so the server changes state on a GET route. Anything that
            // repeats GET requests will repeat the delete.
            return await Get<bool>(token, $"api/v1/CrewingAPI/DeleteCrewDebriefingDetail/{cdbId}/{deleteContactHistory}");
        }

        /// <summary>
        /// Get crew debriefing questions
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewDebriefingQuestion>> GetCrewDebriefingQuestions(CancellationToken token)
        {
            // This takes no parameters, so every caller gets the same question set the server
            // returns.
            return await Get<List<CrewDebriefingQuestion>>(token, "api/v1/CrewingAPI/GetCrewDebriefingQuestions");
        }

        /// <summary>
        /// Get crew debriefing service previews
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewDebriefingServicePreview>> GetCrewDebriefingServicePreviews(string crewId, CancellationToken token)
        {
            return await Get<List<CrewDebriefingServicePreview>>(token, $"api/v1/CrewingAPI/GetCrewDebriefingServicePreviews/{crewId}");
        }

        /// <summary>
        /// Get crew debriefing appraisals preview
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewDebriefingAppraisalPreview>> GetCrewDebriefingAppraisalPreviews(CrewAppraisalSearchRequest request, CancellationToken token)
        {
            // This posts the search request as the body. The route carries no id.
            return await PostAsJSon<List<CrewDebriefingAppraisalPreview>, CrewAppraisalSearchRequest>($"api/v1/CrewingAPI/GetCrewDebriefingAppraisalPreviews", request, token);
        }

        /// <summary>
        /// Get crew debriefing summary by crewId
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewDebriefingSummary> GetCrewDebriefingSummaryByCrewId(string crewId, CancellationToken token)
        {
            // The crew id goes into the path as given and is not escaped.
            return await Get<CrewDebriefingSummary>(token, $"api/v1/CrewingAPI/GetCrewDebriefingSummaryByCrewId/{crewId}");
        }

        /// <summary>
        /// Get crew debriefing summary by cpl_Id
        /// </summary>
        /// <param name="cplId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewDebriefingSummary> GetCrewDebriefingSummaryByCplId(string cplId,CancellationToken token)
        {
            // This asks for the same summary type as the crew id overload, but keyed by the cpl id
            // in the path.
            return await Get<CrewDebriefingSummary>(token,$"api/v1/CrewingAPI/GetCrewDebriefingSummaryByCplId/{cplId}");
        }

        /// <summary>
        /// Get crew MO debriefing details by cplId
        /// </summary>
        /// <param name="cplId"></param>
        /// <param name="detailType"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewDebriefingPreview>> GetCrewMODebriefingDetailsByCplId(string cplId, CrewMODebriefingDetailType detailType, CancellationToken token)
        {
            // Unlike the appraisal call above, this one puts the enum member name into the route.
            // Renaming a member of CrewMODebriefingDetailType changes the request path. A value
            // with no named member is sent as its number in text form.
            return await Get<List<CrewDebriefingPreview>>(token, $"api/v1/CrewingAPI/GetCrewMODebriefingDetailsByCplId/{cplId}/{detailType.ToString()}");
        }

        /// <summary>
        /// GetCrewPermanentEmploymentActiveWage
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PayscaleWageDetails> GetCrewPermanentEmploymentActiveWage(string crewId, CancellationToken token)
        {
            // This returns one wage record, not a list, for the crew's active permanent
            // employment.
            return await Get<PayscaleWageDetails>(token, $"api/v1/CrewingAPI/GetCrewPermanentEmploymentActiveWage/{crewId}");
        }

        /// <summary>
        /// GetCrewPayscaleWagesByContractId
        /// </summary>
        /// <param name="contractId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PayscaleWageDetails>> GetCrewPayscaleWagesByContractId(string contractId, CancellationToken token)
        {
            // This returns every payscale wage line the server holds for the contract.
            return await Get<List<PayscaleWageDetails>>(token, $"api/v1/CrewingAPI/GetCrewPayscaleWagesByContractId/{contractId}");
        }

        /// <summary>
        /// SaveCrewTravelEvent
        /// </summary>
        /// <param name="travelEvent"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<CrewTravelDetailResponse>> SaveCrewTravelEvent(CrewTravelEventDetail travelEvent, CancellationToken token)
        {
            // The saved event comes back wrapped in UpdateResponse, so callers read the stored
            // result from that wrapper and not from the object they passed in.
            return await PostAsJSon<UpdateResponse<CrewTravelDetailResponse>, CrewTravelEventDetail>("api/v1/CrewingAPI/SaveCrewTravelEvent", travelEvent, token);
        }

        /// <summary>
        /// DeleteCrewTravelEvent
        /// </summary>
        /// <param name="travelEventIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> DeleteCrewTravelEvent(List<string> travelEventIds, CancellationToken token)
        {
            // The ids are posted as a JSON array so that several travel events can be deleted in
            // one request. The bool result is whatever the server reports for the whole batch.
            return await PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/DeleteCrewTravelEvent", travelEventIds, token);
        }

        /// <summary>
        /// GetCrewTravelEventByCtkId
        /// </summary>
        /// <param name="ctkId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewTravelDetailResponse> GetCrewTravelEventByCtkId(string ctkId, CancellationToken token)
        {
            // The ctk id is the final path segment and is not escaped.
            return await Get<CrewTravelDetailResponse>(token, $"api/v1/CrewingAPI/GetCrewTravelEventByCtkId/{ctkId}");
        }

        /// <summary>
        /// GetCrewTravelDetailsBySearchParameters
        /// </summary>
        /// <param name="searchRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<CrewTravelDetailResponse>>> GetCrewTravelDetailsBySearchParameters(CorePagedRequest<CrewTravelSearchRequest> searchRequest, CancellationToken token)
        {
            // The paging data travels inside CorePagedRequest and comes back in PagedResponse. The
            // inner list holds only the requested page, not every match.
            return await PostAsJSon<PagedResponse<List<CrewTravelDetailResponse>>, CorePagedRequest<CrewTravelSearchRequest>>("api/v1/CrewingAPI/GetCrewTravelDetailsBySearchParameters", searchRequest, token);
        }

        /// <summary>
        /// GetOverlappingCrewTravelDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewTravelDetailResponse>> GetOverlappingCrewTravelDetails(GetOverlappingCrewTravelDetailsRequest request, CancellationToken token)
        {
            // Overlap is judged on the server from the posted request. This method only forwards
            // it and returns the matches the server finds.
            return await PostAsJSon<List<CrewTravelDetailResponse>, GetOverlappingCrewTravelDetailsRequest>("api/v1/CrewingAPI/GetOverlappingCrewTravelDetails", request, token);
        }
    }
}
