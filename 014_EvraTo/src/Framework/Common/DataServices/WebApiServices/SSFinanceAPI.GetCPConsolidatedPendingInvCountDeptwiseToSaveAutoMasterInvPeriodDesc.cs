/*
 * Maps finance operations onto calls to routes under /api/V1/FinanceAPI. Each method passes its
 * work to the inherited Get or PostAsJSon helper and returns that task unchanged, so awaiting,
 * cancellation and error handling happen in those helpers and in the caller. Methods that take a
 * request object send it through PostAsJSon; methods keyed by an id, or taking nothing, use Get,
 * with any id appended as the last path segment. The methods keep no state between calls and need
 * no call order.
 */
namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    using System.Threading;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Model.Finance;

    public partial class SSFinanceAPI : WebApiService, ISSFinanceAPI
    {
        /// <summary>
        /// Method to Get CP Consolidated Pending Invoice Count DEPTWISE
        /// </summary>
        /// <param name="request">UserMenuItem</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns>List<CPConsolidatedPendingInvCountDeptwiseResponse></returns>
        public Task<List<CPConsolidatedPendingInvCountDeptwiseResponse>> GetCPConsolidatedPendingInvCountDeptwise(UserMenuItem request, CancellationToken token)
        {
            // The result type is the first type argument and the request type the second.
            // PostAsJSon takes the token last, while Get takes it first, so argument order differs
            // between the two helpers.
            return PostAsJSon<List<CPConsolidatedPendingInvCountDeptwiseResponse>, UserMenuItem>
                ("/api/V1/FinanceAPI/GetCPConsolidatedPendingInvCountDeptwise", request, token);
        }

        public Task<bool> CheckIsParentVesselConsolidated(string coyId, CancellationToken token)
        {
            // string.Format places coyId as the final path segment as given, so "ABC" yields
            // /api/V1/FinanceAPI/CheckIsParentVesselConsolidated/ABC. A null coyId formats as an
            // empty string, leaving the route ending in a slash.
            return Get<bool>(token, string.Format("/api/V1/FinanceAPI/CheckIsParentVesselConsolidated/{0}", coyId));
        }

        public Task<string> DownloadVesConsVatReport(string vatBatchReqId, CancellationToken token)
        {
            // The batch request id becomes the last path segment, built the same way as coyId
            // above, and the whole report comes back as one string.
            return Get<string>(token, string.Format("/api/V1/FinanceAPI/DownloadVesConsVatReport/{0}", vatBatchReqId));
        }

        public Task<List<InterCoGLVoucherResponse>> SaveIntercoGeneralLedgerVoucher(IntercoGeneralLedgerVoucherRequest request, CancellationToken token)
        {
            // The response is a list, so one save request can yield several voucher responses.
            return PostAsJSon<List<InterCoGLVoucherResponse>, IntercoGeneralLedgerVoucherRequest>("/api/V1/FinanceAPI/SaveIntercoGeneralLedgerVoucher", request, token);
        }

        public Task<string> CopyInterCoGLVoucherDocuments(CopyGLVoucherRequest request, CancellationToken token)
        {
            return PostAsJSon<string, CopyGLVoucherRequest>("/api/V1/FinanceAPI/CopyInterCoGLVoucherDocuments", request, token);
        }

        public Task<PagedResponse<List<VesselPrepaymentLineDetailResponse>>> GetVesselPrepaymentsPaged(VesselPrepaymentLineDetailPagedRequest request, CancellationToken token)
        {
            // Page selection travels inside the request object rather than the route, and the rows
            // come back wrapped in PagedResponse.
            return PostAsJSon<PagedResponse<List<VesselPrepaymentLineDetailResponse>>, VesselPrepaymentLineDetailPagedRequest>("/api/V1/FinanceAPI/GetVesselPrepaymentsPaged", request, token);
        }

        public Task<PagedResponse<List<ConsolidatedPrepaymentLineDetailResponse>>> GetConsolidatedPrepaymentsPaged(ConsolidatedPrepaymentLineDetailPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<ConsolidatedPrepaymentLineDetailResponse>>, ConsolidatedPrepaymentLineDetailPagedRequest>("/api/V1/FinanceAPI/GetConsolidatedPrepaymentsPaged", request, token);
        }

        public Task<int?> GetConsolidatedPrepaymentsCount(string coyId, CancellationToken token)
        {
            // The result type is nullable, so callers must handle a null count as well as zero.
            return Get<int?>(token, string.Format("/api/V1/FinanceAPI/GetConsolidatedPrepaymentsCount/{0}", coyId));
        }

        public Task<bool> GeneratePaymentElectronic(List<ElectronicPaymentRequestAPI> request, CancellationToken token)
        {
            // The whole list goes in one request and a single bool answers for the batch, not one
            // result per entry.
            return PostAsJSon<bool, List<ElectronicPaymentRequestAPI>>("/api/V1/FinanceAPI/GeneratePaymentElectronic", request, token);
        }


        public Task<UpdateResponse<ConsolidatedPrepaymentVoucherDetailRes>> GenerateConsolidatedPrepaymentVouchers(ConsolidatedPrepaymentVoucherDetailReq request, CancellationToken token)
        {
            // The generated detail comes back wrapped in UpdateResponse rather than bare.
            return PostAsJSon<UpdateResponse<ConsolidatedPrepaymentVoucherDetailRes>, ConsolidatedPrepaymentVoucherDetailReq>("/api/V1/FinanceAPI/GenerateConsolidatedPrepaymentVouchers", request, token);
        }

        public Task<ConsolidatedGLVoucherMappingResponse> GetConsolidatedGLVoucherMapping(ConsolidatedGLVoucherMappingRequest request, CancellationToken token)
        {
            return PostAsJSon<ConsolidatedGLVoucherMappingResponse, ConsolidatedGLVoucherMappingRequest>("/api/V1/FinanceAPI/GetConsolidatedGLVoucherMapping", request, token);
        }

        public Task<List<APDetailsOverviewConsolidatedResponse>> GetAPDetailsOverviewConsolidated(CancellationToken token)
        {
            // No filter argument exists, so this route is fixed and any scoping is left to the
            // server.
            return Get<List<APDetailsOverviewConsolidatedResponse>>(token, "/api/V1/FinanceAPI/GetAPDetailsOverviewConsolidated");
        }

        public Task<List<InvoiceComparatorOverviewConsolidateResponse>> GetInvoiceComparatorOverviewConsolidate(CancellationToken token)
        {
            // The format string has no placeholders, so string.Format returns the path unchanged;
            // GetAPConsolidatedInvoicesCount and GetAPConsolidatedPendingInvCountDeptwise build
            // their routes the same way.
            return Get<List<InvoiceComparatorOverviewConsolidateResponse>>(token, string.Format("/api/V1/FinanceAPI/GetInvoiceComparatorOverviewConsolidate"));
        }

        public Task<List<APCostApprovalLandingPageResponse>> GetAPConsolidatedInvoicesCount(CancellationToken token)
        {
            return Get<List<APCostApprovalLandingPageResponse>>(token, string.Format("/api/V1/FinanceAPI/GetAPConsolidatedInvoicesCount"));
        }

        public Task<List<APPendingInvCountDeptwiseLandingPageResponse>> GetAPConsolidatedPendingInvCountDeptwise(CancellationToken token)
        {
            return Get<List<APPendingInvCountDeptwiseLandingPageResponse>>(token, string.Format("/api/V1/FinanceAPI/GetAPConsolidatedPendingInvCountDeptwise"));
        }
        public Task<PagedResponse<List<ComparatorInvoicesConsolidatedPagedResponse>>> GetComparatorInvoicesConsolidatedPaged(ComparatorInvoicesConsolidatedPagedRequest request, CancellationToken token)
        {
            // Like the other paged calls, the paging and filter fields go in the posted body and
            // the result is a PagedResponse over a list.
            return PostAsJSon<PagedResponse<List<ComparatorInvoicesConsolidatedPagedResponse>>, ComparatorInvoicesConsolidatedPagedRequest>("/api/V1/FinanceAPI/GetComparatorInvoicesConsolidatedPaged", request, token);
        }

        public Task<PagedResponse<List<PostingAndPaymentInvoicesConsolidatedPagedResponse>>> GetPostingAndPaymentInvoicesConsolidatedPaged(PostingAndPaymentInvoicesConsolidatedPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PostingAndPaymentInvoicesConsolidatedPagedResponse>>, PostingAndPaymentInvoicesConsolidatedPagedRequest>("/api/V1/FinanceAPI/GetPostingAndPaymentInvoicesConsolidatedPaged", request, token);
        }

        public Task<PagedResponse<List<AccountsPayableInvoice>>> GetAPConsolidatedConfirmAndFinaliseInvoices(ConfirmAndFinaliseInvoicesPagedRequest request, CancellationToken token)
        {
            // The page holds AccountsPayableInvoice items directly instead of a dedicated response
            // type.
            return PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, ConfirmAndFinaliseInvoicesPagedRequest>("/api/V1/FinanceAPI/GetAPConsolidatedConfirmAndFinaliseInvoices", request, token);
        }

        public Task<PagedResponse<List<InvoicesConsolidatedPagedResponse>>> GetInvoicesConsolidatedPaged(InvoicesConsolidatedPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<InvoicesConsolidatedPagedResponse>>, InvoicesConsolidatedPagedRequest>("/api/V1/FinanceAPI/GetInvoicesConsolidatedPaged", request, token);
        }

        public Task<string> CopyConsolidatedPrepaymentVoucherDocProcess(ConsolidatedPrepaymentVoucherDetailReq request, CancellationToken token)
        {
            // Takes the same request type as GenerateConsolidatedPrepaymentVouchers, so one
            // request object can be passed to both calls; this one returns a string instead of an
            // UpdateResponse.
            return PostAsJSon<string, ConsolidatedPrepaymentVoucherDetailReq>("/api/V1/FinanceAPI/CopyConsolidatedPrepaymentVoucherDocProcess", request, token);
        }

        public Task<bool> CalculateHOBReportDetToBillingInput(HOBRepDetToBillingInputReq request, CancellationToken token)
        {
            // Posts to the CalculateHOBDetToBillingInput route, whose name differs from this
            // method's name.
            return PostAsJSon<bool, HOBRepDetToBillingInputReq>("/api/V1/FinanceAPI/CalculateHOBDetToBillingInput", request, token);
        }

        public Task<List<GeneralLedgerIntercoVoucherDetail>> GetInterCoVoucherDetails(GeneralLedgerVoucherRequest request, CancellationToken token)
        {
            return PostAsJSon<List<GeneralLedgerIntercoVoucherDetail>, GeneralLedgerVoucherRequest>("/api/V1/FinanceAPI/GetInterCoVoucherDetails", request, token);
        }

        public Task<bool> GetGenerateInvForSplitRNR(GenerateInvForSplitRNRRequest request, CancellationToken token)
        {
            // Despite the Get prefix this is a POST carrying the request as its body, and it
            // returns a bool.
            return PostAsJSon<bool, GenerateInvForSplitRNRRequest>(string.Format("/api/V1/FinanceAPI/GetGenerateInvForSplitRNR"), request, token);
        }
        public Task<ValidateInterCoVoucherImportDetailsResponse> ValidateInterCoImportVoucherDetails(ValidateInterCoVoucherImportDetailsRequest request, CancellationToken token)
        {
            // The posted import details are checked and the outcome comes back as a
            // ValidateInterCoVoucherImportDetailsResponse, not a bool.
            return PostAsJSon<ValidateInterCoVoucherImportDetailsResponse, ValidateInterCoVoucherImportDetailsRequest>(string.Format("/api/V1/FinanceAPI/ValidateInterCoImportVoucherDetails"), request, token);
        }

        public Task<string> DownloadReportsInZip(DownloadReportsInZipRequest request, CancellationToken token)
        {
            // The zip download comes back as a single string rather than a stream.
            return PostAsJSon<string, DownloadReportsInZipRequest>(string.Format("/api/V1/FinanceAPI/DownloadReportsInZip"), request, token);
        }

        public Task<bool> SaveAutoMasterInvPeriodDesc(AutoMasterInvPeriodDescRequest request, CancellationToken token)
        {
            // Sends the period description request and returns a bool, built the same way as the
            // other fixed-route POST calls in this class.
            return PostAsJSon<bool, AutoMasterInvPeriodDescRequest>(string.Format("/api/V1/FinanceAPI/SaveAutoMasterInvPeriodDesc"), request, token);
        }
    }
}
