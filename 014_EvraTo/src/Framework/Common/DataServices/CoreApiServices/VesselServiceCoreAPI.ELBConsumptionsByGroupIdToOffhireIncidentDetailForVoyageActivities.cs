/*
 * Forwards vessel-related calls to a remote web API. Each method builds an endpoint URL, usually
 * by appending an action name to PostURL, and hands either a request object or a single query
 * value to the inherited PostAsJSon or Get helper, returning whatever that helper deserializes.
 * Requests with a body go through PostAsJSon, whose type arguments are the response type first and
 * the request type second. Lookups keyed by one id or flag go through Get, with the value in the
 * query string or path. No state is kept beyond the base URLs inherited from WebApiService, so
 * calls are independent and can be made in any order. Some methods catch every exception and
 * return null or false, while the rest let exceptions propagate to the caller.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.OfficeCertificate;
using EvraTo.Framework.Common.Model.Marine.Eforms;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Inspections;
using EvraTo.Framework.Common.Model.Purchasing;
using System;
using EvraTo.Framework.Common.Model.Analysis;
using EvraTo.Framework.Common.Model.Marine.PMSSpares;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Framework.Common.Model.EngineLogBook;
using SaveRiskAssessmentDetailRequest = EvraTo.Contracts.Custom.PlannedMaintenance.SaveRiskAssessmentDetailRequest;
using VesselDetailsRequest = EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel.VesselDetailsRequest;
using VesselDetailsResponse = EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel.VesselDetailsResponse;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;


namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {
        #region EngineLogBook
        public async Task<List<ELBFuelAttributeDetail>> GetELBConsumptionsByGroupId(GetELBParameterByGroupIdRequest request, CancellationToken token)
        {

            // The action name in the URL is a literal string, not derived from the method name, so
            // renaming the method leaves the endpoint unchanged. Every PostAsJSon call in this
            // class passes false as its fourth argument, and a new endpoint should copy that
            // pattern.
            return await PostAsJSon<List<ELBFuelAttributeDetail>, GetELBParameterByGroupIdRequest>($"{PostURL}GetELBConsumptionsByGroupId", request, token, false);
        }

        #endregion

        #region  Dashboard
        public async Task<List<CommonContracts.UserFleet>> GetUserFleetsForDashboard(string fleetType, CancellationToken token)
        {
            // UrlEncode keeps reserved characters in fleetType from breaking the query string. For
            // example, "Own & Managed" becomes "Own+%26+Managed", so the ampersand is not read as
            // the start of a second parameter. A null fleetType encodes to null, which
            // interpolates as an empty string and gives "fleetType=".
            var types = System.Web.HttpUtility.UrlEncode(fleetType);
            return await Get<List<CommonContracts.UserFleet>>(token, $"{PostURL}GetUserFleetsForDashboard?fleetType={types}");
        }
        
        public async Task<List<UpcomingPortDetail>> GetUpcomingPorts(string vesselId, CancellationToken token)
        {
            // The vessel id is placed in a path segment rather than a query parameter, and it is
            // inserted without any encoding step.
            return await Get<List<UpcomingPortDetail>>(token, $"{PostURL}GetUpcomingPorts/{vesselId}");
        }

        public async Task<List<string>> GetUserResponsibleVesselsImoForNotificationService(CancellationToken token)
        {
            // Besides the token, no input is sent; the request URL is just the bare action name
            // under PostURL.
            return await Get<List<string>>(token, $"{PostURL}GetUserResponsibleVesselsImoForNotificationService");
        }

        public async Task<List<BaseSummaryViewModel>> GetTechnicalManagerVesselCountList(TechnicalManagerVesselCountListRequest request, CancellationToken token)
        {
            // Each dashboard call below has the same shape: it posts its own request type to an
            // action spelled exactly like the method and returns a list. Only the request type,
            // response type and action string differ, so all three must change together when an
            // endpoint is added or altered.
            return await PostAsJSon<List<BaseSummaryViewModel>, TechnicalManagerVesselCountListRequest>($"{PostURL}GetTechnicalManagerVesselCountList", request, token, false);
        }
        public async Task<List<InspectionAndVettingDetails>> GetTBDBInspectionVettingFindings(TBDBInspectionVettingFindingsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionAndVettingDetails>, TBDBInspectionVettingFindingsRequest>($"{PostURL}GetTBDBInspectionVettingFindings", request, token, false);
        }
        public async Task<List<CertificateDetails>> GetTMDBOverdueCertificateDetails(TMDBOverdueCertificateDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CertificateDetails>, TMDBOverdueCertificateDetailsRequest>($"{PostURL}GetTMDBOverdueCertificateDetails", request, token, false);
        }
        public async Task<List<PMSTechAndInspOverdueDefectsDetails>> GetTMDBPmstechnicalAndInspectionOverdueDefects(TMDBPMSTechnicalAndInspectionOverdueDefectsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PMSTechAndInspOverdueDefectsDetails>, TMDBPMSTechnicalAndInspectionOverdueDefectsRequest>($"{PostURL}GetTMDBPmstechnicalAndInspectionOverdueDefects", request, token, false);
        }
        public async Task<List<PMSTechnicalDryDockDetails>> GetTMDBPmsTechnicalDryDock(TMDBPmsTechnicalDryDockRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PMSTechnicalDryDockDetails>, TMDBPmsTechnicalDryDockRequest>($"{PostURL}GetTMDBPmsTechnicalDryDock", request, token, false);
        }
        public async Task<List<BaseSummaryViewModel>> GetTMDBVesselCountCommercialAndBusiness(TMDBCommercialAndBusinessVesselCountRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<BaseSummaryViewModel>, TMDBCommercialAndBusinessVesselCountRequest>($"{PostURL}GetTMDBVesselCountCommercialAndBusiness", request, token, false);
        }
        public async Task<List<OffHireDetails>> GetTMDBOffHire(TMDBOffHireRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OffHireDetails>, TMDBOffHireRequest>($"{PostURL}GetTMDBOffHire", request, token, false);
        }
        /// <summary>
        /// The vessel-count, off-hire and performance calls in this block have no exception
        /// handling. A failure inside PostAsJSon reaches the dashboard caller as an exception, not
        /// as null or an empty list.
        /// </summary>
        public async Task<List<UnderPerformanceDetails>> GetTMDBFuelAndSpeedConsumption (TMDBFuelAndSpeedConsumptionRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<UnderPerformanceDetails>, TMDBFuelAndSpeedConsumptionRequest>($"{PostURL}GetTMDBFuelAndSpeedConsumption", request, token, false);
        }
        public async Task<List<TechnicalManagementDetails>> GetTMDBTechnicalManagementVessels(TMDBTechnicalManagementVesselsDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<TechnicalManagementDetails>, TMDBTechnicalManagementVesselsDetailsRequest>($"{PostURL}GetTMDBTechnicalManagementVessels", request, token, false);
        }
        public async Task<List<BaseSummaryViewModel>> GetTMDBVesselCountInspectionAndVetting(TMDBInspectionAndVettingVesselCountRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<BaseSummaryViewModel>, TMDBInspectionAndVettingVesselCountRequest>($"{PostURL}GetTMDBVesselCountInspectionAndVetting", request, token, false);
        }
        public async Task<List<BaseSummaryViewModel>> GetTMDBVesselCountPMSAndTechnical(TMDBPMSAndTechnicalVesselCountRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<BaseSummaryViewModel>, TMDBPMSAndTechnicalVesselCountRequest>($"{PostURL}GetTMDBVesselCountPMSAndTechnical", request, token, false);
        }
        #endregion

        #region Module Association
        public async Task<bool> CheckVesModuleAssociationMappingExist(CheckVesModuleAssociationMappingRequest request, CancellationToken token)
        {
            // The result is the bool sent back by the endpoint. With no try/catch here, an
            // exception from PostAsJSon propagates, unlike the vessel lookups below, which turn
            // errors into null.
            return await PostAsJSon<bool, CheckVesModuleAssociationMappingRequest>($"{PostURL}CheckVesModuleAssociationMappingExist", request, token, false);
        }
        #endregion

        #region Vessel

        public async Task<List<VesselTechnicalOfficeResponse>> GetVesselTechnicalOffice(VesselTechnicalOfficeRequest request, CancellationToken token)
        {            
            return await PostAsJSon<List<VesselTechnicalOfficeResponse>, VesselTechnicalOfficeRequest>($"{PostURL}GetVesselTechnicalOffice", request, token, false);
        }

        public async Task<List<VesAttributeLookupDetailResponse>> GetVesAttributeLookupDetails(VesAttributeLookupDetailRequest request, CancellationToken token)
        {
            // The try block covers both building the URI and the awaited post. Because the call is
            // awaited inside the try, exceptions thrown while the request runs are caught as well,
            // not only those thrown before it starts.
            try
            {
                var uri = $"{PostURL}GetVesAttributeLookupDetails";
                return await PostAsJSon<List<VesAttributeLookupDetailResponse>, VesAttributeLookupDetailRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                // catch (Exception) also catches OperationCanceledException, so a cancelled
                // request comes back as null rather than throwing. Callers therefore see null for
                // both cancellation and failure, and must check for it before using the list.
                return null;
            }
        }

        public async Task<List<VesselClientOwnerResponse>> GetVesselClientOwner(VesselClientOwnerRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"{PostURL}GetVesselClientOwner";
                // This method uses the same catch-and-return-null handling as
                // GetVesAttributeLookupDetails. A null result means the call failed; it is not an
                // empty list of owners.
                return await PostAsJSon<List<VesselClientOwnerResponse>, VesselClientOwnerRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<VesselDetailForSelectedMenuTypeRes>> GetVesselAttributeDetailForSelectedMenuType(VesselDetailForSelectedMenuTypeReq request, CancellationToken token)
        {
            try
            {
                var uri = $"{PostURL}GetVesselAttributeDetailForSelectedMenuType";
                // Errors also yield null here, so menu code that iterates the result needs a null
                // check first.
                return await PostAsJSon<List<VesselDetailForSelectedMenuTypeRes>, VesselDetailForSelectedMenuTypeReq>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<VesselDetailByCoyIdResponse>> GetVesselDetailByCoyId(VesselDetailByCoyIdRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"{PostURL}GetVesselDetailByCoyId";
                // This is the last lookup in the Vessel block that swallows exceptions. The
                // company id travels inside the request body, not the URL.
                return await PostAsJSon<List<VesselDetailByCoyIdResponse>, VesselDetailByCoyIdRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region HDM

        public async Task<UpdateResponse<bool>> RetrieveComponent(string componentId, CancellationToken token)
        {
            // The doubled braces produce a literal "{0}" in the URL. The componentId is passed to
            // Get as a separate argument for that placeholder, not interpolated here.
            return await Get<UpdateResponse<bool>>(
                token, $"{PostURL}RetrieveComponent?componentId={{0}}", componentId);
        }

        public async Task<List<VesselSpecificAttributeHierarchy>> GetHDMVesselAttributeHierarchy(string vesselId, CancellationToken token)
        {
            // This uses the same placeholder pattern as RetrieveComponent: the template ends in
            // "vesselId={0}" and vesselId is supplied as the format argument to Get.
            return await Get<List<VesselSpecificAttributeHierarchy>>(
                token, $"{PostURL}GetHDMVesselAttributeHierarchy?vesselId={{0}}", vesselId);
        }

        #endregion
        
        #region Voyage Reporting
        public async Task<UpdateResponse<NoonReportDetails>> SaveNoonReportDetails(NoonReportDetails dto, bool refetchAfterSave, CancellationToken token)
        {
            // The bool is interpolated with its default ToString, so refetchAfterSave = true
            // yields "SaveNoonReportDetails?refetchAfterSave=True". The report itself goes in the
            // JSON body, and the flag goes in the query.
            return await PostAsJSon<UpdateResponse<NoonReportDetails>, NoonReportDetails>(
                           $"{PostURL}SaveNoonReportDetails?refetchAfterSave={refetchAfterSave}",
                dto, token, false);
        }
        #endregion

        #region Purchase

        public async Task<UpdateResponse<VesselInventory>> SaveSparePartDetail(VesselInventory vesselInventory, bool refetchAfterSave, CancellationToken token)
        {
            // This follows the same query-flag pattern as SaveNoonReportDetails. The saved
            // inventory comes back inside an UpdateResponse, and exceptions are not caught.
            return await PostAsJSon<UpdateResponse<VesselInventory>, VesselInventory>(
                           $"{PostURL}SaveSparePartDetail?refetchAfterSave={refetchAfterSave}",
                vesselInventory, token, false);
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetSparesRequisitionMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            // The four tree methods take the same request type and return the same response type.
            // They differ only in the action name, which pairs spares or consumables with the
            // master or the vessel system-area tree, so choosing the method chooses which tree the
            // server builds.
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(
                                       $"{PostURL}GetSparesRequisitionMasterSysAreaComponentTree",
                            request, token, false);
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetSparesRequisitionVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(
                                       $"{PostURL}GetSparesRequisitionVesselSysAreaComponentTree",
                            request, token, false);
        }
        public async Task<List<ComponentCategoryTreeResponse>> GetConsumablesRequisitionMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(
                                       $"{PostURL}GetConsumablesRequisitionMasterSysAreaComponentTree",
                            request, token, false);
        }

        public async Task<List<ComponentCategoryTreeResponse>> GetConsumablesRequisitionVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ComponentCategoryTreeResponse>, ComponentCategoryTreeRequest>(
                                       $"{PostURL}GetConsumablesRequisitionVesselSysAreaComponentTree",
                            request, token, false);
        }
        #endregion
        #region RiskAssessmentDetail

        public async Task<UpdateResponse<bool>> SaveRiskAssessmentDetail(SaveRiskAssessmentDetailRequest request, CancellationToken token)
        {
            // SaveRiskAssessmentDetailRequest resolves, through the using alias at the top, to the
            // type in Contracts.Custom.PlannedMaintenance. Outcome details come back in an
            // UpdateResponse<bool>.
            return await PostAsJSon<UpdateResponse<bool>, SaveRiskAssessmentDetailRequest>(
                $"{PostURL}SaveRiskAssessmentDetail", request, token, false);
        }

        #endregion

        #region Job Safety Analysis

        public async Task<List<MappedSafetyPrecautionResponse>> GetMappedSafetyPrecaution(MappedSafetyPrecautionRequest request, CancellationToken token)
        {
            // Reading and saving mapped safety precautions share MappedSafetyPrecautionRequest;
            // only the action name and the response type tell them apart.
            return await PostAsJSon<List<MappedSafetyPrecautionResponse>, MappedSafetyPrecautionRequest>(
                $"{PostURL}GetMappedSafetyPrecaution", request, token, false);
        }

        public async Task<UpdateResponse<bool>> SaveMappedSafetyPrecaution(MappedSafetyPrecautionRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, MappedSafetyPrecautionRequest>(
                $"{PostURL}SaveMappedSafetyPrecaution", request, token, false);
        }
        #endregion
        #region Vessel Details
        public async Task<List<VesselDetailsResponse>> GetVesselDetails(VesselDetailsRequest request, CancellationToken token)
        {
            // VesselDetailsRequest and VesselDetailsResponse resolve through the using aliases to
            // the types in DataServiceContracts.Custom.Vessel, which fixes which contract this
            // endpoint sends and receives.
            return await PostAsJSon<List<VesselDetailsResponse>, VesselDetailsRequest>(
                           $"{PostURL}GetVesselDetails", request, token, false);
        }

        public async Task<FairplayVesselDetail> GetFairplayVesselDetail(string vesselId, CancellationToken token)
        {
            // This uses the same placeholder form as the HDM lookups, with vesselId supplied to
            // Get as the value for "{0}".
            return await Get<FairplayVesselDetail>(token, $"{PostURL}GetFairplayVesselDetail?vesselId={{0}}", vesselId);
        }

        public async Task<bool> SaveFairplayVesselDetail(FairplayVesselDetail request, CancellationToken token)
        {
            // The endpoint returns a plain bool. Because nothing is caught, a transport failure
            // surfaces as an exception rather than as false.
            return await PostAsJSon<bool, FairplayVesselDetail>(
                            $"{PostURL}SaveFairplayVesselDetail", request, token, false);
        }
        #endregion Vessel Details

        #region Office Certificate
        public async Task<List<OfficeCertificateTypesResponse>> GetOfficeCertificateTypes(OfficeCertificateTypesRequest request, CancellationToken token)
        {
            try
            {
                // This path is fixed to the office certificate controller instead of being built
                // from PostURL, so changing PostURL does not move these three certificate calls.
                // The $ prefix has no holes and leaves the string as written.
                string uri = $"api/V1/MarineOfficeCertificateAPI/GetOfficeCertificateTypes";
                return await PostAsJSon<List<OfficeCertificateTypesResponse>, OfficeCertificateTypesRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<OfficeCertificateDetails> GetOfficeCertificateById(string request, CancellationToken token)
        {
            try
            {
                // The request string goes into the query exactly as passed, with no encoding step
                // like the one used for fleetType. A value containing "&" or "#" would therefore
                // change how the query is parsed.
                string uri = $"api/V1/MarineOfficeCertificateAPI/GetOfficeCertificateById?request={request}";
                return await Get<OfficeCertificateDetails>(token, uri);
            }
            catch (Exception)
            {
                // A failed or cancelled fetch returns null, the same value a caller would get for
                // a certificate the helper could not produce.
                return null;
            }
        }

        public async Task<UpdateResponse<OfficeCertificateDetails>> SaveOfficeCertificate(OfficeCertificateDetails request, CancellationToken token)
        {
            try
            {               
                var uri = "api/V1/MarineOfficeCertificateAPI/SaveOfficeCertificate";
                // The saved certificate comes back wrapped in UpdateResponse. On any exception the
                // whole wrapper is null, so callers must check for null before reading its fields.
                return await PostAsJSon<UpdateResponse<OfficeCertificateDetails>, OfficeCertificateDetails>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region Reports
        public async Task<List<LinkedEFormDetail>> GetLinkedEFormDetails(LinkedEFormRequest request, CancellationToken token)
        {
            // The linked e-form request is posted as JSON, and the resulting list is returned
            // without exception handling.
            return await PostAsJSon<List<LinkedEFormDetail>, LinkedEFormRequest>(
                            $"{PostURL}GetLinkedEFormDetails", request, token, false);
        }
        #endregion

        #region PMS Spares
        public async Task<List<SparePartPurchaseCostResponse>> GetSpareLastPurchaseCost(SparePartPurchaseCostRequest request, CancellationToken token)
        {
            // Last-purchase costs for spare parts are looked up by posting a request body, and any
            // error propagates to the caller.
            return await PostAsJSon<List<SparePartPurchaseCostResponse>, SparePartPurchaseCostRequest>(
                            $"{PostURL}GetSpareLastPurchaseCost", request, token, false);
        }
        #endregion PMS Spares

        #region Inspection

        public async Task<List<InspectionIsmCodeResponse>> GetInspectionIsmCodeByViqId(string viqId, CancellationToken token)
        {
            // viqId fills the "{0}" placeholder through Get, following the same pattern as the
            // other single-id lookups in this class.
            return await Get<List<InspectionIsmCodeResponse>>(
                token, $"{PostURL}GetInspectionIsmCodeByViqId?viqId={{0}}", viqId);
        }

        #endregion

        #region Purchase Requisition
        public async Task<List<InventoryStockReasonCodes>> GetInventoryStockReasonCodes(bool? isActive, CancellationToken token)
        {
            // isActive is nullable and is passed to Get as the argument for the placeholder rather
            // than formatted here, so how a null filter is rendered depends on Get.
            return await Get<List<InventoryStockReasonCodes>>(
                           token, $"{PostURL}GetInventoryStockReasonCodes?isActive={{0}}", isActive);
        }
        #endregion

        #region Future Events

        public async Task<bool> SaveEventVerificationStatus(EventVerificationStatusRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"{PostURL}SaveEventVerificationStatus";
                // The bool is the server's verdict on saving the verification status.
                return await PostAsJSon<bool, EventVerificationStatusRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                // Returning false on any exception makes a failed or cancelled call look the same
                // as the server reporting that the save did not succeed.
                return false;
            }
        }

        public async Task<List<FutureEventDetailsResponse>> GetFutureEventDetailsForEvent(FutureEventDetailsRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"{PostURL}GetFutureEventDetailsForEvent";
                // Event details are posted, and on any exception, including cancellation, the
                // method returns null.
                return await PostAsJSon<List<FutureEventDetailsResponse>, FutureEventDetailsRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion Future Events

        #region Edit Component Request 
        public async Task<UpdateResponse<bool>> SaveEditComponentRequest(PMSComponentRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"{PostURL}SaveEditComponentRequest";
                // Posts the edit request for a PMS component and returns the server's
                // UpdateResponse<bool>.
                return await PostAsJSon<UpdateResponse<bool>, PMSComponentRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                // On failure the UpdateResponse itself is null, not a response with a false value,
                // so callers must check for null before reading it.
                return null;
            }
        }
        public async Task<PMSComponentRequest> GetEditComponentRequest(PendingComponentRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"{PostURL}GetEditComponentRequest";
                // The pending-request descriptor goes in and the stored edit request comes back.
                // Errors, including cancellation, are turned into null.
                return await PostAsJSon<PMSComponentRequest, PendingComponentRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region WorkOrderException
        public async Task<List<WorkOrderReasonDetail>> GetReasonsToRescheduleWorkOrder(CancellationToken token)
        {
            // This is the only call here built on PostURLV2 instead of PostURL, so it targets a
            // different base address. It takes no input besides the token.
            return await Get<List<WorkOrderReasonDetail>>(
                           token, $"{PostURLV2}GetReasonsToRescheduleWorkOrder");
        }
        #endregion

        #region TasksAndIncidents

        public async Task<CustomerContactResponse> GetCustomerContactDetails(CustomerContactRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"{PostURL}GetCustomerContactDetails";
                // Contact details are fetched by posting the request, and any exception, including
                // cancellation, becomes a null result.
                return await PostAsJSon<CustomerContactResponse, CustomerContactRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region Voyage Activity

        public async Task<List<BreakInPassageOffhireIncidentResponse>> GetOffhireIncidentDetailForVoyageActivities(BreakInPassageOffhireIncidentRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"{PostURL}GetOffhireIncidentDetailForVoyageActivities";
                // Off-hire incident details for voyage activities are posted for, and a null
                // return covers every failure path, including cancellation.
                return await PostAsJSon<List<BreakInPassageOffhireIncidentResponse>, BreakInPassageOffhireIncidentRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion
    }
}
