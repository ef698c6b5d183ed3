/*
 * Gives callers typed access to the remote crewing API, with each method sending one HTTP request
 * to one endpoint under api/v1/CrewingAPI and returning the deserialized reply. Reads go through
 * the inherited Get helper, with identifiers built into the route or query text. Writes and
 * complex searches go through PostAsJSon, which sends the request object as a JSON body and reads
 * the reply as the given result type. The caller's cancellation token is passed straight through
 * to each helper. The shown methods keep no state of their own and need no call order, so each can
 * be called alone.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        #region Crew Offservice
        /// <summary>
        /// Posts the payscale request and returns the payscale ranks for the contract. The trailing
        /// false is passed to PostAsJSon; its effect is defined there. GetOnboardAttributeDetail
        /// passes the same flag.
        /// </summary>
        public async Task<List<PayrollPayscaleRank>> GetAvailableAndMappedPayscale(CrewContractPayscaleRequest payscaleRequest, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollPayscaleRank>, CrewContractPayscaleRequest>("api/v1/CrewingAPI/GetAvailableAndMappedPayscale", payscaleRequest, token, false).ConfigureAwait(false);
        }

        /// <summary>
        /// The contract id becomes the last route segment. Interpolating a null string yields an
        /// empty segment, so a null id requests ".../GetContractWageSummaryForPOEA/" with a
        /// trailing slash.
        /// </summary>
        public async Task<ContractWageDetail> GetContractWageSummaryForPOEA(string contractId, CancellationToken token)
        {
            return await Get<ContractWageDetail>(token, $"api/v1/CrewingAPI/GetContractWageSummaryForPOEA/{contractId}").ConfigureAwait(false);
        }

        /// <summary>
        /// The whole transfer-letter detail is sent as the JSON body. The server's outcome comes
        /// back as a SaveTransferLetterResponse rather than a plain flag.
        /// </summary>
        public async Task<SaveTransferLetterResponse> SaveCrewSalaryTransferLetterDetail(CrewSalaryTransferLetterDetail salaryTransferLetterDetail, CancellationToken token)
        {
            return await PostAsJSon<SaveTransferLetterResponse, CrewSalaryTransferLetterDetail>("api/v1/CrewingAPI/SaveCrewSalaryTransferLetterDetail",
                   salaryTransferLetterDetail, token).ConfigureAwait(false);
        }

        /// <summary>
        /// The filter is wrapped in CorePagedRequest so the server receives the paging values and
        /// the filter together. The PagedResponse it returns carries one page of letters.
        /// </summary>
        public async Task<PagedResponse<List<CrewSalaryTransferLetterDetail>>> GetSalaryTransferLetters(CorePagedRequest<SalaryTransferLatterRequest> salaryTransferLatterRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewSalaryTransferLetterDetail>>, CorePagedRequest<SalaryTransferLatterRequest>>("api/v1/CrewingAPI/GetSalaryTransferLetters",
                salaryTransferLatterRequest, token).ConfigureAwait(false);
        }

        /// <summary>
        /// The lock state travels in the route, not a body, even though the call changes data. A
        /// bool interpolates as "True" or "False", so id "A1" with true requests
        /// ".../LockUnlockCrewAllotment/A1/True".
        /// </summary>
        public async Task<bool> LockUnlockCrewAllotment(string crewAllotmentId, bool isLocked, CancellationToken token)
        {
            return await Get<bool>(token, $"api/v1/CrewingAPI/LockUnlockCrewAllotment/{crewAllotmentId}/{isLocked}").ConfigureAwait(false);
        }

        #endregion

        #region ManageCrewAppraisal

        /// <summary>
        /// Route segments are crewId then setId. Passing them the other way round still builds a
        /// valid URL, but it asks the server for a different pair.
        /// </summary>
        public async Task<List<CrewObjectiveReview>> GetCrewObjectivesListById(string crewId, string setId, CancellationToken token)
        {
            return await Get<List<CrewObjectiveReview>>(token, $"api/v1/CrewingAPI/GetCrewObjectivesListById/{crewId}/{setId}").ConfigureAwait(false);
        }

        /// <summary>
        /// Route order is crewId then cahId, the same order GetTrainingDetailCountByCrewId uses.
        /// The list and the count therefore describe the same crew and appraisal pair.
        /// </summary>
        public async Task<List<AppraisalTrainingNeeds>> GetTrainingDetailListByCrewId(string crewId, string cahId, CancellationToken token)
        {
            return await Get<List<AppraisalTrainingNeeds>>(token, $"api/v1/CrewingAPI/GetTrainingDetailListByCrewId/{crewId}/{cahId}").ConfigureAwait(false);
        }

        /// <summary>
        /// The appraisal header goes in the body and refetchAfterSave goes in the route as "True"
        /// or "False". The UpdateResponse wraps the header the server sends back.
        /// </summary>
        public async Task<UpdateResponse<CrewAppraisalHeader>> SubmitAppraisalToOffice(CrewAppraisalHeader request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CrewAppraisalHeader>, CrewAppraisalHeader>($"api/v1/CrewingAPI/SubmitAppraisalToOffice/{refetchAfterSave}", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// afmId is the only route segment. The reply is the full maintainer form detail for that
        /// id.
        /// </summary>
        public async Task<AppraisalMaintainerFormDetail> GetAppraisalMaintainerForm(string afmId, CancellationToken token)
        {
            return await Get<AppraisalMaintainerFormDetail>(token, $"api/v1/CrewingAPI/GetAppraisalMaintainerForm/{afmId}").ConfigureAwait(false);
        }

        /// <summary>
        /// Uses the same afmId route shape as GetAppraisalMaintainerForm and
        /// GetAppraisalQuestionScaleDescription, but returns scale-factor headers.
        /// </summary>
        public async Task<List<AppraisalScaleFactor>> GetScaleFactorHeader(string afmId, CancellationToken token)
        {
            return await Get<List<AppraisalScaleFactor>>(token, $"api/v1/CrewingAPI/GetScaleFactorHeader/{afmId}").ConfigureAwait(false);
        }

        /// <summary>
        /// Calling this.Get is the same as the plain Get calls used elsewhere. The vessel id picks
        /// which appraisal form types are returned.
        /// </summary>
        public async Task<List<AppraisalFormType>> GetAppraisalFormType(string vesselId, CancellationToken token)
        {
            return await this.Get<List<AppraisalFormType>>(token, $"api/v1/CrewingAPI/GetAppraisalFormType/{vesselId}").ConfigureAwait(false);
        }

        /// <summary>
        /// Returns only a count, built from the same crewId and cahId route as
        /// GetTrainingDetailListByCrewId. A caller can read the count without downloading the list.
        /// </summary>
        public async Task<int> GetTrainingDetailCountByCrewId(string crewId, string cahId, CancellationToken token)
        {
            return await Get<int>(token, $"api/v1/CrewingAPI/GetTrainingDetailCountByCrewId/{crewId}/{cahId}").ConfigureAwait(false);
        }

        /// <summary>
        /// The null-conditional call makes a null code add nothing after the final slash. A set
        /// code adds its enum member name as the segment, because ToString on an enum gives the
        /// name.
        /// </summary>
        public async Task<List<Lookup>> GetAppraisalAttributeLookup(AppraisalAttributeLookupCode? lookupCode, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetAppraisalAttributeLookup/{lookupCode?.ToString()}").ConfigureAwait(false);
        }

        /// <summary>
        /// Posts the list of cloud documents to merge. The server replies with a string, which is
        /// returned as it is.
        /// </summary>
        public async Task<string> InitiateExportMergedDocuments(List<CloudDocumentDownloadRequest> listOfDocuments, CancellationToken token)
        {
            return await PostAsJSon<string, List<CloudDocumentDownloadRequest>>("api/v1/CrewingAPI/InitiateExportMergedDocuments", listOfDocuments, token).ConfigureAwait(false);
        }

        /// <summary>
        /// The requirement goes in the body and updateRequirementNotRequired goes in the route as
        /// "True" or "False". The bool result is the server's reply.
        /// </summary>
        public async Task<bool> SaveCrewRequirement(CrewRequirementMain crewRequirement, bool updateRequirementNotRequired, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewRequirementMain>($"api/v1/CrewingAPI/SaveCrewRequirement/{updateRequirementNotRequired}", crewRequirement, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Here the route order is cahId then crewId, the reverse of GetTrainingDetailListByCrewId.
        /// The arguments must follow this method's own parameter order.
        /// </summary>
        public async Task<CrewAppraisalHeader> GetCrewAppaisalDetailById(string cahId, string crewId, CancellationToken token)
        {
            return await Get<CrewAppraisalHeader>(token, $"api/v1/CrewingAPI/GetCrewAppaisalDetailById/{cahId}/{crewId}").ConfigureAwait(false);
        }

        /// <summary>
        /// crewId and refetchAfterSave sit in the route as two segments, in that order, while the
        /// training need goes in the body.
        /// </summary>
        public async Task<UpdateResponse<AppraisalTrainingNeeds>> SaveOBCrewTrainingNeedDetail(AppraisalTrainingNeeds trainingNeedDetail, string crewId, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<AppraisalTrainingNeeds>, AppraisalTrainingNeeds>($"api/v1/CrewingAPI/SaveOBCrewTrainingNeedDetail/{crewId}/{refetchAfterSave}", trainingNeedDetail, token).ConfigureAwait(false);
        }

        /// <summary>
        /// The training-need id is the only route segment. The reply is a single
        /// AppraisalTrainingNeeds record.
        /// </summary>
        public async Task<AppraisalTrainingNeeds> GetTrainingNeedDetailById(string tndId, CancellationToken token)
        {
            return await Get<AppraisalTrainingNeeds>(token, $"api/v1/CrewingAPI/GetTrainingNeedDetailById/{tndId}").ConfigureAwait(false);
        }

        /// <summary>
        /// The reopen detail goes in the body with refetchAfterSave in the route. The
        /// UpdateResponse carries a bool payload rather than a record.
        /// </summary>
        public async Task<UpdateResponse<bool>> ReopenCrewAppraisal(ReopenAppraisalDetail request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ReopenAppraisalDetail>($"api/v1/CrewingAPI/ReopenCrewAppraisal/{refetchAfterSave}", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds three route segments in the order setId, appraisalTypeId, cahId. A null in the
        /// middle leaves an empty segment, for example "s1", null, "c1" gives ".../s1//c1".
        /// </summary>
        public async Task<bool> IsValidServiceForOnboardAppraisal(string setId, string appraisalTypeId, string cahId, CancellationToken token)
        {
            return await Get<bool>(token, $"api/v1/CrewingAPI/IsValidServiceForOnboardAppraisal/{setId}/{appraisalTypeId}/{cahId}").ConfigureAwait(false);
        }

        /// <summary>
        /// Sends the delete as a GET with the id in the route. The server's reply is returned as a
        /// bool.
        /// </summary>
        public async Task<bool> DeleteOnboardAppraisal(string cahId, CancellationToken token)
        {
            return await Get<bool>(token, $"api/v1/CrewingAPI/DeleteOnboardAppraisal/{cahId}").ConfigureAwait(false);
        }

        /// <summary>
        /// Unlike the other reads, this one uses query parameters. The values are inserted as they
        /// stand, so null arguments produce "crewId=&amp;documentId=".
        /// </summary>
        public async Task<List<CrewLMSCourseDetails>> GetCrewLMSCourseDetails(string crewId, string documentId, CancellationToken token)
        {
            return await Get<List<CrewLMSCourseDetails>>(token, $"api/v1/CrewingAPI/GetCrewLMSCourseDetails?crewId={crewId}&documentId={documentId}").ConfigureAwait(false);
        }

        /// <summary>
        /// Converts the enum codes to their names before posting. Any list returned comes from the
        /// server, not from this method.
        /// </summary>
        public async Task<List<OnboardAttributeDetail>> GetOnboardAttributeDetail(List<OnboardAttributeLookupCode> lookupCodes, CancellationToken token)
        {
            // A null or empty list becomes a null body. Otherwise each code becomes its enum
            // member name in the same order, so a list of two codes becomes a list of their two
            // names.
            var request = lookupCodes != null && lookupCodes.Any() ? lookupCodes.Select(x => x.ToString()).ToList() : null;

            return await this.PostAsJSon<List<OnboardAttributeDetail>, List<string>>("api/v1/CrewingAPI/GetOnboardAttributeDetail",
                    request, token, false).ConfigureAwait(false);
        }

        /// <summary>
        /// crewId comes first and vesselId second in the route. The bool reply is returned as it
        /// is.
        /// </summary>
        public async Task<bool> CheckIsAppraiseeRegisteredOnline(string crewId, string vesselId, CancellationToken token)
        {
            return await Get<bool>(token, $"api/v1/CrewingAPI/CheckIsAppraiseeRegisteredOnline/{crewId}/{vesselId}").ConfigureAwait(false);
        }


        #endregion

        /// <summary>
        /// The vessel id goes in the route and all payscale headers go together in one body. The
        /// whole list is saved by a single request.
        /// </summary>
        public async Task<bool> SavePayScaleHeadersForVessel(List<PayscaleHeaderDetail> payscaleHeaders, string vesselId, CancellationToken token)
        {
            return await PostAsJSon<bool, List<PayscaleHeaderDetail>>($"api/v1/CrewingAPI/SavePayScaleHeadersForVessel/{vesselId}", payscaleHeaders, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts one lineup document detail. The server replies with a bool.
        /// </summary>
        public async Task<bool> SaveCrewCloudDocumentDetailForLineup(CrewCloudDocumentForLineupDetail detail, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewCloudDocumentForLineupDetail>("api/v1/CrewingAPI/SaveCrewCloudDocumentDetailForLineup", detail, token).ConfigureAwait(false);
        }

        /// <summary>
        /// The search criteria go in a dedicated request object posted as the body. The reply is
        /// the list of matching lineup document details.
        /// </summary>
        public async Task<List<CrewCloudDocumentForLineupDetail>> GetCrewCloudDocumentDetailForLineup(GetCrewCloudDocumentDetailForLineupRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewCloudDocumentForLineupDetail>, GetCrewCloudDocumentDetailForLineupRequest>("api/v1/CrewingAPI/GetCrewCloudDocumentDetailForLineup", request, token).ConfigureAwait(false);
        }

        #region LineUp

        /// <summary>
        /// The required rank id is the single route segment. Ranks come back as generic Lookup
        /// items.
        /// </summary>
        public async Task<List<Lookup>> GetCrewRanksForSeagull(string requiredSeagullRankId, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewRanksForSeagull/{requiredSeagullRankId}").ConfigureAwait(false);
        }

        /// <summary>
        /// All transfer requests are posted as one batch. The server returns a single
        /// SaveCrewTransferDetailsResponse for the whole list.
        /// </summary>
        public async Task<SaveCrewTransferDetailsResponse> SaveCrewTransferDetails(List<CrewTransferRequest> transferRequestList, CancellationToken token)
        {
            return await PostAsJSon<SaveCrewTransferDetailsResponse, List<CrewTransferRequest>>("api/v1/CrewingAPI/SaveCrewTransferDetails", transferRequestList, token).ConfigureAwait(false);
        }

        #endregion LineUP

        #region Joining briefing
        /// <summary>
        /// Route order is serviceId then joiningBriefingId. The reply is a list even though a
        /// briefing id is given.
        /// </summary>
        public async Task<List<JoiningBriefingRequest>> GetJoiningBriefingDetail(string serviceId, string joiningBriefingId, CancellationToken token)
        {
            return await Get<List<JoiningBriefingRequest>>(token, $"api/v1/CrewingAPI/GetJoiningBriefingDetail/{serviceId}/{joiningBriefingId}").ConfigureAwait(false);
        }

        /// <summary>
        /// The same JoiningBriefingRequest type is used for the body and inside the UpdateResponse
        /// that comes back.
        /// </summary>
        public async Task<UpdateResponse<JoiningBriefingRequest>> SaveJoiningBriefingDetail(JoiningBriefingRequest joiningBriefingRequest, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<JoiningBriefingRequest>, JoiningBriefingRequest>("api/v1/CrewingAPI/SaveJoiningBriefingDetail", joiningBriefingRequest, token).ConfigureAwait(false);
        }
        #endregion

        #region Despensation

        /// <summary>
        /// The pool criteria go in the body. The reply is one summary object, not a list.
        /// </summary>
        public async Task<CrewDispensationsSummary> GetDespensationsSummaryByPoolId(GetDespensationsSummaryByPoolIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<CrewDispensationsSummary, GetDespensationsSummaryByPoolIdRequest>("api/v1/CrewingAPI/GetDespensationsSummaryByPoolId", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts the fetch criteria. The reply is a list of MO dispensation rows.
        /// </summary>
        public async Task<List<CrewMoDispensationDetail>> GetMODispensationDetailsByCplId(FetchMODispensationDetails request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewMoDispensationDetail>, FetchMODispensationDetails>("api/v1/CrewingAPI/GetMODispensationDetailsByCplId", request, token).ConfigureAwait(false);
        }


        #endregion Despensation

        #region JoiningBriefingPreview

        /// <summary>
        /// The type named ...Result is the request body here. The reply type is the list of
        /// CrewJoiningBriefingPreview.
        /// </summary>
        public async Task<List<CrewJoiningBriefingPreview>> GetJoiningBriefingListByCrewId(CrewJoiningBriefingPreviewResult request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewJoiningBriefingPreview>, CrewJoiningBriefingPreviewResult>("api/v1/CrewingAPI/GetJoiningBriefingListByCrewId", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// The ids are sent in a JSON body rather than the route, so any number of briefings can be
        /// deleted in one request.
        /// </summary>
        public async Task<bool> DeleteJoiningBriefingDetails(List<string> cjbIds, CancellationToken token)
        {
            return await PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/DeleteJoiningBriefingDetails", cjbIds, token).ConfigureAwait(false);
        }

        #endregion JoiningBriefingPreview


        #region Crew Covid Vaccine

        /// <summary>
        /// Saves one vaccine record. The server's version comes back wrapped in an UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<CovidVaccineDetail>> SaveCovidVaccineDetail(CovidVaccineDetail covidVaccineDetail, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CovidVaccineDetail>, CovidVaccineDetail>("api/v1/CrewingAPI/SaveCovidVaccineDetail", covidVaccineDetail, token).ConfigureAwait(false);
        }

        /// <summary>
        /// The record id, passed as CrcId, forms the route segment. The reply is a single vaccine
        /// detail.
        /// </summary>
        public async Task<CovidVaccineDetail> GetCrewCovidVaccineDetailById(string CrcId, CancellationToken token)
        {
            return await Get<CovidVaccineDetail>(token, $"api/v1/CrewingAPI/GetCrewCovidVaccineDetailById/{CrcId}").ConfigureAwait(false);
        }

        /// <summary>
        /// Lists the vaccine details for the given crew id. The id is a single route segment.
        /// </summary>
        public async Task<List<CovidVaccineDetail>> GetCovidVaccineDetails(string crewId, CancellationToken token)
        {
            return await Get<List<CovidVaccineDetail>>(token, $"api/v1/CrewingAPI/GetCovidVaccineDetails/{crewId}").ConfigureAwait(false);
        }

        #endregion

        #region Crew Objectives

        /// <summary>
        /// The filter object is posted as the body. Reviewers come back as CrewReviewerDetail
        /// items.
        /// </summary>
        public async Task<List<CrewReviewerDetail>> GetCrewObjectiveReviewerList(GetCrewObjectiveReviewerListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewReviewerDetail>, GetCrewObjectiveReviewerListRequest>("api/v1/CrewingAPI/GetCrewObjectiveReviewerList", request, token).ConfigureAwait(false);
        }
        /// <summary>
        /// Posts the preview filter. The reply is the objectives preview list for the crew.
        /// </summary>
        public async Task<List<CrewObjectivesPreview>> GetCrewObjectivesPreviewListByCrewId(GetCrewObjectivesPreviewListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewObjectivesPreview>, GetCrewObjectivesPreviewListRequest>("api/v1/CrewingAPI/GetCrewObjectivesPreviewListByCrewId", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// cojId is the only route segment, and the reply is the single office objective.
        /// </summary>
        public async Task<OfficeCrewObjective> GetOfficeCrewObjective(string cojId, CancellationToken token)
        {
            return await Get<OfficeCrewObjective>(token, $"api/v1/CrewingAPI/GetOfficeCrewObjective/{cojId}").ConfigureAwait(false);
        }

        /// <summary>
        /// The objective goes in the body. The server's string reply is returned unchanged.
        /// </summary>
        public async Task<string> SaveOfficeCrewObjective(OfficeCrewObjective crewObjective, CancellationToken token)
        {
            return await PostAsJSon<string, OfficeCrewObjective>("api/v1/CrewingAPI/SaveOfficeCrewObjective", crewObjective, token).ConfigureAwait(false);
        }

        /// <summary>
        /// The objective ids go in one JSON array, so several objectives are deleted in one
        /// request. The bool is the server's reply.
        /// </summary>
        public async Task<bool> DeleteOfficeCrewObjective(List<string> cojIds, CancellationToken token)
        {
            return await PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/DeleteOfficeCrewObjective", cojIds, token).ConfigureAwait(false);
        }

        #endregion Crew Objectives


        /// <summary>
        /// Posts the payroll check request. Matches come back as Lookup items.
        /// </summary>
        public async Task<List<Lookup>> CheckCrewExistsInPayroll(CheckCrewInPayrollRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<Lookup>, CheckCrewInPayrollRequest>("api/v1/CrewingAPI/CheckCrewExistsInPayroll", request, token).ConfigureAwait(false);
        }


        /// <summary>
        /// Awaited without ConfigureAwait(false), unlike most methods here. If a synchronization
        /// context is present, the continuation resumes on it. The string reply is returned
        /// unchanged.
        /// </summary>
        public async Task<string> DownloadLineupReport(DownloadLineupReportRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<string, DownloadLineupReportRequest>("api/v1/CrewingAPI/DownloadLineupReport", request, token);
        }


        /// <summary>
        /// Has a fixed URL with no arguments, so the server decides the answer from the request
        /// context. Only the token is passed.
        /// </summary>
        public async Task<CrewUserClientDetail> CheckUserHasClientPermission(CancellationToken token)
        {
            return await Get<CrewUserClientDetail>(token, "api/v1/CrewingAPI/CheckUserHasClientPermission").ConfigureAwait(false);
        }

        #region Contract Methods
        /// <summary>
        /// The search criteria are posted. The reply is one permanent-contract detail object.
        /// </summary>
        public async Task<CrewPermanentContractDetails> GetPermanentContractDetails(SearchCrewContractRequest searchContract, CancellationToken token)
        {
            return await PostAsJSon<CrewPermanentContractDetails, SearchCrewContractRequest>("api/v1/CrewingAPI/GetPermanentContractDetails", searchContract, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Adds or edits an interview in one call. The server's string reply is returned.
        /// </summary>
        public async Task<string> AddEditCrewInterviewDetails(CrewInterviewDetail interviewDetails, CancellationToken token)
        {
            return await PostAsJSon<string, CrewInterviewDetail>("api/v1/CrewingAPI/AddEditCrewInterviewDetails", interviewDetails, token).ConfigureAwait(false);
        }

        /// <summary>
        /// The expiry filter is wrapped in CorePagedRequest. One page comes back inside a
        /// PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<DocumentExpiryDetails>>> GetCrewDocumentExpiryDetailsPaged(CorePagedRequest<DocumentExpiryRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<DocumentExpiryDetails>>, CorePagedRequest<DocumentExpiryRequest>>("api/v1/CrewingAPI/GetCrewDocumentExpiryDetailsPaged", request, token).ConfigureAwait(false);
        }

        #endregion Contract Methods

        #region CrewInterview
        
        /// <summary>
        /// Route order is crewId then criId. The reply is a list of interview previews.
        /// </summary>
        public async Task<List<CrewInterviewPreviewDetail>> GetCrewInterviewDetailsList(string crewId, string criId, CancellationToken token)
        {
            return await Get<List<CrewInterviewPreviewDetail>>(token, $"api/v1/CrewingAPI/GetCrewInterviewDetailsList/{crewId}/{criId}").ConfigureAwait(false);
        }

        /// <summary>
        /// criId alone forms the route. The reply is the full interview detail.
        /// </summary>
        public async Task<CrewInterviewDetail> GetCrewInterviewDetails(string criId, CancellationToken token)
        {
            return await Get<CrewInterviewDetail>(token, $"api/v1/CrewingAPI/GetCrewInterviewDetails/{criId}").ConfigureAwait(false);
        }

        #endregion CrewInterview

        #region Contract Methods
        /// <summary>
        /// Scale descriptions for the form id come back as Lookup items.
        /// </summary>
        public async Task<List<Lookup>> GetAppraisalQuestionScaleDescription(string afmId, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetAppraisalQuestionScaleDescription/{afmId}").ConfigureAwait(false);
        }
        #endregion Contract Methods

        /// <summary>
        /// Posts the vessel filter. The reply lists the contract templates mapped to it.
        /// </summary>
        public async Task<List<VesselContractTemplateDetails>> GetVesselMappedContractTemplates(GetVesselMappedContractTemplatesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselContractTemplateDetails>, GetVesselMappedContractTemplatesRequest>("api/v1/CrewingAPI/GetVesselMappedContractTemplates", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// The vessel id goes in the route and the template list goes in the body. The
        /// UpdateResponse carries a bool payload.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveVesselContractTemplateDetails(List<VesselContractTemplateRequest> contractTemplates, string vesselId, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, List<VesselContractTemplateRequest>>($"api/v1/CrewingAPI/SaveVesselContractTemplateDetails/{vesselId}", contractTemplates, token).ConfigureAwait(false);
        }

        #region Crew Interview TORVALIX
        /// <summary>
        /// Like DownloadLineupReport, this await has no ConfigureAwait(false), so the continuation
        /// follows the caller's context if one is present.
        /// </summary>
        public async Task<PagedResponse<List<TorvalixJobDetailResponse>>> GetTorvalixJobDetailPaged(CorePagedRequest<TorvalixJobDetailRequest> request, CancellationToken token)
        {
            // The paged request is posted as a whole, and the reply holds one page of TORVALIX job
            // rows.
            return await PostAsJSon<PagedResponse<List<TorvalixJobDetailResponse>>, CorePagedRequest<TorvalixJobDetailRequest>>("api/v1/CrewingAPI/GetTorvalixJobDetailPaged", request, token);
        }

        #endregion Crew Interview TORVALIX

    }
}
