/*
 * Declares one partial interface, split across many namespace blocks, listing the asynchronous
 * calls used for accounts, ledger, invoicing, payment, currency and budget work; it holds only
 * signatures, with no shared state and no call order of its own. Each block has its own using
 * directives and aliases, so a short type name resolves against that block's imports plus this
 * single file-level directive, and one short name can mean different types in different blocks.
 * Members return Task results and take a CancellationToken as their final parameter. Reads mostly
 * return lists, single objects or PagedResponse pages driven by CorePagedRequest, while writes
 * answer with bool, int, byte, string, UpdateResponse or nullable results, so callers must check
 * the result shape method by method.
 */
using EvraTo.Framework.Common.Model.Analysis;
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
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

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.SaveFixedInvoiceHeaderDetailToGetSeniorityMstrAssumData.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        /// <summary>
        /// The result is nullable, so a call can complete with no value at all; callers must test
        /// it against null before branching on it. SaveCrewTravelHeaderDetail below takes the same
        /// BudgetMaintainerHeaderDetail and gives the same nullable result, so one handling path
        /// can serve both.
        /// </summary>
        Task<BudgetResultSetDescription?> SaveFixedInvoiceHeaderDetail(BudgetMaintainerHeaderDetail budgetCrewFixedInvoiceHeaderDetail, CancellationToken token);
        Task<BudgetResultSetDescription?> SaveCrewTravelHeaderDetail(BudgetMaintainerHeaderDetail budgetCrewTavelHeaderDetail, CancellationToken token);
        /// <summary>
        /// The three report rebuilds from here take one string each, named chartId or
        /// chartMasterId, and return UpdateResponse&lt;string&gt;. The compiler cannot tell a chart
        /// id from a chart master id, so a swapped argument still builds.
        /// </summary>
        Task<UpdateResponse<string>> RebuildEntityChartOfAccountAccReports(string chartId, CancellationToken token);
        Task<UpdateResponse<string>> RebuildEntityMCOAAccReports(string chartMasterId, CancellationToken token);
        Task<UpdateResponse<string>> RebuildMasterChartOfAccountAccReports(string chartMasterId, CancellationToken token);
        /// <summary>
        /// Unlike the report rebuilds above, which wrap their answer in
        /// UpdateResponse&lt;string&gt;, this tree rebuild answers with a bare int, so there is no
        /// wrapper to read a success flag or message from and the caller interprets the number
        /// itself.
        /// </summary>
        Task<int> RebuildMasterChartofAccountsTree(string masterChartHeaderId, CancellationToken token);
        Task<List<ChartMasterLinkMain>> GetAccCodeChartMasterDetail(GetAccCodeChartMasterDetailRequest request, CancellationToken token);
        Task<List<VesselChartInfo>> GetVesselsForExtractReportByType(string extractTypeId, CancellationToken token);
        /// <summary>
        /// Returns ChartMasterDetailMain, the type GetChartMasterDetail also returns for its own
        /// request type, so both reads can feed one display.
        /// </summary>
        Task<ChartMasterDetailMain> FetchMasterDetail(FetchMasterDetailRequest request, CancellationToken token);
        Task<AccountMasterMain> GetAccountCodeLibraryDetails(string accountId, CancellationToken token);
        Task<AccountingCompanyMain> GetAccountingCompanyPeriodEndDetail(string coyId, CancellationToken token);
        /// <summary>
        /// Returns AccountRequestMain items, the type SaveAccountRequest takes, so a listed request
        /// can be edited and saved back without conversion.
        /// </summary>
        Task<List<AccountRequestMain>> GetAccountRequestList(AccountRequestSearchInput request, CancellationToken token);
        Task<List<AssetsErrorListingResponse>> GetAssetsErrorListing(GetAssetsErrorListingRequest request, CancellationToken token);
        /// <summary>
        /// The list form of the auxiliary lookup; GetAuxiliaryByAccountCode takes the same
        /// AuxiliarySearchRequest and returns a single ApplicableAccountAuxiliaries instead of a
        /// list.
        /// </summary>
        Task<List<ApplicableAccountAuxiliaries>> GetAuxiliaryByAccountCodes(AuxiliarySearchRequest request, CancellationToken token);
        /// <summary>
        /// The row identifier is a nullable Guid, so null is an accepted argument here, unlike
        /// GetEntitySalesAuxDetailByInvRowguid, whose Guid parameter is not nullable.
        /// </summary>
        Task<InvoiceBasicServiceItemMain> GetInvoiceBasicServiceItemByRowIdentifier(Guid? rowIdentifier, CancellationToken token);
        Task<RunningCostRecalReportHeaderDetails> RunningCostRecalReportHeaderDetails(RunningCostRecalReportHeaderDetailRequest request, CancellationToken token);
        /// <summary>
        /// TaskBatchSearchRequest is the common search type for several batch lists: this one,
        /// GetVesSalesInvBatchRequestByCoyId, GetExchangeRevalBatchByType and
        /// GetEPaymentsBatchHeaderDetails; the exchange reval list is the one that returns
        /// ExchangeRevalBatchResponse instead of InvoiceTaskBatchResponse.
        /// </summary>
        Task<List<InvoiceTaskBatchResponse>> GetInvoiceTaskBatchByCoyId(TaskBatchSearchRequest request, CancellationToken token);
        Task<IndirectInvoiceDetails> GetIssueInvoiceSRDetails(InvoiceIssuerSRDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Levels 0, 1 and 2 are three separate methods sharing OperatingCostBarChartRequest and
        /// List&lt;OperatingCostBarChartResponse&gt;; the level is chosen by which method is
        /// called, not by an argument. GetRCDrillDownDetailsByLevel takes the same request and
        /// returns the same list type.
        /// </summary>
        Task<List<OperatingCostBarChartResponse>> GetLevel0LedgerReportDefDetail(OperatingCostBarChartRequest request, CancellationToken token);
        Task<List<OperatingCostBarChartResponse>> GetLevel1LedgerReportDefDetail(OperatingCostBarChartRequest request, CancellationToken token);
        Task<List<OperatingCostBarChartResponse>> GetLevel2LedgerReportDefDetail(OperatingCostBarChartRequest request, CancellationToken token);
        /// <summary>
        /// One page of linked credit notes per call; paging is driven by the CorePagedRequest
        /// wrapper, so the caller fetches further pages with new requests.
        /// </summary>
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetLinkedCreditNotesByCoyId(CorePagedRequest<GetLinkedCreditNotesByCoyIdRequest> request, CancellationToken token);
        Task<List<InvoiceRateScheduleMain>> GetRateSchedules(GetRateSchedulesRequest request, CancellationToken token);
        /// <summary>
        /// The client transaction drill-down takes the same OperatingCostBarChartRequest as the
        /// level reports but returns VesselCostAnalysisTransactionResponse rows, so one filled
        /// request can feed both the chart and its transaction list.
        /// </summary>
        Task<List<VesselCostAnalysisTransactionResponse>> GetRCDrillDownAnalysisTransactionsForClient(OperatingCostBarChartRequest request, CancellationToken token);
        Task<List<OperatingCostBarChartResponse>> GetRCDrillDownDetailsByLevel(OperatingCostBarChartRequest request, CancellationToken token);
        Task<List<InvoiceTaskBatchResponse>> GetVesSalesInvBatchRequestByCoyId(TaskBatchSearchRequest request, CancellationToken token);
        /// <summary>
        /// Grouped form of GetVesselARPaymentInvoicesList; both take ReceivablePaymentRequest and
        /// return SalesLedgerInvoiceDetail lists.
        /// </summary>
        Task<List<SalesLedgerInvoiceDetail>> GetVesselARPaymentInvoicesListGrouped(ReceivablePaymentRequest request, CancellationToken token);
        /// <summary>
        /// Returns an AccountsPayableAccountingCompanyPreview object, not an int;
        /// GetCrewAPHeaderInvCount, GetCrewAccountsPayableAccCompany and
        /// GetAccountsPayableAccCompany return a type of the same name, so one display path can
        /// take all four.
        /// </summary>
        Task<AccountsPayableAccountingCompanyPreview> GetAPHeaderInvCount(string accCompanyId, CancellationToken token);
        Task<BidRequestMain> GetBidRequestById(string bidRequestId, CancellationToken token);
        /// <summary>
        /// The recalculation answers with an int, while AccRunningCostRecalculationFleet answers
        /// with a string, so a caller moving between the two must change how it reads the result.
        /// </summary>
        Task<int> AccRunningCostRecalculation(AccRunningCostRecalculationRequest request, CancellationToken token);
        /// <summary>
        /// The answer is an int, not a bool; C# does not convert an int to bool, so callers must
        /// compare the number rather than use it directly as a condition.
        /// </summary>
        Task<int> AnyReportDefExistsForRCRecalculation(string coyId, CancellationToken token);
        /// <summary>
        /// Takes the ImportBudgetDetails type that SaveImportedBudgetDetails also accepts, so one
        /// object can be validated and then saved. Nothing in these signatures forces the
        /// validation call to come first, and its result is a separate list the caller must
        /// inspect.
        /// </summary>
        Task<List<ImportBudgetValidationDetails>> BudgetImportValidations(ImportBudgetDetails request, CancellationToken token);
        /// <summary>
        /// The sign-off answer is a plain string with no typed success field, so the caller has to
        /// read the text to learn the outcome.
        /// </summary>
        Task<string> BudgetSignOffAllNodes(string budId, CancellationToken token);
        Task<bool> ChangeInvoiceRouting(ChangeInvoiceRoutingRequest request, CancellationToken token);
        /// <summary>
        /// Clone calls come in two result shapes: this one, CloneSeniorityAssumption and
        /// CloneWageScaleTypeAssumption return int, while CloneFixedInvoiceAssumpCost,
        /// CloneTravelAirFareAssumpCost, CloneMinimumSafeManningMapping and
        /// CloneWageScaleAssumpCostData return a nullable result. All of them take a
        /// BudgetMaintainerHeaderDetail.
        /// </summary>
        Task<int> CloneContractLengthAssumption(BudgetMaintainerHeaderDetail request, CancellationToken token);
        Task<CopyExistingBudgetResponse> GetExistingBudgetAmountToCopy(CopyExistingBudgetRequest request, CancellationToken token);
        Task<List<ExistingBudgetsMenuHierarchyItem>> GetExistingBudgetsMenuTree(GetExistingBudgetsMenuTreeRequest request, CancellationToken token);
        Task<List<FinPosStmntMappAccount>> GetFinPosStmntMappAccount(GetFinPosStmntMappAccountRequest request, CancellationToken token);
        Task<List<AccountsPayableInvoice>> GetOverviewDiscountedInvoiceByCoy(string accountingCompanyId, CancellationToken token);
        /// <summary>
        /// Returns a string, not the saved InvoiceRateScheduleMain, so the caller holds no updated
        /// copy of the object from this call and must read it again if it needs one.
        /// </summary>
        Task<string> AddRateSchedule(InvoiceRateScheduleMain request, CancellationToken token);
        Task<bool> ChangeInvoiceRoutingForEntity(ChangeInvoiceRoutingForEntityRequest request, CancellationToken token);
        /// <summary>
        /// DraftBudgetToFinance and CommitBudgetToFinance both take a BudgetOptionGeneralDetail and
        /// return bool, and GetGeneralBudgetSummaryById returns a type of that name, so a summary
        /// read by id can be passed straight to either call.
        /// </summary>
        Task<bool> DraftBudgetToFinance(BudgetOptionGeneralDetail request, CancellationToken token);
        Task<List<BudgetCrewTechnicalCost>> GetBudgetCostByAccId(GetBudgetCostByAccIdRequest request, CancellationToken token);
        Task<VictualingTemplateDetail> GetVictualingAssumptionData(VictualingTemplateDetailRequest request, CancellationToken token);
        /// <summary>
        /// TechnicalCostSplitUpRequest also drives GetTechnicalCostSplitUp, which returns one
        /// TechnicalCostDetail instead of this list of TechnicalCostSplitUp items, so the same
        /// request can fetch either shape.
        /// </summary>
        Task<List<TechnicalCostSplitUp>> GetTechCostSplitupsByBudget(TechnicalCostSplitUpRequest request, CancellationToken token);
        Task<List<ViewPostedBudgetDetail>> GetPostedBudgetDetail(ViewBudgetDetailsRequest request, CancellationToken token);
        Task<BudgetOvertimeAndOverlapDetail> GetOvertimeAndOverlapByBudget(string budgetId, CancellationToken token);
        /// <summary>
        /// EntityPrepaymentLineDetailResponse here is the alias declared at the top of this block,
        /// which pins it to the Model.Accounts type; removing that alias could change or break how
        /// the name resolves through the block's namespace imports.
        /// </summary>
        Task<PagedResponse<List<EntityPrepaymentLineDetailResponse>>> GetEntityPrepaymentsPaged( CorePagedRequest<EntityPrepaymentLineDetailRequest> request, CancellationToken token);
        /// <summary>
        /// Returns AccCompanyDetail, the type SaveVesselAccountingCompany and
        /// SaveAccCompanySettings in this block accept; GetAccCompanySettingsById returns it too,
        /// so a read, edit and save round trip needs no conversion.
        /// </summary>
        Task<AccCompanyDetail> GetAccCompanyBasicInfoById(string accountingCompanyId, CancellationToken token);
        Task<List<AccountVesselManagementDetail>> GetVesselManagementByAccId(string accountingCompanyId, CancellationToken token);
        /// <summary>
        /// The responsibility services for one management id come back as a list that
        /// SaveVesResponsibilityService accepts as is; that save wraps a list of the same element
        /// type in UpdateResponse, so the caller can take its fresh copy from the save answer.
        /// </summary>
        Task<List<AccountVesselResponsibilityServiceDetail>> GetVesRespServiceByMgmtId(string vesselManagementId, CancellationToken token);
        Task<UpdateResponse<bool>> SaveVesselAccountingCompany(AccCompanyDetail request, CancellationToken token);
        Task<UpdateResponse<List<AccountVesselResponsibilityServiceDetail>>> SaveVesResponsibilityService(List<AccountVesselResponsibilityServiceDetail> request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveAccCompanySettings(AccCompanyDetail request, CancellationToken token);
        Task<AccCompanyDetail> GetAccCompanySettingsById(string accountingCompanyId, CancellationToken token);
        /// <summary>
        /// The request and the UpdateResponse payload share the type EntPrepaymentVoucherDetail, so
        /// the returned payload can be passed on to a later call that takes that type.
        /// </summary>
        Task<UpdateResponse<EntPrepaymentVoucherDetail>> GenerateEntPrepaymentVouchers(EntPrepaymentVoucherDetail request, CancellationToken token);
        /// <summary>
        /// Paged read of seniority assumptions filtered by a MasterAssumptionRequest;
        /// SaveSeniorityMstrAssumData takes a bare MasterAssumptionRequest, not the rows returned
        /// here.
        /// </summary>
        Task<PagedResponse<List<CrewSeniorityAssumDetail>>> GetSeniorityMstrAssumData( CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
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

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.GetEntityInvoiceMemoRecipientDetailToGetGroupInterCompanyTotalByCoy.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        /// <summary>
        /// This and the other memo-recipient lookups in the interface return UserSearchResponse,
        /// each with its own request or id argument, so recipient handling can be shared while the
        /// lookup itself differs per document kind.
        /// </summary>
        Task<UserSearchResponse> GetEntityInvoiceMemoRecipientDetail(InvoiceMemoRecipientRequest request, CancellationToken token);
        /// <summary>
        /// The comparator and unmatched variants take the same invoiceId string and return
        /// EntityInvoiceOrderDetails; which detail is fetched depends only on the method chosen.
        /// </summary>
        Task<EntityInvoiceOrderDetails> GetEntityOrderDetailForInvComparator(string invoiceId, CancellationToken token);
        Task<EntityInvoiceOrderDetails> GetEntityOrderDetailForInvUnmatched(string invoiceId, CancellationToken token);
        Task<UserSearchResponse> GetEntityDisputeInvRecipient(string invoiceHeaderId, CancellationToken token);
        /// <summary>
        /// Returns InvoiceHeaderEditEntityResponse, the type SaveEntityInvoice accepts, so an
        /// entity invoice fetched by company and voucher can be edited and saved back without
        /// mapping.
        /// </summary>
        Task<InvoiceHeaderEditEntityResponse> GetEntityInvoiceByCoyAndVoucher(EntityInvoiceByCoyAndVoucherRequest request, CancellationToken token);
        Task<EntityGeneralAuxiliaryMain> GetEntityAuxiliaryDetailById(string auxiliaryId, CancellationToken token);
        Task<InvoiceAuditLogDetail> GetDisputeDetailsFromLogs(GetDisputeDetailsFromLogsRequest request, CancellationToken token);
        /// <summary>
        /// Batch issue details here are keyed by a task batch request id string;
        /// GetVesSalesInvBatchDetailsByBatchId returns a list of BatchSalesInvoiceIssueDetail keyed
        /// by a batch request id, and both ids are plain strings the compiler cannot tell apart.
        /// </summary>
        Task<List<BatchSalesInvoiceIssueDetail>> GetBatchInvIssueDetailByTaskId(string taskBatchRequestId, CancellationToken token);
        Task<List<RechargeRecoveryLineAuxiliary>> GetAuxByGlrIDGltIDAndIdrId(GetAuxByGlrIDGltIDAndIdrIdRequest request, CancellationToken token);
        /// <summary>
        /// Entity accruals use EntityAccrualDetailsOverviewRequest, while
        /// FetchAccrualDetailsOverview uses FetchAccrualDetailsOverviewRequest; both return
        /// List&lt;PeriodEndOverviewAccrualDetail&gt;, so result handling can be shared while the
        /// requests cannot.
        /// </summary>
        Task<List<PeriodEndOverviewAccrualDetail>> FetchEntityAccrualDetailsOverview(EntityAccrualDetailsOverviewRequest request, CancellationToken token);
        /// <summary>
        /// The result holds one page of AccountingCompanyPreview rows. GetEntityAccCompanyPaged,
        /// GetAllEntityAccCompanyPaged and GetEntityAccCompanyByUserPaged take the same
        /// CorePagedRequest&lt;AccountingCompanySearchRequest&gt; and return the same page type, so
        /// only the method distinguishes them.
        /// </summary>
        Task<PagedResponse<List<AccountingCompanyPreview>>> GetAccCompanyPreviewPaged(CorePagedRequest<AccountingCompanySearchRequest> request, CancellationToken token);
        /// <summary>
        /// Saving a subclass takes the FixedAssetSubclassResponse type that
        /// GetFixedAssetSubclassDetailById returns and answers with List&lt;string&gt;, so the
        /// caller reads strings back rather than a success flag; the project save below follows the
        /// same pattern.
        /// </summary>
        Task<List<string>> SaveFixedAssetSubclassDetails(FixedAssetSubclassResponse request, CancellationToken token);
        Task<List<string>> SaveFixedAssetProjectDetails(FixedAssetProjectCodeResponse request, CancellationToken token);
        /// <summary>
        /// Non-paged confirmation list. GetPFPayableInvoicesToConfirm and EntGetAPInvToConfirm take
        /// the same AccountsPayableInvoiceToConfirmRequest wrapped in CorePagedRequest and return
        /// pages, and GetAccPayableDiscountInvoicesToConfirm takes it unwrapped.
        /// </summary>
        Task<List<AccountsPayableInvoice>> GetAccPayableInvoicesToConfirm(AccountsPayableInvoiceToConfirmRequest req, CancellationToken token);
        /// <summary>
        /// Payee and pay-run lists come in matching pairs with identical request and page types:
        /// GetPFInvoicePayeeListPaged, GetPFPaidInvoicesByPayeePaged, GetPFInvoicePayRunNoListPaged
        /// and GetPFPaidInvoicesByPayRunNoPaged mirror the four calls here, and only the method
        /// name differs.
        /// </summary>
        Task<PagedResponse<List<InvoicePayeeResponse>>> GetInvoicePayeeListPaged(CorePagedRequest<InvoicePayRunFilterRequest> request, CancellationToken token);
        Task<PagedResponse<List<PaymentRunDetail>>> GetPaidInvoicesByPayeePaged(CorePagedRequest<PaidInvoicesByPayeeRequest> request, CancellationToken token);
        /// <summary>
        /// The pay-run list returns InvoicePayRunResponse pages, while the paid-invoice call below
        /// takes a separate PaidInvoicesByPayRunNoRequest, so a pay run chosen from this list has
        /// to be copied by the caller into that request.
        /// </summary>
        Task<PagedResponse<List<InvoicePayRunResponse>>> GetInvoicePayRunNoListPaged(CorePagedRequest<InvoicePayRunFilterRequest> request, CancellationToken token);
        Task<PagedResponse<List<PaymentRunDetail>>> GetPaidInvoicesByPayRunNoPaged(CorePagedRequest<PaidInvoicesByPayRunNoRequest> request, CancellationToken token);
        Task<FixedAssetProjectCodeResponse> GetFixedAssetProjectDetailById(string fixedAssetProjectId, CancellationToken token);
        Task<List<FixedAssetsDetailResponse>> GetFixedAssetsDetail(GetFixedAssetsDetailRequest request, CancellationToken token);
        /// <summary>
        /// Header and detail reads of fixed assets use separate request types;
        /// SaveFixedAssetsHeader and SaveFixedAssetDetail take their own types as well.
        /// </summary>
        Task<FixedAssetsHeaderResponse> GetFixedAssetsHeader(GetFixedAssetsHeaderRequest request, CancellationToken token);
        Task<MtsInterfaceOptionSetting> GetMtsInterfaceOptionSetting(string accountingCompanyId, CancellationToken token);
        /// <summary>
        /// FundingReportRequest is shared with FundingRequestReport, which returns a string, so one
        /// filled request can be validated here and then used to produce the report.
        /// </summary>
        Task<FundingReportResponse> GetFundReqValidationByFleet(FundingReportRequest request, CancellationToken token);
        /// <summary>
        /// Returns VesselGeneralAuxiliaryMain, the type SaveVesselAuxiliaryValue takes, so an
        /// auxiliary read by id can be edited and saved back.
        /// </summary>
        Task<VesselGeneralAuxiliaryMain> GetGeneralAuxiliaryDetailById(string auxiliaryId, CancellationToken token);
        Task<List<GeneralLedgerMemoMain>> GetGeneralLedgerMemosByCoyId(GetGeneralLedgerMemosByCoyIdRequest request, CancellationToken token);
        Task<UnrecordedAssetsResponse> GetUnrecordedAssetByIndId(GetUnrecordedAssetByIndIdRequest request, CancellationToken token);
        Task<List<ReportDefinitionAuditLog>> GetReportDefinitionAuditLog(GetReportDefinitionAuditLogRequest request, CancellationToken token);
        Task<List<ExchangeRevalBatchDetailResponse>> GetRevalBatchDetailByBatchId(string batchId, CancellationToken token);
        /// <summary>
        /// A nullable decimal lets no total come back as null rather than 0m. Lifted decimal?
        /// arithmetic propagates null, so 250m + null gives null, and callers summing totals must
        /// coalesce, for example total ?? 0m.
        /// </summary>
        Task<decimal?> GetReverseInvoiceTotal(string salesInvoiceId, CancellationToken token);
        Task<UserSearchResponse> GetSalesInvoiceMemoRecipient(GetSalesInvoiceMemoRecipientRequest request, CancellationToken token);
        /// <summary>
        /// PurchaseLedgerInvoiceRequest here is the alias at the top of this block, pointing at the
        /// DataServiceContracts.Custom.Accounts type; the by-pay-run and by-other-details calls
        /// share it and the same SalesLedgerInvoiceDetail list.
        /// </summary>
        Task<List<SalesLedgerInvoiceDetail>> GetSalesInvoicesByCoyAndPayRun(PurchaseLedgerInvoiceRequest request, CancellationToken token);
        Task<List<SalesLedgerInvoiceDetail>> GetSalesInvoicesByCoyAndOtherDetails(PurchaseLedgerInvoiceRequest request, CancellationToken token);
        Task<List<InterCompanySettlementValidationErrorsResponse>> GetSettlementValidationErrors(string settlementRequestId, CancellationToken token);
        /// <summary>
        /// Returns TaxCodeMain, the type SaveTaxCodeAndRates takes, so a code read by tax id can be
        /// edited with its rates and saved back.
        /// </summary>
        Task<TaxCodeMain> GetTaxCodeAndRateByTaxId(string taxId, CancellationToken token);
        Task<List<ExchangeRevalBatchResponse>> GetExchangeRevalBatchByType(TaskBatchSearchRequest request, CancellationToken token);
        /// <summary>
        /// Takes the selected menu node as the filter. Several overview and count calls in the
        /// interface accept a UserMenuItem the same way, and tree reads such as
        /// GetEntityNavigationTree and GetPFFleetTree return lists of that type.
        /// </summary>
        Task<List<AccountingCompanyPreview>> GetExchangeRevalCoysByUser(UserMenuItem request, CancellationToken token);
        /// <summary>
        /// The start-of-year date is nullable, so null is an accepted argument; a non-null DateTime
        /// also carries its time of day and Kind, which travel with the value.
        /// </summary>
        Task<List<MonthlyCurrencyHistory>> GetCurrencyHistoryByYear(DateTime? startDateOfYear, CancellationToken token);
        Task<List<AuxiliaryParameter>> GetDefaultAuxByCustomerId(GetDefaultAuxByCustomerIdRequest request, CancellationToken token);
        /// <summary>
        /// MtsInterfaceErrorDetails read here is the type UpdateMtsInterfaceErrorDetails accepts,
        /// and GetMtsErrorForSameCusSup returns a list of it, so an error row read by id can be
        /// edited and sent back.
        /// </summary>
        Task<MtsInterfaceErrorDetails> GetMtsInterfaceErrorDetails(string rowId, CancellationToken token);
        Task<List<TravelInterfaceBatchDetails>> GetTravelInterfaceBatchList(GetTravelInterfaceBatchListRequest request, CancellationToken token);
        /// <summary>
        /// The totals are keyed by a file name string rather than a typed id, so the caller must
        /// supply the name exactly; nothing in the signature checks it.
        /// </summary>
        Task<List<TravelInterfaceBatchTotal>> GetTravelInterfaceBatchTotals(string fileName, CancellationToken token);
        Task<List<TravelInterfaceVoucherDetails>> GetTravelInterfaceVoucherDetails(GetTravelInterfaceVoucherDetailsRequest request, CancellationToken token);
        Task<List<InvoiceMemoResponse>> GetVesselInvHeaderMemoByInvoiceId(string invoiceId, CancellationToken token);
        /// <summary>
        /// Returns VessInvoiceHeaderTemporaryMain, the type SaveVesselSalesInvoice takes, so a
        /// fetched vessel sales invoice can be saved back without mapping; that save answers with a
        /// PostingResult.
        /// </summary>
        Task<VessInvoiceHeaderTemporaryMain> GetVesselSalesInvoiceById(GetVesselSalesInvoiceByIdRequest request, CancellationToken token);
        Task<UserSearchResponse> GetVesselSalesInvoiceMemoRecipient(GetVesselSalesInvoiceMemoRecipientRequest request, CancellationToken token);
        /// <summary>
        /// Returns ElectronicBatchProcessBankDetails items, the element type
        /// GetBankDetailsForElectronicPaymentBatchProcess also returns.
        /// </summary>
        Task<List<ElectronicBatchProcessBankDetails>> GetPaymentTypeById(GetPaymentTypeByIdRequest request, CancellationToken token);
        Task<List<AccrualOrderInvoiceDetail>> GetOrderInvoiceList(GetOrderInvoiceListRequest request, CancellationToken token);
        Task<List<MTSDocCoyAndCountResponse>> GetMTSDocumentCoyAndCount(GetMTSDocumentCoyAndCountRequest request, CancellationToken token);
        Task<List<MtsInterfaceErrorDetails>> GetMtsErrorForSameCusSup(string oldCusSupId, CancellationToken token);
        /// <summary>
        /// The filter is a PeriodEndProcessOverviewPeriod rather than a UserMenuItem, so this
        /// user-scoped company list is driven by a period object.
        /// </summary>
        Task<List<AccountingCompanyPreview>> GetEFDBAccCompanyByUser(PeriodEndProcessOverviewPeriod selectedPeriod, CancellationToken token);
        Task<UserSearchResponse> GetGLTransactionMemoRecipient(GetGLTransactionMemoRecipientRequest request, CancellationToken token);
        /// <summary>
        /// Returns InterCompanyTotalsResponse items, like GetGroupInterCompanyTotals, though the
        /// two take different request types.
        /// </summary>
        Task<List<InterCompanyTotalsResponse>> GetGroupInterCompanyTotalByCoy(GetGroupInterCompanyTotalByCoyRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Threading;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.Contracts.Custom.EntityPurchasing;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Contracts.DtoClasses;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.GetInterCompanyARorAPInvoicesToUpdateChartOfAccountsParent.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<List<InvoiceHeaderDetailsResponse>> GetInterCompanyARorAPInvoices(GetInterCompanyARorAPInvoicesRequest request, CancellationToken token);
        Task<List<InterfaceColumns>> GetInterfaceImportFileColumns(InterfaceColumnRequest request, CancellationToken token);
        /// <summary>
        /// Paged by CorePagedRequest&lt;UserMenuItem&gt;, so the search item is a menu node;
        /// GetInvComparatorListByMenuItem returns the same page type but takes an
        /// InvoiceComparatorSearchRequest.
        /// </summary>
        Task<PagedResponse<List<InvoiceComparatorDetail>>> GetInvComparatorPagedList(CorePagedRequest<UserMenuItem> request, CancellationToken token);
        Task<List<InvoiceDocumentResponse>> GetInvDocByCoyIdAndVoucherNo(GetInvDocByCoyIdAndVoucherNoRequest request, CancellationToken token);
        /// <summary>
        /// Takes a UserMenuItem and returns EntityInvoiceComparatorSummary, the same input and
        /// output as GetEntityInvoiceComparatorSummary; the two differ only in the method called.
        /// </summary>
        Task<EntityInvoiceComparatorSummary> GetEntityUnmatchedInvoiceSummary(UserMenuItem request, CancellationToken token);
        Task<EntityInvoiceHeader> GetEntitySalesInvoiceHeaderDetail(EntitySalesInvoiceHeaderDetailRequest request, CancellationToken token);
        /// <summary>
        /// Non-paged search of vessel items; SearchInvoiceBasicServiceItemsPaged takes the same
        /// BasicLineItemSearchRequest inside a CorePagedRequest but pages
        /// InvoiceBasicServiceItemMain rows instead.
        /// </summary>
        Task<List<VesselBasicServiceItemDetail>> SearchVesselInvoiceBasicServiceItems(BasicLineItemSearchRequest request, CancellationToken token);
        Task<TravelInterfaceSetting> GetTravelInterfaceSetting(string accountingCompanyId, CancellationToken token);
        Task<List<string>> GetTravelSameAccountErrorIds(string accountCode, CancellationToken token);
        /// <summary>
        /// Answers with bool only, so if marking is refused no reason comes back through this
        /// result.
        /// </summary>
        Task<bool> CanMarkSummaryAccInactive(CanMarkSummaryAccInactiveRequest request, CancellationToken token);
        Task<List<CompanyInvoiceDiscountDetails>> GetInvoiceDiscountDetailsForCompany(InvoiceDiscountDetailsRequest request, CancellationToken token);
        Task<List<CrewAccountsPayableInvoice>> GetCrewInvoicesToConfirm(CrewInvoicesToConfirmRequest request, CancellationToken token);
        Task<List<InterCompanyTotalsResponse>> GetGroupInterCompanyTotals(GetGroupInterCompanyTotalsRequest request, CancellationToken token);
        /// <summary>
        /// Exclusion and re-inclusion are two bool calls with their own request types; reversing an
        /// exclusion means calling IncludeExcludedFixedAsset rather than this call with a flag.
        /// </summary>
        Task<bool> ExcludeFromFixedAsset(ExcludeFromFixedAssetRequest request, CancellationToken token);
        Task<bool> IncludeExcludedFixedAsset(IncludeExcludedFixedAssetRequest request, CancellationToken token);
        Task<bool> EntityCommitmentListingReportValidation(EntityCommitmentListingReportValidationRequest request, CancellationToken token);
        Task<bool> IncludeLinkedRechargeRecoveryDocument(IncludeLinkedRechargeRecoveryDocumentRequest request, CancellationToken token);
        Task<bool> UpdateCompanyAPValidStatus(UpdateCompanyAPValidStatusRequest request, CancellationToken token);
        /// <summary>
        /// Takes no input besides the token, so the caller cannot narrow what is revalidated.
        /// </summary>
        Task<bool> TravelInterfaceRevalidate(CancellationToken token);
        Task<bool> UpdateTravelInterfaceError(TravelInterfaceErrorSaveRequest request, CancellationToken token);
        /// <summary>
        /// A bool duplicate check; it does not return the clashing budget, so a caller wanting its
        /// details must fetch them separately.
        /// </summary>
        Task<bool> CheckDuplicateVesselBudget(CheckDuplicateVesselBudgetRequest request, CancellationToken token);
        Task<bool> CommitBudgetToFinance(BudgetOptionGeneralDetail request, CancellationToken token);
        Task<List<RechargeRecoveryDocumentResponse>> GetDocumentsForRechargeRecoveryIds(RechargeRecoveryDocumentRequest request, CancellationToken token);
        /// <summary>
        /// Takes a cmpId string and returns TravelInterfaceCompanyDetail, the row type of the paged
        /// GetCompanyListForTravelInterface and GetSupplierListForMTS lists.
        /// </summary>
        Task<TravelInterfaceCompanyDetail> GetCompanyDetailForTravelInterface(string cmpId, CancellationToken token);
        Task<TravelInterfaceErrorDetails> GetTravelInterfaceErrorDetails(string rowId, CancellationToken token);
        /// <summary>
        /// Takes the same rowId string as GetTravelInterfaceErrorDetails, so the id of a displayed
        /// error can be passed straight here.
        /// </summary>
        Task<bool> DeleteTravelInterfaceError(string rowId, CancellationToken token);
        /// <summary>
        /// Match and unmatch return the same UpdateResponse&lt;MatchEntityARDetail&gt;, so one
        /// handler can process either answer, while their request types differ.
        /// </summary>
        Task<UpdateResponse<MatchEntityARDetail>> MatchEntityARPayments(MatchEntityARPaymentRequest request, CancellationToken token);
        Task<UpdateResponse<MatchEntityARDetail>> UnmatchEntityARPayments(UnmatchEntityARPaymentRequesst request, CancellationToken token);
        /// <summary>
        /// Vessel and entity recovery lines take the same gltId string and return
        /// GeneralLedgerTransactionDetailRecoveryMain lists; the compiler does not check that an
        /// entity id goes to the entity call.
        /// </summary>
        Task<List<GeneralLedgerTransactionDetailRecoveryMain>> GetLedgerRecoveryLines(string gltId, CancellationToken token);
        Task<List<GeneralLedgerTransactionDetailRecoveryMain>> GetEntityLedgerRecoveryLines(string gltId, CancellationToken token);
        Task<bool> EditVesselSalesInvoiceDate(EditVesselSalesInvoiceDateRequest request, CancellationToken token);
        /// <summary>
        /// Paged form of the entity comparator list; GetEntityInvoiceComparatorList takes the same
        /// EntityComparatorInvoiceListRequest unwrapped and returns a full list of the same row
        /// type.
        /// </summary>
        Task<PagedResponse<List<EntityInvoiceComparatorDetail>>> GetUnmatchedComparatorInvoiceDetails(CorePagedRequest<EntityComparatorInvoiceListRequest> request, CancellationToken token);
        /// <summary>
        /// Map and add/update take StatementGroupRequest and return StatementGroupResponse, and
        /// DeleteStatementGroup returns the same response for a bare id, so the caller can refresh
        /// its view from any of the three answers.
        /// </summary>
        Task<StatementGroupResponse> MapCustomerToStatementGroup(StatementGroupRequest request, CancellationToken token);
        Task<StatementGroupResponse> AddUpdateStatementGroup(StatementGroupRequest request, CancellationToken token);
        /// <summary>
        /// The duplicate check answers with a string rather than a bool, so the caller must read
        /// the text rather than branch on a flag.
        /// </summary>
        Task<string> CheckDuplicateInvoiceNumber(CheckDuplicateInvoiceNumberRequest request, CancellationToken token);
        Task<EntityInvoiceSideDetails> GetEntityInvoiceDetail(string invoiceHeaderId, CancellationToken token);
        /// <summary>
        /// Wage master assumptions here and GetWageScaleTypeMstAssumpCost both page
        /// WagesAssumptionDetail rows from a MasterAssumptionRequest; only the method distinguishes
        /// them.
        /// </summary>
        Task<PagedResponse<List<WagesAssumptionDetail>>> GetWagesMasterAssumptionCost(CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token);
        Task<PagedResponse<List<FixedInvAssumptionResponse>>> GetFixedInvMstrAssumptionCost(CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token);
        /// <summary>
        /// Voyage code save answers with List&lt;string&gt;, while DeleteDLVoyCode answers bool.
        /// </summary>
        Task<List<string>> SaveVoyageCode(SaveVoyageCodeRequest request, CancellationToken token);
        Task<bool> DeleteDLVoyCode(DeleteDLVoyCodeRequest request, CancellationToken token);
        Task<List<CustomerCreditLimitResponse>> CheckCustomerCreditLimitByInvoiceIds(CheckCustomerCreditLimitByInvoiceIdsRequest request, CancellationToken token);
        Task<AccountsPayableAccountingCompanyPreview> GetCrewAPHeaderInvCount(string accCompanyId, CancellationToken token);
        Task<AccountsPayableAccountingCompanyPreview> GetCrewAccountsPayableAccCompany(string accountingCompanyId, CancellationToken token);
        Task<CrewInvoiceHeader> GetCrewInvoiceHeaderWithDetails(GetCrewInvoiceHeaderWithDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Takes no input and answers with an int, so the scope of the update is not set by the
        /// caller.
        /// </summary>
        Task<int> UpdateAuxControlAccount(CancellationToken token);
        /// <summary>
        /// Page of matched entity AR payments; GetVesARConsMatchedPaymentsPaged uses the same
        /// MatchEntityARSearchRequest and SalesLedgerInvoiceDetail page type.
        /// </summary>
        Task<PagedResponse<List<SalesLedgerInvoiceDetail>>> GetEntityARMatchedPaymentsPaged(CorePagedRequest<MatchEntityARSearchRequest> request, CancellationToken token);
        Task<List<GroupedItemSummary>> GetAccCompanyPreviewGroupInfo(GetAccCompanyPreviewGroupInfoRequest request, CancellationToken token);
        Task<GeneralLedgerTransactionDetail> GetLedgerTransactionDetailById(string gltId, CancellationToken token);
        /// <summary>
        /// GLTransactionFilter also drives GetListTransactionByVoyage and
        /// GetAuxValuesByGLTransFilters and is the first argument of
        /// GetAccountBalanceUptoTransLine, so one filter can feed the list, balance and auxiliary
        /// views.
        /// </summary>
        Task<PagedResponse<List<GeneralLedgerTransactionDetail>>> GetTransactionsByAccountCodePaged(CorePagedRequest<GLTransactionFilter> request, CancellationToken token);
        Task<PagedResponse<List<GeneralLedgerTransactionDetail>>> SearchTransactionsByVoucher(CorePagedRequest<GeneralLedgerVoucherRequest> request, CancellationToken token);
        /// <summary>
        /// Takes a list of the GeneralLedgerTransactionDetail type that
        /// GetLedgerTransactionDetailById returns; the whole batch gets one
        /// UpdateResponse&lt;bool&gt;, not one answer per row.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateGLTransactions(List<GeneralLedgerTransactionDetail> request, CancellationToken token);
        /// <summary>
        /// State updates answer with UpdateResponse&lt;List&lt;string&gt;&gt;, while
        /// UpdateEntityGLTransactionState answers with a bare bool, so the two need different
        /// result handling.
        /// </summary>
        Task<UpdateResponse<List<string>>> UpdateGLTransactionState(UpdGlTransactionStateReq request, CancellationToken token);
        /// <summary>
        /// Save and delete of basic service items are separate calls: save returns
        /// List&lt;string&gt; and delete bool, while the vessel variants below return
        /// UpdateResponse&lt;string&gt; and bool.
        /// </summary>
        Task<List<string>> SaveBasicServiceItem(InvoiceBasicServiceItemMain request, CancellationToken token);
        Task<bool> DeleteBasicServiceItem(DeleteBasicServiceItemRequest request, CancellationToken token);
        Task<UpdateResponse<string>> SaveVesselBasicServiceItem(VesselBasicServiceItemDetail request, CancellationToken token);
        Task<bool> DeleteVesselBasicServiceItem(DeleteVesselBasicServiceItemRequest request, CancellationToken token);
        /// <summary>
        /// Copy returns a string rather than the new chart, so the caller reads the chart
        /// afterwards if it needs it.
        /// </summary>
        Task<string> CopyChartOfAccount(CopyChartOfAccountRequest request, CancellationToken token);
        /// <summary>
        /// The parent update returns a byte, range 0 to 255, and this interface does not declare
        /// what each value means; UpdateMasterChartOfAccountsParent, AddOperatingChartInMasterChart
        /// and UpdateClientChartAccountParent also return byte.
        /// </summary>
        Task<byte> UpdateChartOfAccountsParent(UpdateChartOfAccountsParentRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Threading.Tasks;
    using System.Threading;
    using System.Collections.Generic;
    using EvraTo.Contracts;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Budget;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using BudgetDistributionDetailResponse = EvraTo.Framework.Common.DataServiceContracts.Custom.Budget.BudgetDistributionDetailResponse;
    using BudgetReportRequest = EvraTo.Contracts.Custom.Budget.BudgetReportRequest;
    using UserAccountingCompanyMain = EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.UserAccountingCompanyMain;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.UpdateMasterChartOfAccountsParentToSaveBudgetDistributionDetails.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<byte> UpdateMasterChartOfAccountsParent(UpdateMasterChartOfAccountsRequest request, CancellationToken token);
        /// <summary>
        /// The tax-code save wraps AccountingCompanyExtraInfoResponse, the type
        /// GetEntityAccountingCompanyExtraInfo returns, so the caller can take the saved state from
        /// the UpdateResponse payload instead of reading again.
        /// </summary>
        Task<UpdateResponse<AccountingCompanyExtraInfoResponse>> SaveEntityAccountingCompanyTaxCodes(SaveEntityAccountingCompanyTaxCodesRequest request, CancellationToken token);
        /// <summary>
        /// ChartHeaderSearchRequest drives this paged search, the non-paged GetChartHeaders and
        /// SearchClientChartHeadersPaged, which pages Lookup rows instead of ChartHeaderResponse.
        /// </summary>
        Task<PagedResponse<List<ChartHeaderResponse>>> SearchChartHeadersPaged(CorePagedRequest<ChartHeaderSearchRequest> request, CancellationToken token);
        /// <summary>
        /// Editing sales invoice dates answers with List&lt;string&gt;, while
        /// EditVesselSalesInvoiceDate answers with bool.
        /// </summary>
        Task<List<string>> EditSalesInvoiceDate(EditSalesInvoiceDateRequest request, CancellationToken token);
        Task<string> SaveChartGLReportDefinition(SaveChartGLReportDefinitionRequest request, CancellationToken token);
        Task<string> CreateBudgetPresentationReport(BudgetReportRequest request, CancellationToken token);
        Task<string> CreateBudgetDailyOpexReport(BudgetDefaultDetail request, CancellationToken token);
        Task<string> SaveMasterChartReportDefinition(SaveMasterChartReportDefinitionRequest request, CancellationToken token);
        Task<bool> DeleteMasterReportDefinitionByRmhId(string rmhId, CancellationToken token);
        Task<CopyReportDefinitionResponse> CopyMasterReportDefinition(CopyReportDefinitionRequest request, CancellationToken token);
        Task<bool> EntityDisputeOrResolveDisputeInv(EntityDisputeInvoiceRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> LinkFixedAssetCreditNote(LinkFixedAssetCreditNoteRequest request, CancellationToken token);
        Task<List<string>> SaveVesselAuxiliaryValue(VesselGeneralAuxiliaryMain request, CancellationToken token);
        Task<List<string>> SaveEntityAuxiliaryDetails(EntityGeneralAuxiliaryMain request, CancellationToken token);
        Task<bool> DeleteIndirectInvoiceRelations(DeleteIndirectInvoiceRelationRequest request, CancellationToken token);
        Task<string> SaveClientChartHeader(ClientChartHeaderMain request, CancellationToken token);
        Task<string> CopyClientChartOfAccount(CopyClientChartOfAccountRequest request, CancellationToken token);
        Task<List<RecoveryEditEntityResponse>> GetEntInvRecoveryLinesByIedId(string iedId, CancellationToken token);
        Task<List<RecoveryEditEntityResponse>> GetEntityInvoiceRecoveryLinesByIndId(string invoiceDetailId, CancellationToken token);
        Task<UpdateResponse<GeneralLedgerMemoMain>> SaveGeneralLedgerMemo(SaveGeneralLedgerMemoRequest request, CancellationToken token);
        Task<bool> CreateSalesInvoiceMemo(CreateSalesInvoiceMemoRequest request, CancellationToken token);
        Task<bool> CreateVesselSalesInvoiceMemo(CreateVesselSalesInvoiceMemoRequest request, CancellationToken token);
        Task<DeleteInvoiceResponse> EntityInvoiceMatchOrDelete(EntityInvoiceMatchOrDeleteRequest request, CancellationToken token);
        Task<bool> DeleteInvoiceSupportingDoc(string invoiceDocumentId, CancellationToken token);
        Task<bool> SaveIndirectInvoiceRelations(SaveIndirectInvoiceRelationRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteUnmatchedPoInvoice(string umiId, CancellationToken token);
        Task<bool> DeleteInvScheduleRateDetail(DeleteInvScheduleRateDetailRequest request, CancellationToken token);
        Task<bool> DeleteInvSchRateDetByRowGuID(InvSchRateDetReq request, CancellationToken token);
        Task<bool> SaveAccountRequest(AccountRequestMain request, CancellationToken token);
        Task<CopyReportDefinitionResponse> CopyNewReportDefinition(CopyReportDefinitionRequest request, CancellationToken token);
        Task<bool> SaveLinkedCreditNoteInvoices(SaveLinkedCreditNoteInvoicesRequest request, CancellationToken token);
        Task<UpdateResponse<string>> SaveTaxCodeAndRates(TaxCodeMain request, CancellationToken token);
        Task<UpdateResponse<string>> SaveTaxRate(TaxCodeRateMain request, CancellationToken token);
        Task<bool> SaveAccountingCompanyAuxDetail(SaveAccountingCompanyAuxDetailRequest request, CancellationToken token);
        Task<bool> SaveEntityAccountingCompanyAuxDetail(SaveEntityAccountingCompanyAuxDetailRequest request, CancellationToken token);
        Task<byte> AddOperatingChartInMasterChart(AddOperatingChartOfAccountsHeaderRequest request, CancellationToken token);
        Task<bool> GetDocumentDataForAuditLog(GetDocumentDataForAuditLogRequest request, CancellationToken token);
        Task<bool> GetDocumentDataForInvoiceAuditLog(GetDocumentDataForInvoiceAuditLogRequest request, CancellationToken token);
        Task<bool> ImportBidRequestSalesforceData(bool isManual, CancellationToken token);
        Task<bool> ImportDocApprovalStatusFromSF(bool isManual, CancellationToken token);
        Task<bool> ImportOpportunityStagesFromSF(bool isManual, CancellationToken token);
        Task<BudgetOperationalChartsMappingHeader> CheckForAccountCodeMismatch(CopiedPostedBudgetHeader request, CancellationToken token);
        Task<bool> RemoveVesselUnderExtract(RemoveVesselUnderExtractRequest request, CancellationToken token);
        Task<List<PeriodEndOverviewAccrualDetail>> FetchAccrualDetailsOverview(FetchAccrualDetailsOverviewRequest request, CancellationToken token);
        Task<string> UpdateAccrualDatesForCoy(AccrualsRequest request, CancellationToken token);
        Task<AccountingCompanyExtraInfoResponse> GetEntityAccountingCompanyExtraInfo(string coyId, CancellationToken token);
        Task<PagedResponse<List<VesselCompanySearchResponse>>> SearchVesselCompaniesPaged(CorePagedRequest<VesselCompanySearchRequest> request, CancellationToken token);
        Task<UpdateResponse<List<string>>> DeleteVesselSalesInvoices(DeleteVesselSalesInvoiceRequest request, CancellationToken token);
        Task<bool> UpdateEntityGLTransactionState(UpdateEntityGLTransactionStateRequest request, CancellationToken token);
        Task<string> SaveReasonCategory(InvoiceReasonCategoryMain request, CancellationToken token);
        Task<bool> SaveLedgerNotes(GeneralLedgerNotesMain request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveInvoiceHeaderExtraInfoPromisedDate(IHExtraInfoRequest request, CancellationToken token);
        Task<bool> LinkUnlinkInvoices(LinkUnlinkInvoiceRequest request, CancellationToken token);
        Task<List<string>> SaveInvoiceSchedule(ScheduleTimingMain request, CancellationToken token);
        Task<bool> SaveInvoiceTemplateByCoyId(InvoiceTemplateRequest request, CancellationToken token);
        Task<UpdateResponse<MasterChartAccountResponse>> SaveMasterChart(ChartMasterHeaderMain request, CancellationToken token);
        Task<string> CopyInvoiceRateSchedule(CopyInvoiceRateScheduleRequest request, CancellationToken token);
        Task<byte> UpdateClientChartAccountParent(UpdateClientChartAccountParentRequest request, CancellationToken token);
        Task<bool> AddUnrecordedFixedAsset(AddUnrecordedAssetRequest request, CancellationToken token);
        Task<List<string>> OffsetInvoices(OffsetInvoiceRequest request, CancellationToken token);
        Task<bool> SaveAcccompanyUsers(List<UserAccountingCompanyMain> request, CancellationToken token);
        Task<bool> UpdateLedgerCutOffDetails(AccountingCompanyMain request, CancellationToken token);
        Task<bool> SaveFixedAssetsHeader(FixedAssetHeaderMain request, CancellationToken token);
        Task<bool> DisputeOrAuthoriseInvoice(DisputeInvoiceRequest request, CancellationToken token);
        Task<string> SaveChartHeader(SaveChartHeaderRequest request, CancellationToken token);
        Task<UpdateShipsureBidRequestStatusResponse> UpdateShipsureBidRequestStatus(UpdateShipsureBidRequestStatusRequest request, CancellationToken token);
        Task<bool> SaveBudgetDistributionDetails(List<BudgetDistributionDetailResponse> request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Model.SalesOrder;
    using System;
    using EvraTo.DataServices.Shared;
    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.Common;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.UpdateAllDistributionDetForBudgetToGetPFInvoicePayRunNoListPaged.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<UpdateResponse<bool>> UpdateAllDistributionDetForBudget(BudgetDistributionDetailRequest request, CancellationToken token);
        Task<bool> SaveBudgetOptionStatus(SaveBudgetOptionStatusRequest request, CancellationToken token);
        Task<bool> UpdateMtsInterfaceErrorDetails(MtsInterfaceErrorDetails request, CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> EntGetAPInvToFinalise(CorePagedRequest<FinaliseInvoiceRequest> request, CancellationToken token);
        Task<bool> SaveEntIncomeStmntDef(SaveEntIncomeStmntDefRequest request, CancellationToken token);
        Task<UpdateResponse<UnallocatedCashInvoiceResponse>> SaveUnallocatedCashInvoice(UnallocatedCashInvoiceRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveFinPosStmntMappAccount(FinPosStmntMappAccount request, CancellationToken token);
        Task<string> SaveClientChartDetails(SaveClientChartDetailRequest request, CancellationToken token);
        Task<string> SaveToAccountLibrary(SaveToAccountLibraryRequest request, CancellationToken token);
        Task<List<string>> SaveChartMasterDetail(SaveChartMasterDetailRequest request, CancellationToken token);
        Task<PagedResponse<List<EntProjectSalesInvoiceResponse>>> GetSalesOrderInvoicesByProjectId(CorePagedRequest<EntProjectSalesOrderRequest> request, CancellationToken token);
        Task<ChartDetail> GetChartDetail(GetChartDetailRequest request, CancellationToken token);
        Task<List<string>> SaveChartDetail(ChartDetail request, CancellationToken token);
        Task<bool> DeleteInvoiceDetails(DeleteInvoiceDetailRequest request, CancellationToken token);
        Task<bool> SaveBudgetCrewTrainingCosts(BudgetCrewTrainingCostsRequest request, CancellationToken token);
        Task<bool> SaveBudgetGenericNodesCosts(BudgetGenericNodeCostsRequest request, CancellationToken token);
        Task<UpdateResponse<BidRequestMain>> SaveBidRequest(SaveBidDetailRequest request, CancellationToken token);
        Task<List<ChartTemplateCostSplitUp>> SaveChartTemplateCostSplitUp(SaveChartTemplateCostSplitUpRequest request, CancellationToken token);
        Task<bool> SaveLubOilCostDetail(SaveLubOilCostDetailRequest request, CancellationToken token);
        Task<bool> GetAndSavePreviousBudgetDetail(TechnicalCostFilter request, CancellationToken token);
        Task<List<InvoiceScheduleRateDetailsMain>> GetInvoiceScheduleRateDetails(GetInvoiceScheduleRateDetailsRequest request, CancellationToken token);
        Task<List<string>> SaveInvScheduleRateDetails(SaveInvScheduleRateDetailRequest request, CancellationToken token);
        Task<BudgetResultSetDescription?> CloneFixedInvoiceAssumpCost(BudgetMaintainerHeaderDetail request, CancellationToken token);
        Task<BudgetResultSetDescription?> CloneTravelAirFareAssumpCost(BudgetMaintainerHeaderDetail request, CancellationToken token);
        Task<BudgetResultSetDescription?> SaveBudgetMasterDetails(List<MasterTableMappingResponse> request, CancellationToken token);
        Task<BudgetResultSetDescription?> CloneMinimumSafeManningMapping(BudgetMaintainerHeaderDetail request, CancellationToken token);
        Task<BudgetResultSetDescription?> CloneWageScaleAssumpCostData(BudgetMaintainerHeaderDetail request, CancellationToken token);
        Task<BudgetResultSetDescription?> SaveMinimumSafeManningMapping(SaveMinimumSafeManningMappingRequest request, CancellationToken token);
        Task<BudgetResultSetDescription?> SaveOtherCrewCostHeaderDetail(BudgetMaintainerHeaderDetail request, CancellationToken token);
        Task<bool> SaveOtherCrewCostAssumpDetails(SaveOtherCrewCostAssumpDetailRequest request, CancellationToken token);
        Task<bool> SaveCrwContractLenMstrAssmData(MasterAssumptionRequest request, CancellationToken token);
        Task<bool> SaveSeniorityMstrAssumData(MasterAssumptionRequest request, CancellationToken token);
        Task<bool> SaveExistingBudgetDetails(ExistingBudgetDetail request, CancellationToken token);
        Task<string> CreateBudgetOption(CreateBudgetOptionRequest request, CancellationToken token);
        Task<bool> SaveBudgetVictuallingCost(SaveBudgetVictuallingCostRequest request, CancellationToken token);
        Task<bool> SaveBudgetOtherCrewCost(SaveBudgetOtherCrewCostRequest request, CancellationToken token);
        Task<bool> SaveCrewTravelFixedInvoiceCost(CrewTravelFixedInvoiceCostDetail request, CancellationToken token);
        Task<PagedResponse<List<EntProjectPurchInvoiceResponse>>> GetEntityPurchInvoicesByProjectId(CorePagedRequest<EntProjectSalesOrderRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntProjectPurchInvComparatorResponse>>> GetEntityPurchComparatorInvoicesByProjectId(CorePagedRequest<EntProjectSalesOrderRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntProjectNonPoInvoiceResponse>>> GetEntNonPoInvoiceByProjectId(CorePagedRequest<EntProjectSalesOrderRequest> request, CancellationToken token);
        Task<List<GroupAccountMappingResponse>> CopyCustomerHOBInvoiceGroup(CopyCustomerHOBInvoiceGroupRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DeletePFPaymentOfAdv(DeletePFPaymentOfAdvRequest request, CancellationToken token);
        Task<bool> UpdateGLTransactionCmp(UpdateGLTransactionCmpRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SavePFTransferToBalance(SavePFTransferToBalanceRequest request, CancellationToken token);
        Task<bool> PFSaveAgentAdvance(GeneralLedgerTransactionDetails request, CancellationToken token);
        Task<UpdateResponse<bool>> PFFinalizeAgentAdv(FinaliseAdvanceRequest request, CancellationToken token);
        Task<bool> RollbackInvAvailableForPosting(RollbackInvoicesRequest request, CancellationToken token);
        Task<bool> RollbackInvoiceConfirmPayment(FinaliseInvoiceRequest request, CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetPFSelectPaymentDetails(CorePagedRequest<AccountsPayableInvoiceRequest> request, CancellationToken token);
        Task<PagedResponse<List<PayeeBankDetail>>> GetPFConfirmPayDetails(CorePagedRequest<AccountsPayableInvoiceRequest> request, CancellationToken token);
        Task<PagedResponse<List<PayeeBankDetail>>> GetPFPaymentAwaitingForFinalisationInvoicePaged(CorePagedRequest<InvoiceSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<InvoicePayeeResponse>>> GetPFInvoicePayeeListPaged(CorePagedRequest<InvoicePayRunFilterRequest> request, CancellationToken token);
        Task<PagedResponse<List<PaymentRunDetail>>> GetPFPaidInvoicesByPayeePaged(CorePagedRequest<PaidInvoicesByPayeeRequest> request, CancellationToken token);
        Task<PagedResponse<List<InvoicePayRunResponse>>> GetPFInvoicePayRunNoListPaged(CorePagedRequest<InvoicePayRunFilterRequest> request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.DataServices.Shared.Contracts;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.PFPaidInvoicesByPayRunNoPagedToPendingErrorAndRevalidateVoucherCount.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<PagedResponse<List<PaymentRunDetail>>> GetPFPaidInvoicesByPayRunNoPaged(CorePagedRequest<PaidInvoicesByPayRunNoRequest> request, CancellationToken token);
        Task<AccountsPayablePostingSummary> InvoicePostingDisbPostCreate(PFAPInvoicePostingRequest request, CancellationToken token);
        Task<AccountsPayablePostingSummary> InvoicePostingDisbPostUpdate(Contracts.Custom.Accounts.DisbPostInvRequest request, CancellationToken token);
        Task<bool> SelectInvoiceForPayment(APSelectInvoiceForPaymentReq request, CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetPFPayableInvoicesToConfirm(CorePagedRequest<AccountsPayableInvoiceToConfirmRequest> request, CancellationToken token);
        Task<ConfirmPaymentResponse> PFConfirmManualPayment(ConfirmPaymentRequest request, CancellationToken token);
        Task<List<AccountsPayableInvoice>> GetAccPayableInvoiceToFinalise(FinaliseInvoiceRequest request, CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetPFAgentOutstandingBalances(CorePagedRequest<AccountsPayableInvoiceRequest> request, CancellationToken token);
        Task<List<UserMenuItem>> GetPFFleetTree(CancellationToken token);
        Task<List<string>> PFFinaliseAccountsPayable(FinaliseAccountsPayableRequest request, CancellationToken token);
        Task<AccountsPayablePostingSummary> PostBunkerInv(Contracts.Custom.Accounts.DisbPostInvRequest request, CancellationToken token);
        Task<DeleteInvoiceResponse> MatchOrDeleteInvoice(PFDeleteInvoiceRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> PFARUpdateLedger(PFARUpdateLedgerRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> PFARPostReversal(PFARRevInvRequest request, CancellationToken token);
        Task<string> GenerateAccountsPayablePayRunNumber(GenerateAccountsPayablePayRunNumberRequest request, CancellationToken token);
        Task<bool> GeneratePaymentXML(GeneratePaymentXMLRequest request, CancellationToken token);
        Task<ConfirmPaymentResponse> ConfirmManualPayment(ConfirmPaymentRequest request, CancellationToken token);
        Task<List<PayeeBankDetail>> GetAccPayablePayeeAndBankForElectronic(GetAccPayablePayeeAndBankForElectronicRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> PFARPostInvoice(PFARPostInvRequest request, CancellationToken token);
        Task<List<ProjectReportHeaderInvoiceResponse>> GetProjectReportHeaderInvoice(ProjectReportHeaderInvoiceRequest request, CancellationToken token);
        Task<List<ProjectReportHeaderInvoiceResponse>> GetProjectReportComparatorInvoice(ProjectReportHeaderInvoiceRequest request, CancellationToken token);
        Task<bool> CheckMonthlyBudgetDistributionExist(MonthlyBudgetExistRequest request, CancellationToken token);
        Task<List<BankGroupResponse>> GetBankGroups(bool isForTransferFile, CancellationToken token);
        Task<List<int>> GetAuthLevelOfUser(CancellationToken token);
        Task<List<InvoiceReasonCategoryResponse>> GetInvoiceReasonCategory(CancellationToken token);
        Task<List<VesselSalesInvoiceFooterType>> GetVesselSalesInvoiceFooterType(CancellationToken token);
        Task<List<VesselSalesInvoiceTemplateType>> GetVesselSalesInvoiceTemplateType(CancellationToken token);
        Task<List<JournalTypeDetails>> GetEntityJournalType(CancellationToken token);
        Task<List<FinPosStmntMappDet>> GetFinPosStmntMappDet(CancellationToken token);
        Task<List<JournalApprovalQuestionDetail>> GetJournalApprovalQuestion(CancellationToken token);
        Task<List<TaxCodeAndRate>> GetTaxCodesAndRatesForMaintainer(CancellationToken token);
        Task<List<TaxCodeAndRate>> GetTaxCodesAndRates(string countryId, CancellationToken token);
        Task<List<TaxCodeAndRate>> GetTaxCodeRates(string taxId, CancellationToken token);
        Task<AvailableChartMasterResponse> GetAvailableChartMasters(CancellationToken token);
        Task<List<ControllerAuditLogDetail>> GetControllerAuditLog(string coyId, CancellationToken token);
        Task<List<CompanyBankAuditLogDetail>> GetCompanyBankAuditLogs(string coyId, CancellationToken token);
        Task<List<ClientChartAuditLogDetail>> GetClientChartAuditLogs(string clientChartHeaderId, CancellationToken token);
        Task<List<OperatingChartAuditLogDetail>> GetOperatingChartAuditLogs(string chartHeaderId, CancellationToken token);
        Task<List<VesselChartInfo>> GetVesselsForCalroVikExtract(CancellationToken token);
        Task<List<RCRecalcLogDetails>> GetRcRecalcAuditLogs(string coyId, CancellationToken token);
        Task<List<MasterChartReportDefinitionDetail>> GetMasterChartReportDefinitions(string masterChartId, CancellationToken token);
        Task<List<IncomeStmntDet>> GetEntIncomeStmntDef(CancellationToken token);
        Task<MtsInterfaceVoucherCountResponse> GetMtsPendingAndErrorVoucherCount(CancellationToken token);
        Task<List<BudgetMaintainerHeader>> GetBudgetGlblAssumpHeaderList(CancellationToken token);
        Task<BudgetMaintainerHeaderDetail> GetLatestBudgetChart(CancellationToken token);
        Task<List<UnitOfMeasureMain>> GetUnitOfMeasureList(CancellationToken token);
        Task<List<VesselBasicServiceItemDetail>> GetVesselBasicServiceItemList(string coyId, CancellationToken token);
        Task<VesselBasicServiceItemDetail> GetVesselBasicServiceItem(string vbsId, CancellationToken token);
        Task<InvoiceTemporaryHeader> GetSalesInvoiceDetailByInvId(string invoiceId, CancellationToken token);
        Task<UpdateResponse<string>> RebuildChartOfAccountAccReports(string chartId, CancellationToken token);
        Task<UpdateResponse<string>> RebuildClientChartAccReportSeq(string clientChartId, CancellationToken token);
        Task<List<CrewInvoiceBeneficiaryDetail>> GetCrewInvoiceConfirmPaymentList(GetCrewInvoiceConfirmPaymentListRequest request, CancellationToken token);
        Task<List<CrewInvoiceBeneficiaryDetail>> GetCrewInvoiceConfirmPaymentElectronicList(GetCrewInvoiceConfirmPaymentElectronicListRequest request, CancellationToken token);
        Task<List<CrewAccountsPayableInvoice>> GetCrewInvoicesToFinalise(CrewInvoicesToFinaliseRequest request, CancellationToken token);
        Task<AccountsPayablePostingSummary> CrewAllotmentInvoicePosting(CrewAllotmentInvoicePostingRequest request, CancellationToken token);
        Task<string> MergeElectronicPaymentXML(MergeElectronicPaymentXMLRequest request, CancellationToken token);
        Task<string> MergeEntityElectronicPaymentXML(EntityMergeXmlRequest request, CancellationToken token);
        Task<List<CrewInvoiceBeneficiaryDetail>> GetCrewFinalisePaymentList(GetCrewInvoicesToFinaliseRequest request, CancellationToken token);
        Task<FixedAssetSubclassResponse> GetFixedAssetSubclassDetailById(string fixedAssetSubclassId, CancellationToken token);
        Task<List<InvoiceMemoResponse>> GetEntityARInvoiceMemoList(string invoiceHeaderId, CancellationToken token);
        Task<TravelInterfaceVoucherCountResponse> GetPendingErrorAndRevalidateVoucherCount(CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using DC = EvraTo.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.GetAccCompanyAdditionalInfoToDeleteBudgetDocumentDetail.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<AccountingCompanyDetail> GetAccCompanyAdditionalInfo(string coyId, CancellationToken token);
        Task<List<MasterChartAuditLogDetail>> GetMasterChartAuditLogs(string cmhId, CancellationToken token);
        Task<List<InvoiceMemoResponse>> GetInvoiceMemoByHeaderId(string invoiceHeaderId, CancellationToken token);
        Task<List<MappedBankAccountsMain>> GetBankDetailsByChhId(string chhId, CancellationToken token);
        Task<List<UserMenuItem>> GetEntityNavigationTree(CancellationToken token);
        Task<List<UsedByResponse>> GetChartUsedByVesselCoys(string chartHeaderId, CancellationToken token);
        Task<List<UsedByResponse>> GetClientChartUsedByVesselCoys(string clientChartHeaderId, CancellationToken token);
        Task<List<UsedByResponse>> GetChartUsedByEntityCoys(string chartHeaderId, CancellationToken token);
        Task<InvoiceTemplateStringMain> GetInvoiceTemplateStringDetail(string coyId, CancellationToken token);
        Task<InvoiceAccCompanyApinhOriginMain> GetInvoiceAPOriginByCoy(string coyId, CancellationToken token);
        Task<List<InvoiceCompanyLogoMain>> GetInvoiceCompanyLogoDetails(string coyId, CancellationToken token);
        Task<InvoiceTemporaryHeader> GetVesselSalesInvoiceDetailByInvId(string invoiceId, CancellationToken token);
        Task<EntitySalesInvoiceHeader> GetEntitySalesInvoiceHeaderByInvId(string invoiceId, CancellationToken token);
        Task<ApplicableAccountAuxiliaries> GetApplicableAuxiliaries(string invoiceId, CancellationToken token);
        Task<List<InvoiceDocumentMain>> GetInvoiceSupportingDocuments(string invoiceHeaderId, CancellationToken token);
        Task<List<UsedByResponse>> GetClientChartUsedByEntityCoys(string clientChartHeaderId, CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Accounts.InvoiceAuditLogDetail>> GetVesselSalesInvoiceAuditLog(string invoiceId, CancellationToken token);
        Task<StatementGroupResponse> DeleteStatementGroup(string statementGroupId, CancellationToken token);
        Task<FixedAssetsDetailResponse> GetFixedAssetsItemDetail(string fixedAssetDetailId, CancellationToken token);
        Task<List<AccSourceTypeResponse>> GetAccSourceTypes(bool isFetchForVessel,CancellationToken token);
        Task<AccountsPayableInvoice> GetInvoiceHeaderByInvoiceId(string invoiceHeaderId, CancellationToken token);
        Task<GeneralLedgerMemoMain> GetGeneralLedgerMemoDetailById(string memoId, CancellationToken token);
        Task<UserSearchResponse> GetPreviousDisputeInvRecipient(string InvoiceHeaderId, CancellationToken token);
        Task<SalesInvoiceHeaderDetail> GetSalesInvoiceHeaderDetail(string invoiceId, CancellationToken token);
        Task<AuxiliaryDetail> GetEntityAuxiliaryDetailByGltId(string generalLedgerTransactionId, CancellationToken token);
        Task<APOverviewBankSummary> GetAPBankSummaryByCoyId(string accountingCompanyId, CancellationToken token);
        Task<ConfirmPaymentResponse> ConfirmManualPaymentWithDiscount(ConfirmPaymentRequest request, CancellationToken token);
        Task<List<ConfirmPaymentResponse>> ConfirmPaymentWithDiscount(Model.Accounts.ConfirmPaymentWithDiscountRequest request, CancellationToken token);
        Task<string> GetFleetAccrualsReport(FleetAccrualsReportRequest request, CancellationToken token);
        Task<PagedResponse<List<DC.Custom.Accounts.CrewAccountsPayableInvoice>>> GetCrewAccountsPayableInvoicePaged(CorePagedRequest<Model.Accounts.GetCrewAccountsPayableInvoicePagedRequest> request, CancellationToken token);
        Task<PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Accounts.InvoicePayRunResponse>>> GetCrewInvoicePayRunNoListPaged(CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.InvoicePayRunFilterRequest> request, CancellationToken token);
        Task<string> CreatePresentationReport(DataServiceContracts.Custom.Budget.BudgetReportRequest request, CancellationToken token);
        Task<List<Model.Accounts.CoyDetailsByCoyIdsResponse>> GetCoyDetailsByCoyIds(CoyDetailsRequest request, CancellationToken token);
        Task<PagedResponse<List<Lookup>>> GetUnmappedFleetReportPaged(CorePagedRequest<Model.Accounts.FleetReportRequest> request, CancellationToken token);
        Task<PagedResponse<List<Lookup>>> GetMappedFleetReportPaged(CorePagedRequest<Model.Accounts.FleetReportRequest> request, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<int>> SaveMappedFleetReport(List<MappedFleetsDetailsRequest> request, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<AccountingCompanyMemoDetail>> SaveAccountingCompanyMemo(SaveAccountingCompanyMemoReq request, CancellationToken token);
        Task<bool> UpdateMultiAllocateAccount(Common.DataServiceContracts.Custom.Accounts.MultiAllocateAccountRequest request, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?> SaveWageScaleTypeHeaderDetail(BudgetMaintainerHeaderDetail budgetWageScaleTypeHeaderDetail, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?> SaveWageScaleHeaderDetail(BudgetMaintainerHeaderDetail budgetWageScaleHeaderDetail, CancellationToken token);
        Task<int> SaveWageScaleTypeAssumptionData(WagesAssumptionHeader wagesAssumptionHeader, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?> SaveContractLengthHeaderDetail(BudgetMaintainerHeaderDetail budgetContractLengthHeaderDetail, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?> SaveSeniorityHeaderDetail(BudgetMaintainerHeaderDetail budgetSeniorityHeaderDetail, CancellationToken token);
        Task<bool> SaveTravelAirfairMstAssumpCost(List<TravelAirfairCostDetail> travelAirfareCostList, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?> SaveVictualingTemplateHeader(BudgetMaintainerHeader budgetMaintainerHeader, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?> SaveVictualingTemplateDetail(BudgetVictualingTemplateHeader budgetVictualingTemplateHeader, CancellationToken token);
        Task<bool> SaveBudgetGlblAssumpDetails(Model.Accounts.SaveBudgetGlblAssumpDetailsRequest request, CancellationToken token);
        Task<bool> SaveCrwChrtTemplateCostSplitUp(List<ChartTemplateCostSplitUp> listChartTemplateCostSplitUp, CancellationToken token);
        Task<PagedResponse<List<RDCoyDetail>>> GetUnMappedCoyRptDefPaged(CorePagedRequest<RDCoyRequest> request, CancellationToken token);
        Task<PagedResponse<List<RDCoyDetail>>> GetReportDefCoys(CorePagedRequest<RDCoyRequest> request, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<int>> SaveMappedCoyDetails(List<MappedCoyDetailsRequest> request, CancellationToken token);
        Task<List<CustGroupMappedResponse>> GetCustGroupMappedListByCoyId(string coyId, CancellationToken token);
        Task<List<GetCustGroupAccMappingResponse>> GetCustGroupAccMappingList(GetCustGroupAccMappingRequest request, CancellationToken token);
        Task<bool> SaveCustCoyGroupMappingDetails(SaveCustCoyGroupMappingRequest request, CancellationToken token);
        Task<bool> SaveBudgetSummaryNote(BudgetSummaryNotesDetail budgetSummaryNotesDetail, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<BudgetDocument>> SaveBudgetDocumentDetail(Model.Accounts.SaveBudgetDocumentDetailRequest request, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<BudgetDocument>> DeleteBudgetDocumentDetail(string documentId, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Contracts.Custom.EntityPurchasing;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Model.SalesOrder;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.SaveCopyBudgetDetailToGetEntityHOBInvoiceGroupAuditLogs.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<bool> SaveCopyBudgetDetail(CopiedPostedBudgetHeader copiedPostedBudgetHeader, CancellationToken token);
        Task<bool> SaveBudCrwProjectionPercentage(List<BudgetCrewProjectionPercentageDetail> budgetCrewProjectionPercentageDetailList, CancellationToken token);
        Task<int> SaveImportedBudgetDetails(ImportBudgetDetails budgetDetails, CancellationToken token);
        Task<int> CloneSeniorityAssumption(BudgetMaintainerHeaderDetail headerDetails, CancellationToken token);
        Task<bool> SaveBudgetCrewWages(SaveBudgetCrewWages wagesToSave, CancellationToken token);
        Task<string> EditBudgetOption(CreateBudgetOptionRequest editBudgetOptionRequest, CancellationToken token);
        Task<bool> UpdateBudgetCompletionStatus(BudgetCompletionStatusResquest request, CancellationToken token);
        Task<PagedResponse<List<BudgetAuditLogDetail>>> GetBudgetAuditLogs(CorePagedRequest<GetBudgetAuditLogsRequest> searchRequest, CancellationToken token);
        Task<int> CloneWageScaleTypeAssumption(BudgetMaintainerHeaderDetail headerDetails, CancellationToken token);
        Task<List<BudgetOtherCrewCost>> SaveOtherCrewCostSplitup(SaveOtherCrewCostSplitupRequest request, CancellationToken token);
        Task<bool> SaveMappedBankAccountsDetails(List<BankDetailMain> listOfBankDetails, CancellationToken token);
        Task<AccountDetails> GetStockAccountByCoyId(string coyId, CancellationToken token);
        Task<UpdateResponse<List<string>>> SaveCustGroupAccMappingDetails(CustGroupAccMappingRequest request, CancellationToken token);
        Task<bool> DeleteCustGroupAccMapping(List<string> request, CancellationToken token);
        Task<bool> SaveBudgetCrewProjectionCost(List<BudgetSummaryDetail> budgetSummaryDetails, CancellationToken token);
        Task<bool> SaveBudgetConsolidatedCost(SaveBudgetConsolidatedCostRequest request, CancellationToken token);
        Task<BudgetOptionGeneralDetail> GetGeneralBudgetSummaryById(string budgetOptionId, CancellationToken token);
        Task<bool> DeleteFixedAssetsDetail(string fixedAssetDetailId, CancellationToken token);
        Task<bool> DeleteFixedAssetsHeader(string fahId, CancellationToken token);
        Task<bool> DeleteGLReportDetailsByRdhId(string rdhId, CancellationToken token);
        Task<List<string>> DeleteSalesInvoices(List<string> listOfInvoiceIds, CancellationToken token);
        Task<bool> DeleteRateSchedule(string rateScheduleId, CancellationToken token);
        Task<bool> DeactivateAccountFromChart(DeactivateAccountFromChartRequest request, CancellationToken token);
        Task<bool> DeleteAccountFromClientChart(DeleteAccountFromClientChartRequest request, CancellationToken token);
        Task<PagedResponse<List<WagesAssumptionDetail>>> GetWageScaleTypeMstAssumpCost(CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token);
        Task<PeriodEndProcessOverviewCountResponse> GetPeriodEndOverviewCount(UserMenuItem request, CancellationToken token);
        Task<List<string>> GetOperationChartsForAccId(GetOperationChartsForAccIdRequest request, CancellationToken token);
        Task<List<InvoicePayRunResponse>> GetSalesPaidPayrunsByCoy(GetSalesPaidPayrunsByCoyRequest request, CancellationToken token);
        Task<List<SalesLedgerInvoiceDetail>> GetSalePaidPayrunGroupDetByCoy(ArInvRequest request, CancellationToken token);
        Task<List<string>> GetUserIdsFromUserAccountingCompanyByCoyId(string coyId, CancellationToken token);
        Task<string> SalesQuoteAndOrderSendEmail(SalesOrderSendEmailRequest request, CancellationToken token);
        Task<List<SalesOrderInvoiceDetailsResponse>> GetEntitySalesOrderInvoicesList(SalesOrderInvoiceDetailsRequest request, CancellationToken token);
        Task<List<Lookup>> GetAccountDescription(AccountCodeDescriptionRequest req, CancellationToken token);
        Task<EntityInvoiceHeader> GetEntityInvoiceHeader(GetEntityInvoiceHeaderRequest request, CancellationToken token);
        Task<List<AccountingCompanyPreview>> GetEntityAccCompanyByUser(AccountingCompanySearchRequest request, CancellationToken token);
        Task<PagedResponse<List<TravelAirfairCostDetail>>> GetTravelAirfairMstAssumpCost(CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token);
        Task<bool> SetDocumentLogsForSalesInvoice(DocumentLoggerRequest req, CancellationToken token);
        Task<bool> SetDocumentLogsForEntitySalesInvoice(DocumentLoggerRequest req, CancellationToken token);
        Task<PagedResponse<List<VoucherDocumentCount>>> GetVesselGeneralLedgerTransactionsDocIds(CorePagedRequest<GetVesselGeneralLedgerTransactionsDocIdsRequest> req, CancellationToken token);
        Task<Dictionary<string, List<string>>> ChangeVesselSalesInvoiceAttribute(ChangeAttributesForSalesRequest req, CancellationToken token);
        Task<AuxiliaryDetail> GetAuxiliaryDetails(AuxiliaryDetail req, CancellationToken token);
        Task<PagedResponse<List<ChartAccountDetailResponse>>> GetChartAccountDetailListPaged(CorePagedRequest<ChartAccountDetailRequest> request, CancellationToken token);
        Task<PagedResponse<List<InvoiceSearchResponse>>> GetInvoiceSearchList(CorePagedRequest<InvoiceSearchRequest> request, CancellationToken token);
        Task<EntityOrderInvoiceComparatorDetail> GetEntityComparatorDetails(GetEntityComparatorDetailsRequest request, CancellationToken token);
        Task<List<EntityInvoiceComparatorDetail>> GetEntityInvoiceComparatorList(EntityComparatorInvoiceListRequest request, CancellationToken token);
        Task<EntityInvoiceComparatorSummary> GetEntityInvoiceComparatorSummary(UserMenuItem request, CancellationToken token);
        Task<PagedResponse<List<SearchBidRequestOutput>>> SearchBidRequestPaged(CorePagedRequest<SearchBidRequestInput> request, CancellationToken token);
        Task<UpdateResponse<string>> ChangePartInvoiceStatus(UpdatePartInvoiceReq request, CancellationToken token);
        Task<InvoiceDocumentDetail> GetInvoiceDocumentById(string request, CancellationToken token);
        Task<GeneralLedgerSplitDetail> GetSplitDetailByGltId(string request, CancellationToken token);
        Task<PagedResponse<List<SalesQuoteOrderInvStatusCountResponse>>> GetSalesQuoteOrderInvStatusCount(CorePagedRequest<DashboardSalesQuoteInvDetRequest> request, CancellationToken token);
        Task<PagedResponse<List<SalesOrderInvDashboardDetByStatusResponse>>> GetSalesOrderInvDashboardDetByStatus(CorePagedRequest<DashboardSalesQuoteInvDetRequest> request, CancellationToken token);
        Task<BudgetPerYTDAmountResponse> GetBudgetPerYTDAmount(BudgetPerYTDAmountRequest request, CancellationToken token);
        Task<string> RunningCostsFleetVesselWiseReport(RunningCostsFleetVesselWiseReportRequest request, CancellationToken token);
        Task<List<CrwSrvDetailResponse>> GetCrewServiceDetailBySetIds(List<string> setIds, CancellationToken token);
        Task<PagedResponse<List<EntityHOBInvoiceGroupAuditLogsDetail>>> GetEntityHOBInvoiceGroupAuditLogs(CorePagedRequest<GetHOBGroupAuditLogsPagedRequest> request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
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

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.GetInvoiceHeadersByCoyIdsToGetMultipleAuxByCodes.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<PagedResponse<List<InvoiceHeadersResponse>>> GetInvoiceHeadersByCoyIds(CorePagedRequest<InvoiceHeadersRequest> request, CancellationToken token);
        Task<List<InvoiceHdrDetails>> GetInvoiceHeadersByCoyIdsAndVouchers(InvoiceHdrsByCoyIdsAndVouchersRequest request, CancellationToken token);
        Task<List<AccountingCompanyDetails>> GetAccountingCompanyDetailsByCoyIds(CoyDetailsByCoyIdsRequest request, CancellationToken token);
        Task<bool> SaveMatchPayments(List<InvoiceHeaderDetailRequest> request, CancellationToken token);
        Task<ConfirmPaymentResponse> FinaliseCustomerPaidAREntity(FinaliseInvoiceRequest detail, CancellationToken token);
        Task<List<string>> FinaliseAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests, bool isAccountingCompanyRateApplicable, CancellationToken token);
        Task<List<string>> FinaliseEntAccountsPayable(string accountingCompanyId, List<PayeeBankDetail> finaliseRequests, CancellationToken token);
        Task<ConfirmPaymentResponse> FinaliseCustomerPaidAR(FinaliseInvoiceRequest request, CancellationToken token);
        Task<ConfirmPaymentResponse> FinaliseCustomerUnpaidAREntity(FinaliseCustomerUnpaidAREntityRequest request, CancellationToken token);
        Task<PostingResult> SaveVesselSalesInvoice(VessInvoiceHeaderTemporaryMain request, CancellationToken token);
        Task<Dictionary<string, List<string>>> ChangeSalesInvoiceAtrribute(ChangeSalesInvoiceAtrributeRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveEntityGLTransaction(GeneralLedgerTransactionResponse request, CancellationToken token);
        Task<AccCompanyDetail> GetAccountingCompanyById(string accountingCompanyId, CancellationToken token);
        Task<List<InvoiceDetailRechargeDetail>> GetRecoveryLines(string invoiceDetailId, CancellationToken token);
        Task<InvoiceHeaderEntityDetail> GetInvoiceByCoyAndVoucher(string coyid, string voucher, CancellationToken token);
        Task<PostingResult> SaveInvoice(SaveInvoiceReq invoiceHedaer, CancellationToken token);
        Task<PostingResult> SaveAgentAdvance(SaveInvoiceReq invoiceHedaer, CancellationToken token);
        Task<string> OutstandingInvoicesVesselWiseReport(OutstandingInvoicesVesselWiseReportRequest request, CancellationToken token);
        Task<List<FNLockInProcessDetailsResponse>> GetLockInProgressDetails(FNLockInProcessDetailsRequest request, CancellationToken token);
        Task<List<LockInProgressDetailsCountResponse>> GetLockInProgressDetailsCount(FNLockInProcessDetailsRequest request, CancellationToken token);
        Task<UpdateResponse<string>> UnlockProcessRecord(List<ProcessingRecordDetails> request, CancellationToken token);
        Task<ConfirmPaymentResponse> ConfirmPaymentForCrewAP(ConfirmPaymentRequest request, CancellationToken token);
        Task<UndoVoucherResponse> UndoEntityVoucher(UndoVoucherRequest undoRequest, CancellationToken token);
        Task<List<Lookup>> GetUserAssignedTravelAccCompanyList(bool isFetchActive, CancellationToken token);
        Task<HOBInvoiceGroupPeriodDescResponse> SavePeriodDescriptionHOBInvoiceGroup(PeriodDescriptionHOBInvoiceGroupRequest request, CancellationToken token);
        Task<bool> GetCanEditGLUndoneVoucher(VoucherRequest request, CancellationToken token);
        Task<YtdBudgetDetailResponse> GetBudIdFromBgdId(string bgdId, CancellationToken token);
        Task<bool> SaveGenerateBillingInvScheduleDate(List<FNHOBDefaultCustomersDetails> request, CancellationToken token);
        Task<List<FNHOBDefaultCustomersDetails>> GetHOBDefaultScheduleDateForCust(string supplierCoyId, CancellationToken token);
        Task<string> ImportBSReconcileFile(List<ImportBSReconcileFileRequest> request, CancellationToken token);
        Task<string> GetClientAccountsLedgerReport(ClientAccountsLedgerReportRequest request, CancellationToken token);
        Task<EntityPostingResult> SaveEntityInvoice(InvoiceHeaderEditEntityResponse editedInvoice, CancellationToken token);
        Task<PagedResponse<List<AccountingCompanyPreview>>> GetEntityAccCompanyPaged(CorePagedRequest<AccountingCompanySearchRequest> request, CancellationToken token);
        Task<UpdateResponse<GeneralLedgerVoucher>> SaveGeneralLedgerVoucher(GeneralLedgerVoucher request, CancellationToken token);
        Task<UpdateResponse<GeneralLedgerVoucher>> SaveEntityGeneralLedgerVoucher(GeneralLedgerVoucher request, CancellationToken token);
        Task<ValidateEntityTransactionVoucherDetailsResponse> ValidateEntityTransactionVoucherDetails(ValidateEntityTransactionVoucherDetailsRequest request, CancellationToken token);
        Task<ValidateEntityRecoveryDetailsResponse> ValidateEntityRecoveryDetails(ValidateEntityRecoveryDetailsRequest request, CancellationToken token);
        Task<string> ProcessBotLedgerTemplate(ProcessBotLedgerTemplateRequest request, CancellationToken token);
        Task<InvoiceHeaderTemporaryMain> GetEntitySalesInvoiceHeader(string invoiceId, CancellationToken token);
        Task<List<AccrualProcessResponse>> SavePOOrdersAndInvoiceAccruals(AccrualsRequest accrualRequest, CancellationToken token);
        Task<Lookup> SaveInvoiceAccruals(AccrualsRequest accrualRequest, CancellationToken token);
        Task<SaveFixedAssetsDetailResponse> SaveFixedAssetDetail(FixedAssetDetailMain request, CancellationToken token);
        Task<List<InvoiceApprovalResult>> ApproveInvoices(ApproveInvoicesRequest request, CancellationToken token);
        Task<List<InvoiceApprovalResult>> ApproveInvoicesEntity(ApproveInvoicesRequest request, CancellationToken token);
        Task<List<WebworkerBatchDetailResponse>> GetWebWorkerBatchDetails(WebworkerBatchDetailRequest request, CancellationToken token);
        Task<List<AccountingCompanyPreview>> GetEntityAccCompanyByUserV2(AccountingCompanySearchRequestV2 request, CancellationToken token);
        Task<List<WithholdingCompany>> IsValidForWithholdingTax(WithholdingValidationRequest request, CancellationToken token);
        Task<List<AtcCodeDetail>> GetAtcCodeDetails(AtcCodeSearchReq request, CancellationToken token);
        Task<PagedResponse<List<ChartAccountDetailResponse>>> GetChartAccountDetailListPagedV2(CorePagedRequest<EvraTo.Contracts.Custom.Accounts.V2.ChartAccountDetailRequestV2> request, CancellationToken token);
        Task<ProcessBotNonPoInvoiceResponse> ProcessBotNonPoInvoiceTemplate(ProcessBotNonPoInvoiceRequest request, CancellationToken token);
        Task<PagedResponse<List<AcccompanyAuxMain>>> GetEntityApplicableAuxPaged(CorePagedRequest<AccCompanyEntityAuxDetailRequest> request, CancellationToken token);
        Task<List<AuxiliaryResponse>> GetMultipleAuxByCodes(MultiAuxiliarySearchReq request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
    using EvraTo.Framework.Common.Model.Analysis;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.EntityPurchasing;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.GetEntityMultiVesselAuxListToProcessEntityInvoiceFromComparator.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<List<AuxiliaryResponse>> GetEntityMultiVesselAuxList(MultiAuxiliarySearchReq request, CancellationToken token);
        Task<List<RechargeDetailsFromChartHeaderResponse>> GetRechargeDetailsFromChartHdrs(List<string> request, CancellationToken token);
        Task<PagedResponse<List<AccCompanyRateHistoryResponse>>> GetAccCompanyRateHistoryPaged(CorePagedRequest<AccCompanyRateHistoryRequest> pagedRequest, CancellationToken token);
        Task<bool> SaveAccCompanyRateHistory(AddEditAccCompanyCurrencyRateRequest request, CancellationToken token);
        Task<EntitySalesInvoiceResponse> SaveEntitySalesInvoice(EntitySalesInvoiceRequest entitySalesInvoiceRequest, CancellationToken token);
        Task<bool> MapChartOfAccountBudgetView(MapVesselChartBudgetViewRequest chartHeaderId, CancellationToken token);
        Task<PagedResponse<List<EntityHOBInvoiceGroupAuditLogsDetail>>> GetEntityHOBBillingDetailAuditLogs(CorePagedRequest<RNRAndHOBDetailsPagedRequest> request, CancellationToken token);
        Task<UpdateResponse<string>> MultiRollbackInvoiceConfirmPayment(List<RollbackInvoiceConfirmPaymentRequest> request, CancellationToken token);
        Task<UpdateResponse<string>> MultiRollbackInvAvailableForPosting(List<RollbackInvAvailableForPostingRequest> request, CancellationToken token);
        Task<RunningCostDrillDownCommentsDetails> GetRunningCostDrillDownCommentsDetails(RunningCostDrillDownCommentsDetails request, CancellationToken token);
        Task<bool> SaveRunningCostDrillDownCommentsDetails(RunningCostDrillDownCommentsDetails request, CancellationToken token);
        Task<PostingResult> SaveSalesInvoice(SalesInvoiceSaveRequest salesInvoiceSaveRequest, CancellationToken token);
        Task<List<CrewBeneficiaryDetailResponse>> GetCrewBeneficiaryDetails(string ptaId, CancellationToken token);
        Task<bool> DisputeOrResolveDisputeApInvoice(DisputeInvoiceRequest request, CancellationToken token);
        Task<InvoiceAuditLogDetail> GetApDisputeDetailsFromLogs(InvoiceAuditLogDetail request, CancellationToken token);
        Task<UpdateResponse<string>> ImportBSPPayments(ImportBSPPaymentsRequest request, CancellationToken cancellationToken);
        Task<bool> IsPayRunForCrewPayable(IsPayRunForCrewPayableRequest request, CancellationToken token);
        Task<List<PossibleOCRDuplicateRecResponse>> GetPossibleOCRDuplicateRecovery(List<PossibleOCRDuplicateRecRequest> possibleOCRDuplicateRecRequest, CancellationToken token);
        Task<PagedResponse<List<BankStatementAuditLogsDetails>>> GetBankStatementAuditLogs(CorePagedRequest<GetAuditLogsPagedRequest> request, CancellationToken token);
        Task<PagedResponse<List<CrewInvoiceSearchResponse>>> GetCrewInvoiceSearchList(CorePagedRequest<InvoiceSearchRequest> request, CancellationToken token);
        Task<bool> CheckOrderHasPrepaymentInvoice(OrderPrePaymentInvoiceRequest request, CancellationToken token);
        Task<List<AccCompanyApplicableRateRes>> IsAccountingCompanyRateApplicable(List<string> coyIds, CancellationToken cancellationToken);
        Task<List<APDetailsLandingPageResponse>> GetCrewAPDetailsOverview(UserMenuItem request, CancellationToken token);
        Task<PagedResponse<List<CrewAccountsPayableInvoice>>> GetCrewOverviewAPInvoicesToConfirm(CorePagedRequest<GetOverviewAPInvoicesToConfirmRequest> request, CancellationToken token);
        Task<List<RunningCostDrillDownCommentsAuditLogsDetails>> GetRunningCostDrillDownCommentsAuditLogs(List<string> rdcId, CancellationToken token);
        Task<List<AccCompanyRateHistoryResponse>> GetAccCompanyCurrencyRateDetails(AccCompanyCurrencyRateRequest request, CancellationToken cancellationToken);
        Task<List<AuthorisationReasonsResponse>> GetAuthorisationReasons(List<AuthorisationReasonsRequest> request, CancellationToken token);
        Task<bool> SaveSchedulePaymentDate(SchedulePaymentDateRequest request, CancellationToken token);
        Task<List<EntityInvoiceDetails>> GetLineDetailsByInvoiceDetailIds(List<string> indIds, CancellationToken token);
        Task<string> ExportTransactionDetailsWithRecoveriesReport(GeneralLedgerVoucherRequest request, CancellationToken token);
        Task<List<FleetVesselsResponse>> CheckMonthlyDistFlagForAllVesselsByFltId(FleetVesselsRequest request, CancellationToken token);
        Task<List<string>> CheckMonthlyBudgetDistExistForFleet(FleetMonthlyBudgetExistRequest request, CancellationToken token);
        Task<List<BudgetOpexSummaryDetails>> GetBudgetOpexDashboardDetails(BIOpexDashboardRequestParameter requestParameter, CancellationToken token);
        Task<List<ClientUnderfundingDetail>> GetClientUnderfundingDetail(string coyId, CancellationToken token);
        Task<List<UserMenuItem>> GetFundRequestFleetTree(CancellationToken token);
        Task<List<InvoiceDisputeReasonDetail>> GetEntityInvoiceDisputeReasons(CancellationToken token);
        Task<List<AuditLogDetail>> GetVesselAccCompanyAuditLogs(string accountingCompanyId, CancellationToken token);
        Task<InvoiceProcessDetail> GetComparatorDetailForProcess(string invoiceComparatorId, CancellationToken token);
        Task<EditInvoiceDetail> GetComparatorInvoiceDetail(string invoiceComparatorId, CancellationToken token);
        Task<InvoiceOrderDetails> GetOrderDetailForInvComparator(string comparatorInvoiceId, CancellationToken token);
        Task<EntityEditInvoiceDetail> GetEntityComparatorInvoiceDetail(string invoiceComparatorId, CancellationToken token);
        Task<List<AmountConversionDetail>> GetRoundedCurrencyExchangeAmounts(RoundedCurrencyExchangeAmountsRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteEntityComparatorInvoice(DeleteEntityComparatorInvoiceRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteEntityInvoice(string comparatorInvoiceId, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteComparatorInvoice(string comparatorInvoiceId, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteInvoice(string invoiceHeaderId, CancellationToken token);
        Task<bool> SaveDisputedComparatorInvoice(UpdateComparatorInvoiceRequest updateComparatorInvoiceRequest, CancellationToken token);
        Task<SaveInvoiceResponse> SaveComparatorInvoice(SaveInvoiceRequest saveInvoiceReq, CancellationToken token);
        Task<SaveInvoiceResponse> SaveCreditNote(SaveInvoiceRequest saveInvoiceReq, CancellationToken token);
        Task<bool> AuthoriseComparatorInvoice(UpdateComparatorInvoiceRequest saveInvoiceReq, CancellationToken token);
        Task<bool> AuthoriseEntityComparatorInvoice(UpdateEntityComparatorInvoiceRequest saveInvoiceReq, CancellationToken token);
        Task<bool> ProcessInvoiceFromComparator(ProcessInvoiceRequest processInvoiceRequest, CancellationToken token);
        Task<UpdateResponse<SaveEntityInvoiceResponse>> ProcessEntityInvoiceFromComparator(ProcessEntityInvoiceRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using EvraTo.DataServices.Shared.Contracts.Common;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Threading;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.Accounts;
    using System;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.Framework.Common.Model.Common;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.GetAssignedVesselsByCltChartIdToGetFixedAssetSubclass.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<List<Lookup>> GetAssignedVesselsByCltChartId(string clientChartId, CancellationToken token);
        Task<List<Lookup>> GetBidRequestStatus(bool? isActive, string statusId, CancellationToken token);
        Task<List<Lookup>> GetBudgetClient(CancellationToken token);
        Task<List<Lookup>> GetBudgetManagementType(CancellationToken token);
        Task<List<Lookup>> GetBudgetVesselAgeFilterList(CancellationToken token);
        Task<List<Lookup>> GetBudgetVesselFlags(bool? isActive, CancellationToken token);
        Task<List<Lookup>> GetChartOfAccount(string chartId, CancellationToken token);
        Task<List<Lookup>> GetCrewCostScope(bool? isActive, string includeScopeId, CancellationToken token);
        Task<List<Lookup>> GetCrewProjectionHeaders(CancellationToken token);
        Task<List<Lookup>> GetCrewRankByCategory(string categoryID, CancellationToken token);
        Task<List<Lookup>> GetDepreciationType(CancellationToken token);
        Task<List<Lookup>> GetEntityAuxDetailByIdrId(string invRecoveryLineId, CancellationToken token);
        Task<List<Lookup>> GetEntityAuxDetailByIndId(string invoiceDetailId, CancellationToken token);
        Task<List<Lookup>> GetEntityAuxiliaryType(CancellationToken token);
        Task<List<Lookup>> GetEntitySalesAuxDetailByInvRowguid(System.Guid InvDetailRowguid, CancellationToken token);
        Task<List<Lookup>> GetFixedAssetClassList(bool? active, CancellationToken token);
        Task<List<Lookup>> GetFixedAssetStatusList(CancellationToken token);
        Task<List<Lookup>> GetGroupServices(CancellationToken token);
        Task<List<Lookup>> GetInvoiceDisputedReasons(bool isVessel, CancellationToken token);
        Task<List<Lookup>> GetInvoiceStatusCodeList(CancellationToken token);
        Task<List<Lookup>> GetNationalityLookup(AuxiliarySearchRequestForLookUp searchRequest, CancellationToken token);
        Task<List<Lookup>> GetPayScaleYear(CancellationToken token);
        Task<List<Lookup>> GetSalesInvoiceLogoList(CancellationToken token);
        Task<List<Lookup>> GetSFRequestType(bool isFetchAllRecords,CancellationToken token);
        Task<List<Lookup>> GetStatementGroupListByCoyId(string coyId, CancellationToken token);
        Task<List<Lookup>> GetTechnicalPartSizeList(CancellationToken token);
        Task<List<Lookup>> GetTradingArea(bool? IsActive, string BtaId, CancellationToken token);
        Task<List<Lookup>> GetTravelInterfaceAccCompanyList(CancellationToken token);
        Task<List<Lookup>> GetVesselAuxDetailByIndId(string invoiceDetailId, CancellationToken token);
        Task<List<Lookup>> GetVesselAuxiliaryType(CancellationToken token);
        Task<List<Lookup>> GetVesselSizeList(CancellationToken token);
        Task<List<Lookup>> GetWagesScaleTypes(int budgetYear, string wageScaleTypeId, CancellationToken token);
        Task<List<Lookup>> GetBudgetGlobalConfigDetails(List<string> lstkeys, CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.Accounts.AccountingCompanyBusinessStreamResponse>> GetBusinessStreamList( CancellationToken token );
        Task<List<MemoNoteTypeResponse>> GetAccountingCompanyMemoTypes(CancellationToken token);
        Task<OtherCrewCostsResponse> GetOtherCrewCosts(OtherCrewCostsRequest request, CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCurrenciesForLookup( CancellationToken token );
        Task<List<InvoiceDisputeReasonDetail>> GetInvoiceDisputeReasons( CancellationToken token );
        Task<PagedResponse<List<InvoiceHeader>>> GetAgentAdvanceInvoices( CorePagedRequest<InvoiceLookupRequest> request, CancellationToken token );
        Task<List<BudgetManagementVesselLookupDetail>> GetBudgetManagementVesselLookup(BudgetManagementVesselLookupFilter vesselFilter, CancellationToken token);
        Task<PagedResponse<List<VoyageSearchResponse>>> PFSearchVoyageCodeForLookupPaged(CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.VoyageCodeMaintainerRequest> voyageCodeMaintainerRequest, CancellationToken token);
        Task<PagedResponse<List<Lookup>>> GetPostingEntityForMTS(CorePagedRequest<Framework.Common.Model.Accounts.GetPostingEntityForMTSRequest> request, CancellationToken token);
        Task<PagedResponse<List<Lookup>>> GetAccountsForMTS(CorePagedRequest<Framework.Common.Model.Accounts.GetAccountsForMTSRequest> request, CancellationToken token);
        Task<PagedResponse<List<InvoiceLookupResponse>>> SearchVesARInvoicesPaged(CorePagedRequest<Framework.Common.Model.Accounts.SearchVesARInvoicesPagedRequest> request, CancellationToken token);
        Task<List<FNAttributeLookupCodeDetails>> GetFinanceAttributeByLookupCode(Framework.Common.Model.Accounts.GetFinanceAttributeByLookupCodeRequest request, CancellationToken token);
        Task<Lookup> GetChartHeaderForAccCompany(Framework.Common.Model.Accounts.GetChartHeaderForAccCompanyRequest request, CancellationToken token);
        Task<PagedResponse<List<ChartMasterDetailResponse>>> GetChartMasterDetPaged(CorePagedRequest<Framework.Common.Model.Accounts.GetChartMasterDetPagedRequest> request, CancellationToken token);
        Task<PagedResponse<List<Lookup>>> GetBudgetCrewTrainingCostItems(CorePagedRequest<Framework.Common.Model.Accounts.GetBudgetCrewTrainingCostItemsRequest> request, CancellationToken token);
        Task<PagedResponse<List<InvoiceLookupResponse>>> SearchInvoicesPaged(CorePagedRequest<InvoiceLookupRequest> request, CancellationToken token);
        Task<InvoiceLookupResponse> GetInvoiceHeaderByCoyVoucher(Framework.Common.Model.Accounts.GetInvoiceHeaderByCoyVoucherRequest request, CancellationToken token);
        Task<List<Lookup>> GetClientChartMappedAccount(string clientDetailId, CancellationToken token);
        Task<PagedResponse<List<Lookup>>> SearchClientChartHeadersPaged(CorePagedRequest<ChartHeaderSearchRequest> searchRequest, CancellationToken token);
        Task<PagedResponse<List<AuxiliaryResponse>>> GetEntityVesselAuxListPaged(CorePagedRequest<AuxiliarySearchRequestForLookUp> searchRequest, CancellationToken token);
        Task<PagedResponse<List<AuxiliaryResponse>>> GetGeneralAuxListByTypePaged(CorePagedRequest<Framework.Common.Model.Accounts.GetGeneralAuxListByTypePagedRequest> request, CancellationToken token);
        Task<List<Lookup>> GetFixedAssetSubclass(GetFixedAssetSubclassRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.EntityPurchasing;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Services;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.UpdateComparatorInvoiceDetailToDownloadCashAccountDocByVoucherAndCoy.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<bool> UpdateComparatorInvoiceDetail(EditInvoiceDetail request, System.Threading.CancellationToken token);
        Task<bool> UpdateEntityComparatorInvoiceDetail(EntityEditInvoiceDetail request, System.Threading.CancellationToken token);
        Task<PagedResponse<List<AuxiliaryResponse>>> GetCrewRankListForAuxPaged(CorePagedRequest<GetCrewRankListForAuxRequest> request, System.Threading.CancellationToken token);
        Task<PagedResponse<List<AuxiliaryResponse>>> GetInsuranceClaimsByCoyIdPaged(CorePagedRequest<GetInsuranceClaimsByCoyIdRequest> request, System.Threading.CancellationToken token);
        Task<PagedResponse<List<AuxiliaryResponse>>> GetVesselAuxListPaged(CorePagedRequest<Contracts.Custom.Common.AuxiliarySearchRequestForLookUp> request, System.Threading.CancellationToken token);
        Task<PagedResponse<List<Lookup>>> GetAllPostingAccountCode(CorePagedRequest<GetAllPostingAccountCodeRequest> request, System.Threading.CancellationToken token);
        Task<PagedResponse<List<FixedAssetProjectLookupSearchResponse>>> SearchFixedAssetProjectPaged(CorePagedRequest<FixedAssetProjectLookupSearchRequest> request, System.Threading.CancellationToken token);
        Task<bool> CheckInvoiceExistsForPO(DuplicateInvoiceSearchRequest request, System.Threading.CancellationToken token);
        Task<bool> CheckCreditNoteExistsForPO(DuplicateInvoiceSearchRequest request, System.Threading.CancellationToken token);
        Task<bool> CheckEntityCreditNoteExistsForPO(DuplicateEntityInvoiceSearchRequest request, System.Threading.CancellationToken token);
        Task<bool> CheckEntityInvoiceExistsForPO(DuplicateEntityInvoiceSearchRequest request, System.Threading.CancellationToken token);
        Task<List<CurrencyHistoryDetail>> GetEffectiveCurrHistoryByDate(List<string> currencyIds, DateTime exchangeDate, System.Threading.CancellationToken token);
        Task<UpdateResponse<InvoiceDocumentDetail>> SaveInvDocument(SaveInvoiceDocumentReq request, System.Threading.CancellationToken token);
        Task<List<CmpCurrDetail>> GetCurrencyListForSupplier(List<string> supplierIds, System.Threading.CancellationToken token);
        Task<List<CashAccountHeaderDocumentRes>> GetCashAccountDocByVoucherAndCoy(List<CashAccountHeaderReq> request, System.Threading.CancellationToken token);
        Task<string> DownloadCashAccountDocByVoucherAndCoy(CashAccountHeaderReq request, System.Threading.CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using Lookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;
    using System.Threading;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.Common;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.GetGlobalAssumptionValueByKeyToInvoicePosting.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<string> GetGlobalAssumptionValueByKey(GetGlobalAssumptionValueByKeyRequest request, CancellationToken token);
        Task<string> GetXmlFromBatchId(string batchId, CancellationToken token);
        Task<string> GetCompanyEmailByCmpId(string companyId, CancellationToken token);
        Task<string> GetResponsibleOfficeCountryByCoy(string coyId, CancellationToken token);
        Task<int> GetEntityPrepaymentsCount(string coyId, CancellationToken token);
        Task<List<Lookup>> GetUnrecordedAssetCountByCoyId(GetUnrecordedAssetCountByCoyIdRequest request, CancellationToken token);
        Task<List<Lookup>> GetUnrecordedLedgerAssetCountByCoyId(GetUnrecordedLedgerAssetCountByCoyIdRequest request, CancellationToken token);
        Task<string> GetAccCompanyMemoDetailById(string memoId, CancellationToken token);
        Task<List<InvoiceTemporaryDetail>> GetVessInvoiceLineCoyId(string accountingCompanyId, string voucherNumber, CancellationToken token);
        Task<UpdateResponse<MatchEntityARDetail>> MatchVesARConsPayments(MatchEntityARDetail request, CancellationToken token);
        Task<UpdateResponse<MatchEntityARDetail>> UnmatchVesARConsPayments(MatchEntityARDetail request, CancellationToken token);
        Task<List<SalesLedgerInvoiceDetail>> GetUnpaidInvVesselARByCustomer(ReceivablePaymentRequest request,CancellationToken token);
        Task<PagedResponse<List<SalesLedgerInvoiceDetail>>> GetVesARConsMatchedPaymentsPaged(CorePagedRequest<MatchEntityARSearchRequest> pagedRequest, CancellationToken token);
        Task<decimal?> GetVesReverseInvoiceTotal(string salesInvoiceId, CancellationToken token);
        Task<string> GenerateVesGLNSFleetVesselWiseReport(VessGLNSFleetVesselWiseReportRequest request, CancellationToken token);
        Task<string> DeleteDraftVoucher(VoucherRequest request, CancellationToken token);
        Task<ConfirmPaymentResponse> FinaliseCustomerUnpaidAR(FinaliseInvoiceRequest detail, Dictionary<string, decimal?> saleVoucherAmountReceived, CancellationToken token);
        Task<List<string>> GetReportMappedCoys(ReportMappedRequest request, CancellationToken token);
        Task<List<string>> GetReportMappedFleets(ReportMappedRequest request, CancellationToken token);
        Task<List<ReportDefinitionDetailResponse>> GetReportsByCoyId(List<string> coyIds, CancellationToken token);
        Task<List<ReportDefinitionDetailResponse>> GetReportsByFleetId(List<string> fleetIds, CancellationToken token);
        Task<bool> RollbackReconciledBankStatementInvoices(string payRunNumber, CancellationToken token);
        Task<string> RegenerateConsolidatedSalesDocument(IssueSalesInvoiceBatchRequest request, CancellationToken token);
        Task<List<VesselFixedAssetsResponse>> GetVesselFixedAssetCount(GetVesselFixedAssetsRequest request,CancellationToken token);
        Task<PagedResponse<List<SalesLedgerInvoiceDetail>>> GetAROverviewSupplierDetail(CorePagedRequest<AROverviewRequest> pagedRequest, CancellationToken token);
        Task<Lookup> GetStockAccountByVessel(VesselDetailRequest request, CancellationToken token);
        Task<List<SalesInvoicingTotalCountRes>> GetTotalSalesInvoicingCountByStatus(SalesInvoicingTotalCountReq request,CancellationToken token);
        Task<PagedResponse<List<SalesInvoiceDetail>>> GetVesselSalesInvoicePagedList(CorePagedRequest<SalesInvoiceRequest> pagedRequest, CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetAccountsPayableInvoicePaged(CorePagedRequest<GetAccountsPayableInvoicePagedRequest> pagedRequest, CancellationToken token);
        Task<AccountingCompanyPreview> GetAccountingCompanyByCoyId(GetAccountingCompanyByCoyIdRequest request, CancellationToken token);
        Task<UserSearchResponse> GetInvoiceMemoRecipientDetail(GetInvoiceMemoRecipientDetailRequest request, CancellationToken token);
        Task<bool> SaveInvoiceMemo(SaveInvoiceMemoRequest request, CancellationToken token);
        Task<EntityAccountingCompanyDetail> GetEntityAccountingCompanyByCoyId(string accountingCompanyId, CancellationToken token);
        Task<List<InvoiceAuditLogDetail>> GetInvoiceAuditLog(GetInvoiceAuditLogRequest accountingCompanyId, CancellationToken token);
        Task<List<AccountingCompanyBankDetail>> GetCompanyBankDetails(GetCompanyBankDetailsRequest accountingCompanyId, CancellationToken token);
        Task<bool> RollBackAPInvEnt(RollbackInvoicesRequest accountingCompanyId, CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetDeferredInvoicePaged(CorePagedRequest<GetDeferredInvoicePagedRequest> request, CancellationToken token);
        Task<PagedResponse<List<AccountingCompanyPreview>>> GetEntityAccCompanyByUserPaged(CorePagedRequest<AccountingCompanySearchRequest> pagedRequest, CancellationToken token);
        Task<List<AccountingCompanyBankDetail>> GetBankDetailByCoyIdAndPayType(GetBankDetailByCoyIdAndPayTypeRequest request, CancellationToken token);
        Task<PagedResponse<List<EntityInvoiceDetails>>> GetEntityInvoiceDetailsPaged(CorePagedRequest<InvoiceDetReq> request, CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetPFPaymentOfAdvance(CorePagedRequest<AccountsPayableInvoiceRequest> request, CancellationToken token);
        Task<bool> DeferReleasePayment(DeferReleasePaymentAPIRequest request, CancellationToken token);
        Task<bool> DeferAndReleasePayments(RollbackInvoicesRequest request, CancellationToken token);
        Task<List<PayeeBankDetail>> GetEntTransToConfirmManual(GetEntTransToConfirmManualRequest request, CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> EntGetAPInvToConfirm(CorePagedRequest<AccountsPayableInvoiceToConfirmRequest> request, CancellationToken token);
        Task<ConfirmPaymentResponse> ConfirmPayment(ConfirmPaymentRequest request, CancellationToken token);
        Task<List<PayeeBankDetail>> GetEntTransToConfirmElec(GetEntTransToConfirmElecRequest request, CancellationToken token);
        Task<PagedResponse<List<PayeeBankDetail>>> GetPaymentAwaitingForFinalisation(CorePagedRequest<GetPaymentAwaitingForFinalisationRequest> request, CancellationToken token);
        Task<bool> EntityRollbackInvoiceConfirmPayment(FinaliseInvoiceRequest request, CancellationToken token);
        Task<string> ImportFinalisationXml(bool isEntity, CancellationToken token);
        Task<PagedResponse<List<AccountingCompanyPreview>>> GetActiveAccCompanyByRolePaged(CorePagedRequest<GetActiveAccCompanyByRolePagedRequest> request, CancellationToken token);
        Task<List<SalesLedgerInvoiceDetail>> GetGroupedAccountReceivablesByCoyId(GetGroupedAccountReceivablesByCoyIdRequest request, CancellationToken token);
        Task<string> CheckARControlAccountsExists(string coyId, CancellationToken token);
        Task<AccountsPayablePostingSummary> InvoicePosting(string accountingCompanyId, DateTime postingDate, List<string> voucherIds, bool isAccRateApplicable, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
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

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.UnlockHOBBillingInputBatchToValidatePrepaymentRollback.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<UpdateResponse<string>> UnlockHOBBillingInputBatch(UnlockHOBBillingInputBatchRequest request, CancellationToken token);
        Task<List<PendingHOBBillingBatchDetailsResponse>> GetPendingHOBBillingBatchDetails(CancellationToken token);
        Task<AccountsPayableAccountingCompanyPreview> GetAccountsPayableAccCompany(GetAccountsPayableAccCompanyRequest req, CancellationToken token);
        Task<BudgetVesselDetail> GetBudgetVesselDetails(VesselSearchItem request, CancellationToken token);
        Task<PagedResponse<List<VesselSalesLedgerInvoiceDetail>>> SearchVesselSalesLedgerInvoicePaged(CorePagedRequest<VesselSalesLedgerInvoiceSearchRequest> request, CancellationToken token);
        Task<List<InvoiceLedgerStatusCode>> GetInvoiceLedgerStatusCode(CancellationToken token);
        Task<bool> GetDocumentDataForPurchaseLedgerLog(GetDocumentDataForPurchaseLedgerLogRequest request, CancellationToken token);
        Task<int> GetPendingHOBBillingBatchCount(CancellationToken token);
        Task<UpdateResponse<bool>> DeleteBudgetOption(DeleteBudgetOptionRequest request, CancellationToken token);
        Task<bool> CheckFixedAssetAccountExist(InfoByCoyAndVoucherRequest request, CancellationToken token);
        Task<UpdateResponse<string>> UndoVoucher(UndoVoucherRequest request, CancellationToken token);
        Task<List<CompanySearchResponse>> GetSalesUnpaidCustomersByCoy(GetSalesUnpaidCustomersByCoyRequest request, CancellationToken token);
        Task<List<CompanySearchResponse>> GetSalesPaidCustomersByCoy(string supplierAccountingCompanyId, CancellationToken token);
        Task<PagedResponse<List<InvoiceComparatorDetail>>> GetInvComparatorListByMenuItem(CorePagedRequest<InvoiceComparatorSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<AccountBalanceDetail>>> GetAccountBalanceForAccCompany(CorePagedRequest<GetAccountBalanceForAccCompanyRequest> request, CancellationToken token);
        Task<PagedResponse<List<VoucherSummary>>> GetVoucherSummaryListPaged(CorePagedRequest<SearchVoucherRequest> request, CancellationToken token);
        Task<List<SalesInvoiceTemplateData>> GetSalesTemplateSideList(bool? request, CancellationToken token);
        Task<UpdateResponse<bool>> CreatePurchaseAutoVoucher(WarePurchaseVoucherRequest warehouseRequest, CancellationToken token);
        Task<bool> CanStockUpdate(StockUpdateRequest request, CancellationToken token);
        Task<PagedResponse<List<SalesInvoiceDetail>>> GetSalesInvoiceDetailPaged(CorePagedRequest<SalesInvoiceRequest> request, CancellationToken token);
        Task<AcccompanyextraInfoResponse> GetEntityAuthorisationDetails(string coyId, CancellationToken token);
        Task<bool> SaveEntityAuthorisationDetails(AcccompanyextraInfoResponse request, CancellationToken token);
        Task<InvoiceTemplateDetails> GetVesselSalesTemplateDetail(string templateId, CancellationToken token);
        Task<UpdateResponse<string>> SaveVesselSalesInvoiceTemplate(InvoiceTemplateDetails request, CancellationToken token);
        Task<string> SaveAddEditSalesTemplateDetails(SalesInvoiceTemplateData request, CancellationToken token);
        Task<UpdateResponse<string>> CopySalesInvoiceTemplate(CopyVesselSalesTemplate request, CancellationToken token);
        Task<List<AccountMasterReposonse>> GetAccDescriptionByAccIds(List<string> AccIds, CancellationToken token);
        Task<PagedResponse<List<ElectronicPayFileDetailsResponse>>> GetElectronicPayFileList(CorePagedRequest<ElectronicPayFileDetailsRequest> request, CancellationToken token);
        Task<List<BacsFileSuffixDetails>> GetBacsFileSuffix(List<string> coyIds, CancellationToken token);
        Task<PagedResponse<List<AccountMasterSearchResponse>>> SearchAccountMasterCode(CorePagedRequest<AccountMasterSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<VesselConsLockedInvWithoutBatchResponse>>> GetVesselConsLockedInvoicesWithoutBatch(PagedRequest request, CancellationToken token);
        Task<PagedResponse<List<VesselConsInprogressBatchSalesInvResponse>>> GetVesselConsInprogressBatchSalesInv(PagedRequest request, CancellationToken token);
        Task<bool> UnlockVesselConsInvWithoutBatchId(List<String> invoiceIds, CancellationToken token);
        Task<bool> UnlockVesselConsInvoicesByBatchId(List<string> batchIds, CancellationToken token);
        Task<List<VesselConsLockedInvWithoutBatchResponse>> GetVesselInactiveInvoiceDetails(CancellationToken token);
        Task<bool> UpdateVesselInactiveInvoices(List<string> invoiceIds, CancellationToken token);
        Task<PagedResponse<List<VesselConsLockedInvWithoutBatchResponse>>> GetVesselSalesInvToRegenerateDoc(PagedRequest request, CancellationToken token);
        Task<string> CreateCashExpenditureReportRequest(CashExpenditureReportRequest request, CancellationToken token);
        Task<string> CreateFinancialPositionStatementReportRequest(IncomeStatementReportRequest request, CancellationToken token);
        Task<string> CreateIncomeStatementReportRequest(IncomeStatementReportRequest request, CancellationToken token);
        Task<string> AccRunningCostRecalculationFleet(AccRunningCostRecalculationFleetRequest request, CancellationToken token);
        Task<string> PrintEntitySalesInvoiceRequest(EntityInvoiceDocumentRequest request, CancellationToken token);
        Task<string> GenerateWelnorelVesselsSpentReport(WelnorelVesselsReportRequest request, CancellationToken token);
        Task<string> CreateClipperExtractReportRequest(CalroVikExtractRequest request, CancellationToken token);
        Task<string> GenerateGarriTecTBReport(GarriTecTBReportRequest request, CancellationToken token);
        Task<string> GrossMarginReportExport(GrossMarginReportRptRequest request, CancellationToken token);
        Task<string> TextFormatReport(ReportTextFormatRequest request, CancellationToken token);
        Task<string> GenerateVatReport(GenerateVatReportRequest request, CancellationToken token);
        Task<string> CreateVessGLTransRPT(VessGLTransRPTReq request, CancellationToken token);
        Task<string> SaveHFMData(HFMDataSaveRequest request, CancellationToken token);
        Task<string> ProcessEntityRollAndClearCommit(RollAndClearRequest request, CancellationToken token);
        Task<string> GenerateRCMasterChartFleetReport(RunningCostReportRequest request, CancellationToken token);
        Task<string> CreateCentralizedCloseLedgerRequest(DateTime periodEndDate, LedgerType ledgerType, CancellationToken token);
        Task<string> ProcessRateScheduleExcelExport(string accountingCompanyId, CancellationToken token);
        Task<string> FundingRequestReport(FundingReportRequest request, CancellationToken token);
        Task<string> RegenerateEntSalesDocument(RegenerateSalesInvoiceDocumentRequest request, CancellationToken token);
        Task<List<string>> GetMappedPrepaymentGLVoucher(MappedPrepaymentGLVoucherRequest request, CancellationToken token);
        Task<List<PrepaymentGLVoucherDetailsResponse>> GetPrepaymentGLVoucherDetails(PrepaymentGLVoucherDetailsRequest request, CancellationToken token);
        Task<UpdateResponse<string>> ValidatePrepaymentRollback(PrepaymentGLVoucherDetailsRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Framework.Common.DataServices;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.Contracts.Custom.Budget;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.GetBudgetMasterDetailsByTypeToGetCrewComplementByBudgetId.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<List<MasterTableMappingResponse>> GetBudgetMasterDetailsByType(MasterTableMappingRequest request, System.Threading.CancellationToken token);
        Task<bool> RollbackPrepaymentVoucher(EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.RollbackPrepaymentVoucherRequest request, System.Threading.CancellationToken token);
        Task<List<BudgetMaintainerHeaderDetail>> GetWageScaleTypeHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token);
        Task<List<BudgetMaintainerHeaderDetail>> GetWageScaleHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token);
        Task<List<BudgetMaintainerHeaderDetail>> GetCrewTravelHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.DtoClasses.TravelPortAgencyCostMain>> GetTravelPortAgencyCostList(string trhId, System.Threading.CancellationToken token);
        Task<string> GetCashForecastingFinancialYear(EvraTo.Contracts.Custom.Accounts.CashForecastReportRequest request, System.Threading.CancellationToken token);
        Task<string> PrintSalesInvoiceRequest(EvraTo.Contracts.Custom.Accounts.InvoiceDocumentRequest request, System.Threading.CancellationToken token);
        Task<string> CreateCalroVikExtractReportRequest(EvraTo.Contracts.Custom.Accounts.CalroVikExtractRequest request, System.Threading.CancellationToken token);
        Task<string> EntitySalesInvoicingAttachToEmail(EvraTo.Contracts.Custom.Accounts.SalesInvoicingEmailRequest request, System.Threading.CancellationToken token);
        Task<string> VesselSalesInvoicingAttachToEmail(EvraTo.Contracts.Custom.Accounts.SalesInvoicingEmailRequest request, System.Threading.CancellationToken token);
        Task<string> VesselSalesInvoiceIssueBatch(EvraTo.Contracts.Custom.Accounts.IssueSalesInvoiceBatchRequest request, System.Threading.CancellationToken token);
        Task<string> ProcessInterCompanySettlementReport(string sessionId, DateTime settlementDate, System.Threading.CancellationToken token);
        Task<string> ProcessInterCompanySettlementBatch(DateTime settlementDate, bool isCommit, System.Threading.CancellationToken token);
        Task<string> ProcessDataExtractTransactionTypeReport(EvraTo.Framework.Common.Model.Finance.DataExtractTransactionTypeReportRequest request, System.Threading.CancellationToken token);
        Task<string> ProcessEntityInvoiceAccruals(EvraTo.Contracts.Custom.Accounts.EntityInvoiceAccrualsRequest request, System.Threading.CancellationToken token);
        Task<string> ProcessFixedAssetDepreciation(EvraTo.Contracts.Custom.Accounts.FixedAssetDepreciationRequest request, System.Threading.CancellationToken token);
        Task<bool> ProcessExchangeRevalBatch(EvraTo.Contracts.Custom.Accounts.ExchangeRevalRequest request, System.Threading.CancellationToken token);
        Task<string> UndoEntityVoucherCopyDocProcess(EvraTo.Contracts.Custom.Accounts.UndoEntityVoucherCopyDocRequest request, System.Threading.CancellationToken token);
        Task<bool> IssueSalesInvoiceBatch(EvraTo.Contracts.Custom.Accounts.IssueSalesInvoiceBatchRequest request, System.Threading.CancellationToken token);
        Task<string> ProcessMTSInterfaceTransaction(System.Threading.CancellationToken token);
        Task<string> ProcessInterfaceTransaction(System.Threading.CancellationToken token);
        Task<string> ProcessInterfaceFile(EvraTo.Contracts.Custom.Accounts.InterfaceFileProcessRequest request, System.Threading.CancellationToken token);
        Task<string> GenerateCutomerStatementReport(EvraTo.Framework.Common.Model.Finance.CustomerStatementReportCombinedRequest request, System.Threading.CancellationToken token);
        Task<bool> ScheduleSalesInvoice(EvraTo.Contracts.Custom.Accounts.CreateScheduleRequest request, System.Threading.CancellationToken token);
        Task<string> SaveLedgerVoucherBatch(EvraTo.Framework.Common.Model.Finance.SaveLedgerVoucherBatchRequest request, System.Threading.CancellationToken token);
        Task<string> CopyEntityPrepaymentVoucherDocProcess(EvraTo.Framework.Common.Model.Accounts.EntPrepaymentVoucherDetail request, System.Threading.CancellationToken token);
        Task<List<BudgetMaintainerHeaderDetail>> GetOtherCrewCostHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token);
        Task<List<BudgetMaintainerHeader>> GetVictualingTemplateList(BudgetVictualingTemplateHeader request, System.Threading.CancellationToken token);
        Task<List<BudgetMaintainerHeaderDetail>> GetSeniorityBonusHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.DtoClasses.BudgetGlobalAssumptionDetailMain>> GetBudgetGlblAssumpDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token);
        Task<BudgetVictualingTemplateHeader> GetVictualingRateForTemplate(string templateID, System.Threading.CancellationToken token);
        Task<PagedResponse<List<EvraTo.Contracts.Custom.Accounts.GeneralLedgerTransactionLine>>> GetGlTranByCoyIdVoucherNoPaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.VoucherRequest> pagedRequest ,System.Threading.CancellationToken token);
        Task<PagedResponse<List<VoyageCostCenter>>> GetGLVoyBalance(Framework.Common.Model.Common.CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.VoyageBalanceRequest> pagedRequest, System.Threading.CancellationToken token);
        Task<PagedResponse<List<CurrencyHistoryPreview>>> GetCurrencyHistoryByCurId(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.Accounts.CurrencyHistoryRequest> pagedRequest, System.Threading.CancellationToken token);
        Task<PagedResponse<List<FixedAssetsHeaderResponse>>> GetFixedAssetsHeaderPaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.GetFixedAssetProjectCodeRequest> pagedRequest, System.Threading.CancellationToken token);
        Task<PagedResponse<List<FixedAssetMaintenanceAuditLogDetail>>> GetFixedAssetMaintenanceAuditLogs(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.GetFixedAssetMaintenanceAuditLogsRequest> pagedRequest, System.Threading.CancellationToken token);
        Task<PagedResponse<List<UnrecordedAssetsResponse>>> GetUnrecordedAssetsPaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.GetUnrecordedAssetsPagedRequest> pagedRequest, System.Threading.CancellationToken token);
        Task<PagedResponse<List<UnrecordedAssetsResponse>>> GetUnrecordedAssetsForLedgerPaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.UnrecordedAssetsLedgerRequest> pagedRequest, System.Threading.CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetPFAccountsPayableInvoicePaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.InvoiceSearchRequest> pagedRequest, System.Threading.CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetPFBunkerUsageInvoicePaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.InvoiceSearchRequest> pagedRequest, System.Threading.CancellationToken token);
        Task<PagedResponse<List<FixedAssetProjectCodeResponse>>> GetFixedAssetProjectCode(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.Accounts.FixedAssetProjectCodeRequest> pagedRequest, System.Threading.CancellationToken token);
        Task<PagedResponse<List<FixedAssetSubclassResponse>>> GetFixedAssetSubclassListPaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.Accounts.FixedAssetSubclassRequest> pagedRequest, System.Threading.CancellationToken token);
        Task<List<BudgetMaintainerHeaderDetail>> GetContractLengthHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token);
        Task<List<ChartTemplateCostSplitUp>> GetCrwChrtTemplateCostSplitUp(string chartTemplateDetId, System.Threading.CancellationToken token);
        Task<List<BudgetMenuItem>> GetBudgetChartHeirarchy(BudgetOrOperationalChartHierarchyRequest request, System.Threading.CancellationToken token);
        Task<List<BudgetMaintainerHeaderDetail>> GetComplementHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token);
        Task<List<BudgetMaintainerHeaderDetail>> GetFixedInvoicesHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token);
        Task<List<BudgetTemplateHierarchy>> GetBudgetTemplateHierarchy(Contracts.Custom.Budget.BudgetTemplateHierarchyInput request, System.Threading.CancellationToken token);
        Task<List<BidRequestFilterMenuItem>> GetBidRequestFilterMenuTree(BidRequestFilterMenuItem request, System.Threading.CancellationToken token);
        Task<List<ExistingBudgetsMenuHierarchyItem>> GetNewBudgetMenuTree(ExistingBudgetsMenuHierarchyItem request, System.Threading.CancellationToken token);
        Task<ExistingBudgetHeaderDetail> GetExistingBudgetHeaderDetails(EvraTo.Framework.Common.Model.Finance.GetExistingBudgetHeaderDetailsRequest request, System.Threading.CancellationToken token);
        Task<List<BudgetOptionDetail>> GetBudgetOptionsByBidRequest(EvraTo.Framework.Common.Model.Finance.GetBudgetOptionsByBidRequest request, System.Threading.CancellationToken token);
        Task<List<BudgetOptionCrewComplement>> GetCrewComplementByBudgetId(EvraTo.Framework.Common.Model.Finance.GetCrewComplementByBudgetIdRequest request, System.Threading.CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Contracts;
    using EvraTo.Framework.Common.Model.Finance;
    using System.Threading;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts.Accounts;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.GetBudgetHeaderDetailToGetEntityCostApprovalSummary.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<BudgetHeaderDetail> GetBudgetHeaderDetail(string budgetId, CancellationToken token);
        Task<List<PostedBudgetCostDetail>> GetPostedBudgetCostDetails(string budgetOptionId, CancellationToken token);
        Task<BidRequestAdditionalDetail> GetBidRequestAdditionalDetail(string bidRequestId, CancellationToken token);
        Task<List<BudgetOptionStatusDetail>> GetBudgetOptionStatusHistory(string budgetId, CancellationToken token);
        Task<BudgetHeaderDetail> GetVesselBudgetHeaderDetails(string budgetOptionId, CancellationToken token);
        Task<BudgetOptionGeneralDetail> GetGeneralDetailByBudgetId(GetGeneralDetailByBudgetIdRequest request, CancellationToken token);
        Task<List<BudgetExternalData>> GetBudgetExternalDataCost(GetBudgetExternalDataCostRequest request, CancellationToken token);
        Task<List<VesselCostReportHeaderResponseMain>> GetVesselFleetHeaderReports(HeaderReportsRequest request, CancellationToken token);
        Task<BidRequestDetailToValidateBudget> GetBidRequestToValidateBudget(string bidRequestId, CancellationToken token);
        Task<List<OtherCrewCostDetailResponse>> GetOtherCrewCostAssumpDetails(GetOtherCrewCostAssumpDetailsRequest request, CancellationToken token);
        Task<List<BudgetVesselPerformanceDetail>> GetBudgetVesselPerformance(BudgetVesselPerformanceRequest request, CancellationToken token);
        Task<bool> PartialCrewDataPresentinBudget(string budgetId, CancellationToken token);
        Task<bool> AnyAccountSignedOffInBudget(string budgetId, CancellationToken token);
        Task<List<BudgetAnalysisForecastResponse>> GetBudgetAnalysisForecast(BudgetAnalysisForecastRequest request, CancellationToken token);
        Task<BudgetCrewWages> GetBudgetCrewWagesHeader(string budgetOptionId, CancellationToken token);
        Task<List<AccountCodeMappingResponse>> GetPostingAccountCodeOperationalSummary(GetPostingAccountCodeOperationalSummaryRequest request, CancellationToken token);
        Task<List<BudgetCompletionStatusResponse>> GetBudgetCompletionStatus(BudgetCompletionStatusResquest request, CancellationToken token);
        Task<BudgetSummaryNotesDetail> GetBudgetSummaryNote(GetBudgetSummaryNoteRequest request, CancellationToken token);
        Task<List<BudgetSummaryDetail>> GetBudgetSummaryDetail(GetBudgetSummaryDetailRequest request, CancellationToken token);
        Task<List<BudgetCrewItem>> GetCrewCostItem(GetCrewCostItemRequest request, CancellationToken token);
        Task<List<BudgetCrewTrainingCostsMain>> GetBudgetCrewTrainingCosts(GetBudgetCrewTrainingCostsRequest request, CancellationToken token);
        Task<List<BudgetOtherCrwCostExtraInfo>> GetOtherCrewMultipliers(string budgetOptionId, CancellationToken token);
        Task<List<BudgetGenericNodeCostDetails>> GetBudgetGenericNodeCosts(GetBudgetGenericNodeCostsRequest request, CancellationToken token);
        Task<TechnicalCostDetail> GetTechnicalCostSplitUp(TechnicalCostSplitUpRequest request, CancellationToken token);
        Task<List<BudgetOtherCrewCost>> GetBudgetOtherCrewCost(GetBudgetOtherCrewCostRequest request, CancellationToken token);
        Task<List<BudgetTemplateHierarchy>> GetTmpltHierarchyForInclusion(GetTmpltHierarchyForInclusionRequest request, CancellationToken token);
        Task<List<AccountCodeMappingResponse>> GetPostingAccountCodeMapping(GetPostingAccountCodeMappingRequest request, CancellationToken token);
        Task<CrewTravelFixedInvoiceCostDetail> GetFixedInvoiceAssumptionData(GetFixedInvoiceAssumptionDataRequest request, CancellationToken token);
        Task<List<BudgetDifferenceStatus>> GetBudgetDifferenceStatus(GetBudgetDifferenceStatusRequest request, CancellationToken token);
        Task<List<PreviousBudgetDetail>> GetPreviousBudgetListForCopy(PreviousBudgetFilter request, CancellationToken token);
        Task<PreviousBudgetDefaultValue> GetBudgetFilterForCopyBudget(string budgetOptionId, CancellationToken token);
        Task<CrewTravelFixedInvoiceCostDetail> GetCrewTravelFixedInvoiceCost(GetCrewTravelFixedInvoiceCostRequest request, CancellationToken token);
        Task<CrewTravelFixedInvoiceCostDetail> GetCrewTravelAssumptionData(GetCrewTravelAssumptionDataRequest request, CancellationToken token);
        Task<List<WageScaleTypeAssumptionResponse>> GetWageScaleTypeAssumptionData(WageScaleTypeAssumptionRequest request, CancellationToken token);
        Task<List<BudgetConsolidatedCrewCost>> GetBudgetConsolidatedCost(GetBudgetConsolidatedCostRequest request, CancellationToken token);
        Task<List<BudgetOtherCrewCost>> GetOtherCrewCostAssumptionData(string budgetOptionId, CancellationToken token);
        Task<List<BudgetOtherCrewCostAssumInfo>> GetOtherCrewAssumptionInfo(string budgetOptionId, CancellationToken token);
        Task<List<BudgetVictuallingCost>> GetBudgetVictuallingCost(string budgetOptionId, CancellationToken token);
        Task<List<BudgetOptionGroupServiceDetail>> GetGroupServiceByBudgetId(string budgetOptionId, CancellationToken token);
        Task<BudgetDefaultDetail> GetBudgetDefaultDetailByBidId(GetBudgetDefaultDetailByBidIdRequest request, CancellationToken token);
        Task<List<ChartTemplateCostSplitUp>> GetAssumptionCostByCtsId(GetAssumptionCostByCtsIdRequest request, CancellationToken token);
        Task<List<BudgetMenuItem>> GetMasterChartHeirarchy(BudgetOrOperationalChartHierarchyRequest request, CancellationToken token);
        Task<CreateBudgetOptionRequest> GetLatestBudgetDetails(string bidId, CancellationToken token);
        Task<BidRequestDetailToCreateOption> GetBidRequestDetToCreateOption(string bidRequestId, CancellationToken token);
        Task<BudgetDocument> GetBudgetDocumentDetailsById(string documentId, CancellationToken token);
        Task<PagedResponse<List<ViewInvoiceConsolidatedDetails>>> GetVesselPurchaseInvoicesForPayrun(CorePagedRequest<ViewInvoiceConsolidatedRequest> request,CancellationToken token);
        Task<PagedResponse<List<ViewInvoiceConsolidatedDetails>>> GetVesselSalesInvoicesForPayrun(CorePagedRequest<ViewInvoiceConsolidatedRequest> request, CancellationToken token);
        Task<List<ClaimInvoiceSummary>> GetInvoiceListByAuxAndCoy(GetInvoiceListByAuxAndCoyRequest request, CancellationToken token);
        Task<PagedResponse<List<TransactionListDetail>>> GetListTransactionByVoyage(CorePagedRequest<GLTransactionFilter> request, CancellationToken token);
        Task<PagedResponse<List<VoyageCodeMaintainerResponse>>> GetVoyageCodeMaintainer(CorePagedRequest<VoyageCodeMaintainerRequest> request, CancellationToken token);
        Task<PagedResponse<List<FixedAssetDepreciationHistoryDetails>>> GetFixedAssetDepreciationHistory(CorePagedRequest<FixedAssetCommitRequest> request, CancellationToken token);
        Task<PagedResponse<List<RollAndClearHistoryDetails>>> GetEntityRollAndClearHistory(CorePagedRequest<GetEntityRollAndClearHistoryRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntityCostApprovalSummaryResult>>> GetEntityCostApprovalSummary(CorePagedRequest<GetEntityCostApprovalSummaryRequest> request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Contracts.DtoClasses;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.GetGLTextReportVesselListPagedToGetCompanyBankDetailsByBankID.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<PagedResponse<List<VesselChartInfo>>> GetGLTextReportVesselListPaged(CorePagedRequest<GetGLTextReportVesselListPagedRequest> request, CancellationToken token);
        Task<PagedResponse<List<PeriodEndProcessOverviewResponse>>> GetPeriodEndOverviewListPaged(CorePagedRequest<GetPeriodEndOverviewListPagedRequest> request, CancellationToken token);
        Task<PagedResponse<List<InterCompanySettlementStatusResponse>>> GetSettlementRequestListPaged(CorePagedRequest<GetSettlementRequestListPagedRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntityAuxMaintenanceAuditLogDetail>>> GetEntityAuxMaintenanceAuditLogs(CorePagedRequest<GetEntityAuxMaintenanceAuditLogsRequest> request, CancellationToken token);
        Task<PagedResponse<List<AcccompanyAuxMain>>> GetAccCompanyVesselAuxDetail(CorePagedRequest<AcccompanyAuxSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<AcccompanyAuxMain>>> GetAccCompanyEntityAuxDetail(CorePagedRequest<AcccompanyAuxSearchRequest> request, CancellationToken token);
        Task<CurrencyHistoryDetail> GetLatestApprovedCurrencyRate(string currencyId, CancellationToken token);
        Task<List<CurrencyHistoryDetail>> GetCurrHistoriesToAuthorise(CancellationToken token);
        Task<List<CurrencyHistoryDetail>> GetUnAuthCurRateByEffDate(CurrencyByEffectiveDateReq request, CancellationToken token);
        Task<List<CurrencyHistoryDetail>> GetBulkEffectiveCurrRateByDate(List<CurrencyRateRequest> request, CancellationToken token);
        Task<UpdateResponse<List<CurrencyHistoryDetail>>> SaveCurrencyHistory(SaveCurrencyHistoryRequest request, CancellationToken token);
        Task<PagedResponse<List<GeneralAuxiliaryResponse>>> GetEntityAuxiliaries(CorePagedRequest<GeneralAuxiliaryRequest> request, CancellationToken token);
        Task<PagedResponse<List<GeneralAuxiliaryResponse>>> GetVesselAuxiliaries(CorePagedRequest<GeneralAuxiliaryRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntityInvoiceAccrualHistoryDetails>>> GetEntityInvoiceAccrualHistory(CorePagedRequest<EntityInvoiceAccrualCommitRequest> request, CancellationToken token);
        Task<PagedResponse<List<AccrualOrderDetail>>> GetOrderListForAccrualProcess(CorePagedRequest<GetOrderListForAccrualProcessRequest> request, CancellationToken token);
        Task<string> ImportFinalisationFile(ImportFinalisationFileRequest request, CancellationToken token);
        Task<List<GetVesselSrMgmtCountResponse>> GetSrMgmtVesselSalesInvoiceCount(UserMenuItem selectedMenuItem, CancellationToken token);
        Task<List<GetVesselSrMgmtCountResponse>> GetSrMgmtVesselPOCount(VesSrMgmtAwaitingApprovalReq request, CancellationToken token);
        Task<List<GetVesselSrMgmtCountResponse>> GetSrMgmtVesselNonPOCount(VesSrMgmtAwaitingApprovalReq request, CancellationToken token);
        Task<List<VesselSrMgmtPurchaseOrderCount>> GetSrMgmtVesselPurchaseOrderCount(VesSrMgmtPurchOrderAwaitingApprovalReq request, CancellationToken token);
        Task<List<GetVesselSrMgmtCountResponse>> GetSrMgmtVesselJournalCount(UserMenuItem selectedMenuItem, CancellationToken token);
        Task<List<VesSalesInvAwaitingApprovalRes>> GetSrMgmtVesselSalesInvoiceDetail(VesSrMgmtAwaitingApprovalReq request, CancellationToken token);
        Task<List<VesPOAwaitingApprovalRes>> GetSrMgmtVesselPODetail(VesSrMgmtAwaitingApprovalReq request, CancellationToken token);
        Task<List<VesNonPOAwaitingApprovalRes>> GetSrMgmtVesselNonPODetail(VesSrMgmtAwaitingApprovalReq request, CancellationToken token);
        Task<List<VesPurchaseOrderAwaitingApprovalDetail>> GetSrMgmtVesselPurchaseOrderDetail(VesSrMgmtPurchOrderAwaitingApprovalReq request, CancellationToken token);
        Task<List<VesJournalAwaitingApprovalDetail>> GetSrMgmtVesselJournalDetail(VesSrMgmtAwaitingApprovalReq request, CancellationToken token);
        Task<List<ReportDefinitionDetail>> GetMasterReportsByCoyType(AccountingCompanyType coyType, CancellationToken token);
        Task<List<PayeeBankDetail>> GetAccPayablePayeeAndBank(GetAccPayablePayeeAndBankRequest request, CancellationToken token);
        Task<List<MasterChartReportDefinitionDetail>> GetMasterChartReportDefByType(GetMasterChartReportDefByTypeRequest request, CancellationToken token);
        Task<PagedResponse<List<AccountingCompanyPreview>>> GetAllEntityAccCompanyPaged(CorePagedRequest<AccountingCompanySearchRequest> request, CancellationToken token);
        Task<List<APCostApprovalLandingPageResponse>> GetAPCostApprovalOverview(GetAPCostApprovalOverviewRequest request, CancellationToken token);
        Task<List<APDetailsLandingPageResponse>> GetAPDetailsOverview(UserMenuItem request,CancellationToken token);
        Task<List<APPendingInvCountDeptwiseLandingPageResponse>> GetAPPendingInvCountDeptwise(UserMenuItem request, CancellationToken token);
        Task<List<ApplicableForRateScheduleResponse>> GetApplicableForDetailsRateSchedule(string IsrId, CancellationToken token);
        Task<List<ARDetailsLandingPageResponse>> GetAROverviewDetails(UserMenuItem request, CancellationToken token);
        Task<List<InvoiceAuditLogDetail>> GetInvoiceTemporaryAuditLog(string invoiceId, CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetAvailableInvoicesForCNLink(CorePagedRequest<GetAvailableInvoicesForCNLinkRequest> request, CancellationToken token);
        Task<AccountingCompanyBankDetail> GetBankDetailByCoyIdAndAccID(GetBankDetailByCoyIdAndAccIDRequest request, CancellationToken token);
        Task<List<ElectronicBatchProcessBankDetails>> GetBankDetailsForElectronicPaymentBatchProcess(bool isVessel, CancellationToken token);
        Task<List<ChartDetailResponse>> GetChartDetailClients(ChartDetailRequest request, CancellationToken token);
        Task<ChartMasterDetailMain> GetChartMasterDetail(GetChartMasterDetailRequest request, CancellationToken token);
        Task<List<ChartTemplateCostSplitUp>> GetChartTemplateCostSplitUp(GetChartTemplateCostSplitUpRequest request, CancellationToken token);
        Task<ClientChartDetailMain> GetClientChartDetail(GetClientChartDetailRequest request, CancellationToken token);
        Task<List<ClientChartDetailResponse>> GetClientChartDetails(GetClientChartDetailsRequest request, CancellationToken token);
        Task<List<ClientChartMapLinkMain>> GetClientChartMappedAccounts(GetClientChartMappedAccountsRequest request, CancellationToken token);
        Task<AccountingCompanyBankDetail> GetCompanyBankDetailsByBankID(string bankId, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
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

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.GetComplementAssumptionDetailsToGetMtsInterfaceAccCompanyList.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<PagedResponse<List<ComplementAssumptionDetail>>> GetComplementAssumptionDetails(CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token);
        Task<InvoiceSummaryForApproval> GetCostApprovalInvoiceCountHeader(InvoiceForApprovalRequest request, CancellationToken token);
        Task<GeneralLedgerReportDefinitionHeaderMain> GetGLReportDetailsByRdhId(string rdhId, CancellationToken token);
        Task<GLTextExtractDetail> GetGLTextExtractDetailsByCoy(string coyId, CancellationToken token);
        Task<List<ScheduleTimingMain>> GetInvoiceScheduleList(CancellationToken token);
        Task<Boolean> UpdateAllBudgetCompletionStatus(BudgetCompletionStatusResquest request, CancellationToken token);
        Task<string> ExportBudgetDetailExcel(ExportExcelBudgetDetailTemplateReq request, CancellationToken token);
        Task<Boolean> SaveTechnicalCostSplitUp(TechnicalCostDetail request, CancellationToken token);
        Task<bool> GetLedgerDocumentAuditLog(GetLedgerDocumentAuditLogRequest request, CancellationToken token);
        Task<GeneralLedgerNotesMain> GetLedgerNotes(GetLedgerNotesRequest request, CancellationToken token);
        Task<List<InvoiceHeader>> GetLinkedAdvancesForAgentInvoices(GetLinkedAdvancesForAgentInvoicesRequest request, CancellationToken token);
        Task<List<AccountsPayableInvoice>> GetLinkedCreditNotes(LinkedCreditNoteRequest request, CancellationToken token);
        Task<List<AccountsPayableInvoice>> GetLinkedInvoicesForCreditNote(LinkedInvoiceRequest request, CancellationToken token);
        Task<List<RechargeRecoveryDocumentResponse>> GetLinkedRechargeRecoveryDocuments(string invoiceId, CancellationToken token);
        Task<List<BudgetAnalysisDetail>> GetListOfBudgetForAnalysis(PreviousBudgetFilter request, CancellationToken token);
        Task<List<MappedBankAccountsMain>> GetMappedBankAccountsByCoyId(string coyId, CancellationToken token);
        Task<LubOilCostDetail> GetLubOilCostDetail(String budgetOptionId, CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.Accounts.MappingChartResponse>> GetMappingChartByAccId(string accId, CancellationToken token);
        Task<List<MasterChartPreview>> GetMasterChartOfAccounts(GetMasterChartOfAccountsRequest request, CancellationToken token);
        Task<List<ChartMasterDetailResponse>> GetMasterChartUsedByClients(GetMasterChartUsedByClientsRequest request, CancellationToken token);
        Task<ReportDefinitionMasterChartMain> GetMasterReportDefinitionDetails(String reportDefId, CancellationToken token);
        Task<List<SalesLedgerInvoiceDetail>> GetVesselARPaymentInvoicesList(ReceivablePaymentRequest request, CancellationToken token);
        Task<List<BatchSalesInvoiceIssueDetail>> GetVesSalesInvBatchDetailsByBatchId(String batchRequestId, CancellationToken token);
        Task<List<VesselChartInfo>> GetVesselDetailsForNRSReport(String officeId, CancellationToken token);
        Task<VoyageCodeMain> GetVoyageCodeDetailByIdAndVoyCode(GetVoyageCodeDetailByIdAndVoyCodeRequest request, CancellationToken token);
        Task<List<AccountsPayableInvoice>> GetAccPayableDiscountInvoicesToConfirm(AccountsPayableInvoiceToConfirmRequest request, CancellationToken token);
        Task<bool> UpdateInvoiceHdrDocumentId(InvoiceHdrReq request, CancellationToken token);
        Task<PagedResponse<List<InvoiceDetailEditEntityResponse>>> GetEntityInvoiceDetailByCoyAndVoucherPaged(CorePagedRequest<GetEntityInvoiceDetailByCoyAndVoucherRequest> request, CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetLinkedInvoicesByCoyId(CorePagedRequest<GetLinkedInvoicesByCoyIdRequest> request, CancellationToken token);
        Task<PagedResponse<List<InvoiceBasicServiceItemMain>>> SearchInvoiceBasicServiceItemsPaged(CorePagedRequest<BasicLineItemSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntitySalesInvoiceDetail>>> GetEntitySalesInvoiceDetailsByInvIdAndCoyIdPaged(CorePagedRequest<GetEntitySalesInvDetByInvIdAndCoyIdRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntitySalesInvoiceLineDetail>>> GetEntitySalesInvoiceLinesPaged(CorePagedRequest<GetEntitySalesInvoiceLinesRequest> request, CancellationToken token);
        Task<PagedResponse<List<AccountMasterReposonse>>> GetAccountMasterPaged(CorePagedRequest<AccountMasterRequest> request, CancellationToken token);
        Task<PagedResponse<List<AccountMasterResponse>>> GetAccountListForAccCompany(CorePagedRequest<EvraTo.Contracts.Custom.Accounts.AccountMasterRequest> request, CancellationToken token);
        Task<PagedResponse<List<OperatingChartAccountDetails>>> GetOperatingChartAccounts(CorePagedRequest<OperatingChartAccountRequest> request, CancellationToken token);
        Task<PagedResponse<List<ExchangeRevaluationResponse>>> GetExchangeRevaluationList(CorePagedRequest<GetExchangeRevaluationListRequest> request, CancellationToken token);
        Task<PagedResponse<List<ClientChartMappingResponse>>> GetClientChartMappingDetails(CorePagedRequest<GetClientChartMappingDetailsRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntityAccrualInvoiceDetail>>> GetEntityInvoiceListForAccrualsPaged(CorePagedRequest<GetEntityInvoiceListForAccrualsRequest> request, CancellationToken token);
        Task<PagedResponse<List<AccrualInvoiceDetail>>> GetInvoiceListForAccruals(CorePagedRequest<AccSourceTypeSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<InvoiceAuditLogDetail>>> GetEntityARInvoiceAuditLogsPaged(CorePagedRequest<GetEntityARInvoiceAuditLogsRequest> request, CancellationToken token);
        Task<PagedResponse<List<ViewSalesInvoiceDetail>>> GetViewSalesInvoiceDetail(CorePagedRequest<ViewSalesInvoiceRequest> request, CancellationToken token);
        Task<PagedResponse<List<ViewSalesInvoiceDetail>>> GetViewPurchaseInvoiceDetail(CorePagedRequest<ViewSalesInvoiceRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntityInvoiceSearchResponse>>> GetEntityInvoiceSearchList(CorePagedRequest<EntityInvoiceSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntityComparatorInvoiceSearchResponse>>> GetEntityComparatorInvoiceSearchList(CorePagedRequest<EntityInvoiceSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<VesselChartInfo>>> GetVesselChartInfoByFleet(CorePagedRequest<GetVesselChartInfoByFleetRequest> request, CancellationToken token);
        Task<PagedResponse<List<MtsInterfaceAccCompany>>> GetMtsInterfaceAccCompanyList(PagedRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.DataServices.Shared;
    using System.Collections.Generic;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Budget;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using BudgetDistributionDetailResponse = EvraTo.Framework.Common.DataServiceContracts.Custom.Budget.BudgetDistributionDetailResponse;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.GetMtsInterfaceHistoryExclusionsListToSaveTravelPortAgencyCostList.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<PagedResponse<List<MtsInterfaceHistoryExclusions>>> GetMtsInterfaceHistoryExclusionsList(CorePagedRequest<GetMtsInterfaceHistoryExclusionsListRequest> request, CancellationToken token);
        Task<PagedResponse<List<MtsInterfaceHistoryTransactions>>> GetMtsInterfaceHistoryTransactionsList(CorePagedRequest<GetMtsInterfaceHistoryTransactionsListRequest> request, CancellationToken token);
        Task<PagedResponse<List<MtsInterfaceHistoryResponse>>> GetMtsInterfaceHistoryList(CorePagedRequest<MtsInterfaceHistoryRequest> request, CancellationToken token);
        Task<PagedResponse<List<MtsInterfaceErrorsResponse>>> GetMtsInterfaceErrorsList(CorePagedRequest<MtsInterfaceErrorsRequest> request, CancellationToken token);
        Task<PagedResponse<List<MtsInterfaceAuditResponse>>> GetMtsInterfaceAuditList(CorePagedRequest<MtsInterfaceAuditRequest> request, CancellationToken token);
        Task<PagedResponse<List<TravelInterfaceCompanyDetail>>> GetSupplierListForMTS(CorePagedRequest<GetSupplierListForMTSRequest> request, CancellationToken token);
        Task<PagedResponse<List<TravelInterfaceUploadHistoryResponse>>> GetTravelInterfaceUploadHistoryList(CorePagedRequest<GetTravelInterfaceUploadHistoryListRequest> request, CancellationToken token);
        Task<PagedResponse<List<TravelInterfaceErrorResponse>>> GetTravelInterfaceErrorList(CorePagedRequest<TravelInterfaceErrorRequest> request, CancellationToken token);
        Task<PagedResponse<List<TravelInterfaceAuditResponse>>> GetTravelInterfaceAuditList(CorePagedRequest<TravelInterfaceAuditRequest> request, CancellationToken token);
        Task<PagedResponse<List<TravelInterfaceCompanyDetail>>> GetCompanyListForTravelInterface(CorePagedRequest<TravelInterfaceCompanyRequest> request, CancellationToken token);
        Task<PagedResponse<List<BudgetOptionDetail>>> GetBdgtOptionsBySearchRequest(CorePagedRequest<BudgetOptionSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<BudgetCrewProjectionPercentageDetail>>> GetBudCrwProjectnPercentPaged(PagedRequest request, CancellationToken token);
        Task<PagedResponse<List<CrewWagesDetails>>> GetBudgetCrewWagesPaged(CorePagedRequest<GetBudgetCrewWagesPagedRequest> request, CancellationToken token);
        Task<decimal> GetBudgetCurrencyExchangeRate(GetBudgetCurrencyExchangeRateRequest request, CancellationToken token);
        Task<List<BudgetDistributionDetailResponse>> GetBudgetDistributionDetails(BudgetDistributionDetailRequest request, CancellationToken token);
        Task<List<BudgetDocument>> GetBudgetDocument(string budgetId, CancellationToken token);
        Task<List<BudgetMenuItem>> GetBudgetMenuTree(GetBudgetMenuTreeRequest request, CancellationToken token);
        Task<ChartHeader> GetChartHeader(string chartHeaderId, CancellationToken token);
        Task<TechnicalCostDetail> GetCopiedPreviousBudgetDetail(TechnicalCostFilter request, CancellationToken token);
        Task<List<BudgetOptionCrewComplement>> GetCrewComplementAssumptions(BudgetOptionCrewComplementRequest request, CancellationToken token);
        Task<BudgetOptionCrewComplement> GetCrewComplementDetailForRank(BudgetOptionCrewComplementRequest request, CancellationToken token);
        Task<List<ExistingBudgetDetailResponse>> GetExistingBudgetCostDetails(ExistingBudgetDetailRequest request, CancellationToken token);
        Task<PagedResponse<List<OperationalBudgetDetail>>> GetBudgetListForVesselPaged(CorePagedRequest<BudgetAnalysisSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<BudgetSummaryDetail>>> GetBudgetSummaryWithHierarchy(CorePagedRequest<CopyBudgetRequest> request, CancellationToken token);
        Task<PagedResponse<List<ClientChartAccountDetailResponse>>> GetClientChartAccountsPaged(CorePagedRequest<ClientChartAccountDetailRequest> request, CancellationToken token);
        Task<PagedResponse<List<CrewWagesDetails>>> GetCrewWagesAssumptionPaged(CorePagedRequest<WageScaleTypeAssumptionRequest> request, CancellationToken token);
        Task<PagedResponse<List<CrewContractLengthAssumDetail>>> GetCrwContractLenMstrAssumData(CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token);
        Task<string> ImportBudgetAmountDetails(ImportBudgetAmountDetailsRequest request, CancellationToken token);
        Task<List<CopiedPostedBudgetDetail>> GetCopiedbudgetDetail(CopyBudgetRequest request, CancellationToken token);
        Task<List<VesselCostReportHeaderResponseMain>> GetVesselHeaderReportsDetails(GetVesselHeaderReportsDetailsRequest request, CancellationToken token);
        Task<List<PayeeBankDetail>> GetDiscountInvoicesToConfirmElectronic(GetDiscountInvoicesToConfirmElectronicRequest request, CancellationToken token);
        Task<List<PayeeBankDetail>> GetDiscountInvoicesToConfirmManual(GetDiscountInvoicesToConfirmManualRequest request, CancellationToken token);
        Task<PagedResponse<List<ElectronicPaymentsMergeXMLResponse>>> GetElectronicDetailXMLsToMerge(CorePagedRequest<GetElectronicDetailXMLsToMergeRequest> request, CancellationToken token);
        Task<List<EPaymentBatchDetailsResponse>> GetEPaymentDetailsByBatchId(string batchId, CancellationToken token);
        Task<List<InvoiceTaskBatchResponse>> GetEPaymentsBatchHeaderDetails(TaskBatchSearchRequest request, CancellationToken token);
        Task<RollAndClearValidationDetails> ValidateRollAndClear(string accountingCompanyId, CancellationToken token);
        Task<PagedResponse<List<AccountsPayableInvoice>>> GetOverviewAPInvoicesToConfirm(CorePagedRequest<GetOverviewAPInvoicesToConfirmRequest> request, CancellationToken token);
        Task<PagedResponse<List<PaidCrewInvoiceResponse>>> GetCrewPaidInvoiceListPaged(CorePagedRequest<InvoicePayRunFilterRequest> request, CancellationToken token);
        Task<PagedResponse<List<CrewPaymentRunDetail>>> GetCrewPaidInvoicesByCrwIdPaged(CorePagedRequest<PaidInvoicesByCrewRequest> request, CancellationToken token);
        Task<PagedResponse<List<CrewPaymentRunDetail>>> GetCrewPaidInvoicesByPayRunNoPaged(CorePagedRequest<PaidInvoicesByPayRunNoRequest> request, CancellationToken token);
        Task<int> RebuildChartofAccountsTree(string chartHeaderId, CancellationToken token);
        Task<int> RebuildClientChartAccountsTree(string clientChartHeaderId, CancellationToken token);
        Task<int> SaveWageScaleAssumptionMaster(WagesAssumptionHeader wagesAssumptionHeader, CancellationToken token);
        Task<bool> SaveFixedInvMstrAssumptnCost(SaveFixedInvMstrAssumptnCostRequest request, CancellationToken token);
        Task<bool> SaveTravelPortAgencyCostList(List<TravelPortAgencyCostMain> tarvelPortAgencyCostList, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.EntityPurchasing;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Services;
    using System.Net.Http;
    using EvraTo.DataServices.Shared;
    using System.Windows.Interop;
    using GalaSoft.MvvmLight.Command;
    using InvoiceSearchRequest = EvraTo.Framework.Common.Model.Finance.InvoiceSearchRequest;

    // The calls AccountsServiceCoreAPI answers in AccountsServiceCoreAPI.cs.
    public partial interface IAccountsServiceCoreAPI
    {
        Task<CompanyVesselBudget> GetVesselAccountBudgetDetail(string accountingCompanyId, string orderNumber, string accountCode, CancellationToken token);
        Task<PagedResponse<List<InvoiceForApproval>>> GetInvoicesForApprovalPaged(CorePagedRequest<InvoiceForApprovalRequest> request, CancellationToken token);
        Task<int> GetComparatorInvCountByUser(InvoiceComparatorStatus? invoiceComparatorStatus, CancellationToken token);
        Task<PagedResponse<List<ComparatorInvoiceSearchResponse>>> GetComparatorInvoiceSearchList(CorePagedRequest<InvoiceSearchRequest> invoiceSearchRequest, CancellationToken token);
        Task<List<InvoiceMemoResponse>> GetInvHeaderMemoByInvoiceId(GetInvHeaderMemoByInvoiceIdRequest request, CancellationToken token);
        Task<InvoiceComparatorSummary> GetInvoiceComparatorSummary(UserMenuItem userMenuItem, CancellationToken token);
        Task<List<GroupedItemSummary>> GetEntityAccCompanyGroupInfo(GetEntityAccCompanyGroupInfoRequest request, CancellationToken token);
        Task<List<InvoiceComparatorDetail>> GetInvoiceComparatorList(InvoiceListForComparatorRequest invoiceListForComparatorRequest, CancellationToken token);
        Task<List<EntityInvoiceComparatorDetail>> GetEntityInvoiceComparatorListForDashboard(EntityComparatorInvoiceListRequestForDashboard invoiceListForComparatorRequest, CancellationToken token);
        Task<List<EntityInvoiceComparatorDetail>> GetEntityInvoiceCreditNoteComparatorListForDashboard(EntityComparatorInvoiceListRequestForDashboard invoiceListForComparatorRequest, CancellationToken token);
        Task<OrderInvoiceComparatorDetail> GetComparatorDetails(string accountingCompanyIdentifier, string orderNumber, string invoiceComparatorIdentifier, bool isAccountingCompanyRateApplicable, CancellationToken token);
        Task<InvoiceDetail> GetInvoiceDetail(string invoiceHeaderId, CancellationToken token);
        Task<List<ChartHeaderResponse>> GetChartHeaders(ChartHeaderSearchRequest request, CancellationToken token);
        Task<List<ClientChartHeaderResponse>> GetClientChartList(ClientChartHeaderRequest request, CancellationToken token);
        Task<List<EntityUserDetailResponse>> GetAcccompanyUsers(string accountingCompanyId, CancellationToken token);
        Task<VesselManagementBasicInfoDetail> GetVesselMgmtBasicInfoDetail(string vesselManagementId, CancellationToken token);
        Task<List<AccountBalanceAuxDetailResponse>> GetAuxDetailbyAuxType(AuxDetailRequest auxDetail, CancellationToken token);
        Task<List<AccountBalanceAuxDetailResponse>> GetEntityAuxDetailbyAuxType(AuxDetailRequest auxDetail, CancellationToken token);
        Task<decimal> GetAccountBalanceUptoTransLine(GLTransactionFilter filter, DateTime financialYearStartDate, string selectedGLTransactionId, string accountCompanyChhId, CancellationToken token);
        Task<RunningBalanceResponse> GetRunningBalanceUptoTransLine(RunningBalanceRequest request, CancellationToken token);
        Task<List<AuxiliaryResponse>> GetAuxValuesByGLTransFilters(GLTransactionFilter filters, CancellationToken token);
        Task<GLVoucherCountDetail> GetGLVoucherCountByStatus(string coyId, DateTime fromDate, AccountingCompanyType coyType, CancellationToken token);
        Task<GeneralLedgerVoucher> GetGLTransByCoyIdAndVoucherNo(VoucherRequest request, CancellationToken token);
        Task<List<GltransactionLineLevelDocument>> GetGltransactionLineLevelDoc(string accountingCompanyId, string voucherNumber, CancellationToken token);
        Task<List<GltransactionLineLevelDocument>> GetGltransactionAutoVoucherLineLevelDocs(string accountingCompanyId, DateTime? transactionDate, JournalType? journalType, CancellationToken token);
        Task<AuxiliaryDetail> GetAuxiliaryDetailByGltId(string generalLedgerTransactionId, CancellationToken token);
        Task<GeneralLedgerTransactionResponse> GetEntityLedgerTransactionDetailById(string transactionId, CancellationToken token);
        Task<AssociateVoucherDetail> CheckVoucherExist(string accountingCompanyId, string voucherId, List<JournalType> voucherTypes, CancellationToken token);
        Task<List<LedgerAuditLog>> GetLedgerLogs(string accountingCompanyId, string voucherNumber, CancellationToken token);
        Task<bool> CheckAccCompanyCodeExist(string companyCode, CancellationToken token);
        Task<bool> CheckVesselShortNameExist(string vesselShortName, CancellationToken token);
        Task<GeneralLedgerTransactionDetails> GetPFAgentPostingByVoucherNo(string coyId, string voucherNumber, string contra, CancellationToken token);
        Task<AgentAdvanceDetails> GetPFAgentAdvDetailsForFinalization(string coyId, string voucherNumber, string contra, CancellationToken token);
        Task<ApplicableAccountAuxiliaries> GetAuxiliaryByAccountCode(AuxiliarySearchRequest auxiliarySearchRequest, CancellationToken token);
        Task<ApplicableAccountAuxiliaries> GetAuxByAccCodeAndCoyId(string accountingId, string accountingCompanyId, CancellationToken token);
        Task<RechargeDetailsFromChartHeaderResponse> GetRechargeDetailsFromChartHdr(string chartHeaderId, CancellationToken token);
        Task<List<CurrencyPreview>> GetCurrHistoryListByDate(string currencyId, DateTime? fromDate, DateTime? toDate, CancellationToken token);
        Task<List<CurrencyPreview>> GetCurrencyPreviewList(string SearchText, CancellationToken token);
        Task<List<AccountingCompanyMemoResponse>> GetAccCompanyMemoByCoyId(string accountingCompanyId, CancellationToken token);
        Task<UserSearchResponse> GetAccCompanyMemoRecipient(string accountingCompanyID, MemoRecipientType recipient, CancellationToken token);
        Task<string> GetRetainedEarningsAccount(string chartHeaderId, CancellationToken token);
        Task<InvoiceHeader> GetInvoiceHeaderWithDetails(string accountingCompanyId, string voucherNumber, CancellationToken token);
        Task<List<Lookup>> AccChangeCOAValidation(AccChangeCOAValidationRequest request, CancellationToken token);
        Task<Lookup> GetAccCodeDetailsForVesByAccId(string coyid, string vesselId, string accountCode, CancellationToken token);
        Task<List<Lookup>> GetAccCompanyVesselsById(string accountingCompanyId, CancellationToken token);
        Task<List<Lookup>> GetAccountCodesForVessel(SearchAccountCodeRequest accountCodeRequest, CancellationToken token);
        Task<List<Lookup>> GetAccountInfoByVoucher(string coyId, string voucherNumber, CancellationToken token);
        Task<List<Lookup>> GetAllWageGroup(CancellationToken token);
        Task<List<Lookup>> GetAllWagesScaleTypes(CancellationToken token);
    }
}
