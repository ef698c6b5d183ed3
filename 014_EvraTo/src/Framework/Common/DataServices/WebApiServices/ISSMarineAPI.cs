/*
 * Declares the asynchronous contract for marine data operations: vessel particulars, tanks and
 * bunkers, projects and linked orders, hotel defects, hazardous occurrences, vessel dashboards,
 * MOC templates and reviews, ePermits, job safety analysis, CII fuel corrections and eform
 * templates. Every member returns a Task, and each one except IsAPIRunning takes a
 * CancellationToken that callers can pass for cancellation. Reads take an id string, a list of
 * lookup codes or a request object. Writes usually return an UpdateResponse wrapping the saved
 * entity or a bool, and list screens use PagedResponse. Several get and save pairs share one
 * detail type, so a fetched object can be edited and passed straight back.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using NLog;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Marine.DryDock;
using EvraTo.Framework.Common.Model.Marine.EnvironmentManager;
using EvraTo.Framework.Common.Model.Marine.HazOcc;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Model.Marine.HDM;
using EvraTo.Framework.Common.Model.Marine.InspectionManager;
using EvraTo.Framework.Common.Model.Marine.JSA;
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Model.Marine.Maintainer.InspectionTemplate;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Model.Marine.SEEMP;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Model.Marine.VesselEPermit;
using EvraTo.Framework.Common.Model.Marine.VesselOperationalIndex;
using Microsoft.WindowsAPICodePack.Shell;
using RestSharp;
using EvraTo.Framework.Common.Model.Marine.Eforms;
using LinkedModuleDetailRequest = EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedModuleDetailRequest;
using DrillCampaignStatisticsRequest = EvraTo.Contracts.Custom.DrillCampaign.DrillCampaignStatisticsRequest;
using HazoccDashboardRequest = EvraTo.Contracts.Custom.HazardousOccurrences.HazoccDashboardRequest;
using InventoryManager = EvraTo.Contracts.Custom.VesselDashboard.InventoryManager;
using JobSafetyAnalysis = EvraTo.Contracts.Custom.VesselDashboard.JobSafetyAnalysis;
using VesselDischargeRequest = EvraTo.Contracts.Custom.EnvironmentalManagement.VesselDischargeRequest;
using PortCallWithPortAlertRequest = EvraTo.Contracts.Custom.Maintainer.PortCallWithPortAlertRequest;
using EnvironmentLogbookStatisticResponse = EvraTo.Framework.Common.Model.Marine.EnvironmentManager.EnvironmentLogbookStatisticResponse;
using LinkedDefectWorkOrderDetail = EvraTo.Framework.Common.Model.Marine.PMSWorkBasket.LinkedDefectWorkOrderDetail;
using MaintenanceAttributeLookup = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup;
using SaveRiskAssessmentDetailRequest = EvraTo.Contracts.Custom.PlannedMaintenance.SaveRiskAssessmentDetailRequest;
using VesModuleAssociationDetail = EvraTo.Framework.Common.Model.Marine.VesModuleAssociationDetail;
using VesselAttributeSpecificValue = EvraTo.Contracts.Custom.PlannedMaintenance.VesselAttributeSpecificValue;
#endregion
namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Every implementer must supply each member declared here, including the one marked Obsolete.
    /// Names written through a using alias, such as LinkedModuleDetailRequest, JobSafetyAnalysis or
    /// VesselAttributeSpecificValue, resolve to the namespace fixed in that alias. Editing an alias
    /// therefore changes the type in every signature that uses the short name, and each implementer
    /// must change with it.
    /// </summary>
    public interface ISSMarineAPI
    {
        /// <summary>
        /// This is the only member without a CancellationToken, so a caller cannot cancel a pending
        /// check through this contract. The result is a plain string, and nothing in the signature
        /// fixes which text means the service is running.
        /// </summary>
        Task<string> IsAPIRunning();
        /// <summary>
        /// It is keyed by a vessel id string. Like the other reads keyed by a string id, the
        /// signature does not say what comes back for an unknown or empty id.
        /// </summary>
        Task<SeempPlanningVesselDetails> GetSeempPlanningGeneralDetails(string vesselId, CancellationToken token);
        Task<List<ProjectDetailsListResponse>> GetProjectDetailsList(CancellationToken token);
        Task<ProjectDetailsListResponse> GetProjectDetailsById(string projectId, CancellationToken token);
        /// <summary>
        /// It takes the same ProjectDetailsListResponse type that GetProjectDetailsList and
        /// GetProjectDetailsById return, so a fetched project can be edited and sent back. The
        /// UpdateResponse is typed on that same project type.
        /// </summary>
        Task<UpdateResponse<ProjectDetailsListResponse>> SaveProjectDetails(ProjectDetailsListResponse project, CancellationToken token);
        Task<List<string>> GetMappedRolesAndRanksByInspectionTypeId(string inspectionTypeId, CancellationToken token);
        /// <summary>
        /// Paging values travel inside the request object, and the result wraps one page as a List
        /// inside PagedResponse. GetLinkedOrdersByProjectPaged below has the same shape for orders.
        /// </summary>
        Task<PagedResponse<List<LinkedDefectsByProjectResponse>>> GetLinkedDefectsByProjectPaged(LinkedDefectsByProjectRequest request, CancellationToken token);
        Task<PagedResponse<List<LinkedOrdersByProjectResponse>>> GetLinkedOrdersByProjectPaged(LinkedOrdersByProjectRequest request, CancellationToken token);
        /// <summary>
        /// It returns UpdateResponse&lt;bool&gt; rather than the project. A caller that needs the
        /// resulting project state has to read it again, for example with GetProjectDetailsById.
        /// </summary>
        Task<UpdateResponse<bool>> ActivateDeactivateProject(ActivateDeactivateProjectRequest request, CancellationToken token);
        Task<List<MarineLookup>> GetVesselGeneralTypeLookup(CancellationToken token);
        Task<UpdateResponse<bool>> DeleteInspectionTemplateSectionDetail(DeleteInspectionTemplateSectionDetailRequest request, CancellationToken token);
        /// <summary>
        /// LinkedModuleDetailRequest here is the PMSOrders type, and LinkedDefectWorkOrderDetail is
        /// the PMSWorkBasket type; both are fixed by using aliases.
        /// </summary>
        Task<List<LinkedDefectWorkOrderDetail>> GetLinkedDefectWorkOrders(LinkedModuleDetailRequest request, CancellationToken token);
        Task<PagedResponse<List<FleetDetailResponse>>> GetFleetLookupSearchPaged(FleetLookupSearchRequest request, CancellationToken token);
        Task<List<ProjectLookupSearchResponse>> GetProjectLookupSearch(ProjectLookupSearchRequest request, CancellationToken token);
        /// <summary>
        /// It returns only a count. The three reads that follow share one request type,
        /// LinkedOrdersModuleDetailRequest, so a single request object can be built once and passed
        /// to each of them.
        /// </summary>
        Task<int> GetLinkOrdersTotalCount(OrderTotalLinkCountRequest request, CancellationToken token);
        Task<List<LinkedOrdersFindingResponse>> GetLinkedOrdersFindings(LinkedOrdersModuleDetailRequest request, CancellationToken token);
        Task<List<LinkedOrdersCertificateResponse>> GetLinkedOrdersCertificates(LinkedOrdersModuleDetailRequest request, CancellationToken token);
        Task<List<LinkedOrdersMOCTaskResponse>> GetLinkedOrdersMocTask(LinkedOrdersModuleDetailRequest request, CancellationToken token);
        Task<List<MarketPlaceTextResponse>> GetMarketPlaceText(CancellationToken token);
        Task<List<ComponentSearchResponse>> GetBelvitoCatalogueMappedComponent(BelvitoMappedComponentRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveSparesBarcodeDetail(BarcodeGenerationRequest request, CancellationToken token);
        Task<List<HotelDefectComponentDetailResponse>> GetComponentsBySection(HotelDefectComponentDetailRequest request, CancellationToken token);
        /// <summary>
        /// GetComponentListToCopyAcrossCabins, GetComponentListToRemove, GetComponentListToCopy and
        /// GetCabinListWithChildSystemArea all take HDMComponentStructureRequest and return
        /// HDMComponentStructureResponse lists. Because the types are identical, the compiler
        /// cannot catch a call to the wrong one of them.
        /// </summary>
        Task<List<HDMComponentStructureResponse>> GetComponentListToCopyAcrossCabins(HDMComponentStructureRequest request, CancellationToken token);
        Task<List<HDMComponentStructureResponse>> GetComponentListToRemove(HDMComponentStructureRequest request, CancellationToken token);
        /// <summary>
        /// It returns a bare bool rather than an UpdateResponse, so a false result carries no
        /// further detail. CopyMultipleComponentsAcrossCabins takes the same
        /// CopyComponentAcrossCabinRequest and has the same result shape.
        /// </summary>
        Task<bool> CopyComponentsAcrossCabinArea(CopyComponentAcrossCabinRequest request, CancellationToken token);
        /// <summary>
        /// It takes only component id strings, not a request object, so the caller passes ids it
        /// already holds. The signature does not rule out an empty list.
        /// </summary>
        Task<bool> RemoveComponentsAcrossCabinArea(List<string> componentIds, CancellationToken token);
        /// <summary>
        /// GetHODOverviewWorkBasket below takes the same HotelDefectWorkBasketRequest and returns
        /// the same paged type, so one request object can drive either listing.
        /// </summary>
        Task<PagedResponse<List<HotelDefectWorkBasketResponse>>> GetHotelDefectWorkBasket(HotelDefectWorkBasketRequest request, CancellationToken token);
        Task<PagedResponse<List<HotelDefectWorkBasketResponse>>> GetHODOverviewWorkBasket(HotelDefectWorkBasketRequest request, CancellationToken token);
        /// <summary>
        /// CancelTechnicalDefect and ValidateHotelDefectReportWorkDone are both keyed by
        /// hotelDefectWorkOrderId. The first reports through UpdateResponse&lt;bool&gt; and the
        /// second through a bare bool.
        /// </summary>
        Task<UpdateResponse<bool>> CancelTechnicalDefect(string hotelDefectWorkOrderId, CancellationToken token);
        Task<bool> ValidateHotelDefectReportWorkDone(string hotelDefectWorkOrderId, CancellationToken token);
        Task<List<HDMComponentStructureResponse>> GetComponentListToCopy(HDMComponentStructureRequest request, CancellationToken token);
        Task<List<HDMComponentStructureResponse>> GetCabinListWithChildSystemArea(HDMComponentStructureRequest request, CancellationToken token);
        Task<bool> CopyMultipleComponentsAcrossCabins(CopyComponentAcrossCabinRequest request, CancellationToken token);
        /// <summary>
        /// This lookup, like GetJsaAttributeDetail, GetPosAttributeLookup and
        /// GetVesselAttributeLookup, takes a list of lookup code strings, so several codes can be
        /// resolved in one call.
        /// </summary>
        Task<List<HotelDefectAttributeDetail>> GetHotelDefectAttribute(List<string> lookupCodes, CancellationToken token);
        Task<List<StatisticsHeaderResponse>> GetMyTasksStatisticsHeader(StatisticHeaderRequest request, CancellationToken token);
        Task<List<HotelDefectDashboardResponse>> GetHotelDefectDashboardDetail(HotelDefectDashboardRequest request, CancellationToken token);
        Task<List<IncManVRulesResponse>> GetVRulesList(CancellationToken token);
        Task<UpdateResponse<bool>> SaveEditedVRules(SaveEditedVRulesRequest request, CancellationToken token);
        /// <summary>
        /// Unlike GetVRulesList, which takes no argument, this read is scoped by hazOccId. Both
        /// return lists of the same IncManVRulesResponse type.
        /// </summary>
        Task<List<IncManVRulesResponse>> GetVRulesEditList(string hazOccId, CancellationToken token);
        Task<List<HazOccStatDetailResponse>> GetHazOccStatDetail(HazOccStatDetailRequest request, CancellationToken token);
        Task<PagedResponse<List<HazOccPendingActionResponse>>> GetHazOccPendingActions(HazOccPendingActionRequest request, CancellationToken token);
        /// <summary>
        /// HazoccDashboardRequest is the Contracts.Custom.HazardousOccurrences type pinned by its
        /// alias. GetHazoccLastTwelveMonthSummary returns a List of IncidentMonthSummary, and the
        /// signature does not fix that list's length.
        /// </summary>
        Task<HazOccDashboardDetail> GetHazoccDashboardDetail(HazoccDashboardRequest request, CancellationToken token);
        Task<List<IncidentMonthSummary>> GetHazoccLastTwelveMonthSummary(HazoccLastTwelveMonthSummaryRequest request, CancellationToken token);
        Task<List<VesselManagementOfficeHistoryResponse>> GetVesselManagementOfficeHistory(VesselManagementOfficeHistoryRequest request, CancellationToken token);
        Task<List<VesselResponsibilityUserDetail>> GetVesselResponsibilityUserList(string vesId, CancellationToken token);
        Task<VesselManagementProcurementProfileResponse> GetVesselManagementProcurementProfileDetail(VesselManagementProcurementProfileRequest request, CancellationToken token);
        Task<VesselCrewProfileResponse> GetVesselManagementCrewProfileDetail(VesselCrewProfileRequest request, CancellationToken token);
        Task<VesselInsuranceTabDetailsResponse> GetVesselInsuranceTabDetails(string vesselId, CancellationToken token);
        Task<bool> SaveAuthorizeVesContractSupplierDetail(AuthorizeVesselDetailsRequest request, CancellationToken token);
        /// <summary>
        /// It takes a whole list of VesselSpecificAttribute items, while DeleteBunkeringFuel below
        /// takes a single one. Adding is therefore batched, and removal is one entry per call.
        /// </summary>
        Task<UpdateResponse<bool>> SaveApplicableBunkerFuelTypes(List<VesselSpecificAttribute> request, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteBunkeringFuel(VesselSpecificAttribute request, CancellationToken token);
        Task<List<VesselTechnicalDetailResponse>> GetVesselTechnicalOffice(VesselTechnicalDetailRequest request, CancellationToken token);
        Task<List<VesselTechnicalDetailResponse>> GetVesselTechnicalFleet(VesselTechnicalDetailRequest request, CancellationToken token);
        Task<List<VesselTankBilgeDetails>> GetVesselBilgeTank(string vesId, CancellationToken token);
        /// <summary>
        /// Each tank save returns, wrapped in UpdateResponse, the same list type its matching get
        /// returns. This holds here and for sludge oil, ballast, lube oil and bunker oil.
        /// </summary>
        Task<UpdateResponse<List<VesselTankBilgeDetails>>> SaveVesselBilgeTanks(VesselTankBilgeRequest request, CancellationToken token);
        Task<List<VesselTankSludgeOilDetails>> GetVesselSludgeOilTank(string vesId, CancellationToken token);
        Task<UpdateResponse<List<VesselTankSludgeOilDetails>>> SaveVesselSludgeOilTank(VesselTankSludgeOilRequest request, CancellationToken token);
        Task<List<VesselTankBallDetails>> GetVesselTankBallList(string vesId, CancellationToken token);
        Task<UpdateResponse<List<VesselTankBallDetails>>> SaveVesselTankBall(VesselTankBallastRequest request, CancellationToken token);
        Task<List<VesselTankLubeOilDetails>> GetVesselTankLubeOilList(string vesId, CancellationToken token);
        Task<UpdateResponse<List<VesselTankLubeOilDetails>>> SaveVesselTankLubeOil(VesselTankLubeOilRequest request, CancellationToken token);
        /// <summary>
        /// Unlike the other tank reads, which take a bare vessel id, the bunker list is read
        /// through a VesselBunkerListRequest object.
        /// </summary>
        Task<List<VesselBunkerDetails>> GetVesselBunkerList(VesselBunkerListRequest request, CancellationToken token);
        Task<UpdateResponse<List<VesselBunkerDetails>>> SaveVesselBunkerOil(VesselBunkerOilRequest request, CancellationToken token);
        Task<List<CommunicationTypeDetail>> GetCommunicationTypes(CancellationToken token);
        Task<List<VesselCommunicationDetails>> GetVesselCommunications(string vesId, CancellationToken token);
        /// <summary>
        /// This reads one communication by its own id, while GetVesselCommunications reads all of
        /// them for a vessel. SaveVesselCommunication accepts a VesselCommunicationRequest but
        /// returns VesselCommunicationDetails, the type these reads return.
        /// </summary>
        Task<VesselCommunicationDetails> GetVesselCommunicationById(string vesselCommunicationId, CancellationToken token);
        Task<UpdateResponse<VesselCommunicationDetails>> SaveVesselCommunication(VesselCommunicationRequest request, CancellationToken token);
        /// <summary>
        /// Here and in the vessel detail members below, the token parameter is named cancelToken
        /// instead of token. Named arguments passed through this interface must use the name
        /// declared on each member.
        /// </summary>
        Task<List<VesselGeneralTypeDetails>> GetVesselTypeList(CancellationToken cancelToken);
        Task<List<ManagementVesselDetail>> GetVesselLookupSearch(VesselLookupSearchRequest request, CancellationToken token);
        /// <summary>
        /// GetVesselDimensionById and GetVesselGeneralDetails both return VesselDetail, and
        /// SaveVesselDimension and SaveVessel both return UpdateResponse&lt;VesselDetail&gt;.
        /// Dimension and general data thus share one detail type, while each save takes its own
        /// request type.
        /// </summary>
        Task<VesselDetail> GetVesselDimensionById(string vesselId, CancellationToken cancelToken);
        Task<UpdateResponse<VesselDetail>> SaveVesselDimension(VesselDimensionRequest request, CancellationToken cancelToken);
        Task<VesselExtraInfoDetails> GetVesselInsuranceDetails(string vesselId, CancellationToken cancelToken);
        Task<UpdateResponse<VesselExtraInfoDetails>> SaveVesselInsurance(VesselInsuranceRequest request, CancellationToken cancelToken);
        Task<VesselDetail> GetVesselGeneralDetails(string vesselId, CancellationToken cancelToken);
        Task<UpdateResponse<VesselDetail>> SaveVessel(VesselRequest request, CancellationToken cancelToken);
        Task<VesselManagementDetail> GetVesselCurrentOwnerDetail(string vesselId, CancellationToken cancelToken);
        Task<VesselManagementDetail> GetVesMgmtDetailEntityById(string vesselManagementDetailId, CancellationToken cancelToken);
        Task<List<ContractSupplierTypeDetails>> GetVesselContractList(ContractSupplierTypeRequest request, CancellationToken cancelToken);
        Task<UpdateResponse<VesselContractSupplierDetails>> SaveVesContractSupplierDetail(VesselContractSupplierRequest request, CancellationToken cancelToken);
        /// <summary>
        /// It is keyed only by the contract supplier id string and returns the same
        /// UpdateResponse&lt;VesselContractSupplierDetails&gt; type as
        /// SaveVesContractSupplierDetail.
        /// </summary>
        Task<UpdateResponse<VesselContractSupplierDetails>> DetachVesselContractSupplier(string vesselContractSupplierId, CancellationToken cancelToken);
        Task<UpdateResponse<VesVisitDocDetails>> DeleteSupportingDocument(string documentId, CancellationToken cancelToken);
        Task<UpdateResponse<VesselManagementDetail>> SaveVesselManagementDetail(SaveVesselManagementRequest request, CancellationToken cancelToken);
        Task<List<AutoLogAis123Details>> GetAutoLogAISs(AutoLogAISsRequest request, CancellationToken cancelToken);
        Task<List<AutoLogInemoextremeDetails>> GetAutoLogINEMOExtremes(AutoLogINEMOExtremesRequest request, CancellationToken cancelToken);
        /// <summary>
        /// GetMOCLibraryDetail, UpdateMOCActivation and CompleteMOCTemplate below are each keyed by
        /// a modId string. SaveMOCLibraryDetail takes and returns the MOCLibraryDetail type that
        /// GetMOCLibraryDetail yields.
        /// </summary>
        Task<PagedResponse<List<MOCLibraryPagedResponse>>> GetMOCLibraryListPaged(MOCLibraryPagedRequest request, CancellationToken token);
        Task<MOCLibraryDetail> GetMOCLibraryDetail(string modId, CancellationToken token);
        Task<UpdateResponse<MOCLibraryDetail>> SaveMOCLibraryDetail(MOCLibraryDetail request, CancellationToken token);
        /// <summary>
        /// It takes only modId and no target state, so the direction of the change is not carried
        /// in this call's arguments.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateMOCActivation(string modId, CancellationToken token);
        Task<UpdateResponse<bool>> CompleteMOCTemplate(string modId, CancellationToken token);
        Task<List<VoiRatingResponse>> GetVoiRatings(CancellationToken token);
        /// <summary>
        /// It takes VoiRatingDetailResponse, the type GetVoiRatingBySourceId returns, so a fetched
        /// rating can be edited and passed back as it is.
        /// </summary>
        Task<UpdateResponse<VoiRatingDetailResponse>> SaveVoiRating(VoiRatingDetailResponse request, CancellationToken token);
        Task<VoiRatingDetailResponse> GetVoiRatingBySourceId(VoiRatingDetailRequest request, CancellationToken token);
        Task<VoiRatingResponse> GetVoiRatingDetailByRatingId(string voiRatingId, CancellationToken token);
        Task<VesselVoiRatingResponse> GetVesselVoiRating(string vesselId, CancellationToken token);
        /// <summary>
        /// The UpdateResponse is typed on CloseVoiRatingRequest, the request type itself, so the
        /// caller gets back an object of the kind it sent.
        /// </summary>
        Task<UpdateResponse<CloseVoiRatingRequest>> CloseVoiRating(CloseVoiRatingRequest request, CancellationToken token);
        Task<PagedResponse<List<VesselVoiRatingDetail>>> GetVesselVoiRatingDetails(VesselVoiRatingDetailRequest request, CancellationToken token);
        Task<bool> CheckForGenericRALinkedOnVessel(string ragId, CancellationToken token);
        /// <summary>
        /// From here through GetVesselDashboardEnvDetail, the dashboard reads take one
        /// VesselDashboardRequest, so a dashboard can build it once and reuse it. The exceptions
        /// are GetDrillAndCampaignStatistics, GetVesCertSummaryStats and
        /// GetPerformanceAppraisalOverviewDetail.
        /// </summary>
        Task<DashboardHazzocSummary> GetVesHazzocDashboardSummary(VesselDashboardRequest request, CancellationToken token);
        /// <summary>
        /// JobSafetyAnalysis, returned here, and InventoryManager, returned by
        /// GetVesDashboardOrderDetail, are the Contracts.Custom.VesselDashboard types named in the
        /// using aliases.
        /// </summary>
        Task<JobSafetyAnalysis> GetVesDashboardJSADetail(VesselDashboardRequest request, CancellationToken token);
        Task<List<DefectManager>> GetVesDashboardDefectDetail(VesselDashboardRequest request, CancellationToken token);
        Task<PlannedMaintenance> GetVesDashboardPMSDetail(VesselDashboardRequest request, CancellationToken token);
        Task<WorkAndRest> GetVesDashboardWRKDetail(VesselDashboardRequest request, CancellationToken token);
        Task<InventoryManager> GetVesDashboardOrderDetail(VesselDashboardRequest request, CancellationToken token);
        Task<VesselDashboardMOCResponse> GetVesselDashboardMOCDetail(VesselDashboardRequest request, CancellationToken token);
        Task<VesselDashboardLandingFormResponse> GetVesselDashboardLandingFormDetail(VesselDashboardRequest request, CancellationToken token);
        Task<List<EnvironmentLogbookStatisticResponse>> GetVesselDashboardEnvironmentLogbookDetail(VesselDashboardRequest request, CancellationToken token);
        Task<VesselDashboardEngineLogbookResponse> GetVesselDashboardEngineLogbookDetail(VesselDashboardRequest request, CancellationToken token);
        /// <summary>
        /// It returns VoyageReporting for the dashboard request. Interface members bind by name, so
        /// implementers must match the member name exactly as spelled here.
        /// </summary>
        Task<VoyageReporting> GetVesselDashboartalteFenDetail(VesselDashboardRequest request, CancellationToken token);
        Task<List<DrillCampaignStatisticsResponse>> GetDrillAndCampaignStatistics(DrillCampaignStatisticsRequest request, CancellationToken token);
        Task<DashboardInspectionSummary> GetVesselInspDashboardSummary(VesselDashboardRequest request, CancellationToken token);
        /// <summary>
        /// It takes a UserMenuItem instead of a request object, so the statistics are scoped by a
        /// menu item rather than by VesselDashboardRequest.
        /// </summary>
        Task<List<VesselCertificateSummaryStatResponse>> GetVesCertSummaryStats(UserMenuItem menuItem, CancellationToken token);
        Task<PerformanceAppraisalOverviewDetail> GetPerformanceAppraisalOverviewDetail(PerformanceAppraisalOverviewDetailRequest request, CancellationToken token);
        Task<EnvironmentalManager> GetVesselDashboardEnvDetail(VesselDashboardRequest request, CancellationToken token);
        Task<VesselPreview> GetVesselHeaderDetail(string vesselId, CancellationToken token);
        Task<int> GetPendingAcknowledgePortAlertCount(PortCallWithPortAlertRequest request, CancellationToken token);
        Task<InspectionManagerDashboardDetail> GetInspectionManagerDashboardDetail(InspectionManagerDashboardRequest request, CancellationToken token);
        Task<List<VesselDischargeResponse>> GetVesselDischargeStatistics(VesselDischargeRequest request, CancellationToken token);
        Task<List<ComponentSupplierDetails>> GetComponentSupplierDetailById(string componentId, CancellationToken token);
        /// <summary>
        /// GetSystemAreaById takes one id and GetSystemAreasToMapForCatalog takes a list of ids.
        /// Both return SystemAreaTreeResponse lists, so even a single id yields a list.
        /// </summary>
        Task<List<SystemAreaTreeResponse>> GetSystemAreaById(string systemAreaId, CancellationToken token);
        Task<List<SystemAreaTreeResponse>> GetSystemAreasToMapForCatalog(List<string> systemAreaIds, CancellationToken token);
        /// <summary>
        /// GetJsaLinkedWoDetail and GetJSALinkedWorkOrders return the same
        /// JsaLinkedWoDetailResponse list type but take different request types: JsaLinkedWoRequest
        /// and JSALinkedWorkOrderRequest.
        /// </summary>
        Task<List<JsaLinkedWoDetailResponse>> GetJsaLinkedWoDetail(JsaLinkedWoRequest request, CancellationToken token);
        Task<List<JsaAttributeLookupDetailResponse>> GetJsaAttributeDetail(List<string> lookupCodes, CancellationToken token);
        Task<List<LinkedJsaDefectDetailResponse>> GetLinkedJsaDefectDetails(LinkedJsaDefectDetailRequest request, CancellationToken token);
        Task<List<JsaStatusTrackerResponse>> GetJsaStatusTracker(JsaStatusTrackerRequest request, CancellationToken token);
        Task<List<JsaPossibleScenarioResponse>> GetJsaPossibleScenarios(JsaPossibleScenarioRequest request, CancellationToken token);
        Task<List<JobSafetyAnalysisDashboardResponse>> GetJSADashboardDetail(JobSafetyAnalysisDashboardRequest request, CancellationToken token);
        Task<List<JsaLinkedWoDetailResponse>> GetJSALinkedWorkOrders(JSALinkedWorkOrderRequest request, CancellationToken token);

        /// <summary>
        /// The MarineVesselMappingDetail returned here is the type CopyMOCLibraryTemplate accepts,
        /// so a fetched mapping can be passed straight to the copy call. That call answers with a
        /// plain string.
        /// </summary>
        Task<MarineVesselMappingDetail> GetMarineMappedVessel(MarineVesselMappingRequest request, CancellationToken token);
        Task<string> CopyMOCLibraryTemplate(MarineVesselMappingDetail request, CancellationToken token);
        Task<PagedResponse<List<MarineVesselDetailResponse>>> GetMappedVesselListPaged(MarineVesselDetailRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveVesselTypeMapping(VesselTypeMappingRequest request, CancellationToken token);
        Task<List<PosAttributeLookupDetail>> GetPosAttributeLookup(List<string> lookupCodes, CancellationToken token);

        Task<List<VesselAttributeLookupResponse>> GetVesselAttributeLookup(List<string> lookupCodes, CancellationToken token);
        /// <summary>
        /// It takes and returns lists of PosEventFuelCorrectionImportDetail, the same type
        /// SaveImportCIICorrectionDetails accepts, so the list returned here can be handed to the
        /// save.
        /// </summary>
        Task<List<PosEventFuelCorrectionImportDetail>> GetImportCIICorrectionActivityDetails(List<PosEventFuelCorrectionImportDetail> request, CancellationToken token);
        /// <summary>
        /// The save result wraps a nullable DateTime, so the UpdateResponse may hold no date.
        /// Callers must check HasValue before reading it.
        /// </summary>
        Task<UpdateResponse<DateTime?>> SaveImportCIICorrectionDetails(List<PosEventFuelCorrectionImportDetail> request, CancellationToken token);
        /// <summary>
        /// Results are per vessel and split by the IsSeaPassage flag. With named arguments, the
        /// capitalised parameter name must be written exactly as declared.
        /// </summary>
        Task<List<PosVesselCorrectionCategoryMappingDetail>> GetPosVesselCorrectionCategoryMapping(string vesselId, bool IsSeaPassage, CancellationToken token);
        /// <summary>
        /// It takes the PosFuelCorrectionDetail type that GetCIIFuelCorrectionDetails returns,
        /// which gives a read, edit and save round trip on one type.
        /// </summary>
        Task<UpdateResponse<PosFuelCorrectionDetail>> SaveCIIFuelCorrectionDetails(PosFuelCorrectionDetail request, CancellationToken token);
        Task<PosFuelCorrectionDetail> GetCIIFuelCorrectionDetails(PosFuelCorrectionRequest request, CancellationToken token);
        /// <summary>
        /// The CIIMaintainer namespace is not among the using directives, so the response type is
        /// written fully qualified here.
        /// </summary>
        Task<EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer.CIICalculationFactorsResponse> GetCIIFactorsWithVesselId(string vesselId, CancellationToken token);
        /// <summary>
        /// This save and GetCharterCruiseDetailById share CharterCruiseDetail, so a detail read by
        /// chtId can be edited and passed back.
        /// </summary>
        Task<UpdateResponse<CharterCruiseDetail>> SaveCharterCruiseDetail(CharterCruiseDetail request, CancellationToken token);
        Task<CharterCruiseDetail> GetCharterCruiseDetailById(string chtId, CancellationToken token);


        Task<TotalBreakInPassageResponse> GetTotalBreakInPassageCounts(TotalBreakInPassageRequest request, CancellationToken token);

        Task<TotalCIIConsumptionsByPosIdResponse> GetTotalCIIConsumptionsByPosId(TotalCIIConsumptionsByPosIdRequest request, CancellationToken token);

        Task<SeaPassageHeaderDetailResponse> GetSeaPassageHeaderDetails(SeaPassageHeaderRequest request, CancellationToken token);

        //CIIConsumption
        Task<List<BreakInHeaderResponse>> GetLinkedBreakInPassageDetails(VesModuleAssociationDetail request, CancellationToken token);
        Task<List<string>> CheckShipWorkOrderActivityLinkExists(ShipWOActivityLinkRequest request, CancellationToken token);
        Task<List<string>> CheckDefectActivityLinkExists(DefectActivityLinkRequest request, CancellationToken token);
        Task<DrydockLinksResponse> GetDrydockLinksStatistic(DrydockLinksStatisticsRequest request, CancellationToken token);

        //Stakeholder and Approver
        Task<UpdateResponse<bool>> SubmitStakeholderReview(ReviewStakeholderRequest request, CancellationToken token);
        /// <summary>
        /// SubmitStakeholderReview and SubmitApproverReview both report through
        /// UpdateResponse&lt;bool&gt; but take different request types.
        /// GetApproverStakeholderEnability and GetMOCTaskControlRights below are keyed by modId
        /// alone.
        /// </summary>
        Task<UpdateResponse<bool>> SubmitApproverReview(ApproveChangeRequest request, CancellationToken token);
        Task<ApproverStakeholderEnabilityResponse> GetApproverStakeholderEnability(string modId, CancellationToken token);
        Task<WorkflowAvailableControlRightsResponse> GetMOCTaskControlRights(string modId, CancellationToken token);
        Task<MOCEscalationReviewResponse> GetMOCEscalationReviewerEnability(MOCEscalationReviewRequest request, CancellationToken token);
        Task<List<MOCTaskBreakDownDetail>> GetEscalationTaskList(EscalationTaskListRequest request, CancellationToken token);
        Task<List<MocStatusDetail>> GetMocStatusTracker(MOCStatusTrackerRequest request, CancellationToken token);
        Task<List<LinkedMocTaskDetailResponse>> GetLinkedMocTasks(LinkedMocTaskDetailRequest request, CancellationToken token);

        //EPermitMaintainer
        Task<List<EPermitMaintainerResponse>> GetEPermitsMaintainerList(EPermitMaintainerRequest request, CancellationToken token);
        /// <summary>
        /// The parameter is named request but is a plain string id. SaveEPermitDetails below takes
        /// and returns EPermitMaintainerDetail, the type read here.
        /// </summary>
        Task<EPermitMaintainerDetail> GetEPermitDetailsByEpmId(string request, CancellationToken token);
        Task<UpdateResponse<EPermitMaintainerDetail>> SaveEPermitDetails(EPermitMaintainerDetail request, CancellationToken token);
        /// <summary>
        /// It reports only a bool. A caller needing the updated detail reads it again with
        /// GetEPermitDetailsByEpmId.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateEPermitStatus(EPermitStatusUpdateRequest request, CancellationToken token);
        Task<EPermitPreviewHTMLResponse> GetEPermitPreviewHTML(EPermitPreviewHTMLRequest request, CancellationToken token);
        Task<List<EPermitOtherPermitsResponse>> GetEPermitOtherPermits(EPermitOtherPermitsRequest request, CancellationToken token);
        Task<List<SecRoleResponse>> GetSecRoles(SecRoleRequest request, CancellationToken token);
        /// <summary>
        /// It returns a nullable bool, so there are three outcomes: true, false and null. Callers
        /// must handle null separately from false.
        /// </summary>
        Task<bool?> CheckIfItemAlreadyAssociatedInModule(CheckVesModuleAssociationRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveVesselModuleAssociationMapping(VesselModuleAssociationRequest request, CancellationToken token);
        /// <summary>
        /// Unlike the string-code lookups, these codes are MaintenanceAttributeLookupCode values,
        /// and MaintenanceAttributeLookup is the PlannedMaintenance type fixed by its alias.
        /// GetMaintenanceAttributeDetail returns the same type from a detail request.
        /// </summary>
        Task<List<MaintenanceAttributeLookup>> GetMaintenanceAttributes(List<MaintenanceAttributeLookupCode> lookupCodes, CancellationToken token);
        /// <summary>
        /// It is marked Obsolete with no message and no error flag, so each call compiles with a
        /// warning, not an error, and every implementer must still provide it.
        /// SaveMaintainerRiskAssessmentDetail below is a separate member with its own request type.
        /// </summary>
        [Obsolete]
        Task<UpdateResponse<bool>> SaveRiskAssessmentDetail(SaveRiskAssessmentDetailRequest request, CancellationToken token);
        Task<List<MaintenanceAttributeLookup>> GetMaintenanceAttributeDetail(MaintenanceAttributeDetailRequest request, CancellationToken token);
        Task<List<CertificateDocumentForMappingResponse>> GetDocumentDetailForMapping(CertificateDocumentForMappingRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveMarineCausationDetail(SaveMarineCausationRequest request, CancellationToken token);
        Task<List<MarineCausationDetail>> GetMarineCausationDetail(MarineCausationDetailRequest request, CancellationToken token);
        /// <summary>
        /// The UpdateResponse is typed on the request type SaveMarineCorrectiveActionRequest, while
        /// SaveMarineCausationDetail above reports only a bool.
        /// </summary>
        Task<UpdateResponse<SaveMarineCorrectiveActionRequest>> SaveCorrectiveActionDetail(SaveMarineCorrectiveActionRequest request, CancellationToken token);
        Task<List<MarineCorrectiveActionDetail>> GetMarineCorrectiveActionDetail(MarineCorrectiveActionDetailRequest request, CancellationToken token);
        Task<List<VesselAttributeSpecificValue>> GetVesselSpecificAttributeValues(VesselAttributeSpecificValueReq request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveMaintainerRiskAssessmentDetail(SaveMaintainerRiskAssessmentDetailRequest request, CancellationToken token);
        Task<MappedMaintainerRiskAssessmentDetail> GetMaintainerMappedRiskAssessmentDetail(GetMappedMaintainerRiskAssessmentDetailRequest request, CancellationToken token);
        Task<MaxRiskResponse> GetMaxRisk(GetMaxRiskRequest request, CancellationToken token);

        //ePermit Text Template
        Task<List<VesselEPermitHierarchyResponse>> GetVesselEPermitHierarchy(VesselEPermitHierarchyRequest request, CancellationToken token);
        /// <summary>
        /// GetVesselEPermits and GetVesselEPermitListing share the same request and response types,
        /// VesselEPermitRequest and VesselEPermitResponse.
        /// </summary>
        Task<List<VesselEPermitResponse>> GetVesselEPermits(VesselEPermitRequest request, CancellationToken token);
        /// <summary>
        /// The string parameter is named request. SaveVesselEPermitDetails below takes and returns
        /// the VesselEPermitDetails type read here.
        /// </summary>
        Task<VesselEPermitDetails> GetEPermitDetailsByEphId(string request, CancellationToken token);
        Task<UpdateResponse<VesselEPermitDetails>> SaveVesselEPermitDetails(VesselEPermitDetails request, CancellationToken token);
        Task<List<VesselEPermitSectionDetail>> GetVesselEPermitSectionsByEpmId(VesselEPermitDetailsRequest request, CancellationToken token);
        Task<VesselEPermitLegendsResponse> GetVesselEPermitLegends(VesselEPermitLegendsRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> UpdateVesselEPermitStatus(VesselEPermitStatusUpdateRequest request, CancellationToken token);
        Task<List<VesselEPermitResponse>> GetVesselEPermitListing(VesselEPermitRequest request, CancellationToken token);
        Task<List<VesselEPermitOtherPermitsResponse>> GetVesselEPermitOtherPermits(VesselEPermitOtherPermitsRequest request, CancellationToken token);
        Task<List<VesselEPermitStatusTrackerResponse>> GetVesselEPermitStatusTrackers(VesselEPermitStatusTrackerRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteVesselEPermits(DeleteVesselEPermitRequest request, CancellationToken token);
        /// <summary>
        /// Unlike GetEPermitDetailsByEphId, this read needs a vesselId alongside ephId. Both are
        /// positional strings, so swapping them still compiles but passes the ids in the wrong
        /// places.
        /// </summary>
        Task<LinkedEPermitDetails> GetLinkedEPermitDetailsByEphId(string ephId, string vesselId, CancellationToken token);
        Task<List<LinkedEPermitDetailResponse>> GetLinkedEPermit(LinkedEpermitDetailRequest request, CancellationToken token);

        /// <summary>
        /// The refetchAfterSave bool travels with the whole template list. The result is typed as a
        /// list of EformTemplate inside UpdateResponse whatever the flag is, and the signature does
        /// not say what that list holds when the flag is false.
        /// </summary>
        Task<UpdateResponse<List<EformTemplate>>> CreateUpdateEformTemplates(List<EformTemplate> request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// It reads by etpId and returns EformTemplateResponse, a different type from the
        /// EformTemplate items that CreateUpdateEformTemplates accepts.
        /// </summary>
        Task<EformTemplateResponse> GetEformTemplatesEntity(string etpId, CancellationToken token);
    }
}
