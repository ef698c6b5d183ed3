/*
 * Forwards accounts, budget, invoice, chart-of-accounts and accounting-company operations to
 * routes under api/v1/AccountsAPI, and each method makes exactly one awaited call to a helper
 * inherited from WebApiService. Methods that take a request object pass it to PostAsJSon, whose
 * first type argument is the result type and whose second is the body type. Methods that take a
 * single identifier call Get, either with a route template and an object array that fills its {0}
 * slot or with a route already built by string.Format. The methods keep no fields of their own,
 * and each one passes its CancellationToken straight to the helper it calls.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EntityPrepaymentLineDetailResponse = EvraTo.Framework.Common.Model.Accounts.EntityPrepaymentLineDetailResponse;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : WebApiServices.WebApiService, IAccountsServiceCoreAPI
    {
        /// <summary>
        /// The result type is nullable, and whatever PostAsJSon returns, null included, goes back
        /// to the caller unchanged, so callers must check for null before reading it.
        /// </summary>
        public async Task<BudgetResultSetDescription?> SaveFixedInvoiceHeaderDetail(BudgetMaintainerHeaderDetail budgetCrewFixedInvoiceHeaderDetail, CancellationToken token)
        {
            return await PostAsJSon<BudgetResultSetDescription?, BudgetMaintainerHeaderDetail>("api/v1/AccountsAPI/SaveFixedInvoiceHeaderDetail", budgetCrewFixedInvoiceHeaderDetail, token);

        }

        /// <summary>
        /// Takes the same body type and returns the same result type as
        /// SaveFixedInvoiceHeaderDetail, so one BudgetMaintainerHeaderDetail object could be sent
        /// to either method; only the route segment after AccountsAPI tells the two saves apart.
        /// </summary>
        public async Task<BudgetResultSetDescription?> SaveCrewTravelHeaderDetail(BudgetMaintainerHeaderDetail budgetCrewTavelHeaderDetail, CancellationToken token)
        {
            return await PostAsJSon<BudgetResultSetDescription?, BudgetMaintainerHeaderDetail>("api/v1/AccountsAPI/SaveCrewTravelHeaderDetail", budgetCrewTavelHeaderDetail, token);

        }

        /// <summary>
        /// Sends the chart identifier through the object-array form of Get, where the single array
        /// element fills the {0} slot of the route template; the result is wrapped in
        /// UpdateResponse&lt;string&gt;.
        /// </summary>
        public async Task<UpdateResponse<string>> RebuildEntityChartOfAccountAccReports(string chartId, CancellationToken token)
        {
            return await Get<UpdateResponse<string>>(token, "api/v1/AccountsAPI/RebuildEntityChartOfAccountAccReports/{0}", new object[] { chartId });
        }

        /// <summary>
        /// Both this method and RebuildMasterChartOfAccountAccReports take a parameter named
        /// chartMasterId; the same identifier sent to each reaches a different route.
        /// </summary>
        public async Task<UpdateResponse<string>> RebuildEntityMCOAAccReports(string chartMasterId, CancellationToken token)
        {
            return await Get<UpdateResponse<string>>(token, "api/v1/AccountsAPI/RebuildEntityMCOAAccReports/{0}", new object[] { chartMasterId });
        }

        public async Task<UpdateResponse<string>> RebuildMasterChartOfAccountAccReports(string chartMasterId, CancellationToken token)
        {
            return await Get<UpdateResponse<string>>(token, "api/v1/AccountsAPI/RebuildMasterChartOfAccountAccReports/{0}", new object[] { chartMasterId });
        }

        /// <summary>
        /// Unlike the Rebuild…AccReports calls above, the result is a bare int read straight from
        /// Get&lt;int&gt;, with no UpdateResponse wrapper around it.
        /// </summary>
        public async Task<int> RebuildMasterChartofAccountsTree(string masterChartHeaderId, CancellationToken token)
        {
            return await Get<int>(token, "api/v1/AccountsAPI/RebuildMasterChartofAccountsTree/{0}", new object[] { masterChartHeaderId });
        }

        /// <summary>
        /// Posts the whole request object as the JSON body and returns the list typed by the first
        /// type argument, ChartMasterLinkMain.
        /// </summary>
        public async Task<List<ChartMasterLinkMain>> GetAccCodeChartMasterDetail(GetAccCodeChartMasterDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ChartMasterLinkMain>, GetAccCodeChartMasterDetailRequest>("api/v1/AccountsAPI/GetAccCodeChartMasterDetail", request, token);

        }

        /// <summary>
        /// The extract type identifier is a string placed in the route, so this lookup goes out as
        /// a GET with no request body.
        /// </summary>
        public async Task<List<VesselChartInfo>> GetVesselsForExtractReportByType(string extractTypeId, CancellationToken token)
        {
            return await Get<List<VesselChartInfo>>(token, "api/v1/AccountsAPI/GetVesselsForExtractReportByType/{0}", new object[] { extractTypeId });
        }

        /// <summary>
        /// The result is a single ChartMasterDetailMain rather than a list, although the call is a
        /// POST with a request body.
        /// </summary>
        public async Task<ChartMasterDetailMain> FetchMasterDetail(FetchMasterDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<ChartMasterDetailMain, FetchMasterDetailRequest>("api/v1/AccountsAPI/FetchMasterDetail", request, token);

        }

        public async Task<AccountMasterMain> GetAccountCodeLibraryDetails(string accountId, CancellationToken token)
        {
            return await Get<AccountMasterMain>(token, "api/v1/AccountsAPI/GetAccountCodeLibraryDetails/{0}", new object[] { accountId });
        }

        /// <summary>
        /// Only the company identifier is sent, and the period-end detail comes back as an
        /// AccountingCompanyMain.
        /// </summary>
        public async Task<AccountingCompanyMain> GetAccountingCompanyPeriodEndDetail(string coyId, CancellationToken token)
        {
            return await Get<AccountingCompanyMain>(token, "api/v1/AccountsAPI/GetAccountingCompanyPeriodEndDetail/{0}", new object[] { coyId });
        }

        /// <summary>
        /// The search input is sent as the POST body, so search criteria of any size stay out of
        /// the route.
        /// </summary>
        public async Task<List<AccountRequestMain>> GetAccountRequestList(AccountRequestSearchInput request, CancellationToken token)
        {
            return await PostAsJSon<List<AccountRequestMain>, AccountRequestSearchInput>("api/v1/AccountsAPI/GetAccountRequestList", request, token);

        }

        public async Task<List<AssetsErrorListingResponse>> GetAssetsErrorListing(GetAssetsErrorListingRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AssetsErrorListingResponse>, GetAssetsErrorListingRequest>("api/v1/AccountsAPI/GetAssetsErrorListing", request, token);

        }

        public async Task<List<ApplicableAccountAuxiliaries>> GetAuxiliaryByAccountCodes(AuxiliarySearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ApplicableAccountAuxiliaries>, AuxiliarySearchRequest>("api/v1/AccountsAPI/GetAuxiliaryByAccountCodes", request, token);
        }

        /// <summary>
        /// The nullable Guid is boxed into the argument array without a check, so a null
        /// rowIdentifier reaches Get as a null array element rather than being rejected here.
        /// </summary>
        public async Task<InvoiceBasicServiceItemMain> GetInvoiceBasicServiceItemByRowIdentifier(Guid? rowIdentifier, CancellationToken token)
        {
            return await Get<InvoiceBasicServiceItemMain>(token, "api/v1/AccountsAPI/GetInvoiceBasicServiceItemByRowIdentifier/{0}", new object[] { rowIdentifier });
        }

        public async Task<RunningCostRecalReportHeaderDetails> RunningCostRecalReportHeaderDetails(RunningCostRecalReportHeaderDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<RunningCostRecalReportHeaderDetails, RunningCostRecalReportHeaderDetailRequest>("api/v1/AccountsAPI/RunningCostRecalReportHeaderDetails", request, token);

        }

        /// <summary>
        /// Shares its request and response types with GetVesSalesInvBatchRequestByCoyId further
        /// down; only the route segment differs.
        /// </summary>
        public async Task<List<InvoiceTaskBatchResponse>> GetInvoiceTaskBatchByCoyId(TaskBatchSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InvoiceTaskBatchResponse>, TaskBatchSearchRequest>("api/v1/AccountsAPI/GetInvoiceTaskBatchByCoyId", request, token);

        }

        public async Task<IndirectInvoiceDetails> GetIssueInvoiceSRDetails(InvoiceIssuerSRDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<IndirectInvoiceDetails, InvoiceIssuerSRDetailsRequest>("api/v1/AccountsAPI/GetIssueInvoiceSRDetails", request, token);

        }

        /// <summary>
        /// This method and the Level1 and Level2 variants below have the same request and response
        /// types and differ only in the digit inside the route segment, so the level is chosen by
        /// which method is called, not by a request field.
        /// </summary>
        public async Task<List<OperatingCostBarChartResponse>> GetLevel0LedgerReportDefDetail(OperatingCostBarChartRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OperatingCostBarChartResponse>, OperatingCostBarChartRequest>("api/v1/AccountsAPI/GetLevel0LedgerReportDefDetail", request, token);

        }

        public async Task<List<OperatingCostBarChartResponse>> GetLevel1LedgerReportDefDetail(OperatingCostBarChartRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OperatingCostBarChartResponse>, OperatingCostBarChartRequest>("api/v1/AccountsAPI/GetLevel1LedgerReportDefDetail", request, token);

        }

        public async Task<List<OperatingCostBarChartResponse>> GetLevel2LedgerReportDefDetail(OperatingCostBarChartRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OperatingCostBarChartResponse>, OperatingCostBarChartRequest>("api/v1/AccountsAPI/GetLevel2LedgerReportDefDetail", request, token);

        }

        /// <summary>
        /// Both type arguments are wrapper types: the request goes out inside
        /// CorePagedRequest&lt;T&gt;, and the result comes back as PagedResponse around a list of
        /// AccountsPayableInvoice.
        /// </summary>
        public async Task<PagedResponse<List<AccountsPayableInvoice>>> GetLinkedCreditNotesByCoyId(CorePagedRequest<GetLinkedCreditNotesByCoyIdRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, CorePagedRequest<GetLinkedCreditNotesByCoyIdRequest>>("api/v1/AccountsAPI/GetLinkedCreditNotesByCoyId", request, token);

        }

        /// <summary>
        /// Returns a list of the same InvoiceRateScheduleMain type that AddRateSchedule posts as
        /// its body.
        /// </summary>
        public async Task<List<InvoiceRateScheduleMain>> GetRateSchedules(GetRateSchedulesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InvoiceRateScheduleMain>, GetRateSchedulesRequest>("api/v1/AccountsAPI/GetRateSchedules", request, token);

        }

        /// <summary>
        /// Reuses the OperatingCostBarChartRequest taken by the ledger-level calls, but the result
        /// is typed as a list of transaction responses instead of bar-chart rows.
        /// </summary>
        public async Task<List<VesselCostAnalysisTransactionResponse>> GetRCDrillDownAnalysisTransactionsForClient(OperatingCostBarChartRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselCostAnalysisTransactionResponse>, OperatingCostBarChartRequest>("api/v1/AccountsAPI/GetRCDrillDownAnalysisTransactionsForClient", request, token);

        }

        /// <summary>
        /// Has the same request and response types as the Level0 to Level2 ledger calls, but the
        /// route carries no level digit.
        /// </summary>
        public async Task<List<OperatingCostBarChartResponse>> GetRCDrillDownDetailsByLevel(OperatingCostBarChartRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OperatingCostBarChartResponse>, OperatingCostBarChartRequest>("api/v1/AccountsAPI/GetRCDrillDownDetailsByLevel", request, token);

        }

        public async Task<List<InvoiceTaskBatchResponse>> GetVesSalesInvBatchRequestByCoyId(TaskBatchSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InvoiceTaskBatchResponse>, TaskBatchSearchRequest>("api/v1/AccountsAPI/GetVesSalesInvBatchRequestByCoyId", request, token);

        }

        /// <summary>
        /// The grouped invoice list is typed as SalesLedgerInvoiceDetail and requested through a
        /// ReceivablePaymentRequest body.
        /// </summary>
        public async Task<List<SalesLedgerInvoiceDetail>> GetVesselARPaymentInvoicesListGrouped(ReceivablePaymentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SalesLedgerInvoiceDetail>, ReceivablePaymentRequest>("api/v1/AccountsAPI/GetVesselARPaymentInvoicesListGrouped", request, token);

        }

        /// <summary>
        /// A single accounting-company identifier in the route returns one preview object, not a
        /// list.
        /// </summary>
        public async Task<AccountsPayableAccountingCompanyPreview> GetAPHeaderInvCount(string accCompanyId, CancellationToken token)
        {
            return await Get<AccountsPayableAccountingCompanyPreview>(token, "api/v1/AccountsAPI/GetAPHeaderInvCount/{0}", new object[] { accCompanyId });
        }

        public async Task<BidRequestMain> GetBidRequestById(string bidRequestId, CancellationToken token)
        {
            return await Get<BidRequestMain>(token, "api/v1/AccountsAPI/GetBidRequestById/{0}", new object[] { bidRequestId });
        }

        /// <summary>
        /// The POST result is read as a bare int with no UpdateResponse wrapper.
        /// </summary>
        public async Task<int> AccRunningCostRecalculation(AccRunningCostRecalculationRequest request, CancellationToken token)
        {
            return await PostAsJSon<int, AccRunningCostRecalculationRequest>("api/v1/AccountsAPI/AccRunningCostRecalculation", request, token);

        }

        /// <summary>
        /// The route name reads as a yes/no check, but the value comes back as an int straight from
        /// Get&lt;int&gt;.
        /// </summary>
        public async Task<int> AnyReportDefExistsForRCRecalculation(string coyId, CancellationToken token)
        {
            return await Get<int>(token, "api/v1/AccountsAPI/AnyReportDefExistsForRCRecalculation/{0}", new object[] { coyId });
        }

        /// <summary>
        /// Posts the budget import details and returns a list of validation detail objects.
        /// </summary>
        public async Task<List<ImportBudgetValidationDetails>> BudgetImportValidations(ImportBudgetDetails request, CancellationToken token)
        {
            return await PostAsJSon<List<ImportBudgetValidationDetails>, ImportBudgetDetails>("api/v1/AccountsAPI/BudgetImportValidations", request, token);

        }

        /// <summary>
        /// A GET with the budget identifier in the route; the string result is returned unchanged.
        /// </summary>
        public async Task<string> BudgetSignOffAllNodes(string budId, CancellationToken token)
        {
            return await Get<string>(token, "api/v1/AccountsAPI/BudgetSignOffAllNodes/{0}", new object[] { budId });
        }

        /// <summary>
        /// Returns the bool read from the POST response; ChangeInvoiceRoutingForEntity below does
        /// the same with its own request type.
        /// </summary>
        public async Task<bool> ChangeInvoiceRouting(ChangeInvoiceRoutingRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, ChangeInvoiceRoutingRequest>("api/v1/AccountsAPI/ChangeInvoiceRouting", request, token);

        }

        /// <summary>
        /// Posts the same BudgetMaintainerHeaderDetail type that the two save methods at the top
        /// send, but reads the result as an int.
        /// </summary>
        public async Task<int> CloneContractLengthAssumption(BudgetMaintainerHeaderDetail request, CancellationToken token)
        {
            return await PostAsJSon<int, BudgetMaintainerHeaderDetail>("api/v1/AccountsAPI/CloneContractLengthAssumption", request, token);

        }

        public async Task<CopyExistingBudgetResponse> GetExistingBudgetAmountToCopy(CopyExistingBudgetRequest request, CancellationToken token)
        {
            return await PostAsJSon<CopyExistingBudgetResponse, CopyExistingBudgetRequest>("api/v1/AccountsAPI/GetExistingBudgetAmountToCopy", request, token);

        }

        /// <summary>
        /// The menu tree comes back as a list of ExistingBudgetsMenuHierarchyItem objects.
        /// </summary>
        public async Task<List<ExistingBudgetsMenuHierarchyItem>> GetExistingBudgetsMenuTree(GetExistingBudgetsMenuTreeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ExistingBudgetsMenuHierarchyItem>, GetExistingBudgetsMenuTreeRequest>("api/v1/AccountsAPI/GetExistingBudgetsMenuTree", request, token);

        }

        public async Task<List<FinPosStmntMappAccount>> GetFinPosStmntMappAccount(GetFinPosStmntMappAccountRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FinPosStmntMappAccount>, GetFinPosStmntMappAccountRequest>("api/v1/AccountsAPI/GetFinPosStmntMappAccount", request, token);

        }

        /// <summary>
        /// The identifier goes into the route through the object-array form of Get, and the result
        /// is a list of AccountsPayableInvoice.
        /// </summary>
        public async Task<List<AccountsPayableInvoice>> GetOverviewDiscountedInvoiceByCoy(string accountingCompanyId, CancellationToken token)
        {
            return await Get<List<AccountsPayableInvoice>>(token, "api/v1/AccountsAPI/GetOverviewDiscountedInvoiceByCoy/{0}", new object[] { accountingCompanyId });
        }

        /// <summary>
        /// Posts one rate schedule of the type GetRateSchedules returns in a list, and reads a
        /// string as the result.
        /// </summary>
        public async Task<string> AddRateSchedule(InvoiceRateScheduleMain request, CancellationToken token)
        {
            return await PostAsJSon<string, InvoiceRateScheduleMain>("api/v1/AccountsAPI/AddRateSchedule", request, token);
        }

        public async Task<bool> ChangeInvoiceRoutingForEntity(ChangeInvoiceRoutingForEntityRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, ChangeInvoiceRoutingForEntityRequest>("api/v1/AccountsAPI/ChangeInvoiceRoutingForEntity", request, token);

        }

        /// <summary>
        /// The budget option details are the POST body, and a bool is returned.
        /// </summary>
        public async Task<bool> DraftBudgetToFinance(BudgetOptionGeneralDetail request, CancellationToken token)
        {
            return await PostAsJSon<bool, BudgetOptionGeneralDetail>("api/v1/AccountsAPI/DraftBudgetToFinance", request, token);

        }

        public async Task<List<BudgetCrewTechnicalCost>> GetBudgetCostByAccId(GetBudgetCostByAccIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<BudgetCrewTechnicalCost>, GetBudgetCostByAccIdRequest>("api/v1/AccountsAPI/GetBudgetCostByAccId", request, token);

        }

        /// <summary>
        /// Takes its body and result types from the VictualingTemplateDetail family.
        /// </summary>
        public async Task<VictualingTemplateDetail> GetVictualingAssumptionData(VictualingTemplateDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<VictualingTemplateDetail, VictualingTemplateDetailRequest>("api/v1/AccountsAPI/GetVictualingAssumptionData", request, token);
        }

        public async Task<List<TechnicalCostSplitUp>> GetTechCostSplitupsByBudget(TechnicalCostSplitUpRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<TechnicalCostSplitUp>, TechnicalCostSplitUpRequest>("api/v1/AccountsAPI/GetTechCostSplitupsByBudget", request, token);
        }

        public async Task<List<ViewPostedBudgetDetail>> GetPostedBudgetDetail(ViewBudgetDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ViewPostedBudgetDetail>, ViewBudgetDetailsRequest>("api/v1/AccountsAPI/GetPostedBudgetDetail", request, token);
        }

        /// <summary>
        /// The budget identifier is placed in the route, and one BudgetOvertimeAndOverlapDetail
        /// object is returned.
        /// </summary>
        public async Task<BudgetOvertimeAndOverlapDetail> GetOvertimeAndOverlapByBudget(string budgetId, CancellationToken token)
        {
            return await Get<BudgetOvertimeAndOverlapDetail>(token, "api/v1/AccountsAPI/GetOvertimeAndOverlapByBudget/{0}", new object[] { budgetId });
        }
        /// <summary>
        /// The using alias at the top of the file binds EntityPrepaymentLineDetailResponse to the
        /// Model.Accounts type, so that type is the one named in this paged result.
        /// </summary>
        public async Task<PagedResponse<List<EntityPrepaymentLineDetailResponse>>> GetEntityPrepaymentsPaged(
        CorePagedRequest<EntityPrepaymentLineDetailRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityPrepaymentLineDetailResponse>>, CorePagedRequest<EntityPrepaymentLineDetailRequest>>(
                "api/v1/AccountsAPI/GetEntityPrepaymentsPaged", request, token);
        }
        /// <summary>
        /// Builds the route with string.Format before calling Get, instead of passing a template
        /// and argument array. For example, an id of ABC gives
        /// api/v1/AccountsAPI/GetAccCompanyBasicInfoById/ABC, while a null id gives the same route
        /// ending in a slash with no id.
        /// </summary>
        public async Task<AccCompanyDetail> GetAccCompanyBasicInfoById(string accountingCompanyId, CancellationToken token)
        {
            return await Get<AccCompanyDetail>(token, string.Format("api/v1/AccountsAPI/GetAccCompanyBasicInfoById/{0}", accountingCompanyId));
        }

        /// <summary>
        /// Uses the same pre-formatted route style as GetAccCompanyBasicInfoById, so a null
        /// accountingCompanyId also leaves an empty final segment here.
        /// </summary>
        public async Task<List<AccountVesselManagementDetail>> GetVesselManagementByAccId(string accountingCompanyId, CancellationToken token)
        {
            return await Get<List<AccountVesselManagementDetail>>(token, string.Format("api/v1/AccountsAPI/GetVesselManagementByAccId/{0}", accountingCompanyId));
        }


        /// <summary>
        /// The management identifier is formatted into the route, and the result lists the
        /// responsibility-service details under that management.
        /// </summary>
        public async Task<List<AccountVesselResponsibilityServiceDetail>> GetVesRespServiceByMgmtId(string vesselManagementId, CancellationToken token)
        {
            return await Get<List<AccountVesselResponsibilityServiceDetail>>(token, string.Format("api/v1/AccountsAPI/GetVesRespServiceByMgmtId/{0}", vesselManagementId));
        }

        /// <summary>
        /// Posts the same AccCompanyDetail type and reads the same UpdateResponse&lt;bool&gt; as
        /// SaveAccCompanySettings; only the route tells the two saves apart.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveVesselAccountingCompany(AccCompanyDetail request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, AccCompanyDetail>("api/v1/AccountsAPI/SaveVesselAccountingCompany", request, token);
        }

        /// <summary>
        /// The list itself is the POST body, and the response wraps a list of the same detail type
        /// in UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<List<AccountVesselResponsibilityServiceDetail>>> SaveVesResponsibilityService(List<AccountVesselResponsibilityServiceDetail> request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<AccountVesselResponsibilityServiceDetail>>, List<AccountVesselResponsibilityServiceDetail>>("api/v1/AccountsAPI/SaveVesResponsibilityService", request, token);
        }

        public async Task<UpdateResponse<bool>> SaveAccCompanySettings(AccCompanyDetail request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, AccCompanyDetail>("api/v1/AccountsAPI/SaveAccCompanySettings", request, token);
        }

        /// <summary>
        /// Returns the same AccCompanyDetail type that SaveAccCompanySettings posts, which lets
        /// callers read the settings, change them and send them back.
        /// </summary>
        public async Task<AccCompanyDetail> GetAccCompanySettingsById(string accountingCompanyId, CancellationToken token)
        {
            return await Get<AccCompanyDetail>(token, string.Format("api/v1/AccountsAPI/GetAccCompanySettingsById/{0}", accountingCompanyId));
        }

        /// <summary>
        /// The voucher detail goes out as the body, and the same type comes back inside
        /// UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<EntPrepaymentVoucherDetail>> GenerateEntPrepaymentVouchers(EntPrepaymentVoucherDetail request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntPrepaymentVoucherDetail>, EntPrepaymentVoucherDetail>("api/v1/AccountsAPI/GenerateEntPrepaymentVouchers", request, token);
        }

        /// <summary>
        /// Follows the same paged pattern as GetEntityPrepaymentsPaged: the request is wrapped in
        /// CorePagedRequest&lt;MasterAssumptionRequest&gt;, and the result is a PagedResponse
        /// around a list of CrewSeniorityAssumDetail.
        /// </summary>
        public async Task<PagedResponse<List<CrewSeniorityAssumDetail>>> GetSeniorityMstrAssumData(
       CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewSeniorityAssumDetail>>,
                   CorePagedRequest<MasterAssumptionRequest>>(
                       "api/v1/AccountsAPI/GetSeniorityMstrAssumData", request, token);
        }
    }
}
