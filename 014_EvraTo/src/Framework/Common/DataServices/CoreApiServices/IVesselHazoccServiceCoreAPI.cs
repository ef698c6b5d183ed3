/*
 * Declares the asynchronous contract for reading and writing hazardous-occurrence reports, for
 * both vessel reports and office reports. It covers their sections, lookups, actions, links and
 * summaries. Each method returns a Task and takes a CancellationToken as its last parameter, so a
 * caller can abandon a pending call. Reads return a model, a list, or a PagedResponse wrapping a
 * list. Writes return an UpdateResponse wrapping either the saved model or a bool. Most sections
 * come as a Get and Save pair keyed by an id string, so a caller loads a section, edits it and
 * passes the same type back.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.HazardousOccurrences;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.HazOcc;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Contracts.Custom.Insurance;
using EvraTo.Contracts.Custom.Common;
using DtoClasses = EvraTo.Contracts.DtoClasses;
using HazOccQuestionnaireResponse = EvraTo.Contracts.Custom.HazardousOccurrences.HazOccQuestionnaireResponse;
using HazOccQuestionnaireRequest = EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.HazOccQuestionnaireRequest;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// The interface mixes vessel and office report operations in one type. Adding a member here
    /// forces a change in every implementing class and every test double.
    /// </summary>
    public interface IVesselHazoccServiceCoreAPI
    {
        //Haz Occ Insurance Claim Linking
        Task<UpdateResponse<bool>> SaveHazOccInsuranceClaimLinking(LinkHazOccInsuranceClaimRequest request, CancellationToken token);
        Task<List<HazOccTypeDetailResponse>> GetHazOccTypeFilterList(CancellationToken token);
        /// <summary>
        /// Pairs with MapParentHazOccReport further down. Mapping takes both the incident id and
        /// the parent incident id, while unmapping takes only the incident id.
        /// </summary>
        Task<UpdateResponse<bool>> UnMapParentHazOccReport(string incidentId, CancellationToken token);
        /// <summary>
        /// The request and the result share the CopyParentReportToChild type, so the outcome comes
        /// back in the same shape the caller built, wrapped in UpdateResponse.
        /// </summary>
        Task<UpdateResponse<CopyParentReportToChild>> CopyParentReportToChildReport(CopyParentReportToChild item, CancellationToken token);
        Task<HazOccNavigationParameterResponse> GetHazOccNavigationParameterDetail(HazOccNavigationParameterRequest request, CancellationToken token);
        Task<List<Lookup>> GetIncidentClassificationLookups(CancellationToken token);
        /// <summary>
        /// Returns the same Lookup list shape as the unfiltered call above. The filter travels as
        /// one string rather than a list, and GetIncidentTypesFiltered takes it the same way.
        /// </summary>
        Task<List<Lookup>> GetIncidentClassificationFiltered(string incidentTypeFilters, CancellationToken token);
        /// <summary>
        /// The classification call returns a full IncidentClassifications object, whereas the
        /// severity call on the next line returns only a string.
        /// </summary>
        Task<IncidentClassifications> GetIncidentClassificationDescription(string classificationId, CancellationToken token);
        Task<string> GetIncidentSeverityDescription(string severityId, CancellationToken token);
        Task<List<Lookup>> GetIncidentTypeLookups(CancellationToken token);
        Task<List<DtoClasses.IncidentType>> GetIncidentTypes(CancellationToken token);
        Task<List<DtoClasses.IncidentType>> GetIncidentTypesFiltered(string incidentTypeFilters, CancellationToken token);
        Task<List<Lookup>> GetIncidentStatusLookups(CancellationToken token);
        Task<List<Lookup>> GetIncidentStatusByTypeLookups(string reportType, CancellationToken token);
        /// <summary>
        /// The nullable flag gives three distinct inputs (true, false and null), so an
        /// implementation can tell a caller that gave no value apart from one that passed false.
        /// </summary>
        Task<List<Lookup>> GetIncidentSeverityLookups(bool? isObservation, CancellationToken token);
        Task<IncidentPreview> GetIncidentPreviewById(string id, CancellationToken token);
        /// <summary>
        /// Paging travels separately from the IncidentFilter here. Later methods such as
        /// GetHazOccLinkPaged fold both into one CorePagedRequest, yet both styles return a
        /// PagedResponse wrapping a list.
        /// </summary>
        Task<PagedResponse<List<IncidentPreview>>> GetIncidentPreviewsPaged(PagedRequest pageRequest, IncidentFilter filter, CancellationToken token);
        /// <summary>
        /// Takes a child report id alongside the filter, so candidate parents are listed relative
        /// to one specific child. GetIncidentPreviewsChildren goes the other way, from a parent id
        /// to its linked children.
        /// </summary>
        Task<List<IncidentPreview>> GetIncidentPreviewsForParent(IncidentFilter filter, string childReportId, CancellationToken token);
        Task<List<HazoccLinkResponse>> GetIncidentPreviewsChildren(string parentReportId, CancellationToken token);
        /// <summary>
        /// Three detailed sections sit side by side (Acc, PerAcc and Inc), each with its own Get by
        /// id here and its own Save further down. A caller must pick the variant that matches the
        /// report being edited.
        /// </summary>
        Task<DtoClasses.IncidentDetailedAcc> GetIncidentDetAccById(string id, CancellationToken token);
        Task<DtoClasses.IncidentDetailedPerAcc> GetIncidentDetPerAccById(string id, CancellationToken token);
        Task<DtoClasses.IncidentDetailedInc> GetIncidentDetIncById(string id, CancellationToken token);
        Task<List<GroupedItemSummary>> GetFilteredIncidentPreviewGroupInfo(IncidentFilter filter, GroupInfo item, CancellationToken token);
        /// <summary>
        /// The preventive flag selects one kind of action per call. GetIncidentActionsAll further
        /// down takes only the incident id, with no such flag.
        /// </summary>
        Task<List<DtoClasses.IncidentAction>> GetIncidentActions(string incidentId, bool preventive, CancellationToken token);
        /// <summary>
        /// Both date bounds are nullable, so either end of the range may be left open. Vessel ids
        /// and status filters are lists, so several of each go in one call.
        /// </summary>
        Task<List<IncidentPreview>> GetIncidentByVesselIds(List<string> vesselIds, DateTime? fromDate, DateTime? toDate, List<string> statusFilters, CancellationToken token);
        Task<List<DtoClasses.IncidentRecommendation>> GetIncidentRecommendations(string incidentId, CancellationToken token);
        Task<List<DtoClasses.IncidentWitness>> GetIncidentWitnesses(string incidentId, CancellationToken token);
        Task<DtoClasses.IncidentWitness> GetIncidentWitnessById(string witnessId, CancellationToken token);
        /// <summary>
        /// Takes the division code through the parameter spelled devision.
        /// GetIncidentDetailedConditions takes that same parameter ahead of the id, so both calls
        /// need the same division value to line up.
        /// </summary>
        Task<List<Lookup>> GetIncidentStatCodes(string devision, CancellationToken token);
        Task<List<DtoClasses.IncidentDetConditions>> GetIncidentDetailedConditions(string devision, string id, CancellationToken token);
        Task<List<HazOccAuditLog>> GetIncidentLogs(string incidentId, CancellationToken token);
        Task<IncidentExposureHrs> GetIncidentExposureHrsByVessel(IncidentExposureRequest request, CancellationToken token);
        /// <summary>
        /// Saving a preview reports only a bool. SaveIncident on the next line returns the saved
        /// DtoClasses.Incident inside UpdateResponse.
        /// </summary>
        Task<UpdateResponse<bool>> SaveIncidentPreview(IncidentPreview item, CancellationToken token);
        Task<UpdateResponse<DtoClasses.Incident>> SaveIncident(DtoClasses.Incident item, CancellationToken token);
        Task<UpdateResponse<DtoClasses.IncidentDetailedAcc>> SaveIncidentDetAcc(DtoClasses.IncidentDetailedAcc item, CancellationToken token);
        Task<UpdateResponse<DtoClasses.IncidentDetailedPerAcc>> SaveIncidentDetPerAcc(DtoClasses.IncidentDetailedPerAcc item, CancellationToken token);
        Task<UpdateResponse<DtoClasses.IncidentDetailedInc>> SaveIncidentDetInc(DtoClasses.IncidentDetailedInc item, CancellationToken token);
        /// <summary>
        /// Conditions are saved as a batch: the whole list goes in, and a list comes back inside
        /// one UpdateResponse.
        /// </summary>
        Task<UpdateResponse<List<DtoClasses.IncidentDetConditions>>> SaveIncidentDetailedCondition(List<DtoClasses.IncidentDetConditions> items, CancellationToken token);
        /// <summary>
        /// Closes several actions in one call but returns a single bool for the whole batch. The
        /// result therefore does not say which individual actions were closed.
        /// </summary>
        Task<UpdateResponse<bool>> CloseIncidentActions(List<DtoClasses.IncidentAction> actionsToClose, CancellationToken token);
        Task<HazoccEnvironmentDetail> GetHazOccEnvironmentDetails(string vesselId, string incidentId, CancellationToken token);
        /// <summary>
        /// Environment details are read by vessel id plus incident id, but saved by vessel id plus
        /// the detail object with no separate incident id. Initial and investigation findings
        /// follow the same pattern.
        /// </summary>
        Task<UpdateResponse<HazoccEnvironmentDetail>> SaveHazOccEnvironmentDetails(string vesselId, HazoccEnvironmentDetail environmentDetails, CancellationToken token);
        /// <summary>
        /// Takes a list of HazOccStatCodes and returns one Lookup list, so lookups for several
        /// codes arrive through a single call.
        /// </summary>
        Task<List<Lookup>> GetHazOccStatLookup(List<HazOccStatCodes> hazoccLookupCodes, CancellationToken token);
        Task<HazOccInitialFinding> GetHazOccInitialFinding(string vesselId, string incidentId, CancellationToken token);
        Task<UpdateResponse<HazOccInitialFinding>> SaveHazOccInitialFinding(string vesselId, HazOccInitialFinding initialFinding, CancellationToken token);
        Task<HazOccInvestigationFinding> GetHazOccInvestigationFinding(string vesselId, string incidentId, CancellationToken token);
        Task<UpdateResponse<HazOccInvestigationFinding>> SaveHazOccInvestigationFinding(string vesselId, HazOccInvestigationFinding investigationFinding, CancellationToken token);
        Task<List<DtoClasses.IncidentNotification>> GetIncidentNotifications(string incidentId, CancellationToken token);
        Task<UpdateResponse<DtoClasses.IncidentNotification>> SaveIncidentNotification(DtoClasses.IncidentNotification item, CancellationToken token);
        Task<List<DtoClasses.IncidentAction>> GetIncidentActionsAll(string incidentId, CancellationToken token);
        Task<UpdateResponse<DtoClasses.IncidentAction>> SaveIncidentAction(DtoClasses.IncidentAction item, CancellationToken token);
        Task<List<DtoClasses.IncidentWitness>> GetIncidentStatements(string incidentId, CancellationToken token);
        Task<DtoClasses.IncidentWitness> GetIncidentStatementById(string statementId, CancellationToken token);
        Task<UpdateResponse<DtoClasses.IncidentWitness>> SaveIncidentWitness(DtoClasses.IncidentWitness item, CancellationToken token);
        Task<PagedResponse<List<HazOccPreviewResponse>>> GetHazOccPreviewPaged(HazOccPreviewRequest request, PagedRequest pageRequest, CancellationToken token);
        /// <summary>
        /// The questionnaire, direct cause, root cause and selected causation reads all take the
        /// incident id together with a list of HazOccStatCodes. The matching saves take only the
        /// incident id and the model, so lookup codes are passed only when loading.
        /// </summary>
        Task<HazOccQuestionnaireResponse> GetHazOccQuestionnaires(string incidentId, List<HazOccStatCodes> lookupCodes, CancellationToken token);
        Task<UpdateResponse<HazOccQuestionnaireResponse>> SaveHazOccQuestionnaires(string incidentId, HazOccQuestionnaireResponse questionnaires, CancellationToken token);
        Task<HazOccDirectCause> GetHazOccDirectCauses(string incidentId, List<HazOccStatCodes> lookupCodes, CancellationToken token);
        Task<UpdateResponse<HazOccDirectCause>> SaveHazOccDirectCauses(string incidentId, HazOccDirectCause directCauses, CancellationToken token);
        Task<HazOccRootCause> GetHazOccRootCauses(string incidentId, List<HazOccStatCodes> lookupCodes, CancellationToken token);
        Task<UpdateResponse<HazOccRootCause>> SaveHazOccRootCauses(string incidentId, HazOccRootCause rootCauses, CancellationToken token);
        Task<List<HazOccCausation>> GetSelectedHazOccCausation(string incidentId, List<HazOccStatCodes> lookupCodes, CancellationToken token);
        Task<List<HazOccStatistics>> GetHazOccStatistics(string vesselId, CancellationToken token);
        Task<HazOccThirdPartyAccidentDetail> GetThirdPartyAccidentDetail(string incidentId, CancellationToken token);
        /// <summary>
        /// The crew, passenger and third-party detail saves carry a refetch flag next to the model,
        /// while the summary and event-detail saves below do not. Callers of these saves must
        /// supply a value each time.
        /// </summary>
        Task<UpdateResponse<HazOccThirdPartyAccidentDetail>> SaveThirdPartyAccidentDetail(HazOccThirdPartyAccidentDetail details, bool refetch, CancellationToken token);
        Task<HazOccCrewAccidentDetail> GetCrewAccidentDetail(string incidentId, CancellationToken token);
        Task<UpdateResponse<HazOccCrewAccidentDetail>> SaveCrewAccidentDetail(HazOccCrewAccidentDetail details, bool refetch, CancellationToken token);
        Task<CrewTreatmentDetail> GetCrewTreatmentDetail(string incidentId, CancellationToken token);
        Task<UpdateResponse<CrewTreatmentDetail>> SaveCrewTreatmentDetail(CrewTreatmentDetail details, bool refetch, CancellationToken token);
        Task<CrewDoctorsReport> GetCrewDoctorsReport(string incidentId, CancellationToken token);
        Task<UpdateResponse<CrewDoctorsReport>> SaveCrewDoctorsReport(CrewDoctorsReport details, bool refetch, CancellationToken token);
        Task<HazOccPassengerAccidentDetail> GetPassengerAccidentDetail(string incidentId, CancellationToken token);
        Task<UpdateResponse<HazOccPassengerAccidentDetail>> SavePassengerAccidentDetail(HazOccPassengerAccidentDetail details, bool refetch, CancellationToken token);
        Task<PassengerTreatmentDetail> GetPassengerTreatmentDetail(string incidentId, CancellationToken token);
        Task<UpdateResponse<PassengerTreatmentDetail>> SavePassengerTreatmentDetail(PassengerTreatmentDetail details, bool refetch, CancellationToken token);
        Task<PassengerDoctorsReport> GetPassengerDoctorsReport(string incidentId, CancellationToken token);
        Task<UpdateResponse<PassengerDoctorsReport>> SavePassengerDoctorsReport(PassengerDoctorsReport details, bool refetch, CancellationToken token);
        /// <summary>
        /// Deletion takes the incident id alone and reports only a bool. RestoreHazOccReport
        /// further down likewise takes just a report id.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteIncident(string incidentId, CancellationToken token);
        Task<UpdateResponse<DtoClasses.IncidentLight>> SaveIncidentLight(DtoClasses.IncidentLight item, CancellationToken token);
        Task<UpdateResponse<bool>> MapParentHazOccReport(string incidentId, string parentIncidentId, CancellationToken token);
        /// <summary>
        /// Sending for review needs only the incident id. CompleteHazOccReport, by contrast, takes
        /// a CloseHazOccRequest object.
        /// </summary>
        Task<UpdateResponse<bool>> SendHazOccReportForReview(string incidentId, CancellationToken token);
        /// <summary>
        /// Summaries and event details come in per-report-type pairs for near miss, observation,
        /// incident and accident. Each pair has a Get by incident id and a Save whose
        /// UpdateResponse wraps the same model type.
        /// </summary>
        Task<NearMissSummary> GetNearMissSummary(string incidentId, CancellationToken token);
        Task<UpdateResponse<NearMissSummary>> SaveNearMissSummary(NearMissSummary details, CancellationToken token);
        Task<ObservationSummary> GetObservationSummary(string incidentId, CancellationToken token);
        Task<UpdateResponse<ObservationSummary>> SaveObservationSummary(ObservationSummary details, CancellationToken token);
        Task<HazOccIncidentSummary> GetIncidentSummary(string incidentId, CancellationToken token);
        Task<UpdateResponse<HazOccIncidentSummary>> SaveIncidentSummary(HazOccIncidentSummary details, CancellationToken token);
        Task<AccidentSummary> GetAccidentSummary(string incidentId, CancellationToken token);
        Task<UpdateResponse<AccidentSummary>> SaveAccidentSummary(AccidentSummary details, CancellationToken token);
        Task<NearMissEventDetail> GetNearMissEventDetails(string incidentId, CancellationToken token);
        Task<UpdateResponse<NearMissEventDetail>> SaveNearMissEventDetail(NearMissEventDetail details, CancellationToken token);
        Task<IncidentEventDetail> GetIncidentEventDetails(string incidentId, CancellationToken token);
        Task<UpdateResponse<IncidentEventDetail>> SaveIncidentEventDetail(IncidentEventDetail details, CancellationToken token);
        Task<AccidentEventDetail> GetAccidentEventDetails(string incidentId, CancellationToken token);
        Task<UpdateResponse<AccidentEventDetail>> SaveAccidentEventDetail(AccidentEventDetail details, CancellationToken token);
        Task<List<HazOccReport>> GetHazoccReportTypes(CancellationToken token);
        Task<UpdateResponse<IllnessReport>> SaveIllnessReport(IllnessReport item, CancellationToken token);
        /// <summary>
        /// Returns a ReopenReportRequest rather than a separate detail model. The result therefore
        /// has exactly the type that ReopenHazOccReport accepts on the next line.
        /// </summary>
        Task<ReopenReportRequest> GetHazOccReportDetail(string reportId, CancellationToken token);
        Task<UpdateResponse<bool>> ReopenHazOccReport(ReopenReportRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> RestoreHazOccReport(string reportId, CancellationToken token);
        /// <summary>
        /// Rights come back as plain strings. The office counterpart GetOfficeHazOccControlRights
        /// takes its own workflow request type and returns the same shape.
        /// </summary>
        Task<List<string>> GetHazOccControlRights(HazOccWorkflowRequest request, CancellationToken token);
        Task<DtoClasses.Incident> GetIncidentById(string id, CancellationToken token);
        Task<PagedResponse<List<IncidentDataLight>>> GetIncidentDataLightPaged(PagedRequest pageRequest, IncidentFilter filter, CancellationToken token);
        /// <summary>
        /// Returns a bare bool instead of an UpdateResponse, so no message or status accompanies
        /// the answer.
        /// </summary>
        Task<bool> ValidateClosedIncident(string id, CancellationToken token);
        /// <summary>
        /// Defects are fetched by report id and vessel id, in that order. Both are strings, so
        /// swapping them still compiles.
        /// </summary>
        Task<List<HazOccDefectDetails>> GetHazOccDefectDetails(string hazOccId, string vesId, CancellationToken token);
        /// <summary>
        /// Takes a list of map or unmap requests plus the refetchAfterSave flag, but returns a
        /// single HazOccMapUnMapRequest inside UpdateResponse.
        /// </summary>
        Task<UpdateResponse<HazOccMapUnMapRequest>> MapUnmapHazOccDefect(List<HazOccMapUnMapRequest> mapRequest, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<bool>> CompleteHazOccReport(CloseHazOccRequest request, CancellationToken token);
        /// <summary>
        /// Has the same parameters and return type as GetHazOccPreviewPaged. The signature alone
        /// does not separate them, so callers choose by name.
        /// </summary>
        Task<PagedResponse<List<HazOccPreviewResponse>>> GetHazOccReports(HazOccPreviewRequest request, PagedRequest pageRequest, CancellationToken token);
        Task<IllnessReportSummary> GetIllnessReportSummary(string incidentId, CancellationToken token);
        Task<UpdateResponse<IllnessReportSummary>> SaveIllnessReportSummary(IllnessReportSummary reportSummary, CancellationToken token);
        Task<List<IncidentClassifications>> GetHazoccClassifications(HazoccClassificationsRequest request, CancellationToken token);
        Task<CrewIllnessDetail> GetCrewIllnessDetail(string incidentId, CancellationToken token);
        Task<UpdateResponse<CrewIllnessDetail>> SaveCrewIllnessDetail(CrewIllnessDetail details, bool refetch, CancellationToken token);
        Task<List<LinkedInsuranceClaimResponse>> GetHazOccLinkedInsuranceClaims(LinkedInsuranceClaimRequest request, CancellationToken token);
        Task<UpdateResponse<IncManReportVisitDetails>> SaveIncidentVisit(IncManReportVisitDetails item, CancellationToken token);
        Task<List<HazOccLookupDetail>> GetHazoccLookupDetail(HazOccStatLookupRequest request, CancellationToken token);
        Task<List<HazoccAttributeDetail>> GetHazoccAttributeValues(HazoccAttributeDetailRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveHazoccAttributeValues(SaveHazoccAttributeValuesRequest request, CancellationToken token);
        /// <summary>
        /// Hazocc actions have their own id-keyed Get, Save and Delete, a list query and a batch
        /// close. These are separate from the DtoClasses.IncidentAction methods above.
        /// </summary>
        Task<HazoccActionDetail> GetHazoccActionDetailById(string hazoccActionId, CancellationToken token);
        Task<UpdateResponse<HazoccActionDetail>> SaveHazoccAction(HazoccActionDetail hazoccAction, CancellationToken token);
        Task<List<HazoccActionListResponse>> GetHazoccActions(HazoccActionListRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> CloseHazoccActions(CloseHazoccActionRequest closeHazoccRequest, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteHazoccAction(string hazoccActionId, CancellationToken token);
        Task<UpdateResponse<bool>> UpdateHazocccReportClosureComments(UpdateClosureCommentRequest request, CancellationToken token);
        Task<HazoccClosureActionDetail> GetHazoccClosureActionDetail(string hazoccActionId, CancellationToken token);
        /// <summary>
        /// Wraps the link filter in a CorePagedRequest, so paging and filter travel as one object.
        /// The office preview and pending-action listings use the same style.
        /// </summary>
        Task<PagedResponse<List<HazoccLinkResponse>>> GetHazOccLinkPaged(CorePagedRequest<HazoccLinkRequest> request, CancellationToken token);
        Task<List<HazoccLinkResponse>> GetLinkedHazoccListing(LinkedHazoccListRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> LinkHazoccSave(LinkHazzocRequest request, CancellationToken token);
        Task<HazOccApplicableWorkflowDetail> GetHazoccApplicableWorkflowDetail(HazOccWorkflowRequest request, CancellationToken token);
        Task<List<HazoccReportCompletedByUserDetail>> GetHazoccReportCompletedByUserDetail(string hazoccReportId, CancellationToken token);
        Task<List<SeriousIncidentDetails>> GetTMDBSeriousIncidentAccidentDetails(TMDBSeriousIncidentAccidentDetailsRequest request, CancellationToken token);
        Task<int> GetTMDBLTIFigure(GetTMDBLTIFigureRequest request, CancellationToken token);
        Task<List<LinkedHazoccDetail>> GetLinkedHazoccDetails(LinkedModuleDetailRequest request, CancellationToken token);
        /// <summary>
        /// The office-side members start here. Many mirror vessel members above but use
        /// Office-prefixed models, and several take a reportId where the vessel versions take an
        /// incidentId.
        /// </summary>
        Task<List<OfficeHazOccNotification>> GetOfficeHazOccNotifications(string incidentId, CancellationToken token);
        Task<UpdateResponse<OfficeHazOccNotification>> SaveOfficeHazOccNotification(OfficeHazOccNotification request, CancellationToken token);
        Task<UpdateResponse<OfficeHazOccDetail>> SaveOfficeHazOcc(OfficeHazOccDetail request, CancellationToken token);
        Task<PagedResponse<List<OfficeHazOccPreviewResponse>>> GetOfficeHazOccPreviewPaged(CorePagedRequest<OfficeHazOccPreviewRequest> request, CancellationToken token);
        Task<List<OfficeHazOccReport>> GetOfficeHazoccReportTypes(CancellationToken token);
        Task<List<OfficeHazoccReportType>> GetOfficeHazoccCategories(string reportTypeId, CancellationToken token);
        Task<List<OfficeHazoccClassification>> GetOfficeHazoccClassificationByTypeId(string reportTypeId, CancellationToken token);
        Task<List<OfficeHazOccTypeDetailResponse>> GetOfficeHazOccTypeFilterList(CancellationToken token);
        Task<OfficeHazOccObservationSummary> GetOfficeHazOccObservationSummary(string reportId, CancellationToken token);
        Task<UpdateResponse<OfficeHazOccObservationSummary>> SaveOfficeHazOccObservationSummary(OfficeHazOccObservationSummary request, CancellationToken token);
        Task<OfficeHazOccDashboardDetail> GetOfficeHazoccDashboardDetail(OfficeHazoccDashboardRequest request, CancellationToken token);
        Task<List<OfficeHazOccAuditLog>> GetOfficeHazOccLogs(string reportId, CancellationToken token);
        Task<PagedResponse<List<OfficeHazOccPreviewResponse>>> GetOfficeHazOccReports(CorePagedRequest<OfficeHazOccPreviewRequest> request, CancellationToken token);
        Task<List<ObsNMMonthSummary>> GetLastTwelveMonthSummary(GetLastTwelveMonthSummaryRequest request, CancellationToken token);
        Task<OfficeHazOccNearMissSummary> GetOfficeHazOccNearMissSummary(string reportId, CancellationToken token);
        Task<UpdateResponse<OfficeHazOccNearMissSummary>> SaveOfficeHazOccNearMissSummary(OfficeHazOccNearMissSummary request, CancellationToken token);
        Task<OfficeHazOccNearMissEventDetail> GetOfficeNearMissEventDetails(string reportId, CancellationToken token);
        Task<UpdateResponse<OfficeHazOccNearMissEventDetail>> SaveOfficeNearMissEventDetail(OfficeHazOccNearMissEventDetail request, CancellationToken token);
        Task<UpdateResponse<OfficeHazOccWitness>> SaveOfficeHazOccWitness(OfficeHazOccWitness request, CancellationToken token);
        Task<List<OfficeHazOccWitness>> GetOfficeHazOccWitnesses(string reportId, CancellationToken token);
        Task<OfficeHazOccWitness> GetOfficeIncidentWitnessById(string witnessId, CancellationToken token);
        Task<OfficeHazOccInitialFinding> GetOfficeHazOccInitialFinding(string reportId, CancellationToken token);
        Task<UpdateResponse<OfficeHazOccInitialFinding>> SaveOfficeHazOccInitialFinding(OfficeHazOccInitialFinding request, CancellationToken token);
        Task<OfficeHazOccInvestigationFinding> GetOfficeHazOccInvestigationFinding(string reportId, CancellationToken token);
        Task<UpdateResponse<OfficeHazOccInvestigationFinding>> SaveOfficeHazOccInvestigationFinding(OfficeHazOccInvestigationFinding request, CancellationToken token);
        /// <summary>
        /// Office causes use request objects for both reading and saving, unlike the vessel cause
        /// methods, which take an incident id and lookup codes. The root-cause save has its own
        /// request type.
        /// </summary>
        Task<OfficeHazOccDirectCause> GetOfficeHazOccDirectCauses(GetOfficeHazOccCausesRequest request, CancellationToken token);
        Task<UpdateResponse<OfficeHazOccDirectCause>> SaveOfficeHazOccDirectCauses(SaveOfficeHazOccCausesRequest request, CancellationToken token);
        Task<OfficeHazOccRootCause> GetOfficeHazOccRootCauses(GetOfficeHazOccCausesRequest request, CancellationToken token);
        Task<UpdateResponse<OfficeHazOccRootCause>> SaveOfficeHazOccRootCauses(SaveOfficeHazOccRootCausesRequest request, CancellationToken token);
        /// <summary>
        /// Like ValidateClosedIncident on the vessel side, this returns a bare bool with no
        /// accompanying message.
        /// </summary>
        Task<bool> ValidateOfficeHazOccReport(string reportId, CancellationToken token);        
        Task<UpdateResponse<bool>> SendOfficeHazOccReportForReview(string reportId, CancellationToken token);
        /// <summary>
        /// Completing takes a CloseOfficeHazOccRequest. GetOfficeReopenReportRequest returns the
        /// same ReopenOfficeReportRequest type that ReopenOfficeHazOccReport accepts, mirroring the
        /// vessel reopen pair.
        /// </summary>
        Task<UpdateResponse<bool>> CompleteOfficeHazOccReport(CloseOfficeHazOccRequest request, CancellationToken token);

        Task<UpdateResponse<bool>> DeleteOfficeHazOcc(string reportId, CancellationToken token);
        Task<UpdateResponse<bool>> ReopenOfficeHazOccReport(ReopenOfficeReportRequest request, CancellationToken token);
        Task<ReopenOfficeReportRequest> GetOfficeReopenReportRequest(string reportId, CancellationToken token);
        Task<OfficeHazOccReportDetail> GetOfficeIncidentById(string reportId, CancellationToken token);
        Task<List<string>> GetOfficeHazOccControlRights(OfficeHazOccWorkflowRequest request, CancellationToken token);
        Task<UpdateResponse<OfficeAction>> SaveOfficeAction(OfficeAction request, CancellationToken token);
        Task<List<OfficeAction>> GetOfficeHazOccActionsAll(string incidentId, CancellationToken token);
        /// <summary>
        /// Takes a list of OfficeAction and returns one bool for the whole batch, matching
        /// CloseIncidentActions on the vessel side.
        /// </summary>
        Task<UpdateResponse<bool>> CloseOfficeHazOccActions(List<OfficeAction> request, CancellationToken token);
        Task<List<OfficeHazOccCausation>> GetSelectedOfficeHazOccCausation(GetOfficeHazOccCausesRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> RestoreOfficeHazOccReport(string incidentId, CancellationToken token);
        Task<OfficeAccidentSummary> GetOfficeAccidentSummary(string incidentId, CancellationToken token);
        Task<UpdateResponse<OfficeAccidentSummary>> SaveOfficeAccidentSummary(OfficeAccidentSummary details, CancellationToken token);
        /// <summary>
        /// Injured-party statements reuse the OfficeHazOccWitness model, just as the vessel
        /// GetIncidentStatements reuses DtoClasses.IncidentWitness.
        /// </summary>
        Task<List<OfficeHazOccWitness>> GetOfficeHazOccInjuredPartyStatements(string incidentId, CancellationToken token);
        Task<OfficeHazOccWitness> GetOfficeHazOccInjuredPartyStatementById(string statementId, CancellationToken token);
        Task<OfficeIncidentEventDetail> GetOfficeIncidentEventDetails(string reportId, CancellationToken token);
        Task<UpdateResponse<OfficeIncidentEventDetail>> SaveOfficeIncidentEventDetail(OfficeIncidentEventDetail request, CancellationToken token);
        Task<OfficeAccidentEventDetail> GetOfficeAccidentEventDetails(string reportId, CancellationToken token);
        Task<UpdateResponse<OfficeAccidentEventDetail>> SaveOfficeAccidentEventDetail(OfficeAccidentEventDetail request, CancellationToken token);
        /// <summary>
        /// The type is fully qualified because the file-level HazOccQuestionnaireResponse alias
        /// points at the Contracts type. Dropping the namespace here would switch these office
        /// methods to that other type.
        /// </summary>
        Task<EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.HazOccQuestionnaireResponse> GetOfficeHazOccQuestionnaires(HazOccQuestionnaireRequest request, CancellationToken token);
        Task<UpdateResponse<EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.HazOccQuestionnaireResponse>> SaveOfficeHazOccQuestionnaires(HazOccQuestionnaireRequest request, CancellationToken token);
        /// <summary>
        /// The office user accident, treatment and doctor's report saves take no refetch flag, and
        /// neither does the third-party detail save below. Their vessel crew and passenger
        /// counterparts do take one.
        /// </summary>
        Task<OfficeUserAccidentDetail> GetOfficeUserAccidentDetail(string incidentId, CancellationToken token);
        Task<UpdateResponse<OfficeUserAccidentDetail>> SaveOfficeUserAccidentDetail(OfficeUserAccidentDetail request, CancellationToken token);
        Task<OfficeUserTreatmentDetail> GetOfficeUserTreatmentDetail(string incidentId, CancellationToken token);
        Task<UpdateResponse<OfficeUserTreatmentDetail>> SaveOfficeUserTreatmentDetail(OfficeUserTreatmentDetail request, CancellationToken token);
        Task<OfficeUserDoctorsReport> GetOfficeUserDoctorsReport(string incidentId, CancellationToken token);
        Task<UpdateResponse<OfficeUserDoctorsReport>> SaveOfficeUserDoctorsReport(OfficeUserDoctorsReport request, CancellationToken token);
        Task<OfficeThirdPartyAccidentDetail> GetOfficeThirdPartyAccidentDetail(string incidentId, CancellationToken token);
        Task<UpdateResponse<OfficeThirdPartyAccidentDetail>> SaveOfficeThirdPartyAccidentDetail(OfficeThirdPartyAccidentDetail request, CancellationToken token);
        Task<List<OfficeHazOccAttributeLookupResponse>> GetOfficeHazOccAttributeLookup(OfficeHazOccAttributeLookupRequest request, CancellationToken token);
        /// <summary>
        /// Pending office actions use the CorePagedRequest style, returning one page wrapped in
        /// PagedResponse.
        /// </summary>
        Task<PagedResponse<List<OfficeHazOccPendingActionResponse>>> GetOfficeHazOccPendingActions(CorePagedRequest<OfficeHazOccPendingActionRequest> request, CancellationToken token);
        Task<DashboardHazzocSummary> GetVesHazOccDashboardSummary(VesselDashboardRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveHazoccReportedOnJob(SaveHazoccReportedOnJobRequest request, CancellationToken token);
        /// <summary>
        /// This call and GetLinkedHazoccReportedOnJobCount take the same
        /// HazoccReportedOnJobRequest. One request object can therefore drive both the list and its
        /// int count.
        /// </summary>
        Task<List<HazoccReportedOnJobDetails>> GetHazoccDetailsReportedOnJob(HazoccReportedOnJobRequest request, CancellationToken token);
        Task<int> GetLinkedHazoccReportedOnJobCount(HazoccReportedOnJobRequest request, CancellationToken token);


    }
}
