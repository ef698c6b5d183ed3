/*
 * Wraps the finance web API as typed async calls. Each method builds a route under
 * /api/Vn/FinanceAPI and passes it to the inherited Get or PostAsJSon helper, which returns a task
 * of the deserialized result. Identifiers travel as path segments of GET requests, while request
 * objects are serialized as the JSON body of a POST. The configured constructor takes the base
 * address from the SS.FinanceAPI app setting. Apart from IsAPIRunning, which turns any failure
 * into null, every method returns the helper's task without awaiting it, so errors surface where
 * the caller awaits.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SSFinanceAPI : WebApiService, ISSFinanceAPI
    {
        /// <summary>
        /// Read from the WebApiAuthenticationServerUrl app setting in the configured constructor;
        /// it is readonly, so the value is fixed for the life of the instance.
        /// </summary>
        readonly string _authenticationUrl;
        /// <summary>
        /// Backing field for VMService; no shown constructor assigns it.
        /// </summary>
        readonly IViewModelService _vMService;

        /// <summary>
        /// Exposes the view-model service to derived classes and other parts of this partial class
        /// without letting them replace it.
        /// </summary>
        protected IViewModelService VMService
        {
            get { return _vMService; }
        }

        /// <summary>
        /// The base class receives the logger, the security service, the base address from the
        /// SS.FinanceAPI app setting, and a flag set to true. Routes in this class are relative, so
        /// they are resolved against that configured address.
        /// </summary>
        public SSFinanceAPI(ILoggerService loggerService, ISecurityService securityService)
    : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.FinanceAPI"], true)
        {
            // ConfigurationManager returns null when the key is missing, so this field can be null
            // if the setting is absent.
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }

        /// <summary>
        /// Chains to the base class's parameterless constructor and assigns none of the fields, so
        /// _authenticationUrl and _vMService keep their default null values.
        /// </summary>
        public SSFinanceAPI()
        {
       
        }

        /// <summary>
        /// Serves as a reachability probe: it returns the service's string reply, or null on any
        /// failure.
        /// </summary>
        public async Task<string> IsAPIRunning()
        {
            // Unlike the other methods, this one awaits inside try, so failures raised while
            // awaiting the request are caught here rather than by the caller.
            try
            {
                // Uses the Get overload that takes no cancellation token, so this probe cannot be
                // cancelled by the caller.
                return await Get<string>($"/api/V1/FinanceAPI/IsAPIRunning/" );
            }
            catch (System.Exception)
            {
                // A null result therefore means the call failed, whatever the cause, and callers
                // cannot tell which exception occurred.
                return null;
            }
        }

        /// <summary>
        /// Calls the V2 route, not V1. Identifiers are inserted into the path as-is, without URL
        /// encoding, so they must already be valid path segments. The same applies to every other
        /// method that interpolates an argument.
        /// </summary>
        public Task<FunReqExclusionDetails> GetFunReqExclusionDetails(string fltId, bool? isSplit, CancellationToken token)
        {
            // A nullable bool formats as "True" or "False", so fltId "F1" with isSplit true yields
            // /GetFunReqExclusionDetails/F1/True. When isSplit has no value, ToString returns an
            // empty string and the path ends with a trailing slash.
            return Get<FunReqExclusionDetails>(token, $"/api/V2/FinanceAPI/GetFunReqExclusionDetails/{fltId}/{isSplit.ToString()}");
        }

        public Task<VesselManagementDetailsResponse> GetVesselManagementDetails(string auxCode, CancellationToken token)
        {
            return Get<VesselManagementDetailsResponse>(token, $"/api/V1/FinanceAPI/GetVesselManagementDetails/{auxCode}");
        }
        /// <summary>
        /// The model is posted as JSON. The nullable bool inside UpdateResponse lets the server
        /// report a result that is neither true nor false.
        /// </summary>
        public Task<UpdateResponse<bool?>> SaveFunReqExclusionDetails(FunReqExclusionDetails request, CancellationToken token)
        {
            return PostAsJSon<UpdateResponse<bool?>, FunReqExclusionDetails>($"/api/V1/FinanceAPI/SaveFunReqExclusionDetails", request, token, false);
        }

        /// <summary>
        /// Deletion is requested with a GET; the server's nullable int reply is returned unchanged.
        /// </summary>
        public Task<int?> DeleteFunReqDetails(string FRDId, CancellationToken token)
        {
            return Get<int?>(token, $"/api/V1/FinanceAPI/DeleteFunReqDetails/{FRDId}");
        }
        public Task<FundReqSettingDetails> GetFundReqSettingDetails(string fltId, CancellationToken token)
        {
            return Get<FundReqSettingDetails>(token, $"/api/V1/FinanceAPI/GetFundReqSettingDetails/{fltId}");
        }

        public Task<List<FunReqAuditLogDetails>> GetFunReqAuditLogDetails(string fleetId, CancellationToken token)
        {
            return Get<List<FunReqAuditLogDetails>>(token, $"/api/V1/FinanceAPI/GetFunReqAuditLogDetails/{fleetId}");
        }

        /// <summary>
        /// Shares its result type with GetFunReqAuditLogDetails, but filters by fund request id
        /// instead of fleet id.
        /// </summary>
        public Task<List<FunReqAuditLogDetails>> GetFunReqAuditLogDetailsFunReq(string fundReqId, CancellationToken token)
        {
            return Get<List<FunReqAuditLogDetails>>(token, $"/api/V1/FinanceAPI/GetFunReqAuditLogDetailsFunReq/{fundReqId}");
        }

        public Task<List<FundRequestBudgetMenuItem>> GetBudgetMenuTree(string chhId, CancellationToken token)
        {
            return Get<List<FundRequestBudgetMenuItem>>(token, $"/api/V1/FinanceAPI/GetBudgetMenuTree/{chhId}");
        }

        /// <summary>
        /// Returns the chhId that GetBudgetMenuTree and GetBankDetailsByChhId take, so callers
        /// holding only a fleet id can call this first.
        /// </summary>
        public Task<string> GetChhIdFromFleetId(string fleetId, CancellationToken token)
        {
            return Get<string>(token, $"/api/V1/FinanceAPI/GetChhIdFromFleetId/{fleetId}");
        }

        public Task<List<FundRequestContactDetails>> GetFundRequestContactDetails(string fltId, CancellationToken token)
        {
            return Get<List<FundRequestContactDetails>>(token, $"/api/V1/FinanceAPI/GetFundRequestContactDetails/{fltId}");
        }

        /// <summary>
        /// The server's bool reply is the whole result; no UpdateResponse wrapper is involved.
        /// </summary>
        public Task<bool> SaveFundRequestContactDetails(FundRequestContactRequest fundRequestContact, CancellationToken token)
        {
            return PostAsJSon<bool, FundRequestContactRequest>
                ($"/api/V1/FinanceAPI/SaveFundRequestContactDetails", fundRequestContact, token, false);
        }

        

        /// <summary>
        /// The method name differs from the route it calls, GetEntityInvoiceSelectForPay. This
        /// matters when searching for the server endpoint.
        /// </summary>
        public Task<PagedResponse<List<AccountsPayableInvoice>>>
           GetEntityAPSelectForPayment(EntitySelectForPayInvRequest request, CancellationToken token)
        {
            // Like the other paged queries, this posts the request object as a JSON body instead
            // of encoding it in the URL.
            return PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, EntitySelectForPayInvRequest>
                ($"/api/V1/FinanceAPI/GetEntityInvoiceSelectForPay", request, token, false);
        }

        public Task<List<InvoiceSummaryDetails>>
          GetInvoiceSummaryByCoy(string coyId, CancellationToken token)
        {
            return Get<List<InvoiceSummaryDetails>>(token, $"/api/V1/FinanceAPI/GetInvoiceSummaryByCoy/{coyId}");
        }

        /// <summary>
        /// GetPFARInvPaged, GetPFARPaymentPaged and GetPFARReceiptPaged all take PFARInvRequest.
        /// They differ only in route and result type, so one request object can drive all three
        /// lists.
        /// </summary>
        public Task<PagedResponse<List<PFARInvDetails>>> GetPFARInvPaged(PFARInvRequest pFARInvRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PFARInvDetails>>, PFARInvRequest>
                ($"/api/V1/FinanceAPI/GetPFARInvPaged", pFARInvRequest, token, false);
        }

        public Task<PagedResponse<List<PFARInvListDetails>>> GetPFARTransferToInvoices(PFARTxToInvListRequest pFARInvListRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PFARInvListDetails>>, PFARTxToInvListRequest>
                ($"/api/V1/FinanceAPI/GetPFARTransferToInvoices", pFARInvListRequest, token, false);
        }

        /// <summary>
        /// Posts the transfer request and returns the server's UpdateResponse unchanged; no local
        /// checks run before the call.
        /// </summary>
        public Task<UpdateResponse<bool?>> PFARPaymentTransfer(PFARTransferBetweenInvoicesRequest pFARTransferBetweenInvoicesRequest, CancellationToken token)
        {
            return PostAsJSon<UpdateResponse<bool?>, PFARTransferBetweenInvoicesRequest>
                ($"/api/V1/FinanceAPI/PFARPaymentTransfer", pFARTransferBetweenInvoicesRequest, token, false);
        }

        /// <summary>
        /// A single route serves both opening and closing; the request object carries which action
        /// to take.
        /// </summary>
        public Task<UpdateResponse<bool?>> PFAROpenCloseInvoice(PFARInvoiceOpenCloseRequest pFARInvoiceCloseRequest, CancellationToken token)
        {
            return PostAsJSon<UpdateResponse<bool?>, PFARInvoiceOpenCloseRequest>
                ($"/api/V1/FinanceAPI/PFAROpenCloseInvoice", pFARInvoiceCloseRequest, token, false);
        }

        public Task<PagedResponse<List<PFARPaymentDetails>>> GetPFARPaymentPaged(PFARInvRequest pFARInvRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PFARPaymentDetails>>, PFARInvRequest>
                ($"/api/V1/FinanceAPI/GetPFARPaymentPaged", pFARInvRequest, token, false);
        }

        public Task<PagedResponse<List<PFARReceiptDetails>>> GetPFARReceiptPaged(PFARInvRequest pFARInvRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PFARReceiptDetails>>, PFARInvRequest>
                ($"/api/V1/FinanceAPI/GetPFARReceiptPaged", pFARInvRequest, token, false);
        }

        public Task<InvHdrDetails> GetInvHdrDetails(PFARInvDetailRequest pFARInvDetailRequest, CancellationToken token)
        {
            return PostAsJSon<InvHdrDetails, PFARInvDetailRequest>
                ($"/api/V1/FinanceAPI/GetInvHdrDetails", pFARInvDetailRequest, token, false);
        }

        /// <summary>
        /// Wraps a list in PagedResponse, as the other paged queries do; the page settings come
        /// from the request object.
        /// </summary>
        public Task<PagedResponse<List<DisbInvListDetails>>>
            DisbInvListDetailsPaged(DisbInvListDetailsReq request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<DisbInvListDetails>>, DisbInvListDetailsReq>
                ($"/api/V1/FinanceAPI/DisbInvListDetailsPaged", request, token, false);
        }

        public Task<List<APIAccountingCompanyBankDetail>> GetBankDetailsByChhId(string chhId, CancellationToken token)
        {
            return Get<List<APIAccountingCompanyBankDetail>>(token, $"/api/V1/FinanceAPI/GetBankDetailsByChhId/{chhId}");
        }

        /// <summary>
        /// The reply wraps the saved settings, in the same shape GetFundReqSettingDetails returns.
        /// </summary>
        public Task<UpdateResponse<FundReqSettingDetails>> SaveFundReqConfigSettings(FundReqConfigSettingRequest request, CancellationToken token)
        {
            return PostAsJSon<UpdateResponse<FundReqSettingDetails>, FundReqConfigSettingRequest>
                ($"/api/V1/FinanceAPI/SaveFundReqConfigSettings", request, token, false);
        }

        /// <summary>
        /// The bool formats as "True" or "False" in the last path segment, for example
        /// /GetFundReqMemoDetails/FR1/False.
        /// </summary>
        public Task<List<FundReqMemoDetails>> GetFundReqMemoDetails(string fundReqId, bool isFetchEscalationOnly, CancellationToken token)
        {
            return Get<List<FundReqMemoDetails>>(token, $"/api/V1/FinanceAPI/GetFundReqMemoDetails/{fundReqId}/{isFetchEscalationOnly}"); 
        }
        public Task<List<FundReqPeriodDetails>>
         GetFundReqPeriodList(FundReqPeriodListRequest request, CancellationToken token)
        {
            return PostAsJSon<List<FundReqPeriodDetails>, FundReqPeriodListRequest>
                ($"/api/V1/FinanceAPI/GetFundReqPeriodList", request, token, false);
        }

        /// <summary>
        /// Calls the V2 route. The similarly named GetFundReqPeriodList posts a request object to a
        /// V1 route and returns a different type.
        /// </summary>
        public Task<List<FundRequestPeriodDetails>> GetFundRequestPeriodDetails(string frdId, CancellationToken token)
        {
            return Get<List<FundRequestPeriodDetails>>(token, $"/api/V2/FinanceAPI/GetFundRequestPeriodDetails/{frdId}");
        }

        public Task<List<FRInvBalanceDetails>> GetFRInvBalanceDetails(string frdId, CancellationToken token)
        {
            return Get<List<FRInvBalanceDetails>>(token, $"/api/V1/FinanceAPI/GetFRInvBalanceDetails/{frdId}");
        }

        public Task<List<FRVesBudgetDetails>> GetFRBudgetAccountDetails(string frdId, CancellationToken token)
        {
            return Get<List<FRVesBudgetDetails>>(token, $"/api/V1/FinanceAPI/GetFRBudgetAccountDetails/{frdId}");
        }

        /// <summary>
        /// Calls the V3 route, while RegenerateFundRequest uses V2. FundReqFleetValidation takes
        /// the same request type, so one request object can be validated and then submitted.
        /// </summary>
        public Task<FundReqGenerateResponse> GenerateFundReq(FundReqGenerateRequest fundReqGenerateRequest, CancellationToken token)
        {
            return PostAsJSon<FundReqGenerateResponse, FundReqGenerateRequest>
                ($"/api/V3/FinanceAPI/GenerateFundReq", fundReqGenerateRequest, token, false);
        }

        public Task<GenerateFundReqConfigDetail> GetConfigDetailToGenerateFundReq(string fleetId, CancellationToken token)
        {
            return Get<GenerateFundReqConfigDetail>(token, $"/api/V1/FinanceAPI/GetConfigDetailToGenerateFundReq/{fleetId}");
        }

        /// <summary>
        /// The method name differs from the route, GetFundRequestSelectedMemoDetails.
        /// </summary>
        public Task<FundRequestSelectedMemoDetails> GetFundReqSelectedMemoDetails(string ffmId, CancellationToken token)
        {
            return Get<FundRequestSelectedMemoDetails>(token, $"/api/V1/FinanceAPI/GetFundRequestSelectedMemoDetails/{ffmId}");
        }

        /// <summary>
        /// The method name differs from the V2 route, GetFunReqDetSchedulePaymt.
        /// </summary>
        public Task<List<SchPayDetail>> GetFundReqPaymentScheduleDetails(string frdId, CancellationToken token)
        {
            return Get<List<SchPayDetail>>(token, $"/api/V2/FinanceAPI/GetFunReqDetSchedulePaymt/{frdId}");
        }

        /// <summary>
        /// Also calls a V2 route, as the payment-schedule query does.
        /// </summary>
        public Task<List<FunReqDetRecPaymentDetails>> GetFundReqPromiseToPayDetail(string frdId, CancellationToken token)
        {
            return Get<List<FunReqDetRecPaymentDetails>>(token, $"/api/V2/FinanceAPI/GetFundReqPromiseToPayDetail/{frdId}");
        }

        public Task<List<FundReqNOIDetails>> GetFRNOIDetails(string frdId, CancellationToken token)
        {
            return Get<List<FundReqNOIDetails>>(token, $"/api/V1/FinanceAPI/GetFRNOIDetails/{frdId}");
        }

        /// <summary>
        /// The route is a plain literal with a trailing slash. The reply wraps the same request
        /// type that was sent.
        /// </summary>
        public Task<UpdateResponse<FundReqDetailSaveRequest>> SaveFundReqVesselDetail(FundReqDetailSaveRequest saveRequest, CancellationToken token)
        {
            return PostAsJSon<UpdateResponse<FundReqDetailSaveRequest>, FundReqDetailSaveRequest>
                ("/api/V1/FinanceAPI/SaveFundReqVesselDetail/", saveRequest, token, false);
        }
        public Task<List<FundReqBankDetails>> GetBankDetailsByFundReqId(string frdId, CancellationToken token)
        {
            return Get<List<FundReqBankDetails>>(token, $"/api/V1/FinanceAPI/GetBankDetailsByFundReqId/{frdId}");
        }

        /// <summary>
        /// recipientType becomes the final path segment without validation, so any string reaches
        /// the server.
        /// </summary>
        public Task<MemoRecipient> GetFundReqMemoRecipient(string frdId, string recipientType, CancellationToken token)
        {
            return Get<MemoRecipient>(token, $"/api/V1/FinanceAPI/GetFundReqMemoRecipient/{frdId}/{recipientType}");
        }

        /// <summary>
        /// Takes no identifier; the route keeps a trailing slash because no segment follows.
        /// </summary>
        public Task<List<FundReqMemoType>> GetFundReqMemoType(CancellationToken token)
        {
            return Get<List<FundReqMemoType>>(token, $"/api/V1/FinanceAPI/GetFundReqMemoType/");
        }

        /// <summary>
        /// Only the server's bool reply is returned, with no further detail about the outcome.
        /// </summary>
        public Task<bool> SaveFundReqMemo(FundReqMemoRequest memoRequest, CancellationToken token)
        {
            return PostAsJSon<bool, FundReqMemoRequest>($"/api/V1/FinanceAPI/SaveFundReqMemo", memoRequest, token, false);
        }

        /// <summary>
        /// Posts the same request type as GenerateFundReq and RegenerateFundRequest, so the same
        /// object can be checked with this call first.
        /// </summary>
        public Task<FRValidationResponse> FundReqFleetValidation(FundReqGenerateRequest request, CancellationToken token)
        {
            return PostAsJSon<FRValidationResponse, FundReqGenerateRequest>("/api/V1/FinanceAPI/FundReqFleetValidation", request, token, false);
        }

        public Task<List<EntSalesInvRoutingDetails>> GetEntSalesInvRoutingByCoyId(string coyId, CancellationToken token)
        {
            return Get<List<EntSalesInvRoutingDetails>>(token, $"/api/V1/FinanceAPI/GetEntSalesInvRoutingByCoyId/{coyId}");
        }

        /// <summary>
        /// The new status is carried in the request body; the bool reply is passed through
        /// unchanged.
        /// </summary>
        public Task<bool> SetFundReqDetailStatus(FundReqDetailStatusRequest request, CancellationToken token)
        {
            return PostAsJSon<bool, FundReqDetailStatusRequest>("/api/V1/FinanceAPI/SetFundReqDetailStatus", request, token, false);
        }

        /// <summary>
        /// GetEntSalesLedgerInvoices, GetEntSalesLedgerGroup and GetEntSalesLedgerInvCustomers all
        /// post SalesLedgerInvPagedRequest. They differ only in route and result type.
        /// </summary>
        public Task<PagedResponse<List<SalesLedgerInvoiceDetail>>> GetEntSalesLedgerInvoices(SalesLedgerInvPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<SalesLedgerInvoiceDetail>>, SalesLedgerInvPagedRequest>("/api/V1/FinanceAPI/GetEntSalesLedgerInvoices", request, token, false);
        }

        public Task<PagedResponse<List<SalesLedgerGroupDetail>>> GetEntSalesLedgerGroup(SalesLedgerInvPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<SalesLedgerGroupDetail>>, SalesLedgerInvPagedRequest>("/api/V1/FinanceAPI/GetEntSalesLedgerGroup", request, token, false);
        }

        public Task<PagedResponse<List<SalesLedgerInvoiceWithOtherDetailResponse>>> GetEntSalesLedgerInvCustomers(SalesLedgerInvPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<SalesLedgerInvoiceWithOtherDetailResponse>>, SalesLedgerInvPagedRequest>("/api/V1/FinanceAPI/GetEntSalesLedgerInvCustomers", request, token, false);
        }

        /// <summary>
        /// GetEntPurchLedgerInvDetails, GetEntPurchLedgerGroup and
        /// GetEntPurchLedgerInvSupplierDetails all post PurchLedgerInvSearchPagedRequest, which
        /// mirrors the sales-ledger trio.
        /// </summary>
        public Task<PagedResponse<List<PurchaseLedgerInvoiceDetail>>>
           GetEntPurchLedgerInvDetails(PurchLedgerInvSearchPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PurchaseLedgerInvoiceDetail>>, PurchLedgerInvSearchPagedRequest>
                ($"/api/V1/FinanceAPI/GetEntPurchLedgerInvDetails", request, token, false);
        }

        public Task<PagedResponse<List<PurchaseLedgerGroupInvoiceDetail>>>
           GetEntPurchLedgerGroup(PurchLedgerInvSearchPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PurchaseLedgerGroupInvoiceDetail>>, PurchLedgerInvSearchPagedRequest>
                ($"/api/V1/FinanceAPI/GetEntPurchLedgerGroup", request, token, false);
        }

        public Task<PagedResponse<List<EntPurchaseLedgerInvoiceDetailResponse>>>
          GetEntPurchLedgerInvSupplierDetails(PurchLedgerInvSearchPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<EntPurchaseLedgerInvoiceDetailResponse>>, PurchLedgerInvSearchPagedRequest>
                ($"/api/V1/FinanceAPI/GetEntPurchLedgerInvSupplierDetails", request, token, false);
        }

        /// <summary>
        /// Calls the V2 route and returns the same response type as GenerateFundReq.
        /// </summary>
        public Task<FundReqGenerateResponse> RegenerateFundRequest(FundReqGenerateRequest request, CancellationToken token)
        {
            return PostAsJSon<FundReqGenerateResponse, FundReqGenerateRequest>("/api/V2/FinanceAPI/RegenerateFundRequest", request, token, false);
        }

        public Task<List<FundReqDocumentDetails>> GetFundReqDocumentDetails(string fundReqId, CancellationToken token)
        {
            return Get<List<FundReqDocumentDetails>>(token, $"/api/V1/FinanceAPI/GetFundReqDocumentDetails/{fundReqId}");
        }

        /// <summary>
        /// The report comes back as whatever string the server returns; nothing here decodes or
        /// saves it.
        /// </summary>
        public Task<string> DownloadFundReqReport(FundReportDownloadRequest request, CancellationToken token)
        {
            return PostAsJSon<string, FundReportDownloadRequest>("/api/V1/FinanceAPI/DownloadFundReqReport", request, token, false);
        }

        /// <summary>
        /// Returns the server's validation result for one fund request id; nothing here decides
        /// whether submission may proceed.
        /// </summary>
        public Task<FRSubForAplValidationResponse> GetSubmitForApprovalValidation(string frdId, CancellationToken token)
        {
            return Get<FRSubForAplValidationResponse>(token, $"/api/V1/FinanceAPI/GetSubmitForApprovalValidation/{frdId}");
        }

        /// <summary>
        /// The enum value is interpolated through its ToString, which for a defined single value
        /// gives the member name, so the path carries that name rather than a number.
        /// </summary>
        public Task<List<WebWorkerRequestDetail>> GetWebWorkerRuningReq(InterfaceType requestedInterface, CancellationToken token)
        {
            return Get<List<WebWorkerRequestDetail>>(token, $"/api/V1/FinanceAPI/GetWebWorkerRuningReq/{requestedInterface}");
        }

        /// <summary>
        /// The unlock is sent as a GET, and the route keeps the server's spelling of "Webworker".
        /// The bool reply is passed through unchanged.
        /// </summary>
        public Task<bool> UnlockWebworkerRunningReq(string webWorkReqId, CancellationToken token)
        {
            return Get<bool>(token, $"/api/V1/FinanceAPI/UnlockWebworkerRunningReq/{webWorkReqId}");
        }
    }
}
