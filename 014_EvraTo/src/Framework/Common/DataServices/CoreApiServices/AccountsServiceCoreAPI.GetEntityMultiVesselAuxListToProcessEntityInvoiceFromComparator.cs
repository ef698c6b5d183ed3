/*
 * Wraps calls to the AccountsAPI web endpoints so callers can await typed results instead of
 * building HTTP requests themselves. Each method maps to exactly one route: it either posts a
 * request object as a JSON body through PostAsJSon or issues a GET through Get with any id placed
 * in the path. The response is returned straight to the caller without further checks or changes.
 * Every PostAsJSon call passes false as its final argument. Most methods forward the caller's
 * cancellation token. No fields or shared state appear here, so the methods are independent of
 * each other and may be called in any order.
 */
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

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {
        #region Methods
        /// <summary>
        /// Posts the multi-vessel auxiliary search criteria and returns the auxiliary rows the
        /// endpoint produces. The route text must match the server action exactly, because nothing
        /// here maps or checks it.
        /// </summary>
        public async Task<List<AuxiliaryResponse>> GetEntityMultiVesselAuxList(MultiAuxiliarySearchReq request, CancellationToken token)
        {
            return await PostAsJSon<List<AuxiliaryResponse>, MultiAuxiliarySearchReq>("api/v1/AccountsAPI/GetEntityMultiVesselAuxList", request, token, false);
        }

        /// <summary>
        /// The whole body is a plain list of chart header id strings. An empty list is still sent
        /// as a request, and the result is whatever the endpoint returns for it.
        /// </summary>
        public async Task<List<RechargeDetailsFromChartHeaderResponse>> GetRechargeDetailsFromChartHdrs(List<string> request, CancellationToken token)
        {
            return await PostAsJSon<List<RechargeDetailsFromChartHeaderResponse>, List<string>>("api/v1/AccountsAPI/GetRechargeDetailsFromChartHdrs", request, token, false);
        }
        /// <summary>
        /// Every paged call in this class uses the same pair of types: a CorePagedRequest wrapping
        /// the filter goes out, and a PagedResponse wrapping the result list comes back. Callers
        /// therefore receive the wrapper, not a bare list.
        /// </summary>
        public async Task<PagedResponse<List<AccCompanyRateHistoryResponse>>> GetAccCompanyRateHistoryPaged(CorePagedRequest<AccCompanyRateHistoryRequest> pagedRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AccCompanyRateHistoryResponse>>, CorePagedRequest<AccCompanyRateHistoryRequest>>("api/v1/AccountsAPI/GetAccCompanyRateHistoryPaged", pagedRequest, token, false);
        }

        /// <summary>
        /// Returns only a bool, so the caller learns whether the save succeeded but gets no details
        /// of the stored rate row.
        /// </summary>
        public async Task<bool> SaveAccCompanyRateHistory(AddEditAccCompanyCurrencyRateRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, AddEditAccCompanyCurrencyRateRequest>("api/v1/AccountsAPI/SaveAccCompanyRateHistory", request, token, false);
        }
        /// <summary>
        /// The returned EntitySalesInvoiceResponse is the server's reply to the posted invoice. The
        /// request object is sent as given, without local validation.
        /// </summary>
        public async Task<EntitySalesInvoiceResponse> SaveEntitySalesInvoice(EntitySalesInvoiceRequest entitySalesInvoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<EntitySalesInvoiceResponse, EntitySalesInvoiceRequest>("api/v1/AccountsAPI/SaveEntitySalesInvoice", entitySalesInvoiceRequest, token, false);
        }
        /// <summary>
        /// Although the parameter is named chartHeaderId, it holds a whole
        /// MapVesselChartBudgetViewRequest, and that full object is what gets serialized.
        /// </summary>
        public async Task<bool> MapChartOfAccountBudgetView(MapVesselChartBudgetViewRequest chartHeaderId, CancellationToken token)
        {
            return await PostAsJSon<bool, MapVesselChartBudgetViewRequest>("api/v1/AccountsAPI/MapChartOfAccountBudgetView", chartHeaderId, token, false);
        }
        /// <summary>
        /// This is paged like the other audit-log queries here. The page settings and filter both
        /// travel inside the CorePagedRequest body.
        /// </summary>
        public async Task<PagedResponse<List<EntityHOBInvoiceGroupAuditLogsDetail>>> GetEntityHOBBillingDetailAuditLogs(CorePagedRequest<RNRAndHOBDetailsPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityHOBInvoiceGroupAuditLogsDetail>>, CorePagedRequest<RNRAndHOBDetailsPagedRequest>>("api/v1/AccountsAPI/GetEntityHOBBillingDetailAuditLogs", request, token, false);
        }

        /// <summary>
        /// Takes a list so several rollbacks travel in one request. The single
        /// UpdateResponse&lt;string&gt; reports the server's outcome for the whole batch, not one
        /// result per item.
        /// </summary>
        public async Task<UpdateResponse<string>> MultiRollbackInvoiceConfirmPayment(List<RollbackInvoiceConfirmPaymentRequest> request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, List<RollbackInvoiceConfirmPaymentRequest>>("api/v1/AccountsAPI/MultiRollbackInvoiceConfirmPayment", request, token, false);
        }
        /// <summary>
        /// Sends a batch just like MultiRollbackInvoiceConfirmPayment, but posts it to its own
        /// route with its own request type.
        /// </summary>
        public async Task<UpdateResponse<string>> MultiRollbackInvAvailableForPosting(List<RollbackInvAvailableForPostingRequest> request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, List<RollbackInvAvailableForPostingRequest>>("api/v1/AccountsAPI/MultiRollbackInvAvailableForPosting", request, token, false);
        }
        /// <summary>
        /// The same type serves as both query and answer. The caller posts a
        /// RunningCostDrillDownCommentsDetails and receives a filled one back, which
        /// SaveRunningCostDrillDownCommentsDetails can then accept unchanged.
        /// </summary>
        public async Task<RunningCostDrillDownCommentsDetails> GetRunningCostDrillDownCommentsDetails(RunningCostDrillDownCommentsDetails request, CancellationToken token)
        {
            return await PostAsJSon<RunningCostDrillDownCommentsDetails, RunningCostDrillDownCommentsDetails>("api/v1/AccountsAPI/GetRunningCostDrillDownCommentsDetails", request, token, false);
        }
        /// <summary>
        /// Posts the same type that GetRunningCostDrillDownCommentsDetails returns and yields only
        /// a success flag.
        /// </summary>
        public async Task<bool> SaveRunningCostDrillDownCommentsDetails(RunningCostDrillDownCommentsDetails request, CancellationToken token)
        {
            return await PostAsJSon<bool, RunningCostDrillDownCommentsDetails>("api/v1/AccountsAPI/SaveRunningCostDrillDownCommentsDetails", request, token, false);
        }
        public async Task<PostingResult> SaveSalesInvoice(SalesInvoiceSaveRequest salesInvoiceSaveRequest, CancellationToken token)
        {
            return await PostAsJSon<PostingResult, SalesInvoiceSaveRequest>("api/v1/AccountsAPI/SaveSalesInvoice", salesInvoiceSaveRequest, token, false);
        }

        /// <summary>
        /// Unlike the interpolated routes further down, this route keeps a {0} placeholder and
        /// passes ptaId to Get as a separate argument after the template.
        /// </summary>
        public async Task<List<CrewBeneficiaryDetailResponse>> GetCrewBeneficiaryDetails(string ptaId, CancellationToken token)
        {
            return await Get<List<CrewBeneficiaryDetailResponse>>(token, "api/v1/AccountsAPI/GetCrewBeneficiaryDetails/{0}", ptaId);
        }
        /// <summary>
        /// This client does not choose between disputing and resolving. It posts the request
        /// unchanged, and the endpoint acts on whatever the request holds.
        /// </summary>
        public async Task<bool> DisputeOrResolveDisputeApInvoice(DisputeInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, DisputeInvoiceRequest>("api/v1/AccountsAPI/DisputeOrResolveDisputeApInvoice", request, token, false);
        }
        /// <summary>
        /// Takes and returns InvoiceAuditLogDetail, so one object describes both the lookup and its
        /// result.
        /// </summary>
        public async Task<InvoiceAuditLogDetail> GetApDisputeDetailsFromLogs(InvoiceAuditLogDetail request, CancellationToken token)
        {
            return await PostAsJSon<InvoiceAuditLogDetail, InvoiceAuditLogDetail>("api/v1/AccountsAPI/GetApDisputeDetailsFromLogs", request, token, false);
        }
        public async Task<UpdateResponse<string>> ImportBSPPayments(ImportBSPPaymentsRequest request, CancellationToken cancellationToken)
        {
            return await PostAsJSon<UpdateResponse<string>, ImportBSPPaymentsRequest>("api/v1/AccountsAPI/ImportBSPPayments", request, cancellationToken, false);
        }
        /// <summary>
        /// Returns a single bool for the posted request. The pay-run decision is made entirely by
        /// the server.
        /// </summary>
        public async Task<bool> IsPayRunForCrewPayable(IsPayRunForCrewPayableRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, IsPayRunForCrewPayableRequest>("api/v1/AccountsAPI/IsPayRunForCrewPayable", request, token, false);
        }
        /// <summary>
        /// Several OCR duplicate-recovery checks are posted together in one list, and their
        /// responses come back as one list.
        /// </summary>
        public async Task<List<PossibleOCRDuplicateRecResponse>> GetPossibleOCRDuplicateRecovery(List<PossibleOCRDuplicateRecRequest> possibleOCRDuplicateRecRequest, CancellationToken token)
        {
            return await PostAsJSon<List<PossibleOCRDuplicateRecResponse>, List<PossibleOCRDuplicateRecRequest>>("api/v1/AccountsAPI/GetPossibleOCRDuplicateRecovery", possibleOCRDuplicateRecRequest, token, false);
        }
        public async Task<PagedResponse<List<BankStatementAuditLogsDetails>>> GetBankStatementAuditLogs(CorePagedRequest<GetAuditLogsPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<BankStatementAuditLogsDetails>>, CorePagedRequest<GetAuditLogsPagedRequest>>("api/v1/AccountsAPI/GetBankStatementAuditLogs", request, token, false);
        }
        public async Task<PagedResponse<List<CrewInvoiceSearchResponse>>> GetCrewInvoiceSearchList(CorePagedRequest<InvoiceSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewInvoiceSearchResponse>>, CorePagedRequest<InvoiceSearchRequest>>("api/v1/AccountsAPI/GetCrewInvoiceSearchList", request, token, false);
        }
        public async Task<bool> CheckOrderHasPrepaymentInvoice(OrderPrePaymentInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, OrderPrePaymentInvoiceRequest>("api/v1/AccountsAPI/CheckOrderHasPrepaymentInvoice", request, token, false);
        }
        /// <summary>
        /// Although the name begins with "Is", the method returns a list of
        /// AccCompanyApplicableRateRes for the posted company ids, not a single bool.
        /// </summary>
        public async Task<List<AccCompanyApplicableRateRes>> IsAccountingCompanyRateApplicable(List<string> coyIds, CancellationToken cancellationToken)
        {
            return await PostAsJSon<List<AccCompanyApplicableRateRes>, List<string>>("api/v1/AccountsAPI/IsAccountingCompanyRateApplicable", coyIds, cancellationToken, false);
        }
        /// <summary>
        /// The body is a UserMenuItem, the same type that GetFundRequestFleetTree returns, so a
        /// node obtained there has the right type to post here.
        /// </summary>
        public async Task<List<APDetailsLandingPageResponse>> GetCrewAPDetailsOverview(UserMenuItem request, CancellationToken token)
        {
            return await PostAsJSon<List<APDetailsLandingPageResponse>, UserMenuItem>("api/v1/AccountsAPI/GetCrewAPDetailsOverview", request, token, false);
        }
        public async Task<PagedResponse<List<CrewAccountsPayableInvoice>>> GetCrewOverviewAPInvoicesToConfirm(CorePagedRequest<GetOverviewAPInvoicesToConfirmRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewAccountsPayableInvoice>>, CorePagedRequest<GetOverviewAPInvoicesToConfirmRequest>>("api/v1/AccountsAPI/GetCrewOverviewAPInvoicesToConfirm", request, token, false);
        }
        /// <summary>
        /// Posts a list of id strings and receives the matching audit-log rows as one list.
        /// </summary>
        public async Task<List<RunningCostDrillDownCommentsAuditLogsDetails>> GetRunningCostDrillDownCommentsAuditLogs(List<string> rdcId, CancellationToken token)
        {
            return await PostAsJSon<List<RunningCostDrillDownCommentsAuditLogsDetails>, List<string>>("api/v1/AccountsAPI/GetRunningCostDrillDownCommentsAuditLogs", rdcId, token, false);
        }
        public async Task<List<AccCompanyRateHistoryResponse>> GetAccCompanyCurrencyRateDetails(AccCompanyCurrencyRateRequest request, CancellationToken cancellationToken)
        {
            return await PostAsJSon<List<AccCompanyRateHistoryResponse>, AccCompanyCurrencyRateRequest>("api/v1/AccountsAPI/GetAccCompanyCurrencyRateDetails", request, cancellationToken, false);
        }
        public async Task<List<AuthorisationReasonsResponse>> GetAuthorisationReasons(List<AuthorisationReasonsRequest> request, CancellationToken token)
        {
            return await PostAsJSon<List<AuthorisationReasonsResponse>, List<AuthorisationReasonsRequest>>("api/v1/AccountsAPI/GetAuthorisationReasons", request, token, false);
        }
        public async Task<bool> SaveSchedulePaymentDate(SchedulePaymentDateRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SchedulePaymentDateRequest>("api/v1/AccountsAPI/SaveSchedulePaymentDate", request, token, false);
        }

        /// <summary>
        /// The invoice detail ids go in the body rather than the route, so the list can be of any
        /// length without changing the URL.
        /// </summary>
        public async Task<List<EntityInvoiceDetails>> GetLineDetailsByInvoiceDetailIds(List<string> indIds, CancellationToken token)
        {
            return await PostAsJSon<List<EntityInvoiceDetails>, List<string>>("api/v1/AccountsAPI/GetLineDetailsByInvoiceDetailIds", indIds, token, false);
        }

        /// <summary>
        /// The export result comes back as a single string value rather than a typed object.
        /// </summary>
        public async Task<string> ExportTransactionDetailsWithRecoveriesReport(GeneralLedgerVoucherRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, GeneralLedgerVoucherRequest>("api/v1/AccountsAPI/ExportTransactionDetailsWithRecoveriesReport", request, token, false);
        }

        /// <summary>
        /// The fleet is identified inside the posted FleetVesselsRequest, and a list of vessel
        /// responses is returned.
        /// </summary>
        public async Task<List<FleetVesselsResponse>> CheckMonthlyDistFlagForAllVesselsByFltId(FleetVesselsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FleetVesselsResponse>, FleetVesselsRequest>("api/v1/AccountsAPI/CheckMonthlyDistFlagForAllVesselsByFltId", request, token, false);
        }
        /// <summary>
        /// Returns a list of strings, not a bool, so the answer to the existence check is in the
        /// list the server sends back.
        /// </summary>
        public async Task<List<string>> CheckMonthlyBudgetDistExistForFleet(FleetMonthlyBudgetExistRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<string>, FleetMonthlyBudgetExistRequest>("api/v1/AccountsAPI/CheckMonthlyBudgetDistExistForFleet", request, token, false);
        }
        public async Task<List<BudgetOpexSummaryDetails>> GetBudgetOpexDashboardDetails(BIOpexDashboardRequestParameter requestParameter, CancellationToken token)
        {
            // The try block has no logic of its own; it only wraps the single post.
            try
            {
                return await PostAsJSon<List<BudgetOpexSummaryDetails>, BIOpexDashboardRequestParameter>("api/v1/AccountsAPI/GetBudgetOpexDashboardDetails", requestParameter, false);
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace.
                // Callers therefore see exactly the failure they would have seen without this try
                // block.
                throw;
            }
        }
        public async Task<List<ClientUnderfundingDetail>> GetClientUnderfundingDetail(string coyId, CancellationToken token)
        {
            // A null, empty or whitespace-only id would leave the path ending in a slash with no
            // id segment. For example, coyId "  " becomes "%20", the URL-encoded space, giving
            // ".../GetClientUnderfundingDetail/%20", so the route still has a segment.
            if (string.IsNullOrWhiteSpace(coyId))
            {
                coyId = "%20";
            }
            try
            {
                // From here on, ids are inserted by string interpolation, so the final URL is
                // built before Get is called.
                return await Get<List<ClientUnderfundingDetail>>(token, $"api/v1/AccountsAPI/GetClientUnderfundingDetail/{coyId}");
            }
            catch (Exception)
            {
                // Like the catch in GetBudgetOpexDashboardDetails, this rethrows every exception
                // unchanged.
                throw;
            }
        }

        /// <summary>
        /// Takes no input, so the request carries only the route and the token.
        /// </summary>
        public async Task<List<UserMenuItem>> GetFundRequestFleetTree(CancellationToken token)
        {
            return await Get<List<UserMenuItem>>(token, "api/V1/AccountsAPI/GetFundRequestFleetTree");
        }
        public async Task<List<InvoiceDisputeReasonDetail>> GetEntityInvoiceDisputeReasons(CancellationToken token)
        {
            return await Get<List<InvoiceDisputeReasonDetail>>(token, "api/V1/AccountsAPI/GetEntityInvoiceDisputeReasons");
        }
        /// <summary>
        /// The id goes into the path as-is, without escaping or a blank check. It must already be a
        /// valid single path segment, and a null id leaves the segment empty.
        /// </summary>
        public async Task<List<AuditLogDetail>> GetVesselAccCompanyAuditLogs(string accountingCompanyId, CancellationToken token)
        {
            return await Get<List<AuditLogDetail>>(token, $"api/v1/AccountsAPI/GetVesselAccCompanyAuditLogs/{accountingCompanyId}");
        }
        /// <summary>
        /// The comparator id becomes the last path segment, under the same as-is rule as
        /// GetVesselAccCompanyAuditLogs.
        /// </summary>
        public async Task<InvoiceProcessDetail> GetComparatorDetailForProcess(string invoiceComparatorId, CancellationToken token)
        {
            return await Get<InvoiceProcessDetail>(token, $"api/v1/AccountsAPI/GetComparatorDetailForProcess/{invoiceComparatorId}");
        }
        public async Task<EditInvoiceDetail> GetComparatorInvoiceDetail(string invoiceComparatorId, CancellationToken token)
        {
            return await Get<EditInvoiceDetail>(token, $"api/v1/AccountsAPI/GetComparatorInvoiceDetail/{invoiceComparatorId}");
        }
        /// <summary>
        /// Its id parameter is named comparatorInvoiceId, while the neighbouring GETs use
        /// invoiceComparatorId. Either way the value lands in the same position in the path.
        /// </summary>
        public async Task<InvoiceOrderDetails> GetOrderDetailForInvComparator(string comparatorInvoiceId, CancellationToken token)
        {
            return await Get<InvoiceOrderDetails>(token, $"api/v1/AccountsAPI/GetOrderDetailForInvComparator/{comparatorInvoiceId}");
        }
        /// <summary>
        /// This is the entity counterpart of GetComparatorInvoiceDetail. It uses the same id format
        /// but a separate route and a separate result type.
        /// </summary>
        public async Task<EntityEditInvoiceDetail> GetEntityComparatorInvoiceDetail(string invoiceComparatorId, CancellationToken token)
        {
            return await Get <EntityEditInvoiceDetail>(token, $"api/v1/AccountsAPI/GetEntityComparatorInvoiceDetail/{invoiceComparatorId}");
        }
        /// <summary>
        /// Rounding and conversion happen on the server. This method only posts the request and
        /// returns the resulting amount list.
        /// </summary>
        public async Task<List<AmountConversionDetail>> GetRoundedCurrencyExchangeAmounts(RoundedCurrencyExchangeAmountsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AmountConversionDetail>, RoundedCurrencyExchangeAmountsRequest>("api/v1/AccountsAPI/GetRoundedCurrencyExchangeAmounts", request, token, false);
        }
        /// <summary>
        /// This delete takes a full request object. The three deletes below post a bare id string
        /// as the entire JSON body instead of putting it in the route.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteEntityComparatorInvoice(DeleteEntityComparatorInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteEntityComparatorInvoiceRequest>("api/v1/AccountsAPI/DeleteEntityComparatorInvoice", request, token, false);
        }
        /// <summary>
        /// The id string alone is the body. UpdateResponse&lt;bool&gt; carries the server's verdict
        /// on the deletion.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteEntityInvoice(string comparatorInvoiceId, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, string>("api/v1/AccountsAPI/DeleteEntityInvoice", comparatorInvoiceId, token, false);
        }
        public async Task<UpdateResponse<bool>> DeleteComparatorInvoice(string comparatorInvoiceId, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, string>("api/v1/AccountsAPI/DeleteComparatorInvoice", comparatorInvoiceId, token, false);
        }
        /// <summary>
        /// Takes an invoice header id rather than a comparator id, but is sent the same way as the
        /// two deletes above.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteInvoice(string invoiceHeaderId, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, string>("api/v1/AccountsAPI/DeleteInvoice", invoiceHeaderId, token, false);
        }
        /// <summary>
        /// Shares UpdateComparatorInvoiceRequest with AuthoriseComparatorInvoice. Only the route
        /// decides whether the server saves a dispute or authorises.
        /// </summary>
        public async Task<bool> SaveDisputedComparatorInvoice(UpdateComparatorInvoiceRequest updateComparatorInvoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<bool, UpdateComparatorInvoiceRequest>("api/v1/AccountsAPI/SaveDisputedComparatorInvoice", updateComparatorInvoiceRequest, token, false);
        }
        /// <summary>
        /// SaveComparatorInvoice and SaveCreditNote send and receive identical types. The route
        /// alone selects whether an invoice or a credit note is saved.
        /// </summary>
        public async Task<SaveInvoiceResponse> SaveComparatorInvoice(SaveInvoiceRequest saveInvoiceReq, CancellationToken token)
        {
            return await PostAsJSon<SaveInvoiceResponse, SaveInvoiceRequest>("api/v1/AccountsAPI/SaveComparatorInvoice", saveInvoiceReq, token, false);
        }
        public async Task<SaveInvoiceResponse> SaveCreditNote(SaveInvoiceRequest saveInvoiceReq, CancellationToken token)
        {
            return await PostAsJSon<SaveInvoiceResponse, SaveInvoiceRequest>("api/v1/AccountsAPI/SaveCreditNote", saveInvoiceReq, token, false);
        }
        /// <summary>
        /// Returns only a flag. Any detail of why authorisation failed is not available to the
        /// caller through this method.
        /// </summary>
        public async Task<bool> AuthoriseComparatorInvoice(UpdateComparatorInvoiceRequest saveInvoiceReq, CancellationToken token)
        {
            return await PostAsJSon<bool, UpdateComparatorInvoiceRequest>("api/v1/AccountsAPI/AuthoriseComparatorInvoice", saveInvoiceReq, token, false);
        }
        /// <summary>
        /// This is the entity variant of AuthoriseComparatorInvoice, with its own request type.
        /// </summary>
        public async Task<bool> AuthoriseEntityComparatorInvoice(UpdateEntityComparatorInvoiceRequest saveInvoiceReq, CancellationToken token)
        {
            return await PostAsJSon<bool, UpdateEntityComparatorInvoiceRequest>("api/v1/AccountsAPI/AuthoriseEntityComparatorInvoice", saveInvoiceReq, token, false);
        }
        /// <summary>
        /// Processing a comparator invoice returns just a bool.
        /// </summary>
        public async Task<bool> ProcessInvoiceFromComparator(ProcessInvoiceRequest processInvoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<bool, ProcessInvoiceRequest>("api/v1/AccountsAPI/ProcessInvoiceFromComparator", processInvoiceRequest, token, false);
        }
        /// <summary>
        /// Unlike ProcessInvoiceFromComparator, the entity variant returns an UpdateResponse
        /// carrying a SaveEntityInvoiceResponse, so the caller receives the saved invoice data
        /// along with the outcome.
        /// </summary>
        public async Task<UpdateResponse<SaveEntityInvoiceResponse>> ProcessEntityInvoiceFromComparator(ProcessEntityInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<SaveEntityInvoiceResponse>, ProcessEntityInvoiceRequest>("api/v1/AccountsAPI/ProcessEntityInvoiceFromComparator", request, token, false);
        }

        #endregion
    }
}
