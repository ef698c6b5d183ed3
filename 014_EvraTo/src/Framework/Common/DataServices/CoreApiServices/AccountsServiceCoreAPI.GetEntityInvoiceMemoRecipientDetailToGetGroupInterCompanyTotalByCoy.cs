/*
 * Forwards accounts queries and saves to remote HTTP endpoints under api/v1/AccountsAPI, one
 * method per endpoint, and each route ends with the calling method's own name. Every method that
 * takes a single key calls the inherited Get with a route template holding a {0} placeholder and
 * that key as its one argument. Every method that takes a request object sends it as a JSON body
 * through the inherited PostAsJSon. The cancellation token is passed through unchanged, and no
 * method keeps state of its own, so the calls have no required order and can be made
 * independently.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using PurchaseLedgerInvoiceRequest = EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.PurchaseLedgerInvoiceRequest;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {
        /// <summary>
        /// Sends the recipient request as the JSON body and returns a UserSearchResponse. The
        /// dispute, sales, vessel sales and GL transaction memo recipient lookups further down
        /// return the same shape, each from its own endpoint, so a caller can handle all of their
        /// results with one code path.
        /// </summary>
        public async Task<UserSearchResponse> GetEntityInvoiceMemoRecipientDetail(InvoiceMemoRecipientRequest request, CancellationToken token)
        {
            return await PostAsJSon<UserSearchResponse, InvoiceMemoRecipientRequest>("api/v1/AccountsAPI/GetEntityInvoiceMemoRecipientDetail", request, token);
        }
        /// <summary>
        /// The comparator and unmatched lookups take the same invoice id and return the same
        /// EntityInvoiceOrderDetails type. Only the endpoint differs, so the caller chooses which
        /// result it gets by the method it calls, not by anything in the arguments.
        /// </summary>
        public async Task<EntityInvoiceOrderDetails> GetEntityOrderDetailForInvComparator(string invoiceId, CancellationToken token)
        {
            return await Get<EntityInvoiceOrderDetails>(token, "api/v1/AccountsAPI/GetEntityOrderDetailForInvComparator/{0}", invoiceId);
        }
        public async Task<EntityInvoiceOrderDetails> GetEntityOrderDetailForInvUnmatched(string invoiceId, CancellationToken token)
        {
            return await Get<EntityInvoiceOrderDetails>(token, "api/v1/AccountsAPI/GetEntityOrderDetailForInvUnmatched/{0}", invoiceId);
        }
        /// <summary>
        /// Takes an invoice header id rather than a request object, so it uses a GET route segment,
        /// unlike the memo recipient lookup above, which posts a body.
        /// </summary>
        public async Task<UserSearchResponse> GetEntityDisputeInvRecipient(string invoiceHeaderId, CancellationToken token)
        {
            return await Get<UserSearchResponse>(token, "api/v1/AccountsAPI/GetEntityDisputeInvRecipient/{0}", invoiceHeaderId);
        }
        /// <summary>
        /// Returns a single invoice header, yet it posts a request object instead of using a route
        /// segment, because every lookup that needs more than one key in this class goes through
        /// PostAsJSon.
        /// </summary>
        public async Task<InvoiceHeaderEditEntityResponse> GetEntityInvoiceByCoyAndVoucher(EntityInvoiceByCoyAndVoucherRequest request, CancellationToken token)
        {
            return await PostAsJSon<InvoiceHeaderEditEntityResponse, EntityInvoiceByCoyAndVoucherRequest>("api/v1/AccountsAPI/GetEntityInvoiceByCoyAndVoucher", request, token);
        }
        /// <summary>
        /// Returns the entity form of the auxiliary record. GetGeneralAuxiliaryDetailById below
        /// takes the same kind of id but returns VesselGeneralAuxiliaryMain from a different
        /// endpoint.
        /// </summary>
        public async Task<EntityGeneralAuxiliaryMain> GetEntityAuxiliaryDetailById(string auxiliaryId, CancellationToken token)
        {
            return await Get<EntityGeneralAuxiliaryMain>(token, "api/v1/AccountsAPI/GetEntityAuxiliaryDetailById/{0}", auxiliaryId);
        }
        public async Task<InvoiceAuditLogDetail> GetDisputeDetailsFromLogs(GetDisputeDetailsFromLogsRequest request, CancellationToken token)
        {
            return await PostAsJSon<InvoiceAuditLogDetail, GetDisputeDetailsFromLogsRequest>("api/v1/AccountsAPI/GetDisputeDetailsFromLogs", request, token);
        }
        /// <summary>
        /// The task batch request id fills the {0} segment, and the answer is a list of issue
        /// details for that batch rather than a single record.
        /// </summary>
        public async Task<List<BatchSalesInvoiceIssueDetail>> GetBatchInvIssueDetailByTaskId(string taskBatchRequestId, CancellationToken token)
        {
            return await Get<List<BatchSalesInvoiceIssueDetail>>(token, "api/v1/AccountsAPI/GetBatchInvIssueDetailByTaskId/{0}", taskBatchRequestId);
        }
        /// <summary>
        /// The request type groups the keys named in the route, so they travel together in the
        /// body. The result is a list of recharge recovery auxiliary lines.
        /// </summary>
        public async Task<List<RechargeRecoveryLineAuxiliary>> GetAuxByGlrIDGltIDAndIdrId(GetAuxByGlrIDGltIDAndIdrIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<RechargeRecoveryLineAuxiliary>, GetAuxByGlrIDGltIDAndIdrIdRequest>("api/v1/AccountsAPI/GetAuxByGlrIDGltIDAndIdrId", request, token);
        }
        public async Task<List<PeriodEndOverviewAccrualDetail>> FetchEntityAccrualDetailsOverview(EntityAccrualDetailsOverviewRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PeriodEndOverviewAccrualDetail>, EntityAccrualDetailsOverviewRequest>("api/v1/AccountsAPI/FetchEntityAccrualDetailsOverview", request, token);
        }
        /// <summary>
        /// Paged queries wrap the search filter in CorePagedRequest and receive PagedResponse
        /// around a list. The payee, paid-invoice and pay-run lookups below use the same pairing,
        /// with different filter and row types.
        /// </summary>
        public async Task<PagedResponse<List<AccountingCompanyPreview>>> GetAccCompanyPreviewPaged(CorePagedRequest<AccountingCompanySearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AccountingCompanyPreview>>, CorePagedRequest<AccountingCompanySearchRequest>>("api/v1/AccountsAPI/GetAccCompanyPreviewPaged", request, token);
        }
        /// <summary>
        /// The save methods post a FixedAsset...Response object as the body and get back a list of
        /// strings, not the saved object. What those strings contain is decided by the endpoint.
        /// </summary>
        public async Task<List<string>> SaveFixedAssetSubclassDetails(FixedAssetSubclassResponse request, CancellationToken token)
        {
            return await PostAsJSon<List<string>, FixedAssetSubclassResponse>("api/v1/AccountsAPI/SaveFixedAssetSubclassDetails", request, token);
        }
        public async Task<List<string>> SaveFixedAssetProjectDetails(FixedAssetProjectCodeResponse request, CancellationToken token)
        {
            return await PostAsJSon<List<string>, FixedAssetProjectCodeResponse>("api/v1/AccountsAPI/SaveFixedAssetProjectDetails", request, token);
        }
        /// <summary>
        /// Unlike its neighbours, the parameter is named req, but it is still sent whole as the
        /// JSON body.
        /// </summary>
        public async Task<List<AccountsPayableInvoice>> GetAccPayableInvoicesToConfirm(AccountsPayableInvoiceToConfirmRequest req, CancellationToken token)
        {
            return await PostAsJSon<List<AccountsPayableInvoice>, AccountsPayableInvoiceToConfirmRequest>("api/v1/AccountsAPI/GetAccPayableInvoicesToConfirm", req, token);
        }
        /// <summary>
        /// The payee list and the pay-run number list below both take
        /// CorePagedRequest&lt;InvoicePayRunFilterRequest&gt;, so one filter object can drive both
        /// paged views.
        /// </summary>
        public async Task<PagedResponse<List<InvoicePayeeResponse>>> GetInvoicePayeeListPaged(CorePagedRequest<InvoicePayRunFilterRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InvoicePayeeResponse>>, CorePagedRequest<InvoicePayRunFilterRequest>>("api/v1/AccountsAPI/GetInvoicePayeeListPaged", request, token);
        }
        /// <summary>
        /// Paid invoices come back as PaymentRunDetail rows whether they are looked up by payee
        /// here or by pay-run number further down. Only the inner request type and the endpoint
        /// differ.
        /// </summary>
        public async Task<PagedResponse<List<PaymentRunDetail>>> GetPaidInvoicesByPayeePaged(CorePagedRequest<PaidInvoicesByPayeeRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PaymentRunDetail>>, CorePagedRequest<PaidInvoicesByPayeeRequest>>("api/v1/AccountsAPI/GetPaidInvoicesByPayeePaged", request, token);
        }
        public async Task<PagedResponse<List<InvoicePayRunResponse>>> GetInvoicePayRunNoListPaged(CorePagedRequest<InvoicePayRunFilterRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InvoicePayRunResponse>>, CorePagedRequest<InvoicePayRunFilterRequest>>("api/v1/AccountsAPI/GetInvoicePayRunNoListPaged", request, token);
        }
        public async Task<PagedResponse<List<PaymentRunDetail>>> GetPaidInvoicesByPayRunNoPaged(CorePagedRequest<PaidInvoicesByPayRunNoRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PaymentRunDetail>>, CorePagedRequest<PaidInvoicesByPayRunNoRequest>>("api/v1/AccountsAPI/GetPaidInvoicesByPayRunNoPaged", request, token);
        }
        /// <summary>
        /// Returns FixedAssetProjectCodeResponse, the same type SaveFixedAssetProjectDetails
        /// accepts as its body. A fetched object therefore matches the save call's parameter type
        /// without conversion.
        /// </summary>
        public async Task<FixedAssetProjectCodeResponse> GetFixedAssetProjectDetailById(string fixedAssetProjectId, CancellationToken token)
        {
            return await Get<FixedAssetProjectCodeResponse>(token, "api/v1/AccountsAPI/GetFixedAssetProjectDetailById/{0}", fixedAssetProjectId);
        }
        /// <summary>
        /// Fixed asset details and the fixed asset header are separate calls with separate request
        /// types. A caller that needs both makes two round trips.
        /// </summary>
        public async Task<List<FixedAssetsDetailResponse>> GetFixedAssetsDetail(GetFixedAssetsDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FixedAssetsDetailResponse>, GetFixedAssetsDetailRequest>("api/v1/AccountsAPI/GetFixedAssetsDetail", request, token);
        }
        public async Task<FixedAssetsHeaderResponse> GetFixedAssetsHeader(GetFixedAssetsHeaderRequest request, CancellationToken token)
        {
            return await PostAsJSon<FixedAssetsHeaderResponse, GetFixedAssetsHeaderRequest>("api/v1/AccountsAPI/GetFixedAssetsHeader", request, token);
        }
        /// <summary>
        /// The accounting company id is the only key, and a single option-setting object is
        /// returned rather than a list.
        /// </summary>
        public async Task<MtsInterfaceOptionSetting> GetMtsInterfaceOptionSetting(string accountingCompanyId, CancellationToken token)
        {
            return await Get<MtsInterfaceOptionSetting>(token, "api/v1/AccountsAPI/GetMtsInterfaceOptionSetting/{0}", accountingCompanyId);
        }
        /// <summary>
        /// Posts the funding report request and returns one FundingReportResponse holding the
        /// validation result from the endpoint.
        /// </summary>
        public async Task<FundingReportResponse> GetFundReqValidationByFleet(FundingReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<FundingReportResponse, FundingReportRequest>("api/v1/AccountsAPI/GetFundReqValidationByFleet", request, token);
        }
        /// <summary>
        /// Vessel counterpart of GetEntityAuxiliaryDetailById. It takes the same kind of id but
        /// returns VesselGeneralAuxiliaryMain.
        /// </summary>
        public async Task<VesselGeneralAuxiliaryMain> GetGeneralAuxiliaryDetailById(string auxiliaryId, CancellationToken token)
        {
            return await Get<VesselGeneralAuxiliaryMain>(token, "api/v1/AccountsAPI/GetGeneralAuxiliaryDetailById/{0}", auxiliaryId);
        }
        public async Task<List<GeneralLedgerMemoMain>> GetGeneralLedgerMemosByCoyId(GetGeneralLedgerMemosByCoyIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<GeneralLedgerMemoMain>, GetGeneralLedgerMemosByCoyIdRequest>("api/v1/AccountsAPI/GetGeneralLedgerMemosByCoyId", request, token);
        }
        public async Task<UnrecordedAssetsResponse> GetUnrecordedAssetByIndId(GetUnrecordedAssetByIndIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<UnrecordedAssetsResponse, GetUnrecordedAssetByIndIdRequest>("api/v1/AccountsAPI/GetUnrecordedAssetByIndId", request, token);
        }
        public async Task<List<ReportDefinitionAuditLog>> GetReportDefinitionAuditLog(GetReportDefinitionAuditLogRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ReportDefinitionAuditLog>, GetReportDefinitionAuditLogRequest>("api/v1/AccountsAPI/GetReportDefinitionAuditLog", request, token);
        }
        /// <summary>
        /// Fetches the detail rows of one revaluation batch by its id. GetExchangeRevalBatchByType
        /// further down lists the batches themselves from a TaskBatchSearchRequest.
        /// </summary>
        public async Task<List<ExchangeRevalBatchDetailResponse>> GetRevalBatchDetailByBatchId(string batchId, CancellationToken token)
        {
            return await Get<List<ExchangeRevalBatchDetailResponse>>(token, "api/v1/AccountsAPI/GetRevalBatchDetailByBatchId/{0}", batchId);
        }
        /// <summary>
        /// The result type is decimal?, so a null answer can come back, and it is distinct from a
        /// total of zero. Callers that need a number have to decide how to treat null.
        /// </summary>
        public async Task<decimal?> GetReverseInvoiceTotal(string salesInvoiceId, CancellationToken token)
        {
            return await Get<decimal?>(token, "api/v1/AccountsAPI/GetReverseInvoiceTotal/{0}", salesInvoiceId);
        }
        public async Task<UserSearchResponse> GetSalesInvoiceMemoRecipient(GetSalesInvoiceMemoRecipientRequest request, CancellationToken token)
        {
            return await PostAsJSon<UserSearchResponse, GetSalesInvoiceMemoRecipientRequest>("api/v1/AccountsAPI/GetSalesInvoiceMemoRecipient", request, token);
        }
        /// <summary>
        /// PurchaseLedgerInvoiceRequest here is the alias from the usings, which pins it to the
        /// DataServiceContracts.Custom.Accounts type. Both sales-invoice queries send that same
        /// request shape and differ only in endpoint.
        /// </summary>
        public async Task<List<SalesLedgerInvoiceDetail>> GetSalesInvoicesByCoyAndPayRun(PurchaseLedgerInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SalesLedgerInvoiceDetail>, PurchaseLedgerInvoiceRequest>("api/v1/AccountsAPI/GetSalesInvoicesByCoyAndPayRun", request, token);
        }
        public async Task<List<SalesLedgerInvoiceDetail>> GetSalesInvoicesByCoyAndOtherDetails(PurchaseLedgerInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SalesLedgerInvoiceDetail>, PurchaseLedgerInvoiceRequest>("api/v1/AccountsAPI/GetSalesInvoicesByCoyAndOtherDetails", request, token);
        }
        /// <summary>
        /// The settlement request id fills the route segment, and the result is a list of
        /// validation errors. An empty list is returned as deserialized, with no extra check here.
        /// </summary>
        public async Task<List<InterCompanySettlementValidationErrorsResponse>> GetSettlementValidationErrors(string settlementRequestId, CancellationToken token)
        {
            return await Get<List<InterCompanySettlementValidationErrorsResponse>>(token, "api/v1/AccountsAPI/GetSettlementValidationErrors/{0}", settlementRequestId);
        }
        /// <summary>
        /// One call returns a TaxCodeMain looked up by tax id; no rate is calculated on this side.
        /// </summary>
        public async Task<TaxCodeMain> GetTaxCodeAndRateByTaxId(string taxId, CancellationToken token)
        {
            return await Get<TaxCodeMain>(token, "api/v1/AccountsAPI/GetTaxCodeAndRateByTaxId/{0}", taxId);
        }
        public async Task<List<ExchangeRevalBatchResponse>> GetExchangeRevalBatchByType(TaskBatchSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ExchangeRevalBatchResponse>, TaskBatchSearchRequest>("api/v1/AccountsAPI/GetExchangeRevalBatchByType", request, token);
        }
        /// <summary>
        /// The body is a UserMenuItem rather than a dedicated request type. The endpoint receives
        /// the whole menu item and chooses the companies it returns from that.
        /// </summary>
        public async Task<List<AccountingCompanyPreview>> GetExchangeRevalCoysByUser(UserMenuItem request, CancellationToken token)
        {
            return await PostAsJSon<List<AccountingCompanyPreview>, UserMenuItem>("api/v1/AccountsAPI/GetExchangeRevalCoysByUser", request, token);
        }
        /// <summary>
        /// The date goes into the {0} route segment, not a request body, so it is written as an
        /// invariant yyyy-MM-dd date, which holds no path separators whatever the culture. The null
        /// case of this nullable parameter leaves that segment empty.
        /// </summary>
        public async Task<List<MonthlyCurrencyHistory>> GetCurrencyHistoryByYear(DateTime? startDateOfYear, CancellationToken token)
        {
            return await Get<List<MonthlyCurrencyHistory>>(token, "api/v1/AccountsAPI/GetCurrencyHistoryByYear/{0}", startDateOfYear?.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// Posts the customer request and returns the default auxiliary parameters as a list.
        /// </summary>
        public async Task<List<AuxiliaryParameter>> GetDefaultAuxByCustomerId(GetDefaultAuxByCustomerIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AuxiliaryParameter>, GetDefaultAuxByCustomerIdRequest>("api/v1/AccountsAPI/GetDefaultAuxByCustomerId", request, token);
        }
        /// <summary>
        /// Returns the error details for a single row id. GetMtsErrorForSameCusSup below returns a
        /// list of the same type keyed by oldCusSupId.
        /// </summary>
        public async Task<MtsInterfaceErrorDetails> GetMtsInterfaceErrorDetails(string rowId, CancellationToken token)
        {
            return await Get<MtsInterfaceErrorDetails>(token, "api/v1/AccountsAPI/GetMtsInterfaceErrorDetails/{0}", rowId);
        }
        public async Task<List<TravelInterfaceBatchDetails>> GetTravelInterfaceBatchList(GetTravelInterfaceBatchListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<TravelInterfaceBatchDetails>, GetTravelInterfaceBatchListRequest>("api/v1/AccountsAPI/GetTravelInterfaceBatchList", request, token);
        }
        /// <summary>
        /// The file name itself is the route value, so it travels in the URL path and not in a
        /// request body.
        /// </summary>
        public async Task<List<TravelInterfaceBatchTotal>> GetTravelInterfaceBatchTotals(string fileName, CancellationToken token)
        {
            return await Get<List<TravelInterfaceBatchTotal>>(token, "api/v1/AccountsAPI/GetTravelInterfaceBatchTotals/{0}", fileName);
        }
        /// <summary>
        /// Batch list, batch totals and voucher details are three separate endpoints. Totals are
        /// keyed only by file name, while the other two take request objects.
        /// </summary>
        public async Task<List<TravelInterfaceVoucherDetails>> GetTravelInterfaceVoucherDetails(GetTravelInterfaceVoucherDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<TravelInterfaceVoucherDetails>, GetTravelInterfaceVoucherDetailsRequest>("api/v1/AccountsAPI/GetTravelInterfaceVoucherDetails", request, token);
        }
        /// <summary>
        /// Memo lookup for a vessel invoice header by invoice id, returning a list of memos.
        /// </summary>
        public async Task<List<InvoiceMemoResponse>> GetVesselInvHeaderMemoByInvoiceId(string invoiceId, CancellationToken token)
        {
            return await Get<List<InvoiceMemoResponse>>(token, "api/v1/AccountsAPI/GetVesselInvHeaderMemoByInvoiceId/{0}", invoiceId);
        }
        /// <summary>
        /// Although the method is named by id, it takes a request object and posts it, returning
        /// one temporary vessel invoice header.
        /// </summary>
        public async Task<VessInvoiceHeaderTemporaryMain> GetVesselSalesInvoiceById(GetVesselSalesInvoiceByIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<VessInvoiceHeaderTemporaryMain, GetVesselSalesInvoiceByIdRequest>("api/v1/AccountsAPI/GetVesselSalesInvoiceById", request, token);
        }
        public async Task<UserSearchResponse> GetVesselSalesInvoiceMemoRecipient(GetVesselSalesInvoiceMemoRecipientRequest request, CancellationToken token)
        {
            return await PostAsJSon<UserSearchResponse, GetVesselSalesInvoiceMemoRecipientRequest>("api/v1/AccountsAPI/GetVesselSalesInvoiceMemoRecipient", request, token);
        }
        /// <summary>
        /// Takes a request object and returns a list of electronic batch bank details, not a single
        /// payment type.
        /// </summary>
        public async Task<List<ElectronicBatchProcessBankDetails>> GetPaymentTypeById(GetPaymentTypeByIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ElectronicBatchProcessBankDetails>, GetPaymentTypeByIdRequest>("api/v1/AccountsAPI/GetPaymentTypeById", request, token);
        }
        public async Task<List<AccrualOrderInvoiceDetail>> GetOrderInvoiceList(GetOrderInvoiceListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AccrualOrderInvoiceDetail>, GetOrderInvoiceListRequest>("api/v1/AccountsAPI/GetOrderInvoiceList", request, token);
        }
        /// <summary>
        /// Returns one MTSDocCoyAndCountResponse row per entry the endpoint reports, as a list.
        /// </summary>
        public async Task<List<MTSDocCoyAndCountResponse>> GetMTSDocumentCoyAndCount(GetMTSDocumentCoyAndCountRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MTSDocCoyAndCountResponse>, GetMTSDocumentCoyAndCountRequest>("api/v1/AccountsAPI/GetMTSDocumentCoyAndCount", request, token);
        }
        public async Task<List<MtsInterfaceErrorDetails>> GetMtsErrorForSameCusSup(string oldCusSupId, CancellationToken token)
        {
            return await Get<List<MtsInterfaceErrorDetails>>(token, "api/v1/AccountsAPI/GetMtsErrorForSameCusSup/{0}", oldCusSupId);
        }
        /// <summary>
        /// The route argument is a PeriodEndProcessOverviewPeriod value, not a string, and it is
        /// handed to Get unchanged. The text placed in the {0} segment is whatever Get produces
        /// from that value.
        /// </summary>
        public async Task<List<AccountingCompanyPreview>> GetEFDBAccCompanyByUser(PeriodEndProcessOverviewPeriod selectedPeriod, CancellationToken token)
        {
            return await Get<List<AccountingCompanyPreview>>(token, "api/v1/AccountsAPI/GetEFDBAccCompanyByUser/{0}", selectedPeriod);
        }
        public async Task<UserSearchResponse> GetGLTransactionMemoRecipient(GetGLTransactionMemoRecipientRequest request, CancellationToken token)
        {
            return await PostAsJSon<UserSearchResponse, GetGLTransactionMemoRecipientRequest>("api/v1/AccountsAPI/GetGLTransactionMemoRecipient", request, token);
        }
        /// <summary>
        /// Posts the group request and returns the inter-company totals as a list of
        /// InterCompanyTotalsResponse rows.
        /// </summary>
        public async Task<List<InterCompanyTotalsResponse>> GetGroupInterCompanyTotalByCoy(GetGroupInterCompanyTotalByCoyRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InterCompanyTotalsResponse>, GetGroupInterCompanyTotalByCoyRequest>("api/v1/AccountsAPI/GetGroupInterCompanyTotalByCoy", request, token);
        }
    }
}
