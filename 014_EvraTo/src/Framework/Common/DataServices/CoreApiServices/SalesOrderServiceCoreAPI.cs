/*
 * Gives callers one typed client for sales orders, sales quotes, shipments and entity projects,
 * held on a remote web API whose routes all sit under api/v1/SalesOrderAPI. Each method hands its
 * inputs to one of two inherited helpers and returns the helper's typed result unchanged, with no
 * checks, retries or mapping in between. Reads keyed by one or two identifiers go through Get,
 * with the identifiers filling placeholders in the route. Searches, writes and reads that take a
 * request object go through PostAsJSon, with the object sent as the body. The address and token
 * type are read from application settings in the configured constructor and shared by every call,
 * and the caller's cancellation token is passed straight through.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using System.Configuration;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.SalesOrder;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Implements ISalesOrderServiceCoreAPI only by forwarding to inherited helpers and declares no
    /// fields, so an instance carries only the state its base constructor set up.
    /// </summary>
    public class SalesOrderServiceCoreAPI : CustomerAwareWebAPIService, ISalesOrderServiceCoreAPI
    {
        /// <summary>
        /// Reads the SalesOrderServiceCoreAPI address through ConfigurationManager and the token
        /// type through EndPoints.GetAppSetting while the object is built; if the
        /// SalesOrderServiceCoreAPI key is missing, AppSettings returns null for it and that null
        /// is what the base receives.
        /// </summary>
        public SalesOrderServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService) :
           base(loggerService, securityService, ConfigurationManager.AppSettings["SalesOrderServiceCoreAPI"], true, EndPoints.GetAppSetting("SalesOrderAPITokenType"))
        {
        }

        /// <summary>
        /// Supplies no address or token type, so any setup an instance built this way has comes
        /// from the base class's parameterless constructor.
        /// </summary>
        public SalesOrderServiceCoreAPI() : base()
        {
        }

        #region  Sales Order
        /// <summary>
        /// Every POST in this class ends with the same two false arguments; a new method added
        /// beside these should pass the same unless it is meant to behave differently.
        /// </summary>
        public async Task<PagedResponse<List<EntitySalesOrderPreview>>> GetEntitySalesOrderPreviewsPaged(EntitySalesOrderPreviewRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntitySalesOrderPreview>>,
                EntitySalesOrderPreviewRequest>("api/v1/SalesOrderAPI/GetEntitySalesOrderPreviewsPaged", request, token, false, false);
        }

        /// <summary>
        /// The request is sent as the body and the created quote's detail comes back wrapped in
        /// UpdateResponse rather than bare, so callers read the outcome from that wrapper.
        /// </summary>
        public async Task<UpdateResponse<CreateEntitySalesQuoteDetail>> CreateEntitySalesQuote(CreateEntSalesQuoteRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<CreateEntitySalesQuoteDetail>,
                CreateEntSalesQuoteRequest>("api/v1/SalesOrderAPI/CreateEntitySalesQuote", request, token, false, false);
        }

        /// <summary>
        /// Takes no input apart from the token, so the route has no placeholders; note that Get
        /// takes the token first, while PostAsJSon takes it after the body.
        /// </summary>
        public async Task<List<SalesOrderStageStausMapResponse>> GetSalesOrderStageStausMapDetails(CancellationToken token)
        {
            return await this.Get<List<SalesOrderStageStausMapResponse>>
               (token, "api/v1/SalesOrderAPI/GetSalesOrderStageStausMapDetails");
        }
        /// <summary>
        /// coyId fills {0} and sloOrderNo fills {1} in that order, so swapping the arguments builds
        /// a route for a different order, for example company SO100 and order C1 instead of company
        /// C1 and order SO100.
        /// </summary>
        public async Task<SalesOrderGeneralDetail> GetSalesOrderGeneralDetail(string coyId, string sloOrderNo, CancellationToken token)
        {
            return await this.Get<SalesOrderGeneralDetail>
               (token, "api/v1/SalesOrderAPI/GetSalesOrderGeneralDetail/{0}/{1}", coyId, sloOrderNo);
        }

        public async Task<SalesOrderCustomerDetail> GetSalesOrderCustomerDetail(string coyId, string sloOrderNo, CancellationToken token)
        {
            return await this.Get<SalesOrderCustomerDetail>
               (token, "api/v1/SalesOrderAPI/GetSalesOrderCustomerDetail/{0}/{1}", coyId, sloOrderNo);
        }

        public async Task<SalesOrderDeliveryDetail> GetSalesOrderDeliveryDetail(string coyId, string sloOrderNo, CancellationToken token)
        {
            return await this.Get<SalesOrderDeliveryDetail>
               (token, "api/v1/SalesOrderAPI/GetSalesOrderDeliveryDetail/{0}/{1}", coyId, sloOrderNo);
        }

        /// <summary>
        /// Sends a SaveSalesOrderLinesRequest but declares its result as UpdateResponse of
        /// AddSalesOrderLinesRequest, so the payload type callers get back differs from the type
        /// they sent.
        /// </summary>
        public async Task<UpdateResponse<AddSalesOrderLinesRequest>> SaveSalesOrderLines(SaveSalesOrderLinesRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<AddSalesOrderLinesRequest>,
                SaveSalesOrderLinesRequest>("api/v1/SalesOrderAPI/SaveSalesOrderLines", request, token, false, false);
        }
        /// <summary>
        /// The result is UpdateResponse of bool, so the outcome of the status change is carried
        /// inside the wrapper rather than as the bare return value.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateSalesOrderStatus(UpdateSalesOrderStatusRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<bool>,
                UpdateSalesOrderStatusRequest>("api/v1/SalesOrderAPI/UpdateSalesOrderStatus", request, token, false, false);
        }
        /// <summary>
        /// Uses POST with a SalesOrderRequest body even though it only reads; the same request type
        /// is also sent by IsSalesOrderLineAvailable, GetUserIdForSalesOrderCreator,
        /// GetSalesOrderTrackerDetails, ConvertSalesQuoteToOrder and GetSalesOrderDetails.
        /// </summary>
        public async Task<List<SalesOrderLineDetails>> GetSaleOrderLineDetails(SalesOrderRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<SalesOrderLineDetails>,
                SalesOrderRequest>("api/v1/SalesOrderAPI/GetSaleOrderLineDetails", request, token, false, false);
        }


        /// <summary>
        /// EntityProjectDetailsSearchRequest is shared with GetEntityProjectsListByCoyPaged and
        /// GetProjectDetailsForEntityPaged; all three return the same paged shape and differ only
        /// by route, so a change to that request type reaches all three calls.
        /// </summary>
        public async Task<PagedResponse<List<EntityProjectDetailsResponse>>> GetEntityProjectsListPaged(EntityProjectDetailsSearchRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntityProjectDetailsResponse>>,
                EntityProjectDetailsSearchRequest>("api/v1/SalesOrderAPI/GetEntityProjectsListPaged", request, token, false, false);
        }
        public async Task<UpdateResponse<string>> SaveEntityProjectDetail(SaveEntProjectDetailRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<string>,
                SaveEntProjectDetailRequest>("api/v1/SalesOrderAPI/SaveEntityProjectDetail", request, token, false, false);
        }

        /// <summary>
        /// Sends only the project id, which fills the single {0} placeholder in the route.
        /// </summary>
        public async Task<EntProjectDetail> GetEntityProjectDetailsById(string projectId, CancellationToken token)
        {
            return await this.Get<EntProjectDetail>
               (token, "api/v1/SalesOrderAPI/GetEntityProjectDetailsById/{0}", projectId);
        }

        /// <summary>
        /// Sends a SalesOrderAuxRequest body and gets back plain Lookup items, with no paging
        /// wrapper.
        /// </summary>
        public async Task<List<Lookup>> GetAuxiliryBySorId(SalesOrderAuxRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<Lookup>,
                SalesOrderAuxRequest>("api/v1/SalesOrderAPI/GetAuxiliryBySorId", request, token, false, false);
        }

        /// <summary>
        /// Shares its request and response types with GetEntityProjectsByDescription; only the
        /// route decides which server search runs.
        /// </summary>
        public async Task<PagedResponse<List<EntityProjectLookupSearchResponse>>> GetEntityProjectLookupSearch(EntityProjectLookupSearchPreviewRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntityProjectLookupSearchResponse>>,
                EntityProjectLookupSearchPreviewRequest>("api/v1/SalesOrderAPI/GetEntityProjectLookupSearch", request, token, false, false);
        }

        /// <summary>
        /// Quotes and orders come back together in one paged result; paging values travel inside
        /// the request object rather than in the route.
        /// </summary>
        public async Task<PagedResponse<List<SearchSalesQuotesAndOrderResponse>>> GetSearchSalesQuotesAndOrderPaged(SearchSalesQuotesAndOrderPagedRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<SearchSalesQuotesAndOrderResponse>>,
                SearchSalesQuotesAndOrderPagedRequest>("api/v1/SalesOrderAPI/GetSearchSalesQuotesAndOrderPaged", request, token, false, false);
        }
        /// <summary>
        /// Audit log rows are paged the same way as the other search methods, through the request
        /// body and a PagedResponse wrapper.
        /// </summary>
        public async Task<PagedResponse<List<EntitySalesOrderAuditLogsDetail>>> GetEntitySalesOrderAuditLogs(GetEntitySalesOrderAuditLogsPagedRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntitySalesOrderAuditLogsDetail>>,
                GetEntitySalesOrderAuditLogsPagedRequest>("api/v1/SalesOrderAPI/GetEntitySalesOrderAuditLogs", request, token, false, false);
        }

        /// <summary>
        /// The result carries a SalesOrderGeneralDetail inside UpdateResponse, the same detail type
        /// that GetSalesOrderGeneralDetail returns.
        /// </summary>
        public async Task<UpdateResponse<SalesOrderGeneralDetail>> SaveSalesEntityOrderNotes(SaveSalesOrderNotesRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<SalesOrderGeneralDetail>,
                SaveSalesOrderNotesRequest>("api/v1/SalesOrderAPI/SaveSalesEntityOrderNotes", request, token, false, false);
        }

        /// <summary>
        /// Returns a bare bool rather than an UpdateResponse, so callers get only the yes or no
        /// answer, with no message wrapper around it.
        /// </summary>
        public async Task<bool> IsSalesOrderLineAvailable(SalesOrderRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<bool,
                SalesOrderRequest>("api/v1/SalesOrderAPI/IsSalesOrderLineAvailable", request, token, false, false);
        }

        /// <summary>
        /// Uses the same company and order-number pair as the other two-placeholder reads, with
        /// coyId first and sloOrderNo second.
        /// </summary>
        public async Task<List<SalesOrderMemoDetailsResponse>> GetEntitySalesOrderMemoList(string coyId, string sloOrderNo, CancellationToken token)
        {
            return await this.Get<List<SalesOrderMemoDetailsResponse>>
              (token, "api/v1/SalesOrderAPI/GetEntitySalesOrderMemoList/{0}/{1}", coyId, sloOrderNo);
        }

        /// <summary>
        /// The string inside UpdateResponse is passed back exactly as the helper returns it; this
        /// method does not read or check it.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveSalesOrderMemo(SaveSalesOrderMemoRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<string>,
                SaveSalesOrderMemoRequest>("api/v1/SalesOrderAPI/SaveSalesOrderMemo", request, token, false, false);
        }

        /// <summary>
        /// Sends a GetSalesOrderNoteTypesRequest and returns Lookup items in the same shape as
        /// GetAuxiliryBySorId.
        /// </summary>
        public async Task<List<Lookup>> GetSalesOrderMemoType(GetSalesOrderNoteTypesRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<Lookup>,
                GetSalesOrderNoteTypesRequest>("api/v1/SalesOrderAPI/GetSalesOrderMemoType", request, token, false, false);
        }

        /// <summary>
        /// Counts for one order come back as a single SalesOrderSummaryCounts object, keyed by
        /// company and order number in the route.
        /// </summary>
        public async Task<SalesOrderSummaryCounts> GetSalesOrderSummaryCounts(string coyId, string sloOrderNo, CancellationToken token)
        {
            return await this.Get<SalesOrderSummaryCounts>
               (token, "api/v1/SalesOrderAPI/GetSalesOrderSummaryCounts/{0}/{1}", coyId, sloOrderNo);
        }

        /// <summary>
        /// Returns a bare string, so callers get no status wrapper around the user id.
        /// </summary>
        public async Task<string> GetUserIdForSalesOrderCreator(SalesOrderRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<string,
                SalesOrderRequest>("api/v1/SalesOrderAPI/GetUserIdForSalesOrderCreator", request, token, false, false);
        }
        /// <summary>
        /// Unlike the other single-id calls, the line id is sent as the POST body and not as a
        /// route segment.
        /// </summary>
        public async Task<bool> DeleteSalesOrderLine(string orderLineId, CancellationToken token)
        {
            // The interpolated string has no holes, so the route is always the same fixed text
            // ending in a slash, and orderLineId travels only in the body.
            return await this.PostAsJSon<bool, string>(
               $"api/v1/SalesOrderAPI/DeleteSalesOrderLine/", orderLineId, token, false, false);
        }
        /// <summary>
        /// Sends the shared SalesOrderRequest and gets back a plain list, with no paging wrapper.
        /// </summary>
        public async Task<List<SalesOrderTrackerDetailsResponse>> GetSalesOrderTrackerDetails(SalesOrderRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<SalesOrderTrackerDetailsResponse>,
                SalesOrderRequest>("api/v1/SalesOrderAPI/GetSalesOrderTrackerDetails", request, token, false, false);
        }

        /// <summary>
        /// Sends the same SalesOrderRequest used by the read methods, so the request body alone
        /// decides which quote is converted.
        /// </summary>
        public async Task<UpdateResponse<bool>> ConvertSalesQuoteToOrder(SalesOrderRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<bool>,
                SalesOrderRequest>("api/v1/SalesOrderAPI/ConvertSalesQuoteToOrder", request, token, false, false);
        }
        /// <summary>
        /// The new order's identifier comes back inside UpdateResponse, which lets callers find the
        /// copy once the call finishes.
        /// </summary>
        public async Task<UpdateResponse<SalesOrderIdentifier>> CopySalesOrder(CopySalesOrderRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<SalesOrderIdentifier>,
                CopySalesOrderRequest>("api/v1/SalesOrderAPI/CopySalesOrder", request, token, false, false);
        }
        /// <summary>
        /// Paged like the other project searches, but with its own request type,
        /// EntProjectSalesOrderRequest.
        /// </summary>
        public async Task<PagedResponse<List<EntProjectSalesOrderResponse>>> GetSalesOrdersByProjectId(EntProjectSalesOrderRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntProjectSalesOrderResponse>>,
                EntProjectSalesOrderRequest>("api/v1/SalesOrderAPI/GetSalesOrdersByProjectId", request, token, false, false);
        }
        /// <summary>
        /// DashboardSalesQuoteDetailsRequest is also sent by GetDashboardSalesQuoteDetails,
        /// GetSalesQuoteOrderDetailsByStatus and GetSalesQuoteOrderStatusCount, so one filter
        /// object can drive all four dashboard calls.
        /// </summary>
        public async Task<DashboardSalesQuoteCountResponse> GetDashboardSalesQuoteCount(DashboardSalesQuoteDetailsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<DashboardSalesQuoteCountResponse,
                DashboardSalesQuoteDetailsRequest>("api/v1/SalesOrderAPI/GetDashboardSalesQuoteCount", request, token, false, false);
        }

        /// <summary>
        /// Returns the detail rows as a paged list, while GetDashboardSalesQuoteCount returns a
        /// single count object for the same request type.
        /// </summary>
        public async Task<PagedResponse<List<DashboardSalesQuoteDetailsResponse>>> GetDashboardSalesQuoteDetails(DashboardSalesQuoteDetailsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<DashboardSalesQuoteDetailsResponse>>,
                DashboardSalesQuoteDetailsRequest>("api/v1/SalesOrderAPI/GetDashboardSalesQuoteDetails", request, token, false, false);
        }

        /// <summary>
        /// The request and response types match GetEntityProjectLookupSearch exactly; only the
        /// route differs.
        /// </summary>
        public async Task<PagedResponse<List<EntityProjectLookupSearchResponse>>> GetEntityProjectsByDescription(EntityProjectLookupSearchPreviewRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntityProjectLookupSearchResponse>>,
                EntityProjectLookupSearchPreviewRequest>("api/v1/SalesOrderAPI/GetEntityProjectsByDescription", request, token, false, false);
        }

        /// <summary>
        /// The project id fills the single placeholder, and the mappings come back as a plain list.
        /// </summary>
        public async Task<List<EntProjectMappingDetail>> GetEntProjectMappingByProjectId(string projectId, CancellationToken token)
        {
            return await this.Get<List<EntProjectMappingDetail>>
              (token, "api/v1/SalesOrderAPI/GetEntProjectMappingByProjectId/{0}", projectId);
        }
        /// <summary>
        /// The product id fills the single placeholder, so one call returns every matching order
        /// detail in one list with no paging.
        /// </summary>
        public async Task<List<SalesOrderDetailsByProductIdResponse>> GetSalesOrderDetailsByProductId(string productId, CancellationToken token)
        {
            return await this.Get<List<SalesOrderDetailsByProductIdResponse>>
              (token, "api/v1/SalesOrderAPI/GetSalesOrderDetailsByProductId/{0}", productId);
        }
        /// <summary>
        /// The parameter here is named orderNo rather than sloOrderNo, but it still fills the
        /// second placeholder after coyId.
        /// </summary>
        public async Task<List<SalesShipmentHeaderDetail>> GetSalesShipmentHeaderDetails(string coyId, string orderNo, CancellationToken token)
        {
            return await this.Get<List<SalesShipmentHeaderDetail>>
              (token, "api/v1/SalesOrderAPI/GetSalesShipmentHeaderDetails/{0}/{1}", coyId, orderNo);
        }
        public async Task<List<PendingSalesOrderResponse>> GetPendingSalesOrders(PendingSalesOrderRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<PendingSalesOrderResponse>,
                PendingSalesOrderRequest>("api/v1/SalesOrderAPI/GetPendingSalesOrders", request, token, false, false);
        }
        /// <summary>
        /// The shipment id fills the single placeholder; the lines come back as a plain list of
        /// SalesshipmentLineDetails.
        /// </summary>
        public async Task<List<SalesshipmentLineDetails>> SalesShipmentLines(string sshId, CancellationToken token)
        {
            return await this.Get<List<SalesshipmentLineDetails>>
              (token, "api/v1/SalesOrderAPI/SalesShipmentLines/{0}", sshId);
        }
        /// <summary>
        /// Returns one SalesOrderDetailResponse for the request, while GetPOLinkSalesDetails
        /// returns a list of the same type keyed by purchase order.
        /// </summary>
        public async Task<SalesOrderDetailResponse> GetSalesOrderDetails(SalesOrderRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<SalesOrderDetailResponse,
                SalesOrderRequest>("api/v1/SalesOrderAPI/GetSalesOrderDetails", request, token, false, false);
        }

        /// <summary>
        /// The body carries the shipment confirmation, and the outcome comes back as UpdateResponse
        /// of string.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveConfirmShipmentDetails(ConfirmShipmentDetailRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<string>,
            ConfirmShipmentDetailRequest>("api/v1/SalesOrderAPI/SaveConfirmShipmentDetails", request, token, false, false);
        }
        /// <summary>
        /// Linking and unlinking share this one route, so the request body alone tells the server
        /// which one to do.
        /// </summary>
        public async Task<UpdateResponse<string>> LinkedUnlinkedSalesPO(LinkedUnlinkedSalesPORequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<string>,
                LinkedUnlinkedSalesPORequest>("api/v1/SalesOrderAPI/LinkedUnlinkedSalesPO", request, token, false, false);
        }

        /// <summary>
        /// Shares the dashboard request type, and returns rows grouped under the status filter as a
        /// paged list.
        /// </summary>
        public async Task<PagedResponse<List<SalesQuoteOrderDetailsByStatusResponse>>> GetSalesQuoteOrderDetailsByStatus(DashboardSalesQuoteDetailsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<SalesQuoteOrderDetailsByStatusResponse>>,
                DashboardSalesQuoteDetailsRequest>("api/v1/SalesOrderAPI/GetSalesQuoteOrderDetailsByStatus", request, token, false, false);
        }
        
        /// <summary>
        /// Returns counts per status wrapped in a PagedResponse of a list, not a single object,
        /// even though the results are counts.
        /// </summary>
        public async Task<PagedResponse<List<SalesQuoteOrderStatusCountResponse>>> GetSalesQuoteOrderStatusCount(DashboardSalesQuoteDetailsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<SalesQuoteOrderStatusCountResponse>>,
                DashboardSalesQuoteDetailsRequest>("api/v1/SalesOrderAPI/GetSalesQuoteOrderStatusCount", request, token, false, false);
        }

        /// <summary>
        /// Project audit events are paged through the request body, in the same way as
        /// GetEntitySalesOrderAuditLogs.
        /// </summary>
        public async Task<PagedResponse<List<EntityProjectAuditEventLogDetail>>> GetEntityProjectAuditEventLogs(GetEntityProjectAuditEventLogsPagedRequest request, CancellationToken token)
        { 
            return await this.PostAsJSon<PagedResponse<List<EntityProjectAuditEventLogDetail>>,
                GetEntityProjectAuditEventLogsPagedRequest>("api/v1/SalesOrderAPI/GetEntityProjectAuditEventLogs", request, token, false, false);
        }
        /// <summary>
        /// Returns grouping summaries as a plain list; this is the only POST call in the class
        /// written on a single line.
        /// </summary>
        public async Task<List<GroupedItemSummary>> GetEntitySalesOrderPreviewsGroupInfo(GetEntitySalesOrderPreviewsGroupInfoRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<GroupedItemSummary>, GetEntitySalesOrderPreviewsGroupInfoRequest>("api/v1/SalesOrderAPI/GetEntitySalesOrderPreviewsGroupInfo", request, token, false, false);
        }
        /// <summary>
        /// Returns the same EntitySalesOrderPreview type that the paged preview search returns, but
        /// for one order picked by company and order number.
        /// </summary>
        public async Task<EntitySalesOrderPreview> GetEntitySalesOrderByAccountingIdAndOrderNumber(string coyId, string sloOrderNo, CancellationToken token)
        {
            return await this.Get<EntitySalesOrderPreview>
               (token, "api/v1/SalesOrderAPI/GetEntitySalesOrderByAccountingIdAndOrderNumber/{0}/{1}", coyId, sloOrderNo);
        }

        /// <summary>
        /// The validation outcome comes back in ValidateCreateRequisitionResponse, not in an
        /// UpdateResponse wrapper.
        /// </summary>
        public async Task<ValidateCreateRequisitionResponse> ValidateCreateRequisition(ValidateCreateRequisitionRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<ValidateCreateRequisitionResponse,
                ValidateCreateRequisitionRequest>("api/v1/SalesOrderAPI/ValidateCreateRequisition", request, token, false, false);
        }

        /// <summary>
        /// The purchase order's company and number fill {0} and {1} in that order, and the linked
        /// sales orders come back as a list.
        /// </summary>
        public async Task<List<SalesOrderDetailResponse>> GetPOLinkSalesDetails(string poCoyId, string poOrderNo, CancellationToken token)
        {
            return await this.Get<List<SalesOrderDetailResponse>>
               (token, "api/v1/SalesOrderAPI/GetPOLinkSalesDetails/{0}/{1}", poCoyId, poOrderNo);
        }

        /// <summary>
        /// The body carries the customer PO number, and the outcome is UpdateResponse of bool.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveCustomerPoNumber(SaveCustomerPoNumberRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<bool>,
                SaveCustomerPoNumberRequest>("api/v1/SalesOrderAPI/SaveCustomerPoNumber", request, token, false, false);
        }

        /// <summary>
        /// Same request and response types as GetEntityProjectsListPaged; only the route differs.
        /// </summary>
        public async Task<PagedResponse<List<EntityProjectDetailsResponse>>> GetEntityProjectsListByCoyPaged(EntityProjectDetailsSearchRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntityProjectDetailsResponse>>,
                EntityProjectDetailsSearchRequest>("api/v1/SalesOrderAPI/GetEntityProjectsListByCoyPaged", request, token, false, false);
        }

        /// <summary>
        /// The body is a bare list of Lookup items rather than a request object, so callers build
        /// the company and code pairs themselves.
        /// </summary>
        public async Task<List<EntityProjectLookupSearchResponse>> GetEntityProjectByCoyAndCode(List<Lookup> request, CancellationToken token)
        {
            return await this.PostAsJSon<List<EntityProjectLookupSearchResponse>,
                List<Lookup>>("api/v1/SalesOrderAPI/GetEntityProjectByCoyAndCode", request, token, false, false);
        }
        /// <summary>
        /// The third of the project searches that share EntityProjectDetailsSearchRequest and its
        /// paged response type.
        /// </summary>
        public async Task<PagedResponse<List<EntityProjectDetailsResponse>>> GetProjectDetailsForEntityPaged(EntityProjectDetailsSearchRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntityProjectDetailsResponse>>,
                EntityProjectDetailsSearchRequest>("api/v1/SalesOrderAPI/GetProjectDetailsForEntityPaged", request, token, false, false);
        }
        #endregion
    }
}
