/*
 * Declares an asynchronous contract for crew-related data operations: lookups, paged searches,
 * validations and saves, each returning a Task and each accepting a CancellationToken so a caller
 * can abandon pending work. The interface holds no state and requires no call order, so every
 * member can be called on its own. Inputs are plain string identifiers, a request object, or a
 * list of identifiers. Results are a model, a list, a flag, a string, or a PagedResponse or
 * UpdateResponse wrapper. Transport, error handling and the meaning of empty or null results
 * belong to each implementation, so callers should rely only on these signatures.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.CrewCompliance;
using CrewDocumentTypeLookup = EvraTo.Framework.Common.Model.Crew.CrewDocumentTypeLookup;
using RecruitmentTrackingSearchRequest = EvraTo.Framework.Common.Model.Crew.RecruitmentTrackingSearchRequest;
using RecruitmentTrackingSearchResponse = EvraTo.Framework.Common.Model.Crew.RecruitmentTrackingSearchResponse;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// An implementer must supply every member below; because each returns a Task, a lookup served
    /// from memory can complete synchronously with Task.FromResult while others await real I/O.
    /// </summary>
    public interface ISSCrewingAPI
    {
        /// <summary>
        /// The result is a string rather than a bool, so its content is defined by the
        /// implementation and callers must not assume a true/false text.
        /// </summary>
        Task<string> IsAPIRunning(CancellationToken token);

        /// <summary>
        /// This is the one member whose CancellationToken comes first rather than last; a
        /// positional call written in the usual order fails to compile, and named arguments avoid
        /// mixing up the two string identifiers.
        /// </summary>
        Task<List<NTBRDetailsResponse>> GetNTBRDetailsByCrewId(CancellationToken token,string crewId, string ntnId);

        Task<NTBRDetails> GetNTBRDetailsById(string ntnId, CancellationToken token);

        Task<List<NTBRReasonTypeDetails>> GetNTBRReasonTypes(CancellationToken token);

        Task<List<ReEmployStatusDetails>> GetReEmployStatusList(CancellationToken token);

        /// <summary>
        /// The input type is NTBRDetails, but the wrapped result is NTBRDetailsResponse, the same
        /// element type that GetNTBRDetailsByCrewId returns in a list, so a saved record can be
        /// merged straight into that list.
        /// </summary>
        Task<UpdateResponse<NTBRDetailsResponse>> AddEditNTBRDetails(NTBRDetails request, CancellationToken token);

        /// <summary>
        /// Paged searches in this contract take a request object carrying the filters and resolve
        /// to a PagedResponse around a List of rows rather than to a bare list.
        /// </summary>
        Task<PagedResponse<List<CRADocumentDetails>>> GetCrewCRADocumentsPaged(CrewCRADocumentsRequest request, CancellationToken token);

        Task<PagedResponse<List<GanttViewCrewDetails>>> GetCrewListDetailsForGanttView(CrewGanttViewSearchRequest request, CancellationToken token);
        
        Task<PagedResponse<List<PlanningViewCrewDetails>>> GetCrewListDetailsForPlanningView(PlanningViewCrewDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Some saves here report only a bool, unlike those returning UpdateResponse, so no saved
        /// entity comes back to refresh from.
        /// </summary>
        Task<bool> SaveCrewForLineup(CrewServiceLineupRequest request, CancellationToken token);

        Task<CrewPreviousPersonalisedWageScaleDetails> GetCrewPreviousPersonalisedWageScaleDetails(CrewPreviousPersonalisedWageScaleRequest request, CancellationToken token);

        /// <summary>
        /// Batch lookup: one call carries a list of document identifiers instead of one call per
        /// document.
        /// </summary>
        Task<List<CrewDocStatutoryDetail>> GetStatutoryFlagForDocumentTypes(List<string> docIds, CancellationToken token);

        Task<List<UserMappedOWLColorCodeDetailsResponse>> GetUserMappedOWLColorCodeDetails(CancellationToken token);
        
        /// <summary>
        /// The input is a list of the same type that GetUserMappedOWLColorCodeDetails returns, so a
        /// caller can edit that list and send it back, receiving it wrapped in an UpdateResponse.
        /// </summary>
        Task<UpdateResponse<List<UserMappedOWLColorCodeDetailsResponse>>> SaveUserMappedOWLColorCodeDetails(List<UserMappedOWLColorCodeDetailsResponse> request, CancellationToken token);

        Task<bool> CheckCrewIsOnboardOrPlanned(string crewId, CancellationToken token);

        Task<CadetProgramDetailsForTimelineResponse> GetCadetProgramDetails(string crewId, CancellationToken token);

        /// <summary>
        /// The token parameter is named tokel here, so callers using named arguments must write
        /// that name.
        /// </summary>
        Task<PersonalisedWageScaleVesselDetailsResponse> GetPersonalisedWageScaleVesselDetails(string pswId, CancellationToken tokel);

        Task<PagedResponse<List<CrewListDetail>>> GetCrewListPaged(CrewListRequest request, CancellationToken token);

        Task<CrewListVesselConfigDetail> GetCrewListVesselConfigByVesId(string vesId, CancellationToken token);

        Task<bool> CheckCrewExpenseAccountExists(CrewExpenseBankAccountSearchRequest crewExpenseBankAccountSearchRequest, CancellationToken token);

        Task<bool> CheckIsExpensePayrolCardAvailable (CrewExpenseBankPaymentCardSearchRequest crewExpenseBankPaymentCardSearchRequest, CancellationToken token);

        Task<CrewMobTaskAdditionalDetailsResponse> FetchCrewMobTaskAdditionalDetails(string taskId, CancellationToken token);        

        Task<List<CrewFormTemplateSummary>> SearchCrewFormTemplates(CrewFormTemplatesSearchRequest searchRequest, CancellationToken token);

        Task<CrewFormTemplateTypeDetail> GetFormTemplateTypeDetail(string fttId, CancellationToken token);

        /// <summary>
        /// Pairs with GetFormTemplateTypeDetail: both use CrewFormTemplateTypeDetail, so a fetched
        /// object can be edited and passed straight back.
        /// </summary>
        Task<UpdateResponse<CrewFormTemplateTypeDetail>> SaveFormTemplateTypeDetail(CrewFormTemplateTypeDetail templateTypeDetail, CancellationToken token);

        Task<CrewFormTemplateDetail> GetFormTemplateDetail(string cftId, CancellationToken token);

        /// <summary>
        /// Same fetch-then-save pairing as the template type, here for CrewFormTemplateDetail keyed
        /// by cftId.
        /// </summary>
        Task<UpdateResponse<CrewFormTemplateDetail>> SaveFormTemplateDetail(CrewFormTemplateDetail templateDetail, CancellationToken token);

        Task<List<EmailTemplateDetail>> GetEmailTemplateSummary(CancellationToken token);

        Task<List<CrewFormTemplateTypeSummary>> GetFormTemplateTypeSummary(string fttId, CancellationToken token);

        /// <summary>
        /// The bool is passed through to the implementation alongside vesselId; how it narrows the
        /// template list is decided there.
        /// </summary>
        Task<List<VesselRunwayTemplateDetailsResponse>> GetVesselRunwayTemplateDetails(string vesselId, bool fetchOnlyVesselAssignedTemplate, CancellationToken token);

        Task<List<Lookup>> GetCrewPoolMappedVesselDetails(string crewPoolId, CancellationToken token);

        Task<List<Lookup>> FetchApsContributionGroupList(CancellationToken token);

        Task<List<CrewFormTemplateTypeLookup>> GetFormTemplateTypeLookup(bool isActive, CancellationToken token);

        Task<List<Lookup>> GetSRMUserDetails(CancellationToken token);

        Task<LineupSummaryDetails> GetLineUpSummaryDetails(string vesselId, CancellationToken token);

        /// <summary>
        /// These three members share CrewOnBoardChecksRequest, so one request object can be built
        /// once and passed to each; the count member returns CrewOnboardChecksCountDetails.
        /// </summary>
        Task<List<CrewOnBoardChecksDetails>> GetCrewOnBoardMissingContractDetails(CrewOnBoardChecksRequest crewOnBoardChecksRequest, CancellationToken token);

        Task<List<CrewOnBoardChecksDetails>> GetCrewOnBoardMasterAndChEngSuperBriefingDetails(CrewOnBoardChecksRequest crewOnBoardChecksRequest, CancellationToken token);

        Task<CrewOnboardChecksCountDetails> GetCrewOnBoardChecksCount(CrewOnBoardChecksRequest crewOnBoardChecksRequest, CancellationToken token);

        Task<PagedResponse<List<CrewSearchResult>>> SearchCrewDetails(CrewSearchRequest request, CancellationToken token);

        Task<List<Lookup>> GetCrewOwnerPoolList(CancellationToken token);

        Task<List<CrewPoolDetailsAPI>> GetCellMaintainerDetailsByType(CellMaintainerTypesRequest cellMaintainerTypesRequest, CancellationToken token);

        Task<List<FullTermDetailsResponse>> GetFullTermDetailsList(string crwId, string docId, string cntId, CancellationToken token);

        Task<bool> SaveServiceIdForPolicyRecord(string serviceId, string policyId, CancellationToken token);

        /// <summary>
        /// The flag and the identifier travel together; the identifier is a plain string, so the
        /// flag is the only thing that tells the implementation how to read it.
        /// </summary>
        Task<UserTaskDetailsResponse> GetUserTaskDetailsById(bool isRequestByTaskId, string Id, CancellationToken token);

        Task<List<CrewOfficeSearchResponse>> GetCrewOfficesByType(CrewCompanySearchRequest crewSearchRequest, CancellationToken token);

        Task<List<CrewDocumentStatus>> GetCrewDocumentStatus(CancellationToken token);

        Task<List<CrewFormTemplateTagsResponse>> GetCrewFormTemplateTags(CrewFormTemplateTagsRequest templateTagsRequest, CancellationToken token);

        Task<FullTermHeaderResponse> GetFullTermHeaderDetails(string crwId, CancellationToken token);

        Task<List<ProcessStatusDetails>> GetReportProcessStatus(List<string> reportIds, CancellationToken token);

        Task<List<SRMUserDetailsResponse>> FetchSRMUserDetails(List<string> userIdsIds, CancellationToken token);

        Task<List<OnBoardMissingChecklistDetail>> GetOnBoardMissingChecklistDetailsByPoolId(OnBoardMissingChecklistDetailRequest request, CancellationToken token);

        Task<GenerateLineupCrewInfoResponse> GenerateLineupCrewInfoQueue(GenerateLineupCrewInfoRequest request, CancellationToken token);

        Task<List<PlanningHistoryDetailsResponse>> GetPlanningHistoryDetailsBySvlId(PlanningHistoryDetailsRequest request, CancellationToken token);

        /// <summary>
        /// fetchExcluded and a nullable int are passed through; because the int accepts null,
        /// callers may leave it unset, and how null is handled rests with the implementation.
        /// </summary>
        Task<List<CrewRecruitmentTrackingStatusDetailsResponse>> GetRecruitmentTrackingStatusList(bool fetchExcluded, int? currentRecStatus, CancellationToken token);


        /// <summary>
        /// Same parameter shape as GetRecruitmentTrackingStatusList, a bool plus a nullable int.
        /// </summary>
        Task<List<CrewPromotionStatusResponse>> GetCrewPromotionStatusList(bool fetchExcluded, int? currentStatus, CancellationToken token);

        Task<PagedResponse<List<TrainingNeedSearchResponse>>> GetCrewTrainingNeedsDetailsPaged(TrainingNeedSearchRequest request, CancellationToken token);

        /// <summary>
        /// The summary count takes only mobCellId, while GetCrewPolicyDetails also takes an int
        /// record type.
        /// </summary>
        Task<CrewMOPoliciesSummaryDetails> GetCrewPolicyDetailsCount(string mobCellId, CancellationToken token);

        Task<List<CrewMOPoliciesDetails>> GetCrewPolicyDetails(string mobCellId, int policyRecordType, CancellationToken token);

        Task<List<OnsignerDetailsForLetterTemplateResponse>> GetOnsignerDetailsForLetterTemplate(string lineupId, CancellationToken token);

        Task<VesselBudgetDetailsForCrewListResponse> GetVesselBudgetDetailsForCrewList(string vesselId, CancellationToken token);

        Task<List<CrewDocumentTypeLookup>> GetCrewDocumentType(CrewDocumentTypeRequest request, CancellationToken token);

        Task<List<UserAssignedCoyDetails>> GetCrewExpensesUserAssignedCoyDetails(CancellationToken token);

        Task<List<CrewVesselDetail>> GetCrewVesselDetails(CrewVesselRequest searchRequest, CancellationToken token);

        /// <summary>
        /// The enumeration value is passed with the matched identifier so one member can serve
        /// several kinds of change log.
        /// </summary>
        Task<List<CrewDetailsChangeLogsResponse>> GetCrewDetailsChangeLogs(string fkMatchedId, CrewingLogDetailsType crewLogDetailsType, CancellationToken token);

        /// <summary>
        /// Only some members carry the Async suffix, but every member here returns a Task and must
        /// be awaited either way.
        /// </summary>
        Task<LineupDetail> GetLineupDetailAsync(string lineupId, CancellationToken token);

        /// <summary>
        /// Off-signers and on-signers are fetched with the same CrewSearchRequestForLineup type, so
        /// one request can feed both calls.
        /// </summary>
        Task<List<LineupCrewDetail>> GetOffSignersAsync(CrewSearchRequestForLineup request, CancellationToken token);

        Task<List<LineupCrewDetail>> GetOnSignersAsync(CrewSearchRequestForLineup request, CancellationToken token);

        Task<ScannedDocumentDetailsResponse> GetScannedDocumentDetails(ScannedDocumentDetailsRequest searchRequest, CancellationToken token);

        Task<ProcessedExperienceResponse> GetCrewProcessedExperienceAsync(ProcessedExperienceRequest request, CancellationToken token);

        Task<VesselPayrollConfigurationDetails> GetVesPayrollConfigDetails(string vesselId, CancellationToken token);

        /// <summary>
        /// Pairs with GetVesPayrollConfigDetails, both using VesselPayrollConfigurationDetails; the
        /// save reports only a bool.
        /// </summary>
        Task<bool> SaveVesPayrollConfigDetails(VesselPayrollConfigurationDetails request, CancellationToken token);

        Task<List<CrewContractDetailsReponse>> GetCrewContractDetails(CrewContractRequest request, CancellationToken token);

        Task<CrewCriticalAndRejectedCountResponse> GetCrewCriticalAndRejectedBerthCount(CrewCriticalAndRejectedCountRequest request, CancellationToken token);

        Task<CrewNanSummaryCountReponse> GetCrewNanSummaryCountByPoolId(NanSummaryCountRequest request, CancellationToken token);

        Task<bool> SaveBerthMappedDocuments(SaveBerthDocumentsRequest request, CancellationToken token);

        Task<List<BerthDocumentDetails>> GetBerthMappedDocumentDetails(string berthId, CancellationToken token);

        Task<List<CrewDetailsForPlanning>> SearchCrewsForPlanning(CrewSearchRequestForPlanning request, CancellationToken token);

        /// <summary>
        /// A whole list of requests is validated in one call and resolves to a single response
        /// rather than one result per item.
        /// </summary>
        Task<CrewInCompatibilityDetailsResponse> ValidateCrewInCompatibility(List<CrewInCompatibilityDetailRequest> request, CancellationToken token);

        Task<List<CrewPolicyOrBriefingRecordsResponse>> GetCrewPolicyOrBriefingRecordExists(List<string> serviceIds, CancellationToken token);

        Task<List<ServiceDetailsForReassignChecklist>> GetServiceRecordsToReassignChecklistAsync(string crewId, CancellationToken token);

        /// <summary>
        /// The items request and the header lookup both return pay scale header data, one from a
        /// request object and one from a single header identifier.
        /// </summary>
        Task<PayScaleHeaderItemsResponse> GetPayScaleHeaderItemsDetails(PayScaleHeaderItemsRequest request, CancellationToken token);
        Task<PayScaleHeaderDetailsResponse> GetPayScaleHeaderDetails(string payScaleHeaderId, CancellationToken token);

        Task<List<GanttViewVesConfigDetails>> GetGanttViewVesselConfigDetails(List<string> vesselIds, CancellationToken token);

        /// <summary>
        /// GetMappedAirportDetails and FetchAirportDetails both return List&lt;AirportDetails&gt;
        /// for a portId; only the first also takes countryId.
        /// </summary>
        Task<List<AirportDetails>> GetMappedAirportDetails(string portId, string countryId, CancellationToken token);

        Task<List<CrewBenefitsDetail>> GetBenifitsDetail(CrewBenefitsRequest request, CancellationToken token);

        /// <summary>
        /// Saving benefits resolves to a list of strings rather than a bool or UpdateResponse.
        /// </summary>
        Task<List<string>> SaveCrewBenefitsDetail(CrewBenefitsDetail request, CancellationToken token);

        Task<bool> SaveRelieverServiceNotes(SaveRelieverServiceNotesRequest request, CancellationToken token);
        /// <summary>
        /// Uses the same CrewBenefitsRequest as GetBenifitsDetail, so one filter object can drive
        /// both the detail and the paged views.
        /// </summary>
        Task<PagedResponse<List<CrewBenefitsSearchDetailsResponse>>> GetCrewBenefitsPaged(CrewBenefitsRequest request, CancellationToken token);

        /// <summary>
        /// Input and output share CrewBenefitsDetail, so validation hands back an object of the
        /// same shape that SaveCrewBenefitsDetail accepts.
        /// </summary>
        Task<CrewBenefitsDetail> ValidateCrewBenifitsDetail(CrewBenefitsDetail request, CancellationToken token);

        Task<List<ComplianceTemplateSummary>> SearchTrainingMatrixTemplates(ComplianceTemplateSummaryRequest filterRequest, CancellationToken token);

        Task<ComplianceTemplateMaintainerDetails> GetComplianceTemplateDetailsById(string templateId, CancellationToken token);

        Task<List<MobilisationCheckListTypeDetails>> GetMobilisationCheckListType(string vesselId, CancellationToken token);

        /// <summary>
        /// Save and CopyComplianceTemplateDetails both resolve to a string instead of a bool or
        /// wrapper.
        /// </summary>
        Task<string> SaveComplianceTemplateDetails(ComplianceTemplateMaintainerDetailsForSave complianceTemplateMaintainerDetailsForSave, CancellationToken token);

        Task<List<TrainingMatrixComplianceItem>> GetCrewTrainingMatrixComplianceItems(CancellationToken token);

        /// <summary>
        /// Template-keyed reads such as this one, GetComplianceTemplateVesselDetailsById and
        /// GetComplianceTemplateExcludedVesselDetails all take the same templateId string.
        /// </summary>
        Task<ComplianceTemplateMaintainerMappings> GetComplianceTemplateMappingsById(string templateId, CancellationToken token);

        Task<List<PortAirportDetails>> GetPortAirportDetails(PortAirportRequest request, CancellationToken token);

        Task<List<AirportDetails>> FetchAirportDetails(string portId, CancellationToken token);

        Task<bool> SavePortAirportMappedDetails(SavePortAirportMappedRequest request, CancellationToken token);

        Task<List<ComplianceTemplateVesselDetails>> GetComplianceTemplateVesselDetailsById(string templateId, CancellationToken token);

        Task<List<ComplianceTemplateExcludedVesselDetails>> GetComplianceTemplateExcludedVesselDetails(string templateId, CancellationToken token);

        Task<string> CopyComplianceTemplateDetails(ComplianceTemplateCopyRequest copyRequest, CancellationToken token);

        Task<List<AttributeGroupDetail>> GetAttributeGroups(AttributeGroupRequest request, CancellationToken token);

        Task<List<AttributeTypeDetail>> GetAttributeTypes(AttributeTypeRequest request, CancellationToken token);

        /// <summary>
        /// Three adjacent string parameters, two of them email identifiers; swapping them still
        /// compiles, so argument order must be checked at each call site.
        /// </summary>
        Task<EncryptedCrewRunwayDetailsResponse> GetEncryptedCrewRunwayDetails(string crewId, string crewEmailId, string userEmailId,CancellationToken token);
        
        /// <summary>
        /// Pairs with GetAttributeTypes: the saved type is the list element type that call returns,
        /// wrapped in UpdateResponse.
        /// </summary>
        Task<UpdateResponse<AttributeTypeDetail>> SaveAttributeTypeDetail(AttributeTypeDetail request, CancellationToken token);

        /// <summary>
        /// Same pairing for groups, matching the element type of GetAttributeGroups.
        /// </summary>
        Task<UpdateResponse<AttributeGroupDetail>> SaveAttributeGroupDetail(AttributeGroupDetail request, CancellationToken token);

        /// <summary>
        /// The count and GetMOCrewAPSValidationDetail take the same moCellId, so the count can be
        /// shown before the full list is fetched.
        /// </summary>
        Task<int> GetMOCrewAPSValidationDetailCount(string moCellId, CancellationToken token);

        Task<List<CrewMoAPSValidationDetail>> GetMOCrewAPSValidationDetail(string moCellId, CancellationToken token);

        /// <summary>
        /// Group and detail validation share ValidateAttributeRequest and both reduce to a bool.
        /// </summary>
        Task<bool> ValidateAttributeGroup(ValidateAttributeRequest request, CancellationToken token);

        Task<bool> ValidateAttributeDetail(ValidateAttributeRequest request, CancellationToken token);

        Task<List<CrewAttributeDetails>> GetCrewAttributeDetails(CrewAttributeExportDetailsRequest request, CancellationToken token);

        Task<BudgetedCrewWageDetailsResponse> GetBudgetedCrewWagesDetails(BudgetedCrewWageDetailsRequest request, CancellationToken token);

        Task<ContractSummaryForUploadContract> GetContractSummaryForUploadContract(string setId, CancellationToken token);

        /// <summary>
        /// Two adjacent string identifiers; an accidental swap compiles silently.
        /// </summary>
        Task<bool> SetGangwayStatusAsync(string checklistHeaderId, string gangwayStatusId, CancellationToken token);

        Task<List<Lookup>> GetRecruiters(CancellationToken token);

        /// <summary>
        /// Request and response here are the Model.Crew types chosen by the aliases at the top.
        /// </summary>
        Task<PagedResponse<List<RecruitmentTrackingSearchResponse>>> SearchCrewRecruitmentTrackingPaged(RecruitmentTrackingSearchRequest request, CancellationToken token);

        Task<RecruitmentTrackingAdditionalDetails> GetRecruitmentTrackingAdditionalDetails(string crewId, CancellationToken token);

        Task<List<CadetProgramTypeDetails>> GetCadetProgramTypes(string ccpId, CancellationToken token);

        Task<PagedResponse<List<CadetTrackingSearchResponse>>> SearchCrewCadetTrackingPaged(CadetTrackingSearchRequest request, CancellationToken token);

        Task<PagedResponse<List<OperationalWorkingCrewListResponse>>> GetOperationalWorkingCrewDetailsListPaged(OperationalWorkingCrewListRequest request, CancellationToken token);

        Task<List<MappedPayCentreDetails>> GetMappedPayCentreIds(string companyId, CancellationToken token);

        Task<ComplianceCrewSummary> GetCrewSummaryForCompliance(string crewId, CancellationToken token);

        Task<ComplianceCrewServiceSummary> GetCrewServiceSummaryForCompliance(string serviceId, CancellationToken token);

        Task<PagedResponse<List<Lookup>>> GetPayScaleHeaderSummaryPaged(PayScaleHeaderSearchRequest request, CancellationToken token);

        /// <summary>
        /// The rank list and GetPayScaleHeaderSeniorityRates are both keyed by phaId; the save
        /// below takes a request object instead.
        /// </summary>
        Task<List<Lookup>> GetPayScaleHeaderRankList(string phaId, CancellationToken token);

        Task<List<PayScaleSeniorityRatesDetails>> GetPayScaleHeaderSeniorityRates(string phaId, CancellationToken token);
        Task<bool> SavePayScaleHeaderSeniorityRates(SavePayScaleHeaderSeniorityRatesRequest request, CancellationToken token);

        Task<List<Lookup>> GetComplianceTemplateMappedDocuments(string templateId, CancellationToken token);

        Task<List<ComplianceTemplateReportingDetails>> GetComplianceTemplateReportingDetails(ComplianceTemplateReportingRequest request, CancellationToken token);

        Task<List<CrewAttributeValueDetailsResponse>> GetCrewAttributeValueDetails(CrewAttributeValueDetailsRequest request, CancellationToken token);

        /// <summary>
        /// The save takes a request object and reports only a bool, unlike
        /// GetCrewAttributeValueDetails, which returns detail rows.
        /// </summary>
        Task<bool> SaveCrewAttributeDetails(SaveAttributeDetailsRequest saveAttributeDetailsRequest, CancellationToken token);

        Task<CrewServiceLOCDetail> GetCrewServiceLOCDetail(string serviceId, CancellationToken token);

        /// <summary>
        /// Takes a request object and returns a list of RankSeniorityRatesResponse rows.
        /// </summary>
        Task<List<RankSeniorityRatesResponse>> GetRankSeniorityRates(RankSeniorityRatesRequest request, CancellationToken token);
    }
}
