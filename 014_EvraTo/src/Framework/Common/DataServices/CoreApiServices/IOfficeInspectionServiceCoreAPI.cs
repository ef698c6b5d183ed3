/*
 * Declares an asynchronous contract for reading and writing vessel inspection records and the data
 * around them: findings, finding actions, OMV screenings, audit logs, supporting documents and
 * various lookups. Every member returns a Task and takes a CancellationToken as its last
 * parameter, so callers await each result and can cancel it. Reads come in three shapes:
 * PagedResponse pages, plain lists and single items. Saves and deletes return an UpdateResponse
 * wrapping the affected item's type.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.OfficeInspection;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Code that depends on this interface rather than on a concrete class can be handed any
    /// implementation, such as a test double.
    /// </summary>
    public interface IOfficeInspectionServiceCoreAPI
    {
        Task<List<ManagementVesselDetail>> GetMotoMocoVesselLookup(string vesselName, CancellationToken token);

        /// <summary>
        /// The two landing-page pagers differ only in the payload wrapped by CorePagedRequest,
        /// fleet or vessel, and both return pages of the same OfficeInspectionSummaries shape.
        /// </summary>
        Task<PagedResponse<List<OfficeInspectionSummaries>>> GetInspectionLandingPageSummariesForFleetsPaged(CorePagedRequest<InspectionLandingPageForFleetRequest> request,
            CancellationToken token);
        Task<PagedResponse<List<OfficeInspectionSummaries>>> GetInspectionLandingPageSummariesForVesselsPaged(CorePagedRequest<InspectionLandingPageForVesselRequest> request,
            CancellationToken token);

        /// <summary>
        /// Takes the same vessel request type as the paged vessel query, but without the paging
        /// wrapper, and returns a full list.
        /// </summary>
        Task<List<InspectionSummary>> GetInspectionsByVesselIds(InspectionLandingPageForVesselRequest request, bool calculateTotals,
            CancellationToken token);

        Task<List<OfficeInspectionsDueSummary>> GetDueInspectionsByVesselIds(InspectionLandingPageForVesselRequest request, CancellationToken token);

        /// <summary>
        /// The overdue and outstanding queries take a bare list of vessel ids instead of the
        /// landing-page request, so none of that request's other fields can reach them.
        /// </summary>
        Task<List<OfficeInspectionsDueSummary>> GetOverdueInspectionsByVesselIds(List<String> vesselIds, CancellationToken token);

        /// <summary>
        /// The calculateTotals flag appears only on the queries that return InspectionSummary
        /// lists, not on the finding-level queries.
        /// </summary>
        Task<List<InspectionSummary>> GetInspectionsWithOutstandingFindingsByVesselIds(List<String> vesselIds, bool calculateTotals,
            CancellationToken token);

        Task<List<InspectionSummary>> GetInspectionsWithOverdueFindingsByVesselIds(List<String> vesselIds, bool calculateTotals,
            CancellationToken token);

        Task<List<InspectionFindingSummary>> GetInspectionFindingsByVesselIds(InspectionLandingPageForVesselRequest request, CancellationToken token);

        Task<List<InspectionFindingSummary>> GetOutstandingFindingsByVesselIds(List<string> vesselIds, CancellationToken token);

        Task<List<InspectionFindingSummary>> GetOverdueFindingsByVesselIds(List<String> vesselIds, CancellationToken token);

        Task<List<FindingActionSummary>> GetFindingActionsByVesselIds(InspectionLandingPageForVesselRequest request, CancellationToken token);

        /// <summary>
        /// Unlike the landing-page pagers, this request is passed directly rather than wrapped in
        /// CorePagedRequest, yet the result is still a PagedResponse.
        /// </summary>
        Task<PagedResponse<List<OfficeInspectionMenuItem>>> GetInspectionsOverviewForVesselsPaged(OfficeInspOverviewForVesselsRequest request,
            CancellationToken token);

        /// <summary>
        /// Accepts a list of RiskRatingType values, so several rating types can be requested in one
        /// call.
        /// </summary>
        Task<List<OfficInspectionRiskRatingDetail>> GetRiskRatingDetail(List<RiskRatingType> riskRatingType, CancellationToken token);

        Task<List<InspectionFindingLite>> GetInspectionFindingsByInspectionId(String inspectionId, CancellationToken token);

        /// <summary>
        /// Saving and deleting both take a whole Inspection and report their outcome through the
        /// returned UpdateResponse wrapper.
        /// </summary>
        Task<UpdateResponse<Inspection>> SaveOfficeInspection(Inspection item, CancellationToken token);
        Task<UpdateResponse<Inspection>> DeleteInspection(Inspection item, CancellationToken token);
        Task<Inspection> GetInspectionByInspectionId(String inspectionId, CancellationToken token);
        Task<List<OfficeInspectionFindingsDefectDetail>> GetInspectionFindingsAndDefectDetails(OfficeInspectionDefectRequest request, CancellationToken token);

        Task<List<InspectionFindingLite>> GetInspectionFindingOtherDetail(string inspectionId, CancellationToken token);
        /// <summary>
        /// The nullable flag gives callers a third choice, null, beside true and false.
        /// </summary>
        Task<List<Lookup>> GetOMVInspectionActionType(bool? isApplicableForInspectionType, CancellationToken token);

        Task<InspectionOmvScreeningLite> GetScreeningDetailForOmvInspection(string inspectionId, CancellationToken token);
        Task<List<InspectionAuditLogLight>> GetInspectionAuditLogsByInspectionId(string inspectionId, CancellationToken token);

        Task<UpdateResponse<InspectionAuditLogLight>> SaveInspectionAuditLog(InspectionAuditLogLight item, CancellationToken token);

        Task<List<InspectionOmvScreeningLite>> GetInspectionOmvScreeningsByInspectionId(string inspectionId, CancellationToken token);

        /// <summary>
        /// Deletes for findings and actions take the Lite types, matching the save methods further
        /// down that also take and return Lite types.
        /// </summary>
        Task<UpdateResponse<InspectionFindingLite>> DeleteInspectionFinding(InspectionFindingLite item, CancellationToken token);

        Task<UpdateResponse<FindingActionLite>> DeleteFindingAction(FindingActionLite item, CancellationToken token);

        Task<List<FindingActionLite>> GetFindingActionsByFindingId(String findingId, CancellationToken token);

        Task<FindingActionLite> GetFindingActionById(String actionId, CancellationToken token);

        Task<UpdateResponse<FindingActionLite>> SaveOfficeFindingAction(FindingActionLite item, CancellationToken token);

        Task<UpdateResponse<InspectionFindingLite>> SaveOfficeInspectionFinding(InspectionFindingLite item, CancellationToken token);

        Task<List<InspectionOmvScreeningTypeLite>> GetInspectionOmvScreeningTypes(CancellationToken token);

        /// <summary>
        /// The return type is written with its full namespace, which ties it to the contracts
        /// namespace among the several OfficeInspection namespaces imported above.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.OfficeInspection.OfficeInspectionOnboardSeniorOfficer>> GetVesselSeniorCrewInPeriod(SeniorCrewInPeriodRequest request,
            CancellationToken token);

        Task<List<CloudDocumentSearchResponse>> GetSupportingDocumentsByInspectionId(string inspectionId, CancellationToken token);

        /// <summary>
        /// Returns a single string keyed by both the inspection id and the vessel id, so both ids
        /// must be supplied.
        /// </summary>
        Task<String> GetFindingVesselReference(String inspectionId, String vesselId, CancellationToken token);

        Task<List<RiskAssessmentAreaLite>> GetRiskAssessmentAreas(String vesselId, CancellationToken token);

        Task<List<RiskAssessmentCategoryLite>> GetRiskAssessmentCategories(string vesselId, CancellationToken token);

        Task<InspectionTypeLookup> GetInspectionTypeByName(String name, CancellationToken token);

        Task<UpdateResponse<InspectionOmvScreeningLite>> SaveOfficeInspectionOmvScreening(InspectionOmvScreeningLite item, CancellationToken token);

        Task<List<Lookup>> GetOnboardDepartmentDetail(string vesselId, CancellationToken token);

        /// <summary>
        /// The enum parameter restricts callers to the defined PosActivityTypeLookupCode values.
        /// </summary>
        Task<List<OfficeInspectionPosActivityType>> GetPosActivityType(PosActivityTypeLookupCode posActivityType, CancellationToken token);

        Task<List<InspectionTypeLookup>> GetInspectionTypes(Boolean isManualCreation, CancellationToken token);
        /// <summary>
        /// These analysis-code lookups take no filter and all return IncidentStatusAnalysis items;
        /// only GetPscSubCodes narrows its result, by a subCode string.
        /// </summary>
        Task<List<IncidentStatusAnalysis>> GetSubstandardActs(CancellationToken token);
        Task<List<IncidentStatusAnalysis>> GetSubstandardConditions(CancellationToken token);
        Task<List<IncidentStatusAnalysis>> GetHumanFactors(CancellationToken token);
        Task<List<IncidentStatusAnalysis>> GetJobFactors(CancellationToken token);
        Task<List<IncidentStatusAnalysis>> GetControlManagementFailures(CancellationToken token);
        Task<List<IncidentStatusAnalysis>> GetActionCodes(CancellationToken token);
        Task<List<IncidentStatusAnalysis>> GetPscGroupCodes(CancellationToken token);
        Task<List<IncidentStatusAnalysis>> GetPscSubCodes(string subCode,CancellationToken token);

        /// <summary>
        /// Returns a VesselDetails object for one vessel id rather than a list.
        /// </summary>
        Task<VesselDetails> GetVesselLightById(string vesselId, CancellationToken token);
    }
}
