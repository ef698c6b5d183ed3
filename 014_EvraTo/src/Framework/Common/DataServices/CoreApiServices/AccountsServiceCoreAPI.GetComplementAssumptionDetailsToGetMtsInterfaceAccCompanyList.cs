/*
 * Forwards accounts calls to a remote web API as one part of the partial AccountsServiceCoreAPI
 * class, and adds no logic of its own. Each method either hands its request object to the
 * inherited PostAsJSon helper or builds a route for the inherited Get helper, then returns the
 * deserialized result unchanged. Every route is a literal string under api/v1/AccountsAPI/ that
 * ends in the method's own name, so renaming a method leaves its route as it was. Lookups by a
 * single id put that id in the URL path, while filtered and paged queries send a request object,
 * and the paged ones wrap it in CorePagedRequest<T> and get back PagedResponse<List<T>>. No state
 * is kept here, so calls need no set order, and each cancellation token is passed straight to the
 * helper.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Model.Finance;
using System.Threading;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using AccountMasterRequest = EvraTo.Framework.Common.Model.Finance.AccountMasterRequest;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {
        #region Get Functions
        /// <summary>
        /// Paged query: the filter is wrapped in CorePagedRequest&lt;MasterAssumptionRequest&gt;
        /// and the answer arrives as a PagedResponse around a List, so callers get one page at a
        /// time; the paged methods further down use the same pairing.
        /// </summary>
        public async Task<PagedResponse<List<ComplementAssumptionDetail>>> GetComplementAssumptionDetails(CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token)
        {
            // Because the helper's task is awaited, any exception or cancellation it raises
            // surfaces from this method's own task; the first generic argument is the response
            // type, the second the request type.
            return await PostAsJSon<PagedResponse<List<ComplementAssumptionDetail>>, CorePagedRequest<MasterAssumptionRequest>>("api/v1/AccountsAPI/GetComplementAssumptionDetails", request, token);
        }

        public async Task<InvoiceSummaryForApproval> GetCostApprovalInvoiceCountHeader(InvoiceForApprovalRequest request, CancellationToken token)
        {
            // The request object goes to the helper unchanged and the InvoiceSummaryForApproval it
            // returns is passed back as is, with no checks or defaults added here.
            return await PostAsJSon<InvoiceSummaryForApproval, InvoiceForApprovalRequest>("api/v1/AccountsAPI/GetCostApprovalInvoiceCountHeader", request, token);
        }

        /// <summary>
        /// The id goes into the URL path rather than into a request body, so it has to fit in one
        /// path segment as given.
        /// </summary>
        public async Task<GeneralLedgerReportDefinitionHeaderMain> GetGLReportDetailsByRdhId(string rdhId, CancellationToken token)
        {
            // The route is built here with string.Format, which turns a null rdhId into an empty
            // string, giving ".../GetGLReportDetailsByRdhId/" with nothing after the slash; the id
            // is put in as-is, with no escaping done in this method.
            return await Get<GeneralLedgerReportDefinitionHeaderMain>(token, string.Format("api/v1/AccountsAPI/GetGLReportDetailsByRdhId/{0}", rdhId));
        }

        public async Task<GLTextExtractDetail> GetGLTextExtractDetailsByCoy(string coyId, CancellationToken token)
        {
            // Follows the same path-building as GetGLReportDetailsByRdhId: coyId is formatted into
            // the route before Get is called, so Get receives a finished URL.
            return await Get<GLTextExtractDetail>(token, string.Format("api/v1/AccountsAPI/GetGLTextExtractDetailsByCoy/{0}", coyId));
        }

        public async Task<List<ScheduleTimingMain>> GetInvoiceScheduleList(CancellationToken token)
        {
            // Takes no input besides the token, so every call asks the same fixed route and the
            // returned list depends only on the server side.
            return await Get<List<ScheduleTimingMain>>(token, "api/v1/AccountsAPI/GetInvoiceScheduleList");
        }

        public async Task<Boolean> UpdateAllBudgetCompletionStatus(BudgetCompletionStatusResquest request, CancellationToken token)
        {
            // Posts the completion-status request and returns the Boolean read from the response;
            // the update and save calls near it sit in the same region as the reads.
            return await PostAsJSon<Boolean, BudgetCompletionStatusResquest>("api/v1/AccountsAPI/UpdateAllBudgetCompletionStatus", request, token);
        }

        public async Task<string> ExportBudgetDetailExcel(ExportExcelBudgetDetailTemplateReq request, CancellationToken token)
        {
            // The string result is whatever the response deserializes to; nothing here interprets,
            // stores or checks it before returning.
            return await PostAsJSon<string, ExportExcelBudgetDetailTemplateReq>("api/v1/AccountsAPI/ExportBudgetDetailExcel", request, token);
        }

        public async Task<Boolean> SaveTechnicalCostSplitUp(TechnicalCostDetail request, CancellationToken token)
        {
            // Returns the Boolean read from the response for the posted TechnicalCostDetail, so
            // any outcome the server signals is carried only in that value.
            return await PostAsJSon<Boolean, TechnicalCostDetail>("api/v1/AccountsAPI/SaveTechnicalCostSplitUp", request, token);
        }

        public async Task<bool> GetLedgerDocumentAuditLog(GetLedgerDocumentAuditLogRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, GetLedgerDocumentAuditLogRequest>("api/v1/AccountsAPI/GetLedgerDocumentAuditLog", request, token);
        }

        public async Task<GeneralLedgerNotesMain> GetLedgerNotes(GetLedgerNotesRequest request, CancellationToken token)
        {
            // A request object, not a bare id, carries the lookup values, so new criteria can be
            // added to GetLedgerNotesRequest without changing this signature.
            return await PostAsJSon<GeneralLedgerNotesMain, GetLedgerNotesRequest>("api/v1/AccountsAPI/GetLedgerNotes", request, token);
        }

        public async Task<List<InvoiceHeader>> GetLinkedAdvancesForAgentInvoices(GetLinkedAdvancesForAgentInvoicesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InvoiceHeader>, GetLinkedAdvancesForAgentInvoicesRequest>("api/v1/AccountsAPI/GetLinkedAdvancesForAgentInvoices", request, token);
        }

        public async Task<List<AccountsPayableInvoice>> GetLinkedCreditNotes(LinkedCreditNoteRequest request, CancellationToken token)
        {
            // GetLinkedCreditNotes and GetLinkedInvoicesForCreditNote both return
            // AccountsPayableInvoice lists and differ only in request type and route.
            return await PostAsJSon<List<AccountsPayableInvoice>, LinkedCreditNoteRequest>("api/v1/AccountsAPI/GetLinkedCreditNotes", request, token);
        }

        public async Task<List<AccountsPayableInvoice>> GetLinkedInvoicesForCreditNote(LinkedInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AccountsPayableInvoice>, LinkedInvoiceRequest>("api/v1/AccountsAPI/GetLinkedInvoicesForCreditNote", request, token);
        }

        public async Task<List<RechargeRecoveryDocumentResponse>> GetLinkedRechargeRecoveryDocuments(string invoiceId, CancellationToken token)
        {
            // Unlike GetGLReportDetailsByRdhId, the route template and invoiceId go to Get as
            // separate arguments, so putting the id into the path is left to Get rather than done
            // here.
            return await Get<List<RechargeRecoveryDocumentResponse>>(token, "api/v1/AccountsAPI/GetLinkedRechargeRecoveryDocuments/{0}", invoiceId);
        }

        public async Task<List<BudgetAnalysisDetail>> GetListOfBudgetForAnalysis(PreviousBudgetFilter request, CancellationToken token)
        {
            return await PostAsJSon<List<BudgetAnalysisDetail>, PreviousBudgetFilter>("api/v1/AccountsAPI/GetListOfBudgetForAnalysis", request, token);
        }

        public async Task<List<MappedBankAccountsMain>> GetMappedBankAccountsByCoyId(string coyId, CancellationToken token)
        {
            // Same pattern as GetLinkedRechargeRecoveryDocuments: template and coyId are passed
            // separately to Get.
            return await Get<List<MappedBankAccountsMain>>(token, "api/v1/AccountsAPI/GetMappedBankAccountsByCoyId/{0}", coyId);
        }

        public async Task<LubOilCostDetail> GetLubOilCostDetail(String budgetOptionId, CancellationToken token)
        {
            // budgetOptionId travels as the Get argument filling the single placeholder in the
            // template.
            return await Get<LubOilCostDetail>(token, "api/v1/AccountsAPI/GetLubOilCostDetail/{0}", budgetOptionId);
        }

        /// <summary>
        /// The response type is fully qualified, keeping it tied to
        /// EvraTo.Contracts.Custom.Accounts among the several imported contract namespaces.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.Accounts.MappingChartResponse>> GetMappingChartByAccId(string accId, CancellationToken token)
        {
            return await Get<List<EvraTo.Contracts.Custom.Accounts.MappingChartResponse>>(token, "api/v1/AccountsAPI/GetMappingChartByAccId/{0}", accId);
        }

        public async Task<List<MasterChartPreview>> GetMasterChartOfAccounts(GetMasterChartOfAccountsRequest request, CancellationToken token)
        {
            // Returns MasterChartPreview items for the posted request; GetMasterChartUsedByClients
            // below uses a different request and response type.
            return await PostAsJSon<List<MasterChartPreview>, GetMasterChartOfAccountsRequest>("api/v1/AccountsAPI/GetMasterChartOfAccounts", request, token);
        }

        public async Task<List<ChartMasterDetailResponse>> GetMasterChartUsedByClients(GetMasterChartUsedByClientsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ChartMasterDetailResponse>, GetMasterChartUsedByClientsRequest>("api/v1/AccountsAPI/GetMasterChartUsedByClients", request, token);
        }

        public async Task<ReportDefinitionMasterChartMain> GetMasterReportDefinitionDetails(String reportDefId, CancellationToken token)
        {
            // reportDefId is handed to Get alongside the template rather than formatted into the
            // string here.
            return await Get<ReportDefinitionMasterChartMain>(token, "api/v1/AccountsAPI/GetMasterReportDefinitionDetails/{0}", reportDefId);
        }

        public async Task<List<SalesLedgerInvoiceDetail>> GetVesselARPaymentInvoicesList(ReceivablePaymentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SalesLedgerInvoiceDetail>, ReceivablePaymentRequest>("api/v1/AccountsAPI/GetVesselARPaymentInvoicesList", request, token);
        }

        public async Task<List<BatchSalesInvoiceIssueDetail>> GetVesSalesInvBatchDetailsByBatchId(String batchRequestId, CancellationToken token)
        {
            // batchRequestId fills the template's one placeholder through Get; the result is an
            // unpaged list.
            return await Get<List<BatchSalesInvoiceIssueDetail>>(token, "api/v1/AccountsAPI/GetVesSalesInvBatchDetailsByBatchId/{0}", batchRequestId);
        }

        public async Task<List<VesselChartInfo>> GetVesselDetailsForNRSReport(String officeId, CancellationToken token)
        {
            // Returns VesselChartInfo unpaged for one officeId, while GetVesselChartInfoByFleet
            // returns the same item type one page at a time.
            return await Get<List<VesselChartInfo>>(token, "api/v1/AccountsAPI/GetVesselDetailsForNRSReport/{0}", officeId);
        }

        public async Task<VoyageCodeMain> GetVoyageCodeDetailByIdAndVoyCode(GetVoyageCodeDetailByIdAndVoyCodeRequest request, CancellationToken token)
        {
            // Both lookup values travel in the request object, not the path, so neither needs to
            // fit in a URL segment.
            return await PostAsJSon<VoyageCodeMain, GetVoyageCodeDetailByIdAndVoyCodeRequest>("api/v1/AccountsAPI/GetVoyageCodeDetailByIdAndVoyCode", request, token);
        }

        public async Task<List<AccountsPayableInvoice>> GetAccPayableDiscountInvoicesToConfirm(AccountsPayableInvoiceToConfirmRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AccountsPayableInvoice>, AccountsPayableInvoiceToConfirmRequest>("api/v1/AccountsAPI/GetAccPayableDiscountInvoicesToConfirm", request, token);
        }

        public async Task<bool> UpdateInvoiceHdrDocumentId(InvoiceHdrReq request, CancellationToken token)
        {
            // Returns the bool read from the response for this update; nothing else about the
            // outcome is passed back.
            return await PostAsJSon<bool, InvoiceHdrReq>("api/v1/AccountsAPI/UpdateInvoiceHdrDocumentId", request, token);
        }

        public async Task<PagedResponse<List<InvoiceDetailEditEntityResponse>>> GetEntityInvoiceDetailByCoyAndVoucherPaged(CorePagedRequest<GetEntityInvoiceDetailByCoyAndVoucherRequest> request, CancellationToken token)
        {
            // The first of a run of paged calls that differ only in filter type, response item
            // type and route; all wrap the filter in CorePagedRequest<T>.
            return await PostAsJSon<PagedResponse<List<InvoiceDetailEditEntityResponse>>, CorePagedRequest<GetEntityInvoiceDetailByCoyAndVoucherRequest>>("api/v1/AccountsAPI/GetEntityInvoiceDetailByCoyAndVoucherPaged", request, token);
        }

        public async Task<PagedResponse<List<AccountsPayableInvoice>>> GetLinkedInvoicesByCoyId(CorePagedRequest<GetLinkedInvoicesByCoyIdRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, CorePagedRequest<GetLinkedInvoicesByCoyIdRequest>>("api/v1/AccountsAPI/GetLinkedInvoicesByCoyId", request, token);
        }

        public async Task<PagedResponse<List<InvoiceBasicServiceItemMain>>> SearchInvoiceBasicServiceItemsPaged(CorePagedRequest<BasicLineItemSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InvoiceBasicServiceItemMain>>, CorePagedRequest<BasicLineItemSearchRequest>>("api/v1/AccountsAPI/SearchInvoiceBasicServiceItemsPaged", request, token);
        }

        public async Task<PagedResponse<List<EntitySalesInvoiceDetail>>> GetEntitySalesInvoiceDetailsByInvIdAndCoyIdPaged(CorePagedRequest<GetEntitySalesInvDetByInvIdAndCoyIdRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntitySalesInvoiceDetail>>, CorePagedRequest<GetEntitySalesInvDetByInvIdAndCoyIdRequest>>("api/v1/AccountsAPI/GetEntitySalesInvoiceDetailsByInvIdAndCoyIdPaged", request, token);
        }

        public async Task<PagedResponse<List<EntitySalesInvoiceLineDetail>>> GetEntitySalesInvoiceLinesPaged(CorePagedRequest<GetEntitySalesInvoiceLinesRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntitySalesInvoiceLineDetail>>, CorePagedRequest<GetEntitySalesInvoiceLinesRequest>>("api/v1/AccountsAPI/GetEntitySalesInvoiceLinesPaged", request, token);
        }

        /// <summary>
        /// The unqualified AccountMasterRequest here resolves through the using alias to
        /// EvraTo.Framework.Common.Model.Finance.AccountMasterRequest; without that alias the name
        /// would be ambiguous, because EvraTo.Contracts.Custom.Accounts, also imported, holds a
        /// type of the same name.
        /// </summary>
        public async Task<PagedResponse<List<AccountMasterReposonse>>> GetAccountMasterPaged(CorePagedRequest<AccountMasterRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AccountMasterReposonse>>, CorePagedRequest<AccountMasterRequest>>("api/v1/AccountsAPI/GetAccountMasterPaged", request, token);
        }

        /// <summary>
        /// Uses the other AccountMasterRequest, from EvraTo.Contracts.Custom.Accounts, so it has to
        /// be written out in full; the response type AccountMasterResponse also differs from the
        /// AccountMasterReposonse that GetAccountMasterPaged returns.
        /// </summary>
        public async Task<PagedResponse<List<AccountMasterResponse>>> GetAccountListForAccCompany(CorePagedRequest<EvraTo.Contracts.Custom.Accounts.AccountMasterRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AccountMasterResponse>>, CorePagedRequest<EvraTo.Contracts.Custom.Accounts.AccountMasterRequest>>("api/v1/AccountsAPI/GetAccountListForAccCompany", request, token);
        }

        public async Task<PagedResponse<List<OperatingChartAccountDetails>>> GetOperatingChartAccounts(CorePagedRequest<OperatingChartAccountRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<OperatingChartAccountDetails>>, CorePagedRequest<OperatingChartAccountRequest>>("api/v1/AccountsAPI/GetOperatingChartAccounts", request, token);
        }

        public async Task<PagedResponse<List<ExchangeRevaluationResponse>>> GetExchangeRevaluationList(CorePagedRequest<GetExchangeRevaluationListRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ExchangeRevaluationResponse>>, CorePagedRequest<GetExchangeRevaluationListRequest>>("api/v1/AccountsAPI/GetExchangeRevaluationList", request, token);
        }

        public async Task<PagedResponse<List<ClientChartMappingResponse>>> GetClientChartMappingDetails(CorePagedRequest<GetClientChartMappingDetailsRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ClientChartMappingResponse>>, CorePagedRequest<GetClientChartMappingDetailsRequest>>("api/v1/AccountsAPI/GetClientChartMappingDetails", request, token);
        }

        public async Task<PagedResponse<List<EntityAccrualInvoiceDetail>>> GetEntityInvoiceListForAccrualsPaged(CorePagedRequest<GetEntityInvoiceListForAccrualsRequest> request, CancellationToken token)
        {
            // Paired with GetInvoiceListForAccruals below: the entity variant takes
            // GetEntityInvoiceListForAccrualsRequest and returns EntityAccrualInvoiceDetail pages.
            return await PostAsJSon<PagedResponse<List<EntityAccrualInvoiceDetail>>, CorePagedRequest<GetEntityInvoiceListForAccrualsRequest>>("api/v1/AccountsAPI/GetEntityInvoiceListForAccrualsPaged", request, token);
        }

        public async Task<PagedResponse<List<AccrualInvoiceDetail>>> GetInvoiceListForAccruals(CorePagedRequest<AccSourceTypeSearchRequest> request, CancellationToken token)
        {
            // Filters with AccSourceTypeSearchRequest and returns AccrualInvoiceDetail pages, not
            // the entity accrual type used just above.
            return await PostAsJSon<PagedResponse<List<AccrualInvoiceDetail>>, CorePagedRequest<AccSourceTypeSearchRequest>>("api/v1/AccountsAPI/GetInvoiceListForAccruals", request, token);
        }

        public async Task<PagedResponse<List<InvoiceAuditLogDetail>>> GetEntityARInvoiceAuditLogsPaged(CorePagedRequest<GetEntityARInvoiceAuditLogsRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InvoiceAuditLogDetail>>, CorePagedRequest<GetEntityARInvoiceAuditLogsRequest>>("api/v1/AccountsAPI/GetEntityARInvoiceAuditLogsPaged", request, token);
        }

        public async Task<PagedResponse<List<ViewSalesInvoiceDetail>>> GetViewSalesInvoiceDetail(CorePagedRequest<ViewSalesInvoiceRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ViewSalesInvoiceDetail>>, CorePagedRequest<ViewSalesInvoiceRequest>>("api/v1/AccountsAPI/GetViewSalesInvoiceDetail", request, token);
        }

        /// <summary>
        /// Shares ViewSalesInvoiceRequest and ViewSalesInvoiceDetail with GetViewSalesInvoiceDetail
        /// and differs only in route, so a change to those shared types affects both calls.
        /// </summary>
        public async Task<PagedResponse<List<ViewSalesInvoiceDetail>>> GetViewPurchaseInvoiceDetail(CorePagedRequest<ViewSalesInvoiceRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ViewSalesInvoiceDetail>>, CorePagedRequest<ViewSalesInvoiceRequest>>("api/v1/AccountsAPI/GetViewPurchaseInvoiceDetail", request, token);
        }

        public async Task<PagedResponse<List<EntityInvoiceSearchResponse>>> GetEntityInvoiceSearchList(CorePagedRequest<EntityInvoiceSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityInvoiceSearchResponse>>, CorePagedRequest<EntityInvoiceSearchRequest>>("api/v1/AccountsAPI/GetEntityInvoiceSearchList", request, token);
        }

        /// <summary>
        /// Sends the same EntityInvoiceSearchRequest as GetEntityInvoiceSearchList but reads
        /// EntityComparatorInvoiceSearchResponse items, so one filter object can drive both
        /// searches.
        /// </summary>
        public async Task<PagedResponse<List<EntityComparatorInvoiceSearchResponse>>> GetEntityComparatorInvoiceSearchList(CorePagedRequest<EntityInvoiceSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityComparatorInvoiceSearchResponse>>, CorePagedRequest<EntityInvoiceSearchRequest>>("api/v1/AccountsAPI/GetEntityComparatorInvoiceSearchList", request, token);
        }

        public async Task<PagedResponse<List<VesselChartInfo>>> GetVesselChartInfoByFleet(CorePagedRequest<GetVesselChartInfoByFleetRequest> request, CancellationToken token)
        {
            // The paged form of the vessel lookup: the fleet filter is wrapped in
            // CorePagedRequest<T> and one page of VesselChartInfo comes back.
            return await PostAsJSon<PagedResponse<List<VesselChartInfo>>, CorePagedRequest<GetVesselChartInfoByFleetRequest>>("api/v1/AccountsAPI/GetVesselChartInfoByFleet", request, token);

        }

        /// <summary>
        /// Takes the non-generic PagedRequest rather than CorePagedRequest&lt;T&gt;, so no separate
        /// filter type travels with the call.
        /// </summary>
        public async Task<PagedResponse<List<MtsInterfaceAccCompany>>> GetMtsInterfaceAccCompanyList(PagedRequest request, CancellationToken token)
        {
            // The helper is given PagedRequest as the request type, so the object is passed as
            // declared, with no wrapping added here.
            return await PostAsJSon<PagedResponse<List<MtsInterfaceAccCompany>>, PagedRequest>("api/v1/AccountsAPI/GetMtsInterfaceAccCompanyList", request, token);
        }
        #endregion
    }
}
