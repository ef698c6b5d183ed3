/*
 * Client-side proxy for the purchasing Web API: each method forwards one operation to its own
 * route under api/v1/PurchasingAPI and awaits the typed result. Lookups keyed by one id or flag go
 * through the inherited Get helper, with the value appended as the last route segment. Everything
 * else goes through PostAsJSon with the argument as the body, including a few bare string ids.
 * This part of the class declares no fields, and no method calls another, so they can be called in
 * any order. Nothing here catches exceptions or checks results, so whatever the helpers return or
 * throw reaches the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using OrderLineDetail = EvraTo.Contracts.Custom.PlannedMaintenance.OrderLineDetail;
using CertificateReceivedRequest = EvraTo.Contracts.Custom.PlannedMaintenance.CertificateReceivedRequest;
using GoodReceipt = EvraTo.Contracts.Custom.PlannedMaintenance.GoodReceipt;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class PurchasingServiceCoreAPI : WebApiService, IPurchasingServiceCoreAPI
    {
        /// <summary>
        /// The whole paged wrapper, with its paging values and inner ComponentSearchRequest filter,
        /// is sent as one body. One page comes back as a PagedResponse around the list of matches.
        /// </summary>
        public async Task<PagedResponse<List<ComponentSearchResponse>>> GetComponentsForOrder(
           CorePagedRequest<ComponentSearchRequest> request, CancellationToken token)
        {
            // Every PostAsJSon call here lists the response type first and the request type
            // second. Swapping them changes the type the reply is read into.
            return await PostAsJSon<PagedResponse<List<ComponentSearchResponse>>, CorePagedRequest<ComponentSearchRequest>>
                ("api/v1/PurchasingAPI/GetComponentsForOrder", request, token);
        }

        /// <summary>
        /// The reply wraps a CreateRequisitionRequest, the same shape that
        /// GetVesselRequisitionForEdit and GetVesselRequisitionForCopy return, so a caller can keep
        /// working with the saved requisition in that form.
        /// </summary>
        public async Task<UpdateResponse<CreateRequisitionRequest>> AddEditRequisitionDetail(AddEditRequisitionDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CreateRequisitionRequest>, AddEditRequisitionDetailRequest>
                ("api/v1/PurchasingAPI/AddEditRequisitionDetail", request, token);
        }
        /// <summary>
        /// The reply carries a list of PendingCertificateServiceOrder inside an UpdateResponse, not
        /// a plain success flag.
        /// </summary>
        public async Task<UpdateResponse<List<PendingCertificateServiceOrder>>> ReceiveCertForServiceOrders(ReceiveCertForServiceOrdersRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<PendingCertificateServiceOrder>>, ReceiveCertForServiceOrdersRequest>
                 ("api/v1/PurchasingAPI/ReceiveCertForServiceOrders", request, token);
        }
        /// <summary>
        /// Because of the alias above, GoodReceipt in the result is the PlannedMaintenance contract
        /// type.
        /// </summary>
        public async Task<UpdateResponse<GoodReceipt>> SaveReceiptOfOrder(GoodReceiptRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<GoodReceipt>, GoodReceiptRequest>
                 ("api/v1/PurchasingAPI/SaveReceiptOfOrder", request, token);
        }
        public async Task<UpdateResponse<CloseOrderDetail>> CloseOrder(CloseOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CloseOrderDetail>, CloseOrderRequest>
                 ("api/v1/PurchasingAPI/CloseOrder", request, token);
        }
        /// <summary>
        /// The vessel id becomes the last path segment. For example, "V1" gives
        /// "api/v1/PurchasingAPI/GetExpectedOrders/V1", while a null id interpolates as empty, so
        /// the route ends in a slash.
        /// </summary>
        public async Task<List<ExpectedOrderDetail>> GetExpectedOrders(string vesselId, CancellationToken token)
        {
            // The id is inserted as is, with no encoding in this method. A value containing '/' or
            // '?' would change the route shape.
            var uri = $"api/v1/PurchasingAPI/GetExpectedOrders/{vesselId}";
            return await Get<List<ExpectedOrderDetail>>(token: token, uri: uri);
        }
        /// <summary>
        /// The service's answer is read directly as a bool, not wrapped in a response object.
        /// </summary>
        public async Task<bool> CheckPortRequiredForSupplier(string supplierId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/CheckPortRequiredForSupplier/{supplierId}";
            return await Get<bool>(token: token, uri: uri);
        }
        /// <summary>
        /// Although this lookup is keyed by an id, the id travels inside the posted request object
        /// rather than in the path.
        /// </summary>
        public async Task<VesselServiceRequest> GetServiceHeaderDetailByVivId(GetServiceHeaderDetailByVivIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<VesselServiceRequest, GetServiceHeaderDetailByVivIdRequest>("api/v1/PurchasingAPI/GetServiceHeaderDetailByVivId", request, token);
        }
        /// <summary>
        /// Edit and copy use separate routes but return the same CreateRequisitionRequest shape.
        /// The route alone decides which kind of requisition data comes back.
        /// </summary>
        public async Task<CreateRequisitionRequest> GetVesselRequisitionForEdit(GetVesselRequisitionForEditRequest request, CancellationToken token)
        {
            return await PostAsJSon<CreateRequisitionRequest, GetVesselRequisitionForEditRequest>
                 ("api/v1/PurchasingAPI/GetVesselRequisitionForEdit", request, token);
        }
        public async Task<CreateRequisitionRequest> GetVesselRequisitionForCopy(GetVesselRequisitionForCopyRequest request, CancellationToken token)
        {
            return await PostAsJSon<CreateRequisitionRequest, GetVesselRequisitionForCopyRequest>
                 ("api/v1/PurchasingAPI/GetVesselRequisitionForCopy", request, token);
        }
        public async Task<Lookup> GetComponentAccountCode(GetComponentAccountCodeRequest request, CancellationToken token)
        {
            return await PostAsJSon<Lookup, GetComponentAccountCodeRequest>
                 ("api/v1/PurchasingAPI/GetComponentAccountCode", request, token);
        }
        /// <summary>
        /// The inventory id named in the route is not in the path; it is carried in the posted
        /// OrderLineHistoryRequest.
        /// </summary>
        public async Task<List<OrderLineHistoryResponse>> GetOrderLineHistoryByInvId(OrderLineHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OrderLineHistoryResponse>, OrderLineHistoryRequest>
                 ("api/v1/PurchasingAPI/GetOrderLineHistoryByInvId", request, token);
        }
        /// <summary>
        /// The vessel inventory id is appended to the route unencoded, the same way as in
        /// GetExpectedOrders.
        /// </summary>
        public async Task<List<SearchJobMapComponentResponse>> GetMappedComponentForService(string vesselInventoryId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetMappedComponentForService/{vesselInventoryId}";
            return await Get<List<SearchJobMapComponentResponse>>(token: token, uri: uri);
        }
        /// <summary>
        /// CertificateReceivedRequest here resolves to the PlannedMaintenance type through the
        /// alias at the top of the file.
        /// </summary>
        public async Task<UpdateResponse<CertificateReceivedRequest>> ReceiveCertificateForOrderLine(ReceiveCertificateForOrderLineRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CertificateReceivedRequest>, ReceiveCertificateForOrderLineRequest>
                 ("api/v1/PurchasingAPI/ReceiveCertificateForOrderLine", request, token);
        }
        /// <summary>
        /// Cancelling returns its bool inside an UpdateResponse. The check-style methods nearby
        /// return a bare bool instead.
        /// </summary>
        public async Task<UpdateResponse<bool>> CancelPLOrder(CancelPLOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, CancelPLOrderRequest>
               ("api/v1/PurchasingAPI/CancelPLOrder", request, token);
        }
        public async Task<bool> CheckOrderCertificatesReceived(CheckOrderCertificatesReceivedRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckOrderCertificatesReceivedRequest>
               ("api/v1/PurchasingAPI/CheckOrderCertificatesReceived", request, token);
        }
        public async Task<EntitySupplierOrderDetail> GetSupplierNotesDetail(string supplierOrderId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetSupplierNotesDetail/{supplierOrderId}";
            return await Get<EntitySupplierOrderDetail>(token: token, uri: uri);
        }
        /// <summary>
        /// Goods order lines and service order lines are checked through two separate routes, each
        /// with its own request type.
        /// </summary>
        public async Task<bool> CheckOrderLinesExist(CheckOrderLinesExistRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckOrderLinesExistRequest>
               ("api/v1/PurchasingAPI/CheckOrderLinesExist", request, token);
        }
        public async Task<bool> CheckServiceOrderLinesExist(CheckServiceOrderLinesExistRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckServiceOrderLinesExistRequest>
               ("api/v1/PurchasingAPI/CheckServiceOrderLinesExist", request, token);
        }
        /// <summary>
        /// This method and GetOrderLineSerialNoAttachments share both request and response types.
        /// Only the route decides which set of attachments is returned.
        /// </summary>
        public async Task<List<OrderlineAttachmentDetail>> GetOrderLineAttachments(OrderlineAttachmentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OrderlineAttachmentDetail>, OrderlineAttachmentRequest>
               ("api/v1/PurchasingAPI/GetOrderLineAttachments", request, token);
        }
        public async Task<List<OrderlineAttachmentDetail>> GetOrderLineSerialNoAttachments(OrderlineAttachmentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OrderlineAttachmentDetail>, OrderlineAttachmentRequest>
               ("api/v1/PurchasingAPI/GetOrderLineSerialNoAttachments", request, token);
        }
        /// <summary>
        /// Removal and update both return the resulting list of PlannedMaintenance OrderLineDetail
        /// items inside an UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<List<OrderLineDetail>>> RemoveOrderLineItems(RemoveOrderLineItemsRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<OrderLineDetail>>, RemoveOrderLineItemsRequest>
                 ("api/v1/PurchasingAPI/RemoveOrderLineItems", request, token);
        }
        public async Task<UpdateResponse<List<OrderLineDetail>>> UpdateOrderLinesDetail(UpdateOrderLinesDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<OrderLineDetail>>, UpdateOrderLinesDetailRequest>
                 ("api/v1/PurchasingAPI/UpdateOrderLinesDetail", request, token);
        }
        public async Task<CompanyDetails> GetOfficeDetailByOrder(GetOfficeDetailByOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<CompanyDetails, GetOfficeDetailByOrderRequest>("api/v1/PurchasingAPI/GetOfficeDetailByOrder", request, token);
        }
        /// <summary>
        /// The id string itself is the whole POST body, not a route segment or a field of a wrapper
        /// object.
        /// </summary>
        public async Task<bool> DeleteInventoryReasonCode(string ihrId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/PurchasingAPI/DeleteInventoryReasonCode", ihrId, token);
        }
        public async Task<bool> CheckEntityCatalogueNameExists(CheckEntityCatalogueNameExistsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckEntityCatalogueNameExistsRequest>("api/v1/PurchasingAPI/CheckEntityCatalogueNameExists", request, token);
        }
        /// <summary>
        /// As with DeleteInventoryReasonCode, the certificate id is posted as the bare body and a
        /// bool is read back.
        /// </summary>
        public async Task<bool> DeleteCompanyCertificate(string companyCertificateId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/PurchasingAPI/DeleteCompanyCertificate", companyCertificateId, token);
        }
        /// <summary>
        /// The company bank id is appended to the route unencoded, and a single CompanyBankDetail
        /// is read back.
        /// </summary>
        public async Task<CompanyBankDetail> GetBankDetailByCompanyBankId(string companyBankId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetBankDetailByCompanyBankId/{companyBankId}";
            return await Get<CompanyBankDetail>(token: token, uri: uri);
        }
        public async Task<List<EntityPurchaseOrderSummaryComponent>> GetEntityPOSummaryComponents(GetEntityPOSummaryComponentsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EntityPurchaseOrderSummaryComponent>, GetEntityPOSummaryComponentsRequest>("api/v1/PurchasingAPI/GetEntityPOSummaryComponents", request, token);
        }
        /// <summary>
        /// Only the token is passed; the route is fixed, so every call requests the same stage
        /// list.
        /// </summary>
        public async Task<List<EntityPurchaseOrderStageDetail>> GetEntityPurchaseOrderStages(CancellationToken token)
        {
            return await Get<List<EntityPurchaseOrderStageDetail>>(token: token, uri: "api/v1/PurchasingAPI/GetEntityPurchaseOrderStages");
        }
        /// <summary>
        /// The route is fixed and takes no arguments, like the stage lookup above.
        /// </summary>
        public async Task<List<EntityPurchaseOrderStatusDetail>> GetEntityPurchaseOrderStatuses(CancellationToken token)
        {
            return await Get<List<EntityPurchaseOrderStatusDetail>>(token: token, uri: "api/v1/PurchasingAPI/GetEntityPurchaseOrderStatuses");
        }
        public async Task<EntityOrderTrackerDetail> GetEntityOrderTrackerDetail(GetEntityOrderTrackerDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityOrderTrackerDetail, GetEntityOrderTrackerDetailRequest>("api/v1/PurchasingAPI/GetEntityOrderTrackerDetail", request, token);
        }
        public async Task<EntityOrderSummaryDetail> GetEntityOrderSummaryDetail(GetEntityOrderSummaryDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityOrderSummaryDetail, GetEntityOrderSummaryDetailRequest>("api/v1/PurchasingAPI/GetEntityOrderSummaryDetail", request, token);
        }
        public async Task<List<EntityOrderMemoDetail>> GetEntityOrderMemo(GetEntityOrderMemoRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EntityOrderMemoDetail>, GetEntityOrderMemoRequest>("api/v1/PurchasingAPI/GetEntityOrderMemo", request, token);
        }
        /// <summary>
        /// The interpolated string has no placeholders, so the route is a constant and only the
        /// token varies between calls.
        /// </summary>
        public async Task<List<CompanyCurrency>> GetCurrencies(CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetCurrencies";
            return await Get<List<CompanyCurrency>>(token: token, uri: uri);
        }
        public async Task<List<SparePartType>> GetSparePartTypes(CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetSparePartTypes";
            return await Get<List<SparePartType>>(token: token, uri: uri);
        }
        /// <summary>
        /// Here the supplier id is posted as the bare body. CheckPortRequiredForSupplier sends its
        /// supplier id as a route segment instead.
        /// </summary>
        public async Task<SupplierAssessmentDetails> GetSupplierAssessmentDetail(string supplierId, CancellationToken token)
        {
            return await PostAsJSon<SupplierAssessmentDetails, string>("api/v1/PurchasingAPI/GetSupplierAssessmentDetail", supplierId, token);
        }
        /// <summary>
        /// The bool result is read straight from the service, with no wrapper.
        /// </summary>
        public async Task<bool> UpdateEntInvComparatorDetail(EntityInvoiceRequest comparatorDetailInput, CancellationToken token)
        {
            return await PostAsJSon<bool, EntityInvoiceRequest>("api/v1/PurchasingAPI/UpdateEntInvComparatorDetail", comparatorDetailInput, token);
        }
        /// <summary>
        /// This check and GetMergeReadyRequisitionList below use different request types and
        /// routes. Nothing here links one call to the other.
        /// </summary>
        public async Task<bool> CheckCanMergeRequisition(CheckCanMergeRequisitionRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckCanMergeRequisitionRequest>("api/v1/PurchasingAPI/CheckCanMergeRequisition", request, token);
        }
        public async Task<List<MergeRequisitionDetail>> GetMergeReadyRequisitionList(GetMergeReadyRequisitionListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MergeRequisitionDetail>, GetMergeReadyRequisitionListRequest>("api/v1/PurchasingAPI/GetMergeReadyRequisitionList", request, token);
        }
        /// <summary>
        /// The generic argument names the VesselAndOfficeLimit type by its full namespace. The
        /// awaited value is returned as this method's declared result type.
        /// </summary>
        public async Task<VesselAndOfficeLimit> GetVesselAndOfficeLimit(GetVesselAndOfficeLimitRequest request, CancellationToken token)
        {
            return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.Purchasing.VesselAndOfficeLimit, GetVesselAndOfficeLimitRequest>("api/v1/PurchasingAPI/GetVesselAndOfficeLimit", request, token);
        }
        /// <summary>
        /// The viv id becomes the final route segment with no encoding. A null id gives a route
        /// ending in a slash.
        /// </summary>
        public async Task<List<PurchaseOrderSearchResponse>> GetOutstandingPurchaseOrders(string vivId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetOutstandingPurchaseOrders/{vivId}";
            return await Get<List<PurchaseOrderSearchResponse>>(token: token, uri: uri);
        }
        public async Task<bool> UpdateDeliverySummary(UpdateDeliveryDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, UpdateDeliveryDetailsRequest>("api/v1/PurchasingAPI/UpdateDeliverySummary", request, token);
        }
        /// <summary>
        /// The component detail is read through a POST, so all lookup keys travel in the request
        /// object.
        /// </summary>
        public async Task<ComponentDetail> GetPurchaseOrderComponentDetail(GetPurchaseOrderComponentDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<ComponentDetail, GetPurchaseOrderComponentDetailRequest>("api/v1/PurchasingAPI/GetPurchaseOrderComponentDetail", request, token);
        }
        public async Task<OrderCommunicationDetail> GetOrderCommunicationDetail(GetOrderCommunicationDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<OrderCommunicationDetail, GetOrderCommunicationDetailRequest>("api/v1/PurchasingAPI/GetOrderCommunicationDetail", request, token);
        }
        /// <summary>
        /// This call returns every bank record for the company id in the path, while
        /// GetBankDetailByCompanyBankId returns one record by bank id.
        /// </summary>
        public async Task<List<CompanyBankDetail>> GetBankDetailsByCompanyId(string companyId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetBankDetailsByCompanyId/{companyId}";
            return await Get<List<CompanyBankDetail>>(token: token, uri: uri);
        }
        /// <summary>
        /// The reply wraps the CompanyBankDetail that the service returns for the posted request.
        /// </summary>
        public async Task<UpdateResponse<CompanyBankDetail>> UpsertCompanyBankDetails(UpsertCompanyBankDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CompanyBankDetail>, UpsertCompanyBankDetailsRequest>("api/v1/PurchasingAPI/UpsertCompanyBankDetails", request, token);

        }
        public async Task<PpmMakerDetails> GetMakerDetailById(string makerId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetMakerDetailById/{makerId}";
            return await Get<PpmMakerDetails>(token: token, uri: uri);
        }
        /// <summary>
        /// The bool is formatted by interpolation. True gives
        /// "api/v1/PurchasingAPI/GetMemoNoteTypeList/True" and false gives ".../False", so the
        /// route segment is capitalised.
        /// </summary>
        public async Task<List<OrderNoteTypeDetails>> GetMemoNoteTypeList(bool isReplied, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetMemoNoteTypeList/{isReplied}";
            return await Get<List<OrderNoteTypeDetails>>(token: token, uri: uri);
        }
        /// <summary>
        /// The service's reply is read as a single int, not as a list of lines.
        /// </summary>
        public async Task<int> GetOrderLines(GetOrderLineListRequest request, CancellationToken token)
        {
            return await PostAsJSon<int, GetOrderLineListRequest>("api/v1/PurchasingAPI/GetOrderLines", request, token);
        }
        public async Task<UpdateResponse<CompanyPaymentTerms>> SaveCompanyPaymentTerms(SaveCompanyPaymentTermsRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CompanyPaymentTerms>, SaveCompanyPaymentTermsRequest>("api/v1/PurchasingAPI/SaveCompanyPaymentTerms", request, token);
        }
        /// <summary>
        /// The reply is read as a plain string, with no UpdateResponse wrapper.
        /// </summary>
        public async Task<string> InsertChildCompany(InsertChildCompanyRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, InsertChildCompanyRequest>("api/v1/PurchasingAPI/InsertChildCompany", request, token);
        }
        /// <summary>
        /// The ChaseSetting object is both the body and, inside the UpdateResponse, the reply type.
        /// </summary>
        public async Task<UpdateResponse<ChaseSetting>> SaveChaseSetting(ChaseSetting request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<ChaseSetting>, ChaseSetting>("api/v1/PurchasingAPI/SaveChaseSetting", request, token);
        }
        /// <summary>
        /// No role or user id is put in the route; the request sends only the fixed path and the
        /// token.
        /// </summary>
        public async Task<List<OrderPreview>> GetAuthorisePendingOrderByRole(CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetAuthorisePendingOrderByRole";
            return await Get<List<OrderPreview>>(token: token, uri: uri);
        }
        /// <summary>
        /// The request object is posted and a bare bool is read back, in the same pattern as the
        /// other Check methods.
        /// </summary>
        public async Task<bool> CheckOrderCanCancelOrNot(CheckOrderCanCancelOrNotRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckOrderCanCancelOrNotRequest>("api/v1/PurchasingAPI/CheckOrderCanCancelOrNot", request, token);
        }
        /// <summary>
        /// The delivery details needed for issuing an order come back as one
        /// OrderDetailsForIssueOrder object.
        /// </summary>
        public async Task<OrderDetailsForIssueOrder> GetIssueOrderDeliveryDetails(GetIssueOrderDeliveryDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<OrderDetailsForIssueOrder, GetIssueOrderDeliveryDetailsRequest>("api/v1/PurchasingAPI/GetIssueOrderDeliveryDetails", request, token);
        }
        /// <summary>
        /// The CheckPOInActiveFORequest is posted and the bool answer is returned to the caller
        /// unchanged.
        /// </summary>
        public async Task<bool> CheckPOInActiveFO(CheckPOInActiveFORequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckPOInActiveFORequest>("api/v1/PurchasingAPI/CheckPOInActiveFO", request, token);
        }
    }
}
