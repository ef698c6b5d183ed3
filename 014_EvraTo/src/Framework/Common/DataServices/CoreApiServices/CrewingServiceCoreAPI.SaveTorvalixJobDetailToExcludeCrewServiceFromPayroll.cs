/*
 * Forwards crewing, job, risk assessment, appraisal and training matrix operations to a remote web
 * API, one method per route under the CrewingAPI controller. Reads that take only ids use the
 * inherited Get helper and put those values into the route path or query string. Saves and
 * searches that take a request object pass it to PostAsJSon instead. Each method awaits the helper
 * and returns its result unchanged, with no validation, caching or shared state, so the methods do
 * not depend on each other or on call order. Most routes are version 1; two use v2 and one uses
 * v3.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Fly2c;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Contracts.Custom.Risk_Assessment;
using CrewExperienceResponse = EvraTo.Contracts.Custom.Crew.CrewExperienceResponse;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        /// <summary>
        /// The whole job detail is posted and the UpdateResponse is returned as received; no field
        /// of the job is checked or changed here.
        /// </summary>
        public async Task<UpdateResponse<TorvalixJobDetail>> SaveTorvalixJobDetail(TorvalixJobDetail request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<TorvalixJobDetail>, TorvalixJobDetail>("api/v1/CrewingAPI/SaveTorvalixJobDetail", request, token);
        }
        /// <summary>
        /// vesselId becomes the final path segment as is, without escaping, so it must already be
        /// valid in a URL path; a null id interpolates as an empty segment.
        /// </summary>
        public async Task<TORVALIXVesselManagementDetails> GetTORVALIXVesselManagementDetails(string vesselId, CancellationToken token)
        {
            return await this.Get<TORVALIXVesselManagementDetails>(token, $"api/v1/CrewingAPI/GetTORVALIXVesselManagementDetails/{vesselId}");
        }
        /// <summary>
        /// Uses the same vesselId path form as the previous method but returns lookup entries for
        /// the vessel's mobilisation managers.
        /// </summary>
        public async Task<List<Lookup>> GetMobilisationManagersByVesselId(string vesselId, CancellationToken token)
        {
            return await this.Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetMobilisationManagersByVesselId/{vesselId}");
        }
        /// <summary>
        /// Both ids are placed in the query string without escaping; a null value gives an empty
        /// parameter, for example lineupId=&amp;vesselId=V1.
        /// </summary>
        public async Task<List<TorvalixCrewDetail>> GetTORVALIXUnassignedCrewList(string lineupId, string vesselId, CancellationToken token)
        {
            return await this.Get<List<TorvalixCrewDetail>>(token, $"api/v1/CrewingAPI/GetTORVALIXUnassignedCrewList?lineupId={lineupId}&vesselId={vesselId}");
        }
        /// <summary>
        /// jobDetailId forms the last path segment, and the result is the same TorvalixJobDetail
        /// type that the save methods post.
        /// </summary>
        public async Task<TorvalixJobDetail> GetTORVALIXJobDetailById(string jobDetailId, CancellationToken token)
        {
            return await this.Get<TorvalixJobDetail>(token, $"api/v1/CrewingAPI/GetTORVALIXJobDetailById/{jobDetailId}");
        }
        /// <summary>
        /// The parameter object is posted as the body, so none of its fields has to be encoded into
        /// the URL.
        /// </summary>
        public async Task<List<GenericRiskAssessmentDetail>> GetOfficeGenericRiskAssessment(GenericRiskAssessmentRequestParameter requestParameter, CancellationToken token)
        {
            return await this.PostAsJSon<List<GenericRiskAssessmentDetail>, GenericRiskAssessmentRequestParameter>("api/v1/CrewingAPI/GetOfficeGenericRiskAssessment", requestParameter, token);
        }
        /// <summary>
        /// ragId is the only route value and is appended to the path unescaped.
        /// </summary>
        public async Task<List<GenericHazardsDetail>> GetOfficeHazardDetailList(string ragId, CancellationToken token)
        {
            return await this.Get<List<GenericHazardsDetail>>(token, $"api/v1/CrewingAPI/GetOfficeHazardDetailList/{ragId}");
        }
        /// <summary>
        /// Three values fill three path segments in this order; activeCrew formats as True or False
        /// and detailType as its digits, so pool P1 with true and 2 gives .../P1/True/2.
        /// </summary>
        public async Task<List<CrewMOMissingNOKCrewDetails>> GetMOMissingCrewDataQualityDetails(string crewPoolId, bool activeCrew, int detailType, CancellationToken token)
        {
            return await this.Get<List<CrewMOMissingNOKCrewDetails>>(token, $"api/v1/CrewingAPI/GetMOMissingCrewDataQualityDetails/{crewPoolId}/{activeCrew}/{detailType}");
        }
        /// <summary>
        /// The dashboard request is posted and the list of training needs comes back unchanged.
        /// </summary>
        public async Task<List<CrewMOTrainingNeedsDetails>> GetCrewMOTrainingNeedsDetails(CrewDashboardTrainingNeedsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<CrewMOTrainingNeedsDetails>, CrewDashboardTrainingNeedsRequest>("api/v1/CrewingAPI/GetCrewMOTrainingNeedsDetails", request, token);
        }
        /// <summary>
        /// FetchCrewOilMajorRequirementsRequest is also posted by
        /// GetCrewExperienceMinimumRequirement; only the route and result type differ between the
        /// two.
        /// </summary>
        public async Task<List<CrewOilMajorRequirementsDetails>> GetCrewOilMajorRequirements(FetchCrewOilMajorRequirementsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<CrewOilMajorRequirementsDetails>, FetchCrewOilMajorRequirementsRequest>("api/v1/CrewingAPI/GetCrewOilMajorRequirements", request, token);
        }
        /// <summary>
        /// hazardId becomes the final path segment, unescaped.
        /// </summary>
        public async Task<List<TorvalixCrewHazardAnswerSummary>> GetCrewHazardAnswerSummaryByHazardId(string hazardId, CancellationToken token)
        {
            return await this.Get<List<TorvalixCrewHazardAnswerSummary>>(token, $"api/v1/CrewingAPI/GetCrewHazardAnswerSummaryByHazardId/{hazardId}");
        }
        /// <summary>
        /// This uses the same request type as SaveTorvalixJobDetail but a separate endpoint, so each
        /// endpoint saves only the parts of the job it owns.
        /// </summary>
        public async Task<UpdateResponse<TorvalixJobDetail>> SaveTORVALIXRiskAssessmentDetails(TorvalixJobDetail request, CancellationToken token)
        {
            // The result type matches SaveTorvalixJobDetail, so both save responses can be handled
            // the same way by callers.
            return await this.PostAsJSon<UpdateResponse<TorvalixJobDetail>, TorvalixJobDetail>("api/v1/CrewingAPI/SaveTORVALIXRiskAssessmentDetails", request, token);
        }
        public async Task<CrewServicePlanningResponse> PlanCrewForSlots(PlanCrewForSlotsRequest request, CancellationToken token)
        {
            // The slot planning request is posted and the CrewServicePlanningResponse is returned
            // without inspection.
            return await this.PostAsJSon<CrewServicePlanningResponse, PlanCrewForSlotsRequest>("api/v1/CrewingAPI/PlanCrewForSlots", request, token);
        }
        public async Task<List<CrewExperienceMinimumRequirement>> GetCrewExperienceMinimumRequirement(FetchCrewOilMajorRequirementsRequest request, CancellationToken token)
        {
            // Shares its request type with GetCrewOilMajorRequirements, so one request object can
            // be sent to both routes.
            return await this.PostAsJSon<List<CrewExperienceMinimumRequirement>, FetchCrewOilMajorRequirementsRequest>("api/v1/CrewingAPI/GetCrewExperienceMinimumRequirement", request, token);
        }
        public async Task<ValidVesselNameResponse> GetValidatVesselNameFromVesselHistory(VesselSearchItem filter, CancellationToken token)
        {
            // The vessel search filter travels in the body rather than the query string.
            return await this.PostAsJSon<ValidVesselNameResponse, VesselSearchItem>("api/v1/CrewingAPI/GetValidatVesselNameFromVesselHistory", filter, token);
        }
        public async Task<List<CrewingLogDetailsResponse>> GetCrewingLogDetails(CrewingLogDetailsRequest request, CancellationToken token)
        {
            // This call uses the v2 route of the controller while the surrounding calls use v1;
            // changing the prefix targets a different server action.
            return await this.PostAsJSon<List<CrewingLogDetailsResponse>, CrewingLogDetailsRequest>("api/v2/CrewingAPI/GetCrewingLogDetails", request, token);
        }
        public async Task<List<RiskTypeDetail>> GetTORVALIXRiskTypeDetails(CancellationToken token)
        {
            // The route is fixed and takes no values, so only the token varies between calls.
            return await this.Get<List<RiskTypeDetail>>(token, "api/v1/CrewingAPI/GetTORVALIXRiskTypeDetails");
        }
        public async Task<List<Lookup>> GetSeafarerNotificationtemplate(string templateType, CancellationToken token)
        {
            // templateType is appended to the path unescaped; null yields an empty final segment.
            return await this.Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetSeafarerNotificationtemplate/{templateType}");
        }
        public async Task<List<string>> GetExcludedRankIdsByVesId(string vesselId, CancellationToken token)
        {
            // The excluded ranks come back as plain id strings for the given vessel.
            return await this.Get<List<string>>(token, $"api/v1/CrewingAPI/GetExcludedRankIdsByVesId/{vesselId}");
        }
        public async Task<List<CrewStatusSubType>> GetCrewSubStatus(string stsId, string stxId, CancellationToken token)
        {
            // Both ids go into the query string; a null id gives an empty value such as
            // stsId=&stxId=X.
            return await this.Get<List<CrewStatusSubType>>(token,$"api/v1/CrewingAPI/GetCrewSubStatus?stsId={stsId}&stxId={stxId}");
        }
        public async Task<List<TableAttribute>> GetVesselMappedOMTemplates(string vesselId, CancellationToken token)
        {
            // vesselId is the final path segment.
            return await this.Get<List<TableAttribute>>(token,$"api/v1/CrewingAPI/GetVesselMappedOMTemplates/{vesselId}");
        }
        public async Task<bool> SubmitTorvalixJobDetailsForApproval(SubmitTorvalixJobDetailsForApprovalRequest request, CancellationToken token) 
        { 
            // The server's answer is reduced to a bool, so no detail beyond success or failure
            // reaches the caller.
            return await this.PostAsJSon<bool, SubmitTorvalixJobDetailsForApprovalRequest>("api/v1/CrewingAPI/SubmitTorvalixJobDetailsForApproval", request, token);
        }
        public async Task<CrewListVesselSummary> GetVesselDetailForCrewList(string vesselId, DateTime? todaysDate, CancellationToken token)
        {
            // The date is formatted into the path in the invariant sortable form and escaped, so
            // the segment does not follow the machine's regional settings, and a null date leaves
            // an empty final segment.
            return await this.Get<CrewListVesselSummary>(token,$"api/v1/CrewingAPI/GetVesselDetailForCrewList/{vesselId}/{Uri.EscapeDataString(todaysDate?.ToString("s", CultureInfo.InvariantCulture) ?? string.Empty)}");
        }
        public async Task<List<TorvalixJobApproverDetails>> GetTorvalixApplicableApproversDetails(string vesselId, string torvalixJobId, CancellationToken token)
        {
            // Both ids are inserted raw into the query string. A null torvalixJobId arrives as an empty
            // parameter.
            return await this.Get<List<TorvalixJobApproverDetails>>(token,$"api/v1/CrewingAPI/GetTorvalixApplicableApproversDetails?vesselId={vesselId}&torvalixJobId={torvalixJobId}");
        }
        public async Task<TorvalixJobApproverDetails> SaveApprovedTorvalixDetail(TorvalixJobApproverDetails jobApproverDetails, CancellationToken token)
        {
            // The same type serves as request body and result.
            return await this.PostAsJSon<TorvalixJobApproverDetails,TorvalixJobApproverDetails>("api/v1/CrewingAPI/SaveApprovedTorvalixDetail", jobApproverDetails, token);
        }
        public async Task<List<CrewExperienceResponse>> GetCrewExperienceDetails(FetchCrewExperiencesRequest request, CancellationToken token)
        {
            // The result type resolves through the CrewExperienceResponse alias declared with the
            // usings, which fixes it to the type in EvraTo.Contracts.Custom.Crew.
            return await this.PostAsJSon<List<CrewExperienceResponse>,FetchCrewExperiencesRequest>("api/v1/CrewingAPI/GetCrewExperienceDetails",request, token);
        }
        public async Task<bool> ReOpenedTorvalixJobDetails(ReOpenedTorvalixJobDetailsRequest request, CancellationToken token)
        {
            // The reopen request is posted and only a bool is returned.
            return await this.PostAsJSon<bool, ReOpenedTorvalixJobDetailsRequest>("api/v1/CrewingAPI/ReOpenedTorvalixJobDetails", request, token);
        }
        public async Task<bool> DeleteTorvalixJobDetails(string torvalixJobId, CancellationToken token)
        {
            // This delete is sent through Get, with torvalixJobId as the last path segment, and
            // the bool result is returned as is.
            return await this.Get<bool>(token, $"api/v1/CrewingAPI/DeleteTorvalixJobDetails/{torvalixJobId}");
        }
        public async Task<VesselTorvalixSummary> GetVesselTorvalixSummaryByPoolId(VesselTorvalixSummaryRequest torvalixSummaryRequest, CancellationToken token)
        {
            // Posts the same request type as the next method; this one returns a single summary
            // rather than a list.
            return await this.PostAsJSon<VesselTorvalixSummary, VesselTorvalixSummaryRequest>("api/v1/CrewingAPI/GetVesselTorvalixSummaryByPoolId", torvalixSummaryRequest, token);
        }
        public async Task<List<VesselTorvalixSummaryDetails>> GetVesselTorvalixSummaryDetailsByPoolId(VesselTorvalixSummaryRequest torvalixSummaryRequest, CancellationToken token)
        {
            // Same request type and body as the summary call; only the route and the list result
            // differ.
            return await this.PostAsJSon<List<VesselTorvalixSummaryDetails>, VesselTorvalixSummaryRequest>("api/v1/CrewingAPI/GetVesselTorvalixSummaryDetailsByPoolId", torvalixSummaryRequest, token);
        }
        public async Task<List<CrewRequirementDetail>> SearchCrewRequirementDetail(CrewRequirementSearchRequest searchRequest, CancellationToken token)
        {
            // This is the only call on the v3 route.
            return await this.PostAsJSon<List<CrewRequirementDetail>, CrewRequirementSearchRequest>("api/v3/CrewingAPI/SearchCrewRequirementDetail", searchRequest, token);
        }
        public async Task<string> GetPlanningOfficeDescBycplId(string cplId, CancellationToken token)
        {
            // cplId forms the path segment and the result is a single string.
            return await this.Get<string>(token, $"api/v1/CrewingAPI/GetPlanningOfficeDescBycplId/{cplId}");
        }
        public async Task<Fly2cHeaderDetails> GetFly2cHeaderDetails(Fly2cRequest fly2CRequest, CancellationToken token)
        {
            // Fly2cRequest is posted here and by GetFly2cVesselSetting, each to its own route.
            return await this.PostAsJSon<Fly2cHeaderDetails, Fly2cRequest>("api/v1/CrewingAPI/GetFly2cHeaderDetails", fly2CRequest, token);
        }
        public async Task<Fly2cVesselSetting> GetFly2cVesselSetting(Fly2cRequest fly2CRequest, CancellationToken token)
        {
            // The vessel setting comes back as one Fly2cVesselSetting object for the posted
            // request.
            return await this.PostAsJSon<Fly2cVesselSetting, Fly2cRequest>("api/v1/CrewingAPI/GetFly2cVesselSetting", fly2CRequest, token);
        }
        public async Task<HobReportMasterRuleDetails> GetHobReportMasterRuleDetailsById(string hmrId, CancellationToken token)
        {
            // hmrId is the final path segment, unescaped.
            return await this.Get<HobReportMasterRuleDetails>(token, $"api/v1/CrewingAPI/GetHobReportMasterRuleDetailsById/{hmrId}");
        }
        public async Task<List<HobReportMasterRuleDetails>> GetHobReportMasterRuleDetailsList(bool? fetchActiveRules, CancellationToken token)
        {
            // fetchActiveRules formats as True or False, and null gives an empty last segment,
            // ending the route at GetHobReportMasterRuleDetailsList/.
            return await this.Get<List<HobReportMasterRuleDetails>>(token, $"api/v1/CrewingAPI/GetHobReportMasterRuleDetailsList/{fetchActiveRules}");
        }
        public async Task<UpdateResponse<HobReportMasterRuleDetails>> SaveHobReportMasterRule(HobReportMasterRuleDetails hobReportMasterRuleDetail, CancellationToken token)
        {
            // The rule detail is posted and wrapped in an UpdateResponse on return.
            return await this.PostAsJSon<UpdateResponse<HobReportMasterRuleDetails>, HobReportMasterRuleDetails>("api/v1/CrewingAPI/SaveHobReportMasterRule", hobReportMasterRuleDetail, token);
        }
        public async Task<UpdateResponse<CrewPoolDetail>> SaveHobGroupDetails(CrewPoolDetail crewPoolDetail, CancellationToken token)
        {
            // A CrewPoolDetail is the body here, posted to the HOB group save route.
            return await this.PostAsJSon<UpdateResponse<CrewPoolDetail>, CrewPoolDetail>("api/v1/CrewingAPI/SaveHobGroupDetails", crewPoolDetail, token);
        }
        public async Task<List<CrewHazoccDetails>> GetCrewHazoccDetails(CrewHazoccDetailRequest request, CancellationToken token)
        {
            // The hazocc request is posted and its list of details is returned.
            return await this.PostAsJSon<List<CrewHazoccDetails>, CrewHazoccDetailRequest>("api/v1/CrewingAPI/GetCrewHazoccDetails", request, token);
        }
        public async Task<List<CrewMOVesselDetails>> GetMOVesselDetailsByPoolId(string crewPoolId, CancellationToken token)
        {
            // crewPoolId becomes the final path segment.
            return await this.Get<List<CrewMOVesselDetails>>(token, $"api/v1/CrewingAPI/GetMOVesselDetailsByPoolId/{crewPoolId}");
        }
        public async Task<List<CrewScannedGroup>> GetCrewDocumentScannedGroups(DocumentCategory? documentCategoryType, CancellationToken token)
        {
            // A defined enum value formats as its member name, an undefined one as its number, and
            // null leaves the final segment empty.
            return await this.Get<List<CrewScannedGroup>>(token,$"api/v1/CrewingAPI/GetCrewDocumentScannedGroups/{documentCategoryType?.ToString()}");
        }
        public async Task<List<CrewTrainingMatrixTemplate>> SearchTrainingMatrixTemplates(TrainingMatrixTemplateSearchRequest searchRequest, CancellationToken token)
        {
            // The template search request is posted as the body.
            return await this.PostAsJSon<List<CrewTrainingMatrixTemplate>, TrainingMatrixTemplateSearchRequest>("api/v1/CrewingAPI/SearchTrainingMatrixTemplates", searchRequest, token);
        }
        public async Task<VesselTrainingMatrixHeaderDetail> GetVesselTrainingMatrixHeader(string vesselId, CancellationToken token)
        {
            // Reads the header that SaveVesselTrainingMatrixHeader posts, using the same detail
            // type.
            return await this.Get<VesselTrainingMatrixHeaderDetail>(token,$"api/v1/CrewingAPI/GetVesselTrainingMatrixHeader/{vesselId}");
        }
        public async Task<bool> SaveVesselTrainingMatrixHeader(VesselTrainingMatrixHeaderDetail matrixHeaderDetail, CancellationToken token)
        {
            // The save reports only a bool, not the stored header.
            return await this.PostAsJSon<bool, VesselTrainingMatrixHeaderDetail>("api/v1/CrewingAPI/SaveVesselTrainingMatrixHeader", matrixHeaderDetail, token);
        }
        public async Task<UserEditAccessResponse> CheckUserHasEditAccess(string crewId, string planningCellId, CancellationToken token)
        {
            // Both ids go into the query string unescaped; a null gives an empty parameter.
            return await this.Get<UserEditAccessResponse>(token,$"api/v1/CrewingAPI/CheckUserHasEditAccess?crewId={crewId}&planningCellId={planningCellId}");
        }
        public async Task<bool> CheckUserHasCellAccess(string cellId, CancellationToken token)
        {
            // cellId is the path segment and the access answer is a bool.
            return await this.Get<bool>(token,$"api/v1/CrewingAPI/CheckUserHasCellAccess/{cellId}");
        }
        public async Task<PagedResponse<List<Lookup>>> SearchCrewByRank(CorePagedRequest<CrewSearchRequest> request, CancellationToken token)
        {
            // The search request is wrapped in CorePagedRequest and the result in PagedResponse,
            // so paging travels with the body.
            return await this.PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<CrewSearchRequest>>("api/v1/CrewingAPI/SearchCrewByRank", request, token);
        }
        public async Task<List<Lookup>> GetVesselAppraisersForRank(GetVesselAppraisersForRankRequest request, CancellationToken token)
        {
            // The rank request is posted and the appraiser lookups returned.
            return await this.PostAsJSon<List<Lookup>, GetVesselAppraisersForRankRequest>("api/v1/CrewingAPI/GetVesselAppraisersForRank", request, token);
        }
        public async Task<bool> DeleteCrewAppraisalDetail(List<string> appraisalIds, CancellationToken token)
        {
            // Several appraisal ids are posted together in one list body, so one call covers them
            // all.
            return await this.PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/DeleteCrewAppraisalDetail", appraisalIds, token);
        }
        public async Task<CrewAppraisalMain> GetCrewAppraisalDetailById(string appraisalId, CancellationToken token)
        {
            // appraisalId is the final path segment.
            return await this.Get<CrewAppraisalMain>(token,$"api/v1/CrewingAPI/GetCrewAppraisalDetailById/{appraisalId}");
        }
        public async Task<UpdateResponse<CrewAppraisalMain>> SaveCrewAppraisalDetail(CrewAppraisalMain crewAppraisal, CancellationToken token)
        {
            // The appraisal is posted and its UpdateResponse returned as received.
            return await this.PostAsJSon<UpdateResponse<CrewAppraisalMain>, CrewAppraisalMain>("api/v1/CrewingAPI/SaveCrewAppraisalDetail", crewAppraisal, token);
        }
        public async Task<List<CrewPoolSummary>> GetVesselMobilisationCells(string vesselId, int crewPoolType, CancellationToken token)
        {
            // crewPoolType is an int placed as the second path segment after vesselId, for example
            // .../V1/2.
            return await this.Get<List<CrewPoolSummary>>(token,$"api/v1/CrewingAPI/GetVesselMobilisationCells/{vesselId}/{crewPoolType}");
        }
        public async Task<PagedResponse<List<CrewLogDetail>>> GetCrewLogsByCrewId(PagedRequest pageRequest, string crewId, CancellationToken token)
        {
            // Mixes both forms: crewId goes into the route path while the paging request is the
            // body.
            return await this.PostAsJSon<PagedResponse<List<CrewLogDetail>>, PagedRequest>($"api/v1/CrewingAPI/GetCrewLogsByCrewId/{crewId}", pageRequest, token);
        }
        public async Task<CrewEmploymentDetail> GetCrewEmploymentDetail(string crewId, CancellationToken token)
        {
            // Uses the v2 route, like GetCrewingLogDetails.
            return await this.Get<CrewEmploymentDetail>(token, $"api/v2/CrewingAPI/GetCrewEmploymentDetail/{crewId}");
        }
        public async Task<List<CrewEmploymentTypeDetail>> GetCrewEmploymentTypeDetail(CrewEmploymentTypeDetailRequest request, CancellationToken token)
        {
            // The employment type request is posted and the list returned unchanged.
            return await this.PostAsJSon<List<CrewEmploymentTypeDetail>, CrewEmploymentTypeDetailRequest>("api/v1/CrewingAPI/GetCrewEmploymentTypeDetail", request, token);
        }
        public async Task<bool> ExcludeCrewServiceFromPayroll(ExcludeServiceFromPayrollRequest request, CancellationToken token)
        {
            // The exclusion request is posted and only the bool result comes back.
            return await this.PostAsJSon<bool, ExcludeServiceFromPayrollRequest>("api/v1/CrewingAPI/ExcludeCrewServiceFromPayroll", request, token);
        }
    }
}
