/*
 * Forwards vessel-related calls to a remote web API through helpers inherited from WebApiService.
 * The calls cover requisitions, job report forms, inventory, inspections with their ratings and
 * findings, risk data and environmental records such as port inadequacies, garbage discharge and
 * advance notifications. Each method builds an endpoint address by appending a fixed action name
 * to PostURL (one method uses PostURLV2). It then awaits either PostAsJSon, which sends a request
 * object as the body, or Get, which takes a URL template with a {0} placeholder plus one argument.
 * No method here validates input, keeps state of its own or transforms the result, so empty, null,
 * failing and cancelled calls behave as those helpers decide. The caller's CancellationToken is
 * handed straight through on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Inspections;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using MaintenanceJob = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceJob;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
  public  partial class VesselServiceCoreAPI : EvraTo.Framework.Common.DataServices.WebApiServices.WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// In PostAsJSon the first type argument is the response type and the second the request
        /// type, as in every POST wrapper in this class. The request object is posted as the JSON
        /// body, and the deserialized list of DefectRequisition is returned unchanged.
        /// </summary>
        public async Task<List<DefectRequisition>> GetRequisitionToMap(GetRequisitionToMapRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<DefectRequisition>, GetRequisitionToMapRequest>(PostURL + "GetRequisitionToMap", request, token);
        }
        /// <summary>
        /// Same POST pattern; the job is identified only by what the caller puts in
        /// GetReportFormsForJobRequest.
        /// </summary>
        public async Task<List<ReportFormDetail>> GetReportFormsForJob(GetReportFormsForJobRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ReportFormDetail>, GetReportFormsForJobRequest>(PostURL + "GetReportFormsForJob", request, token);
        }
        /// <summary>
        /// Paging is not computed here. The caller sets the page fields on the CorePagedRequest
        /// wrapper around the JobDescriptionRequest filter, and reads the page details from the
        /// returned PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<JobDescriptionResponse>>> GetJobDescription(CorePagedRequest<JobDescriptionRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<JobDescriptionResponse>>, CorePagedRequest<JobDescriptionRequest>>(PostURL + "GetJobDescription", pageRequest, token);
        }
        /// <summary>
        /// The Obsolete attribute makes the compiler warn at every call site and points to
        /// VesselPmsService. MaintenanceJob resolves through the using alias to the
        /// PlannedMaintenance contract type.
        /// </summary>
        [Obsolete("Use method from VesselPmsService")]
        public async Task<UpdateResponse<MaintenanceJob>> SaveJobDetail(MaintenanceJob item, bool refetchAfterSave, CancellationToken token)
        {
            // bool.ToString() yields "True" or "False", so refetchAfterSave = true posts to
            // PostURL + "SaveJobDetail?refetchAfterSave=True". The flag travels in the query
            // string while the job itself is the JSON body.
            return await PostAsJSon<UpdateResponse<MaintenanceJob>, MaintenanceJob>(PostURL + "SaveJobDetail?refetchAfterSave=" + refetchAfterSave.ToString(), item, token);
        }
        /// <summary>
        /// Get takes the token first, then the URL template, then the value for {0}; PostAsJSon
        /// takes the token last. Keep the argument order straight when adding wrappers.
        /// </summary>
        public  async Task<List<VesselInventoryLocation>> GetInventoryStockDetails(string vesselInventoryId, CancellationToken token)
        {
            // The id is not concatenated into the string here. It is given to Get as a separate
            // argument for the {0} placeholder in the template.
            return await Get<List<VesselInventoryLocation>>(token, PostURL + "GetInventoryStockDetails?vesselInventoryId={0}", vesselInventoryId);
        }
        public  async Task<List<InventoryRequiredInJobDetail>> GetScheduledJobByInvId(string inventoryId, CancellationToken token)
        {
            return await Get<List<InventoryRequiredInJobDetail>>(token, PostURL + "GetScheduledJobByInvId?inventoryId={0}", inventoryId);
        }
        /// <summary>
        /// Returns the LinkedDefect list for whatever the request object selects; no filtering is
        /// applied on this side.
        /// </summary>
        public async Task<List<LinkedDefect>> GetMappedDefectDetail(GetMappedDefectDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LinkedDefect>, GetMappedDefectDetailRequest>(PostURL + "GetMappedDefectDetail", request, token);
        }
        /// <summary>
        /// Another paged POST, this time carrying a MappedReportFormRequest filter and returning
        /// report forms one page at a time.
        /// </summary>
        public async Task<PagedResponse<List<ReportFormDetail>>> GetMappedReportForm(CorePagedRequest<MappedReportFormRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ReportFormDetail>>, CorePagedRequest<MappedReportFormRequest>>(PostURL + "GetMappedReportForm", pageRequest, token);
        }
        /// <summary>
        /// Lookup in the other direction from GetReportFormsForJob: given a job layout id, it
        /// returns the jobs mapped to that report form.
        /// </summary>
        public async Task<List<JobDetail>> GetReportFormMappedJobs(string jobLayoutId, CancellationToken token)
        {
            return await Get<List<JobDetail>>(token, PostURL + "GetReportFormMappedJobs?jobLayoutId={0}", jobLayoutId);
        }
        /// <summary>
        /// Follows the same refetchAfterSave query-string pattern as the save methods. For example,
        /// false produces "MoveReportForm?refetchAfterSave=False".
        /// </summary>
        public async Task<UpdateResponse<ReportFormDetail>> MoveReportForm(ReportFormDetail item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<ReportFormDetail>, ReportFormDetail>(PostURL + "MoveReportForm?refetchAfterSave=" + refetchAfterSave.ToString(), item, token);
        }
        /// <summary>
        /// This wrapper does not post the caller's object directly. It first wraps the
        /// InspectionManagerOverviewFilter as the LookupCode of a new
        /// InspectionOverviewDueFilterRequest.
        /// </summary>
        public async Task<List<InspectionOverviewFilterResponse>> GetInspectionOverviewDueFilter(InspectionManagerOverviewFilter request, CancellationToken token)

        {
            InspectionOverviewDueFilterRequest req = new InspectionOverviewDueFilterRequest()
            {
                LookupCode = request
            };
            // This is the only call in this class that uses PostURLV2 rather than PostURL as its
            // base address.
            return await PostAsJSon<List<InspectionOverviewFilterResponse>, InspectionOverviewDueFilterRequest>(PostURLV2 + "GetInspectionOverviewDueFilter", req, token);

        }
        /// <summary>
        /// POST wrapper returning the risk rating rows that match the request.
        /// </summary>
        public async Task<List<RiskRatingDetail>> GetRiskRatingDetail(GetRiskRatingDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<RiskRatingDetail>, GetRiskRatingDetailRequest>(PostURL + "GetRiskRatingDetail", request, token);
        }
        /// <summary>
        /// The period and vessel are chosen by the request object; the crew list comes back as the
        /// service builds it.
        /// </summary>
        public async Task<List<OnboardSeniorOfficer>> GetVesselSeniorCrewInPeriod(GetVesselSeniorCrewInPeriodRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OnboardSeniorOfficer>, GetVesselSeniorCrewInPeriodRequest>(PostURL + "GetVesselSeniorCrewInPeriod", request, token);
        }
        public async Task<List<InspectionFindingLite>> GetInspectionFindingsByInspectionId(string inspectionId, CancellationToken token)
        {
            return await Get<List<InspectionFindingLite>>(token, PostURL + "GetInspectionFindingsByInspectionId?inspectionId={0}", inspectionId);
        }
        /// <summary>
        /// Returns the raw string list the endpoint sends for the inspection. The entries are not
        /// interpreted or checked here.
        /// </summary>
        public async Task<List<string>> GetVIRControlRights(string inspectionId, CancellationToken token)
        {
            return await Get<List<string>>(token, PostURL + "GetVIRControlRights?inspectionId={0}", inspectionId);
        }
        /// <summary>
        /// A single RENTEVIADetail is returned rather than a list, so callers get one object per
        /// request.
        /// </summary>
        public async Task<RENTEVIADetail> GetChangeOverHoursDetail(GetChangeOverHoursDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<RENTEVIADetail, GetChangeOverHoursDetailRequest>(PostURL + "GetChangeOverHoursDetail", request, token);
        }
        public async Task<List<CatalogueSectionDetail>> GetCatalogueSectionDetail(string catalogueId, CancellationToken token)
        {
            return await Get<List<CatalogueSectionDetail>>(token, PostURL + "GetCatalogueSectionDetail?catalogueId={0}", catalogueId);
        }
        /// <summary>
        /// Despite the method name, the result is the whole EngineLogBookPrerequisites object for
        /// the vessel, not a bare date.
        /// </summary>
        public async Task<EngineLogBookPrerequisites> GetEngineLogBookInitiatedDate(string vesselId, CancellationToken token)
        {
            return await Get<EngineLogBookPrerequisites>(token, PostURL + "GetEngineLogBookInitiatedDate?vesselId={0}", vesselId);
        }
        /// <summary>
        /// The request type is GetSeaPassageReportsRequest, and the results come back as NoonReport
        /// items.
        /// </summary>
        public async Task<List<NoonReport>> GetSeaPassages(GetSeaPassageReportsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<NoonReport>, GetSeaPassageReportsRequest>(PostURL + "GetSeaPassages", request, token);
        }
        public async Task<ChartererDetail> GetChartererDetail(string chartererId, CancellationToken token)
        {
            return await Get<ChartererDetail>(token, PostURL + "GetChartererDetail?chartererId={0}", chartererId);
        }
        public async Task<List<RENTEVIAEquipmentDetail>> GetEquipmentChangeOverDetail(GetEquipmentChangeOverDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<RENTEVIAEquipmentDetail>, GetEquipmentChangeOverDetailRequest>(PostURL + "GetEquipmentChangeOverDetail", request, token);
        }
        /// <summary>
        /// Posts a PortInadequacyRequest and returns PortInadequacyResponse rows.
        /// GetPortInadequacies further down is a separate action with its own request and response
        /// types.
        /// </summary>
        public async Task<List<PortInadequacyResponse>> GetPortInadequacyRecords(PortInadequacyRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PortInadequacyResponse>, PortInadequacyRequest>(PostURL + "GetPortInadequacyRecords", request, token);
        }
        public async Task<PortInadequacies> GetPortInadequacyDetail(string enpId, CancellationToken token)
        {
            return await Get<PortInadequacies>(token, PostURL + "GetPortInadequacyDetail?enpId={0}", enpId);
        }
        /// <summary>
        /// Deletion uses the same Get helper as the lookups, with the id in the query string. The
        /// outcome arrives in the returned UpdateResponse&lt;bool&gt;; nothing here throws or
        /// checks it.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeletePortInadequacyrecord(string enpId, CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token, PostURL + "DeletePortInadequacyrecord?enpId={0}", enpId);
        }
        public async Task<GarbageDischargeDetail> GetGarbageDischargeDetail(string garbageDischargeId, CancellationToken token)
        {
            return await Get<GarbageDischargeDetail>(token, PostURL + "GetGarbageDischargeDetail?garbageDischargeId={0}", garbageDischargeId);
        }
        /// <summary>
        /// Same save pattern as SaveJobDetail: the DTO goes in the body and the refetch flag goes
        /// in the query string as "True" or "False".
        /// </summary>
        public async Task<UpdateResponse<GarbageDischargeDetail>> SaveGarbageDischargeDetail(GarbageDischargeDetail dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<GarbageDischargeDetail>, GarbageDischargeDetail>(PostURL + "SaveGarbageDischargeDetail?refetchAfterSave=" + refetchAfterSave.ToString(), dto, token);
        }

        /// <summary>
        /// The query key is written EnnId here and ennId in DeleteAdvancedNotification. Each
        /// wrapper sends exactly the key text shown, so renaming either string changes the request.
        /// </summary>
        public async Task<AdvancedNotificationDetail> GetAdvancedNotificationDetail(string EnnId, CancellationToken token)
        {
            return await Get<AdvancedNotificationDetail>(token, PostURL + "GetAdvancedNotificationDetail?EnnId={0}", EnnId);
        }
        public async Task<DischargeTanksCapacity> GetDischargeTanksCapacity(string vesselId, CancellationToken token)
        {
            return await Get<DischargeTanksCapacity>(token, PostURL + "GetDischargeTanksCapacity?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Save pattern with the refetchAfterSave flag appended to the action name.
        /// </summary>
        public async Task<UpdateResponse<AdvancedNotificationDetail>> SaveAdvancedNotificationDetail(AdvancedNotificationDetail dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<AdvancedNotificationDetail>, AdvancedNotificationDetail>(PostURL + "SaveAdvancedNotificationDetail?refetchAfterSave=" + refetchAfterSave.ToString(), dto, token);
        }
        /// <summary>
        /// Delete through Get with the id as the {0} value, reporting the result through
        /// UpdateResponse&lt;bool&gt;, like DeletePortInadequacyrecord.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteAdvancedNotification(string ennId, CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token, PostURL + "DeleteAdvancedNotification?ennId={0}", ennId);
        }
        /// <summary>
        /// Returns findings joined with their defect details in one list, as assembled by the
        /// service.
        /// </summary>
        public async Task<List<InspectionFindingsDefectDetail>> GetInspectionFindingsAndDefectDetails(InspectionDefectRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionFindingsDefectDetail>, InspectionDefectRequest>(PostURL + "GetInspectionFindingsAndDefectDetails", request, token);
        }
        public async Task<List<InspectionAuditLogLight>> GetInspectionAuditLogsByInspectionId(string inspectionId, CancellationToken token)
        {
            return await Get<List<InspectionAuditLogLight>>(token, PostURL + "GetInspectionAuditLogsByInspectionId?inspectionId={0}", inspectionId);
        }
        public async Task<List<VesselInspectionOfficeReviewerDetail>> GetVesselInspectionOfficeReviewerDetail(string inspectionId, CancellationToken token)
        {
            return await Get<List<VesselInspectionOfficeReviewerDetail>>(token, PostURL + "GetVesselInspectionOfficeReviewerDetail?inspectionId={0}", inspectionId);
        }
        /// <summary>
        /// Despite the name, this is a POST: the id travels inside InspectionTemplateInputRequest,
        /// not in the query string.
        /// </summary>
        public async Task<List<InspectionTemplateResponse>> GetAvailableInspectionTemplateById(InspectionTemplateInputRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionTemplateResponse>, InspectionTemplateInputRequest>(PostURL + "GetAvailableInspectionTemplateById", request, token);
        }
        public async Task<List<InspectionScheduleDetail>> GetInspectionScheduleDetails(InspectionScheduleRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionScheduleDetail>, InspectionScheduleRequest>(PostURL + "GetInspectionScheduleDetails", request, token);
        }
        public async Task<List<HistoricalInspectionReportResponse>> GetHistoricalInspectionReport(HistoricalInspectionReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HistoricalInspectionReportResponse>, HistoricalInspectionReportRequest>(PostURL + "GetHistoricalInspectionReport", request, token);
        }
        /// <summary>
        /// POST returning the report summary rows for the request; ordering comes from the service.
        /// </summary>
        public async Task<List<InspectionReportSummaryDetail>> GetReportSummaryList(InspectionReportSummaryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionReportSummaryDetail>, InspectionReportSummaryRequest>(PostURL + "GetReportSummaryList", request, token);
        }
        /// <summary>
        /// The same InspectionRatingDocumentRequest type is also carried, wrapped in
        /// CorePagedRequest, by GetInspectionSectionRatingDocumentPaged below.
        /// </summary>
        public async Task<InspectionSectionRatingDocument> GetCoverPhotographDetails(InspectionRatingDocumentRequest request, CancellationToken token)
        {
            return await PostAsJSon<InspectionSectionRatingDocument, InspectionRatingDocumentRequest>(PostURL + "GetCoverPhotographDetails", request, token);
        }
        /// <summary>
        /// Get&lt;string&gt; returns the summary as a plain string instead of a DTO.
        /// </summary>
        public async Task<string> GetInspectionReportExecutiveSummary(string inspectionId, CancellationToken token)
        {
            return await Get<string>(token, PostURL + "GetInspectionReportExecutiveSummary?inspectionId={0}", inspectionId);
        }
        /// <summary>
        /// Paged variant of the rating document lookup; page size and number come from the caller's
        /// CorePagedRequest.
        /// </summary>
        public async Task<PagedResponse<List<InspectionSectionRatingDocument>>> GetInspectionSectionRatingDocumentPaged(CorePagedRequest<InspectionRatingDocumentRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InspectionSectionRatingDocument>>, CorePagedRequest<InspectionRatingDocumentRequest>>(PostURL + "GetInspectionSectionRatingDocumentPaged", pageRequest, token);
        }
        /// <summary>
        /// Unlike the other save wrappers with a refetchAfterSave flag, this one sends only the
        /// document, with no query string.
        /// </summary>
        public async Task<UpdateResponse<InspectionSectionRatingDocument>> SaveCoverPhotograph(InspectionSectionRatingDocument item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<InspectionSectionRatingDocument>, InspectionSectionRatingDocument>(PostURL + "SaveCoverPhotograph", item, token);
        }
        /// <summary>
        /// Returns one rating header object for the request.
        /// </summary>
        public async Task<InspectionRatingHeaderDetail> GetRatingHeaderDetail(InspectionRatingHeaderRequest request, CancellationToken token)
        {
            return await PostAsJSon<InspectionRatingHeaderDetail, InspectionRatingHeaderRequest>(PostURL + "GetRatingHeaderDetail", request, token);
        }
        public async Task<List<SectionHierarchyResponse>> GetSectionHierarchyList(string ratingId, CancellationToken token)
        {
            return await Get<List<SectionHierarchyResponse>>(token, PostURL + "GetSectionHierarchyList?ratingId={0}", ratingId);
        }
        /// <summary>
        /// Shares InspectionRatingFindingRequest with GetRatingFindingList, so one request object
        /// can drive both the statistics and the finding list.
        /// </summary>
        public async Task<InspectionRatingStatistic> GetInspectionRatingStatistics(InspectionRatingFindingRequest request, CancellationToken token)
        {
            return await PostAsJSon<InspectionRatingStatistic, InspectionRatingFindingRequest>(PostURL + "GetInspectionRatingStatistics", request, token);
        }
        /// <summary>
        /// Returns the same HistoricalInspectionReportResponse type as
        /// GetHistoricalInspectionReport, but from a different action with its own request type.
        /// </summary>
        public async Task<List<HistoricalInspectionReportResponse>> GetHistoricalRatings(HistoricalRatingsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HistoricalInspectionReportResponse>, HistoricalRatingsRequest>(PostURL + "GetHistoricalRatings", request, token);
        }
        public async Task<List<InspectionRatingFindingDetail>> GetRatingFindingList(InspectionRatingFindingRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionRatingFindingDetail>, InspectionRatingFindingRequest>(PostURL + "GetRatingFindingList", request, token);
        }
        /// <summary>
        /// The result reuses the InspectionAuditLogLight type and comes back as a single item, not
        /// a list.
        /// </summary>
        public async Task<InspectionAuditLogLight> GetInspectionReportCopyDetail(string inspectionId, CancellationToken token)
        {
            return await Get<InspectionAuditLogLight>(token, PostURL + "GetInspectionReportCopyDetail?inspectionId={0}", inspectionId);
        }
        /// <summary>
        /// Success is reported only through the UpdateResponse&lt;bool&gt; the service returns.
        /// </summary>
        public async Task<UpdateResponse<bool>> CopyPreviousInspectionDetails(CopyPreviousInspectionDetailRequest item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, CopyPreviousInspectionDetailRequest>(PostURL + "CopyPreviousInspectionDetails", item, token);
        }
        /// <summary>
        /// POST wrapper returning the photograph details for the sections chosen by the request.
        /// </summary>
        public async Task<List<InspectionSectionPhotographDetail>> GetSectionImageDetail(GetSectionImageDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionSectionPhotographDetail>, GetSectionImageDetailRequest>(PostURL + "GetSectionImageDetail", request, token);
        }
        public async Task<List<RiskAssessmentCategoryLite>> GetRiskAssessmentCategories(string vesselId, CancellationToken token)
        {
            // The {0} placeholder on this line is filled by the vesselId argument on the next
            // line.
            return await Get<List<RiskAssessmentCategoryLite>>(token, PostURL + "GetRiskAssessmentCategories?vesselId={0}",
                 vesselId);
        }
        public async Task<InspectionTypeDetail> GetInspectionTypeAttributes(string inspectionTypeId, CancellationToken token)
        {
            return await Get<InspectionTypeDetail>(token, PostURL + "GetInspectionTypeAttributes?inspectionTypeId={0}", inspectionTypeId);
        }
        /// <summary>
        /// PostAsJSon with a string response type: the reference is deserialized as text.
        /// </summary>
        public async Task<string> GetFindingVesselReference(GetFindingVesselReferenceRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, GetFindingVesselReferenceRequest>(PostURL + "GetFindingVesselReference", request, token);
        }
        /// <summary>
        /// The reference number is produced by the remote action; nothing here reserves or caches
        /// it between calls.
        /// </summary>
        public async Task<string> GetNextInspectionFindingRefNumber(string inspectionId, CancellationToken token)
        {
            return await Get<string>(token, PostURL + "GetNextInspectionFindingRefNumber?inspectionId={0}", inspectionId);
        }
        /// <summary>
        /// Saves post only the finding body; there is no refetch flag in the query string.
        /// </summary>
        public async Task<UpdateResponse<InspectionFindingLite>> SaveInspectionFinding(InspectionFindingLite item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<InspectionFindingLite>, InspectionFindingLite>(PostURL + "SaveInspectionFinding", item, token);
        }
        /// <summary>
        /// Same body-only save pattern as SaveInspectionFinding, for a single finding action.
        /// </summary>
        public async Task<UpdateResponse<FindingActionLite>> SaveFindingAction(FindingActionLite item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FindingActionLite>, FindingActionLite>(PostURL + "SaveFindingAction", item, token);
        }
        /// <summary>
        /// Posts a VesselNotificationRequest and returns VesselNotificationResponse items, unlike
        /// GetPortInadequacyRecords, which uses the PortInadequacy request and response types.
        /// </summary>
        public async Task<List<VesselNotificationResponse>> GetPortInadequacies(VesselNotificationRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselNotificationResponse>, VesselNotificationRequest>(PostURL + "GetPortInadequacies", request, token);
        }
        /// <summary>
        /// includeCancelled is given to Get as the bool itself for the {0} placeholder. The save
        /// methods instead turn refetchAfterSave into a string before concatenating it.
        /// </summary>
        public async Task<List<GenericHazardAnswerType>> GetGenericHazardAnswerTypes(bool includeCancelled, CancellationToken token)
        {
            return await Get<List<GenericHazardAnswerType>>(token, PostURL + "GetGenericHazardAnswerTypes?includeCancelled={0}", includeCancelled);
        }
    }
}
