/*
 * Declares the asynchronous contract for sales quotes and orders, including their lines, notes,
 * memos, shipments and status, plus the entity projects, purchase-order links and dashboard
 * figures tied to them. Every member returns a Task and takes a CancellationToken with no default,
 * so each call must be given a token. Many reads identify one order by a coyId and sloOrderNo pair
 * or by a SalesOrderRequest. Searches come back wrapped in PagedResponse. Most writes return an
 * UpdateResponse carrying the changed value, while DeleteSalesOrderLine and the availability check
 * return a plain bool.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Contracts.Custom.Reporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface ISalesOrderServiceCoreAPI
    {
        /// <summary>
        /// Returns one page of previews; GetEntitySalesOrderPreviewsGroupInfo takes its own request
        /// and returns GroupedItemSummary entries instead of rows.
        /// </summary>
        Task<PagedResponse<List<EntitySalesOrderPreview>>> GetEntitySalesOrderPreviewsPaged(EntitySalesOrderPreviewRequest request, System.Threading.CancellationToken token);

        Task<UpdateResponse<CreateEntitySalesQuoteDetail>> CreateEntitySalesQuote(CreateEntSalesQuoteRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Takes no company or order key, only the token.
        /// </summary>
        Task<List<SalesOrderStageStausMapResponse>> GetSalesOrderStageStausMapDetails(System.Threading.CancellationToken token);

        /// <summary>
        /// General, customer and delivery details are three separate reads on the same coyId and
        /// sloOrderNo pair, so a full order view needs all three calls.
        /// </summary>
        Task<SalesOrderGeneralDetail> GetSalesOrderGeneralDetail(string coyId, string sloOrderNo, System.Threading.CancellationToken token);

        Task<SalesOrderCustomerDetail> GetSalesOrderCustomerDetail(string coyId, string sloOrderNo, System.Threading.CancellationToken token);

        Task<SalesOrderDeliveryDetail> GetSalesOrderDeliveryDetail(string coyId, string sloOrderNo, System.Threading.CancellationToken token);

        /// <summary>
        /// Takes SaveSalesOrderLinesRequest but answers with UpdateResponse of
        /// AddSalesOrderLinesRequest, so the caller gets a request-shaped object back rather than
        /// saved line details.
        /// </summary>
        Task<UpdateResponse<AddSalesOrderLinesRequest>> SaveSalesOrderLines(SaveSalesOrderLinesRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// IsSalesOrderLineAvailable takes the same SalesOrderRequest and yields only a bool, so it
        /// can be checked before fetching the lines.
        /// </summary>
        Task<List<SalesOrderLineDetails>> GetSaleOrderLineDetails(SalesOrderRequest request, System.Threading.CancellationToken token);

        Task<UpdateResponse<bool>> UpdateSalesOrderStatus(UpdateSalesOrderStatusRequest request, System.Threading.CancellationToken token);

        Task<PagedResponse<List<EntityProjectDetailsResponse>>> GetEntityProjectsListPaged(EntityProjectDetailsSearchRequest request, System.Threading.CancellationToken token);

        Task<UpdateResponse<string>> SaveEntityProjectDetail(SaveEntProjectDetailRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Needs only the project id, whereas order reads need both coyId and sloOrderNo.
        /// </summary>
        Task<EntProjectDetail> GetEntityProjectDetailsById(string projectId, System.Threading.CancellationToken token);

        Task<List<Lookup>> GetAuxiliryBySorId(SalesOrderAuxRequest request, System.Threading.CancellationToken token);

        Task<PagedResponse<List<EntityProjectLookupSearchResponse>>> GetEntityProjectLookupSearch(EntityProjectLookupSearchPreviewRequest request, System.Threading.CancellationToken token);

        Task<PagedResponse<List<SearchSalesQuotesAndOrderResponse>>> GetSearchSalesQuotesAndOrderPaged(SearchSalesQuotesAndOrderPagedRequest request, System.Threading.CancellationToken token);

        Task<PagedResponse<List<EntitySalesOrderAuditLogsDetail>>> GetEntitySalesOrderAuditLogs(GetEntitySalesOrderAuditLogsPagedRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Returns the whole SalesOrderGeneralDetail, so the caller can refresh the general view
        /// from the response without calling GetSalesOrderGeneralDetail again.
        /// </summary>
        Task<UpdateResponse<SalesOrderGeneralDetail>> SaveSalesEntityOrderNotes(SaveSalesOrderNotesRequest request, System.Threading.CancellationToken token);

        Task<bool> IsSalesOrderLineAvailable(SalesOrderRequest request, System.Threading.CancellationToken token);

        Task<List<SalesOrderMemoDetailsResponse>> GetEntitySalesOrderMemoList(string coyId, string sloOrderNo, System.Threading.CancellationToken token);

        Task<UpdateResponse<string>> SaveSalesOrderMemo(SaveSalesOrderMemoRequest request, System.Threading.CancellationToken token);

        Task<List<Lookup>> GetSalesOrderMemoType(GetSalesOrderNoteTypesRequest request, System.Threading.CancellationToken token);

        Task<string> GetUserIdForSalesOrderCreator(SalesOrderRequest request, System.Threading.CancellationToken token);

        Task<SalesOrderSummaryCounts> GetSalesOrderSummaryCounts(string coyId, string sloOrderNo, System.Threading.CancellationToken token);

        /// <summary>
        /// Addresses one line by orderLineId alone, with no coyId or order number, and reports a
        /// plain bool instead of an UpdateResponse.
        /// </summary>
        Task<bool> DeleteSalesOrderLine(string orderLineId, System.Threading.CancellationToken token);

        Task<List<SalesOrderTrackerDetailsResponse>> GetSalesOrderTrackerDetails(SalesOrderRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Gives back only a bool inside UpdateResponse, while CopySalesOrder returns a
        /// SalesOrderIdentifier for the order it produces.
        /// </summary>
        Task<UpdateResponse<bool>> ConvertSalesQuoteToOrder(SalesOrderRequest request, System.Threading.CancellationToken token);

        Task<UpdateResponse<SalesOrderIdentifier>> CopySalesOrder(CopySalesOrderRequest request, System.Threading.CancellationToken token);

        Task<PagedResponse<List<EntProjectSalesOrderResponse>>> GetSalesOrdersByProjectId(EntProjectSalesOrderRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// This member and GetDashboardSalesQuoteDetails, GetSalesQuoteOrderDetailsByStatus and
        /// GetSalesQuoteOrderStatusCount all take DashboardSalesQuoteDetailsRequest, so one filter
        /// object can drive the count, detail and status views.
        /// </summary>
        Task<DashboardSalesQuoteCountResponse> GetDashboardSalesQuoteCount(DashboardSalesQuoteDetailsRequest request, System.Threading.CancellationToken token);

        Task<PagedResponse<List<DashboardSalesQuoteDetailsResponse>>> GetDashboardSalesQuoteDetails(DashboardSalesQuoteDetailsRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Shares request and response types with GetEntityProjectLookupSearch, so both results can
        /// go through the same handling.
        /// </summary>
        Task<PagedResponse<List<EntityProjectLookupSearchResponse>>> GetEntityProjectsByDescription(EntityProjectLookupSearchPreviewRequest request, System.Threading.CancellationToken token);

        Task<List<EntProjectMappingDetail>> GetEntProjectMappingByProjectId(string projectId, CancellationToken token);

        Task<List<SalesOrderDetailsByProductIdResponse>> GetSalesOrderDetailsByProductId(string productId, CancellationToken token);

        /// <summary>
        /// Keyed by coyId and orderNo, the same pair other members call sloOrderNo.
        /// </summary>
        Task<List<SalesShipmentHeaderDetail>> GetSalesShipmentHeaderDetails(string coyId, string orderNo, CancellationToken token);

        Task<List<PendingSalesOrderResponse>> GetPendingSalesOrders(PendingSalesOrderRequest request, CancellationToken token);

        Task<SalesOrderDetailResponse> GetSalesOrderDetails(SalesOrderRequest request, CancellationToken token);

        Task<UpdateResponse<string>> SaveConfirmShipmentDetails(ConfirmShipmentDetailRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Takes a shipment id, sshId, rather than an order key.
        /// </summary>
        Task<List<SalesshipmentLineDetails>> SalesShipmentLines(string sshId, CancellationToken token);

        Task<UpdateResponse<string>> LinkedUnlinkedSalesPO(LinkedUnlinkedSalesPORequest request, CancellationToken token);

        Task<PagedResponse<List<SalesQuoteOrderDetailsByStatusResponse>>> GetSalesQuoteOrderDetailsByStatus(DashboardSalesQuoteDetailsRequest request, System.Threading.CancellationToken token);

        Task<PagedResponse<List<SalesQuoteOrderStatusCountResponse>>> GetSalesQuoteOrderStatusCount(DashboardSalesQuoteDetailsRequest request, System.Threading.CancellationToken token);

        Task<PagedResponse<List<EntityProjectAuditEventLogDetail>>> GetEntityProjectAuditEventLogs(GetEntityProjectAuditEventLogsPagedRequest request, System.Threading.CancellationToken token);

        Task<List<GroupedItemSummary>> GetEntitySalesOrderPreviewsGroupInfo(GetEntitySalesOrderPreviewsGroupInfoRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Returns a single EntitySalesOrderPreview, the same shape the paged preview search
        /// returns in lists.
        /// </summary>
        Task<EntitySalesOrderPreview> GetEntitySalesOrderByAccountingIdAndOrderNumber(string coyId, string sloOrderNo, System.Threading.CancellationToken token);

        Task<ValidateCreateRequisitionResponse> ValidateCreateRequisition(ValidateCreateRequisitionRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Starts from a purchase-order key, poCoyId and poOrderNo, and returns a list of sales
        /// order details rather than one.
        /// </summary>
        Task<List<SalesOrderDetailResponse>> GetPOLinkSalesDetails(string poCoyId, string poOrderNo, CancellationToken token);

        Task<UpdateResponse<bool>> SaveCustomerPoNumber(SaveCustomerPoNumberRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// This member, GetEntityProjectsListPaged and GetProjectDetailsForEntityPaged take the
        /// same request and return the same paged result, so they differ only in how the
        /// implementation applies that request.
        /// </summary>
        Task<PagedResponse<List<EntityProjectDetailsResponse>>> GetEntityProjectsListByCoyPaged(EntityProjectDetailsSearchRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Takes a list of Lookup keys and returns an unpaged list, so a batch of projects is
        /// resolved in one call.
        /// </summary>
        Task<List<EntityProjectLookupSearchResponse>> GetEntityProjectByCoyAndCode(List<Lookup> request, System.Threading.CancellationToken token);

        Task<PagedResponse<List<EntityProjectDetailsResponse>>> GetProjectDetailsForEntityPaged(EntityProjectDetailsSearchRequest request, System.Threading.CancellationToken token);
    }
}
