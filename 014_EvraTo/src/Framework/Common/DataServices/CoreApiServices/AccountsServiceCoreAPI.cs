/*
 * Forwards accounts-related requests to a remote API: each public method calls one route under
 * api/v1/AccountsAPI whose last segment matches the method's own name, and returns the typed
 * result of the inherited helper. Methods that take several loose arguments first pack them into a
 * request object. The rest send their single argument as the body unchanged, whether that is a
 * string, a nullable enum, a filter or a paged request. All but two calls go through PostAsJSon,
 * with the cancellation token third and false last; the two wage lookups use the inherited Get
 * with the token first and no body. The logging constructor passes the AccountsServiceCoreAPI app
 * setting to the base, so a missing key reaches it as null; no method reads or writes the class's
 * fields, so nothing here ties one call to another.
 */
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
using EvraTo.Contracts.Custom;
using EvraTo.DataServices.Shared;
using System.Windows.Interop;
using GalaSoft.MvvmLight.Command;
using InvoiceSearchRequest = EvraTo.Framework.Common.Model.Finance.InvoiceSearchRequest;
using EvraTo.Framework.Common.Model.Analysis;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {
        private readonly string _authenticationUrl;
        /// <summary>
        /// Backs the VMService accessor; because it is readonly, only a field initializer or a
        /// constructor of this class can assign it.
        /// </summary>
        private readonly IViewModelService _vMService;
        /// <summary>
        /// Lets derived classes read the view-model service without being able to replace the
        /// field.
        /// </summary>
        protected IViewModelService VMService => _vMService;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountsServiceCoreAPI"/> class.
        /// </summary>
        /// <param name="loggerService">The logger service.</param>
        /// <param name="securityService">The security service.</param>
        public AccountsServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["AccountsServiceCoreAPI"], true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountsServiceCoreAPI"/> class.
        /// </summary>
        public AccountsServiceCoreAPI()
        {
        }

        #region Account Balance
        /// <summary>
        /// Method to get GetVesselAccountBudgetDetail
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        /// <param name="orderNumber"></param>
        /// <param name="accountCode"></param>
        /// <returns></returns>
        public async Task<CompanyVesselBudget> GetVesselAccountBudgetDetail(string accountingCompanyId, string orderNumber, string accountCode, CancellationToken token)
        {
            // Packs the three loose arguments into one request so the route receives a single
            // body. For example ("C1", "PO-7", "4100") becomes AccountingCompanyId "C1",
            // OrderNumber "PO-7", AccountCode "4100". Nothing is checked first, so null or empty
            // strings travel on unchanged.
            return await PostAsJSon<CompanyVesselBudget, GetVesselAccountBudgetDetailRequest>("api/v1/AccountsAPI/GetVesselAccountBudgetDetail", new GetVesselAccountBudgetDetailRequest
            {
                AccountCode = accountCode,
                AccountingCompanyId = accountingCompanyId,
                OrderNumber = orderNumber
            }, token, false);
        }
        #endregion

        #region Comparator
        /// <summary>
        /// GetInvoicesForApprovalPaged
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<InvoiceForApproval>>> GetInvoicesForApprovalPaged(CorePagedRequest<InvoiceForApprovalRequest> request, CancellationToken token)
        {
            // The paged request travels as the body unchanged. The generic arguments name the
            // response type first and the request type second, an order every PostAsJSon call here
            // follows.
            return await PostAsJSon<PagedResponse<List<InvoiceForApproval>>, CorePagedRequest<InvoiceForApprovalRequest>>("api/v1/AccountsAPI/GetInvoicesForApprovalPaged", request, token, false);
        }

        /// <summary>
        /// GetComparatorInvCountByUser
        /// </summary>
        /// <param name="invoiceComparatorStatus"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<int> GetComparatorInvCountByUser(InvoiceComparatorStatus? invoiceComparatorStatus, CancellationToken token)
        {
            // The nullable status itself is the body, so a null status is sent as null rather than
            // replaced by a default; the result is read back as a plain int.
            return await PostAsJSon<int, InvoiceComparatorStatus?>("api/v1/AccountsAPI/GetComparatorInvCountByUser", invoiceComparatorStatus, token, false);
        }

        /// <summary>
        ///  GetComparatorInvoiceSearchList
        /// </summary>
        /// <param name="invoiceSearchRequest"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<ComparatorInvoiceSearchResponse>>> GetComparatorInvoiceSearchList(CorePagedRequest<InvoiceSearchRequest> invoiceSearchRequest, CancellationToken token)
        {
            // Takes the finance InvoiceSearchRequest chosen by the alias at the top, not any other
            // type of that name in the imported namespaces, and wraps it in the same paged shape
            // as GetInvoicesForApprovalPaged.
            return await PostAsJSon<PagedResponse<List<ComparatorInvoiceSearchResponse>>, CorePagedRequest<InvoiceSearchRequest>>("api/v1/AccountsAPI/GetComparatorInvoiceSearchList", invoiceSearchRequest, token, false);
        }


        /// <summary>
        /// GetInvHeaderMemoByInvoiceId
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<InvoiceMemoResponse>> GetInvHeaderMemoByInvoiceId(GetInvHeaderMemoByInvoiceIdRequest request, CancellationToken token)
        {
            // The whole request object is the body and this method adds nothing to it, so any
            // field the caller leaves unset is sent with its default value.
            return await PostAsJSon<List<InvoiceMemoResponse>, GetInvHeaderMemoByInvoiceIdRequest>("api/v1/AccountsAPI/GetInvHeaderMemoByInvoiceId", request, token, false);
        }
        #endregion

        #region InvoiceComparator
        /// <summary>
        /// GetInvoiceComparatorSummary
        /// </summary>
        /// <param name="userMenuItem"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<InvoiceComparatorSummary> GetInvoiceComparatorSummary(UserMenuItem userMenuItem, CancellationToken token)
        {
            // Sends the caller's menu item itself as the body, so the summary requested reflects
            // whatever values that item holds at the moment of the call.
            return await PostAsJSon<InvoiceComparatorSummary, UserMenuItem>("api/v1/AccountsAPI/GetInvoiceComparatorSummary", userMenuItem, token, false);
        }

        /// <summary>
        /// GetEntityAccCompanyGroupInfo
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<GroupedItemSummary>> GetEntityAccCompanyGroupInfo(GetEntityAccCompanyGroupInfoRequest request, CancellationToken token)
        {
            // Returns a list of grouped summaries; an exception or cancellation raised inside the
            // helper reaches the caller as is, since no method in this class catches anything.
            return await PostAsJSon<List<GroupedItemSummary>, GetEntityAccCompanyGroupInfoRequest>("api/v1/AccountsAPI/GetEntityAccCompanyGroupInfo", request, token, false);
        }

        /// <summary>
        /// GetInvoiceComparatorList
        /// </summary>
        /// <param name="invoiceListForComparatorRequest"></param>
        /// <returns></returns>
        public async Task<List<InvoiceComparatorDetail>> GetInvoiceComparatorList(InvoiceListForComparatorRequest invoiceListForComparatorRequest, CancellationToken token)
        {
            // As in every other PostAsJSon call here, the fourth argument is false; the helper,
            // not this method, decides what that flag controls.
            return await PostAsJSon<List<InvoiceComparatorDetail>, InvoiceListForComparatorRequest>("api/v1/AccountsAPI/GetInvoiceComparatorList", invoiceListForComparatorRequest, token, false);
        }

        /// <summary>
        /// GetEntityInvoiceComparatorListForDashboard
        /// </summary>
        /// <param name="invoiceListForComparatorRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<EntityInvoiceComparatorDetail>> GetEntityInvoiceComparatorListForDashboard(EntityComparatorInvoiceListRequestForDashboard invoiceListForComparatorRequest, CancellationToken token)
        {
            // Shares its request and response types with the credit-note variant below and differs
            // only in route, so a change to either type affects both calls.
            return await PostAsJSon<List<EntityInvoiceComparatorDetail>, EntityComparatorInvoiceListRequestForDashboard>("api/v1/AccountsAPI/GetEntityInvoiceComparatorListForDashboard", invoiceListForComparatorRequest, token, false);
        }

        public async Task<List<EntityInvoiceComparatorDetail>> GetEntityInvoiceCreditNoteComparatorListForDashboard(EntityComparatorInvoiceListRequestForDashboard invoiceListForComparatorRequest, CancellationToken token)
        {
            // Identical to the dashboard call above except for the route segment, which again
            // matches the method name.
            return await PostAsJSon<List<EntityInvoiceComparatorDetail>, EntityComparatorInvoiceListRequestForDashboard>("api/v1/AccountsAPI/GetEntityInvoiceCreditNoteComparatorListForDashboard", invoiceListForComparatorRequest, token, false);
        }

        #endregion

        #region Comparator Details
        /// <summary>
        /// GetComparatorDetails
        /// </summary>
        /// <param name="accountingCompanyIdentifier"></param>
        /// <param name="orderNumber"></param>
        /// <param name="invoiceComparatorIdentifier"></param>
        /// <returns></returns>
        public async Task<OrderInvoiceComparatorDetail> GetComparatorDetails(string accountingCompanyIdentifier, string orderNumber, string invoiceComparatorIdentifier, bool isAccountingCompanyRateApplicable, CancellationToken token)
        {
            // Builds the request from four arguments, including the rate flag; for example ("C1",
            // "PO-7", "IC-3", true) sends AccountingCompanyIdentifier "C1", OrderNumber "PO-7",
            // InvoiceComparatorIdentifier "IC-3", IsAccountingCompanyRateApplicable true. The
            // properties are set by name, so their order in the initializer does not matter.
            return await PostAsJSon<OrderInvoiceComparatorDetail, GetComparatorDetailsRequest>("api/v1/AccountsAPI/GetComparatorDetails", new GetComparatorDetailsRequest
            {
                AccountingCompanyIdentifier = accountingCompanyIdentifier,
                InvoiceComparatorIdentifier = invoiceComparatorIdentifier,
                OrderNumber = orderNumber,
                IsAccountingCompanyRateApplicable = isAccountingCompanyRateApplicable
            }, token, false);
        }
        #endregion Comparator Details

        #region AccountsInvoice
        /// <summary>
        /// GetInvoiceDetail
        /// </summary>
        /// <param name="invoiceHeaderId"></param>
        /// <returns></returns>
        public async Task<InvoiceDetail> GetInvoiceDetail(string invoiceHeaderId, CancellationToken token)
        {
            // Posts the bare header id string as the body rather than wrapping it, so a null id is
            // forwarded unchanged.
            return await PostAsJSon<InvoiceDetail, string>("api/v1/AccountsAPI/GetInvoiceDetail", invoiceHeaderId, token, false);
        }
        #endregion AccountsInvoice

        #region Chart Header
        /// <summary>
        /// GetChartHeaders
        /// </summary>
        /// <returns></returns>
        public async Task<List<ChartHeaderResponse>> GetChartHeaders(ChartHeaderSearchRequest request, CancellationToken token)
        {
            // The search request is passed straight through; this method applies no filtering of
            // its own to the returned chart headers.
            return await PostAsJSon<List<ChartHeaderResponse>, ChartHeaderSearchRequest>("api/v1/AccountsAPI/GetChartHeaders", request, token, false);
        }

        /// <summary>
        /// GetClientChartList
        /// </summary>
        /// <returns></returns>
        public async Task<List<ClientChartHeaderResponse>> GetClientChartList(ClientChartHeaderRequest request, CancellationToken token)
        {
            // Same pass-through pattern as GetChartHeaders, but with client-specific request and
            // response types.
            return await PostAsJSon<List<ClientChartHeaderResponse>, ClientChartHeaderRequest>("api/v1/AccountsAPI/GetClientChartList", request, token, false);
        }
        #endregion Chart Header

        #region Chart of accounts

        /// <summary>
        /// To Get the users Based on Account company selection.
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        /// <returns></returns>
        public async Task<List<EntityUserDetailResponse>> GetAcccompanyUsers(string accountingCompanyId, CancellationToken token)
        {
            // The company id string is the whole body; the route segment spells the name exactly
            // as the method does, triple c included, so the two must change together to keep that
            // convention.
            return await PostAsJSon<List<EntityUserDetailResponse>, string>("api/v1/AccountsAPI/GetAcccompanyUsers", accountingCompanyId, token, false);
        }
        #endregion

        #region VesselManagement

        /// <summary>
        /// GetVesselMgmtBasicInfoDetail
        /// </summary>
        /// <param name="vesselManagementId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<VesselManagementBasicInfoDetail> GetVesselMgmtBasicInfoDetail(string vesselManagementId, CancellationToken token)
        {
            // One id in, one detail object out; the id is sent as a bare body, like the other
            // single-string lookups here.
            return await PostAsJSon<VesselManagementBasicInfoDetail, string>("api/v1/AccountsAPI/GetVesselMgmtBasicInfoDetail", vesselManagementId, token, false);
        }
        #endregion

        #region Account Balance

        /// <summary>
        /// Method to get GetAuxDetailbyAuxType
        /// </summary>
        /// <param name="auxDetail"></param>
        /// <returns></returns>
        public async Task<List<AccountBalanceAuxDetailResponse>> GetAuxDetailbyAuxType(AuxDetailRequest auxDetail, CancellationToken token)
        {
            // Posts the aux request as is and returns the helper's list without any further
            // processing here.
            return await PostAsJSon<List<AccountBalanceAuxDetailResponse>, AuxDetailRequest>("api/v1/AccountsAPI/GetAuxDetailbyAuxType", auxDetail, token, false);
        }

        /// <summary>
        /// Entity counterpart of GetAuxDetailbyAuxType: same request and result types on a
        /// different route, so switching between them means choosing the other method.
        /// </summary>
        public async Task<List<AccountBalanceAuxDetailResponse>> GetEntityAuxDetailbyAuxType(AuxDetailRequest auxDetail, CancellationToken token)
        {
            return await PostAsJSon<List<AccountBalanceAuxDetailResponse>, AuxDetailRequest>("api/v1/AccountsAPI/GetEntityAuxDetailbyAuxType", auxDetail, token, false);
        }

        /// <summary>
        /// GetAccountBalanceUptoTransLine
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="financialYearStartDate"></param>
        /// <param name="selectedGLTransactionId"></param>
        /// <param name="accountCompanyChhId"></param>
        /// <returns></returns>
        public async Task<decimal> GetAccountBalanceUptoTransLine(GLTransactionFilter filter, DateTime financialYearStartDate, string selectedGLTransactionId, string accountCompanyChhId, CancellationToken token)
        {
            // Combines filter, financial-year start, selected transaction id and company id into
            // one request and reads back a decimal. For example (f, d, "T9", "X1") sends Filter f,
            // FinancialYearStartDate d, SelectedGLTransactionId "T9", AccountCompanyChhId "X1".
            // The date is a non-nullable DateTime, so callers cannot omit it, unlike the nullable
            // dates elsewhere here.
            return await PostAsJSon<decimal, GetAccountBalanceUptoTransLineRequest>("api/v1/AccountsAPI/GetAccountBalanceUptoTransLine", new GetAccountBalanceUptoTransLineRequest
            {
                AccountCompanyChhId = accountCompanyChhId,
                Filter = filter,
                FinancialYearStartDate = financialYearStartDate,
                SelectedGLTransactionId = selectedGLTransactionId
            }, token, false);
        }


        /// <summary>
        /// Gets the opening balance and running balance (in cumulative manner) for following records upto the specified transaction Id.
        /// </summary>
        /// <param name="request">The request containing GL transaction search parameters, </br>
        /// Opening balance calculation reference date and transaction Id for which balance to calculate.</param>
        /// <param name="token">Token for cancelling a given operation.</param>
        /// <returns>Running balance response containg opening balance and running balance for each transaction.</returns>
        public async Task<RunningBalanceResponse> GetRunningBalanceUptoTransLine(RunningBalanceRequest request, CancellationToken token)
        {
            // Unlike GetAccountBalanceUptoTransLine, which takes loose arguments and returns one
            // decimal, this call takes a prepared request and returns a structured response.
            return await PostAsJSon<RunningBalanceResponse, RunningBalanceRequest>("api/v1/AccountsAPI/GetRunningBalanceUptoTransLine", request, token, false);
        }

        /// <summary>
        /// GetAuxValuesByGLTransFilters
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<AuxiliaryResponse>> GetAuxValuesByGLTransFilters(GLTransactionFilter filters, CancellationToken token)
        {
            // Sends the same GLTransactionFilter type used by GetAccountBalanceUptoTransLine, here
            // on its own as the body.
            return await PostAsJSon<List<AuxiliaryResponse>, GLTransactionFilter>("api/v1/AccountsAPI/GetAuxValuesByGLTransFilters", filters, token, false);
        }
        #endregion
        #region LedgerEntries

        /// <summary>
        /// GetGLVoucherCountByStatus
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="fromDate"></param>
        /// <param name="coyType"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<GLVoucherCountDetail> GetGLVoucherCountByStatus(string coyId, DateTime fromDate, AccountingCompanyType coyType, CancellationToken token)
        {
            // Wraps company id, start date and company type into one request; the enum is sent as
            // whatever value the caller supplies, and no check here confirms that it is a defined
            // member.
            return await PostAsJSon<GLVoucherCountDetail, GetGLVoucherCountByStatusRequest>("api/v1/AccountsAPI/GetGLVoucherCountByStatus", new GetGLVoucherCountByStatusRequest
            {
                CoyId = coyId,
                FromDate = fromDate,
                CoyType = coyType
            }, token, false);
        }
        #endregion LedgerEntries

        #region AccountandProductSelectionComponent
        /// <summary>
        /// GetGLTransByCoyIdAndVoucherNo
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<GeneralLedgerVoucher> GetGLTransByCoyIdAndVoucherNo(VoucherRequest request, CancellationToken token)
        {
            // Posts the caller's voucher request unchanged and returns a single voucher object
            // rather than a list.
            return await PostAsJSon<GeneralLedgerVoucher, VoucherRequest>("api/v1/AccountsAPI/GetGLTransByCoyIdAndVoucherNo", request, token, false);
        }
        #region TransactionLineDocument
        /// <summary>
        /// GetGltransactionLineLevelDoc
        /// </summary>
        /// <param name="voucherNumber"></param>
        /// <param name="accountingCompanyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<GltransactionLineLevelDocument>> GetGltransactionLineLevelDoc(string accountingCompanyId, string voucherNumber, CancellationToken token)
        {
            // Parameters arrive company first and voucher second; the initializer sets properties
            // by name, but callers must keep that argument order, since both are strings and a
            // swap would still compile.
            return await PostAsJSon<List<GltransactionLineLevelDocument>, GetGltransactionLineLevelDocRequest>("api/v1/AccountsAPI/GetGltransactionLineLevelDoc", new GetGltransactionLineLevelDocRequest
            {
                AccountingCompanyId = accountingCompanyId,
                VoucherNumber = voucherNumber
            }, token, false);
        }

        /// <summary>
        /// Method to get GetGltransactionAutoVoucherLineLevelDocs
        /// </summary>
        /// <param name="journalType"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<GltransactionLineLevelDocument>> GetGltransactionAutoVoucherLineLevelDocs(string accountingCompanyId, DateTime? transactionDate, JournalType? journalType, CancellationToken token)
        {
            // The date and the journal type are both nullable and are copied into the request as
            // given, so a caller can leave either unset and send null.
            return await PostAsJSon<List<GltransactionLineLevelDocument>, GetGltransactionAutoVoucherLineLevelDocsRequest>("api/v1/AccountsAPI/GetGltransactionAutoVoucherLineLevelDocs", new GetGltransactionAutoVoucherLineLevelDocsRequest
            {
                AccountingCompanyId = accountingCompanyId,
                TransactionDate = transactionDate,
                JournalType = journalType
            }, token, false);
        }
        #endregion
        #region Auxiliary
        /// <summary>
        /// GetAuxiliaryDetailByGltId
        /// </summary>
        /// <param name="generalLedgerTransactionId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<AuxiliaryDetail> GetAuxiliaryDetailByGltId(string generalLedgerTransactionId, CancellationToken token)
        {
            // One string id as the body and one auxiliary detail back, the same shape as the other
            // single-id lookups.
            return await PostAsJSon<AuxiliaryDetail, string>("api/v1/AccountsAPI/GetAuxiliaryDetailByGltId", generalLedgerTransactionId, token, false);
        }
        #endregion
        #region currencyPrevIew
        /// <summary>
        /// Method to get GetEntityLedgerTransactionDetailById
        /// </summary>
        /// <param name="transactionId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<GeneralLedgerTransactionResponse> GetEntityLedgerTransactionDetailById(string transactionId, CancellationToken token)
        {
            // The transaction id is posted bare; the result is GeneralLedgerTransactionResponse, a
            // different type from the GeneralLedgerTransactionDetails returned by the PF agent
            // posting call.
            return await PostAsJSon<GeneralLedgerTransactionResponse, string>("api/v1/AccountsAPI/GetEntityLedgerTransactionDetailById", transactionId, token, false);
        }
        #endregion
        #endregion

        #region CheckVoucherExist
        /// <summary>
        /// CheckVoucherExist
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        /// <param name="voucherId"></param>
        /// <param name="voucherTypes"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<AssociateVoucherDetail> CheckVoucherExist(string accountingCompanyId, string voucherId, List<JournalType> voucherTypes, CancellationToken token)
        {

            // The list of journal types goes into the request as given; an empty or null list is
            // forwarded without any check here.
            return await PostAsJSon<AssociateVoucherDetail, CheckVoucherExistRequest>("api/v1/AccountsAPI/CheckVoucherExist", new CheckVoucherExistRequest
            {
                AccountingCompanyId = accountingCompanyId,
                VoucherId = voucherId,
                VoucherTypes = voucherTypes
            }, token, false);
        }
        #endregion

        #region LeadgerLogs
        /// <summary>
        /// GetLedgerLogs
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        /// <param name="voucherNumber"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<LedgerAuditLog>> GetLedgerLogs(string accountingCompanyId, string voucherNumber, CancellationToken token)
        {
            // Takes the same company-and-voucher pair as GetGltransactionLineLevelDoc but packs it
            // into the ledger-log request type and returns audit log entries.
            return await PostAsJSon<List<LedgerAuditLog>, GetLedgerLogsRequest>("api/v1/AccountsAPI/GetLedgerLogs", new GetLedgerLogsRequest
            {
                AccountingCompanyId = accountingCompanyId,
                VoucherNumber = voucherNumber
            }, token, false);
        }
        #endregion

        #region AccCompany
        /// <summary>
        /// CheckAccCompanyCodeExist
        /// </summary>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        public async Task<bool> CheckAccCompanyCodeExist(string companyCode, CancellationToken token)
        {
            // Posts the code string and reads back a bool; no trimming or case change is applied,
            // so " ab" and "AB" are sent as different values.
            return await PostAsJSon<bool, string>("api/v1/AccountsAPI/CheckAccCompanyCodeExist", companyCode, token, false);
        }
        #endregion AccCompany

        #region Vessel
        /// <summary>
        /// Vessel
        /// </summary>
        /// <param name="vesselShortName"></param>
        /// <returns></returns>
        public async Task<bool> CheckVesselShortNameExist(string vesselShortName, CancellationToken token)
        {
            // Same bool-returning pattern as CheckAccCompanyCodeExist, applied to a vessel short
            // name.
            return await PostAsJSon<bool, string>("api/v1/AccountsAPI/CheckVesselShortNameExist", vesselShortName, token, false);
        }
        #endregion Vessel

        #region VesselVoyageAccounting

        #region PFAgent

        /// <summary>
        /// GetPFAgentPostingByVoucherNo
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="voucherNumber"></param>
        /// <param name="contra"></param>
        /// <returns></returns>
        public async Task<GeneralLedgerTransactionDetails> GetPFAgentPostingByVoucherNo(string coyId, string voucherNumber, string contra, CancellationToken token)
        {
            // The arguments come in the order company, voucher, contra, while the initializer
            // lists contra first; that has no effect, because properties are assigned by name.
            return await PostAsJSon<GeneralLedgerTransactionDetails, GetPFAgentPostingByVoucherNoRequest>("api/v1/AccountsAPI/GetPFAgentPostingByVoucherNo", new GetPFAgentPostingByVoucherNoRequest
            {
                Contra = contra,
                VoucherNumber = voucherNumber,
                CoyId = coyId
            }, token, false);
        }

        /// <summary>
        /// GetPFAgentAdvDetailsForFinalization
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="voucherNumber"></param>
        /// <param name="contra"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<AgentAdvanceDetails> GetPFAgentAdvDetailsForFinalization(string coyId, string voucherNumber, string contra, CancellationToken token)
        {
            // Takes the same three strings as GetPFAgentPostingByVoucherNo but posts them to a
            // separate route with its own request type, and returns agent advance details instead.
            return await PostAsJSon<AgentAdvanceDetails, GetPFAgentAdvDetailsForFinalizationRequest>("api/v1/AccountsAPI/GetPFAgentAdvDetailsForFinalization", new GetPFAgentAdvDetailsForFinalizationRequest
            {
                CoyId = coyId,
                VoucherNumber = voucherNumber,
                Contra = contra
            }, token, false);
        }
        #endregion PFAgent

        #region Auxiliary
        /// <summary>
        /// GetAuxiliaryByAccountCode
        /// </summary>
        /// <param name="auxiliarySearchRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<ApplicableAccountAuxiliaries> GetAuxiliaryByAccountCode(AuxiliarySearchRequest auxiliarySearchRequest, CancellationToken token)
        {
            // Forwards the search request unchanged and returns the same
            // ApplicableAccountAuxiliaries type as GetAuxByAccCodeAndCoyId, which builds its
            // request from two strings instead.
            return await PostAsJSon<ApplicableAccountAuxiliaries, AuxiliarySearchRequest>("api/v1/AccountsAPI/GetAuxiliaryByAccountCode", auxiliarySearchRequest, token, false);
        }
        #endregion
        #endregion

        #region Account

        /// <summary>
        /// GetAuxByAccCodeAndCoyId
        /// </summary>
        /// <param name="accountingId"></param>
        /// <param name="accountingCompanyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<ApplicableAccountAuxiliaries> GetAuxByAccCodeAndCoyId(string accountingId, string accountingCompanyId, CancellationToken token)
        {
            // The account id comes first in the parameter list and the company id second; both are
            // strings, so a call that swaps them still compiles.
            return await PostAsJSon<ApplicableAccountAuxiliaries, GetAuxByAccCodeAndCoyIdRequest>("api/v1/AccountsAPI/GetAuxByAccCodeAndCoyId", new GetAuxByAccCodeAndCoyIdRequest
            {
                AccountingCompanyId = accountingCompanyId,
                AccountingId = accountingId
            }, token, false);
        }

        /// <summary>
        /// Method to get GetRechargeDetailsFromChartHdr
        /// </summary>
        /// <param name="chartHeaderId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<RechargeDetailsFromChartHeaderResponse> GetRechargeDetailsFromChartHdr(string chartHeaderId, CancellationToken token)
        {
            // Posts the chart header id alone and returns a recharge-details response.
            return await PostAsJSon<RechargeDetailsFromChartHeaderResponse, string>("api/v1/AccountsAPI/GetRechargeDetailsFromChartHdr", chartHeaderId, token, false);
        }

        #endregion Account

        #region Currency
        /// <summary>
        /// GetCurrHistoryListByDate
        /// </summary>
        /// <param name="currencyId"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns></returns>
        public async Task<List<CurrencyPreview>> GetCurrHistoryListByDate(string currencyId, DateTime? fromDate, DateTime? toDate, CancellationToken token)
        {
            // Either date may be null and is passed through as null; for example ("CUR1", d, null)
            // sends CurrencyId "CUR1", FromDate d and ToDate null.
            return await PostAsJSon<List<CurrencyPreview>, GetCurrHistoryListByDateRequest>("api/v1/AccountsAPI/GetCurrHistoryListByDate", new GetCurrHistoryListByDateRequest
            {
                CurrencyId = currencyId,
                FromDate = fromDate,
                ToDate = toDate
            }, token, false);
        }

        /// <summary>
        /// GetCurrencyPreviewList
        /// </summary>
        /// <param name="SearchText">Search Data</param>
        /// <returns>List of currencies</returns>
        public async Task<List<CurrencyPreview>> GetCurrencyPreviewList(string SearchText, CancellationToken token)
        {
            // The search text is the whole body; an empty string is posted like any other value,
            // since nothing here tests it.
            return await PostAsJSon<List<CurrencyPreview>, string>("api/v1/AccountsAPI/GetCurrencyPreviewList", SearchText, token, false);
        }
        #endregion Currency

        #region AccountingCompanyMemo
        /// <summary>
        /// GetAccCompanyMemoByCoyId
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<AccountingCompanyMemoResponse>> GetAccCompanyMemoByCoyId(string accountingCompanyId, CancellationToken token)
        {
            // Returns the list of memo responses for the company id, which is sent bare, as in the
            // other single-string calls.
            return await PostAsJSon<List<AccountingCompanyMemoResponse>, string>("api/v1/AccountsAPI/GetAccCompanyMemoByCoyId", accountingCompanyId, token, false);
        }

        /// <summary>
        /// GetAccCompanyMemoRecipient
        /// </summary>
        /// <param name="accountingCompanyID"></param>
        /// <param name="recipient"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UserSearchResponse> GetAccCompanyMemoRecipient(string accountingCompanyID, MemoRecipientType recipient, CancellationToken token)
        {
            // The recipient enum and the company id travel together in one request; that request
            // spells the property AccountingCompanyID, unlike the AccountingCompanyId used by most
            // request types here.
            return await PostAsJSon<UserSearchResponse, GetAccCompanyMemoRecipientRequest>("api/v1/AccountsAPI/GetAccCompanyMemoRecipient", new GetAccCompanyMemoRecipientRequest
            {
                AccountingCompanyID = accountingCompanyID,
                Recipient = recipient
            }, token, false);

        }
        #endregion


        /// <summary>
        /// GetRetainedEarningsAccount
        /// </summary>
        /// <param name="chartHeaderId"></param>
        /// <returns></returns>
        public async Task<string> GetRetainedEarningsAccount(string chartHeaderId, CancellationToken token)
        {
            // Both request and response are plain strings: the chart header id goes out bare and a
            // single string comes back.
            return await PostAsJSon<string, string>("api/v1/AccountsAPI/GetRetainedEarningsAccount", chartHeaderId, token, false);
        }


        /// <summary>
        /// Method to get GetInvoiceHeaderWithDetails
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        /// <param name="voucherNumber"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<InvoiceHeader> GetInvoiceHeaderWithDetails(string accountingCompanyId, string voucherNumber, CancellationToken token)
        {
            // Wraps company id and voucher number, the same pair used by the ledger-log and
            // line-level document calls, in its own request type.
            return await PostAsJSon<InvoiceHeader, GetInvoiceHeaderWithDetailsRequest>("api/v1/AccountsAPI/GetInvoiceHeaderWithDetails", new GetInvoiceHeaderWithDetailsRequest
            {
                AccountingCompanyId = accountingCompanyId,
                VoucherNumber = voucherNumber
            }, token, false);
        }

        #region Change CoA Accounting
        /// <summary>
        /// AccChangeCOAValidation
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> AccChangeCOAValidation(AccChangeCOAValidationRequest request, CancellationToken token)
        {
            // Passes the validation request through and returns a list of Lookup items; each of
            // the five calls in this region returns either a Lookup or a list of them.
            return await PostAsJSon<List<Lookup>, AccChangeCOAValidationRequest>("api/v1/AccountsAPI/AccChangeCOAValidation", request, token, false);
        }

        /// <summary>
        /// Method to get GetAccCodeDetailsForVesByAccId             
        /// </summary>
        /// <param name="coyid"></param>
        /// <param name="vesselId"></param>
        /// <param name="accountCode"></param>
        /// <returns></returns>
        public async Task<Lookup> GetAccCodeDetailsForVesByAccId(string coyid, string vesselId, string accountCode, CancellationToken token)
        {
            // The lower-case coyid parameter fills CoyId; for example ("C1", "V2", "4100") sends
            // CoyId "C1", VesselId "V2", AccountCode "4100" and expects a single Lookup, not a
            // list.
            return await PostAsJSon<Lookup, GetAccCodeDetailsForVesByAccIdRequest>("api/v1/AccountsAPI/GetAccCodeDetailsForVesByAccId", new GetAccCodeDetailsForVesByAccIdRequest
            {
                AccountCode = accountCode,
                CoyId = coyid,
                VesselId = vesselId
            }, token, false);
        }

        /// <summary>
        /// GetAccCompanyVesselsById
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetAccCompanyVesselsById(string accountingCompanyId, CancellationToken token)
        {
            // The company id is posted bare, and the vessels come back as a list of Lookup rather
            // than a dedicated vessel type.
            return await PostAsJSon<List<Lookup>, string>("api/v1/AccountsAPI/GetAccCompanyVesselsById", accountingCompanyId, token, false);
        }

        /// <summary>
        /// GetAccountCodesForVessel
        /// </summary>
        /// <param name="accountCodeRequest"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetAccountCodesForVessel(SearchAccountCodeRequest accountCodeRequest, CancellationToken token)
        {
            // Forwards the search request unchanged; unlike GetAccCodeDetailsForVesByAccId, it
            // returns a list.
            return await PostAsJSon<List<Lookup>, SearchAccountCodeRequest>("api/v1/AccountsAPI/GetAccountCodesForVessel", accountCodeRequest, token, false);
        }
        /// <summary>
        /// GetAccountInfoByVoucher
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="voucherNumber"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetAccountInfoByVoucher(string coyId, string voucherNumber, CancellationToken token)
        {
            // Packs company id and voucher number; the trailing comma after the last property is
            // legal C# and changes nothing.
            return await PostAsJSon<List<Lookup>, GetAccountInfoByVoucherRequest>("api/v1/AccountsAPI/GetAccountInfoByVoucher", new GetAccountInfoByVoucherRequest
            {
                CoyId = coyId,
                VoucherNumber = voucherNumber,
            }, token, false);
        }
        #endregion

        #region Wages Details
        /// <summary>
        /// Method to get GetAllWageGroup
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetAllWageGroup(CancellationToken token)
        {
            // Uses the inherited Get instead of PostAsJSon, so no body is sent; the token comes
            // before the route here, the reverse of the PostAsJSon argument order.
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetAllWageGroup");
        }

        /// <summary>
        /// Method to get GetAllWagesScaleTypes
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetAllWagesScaleTypes(CancellationToken token)
        {
            // Same bodiless Get pattern as GetAllWageGroup; only the route differs.
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetAllWagesScaleTypes");
        }
        #endregion
    }
}
