/*
 * Client-side wrappers for an accounts web API. Each public async method forwards its argument to
 * a fixed route under api/v1/AccountsAPI through one of two helpers inherited from WebApiService:
 * PostAsJSon, which takes the argument as the request body, or Get, which places a single string
 * value into a {0} route template. The methods keep no state of their own and do not call one
 * another, so they can be called in any order. Each CancellationToken is passed straight through
 * to the helper, and the helper's typed result is returned without checks or changes.
 */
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

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {

        /// <summary>
        /// The first type argument to PostAsJSon is the reply type and the second is the body type,
        /// matching the method's return and parameter. Here the header is posted and the bool reply
        /// is returned as it is, so a false reply reaches the caller unchanged.
        /// </summary>
        public async Task<bool> SaveCopyBudgetDetail(CopiedPostedBudgetHeader copiedPostedBudgetHeader, CancellationToken token)
        {
            return await PostAsJSon<bool, CopiedPostedBudgetHeader>($"api/v1/AccountsAPI/SaveCopyBudgetDetail", copiedPostedBudgetHeader, token);
        }

        /// <summary>
        /// The whole list is posted as one body, so all its items go out in a single request rather
        /// than one request per item.
        /// </summary>
        public async Task<bool> SaveBudCrwProjectionPercentage(List<BudgetCrewProjectionPercentageDetail> budgetCrewProjectionPercentageDetailList, CancellationToken token)
        {
            return await PostAsJSon<bool, List<BudgetCrewProjectionPercentageDetail>>($"api/v1/AccountsAPI/SaveBudCrwProjectionPercentage", budgetCrewProjectionPercentageDetailList, token);
        }

        /// <summary>
        /// Most save calls in this class return bool, but this one returns whatever integer the
        /// endpoint sends back, unchanged.
        /// </summary>
        public async Task<int> SaveImportedBudgetDetails(ImportBudgetDetails budgetDetails, CancellationToken token)
        {
            return await PostAsJSon<int, ImportBudgetDetails>($"api/v1/AccountsAPI/SaveImportedBudgetDetails", budgetDetails, token);
        }

        /// <summary>
        /// Takes the same BudgetMaintainerHeaderDetail body type as CloneWageScaleTypeAssumption.
        /// Only the route differs, so one header object can be passed to both.
        /// </summary>
        public async Task<int> CloneSeniorityAssumption(BudgetMaintainerHeaderDetail headerDetails, CancellationToken token)
        {
            return await PostAsJSon<int, BudgetMaintainerHeaderDetail>($"api/v1/AccountsAPI/CloneSeniorityAssumption", headerDetails, token);
        }

        /// <summary>
        /// The SaveBudgetCrewWages object is posted whole and the bool reply is returned.
        /// </summary>
        public async Task<bool> SaveBudgetCrewWages(SaveBudgetCrewWages wagesToSave, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveBudgetCrewWages>($"api/v1/AccountsAPI/SaveBudgetCrewWages", wagesToSave, token);
        }

        /// <summary>
        /// The body type is CreateBudgetOptionRequest even though the route edits. The string reply
        /// is handed back as received, with no parsing here.
        /// </summary>
        public async Task<string> EditBudgetOption(CreateBudgetOptionRequest editBudgetOptionRequest, CancellationToken token)
        {
            return await PostAsJSon<string, CreateBudgetOptionRequest>($"api/v1/AccountsAPI/EditBudgetOption", editBudgetOptionRequest, token);
        }

        /// <summary>
        /// The request object is posted to the completion-status route and the bool reply is
        /// returned directly.
        /// </summary>
        public async Task<bool> UpdateBudgetCompletionStatus(BudgetCompletionStatusResquest request, CancellationToken token)
        {
            return await PostAsJSon<bool, BudgetCompletionStatusResquest>($"api/v1/AccountsAPI/UpdateBudgetCompletionStatus", request, token);
        }

        /// <summary>
        /// The filter goes inside a CorePagedRequest, and the reply is a PagedResponse holding a
        /// List. Every paged lookup in this class uses this wrapper pair over POST, so any paging
        /// settings on the wrapper travel in the body and never in the route.
        /// </summary>
        public async Task<PagedResponse<List<BudgetAuditLogDetail>>> GetBudgetAuditLogs(CorePagedRequest<GetBudgetAuditLogsRequest> searchRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<BudgetAuditLogDetail>>, CorePagedRequest<GetBudgetAuditLogsRequest>>($"api/v1/AccountsAPI/GetBudgetAuditLogs", searchRequest, token);
        }

        /// <summary>
        /// Counterpart of CloneSeniorityAssumption: same body type and same int reply, posted to a
        /// different route.
        /// </summary>
        public async Task<int> CloneWageScaleTypeAssumption(BudgetMaintainerHeaderDetail headerDetails, CancellationToken token)
        {
            return await PostAsJSon<int, BudgetMaintainerHeaderDetail>($"api/v1/AccountsAPI/CloneWageScaleTypeAssumption", headerDetails, token);
        }


        /// <summary>
        /// Returns a List of BudgetOtherCrewCost instead of a flag, so callers receive the rows
        /// from the reply rather than just a success value.
        /// </summary>
        public async Task<List<BudgetOtherCrewCost>> SaveOtherCrewCostSplitup(SaveOtherCrewCostSplitupRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<BudgetOtherCrewCost>, SaveOtherCrewCostSplitupRequest>($"api/v1/AccountsAPI/SaveOtherCrewCostSplitup", request, token);
        }

        /// <summary>
        /// The bank detail list is posted as one JSON body, and a single bool covers the whole
        /// list.
        /// </summary>
        public async Task<bool> SaveMappedBankAccountsDetails(List<BankDetailMain> listOfBankDetails, CancellationToken token)
        {
            return await PostAsJSon<bool, List<BankDetailMain>>($"api/v1/AccountsAPI/SaveMappedBankAccountsDetails", listOfBankDetails, token);
        }

        /// <summary>
        /// A Get call: coyId fills the {0} placeholder in the route template, so it travels in the
        /// path rather than in a body. Nothing here checks coyId before the call.
        /// </summary>
        public async Task<AccountDetails> GetStockAccountByCoyId(string coyId, CancellationToken token)
        {
            return await Get<AccountDetails>(token, "api/v1/AccountsAPI/GetStockAccountByCoyId/{0}", coyId);
        }
        /// <summary>
        /// The reply is an UpdateResponse wrapping a List of strings, which the caller receives as
        /// it is.
        /// </summary>
        public async Task<UpdateResponse<List<string>>> SaveCustGroupAccMappingDetails(CustGroupAccMappingRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<string>>, CustGroupAccMappingRequest>($"api/v1/AccountsAPI/SaveCustGroupAccMappingDetails", request, token);
        }
        /// <summary>
        /// The list of strings is the entire POST body. No identifier goes into the route.
        /// </summary>
        public async Task<bool> DeleteCustGroupAccMapping(List<string> request, CancellationToken token)
        {
            return await PostAsJSon<bool, List<string>>($"api/v1/AccountsAPI/DeleteCustGroupAccMapping", request, token);
        }

        /// <summary>
        /// The list of BudgetSummaryDetail is posted in one request, and the bool reply is
        /// returned.
        /// </summary>
        public async Task<bool> SaveBudgetCrewProjectionCost(List<BudgetSummaryDetail> budgetSummaryDetails, CancellationToken token)
        {
            return await PostAsJSon<bool, List<BudgetSummaryDetail>>($"api/v1/AccountsAPI/SaveBudgetCrewProjectionCost", budgetSummaryDetails, token);
        }

        /// <summary>
        /// The request object is posted whole to the consolidated-cost route, and the bool reply is
        /// passed back.
        /// </summary>
        public async Task<bool> SaveBudgetConsolidatedCost(SaveBudgetConsolidatedCostRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveBudgetConsolidatedCostRequest>($"api/v1/AccountsAPI/SaveBudgetConsolidatedCost", request, token);
        }

        /// <summary>
        /// budgetOptionId fills the {0} slot of the route through Get, just as coyId does in
        /// GetStockAccountByCoyId.
        /// </summary>
        public async Task<BudgetOptionGeneralDetail> GetGeneralBudgetSummaryById(string budgetOptionId, CancellationToken token)
        {
            return await Get<BudgetOptionGeneralDetail>(token, "api/v1/AccountsAPI/GetGeneralBudgetSummaryById/{0}", budgetOptionId);
        }

        /// <summary>
        /// Unlike the Get lookups, this delete sends its id as the whole JSON body of a POST, and
        /// the route stays fixed.
        /// </summary>
        public async Task<bool> DeleteFixedAssetsDetail(string fixedAssetDetailId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>($"api/v1/AccountsAPI/DeleteFixedAssetsDetail", fixedAssetDetailId, token);
        }

        /// <summary>
        /// Same pattern as DeleteFixedAssetsDetail: the bare fahId string is the POST body.
        /// </summary>
        public async Task<bool> DeleteFixedAssetsHeader(string fahId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>($"api/v1/AccountsAPI/DeleteFixedAssetsHeader", fahId, token);
        }
        /// <summary>
        /// rdhId is posted as the body rather than placed in the route, and the bool reply is
        /// returned.
        /// </summary>
        public async Task<bool> DeleteGLReportDetailsByRdhId(string rdhId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>($"api/v1/AccountsAPI/DeleteGLReportDetailsByRdhId", rdhId, token);
        }

        /// <summary>
        /// Both the body and the reply are a List of strings, so the caller gets strings back from
        /// the endpoint, not a count or a flag.
        /// </summary>
        public async Task<List<string>> DeleteSalesInvoices(List<string> listOfInvoiceIds, CancellationToken token)
        {
            return await PostAsJSon<List<string>, List<string>>($"api/v1/AccountsAPI/DeleteSalesInvoices", listOfInvoiceIds, token);
        }

        /// <summary>
        /// rateScheduleId is posted as a plain string body.
        /// </summary>
        public async Task<bool> DeleteRateSchedule(string rateScheduleId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>($"api/v1/AccountsAPI/DeleteRateSchedule", rateScheduleId, token);
        }

        /// <summary>
        /// The request object is posted to the deactivate route, and the bool reply is returned as
        /// it is.
        /// </summary>
        public async Task<bool> DeactivateAccountFromChart(DeactivateAccountFromChartRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, DeactivateAccountFromChartRequest>($"api/v1/AccountsAPI/DeactivateAccountFromChart", request, token);
        }

        /// <summary>
        /// Posts the request object whole to the client-chart delete route. The shape of the
        /// request is left to the DeleteAccountFromClientChartRequest type.
        /// </summary>
        public async Task<bool> DeleteAccountFromClientChart(DeleteAccountFromClientChartRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, DeleteAccountFromClientChartRequest>($"api/v1/AccountsAPI/DeleteAccountFromClientChart", request, token);
        }

        /// <summary>
        /// A paged lookup: the MasterAssumptionRequest filter is wrapped in CorePagedRequest, the
        /// same body type GetTravelAirfairMstAssumpCost uses.
        /// </summary>
        public async Task<PagedResponse<List<WagesAssumptionDetail>>> GetWageScaleTypeMstAssumpCost(CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<WagesAssumptionDetail>>, CorePagedRequest<MasterAssumptionRequest>>($"api/v1/AccountsAPI/GetWageScaleTypeMstAssumpCost", request, token);
        }

        /// <summary>
        /// A UserMenuItem is the whole request body. GetEntityInvoiceComparatorSummary also posts
        /// one, to a different route.
        /// </summary>
        public async Task<PeriodEndProcessOverviewCountResponse> GetPeriodEndOverviewCount(UserMenuItem request, CancellationToken token)
        {
            return await PostAsJSon<PeriodEndProcessOverviewCountResponse, UserMenuItem>($"api/v1/AccountsAPI/GetPeriodEndOverviewCount", request, token);
        }

        /// <summary>
        /// The request is posted and the reply is returned as a List of strings.
        /// </summary>
        public async Task<List<string>> GetOperationChartsForAccId(GetOperationChartsForAccIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<string>, GetOperationChartsForAccIdRequest>($"api/v1/AccountsAPI/GetOperationChartsForAccId", request, token);
        }

        /// <summary>
        /// The request object is posted, and the List of InvoicePayRunResponse from the reply is
        /// returned unchanged.
        /// </summary>
        public async Task<List<InvoicePayRunResponse>> GetSalesPaidPayrunsByCoy(GetSalesPaidPayrunsByCoyRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InvoicePayRunResponse>, GetSalesPaidPayrunsByCoyRequest>($"api/v1/AccountsAPI/GetSalesPaidPayrunsByCoy", request, token);
        }

        /// <summary>
        /// Takes an ArInvRequest body and returns a List of SalesLedgerInvoiceDetail.
        /// </summary>
        public async Task<List<SalesLedgerInvoiceDetail>> GetSalePaidPayrunGroupDetByCoy(ArInvRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SalesLedgerInvoiceDetail>, ArInvRequest>($"api/v1/AccountsAPI/GetSalePaidPayrunGroupDetByCoy", request, token);
        }

        /// <summary>
        /// A Get lookup with coyId in the route. The reply is read as a List of strings.
        /// </summary>
        public async Task<List<string>> GetUserIdsFromUserAccountingCompanyByCoyId(string coyId, CancellationToken token)
        {
            return await Get<List<string>>(token, "api/v1/AccountsAPI/GetUserIdsFromUserAccountingCompanyByCoyId/{0}", coyId);
        }

        /// <summary>
        /// The email request is posted and the string reply is returned to the caller without
        /// inspection.
        /// </summary>
        public async Task<string> SalesQuoteAndOrderSendEmail(SalesOrderSendEmailRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, SalesOrderSendEmailRequest>($"api/v1/AccountsAPI/SalesQuoteAndOrderSendEmail", request, token);
        }

        /// <summary>
        /// The request is posted in one call, and the reply list of
        /// SalesOrderInvoiceDetailsResponse is returned as it is.
        /// </summary>
        public async Task<List<SalesOrderInvoiceDetailsResponse>> GetEntitySalesOrderInvoicesList(SalesOrderInvoiceDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SalesOrderInvoiceDetailsResponse>, SalesOrderInvoiceDetailsRequest>($"api/v1/AccountsAPI/GetEntitySalesOrderInvoicesList", request, token);
        }

        /// <summary>
        /// The reply is a List of Lookup built by the endpoint. This method only forwards the
        /// request and returns that list.
        /// </summary>
        public async Task<List<Lookup>> GetAccountDescription(AccountCodeDescriptionRequest req, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, AccountCodeDescriptionRequest>($"api/v1/AccountsAPI/GetAccountDescription", req, token);
        }

        /// <summary>
        /// A single EntityInvoiceHeader comes back, not a list.
        /// </summary>
        public async Task<EntityInvoiceHeader> GetEntityInvoiceHeader(GetEntityInvoiceHeaderRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityInvoiceHeader, GetEntityInvoiceHeaderRequest>($"api/v1/AccountsAPI/GetEntityInvoiceHeader", request, token);
        }

        /// <summary>
        /// The search request is posted, and the matching List of AccountingCompanyPreview is
        /// returned.
        /// </summary>
        public async Task<List<AccountingCompanyPreview>> GetEntityAccCompanyByUser(AccountingCompanySearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AccountingCompanyPreview>, AccountingCompanySearchRequest>($"api/v1/AccountsAPI/GetEntityAccCompanyByUser", request, token);
        }

        /// <summary>
        /// Built the same way as GetWageScaleTypeMstAssumpCost; only the route and the item type in
        /// the paged reply differ.
        /// </summary>
        public async Task<PagedResponse<List<TravelAirfairCostDetail>>> GetTravelAirfairMstAssumpCost(CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<TravelAirfairCostDetail>>, CorePagedRequest<MasterAssumptionRequest>>($"api/v1/AccountsAPI/GetTravelAirfairMstAssumpCost", request, token);
        }

        /// <summary>
        /// DocumentLoggerRequest is also the body of SetDocumentLogsForEntitySalesInvoice, so the
        /// choice of method alone decides which route gets the same log request.
        /// </summary>
        public async Task<bool> SetDocumentLogsForSalesInvoice(DocumentLoggerRequest req, CancellationToken token)
        {
            return await PostAsJSon<bool, DocumentLoggerRequest>($"api/v1/AccountsAPI/SetDocumentLogsForSalesInvoice", req, token);
        }
        /// <summary>
        /// Entity counterpart of SetDocumentLogsForSalesInvoice: same body type and bool reply,
        /// different route.
        /// </summary>
        public async Task<bool> SetDocumentLogsForEntitySalesInvoice(DocumentLoggerRequest req, CancellationToken token)
        {
            return await PostAsJSon<bool, DocumentLoggerRequest>($"api/v1/AccountsAPI/SetDocumentLogsForEntitySalesInvoice", req, token);
        }

        /// <summary>
        /// The signature continues on the next line. This is a paged POST returning
        /// VoucherDocumentCount items.
        /// </summary>
        public async Task<PagedResponse<List<VoucherDocumentCount>>> GetVesselGeneralLedgerTransactionsDocIds
        (CorePagedRequest<GetVesselGeneralLedgerTransactionsDocIdsRequest> req, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VoucherDocumentCount>>, CorePagedRequest<GetVesselGeneralLedgerTransactionsDocIdsRequest>>($"api/v1/AccountsAPI/GetVesselGeneralLedgerTransactionsDocIds", req, token);
        }
        /// <summary>
        /// The reply is a Dictionary from string keys to Lists of strings, handed back exactly as
        /// the helper returns it.
        /// </summary>
        public async Task<Dictionary<string, List<string>>> ChangeVesselSalesInvoiceAttribute(ChangeAttributesForSalesRequest req, CancellationToken token)
        {
            return await PostAsJSon<Dictionary<string, List<string>>, ChangeAttributesForSalesRequest>($"api/v1/AccountsAPI/ChangeVesselSalesInvoiceAttribute", req, token);
        }

        /// <summary>
        /// AuxiliaryDetail is both the body type and the reply type, so the caller sends one object
        /// and receives another of the same type.
        /// </summary>
        public async Task<AuxiliaryDetail> GetAuxiliaryDetails(AuxiliaryDetail req, CancellationToken token)
        {
            return await PostAsJSon<AuxiliaryDetail, AuxiliaryDetail>($"api/v1/AccountsAPI/GetAuxiliaryDetails", req, token);
        }

        /// <summary>
        /// A paged chart-account lookup. The ChartAccountDetailRequest filter rides inside the
        /// CorePagedRequest body.
        /// </summary>
        public async Task<PagedResponse<List<ChartAccountDetailResponse>>> GetChartAccountDetailListPaged(CorePagedRequest<ChartAccountDetailRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ChartAccountDetailResponse>>, CorePagedRequest<ChartAccountDetailRequest>>($"api/v1/AccountsAPI/GetChartAccountDetailListPaged", request, token);
        }

        /// <summary>
        /// The paged invoice search posts its filter in CorePagedRequest and returns a
        /// PagedResponse of InvoiceSearchResponse.
        /// </summary>
        public async Task<PagedResponse<List<InvoiceSearchResponse>>> GetInvoiceSearchList(CorePagedRequest<InvoiceSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InvoiceSearchResponse>>, CorePagedRequest<InvoiceSearchRequest>>($"api/v1/AccountsAPI/GetInvoiceSearchList", request, token);
        }

        /// <summary>
        /// The request is posted and a single EntityOrderInvoiceComparatorDetail object is
        /// returned.
        /// </summary>
        public async Task<EntityOrderInvoiceComparatorDetail> GetEntityComparatorDetails(GetEntityComparatorDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityOrderInvoiceComparatorDetail, GetEntityComparatorDetailsRequest>($"api/v1/AccountsAPI/GetEntityComparatorDetails", request, token);
        }

        /// <summary>
        /// Returns a List of EntityInvoiceComparatorDetail for the posted
        /// EntityComparatorInvoiceListRequest.
        /// </summary>
        public async Task<List<EntityInvoiceComparatorDetail>> GetEntityInvoiceComparatorList(EntityComparatorInvoiceListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EntityInvoiceComparatorDetail>, EntityComparatorInvoiceListRequest>($"api/v1/AccountsAPI/GetEntityInvoiceComparatorList", request, token);
        }

        /// <summary>
        /// Posts a UserMenuItem, like GetPeriodEndOverviewCount, and returns an
        /// EntityInvoiceComparatorSummary.
        /// </summary>
        public async Task<EntityInvoiceComparatorSummary> GetEntityInvoiceComparatorSummary(UserMenuItem request, CancellationToken token)
        {
            return await PostAsJSon<EntityInvoiceComparatorSummary, UserMenuItem>($"api/v1/AccountsAPI/GetEntityInvoiceComparatorSummary", request, token);
        }

        /// <summary>
        /// The bid search goes out as a CorePagedRequest of SearchBidRequestInput. The reply pages
        /// SearchBidRequestOutput items.
        /// </summary>
        public async Task<PagedResponse<List<SearchBidRequestOutput>>> SearchBidRequestPaged(CorePagedRequest<SearchBidRequestInput> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SearchBidRequestOutput>>, CorePagedRequest<SearchBidRequestInput>>($"api/v1/AccountsAPI/SearchBidRequestPaged", request, token);
        }

        /// <summary>
        /// The reply is an UpdateResponse wrapping a string, not a bool.
        /// </summary>
        public async Task<UpdateResponse<string>> ChangePartInvoiceStatus(UpdatePartInvoiceReq request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, UpdatePartInvoiceReq>($"api/v1/AccountsAPI/ChangePartInvoiceStatus", request, token);
        }

        /// <summary>
        /// Although the parameter is named request, it is a plain string that fills the {0} slot of
        /// the Get route.
        /// </summary>
        public async Task<InvoiceDocumentDetail> GetInvoiceDocumentById(string request, CancellationToken token)
        {
            return await Get<InvoiceDocumentDetail>(token, "api/v1/AccountsAPI/GetInvoiceDocumentById/{0}", request);
        }

        /// <summary>
        /// Like GetInvoiceDocumentById, the string argument goes into the route through Get, and
        /// the result is read as a GeneralLedgerSplitDetail.
        /// </summary>
        public async Task<GeneralLedgerSplitDetail> GetSplitDetailByGltId(string request, CancellationToken token)
        {
            return await Get<GeneralLedgerSplitDetail>(token, "api/v1/AccountsAPI/GetSplitDetailByGltId/{0}", request);
        }

        /// <summary>
        /// Uses the same DashboardSalesQuoteInvDetRequest filter as
        /// GetSalesOrderInvDashboardDetByStatus, so one filter object can feed both dashboard
        /// calls.
        /// </summary>
        public async Task<PagedResponse<List<SalesQuoteOrderInvStatusCountResponse>>> GetSalesQuoteOrderInvStatusCount(CorePagedRequest<DashboardSalesQuoteInvDetRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SalesQuoteOrderInvStatusCountResponse>>, CorePagedRequest<DashboardSalesQuoteInvDetRequest>>($"api/v1/AccountsAPI/GetSalesQuoteOrderInvStatusCount", request, token);
        }

        /// <summary>
        /// Same paged filter as GetSalesQuoteOrderInvStatusCount, with a different route and reply
        /// item type.
        /// </summary>
        public async Task<PagedResponse<List<SalesOrderInvDashboardDetByStatusResponse>>> GetSalesOrderInvDashboardDetByStatus(CorePagedRequest<DashboardSalesQuoteInvDetRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SalesOrderInvDashboardDetByStatusResponse>>, CorePagedRequest<DashboardSalesQuoteInvDetRequest>>($"api/v1/AccountsAPI/GetSalesOrderInvDashboardDetByStatus", request, token);
        }

        /// <summary>
        /// The request object is posted, and a single BudgetPerYTDAmountResponse comes back.
        /// </summary>
        public async Task<BudgetPerYTDAmountResponse> GetBudgetPerYTDAmount(BudgetPerYTDAmountRequest request, CancellationToken token)
        {
            return await PostAsJSon<BudgetPerYTDAmountResponse, BudgetPerYTDAmountRequest>($"api/v1/AccountsAPI/GetBudgetPerYTDAmount", request, token);
        }

        /// <summary>
        /// The report request is posted, and the reply is returned as a string with no processing
        /// here.
        /// </summary>
        public async Task<string> RunningCostsFleetVesselWiseReport(RunningCostsFleetVesselWiseReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, RunningCostsFleetVesselWiseReportRequest>($"api/v1/AccountsAPI/RunningCostsFleetVesselWiseReport", request, token);
        }

        /// <summary>
        /// The setIds list is the whole POST body, and the reply is a List of CrwSrvDetailResponse.
        /// </summary>
        public async Task<List<CrwSrvDetailResponse>> GetCrewServiceDetailBySetIds(List<string> setIds, CancellationToken token)
        {
            return await PostAsJSon<List<CrwSrvDetailResponse>, List<string>>($"api/v1/AccountsAPI/GetCrewServiceDetailBySetIds", setIds, token);
        }

        /// <summary>
        /// The last paged lookup: a GetHOBGroupAuditLogsPagedRequest inside CorePagedRequest,
        /// returning a PagedResponse of EntityHOBInvoiceGroupAuditLogsDetail.
        /// </summary>
        public async Task<PagedResponse<List<EntityHOBInvoiceGroupAuditLogsDetail>>> GetEntityHOBInvoiceGroupAuditLogs(CorePagedRequest<GetHOBGroupAuditLogsPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityHOBInvoiceGroupAuditLogsDetail>>, CorePagedRequest<GetHOBGroupAuditLogsPagedRequest>>($"api/v1/AccountsAPI/GetEntityHOBInvoiceGroupAuditLogs", request, token);
        }
    }
}
