/*
 * Exposes finance operations of a remote web API as typed client calls. Each method maps to one
 * route under /api/V1 or /api/V2 FinanceAPI and passes its input to the inherited PostAsJSon or
 * Get helpers, returning their task without awaiting it. PostAsJSon takes the response type, the
 * request type, the route, the body and the cancellation token. Get takes the token first and the
 * route second, so argument order differs between the two helpers. Only the rollback of invoices
 * available for posting does work of its own: it reads the CustomerId claim from the current
 * access token and writes it into the request before posting.
 */
namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Threading;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Model;
    using System.IdentityModel.Tokens.Jwt;
    using EvraTo.DataServices.Shared;




    public partial class SSFinanceAPI : WebApiService, ISSFinanceAPI
    {
        /// <summary>
        /// Posts the rollback request after stamping it with the customer id from the caller's
        /// current access token, so the server gets the token's id rather than any value the caller
        /// set. The method is not async, so failures while reading the token throw straight out of
        /// this call instead of surfacing through the returned task.
        /// </summary>
        public Task<bool> RollbackInvAvailableForPosting(RollbackConsolidatedInvoicesRequest request, CancellationToken token)
        {
            // The token is fetched from the security service at call time, so the customer id
            // follows whoever is signed in when the rollback runs.
            var TokenResponse = SecurityService.GetCurrentOMNIAccessToken();


            JwtSecurityTokenHandler handler = new JwtSecurityTokenHandler();
            // ReadJwtToken decodes the compact token into its header and claims, and throws
            // ArgumentException when the string is not a well-formed JWT.
            JwtSecurityToken jsonToken = handler.ReadJwtToken(TokenResponse.Token);

            // First throws InvalidOperationException when no claim has the exact, case-sensitive
            // type CustomerId; if several match, the first in claim order wins.
            var customerid = jsonToken.Claims.First(claim => claim.Type == "CustomerId").Value;
            // The caller's request object is changed in place, so after the call its CustomerId
            // holds the token's value whatever it held before.
            request.CustomerId = customerid;
            return PostAsJSon<bool, RollbackConsolidatedInvoicesRequest>($"/api/V1/FinanceAPI/RollbackInvAvailableForPosting", request, token);
        }
        /// <summary>
        /// Unlike the rollback above, this request is posted exactly as given, with no claim read
        /// from the access token.
        /// </summary>
        public Task<bool> RollbackInvoiceConfirmPayment(FinalizeInvoiceRequest request, CancellationToken token)
        {
            return PostAsJSon<bool, FinalizeInvoiceRequest>($"/api/V1/FinanceAPI/RollbackInvoiceConfirmPayment", request, token);
        }
         /// <summary>
         /// The list of invoice ids is the whole JSON body, and nothing here stops an empty list
         /// from being sent; the response wraps a list of strings in an UpdateResponse.
         /// </summary>
         public Task<UpdateResponse<List<string>>> DeleteConsolidatedVesselSalesInvoices(List<string> invoiceIds, CancellationToken token)
         {
            return PostAsJSon<UpdateResponse<List<string>>, List<string>>("/api/V1/FinanceAPI/DeleteConsolidatedVesselSalesInvoices", invoiceIds, token);
        }
        /// <summary>
        /// The result comes back as string keys mapped to lists of strings, and it is handed to the
        /// caller unchanged.
        /// </summary>
        public Task<Dictionary<string, List<string>>> ChangeConsolidatedVesSalesInvoiceAttribute(ChangeAttributesForSalesRequest request, CancellationToken token)
        {
            return PostAsJSon<Dictionary<string, List<string>>, ChangeAttributesForSalesRequest>($"/api/V1/FinanceAPI/ChangeConsolidatedVesSalesInvoiceAttribute", request, token);
        }
        public Task<bool> SelectInvoiceForPayment(SelectInvoiceForPaymentRequest request, CancellationToken token)
        {
            return PostAsJSon<bool, SelectInvoiceForPaymentRequest>($"/api/V1/FinanceAPI/SelectInvoiceForPayment", request, token);
        }
        public Task<bool> DeferReleasePayment(DeferReleasePaymentRequest request, CancellationToken token)
        {
            return PostAsJSon<bool, DeferReleasePaymentRequest>($"/api/V1/FinanceAPI/DeferReleasePayment", request, token);
        }
        public Task<PagedResponse<List<InvoicePayeeResponse>>> GetInvoicePayeeListPaged(InvoicePayeeListPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<InvoicePayeeResponse>>, InvoicePayeeListPagedRequest>($"/api/V1/FinanceAPI/GetInvoicePayeeListPaged", request, token);
        }
        /// <summary>
        /// Returns the same PaymentRunDetail page type as
        /// GetPaidInvoicesByPayRunNoPagedConsolidated, so the lookups by payee and by pay run
        /// number share one result shape.
        /// </summary>
        public Task<PagedResponse<List<PaymentRunDetail>>> GetPaidInvoicesByPayeePaged(PaidInvoicesByPayeePagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PaymentRunDetail>>, PaidInvoicesByPayeePagedRequest>($"/api/V1/FinanceAPI/GetPaidInvoicesByPayeePaged", request, token);
        }
        public Task<PagedResponse<List<InvoicePayRunResponse>>> GetInvoicePayRunNoListPaged(InvoicePayRunNoListPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<InvoicePayRunResponse>>, InvoicePayRunNoListPagedRequest>($"/api/V1/FinanceAPI/GetInvoicePayRunNoListPaged", request, token);
        }
        public Task<PagedResponse<List<PaymentRunDetail>>> GetPaidInvoicesByPayRunNoPagedConsolidated(PaidInvoicesByPayRunNoPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PaymentRunDetail>>, PaidInvoicesByPayRunNoPagedRequest>($"/api/V1/FinanceAPI/GetPaidInvoicesByPayRunNoPagedConsolidated", request, token);
        }
        public Task<string> IssueVesselSalesInvoiceConsolidated(IssueSalesInvoiceBatchRequest request, CancellationToken token)
        {
            return PostAsJSon<string, IssueSalesInvoiceBatchRequest>($"/api/V1/FinanceAPI/IssueVesselSalesInvoiceConsolidated", request, token);
        }
        
        /// <summary>
        /// The invoice id is placed in the route and also serialized as the JSON string body, so
        /// the server receives it twice; the result is a single string.
        /// </summary>
        public Task<string> DownloadVesselSalesInvoiceDocumentConsolidated(string invoiceId, CancellationToken token)
        {
            return PostAsJSon<string, string>($"/api/V1/FinanceAPI/DownloadVesselSalesInvoiceDocumentConsolidated/{invoiceId}", invoiceId, token);
        }
        
        /// <summary>
        /// A GET whose only input is the parent company id in the last path segment; for example,
        /// parentCoy P1 gives /api/V1/FinanceAPI/GetGLConsolidatedRecentVouchers/P1.
        /// </summary>
        public Task<List<GLConsolidatedRecentVouchersResponse>> GetGLConsolidatedRecentVouchers(string parentCoy, CancellationToken token)
        {
            return Get<List<GLConsolidatedRecentVouchersResponse>>(token, $"/api/V1/FinanceAPI/GetGLConsolidatedRecentVouchers/{parentCoy}");
        }


        public Task<List<string>> SaveFinalisePayment(FinalisePaymentRequest request, CancellationToken token)
        {
            return PostAsJSon<List<string>, FinalisePaymentRequest>($"/api/V1/FinanceAPI/SaveFinalisePayment", request, token);
        }
        
        /// <summary>
        /// Another GET keyed by the parent company id in the route, returning one preview object
        /// rather than a list.
        /// </summary>
        public Task<AccountsPayableAccountingCompanyPreview> GetAPHeaderInvCount(string parentCoyId, CancellationToken token)
        {
            return Get<AccountsPayableAccountingCompanyPreview>(token, $"/api/V1/FinanceAPI/GetAPHeaderInvCount/{parentCoyId}");
        }


        /// <summary>
        /// Posts the manual payment confirmation and hands back the typed response object instead
        /// of a bool.
        /// </summary>
        public Task<ConfirmPaymentNSResponse> ConfirmManualPaymentNS(ConfirmPaymentNSRequest request, CancellationToken token)
        {
            return PostAsJSon<ConfirmPaymentNSResponse, ConfirmPaymentNSRequest>($"/api/V1/FinanceAPI/ConfirmManualPaymentNS", request, token);
        }
        /// <summary>
        /// Shares InvoiceAccrualConsRequest with GetOrderListForAccrualConsolidatedProcess, so one
        /// filter object can drive both the invoice accrual page and the order list page.
        /// </summary>
        public Task<PagedResponse<List<InvoiceAccrualConsDetailResponse>>> GetInvoiceAccrualsConsDetail(InvoiceAccrualConsRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<InvoiceAccrualConsDetailResponse>>, InvoiceAccrualConsRequest>($"/api/V1/FinanceAPI/GetInvoiceAccrualsConsDetail", request, token);
        }

        public Task<PagedResponse<List<ParentAccountingCompanyResponse>>> GetParentAccountingCompany(ParentAccountingCompanyRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<ParentAccountingCompanyResponse>>, ParentAccountingCompanyRequest>($"/api/V1/FinanceAPI/GetParentAccountingCompany", request, token);
        }

        public Task<PagedResponse<List<RelatedAccountingCompanyResponse>>> GetRelatedAccountingCompanyDetails(RelatedAccountingCompanyRequest relatedAccountingCompanyRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<RelatedAccountingCompanyResponse>>, RelatedAccountingCompanyRequest>($"/api/V1/FinanceAPI/GetRelatedAccountingCompanyDetails", relatedAccountingCompanyRequest, token);
        }

        public Task<PagedResponse<List<PurchOrdAccrualConsolidatedRes>>> GetOrderListForAccrualConsolidatedProcess(InvoiceAccrualConsRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PurchOrdAccrualConsolidatedRes>>, InvoiceAccrualConsRequest>($"/api/V1/FinanceAPI/GetOrderListForAccrualConsolidatedProcess", request, token);
        }
        public Task<PagedResponse<List<SalesInvoiceConsolidatedDetail>>> GetSalesInvoiceConsolidatedDetails(SalesInvoiceConsolidatedPagedRequest salesInvoiceConsolidatedPagedRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<SalesInvoiceConsolidatedDetail>>, SalesInvoiceConsolidatedPagedRequest>($"/api/V1/FinanceAPI/GetSalesInvoiceConsolidatedDetails", salesInvoiceConsolidatedPagedRequest, token);
        }

        public Task<PagedResponse<List<PurchaseLedgerInvConsResponse>>> GetConsPurchaseLedgerInvoicesDetails(PurchaseLedgerInvConsSearchRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PurchaseLedgerInvConsResponse>>, PurchaseLedgerInvConsSearchRequest>($"/api/V1/FinanceAPI/GetConsPurchaseLedgerInvoicesDetails", request, token);
        }

        public Task<PagedResponse<List<InvoiceComparatorConsDetailResponse>>> GetConsInvoiceComparatorInvDetails(InvoiceComparatorConsSearchRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<InvoiceComparatorConsDetailResponse>>, InvoiceComparatorConsSearchRequest>($"/api/V1/FinanceAPI/GetConsInvoiceComparatorInvDetail", request, token);
        }

        /// <summary>
        /// The method name differs from the route it calls, GetConsolidatedAccrualBatchList, so
        /// look up the server side by route; the detail call below follows the same naming.
        /// </summary>
        public Task<List<FinanceBatchResponse>> GetFinanceBatchList(FinanceBatchRequest request, CancellationToken token)
        {
            return PostAsJSon<List<FinanceBatchResponse>, FinanceBatchRequest>($"/api/V1/FinanceAPI/GetConsolidatedAccrualBatchList", request, token);
        }

        /// <summary>
        /// Fetches the lines of one batch by GET with the batch id as a path segment; for example,
        /// batch B7 gives /api/V1/FinanceAPI/GetConsolidatedAccrualBatchDetailList/B7.
        /// </summary>
        public Task<List<FinanceBatchDetailResponse>> GetFinanceBatchDetailList(string batchId, CancellationToken token)
        {
            return Get<List<FinanceBatchDetailResponse>>(token, $"/api/V1/FinanceAPI/GetConsolidatedAccrualBatchDetailList/{batchId}");
        }

        /// <summary>
        /// Shares its request type with GetSalesLedgerConsolidatedInvByCustomer, but returns
        /// grouped rows, while that call returns the same detail rows as
        /// GetSalesInvoiceConsolidatedDetails.
        /// </summary>
        public Task<PagedResponse<List<SalesGroupedInvoiceConsolidatedDetail>>> GetSalesGroupedInvoiceConsolidatedDetails(SalesGroupedInvoiceConsolidatedPagedRequest salesInvoiceConsolidatedPagedRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<SalesGroupedInvoiceConsolidatedDetail>>, SalesGroupedInvoiceConsolidatedPagedRequest>($"/api/V1/FinanceAPI/GetSalesGroupedInvoiceConsolidatedDetails", salesInvoiceConsolidatedPagedRequest, token);
        }

        /// <summary>
        /// This summary and the next take the same AccrualsConsolidatedDetRequest, one returning
        /// PoAccrualsConsolidatedDetResponse rows and the other InvAccrualsConsolidatedDetResponse
        /// rows.
        /// </summary>
        public Task<List<PoAccrualsConsolidatedDetResponse>> GetPoAccrualsConsSummary(AccrualsConsolidatedDetRequest request, CancellationToken token)
        {
            return PostAsJSon<List<PoAccrualsConsolidatedDetResponse>, AccrualsConsolidatedDetRequest>($"/api/V1/FinanceAPI/GetPoAccrualsConsSummary", request, token);
        }

        public Task<List<InvAccrualsConsolidatedDetResponse>> GetInvAccrualsConsSummary(AccrualsConsolidatedDetRequest request, CancellationToken token)
        {
            return PostAsJSon<List<InvAccrualsConsolidatedDetResponse>, AccrualsConsolidatedDetRequest>($"/api/V1/FinanceAPI/GetInvAccrualsConsSummary", request, token);
        }
        /// <summary>
        /// Uses a V2 route, and string interpolation formats the bool, so coyId C1 with isParent
        /// true gives /api/V2/FinanceAPI/GetAccCompanyHierarchyDetail/C1/True.
        /// </summary>
        public Task<List<AccCompanyHierarchyResponse>> GetAccCompanyHierarchyDetailV2(string coyId,bool isParent, CancellationToken token)
        {
            return Get<List<AccCompanyHierarchyResponse>>(token, $"/api/V2/FinanceAPI/GetAccCompanyHierarchyDetail/{coyId}/{isParent}");
        }

        public Task<PagedResponse<List<TravelInterfaceCompaniesPagedResponse>>> GetTravelInterfaceCompaniesPagedDetails(TravelInterfaceCompanyPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<TravelInterfaceCompaniesPagedResponse>>, TravelInterfaceCompanyPagedRequest>($"/api/V1/FinanceAPI/GetTravelInterfaceCompaniesPagedDetails", request, token);
        }

        /// <summary>
        /// The count comes back as a nullable int, so callers must handle a null result as well as
        /// zero.
        /// </summary>
        public Task<int?> GetSalesInvConsAwaitingApprovalCount(SalesInvAwaitingApprovalCountRequest salesInvAwaitingApprovalCountRequest, CancellationToken token)
        {
            return PostAsJSon<int?, SalesInvAwaitingApprovalCountRequest>($"/api/V1/FinanceAPI/GetSalesInvConsAwaitingApprovalCount", salesInvAwaitingApprovalCountRequest, token);
        }

        /// <summary>
        /// No validation happens in this method; the outcome arrives as a response object from the
        /// route.
        /// </summary>
        public Task<ValidateVesselVoucherDetailsResponse> ValidateVesselVoucherDetails(ValidateVesselVoucherDetailsRequest request, CancellationToken token)
        {
            return PostAsJSon<ValidateVesselVoucherDetailsResponse, ValidateVesselVoucherDetailsRequest>($"/api/V1/FinanceAPI/ValidateVesselVoucherDetails", request, token);
        }
        /// <summary>
        /// This query and the next take the same search request, one returning grouped invoice rows
        /// and the other the consolidated invoice list.
        /// </summary>
        public Task<PagedResponse<List<VesPurchaseLedgerGroupedInvConsDetailResponse>>> GetVesPurLedgerGroupedInvoiceConsDetails(VesPurchaseLedgerGroupedInvConsSearchResquest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<VesPurchaseLedgerGroupedInvConsDetailResponse>>, VesPurchaseLedgerGroupedInvConsSearchResquest>($"/api/V1/FinanceAPI/GetVesPurLedgerGroupedInvoiceConsDetails", request, token);
        }

        public Task<PagedResponse<List<VesPurLedConsInvoiceListResponse>>> GetVesPurchLedgerConsolidatedInvoiceList(VesPurchaseLedgerGroupedInvConsSearchResquest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<VesPurLedConsInvoiceListResponse>>, VesPurchaseLedgerGroupedInvConsSearchResquest>($"/api/V1/FinanceAPI/GetVesPurchLedgerConsolidatedInvoiceList", request, token);
        }

        public Task<PagedResponse<List<SalesInvoiceConsolidatedDetail>>> GetSalesLedgerConsolidatedInvByCustomer(SalesGroupedInvoiceConsolidatedPagedRequest salesInvoiceConsolidatedPagedRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<SalesInvoiceConsolidatedDetail>>, SalesGroupedInvoiceConsolidatedPagedRequest>($"/api/V1/FinanceAPI/GetSalesLedgerConsolidatedInvByCustomer", salesInvoiceConsolidatedPagedRequest, token);
        }

        /// <summary>
        /// Takes no input beyond the cancellation token and reads a V2 route, returning one
        /// CompanyDetailForVatReport object.
        /// </summary>
        public Task<CompanyDetailForVatReport> GetMappedCompaniesForVesVatReport(CancellationToken token)
        {
            return Get<CompanyDetailForVatReport>(token, $"/api/V2/FinanceAPI/GetMappedCompaniesForVesVatReport");
        }

        public Task<PagedResponse<List<VesselGLConsVATReportDetailResponse>>> GetVesselGLConsVATReportDetail(VesselGLConsVATReportDetailRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<VesselGLConsVATReportDetailResponse>>, VesselGLConsVATReportDetailRequest>("/api/V1/FinanceAPI/GetVesselGLConsVATReportDetail", request, token);
        }

        /// <summary>
        /// The batch status call and the company and account code save and delete calls use V2
        /// routes. The report detail, company list, report generation and report run calls stay on
        /// V1.
        /// </summary>
        public Task<List<VatBatchStatusResponse>> GetVesVatReportBatchStatus(VatBatchStatusRequest request, CancellationToken token)
        {
            return PostAsJSon<List<VatBatchStatusResponse>, VatBatchStatusRequest>("/api/V2/FinanceAPI/GetVesVatReportBatchStatus", request, token);
        }

        public Task<List<GetVATCompanyListResponse>> GetVesConsVATCompanyList(CancellationToken token)
        {
            return Get<List<GetVATCompanyListResponse>>(token, "/api/V1/FinanceAPI/GetVesConsVATCompanyList");
        }

        /// <summary>
        /// Both delete calls post the id list as the whole body and return a single bool, with no
        /// outcome per id.
        /// </summary>
        public Task<bool> DeleteCoyDetailsInVesVatReport(List<string> coyIds, CancellationToken token)
        {
            return PostAsJSon<bool, List<string>>("/api/V2/FinanceAPI/DeleteCoyDetailsInVesVatReport", coyIds, token);
        }

        public Task<bool> DeleteAccountCodeIdInVesVatReport(List<string> AccIds, CancellationToken token)
        {
            return PostAsJSon<bool, List<string>>("/api/V2/FinanceAPI/DeleteAccountCodeIdInVesVatReport", AccIds, token);
        }

        /// <summary>
        /// As with the document download, the id appears in the route and again as the JSON string
        /// body; the account code save below has the same shape.
        /// </summary>
        public Task<bool> SaveCoyIdDetailsForVesVatReport(string coyId, CancellationToken token)
        {
            return PostAsJSon<bool, string>($"/api/V2/FinanceAPI/SaveCoyIdDetailsForVesVatReport/{coyId}", coyId, token);
        }

        public Task<bool> SaveVesVatAccountCodeDetails(string accountCodeId, CancellationToken token)
        {
            return PostAsJSon<bool, string>($"/api/V2/FinanceAPI/SaveVesVatAccountCodeDetails/{accountCodeId}", accountCodeId, token);
        }

        /// <summary>
        /// Returns a list of strings, unlike RunVesConsVatReport at the end, which posts a
        /// GenerateVatReportRequest and returns one string.
        /// </summary>
        public Task<List<string>> GenerateVesConsVatReport(VATReportRequest request, CancellationToken token)
        {
            return PostAsJSon<List<string>, VATReportRequest>("/api/V1/FinanceAPI/GenerateVesConsVatReport", request, token);
        }

        public Task<ProcessAccrualsConsolidatedResponse> ProcessAccrualsConsolidated(ProcessAccrualsConsolidatedRequest request, CancellationToken token)
        {
            return PostAsJSon<ProcessAccrualsConsolidatedResponse, ProcessAccrualsConsolidatedRequest>("/api/V1/FinanceAPI/ProcessAccrualsConsolidated", request, token);
        }

        /// <summary>
        /// Posts the whole settings object and returns a bool; the GET below reads an
        /// AccCompanyAutoAccountResponse back by company id in the route.
        /// </summary>
        public Task<bool> SaveAccCompanyAutoAccountDetail(AccCompanyAutoAccountRequest request, CancellationToken token)
        {
            return PostAsJSon<bool, AccCompanyAutoAccountRequest>("/api/V1/FinanceAPI/SaveAccCompanyAutoAccountDetail",  request, token);
        }

        public Task<AccCompanyAutoAccountResponse> GetAccCompanyAutoAccountDetail(string coyid, CancellationToken token)
        {
            return Get<AccCompanyAutoAccountResponse>(token, $"/api/V1/FinanceAPI/GetAccCompanyAutoAccountDetail/{coyid}");
        }

        /// <summary>
        /// Returns a list of payee bank detail rows rather than a confirmation flag.
        /// </summary>
        public Task<List<PayeeBankDetailResponse>> ConfirmPaymentNSElectronicFetch(ConfirmPaymentNSElectronicFetchRequest request, CancellationToken token)
        {
            return PostAsJSon<List<PayeeBankDetailResponse>, ConfirmPaymentNSElectronicFetchRequest>($"/api/V1/FinanceAPI/ConfirmPaymentNSElectronicFetch", request, token);
        }
        /// <summary>
        /// Returns the server's single string result directly, with no processing in this method.
        /// </summary>
        public Task<string> RunVesConsVatReport(GenerateVatReportRequest request, CancellationToken token)
        {
            return PostAsJSon<string, GenerateVatReportRequest>("/api/V1/FinanceAPI/RunVesConsVatReport", request, token);
        }
        
    }
}
