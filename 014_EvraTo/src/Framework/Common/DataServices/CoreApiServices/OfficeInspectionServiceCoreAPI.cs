/*
 * Forwards office-inspection reads, saves and deletes to a remote HTTP API whose root comes from
 * the OfficeInspectionServiceCoreAPI app setting. Each method maps to exactly one route under
 * api/v1/OfficeInspectionAPI or api/v2/OfficeInspectionAPI and returns whatever the base class
 * deserializes from the reply. Lookups by a single id or flag go through Get, with the values
 * written into the URL path by string.Format. Queries with several filters or lists of vessel ids,
 * and every save and delete, go through PostAsJSon, with the argument as the JSON body. The class
 * keeps no state of its own, so methods can be called in any order once an instance exists, and
 * the caller's cancellation token is passed straight through.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeInspection;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.OfficeInspection;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Declares no fields, so anything a call depends on lives in CustomerAwareWebAPIService. Each
    /// method here only picks a route, decides whether to send a body, and names the type to
    /// deserialize into.
    /// </summary>
    public class OfficeInspectionServiceCoreAPI : CustomerAwareWebAPIService, IOfficeInspectionServiceCoreAPI
    {
        /// <summary>
        /// Reads the service root from the OfficeInspectionServiceCoreAPI key of
        /// ConfigurationManager.AppSettings, which yields null when the key is absent. Reads the
        /// token type through EndPoints.GetAppSetting with the OfficeInspectionAPITokenType key.
        /// Both values are read at construction and handed to the base constructor along with the
        /// logger and security service.
        /// </summary>
        public OfficeInspectionServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["OfficeInspectionServiceCoreAPI"], true, EndPoints.GetAppSetting("OfficeInspectionAPITokenType"))
        {

        }

        /// <summary>
        /// Runs the base parameterless constructor, so no logger, security service or configured
        /// root is passed in; calls on an instance built this way use whatever that base
        /// constructor sets up.
        /// </summary>
        public OfficeInspectionServiceCoreAPI()
        {

        }

        /// <summary>
        /// The vessel name becomes the final path segment exactly as string.Format writes it. A
        /// null name formats as an empty string, leaving a route that ends in a slash.
        /// </summary>
        public async Task<List<ManagementVesselDetail>> GetMotoMocoVesselLookup(string vesselName, CancellationToken token)
        {
            return await Get<List<ManagementVesselDetail>>(token, string.Format("api/v1/OfficeInspectionAPI/GetMotoMocoVesselLookup/{0}",  vesselName));
        }

        /// <summary>
        /// The fleet and vessel landing pages use separate routes with differently typed filters
        /// inside the same CorePagedRequest wrapper. Paging details travel in the JSON body rather
        /// than the URL, and each call returns one page wrapped in PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<OfficeInspectionSummaries>>> GetInspectionLandingPageSummariesForFleetsPaged(CorePagedRequest<InspectionLandingPageForFleetRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<OfficeInspectionSummaries>>, CorePagedRequest<InspectionLandingPageForFleetRequest>>("api/v1/OfficeInspectionAPI/GetInspectionLandingPageSummariesForFleetsPaged", request, token);
        }

        /// <summary>
        /// Same shape as the fleet variant above; only the filter type and the route differ.
        /// </summary>
        public async Task<PagedResponse<List<OfficeInspectionSummaries>>> GetInspectionLandingPageSummariesForVesselsPaged(CorePagedRequest<InspectionLandingPageForVesselRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<OfficeInspectionSummaries>>, CorePagedRequest<InspectionLandingPageForVesselRequest>>("api/v1/OfficeInspectionAPI/GetInspectionLandingPageSummariesForVesselsPaged", request, token);
        }

        /// <summary>
        /// The filter goes in the body and calculateTotals goes in the path, formatted by
        /// string.Format as True or False. For example, passing true produces the route
        /// api/v1/OfficeInspectionAPI/GetInspectionsByVesselIds/True.
        /// </summary>
        public async Task<List<InspectionSummary>> GetInspectionsByVesselIds(InspectionLandingPageForVesselRequest request, bool calculateTotals, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionSummary>, InspectionLandingPageForVesselRequest>(string.Format("api/v1/OfficeInspectionAPI/GetInspectionsByVesselIds/{0}", calculateTotals), request, token);
        }

        /// <summary>
        /// Takes the full landing-page filter, whereas the overdue variant below takes only a bare
        /// list of vessel ids.
        /// </summary>
        public async Task<List<OfficeInspectionsDueSummary>> GetDueInspectionsByVesselIds(InspectionLandingPageForVesselRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OfficeInspectionsDueSummary>, InspectionLandingPageForVesselRequest>("api/v1/OfficeInspectionAPI/GetDueInspectionsByVesselIds", request, token);
        }

        /// <summary>
        /// The id list is serialized as a JSON array. An empty list is still sent, as [], and what
        /// comes back for it is decided by the server.
        /// </summary>
        public async Task<List<OfficeInspectionsDueSummary>> GetOverdueInspectionsByVesselIds(List<string> vesselIds, CancellationToken token)
        {
            return await PostAsJSon<List<OfficeInspectionsDueSummary>, List<string>>("api/v1/OfficeInspectionAPI/GetOverdueInspectionsByVesselIds", vesselIds, token);
        }

        /// <summary>
        /// Combines both request styles: the vessel ids go in the body as a JSON array, and
        /// calculateTotals is appended to the path as True or False.
        /// </summary>
        public async Task<List<InspectionSummary>> GetInspectionsWithOutstandingFindingsByVesselIds(List<string> vesselIds, bool calculateTotals, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionSummary>, List<string>>(string.Format("api/v1/OfficeInspectionAPI/GetInspectionsWithOutstandingFindingsByVesselIds/{0}", calculateTotals), vesselIds, token);
        }

        /// <summary>
        /// Mirrors the outstanding-findings call above; only the route name differs.
        /// </summary>
        public async Task<List<InspectionSummary>> GetInspectionsWithOverdueFindingsByVesselIds(List<string> vesselIds, bool calculateTotals, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionSummary>, List<string>>(string.Format("api/v1/OfficeInspectionAPI/GetInspectionsWithOverdueFindingsByVesselIds/{0}", calculateTotals), vesselIds, token);
        }

        /// <summary>
        /// Findings come in three flavours that return the same InspectionFindingSummary type. This
        /// one takes the full filter, while the outstanding and overdue versions below take only
        /// vessel ids.
        /// </summary>
        public async Task<List<InspectionFindingSummary>> GetInspectionFindingsByVesselIds(InspectionLandingPageForVesselRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionFindingSummary>,InspectionLandingPageForVesselRequest>("api/v1/OfficeInspectionAPI/GetInspectionFindingsByVesselIds", request, token); 
        }

        /// <summary>
        /// Posts the bare id list; the selection of outstanding findings is made by the route, not
        /// by any flag in the body.
        /// </summary>
        public async Task<List<InspectionFindingSummary>> GetOutstandingFindingsByVesselIds(List<string> vesselIds, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionFindingSummary>, List<string>>("api/v1/OfficeInspectionAPI/GetOutstandingFindingsByVesselIds", vesselIds, token);
        }

        /// <summary>
        /// Posts the bare id list to the overdue-findings route, returning the same summary type as
        /// the two calls above.
        /// </summary>
        public async Task<List<InspectionFindingSummary>> GetOverdueFindingsByVesselIds(List<string> vesselIds, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionFindingSummary>, List<string>>("api/v1/OfficeInspectionAPI/GetOverdueFindingsByVesselIds", vesselIds, token);
        }

        /// <summary>
        /// Returns action-level rows for the vessels in the filter, one level below the finding
        /// summaries.
        /// </summary>
        public async Task<List<FindingActionSummary>> GetFindingActionsByVesselIds(InspectionLandingPageForVesselRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FindingActionSummary>, InspectionLandingPageForVesselRequest>("api/v1/OfficeInspectionAPI/GetFindingActionsByVesselIds", request, token);
        }

        /// <summary>
        /// Uses its own request type rather than CorePagedRequest, but still returns a single page
        /// in PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<OfficeInspectionMenuItem>>> GetInspectionsOverviewForVesselsPaged(OfficeInspOverviewForVesselsRequest request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<OfficeInspectionMenuItem>>, OfficeInspOverviewForVesselsRequest>("api/v1/OfficeInspectionAPI/GetInspectionsOverviewForVesselsPaged", request, token);
        }

        /// <summary>
        /// The caller's list of RiskRatingType values is wrapped in a RiskRatingDetailRequest and
        /// posted to the v2 route. This is one of the two methods here that call api/v2. The list
        /// is assigned by reference, not copied.
        /// </summary>
        public async Task<List<OfficInspectionRiskRatingDetail>> GetRiskRatingDetail(List<EvraTo.DataServices.Shared.Enumerations.Vessel.RiskRatingType> riskRatingType, CancellationToken token)
        {
            RiskRatingDetailRequest request = new RiskRatingDetailRequest()
            {
                RiskRatingType = riskRatingType
            };
            return await PostAsJSon<List<OfficInspectionRiskRatingDetail>, RiskRatingDetailRequest>("api/v2/OfficeInspectionAPI/GetRiskRatingDetail", request, token);
        }

        /// <summary>
        /// Shares its return type with GetInspectionFindingOtherDetail below; the two differ only
        /// in route, and both place the inspection id in the path.
        /// </summary>
        public async Task<List<InspectionFindingLite>> GetInspectionFindingsByInspectionId(string inspectionId, CancellationToken token)
        {
            return await Get<List<InspectionFindingLite>>(token, string.Format("api/v1/OfficeInspectionAPI/GetInspectionFindingsByInspectionId/{0}",inspectionId));
        }

        /// <summary>
        /// Sends the whole Inspection as the body and returns the server's UpdateResponse wrapping
        /// an Inspection.
        /// </summary>
        public async Task<UpdateResponse<Inspection>> SaveOfficeInspection(Inspection item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<Inspection>, Inspection>("api/v1/OfficeInspectionAPI/SaveOfficeInspection", item, token);
        }

        /// <summary>
        /// A delete also goes through PostAsJSon and sends the full Inspection object rather than
        /// just its id, so the caller must supply a populated item.
        /// </summary>
        public async Task<UpdateResponse<Inspection>> DeleteInspection(Inspection item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<Inspection>, Inspection>("api/v1/OfficeInspectionAPI/DeleteInspection", item, token);
        }

        /// <summary>
        /// Fetches a single Inspection; the id is placed in the path as given.
        /// </summary>
        public async Task<Inspection> GetInspectionByInspectionId(string inspectionId, CancellationToken token)
        {
            return await Get<Inspection>(token, string.Format("api/v1/OfficeInspectionAPI/GetInspectionByInspectionId/{0}", inspectionId));
        }

        /// <summary>
        /// One of the few reads that posts a body instead of using Get, because the criteria arrive
        /// as an OfficeInspectionDefectRequest object.
        /// </summary>
        public async Task<List<OfficeInspectionFindingsDefectDetail>> GetInspectionFindingsAndDefectDetails(OfficeInspectionDefectRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OfficeInspectionFindingsDefectDetail>, OfficeInspectionDefectRequest>("api/v1/OfficeInspectionAPI/GetInspectionFindingsAndDefectDetails", request, token);
        }

        /// <summary>
        /// Same return type and id-in-path shape as GetInspectionFindingsByInspectionId, sent to a
        /// different route.
        /// </summary>
        public async Task<List<InspectionFindingLite>> GetInspectionFindingOtherDetail(string inspectionId, CancellationToken token)
        {
            return await Get<List<InspectionFindingLite>>(token, string.Format("api/v1/OfficeInspectionAPI/GetInspectionFindingOtherDetail/{0}", inspectionId));
        }

        /// <summary>
        /// The argument is a nullable bool. True and false become True and False in the path, while
        /// null formats as an empty string, so the request goes to a route ending in
        /// GetOMVInspectionActionType/ with no value.
        /// </summary>
        public async Task<List<Lookup>> GetOMVInspectionActionType(bool? isApplicableForInspectionType, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, string.Format("api/v1/OfficeInspectionAPI/GetOMVInspectionActionType/{0}", isApplicableForInspectionType));
        }

        /// <summary>
        /// Returns a single screening record for the inspection;
        /// GetInspectionOmvScreeningsByInspectionId below returns the full list.
        /// </summary>
        public async Task<InspectionOmvScreeningLite> GetScreeningDetailForOmvInspection(string inspectionId, CancellationToken token)
        {
            return await Get<InspectionOmvScreeningLite>(token, string.Format("api/v1/OfficeInspectionAPI/GetScreeningDetailForOmvInspection/{0}", inspectionId));
        }

        /// <summary>
        /// Audit logs are read by inspection id here and written one entry at a time by
        /// SaveInspectionAuditLog below.
        /// </summary>
        public async Task<List<InspectionAuditLogLight>> GetInspectionAuditLogsByInspectionId(string inspectionId, CancellationToken token)
        {
            return await Get<List<InspectionAuditLogLight>>(token, string.Format("api/v1/OfficeInspectionAPI/GetInspectionAuditLogsByInspectionId/{0}", inspectionId));
        }

        /// <summary>
        /// Posts one InspectionAuditLogLight and returns it wrapped in UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<InspectionAuditLogLight>> SaveInspectionAuditLog(InspectionAuditLogLight item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<InspectionAuditLogLight>, InspectionAuditLogLight>("api/v1/OfficeInspectionAPI/SaveInspectionAuditLog", item, token);

        }

        /// <summary>
        /// List form of the screening lookup, using the same inspection-id path pattern.
        /// </summary>
        public async Task<List<InspectionOmvScreeningLite>> GetInspectionOmvScreeningsByInspectionId(string inspectionId, CancellationToken token)
        {
            return await Get<List<InspectionOmvScreeningLite>>(token, string.Format("api/v1/OfficeInspectionAPI/GetInspectionOmvScreeningsByInspectionId/{0}", inspectionId));
        }

        /// <summary>
        /// Like DeleteInspection, this sends the whole finding object through PostAsJSon rather
        /// than an id.
        /// </summary>
        public async Task<UpdateResponse<InspectionFindingLite>> DeleteInspectionFinding(InspectionFindingLite item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<InspectionFindingLite>, InspectionFindingLite>("api/v1/OfficeInspectionAPI/DeleteInspectionFinding", item, token);
        }

        /// <summary>
        /// Deletes one finding action by posting the full object; the reply is typed as
        /// UpdateResponse of FindingActionLite.
        /// </summary>
        public async Task<UpdateResponse<FindingActionLite>> DeleteFindingAction(FindingActionLite item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FindingActionLite>,FindingActionLite>("api/v1/OfficeInspectionAPI/DeleteFindingAction", item, token);
        }

        /// <summary>
        /// Lists every action under one finding. GetFindingActionById below fetches a single action
        /// by its own id.
        /// </summary>
        public async Task<List<FindingActionLite>> GetFindingActionsByFindingId(string findingId, CancellationToken token)
        {
            return await Get<List<FindingActionLite>>(token, string.Format("api/v1/OfficeInspectionAPI/GetFindingActionsByFindingId/{0}", findingId));
        }

        /// <summary>
        /// Fetches one FindingActionLite, with the action id placed in the path.
        /// </summary>
        public async Task<FindingActionLite> GetFindingActionById(string actionId, CancellationToken token)
        {
            return await Get<FindingActionLite>(token, string.Format("api/v1/OfficeInspectionAPI/GetFindingActionById/{0}", actionId));
        }

        /// <summary>
        /// Saves a finding action, using the same request and response shape as the delete above
        /// but a different route.
        /// </summary>
        public async Task<UpdateResponse<FindingActionLite>> SaveOfficeFindingAction(FindingActionLite item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FindingActionLite>, FindingActionLite>("api/v1/OfficeInspectionAPI/SaveOfficeFindingAction", item, token);
        }

        /// <summary>
        /// Saves a finding, using the same body and response types as DeleteInspectionFinding.
        /// </summary>
        public async Task<UpdateResponse<InspectionFindingLite>> SaveOfficeInspectionFinding(InspectionFindingLite item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<InspectionFindingLite>, InspectionFindingLite>("api/v1/OfficeInspectionAPI/SaveOfficeInspectionFinding", item, token);
        }

        /// <summary>
        /// Parameterless lookup; the route is a fixed string with nothing formatted into it.
        /// </summary>
        public async Task<List<InspectionOmvScreeningTypeLite>> GetInspectionOmvScreeningTypes(CancellationToken token)
        {
            return await Get<List<InspectionOmvScreeningTypeLite>>(token, "api/v1/OfficeInspectionAPI/GetInspectionOmvScreeningTypes");
        }

        /// <summary>
        /// The crew-period criteria travel as a JSON body of type SeniorCrewInPeriodRequest.
        /// </summary>
        public async Task<List<OfficeInspectionOnboardSeniorOfficer>> GetVesselSeniorCrewInPeriod(SeniorCrewInPeriodRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OfficeInspectionOnboardSeniorOfficer>, SeniorCrewInPeriodRequest>("api/v1/OfficeInspectionAPI/GetVesselSeniorCrewInPeriod", request, token);
        }

        /// <summary>
        /// Results are deserialized as CloudDocumentSearchResponse items from the imported document
        /// contracts.
        /// </summary>
        public async Task<List<CloudDocumentSearchResponse>> GetSupportingDocumentsByInspectionId(string inspectionId, CancellationToken token)
        {
            return await Get<List<CloudDocumentSearchResponse>>(token, string.Format("api/v1/OfficeInspectionAPI/GetSupportingDocumentsByInspectionId/{0}", inspectionId));
        }

        /// <summary>
        /// Puts two path segments in order, inspection id first and vessel id second, so swapping
        /// the arguments changes the route. The reply is deserialized as a plain string.
        /// </summary>
        public async Task<string> GetFindingVesselReference(string inspectionId, string vesselId,CancellationToken token)
        {
            return await Get<string>(token, string.Format("api/v1/OfficeInspectionAPI/GetFindingVesselReference/{0}/{1}", inspectionId, vesselId));
        }

        /// <summary>
        /// Areas and categories below are both fetched per vessel, with the vessel id as the path
        /// segment.
        /// </summary>
        public async Task<List<RiskAssessmentAreaLite>> GetRiskAssessmentAreas(string vesselId, CancellationToken token)
        {
            return await Get<List<RiskAssessmentAreaLite>>(token, string.Format("api/v1/OfficeInspectionAPI/GetRiskAssessmentAreas/{0}", vesselId));
        }

        /// <summary>
        /// Same path pattern as GetRiskAssessmentAreas, returning category records instead.
        /// </summary>
        public async Task<List<RiskAssessmentCategoryLite>> GetRiskAssessmentCategories(string vesselId, CancellationToken token)
        {
            return await Get<List<RiskAssessmentCategoryLite>>(token, string.Format("api/v1/OfficeInspectionAPI/GetRiskAssessmentCategories/{0}", vesselId));
        }

        /// <summary>
        /// The inspection type name is written into the path as given, and a single
        /// InspectionTypeLookup is returned.
        /// </summary>
        public async Task<InspectionTypeLookup> GetInspectionTypeByName(string name, CancellationToken token)
        {
            return await Get<InspectionTypeLookup>(token, string.Format("api/v1/OfficeInspectionAPI/GetInspectionTypeByName/{0}", name));
        }

        /// <summary>
        /// Saves one OMV screening record and returns the server's UpdateResponse for it.
        /// </summary>
        public async Task<UpdateResponse<InspectionOmvScreeningLite>> SaveOfficeInspectionOmvScreening(InspectionOmvScreeningLite item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<InspectionOmvScreeningLite>, InspectionOmvScreeningLite>("api/v1/OfficeInspectionAPI/SaveOfficeInspectionOmvScreening", item, token);
        }

        /// <summary>
        /// Returns plain Lookup items for the vessel's onboard departments.
        /// </summary>
        public async Task<List<Lookup>> GetOnboardDepartmentDetail(string vesselId, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, string.Format("api/v1/OfficeInspectionAPI/GetOnboardDepartmentDetail/{0}", vesselId));
        }

        /// <summary>
        /// Wraps the PosActivityTypeLookupCode value in a PosActivityTypeRequest and posts it to
        /// the v2 route, the same wrapping pattern GetRiskRatingDetail uses.
        /// </summary>
        public async Task<List<OfficeInspectionPosActivityType>> GetPosActivityType(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PosActivityTypeLookupCode posActivityType, CancellationToken token)
        {
            PosActivityTypeRequest request = new PosActivityTypeRequest()
            {
                PosActivityType = posActivityType,
            };
            return await PostAsJSon<List<OfficeInspectionPosActivityType>, PosActivityTypeRequest>("api/v2/OfficeInspectionAPI/GetPosActivityType", request, token);
        }

        /// <summary>
        /// isManualCreation is written into the path as True or False, selecting which set of
        /// inspection types is returned.
        /// </summary>
        public async Task<List<InspectionTypeLookup>> GetInspectionTypes(bool isManualCreation, CancellationToken token)
        {
            return await Get<List<InspectionTypeLookup>>(token, string.Format("api/v1/OfficeInspectionAPI/GetInspectionTypes/{0}", isManualCreation));
        }

        /// <summary>
        /// This and the next six parameterless lookups all return IncidentStatusAnalysis lists and
        /// differ only in route; GetPscSubCodes is the one that narrows by a code.
        /// </summary>
        public async Task<List<IncidentStatusAnalysis>> GetSubstandardActs(CancellationToken token)
        {
            return await Get<List<IncidentStatusAnalysis>>(token, "api/v1/OfficeInspectionAPI/GetSubstandardActs");
        }

        public async Task<List<IncidentStatusAnalysis>> GetSubstandardConditions(CancellationToken token)
        {
            return await Get<List<IncidentStatusAnalysis>>(token, "api/v1/OfficeInspectionAPI/GetSubstandardConditions");
        }

        public async Task<List<IncidentStatusAnalysis>> GetHumanFactors(CancellationToken token)
        {
            return await Get<List<IncidentStatusAnalysis>>(token, "api/v1/OfficeInspectionAPI/GetHumanFactors");
        }

        public async Task<List<IncidentStatusAnalysis>> GetJobFactors(CancellationToken token)
        {
            return await Get<List<IncidentStatusAnalysis>>(token, "api/v1/OfficeInspectionAPI/GetJobFactors");
        }

        public async Task<List<IncidentStatusAnalysis>> GetControlManagementFailures(CancellationToken token)
        {
            return await Get<List<IncidentStatusAnalysis>>(token, "api/v1/OfficeInspectionAPI/GetControlManagementFailures");
        }

        public async Task<List<IncidentStatusAnalysis>> GetActionCodes(CancellationToken token)
        {
            return await Get<List<IncidentStatusAnalysis>>(token, "api/v1/OfficeInspectionAPI/GetActionCodes");
        }

        public async Task<List<IncidentStatusAnalysis>> GetPscGroupCodes(CancellationToken token)
        {
            return await Get<List<IncidentStatusAnalysis>>(token, "api/v1/OfficeInspectionAPI/GetPscGroupCodes");
        }

        /// <summary>
        /// The subCode argument becomes the path segment. A null value formats as an empty string,
        /// giving a route that ends in a slash.
        /// </summary>
        public async Task<List<IncidentStatusAnalysis>> GetPscSubCodes(string subCode,CancellationToken token)
        {
            return await Get<List<IncidentStatusAnalysis>>(token, string.Format("api/v1/OfficeInspectionAPI/GetPscSubCodes/{0}", subCode));
        }

        /// <summary>
        /// The return type is fully qualified to tie it to the VesselDetails in
        /// EvraTo.DataServices.Shared.Contracts.Vessel, and the vessel id is placed in the path.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.Vessel.VesselDetails> GetVesselLightById(string vesselId, CancellationToken token)
        {
            return await Get<EvraTo.DataServices.Shared.Contracts.Vessel.VesselDetails>(token, string.Format("api/v1/OfficeInspectionAPI/GetVesselLightById/{0}", vesselId));
        }
    }
}
