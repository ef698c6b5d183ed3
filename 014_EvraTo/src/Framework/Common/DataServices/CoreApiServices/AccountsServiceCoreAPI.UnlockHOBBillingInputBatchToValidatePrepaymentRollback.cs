/*
 * Forwards accounts operations for a web client to a remote service under the "api/v1/AccountsAPI"
 * route prefix, one method per route. Each method is a single awaited call to one of two inherited
 * helpers, Get or PostAsJSon, and passes the caller's CancellationToken through unchanged. Reads
 * with no input, or with a single id, go through Get, and anything carrying a request object goes
 * through PostAsJSon. The methods hold no state of their own and do not call one another, so they
 * can be called in any order. Results come back exactly as the helpers return them, with no
 * checking or reshaping here.
 */
using Microsoft.SqlServer.Server;
using Newtonsoft.Json.Linq;
using NLog;
using NLog.LayoutRenderers;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Security;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using VesselSearchItem = EvraTo.Framework.Common.DataServiceContracts.Custom.Crew.VesselSearchItem;
using EvraTo.Framework.Common.Model.Analysis;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {
        #region UnlockHOBBillingInputBatch

        /// <summary>
        /// PostAsJSon takes the relative route first, then the body object, then the token; its
        /// first type argument matches this method's return type and its second matches the body
        /// type. Every POST in this class follows that same order.
        /// </summary>
        public async Task<UpdateResponse<string>> UnlockHOBBillingInputBatch(UnlockHOBBillingInputBatchRequest request, CancellationToken token)
            => await PostAsJSon<UpdateResponse<string>, UnlockHOBBillingInputBatchRequest>("api/v1/AccountsAPI/UnlockHOBBillingInputBatch", request, token);
        #endregion

        #region GetPendingHOBBillingBatchDetails
        /// <summary>
        /// Get takes its arguments the other way round from PostAsJSon: the token comes first and
        /// the route second. Only the response type is given, because nothing is sent in a body.
        /// </summary>
        public async Task<List<PendingHOBBillingBatchDetailsResponse>> GetPendingHOBBillingBatchDetails(CancellationToken token)
           => await Get<List<PendingHOBBillingBatchDetailsResponse>>(token, "api/v1/AccountsAPI/GetPendingHOBBillingBatchDetails");

        #endregion

        #region GetAccountsPayableAccCompany

        /// <summary>
        /// Hands the request to the POST helper and returns the preview object unchanged. The route
        /// segment is the method name, which is the pattern used throughout this class.
        /// </summary>
        public async Task<AccountsPayableAccountingCompanyPreview> GetAccountsPayableAccCompany(GetAccountsPayableAccCompanyRequest req, CancellationToken token)
            => await PostAsJSon<AccountsPayableAccountingCompanyPreview, GetAccountsPayableAccCompanyRequest>("api/v1/AccountsAPI/GetAccountsPayableAccCompany", req, token);

        #endregion
        #region GetBudgetVesselDetails

        /// <summary>
        /// The request type comes from the alias VesselSearchItem declared in the using directives.
        /// Changing that alias would change the body type sent on this route.
        /// </summary>
        public async Task<BudgetVesselDetail> GetBudgetVesselDetails(VesselSearchItem request, CancellationToken token)
            => await PostAsJSon<BudgetVesselDetail, VesselSearchItem>("api/v1/AccountsAPI/GetBudgetVesselDetails", request, token);

        #endregion

        #region SearchVesselSalesLedgerInvoicePaged
        /// <summary>
        /// Paged searches wrap the search filter in CorePagedRequest&lt;T&gt; and receive
        /// PagedResponse&lt;List&lt;T&gt;&gt;. The page and filter fields travel together in one
        /// JSON body rather than in the query string.
        /// </summary>
        public async Task<PagedResponse<List<VesselSalesLedgerInvoiceDetail>>> SearchVesselSalesLedgerInvoicePaged(CorePagedRequest<VesselSalesLedgerInvoiceSearchRequest> request, CancellationToken token)
            => await PostAsJSon<PagedResponse<List<VesselSalesLedgerInvoiceDetail>>, CorePagedRequest<VesselSalesLedgerInvoiceSearchRequest>>("api/v1/AccountsAPI/SearchVesselSalesLedgerInvoicePaged", request, token);
        #endregion

        #region GetInvoiceLedgerStatusCode
        public async Task<List<InvoiceLedgerStatusCode>> GetInvoiceLedgerStatusCode(CancellationToken token)
            => await Get<List<InvoiceLedgerStatusCode>>(token, "api/v1/AccountsAPI/GetInvoiceLedgerStatusCode");
        #endregion

        #region GetDocumentDataForPurchaseLedgerLog
        /// <summary>
        /// Although the name starts with Get, the call is a POST, and the result is read as a bare
        /// bool.
        /// </summary>
        public async Task<bool> GetDocumentDataForPurchaseLedgerLog(GetDocumentDataForPurchaseLedgerLogRequest request, CancellationToken token)
            => await PostAsJSon<bool, GetDocumentDataForPurchaseLedgerLogRequest>("api/v1/AccountsAPI/GetDocumentDataForPurchaseLedgerLog", request, token);

        #endregion

        #region GetPendingHOBBillingBatchCount

        /// <summary>
        /// The count is read directly as an int from the GET response, with no wrapper object
        /// around it.
        /// </summary>
        public async Task<int> GetPendingHOBBillingBatchCount(CancellationToken token)
            => await Get<int>(token, "api/v1/AccountsAPI/GetPendingHOBBillingBatchCount");

        #endregion

        #region DeleteBudgetOption

        /// <summary>
        /// The outcome comes back in an UpdateResponse&lt;bool&gt; envelope rather than as a plain
        /// bool, unlike CheckFixedAssetAccountExist below.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteBudgetOption(DeleteBudgetOptionRequest request, CancellationToken token)
            => await PostAsJSon<UpdateResponse<bool>, DeleteBudgetOptionRequest>("api/v1/AccountsAPI/DeleteBudgetOption", request, token);

        #endregion

        #region CheckFixedAssetAccountExist

        public async Task<bool> CheckFixedAssetAccountExist(InfoByCoyAndVoucherRequest request, CancellationToken token)
           => await PostAsJSon<bool, InfoByCoyAndVoucherRequest>("api/v1/AccountsAPI/CheckFixedAssetAccountExist", request, token);

        #endregion

        #region UndoVoucher

        /// <summary>
        /// The request is forwarded unchanged, and the service's UpdateResponse&lt;string&gt; is
        /// returned to the caller.
        /// </summary>
        public async Task<UpdateResponse<string>> UndoVoucher(UndoVoucherRequest request, CancellationToken token)
            => await PostAsJSon<UpdateResponse<string>, UndoVoucherRequest>("api/v1/AccountsAPI/UndoVoucher", request,token);

        #endregion

        #region GetSalesUnpaidCustomersByCoy

        /// <summary>
        /// Unpaid customers are requested with a POST body, while paid customers (next method) are
        /// requested through a GET route segment. Both return CompanySearchResponse rows, so
        /// callers can treat the two results the same way.
        /// </summary>
        public async Task<List<CompanySearchResponse>> GetSalesUnpaidCustomersByCoy(GetSalesUnpaidCustomersByCoyRequest request,
            CancellationToken token)
            => await PostAsJSon<List<CompanySearchResponse>, GetSalesUnpaidCustomersByCoyRequest>("api/v1/AccountsAPI/GetSalesUnpaidCustomersByCoy", request, token);

        /// <summary>
        /// The company id is placed into the route text as given, so it forms the final path
        /// segment of the GET request.
        /// </summary>
        public async Task<List<CompanySearchResponse>> GetSalesPaidCustomersByCoy(string supplierAccountingCompanyId, CancellationToken token)
            => await Get<List<CompanySearchResponse>>(token, $"api/v1/AccountsAPI/GetSalesPaidCustomersByCoy/{supplierAccountingCompanyId}");

        #endregion

        #region GetInvComparatorListByMenuItem

        /// <summary>
        /// Another paged POST that uses the CorePagedRequest and PagedResponse pair described
        /// above, here for invoice comparator rows.
        /// </summary>
        public async Task<PagedResponse<List<InvoiceComparatorDetail>>> GetInvComparatorListByMenuItem(CorePagedRequest<InvoiceComparatorSearchRequest> request,
            CancellationToken token)
            => await PostAsJSon<PagedResponse<List<InvoiceComparatorDetail>>, CorePagedRequest<InvoiceComparatorSearchRequest>>("api/v1/AccountsAPI/GetInvComparatorListByMenuItem",
                request, token);

        #endregion

        #region GetAccountBalanceForAccCompany

        public async Task<PagedResponse<List<AccountBalanceDetail>>> GetAccountBalanceForAccCompany(CorePagedRequest<GetAccountBalanceForAccCompanyRequest> request,
            CancellationToken token)
            => await PostAsJSon<PagedResponse<List<AccountBalanceDetail>>, CorePagedRequest<GetAccountBalanceForAccCompanyRequest>>("api/v1/AccountsAPI/GetAccountBalanceForAccCompany",
                request, token);

        #endregion       
        #region GetVoucherSummaryListPaged

        /// <summary>
        /// Voucher summaries are searched through the same paged POST pattern, with
        /// SearchVoucherRequest as the filter.
        /// </summary>
        public async Task<PagedResponse<List<VoucherSummary>>> GetVoucherSummaryListPaged(CorePagedRequest<SearchVoucherRequest> request,
            CancellationToken token)
            => await PostAsJSon<PagedResponse<List<VoucherSummary>>, CorePagedRequest<SearchVoucherRequest>>("api/v1/AccountsAPI/GetVoucherSummaryListPaged",
                request, token);

        #endregion

        #region HOB Sales Template

        /// <summary>
        /// The nullable bool itself is the JSON body, so a null argument is posted as the body
        /// value rather than left out.
        /// </summary>
        public async Task<List<SalesInvoiceTemplateData>> GetSalesTemplateSideList(bool? request, CancellationToken token)
            => await PostAsJSon<List<SalesInvoiceTemplateData>, bool?>("api/v1/AccountsAPI/GetSalesTemplateSideList", request, token);

        #endregion

        #region CreatePurchaseAutoVoucher (Purchase Invoice)

        /// <summary>
        /// The parameter is a WarePurchaseVoucherRequest, and the outcome comes back as
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> CreatePurchaseAutoVoucher(WarePurchaseVoucherRequest warehouseRequest, CancellationToken token)
            => await PostAsJSon<UpdateResponse<bool>, WarePurchaseVoucherRequest>("api/v1/AccountsAPI/CreatePurchaseAutoVoucher", warehouseRequest, token);

        #endregion

        #region CanStockUpdate

        /// <summary>
        /// The answer is a plain bool read from the POST response, with no envelope around it.
        /// </summary>
        public async Task<bool> CanStockUpdate(StockUpdateRequest request, CancellationToken token)
           => await PostAsJSon<bool, StockUpdateRequest>("api/v1/AccountsAPI/CanStockUpdate", request, token);

        #endregion

        #region Sales Invoice Details

        public async Task<PagedResponse<List<SalesInvoiceDetail>>> GetSalesInvoiceDetailPaged(CorePagedRequest<SalesInvoiceRequest> request, CancellationToken token)
            =>  await PostAsJSon<PagedResponse<List<SalesInvoiceDetail>>, CorePagedRequest<SalesInvoiceRequest>>("api/v1/AccountsAPI/GetSalesInvoiceDetailPaged", request, token);

        #endregion
        #region

        /// <summary>
        /// Reads entity authorisation details by putting the company id in the route. The same
        /// AcccompanyextraInfoResponse type is posted back by SaveEntityAuthorisationDetails, so a
        /// loaded object can be edited and saved as is.
        /// </summary>
        public async Task<AcccompanyextraInfoResponse>  GetEntityAuthorisationDetails(string coyId, CancellationToken token)
            => await Get<AcccompanyextraInfoResponse>(token, $"api/v1/AccountsAPI/GetEntityAuthorisationDetails/{coyId}");

        #endregion
        #region

        /// <summary>
        /// Posts the full details object, using the same type that GetEntityAuthorisationDetails
        /// returns, and gets back a plain bool.
        /// </summary>
        public async Task<bool> SaveEntityAuthorisationDetails(AcccompanyextraInfoResponse request, CancellationToken token)
           => await PostAsJSon<bool, AcccompanyextraInfoResponse>("api/v1/AccountsAPI/SaveEntityAuthorisationDetails", request, token);

        #endregion

        #region GetVesselSalesTemplateDetail

        /// <summary>
        /// The template id is sent as the JSON body of a POST, not as a route segment like the ids
        /// in the GET methods. The InvoiceTemplateDetails it returns is the type
        /// SaveVesselSalesInvoiceTemplate accepts.
        /// </summary>
        public async Task<InvoiceTemplateDetails> GetVesselSalesTemplateDetail(string templateId, CancellationToken token)
            => await PostAsJSon<InvoiceTemplateDetails, string>("api/v1/AccountsAPI/GetVesselSalesTemplateDetail", templateId, token);

        #endregion


        #region SaveVesselSalesInvoiceTemplate

        /// <summary>
        /// Saves an InvoiceTemplateDetails object, which can be one returned by
        /// GetVesselSalesTemplateDetail, and returns UpdateResponse&lt;string&gt;.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveVesselSalesInvoiceTemplate(InvoiceTemplateDetails request, CancellationToken token)
            =>  await PostAsJSon<UpdateResponse<string>, InvoiceTemplateDetails>("api/v1/AccountsAPI/SaveVesselSalesInvoiceTemplate", request, token);
        #endregion

        #region SaveAddEditSalesTemplateDetails

        /// <summary>
        /// Takes a SalesInvoiceTemplateData, the row type listed by GetSalesTemplateSideList, and
        /// returns a bare string rather than an UpdateResponse.
        /// </summary>
        public async Task<string> SaveAddEditSalesTemplateDetails(SalesInvoiceTemplateData request, CancellationToken token)
          => await PostAsJSon<string, SalesInvoiceTemplateData>("api/v1/AccountsAPI/SaveAddEditSalesTemplateDetails", request, token);

        #endregion

        #region
        public async Task<UpdateResponse<string>> CopySalesInvoiceTemplate(CopyVesselSalesTemplate request, CancellationToken token)
           => await PostAsJSon<UpdateResponse<string>, CopyVesselSalesTemplate>("api/v1/AccountsAPI/CopySalesInvoiceTemplate", request, token);


        #endregion

        #region
        /// <summary>
        /// The whole id list is posted as a JSON array in one request, so this makes a single round
        /// trip however many ids are passed.
        /// </summary>
        public async Task<List<AccountMasterReposonse>> GetAccDescriptionByAccIds(List<string> AccIds, CancellationToken token)
           => await PostAsJSon<List<AccountMasterReposonse>, List<string>>("api/v1/AccountsAPI/GetAccDescriptionByAccIds", AccIds, token);

        #endregion

        #region

#region Electronic pay i.e. BACS file generation
        /// <summary>
        /// Electronic pay files are listed through the paged POST pattern, with
        /// ElectronicPayFileDetailsRequest as the filter.
        /// </summary>
        public async Task<PagedResponse<List<ElectronicPayFileDetailsResponse>>> GetElectronicPayFileList(CorePagedRequest<ElectronicPayFileDetailsRequest> request, CancellationToken token)
            => await PostAsJSon<PagedResponse<List<ElectronicPayFileDetailsResponse>>, CorePagedRequest<ElectronicPayFileDetailsRequest>>("api/v1/AccountsAPI/GetElectronicPayFileList",request, token);


        /// <summary>
        /// Posts a list of company ids as a JSON array and gets back BacsFileSuffixDetails entries.
        /// </summary>
        public async Task<List<BacsFileSuffixDetails>> GetBacsFileSuffix(List<string> coyIds, CancellationToken token)
           => await PostAsJSon<List<BacsFileSuffixDetails>, List<string>>("api/v1/AccountsAPI/GetBacsFileSuffix", coyIds, token);


        #endregion

        #endregion

        #region AccountMasterCode

        #region   SearchAccountMasterCode

        /// <summary>
        /// Account master codes are searched through the same paged POST pattern used elsewhere in
        /// this class.
        /// </summary>
        public async Task<PagedResponse<List<AccountMasterSearchResponse>>> SearchAccountMasterCode(CorePagedRequest<AccountMasterSearchRequest> request, CancellationToken token)
            => await PostAsJSon<PagedResponse<List<AccountMasterSearchResponse>>, CorePagedRequest<AccountMasterSearchRequest>>("api/v1/AccountsAPI/SearchAccountMasterCode", request, token);

        #endregion

        #endregion

        #region VesselConsInvoiceSearch

        /// <summary>
        /// Takes a plain PagedRequest with no filter type, unlike the CorePagedRequest&lt;T&gt;
        /// searches above. The row type VesselConsLockedInvWithoutBatchResponse is shared with
        /// GetVesselInactiveInvoiceDetails and GetVesselSalesInvToRegenerateDoc.
        /// </summary>
        public async Task<PagedResponse<List<VesselConsLockedInvWithoutBatchResponse>>> GetVesselConsLockedInvoicesWithoutBatch(PagedRequest request, CancellationToken token)
            => await PostAsJSon<PagedResponse<List<VesselConsLockedInvWithoutBatchResponse>>, PagedRequest>("api/v1/AccountsAPI/GetVesselConsLockedInvoicesWithoutBatch",
                    request, token);

        /// <summary>
        /// Uses the plain PagedRequest form again, here returning in-progress batch sales invoice
        /// rows.
        /// </summary>
        public async Task<PagedResponse<List<VesselConsInprogressBatchSalesInvResponse>>> GetVesselConsInprogressBatchSalesInv(PagedRequest request, CancellationToken token)
            => await PostAsJSon<PagedResponse<List<VesselConsInprogressBatchSalesInvResponse>>, PagedRequest>("api/v1/AccountsAPI/GetVesselConsInprogressBatchSalesInv",
                    request, token);


        /// <summary>
        /// Sends invoice ids, where UnlockVesselConsInvoicesByBatchId below sends batch ids. Both
        /// post a string list and read back a bool.
        /// </summary>
        public async Task<bool> UnlockVesselConsInvWithoutBatchId(List<String> invoiceIds, CancellationToken token)
            => await PostAsJSon<bool, List<string>>($"api/v1/AccountsAPI/UnlockVesselConsInvWithoutBatchId",
                invoiceIds, token);

        public async Task<bool> UnlockVesselConsInvoicesByBatchId(List<string> batchIds, CancellationToken token)
            => await PostAsJSon<bool, List<string>>($"api/v1/AccountsAPI/UnlockVesselConsInvoicesByBatchId", batchIds, token);

        /// <summary>
        /// Returns the full list without paging and reuses the locked-invoice row type from
        /// GetVesselConsLockedInvoicesWithoutBatch.
        /// </summary>
        public async Task<List<VesselConsLockedInvWithoutBatchResponse>> GetVesselInactiveInvoiceDetails(CancellationToken token)
                => await Get<List<VesselConsLockedInvWithoutBatchResponse>>(token, "api/v1/AccountsAPI/GetVesselInactiveInvoiceDetails");


        /// <summary>
        /// Posts the invoice ids as a JSON array and reads back a plain bool.
        /// </summary>
        public async Task<bool> UpdateVesselInactiveInvoices(List<string> invoiceIds, CancellationToken token)
            => await PostAsJSon<bool, List<string>>("api/v1/AccountsAPI/UpdateVesselInactiveInvoices", invoiceIds, token);

        #endregion

        #region GetVesselSalesInvToRegenerateDoc


        /// <summary>
        /// Another plain PagedRequest search that returns the shared
        /// VesselConsLockedInvWithoutBatchResponse rows.
        /// </summary>
        public async Task<PagedResponse<List<VesselConsLockedInvWithoutBatchResponse>>> GetVesselSalesInvToRegenerateDoc(PagedRequest request, CancellationToken token)
            => await PostAsJSon<PagedResponse<List<VesselConsLockedInvWithoutBatchResponse>>, PagedRequest>("api/v1/AccountsAPI/GetVesselSalesInvToRegenerateDoc",
                request, token);

        #endregion

        #region Reports

        /// <summary>
        /// The report methods from here on post a request object and return whatever string the
        /// service sends back; nothing in this class reads that string.
        /// </summary>
        public async Task<string> CreateCashExpenditureReportRequest(CashExpenditureReportRequest request, CancellationToken token)
            => await PostAsJSon<string, CashExpenditureReportRequest>("api/v1/AccountsAPI/CreateCashExpenditureReportRequest", request, token);

        /// <summary>
        /// Shares the IncomeStatementReportRequest type with CreateIncomeStatementReportRequest, so
        /// the route alone decides which of the two statements is requested.
        /// </summary>
        public async Task<string> CreateFinancialPositionStatementReportRequest(IncomeStatementReportRequest request, CancellationToken token)
           => await PostAsJSon<string, IncomeStatementReportRequest>("api/v1/AccountsAPI/CreateFinancialPositionStatementReportRequest", request, token);

        /// <summary>
        /// Takes the same request type as the financial position call above, with only the route
        /// segment different.
        /// </summary>
        public async Task<string> CreateIncomeStatementReportRequest(IncomeStatementReportRequest request, CancellationToken token)
          => await PostAsJSon<string, IncomeStatementReportRequest>("api/v1/AccountsAPI/CreateIncomeStatementReportRequest", request, token); 
        
        /// <summary>
        /// Posts the recalculation request and returns the service's string result without reading
        /// it.
        /// </summary>
        public async Task<string> AccRunningCostRecalculationFleet(AccRunningCostRecalculationFleetRequest request, CancellationToken token)
          => await PostAsJSon<string, AccRunningCostRecalculationFleetRequest>("api/v1/AccountsAPI/AccRunningCostRecalculationFleet", request, token);

        
        /// <summary>
        /// Posts the document request and returns the service's string result as is.
        /// </summary>
        public async Task<string> PrintEntitySalesInvoiceRequest(EntityInvoiceDocumentRequest request, CancellationToken token)
          => await PostAsJSon<string, EntityInvoiceDocumentRequest>("api/v1/AccountsAPI/PrintEntitySalesInvoiceRequest", request, token);
        
        public async Task<string> GenerateWelnorelVesselsSpentReport(WelnorelVesselsReportRequest request, CancellationToken token)
          => await PostAsJSon<string,WelnorelVesselsReportRequest>("api/v1/AccountsAPI/GenerateWelnorelVesselsSpentReport", request, token);

        /// <summary>
        /// The request type is named CalroVikExtractRequest while the route says
        /// CreateClipperExtractReportRequest. The server must bind that body to this route.
        /// </summary>
        public async Task<string> CreateClipperExtractReportRequest(CalroVikExtractRequest request, CancellationToken token)
          => await PostAsJSon<string, CalroVikExtractRequest>("api/v1/AccountsAPI/CreateClipperExtractReportRequest", request, token);

        public async Task<string> GenerateGarriTecTBReport(GarriTecTBReportRequest request, CancellationToken token)
          => await PostAsJSon<string, GarriTecTBReportRequest>("api/v1/AccountsAPI/GenerateGarriTecTBReport", request, token);

        public async Task<string> GrossMarginReportExport(GrossMarginReportRptRequest request, CancellationToken token)
          => await PostAsJSon<string, GrossMarginReportRptRequest>("api/v1/AccountsAPI/GrossMarginReportExport", request, token);

        /// <summary>
        /// Posts the report formatting request and returns the resulting string unchanged.
        /// </summary>
        public async Task<string> TextFormatReport(ReportTextFormatRequest request, CancellationToken token)
           => await PostAsJSon<string, ReportTextFormatRequest>("api/v1/AccountsAPI/TextFormatReport", request, token);

        /// <summary>
        /// Posts the VAT report request and returns the service's string result without reading it.
        /// </summary>
        public async Task<string> GenerateVatReport(GenerateVatReportRequest request, CancellationToken token)
            => await PostAsJSon<string, GenerateVatReportRequest>("api/v1/AccountsAPI/GenerateVatReport", request, token);

        /// <summary>
        /// Posts a VessGLTransRPTReq and returns the string the service sends back.
        /// </summary>
        public async Task<string> CreateVessGLTransRPT(VessGLTransRPTReq request, CancellationToken token)
            => await PostAsJSon<string, VessGLTransRPTReq>("api/v1/AccountsAPI/CreateVessGLTransRPT", request, token);
        #endregion

        #region Saving HFM Data
        /// <summary>
        /// Posts the HFM data request and returns the service's string result.
        /// </summary>
        public async Task<string> SaveHFMData(HFMDataSaveRequest request, CancellationToken token)
          => await PostAsJSon<string, HFMDataSaveRequest>("api/v1/AccountsAPI/SaveHFMData", request, token);
        #endregion


        #region Entity Roll&Clear
        /// <summary>
        /// Sends the roll-and-clear request in a single POST and returns the string result; any
        /// staging before the commit is left to the caller.
        /// </summary>
        public async Task<string> ProcessEntityRollAndClearCommit(RollAndClearRequest request, CancellationToken token)
            => await PostAsJSon<string, RollAndClearRequest>("api/v1/AccountsAPI/ProcessEntityRollAndClearCommit", request, token);
        #endregion

        #region

        /// <summary>
        /// Posts the running cost report request and returns the service's string result.
        /// </summary>
        public async Task<string> GenerateRCMasterChartFleetReport(RunningCostReportRequest request, CancellationToken token)
            => await PostAsJSon<string, RunningCostReportRequest>("api/v1/AccountsAPI/GenerateRCMasterChartFleetReport", request, token);
        #endregion

        #region

        /// <summary>
        /// The date and the enum are interpolated straight into the route, so the DateTime is written
        /// as an invariant yyyy-MM-dd date and the enum uses its member name; the
        /// server route must accept that exact text as the two path segments.
        /// </summary>
        public async Task<string> CreateCentralizedCloseLedgerRequest(DateTime periodEndDate, LedgerType ledgerType, CancellationToken token)
        => await Get<string>(token, $"api/v1/AccountsAPI/CreateCentralizedCloseLedgerRequest/{periodEndDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)}/{ledgerType}");

        #endregion
        /// <summary>
        /// The company id becomes the final path segment of the GET route, as in
        /// GetEntityAuthorisationDetails.
        /// </summary>
        public async Task<string> ProcessRateScheduleExcelExport(string accountingCompanyId, CancellationToken token)
        => await Get<string>(token, $"api/v1/AccountsAPI/ProcessRateScheduleExcelExport/{accountingCompanyId}");

        /// <summary>
        /// Posts the funding report request and returns the service's string result as is.
        /// </summary>
        public async Task<string> FundingRequestReport(FundingReportRequest request, CancellationToken token)
       => await PostAsJSon<string, FundingReportRequest>("api/v1/AccountsAPI/FundingRequestReport", request, token);


        /// <summary>
        /// Posts the regeneration request for an entity sales document and returns the string
        /// result.
        /// </summary>
        public async Task<string> RegenerateEntSalesDocument(RegenerateSalesInvoiceDocumentRequest request, CancellationToken token)
       => await PostAsJSon<string, RegenerateSalesInvoiceDocumentRequest>("api/v1/AccountsAPI/RegenerateEntSalesDocument", request, token);

        #region PurchaseInvoice
        /// <summary>
        /// Returns the voucher results as a plain list of strings, with no detail objects.
        /// </summary>
        public async Task<List<string>> GetMappedPrepaymentGLVoucher(MappedPrepaymentGLVoucherRequest request, CancellationToken token)
           => await PostAsJSon<List<string>, MappedPrepaymentGLVoucherRequest>("api/v1/AccountsAPI/GetMappedPrepaymentGLVoucher", request, token);


        /// <summary>
        /// Shares PrepaymentGLVoucherDetailsRequest with ValidatePrepaymentRollback, so one request
        /// object can be used both to fetch the voucher details and to validate their rollback.
        /// </summary>
        public async Task<List<PrepaymentGLVoucherDetailsResponse>> GetPrepaymentGLVoucherDetails(PrepaymentGLVoucherDetailsRequest request, CancellationToken token)
           => await PostAsJSon<List<PrepaymentGLVoucherDetailsResponse>, PrepaymentGLVoucherDetailsRequest>("api/v1/AccountsAPI/GetPrepaymentGLVoucherDetails", request, token);


        /// <summary>
        /// Posts the same request type as GetPrepaymentGLVoucherDetails and returns the outcome in
        /// an UpdateResponse&lt;string&gt;.
        /// </summary>
        public async Task<UpdateResponse<string>> ValidatePrepaymentRollback(PrepaymentGLVoucherDetailsRequest request, CancellationToken token)
              => await PostAsJSon<UpdateResponse<string>, PrepaymentGLVoucherDetailsRequest>("api/v1/AccountsAPI/ValidatePrepaymentRollback", request, token);

        #endregion

    }
}
