/*
 * Exposes accounts, budget, MTS interface, travel interface and payment lookups as thin
 * asynchronous client calls against routes under api/v1/AccountsAPI. Every method hands its
 * arguments straight to one of two helpers inherited from WebApiService. PostAsJSon takes the
 * response type, the request type, the route, the request object and the token. Get takes the
 * token, a route template with a {0} placeholder and a single string id. No method keeps state,
 * checks its input or reshapes the result, so whatever the helper yields reaches the caller as is,
 * and the cancellation token is forwarded unchanged.
 */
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

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : Framework.Common.DataServices.WebApiServices.WebApiService, IAccountsServiceCoreAPI
    {
        /// <summary>
        /// Wraps the exclusions filter in CorePagedRequest so the paging settings travel in the
        /// same body as the filter, and the PagedResponse brings a list of
        /// MtsInterfaceHistoryExclusions back. The route literal is the only link between this
        /// method and its endpoint, so renaming the server action means editing this string too.
        /// </summary>
        public async Task<PagedResponse<List<MtsInterfaceHistoryExclusions>>> GetMtsInterfaceHistoryExclusionsList(CorePagedRequest<GetMtsInterfaceHistoryExclusionsListRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<MtsInterfaceHistoryExclusions>>, CorePagedRequest<GetMtsInterfaceHistoryExclusionsListRequest>>("api/v1/AccountsAPI/GetMtsInterfaceHistoryExclusionsList", request, token);
        }

        /// <summary>
        /// Follows the same paged POST pattern as the exclusions call and differs only in request
        /// type, route and element type, so a change to CorePagedRequest or PagedResponse affects
        /// both alike.
        /// </summary>
        public async Task<PagedResponse<List<MtsInterfaceHistoryTransactions>>> GetMtsInterfaceHistoryTransactionsList(CorePagedRequest<GetMtsInterfaceHistoryTransactionsListRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<MtsInterfaceHistoryTransactions>>, CorePagedRequest<GetMtsInterfaceHistoryTransactionsListRequest>>("api/v1/AccountsAPI/GetMtsInterfaceHistoryTransactionsList", request, token);
        }

        /// <summary>
        /// The MTS history, errors and audit calls each use their own request and response
        /// contracts. Adding a filter field therefore means changing that request class, not this
        /// method body.
        /// </summary>
        public async Task<PagedResponse<List<MtsInterfaceHistoryResponse>>> GetMtsInterfaceHistoryList(CorePagedRequest<MtsInterfaceHistoryRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<MtsInterfaceHistoryResponse>>, CorePagedRequest<MtsInterfaceHistoryRequest>>("api/v1/AccountsAPI/GetMtsInterfaceHistoryList", request, token);
        }

        public async Task<PagedResponse<List<MtsInterfaceErrorsResponse>>> GetMtsInterfaceErrorsList(CorePagedRequest<MtsInterfaceErrorsRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<MtsInterfaceErrorsResponse>>, CorePagedRequest<MtsInterfaceErrorsRequest>>("api/v1/AccountsAPI/GetMtsInterfaceErrorsList", request, token);
        }

        public async Task<PagedResponse<List<MtsInterfaceAuditResponse>>> GetMtsInterfaceAuditList(CorePagedRequest<MtsInterfaceAuditRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<MtsInterfaceAuditResponse>>, CorePagedRequest<MtsInterfaceAuditRequest>>("api/v1/AccountsAPI/GetMtsInterfaceAuditList", request, token);
        }


        /// <summary>
        /// Returns TravelInterfaceCompanyDetail rows, the same element type as
        /// GetCompanyListForTravelInterface, but posts a different request type to a different
        /// route. Callers can therefore bind either result to one model.
        /// </summary>
        public async Task<PagedResponse<List<TravelInterfaceCompanyDetail>>> GetSupplierListForMTS(CorePagedRequest<GetSupplierListForMTSRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<TravelInterfaceCompanyDetail>>, CorePagedRequest<GetSupplierListForMTSRequest>>("api/v1/AccountsAPI/GetSupplierListForMTS", request, token);
        }

        /// <summary>
        /// The upload history, error and audit calls for the travel interface are paged POSTs with
        /// separate request types. None of them adds defaults or paging values locally; the caller
        /// must fill the CorePagedRequest completely.
        /// </summary>
        public async Task<PagedResponse<List<TravelInterfaceUploadHistoryResponse>>> GetTravelInterfaceUploadHistoryList(CorePagedRequest<GetTravelInterfaceUploadHistoryListRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<TravelInterfaceUploadHistoryResponse>>, CorePagedRequest<GetTravelInterfaceUploadHistoryListRequest>>("api/v1/AccountsAPI/GetTravelInterfaceUploadHistoryList", request, token);
        }

        public async Task<PagedResponse<List<TravelInterfaceErrorResponse>>> GetTravelInterfaceErrorList(CorePagedRequest<TravelInterfaceErrorRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<TravelInterfaceErrorResponse>>, CorePagedRequest<TravelInterfaceErrorRequest>>("api/v1/AccountsAPI/GetTravelInterfaceErrorList", request, token);
        }

        public async Task<PagedResponse<List<TravelInterfaceAuditResponse>>> GetTravelInterfaceAuditList(CorePagedRequest<TravelInterfaceAuditRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<TravelInterfaceAuditResponse>>, CorePagedRequest<TravelInterfaceAuditRequest>>("api/v1/AccountsAPI/GetTravelInterfaceAuditList", request, token);
        }

        public async Task<PagedResponse<List<TravelInterfaceCompanyDetail>>> GetCompanyListForTravelInterface(CorePagedRequest<TravelInterfaceCompanyRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<TravelInterfaceCompanyDetail>>, CorePagedRequest<TravelInterfaceCompanyRequest>>("api/v1/AccountsAPI/GetCompanyListForTravelInterface", request, token);
        }

        /// <summary>
        /// Posts a BudgetOptionSearchRequest inside the paged wrapper and returns
        /// BudgetOptionDetail rows for the requested page.
        /// </summary>
        public async Task<PagedResponse<List<BudgetOptionDetail>>> GetBdgtOptionsBySearchRequest(CorePagedRequest<BudgetOptionSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<BudgetOptionDetail>>, CorePagedRequest<BudgetOptionSearchRequest>>("api/v1/AccountsAPI/GetBdgtOptionsBySearchRequest", request, token);
        }

        /// <summary>
        /// Unlike its neighbours, this call takes a bare PagedRequest with no filter payload, so
        /// only paging settings are sent with it.
        /// </summary>
        public async Task<PagedResponse<List<BudgetCrewProjectionPercentageDetail>>> GetBudCrwProjectnPercentPaged(PagedRequest request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<BudgetCrewProjectionPercentageDetail>>, PagedRequest>("api/v1/AccountsAPI/GetBudCrwProjectnPercentPaged", request, token);
        }

        /// <summary>
        /// Returns CrewWagesDetails, the same element type as GetCrewWagesAssumptionPaged. The two
        /// calls differ only in route and in the filter type inside the paged wrapper.
        /// </summary>
        public async Task<PagedResponse<List<CrewWagesDetails>>> GetBudgetCrewWagesPaged(CorePagedRequest<GetBudgetCrewWagesPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewWagesDetails>>, CorePagedRequest<GetBudgetCrewWagesPagedRequest>>("api/v1/AccountsAPI/GetBudgetCrewWagesPaged", request, token);
        }

        /// <summary>
        /// The result is a bare decimal with no wrapper object. No fallback rate is applied here,
        /// so whatever value the helper yields, including zero, reaches the caller unchanged.
        /// </summary>
        public async Task<decimal> GetBudgetCurrencyExchangeRate(GetBudgetCurrencyExchangeRateRequest request, CancellationToken token)
        {
            return await PostAsJSon<decimal, GetBudgetCurrencyExchangeRateRequest>("api/v1/AccountsAPI/GetBudgetCurrencyExchangeRate", request, token);
        }

        /// <summary>
        /// BudgetDistributionDetailResponse resolves through the using alias to the type in
        /// DataServiceContracts.Custom.Budget, not to any same-named type in the other imported
        /// namespaces. Removing that alias could make the name ambiguous or change which type the
        /// response is read into.
        /// </summary>
        public async Task<List<BudgetDistributionDetailResponse>> GetBudgetDistributionDetails(BudgetDistributionDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<BudgetDistributionDetailResponse>, BudgetDistributionDetailRequest>("api/v1/AccountsAPI/GetBudgetDistributionDetails", request, token);
        }
        /// <summary>
        /// A GET whose only input is budgetId, passed as the value for the {0} placeholder in the
        /// route template. The id is not checked here, so null or empty values go to the helper as
        /// given.
        /// </summary>
        public async Task<List<BudgetDocument>> GetBudgetDocument(string budgetId, CancellationToken token)
        {
            return await Get<List<BudgetDocument>>(token, "api/v1/AccountsAPI/GetBudgetDocument/{0}", budgetId);
        }

        /// <summary>
        /// Posts the request and returns the menu items as a plain List&lt;BudgetMenuItem&gt;,
        /// passing on whatever the helper yields.
        /// </summary>
        public async Task<List<BudgetMenuItem>> GetBudgetMenuTree(GetBudgetMenuTreeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<BudgetMenuItem>, GetBudgetMenuTreeRequest>("api/v1/AccountsAPI/GetBudgetMenuTree", request, token);
        }

        /// <summary>
        /// Fetches a single ChartHeader by id through a GET, with the id filling the {0} slot in
        /// the route.
        /// </summary>
        public async Task<ChartHeader> GetChartHeader(string chartHeaderId, CancellationToken token)
        {
            return await Get<ChartHeader>(token, "api/v1/AccountsAPI/GetChartHeader/{0}", chartHeaderId);
        }

        /// <summary>
        /// Posts a TechnicalCostFilter and receives one TechnicalCostDetail rather than a list.
        /// </summary>
        public async Task<TechnicalCostDetail> GetCopiedPreviousBudgetDetail(TechnicalCostFilter request, CancellationToken token)
        {
            return await PostAsJSon<TechnicalCostDetail, TechnicalCostFilter>("api/v1/AccountsAPI/GetCopiedPreviousBudgetDetail", request, token);
        }

        /// <summary>
        /// GetCrewComplementAssumptions and GetCrewComplementDetailForRank take the same
        /// BudgetOptionCrewComplementRequest. The first yields a list and the second a single item,
        /// and only the route tells the server which one to produce.
        /// </summary>
        public async Task<List<BudgetOptionCrewComplement>> GetCrewComplementAssumptions(BudgetOptionCrewComplementRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<BudgetOptionCrewComplement>, BudgetOptionCrewComplementRequest>("api/v1/AccountsAPI/GetCrewComplementAssumptions", request, token);
        }

        /// <summary>
        /// Shares its request type with GetCrewComplementAssumptions but expects a single
        /// BudgetOptionCrewComplement back, so the server must answer this route with one object,
        /// not an array.
        /// </summary>
        public async Task<BudgetOptionCrewComplement> GetCrewComplementDetailForRank(BudgetOptionCrewComplementRequest request, CancellationToken token)
        {
            return await PostAsJSon<BudgetOptionCrewComplement, BudgetOptionCrewComplementRequest>("api/v1/AccountsAPI/GetCrewComplementDetailForRank", request, token);
        }

        public async Task<List<ExistingBudgetDetailResponse>> GetExistingBudgetCostDetails(ExistingBudgetDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ExistingBudgetDetailResponse>, ExistingBudgetDetailRequest>("api/v1/AccountsAPI/GetExistingBudgetCostDetails", request, token);
        }
        /// <summary>
        /// Returns paged OperationalBudgetDetail rows for a BudgetAnalysisSearchRequest filter.
        /// </summary>
        public async Task<PagedResponse<List<OperationalBudgetDetail>>> GetBudgetListForVesselPaged(CorePagedRequest<BudgetAnalysisSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<OperationalBudgetDetail>>, CorePagedRequest<BudgetAnalysisSearchRequest>>("api/v1/AccountsAPI/GetBudgetListForVesselPaged", request, token);
        }

        /// <summary>
        /// CopyBudgetRequest is used here inside CorePagedRequest and on its own in
        /// GetCopiedbudgetDetail, so a change to that class alters the body of both calls.
        /// </summary>
        public async Task<PagedResponse<List<BudgetSummaryDetail>>> GetBudgetSummaryWithHierarchy(CorePagedRequest<CopyBudgetRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<BudgetSummaryDetail>>, CorePagedRequest<CopyBudgetRequest>>("api/v1/AccountsAPI/GetBudgetSummaryWithHierarchy", request, token);
        }
        public async Task<PagedResponse<List<ClientChartAccountDetailResponse>>> GetClientChartAccountsPaged(CorePagedRequest<ClientChartAccountDetailRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ClientChartAccountDetailResponse>>, CorePagedRequest<ClientChartAccountDetailRequest>>("api/v1/AccountsAPI/GetClientChartAccountsPaged", request, token);
        }

        /// <summary>
        /// Takes a WageScaleTypeAssumptionRequest filter but returns the same CrewWagesDetails rows
        /// as GetBudgetCrewWagesPaged.
        /// </summary>
        public async Task<PagedResponse<List<CrewWagesDetails>>> GetCrewWagesAssumptionPaged(CorePagedRequest<WageScaleTypeAssumptionRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewWagesDetails>>, CorePagedRequest<WageScaleTypeAssumptionRequest>>("api/v1/AccountsAPI/GetCrewWagesAssumptionPaged", request, token);
        }

        public async Task<PagedResponse<List<CrewContractLengthAssumDetail>>> GetCrwContractLenMstrAssumData(CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewContractLengthAssumDetail>>, CorePagedRequest<MasterAssumptionRequest>>("api/v1/AccountsAPI/GetCrwContractLenMstrAssumData", request, token);
        }

        /// <summary>
        /// Returns a string from the server rather than a typed result, and this method neither
        /// parses nor inspects it.
        /// </summary>
        public async Task<string> ImportBudgetAmountDetails(ImportBudgetAmountDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, ImportBudgetAmountDetailsRequest>("api/v1/AccountsAPI/ImportBudgetAmountDetails", request, token);
        }

        /// <summary>
        /// Posts a bare CopyBudgetRequest with no paging and receives the full list of
        /// CopiedPostedBudgetDetail in one response.
        /// </summary>
        public async Task<List<CopiedPostedBudgetDetail>> GetCopiedbudgetDetail(CopyBudgetRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CopiedPostedBudgetDetail>, CopyBudgetRequest>("api/v1/AccountsAPI/GetCopiedbudgetDetail", request, token);
        }

        public async Task<List<VesselCostReportHeaderResponseMain>> GetVesselHeaderReportsDetails(GetVesselHeaderReportsDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselCostReportHeaderResponseMain>, GetVesselHeaderReportsDetailsRequest>("api/v1/AccountsAPI/GetVesselHeaderReportsDetails", request, token);
        }

        /// <summary>
        /// The electronic and manual discount-invoice calls both return PayeeBankDetail lists. They
        /// differ only in request type and route.
        /// </summary>
        public async Task<List<PayeeBankDetail>> GetDiscountInvoicesToConfirmElectronic(GetDiscountInvoicesToConfirmElectronicRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayeeBankDetail>, GetDiscountInvoicesToConfirmElectronicRequest>("api/v1/AccountsAPI/GetDiscountInvoicesToConfirmElectronic", request, token);
        }

        public async Task<List<PayeeBankDetail>> GetDiscountInvoicesToConfirmManual(GetDiscountInvoicesToConfirmManualRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayeeBankDetail>, GetDiscountInvoicesToConfirmManualRequest>("api/v1/AccountsAPI/GetDiscountInvoicesToConfirmManual", request, token);
        }

        /// <summary>
        /// Returns paged ElectronicPaymentsMergeXMLResponse rows; what gets merged is left to the
        /// caller and the server.
        /// </summary>
        public async Task<PagedResponse<List<ElectronicPaymentsMergeXMLResponse>>> GetElectronicDetailXMLsToMerge(CorePagedRequest<GetElectronicDetailXMLsToMergeRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ElectronicPaymentsMergeXMLResponse>>, CorePagedRequest<GetElectronicDetailXMLsToMergeRequest>>("api/v1/AccountsAPI/GetElectronicDetailXMLsToMerge", request, token);
        }

        /// <summary>
        /// Fetches the payment lines of one batch by batchId through a GET. It pairs with
        /// GetEPaymentsBatchHeaderDetails, which searches batch headers with a
        /// TaskBatchSearchRequest.
        /// </summary>
        public async Task<List<EPaymentBatchDetailsResponse>> GetEPaymentDetailsByBatchId(string batchId, CancellationToken token)
        {
            return await Get<List<EPaymentBatchDetailsResponse>>(token, "api/v1/AccountsAPI/GetEPaymentDetailsByBatchId/{0}", batchId);
        }

        public async Task<List<InvoiceTaskBatchResponse>> GetEPaymentsBatchHeaderDetails(TaskBatchSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InvoiceTaskBatchResponse>, TaskBatchSearchRequest>("api/v1/AccountsAPI/GetEPaymentsBatchHeaderDetails", request, token);
        }

        /// <summary>
        /// Sent as a GET keyed by accountingCompanyId and returns RollAndClearValidationDetails. No
        /// decision is made on the result here; the caller interprets it.
        /// </summary>
        public async Task<RollAndClearValidationDetails> ValidateRollAndClear(string accountingCompanyId, CancellationToken token)
        {
            return await Get<RollAndClearValidationDetails>(token, "api/v1/AccountsAPI/ValidateRollAndClear/{0}", accountingCompanyId);
        }

        /// <summary>
        /// Paged list of AccountsPayableInvoice rows for the confirm overview, filtered by
        /// GetOverviewAPInvoicesToConfirmRequest.
        /// </summary>
        public async Task<PagedResponse<List<AccountsPayableInvoice>>> GetOverviewAPInvoicesToConfirm(CorePagedRequest<GetOverviewAPInvoicesToConfirmRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, CorePagedRequest<GetOverviewAPInvoicesToConfirmRequest>>("api/v1/AccountsAPI/GetOverviewAPInvoicesToConfirm", request, token);
        }

        /// <summary>
        /// The three crew paid-invoice calls share paging but filter differently: by a pay-run
        /// filter, by crew and by pay run number. The last two return the same CrewPaymentRunDetail
        /// rows.
        /// </summary>
        public async Task<PagedResponse<List<PaidCrewInvoiceResponse>>> GetCrewPaidInvoiceListPaged(CorePagedRequest<InvoicePayRunFilterRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PaidCrewInvoiceResponse>>, CorePagedRequest<InvoicePayRunFilterRequest>>("api/v1/AccountsAPI/GetCrewPaidInvoiceListPaged", request, token);
        }

        /// <summary>
        /// Returns CrewPaymentRunDetail rows like GetCrewPaidInvoicesByPayRunNoPaged, but selected
        /// through a PaidInvoicesByCrewRequest.
        /// </summary>
        public async Task<PagedResponse<List<CrewPaymentRunDetail>>> GetCrewPaidInvoicesByCrwIdPaged(CorePagedRequest<PaidInvoicesByCrewRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewPaymentRunDetail>>, CorePagedRequest<PaidInvoicesByCrewRequest>>("api/v1/AccountsAPI/GetCrewPaidInvoicesByCrwIdPaged", request, token);
        }

        public async Task<PagedResponse<List<CrewPaymentRunDetail>>> GetCrewPaidInvoicesByPayRunNoPaged(CorePagedRequest<PaidInvoicesByPayRunNoRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewPaymentRunDetail>>, CorePagedRequest<PaidInvoicesByPayRunNoRequest>>("api/v1/AccountsAPI/GetCrewPaidInvoicesByPayRunNoPaged", request, token);
        }


        /// <summary>
        /// Uses a GET keyed by chartHeaderId and returns the server's int unchanged. Its meaning is
        /// set by the server, not interpreted here.
        /// </summary>
        public async Task<int> RebuildChartofAccountsTree(string chartHeaderId, CancellationToken token)
        {
            return await Get<int>(token, "api/v1/AccountsAPI/RebuildChartofAccountsTree/{0}", chartHeaderId);
        }

        /// <summary>
        /// Works like RebuildChartofAccountsTree but takes a client chart header id and uses its
        /// own route.
        /// </summary>
        public async Task<int> RebuildClientChartAccountsTree(string clientChartHeaderId, CancellationToken token)
        {
            return await Get<int>(token, "api/v1/AccountsAPI/RebuildClientChartAccountsTree/{0}", clientChartHeaderId);
        }

        /// <summary>
        /// Posts the whole WagesAssumptionHeader as the body and returns the int reported by the
        /// server. Nothing on the header object is changed locally.
        /// </summary>
        public async Task<int> SaveWageScaleAssumptionMaster(WagesAssumptionHeader wagesAssumptionHeader, CancellationToken token)
        {
            return await PostAsJSon<int, WagesAssumptionHeader>("api/v1/AccountsAPI/SaveWageScaleAssumptionMaster", wagesAssumptionHeader, token);
        }

        /// <summary>
        /// Returns the server's bool as is. A false result is not turned into an exception here, so
        /// callers must check it.
        /// </summary>
        public async Task<bool> SaveFixedInvMstrAssumptnCost(SaveFixedInvMstrAssumptnCostRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveFixedInvMstrAssumptnCostRequest>("api/v1/AccountsAPI/SaveFixedInvMstrAssumptnCost", request, token);
        }
        /// <summary>
        /// Sends the entire tarvelPortAgencyCostList as one body in a single POST, so from this
        /// side the batch succeeds or fails as one call. An empty list is still sent, and the bool
        /// result comes back unchanged.
        /// </summary>
        public async Task<bool> SaveTravelPortAgencyCostList(List<TravelPortAgencyCostMain> tarvelPortAgencyCostList, CancellationToken token)
        {
            return await PostAsJSon<bool, List<TravelPortAgencyCostMain>>("api/v1/AccountsAPI/SaveTravelPortAgencyCostList", tarvelPortAgencyCostList, token);
        }
    }
}
