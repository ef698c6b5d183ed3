/*
 * Declares one asynchronous service contract in which every member returns a Task, so callers
 * await each result, whether a single record, a list, a paged list, a flag, a count, a dictionary
 * or a string. Every member except IsAPIRunning takes a CancellationToken, and in every such
 * member except DeleteVoucher the token is the last parameter. Inputs are either plain string
 * identifiers or request objects, and paged reads return a PagedResponse wrapping a List. Several
 * request and result types appear in more than one member, so one filter object can drive several
 * reads, and some read results have the same type as a save input. Comment lines inside the
 * interface group related members by area.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.AspNetCore.SignalR.Client;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using AccountMasterRequest = EvraTo.Framework.Common.Model.Finance.AccountMasterRequest;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Every member is declared without a body, so an implementing class has to provide each one
    /// before it compiles, and callers written against this interface need no change when the
    /// implementation behind it is swapped.
    /// </summary>
    public interface ISSFinanceAPI
    {
        /// <summary>
        /// The only member with no CancellationToken, so a caller cannot cancel this call through a
        /// token; its result is typed String, which in C# is the same type as string.
        /// </summary>
        Task<String> IsAPIRunning();
        /// <summary>
        /// isSplit is a nullable bool, so callers can pass null as well as true or false. The
        /// returned FunReqExclusionDetails is the same type SaveFunReqExclusionDetails accepts, so
        /// a fetched object can be edited and passed straight back to the save.
        /// </summary>
        Task<FunReqExclusionDetails> GetFunReqExclusionDetails(string fltId, bool? isSplit, CancellationToken token);
        /// <summary>
        /// Takes a single aux code string and returns one VesselManagementDetailsResponse rather
        /// than a list.
        /// </summary>
        Task<VesselManagementDetailsResponse> GetVesselManagementDetails(string auxCode, CancellationToken token);
        /// <summary>
        /// Keyed by chhId; GetChhIdFromFleetId returns a string of the kind this member and
        /// GetBankDetailsByChhId take, so a caller holding only a fleet id can look that value up
        /// first and then call either member with it.
        /// </summary>
        Task<List<FundRequestBudgetMenuItem>> GetBudgetMenuTree(string chhId, CancellationToken token);
        Task<string> GetChhIdFromFleetId(string fleetId, CancellationToken token);
        /// <summary>
        /// The result wraps a nullable bool in UpdateResponse, so a caller has two levels to
        /// inspect: the wrapper itself and an inner value that can be null as well as true or
        /// false. PFARPaymentTransfer and PFAROpenCloseInvoice return the same shape.
        /// </summary>
        Task<UpdateResponse<bool?>> SaveFunReqExclusionDetails(FunReqExclusionDetails request, CancellationToken token);
        /// <summary>
        /// Returns a nullable int, so callers must handle a null result as well as a number. The
        /// parameter is spelled FRDId, unlike the frdId used by other members, and a C# named
        /// argument must match that exact spelling.
        /// </summary>
        Task<int?> DeleteFunReqDetails(string FRDId, CancellationToken token);
        /// <summary>
        /// This audit log read and the next one return the same element type but are keyed
        /// differently: this one by fleet id, the next by fund request id.
        /// GetExtraordinaryItemsAuditLog returns the same element type again, keyed by frmId.
        /// </summary>
        Task<List<FunReqAuditLogDetails>> GetFunReqAuditLogDetails(string fleetId, CancellationToken token);
        Task<List<FunReqAuditLogDetails>> GetFunReqAuditLogDetailsFunReq(string fundReqId, CancellationToken token);
        /// <summary>
        /// Returns FundReqSettingDetails, the same type SaveFundReqConfigSettings wraps in its
        /// UpdateResponse, although that save takes a different input type,
        /// FundReqConfigSettingRequest.
        /// </summary>
        Task<FundReqSettingDetails> GetFundReqSettingDetails(string fleetId, CancellationToken token);
        /// <summary>
        /// Returns a list of bank details for a chhId; GetChhIdFromFleetId returns a string of that
        /// kind for a given fleet id.
        /// </summary>
        Task<List<APIAccountingCompanyBankDetail>> GetBankDetailsByChhId(string chhId, CancellationToken token);
        Task<UpdateResponse<FundReqSettingDetails>> SaveFundReqConfigSettings(FundReqConfigSettingRequest request, CancellationToken token);
        /// <summary>
        /// Reads contacts by fleet id; the matching save below takes a FundRequestContactRequest
        /// and reports a bool, while SaveFundRequestContact further down takes the different type
        /// FundRequestContactReq.
        /// </summary>
        Task<List<FundRequestContactDetails>> GetFundRequestContactDetails(string fleetId, CancellationToken token);
        Task<bool> SaveFundRequestContactDetails(FundRequestContactRequest fundRequestContact, CancellationToken token);
        /// <summary>
        /// A paged query: the request object carries the filter, and a PagedResponse wraps the List
        /// of AccountsPayableInvoice. The same element type comes back from
        /// GetAccountsPayableInvoicePaged, GetDeferredInvoicePaged and
        /// GetAPConsolidatedConfirmAndFinaliseInvoices, each with its own request type.
        /// </summary>
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetEntityAPSelectForPayment(EntitySelectForPayInvRequest request, CancellationToken token);
        /// <summary>
        /// Not paged: the whole list for one coyId comes back in a single result.
        /// </summary>
        Task<List<InvoiceSummaryDetails>> GetInvoiceSummaryByCoy(string coyId, CancellationToken token);

        /// <summary>
        /// GetPFARInvPaged, GetPFARPaymentPaged and GetPFARReceiptPaged all take PFARInvRequest, so
        /// one filter object can drive the invoice, payment and receipt reads; each returns a
        /// different element type inside its PagedResponse.
        /// </summary>
        Task<PagedResponse<List<PFARInvDetails>>> GetPFARInvPaged(PFARInvRequest pFARInvRequest, CancellationToken token);
        /// <summary>
        /// Takes its own request type, PFARTxToInvListRequest, and returns PFARInvListDetails
        /// rather than the PFARInvDetails of GetPFARInvPaged.
        /// </summary>
        Task<PagedResponse<List<PFARInvListDetails>>> GetPFARTransferToInvoices(PFARTxToInvListRequest pFARInvListRequest, CancellationToken token);
        /// <summary>
        /// Both this transfer and the open or close call below return UpdateResponse wrapping a
        /// nullable bool, so the inner value can be null as well as true or false.
        /// </summary>
        Task<UpdateResponse<bool?>> PFARPaymentTransfer(PFARTransferBetweenInvoicesRequest pFARTransferBetweenInvoicesRequest, CancellationToken token);
        Task<UpdateResponse<bool?>> PFAROpenCloseInvoice(PFARInvoiceOpenCloseRequest pFARInvoiceCloseRequest, CancellationToken token);
        Task<PagedResponse<List<PFARPaymentDetails>>> GetPFARPaymentPaged(PFARInvRequest pFARInvRequest, CancellationToken token);
        Task<PagedResponse<List<PFARReceiptDetails>>> GetPFARReceiptPaged(PFARInvRequest pFARInvRequest, CancellationToken token);
        /// <summary>
        /// Returns one InvHdrDetails per request object rather than a list.
        /// </summary>
        Task<InvHdrDetails> GetInvHdrDetails(PFARInvDetailRequest pFARInvDetailRequest, CancellationToken token);
        /// <summary>
        /// A paged read despite lacking a Get prefix: DisbInvListDetailsReq in, PagedResponse of
        /// DisbInvListDetails out.
        /// </summary>
        Task<PagedResponse<List<DisbInvListDetails>>> DisbInvListDetailsPaged(DisbInvListDetailsReq request, CancellationToken token);

        //Fund request
        Task<List<FundReqMemoDetails>> GetFundReqMemoDetails(string fundReqId, bool isFetchEscalationOnly, CancellationToken token);
        /// <summary>
        /// Keyed by ffmId and returns one FundRequestSelectedMemoDetails, whereas the memo read
        /// above takes a fundReqId plus an escalation flag and returns a list.
        /// </summary>
        Task<FundRequestSelectedMemoDetails> GetFundReqSelectedMemoDetails(string ffmId, CancellationToken token);
        /// <summary>
        /// This member and the frdId-keyed reads that follow each take the same string id and
        /// return a different list, so a screen for one fund request detail can issue them side by
        /// side with one id.
        /// </summary>
        Task<List<SchPayDetail>> GetFundReqPaymentScheduleDetails(string frdId, CancellationToken token);
        /// <summary>
        /// Unlike its neighbours this period read takes a request object, FundReqPeriodListRequest,
        /// instead of a single frdId string.
        /// </summary>
        Task<List<FundReqPeriodDetails>> GetFundReqPeriodList(FundReqPeriodListRequest request, CancellationToken token);
        Task<List<FundRequestPeriodDetails>> GetFundRequestPeriodDetails(string frdId, CancellationToken token);
        Task<List<FRInvBalanceDetails>> GetFRInvBalanceDetails(string frdId, CancellationToken token);
        Task<List<FRVesBudgetDetails>> GetFRBudgetAccountDetails(string frdId, CancellationToken token);
        /// <summary>
        /// GenerateFundReq, FundReqFleetValidation and RegenerateFundRequest all take
        /// FundReqGenerateRequest, so one request object can be validated and then passed to
        /// generate or regenerate; both generate members return FundReqGenerateResponse, while the
        /// validation returns FRValidationResponse.
        /// </summary>
        Task<FundReqGenerateResponse> GenerateFundReq(FundReqGenerateRequest fundReqGenerateRequest, CancellationToken token);
        /// <summary>
        /// Keyed by fleet id and returns one GenerateFundReqConfigDetail rather than a list.
        /// </summary>
        Task<GenerateFundReqConfigDetail> GetConfigDetailToGenerateFundReq(string fleetId, CancellationToken token);
        Task<List<FundReqNOIDetails>> GetFRNOIDetails(string frdId, CancellationToken token);
        /// <summary>
        /// UpdateResponse here wraps the same FundReqDetailSaveRequest type the member takes, so
        /// the saved object comes back in the same shape it was sent.
        /// </summary>
        Task<UpdateResponse<FundReqDetailSaveRequest>> SaveFundReqVesselDetail(FundReqDetailSaveRequest saveRequest, CancellationToken token);
        Task<List<FundReqBankDetails>> GetBankDetailsByFundReqId(string frdId, CancellationToken token);
        /// <summary>
        /// recipientType is a plain string, so the signature does not restrict which values a
        /// caller may pass.
        /// </summary>
        Task<MemoRecipient> GetFundReqMemoRecipient(string frdId, string recipientType, CancellationToken token);
        /// <summary>
        /// Takes only the token, so the memo type list has no filter and is the same for every
        /// caller argument.
        /// </summary>
        Task<List<FundReqMemoType>> GetFundReqMemoType(CancellationToken token);
        /// <summary>
        /// Reports the memo save as a single bool rather than an UpdateResponse.
        /// </summary>
        Task<bool> SaveFundReqMemo(FundReqMemoRequest memoRequest, CancellationToken token);
        /// <summary>
        /// Shares FundReqGenerateRequest with GenerateFundReq and RegenerateFundRequest but returns
        /// FRValidationResponse.
        /// </summary>
        Task<FRValidationResponse> FundReqFleetValidation(FundReqGenerateRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by coyId and returns a plain list, not a paged one.
        /// </summary>
        Task<List<EntSalesInvRoutingDetails>> GetEntSalesInvRoutingByCoyId(string coyId, CancellationToken token);
        /// <summary>
        /// Changes a detail status through FundReqDetailStatusRequest and reports only a bool.
        /// </summary>
        Task<bool> SetFundReqDetailStatus(FundReqDetailStatusRequest request, CancellationToken token);

        //AR Document
        Task<PagedResponse<List<SalesLedgerInvoiceDetail>>> GetEntSalesLedgerInvoices(SalesLedgerInvPagedRequest request, CancellationToken token);
        /// <summary>
        /// GetEntSalesLedgerInvoices, this member, GetEntSalesLedgerInvCustomers and
        /// GetEntitySalesLedgerGroupInvoices all take SalesLedgerInvPagedRequest, so one filter
        /// feeds the invoice, group, customer and group-invoice reads.
        /// </summary>
        Task<PagedResponse<List<SalesLedgerGroupDetail>>> GetEntSalesLedgerGroup(SalesLedgerInvPagedRequest request, CancellationToken token);
        Task<PagedResponse<List<SalesLedgerInvoiceWithOtherDetailResponse>>> GetEntSalesLedgerInvCustomers(SalesLedgerInvPagedRequest request, CancellationToken token);
        /// <summary>
        /// GetEntPurchLedgerInvDetails, GetEntPurchLedgerGroup, GetEntPurchLedgerInvSupplierDetails
        /// and GetEntityPurchLedgerInvoiceList all take PurchLedgerInvSearchPagedRequest, each
        /// returning a different element type in its PagedResponse.
        /// </summary>
        Task<PagedResponse<List<PurchaseLedgerInvoiceDetail>>> GetEntPurchLedgerInvDetails(PurchLedgerInvSearchPagedRequest request, CancellationToken token);
        Task<PagedResponse<List<PurchaseLedgerGroupInvoiceDetail>>> GetEntPurchLedgerGroup(PurchLedgerInvSearchPagedRequest request, CancellationToken token);
        Task<PagedResponse<List<EntPurchaseLedgerInvoiceDetailResponse>>> GetEntPurchLedgerInvSupplierDetails(PurchLedgerInvSearchPagedRequest request, CancellationToken token);
        /// <summary>
        /// Takes the same FundReqGenerateRequest as GenerateFundReq and returns the same
        /// FundReqGenerateResponse.
        /// </summary>
        Task<FundReqGenerateResponse> RegenerateFundRequest(FundReqGenerateRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by fundReqId, as is GetFundPeriodNoiItemDoc, which returns
        /// FundReqNOIDocumentDetails instead.
        /// </summary>
        Task<List<FundReqDocumentDetails>> GetFundReqDocumentDetails(string fundReqId, CancellationToken token);

        /// <summary>
        /// The result is typed String, identical to string in C#; UploadFundReqReport also returns
        /// a string but takes FundReportUploadRequest instead.
        /// </summary>
        Task<String> DownloadFundReqReport(FundReportDownloadRequest request, CancellationToken token);

        // [Check: To check whether budget over utilized]
        Task<FRSubForAplValidationResponse> GetSubmitForApprovalValidation(string frdId,CancellationToken token);
        /// <summary>
        /// The requestedInterface argument is an InterfaceType enum value rather than a string, so
        /// the compiler restricts what can be passed.
        /// </summary>
        Task<List<WebWorkerRequestDetail>> GetWebWorkerRuningReq(InterfaceType requestedInterface, CancellationToken token);

        /// <summary>
        /// Takes a single webWorkReqId string, so unlocking several running requests takes one call
        /// each, unlike the list-taking unlock members further down.
        /// </summary>
        Task<bool> UnlockWebworkerRunningReq(string webWorkReqId, CancellationToken token);
        /// <summary>
        /// Shares PurchLedgerInvSearchPagedRequest with the purchase ledger reads above and returns
        /// EntityPurchaseLedgerInvoiceList.
        /// </summary>
        Task<PagedResponse<List<EntityPurchaseLedgerInvoiceList>>> GetEntityPurchLedgerInvoiceList(PurchLedgerInvSearchPagedRequest request, CancellationToken token);

        // Electronic Payment

        Task<PagedResponse<List<InvoicePayeeResponse>>> GetEntInvoicePayeeList(EntInvPayRunFilterPagedRequest request, CancellationToken token);
        /// <summary>
        /// Returns PaymentRunDetail, as do GetEntPaidInvoicesByPayRunNo,
        /// GetPaidInvoicesByPayeePaged and GetPaidInvoicesByPayRunNoPagedConsolidated; this member
        /// and GetPaidInvoicesByPayeePaged also share PaidInvoicesByPayeePagedRequest.
        /// </summary>
        Task<PagedResponse<List<PaymentRunDetail>>> GetEntPaidInvoicesByPayee(PaidInvoicesByPayeePagedRequest request, CancellationToken token);
        /// <summary>
        /// Shares EntInvPayRunFilterPagedRequest with GetEntInvoicePayeeList, so one filter object
        /// serves both the payee and the pay run number lists.
        /// </summary>
        Task<PagedResponse<List<InvoicePayRunResponse>>> GetEntInvoicePayRunNoList(EntInvPayRunFilterPagedRequest request, CancellationToken token);
        /// <summary>
        /// Shares PaidInvoicesByPayRunNoPagedRequest with
        /// GetPaidInvoicesByPayRunNoPagedConsolidated.
        /// </summary>
        Task<PagedResponse<List<PaymentRunDetail>>> GetEntPaidInvoicesByPayRunNo(PaidInvoicesByPayRunNoPagedRequest request, CancellationToken token);
        //Gl Transaction
        Task<PagedResponse<List<AccountBalanceDetail>>> GetEntAccountBalanceForAccCompany(EntAccountBalancesPagedRequest request, CancellationToken token);
        /// <summary>
        /// Takes GLTransactionFilterPagedRequest and returns TransactionListDetail pages.
        /// </summary>
        Task<PagedResponse<List<TransactionListDetail>>> GetEntityTransactionsByAccountCode(GLTransactionFilterPagedRequest request, CancellationToken token);
        //Intercompany
        Task<PagedResponse<List<SalesLedgerInvoiceDetail>>> GetEntitySalesLedgerGroupInvoices(SalesLedgerInvPagedRequest request, CancellationToken token);
        /// <summary>
        /// This member and GetUnMappedCoyRptDefPagedQuery take RDCoyRequest and return RDCoyDetail
        /// pages, so one request object serves both lists.
        /// </summary>
        Task<PagedResponse<List<RDCoyDetail>>> GetReportDefCoys(RDCoyRequest rDCoyRequest, CancellationToken token);
        /// <summary>
        /// Takes only the base PagedRequest, with no filter type, as do GetInprogressBatchSalesInv,
        /// GetDefaultHfmListing and GetLockedInvoicesWithoutBatchIds.
        /// </summary>
        Task<PagedResponse<List<SalesInvToRegenerateDocResponse>>> GetSalesInvToRegenerateDoc(PagedRequest pagedRequest, CancellationToken token);
        //In progress batch Sales Invoice
        Task<PagedResponse<List<InprogressBatchSalesInvResponse>>> GetInprogressBatchSalesInv(PagedRequest pagedRequest, CancellationToken token);
        /// <summary>
        /// The summary and lines reads take separate request types,
        /// EntRechargeRecoverySummeryPagedRequest and EntRechargeRecoveryLinesPagedRequest, spelled
        /// as shown.
        /// </summary>
        Task<PagedResponse<List<EntityRechargeRecoverySummaryResult>>> GetEntRechargeRecoverySummary(EntRechargeRecoverySummeryPagedRequest request, CancellationToken token);
        Task<PagedResponse<List<EntityRechargeRecoveryLinesResult>>> GetEntRechargeRecoveryLines(EntRechargeRecoveryLinesPagedRequest request, CancellationToken token);
        /// <summary>
        /// This member and GetMappedFleetRptDefPaged take FleetReportRequest and return APILookup
        /// pages.
        /// </summary>
        Task<PagedResponse<List<APILookup>>> GetFleetReportPaged(FleetReportRequest fleetReportRequest, CancellationToken token);
        Task<PagedResponse<List<APILookup>>> GetMappedFleetRptDefPaged(FleetReportRequest fleetReportRequest, CancellationToken token);
        Task<PagedResponse<List<RDCoyDetail>>> GetUnMappedCoyRptDefPagedQuery(RDCoyRequest rDCoyRequest, CancellationToken token);
        /// <summary>
        /// Takes a MappedCoyDetailsRequest, not an RDCoyRequest as its parameter name reads, and
        /// returns UpdateResponse wrapping an int.
        /// </summary>
        Task<UpdateResponse<int>> SaveMappedCoyDetails(MappedCoyDetailsRequest rDCoyRequest, CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse wrapping an int, the same shape as SaveMappedCoyDetails.
        /// </summary>
        Task<UpdateResponse<int>> SaveMappedFleetsDetails(MappedFleetsDetailsRequest mappedFleetsDetailsRequest, CancellationToken token);
        /// <summary>
        /// The parameter is a List of strings despite the singular name batchId, so several batch
        /// ids can go in one call.
        /// </summary>
        Task<bool> UnlockSalesInvoicesByBatchId(List<string> batchId, CancellationToken token);

        // HFM
        Task<PagedResponse<List<HfmFinancialDataResponse>>> GetHfmFinancialData(HfmFinancialDataPagedRequest request, CancellationToken token);
        /// <summary>
        /// Takes the same HfmFinancialDataPagedRequest as GetHfmFinancialData, so one filter serves
        /// both the financial data and the GL transaction lists.
        /// </summary>
        Task<PagedResponse<List<HfmGLTransactionsResponse>>> GetHfmGlTransactionsList(HfmFinancialDataPagedRequest request, CancellationToken token);

        // Agency
        Task<PagedResponse<List<EntityCostApprovalDetailsResult>>> GetEntityCostApprovalDetails(GetEntityCostApprovalDetailsRequest costApprovalRequest, CancellationToken token);

        /// <summary>
        /// Saves through PromiseDateRequest and reports a bool.
        /// </summary>
        Task<bool> SaveInvoicePaymentPromisedDate(PromiseDateRequest request, CancellationToken token);
        /// <summary>
        /// A paged search with CompanySearchPagedRequest in and CompanySearchResponse pages out.
        /// </summary>
        Task<PagedResponse<List<CompanySearchResponse>>> SearchCompanies(CompanySearchPagedRequest companySearchRequest,CancellationToken token);
        Task<PagedResponse<List<SalesInvoiceDetail>>> GetSalesInvoiceDetail(SalesInvoiceDetailPagedRequest request, CancellationToken token);
        /// <summary>
        /// Returns the generated id as a string.
        /// </summary>
        Task<string> GenerateDocIdForPurchInv(InvoiceHdrRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of FRConfigSchedulePaymentRequest, and GetFRConfigSchedulePayment returns a
        /// list of that same type for a fleet id, so a read result can be edited and passed back to
        /// this save.
        /// </summary>
        Task<bool> SaveFRConfigSchedulePayments(List<FRConfigSchedulePaymentRequest> request, CancellationToken token);
        Task<List<FRConfigSchedulePaymentRequest>> GetFRConfigSchedulePayment(string fleetId, CancellationToken token);
        /// <summary>
        /// Returns a string, the same return type as the other fleet vessel wise report members.
        /// </summary>
        Task<string> GetTrialBalFleetVesselWiseReport(TrialBalFleetVesselWiseReportRequest request, CancellationToken token);

        //SEPA Country
        Task<List<SepaCountryResponse>> GetSepaCountryDetail(CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse wrapping an int; the read above takes only the token.
        /// </summary>
        Task<UpdateResponse<int>> SaveSepaCountryDetail(SepaCountryNewDetailRequest parameter, CancellationToken token);

        /// <summary>
        /// voucherStatus comes after the CancellationToken here, unlike every other member, so
        /// positional callers pass coyId, voucherNo, the token and then the status.
        /// </summary>
        Task<bool> DeleteVoucher(string coyId, string voucherNo, CancellationToken token, string voucherStatus);
        /// <summary>
        /// Takes SaveFnPaymentScheduleDetailsRequest, a different type from the list that
        /// SaveFRConfigSchedulePayments accepts.
        /// </summary>
        Task<bool> SaveFundReqPaymentSchedules(SaveFnPaymentScheduleDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Takes only the token; GetExtractMappingDet then narrows by an ExtractTypeId string,
        /// whose capitalised name a named argument must match.
        /// </summary>
        Task<List<ExtractMasterDetail>> GetExtractMasterDet(CancellationToken token);
        Task<List<ExtractMappingDetail>> GetExtractMappingDet(string ExtractTypeId, CancellationToken token);
        /// <summary>
        /// Returns PurchaseLedgerInvoiceDetail pages like GetEntPurchLedgerInvDetails but takes
        /// PurchaseLedgerInvoiceSearchRequestPaged.
        /// </summary>
        Task<PagedResponse<List<PurchaseLedgerInvoiceDetail>>> SearchAgentPurchLedgerInvoice(PurchaseLedgerInvoiceSearchRequestPaged request, CancellationToken token);
        /// <summary>
        /// Returns a string, keyed by fleet id.
        /// </summary>
        Task<string> GetFundRequestConfigReport(string fleetId, CancellationToken token);
        /// <summary>
        /// Paged voucher summary read driven by SearchVoucherRequestPaged.
        /// </summary>
        Task<PagedResponse<List<VoucherSummary>>> GetVouchersSummaryList(SearchVoucherRequestPaged request, CancellationToken token);

        // Deferred Income
        Task<List<DefferedMappedAccount>> GetDefferedIncomeMappedAcc(string coyId, CancellationToken token);
        /// <summary>
        /// Takes ExtractMappingDetailRequest and reports a bool.
        /// </summary>
        Task<bool> SaveCoyIdUnderExtract(ExtractMappingDetailRequest request, CancellationToken token);

        // Vat Report
        Task<bool> SaveCoyIdDetailsForVatReport(string coyId, CancellationToken token);
        /// <summary>
        /// The VAT report members have vessel counterparts with the same parameters:
        /// SaveCoyIdDetailsForVesVatReport, SaveVesVatAccountCodeDetails,
        /// DeleteCoyDetailsInVesVatReport, DeleteAccountCodeIdInVesVatReport,
        /// GetVesConsVATCompanyList, GetVesVatReportBatchStatus, GenerateVesConsVatReport and
        /// GetMappedCompaniesForVesVatReport.
        /// </summary>
        Task<CompanyDetailForVatReport> GetMappedCompaniesForVatReport(CancellationToken token);
        /// <summary>
        /// AccountMasterRequest here resolves through the alias at the top of the file; the element
        /// type is spelled AccountMasterReposonse, exactly as declared.
        /// </summary>
        Task<PagedResponse<List<AccountMasterReposonse>>> GetAccMaster(AccountMasterRequest accLibRequest, CancellationToken token);
        /// <summary>
        /// Takes DeferredIncomeReportRequest and returns one DeferredIncomeReportResponse rather
        /// than a string.
        /// </summary>
        Task<DeferredIncomeReportResponse> GenerateDeferredIncomeReport(DeferredIncomeReportRequest request, CancellationToken token);
        /// <summary>
        /// Takes a single accountCodeId string, while the matching delete takes a list.
        /// </summary>
        Task<bool> SaveAccountCodeDetails(string accountCodeId, CancellationToken token);
        /// <summary>
        /// Takes a List of coyIds, so several companies can be removed in one call.
        /// </summary>
        Task<bool> DeleteCoyDetailsInVatReport(List<string> coyIds, CancellationToken token);
        /// <summary>
        /// Despite its name it takes one VoucherPagedRequest, not a separate coyId and voucher.
        /// </summary>
        Task<PagedResponse<List<GeneralLedgerTransactionLine>>> GetGLDetailsByCoyIdAndVoucher(VoucherPagedRequest voucherPagedRequest, CancellationToken token);
        Task<List<GetVATCompanyListResponse>> GetVATCompanyList(CancellationToken token);
        /// <summary>
        /// Takes AddInvLogoRequest and returns AddInvLogoResponse.
        /// </summary>
        Task<AddInvLogoResponse> AddInvLogo(AddInvLogoRequest request, CancellationToken token);

        //Entity Account Balance
        Task<PagedResponse<List<AccountBalanceAuxDetailResponse>>> EntityAccBalanceDetByAuxType(AuxDetailPagedRequest auxDetailPagedRequest, CancellationToken token);
        /// <summary>
        /// Returns a plain list rather than a PagedResponse.
        /// </summary>
        Task<List<VesselCostAnalysisTransactionResponse>> GetVesselCostAnalysisTransactions(VesselCostAnalysisTransactionRequest request, CancellationToken token);
        //Entity Fund Request
        Task<List<FunReqDetRecPaymentDetails>> GetFundRequestDetRecPayment(string frdId, CancellationToken token);
        /// <summary>
        /// Saves via SaveFunReqDetRecPaymentDetails; the read above, GetFundReqPromiseToPayDetail
        /// and GetPromiseToPayDetailById all return the FunReqDetRecPaymentDetails type.
        /// </summary>
        Task<bool> SaveFundRequestDetRecPayment(SaveFunReqDetRecPaymentDetails request, CancellationToken token);
        /// <summary>
        /// The parameter is spelled AccIds with a capital A, which a named argument must match.
        /// </summary>
        Task<bool> DeleteAccountCodeIdInVatReport(List<string> AccIds, CancellationToken token);

        //Deferred Income Group
        Task<List<Lookup>> GetDeferredIncomeGroups(CancellationToken token);
        /// <summary>
        /// Deferred income groups are saved through AddEditDeferredIncomeGroupRequest and deleted
        /// or fetched by a dgcId string; the list above returns Lookup items.
        /// </summary>
        Task<bool> SaveDeferredIncomeGroup(AddEditDeferredIncomeGroupRequest request, CancellationToken token);
        Task<bool> DeleteDeferredIncomeGroup(string dgcId, CancellationToken token);
        /// <summary>
        /// The result type is spelled DeferredIncomeReponse, exactly as declared.
        /// </summary>
        Task<DeferredIncomeReponse> GetDeferredIncomeDetailById(string dgcId, CancellationToken token);
        /// <summary>
        /// date is a nullable DateTime, so callers can pass null as well as a value.
        /// </summary>
        Task<bool> CheckVatReportIsCommittedForDate(DateTime? date, CancellationToken token);
        /// <summary>
        /// Paged VAT ledger read driven by VatGlTransactionFilterPagedRequest.
        /// </summary>
        Task<PagedResponse<List<VatGlTransactionListDetail>>> GetVatEntityGeneralLedger(VatGlTransactionFilterPagedRequest request, CancellationToken token);
        /// <summary>
        /// Shares VatBatchStatusRequest and VatBatchStatusResponse with GetVesVatReportBatchStatus.
        /// </summary>
        Task<List<VatBatchStatusResponse>> GetVatReportBatchStatus(VatBatchStatusRequest request, CancellationToken token);
        /// <summary>
        /// Returns a list of strings; GenerateVesConsVatReport takes the same VATReportRequest and
        /// returns the same type.
        /// </summary>
        Task<List<string>> GenerateVatReport(VATReportRequest request, CancellationToken token);
        /// <summary>
        /// Takes FundReqDashboardRequest and returns a plain list.
        /// </summary>
        Task<List<FundReqDashboardDetails>> GetFundReqDashboardDetails(FundReqDashboardRequest request, CancellationToken token);
        /// <summary>
        /// Returns DefaultHfmResponse pages from a bare PagedRequest; GetDefaultHfmByDhmId returns
        /// the same type for one dhmId.
        /// </summary>
        Task<PagedResponse<List<DefaultHfmResponse>>> GetDefaultHfmListing(PagedRequest request, CancellationToken token);
        /// <summary>
        /// The parameter is spelled frdid in lower case.
        /// </summary>
        Task<List<FundReqVesselDetails>> GetFundReqVesselDetails(string frdid, CancellationToken token);

        /// <summary>
        /// Returns SalesLedgerInvoiceDetail like GetEntSalesLedgerInvoices but takes
        /// ArInvPagedRequest.
        /// </summary>
        Task<PagedResponse<List<SalesLedgerInvoiceDetail>>> GetSaleUnpaidInvoicesByCoy(ArInvPagedRequest request, CancellationToken token);
        // Enterprise Collector
        Task<List<CollectorUserDetailResponse>> GetCollectorUserDetails(CollectorUserDetailRequest request, CancellationToken token);
        /// <summary>
        /// Takes only the token, while GetCollectorCountryMapping returns the same element type
        /// filtered by a UserId string.
        /// </summary>
        Task<List<CollectorCountryMappedResponse>> GetCollectorAvailableCountries(CancellationToken token);
        Task<List<CollectorCountryMappedResponse>> GetCollectorCountryMapping(string UserId, CancellationToken token);
        /// <summary>
        /// Saves through CountriesMappingToCollector and reports a bool.
        /// </summary>
        Task<bool> SaveCountriesMappedToCollector(CountriesMappingToCollector request, CancellationToken token);
        /// <summary>
        /// The default HFM save takes AddEditDefaultHfmRequest, and the delete and single read
        /// below are keyed by a dhmId string.
        /// </summary>
        Task<bool> SaveDefaultHfmDetails(AddEditDefaultHfmRequest request, CancellationToken token);
        Task<bool> DeleteDefaultHfmDetailById(string dhmId, CancellationToken token);
        Task<DefaultHfmResponse> GetDefaultHfmByDhmId(string dhmId, CancellationToken token);
        /// <summary>
        /// Paged read taking EntAccComRequest.
        /// </summary>
        Task<PagedResponse<List<EntAccCompResponse>>> GetEntityAccCompByUser(EntAccComRequest request, CancellationToken token);
        /// <summary>
        /// Returns a list of BkAccDetails for a coyId, while GetBnkHdrDetails returns a single
        /// BkAccDetails for a BkAccReq.
        /// </summary>
        Task<List<BkAccDetails>> GetElecPayBnkListByCoyId(string coyId, CancellationToken token);
        Task<BkAccDetails> GetBnkHdrDetails(BkAccReq request, CancellationToken token);
        /// <summary>
        /// importRequest is a plain string, not a typed request object, and permission is a
        /// non-nullable bool that must always be supplied.
        /// </summary>
        Task<ValidateEntityVoucherDetailsResponse> ValidateEntityVoucherDetails(string importRequest, string coyId, bool permission, CancellationToken token);

        /// <summary>
        /// Takes only the token, so the tree has no caller filter.
        /// </summary>
        Task<List<FRDashboardTreeResponse>> GetFRDashboardTree(CancellationToken token);
        /// <summary>
        /// Takes FundDetAnalysisReq and returns a list of FundDetAnalysisRes.
        /// </summary>
        Task<List<FundDetAnalysisRes>> FundDetailsForAnalysisByDate(FundDetAnalysisReq request, CancellationToken token);
        /// <summary>
        /// This member, GetRunningCostsFleetVesselWiseReport, GetVesselBalanceFleetVesselWiseReport
        /// and GetFleetProfitAndLossVesselWiseReport each take their own request type and return a
        /// string.
        /// </summary>
        Task<string> GetVessAccLedgerBC1FleetVesselWiseReport(VessAccLedgerBC1FleetVesselWiseReportRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by frdId and returns one FRHeaderDetailsResponse.
        /// </summary>
        Task<FRHeaderDetailsResponse> GetFundReqHeaderDetails(string frdId, CancellationToken token);
        Task<string> GetRunningCostsFleetVesselWiseReport(RunningCostsFleetVesselWiseReportRequest request, CancellationToken token);
        Task<string> GetVesselBalanceFleetVesselWiseReport(VesselBalanceFleetVesselWiseReportRequest request, CancellationToken token);
        /// <summary>
        /// Takes MT940FileParseRequest and returns the outcome as a string.
        /// </summary>
        Task<string> GetMT940FileParse(MT940FileParseRequest request, CancellationToken token);
        /// <summary>
        /// Paged bank batch read driven by BkBatchProReq.
        /// </summary>
        Task<PagedResponse<List<BkBatchProDetails>>> GetBnkBatchByCoyIdPaged(BkBatchProReq searchRequest, CancellationToken token);

        // NOI Dashboard
        Task<List<NoiDashboardTreeRes>> GetNoiDashboardTreeByDate(NoiDashboardTreeReq request, CancellationToken token);
        /// <summary>
        /// Takes FRNoiDashboardVesselListReq and returns NOIPeriodVesselDetails.
        /// </summary>
        Task<List<NOIPeriodVesselDetails>> GetNoiDashboardVesselList(FRNoiDashboardVesselListReq request, CancellationToken token);
        /// <summary>
        /// Returns FunReqAuditLogDetails, the same element type as the fund request audit log
        /// reads, keyed here by frmId.
        /// </summary>
        Task<List<FunReqAuditLogDetails>> GetExtraordinaryItemsAuditLog(string frmId, CancellationToken token);
        /// <summary>
        /// Saves through ExtraordinaryItemsDetailsRequest and reports a bool.
        /// </summary>
        Task<bool> SaveExtraordinaryItemsDetails(ExtraordinaryItemsDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by frmId and returns one NOIItemsDetails.
        /// </summary>
        Task<NOIItemsDetails> GetFRNOIDashDetails(string frmId, CancellationToken token);

        // Bank Reconciliation
        Task<List<BankStatementUploadResponse>> GetBankStatamentUploadDetails(BankStatementUploadDetailRequest req, CancellationToken token);
        /// <summary>
        /// Paged statement transaction read driven by BankStatementTransactionDetailsPagedRequest.
        /// </summary>
        Task<PagedResponse<List<BankStatementTransactionDetailsResponse>>> GetBankStatementTransDetails(BankStatementTransactionDetailsPagedRequest transactionDetailsPagedRequest, CancellationToken token);

        // Logging Fund Request
        Task<bool> SaveFunReqPromiseToPayDetail(FunReqPromiseToPayRequest request, CancellationToken token);
        /// <summary>
        /// Returns the same FunReqDetRecPaymentDetails element type as GetFundRequestDetRecPayment,
        /// also keyed by frdId.
        /// </summary>
        Task<List<FunReqDetRecPaymentDetails>> GetFundReqPromiseToPayDetail(string frdId, CancellationToken token);

        // [NOI: To get NOI Item documents]
        Task<List<FundReqNOIDocumentDetails>> GetFundPeriodNoiItemDoc(string fundReqId, CancellationToken token);

        /// <summary>
        /// Paged side details read driven by BkStmtSideDetailPagedReq.
        /// </summary>
        Task<PagedResponse<List<BkStmtSideDetails>>> GetBkStmtSideDetailsByBtdId(BkStmtSideDetailPagedReq bkStmtSideDetailsPagedRequest, CancellationToken token);

        // Collector Enterprise
        Task<List<CollectorUserAuditLogDetails>> GetCollectorUserAuditLogDetails(string userId, CancellationToken token);

        /// <summary>
        /// Returns a string like the other vessel wise report members.
        /// </summary>
        Task<string> GetFleetProfitAndLossVesselWiseReport(FleetProfitAndLossVesselWiseReportRequest request, CancellationToken token);

        // NOI Attachment
        Task<string> PrintNoiDetailReport(string frdId, CancellationToken token);

        /// <summary>
        /// Keyed by frpId and returns one FunReqDetRecPaymentDetails; DeletePromiseToPayDetails
        /// takes a list of such ids.
        /// </summary>
        Task<FunReqDetRecPaymentDetails> GetPromiseToPayDetailById(string frpId, CancellationToken token);

        /// <summary>
        /// Returns a list of FrJournalVesDetRes; GetFundDetailByVoucherAndCoy returns a single item
        /// of that type for a coy and voucher.
        /// </summary>
        Task<List<FrJournalVesDetRes>> GetFrJournalVesselDetails(FrJournalVesDetReq request, CancellationToken token);
        /// <summary>
        /// The parameter is a List of strings despite its singular name frpId, so several entries
        /// can be deleted in one call.
        /// </summary>
        Task<bool> DeletePromiseToPayDetails(List<string> frpId, CancellationToken token);
        /// <summary>
        /// Returns a string; DownloadFundReqReport takes a different request type,
        /// FundReportDownloadRequest.
        /// </summary>
        Task<string> UploadFundReqReport(FundReportUploadRequest request, CancellationToken token);

        //Check Posted Invoices, Then Only Tranfer
        Task<bool> PFARPostInvChk(PFARSelectInvReq request, CancellationToken token);
        /// <summary>
        /// Keyed by frdId and returns one FundRequestDetRes.
        /// </summary>
        Task<FundRequestDetRes> GetFundRequestDetail(string frdId, CancellationToken token);

        /// <summary>
        /// Returns a string rather than a bool.
        /// </summary>
        Task<string> SendFundReqReminderEmail(FundReminderEmailRequest request, CancellationToken token);
        /// <summary>
        /// Takes FRReferenceDetailsRequest and reports a bool.
        /// </summary>
        Task<bool> UpdateFRReferenceDetails(FRReferenceDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Returns a plain int, not a nullable one; GetDefaultEscalationContacts reads contacts for
        /// the same kind of fleet id.
        /// </summary>
        Task<int> SaveDefaultEscalationContact(string fleetId, CancellationToken token);
        /// <summary>
        /// The result type is spelled FRDetailsForVocuherResponse, exactly as declared.
        /// </summary>
        Task<FRDetailsForVocuherResponse> GetFRDetailsForVocuher(string frmId, CancellationToken token);
        /// <summary>
        /// The parameter is named frmId but its type is FRVoucherMappingRequest, so callers pass a
        /// request object, not an id string.
        /// </summary>
        Task<bool> SaveFRVoucherMapping(FRVoucherMappingRequest frmId, CancellationToken token);
        /// <summary>
        /// Takes NOIDocumentsLogsRequest and reports a bool.
        /// </summary>
        Task<bool> SaveNOIDocumentLogs(NOIDocumentsLogsRequest request, CancellationToken token);
        // CP-32523 - HOB Module User Story - Crew service type Maintenance
        Task<List<CrewServiceTypeResponse>> GetCrewServiceType(bool? IisActive, bool? isHob, CancellationToken token);
        /// <summary>
        /// Adds or edits through one request type; GetCrewServiceType takes two nullable bools, so
        /// each filter can also be null.
        /// </summary>
        Task<bool> AddEditCrewServiceType(AddEditCrewServiceTypeRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by frdId; the member name is spelled GetFunReqRecieptsDetails, exactly as
        /// declared.
        /// </summary>
        Task<List<FundReqReceiptsDetails>> GetFunReqRecieptsDetails(string frdId, CancellationToken token);
        /// <summary>
        /// Takes FrRegenValidationRequest and reports a bool.
        /// </summary>
        Task<bool> CheckFRIsRegeneratedValidation(FrRegenValidationRequest request, CancellationToken token);
        /// <summary>
        /// Takes AccInfoByVoucherRequest and returns a list of AccountDetailByVoucher.
        /// </summary>
        Task<List<AccountDetailByVoucher>> GetAccountInfoByVoucher(AccInfoByVoucherRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of APILookup items and returns UpdateResponse wrapping a string.
        /// </summary>
        Task<UpdateResponse<string>> ValidateHomeServer(List<APILookup> request, CancellationToken token);
        /// <summary>
        /// Takes FundReqSetting, not FundReqConfigSettingRequest, and returns a list of strings.
        /// </summary>
        Task<List<string>> FundConfigResetExclBudgAccount(FundReqSetting request, CancellationToken token);
        /// <summary>
        /// Keyed by fleet id and returns a list of FRExternalAndClientContactDetails.
        /// </summary>
        Task<List<FRExternalAndClientContactDetails>> GetFRExternalAndClientContactDetails(string fleetId, CancellationToken token);
        /// <summary>
        /// Takes FundRequestContactReq, a different type from the FundRequestContactRequest that
        /// SaveFundRequestContactDetails takes.
        /// </summary>
        Task<bool> SaveFundRequestContact(FundRequestContactReq fundRequestContact, CancellationToken token);
        /// <summary>
        /// Takes GetFRVesselsByFrdIdRequest rather than a bare frdId string.
        /// </summary>
        Task<List<FRVesselsByFrdIdResponse>> GetFRVesselsByFrdId(GetFRVesselsByFrdIdRequest request, CancellationToken token);
        /// <summary>
        /// Returns one FrJournalVesDetRes, the element type GetFrJournalVesselDetails returns in a
        /// list.
        /// </summary>
        Task<FrJournalVesDetRes> GetFundDetailByVoucherAndCoy(string coyId, string voucherNo, CancellationToken token);
        /// <summary>
        /// The parameter is spelled VesId with a capital V.
        /// </summary>
        Task<List<BudgetHOBRulesDetails>> GetHobRulesDetailsListByVesId(string VesId, CancellationToken token);
        /// <summary>
        /// Paged read driven by a bare PagedRequest; UnlockInvoicesWithoutUsingBatchId then takes a
        /// list of invoice ids despite the singular name invoiceId.
        /// </summary>
        Task<PagedResponse<List<GetLockedInvoicesWithoutBatchIdsResponse>>> GetLockedInvoicesWithoutBatchIds(PagedRequest pagedRequest, CancellationToken token);
        Task<bool> UnlockInvoicesWithoutUsingBatchId(List<string> invoiceId, CancellationToken token);
        /// <summary>
        /// GetMasterTemplateEditFetchQuery returns SaveAutoMasterInvoiceRequest, the very type this
        /// save takes, so a fetched template can be edited and sent back here.
        /// </summary>
        Task<SaveAutoMasterInvoiceResponse> SaveAutoMasterInvoice(SaveAutoMasterInvoiceRequest request, CancellationToken token);
        /// <summary>
        /// Paged template list driven by MasterTemplateListRequest.
        /// </summary>
        Task<PagedResponse<List<MasterTemplateListResponse>>> GetMasterTemplateList(MasterTemplateListRequest masterTemplateListRequest, CancellationToken token);
        /// <summary>
        /// Takes a list of HmiIds, so several templates can be deleted in one call.
        /// </summary>
        Task<bool> DeleteMasterInvAuto(List<string> HmiIds, CancellationToken token);
        /// <summary>
        /// Returns SaveAutoMasterInvoiceRequest for one hmiId.
        /// </summary>
        Task<SaveAutoMasterInvoiceRequest> GetMasterTemplateEditFetchQuery(string hmiId, CancellationToken token);
        /// <summary>
        /// The billing input summary and details reads take different request types and return
        /// different element types.
        /// </summary>
        Task<PagedResponse<List<HOBBillingInputSummaryResponse>>> GetHOBBillingInputSummary(HOBBillingInputSummaryReq request, CancellationToken token);
        Task<PagedResponse<List<HOBBillingInputDetailsResponse>>> GetHOBBillingInputDetails(HOBBillingInputDetailsReq request, CancellationToken token);
        /// <summary>
        /// Takes AttachVoucherDocumentRequest and returns a string.
        /// </summary>
        Task<string> AttachFRDocumentToVoucher(AttachVoucherDocumentRequest request, CancellationToken token);
        /// <summary>
        /// Takes HOBBillingLinesByHBIIdReq rather than a bare HBIId string.
        /// </summary>
        Task<List<HOBBillingLinesByHBIIdResponse>> GetHOBBillingLinesByHBIId(HOBBillingLinesByHBIIdReq request, CancellationToken token);
        /// <summary>
        /// The summary read and GetRNRAndHOBDetailsPaged take separate request types.
        /// </summary>
        Task<PagedResponse<List<RNRAndHOBSummaryResponse>>> GetRNRAndHOBSummaryPaged(RNRAndHOBSummaryRequest rNRAndHOBSummaryPagedRequest, CancellationToken token);
        /// <summary>
        /// isActive is a plain bool here, not nullable as in GetCrewServiceType, so a value must
        /// always be given.
        /// </summary>
        Task<List<ATCMaintainerResponse>> GetATCMaintainerDetails(bool isActive, CancellationToken token);
        /// <summary>
        /// Keyed by accId and returns one ATCMaintainerResponse, the same type as the list above
        /// and GetAtcCodeDetails.
        /// </summary>
        Task<ATCMaintainerResponse> GetAddEditATCMaintainerDetails(string accId, CancellationToken token);
        /// <summary>
        /// Adds or edits through AddEditATCMaintainerDetailRequest and reports a bool.
        /// </summary>
        Task<bool> AddEditATCMaintainerDetails(AddEditATCMaintainerDetailRequest request, CancellationToken token);
        /// <summary>
        /// Takes GenerateTaxCertificateCoyListRequest and returns a list of companies.
        /// </summary>
        Task<List<GenerateTaxCertificateCoyListResponse>> GetCoyForGenerateTaxCertificate(GenerateTaxCertificateCoyListRequest request, CancellationToken token);
        /// <summary>
        /// Takes GetGTCDetailsRequest and returns a list of GetGTCDetailsResponse.
        /// </summary>
        Task<List<GetGTCDetailsResponse>> GetGTCDetails(GetGTCDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Takes GTCBatchStatusRequest and returns a list of batch statuses.
        /// </summary>
        Task<List<GTCBatchStatusResponse>> GetGTCBatchStatusDetails(GTCBatchStatusRequest request, CancellationToken token);
        /// <summary>
        /// Paged invoice read driven by GTCInvRequest.
        /// </summary>
        Task<PagedResponse<List<GTCInvListResponse>>> GetInvoicesForGTC(GTCInvRequest request, CancellationToken token);
        /// <summary>
        /// Takes only the token and returns Lookup items.
        /// </summary>
        Task<List<Lookup>> GetATCTypeDetails(CancellationToken token);
        /// <summary>
        /// Takes RNRAndHOBDetailsPagedRequest and returns RNRAndHOBDetailsResponse pages.
        /// </summary>
        Task<PagedResponse<List<RNRAndHOBDetailsResponse>>> GetRNRAndHOBDetailsPaged(RNRAndHOBDetailsPagedRequest rNRAndHOBDetailsPagedRequest, CancellationToken token);
        /// <summary>
        /// Paged read driven by SeafarerRecoveriesPagedSearchRequest.
        /// </summary>
        Task<PagedResponse<List<EntSeafarerRecoveriesDetailsResponse>>> FetchOCRSeafarerRecoveryDetailsPaged(SeafarerRecoveriesPagedSearchRequest request, CancellationToken token);
        /// <summary>
        /// Returns Lookup items for one seafarerRecoveryId string.
        /// </summary>
        Task<List<Lookup>> GetSeafarerRecoveryAuxDetailsByFcrId(string seafarerRecoveryId, CancellationToken token);
        /// <summary>
        /// Returns a nullable int, so callers must handle null as well as a number.
        /// </summary>
        Task<int?> SaveHOBInputTaxCode(HOBInputTaxCodeRequest request, CancellationToken token);
        /// <summary>
        /// Returns the same ATCMaintainerResponse type as GetATCMaintainerDetails, filtered through
        /// AtcCodeSearchReq.
        /// </summary>
        Task<List<ATCMaintainerResponse>> GetAtcCodeDetails(AtcCodeSearchReq request, CancellationToken token);
        /// <summary>
        /// Takes WithholdingValidationReq and reports a bool.
        /// </summary>
        Task<bool> IsValidForWithholdingTax(WithholdingValidationReq request, CancellationToken token);
        /// <summary>
        /// The parameter is spelled FnlCalType with a capital F, which a named argument must match.
        /// </summary>
        Task<List<HOBDescDetail>> GetHOBDescOrder(string FnlCalType, CancellationToken token);
        /// <summary>
        /// Returns a nullable int, like SaveHOBInputTaxCode.
        /// </summary>
        Task<int?> SaveHOBDescOrder(HOBDescOrderRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of save requests in one call and returns a Dictionary mapping string to
        /// string rather than a bool.
        /// </summary>
        Task<Dictionary<string, string>> SaveOCRSeafarerRecoveryDetails(List<SeafarerRecoveriesSaveRequest> saveRequest, CancellationToken token);
        /// <summary>
        /// Keyed by seafarerRecoveryId, as is GetSeafarerRecoveryAuxDetailsByFcrId.
        /// </summary>
        Task<List<SeafarerRecoveriesAuditLogsResponse>> GetSeafarerRecoveryAuditLogsByFcrId(string seafarerRecoveryId, CancellationToken token);
        /// <summary>
        /// Takes CompleteAuxCodeRequest and returns a list of CompleteAuxCodeResponse.
        /// </summary>
        Task<List<CompleteAuxCodeResponse>> GetCompleteAuxCode(CompleteAuxCodeRequest completeAuxCodeRequest, CancellationToken token);
        /// <summary>
        /// The input is a list of BillingInputAuxListResponse, a response-named type used here as
        /// save input, and the result is a nullable int.
        /// </summary>
        Task<int?> SaveCompleteAuxCode(List<BillingInputAuxListResponse> auxCodeRequest, CancellationToken token);
        /// <summary>
        /// Takes SeafarerRecoveriesLinkRequest and reports a bool.
        /// </summary>
        Task<bool> LinkSeafarerRecoveriesToInvDetails(SeafarerRecoveriesLinkRequest Request, CancellationToken token);
        /// <summary>
        /// Takes two separate id strings, indId and inhId, in that order.
        /// </summary>
        Task<List<SeafarerRecoveryDetailsForConsumeResponse>> GetSeafarerRecoveryDetailsForConsume(string indId, string inhId, CancellationToken token);
        /// <summary>
        /// This member and GetAccounCodeDetailOfDetailLines share both
        /// AccountDetailsForApproveRequest and AccountDetailsForApproveResponse.
        /// </summary>
        Task<List<AccountDetailsForApproveResponse>> GetAccountDetailsForApprove(AccountDetailsForApproveRequest request, CancellationToken token);
        /// <summary>
        /// Takes ApproveNonPOAccountLimitDetailsRequest and returns one response object.
        /// </summary>
        Task<ApproveNonPOAccountLimitDetailsResponse> GetApproveNonPOAccountLimitDetails(ApproveNonPOAccountLimitDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Paged journal read driven by SeafarerSuspenseJournalPagedSearchRequest.
        /// </summary>
        Task<PagedResponse<List<SuspenseJournalResponse>>> GetSeafarerRecoverySuspenseJournals(SeafarerSuspenseJournalPagedSearchRequest request, CancellationToken token);
        /// <summary>
        /// A list in and a list out: InvoiceExcludeOpexDetailsRequest items in,
        /// InvExclNOSaveResponse items out.
        /// </summary>
        Task<List<InvExclNOSaveResponse>> SaveInvoiceExcludeOpexDetails(List<InvoiceExcludeOpexDetailsRequest> request, CancellationToken token);
        /// <summary>
        /// Takes GLVoucherMappingRequest and returns one GLVoucherMappingResponse.
        /// </summary>
        Task<GLVoucherMappingResponse> GetGLVoucherMapping(GLVoucherMappingRequest request, CancellationToken token);
        /// <summary>
        /// Returns a nullable int; ClearHOBScheduleDate takes a list of hbsId strings.
        /// </summary>
        Task<int?> SaveHOBScheduleDate(HOBSchDateRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of hbsId strings and reports a bool.
        /// </summary>
        Task<bool> ClearHOBScheduleDate(List<string> hbsId, CancellationToken token);
        Task<List<AccountDetailsForApproveResponse>> GetAccounCodeDetailOfDetailLines(AccountDetailsForApproveRequest request, CancellationToken token);
        /// <summary>
        /// Takes HOBBatchHdrReq and returns a plain list.
        /// </summary>
        Task<List<HOBBatchHdrDetails>> GetHOBBatchHdrDetails(HOBBatchHdrReq hOBBatchHdrReq, CancellationToken token);
        /// <summary>
        /// Paged read driven by HOBBatchCustDetRequest.
        /// </summary>
        Task<PagedResponse<List<HOBBatchCustomerDetails>>> GetHOBBatchCustomerDetails(HOBBatchCustDetRequest hOBBatchCustDetRequest, CancellationToken token);
        /// <summary>
        /// Paged read driven by VesselCashAccountRequest.
        /// </summary>
        Task<PagedResponse<List<VesselCashAccountResponse>>> GetVesselCashAccountOverviewDetailsPaged(VesselCashAccountRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by fleet id, the same kind of id SaveDefaultEscalationContact takes.
        /// </summary>
        Task<List<DefaultEscalationContacts>> GetDefaultEscalationContacts(string fleetId, CancellationToken token);
        /// <summary>
        /// Takes a coyId, an invId and a list of hbiIds, and returns a string.
        /// </summary>
        Task<string> SaveHobAttachmentProcess(string coyId, string invId, List<string> hbiIds, CancellationToken token);
        /// <summary>
        /// Takes GenerateTaxCertificateRequest and returns a string.
        /// </summary>
        Task<string> SaveGTCDryRun(GenerateTaxCertificateRequest request, CancellationToken token);
        /// <summary>
        /// Takes HOBBatchProcReq and reports a bool.
        /// </summary>
        Task<bool> CreateHobInvBatchProcess(HOBBatchProcReq request, CancellationToken token);
        /// <summary>
        /// Takes HobCrewDetailsReportRequest and returns a string.
        /// </summary>
        Task<string> GetHobCrewDetailsReport(HobCrewDetailsReportRequest request, CancellationToken token);
        /// <summary>
        /// Returns Lookup items for one glTransactionRecoveryId string.
        /// </summary>
        Task<List<Lookup>> GetEntityGLRecoveryAuxDetailsByGlrId(string glTransactionRecoveryId, CancellationToken token);
        /// <summary>
        /// Paged read driven by SeafarerRecoveryDuplicatesRequest.
        /// </summary>
        Task<PagedResponse<List<SeafarerRecoveryDuplicatesResponse>>> FetchSeafarerRecoveryDuplicateDetails(SeafarerRecoveryDuplicatesRequest request, CancellationToken token);
        /// <summary>
        /// GetVesselCashAccountDocument, GetCashAccountDetailsForInvoice and both VCA validation
        /// members take an oahId string.
        /// </summary>
        Task<List<DocumentSearchResponse>> GetVesselCashAccountDocument(string oahId, CancellationToken token);
        /// <summary>
        /// Takes AttachVCADocumentRequest and returns a string.
        /// </summary>
        Task<string> AutoAttachVcaDocumentToInvoice(AttachVCADocumentRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by oahId and returns one GetCashAccDetForInvResponse.
        /// </summary>
        Task<GetCashAccDetForInvResponse> GetCashAccountDetailsForInvoice(string oahId, CancellationToken token);
        /// <summary>
        /// Takes UpdateCrwAccHdrRequest and returns a string.
        /// </summary>
        Task<string> UpdateCrewAccountHeaderVocuher(UpdateCrwAccHdrRequest request, CancellationToken token);
        /// <summary>
        /// Returns a string, while ValidateVCAInvoiceGenerationV2 takes the same oahId and coyId
        /// but returns ValidateVCAErrorResponse.
        /// </summary>
        Task<string> ValidateVCAInvoiceGeneration(string oahId, string coyId, CancellationToken token);
        /// <summary>
        /// Takes a coyId and a voucherNumber string, in that order.
        /// </summary>
        Task<CashAccountHeaderDetailsResponse> GetCashAccountHeaderDetails(string coyId, string voucherNumber, CancellationToken token);
        /// <summary>
        /// Keyed by inhId and returns a plain list.
        /// </summary>
        Task<List<InvAdditionalDocumentDetails>> GetAdditionalCloudDocsByInhId(string inhId, CancellationToken token);
        /// <summary>
        /// Keyed by coyId and returns a list of MissingRateResponse.
        /// </summary>
        Task<List<MissingRateResponse>> GetMissingRateDetails(string coyId, CancellationToken token);
        /// <summary>
        /// year is a plain int and journalType a free string, so neither is range-checked by the
        /// signature.
        /// </summary>
        Task<LedgerClosingScheduleResponse> GetLedgerClosingScheduleDetails(int year, string journalType, CancellationToken token);
        /// <summary>
        /// Takes LedgerClosingScheduleRequest and returns SaveLedgerClosingScheduleReponse, spelled
        /// as declared.
        /// </summary>
        Task<SaveLedgerClosingScheduleReponse> SaveLedgerClosingScheduleDetails(LedgerClosingScheduleRequest request, CancellationToken token);
        /// <summary>
        /// Paged audit read driven by LedgerScheduleAuditLogsRequest.
        /// </summary>
        Task<PagedResponse<List<LedgerScheduleAuditLogsResponse>>> GetLedgerScheduleAuditLogsByLcsId(LedgerScheduleAuditLogsRequest request, CancellationToken token);
        /// <summary>
        /// Takes only the token and returns a list.
        /// </summary>
        Task<List<ExcludedEntitiesForAutoScheduleCloseResponse>> GetExcludedEntitiesForAutoScheduleClose(CancellationToken token);
        /// <summary>
        /// Takes FleetOrderStatusReportRequest and returns a string.
        /// </summary>
        Task<string> PrintFleetOrderStatusReport(FleetOrderStatusReportRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of recovery ids, so several can be confirmed in one call.
        /// </summary>
        Task<bool> ConfirmSeafarerRecoveryCreditReceived(List<string> recoveryIds, CancellationToken token);
        /// <summary>
        /// isUserCoyRequired is a plain bool that must always be given, alongside a coyId.
        /// </summary>
        Task<LedgerClosingAutoScheduleNotificationCountResponse> GetLedgerClosingAutoScheduleNotificationCount(bool isUserCoyRequired, string coyId, CancellationToken token);
        /// <summary>
        /// Takes LedgerClosingAutoScheduleNotificationDetailRequest and returns a list.
        /// </summary>
        Task<List<LedgerClosingAutoScheduleNotificationDetailResponse>> GetLedgerClosingAutoScheduleNotificationDetails(LedgerClosingAutoScheduleNotificationDetailRequest request, CancellationToken token);
        /// <summary>
        /// This member and GetFleetMessageMaintainer take only the token;
        /// SaveFleetMaintainerDetails takes a list of FleetMaintainerSaveDetailsRequest.
        /// </summary>
        Task<List<FleetMsgResponse>> GetFMMMessages(CancellationToken token);
        Task<List<FleetMaintainerDetails>> GetFleetMessageMaintainer(CancellationToken token);
        /// <summary>
        /// Takes CloudStatusForInvoiceDocumentRequest and reports a bool.
        /// </summary>
        Task<bool> UpdateCloudStatusForInvoiceDocument(CloudStatusForInvoiceDocumentRequest request, CancellationToken token);
        /// <summary>
        /// Takes only the token and returns a list.
        /// </summary>
        Task<List<GLVouchersScheduleDetailsResponse>> GetGLVouchersScheduleDetails(CancellationToken token);
        /// <summary>
        /// Takes CreateEntRecurringJournalsRequest and returns a string.
        /// </summary>
        Task<string> CreateEntRecurringJournals(CreateEntRecurringJournalsRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of FleetMaintainerSaveDetailsRequest and reports a bool.
        /// </summary>
        Task<bool> SaveFleetMaintainerDetails(List<FleetMaintainerSaveDetailsRequest> request, CancellationToken token);
        /// <summary>
        /// Takes a coyId and a voucherNo, in that order, and reports a bool.
        /// </summary>
        Task<bool> CheckVoucherHasAlternateRates(string coyId, string voucherNo, CancellationToken token);
        /// <summary>
        /// Takes only the token, so no user id is passed in the call.
        /// </summary>
        Task<bool> CheckBankFileAvailableforUser(CancellationToken token);
        /// <summary>
        /// Paged read driven by GeneratedBankFileDetailPagedRequest.
        /// </summary>
        Task<PagedResponse<List<GeneratedBankFileDetailResponse>>> GetGeneratedBankFileDetailsPaged(GeneratedBankFileDetailPagedRequest request, CancellationToken token);
        /// <summary>
        /// Returns a single Lookup rather than a bool.
        /// </summary>
        Task<Lookup> ValidateBankFileReferanceId(string bankFileReferance, CancellationToken token);
        /// <summary>
        /// Takes EntityUnbalanceJournalRequest and returns a string.
        /// </summary>
        Task<string> PrintEntUnbalanceJournalReport(EntityUnbalanceJournalRequest request, CancellationToken token);
        /// <summary>
        /// Takes GetAPSBankFileJVDetailsRequest and returns one response object.
        /// </summary>
        Task<GetAPSBankFileJVDetailsResponse> GetAPSBankFileJVDetails(GetAPSBankFileJVDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Takes APSBankFileVoucherMappingRequest and reports a bool.
        /// </summary>
        Task<bool> SaveAPSBankFileVoucherMapping(APSBankFileVoucherMappingRequest bankFileVoucherMappingRequest, CancellationToken token);
        /// <summary>
        /// Takes PrintTALVILIXReportQuarterlyRequest and returns a string.
        /// </summary>
        Task<string> PrintTALVILIXReportQuarterly(PrintTALVILIXReportQuarterlyRequest request, CancellationToken token);
        /// <summary>
        /// This member and CopyInterCoGLVoucherDocuments take the same CopyGLVoucherRequest and
        /// both return a string.
        /// </summary>
        Task<string> CopyGLVoucherHeaderDocument(CopyGLVoucherRequest request, CancellationToken token);
        /// <summary>
        /// Takes AccountingCompanySearchRequest and returns a list of AccountingCompanyPreview.
        /// </summary>
        Task<List<AccountingCompanyPreview>> GetParentAccCompanysForUser(AccountingCompanySearchRequest request, CancellationToken token);
        /// <summary>
        /// Returns AccountsPayableInvoice pages, as does GetDeferredInvoicePaged below with its own
        /// request type.
        /// </summary>
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetAccountsPayableInvoicePaged(GetAccountsPayableInvoicePagedRequest request, CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetDeferredInvoicePaged(GetDeferredInvoicePagedRequest request, CancellationToken token);
        /// <summary>
        /// GetAccCompanyHierarchyDetailV2 has the identical parameter list and return type, so the
        /// two are interchangeable at the call site.
        /// </summary>
        Task<List<AccCompanyHierarchyResponse>> GetAccCompanyHierarchyDetail(string coyId, bool isParent, CancellationToken token);
        /// <summary>
        /// Paged read driven by ConsolidatedGLVoucherPagedRequest.
        /// </summary>
        Task<PagedResponse<List<ConsolidatedGLVoucherDetailsResponse>>> GetConsolidatedGLVoucherDetails(ConsolidatedGLVoucherPagedRequest gLVoucherPagedRequest, CancellationToken token);
        /// <summary>
        /// Takes an AccountingCompanyMain object and reports a bool.
        /// </summary>
        Task<bool> UpdateConsolidateLedgerCutOffDetails(AccountingCompanyMain request, CancellationToken token);
        /// <summary>
        /// Takes only the token; GetChildCoysByParentCoy returns the same AccCompanyResponse type
        /// for one parent.
        /// </summary>
        Task<List<AccCompanyResponse>> GetAccCompanyHierarchyParentCoys(CancellationToken token);
        Task<List<AccCompanyResponse>> GetChildCoysByParentCoy(string parentCoy, CancellationToken token);
        /// <summary>
        /// Takes a list of SaveAccCompanyHierarchyRequest; the delete below takes one parentCoy
        /// string.
        /// </summary>
        Task<bool> SaveAccCompanyHierarchy(List<SaveAccCompanyHierarchyRequest> request, CancellationToken token);
        /// <summary>
        /// The member name is spelled DeleteAccCompnayHierarchyParentCoy, exactly as declared.
        /// </summary>
        Task<bool> DeleteAccCompnayHierarchyParentCoy(string parentCoy, CancellationToken token);
        /// <summary>
        /// Paged read driven by AccountBalanceConsDetailRequest.
        /// </summary>
        Task<PagedResponse<List<AccountBalanceConsDetailResponse>>> GetConsolidatedAccountBalance(AccountBalanceConsDetailRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by coyId and returns a list.
        /// </summary>
        Task<List<ControllerConsolidateAuditLogDetail>> GetControllerConsolidatedAuditLogDetails(string coyId, CancellationToken token);
        /// <summary>
        /// The parameter is spelled CoyIds with a capital C and is a list, so several companies can
        /// be read in one call.
        /// </summary>
        Task<List<AccCompanyDetailsResponse>> GetAccCompanyDetailsByCoyIds(List<string> CoyIds, CancellationToken token);
        /// <summary>
        /// Saves through ConsolidatedVessInvoiceHeaderRequest and returns
        /// ConsolidatedPostingResult; GetConsolidatedVesselSalesInvoiceById returns a response type
        /// for one invoiceHeaderId.
        /// </summary>
        Task<ConsolidatedPostingResult> SaveConsolidatedVesselSalesInvoice(ConsolidatedVessInvoiceHeaderRequest request, CancellationToken token);
        Task<ConsolidatedVessInvoiceHeaderResponse> GetConsolidatedVesselSalesInvoiceById(string invoiceHeaderId, CancellationToken token);
        /// <summary>
        /// Paged read driven by TransactionConsDetailRequest.
        /// </summary>
        Task<PagedResponse<List<TransactionConsDetailResponse>>> GetTransactionConsDetails(TransactionConsDetailRequest gLTransactionPagedRequest, CancellationToken token);
        /// <summary>
        /// Returns one count object for a ConsolidatedGLVoucherCountRequest.
        /// </summary>
        Task<ConsolidatedGLVoucherCountResponse> GetConsolidatedGLVoucherCount(ConsolidatedGLVoucherCountRequest glRequest, CancellationToken token);
        /// <summary>
        /// Keyed by parentCoy string and returns a list.
        /// </summary>
        Task<List<AccCompanyHierarchyAuditLogsResponse>> GetAccCompanyHierarchyAuditLogs(string parentCoy, CancellationToken token);
        /// <summary>
        /// Keyed by invoiceId and returns one InvoiceTemporaryHeader.
        /// </summary>
        Task<InvoiceTemporaryHeader> GetConsolidatedSalesInvoiceDetailByInvId(string invoiceId, CancellationToken token);
        /// <summary>
        /// Takes InvoicePostingMainRequest and returns AccountsPayablePostingSummaryResponse.
        /// </summary>
        Task<AccountsPayablePostingSummaryResponse> AccountsPayableInvoicePosting(InvoicePostingMainRequest request, CancellationToken token);

        /// <summary>
        /// Takes RollbackConsolidatedInvoicesRequest and reports a bool.
        /// </summary>
        Task<bool> RollbackInvAvailableForPosting(RollbackConsolidatedInvoicesRequest request, CancellationToken token);

        /// <summary>
        /// Returns a list of PayeeBankDetailResponse, as do GetPaymentAwaitingForFinalization in
        /// pages and ConfirmPaymentNSElectronicFetch.
        /// </summary>
        Task<List<PayeeBankDetailResponse>> ConfirmPaymentFetch(ConfirmPaymentFetchRequest confirmPaymentFetchRequest, CancellationToken token);

        /// <summary>
        /// Returns a plain list of AccountsPayableInvoice, not a paged one.
        /// </summary>
        Task<List<AccountsPayableInvoice>> ConfirmPaymentSideDetailFetch(AccountsPayableInvToConfirmNSRequest accountsPayableInvToConfirm, CancellationToken token);

        /// <summary>
        /// Paged read driven by PaymentAwaitingForFinalizationRequest.
        /// </summary>
        Task<PagedResponse<List<PayeeBankDetailResponse>>> GetPaymentAwaitingForFinalization(PaymentAwaitingForFinalizationRequest awaitingForFinalizationRequest, CancellationToken token);

        /// <summary>
        /// Takes FinaliseInvoiceRequest, spelled with an s, a different type from the
        /// FinalizeInvoiceRequest that RollbackInvoiceConfirmPayment takes.
        /// </summary>
        Task<List<AccountsPayableInvoice>> GetAccPayableInvoiceToFinalize(FinaliseInvoiceRequest finalizeInvoiceRequest, CancellationToken token);
        /// <summary>
        /// Takes a list of invoice ids and returns UpdateResponse wrapping a list of strings.
        /// </summary>
        Task<UpdateResponse<List<string>>> DeleteConsolidatedVesselSalesInvoices(List<string> invoiceIds, CancellationToken token);
        /// <summary>
        /// Returns a Dictionary mapping string to a list of strings.
        /// </summary>
        Task<Dictionary<string, List<string>>> ChangeConsolidatedVesSalesInvoiceAttribute(ChangeAttributesForSalesRequest request, CancellationToken token);
        /// <summary>
        /// Takes FinalizeInvoiceRequest, spelled with a z, and reports a bool.
        /// </summary>
        Task<bool> RollbackInvoiceConfirmPayment(FinalizeInvoiceRequest request, CancellationToken token);
        /// <summary>
        /// Takes SelectInvoiceForPaymentRequest and reports a bool.
        /// </summary>
        Task<bool> SelectInvoiceForPayment(SelectInvoiceForPaymentRequest request, CancellationToken token);
        /// <summary>
        /// Takes DeferReleasePaymentRequest and reports a bool.
        /// </summary>
        Task<bool> DeferReleasePayment(DeferReleasePaymentRequest request, CancellationToken token);
        /// <summary>
        /// Takes InvoicePayeeListPagedRequest, while GetEntInvoicePayeeList returns the same
        /// element type from EntInvPayRunFilterPagedRequest.
        /// </summary>
        Task<PagedResponse<List<InvoicePayeeResponse>>> GetInvoicePayeeListPaged(InvoicePayeeListPagedRequest request, CancellationToken token);
        /// <summary>
        /// Shares PaidInvoicesByPayeePagedRequest and PaymentRunDetail with
        /// GetEntPaidInvoicesByPayee.
        /// </summary>
        Task<PagedResponse<List<PaymentRunDetail>>> GetPaidInvoicesByPayeePaged(PaidInvoicesByPayeePagedRequest request, CancellationToken token);
        /// <summary>
        /// Takes InvoicePayRunNoListPagedRequest, while GetEntInvoicePayRunNoList returns the same
        /// element type from a different request.
        /// </summary>
        Task<PagedResponse<List<InvoicePayRunResponse>>> GetInvoicePayRunNoListPaged(InvoicePayRunNoListPagedRequest request, CancellationToken token);
        /// <summary>
        /// Shares PaidInvoicesByPayRunNoPagedRequest and PaymentRunDetail with
        /// GetEntPaidInvoicesByPayRunNo.
        /// </summary>
        Task<PagedResponse<List<PaymentRunDetail>>> GetPaidInvoicesByPayRunNoPagedConsolidated(PaidInvoicesByPayRunNoPagedRequest request, CancellationToken token);
        /// <summary>
        /// Takes IssueSalesInvoiceBatchRequest and returns a string.
        /// </summary>
        Task<string> IssueVesselSalesInvoiceConsolidated(IssueSalesInvoiceBatchRequest request, CancellationToken token);

        /// <summary>
        /// Keyed by invoiceId and returns a string.
        /// </summary>
        Task<string> DownloadVesselSalesInvoiceDocumentConsolidated(string invoiceId, CancellationToken token);
        /// <summary>
        /// Keyed by parentCoy string and returns a list.
        /// </summary>
        Task<List<GLConsolidatedRecentVouchersResponse>> GetGLConsolidatedRecentVouchers(string parentCoy, CancellationToken token);

        /// <summary>
        /// Keyed by parentCoyId and returns one preview object.
        /// </summary>
        Task<AccountsPayableAccountingCompanyPreview> GetAPHeaderInvCount(string parentCoyId, CancellationToken token);
        /// <summary>
        /// Returns a list of strings rather than a bool.
        /// </summary>
        Task<List<string>> SaveFinalisePayment(FinalisePaymentRequest request, CancellationToken token);
        /// <summary>
        /// Takes ConfirmPaymentNSRequest and returns one ConfirmPaymentNSResponse.
        /// </summary>
        Task<ConfirmPaymentNSResponse> ConfirmManualPaymentNS(ConfirmPaymentNSRequest request, CancellationToken token);

        // AP Document SearchResult
        Task<PagedResponse<List<InvoiceAccrualConsDetailResponse>>> GetInvoiceAccrualsConsDetail(InvoiceAccrualConsRequest invoiceAccrualConsRequest, CancellationToken token);


        /// <summary>
        /// Paged read driven by ParentAccountingCompanyRequest.
        /// </summary>
        Task<PagedResponse<List<ParentAccountingCompanyResponse>>> GetParentAccountingCompany(ParentAccountingCompanyRequest parentAccountingCompanyRequest, CancellationToken token);
        /// <summary>
        /// Paged read driven by RelatedAccountingCompanyRequest.
        /// </summary>
        Task<PagedResponse<List<RelatedAccountingCompanyResponse>>> GetRelatedAccountingCompanyDetails(RelatedAccountingCompanyRequest relatedAccountingCompanyRequest, CancellationToken token);

        //Purch Ord Container
        Task<PagedResponse<List<PurchOrdAccrualConsolidatedRes>>> GetOrderListForAccrualConsolidatedProcess(InvoiceAccrualConsRequest request, CancellationToken token);

        // AR Document
        Task<PagedResponse<List<SalesInvoiceConsolidatedDetail>>> GetSalesInvoiceConsolidatedDetails(SalesInvoiceConsolidatedPagedRequest salesInvoiceConsolidatedPagedRequest, CancellationToken token);
        /// <summary>
        /// Paged read driven by PurchaseLedgerInvConsSearchRequest.
        /// </summary>
        Task<PagedResponse<List<PurchaseLedgerInvConsResponse>>> GetConsPurchaseLedgerInvoicesDetails(PurchaseLedgerInvConsSearchRequest request, CancellationToken token);
        /// <summary>
        /// Paged read driven by InvoiceComparatorConsSearchRequest.
        /// </summary>
        Task<PagedResponse<List<InvoiceComparatorConsDetailResponse>>> GetConsInvoiceComparatorInvDetails(InvoiceComparatorConsSearchRequest request, CancellationToken token);
        /// <summary>
        /// Returns batches for a FinanceBatchRequest, and GetFinanceBatchDetailList reads details
        /// for one batchId string.
        /// </summary>
        Task<List<FinanceBatchResponse>> GetFinanceBatchList(FinanceBatchRequest request, CancellationToken token);
        Task<List<FinanceBatchDetailResponse>> GetFinanceBatchDetailList(string batchId, CancellationToken token);
        /// <summary>
        /// This member and GetSalesLedgerConsolidatedInvByCustomer share
        /// SalesGroupedInvoiceConsolidatedPagedRequest.
        /// </summary>
        Task<PagedResponse<List<SalesGroupedInvoiceConsolidatedDetail>>> GetSalesGroupedInvoiceConsolidatedDetails(SalesGroupedInvoiceConsolidatedPagedRequest salesInvoiceConsolidatedPagedRequest, CancellationToken token);
        /// <summary>
        /// This member and GetInvAccrualsConsSummary take the same AccrualsConsolidatedDetRequest
        /// but return different element types.
        /// </summary>
        Task<List<PoAccrualsConsolidatedDetResponse>> GetPoAccrualsConsSummary(AccrualsConsolidatedDetRequest request, CancellationToken token);
        Task<List<InvAccrualsConsolidatedDetResponse>> GetInvAccrualsConsSummary(AccrualsConsolidatedDetRequest request, CancellationToken token);
        /// <summary>
        /// Same parameters and return type as GetAccCompanyHierarchyDetail.
        /// </summary>
        Task<List<AccCompanyHierarchyResponse>> GetAccCompanyHierarchyDetailV2(string coyId, bool isParent, CancellationToken token);

        // Travel Interface
        Task<PagedResponse<List<TravelInterfaceCompaniesPagedResponse>>> GetTravelInterfaceCompaniesPagedDetails(TravelInterfaceCompanyPagedRequest request, CancellationToken token);
        /// <summary>
        /// Returns a nullable int, so callers must handle null as well as a count.
        /// </summary>
        Task<int?> GetSalesInvConsAwaitingApprovalCount(SalesInvAwaitingApprovalCountRequest salesInvAwaitingApprovalCountRequest, CancellationToken token);

        /// <summary>
        /// This member and GetVesPurchLedgerConsolidatedInvoiceList share
        /// VesPurchaseLedgerGroupedInvConsSearchResquest, spelled as declared.
        /// </summary>
        Task<PagedResponse<List<VesPurchaseLedgerGroupedInvConsDetailResponse>>> GetVesPurLedgerGroupedInvoiceConsDetails(VesPurchaseLedgerGroupedInvConsSearchResquest request, CancellationToken token);
        Task<PagedResponse<List<VesPurLedConsInvoiceListResponse>>> GetVesPurchLedgerConsolidatedInvoiceList(VesPurchaseLedgerGroupedInvConsSearchResquest request, CancellationToken token);
        /// <summary>
        /// Returns SalesInvoiceConsolidatedDetail pages, the element type of
        /// GetSalesInvoiceConsolidatedDetails.
        /// </summary>
        Task<PagedResponse<List<SalesInvoiceConsolidatedDetail>>> GetSalesLedgerConsolidatedInvByCustomer(SalesGroupedInvoiceConsolidatedPagedRequest salesInvoiceConsolidatedPagedRequest, CancellationToken token);

        // Vessel Vat Report
        Task<CompanyDetailForVatReport> GetMappedCompaniesForVesVatReport(CancellationToken token);
        /// <summary>
        /// Paged read driven by VesselGLConsVATReportDetailRequest.
        /// </summary>
        Task<PagedResponse<List<VesselGLConsVATReportDetailResponse>>> GetVesselGLConsVATReportDetail(VesselGLConsVATReportDetailRequest request, CancellationToken token);
        Task<List<GetVATCompanyListResponse>> GetVesConsVATCompanyList(CancellationToken token);
        Task<List<VatBatchStatusResponse>> GetVesVatReportBatchStatus(VatBatchStatusRequest request, CancellationToken token);
        Task<bool> DeleteCoyDetailsInVesVatReport(List<string> coyIds, CancellationToken token);
        Task<bool> DeleteAccountCodeIdInVesVatReport(List<string> AccIds, CancellationToken token);
        Task<bool> SaveCoyIdDetailsForVesVatReport(string coyId, CancellationToken token);
        Task<bool> SaveVesVatAccountCodeDetails(string accountCodeId, CancellationToken token);
        /// <summary>
        /// Takes VATReportRequest, while RunVesConsVatReport takes GenerateVatReportRequest.
        /// </summary>
        Task<List<string>> GenerateVesConsVatReport(VATReportRequest request, CancellationToken token);
        /// <summary>
        /// Takes ProcessAccrualsConsolidatedRequest and returns one response object.
        /// </summary>
        Task<ProcessAccrualsConsolidatedResponse> ProcessAccrualsConsolidated(ProcessAccrualsConsolidatedRequest request, CancellationToken token);
        /// <summary>
        /// Saves through AccCompanyAutoAccountRequest; the read below returns
        /// AccCompanyAutoAccountResponse for one coyid.
        /// </summary>
        Task<bool> SaveAccCompanyAutoAccountDetail(AccCompanyAutoAccountRequest request, CancellationToken token);
        Task<AccCompanyAutoAccountResponse> GetAccCompanyAutoAccountDetail(string coyid, CancellationToken token);
        /// <summary>
        /// Returns a list of PayeeBankDetailResponse, as ConfirmPaymentFetch does.
        /// </summary>
        Task<List<PayeeBankDetailResponse>> ConfirmPaymentNSElectronicFetch(ConfirmPaymentNSElectronicFetchRequest request, CancellationToken token);
        /// <summary>
        /// Returns String; DownloadVesConsVatReport then takes a vatBatchReqId string.
        /// </summary>
        Task<String> RunVesConsVatReport(GenerateVatReportRequest request, CancellationToken token);
        /// <summary>
        /// Takes a UserMenuItem as its request.
        /// </summary>
        Task<List<CPConsolidatedPendingInvCountDeptwiseResponse>> GetCPConsolidatedPendingInvCountDeptwise(UserMenuItem request, CancellationToken token);
        /// <summary>
        /// Keyed by coyId and reports a bool.
        /// </summary>
        Task<bool> CheckIsParentVesselConsolidated(string coyId, CancellationToken token);
        /// <summary>
        /// Keyed by vatBatchReqId and returns a string.
        /// </summary>
        Task<string> DownloadVesConsVatReport(string vatBatchReqId, CancellationToken token);

        /// <summary>
        /// Returns a list of InterCoGLVoucherResponse rather than a bool.
        /// </summary>
        Task<List<InterCoGLVoucherResponse>>SaveIntercoGeneralLedgerVoucher(IntercoGeneralLedgerVoucherRequest request, CancellationToken token);

        /// <summary>
        /// Shares CopyGLVoucherRequest with CopyGLVoucherHeaderDocument.
        /// </summary>
        Task<String> CopyInterCoGLVoucherDocuments(CopyGLVoucherRequest request, CancellationToken token);


        // Enterprise Vessel Prepayment
        Task<PagedResponse<List<VesselPrepaymentLineDetailResponse>>> GetVesselPrepaymentsPaged(VesselPrepaymentLineDetailPagedRequest request, CancellationToken token);
        /// <summary>
        /// Paged read driven by ConsolidatedPrepaymentLineDetailPagedRequest.
        /// </summary>
        Task<PagedResponse<List<ConsolidatedPrepaymentLineDetailResponse>>> GetConsolidatedPrepaymentsPaged(ConsolidatedPrepaymentLineDetailPagedRequest request, CancellationToken token);
        /// <summary>
        /// Nullable&lt;int&gt; is the same type as int?, so callers must handle null as well as a
        /// count.
        /// </summary>
        Task<Nullable<int>> GetConsolidatedPrepaymentsCount(string coyId, CancellationToken token);
        /// <summary>
        /// Takes ValidateVesselVoucherDetailsRequest and returns one response object.
        /// </summary>
        Task<ValidateVesselVoucherDetailsResponse> ValidateVesselVoucherDetails(ValidateVesselVoucherDetailsRequest request, CancellationToken token);

        // Enterprise Vessel Electronic Payment
        Task<bool> GeneratePaymentElectronic(List<ElectronicPaymentRequestAPI> request, CancellationToken token);

        // Enterprise Prepayment
        Task<UpdateResponse<ConsolidatedPrepaymentVoucherDetailRes>> GenerateConsolidatedPrepaymentVouchers(ConsolidatedPrepaymentVoucherDetailReq request, CancellationToken token);

        /// <summary>
        /// Takes ConsolidatedGLVoucherMappingRequest and returns one response object.
        /// </summary>
        Task<ConsolidatedGLVoucherMappingResponse> GetConsolidatedGLVoucherMapping(ConsolidatedGLVoucherMappingRequest request, CancellationToken token);
        /// <summary>
        /// Takes only the token and returns a list.
        /// </summary>
        Task<List<APDetailsOverviewConsolidatedResponse>> GetAPDetailsOverviewConsolidated(CancellationToken token);

        // Enterprise Invoice Comparator
        Task<List<InvoiceComparatorOverviewConsolidateResponse>> GetInvoiceComparatorOverviewConsolidate(CancellationToken token);

        //UpdateTaskCount
        Task<List<APCostApprovalLandingPageResponse>> GetAPConsolidatedInvoicesCount(CancellationToken token);
        /// <summary>
        /// Takes only the token, like GetAPConsolidatedInvoicesCount.
        /// </summary>
        Task<List<APPendingInvCountDeptwiseLandingPageResponse>>GetAPConsolidatedPendingInvCountDeptwise(CancellationToken token);

        /// <summary>
        /// Paged read driven by ComparatorInvoicesConsolidatedPagedRequest.
        /// </summary>
        Task<PagedResponse<List<ComparatorInvoicesConsolidatedPagedResponse>>> GetComparatorInvoicesConsolidatedPaged(ComparatorInvoicesConsolidatedPagedRequest request, CancellationToken token);

        /// <summary>
        /// Shares ConsolidatedPrepaymentVoucherDetailReq with
        /// GenerateConsolidatedPrepaymentVouchers and returns String.
        /// </summary>
        Task<String> CopyConsolidatedPrepaymentVoucherDocProcess(ConsolidatedPrepaymentVoucherDetailReq request, CancellationToken token);
        /// <summary>
        /// Paged read driven by PostingAndPaymentInvoicesConsolidatedPagedRequest.
        /// </summary>
        Task<PagedResponse<List<PostingAndPaymentInvoicesConsolidatedPagedResponse>>> GetPostingAndPaymentInvoicesConsolidatedPaged(PostingAndPaymentInvoicesConsolidatedPagedRequest request, CancellationToken token);
        /// <summary>
        /// Returns AccountsPayableInvoice pages, driven by ConfirmAndFinaliseInvoicesPagedRequest.
        /// </summary>
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetAPConsolidatedConfirmAndFinaliseInvoices(ConfirmAndFinaliseInvoicesPagedRequest request, CancellationToken token);
        /// <summary>
        /// Paged read driven by InvoicesConsolidatedPagedRequest.
        /// </summary>
        Task<PagedResponse<List<InvoicesConsolidatedPagedResponse>>> GetInvoicesConsolidatedPaged(InvoicesConsolidatedPagedRequest request, CancellationToken token);
        /// <summary>
        /// Takes HOBRepDetToBillingInputReq and reports a bool.
        /// </summary>
        Task<bool> CalculateHOBReportDetToBillingInput(HOBRepDetToBillingInputReq request, CancellationToken token);
        /// <summary>
        /// Takes GeneralLedgerVoucherRequest and returns a list.
        /// </summary>
        Task<List<GeneralLedgerIntercoVoucherDetail>> GetInterCoVoucherDetails(GeneralLedgerVoucherRequest request, CancellationToken token);
        /// <summary>
        /// Returns a bool despite the Get prefix.
        /// </summary>
        Task<bool> GetGenerateInvForSplitRNR(GenerateInvForSplitRNRRequest request, CancellationToken token);
        /// <summary>
        /// Takes ValidateInterCoVoucherImportDetailsRequest and returns one response object.
        /// </summary>
        Task<ValidateInterCoVoucherImportDetailsResponse> ValidateInterCoImportVoucherDetails(ValidateInterCoVoucherImportDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Takes DownloadReportsInZipRequest and returns String.
        /// </summary>
        Task<String> DownloadReportsInZip(DownloadReportsInZipRequest request, CancellationToken token);
		/// <summary>
		/// Same parameters as ValidateVCAInvoiceGeneration but returns ValidateVCAErrorResponse
		/// instead of a string.
		/// </summary>
		Task<ValidateVCAErrorResponse> ValidateVCAInvoiceGenerationV2(string oahId, string coyId, CancellationToken token);
        /// <summary>
        /// Takes AutoMasterInvPeriodDescRequest and reports a bool.
        /// </summary>
        Task<bool> SaveAutoMasterInvPeriodDesc(AutoMasterInvPeriodDescRequest request, CancellationToken token);
    }
}
