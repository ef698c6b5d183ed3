/*
 * Thin client methods for the vessel, inspection, certificate, defect, project, chat, oil-brand
 * and port-alert endpoints of the core web API. Each one builds a relative URL from a static
 * prefix plus an action name and hands it to the inherited Get or PostAsJSon helpers of
 * WebApiService. GET calls pass identifiers as trailing format arguments, and POST calls send the
 * request object as JSON together with the caller's cancellation token. Most methods catch every
 * exception and return null, so callers must treat null as a failed call. The certificate save and
 * count calls, the fleet lookup, and the oil-brand and port-alert calls have no catch and let
 * exceptions reach the caller.
 */
#region using
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.DefectManager;
using EvraTo.Framework.Common.DataServiceContracts.Custom.ShipsureUpdater;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.InspectionManager;
using EvraTo.Framework.Common.Model.Marine.PMSInventory;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Model.VChat;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using System.Threading;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Model.Document;
using LinkedModuleDetailRequest = EvraTo.Contracts.Custom.Common.LinkedModuleDetailRequest;
using LinkedOrderRequisitionDetail = EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrderRequisitionDetail;
#endregion

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {

        #region Public Methods

        /// <summary>
        /// Posts the request as JSON and swallows any exception the call throws, whatever its
        /// cause, returning null instead, so the caller has to check for null before using the
        /// list.
        /// </summary>
        public async Task<List<ActivityPortAlertDetailResponse>> GetPortAlertDetailsForActivity(ActivityPortAlertDetailRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                // Uses PostURLV2, so the action resolves to
                // api/v2/VesselAPI/GetPortAlertDetailsForActivity; using PostURL here would target
                // the v1 route instead.
                var url = PostURLV2 + "GetPortAlertDetailsForActivity";
                return await PostAsJSon<List<ActivityPortAlertDetailResponse>, ActivityPortAlertDetailRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<ActivitySpecificDetailResponse>> GetPortBerthMissingDetailsForActivity(ActivitySpecificDetailRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                // Same post-and-swallow shape as the port alert call, but against the v1 prefix,
                // giving api/v1/VesselAPI/GetPortBerthMissingDetailsForActivity.
                var url = PostURL + "GetPortBerthMissingDetailsForActivity";
                return await PostAsJSon<List<ActivitySpecificDetailResponse>, ActivitySpecificDetailRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<PortCallPendingAlertDetail>> GetPortCallPendingAlertDetails(string vesselId, System.Threading.CancellationToken token)
        {
            try
            {
                // The {0} placeholder stays in the format string and vesselId is passed separately
                // for Get to substitute, so the request goes to the v2 route with vesselId as the
                // query value.
                return await Get<List<PortCallPendingAlertDetail>>(token, PostURLV2 + "GetPortCallPendingAlertDetails?vesselId={0}", vesselId);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The response type is fully qualified to pick the VoyageReporting contract, and
        /// LinkedModuleDetailRequest is the alias from the using block that points at
        /// EvraTo.Contracts.Custom.Common.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.VoyageReporting.LinketalteFenBreakInPassageDetail>> GetLinketalteFenBreakInPassage(LinkedModuleDetailRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                var url = PostURL + "GetLinketalteFenBreakInPassage";
                return await PostAsJSon<List<EvraTo.Contracts.Custom.VoyageReporting.LinketalteFenBreakInPassageDetail>, LinkedModuleDetailRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<VesselAttributeLookupResponse>> GetVesselAttributeLookup(VesselAttributeLookupRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                // Returns the lookup list for the posted attribute request, or null when the post
                // throws.
                var url = PostURL + "GetVesselAttributeLookup";
                return await PostAsJSon<List<VesselAttributeLookupResponse>, VesselAttributeLookupRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// GetLinkedInsuranceClaims, GetLinkedRequisitions, GetLinkedDryDockDetails and
        /// GetLinkedInspectionFindingDetails all post the same LinkedModuleDetailRequest shape and
        /// differ only in action name, prefix and response type.
        /// </summary>
        public async Task<List<LinkedInsuranceClaimsResponse>> GetLinkedInsuranceClaims(LinkedModuleDetailRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                var url = PostURL + "GetLinkedInsuranceClaims";
                return await PostAsJSon<List<LinkedInsuranceClaimsResponse>, LinkedModuleDetailRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// LinkedOrderRequisitionDetail here is the PMSOrders model selected by the alias at the
        /// top of the file, not any other type of that name.
        /// </summary>
        public async Task<List<LinkedOrderRequisitionDetail>> GetLinkedRequisitions(LinkedModuleDetailRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                var url = PostURL + "GetLinkedRequisitions";
                return await PostAsJSon<List<LinkedOrderRequisitionDetail>, LinkedModuleDetailRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<LinkedDryDockReponse>> GetLinkedDryDockDetails(LinkedModuleDetailRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                var url = PostURL + "GetLinkedDryDockDetails";
                return await PostAsJSon<List<LinkedDryDockReponse>, LinkedModuleDetailRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a single header object rather than a list; on any exception the caller receives
        /// null.
        /// </summary>
        public async Task<MaxRiskAndSafetyHeaderResponse> GetMaxRiskAndSafetyForHeader(MaxRiskAndSafetyHeaderRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                var url = PostURL + "GetMaxRiskAndSafetyForHeader";
                return await PostAsJSon<MaxRiskAndSafetyHeaderResponse, MaxRiskAndSafetyHeaderRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<LinkedInspectionFindingsResponse>> GetLinkedInspectionFindingDetails(LinkedModuleDetailRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                // Inspection calls switch to the InspectionManager prefix, giving
                // api/v1/InspectionManager/GetLinkedInspectionFindingDetails.
                var url = V1SubUrlInspection + "GetLinkedInspectionFindingDetails";
                return await PostAsJSon<List<LinkedInspectionFindingsResponse>, LinkedModuleDetailRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<DashboardInspectionSummary> GetVesselInspDashboardSummary(string vesselId, System.Threading.CancellationToken token)
        {
            try
            {
                // The placeholder is kept in url and filled by Get from vesselId, as with the port
                // call alerts above but under the inspection prefix.
                var url = V1SubUrlInspection + "GetVesselInspDashboardSummary?vesselId={0}";
                return await Get<DashboardInspectionSummary>(token, url, vesselId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<InspectionSystemAreaResponse>> GetInspectionSystemAreas(InspectionSystemAreaRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                var url = V1SubUrlInspection + "GetInspectionSystemAreas";
                return await PostAsJSon<List<InspectionSystemAreaResponse>, InspectionSystemAreaRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #region VinspectionFindings

        /// <summary>
        /// The findings list comes wrapped in PagedResponse, so paging information travels with the
        /// results; a failure yields null rather than an empty page.
        /// </summary>
        public async Task<PagedResponse<List<InspectionFindingResponse>>> GetOutstandingFindings(OutstandingFindingRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                var url = V1SubUrlInspection + "GetOutstandingFindings";
                return await PostAsJSon<PagedResponse<List<InspectionFindingResponse>>, OutstandingFindingRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<string> GenerateMultipleInspectionSectionPhotographReport(MultipleInspectionSectionPhotographReportRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                var url = V1SubUrlInspection + "GenerateMultipleInspectionSectionPhotographReport";
                // The response body is read as a plain string rather than a typed object.
                return await PostAsJSon<string, MultipleInspectionSectionPhotographReportRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<SelectedSectionInspectionDetail>> GetPreviousInspectionsForSelectedTemplateSection(SelectedSectionPreviousInspectionRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                // Posts the selected-section request and returns earlier inspections for that
                // template section, or null on any exception.
                var url = V1SubUrlInspection + "GetPreviousInspectionsForSelectedTemplateSection";
                return await PostAsJSon<List<SelectedSectionInspectionDetail>, SelectedSectionPreviousInspectionRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<InspectionOverviewPlanningResponse>> GetInspectionOverviewPlanningDetail(InspectionOverviewPlanningRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                // Same pattern against the InspectionManager prefix; null means the call threw.
                var url = V1SubUrlInspection + "GetInspectionOverviewPlanningDetail";
                return await PostAsJSon<List<InspectionOverviewPlanningResponse>, InspectionOverviewPlanningRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
        #region CertificateAPI
        public async Task<CertificateDashboardDetailResponse> GetVesselDashboardCertificateStats(string vesselId, System.Threading.CancellationToken token)
        {
            try
            {
                // The interpolated string has no holes: the doubled braces escape to a literal
                // {0}, so Get receives ...?vesselId={0} and fills it from vesselId. With single
                // braces, the $ prefix would insert the number 0 and every request would ask for
                // vesselId=0.
                var url = $"api/v1/Certificate/GetVesselDashboardCertificateStats?vesselId={{0}}";
                return await Get<CertificateDashboardDetailResponse>(token, url, vesselId);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region CertificatesOnVessel API
        /// <summary>
        /// Gets all the Shipsure All vessel Certificates
        /// </summary>
        /// <returns>List of Vessel Certificates.</returns>
        public async Task<List<CertificatesOnVesselDetailsResponse>> GetAllCertificatesOnVesselDetails(System.Threading.CancellationToken token)
        {
            try
            {
                var url = $"api/v1/Certificate/GetAllShipsureVesselCertificates";
                return await Get<List<CertificatesOnVesselDetailsResponse>>(token, url);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<CertificatesOnVesselDetailsResponse> GetCertificatesOnVesselDetailById(string scdId, System.Threading.CancellationToken token)
        {
            try
            {
                // Uses the same doubled-brace escape, so Get fills scdID, a query key spelled with
                // that casing, from scdId.
                var url = $"api/v1/Certificate/GetShipsureVesselCertificateDetailById?scdID={{0}}";
                return await Get<CertificatesOnVesselDetailsResponse>(token, url, scdId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<SaveCertificatesOnVesselDetail>> SaveShipsureVesselCertificateDetail(SaveCertificatesOnVesselDetail request, bool refetchAfterSave, System.Threading.CancellationToken token)
        {
            // No catch here, so a failed save throws to the caller. The bool is appended in its
            // default string form, so true gives ...?refetchAfterSave=True.
            return await PostAsJSon<UpdateResponse<SaveCertificatesOnVesselDetail>, SaveCertificatesOnVesselDetail>("api/v1/Certificate/SaveShipsureVesselCertificateDetail?refetchAfterSave=" + refetchAfterSave, request, token);
        }

        /// <summary>
        /// Unlike the certificate reads above, this call and the two count calls below have no try
        /// block, so a failed post throws instead of producing null.
        /// </summary>
        public async Task<List<CertificateDetailsByVesselIdsResponse>> GetAllCertificateDetailsByVesselIds(CertificateDetailsByVesselIdsRequest request, System.Threading.CancellationToken token)
        {
            var uri = $"api/v1/Certificate/GetAllCertificateDetailsByVesselIds";
            return await PostAsJSon<List<CertificateDetailsByVesselIdsResponse>, CertificateDetailsByVesselIdsRequest>(uri, request, token);
        }

        /// <summary>
        /// Returns one aggregate count object for the whole request, while
        /// GetShipsureVesselCertificateByVesselCount below returns a list from the same request
        /// type.
        /// </summary>
        public async Task<CertificatesCountByVesselIdsResponse> GetShipsureVesselCertificateCount(CertificateDetailsByVesselIdsRequest request, System.Threading.CancellationToken token)
        {
            var uri = $"api/v1/Certificate/GetShipsureVesselCertificateCount";
            return await PostAsJSon<CertificatesCountByVesselIdsResponse, CertificateDetailsByVesselIdsRequest>(uri, request, token);
        }
        public async Task<List<CertificatesCountByVesselIdsResponse>> GetShipsureVesselCertificateByVesselCount(CertificateDetailsByVesselIdsRequest request, System.Threading.CancellationToken token)
        {
            var uri = $"api/v1/Certificate/GetShipsureVesselCertificateByVesselCount";
            return await PostAsJSon<List<CertificatesCountByVesselIdsResponse>, CertificateDetailsByVesselIdsRequest>(uri, request, token);
        }
        #endregion

        /// <summary>
        /// Gets a list of defect audit log details based on the search criteria.
        /// </summary>
        /// <param name="request">An object of type <see cref="DefectAuditLogRequest"/> that represents the criteria for getting the audit log details.</param>
        /// <returns>
        /// Returns a list of defect audit log details.
        /// </returns>
        public async Task<List<DefectAuditLogDetail>> GetDefectAuditLogDetail(DefectAuditLogRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                // Defect routes are literal strings under api/v1/DefectManager rather than being
                // built from a prefix field.
                var uri = $"api/v1/DefectManager/GetDefectAuditLogDetail";
                return await PostAsJSon<List<DefectAuditLogDetail>, DefectAuditLogRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets Defect WO Details  Doc Mapped
        /// </summary>
        public async Task<List<DocManLinkedDefectWODetailResponse>> GetDocManLinkedDefectWODetail(string fileId, System.Threading.CancellationToken token)
        {
            try
            {
                // fileId is a format argument for the doubled-brace placeholder, so Get receives
                // ...?fileId={0} and fills it in; any exception becomes null.
                return await Get<List<DocManLinkedDefectWODetailResponse>>(token, $"api/v1/DefectManager/GetDocManLinkedDefectWODetail?fileId={{0}}", fileId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<PagedResponse<List<ProjectLookupSearchResponse>>> GetProjectLookupSearch(ProjectLookupSearchRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                // Project lookups use V1SubUrlProject and return a PagedResponse, in the same way
                // GetOutstandingFindings does.
                var url = V1SubUrlProject + "GetProjectLookupSearch";
                return await PostAsJSon<PagedResponse<List<ProjectLookupSearchResponse>>, ProjectLookupSearchRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<VesselCurrentFleetDetails> GetCurrentMappedFleetByVesId(string vesselId, System.Threading.CancellationToken token)
        {
            // No try block, so errors from Get propagate to the caller instead of becoming null.
            return await Get<VesselCurrentFleetDetails>(token, PostURL + "GetCurrentMappedFleetByVesId?vesselId={0}", vesselId);
        }

        public async Task<InternetResponse<List<VChatChannelItemResponse>>> GetShipsureChannels(VChatChannelItemRequest request, System.Threading.CancellationToken token)
        {
            // The OMNI access token is fetched and stored on the request before the try block. A
            // failure in GetOMNIAccessTokenForVesselAsync therefore throws to the caller rather
            // than becoming null. A null request skips the token fetch but is still posted.
            if (request != null)
                request.OmniToken = await SecurityService.GetOMNIAccessTokenForVesselAsync();


            try
            {
                var url = PostURL + "GetShipsureChannels";
                return await PostAsJSon<InternetResponse<List<VChatChannelItemResponse>>, VChatChannelItemRequest>(url, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #region PMS-PMSInventory
        public async Task<OilBrandDetails> SaveOilBrandDetails(OilBrandDetails request, System.Threading.CancellationToken token)
        {
            // None of the oil-brand calls catch exceptions; the save posts the details and reads
            // back an object of the same OilBrandDetails type.
            return await PostAsJSon<OilBrandDetails, OilBrandDetails>(PostURL + "SaveOilBrandDetails", request, token);
        }
        public async Task<OilBrandDetails> GetOilBrandDetailsById(string grdId, System.Threading.CancellationToken token)
        {
            return await Get<OilBrandDetails>(token, PostURL + "GetOilBrandDetailsById?grdId={0}", grdId);
        }
        public async Task<PagedResponse<List<OilBrandDetailsListPagedResponse>>> GetOilBrandDetailsListPaged(CorePagedRequest<OilBrandPagedRequest> request, System.Threading.CancellationToken token)
        {
            // The filter is wrapped in CorePagedRequest on the way out, and the rows come back
            // wrapped in PagedResponse.
            return await PostAsJSon<PagedResponse<List<OilBrandDetailsListPagedResponse>>, CorePagedRequest<OilBrandPagedRequest>>(PostURL + "GetOilBrandDetailsListPaged", request, token);
        }
        #endregion PMS-PMSInventory

        #region Port Alerts
        public async Task<int> GetAwaitingPortAlertDashboardCount(PortAlertAcknowledgementRequest request, System.Threading.CancellationToken token)
        {
            // The count is read as a bare int from the response body; with no catch, a failure
            // throws rather than yielding 0.
            return await PostAsJSon<int, PortAlertAcknowledgementRequest>(PostURL + "GetAwaitingPortAlertDashboardCount", request, token);
        }

        public async Task<List<PortAlertAcknowledgementResponse>> GetAwaitingPortAlertDashboardDetails(PortAlertAcknowledgementRequest request, System.Threading.CancellationToken token)
        {
            // Takes the same PortAlertAcknowledgementRequest as the count call, so one request
            // object can drive both the count and the detail list.
            return await PostAsJSon<List<PortAlertAcknowledgementResponse>, PortAlertAcknowledgementRequest>(PostURL + "GetAwaitingPortAlertDashboardDetails", request, token);
        }


        #endregion
        #region URL Variables
        /// <summary>
        /// Route prefixes are static and shared by all instances, and each ends with a slash so an
        /// action name can be appended directly. For example, PostURL plus GetVesselAttributeLookup
        /// gives api/v1/VesselAPI/GetVesselAttributeLookup. The fields are not readonly, so
        /// assigning one would change the routes for every instance.
        /// </summary>
        static string PostURL = "api/v1/VesselAPI/";
        static string PostURLV2 = "api/v2/VesselAPI/";
        static string PostURLV3 = "api/v3/VesselAPI/";
        static string V1SubUrlProject = "api/v1/Project/";
        static string V1SubUrlInspection = "api/v1/InspectionManager/";

        #endregion
        #endregion
    }
}
