/*
 * Forwards accounts operations to a remote web API. Each method in this part of the partial
 * AccountsServiceCoreAPI class makes one awaited call to a helper inherited from WebApiService and
 * returns that helper's result unchanged. Methods that take a request object use PostAsJSon, whose
 * first type argument is the expected reply and whose second is the body type. Methods that take a
 * single string id, or nothing, use Get with a route template. No fields are read or written here,
 * so the methods share no state and need no particular call order.
 */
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
using EvraTo.Framework.Common.Model.Analysis;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI:WebApiService,IAccountsServiceCoreAPI
    {
        /// <summary>
        /// Posts the request to a route whose last segment repeats the method name. The route is a
        /// plain string literal, so renaming the method does not change the route, and renaming the
        /// server action does not change the method. The two must be kept in step by hand, or calls
        /// reach a route that no longer matches.
        /// </summary>
        public async Task<List<InvoiceHeaderDetailsResponse>> GetInterCompanyARorAPInvoices(GetInterCompanyARorAPInvoicesRequest request, CancellationToken token) { return await PostAsJSon<List<InvoiceHeaderDetailsResponse>, GetInterCompanyARorAPInvoicesRequest>("api/v1/AccountsAPI/GetInterCompanyARorAPInvoices", request, token); }
        /// <summary>
        /// Same shape as the call above: the column request is the body, the reply is read as a
        /// list of InterfaceColumns, and the cancellation token is handed through unchanged.
        /// </summary>
        public async Task<List<InterfaceColumns>> GetInterfaceImportFileColumns(InterfaceColumnRequest request, CancellationToken token) { return await PostAsJSon<List<InterfaceColumns>, InterfaceColumnRequest>("api/v1/AccountsAPI/GetInterfaceImportFileColumns", request, token); }
        /// <summary>
        /// CorePagedRequest wraps a UserMenuItem, and the reply is a PagedResponse holding a list
        /// of comparator rows. Any paging values travel inside the request object, and this method
        /// neither sets nor checks them.
        /// </summary>
        public async Task<PagedResponse<List<InvoiceComparatorDetail>>> GetInvComparatorPagedList(CorePagedRequest<UserMenuItem> request, CancellationToken token) { return await PostAsJSon<PagedResponse<List<InvoiceComparatorDetail>>, CorePagedRequest<UserMenuItem>>("api/v1/AccountsAPI/GetInvComparatorPagedList", request, token); }
        /// <summary>
        /// The company id and voucher number travel together in one request object rather than in
        /// the route, so this lookup is a post even though it only reads.
        /// </summary>
        public async Task<List<InvoiceDocumentResponse>> GetInvDocByCoyIdAndVoucherNo(GetInvDocByCoyIdAndVoucherNoRequest request, CancellationToken token) { return await PostAsJSon<List<InvoiceDocumentResponse>, GetInvDocByCoyIdAndVoucherNoRequest>("api/v1/AccountsAPI/GetInvDocByCoyIdAndVoucherNo", request, token); }
        /// <summary>
        /// Sends a bare UserMenuItem as the body, not a dedicated request type, and expects a
        /// single summary object back rather than a list.
        /// </summary>
        public async Task<EntityInvoiceComparatorSummary> GetEntityUnmatchedInvoiceSummary(UserMenuItem request, CancellationToken token) { return await PostAsJSon<EntityInvoiceComparatorSummary, UserMenuItem>("api/v1/AccountsAPI/GetEntityUnmatchedInvoiceSummary", request, token); }
        /// <summary>
        /// Returns one EntityInvoiceHeader rather than a list, so the request object is what
        /// selects the single invoice.
        /// </summary>
        public async Task<EntityInvoiceHeader> GetEntitySalesInvoiceHeaderDetail(EntitySalesInvoiceHeaderDetailRequest request, CancellationToken token) { return await PostAsJSon<EntityInvoiceHeader, EntitySalesInvoiceHeaderDetailRequest>("api/v1/AccountsAPI/GetEntitySalesInvoiceHeaderDetail", request, token); }
        /// <summary>
        /// Search criteria go in the body as a BasicLineItemSearchRequest, and the matches come
        /// back as a list of VesselBasicServiceItemDetail.
        /// </summary>
        public async Task<List<VesselBasicServiceItemDetail>> SearchVesselInvoiceBasicServiceItems(BasicLineItemSearchRequest request, CancellationToken token) { return await PostAsJSon<List<VesselBasicServiceItemDetail>, BasicLineItemSearchRequest>("api/v1/AccountsAPI/SearchVesselInvoiceBasicServiceItems", request, token); }
        /// <summary>
        /// This is the first Get-based call, and its argument order differs from PostAsJSon. The
        /// token comes first, then a route template ending in {0}, then the accounting company id
        /// that fills that placeholder. The id therefore travels in the route and no body is sent.
        /// </summary>
        public async Task<TravelInterfaceSetting> GetTravelInterfaceSetting(string accountingCompanyId, CancellationToken token) { return await Get<TravelInterfaceSetting>(token, "api/v1/AccountsAPI/GetTravelInterfaceSetting/{0}", accountingCompanyId); }
        /// <summary>
        /// The account code fills the {0} placeholder, and the reply is read as a list of string
        /// ids.
        /// </summary>
        public async Task<List<string>> GetTravelSameAccountErrorIds(string accountCode, CancellationToken token) { return await Get<List<string>>(token, "api/v1/AccountsAPI/GetTravelSameAccountErrorIds/{0}", accountCode); }
        /// <summary>
        /// Passes the server's boolean straight back. There is no try or fallback here, so a false
        /// result and any exception thrown by PostAsJSon both reach the caller as they are.
        /// </summary>
        public async Task<bool> CanMarkSummaryAccInactive(CanMarkSummaryAccInactiveRequest request, CancellationToken token) { return await PostAsJSon<bool, CanMarkSummaryAccInactiveRequest>("api/v1/AccountsAPI/CanMarkSummaryAccInactive", request, token); }
        public async Task<List<CompanyInvoiceDiscountDetails>> GetInvoiceDiscountDetailsForCompany(InvoiceDiscountDetailsRequest request, CancellationToken token) { return await PostAsJSon<List<CompanyInvoiceDiscountDetails>, InvoiceDiscountDetailsRequest>("api/v1/AccountsAPI/GetInvoiceDiscountDetailsForCompany", request, token); }
        /// <summary>
        /// Returns crew payable invoices as a list; the request object alone decides which invoices
        /// are included.
        /// </summary>
        public async Task<List<CrewAccountsPayableInvoice>> GetCrewInvoicesToConfirm(CrewInvoicesToConfirmRequest request, CancellationToken token) { return await PostAsJSon<List<CrewAccountsPayableInvoice>, CrewInvoicesToConfirmRequest>("api/v1/AccountsAPI/GetCrewInvoicesToConfirm", request, token); }
        public async Task<List<InterCompanyTotalsResponse>> GetGroupInterCompanyTotals(GetGroupInterCompanyTotalsRequest request, CancellationToken token) { return await PostAsJSon<List<InterCompanyTotalsResponse>, GetGroupInterCompanyTotalsRequest>("api/v1/AccountsAPI/GetGroupInterCompanyTotals", request, token); }
        /// <summary>
        /// ExcludeFromFixedAsset and IncludeExcludedFixedAsset below form a pair with separate
        /// request types and routes. Each reports its outcome only as a bool.
        /// </summary>
        public async Task<bool> ExcludeFromFixedAsset(ExcludeFromFixedAssetRequest request, CancellationToken token) { return await PostAsJSon<bool, ExcludeFromFixedAssetRequest>("api/v1/AccountsAPI/ExcludeFromFixedAsset", request, token); }
        public async Task<bool> IncludeExcludedFixedAsset(IncludeExcludedFixedAssetRequest request, CancellationToken token) { return await PostAsJSon<bool, IncludeExcludedFixedAssetRequest>("api/v1/AccountsAPI/IncludeExcludedFixedAsset", request, token); }
        public async Task<bool> EntityCommitmentListingReportValidation(EntityCommitmentListingReportValidationRequest request, CancellationToken token) { return await PostAsJSon<bool, EntityCommitmentListingReportValidationRequest>("api/v1/AccountsAPI/EntityCommitmentListingReportValidation", request, token); }
        public async Task<bool> IncludeLinkedRechargeRecoveryDocument(IncludeLinkedRechargeRecoveryDocumentRequest request, CancellationToken token) { return await PostAsJSon<bool, IncludeLinkedRechargeRecoveryDocumentRequest>("api/v1/AccountsAPI/IncludeLinkedRechargeRecoveryDocument", request, token); }
        public async Task<bool> UpdateCompanyAPValidStatus(UpdateCompanyAPValidStatusRequest request, CancellationToken token) { return await PostAsJSon<bool, UpdateCompanyAPValidStatusRequest>("api/v1/AccountsAPI/UpdateCompanyAPValidStatus", request, token); }
        /// <summary>
        /// Takes only the token. The route has no placeholder and no extra argument is passed to
        /// Get, so the call carries no input beyond the route itself.
        /// </summary>
        public async Task<bool> TravelInterfaceRevalidate(CancellationToken token) { return await Get<bool>(token, "api/v1/AccountsAPI/TravelInterfaceRevalidate"); }
        /// <summary>
        /// Travel interface error handling is split across methods: this one posts the edited
        /// error, while the lookup and delete further down go through Get with a row id.
        /// </summary>
        public async Task<bool> UpdateTravelInterfaceError(TravelInterfaceErrorSaveRequest request, CancellationToken token) { return await PostAsJSon<bool, TravelInterfaceErrorSaveRequest>("api/v1/AccountsAPI/UpdateTravelInterfaceError", request, token); }
        /// <summary>
        /// Duplicate checking is done remotely, and the bool it returns is all this method reports.
        /// </summary>
        public async Task<bool> CheckDuplicateVesselBudget(CheckDuplicateVesselBudgetRequest request, CancellationToken token) { return await PostAsJSon<bool, CheckDuplicateVesselBudgetRequest>("api/v1/AccountsAPI/CheckDuplicateVesselBudget", request, token); }
        /// <summary>
        /// Posts a BudgetOptionGeneralDetail directly as the body, with no request wrapper around
        /// it.
        /// </summary>
        public async Task<bool> CommitBudgetToFinance(BudgetOptionGeneralDetail request, CancellationToken token) { return await PostAsJSon<bool, BudgetOptionGeneralDetail>("api/v1/AccountsAPI/CommitBudgetToFinance", request, token); }
        public async Task<List<RechargeRecoveryDocumentResponse>> GetDocumentsForRechargeRecoveryIds(RechargeRecoveryDocumentRequest request, CancellationToken token) { return await PostAsJSon<List<RechargeRecoveryDocumentResponse>, RechargeRecoveryDocumentRequest>("api/v1/AccountsAPI/GetDocumentsForRechargeRecoveryIds", request, token); }
        /// <summary>
        /// Like the other Get lookups, the single id fills the {0} placeholder of the route
        /// template.
        /// </summary>
        public async Task<TravelInterfaceCompanyDetail> GetCompanyDetailForTravelInterface(string cmpId, CancellationToken token) { return await Get<TravelInterfaceCompanyDetail>(token, "api/v1/AccountsAPI/GetCompanyDetailForTravelInterface/{0}", cmpId); }
        /// <summary>
        /// GetTravelInterfaceErrorDetails and DeleteTravelInterfaceError take the same row id in
        /// the same route position, differing only in the action segment.
        /// </summary>
        public async Task<TravelInterfaceErrorDetails> GetTravelInterfaceErrorDetails(string rowId, CancellationToken token) { return await Get<TravelInterfaceErrorDetails>(token, "api/v1/AccountsAPI/GetTravelInterfaceErrorDetails/{0}", rowId); }
        /// <summary>
        /// Goes through Get like the lookups around it, so the row id is the only input and it
        /// travels in the route. The boolean result is the helper's reply as received.
        /// </summary>
        public async Task<bool> DeleteTravelInterfaceError(string rowId, CancellationToken token) { return await Get<bool>(token, "api/v1/AccountsAPI/DeleteTravelInterfaceError/{0}", rowId); }
        /// <summary>
        /// Matching and unmatching share the UpdateResponse&lt;MatchEntityARDetail&gt; reply type
        /// but post different request types to separate routes.
        /// </summary>
        public async Task<UpdateResponse<MatchEntityARDetail>> MatchEntityARPayments(MatchEntityARPaymentRequest request, CancellationToken token) { return await PostAsJSon<UpdateResponse<MatchEntityARDetail>, MatchEntityARPaymentRequest>("api/v1/AccountsAPI/MatchEntityARPayments", request, token); }
        public async Task<UpdateResponse<MatchEntityARDetail>> UnmatchEntityARPayments(UnmatchEntityARPaymentRequesst request, CancellationToken token) { return await PostAsJSon<UpdateResponse<MatchEntityARDetail>, UnmatchEntityARPaymentRequesst>("api/v1/AccountsAPI/UnmatchEntityARPayments", request, token); }
        /// <summary>
        /// GetLedgerRecoveryLines and the entity variant below take the same gltId and return the
        /// same list type. Only the route differs, so the caller chooses between them by choosing
        /// the method.
        /// </summary>
        public async Task<List<GeneralLedgerTransactionDetailRecoveryMain>> GetLedgerRecoveryLines(string gltId, CancellationToken token) { return await Get<List<GeneralLedgerTransactionDetailRecoveryMain>>(token, "api/v1/AccountsAPI/GetLedgerRecoveryLines/{0}", gltId); }
        public async Task<List<GeneralLedgerTransactionDetailRecoveryMain>> GetEntityLedgerRecoveryLines(string gltId, CancellationToken token) { return await Get<List<GeneralLedgerTransactionDetailRecoveryMain>>(token, "api/v1/AccountsAPI/GetEntityLedgerRecoveryLines/{0}", gltId); }
        /// <summary>
        /// Changing the invoice date is a post whose only reported result is a bool.
        /// </summary>
        public async Task<bool> EditVesselSalesInvoiceDate(EditVesselSalesInvoiceDateRequest request, CancellationToken token) { return await PostAsJSon<bool, EditVesselSalesInvoiceDateRequest>("api/v1/AccountsAPI/EditVesselSalesInvoiceDate", request, token); }
        /// <summary>
        /// A paged post with an EntityComparatorInvoiceListRequest inside CorePagedRequest,
        /// returning one page of EntityInvoiceComparatorDetail.
        /// </summary>
        public async Task<PagedResponse<List<EntityInvoiceComparatorDetail>>> GetUnmatchedComparatorInvoiceDetails(CorePagedRequest<EntityComparatorInvoiceListRequest> request, CancellationToken token) { return await PostAsJSon<PagedResponse<List<EntityInvoiceComparatorDetail>>, CorePagedRequest<EntityComparatorInvoiceListRequest>>("api/v1/AccountsAPI/GetUnmatchedComparatorInvoiceDetails", request, token); }
        /// <summary>
        /// MapCustomerToStatementGroup and AddUpdateStatementGroup accept the same
        /// StatementGroupRequest and return StatementGroupResponse. Only the route literal decides
        /// which server action runs, so swapping the two literals would swap behaviour without any
        /// compile error.
        /// </summary>
        public async Task<StatementGroupResponse> MapCustomerToStatementGroup(StatementGroupRequest request, CancellationToken token) { return await PostAsJSon<StatementGroupResponse, StatementGroupRequest>("api/v1/AccountsAPI/MapCustomerToStatementGroup", request, token); }
        public async Task<StatementGroupResponse> AddUpdateStatementGroup(StatementGroupRequest request, CancellationToken token) { return await PostAsJSon<StatementGroupResponse, StatementGroupRequest>("api/v1/AccountsAPI/AddUpdateStatementGroup", request, token); }
        /// <summary>
        /// The reply is read as a string rather than a bool, and this method leaves its meaning to
        /// the caller.
        /// </summary>
        public async Task<string> CheckDuplicateInvoiceNumber(CheckDuplicateInvoiceNumberRequest request, CancellationToken token) { return await PostAsJSon<string, CheckDuplicateInvoiceNumberRequest>("api/v1/AccountsAPI/CheckDuplicateInvoiceNumber", request, token); }
        /// <summary>
        /// A single invoice header id fills the route placeholder, and one EntityInvoiceSideDetails
        /// comes back.
        /// </summary>
        public async Task<EntityInvoiceSideDetails> GetEntityInvoiceDetail(string invoiceHeaderId, CancellationToken token) { return await Get<EntityInvoiceSideDetails>(token, "api/v1/AccountsAPI/GetEntityInvoiceDetail/{0}", invoiceHeaderId); }
        /// <summary>
        /// This call and the next send the same CorePagedRequest&lt;MasterAssumptionRequest&gt;
        /// type, but each reads the reply into its own response type. Changing one request shape
        /// therefore affects both.
        /// </summary>
        public async Task<PagedResponse<List<WagesAssumptionDetail>>> GetWagesMasterAssumptionCost(CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token) { return await PostAsJSon<PagedResponse<List<WagesAssumptionDetail>>, CorePagedRequest<MasterAssumptionRequest>>("api/v1/AccountsAPI/GetWagesMasterAssumptionCost", request, token); }
        public async Task<PagedResponse<List<FixedInvAssumptionResponse>>> GetFixedInvMstrAssumptionCost(CorePagedRequest<MasterAssumptionRequest> request, CancellationToken token) { return await PostAsJSon<PagedResponse<List<FixedInvAssumptionResponse>>, CorePagedRequest<MasterAssumptionRequest>>("api/v1/AccountsAPI/GetFixedInvMstrAssumptionCost", request, token); }
        /// <summary>
        /// The save returns a list of strings, and this method passes it on without inspecting it.
        /// </summary>
        public async Task<List<string>> SaveVoyageCode(SaveVoyageCodeRequest request, CancellationToken token) { return await PostAsJSon<List<string>, SaveVoyageCodeRequest>("api/v1/AccountsAPI/SaveVoyageCode", request, token); }
        public async Task<bool> DeleteDLVoyCode(DeleteDLVoyCodeRequest request, CancellationToken token) { return await PostAsJSon<bool, DeleteDLVoyCodeRequest>("api/v1/AccountsAPI/DeleteDLVoyCode", request, token); }
        /// <summary>
        /// Several invoice ids are checked in one round trip, and the list of credit limit results
        /// is returned as received.
        /// </summary>
        public async Task<List<CustomerCreditLimitResponse>> CheckCustomerCreditLimitByInvoiceIds(CheckCustomerCreditLimitByInvoiceIdsRequest request, CancellationToken token) { return await PostAsJSon<List<CustomerCreditLimitResponse>, CheckCustomerCreditLimitByInvoiceIdsRequest>("api/v1/AccountsAPI/CheckCustomerCreditLimitByInvoiceIds", request, token); }
        /// <summary>
        /// This lookup and the one below take an accounting company id and return the same
        /// AccountsPayableAccountingCompanyPreview type, reached through different routes.
        /// </summary>
        public async Task<AccountsPayableAccountingCompanyPreview> GetCrewAPHeaderInvCount(string accCompanyId, CancellationToken token) { return await Get<AccountsPayableAccountingCompanyPreview>(token, "api/v1/AccountsAPI/GetCrewAPHeaderInvCount/{0}", accCompanyId); }
        public async Task<AccountsPayableAccountingCompanyPreview> GetCrewAccountsPayableAccCompany(string accountingCompanyId, CancellationToken token) { return await Get<AccountsPayableAccountingCompanyPreview>(token, "api/v1/AccountsAPI/GetCrewAccountsPayableAccCompany/{0}", accountingCompanyId); }
        /// <summary>
        /// Uses a post even though it is a lookup, because the selection criteria are carried in a
        /// request object.
        /// </summary>
        public async Task<CrewInvoiceHeader> GetCrewInvoiceHeaderWithDetails(GetCrewInvoiceHeaderWithDetailsRequest request, CancellationToken token) { return await PostAsJSon<CrewInvoiceHeader, GetCrewInvoiceHeaderWithDetailsRequest>("api/v1/AccountsAPI/GetCrewInvoiceHeaderWithDetails", request, token); }
        /// <summary>
        /// Calls Get with no route argument and reads the reply as an int, which is returned
        /// unaltered.
        /// </summary>
        public async Task<int> UpdateAuxControlAccount(CancellationToken token) { return await Get<int>(token, "api/v1/AccountsAPI/UpdateAuxControlAccount"); }
        /// <summary>
        /// Paged matched-payment search: MatchEntityARSearchRequest is wrapped in CorePagedRequest,
        /// and rows come back as SalesLedgerInvoiceDetail.
        /// </summary>
        public async Task<PagedResponse<List<SalesLedgerInvoiceDetail>>> GetEntityARMatchedPaymentsPaged(CorePagedRequest<MatchEntityARSearchRequest> request, CancellationToken token) { return await PostAsJSon<PagedResponse<List<SalesLedgerInvoiceDetail>>, CorePagedRequest<MatchEntityARSearchRequest>>("api/v1/AccountsAPI/GetEntityARMatchedPaymentsPaged", request, token); }
        public async Task<List<GroupedItemSummary>> GetAccCompanyPreviewGroupInfo(GetAccCompanyPreviewGroupInfoRequest request, CancellationToken token) { return await PostAsJSon<List<GroupedItemSummary>, GetAccCompanyPreviewGroupInfoRequest>("api/v1/AccountsAPI/GetAccCompanyPreviewGroupInfo", request, token); }
        /// <summary>
        /// Fetches one ledger transaction by gltId through the route placeholder. The two paged
        /// searches that follow return lists of the same GeneralLedgerTransactionDetail type.
        /// </summary>
        public async Task<GeneralLedgerTransactionDetail> GetLedgerTransactionDetailById(string gltId, CancellationToken token) { return await Get<GeneralLedgerTransactionDetail>(token, "api/v1/AccountsAPI/GetLedgerTransactionDetailById/{0}", gltId); }
        public async Task<PagedResponse<List<GeneralLedgerTransactionDetail>>> GetTransactionsByAccountCodePaged(CorePagedRequest<GLTransactionFilter> request, CancellationToken token) { return await PostAsJSon<PagedResponse<List<GeneralLedgerTransactionDetail>>, CorePagedRequest<GLTransactionFilter>>("api/v1/AccountsAPI/GetTransactionsByAccountCodePaged", request, token); }
        public async Task<PagedResponse<List<GeneralLedgerTransactionDetail>>> SearchTransactionsByVoucher(CorePagedRequest<GeneralLedgerVoucherRequest> request, CancellationToken token) { return await PostAsJSon<PagedResponse<List<GeneralLedgerTransactionDetail>>, CorePagedRequest<GeneralLedgerVoucherRequest>>("api/v1/AccountsAPI/SearchTransactionsByVoucher", request, token); }
        /// <summary>
        /// Unlike the other posts, the body is a bare List&lt;GeneralLedgerTransactionDetail&gt;
        /// rather than a request wrapper, so the second type argument of PostAsJSon is the list
        /// type itself. An empty list is passed on as given, since nothing here checks its count.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateGLTransactions(List<GeneralLedgerTransactionDetail> request, CancellationToken token) { return await PostAsJSon<UpdateResponse<bool>, List<GeneralLedgerTransactionDetail>>("api/v1/AccountsAPI/UpdateGLTransactions", request, token); }
        /// <summary>
        /// The state change reports back an UpdateResponse carrying a list of strings. This method
        /// does not look inside that list.
        /// </summary>
        public async Task<UpdateResponse<List<string>>> UpdateGLTransactionState(UpdGlTransactionStateReq request, CancellationToken token) { return await PostAsJSon<UpdateResponse<List<string>>, UpdGlTransactionStateReq>("api/v1/AccountsAPI/UpdateGLTransactionState", request, token); }
        /// <summary>
        /// SaveBasicServiceItem and DeleteBasicServiceItem, like the vessel pair below, post
        /// separate request types to separate routes. The save returns strings and the delete
        /// returns a bool.
        /// </summary>
        public async Task<List<string>> SaveBasicServiceItem(InvoiceBasicServiceItemMain request, CancellationToken token) { return await PostAsJSon<List<string>, InvoiceBasicServiceItemMain>("api/v1/AccountsAPI/SaveBasicServiceItem", request, token); }
        public async Task<bool> DeleteBasicServiceItem(DeleteBasicServiceItemRequest request, CancellationToken token) { return await PostAsJSon<bool, DeleteBasicServiceItemRequest>("api/v1/AccountsAPI/DeleteBasicServiceItem", request, token); }
        /// <summary>
        /// The vessel save wraps its string result in UpdateResponse, unlike the plain list
        /// returned by the non-vessel save above.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveVesselBasicServiceItem(VesselBasicServiceItemDetail request, CancellationToken token) { return await PostAsJSon<UpdateResponse<string>, VesselBasicServiceItemDetail>("api/v1/AccountsAPI/SaveVesselBasicServiceItem", request, token); }
        public async Task<bool> DeleteVesselBasicServiceItem(DeleteVesselBasicServiceItemRequest request, CancellationToken token) { return await PostAsJSon<bool, DeleteVesselBasicServiceItemRequest>("api/v1/AccountsAPI/DeleteVesselBasicServiceItem", request, token); }
        /// <summary>
        /// Copying a chart of accounts returns a string, which this method hands back without
        /// interpreting it.
        /// </summary>
        public async Task<string> CopyChartOfAccount(CopyChartOfAccountRequest request, CancellationToken token) { return await PostAsJSon<string, CopyChartOfAccountRequest>("api/v1/AccountsAPI/CopyChartOfAccount", request, token); }
        /// <summary>
        /// Reads the reply as a single byte and does no mapping of that value, so callers receive
        /// whatever number PostAsJSon returns.
        /// </summary>
        public async Task<byte> UpdateChartOfAccountsParent(UpdateChartOfAccountsParentRequest request, CancellationToken token) { return await PostAsJSon<byte, UpdateChartOfAccountsParentRequest>("api/v1/AccountsAPI/UpdateChartOfAccountsParent", request, token); 
            
        }
    }
}
