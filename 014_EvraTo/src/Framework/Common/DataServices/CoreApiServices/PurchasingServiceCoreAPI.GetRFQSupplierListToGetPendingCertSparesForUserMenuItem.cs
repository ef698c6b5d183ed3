/*
 * Forwards purchasing operations to a remote HTTP API, one async method per endpoint. Each method
 * awaits one of two inherited helpers: PostAsJSon, which takes a request object, or Get, which
 * takes a single id string. No method keeps state, checks its input or reshapes the reply. The
 * request and the CancellationToken pass through unchanged, and whatever the helper returns or
 * throws reaches the caller as is. Every route is a literal relative path under
 * api/v1/PurchasingAPI whose last segment repeats the method name letter for letter, so renaming a
 * method leaves its route untouched. Paged searches wrap their filter in CorePagedRequest and get
 * back a PagedResponse, while the other calls return plain lists, flags, strings or single
 * records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using System.Threading;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.DtoClasses;
using OrderLineDetail = EvraTo.Contracts.Custom.PlannedMaintenance.OrderLineDetail;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class PurchasingServiceCoreAPI: Framework.Common.DataServices.WebApiServices.WebApiService, IPurchasingServiceCoreAPI
    {
        #region Procurement Tracker
        /// <summary>
        /// The request goes to PostAsJSon as the body. Its first type argument is the type the
        /// reply is read into and the second is the type of the body. The list of RFQ supplier
        /// details is handed back without filtering or sorting.
        /// </summary>
        public async Task<List<RFQSupplierDetail>> GetRFQSupplierList(GetRFQSupplierListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<RFQSupplierDetail>, GetRFQSupplierListRequest>("api/v1/PurchasingAPI/GetRFQSupplierList", request, token);
        }
        /// <summary>
        /// Unlike the single-id lookups further down, which use Get with the id in the path, this
        /// lookup sends its keys inside a request object through PostAsJSon.
        /// </summary>
        public async Task<CompanyDetails> GetOfficeDetailByCoyIdAndOrderNo(GetOfficeDetailByCoyIdAndOrderNoRequest request, CancellationToken token)
        {
            return await PostAsJSon<CompanyDetails, GetOfficeDetailByCoyIdAndOrderNoRequest>("api/v1/PurchasingAPI/GetOfficeDetailByCoyIdAndOrderNo", request, token);
        }
        /// <summary>
        /// The reply is read into the UpdateResponse&lt;bool&gt; wrapper rather than a bare bool,
        /// so the caller must look inside the wrapper for the outcome; nothing here inspects it.
        /// </summary>
        public async Task<UpdateResponse<bool>> SendMemoToSuppliers(SendMemoToSuppliersRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, SendMemoToSuppliersRequest>("api/v1/PurchasingAPI/SendMemoToSuppliers", request, token);
        }
        /// <summary>
        /// This is a paged endpoint: the filter travels inside CorePagedRequest and the reply is a
        /// PagedResponse holding one page of supplier quote lines. The page values are whatever the
        /// caller put into the request, with no defaults applied here.
        /// </summary>
        public async Task<PagedResponse<List<SupplierOrderLineQuoteDetail>>> GetSupplierOrderLineList(CorePagedRequest<GetSupplierOrderLineListRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SupplierOrderLineQuoteDetail>>, CorePagedRequest<GetSupplierOrderLineListRequest>>("api/v1/PurchasingAPI/GetSupplierOrderLineList", request, token);
        }
        #endregion
        
        /// <summary>
        /// OrderLineDetail means the PlannedMaintenance type here because of the using alias at the
        /// top of the file. If that alias is removed, the name is resolved through the imported
        /// namespaces instead, which can change the type the reply is read into or fail to compile.
        /// </summary>
        public async Task<PagedResponse<List<OrderLineDetail>>> GetOrderLineList(CorePagedRequest<GetOrderLineListRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<OrderLineDetail>>, CorePagedRequest<GetOrderLineListRequest>>("api/v1/PurchasingAPI/GetOrderLineList", request, token);
        }
        /// <summary>
        /// The reply is read directly as a bool with no wrapper, unlike the
        /// UpdateResponse&lt;bool&gt; shape used by SendMemoToSuppliers.
        /// </summary>
        public async Task<bool> CheckSupplierCanChangeOrNot(CheckSupplierCanChangeOrNotRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckSupplierCanChangeOrNotRequest>("api/v1/PurchasingAPI/CheckSupplierCanChangeOrNot", request, token);
        }
        /// <summary>
        /// The reply is again a bare bool. The request type is passed straight on, so every rule
        /// about which currency changes are allowed lives outside this method.
        /// </summary>
        public async Task<bool> CheckOrderCurrencyCanChanged(CheckOrderCurrencyCanChangedRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckOrderCurrencyCanChangedRequest>("api/v1/PurchasingAPI/CheckOrderCurrencyCanChanged", request, token);
        }
        #region Tech Documents Details
        /// <summary>
        ///To Get Technical Documents Details By Document Id
        /// </summary>
        public async Task<TechnicalDocument> GetTechDocumentDetailsById(string documentId, CancellationToken token)
        {
            // Get takes the token first and the route template with its arguments last, the
            // reverse of PostAsJSon's argument order. The documentId fills the {0} slot, so it
            // becomes part of the path rather than a body.
            return await Get<TechnicalDocument>(token, "api/v1/PurchasingAPI/GetTechDocumentDetailsById/{0}", documentId);
        }
        /// <summary>
        ///To Add/Update Technical Documents Details
        /// </summary>
        public async Task<UpdateResponse<TechnicalDocument>> SaveTechnicalDocumentDetails(SaveTechnicalDocumentDetailsRequest request, CancellationToken token)
        {
            // One route serves both the add and the update named in the summary. This method does
            // not branch, so which of the two happens depends entirely on the request it forwards.
            return await PostAsJSon<UpdateResponse<TechnicalDocument>, SaveTechnicalDocumentDetailsRequest>("api/v1/PurchasingAPI/SaveTechnicalDocumentDetails", request, token);
        }
        #endregion

        #region Aux Interface
        /// <summary>
        /// The id is sent as the whole body, which is why string is the second type argument. This
        /// differs from GetTechDocumentDetailsById, which puts the same kind of id in the path. The
        /// reply reuses the UpdateResponse&lt;TechnicalDocument&gt; shape of the save call.
        /// </summary>
        public async Task<UpdateResponse<TechnicalDocument>> DeleteTechnicalDocumentDetails(string documentId, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<TechnicalDocument>, string>("api/v1/PurchasingAPI/DeleteTechnicalDocumentDetails", documentId, token);
        }
        /// <summary>
        /// The reply is read as a plain list of SearchJobMapComponentResponse items, with no paging
        /// wrapper around the request.
        /// </summary>
        public async Task<List<SearchJobMapComponentResponse>> GetServiceDateForComponent(GetServiceDateForComponentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SearchJobMapComponentResponse>, GetServiceDateForComponentRequest>("api/v1/PurchasingAPI/GetServiceDateForComponent", request, token);
        }
        /// <summary>
        /// The reply is an OrderPreview, the same type CreateRequisition returns, so code handling
        /// either kind of new requisition can share the same result type.
        /// </summary>
        public async Task<OrderPreview> CreateServiceRequisition(CreateServiceRequisitionRequest request, CancellationToken token)
        {
            return await PostAsJSon<OrderPreview, CreateServiceRequisitionRequest>("api/v1/PurchasingAPI/CreateServiceRequisition", request, token);
        }
        #endregion

        public async Task<OrderPreview> CreateRequisition(CreateRequisitionDetailRequest request, CancellationToken token)
        {
            // The CreateRequisitionDetailRequest is forwarded as the body, and the OrderPreview
            // read from the reply is returned.
            return await PostAsJSon<OrderPreview, CreateRequisitionDetailRequest>("api/v1/PurchasingAPI/CreateRequisition", request, token);
        }
        public async Task<PagedResponse<List<PurchaseOrderSearchResponse>>> SearchPurchaseOrdersPaged(CorePagedRequest<PurchaseOrderSearchRequest> request, CancellationToken token)
        {
            // This is a paged search: the purchase order filter is wrapped in CorePagedRequest,
            // and one page of PurchaseOrderSearchResponse rows comes back.
            return await PostAsJSon<PagedResponse<List<PurchaseOrderSearchResponse>>, CorePagedRequest<PurchaseOrderSearchRequest>>("api/v1/PurchasingAPI/SearchPurchaseOrdersPaged", request, token);
        }

        #region Material Planning
        public async Task<PagedResponse<List<MaterialPlanningSearchResponse>>> GetMaterialPlanningListPaged(CorePagedRequest<MaterialPlanningSearchRequest> request,
            CancellationToken token)
        {
            // MaterialPlanningSearchRequest is wrapped in CorePagedRequest here. The two lookups
            // below send the same filter type unwrapped.
            return await PostAsJSon<PagedResponse<List<MaterialPlanningSearchResponse>>, CorePagedRequest<MaterialPlanningSearchRequest>>("api/v1/PurchasingAPI/GetMaterialPlanningListPaged", request, token);
        }

        /// <summary>
        /// This sends the same MaterialPlanningSearchRequest filter as the paged search, but
        /// unwrapped, so the reply is one complete list rather than a page.
        /// </summary>
        public async Task<List<MaterialPlanningOrderDetail>> GetMaterialPlanningOrderByVivIdAndMaker(MaterialPlanningSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MaterialPlanningOrderDetail>, MaterialPlanningSearchRequest>("api/v1/PurchasingAPI/GetMaterialPlanningOrderByVivIdAndMaker", request, token);

        }
        /// <summary>
        /// This uses the same unwrapped filter as the order lookup above. Only the route and the
        /// reply type differ: here the reply is read as job details instead of order details.
        /// </summary>
        public async Task<List<MaterialPlanningJobDetail>> GetMaterialPlanningJobsByVivIdAndMaker(MaterialPlanningSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MaterialPlanningJobDetail>, MaterialPlanningSearchRequest>("api/v1/PurchasingAPI/GetMaterialPlanningJobsByVivIdAndMaker", request, token);

        }
        #endregion

        /// <summary>
        /// This and GetPendingCertServiceOrderLine take different request types, but both read
        /// their reply as pages of PendingCertificateOrderLine. Callers can therefore render either
        /// result with the same code.
        /// </summary>
        public async Task<PagedResponse<List<PendingCertificateOrderLine>>> GetPendingCertOrderLine(CorePagedRequest<GetPendingCertOrderLineRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PendingCertificateOrderLine>>, CorePagedRequest<GetPendingCertOrderLineRequest>>("api/v1/PurchasingAPI/GetPendingCertOrderLine", request, token);
        }
        public async Task<PagedResponse<List<PendingCertificateOrderLine>>> GetPendingCertServiceOrderLine(
            CorePagedRequest<GetPendingCertServiceOrderLineRequest> request, CancellationToken token)
        {
            // The signature is split over two lines, but the call has the same shape as the one
            // above; only the request type and the route segment change.
            return await PostAsJSon<PagedResponse<List<PendingCertificateOrderLine>>, CorePagedRequest<GetPendingCertServiceOrderLineRequest>>("api/v1/PurchasingAPI/GetPendingCertServiceOrderLine", request, token);
        }
        public async Task<PagedResponse<List<ManagementTransferSearchResponse>>> GetOpenPurchaseOrdersByCoy(CorePagedRequest<ManagementTransferSearchRequest> request, CancellationToken token) 
        {
            // This is paged: the ManagementTransferSearchRequest filter goes inside
            // CorePagedRequest, and one page of ManagementTransferSearchResponse rows is returned.
            return await PostAsJSon<PagedResponse<List<ManagementTransferSearchResponse>>, CorePagedRequest<ManagementTransferSearchRequest>>("api/v1/PurchasingAPI/GetOpenPurchaseOrdersByCoy", request, token);
        }


        #region Leaving Mgmt
        public async Task<List<ManagementVesselDetail>> GetLeavingMgmtVesselLookup(ManagementVesselFilter request, CancellationToken token)
        {
            // The ManagementVesselFilter is sent without paging, and the full vessel list read
            // from the reply is returned.
            return await PostAsJSon<List<ManagementVesselDetail>, ManagementVesselFilter>("api/v1/PurchasingAPI/GetLeavingMgmtVesselLookup", request, token);
        }
        public async Task<PagedResponse<List<LeavingMgmtDashBoardDetails>>> GetLeavingMGMTDashboardDataPaged(CorePagedRequest<LeavingMgmtDashBoardRequest> request, CancellationToken token)
        {
            // The route segment keeps the capitalisation of the method name exactly as written. If
            // the name is edited, the literal still points at the old route until it is changed to
            // match.
            return await PostAsJSon<PagedResponse<List<LeavingMgmtDashBoardDetails>>, CorePagedRequest<LeavingMgmtDashBoardRequest>>("api/v1/PurchasingAPI/GetLeavingMGMTDashboardDataPaged", request, token);
        }

        public async Task<PagedResponse<List<LeavingMgmtRentedSpareDetail>>> GetLeavigMgmtRentedSparesPaged(CorePagedRequest<GetLeavigMgmtRentedSparesPagedRequest> request, CancellationToken token)
        {
            // The spelling in the method name, the request type and the route literal are kept
            // identical. Changing only one of them leaves the others unchanged.
            return await PostAsJSon<PagedResponse<List<LeavingMgmtRentedSpareDetail>>, CorePagedRequest<GetLeavigMgmtRentedSparesPagedRequest>>("api/v1/PurchasingAPI/GetLeavigMgmtRentedSparesPaged", request, token);
        }

        public async Task<UserMenuItem> GetLeavingMgmtTreeLevel(UserMenuItem request, CancellationToken token)
        {
            // The request and the reply are both UserMenuItem. This is the same type that the two
            // user menu lookups at the end of the file wrap in CorePagedRequest for paging.
            return await PostAsJSon<UserMenuItem, UserMenuItem>("api/v1/PurchasingAPI/GetLeavingMgmtTreeLevel", request, token);
        }
        #endregion

        /// <summary>
        /// To save the data for "Suppliers contacted but not wish to quote".
        /// </summary>
        public async Task<bool> SaveSuppliersContacted(ContactSupplierRequest request, CancellationToken token)
        {
            // The reply is read as a bare bool, and the ContactSupplierRequest is forwarded
            // unchanged as the body.
            return await PostAsJSon<bool, ContactSupplierRequest>("api/v1/PurchasingAPI/SaveSuppliersContacted", request, token);
        }

        /// <summary>
        /// To get the supplier detail for the ROG
        /// </summary>
        public async Task<SupplierDetailROG> GetSupDetailsForROG(string landingFormId, CancellationToken token)
        {
            // The landingFormId fills the {0} slot of the route template, so it travels in the
            // path and no body is sent.
            return await Get<SupplierDetailROG>(token, "api/v1/PurchasingAPI/GetSupDetailsForROG/{0}", landingFormId);
        }
        /// <summary>
        /// To get the document detail for the landing form 
        /// </summary>
        public async Task<List<DocumentDetail>> GetDocumentDetailsForLandingForm(GetDocumentDetailsForLandingFormRequest request, CancellationToken token)
        {
            // The request object carries the lookup values in the body. The matching
            // DocumentDetail items come back as a plain, unpaged list.
            return await PostAsJSon<List<DocumentDetail>, GetDocumentDetailsForLandingFormRequest>("api/v1/PurchasingAPI/GetDocumentDetailsForLandingForm", request, token);
        }
        /// <summary>
        /// To send landing form email in order to send it to supplier
        /// </summary>
        public async Task<string> SendLandingFormEmail(LanFormComRequest request, CancellationToken token)
        {
            // The reply is read as a string and returned untouched. What that string holds is set
            // by the remote endpoint, not by this method.
            return await PostAsJSon<string, LanFormComRequest>("api/v1/PurchasingAPI/SendLandingFormEmail", request, token);
        }

        #region Entity Purchasing        
        /// <summary>
        /// To get the issue order supplier delivery detail
        /// </summary>
        public async Task<OrderDetailsForEntityIssueOrder> GetEntityIssueOrderDeliveryDetails(GetEntityIssueOrderDeliveryDetailsRequest request, CancellationToken token)
        {
            // The request is forwarded as the body, and a single OrderDetailsForEntityIssueOrder
            // record is read from the reply.
            return await PostAsJSon<OrderDetailsForEntityIssueOrder, GetEntityIssueOrderDeliveryDetailsRequest>("api/v1/PurchasingAPI/GetEntityIssueOrderDeliveryDetails", request, token);
        }
        /// <summary>
        /// To get the issue order supplier delivery details history
        /// </summary>
        public async Task<List<EntitySupplierDeliveryDetails>> GetEntityOrderDeliveryHistory(GetEntityOrderDeliveryHistoryRequest request, CancellationToken token)
        {
            // This uses the same POST form as the delivery detail call above, but returns a list
            // of EntitySupplierDeliveryDetails rather than one record.
            return await PostAsJSon<List<EntitySupplierDeliveryDetails>, GetEntityOrderDeliveryHistoryRequest>("api/v1/PurchasingAPI/GetEntityOrderDeliveryHistory", request, token);
        }

        /// <summary>
        /// To get the order po summary supplier delivery detail
        /// </summary>
        public async Task<EntityPOSummaryDeliveryDetail> GetEntityPOSummaryDeliveryDetail(GetEntityPOSummaryDeliveryDetailRequest request, CancellationToken token)
        {
            // The request is forwarded unchanged, and one EntityPOSummaryDeliveryDetail is read
            // back.
            return await PostAsJSon<EntityPOSummaryDeliveryDetail, GetEntityPOSummaryDeliveryDetailRequest>("api/v1/PurchasingAPI/GetEntityPOSummaryDeliveryDetail", request, token);
        }
        /// <summary>
        /// To Get the Order Detail For Goods Receipt
        /// </summary>
        public async Task<EntityOrderDetailForGoodsReceipt> GetEntityOrderDetailGoodsReceipt(GetEntityOrderDetailGoodsReceiptRequest request, CancellationToken token)
        {
            // The request is forwarded unchanged, and one EntityOrderDetailForGoodsReceipt record
            // is returned.
            return await PostAsJSon<EntityOrderDetailForGoodsReceipt, GetEntityOrderDetailGoodsReceiptRequest>("api/v1/PurchasingAPI/GetEntityOrderDetailGoodsReceipt", request, token);
        }
        /// <summary>
        /// To Get the Order Detail to create invoice
        /// </summary>
        public async Task<CreateEntityInvoiceOrderDetails> GetEntityOrderDetailsToCreateInvoice(GetEntityOrderDetailsToCreateInvoiceRequest request, CancellationToken token)
        {
            // This reads one CreateEntityInvoiceOrderDetails record, whose values are returned as
            // the server sent them, with no defaults filled in here.
            return await PostAsJSon<CreateEntityInvoiceOrderDetails, GetEntityOrderDetailsToCreateInvoiceRequest>("api/v1/PurchasingAPI/GetEntityOrderDetailsToCreateInvoice", request, token);
        }

        /// <summary>
        /// To Get the Entity Component By ComponentId
        /// </summary>
        public async Task<EntityComponentSearchResponse> GetEntityComponentByComponentId(string componentId, CancellationToken token)
        {
            // The componentId fills the {0} slot of the route through Get, so the lookup needs no
            // request object.
            return await Get<EntityComponentSearchResponse>(token, "api/v1/PurchasingAPI/GetEntityComponentByComponentId/{0}", componentId);
        }
        
        /// <summary>
        /// To get the entity comparator invoice details.
        /// </summary>
        public async Task<EditEntityComparatorInvoiceDetail> GetEntInvComparatorDetail(string invoiceComparatorId, CancellationToken token)
        {
            // The invoiceComparatorId is placed in the path through Get, just like the component
            // lookup above.
            return await Get<EditEntityComparatorInvoiceDetail>(token, "api/v1/PurchasingAPI/GetEntInvComparatorDetail/{0}", invoiceComparatorId);
        }

        /// <summary>
        /// To Get the Order Detail For Entity Order Manual Delivery
        /// </summary>
        public async Task<EntOrderManualDeliveryDetails> GetEntityOrderManualDeliveryDetails(GetEntityOrderManualDeliveryDetailsRequest request, CancellationToken token)
        {
            // The reply is read as one EntOrderManualDeliveryDetails record. The history call
            // below reuses this type as the element type of its list.
            return await PostAsJSon<EntOrderManualDeliveryDetails, GetEntityOrderManualDeliveryDetailsRequest>("api/v1/PurchasingAPI/GetEntityOrderManualDeliveryDetails", request, token);
        }

        /// <summary>
        /// To get the Order Manual Delivery Details history
        /// </summary>
        public async Task<List<EntOrderManualDeliveryDetails>> GetEntityOrderManualDeliveryHistory(GetEntityOrderManualDeliveryHistoryRequest request, CancellationToken token)
        {
            // This returns a list of the same EntOrderManualDeliveryDetails type that the
            // single-record call above reads.
            return await PostAsJSon<List<EntOrderManualDeliveryDetails>, GetEntityOrderManualDeliveryHistoryRequest>("api/v1/PurchasingAPI/GetEntityOrderManualDeliveryHistory", request, token);
        }
        #endregion Entity Purchasing

        /// <summary>
        /// To get the Company HFM Aux Interface Details
        /// </summary>
        public async Task<CompanyHFMAuxDetails> GetCompanyHFMAuxDetails(GetCompanyHFMAuxDetailsRequest request, CancellationToken token)
        {
            // The request is forwarded as the body, and one CompanyHFMAuxDetails record is
            // returned.
            return await PostAsJSon<CompanyHFMAuxDetails, GetCompanyHFMAuxDetailsRequest>("api/v1/PurchasingAPI/GetCompanyHFMAuxDetails", request, token);
        }

        public async Task<List<GoodReceiptsFeedback>> GetOrderReceiptFeedbackRating(GetOrderReceiptFeedbackRatingRequest request, CancellationToken token)
        {
            // The reply is read as a plain list of GoodReceiptsFeedback entries, with no paging.
            return await PostAsJSon<List<GoodReceiptsFeedback>, GetOrderReceiptFeedbackRatingRequest>("api/v1/PurchasingAPI/GetOrderReceiptFeedbackRating", request, token);
        }

        /// <summary>
        /// To get order coy data for authorisation 
        /// </summary>
        public async Task<List<OrderPreview>> GetAuthorisePendingOrderByCoy(GetAuthorisePendingOrderByCoyRequest request, CancellationToken token)
        {
            // The reply is a list of OrderPreview, the same type the two requisition-creating
            // calls return for a single order.
            return await PostAsJSon<List<OrderPreview>, GetAuthorisePendingOrderByCoyRequest>("api/v1/PurchasingAPI/GetAuthorisePendingOrderByCoy", request, token);
        }

        /// <summary>
        /// To get service details for the selected coyid and orderno
        /// </summary>
        public async Task<VesselServiceRequest> GetServiceDetailByCoyIdOrderNo(GetServiceDetailByCoyIdOrderNoRequest request, CancellationToken token)
        {
            // The keys travel in the request body rather than the path, and one
            // VesselServiceRequest record is read back.
            return await PostAsJSon<VesselServiceRequest, GetServiceDetailByCoyIdOrderNoRequest>("api/v1/PurchasingAPI/GetServiceDetailByCoyIdOrderNo", request, token);
        }

        /// <summary>
        /// To Get the Expected Orders for a particular vessel position
        /// </summary>
        public async Task<List<ExpectedOrderDetail>> GetExpectedOrdersByPosition(string vesselPositionId, CancellationToken token)
        {
            // This uses Get like the other single-id lookups, but the reply is read as a list of
            // ExpectedOrderDetail rather than one record.
            return await Get<List<ExpectedOrderDetail>>(token, "api/v1/PurchasingAPI/GetExpectedOrdersByPosition/{0}", vesselPositionId);
        }

        /// <summary>
        /// To Get the List Of Company Master for SC/Quote interface
        /// </summary>
        public async Task<PagedResponse<List<SearchCompanyMasterResponse>>> SearchCompanyMaster(CorePagedRequest<CompanySearchRequest> request, CancellationToken token)
        {
            // This is paged: the CompanySearchRequest goes inside CorePagedRequest, and one page
            // of SearchCompanyMasterResponse rows is returned.
            return await PostAsJSon<PagedResponse<List<SearchCompanyMasterResponse>>, CorePagedRequest<CompanySearchRequest>>("api/v1/PurchasingAPI/SearchCompanyMaster", request, token);
        }

        /// <summary>
        /// To save the Company details entered from SC/Quote interface
        /// </summary>
        public async Task<UpdateResponse<CompanyMain>> SaveCompanyDetails(CompanyMain request, CancellationToken token)
        {
            // The CompanyMain passed in is itself the body. The result comes back wrapped in
            // UpdateResponse<CompanyMain>.
            return await PostAsJSon<UpdateResponse<CompanyMain>, CompanyMain>("api/v1/PurchasingAPI/SaveCompanyDetails", request, token);
        }

        /// <summary>
        /// To Get the Order Line List of ODS order by VesselID and Supplier
        /// </summary>
        public async Task<List<ODSGasSupplytoShipDetail>> GetOrderLineDetail(ODSSupplyPartItemRequest request, CancellationToken token)
        {
            // Although its name resembles GetOrderLineList, this calls a different route, takes an
            // ODSSupplyPartItemRequest, and reads an unpaged list of ODSGasSupplytoShipDetail.
            return await PostAsJSon<List<ODSGasSupplytoShipDetail>, ODSSupplyPartItemRequest>("api/v1/PurchasingAPI/GetOrderLineDetail", request, token);
        }

        /// <summary>
        /// To Get the pending service for item clicked from User Menu
        /// </summary>
        public async Task<PagedResponse<List<PendingCertificateOrderLine>>> GetPendingCertServicesForUserMenuItem(
            CorePagedRequest<UserMenuItem> request, CancellationToken token)
        {
            // This has the same request and reply types as GetPendingCertSparesForUserMenuItem
            // below; only the route differs. If the two route strings were swapped, the code would
            // still compile and the data would quietly swap.
            return await PostAsJSon<PagedResponse<List<PendingCertificateOrderLine>>, CorePagedRequest<UserMenuItem>>("api/v1/PurchasingAPI/GetPendingCertServicesForUserMenuItem", request, token);
        }

        /// <summary>
        /// To Get the pending spares for item clicked from User Menu
        /// </summary>
        public async Task<PagedResponse<List<PendingCertificateOrderLine>>> GetPendingCertSparesForUserMenuItem(
            CorePagedRequest<UserMenuItem> request, CancellationToken token)
        {
            // The paged UserMenuItem request goes to the spares route. The reply is read into the
            // same PendingCertificateOrderLine pages as the other pending certificate lookups.
            return await PostAsJSon<PagedResponse<List<PendingCertificateOrderLine>>, CorePagedRequest<UserMenuItem>>("api/v1/PurchasingAPI/GetPendingCertSparesForUserMenuItem", request, token);
        }
    }
}
