/*
 * Forwards vessel-related queries to a remote web API, with one method per endpoint. Each method
 * builds its address by appending a fixed endpoint name to the inherited PostURL prefix. Methods
 * that take a request object send it through base.PostAsJSon and receive the reply deserialized
 * into the declared result type. Methods that take only ids or flags go through base.Get with a
 * query template holding a {0} placeholder, passing the value alongside it. No state is kept here
 * beyond PostURL and no method calls another, so calls may come in any order, and each result is
 * returned exactly as the base helper yields it, with no checking, caching or reshaping.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiServices.WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// Posts the request to the GetComponentHierarchy route and hands back the list unchanged;
        /// whatever the base helper yields for an empty or failed reply reaches the caller as is,
        /// since nothing here inspects it.
        /// </summary>
        public async Task<List<ComponentHierarchyResponse>> GetComponentHierarchy(GetComponentHierarchyRequest request, CancellationToken token)
        {
            // The generic arguments name the response type first and the request type second, so
            // swapping them would change what the reply is deserialized into. The trailing false
            // is passed on each PostAsJSon call below.
            var taskResult = await base.PostAsJSon<List<ComponentHierarchyResponse>, GetComponentHierarchyRequest>(PostURL + "GetComponentHierarchy", request, token,false);
            return taskResult;
        }
        /// <summary>
        /// The route text is a literal string, not derived from the method name, so renaming the
        /// method leaves the endpoint unchanged, while editing the string moves the call to a
        /// different server route.
        /// </summary>
        public async Task<List<ComponentRunningHoursReadingResponse>> GetComponentRunningHrsReading(ComponentRunningHoursReadingRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentRunningHoursReadingResponse>, ComponentRunningHoursReadingRequest>(PostURL + "GetComponentRunningHrsReading", request, token,false);
            return taskResult;
        }
        public async Task<List<JobsToTrigger>> GetConditionalTriggeredJobs(GetConditionalTriggeredJobsRequest request, CancellationToken token)
        {
            // Returns the JobsToTrigger items exactly as received; nothing here filters them or
            // acts on them.
            var taskResult = await base.PostAsJSon<List<JobsToTrigger>, GetConditionalTriggeredJobsRequest>(PostURL + "GetConditionalTriggeredJobs", request, token, false);            
            return taskResult;
        }

        /// <summary>
        /// Only the token is taken, so the route is sent with no query string. GetHumanFactors and
        /// GetJobFactors return the same IncidentStatusAnalysis list type and differ from this
        /// method only in their endpoint.
        /// </summary>
        public async Task<List<IncidentStatusAnalysis>> GetControlManagementFailures(CancellationToken token)
        {           
            // base.Get takes the token first and the URL second, the reverse of PostAsJSon, where
            // the token follows the request.
            var response = await base.Get<List<IncidentStatusAnalysis>>(token, PostURL + "GetControlManagementFailures");
            return response;
        }
        public async Task<List<Lookup>> GetCrewRanks(string departmentId, CancellationToken token)
        {
            // The key departmentId in the template has to match the server's parameter name. The
            // value is handed over separately for the {0} placeholder, and how a null or empty
            // departmentId ends up in the query is left to base.Get.
            var response = await base.Get<List<Lookup>>(token, PostURL + "GetCrewRanks?departmentId={0}", departmentId);
            return response;
        }

        public async Task<VesselNonTradingPeriodDetail> GetCurrentNonTradingPeriodDetail(string vesselId, CancellationToken token)
        {
            // Returns a single object rather than a list, and nothing here handles the case of a
            // vessel with no current period; that outcome is whatever base.Get produces.
            var response = await base.Get<VesselNonTradingPeriodDetail>(token, PostURL + "GetCurrentNonTradingPeriodDetail?vesselId={0}", vesselId);
            return response;
        }

        public async Task<List<Lookup>> GetDangerousGoodsType(CancellationToken token)
        {
            var response = await base.Get<List<Lookup>>(token, PostURL + "GetDangerousGoodsType");
            return response;
        }

        public async Task<int> GetDefaultCertificateCount(string vesselId, CancellationToken token)
        {
            // The count comes back as a plain int, so it cannot use null to signal that no value
            // exists; any such case is settled inside base.Get.
            var response = await base.Get<int>(token, PostURL + "GetDefaultCertificateCount?vesselId={0}", vesselId);
            return response;
        }

        /// <summary>
        /// Not marked async: the task from the base call is passed straight through and no state
        /// machine is built for this method.
        /// </summary>
        public Task<List<RiskAssessmentDetail>> GetDefaultRiskAssesmentDetail(GetDefaultRiskAssesmentDetailRequest request, CancellationToken token)
        {
            // Because nothing is awaited, an exception thrown synchronously by PostAsJSon before
            // it returns its task reaches the caller at the call itself, not when the task is
            // awaited.
            var response = base.PostAsJSon<List<RiskAssessmentDetail>, GetDefaultRiskAssesmentDetailRequest>(PostURL + "GetDefaultRiskAssesmentDetail", request, token, false);
            return response;
        }
        /// <summary>
        /// This method and the next three share ComponentCategoryTreeRequest and
        /// ComponentCategoryTreeResponse and differ only in the route name, which pairs Master or
        /// Vessel with SysAreaComponentTree or SysAreaTree. The Hazzoc, HDM, Inspection and
        /// Inventory groups below follow the same shape, though HDM has only the two component-tree
        /// variants.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetDefectMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetDefectMasterSysAreaComponentTree", request, token, false);
            return taskResult;
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetDefectMasterSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetDefectMasterSysAreaTree", request, token, false);
            return taskResult;
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetDefectVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetDefectVesselSysAreaComponentTree", request, token, false);
            return taskResult;
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetDefectVesselSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetDefectVesselSysAreaTree", request, token, false);
            return taskResult;
        }

        /// <summary>
        /// positionListId is sent under the query key of the same name; GetETAHistoryByPosId below
        /// uses that key for a different endpoint.
        /// </summary>
        public async Task<List<VoyageActivityDelay>> GetDelaysByPosId(string positionListId, CancellationToken token)
        {
            var response = await base.Get<List<VoyageActivityDelay>>(token, PostURL + "GetDelaysByPosId?positionListId={0}", positionListId);
            return response;
        }
        public async Task<List<VesselDirection>> GetDirectionLookup(CancellationToken token)
        {
            // A lookup with no parameters, so the same URL is requested on every call.
            var response = await base.Get<List<VesselDirection>>(token, PostURL + "GetDirectionLookup");
            return response;
        }

        /// <summary>
        /// Unlike the other vessel lookups, which use vesselId, this template uses the query key
        /// vesId, and the key has to stay as the server expects it.
        /// </summary>
        public async Task<double?> GetDraftValueForValidation(string vesId, CancellationToken token)
        {
            // The result type is double?, so the deserialized value may carry no number at all;
            // callers that validate a draft against it need to allow for that case.
            var response = await base.Get<double?>(token, PostURL + "GetDraftValueForValidation?vesId={0}", vesId);
            return response;
        }

        public async Task<List<Lookup>> GetRenteviaRegion(CancellationToken token)
        {
            // Returns the region lookup only; the coordinates come from a separate call.
            var response = await base.Get<List<Lookup>>(token, PostURL + "GetRenteviaRegion");
            return response;
        }
        /// <summary>
        /// This returns RENTEVIA region coordinates separately from the RENTEVIA region lookup above. The two
        /// lists are fetched independently and are not joined here.
        /// </summary>
        public async Task<List<RENTEVIARegionCoordinatesDetail>> GetRenteviaRegionCoordinates(CancellationToken token)
        {
            var response = await base.Get<List<RENTEVIARegionCoordinatesDetail>>(token, PostURL + "GetRenteviaRegionCoordinates");
            return response;
        }

        /// <summary>
        /// The reply type, PMSRequest, differs from the posted PendingWorkOrderRequest, so both
        /// generic arguments must follow the server contract independently.
        /// </summary>
        public async Task<PMSRequest> GetEditWorkOrderRequest(PendingWorkOrderRequest request, CancellationToken token)
        {
            var response = await base.PostAsJSon<PMSRequest, PendingWorkOrderRequest>(PostURL + "GetEditWorkOrderRequest", request, token, false);
            return response;
        }

        public async Task<List<Lookup>> GetElbMeasurementUnitList(CancellationToken token)
        {
            var response = await base.Get<List<Lookup>>(token, PostURL + "GetElbMeasurementUnitList");
            return response;
        }

        public async Task<EnginesAndGeneratorCount> GetEnginesAndGeneratorCount(string vesselId, CancellationToken token)
        {
            // Returns one EnginesAndGeneratorCount object for the vessel, not a list.
            var response = await base.Get<EnginesAndGeneratorCount>(token, PostURL + "GetEnginesAndGeneratorCount?vesselId={0}", vesselId);
            return response;
        }

        /// <summary>
        /// Takes its own request type and returns PortEventDetails, whereas GetFaopDetail below
        /// posts a GetFaopDetailRequest and returns a SeaPassageDetail.
        /// </summary>
        public async Task<PortEventDetails> GetEOSPDetailsForFAOP(GetEOSPDetailsForFAOPRequest request, CancellationToken token)
        {
            var response = await base.PostAsJSon<PortEventDetails, GetEOSPDetailsForFAOPRequest>(PostURL + "GetEOSPDetailsForFAOP", request, token, false);
            return response;
        }
        public async Task<List<Etahistory>> GetETAHistoryByPosId(string positionListId, CancellationToken token)
        {
            // Same positionListId query key as GetDelaysByPosId, but the reply deserializes into
            // Etahistory items.
            var response = await base.Get<List<Etahistory>>(token, PostURL + "GetETAHistoryByPosId?positionListId={0}", positionListId);
            return response;
        }

        public async Task<SeaPassageDetail> GetFaopDetail(GetFaopDetailRequest request, CancellationToken token)
        {
            var response = await base.PostAsJSon<SeaPassageDetail, GetFaopDetailRequest>(PostURL + "GetFaopDetail", request, token, false);
            return response;
        }
        public async Task<List<PortEventAttributeDetail>> GetFeshWaterRobForPortEvent(PortEventRobSummaryRequest request, CancellationToken token)
        {
            // The generic argument names the VoyageReporting PortEventAttributeDetail in full. It
            // has to be the same type as the declared return, since the awaited List is returned
            // directly and List is not covariant.
            var response = await base.PostAsJSon<List<Contracts.Custom.VoyageReporting.PortEventAttributeDetail>, PortEventRobSummaryRequest>
                (PostURL + "GetFeshWaterRobForPortEvent", request, token,false);
            return response;
        }

        /// <summary>
        /// Takes no vessel or user argument; the route alone decides which vessels come back.
        /// </summary>
        public async Task<List<VesselPreview>> GetFleet(CancellationToken token)
        {
            var response = await base.Get<List<VesselPreview>>(token, PostURL + "GetFleet");
            return response;
        }

        public async Task<List<Lookup>> GetFluidAnalysisCompanies(CancellationToken token)
        {
            var response = await base.Get<List<Lookup>>(token, PostURL + "GetFluidAnalysisCompanies");
            return response;
        }
        /// <summary>
        /// Like GetDefaultRiskAssesmentDetail, this method returns the base task without awaiting
        /// it, so a synchronous exception from base.Get surfaces at the call rather than on await.
        /// </summary>
        public Task<FluidAnalysisDetails> GetFluidAnalysisDetails(string scheduleTaskId, CancellationToken token)
        {
            // scheduleTaskId is passed for the {0} placeholder under the query key of the same
            // name.
            var response = base.Get<FluidAnalysisDetails>(token, PostURL + "GetFluidAnalysisDetails?scheduleTaskId={0}", scheduleTaskId);
            return response;
        }

        /// <summary>
        /// Fuel categories use the RENTEVIA oil category type, while fuel oil grade specs below use the
        /// general Lookup type.
        /// </summary>
        public async Task<List<RENTEVIAOilCategory>> GetFuelCategory(CancellationToken token)
        {
            var response = await base.Get<List<RENTEVIAOilCategory>>(token, PostURL + "GetFuelCategory");
            return response;
        }

        public async Task<List<Lookup>> GetFuelOilGradeTypeSpecs(CancellationToken token)
        {
            // The result arrives as a plain Lookup list, not as a RENTEVIA-specific type.
            var response = await base.Get<List<Lookup>>(token, PostURL + "GetFuelOilGradeTypeSpecs");
            return response;
        }

        /// <summary>
        /// Shares both PortEventRobSummaryRequest and the result type with
        /// GetFeshWaterRobForPortEvent; only the route string differs.
        /// </summary>
        public async Task<List<PortEventAttributeDetail>> GetFuelSummaryForPortEvent(PortEventRobSummaryRequest request, CancellationToken token)
        {
            // Qualified the same way as the fresh water call, so both deserialize into the
            // VoyageReporting attribute type.
            var response = await base.PostAsJSon<List<Contracts.Custom.VoyageReporting.PortEventAttributeDetail>, PortEventRobSummaryRequest>
                (PostURL + "GetFuelSummaryForPortEvent", request, token, false);
            return response;
        }

        public async Task<List<GarbageDescriptionDetail>> GetGarbageDescriptionDetail(CancellationToken token)
        {
            // A lookup with no parameters, returned as GarbageDescriptionDetail items.
            var response = await base.Get<List<GarbageDescriptionDetail>>(token, PostURL + "GetGarbageDescriptionDetail");
            return response;
        }
        /// <summary>
        /// First of four Hazzoc tree calls built the same way as the Defect group above: same
        /// request and response types, with only the route name changing.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetHazzocMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetHazzocMasterSysAreaComponentTree", request, token, false);
            return taskResult;
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetHazzocMasterSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetHazzocMasterSysAreaTree", request, token, false);
            return taskResult;
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetHazzocVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetHazzocVesselSysAreaComponentTree", request, token, false);
            return taskResult;
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetHazzocVesselSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetHazzocVesselSysAreaTree", request, token, false);
            return taskResult;
        }

        /// <summary>
        /// The HDM group has only the Master and Vessel component-tree routes; there is no plain
        /// SysAreaTree variant for it here.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetHDMMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetHDMMasterSysAreaComponentTree", request, token, false);
            return taskResult;
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetHDMVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetHDMVesselSysAreaComponentTree", request, token, false);
            return taskResult;
        }

        public async Task<List<HseRiskType>> GetHSETypes(CancellationToken token)
        {
            // Returns HseRiskType items rather than a generic Lookup list.
            var response = await base.Get<List<HseRiskType>>(token, PostURL + "GetHSETypes");
            return response;
        }

        public async Task<List<IncidentStatusAnalysis>> GetHumanFactors(CancellationToken token)
        {
            // Same result type as GetControlManagementFailures; only the route differs.
            var response = await base.Get<List<IncidentStatusAnalysis>>(token, PostURL + "GetHumanFactors");
            return response;
        }

        /// <summary>
        /// Returns the incomplete certificate previews for one vessel, passed under the vesselId
        /// key.
        /// </summary>
        public async Task<List<CertificatePreview>> GetIncompleteCertificates(string vesselId, CancellationToken token)
        {
            var response = await base.Get<List<CertificatePreview>>(token, PostURL + "GetIncompleteCertificates?vesselId={0}", vesselId);
            return response;
        }

        /// <summary>
        /// Fetches the count in a separate request, so nothing here ties it to the length of the
        /// list from GetIncompleteCertificates.
        /// </summary>
        public async Task<int> GetIncompleteCertificatesCount(string vesselId, CancellationToken token)
        {
            var response = await base.Get<int>(token, PostURL + "GetIncompleteCertificatesCount?vesselId={0}", vesselId);
            return response;
        }

        public async Task<List<InspectionAuditEventTypeLight>> GetInspectionAuditEventTypes(CancellationToken token)
        {
            // Returns the light variant of the inspection audit event type, not a full detail
            // object.
            var response = await base.Get<List<InspectionAuditEventTypeLight>>(token, PostURL + "GetInspectionAuditEventTypes");
            return response;
        }

        public async Task<InspectionFindingsSummary> GetInspectionFindingsOverview(CancellationToken token)
        {
            // A single summary object with no vessel or filter argument.
            var response = await base.Get<InspectionFindingsSummary>(token, PostURL + "GetInspectionFindingsOverview");
            return response;
        }

        public async Task<List<InspectionFindingTypeDetail>> GetInspectionFindingTypeDetail(CancellationToken token)
        {
            var response = await base.Get<List<InspectionFindingTypeDetail>>(token, PostURL + "GetInspectionFindingTypeDetail");
            return response;
        }

        /// <summary>
        /// Returns InspectionFindingTypeLite items, a separate call and type from
        /// GetInspectionFindingTypeDetail above.
        /// </summary>
        public async Task<List<InspectionFindingTypeLite>> GetInspectionFindingTypes(CancellationToken token)
        {
            var response = await base.Get<List<InspectionFindingTypeLite>>(token, PostURL + "GetInspectionFindingTypes");
            return response;
        }
        /// <summary>
        /// First of the Inspection tree calls, with the same request and response types as the
        /// Defect and Hazzoc groups.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetInspectionMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetInspectionMasterSysAreaComponentTree", request, token, false);
            return taskResult;
        }

        /// <summary>
        /// The fully qualified System.Threading.CancellationToken is the same type the other
        /// methods name through the using directive.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetInspectionMasterSysAreaTree(ComponentCategoryTreeRequest request, System.Threading.CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetInspectionMasterSysAreaTree", request, token, false);
            return taskResult;
        }

        public async Task<List<InspectionOmvScreeningTypeLite>> GetInspectionOmvScreeningTypes(CancellationToken token)
        {
            var response = await base.Get<List<InspectionOmvScreeningTypeLite>>(token, PostURL + "GetInspectionOmvScreeningTypes");
            return response;
        }

        public async Task<List<InspectionsSummary>> GetInspectionSummaryForUser(CancellationToken token)
        {
            // No user id is sent and the route has no query string, so which user the summary
            // covers is not chosen here.
            var response = await base.Get<List<InspectionsSummary>>(token, PostURL + "GetInspectionSummaryForUser");
            return response;
        }

        public async Task<List<InspectionTypeDetail>> GetInspectionTypeFilter(CancellationToken token)
        {
            // Returns InspectionTypeDetail items that are used as a type filter; nothing here
            // narrows the list.
            var response = await base.Get<List<InspectionTypeDetail>>(token, PostURL + "GetInspectionTypeFilter");
            return response;
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetInspectionVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetInspectionVesselSysAreaComponentTree", request, token, false);
            return taskResult;
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetInspectionVesselSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetInspectionVesselSysAreaTree", request, token, false);
            return taskResult;
        }

        public async Task<List<InsuranceType>> GetInsuranceTypeLookup(CancellationToken token)
        {
            // A parameterless lookup returned as InsuranceType items.
            var response = await base.Get<List<InsuranceType>>(token, PostURL + "GetInsuranceTypeLookup");
            return response;
        }
        /// <summary>
        /// First of four Inventory tree calls, following the same Master or Vessel and
        /// ComponentTree or Tree pattern as the groups above.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetInventoryMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetInventoryMasterSysAreaComponentTree", request, token, false);
            return taskResult;
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetInventoryMasterSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetInventoryMasterSysAreaTree", request, token, false);
            return taskResult;
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetInventoryVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetInventoryVesselSysAreaComponentTree", request, token, false);
            return taskResult;
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetInventoryVesselSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            var taskResult = await base.PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(PostURL + "GetInventoryVesselSysAreaTree", request, token, false);
            return taskResult;
        }

        public async Task<List<Lookup>> GetJobDescriptionGuideline(CancellationToken token)
        {
            // A guideline lookup with no parameters, returned as a plain Lookup list.
            var response = await base.Get<List<Lookup>>(token, PostURL + "GetJobDescriptionGuideline");
            return response;
        }

        public async Task<List<IncidentStatusAnalysis>> GetJobFactors(CancellationToken token)
        {
            // Same IncidentStatusAnalysis list type as GetHumanFactors and
            // GetControlManagementFailures; only the route differs.
            var response = await base.Get<List<IncidentStatusAnalysis>>(token, PostURL + "GetJobFactors");
            return response;
        }

        /// <summary>
        /// The calendarBased flag goes out as the query value under the key calendarBased. How the
        /// bool is turned into text for the placeholder is left to base.Get.
        /// </summary>
        public async Task<List<Lookup>> GetJobIntervalTypes(bool calendarBased, CancellationToken token)
        {
            var response = await base.Get<List<Lookup>>(token, PostURL + "GetJobIntervalTypes?calendarBased={0}", calendarBased);
            return response;
        }
    }
}
