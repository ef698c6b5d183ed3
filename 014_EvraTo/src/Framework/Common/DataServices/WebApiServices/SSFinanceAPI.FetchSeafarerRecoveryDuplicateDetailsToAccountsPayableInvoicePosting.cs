/*
 * Exposes finance operations of a remote web API as task-returning methods on SSFinanceAPI, each
 * made of a single call into the inherited Get or PostAsJSon helpers. Lookups keyed by identifiers
 * build the route by inserting their arguments as path segments and go through Get. Operations
 * that carry a request object or a list hand it to PostAsJSon as the body, in every case with
 * false as the fourth argument. No method awaits, catches or reshapes anything, so callers receive
 * the helper's task exactly as returned, and the methods keep no state of their own and need no
 * particular call order.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SSFinanceAPI : WebApiService, ISSFinanceAPI
    {
        /// <summary>
        /// No paging values appear in the route, so whatever selects the page of duplicates must be
        /// carried inside the request object. The PagedResponse wrapper around the list is the
        /// declared result type passed to the helper.
        /// </summary>
        public Task<PagedResponse<List<SeafarerRecoveryDuplicatesResponse>>> FetchSeafarerRecoveryDuplicateDetails(SeafarerRecoveryDuplicatesRequest request, CancellationToken token)
        {
            // PostAsJSon takes the route first and the token third, while Get takes the token
            // first. Keep this order when copying a call from one helper to the other, since both
            // signatures are generic and only the argument order differs.
            return PostAsJSon<PagedResponse<List<SeafarerRecoveryDuplicatesResponse>>, SeafarerRecoveryDuplicatesRequest>($"/api/V1/FinanceAPI/FetchSeafarerRecoveryDuplicateDetails", request, token, false);
        }

        /// <summary>
        /// oahId becomes the last path segment as given, for example "A1" gives
        /// "/api/V1/FinanceAPI/GetVesselCashAccountDocument/A1". A null oahId interpolates as an
        /// empty string, leaving the route ending in a slash.
        /// </summary>
        public Task<List<DocumentSearchResponse>> GetVesselCashAccountDocument(string oahId, CancellationToken token)
        {
            return Get<List<DocumentSearchResponse>>(token, $"/api/V1/FinanceAPI/GetVesselCashAccountDocument/{oahId}");
        }
        /// <summary>
        /// The reply is typed as a plain string. This method does not inspect or parse it, so
        /// callers decide what the text means.
        /// </summary>
        public Task<string> AutoAttachVcaDocumentToInvoice(AttachVCADocumentRequest request, CancellationToken token)
        {
            return PostAsJSon<string, AttachVCADocumentRequest>("/api/V1/FinanceAPI/AutoAttachVcaDocumentToInvoice", request, token, false);
        }

        /// <summary>
        /// Uses the same oahId path pattern as GetVesselCashAccountDocument but reads a single
        /// typed response instead of a list.
        /// </summary>
        public Task<GetCashAccDetForInvResponse> GetCashAccountDetailsForInvoice(string oahId, CancellationToken token)
        {
            return Get<GetCashAccDetForInvResponse>(token, $"/api/V1/FinanceAPI/GetCashAccountDetailsForInvoice/{oahId}");
        }

        /// <summary>
        /// The spelling in the method name matches the route string exactly. It is the route text,
        /// not the method name, that selects the server endpoint, so renaming the method leaves the
        /// request unchanged.
        /// </summary>
        public Task<string> UpdateCrewAccountHeaderVocuher(UpdateCrwAccHdrRequest request, CancellationToken token)
        {
            return PostAsJSon<string, UpdateCrwAccHdrRequest>("/api/V1/FinanceAPI/UpdateCrewAccountHeaderVocuher", request, token, false);
        }

        /// <summary>
        /// Segments are ordered oahId, then coyId. Both are strings, so swapping the arguments
        /// compiles and silently requests a different path.
        /// </summary>
        public Task<string> ValidateVCAInvoiceGeneration(string oahId, string coyId, CancellationToken token)
        {
            return Get<string>(token, $"/api/V1/FinanceAPI/ValidateVCAInvoiceGeneration/{oahId}/{coyId}");
        }

        /// <summary>
        /// Same arguments and segment order as the V1 call above, but the V2 route segment and the
        /// typed ValidateVCAErrorResponse result replace the plain string reply.
        /// </summary>
        public Task<ValidateVCAErrorResponse> ValidateVCAInvoiceGenerationV2(string oahId, string coyId, CancellationToken token)
        {
            return Get<ValidateVCAErrorResponse>(token, $"/api/V2/FinanceAPI/ValidateVCAInvoiceGeneration/{oahId}/{coyId}");
        }

        /// <summary>
        /// coyId precedes voucherNumber in the path, for example coyId "C1" and voucherNumber "V9"
        /// give "/api/V1/FinanceAPI/GetCashAccountHeaderDetails/C1/V9".
        /// </summary>
        public Task<CashAccountHeaderDetailsResponse> GetCashAccountHeaderDetails(string coyId, string voucherNumber, CancellationToken token)
        {
            return Get<CashAccountHeaderDetailsResponse>(token, $"/api/V1/FinanceAPI/GetCashAccountHeaderDetails/{coyId}/{voucherNumber}");
        }

        public Task<List<InvAdditionalDocumentDetails>> GetAdditionalCloudDocsByInhId(string inhId, CancellationToken token)
        {
            return Get<List<InvAdditionalDocumentDetails>>(token, $"/api/V1/FinanceAPI/GetAdditionalCloudDocsByInhId/{inhId}");
        }

        /// <summary>
        /// A single company id forms the whole key, and the result is a list for that company.
        /// </summary>
        public Task<List<MissingRateResponse>> GetMissingRateDetails(string coyId, CancellationToken token)
        {
            return Get<List<MissingRateResponse>>(token, $"/api/V1/FinanceAPI/GetMissingRateDetails/{coyId}");
        }

        /// <summary>
        /// The int year is rendered by interpolation as its decimal digits and journalType follows
        /// as the next segment. This lookup and its save both target V3, while the audit log and
        /// notification calls below use V1.
        /// </summary>
        public Task<LedgerClosingScheduleResponse> GetLedgerClosingScheduleDetails(int year, string journalType, CancellationToken token)
        {
            return Get<LedgerClosingScheduleResponse>(token, $"/api/V3/FinanceAPI/GetLedgerClosingScheduleDetails/{year}/{journalType}");
        }

        /// <summary>
        /// The whole schedule travels in the request body. The typed response, not an exception, is
        /// what carries the server's answer back to the caller.
        /// </summary>
        public Task<SaveLedgerClosingScheduleReponse> SaveLedgerClosingScheduleDetails(LedgerClosingScheduleRequest request, CancellationToken token)
        {
            return PostAsJSon<SaveLedgerClosingScheduleReponse, LedgerClosingScheduleRequest>("/api/V3/FinanceAPI/SaveLedgerClosingScheduleDetails", request, token, false);
        }

        /// <summary>
        /// Retrieval is done with a POST, so the filter including the schedule identifier is read
        /// from the request object rather than the route.
        /// </summary>
        public Task<PagedResponse<List<LedgerScheduleAuditLogsResponse>>> GetLedgerScheduleAuditLogsByLcsId(LedgerScheduleAuditLogsRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<LedgerScheduleAuditLogsResponse>>, LedgerScheduleAuditLogsRequest>("/api/V1/FinanceAPI/GetLedgerScheduleAuditLogsByLcsId", request, token, false);
        }

        public Task<List<ExcludedEntitiesForAutoScheduleCloseResponse>> GetExcludedEntitiesForAutoScheduleClose(CancellationToken token)
        {
            return Get<List<ExcludedEntitiesForAutoScheduleCloseResponse>>(token, $"/api/V1/FinanceAPI/GetExcludedEntitiesForAutoScheduleClose");
        }

        /// <summary>
        /// The report request goes in the body and the reply comes back as a string that this
        /// method does not interpret.
        /// </summary>
        public Task<string> PrintFleetOrderStatusReport(FleetOrderStatusReportRequest request, CancellationToken token)
        {
            return PostAsJSon<string, FleetOrderStatusReportRequest>("/api/V1/FinanceAPI/PrintFleetOrderStatusReport", request, token, false);
        }

        /// <summary>
        /// The list of recovery ids is itself the request body. This method sends an empty list as
        /// readily as a full one and returns only the server's boolean.
        /// </summary>
        public Task<bool> ConfirmSeafarerRecoveryCreditReceived(List<string> recoveryIds, CancellationToken token)
        {
            return PostAsJSon<bool, List<string>>("/api/V1/FinanceAPI/ConfirmSeafarerRecoveryCreditReceived", recoveryIds, token, false);
        }
        /// <summary>
        /// bool.ToString renders the flag as "True" or "False". With isUserCoyRequired true and
        /// coyId "C1", the route is ".../GetLedgerClosingAutoScheduleNotificationCount/True/C1".
        /// </summary>
        public Task<LedgerClosingAutoScheduleNotificationCountResponse> GetLedgerClosingAutoScheduleNotificationCount(bool isUserCoyRequired, string coyId, CancellationToken token)
        {
            return Get<LedgerClosingAutoScheduleNotificationCountResponse>(token, $"/api/V1/FinanceAPI/GetLedgerClosingAutoScheduleNotificationCount/{isUserCoyRequired}/{coyId}");
        }

        /// <summary>
        /// The count call above takes its filter in the path, while this detail call sends a
        /// request object in the body.
        /// </summary>
        public Task<List<LedgerClosingAutoScheduleNotificationDetailResponse>> GetLedgerClosingAutoScheduleNotificationDetails(LedgerClosingAutoScheduleNotificationDetailRequest request, CancellationToken token)
        {
            return PostAsJSon<List<LedgerClosingAutoScheduleNotificationDetailResponse>, LedgerClosingAutoScheduleNotificationDetailRequest>("/api/V1/FinanceAPI/GetLedgerClosingAutoScheduleNotificationDetails", request, token, false);
        }

        /// <summary>
        /// Takes no arguments besides the token, so the route is fixed and every call requests the
        /// same path.
        /// </summary>
        public Task<List<FleetMsgResponse>> GetFMMMessages(CancellationToken token)
        {
            return Get<List<FleetMsgResponse>>(token, $"/api/V1/FinanceAPI/GetFMMMessages");
        }

        public Task<List<FleetMaintainerDetails>> GetFleetMessageMaintainer(CancellationToken token)
        {
            return Get<List<FleetMaintainerDetails>>(token, $"/api/V1/FinanceAPI/GetFleetMessageMaintainer");
        }

        public Task<List<GLVouchersScheduleDetailsResponse>> GetGLVouchersScheduleDetails(CancellationToken token)
        {
            return Get<List<GLVouchersScheduleDetailsResponse>>(token, $"/api/V1/FinanceAPI/GetGLVouchersScheduleDetails");
        }

        /// <summary>
        /// The interface's string reply is returned as is, so any identifier or message it holds is
        /// left to the caller.
        /// </summary>
        public Task<string> CreateEntRecurringJournals(CreateEntRecurringJournalsRequest request, CancellationToken token)
        {
            return PostAsJSon<string, CreateEntRecurringJournalsRequest>("/api/V1/FinanceAPI/CreateEntRecurringJournals", request, token, false);
        }

        /// <summary>
        /// The list of maintainer entries is posted as one body, and the boolean result covers the
        /// whole list rather than each entry.
        /// </summary>
        public Task<bool> SaveFleetMaintainerDetails(List<FleetMaintainerSaveDetailsRequest> request, CancellationToken token)
        {
            return PostAsJSon<bool, List<FleetMaintainerSaveDetailsRequest>>($"/api/V1/FinanceAPI/SaveFleetMaintainerDetails", request, token, false);
        }

        public Task<bool> UpdateCloudStatusForInvoiceDocument(CloudStatusForInvoiceDocumentRequest request, CancellationToken token)
        {
            return PostAsJSon<bool, CloudStatusForInvoiceDocumentRequest>("/api/V1/FinanceAPI/UpdateCloudStatusForInvoiceDocument", request, token, false);
        }

        /// <summary>
        /// Two path segments, coyId then voucherNo, with a boolean answer read straight from the
        /// reply.
        /// </summary>
        public Task<bool> CheckVoucherHasAlternateRates(string coyId, string voucherNo, CancellationToken token)
        {
            return Get<bool>(token, $"/api/V1/FinanceAPI/CheckVoucherHasAlternateRates/{coyId}/{voucherNo}");
        }

        public Task<bool> CheckBankFileAvailableforUser(CancellationToken token)
        {
            return Get<bool>(token, $"/api/V1/FinanceAPI/CheckBankFileAvailableforUser");
        }

        /// <summary>
        /// Like the other paged methods, the filter and paging values sit in the request object,
        /// not the route.
        /// </summary>
        public Task<PagedResponse<List<GeneratedBankFileDetailResponse>>> GetGeneratedBankFileDetailsPaged(GeneratedBankFileDetailPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<GeneratedBankFileDetailResponse>>, GeneratedBankFileDetailPagedRequest>($"/api/V1/FinanceAPI/GetGeneratedBankFileDetailsPaged", request, token, false);
        }

        /// <summary>
        /// The return type is written fully qualified because its namespace is not among this
        /// file's using directives. Interpolation does no escaping, so bankFileReferance must
        /// already be valid as a single path segment.
        /// </summary>
        public Task<EvraTo.DataServices.Shared.Contracts.Common.Lookup> ValidateBankFileReferanceId(string bankFileReferance, CancellationToken token)
        {
            return Get<EvraTo.DataServices.Shared.Contracts.Common.Lookup>(token, $"/api/V1/FinanceAPI/ValidateBankFileReferanceId/{bankFileReferance}");
        }
        public Task<string> PrintEntUnbalanceJournalReport(EntityUnbalanceJournalRequest request, CancellationToken token)
        {
            return PostAsJSon<string, EntityUnbalanceJournalRequest>("/api/V1/FinanceAPI/PrintEntUnbalanceJournalReport", request, token, false);
        }
        /// <summary>
        /// Request and response are both typed objects specific to this operation. Nothing is
        /// checked here before sending.
        /// </summary>
        public Task<GetAPSBankFileJVDetailsResponse> GetAPSBankFileJVDetails(GetAPSBankFileJVDetailsRequest request, CancellationToken token)
        {
            return PostAsJSon<GetAPSBankFileJVDetailsResponse, GetAPSBankFileJVDetailsRequest>("/api/V1/FinanceAPI/GetAPSBankFileJVDetails", request, token, false);
        }

        public Task<bool> SaveAPSBankFileVoucherMapping(APSBankFileVoucherMappingRequest bankFileVoucherMappingRequest, CancellationToken token)
        {
            return PostAsJSon<bool, APSBankFileVoucherMappingRequest>($"/api/V1/FinanceAPI/SaveAPSBankFileVoucherMapping", bankFileVoucherMappingRequest, token, false);
        }

        public Task<string> PrintTALVILIXReportQuarterly(PrintTALVILIXReportQuarterlyRequest request, CancellationToken token)
        {
            return PostAsJSon<string, PrintTALVILIXReportQuarterlyRequest>("/api/V1/FinanceAPI/PrintTALVILIXReportQuarterly", request, token, false);
        }

        public Task<string> CopyGLVoucherHeaderDocument(CopyGLVoucherRequest request, CancellationToken token)
        {
            return PostAsJSon<string, CopyGLVoucherRequest>("/api/V1/FinanceAPI/CopyGLVoucherHeaderDocument", request, token, false);
        }

        /// <summary>
        /// The search criteria go in the body, and the result is a flat list of previews, not a
        /// paged response.
        /// </summary>
        public Task<List<AccountingCompanyPreview>> GetParentAccCompanysForUser(AccountingCompanySearchRequest request, CancellationToken token)
        {
            return PostAsJSon<List<AccountingCompanyPreview>, AccountingCompanySearchRequest>($"/api/V1/FinanceAPI/GetParentAccCompanysForUser", request, token, false);
        }

        /// <summary>
        /// isParent is rendered as "True" or "False" after coyId, so the same company id yields two
        /// distinct routes depending on the flag.
        /// </summary>
        public Task<List<AccCompanyHierarchyResponse>> GetAccCompanyHierarchyDetail(string coyId, bool isParent, CancellationToken token)
        {
            return Get<List<AccCompanyHierarchyResponse>>(token, $"/api/V1/FinanceAPI/GetAccCompanyHierarchyDetail/{coyId}/{isParent}");
        }

        public Task<PagedResponse<List<ConsolidatedGLVoucherDetailsResponse>>> GetConsolidatedGLVoucherDetails(ConsolidatedGLVoucherPagedRequest gLVoucherPagedRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<ConsolidatedGLVoucherDetailsResponse>>, ConsolidatedGLVoucherPagedRequest>($"/api/V1/FinanceAPI/GetConsolidatedGLVoucherDetails", gLVoucherPagedRequest, token, false);
        }

        /// <summary>
        /// The full AccountingCompanyMain object is posted as the body.
        /// </summary>
        public Task<bool> UpdateConsolidateLedgerCutOffDetails(AccountingCompanyMain request, CancellationToken token)
        {
            return PostAsJSon<bool, AccountingCompanyMain>("/api/V1/FinanceAPI/UpdateConsolidateLedgerCutOffDetails", request, token, false);
        }

        /// <summary>
        /// This method and the one below share the
        /// PagedResponse&lt;List&lt;AccountsPayableInvoice&gt;&gt; result type but differ in
        /// request type and route. Choosing the wrong one still compiles only if the request type
        /// matches.
        /// </summary>
        public Task<PagedResponse<List<AccountsPayableInvoice>>> GetAccountsPayableInvoicePaged(GetAccountsPayableInvoicePagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, GetAccountsPayableInvoicePagedRequest>("/api/V1/FinanceAPI/GetAccountsPayableInvoicePaged", request, token, false);
        }

        public Task<PagedResponse<List<AccountsPayableInvoice>>> GetDeferredInvoicePaged(GetDeferredInvoicePagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, GetDeferredInvoicePagedRequest>("/api/V1/FinanceAPI/GetDeferredInvoicePaged", request, token, false);
        }

        /// <summary>
        /// Together with the next three methods, covers the company hierarchy: list parents, list
        /// children of one parent, save entries and remove a parent by id.
        /// </summary>
        public Task<List<AccCompanyResponse>> GetAccCompanyHierarchyParentCoys(CancellationToken token)
        {
            return Get<List<AccCompanyResponse>>(token, $"/api/V1/FinanceAPI/GetAccCompanyHierarchyParentCoys");
        }

        public Task<List<AccCompanyResponse>> GetChildCoysByParentCoy(string parentCoy, CancellationToken token)
        {
            return Get<List<AccCompanyResponse>>(token, $"/api/V1/FinanceAPI/GetChildCoysByParentCoy/{parentCoy}");
        }

        public Task<bool> SaveAccCompanyHierarchy(List<SaveAccCompanyHierarchyRequest> request, CancellationToken token)
        {
            return PostAsJSon<bool, List<SaveAccCompanyHierarchyRequest>>("/api/V1/FinanceAPI/SaveAccCompanyHierarchy", request, token, false);
        }

        /// <summary>
        /// The parent id travels in the path of a Get call, and the boolean reply is returned
        /// unchanged.
        /// </summary>
        public Task<bool> DeleteAccCompnayHierarchyParentCoy(string parentCoy, CancellationToken token)
        {
            return Get<bool>(token, $"/api/V1/FinanceAPI/DeleteAccCompnayHierarchyParentCoy/{parentCoy}");
        }

        public Task<PagedResponse<List<AccountBalanceConsDetailResponse>>> GetConsolidatedAccountBalance(AccountBalanceConsDetailRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<AccountBalanceConsDetailResponse>>, AccountBalanceConsDetailRequest>("/api/V1/FinanceAPI/GetConsolidatedAccountBalance", request, token, false);
        }

        public Task<List<ControllerConsolidateAuditLogDetail>> GetControllerConsolidatedAuditLogDetails(string coyId, CancellationToken token)
        {
            return Get<List<ControllerConsolidateAuditLogDetail>>(token, $"/api/V1/FinanceAPI/GetControllerConsolidatedAuditLogDetails/{coyId}");
        }

        /// <summary>
        /// The id list is sent in the body, so many companies are looked up in one request.
        /// </summary>
        public Task<List<AccCompanyDetailsResponse>> GetAccCompanyDetailsByCoyIds(List<string> coyIds, CancellationToken token)
        {
            return PostAsJSon<List<AccCompanyDetailsResponse>, List<string>>("/api/V1/FinanceAPI/GetAccCompanyDetailsByCoyIds", coyIds, token, false);
        }
        /// <summary>
        /// The header request is posted once, and the typed ConsolidatedPostingResult is returned
        /// for the caller to examine.
        /// </summary>
        public Task<ConsolidatedPostingResult> SaveConsolidatedVesselSalesInvoice(ConsolidatedVessInvoiceHeaderRequest request, CancellationToken token)
        {
            return PostAsJSon<ConsolidatedPostingResult,ConsolidatedVessInvoiceHeaderRequest>("/api/V1/FinanceAPI/SaveConsolidatedVesselSalesInvoice", request, token, false);
        }

        public Task<ConsolidatedVessInvoiceHeaderResponse> GetConsolidatedVesselSalesInvoiceById(string invoiceHeaderId, CancellationToken token)
        {
            return Get<ConsolidatedVessInvoiceHeaderResponse>(token, $"/api/V1/FinanceAPI/GetConsolidatedVesselSalesInvoiceById/{invoiceHeaderId}");
        }

        /// <summary>
        /// The request object carries the filter and the reply is paged, matching
        /// GetConsolidatedAccountBalance above.
        /// </summary>
        public Task<PagedResponse<List<TransactionConsDetailResponse>>> GetTransactionConsDetails(TransactionConsDetailRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<TransactionConsDetailResponse>>, TransactionConsDetailRequest>($"/api/V1/FinanceAPI/GetTransactionConsDetails", request, token, false);
        }

        public Task<ConsolidatedGLVoucherCountResponse> GetConsolidatedGLVoucherCount(ConsolidatedGLVoucherCountRequest glRequest, CancellationToken token)
        {
            return PostAsJSon<ConsolidatedGLVoucherCountResponse, ConsolidatedGLVoucherCountRequest>($"/api/V1/FinanceAPI/GetConsolidatedGLVoucherCount", glRequest, token, false);
        }

        public Task<List<AccCompanyHierarchyAuditLogsResponse>> GetAccCompanyHierarchyAuditLogs(string parentCoy, CancellationToken token)
        {
            return Get<List<AccCompanyHierarchyAuditLogsResponse>>(token, $"/api/V1/FinanceAPI/GetAccCompanyHierarchyAuditLogs/{parentCoy}");
        }

        /// <summary>
        /// The invoice id is the only path segment, and the reply is read as an
        /// InvoiceTemporaryHeader.
        /// </summary>
        public Task<InvoiceTemporaryHeader> GetConsolidatedSalesInvoiceDetailByInvId(string invoiceId, CancellationToken token)
        {
            return Get<InvoiceTemporaryHeader>(token, $"/api/V1/FinanceAPI/GetConsolidatedSalesInvoiceDetailByInvId/{invoiceId}");
        }

        /// <summary>
        /// Returns payee bank detail rows for the posted request. The next method takes its own
        /// request type and returns invoices instead.
        /// </summary>
        public Task<List<PayeeBankDetailResponse>> ConfirmPaymentFetch(ConfirmPaymentFetchRequest confirmPaymentFetchRequest, CancellationToken token)
        {
            return PostAsJSon<List<PayeeBankDetailResponse>, ConfirmPaymentFetchRequest>($"/api/V1/FinanceAPI/ConfirmPaymentFetch", confirmPaymentFetchRequest, token, false);
        }

        public Task<List<AccountsPayableInvoice>> ConfirmPaymentSideDetailFetch(AccountsPayableInvToConfirmNSRequest invToConfirmNSRequest, CancellationToken token)
        {
            return PostAsJSon<List<AccountsPayableInvoice>, AccountsPayableInvToConfirmNSRequest>($"/api/V1/FinanceAPI/ConfirmPaymentSideDetailFetch", invToConfirmNSRequest, token, false);
        }

        /// <summary>
        /// The paged payee list uses the same row type as ConfirmPaymentFetch, wrapped in
        /// PagedResponse.
        /// </summary>
        public Task<PagedResponse<List<PayeeBankDetailResponse>>> GetPaymentAwaitingForFinalization(PaymentAwaitingForFinalizationRequest awaitingForFinalizationRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PayeeBankDetailResponse>>, PaymentAwaitingForFinalizationRequest>($"/api/V1/FinanceAPI/GetPaymentAwaitingForFinalization", awaitingForFinalizationRequest, token, false);
        }

        public Task<List<AccountsPayableInvoice>> GetAccPayableInvoiceToFinalize(FinaliseInvoiceRequest finalizeInvoiceRequest, CancellationToken token)
        {
            return PostAsJSon<List<AccountsPayableInvoice>, FinaliseInvoiceRequest>($"/api/V1/FinanceAPI/GetAccPayableInvoiceToFinalize", finalizeInvoiceRequest, token, false);
        }

        /// <summary>
        /// The posting request goes in the body and a summary object comes back. As with every
        /// method here, failures surface only through the task the helper returns.
        /// </summary>
        public Task<AccountsPayablePostingSummaryResponse> AccountsPayableInvoicePosting(InvoicePostingMainRequest request, CancellationToken token)
        {
            return PostAsJSon<AccountsPayablePostingSummaryResponse, InvoicePostingMainRequest>($"/api/V1/FinanceAPI/AccountsPayableInvoicePosting", request, token, false);
        }
    }
}
