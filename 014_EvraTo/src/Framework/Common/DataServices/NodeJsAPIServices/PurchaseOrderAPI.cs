/*
 * Exposes purchase-order queries on the service at the PurchaseOrderAPI setting as typed async
 * methods, covering project-linked orders, order status and progress, received dates, incoterms,
 * freight orders, smart-split vessels, tracking and project analysis reports. Each method picks a
 * relative endpoint, then either posts a request object as JSON or issues a GET whose query
 * placeholders are passed alongside their string arguments. Every method catches any exception,
 * cancellation included, and returns null, so callers must treat null as either no data or a
 * failed call. The class declares no fields of its own; all request state lives in the
 * WebApiService base.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.EntityPo;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class PurchaseOrderAPI : WebApiService, IPurchaseOrderAPI
    {
        public PurchaseOrderAPI(ILoggerService loggerService, ISecurityService securityService)
            : base( loggerService, securityService,
                  ConfigurationManager.AppSettings["PurchaseOrderAPI"], true)
        { }

        public PurchaseOrderAPI() { }

        public async Task<List<ProjectLinkedOrdersCountRes>> GetProjectLinkedOrderCount(ProjectLinkedOrdersCountReq request, CancellationToken token)
        {
            try
            {
                // string.Format on a literal with no placeholders returns the same text, so uri is
                // just "get-project-linked-order-count"; the later calls that follow this pattern
                // behave the same way.
                string uri = string.Format("get-project-linked-order-count");
                return await PostAsJSon<List<ProjectLinkedOrdersCountRes>, ProjectLinkedOrdersCountReq>(uri, request, token,false);
            }
            catch (Exception e) {
                
            }
            return null;
        }

        public async Task<List<ProjectLinkedOrderDetails>> GetProjectLinkedOrderDetails(string prjId, CancellationToken token)
        {
            try
            {
                // The template and prjId are passed to Get separately; nothing in this method
                // encodes prjId, so a value containing '&' or spaces reaches Get as given.
                string uri = "get-project-linked-order-details?prjId={0}";
                return await Get<List<ProjectLinkedOrderDetails>>(token, uri, prjId);
            }
            catch (Exception e) {
               
            }
            return null;
        }

        public async Task<PurchaseOrderProgressDetailResponse> GetEntityProgressBarDetail(string coyId, string orderNo, CancellationToken token)
        {
            try
            {
                // coyId and orderNo are passed in the same order as the {0} and {1} placeholders;
                // swapping them would send the order number as accountingCompanyId.
                string uri = "get-purchase-order-progress-details?accountingCompanyId={0}&orderNumber={1}";
                GenericResponse<PurchaseOrderProgressDetailResponse> response = await Get<GenericResponse<PurchaseOrderProgressDetailResponse>>(token, uri, coyId, orderNo);
                // This endpoint wraps its payload in GenericResponse, and only its result is
                // returned; a null response gives null rather than an exception.
                return response != null ? response.result : null; 
            }
            catch (Exception e) {
                
                
            }
            return null;
        }

        public async Task<List<OrderStatusPriorityResponse>> GetOrderStatusPriority(OrderStatusPriorityRequest request, CancellationToken token)
        {
            try
            {
                // The mixed-case "Priority" is part of the path exactly as sent.
                string uri = string.Format("get-ord-status-Priority");
                return await PostAsJSon<List<OrderStatusPriorityResponse>, OrderStatusPriorityRequest>(uri, request, token,false);
            }
            catch (Exception e) {
               
            }
            return null;
        }

        public async Task<List<EntPendingOrdCountResponse>> getEntPendingOrdCount(EntPendingOrdCountRequest request, CancellationToken token)
        {
            try
            {
                string uri = string.Format("get-ent-pending-ord-count");
                // The list is returned as the service sent it, so it may be empty as well as null.
                var response = await PostAsJSon<List<EntPendingOrdCountResponse>, EntPendingOrdCountRequest>(uri, request, token,false);
                return response;

            }
            catch (Exception e) { }
            return null;
        }

        public async Task<List<PurchaseIncoTermResponse>> getPurchaseIncoTerm(CancellationToken token)
        {
            try
            {
                string uri = string.Format("get-purchase-inco-term");
                // No filter is sent: this is a plain GET of the whole incoterm list.
                return await Get<List<PurchaseIncoTermResponse>>(token, uri);
            }
            catch (Exception e) {
                
            }
            return null;
        }

        public async Task<List<OrderReceivedDetailsResponse>> getPurchaseOrderReceivedDetails(string coyId, string orderNo, CancellationToken token)
        {
            try
            {
                // Same accountingCompanyId/orderNumber query shape as the progress-detail call,
                // again with coyId first and orderNo second.
                string uri = "getPurchaseOrderReceivedDetails?accountingCompanyId={0}&orderNumber={1}";
                return await Get<List<OrderReceivedDetailsResponse>>(token, uri, coyId, orderNo);
            }
            catch (Exception e) {
               
            }
            return null;
        }

        public async Task<List<PurchIncotermResponse>> getPurchaseIncoTermDetail(List<string> requestBody, CancellationToken token)
        {
            try
            {
                string uri = string.Format("getPurchaseIncoTermDetail");
                // The body is a bare JSON array of strings rather than a request object.
                return await PostAsJSon<List<PurchIncotermResponse>, List<string>>(uri, requestBody,token,false);
            }
            catch (Exception e) {
                
            }
            return null;
        }

        public async Task<List<PurchSmartSplitApplicableVesRes>> getPurchSmartSplitApplicableVesselDetails(PurchSmartSplitApplicableVesReq request, CancellationToken token)
        {
            try
            {
                string uri = string.Format("getPurchSmartSplitApplicableVesselDetails");
                var response = await PostAsJSon<List<PurchSmartSplitApplicableVesRes>, PurchSmartSplitApplicableVesReq>(uri, request, token,false);
                return response;

            }
            catch (Exception e) {
                
            }
            return null;
        }

        /// <summary>
        /// PoFrightOrderDetailsReq is also the request type for getFOAuthoriseFlag and
        /// getExWorkCountry, so a change to it affects all three calls.
        /// </summary>
        public async Task<List<PoFrightOrderDetailsRes>> getFrightOrderDetailsOfPo(PoFrightOrderDetailsReq request, CancellationToken token)
        {
            try
            {
                string uri = string.Format("getFrightOrderDetailsOfPo");
                var response = await PostAsJSon<List<PoFrightOrderDetailsRes>, PoFrightOrderDetailsReq>(uri, request, token,false);
                return response;

            }
            catch (Exception e) {
                
            }
            return null;
        }

        public async Task<List<AuthoriseFreightOrderDetailsResponse>> getAuthoriseFreightOrderDetails(AuthoriseFreightOrderDetailsRequest request, CancellationToken token)
        {
            try
            {
                string uri = string.Format("getAuthoriseFreightOrderDetails");
                var response = await PostAsJSon<List<AuthoriseFreightOrderDetailsResponse>, AuthoriseFreightOrderDetailsRequest>(uri, request, token,false);
                return response;

            }
            catch (Exception e) {
               
            }
            return null;
        }

        /// <summary>
        /// Shares its request type with getFrightOrderDetailsOfPo but returns authorisation flag
        /// rows instead of order details.
        /// </summary>
        public async Task<List<FoAuthoriseFlagResponse>> getFOAuthoriseFlag(PoFrightOrderDetailsReq request, CancellationToken token)
        {
            try
            {
                string uri = string.Format("getFOAuthoriseFlag");
                var response = await PostAsJSon<List<FoAuthoriseFlagResponse>, PoFrightOrderDetailsReq>(uri, request, token,false);
                return response;

            }
            catch (Exception e) {
               
            }
            return null;
        }

        /// <summary>
        /// Unlike getFrightOrderDetailsOfPo, this posts a list of per-order requests, yet it
        /// returns the same PoFrightOrderDetailsRes type.
        /// </summary>
        public async Task<List<PoFrightOrderDetailsRes>> getFrightOrderNumberForPo(List<PoFrightOrderNumberRequest> request, CancellationToken token)
        {
            try
            {
                string uri = string.Format("getFrightOrderNumberForPo");
                var response = await PostAsJSon<List<PoFrightOrderDetailsRes>, List<PoFrightOrderNumberRequest>>(uri, request, token,false);
                return response;

            }
            catch (Exception e) {
               
            }
            return null;
        }

        public async Task<List<ExWorkCountryResponse>> getExWorkCountry(PoFrightOrderDetailsReq request, CancellationToken token)
        {
            try
            {
                string uri = string.Format("getExWorkCountry");
                var response = await PostAsJSon<List<ExWorkCountryResponse>, PoFrightOrderDetailsReq>(uri, request, token,false);
                return response;

            }
            catch (Exception e) {
                
            }
            return null;
        }

        public async Task<List<PurchaseOrdersRes>> getPurchaseOrders(PurchaseOrderRequest request, CancellationToken token)
        {
            try
            {
                string uri = string.Format("getPurchaseOrders");
                var response = await PostAsJSon<List<PurchaseOrdersRes>, PurchaseOrderRequest>(uri, request, token,false);
                return response;

            }
            catch (Exception e) {
               
            }
            return null;
        }

        public async Task<List<ReceiveDateDetails>> getPurchaseOrderReceivedDate(string coyId, string orderNo, CancellationToken token)
        {
            try
            {
                // Third GET with the accountingCompanyId/orderNumber query; coyId must come before
                // orderNo to match {0} and {1}.
                string uri = "getPurchaseOrderReceivedDate?accountingCompanyId={0}&orderNumber={1}";
                return await Get<List<ReceiveDateDetails>>(token, uri, coyId, orderNo);
            }
            catch (Exception e) {
                
            }
            return null;
        }

        public async Task<List<PoOrdlineDetails>> getPurchOrdDetailsByCmpId(PurchOrdDetailsByCmpIdRequest request, CancellationToken token)
        {
            try
            {
                string uri = string.Format("getPurchOrdDetailsByCmpId");
                // Returns order-line rows as PoOrdlineDetails, one list for the whole request.
                var response = await PostAsJSon<List<PoOrdlineDetails>, PurchOrdDetailsByCmpIdRequest>(uri, request, token,false);
                return response;

            }
            catch (Exception e) {
                
            }
            return null;
        }

        public async Task<List<OrderTrackingDetails>> getOrderTrackingDetail(OrderTrackingRequest request, CancellationToken token)
        {
            try
            {
                string uri = string.Format("getOrderTrackingDetail");
                var response = await PostAsJSon<List<OrderTrackingDetails>, OrderTrackingRequest>(uri, request, token,false);
                return response;

            }
            catch (Exception e) {
                
            }
            return null;
        }

        /// <summary>
        /// PurchaseOrderOMNIAPI posts to the same getProjectAnalysisReportDetail path from the same
        /// base setting, but through the JWT base class and with an extra false flag.
        /// </summary>
        public async Task<List<ProjectCodeAnalysisReportResponse>> getProjectAnalysisReportDetail(ProjectCodeAnalysisReportRequest request, CancellationToken token)
        {
            try
            {
                string uri = string.Format("getProjectAnalysisReportDetail");
                var response = await PostAsJSon<List<ProjectCodeAnalysisReportResponse>, ProjectCodeAnalysisReportRequest>(uri, request, token,false);
                return response;
            }
            catch (Exception e) {
                
            }
            return null;
        }
    }
}
