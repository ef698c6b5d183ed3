/*
 * Wraps a set of vessel, planned-maintenance, noon-report and port-call server queries as async
 * methods that build an endpoint address and hand the network round trip to the inherited Get or
 * PostAsJSon helpers of WebApiService. Calls that take a structured request object pass it whole
 * to PostAsJSon, while calls keyed by a single id, flag or nothing at all use Get with a format
 * string whose {0} placeholder is paired with that value. Every address is a method-specific
 * segment appended to the shared static PostURL or PostURLV2 base. No state is held here beyond
 * those shared bases, so the methods are independent and callable in any order, and each one
 * forwards the caller's CancellationToken unchanged.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Contracts.Custom.Performance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PcInventory;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// Accepts a bare nullable MaintenanceType rather than a request object and builds the
        /// request itself, so callers never construct JobTypeRequest directly.
        /// </summary>
        public async Task<List<Lookup>> GetJobType(MaintenanceType? maintenanceType, CancellationToken token)
        {
            // The nullable value is copied into MaintenanceTypes as is; a null argument yields a
            // request whose MaintenanceTypes is null, with no default substituted here.
            var request = new JobTypeRequest() { MaintenanceTypes = maintenanceType };
            // Targets the PostURLV2 base, unlike most methods in this class; pointing it at
            // PostURL would request a different address even though the segment text is identical.
            return await PostAsJSon<List<Lookup>, JobTypeRequest>(VesselServiceCoreAPI.PostURLV2 + "GetJobType", request, token);
        }

        /// <summary>
        /// The caller's request object is posted unchanged; no fields are filled in or checked
        /// before sending.
        /// </summary>
        public async Task<WorkOrderJsaJobDetail> GetJsaDetailForWorkOrder(GetJsaDetailForWorkOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<WorkOrderJsaJobDetail, GetJsaDetailForWorkOrderRequest>(VesselServiceCoreAPI.PostURL + "GetJsaDetailForWorkOrder", request, token);
        }

        /// <summary>
        /// This and the next three methods share ComponentCategoryTreeRequest and
        /// ComponentCategoryTreeResponse and differ only in the endpoint segment, so a wrong
        /// segment compiles and returns a tree of the same shape from another endpoint.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetJSAMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(VesselServiceCoreAPI.PostURL + "GetJSAMasterSysAreaComponentTree", request, token);
        }

        /// <summary>
        /// Same contract as the component-tree call above, but the segment omits "Component", so it
        /// reaches a separate endpoint.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetJSAMasterSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(VesselServiceCoreAPI.PostURL + "GetJSAMasterSysAreaTree", request, token);
        }

        /// <summary>
        /// Vessel-level counterpart of the master component tree; only the segment text
        /// distinguishes the two.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetJSAVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(VesselServiceCoreAPI.PostURL + "GetJSAVesselSysAreaComponentTree", request, token);
        }

        /// <summary>
        /// Vessel-level counterpart of the master area tree, again differing only in the segment.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetJSAVesselSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(VesselServiceCoreAPI.PostURL + "GetJSAVesselSysAreaTree", request, token);
        }

        /// <summary>
        /// The return type is written fully qualified, which pins it to the Shared.Contracts.Vessel
        /// namespace whatever other imported namespaces might also declare; vesselId is the value
        /// paired with the {0} placeholder.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.Vessel.LoadDisPortOperation> GetLastLoadDisPortOperations(string vesselId, CancellationToken token)
        {
            return await Get<EvraTo.DataServices.Shared.Contracts.Vessel.LoadDisPortOperation>(token, PostURL + "GetLastLoadDisPortOperations?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Takes only the token, so the same list is requested on every call; the segment text is
        /// sent verbatim, so its spelling must match the address being requested.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetLeftManagmentReasons(CancellationToken token)     
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>(token, PostURL + "GetLeftManagmentReasons");
        }

        /// <summary>
        /// Fully qualified Lookup, unlike the unqualified Lookup used elsewhere in this class,
        /// which the compiler resolves through the using directives instead.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetLubeOilGradeTypeSpecs(CancellationToken token)     
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>(token, PostURL + "GetLubeOilGradeTypeSpecs");
        }

        /// <summary>
        /// Another parameterless lookup fetch; note the segment spells "Luboil" differently from
        /// the previous method's "LubeOil", and each spelling is part of its own address.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetLuboilGradeSpecificationLookup(CancellationToken token)     
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>(token, PostURL + "GetLuboilGradeSpecificationLookup");
        }

        /// <summary>
        /// Posts the PortEventRobSummaryRequest whole and expects a list of
        /// PortEventAttributeDetail back.
        /// </summary>
        public async Task<List<PortEventAttributeDetail>> GetLubOilRobForPortEvent(PortEventRobSummaryRequest request, CancellationToken token)     
        {
            return await PostAsJSon<List<PortEventAttributeDetail>, PortEventRobSummaryRequest>(VesselServiceCoreAPI.PostURL + "GetLubOilRobForPortEvent", request, token);
        }

        /// <summary>
        /// makerIdentifier fills the {0} placeholder of the query string passed to Get.
        /// </summary>
        public async Task<MakerDetail> GetMakerDetailsById(string makerIdentifier, CancellationToken token)     
        {
            return await Get<MakerDetail>(token, PostURL + "GetMakerDetailsById?makerIdentifier={0}", makerIdentifier);
        }

        /// <summary>
        /// This and the next two methods are parameterless Get calls that differ only in segment
        /// and element type.
        /// </summary>
        public async Task<List<VesselManagementOfficeService>> GetManagementOfficeService(CancellationToken token)     
        {
            return await Get<List<VesselManagementOfficeService>>(token, PostURL + "GetManagementOfficeService");
        }

        public async Task<List<VesselManagementResponsibilityService>> GetManagementResponsibilityType(CancellationToken token)     
        {
            return await Get<List<VesselManagementResponsibilityService>>(token, PostURL + "GetManagementResponsibilityType");
        }   

        /// <summary>
        /// Parameterless fetch returning VesselManagementType entries.
        /// </summary>
        public async Task<List<VesselManagementType>> GetManagementType(CancellationToken token)     
        {
            return await Get<List<VesselManagementType>>(token, PostURL + "GetManagementType");
        }
        

        /// <summary>
        /// The filter object is the entire post body; its parameter name differs from the "request"
        /// used elsewhere, but it is handled identically.
        /// </summary>
        public async Task<List<MasterCertificatePreview>> GetMasterCertificates(MasterCertificatePreviewFilter filterList, CancellationToken token)     
        {
            return await PostAsJSon<List<MasterCertificatePreview>, MasterCertificatePreviewFilter>(VesselServiceCoreAPI.PostURL + "GetMasterCertificates", filterList, token);
        }

        /// <summary>
        /// Shares the tree request and response types with the JSA and PMS tree methods; only the
        /// segment selects the master component tree.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)     
        {
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(VesselServiceCoreAPI.PostURL + "GetMasterSysAreaComponentTree", request, token);
        }

        /// <summary>
        /// Takes only the token, so any narrowing of the result cannot come from this method's
        /// arguments.
        /// </summary>
        public async Task<List<VesselPreview>> GetMyResponsibleVessels(CancellationToken token)     
        {
            return await Get<List<VesselPreview>>(token, PostURL + "GetMyResponsibleVessels");
        }


        /// <summary>
        /// posListId fills the {0} placeholder.
        /// </summary>
        public async Task<ChangeInDestination> GetNewChangeInDestination(string posListId, CancellationToken token)     
        {
            return await Get<ChangeInDestination>(token, PostURL + "GetNewChangeInDestination?posListId={0}", posListId);
        }

        /// <summary>
        /// Posts to the PostURLV2 base, while the by-id detail fetch that follows uses PostURL.
        /// </summary>
        public async Task<List<VesselDrydockIwsResponse>> GetNextDryDockIWSDetail(SurveyAndServiceDetailRequest request, CancellationToken token)     
        {
            return await PostAsJSon<List<VesselDrydockIwsResponse>, SurveyAndServiceDetailRequest>(VesselServiceCoreAPI.PostURLV2 + "GetNextDryDockIWSDetail", request, token);
        }

        /// <summary>
        /// vdiId fills the {0} placeholder; the result is a single detail object, not a list.
        /// </summary>
        public async Task<VesselDryDockIwsdetail> GetSurveyAndServiceDetailsById(string vdiId, CancellationToken token)     
        {
            return await Get<VesselDryDockIwsdetail>(token, PostURL + "GetSurveyAndServiceDetailsById?vdiId={0}", vdiId);
        }

        /// <summary>
        /// Posts the edit request whole and returns one VesselNonTradingPeriodDetail.
        /// </summary>
        public async Task<VesselNonTradingPeriodDetail> GetNonTradingPeriodForEdit(GetNonTradingPeriodForEditRequest request, CancellationToken token)     
        {
            return await PostAsJSon<VesselNonTradingPeriodDetail, GetNonTradingPeriodForEditRequest>(VesselServiceCoreAPI.PostURL + "GetNonTradingPeriodForEdit", request, token);
        }

        /// <summary>
        /// Posts the request whole and returns a list of NonUpdatedCounterComponentResponse.
        /// </summary>
        public async Task<List<NonUpdatedCounterComponentResponse>> GetNonUpdatedCounterComponent(NonUpdatedCounterComponentRequest request, CancellationToken token)     
        {
            return await PostAsJSon<List<NonUpdatedCounterComponentResponse>, NonUpdatedCounterComponentRequest>(VesselServiceCoreAPI.PostURL + "GetNonUpdatedCounterComponent", request, token);
        }

        /// <summary>
        /// commentCategoryId fills the {0} placeholder of the query string.
        /// </summary>
        public async Task<List<Lookup>> GetNoonCommentCategoryReasons(string commentCategoryId, CancellationToken token)     
        {
            return await Get<List<Lookup>>(token, PostURL + "GetNoonCommentCategoryReasons?commentCategoryId={0}", commentCategoryId);
        }

        /// <summary>
        /// Noon-report reads keyed by spaId go through Get, while those taking a request object,
        /// such as the consumption read below, go through PostAsJSon.
        /// </summary>
        public async Task<List<NoonReport24Hweather>> GetNoonReport24Hweather(string spaId, CancellationToken token)     
        {
            return await Get<List<NoonReport24Hweather>>(token, PostURL + "GetNoonReport24Hweather?spaId={0}", spaId);
        }

        /// <summary>
        /// Posts the request whole and returns a single NoonReportConsumptionCapacityRob.
        /// </summary>
        public async Task<NoonReportConsumptionCapacityRob> GetNoonReportConsumptionCapacityRob(GetNoonReportConsumptionCapacityRobRequest request, CancellationToken token)     
        {
            return await PostAsJSon<NoonReportConsumptionCapacityRob, GetNoonReportConsumptionCapacityRobRequest>(VesselServiceCoreAPI.PostURL + "GetNoonReportConsumptionCapacityRob", request, token);
        }

        /// <summary>
        /// Posts the request whole and returns a single NoonReportFreshWaterLubeOil.
        /// </summary>
        public async Task<NoonReportFreshWaterLubeOil> GetNoonReportFreshWaterLubeOil(GetNoonReportFreshWaterLubeOilRequest request, CancellationToken token)     
        {
            return await PostAsJSon<NoonReportFreshWaterLubeOil, GetNoonReportFreshWaterLubeOilRequest>(VesselServiceCoreAPI.PostURL + "GetNoonReportFreshWaterLubeOil", request, token);
        }

        /// <summary>
        /// Posts the request whole and returns a single NoonReportNavigation.
        /// </summary>
        public async Task<NoonReportNavigation> GetNoonReportNavigation(GetNoonReportNavigationRequest request, CancellationToken token)     
        {
            return await PostAsJSon<NoonReportNavigation, GetNoonReportNavigationRequest>(VesselServiceCoreAPI.PostURL + "GetNoonReportNavigation", request, token);
        }

        /// <summary>
        /// spaId fills the {0} placeholder; same key as the 24-hour weather read above.
        /// </summary>
        public async Task<NoonReportSummary> GetNoonReportSummary(string spaId, CancellationToken token)     
        {
            return await Get<NoonReportSummary>(token, PostURL + "GetNoonReportSummary?spaId={0}", spaId);
        }

        /// <summary>
        /// Posts the request whole and returns a single NoonReportVesselDraft.
        /// </summary>
        public async Task<NoonReportVesselDraft> GetNoonReportVesselDraft(GetNoonReportVesselDraftRequest request, CancellationToken token)     
        {
            return await PostAsJSon<NoonReportVesselDraft, GetNoonReportVesselDraftRequest>(VesselServiceCoreAPI.PostURL + "GetNoonReportVesselDraft", request, token);
        }

        /// <summary>
        /// Posts the request whole and returns a single NoonReportWeather.
        /// </summary>
        public async Task<NoonReportWeather> GetNoonReportWeather(GetNoonReportWeatherRequest request, CancellationToken token)     
        {
            return await PostAsJSon<NoonReportWeather, GetNoonReportWeatherRequest>(VesselServiceCoreAPI.PostURL + "GetNoonReportWeather", request, token);
        }

        /// <summary>
        /// The segment drops "Report" even though the return type keeps it; the segment alone
        /// decides the address.
        /// </summary>
        public async Task<NoonReportSlipAndPowerOutput> GetNoonSlipAndPowerOutput(GetNoonSlipAndPowerOutputRequest request, CancellationToken token)     
        {
            return await PostAsJSon<NoonReportSlipAndPowerOutput, GetNoonSlipAndPowerOutputRequest>(VesselServiceCoreAPI.PostURL + "GetNoonSlipAndPowerOutput", request, token);
        }

        /// <summary>
        /// positionListId fills the {0} placeholder.
        /// </summary>
        public async Task<List<VoyageActivityOffHire>> GetOffHireByPosId(string positionListId, CancellationToken token)     
        {
            return await Get<List<VoyageActivityOffHire>>(token, PostURL + "GetOffHireByPosId?positionListId={0}", positionListId);
        }

        /// <summary>
        /// This and the next two methods each pass one string filter through the {0} placeholder
        /// and return Lookup lists; only the segment and the query-parameter name differ.
        /// </summary>
        public async Task<List<Lookup>> GetOilGradeType(string oilCategory, CancellationToken token)     
        {
            return await Get<List<Lookup>>(token, PostURL + "GetOilGradeType?oilCategory={0}", oilCategory);
        }

        /// <summary>
        /// robTypeId fills the {0} placeholder.
        /// </summary>
        public async Task<List<Lookup>> GetOilGradeTypes(string robTypeId, CancellationToken token)     
        {
            return await Get<List<Lookup>>(token, PostURL + "GetOilGradeTypes?robTypeId={0}", robTypeId);
        }

        /// <summary>
        /// The query-parameter name is spelled "gradeSpcification" in both the signature and the
        /// format string, so the two stay aligned.
        /// </summary>
        public async Task<List<Lookup>> GetOilGradeTypesForLubOil(string gradeSpcification, CancellationToken token)     
        {
            return await Get<List<Lookup>>(token, PostURL + "GetOilGradeTypesForLubOil?gradeSpcification={0}", gradeSpcification);
        }

        /// <summary>
        /// The nullable bool is handed to Get as the format argument; when it is null, Get receives
        /// a null argument.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetOMVInspectionActionType(bool? isApplicableForInspectionType, CancellationToken token)     
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>(token, PostURL + "GetOMVInspectionActionType?isApplicableForInspectionType={0}", isApplicableForInspectionType);
        }

        /// <summary>
        /// Declared as int?, so callers must handle a null count, unlike the non-nullable int
        /// returned by GetPendingRequestCount below.
        /// </summary>
        public async Task<int?> GetOnboardCrewCountOfVessel(string vesselId, CancellationToken token)     
        {
            return await Get<int?>(token, PostURL + "GetOnboardCrewCountOfVessel?vesselId={0}", vesselId);
        }

        /// <summary>
        /// vesselId fills the {0} placeholder; departments come back as Lookup entries.
        /// </summary>
        public async Task<List<Lookup>> GetOnboardDepartmentDetail(string vesselId, CancellationToken token)     
        {
            return await Get<List<Lookup>>(token, PostURL + "GetOnboardDepartmentDetail?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Posts the request whole and returns one OverhaulJobDetail.
        /// </summary>
        public async Task<OverhaulJobDetail> GetOverhaulJobDetail(GetOverhaulJobDetailRequest request, CancellationToken token)     
        {
            return await PostAsJSon<OverhaulJobDetail, GetOverhaulJobDetailRequest>(VesselServiceCoreAPI.PostURL + "GetOverhaulJobDetail", request, token);
        }

        /// <summary>
        /// Paging details travel inside CorePagedRequest and come back wrapped in PagedResponse, so
        /// both ends of the call carry the page context.
        /// </summary>
        public async Task<PagedResponse<List<SearchPartResponse>>> GetPartsForReportWorkOrder(CorePagedRequest<SearchPartRequest> pageRequest, CancellationToken token)     
        {
            return await PostAsJSon<PagedResponse<List<SearchPartResponse>>, CorePagedRequest<SearchPartRequest>>(VesselServiceCoreAPI.PostURL + "GetPartsForReportWorkOrder", pageRequest, token);
        }

        /// <summary>
        /// Like GetJobType, this wraps a single argument into its request object itself before
        /// posting.
        /// </summary>
        public async Task<List<Lookup>> GetPCInventoryAntivirusSoftwares(VesselAttributeLookup antivirusSoftware, CancellationToken token)     
        {
            var request = new PCInventoryAntivirusSoftwaresRequest() { AntivirusSoftware = antivirusSoftware };
            // Uses the PostURLV2 base.
            return await PostAsJSon<List<Lookup>, PCInventoryAntivirusSoftwaresRequest>(VesselServiceCoreAPI.PostURLV2 + "GetPCInventoryAntivirusSoftwares", request, token);
        }

        /// <summary>
        /// vesselId fills the {0} placeholder.
        /// </summary>
        public async Task<List<ReschedulePendingAck>> GetPendingAcknowledgement(string vesselId, CancellationToken token)     
        {
            return await Get<List<ReschedulePendingAck>>(token, PostURL + "GetPendingAcknowledgement?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Returns a non-nullable int, unlike the int? crew count above.
        /// </summary>
        public async Task<int> GetPendingRequestCount(string vesselId, CancellationToken token)     
        {
            return await Get<int>(token, PostURL + "GetPendingRequestCount?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Posts the comparison request whole and returns one CompareVesPerformanceResponse.
        /// </summary>
        public async Task<CompareVesPerformanceResponse> GetPerformanceDataForCompare(CompareVesPerformanceRequest request, CancellationToken token)     
        {
            return await PostAsJSon<CompareVesPerformanceResponse, CompareVesPerformanceRequest>(VesselServiceCoreAPI.PostURL + "GetPerformanceDataForCompare", request, token);
        }

        /// <summary>
        /// Parameterless fetch of PitchAndRoll entries.
        /// </summary>
        public async Task<List<PitchAndRoll>> GetPitchAndRollLookup(CancellationToken token)     
        {
            return await Get<List<PitchAndRoll>>(token, PostURL + "GetPitchAndRollLookup");
        }

        /// <summary>
        /// PMS counterpart of the JSA tree methods above; the four PMS calls share types and differ
        /// only by segment.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetPMSMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)     
        {
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(VesselServiceCoreAPI.PostURL + "GetPMSMasterSysAreaComponentTree", request, token);
        }

        /// <summary>
        /// Master area tree without components, PMS variant.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetPMSMasterSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token)     
        {
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(VesselServiceCoreAPI.PostURL + "GetPMSMasterSysAreaTree", request, token);
        }

        /// <summary>
        /// Vessel component tree, PMS variant.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetPMSVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)     
        {
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(VesselServiceCoreAPI.PostURL + "GetPMSVesselSysAreaComponentTree", request, token);
        }

        /// <summary>
        /// Vessel area tree, PMS variant.
        /// </summary>
        public async Task<List<ComponentCategoryTreeResponse>> GetPMSVesselSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token)     
        {
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(VesselServiceCoreAPI.PostURL + "GetPMSVesselSysAreaTree", request, token);
        }
        /// <summary>
        /// posId fills the {0} placeholder.
        /// </summary>
        public async Task<PortCallAgentDetail> GetPortAgentDetail(string posId, CancellationToken token)     
        {
            return await Get<PortCallAgentDetail>(token, PostURL + "GetPortAgentDetail?posId={0}",posId);
        }

        /// <summary>
        /// positionListId fills the {0} placeholder.
        /// </summary>
        public async Task<List<VoyageActivityDelay>> GetPortCallDelay(string positionListId, CancellationToken token)     
        {
            return await Get<List<VoyageActivityDelay>>(token, PostURL + "GetPortCallDelay?positionListId={0}",positionListId);
        }

        /// <summary>
        /// The "Cosumption" spelling appears in the request type, response type and segment alike;
        /// the segment text is what forms the address.
        /// </summary>
        public async Task<PortCallFuelCosumptionResponse> GetPortCallFuelCosumptionDetails(PortCallFuelCosumptionRequest request, CancellationToken token)     
        {
            return await PostAsJSon<PortCallFuelCosumptionResponse, PortCallFuelCosumptionRequest>(VesselServiceCoreAPI.PostURL + "GetPortCallFuelCosumptionDetails", request, token);
        }

        /// <summary>
        /// Posts the request whole and returns one PortCallHeaderDetail.
        /// </summary>
        public async Task<PortCallHeaderDetail> GetPortCallHeaderDetail(GetPortCallHeaderDetailRequest request, CancellationToken token)     
        {
            return await PostAsJSon<PortCallHeaderDetail, GetPortCallHeaderDetailRequest>(VesselServiceCoreAPI.PostURL + "GetPortCallHeaderDetail", request, token);
        }

        /// <summary>
        /// The only Get call in this class built on the PostURLV2 base; the other Get calls use
        /// PostURL.
        /// </summary>
        public async Task<PortCallLocationDetail> GetPortCallLocationDetail(string posId, CancellationToken token)     
        {
            return await Get<PortCallLocationDetail>(token, PostURLV2 + "GetPortCallLocationDetail?posId={0}", posId);
        }

        /// <summary>
        /// positionListId fills the {0} placeholder.
        /// </summary>
        public async Task<List<PortCallLocationEventDetail>> GetPortCallLocationEventList(string positionListId, CancellationToken token)     
        {
            return await Get<List<PortCallLocationEventDetail>>(token, PostURL + "GetPortCallLocationEventList?positionListId={0}",positionListId);
        }

        /// <summary>
        /// Returns the same PortCallLocationDetail type as the posId lookup above, but reaches it
        /// by posting a voyage-based request to a different endpoint.
        /// </summary>
        public async Task<PortCallLocationDetail> GetPortDetailByVoyage(GetPortDetailByVoyageRequest request, CancellationToken token)     
        {
            return await PostAsJSon<PortCallLocationDetail, GetPortDetailByVoyageRequest>(VesselServiceCoreAPI.PostURL + "GetPortDetailByVoyage", request, token);
        }

        /// <summary>
        /// This method and GetPortNoonAndConsumptionDetails both return PortEventDetails; this one
        /// is keyed by psfId through Get, while the other posts a PortEventRequest.
        /// </summary>
        public async Task<PortEventDetails> GetPortEventAndRobDetails(string psfId, CancellationToken token)     
        {
            return await Get<PortEventDetails>(token,PostURL + "GetPortEventAndRobDetails?psfId={0}" , psfId);
        }

        /// <summary>
        /// psfId fills the {0} placeholder; returns a single PortEvent.
        /// </summary>
        public async Task<PortEvent> GetPortEventById(string psfId, CancellationToken token)    
        {
            return await Get<PortEvent>(token, PostURL + "GetPortEventById?psfId={0}" , psfId);
        }

        /// <summary>
        /// Posts the PortEventRequest whole and returns the same PortEventDetails shape as the
        /// psfId-based read above.
        /// </summary>
        public async Task<PortEventDetails> GetPortNoonAndConsumptionDetails(PortEventRequest request, CancellationToken token)     
        {
            return await PostAsJSon<PortEventDetails, PortEventRequest>(VesselServiceCoreAPI.PostURL + "GetPortNoonAndConsumptionDetails", request, token);
        }
    }
}
