/*
 * Forwards accounts operations to a remote HTTP API: every method here makes a single call to a
 * route under AccountsAPI and returns the awaited result directly, without inspecting it. Calls
 * that carry an object or list go through the inherited PostAsJSon, with the result type as the
 * first type argument and the body type as the second. Lookups keyed by one value go through the
 * inherited Get with a path template. None of these methods reads or writes fields of its own, so
 * they keep no state between calls and need no particular order. Each passes its cancellation
 * token straight through.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.Accounts;
using System.Net.Http;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {
        /// <summary>
        /// Paged variant: the CorePagedRequest wraps the search filter and the PagedResponse wraps
        /// the returned list, so paging data travels both ways with the payload.
        /// GetEntityAccCompanyPaged, GetChartAccountDetailListPagedV2 and
        /// GetEntityApplicableAuxPaged use the same wrapping shape.
        /// </summary>
        public async Task<PagedResponse<List<InvoiceHeadersResponse>>> GetInvoiceHeadersByCoyIds(CorePagedRequest<InvoiceHeadersRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InvoiceHeadersResponse>>, CorePagedRequest<InvoiceHeadersRequest>>("api/v1/AccountsAPI/GetInvoiceHeadersByCoyIds", request, token);
        }
        /// <summary>
        /// Unlike GetInvoiceHeadersByCoyIds, this call is not paged: it posts the request as is and
        /// returns a plain list of InvoiceHdrDetails rather than InvoiceHeadersResponse.
        /// </summary>
        public async Task<List<InvoiceHdrDetails>> GetInvoiceHeadersByCoyIdsAndVouchers(InvoiceHdrsByCoyIdsAndVouchersRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InvoiceHdrDetails>, InvoiceHdrsByCoyIdsAndVouchersRequest>("api/v1/AccountsAPI/GetInvoiceHeadersByCoyIdsAndVouchers", request, token);
        }
        public async Task<List<AccountingCompanyDetails>> GetAccountingCompanyDetailsByCoyIds(CoyDetailsByCoyIdsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AccountingCompanyDetails>, CoyDetailsByCoyIdsRequest>("api/v1/AccountsAPI/GetAccountingCompanyDetailsByCoyIds", request, token);
        }
        /// <summary>
        /// The boolean is whatever the server sends back for the posted list; this wrapper does not
        /// check it, so any reaction to false happens in the caller.
        /// </summary>
        public async Task<bool> SaveMatchPayments(List<InvoiceHeaderDetailRequest> request, CancellationToken token)
        {
            return await PostAsJSon<bool, List<InvoiceHeaderDetailRequest>>("api/v1/AccountsAPI/SaveMatchPayments", request, token);
        }
        /// <summary>
        /// Shares both its request and response types with FinaliseCustomerPaidAR; only the route
        /// differs, so choosing the wrong method sends the same payload to the other endpoint.
        /// </summary>
        public async Task<ConfirmPaymentResponse> FinaliseCustomerPaidAREntity(FinaliseInvoiceRequest detail, CancellationToken token)
        {
            return await PostAsJSon<ConfirmPaymentResponse, FinaliseInvoiceRequest>("api/v1/AccountsAPI/FinaliseCustomerPaidAREntity", detail, token);
        }
        /// <summary>
        /// Unlike most methods here, the body is assembled inside this method: the three separate
        /// arguments are packed into one FinaliseAccountsPayableRequest, so callers never build
        /// that object themselves. The returned strings come from the server and are not
        /// interpreted here.
        /// </summary>
        public async Task<List<string>> FinaliseAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests, bool isAccountingCompanyRateApplicable, CancellationToken token)
        {
            return await PostAsJSon<List<string>, FinaliseAccountsPayableRequest>("api/v1/AccountsAPI/FinaliseAccountsPayable", new FinaliseAccountsPayableRequest()
            {
                CoyId = accountingCompanyId,
                FinaliseEntityList = finaliseRequests,
                IsAccountingCompanyRateApplicable = isAccountingCompanyRateApplicable
            }, token);
        }
        /// <summary>
        /// Builds the same request type as FinaliseAccountsPayable but never sets
        /// IsAccountingCompanyRateApplicable, so that property keeps whatever default
        /// FinaliseAccountsPayableRequest gives it. Only FinaliseAccountsPayable lets a caller set
        /// the rate flag.
        /// </summary>
        public async Task<List<string>> FinaliseEntAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests, CancellationToken token)
        {
            return await PostAsJSon<List<string>, FinaliseAccountsPayableRequest>("api/v1/AccountsAPI/FinaliseEntAccountsPayable", new FinaliseAccountsPayableRequest()
            {
                CoyId = accountingCompanyId,
                FinaliseEntityList = finaliseRequests
            }, token);
        }
        public async Task<ConfirmPaymentResponse> FinaliseCustomerPaidAR(FinaliseInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<ConfirmPaymentResponse, FinaliseInvoiceRequest>("api/v1/AccountsAPI/FinaliseCustomerPaidAR", request, token);
        }
        /// <summary>
        /// Takes its own FinaliseCustomerUnpaidAREntityRequest type rather than the
        /// FinaliseInvoiceRequest used by the paid variants, but returns the same
        /// ConfirmPaymentResponse.
        /// </summary>
        public async Task<ConfirmPaymentResponse> FinaliseCustomerUnpaidAREntity(FinaliseCustomerUnpaidAREntityRequest request, CancellationToken token)
        {
            return await PostAsJSon<ConfirmPaymentResponse, FinaliseCustomerUnpaidAREntityRequest>("api/v1/AccountsAPI/FinaliseCustomerUnpaidAREntity", request, token);
        }
        /// <summary>
        /// Posts a VessInvoiceHeaderTemporaryMain and returns a PostingResult, the same result type
        /// as SaveInvoice and SaveAgentAdvance.
        /// </summary>
        public async Task<PostingResult> SaveVesselSalesInvoice(VessInvoiceHeaderTemporaryMain request, CancellationToken token)
        {
            return await PostAsJSon<PostingResult, VessInvoiceHeaderTemporaryMain>("api/v1/AccountsAPI/SaveVesselSalesInvoice", request, token);
        }
        /// <summary>
        /// The result maps string keys to lists of strings exactly as the server returns them; the
        /// dictionary is passed back without being read here.
        /// </summary>
        public async Task<Dictionary<string, List<string>>> ChangeSalesInvoiceAtrribute(ChangeSalesInvoiceAtrributeRequest request, CancellationToken token)
        {
            return await PostAsJSon<Dictionary<string, List<string>>, ChangeSalesInvoiceAtrributeRequest>("api/v1/AccountsAPI/ChangeSalesInvoiceAtrribute", request, token);
        }
        /// <summary>
        /// The body is typed as a GeneralLedgerTransactionResponse even though it is sent as the
        /// request; the bool inside UpdateResponse is left for the caller to read.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveEntityGLTransaction(GeneralLedgerTransactionResponse request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, GeneralLedgerTransactionResponse>("api/v1/AccountsAPI/SaveEntityGLTransaction", request, token);
        }
        /// <summary>
        /// Get takes the token first, then a path template and its arguments; the id is given as
        /// the argument for the {0} segment rather than sent in a body.
        /// </summary>
        public async Task<AccCompanyDetail> GetAccountingCompanyById(string accountingCompanyId, CancellationToken token)
        {
            return await Get<AccCompanyDetail>(token, "api/v1/AccountsAPI/GetAccountingCompanyById/{0}", accountingCompanyId);
        }
        public async Task<List<InvoiceDetailRechargeDetail>> GetRecoveryLines(string invoiceDetailId, CancellationToken token)
        {
            return await Get<List<InvoiceDetailRechargeDetail>>(token, "api/v1/AccountsAPI/GetRecoveryLines/{0}", invoiceDetailId);
        }
        /// <summary>
        /// Unlike the other Get calls, this one builds the full query string itself with
        /// string.Format and passes no further arguments. For example, coyid C1 and voucher V9 give
        /// api/v1/AccountsAPI/GetInvoiceByCoyAndVoucher?coyid=C1&amp;voucher=V9.
        /// </summary>
        public async Task<InvoiceHeaderEntityDetail> GetInvoiceByCoyAndVoucher(string coyid, string voucher, CancellationToken token)
        {
            return await Get<InvoiceHeaderEntityDetail>(token, string.Format("api/v1/AccountsAPI/GetInvoiceByCoyAndVoucher?coyid={0}&voucher={1}", coyid, voucher));
        }
        /// <summary>
        /// SaveInvoice and SaveAgentAdvance post the same SaveInvoiceReq and both return a
        /// PostingResult; only the route tells the server which save to perform.
        /// </summary>
        public async Task<PostingResult> SaveInvoice(SaveInvoiceReq invoiceHedaer, CancellationToken token)
        {
            return await PostAsJSon<PostingResult, SaveInvoiceReq>("api/v1/AccountsAPI/SaveInvoice", invoiceHedaer, token);
        }

        public async Task<PostingResult> SaveAgentAdvance(SaveInvoiceReq invoiceHedaer, CancellationToken token)
        {
            return await PostAsJSon<PostingResult, SaveInvoiceReq>("api/v1/AccountsAPI/SaveAgentAdvance", invoiceHedaer, token);
        }
        /// <summary>
        /// The report comes back as one string whose content is decided by the server; nothing here
        /// parses it. GetClientAccountsLedgerReport returns its report the same way.
        /// </summary>
        public async Task<string> OutstandingInvoicesVesselWiseReport(OutstandingInvoicesVesselWiseReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, OutstandingInvoicesVesselWiseReportRequest>("api/v1/AccountsAPI/OutstandingInvoicesVesselWiseReport", request, token);
        }
        /// <summary>
        /// GetLockInProgressDetails and GetLockInProgressDetailsCount take the same
        /// FNLockInProcessDetailsRequest, so one request object can be sent to both to fetch the
        /// detail list and the count list.
        /// </summary>
        public async Task<List<FNLockInProcessDetailsResponse>> GetLockInProgressDetails(FNLockInProcessDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FNLockInProcessDetailsResponse>, FNLockInProcessDetailsRequest>("api/v1/AccountsAPI/GetLockInProgressDetails", request, token);
        }
        public async Task<List<LockInProgressDetailsCountResponse>> GetLockInProgressDetailsCount(FNLockInProcessDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LockInProgressDetailsCountResponse>, FNLockInProcessDetailsRequest>("api/v1/AccountsAPI/GetLockInProgressDetailsCount", request, token);
        }
        /// <summary>
        /// Takes a list of ProcessingRecordDetails rather than a single record, so several records
        /// go to the server in one call and share one UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<string>> UnlockProcessRecord(List<ProcessingRecordDetails> request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, List<ProcessingRecordDetails>>("api/v1/AccountsAPI/UnlockProcessRecord", request, token);
        }
        public async Task<ConfirmPaymentResponse> ConfirmPaymentForCrewAP(ConfirmPaymentRequest request, CancellationToken token)
        {
            return await PostAsJSon<ConfirmPaymentResponse, ConfirmPaymentRequest>("api/v1/AccountsAPI/ConfirmPaymentForCrewAP", request, token);
        }
        /// <summary>
        /// The UndoVoucherRequest is posted unchanged; whatever the server reports about the undo
        /// comes back in the UndoVoucherResponse.
        /// </summary>
        public async Task<UndoVoucherResponse> UndoEntityVoucher(UndoVoucherRequest undoRequest, CancellationToken token)
        {
            return await PostAsJSon<UndoVoucherResponse, UndoVoucherRequest>("api/v1/AccountsAPI/UndoEntityVoucher", undoRequest, token);
        }
        /// <summary>
        /// The boolean is passed as the argument for the {0} path segment rather than in a body.
        /// </summary>
        public async Task<List<Lookup>> GetUserAssignedTravelAccCompanyList(bool isFetchActive, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetUserAssignedTravelAccCompanyList/{0}", isFetchActive);
        }
        public async Task<HOBInvoiceGroupPeriodDescResponse> SavePeriodDescriptionHOBInvoiceGroup(PeriodDescriptionHOBInvoiceGroupRequest request, CancellationToken token)
        {
            return await PostAsJSon<HOBInvoiceGroupPeriodDescResponse, PeriodDescriptionHOBInvoiceGroupRequest>("api/v1/AccountsAPI/SavePeriodDescriptionHOBInvoiceGroup", request, token);
        }

        /// <summary>
        /// Despite the Get prefix this is a POST: the VoucherRequest travels in the body and a bare
        /// boolean comes back.
        /// </summary>
        public async Task<bool> GetCanEditGLUndoneVoucher(VoucherRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, VoucherRequest>("api/v1/AccountsAPI/GetCanEditGLUndoneVoucher", request, token);
        }

        public async Task<YtdBudgetDetailResponse> GetBudIdFromBgdId(string bgdId, CancellationToken token)
        {
            return await Get<YtdBudgetDetailResponse>(token, "api/v1/AccountsAPI/GetBudIdFromBgdId/{0}", bgdId);
        }

        /// <summary>
        /// Posts the same FNHOBDefaultCustomersDetails type that GetHOBDefaultScheduleDateForCust
        /// returns, so a list read by that method can be edited and sent back here.
        /// </summary>
        public async Task<bool> SaveGenerateBillingInvScheduleDate(List<FNHOBDefaultCustomersDetails> request, CancellationToken token)
        {
            return await PostAsJSon<bool, List<FNHOBDefaultCustomersDetails>>("api/v1/AccountsAPI/SaveGenerateBillingInvScheduleDate", request, token);
        }

        public async Task<List<FNHOBDefaultCustomersDetails>> GetHOBDefaultScheduleDateForCust(string supplierCoyId, CancellationToken token)
        {
            return await Get<List<FNHOBDefaultCustomersDetails>>(token, "api/v1/AccountsAPI/GetHOBDefaultScheduleDateForCust/{0}", supplierCoyId);
        }

        /// <summary>
        /// The whole list of ImportBSReconcileFileRequest items goes in one POST; the single string
        /// returned is passed back unread.
        /// </summary>
        public async Task<string> ImportBSReconcileFile(List<ImportBSReconcileFileRequest> request, CancellationToken token)
        {
            return await PostAsJSon<string, List<ImportBSReconcileFileRequest>>("api/v1/AccountsAPI/ImportBSReconcileFile", request, token);
        }
        public async Task<string> GetClientAccountsLedgerReport(ClientAccountsLedgerReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, ClientAccountsLedgerReportRequest>("api/v1/AccountsAPI/GetClientAccountsLedgerReport", request, token);
        }
        /// <summary>
        /// Returns an EntityPostingResult rather than the PostingResult that SaveInvoice returns,
        /// so callers of the two save paths handle different result types.
        /// </summary>
        public async Task<EntityPostingResult> SaveEntityInvoice(InvoiceHeaderEditEntityResponse editedInvoice, CancellationToken token)
        {
            return await PostAsJSon<EntityPostingResult, InvoiceHeaderEditEntityResponse>("api/v1/AccountsAPI/SaveEntityInvoice", editedInvoice, token);
        }
        public async Task<PagedResponse<List<AccountingCompanyPreview>>> GetEntityAccCompanyPaged(CorePagedRequest<AccountingCompanySearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AccountingCompanyPreview>>, CorePagedRequest<AccountingCompanySearchRequest>>("api/v1/AccountsAPI/GetEntityAccCompanyPaged", request, token);
        }

        /// <summary>
        /// SaveGeneralLedgerVoucher and SaveEntityGeneralLedgerVoucher share request and result
        /// types; the UpdateResponse wraps a GeneralLedgerVoucher, and only the route separates the
        /// two.
        /// </summary>
        public async Task<UpdateResponse<GeneralLedgerVoucher>> SaveGeneralLedgerVoucher(GeneralLedgerVoucher request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<GeneralLedgerVoucher>, GeneralLedgerVoucher>("api/v1/AccountsAPI/SaveGeneralLedgerVoucher", request, token);
        }

        public async Task<UpdateResponse<GeneralLedgerVoucher>> SaveEntityGeneralLedgerVoucher(GeneralLedgerVoucher request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<GeneralLedgerVoucher>, GeneralLedgerVoucher>("api/v1/AccountsAPI/SaveEntityGeneralLedgerVoucher", request, token);
        }
        /// <summary>
        /// ValidateEntityTransactionVoucherDetails and ValidateEntityRecoveryDetails each post
        /// their own request type and return a matching response type; any validation outcome is
        /// carried in that response, not raised here.
        /// </summary>
        public async Task<ValidateEntityTransactionVoucherDetailsResponse> ValidateEntityTransactionVoucherDetails(ValidateEntityTransactionVoucherDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<ValidateEntityTransactionVoucherDetailsResponse, ValidateEntityTransactionVoucherDetailsRequest>("api/v1/AccountsAPI/ValidateEntityTransactionVoucherDetails", request, token);
        }
        public async Task<ValidateEntityRecoveryDetailsResponse> ValidateEntityRecoveryDetails(ValidateEntityRecoveryDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<ValidateEntityRecoveryDetailsResponse, ValidateEntityRecoveryDetailsRequest>("api/v1/AccountsAPI/ValidateEntityRecoveryDetails", request, token);
        }

        public async Task<string> ProcessBotLedgerTemplate(ProcessBotLedgerTemplateRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, ProcessBotLedgerTemplateRequest>("api/v1/AccountsAPI/ProcessBotLedgerTemplate", request, token);
        }

        /// <summary>
        /// The invoice id fills the {0} segment; the header comes back as an
        /// InvoiceHeaderTemporaryMain.
        /// </summary>
        public async Task<InvoiceHeaderTemporaryMain> GetEntitySalesInvoiceHeader(string invoiceId, CancellationToken token)
        {
            return await Get<InvoiceHeaderTemporaryMain>(token, "api/v1/AccountsAPI/GetEntitySalesInvoiceHeader/{0}",invoiceId);
        }
        /// <summary>
        /// SavePOOrdersAndInvoiceAccruals and SaveInvoiceAccruals post the same AccrualsRequest but
        /// differ in result: a list of AccrualProcessResponse here, a single Lookup from
        /// SaveInvoiceAccruals.
        /// </summary>
        public async Task<List<AccrualProcessResponse>> SavePOOrdersAndInvoiceAccruals(AccrualsRequest accrualRequest, CancellationToken token)
        {
            return await PostAsJSon<List<AccrualProcessResponse>, AccrualsRequest>("api/v1/AccountsAPI/SavePOOrdersAndInvoiceAccruals", accrualRequest, token);
        }
        public async Task<Lookup> SaveInvoiceAccruals(AccrualsRequest accrualRequest, CancellationToken token)
        {
            return await PostAsJSon<Lookup, AccrualsRequest>("api/v1/AccountsAPI/SaveInvoiceAccruals", accrualRequest, token);
        }
        public async Task<SaveFixedAssetsDetailResponse> SaveFixedAssetDetail(FixedAssetDetailMain request, CancellationToken token)
        {
            return await PostAsJSon<SaveFixedAssetsDetailResponse, FixedAssetDetailMain>("api/v1/AccountsAPI/SaveFixedAssetDetail", request, token);
        }
        /// <summary>
        /// ApproveInvoices and ApproveInvoicesEntity share request and result types; a caller picks
        /// the endpoint by choosing the method, and each returns a list of InvoiceApprovalResult.
        /// </summary>
        public async Task<List<InvoiceApprovalResult>> ApproveInvoices(ApproveInvoicesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InvoiceApprovalResult>, ApproveInvoicesRequest>("api/v1/AccountsAPI/ApproveInvoices", request, token);
        }
        public async Task<List<InvoiceApprovalResult>> ApproveInvoicesEntity(ApproveInvoicesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InvoiceApprovalResult>, ApproveInvoicesRequest>("api/v1/AccountsAPI/ApproveInvoicesEntity", request, token);
        }
        public async Task<List<WebworkerBatchDetailResponse>> GetWebWorkerBatchDetails(WebworkerBatchDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<WebworkerBatchDetailResponse>, WebworkerBatchDetailRequest>("api/v1/AccountsAPI/GetWebWorkerBatchDetails", request, token);
        }
        /// <summary>
        /// The route uses the api/v2 prefix and has no V2 suffix on the action name, so the version
        /// lives only in the path segment. GetChartAccountDetailListPagedV2 follows the same
        /// pattern.
        /// </summary>
        public async Task<List<AccountingCompanyPreview>> GetEntityAccCompanyByUserV2(AccountingCompanySearchRequestV2 request, CancellationToken token)
        {
            return await PostAsJSon<List<AccountingCompanyPreview>, AccountingCompanySearchRequestV2>("api/v2/AccountsAPI/GetEntityAccCompanyByUser", request, token);
        }
        /// <summary>
        /// Despite the Is prefix, the result is a list of WithholdingCompany rather than a bool;
        /// how validity shows in that list is decided by the server.
        /// </summary>
        public async Task<List<WithholdingCompany>> IsValidForWithholdingTax(WithholdingValidationRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<WithholdingCompany>, WithholdingValidationRequest>("api/v1/AccountsAPI/IsValidForWithholdingTax", request, token);
        }

        public async Task<List<AtcCodeDetail>> GetAtcCodeDetails(AtcCodeSearchReq request, CancellationToken token)
        {
            return await PostAsJSon<List<AtcCodeDetail>, AtcCodeSearchReq>("api/v1/AccountsAPI/GetAtcCodeDetails", request, token);
        }
        /// <summary>
        /// The request type is written fully qualified, which selects ChartAccountDetailRequestV2
        /// from the Accounts.V2 namespace without a using directive for it.
        /// </summary>
        public async Task<PagedResponse<List<ChartAccountDetailResponse>>> GetChartAccountDetailListPagedV2(CorePagedRequest<EvraTo.Contracts.Custom.Accounts.V2.ChartAccountDetailRequestV2> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ChartAccountDetailResponse>>, CorePagedRequest<EvraTo.Contracts.Custom.Accounts.V2.ChartAccountDetailRequestV2>>("api/v2/AccountsAPI/GetChartAccountDetailListPaged", request, token);
        }
        /// <summary>
        /// Returns a typed ProcessBotNonPoInvoiceResponse, whereas ProcessBotLedgerTemplate returns
        /// a plain string.
        /// </summary>
        public async Task<ProcessBotNonPoInvoiceResponse> ProcessBotNonPoInvoiceTemplate(ProcessBotNonPoInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<ProcessBotNonPoInvoiceResponse, ProcessBotNonPoInvoiceRequest>("api/v1/AccountsAPI/ProcessBotNonPoInvoiceTemplate", request, token);
        }

        /// <summary>
        /// The paged request wraps an AccCompanyEntityAuxDetailRequest filter, and each page holds
        /// AcccompanyAuxMain rows.
        /// </summary>
        public async Task<PagedResponse<List<AcccompanyAuxMain>>> GetEntityApplicableAuxPaged(CorePagedRequest<AccCompanyEntityAuxDetailRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AcccompanyAuxMain>>, CorePagedRequest<AccCompanyEntityAuxDetailRequest>>("api/v1/AccountsAPI/GetEntityApplicableAuxPaged", request, token);
        }

        /// <summary>
        /// Posts one MultiAuxiliarySearchReq so several auxiliary codes can be looked up in one
        /// call; the returned list is passed through without being matched back to the codes.
        /// </summary>
        public async Task<List<AuxiliaryResponse>> GetMultipleAuxByCodes(MultiAuxiliarySearchReq request, CancellationToken token)
        {
            return await PostAsJSon<List<AuxiliaryResponse>, MultiAuxiliarySearchReq>("api/v1/AccountsAPI/GetMultipleAuxByCodes", request, token);
        }

    }
}
