/*
 * Wraps the finance dashboard web API so callers get typed results from single calls. Each public
 * method picks one fixed relative route, sends its request object (or, in one case, a company id
 * in the route) through an inherited helper, and awaits the typed response, adding no logic of its
 * own. Configuration is read once in the constructor: the API address and token type go to the
 * CustomerAwareWebAPIService base, which every later call relies on. The class adds only two
 * readonly fields and no method here changes them, so the methods do not depend on each other's
 * call order.
 */
namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    using System.Configuration;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using Common.Services;
    using Common.Model.Dashboards.FinanceDashboard;

    /// <summary>
    /// The HTTP work, serialization and authentication are left to the inherited PostAsJSon and Get
    /// helpers; each method here only chooses a route and the request and response types.
    /// </summary>
    public class FinanceDashboardService : CustomerAwareWebAPIService, IFinanceDashboardService
    {
        /// <summary>
        /// Read from the WebApiAuthenticationServerUrl setting at construction and never reassigned
        /// afterwards; it stays null when the parameterless constructor is used.
        /// </summary>
        private readonly string _authenticationUrl;
        /// <summary>
        /// Holds the same FinanceDashboardApi value that is handed to the base constructor, so the
        /// two agree for any instance built through this constructor.
        /// </summary>
        private readonly string _queryUrl;
        /// <summary>
        /// The AppSettings lookups run before the base constructor body, and a missing key makes
        /// the indexer return null, which is passed on to the base rather than failing here. The
        /// literal true is passed through as given, and the token type is read through
        /// EndPoints.GetAppSetting rather than directly from AppSettings.
        /// </summary>
        public FinanceDashboardService(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["FinanceDashboardApi"], true, EndPoints.GetAppSetting("FinanceDashboardAPITokenType"))
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
            _queryUrl = ConfigurationManager.AppSettings["FinanceDashboardApi"];
        }

        /// <summary>
        /// Leaves both fields null and gives the base no API address or token type, so any call
        /// made on such an instance depends entirely on what the base's own parameterless
        /// constructor sets up.
        /// </summary>
        public FinanceDashboardService()
        {

        }

        /// <summary>
        /// Posts the InvoiceRequestParameters as JSON to getInvoiceCountSummary and expects a list
        /// of InvoiceCountResponseOverview back. The token is passed through unchanged, and a fault
        /// in the inherited call reaches the caller when the returned task is awaited.
        /// </summary>
        public async Task<List<InvoiceCountResponseOverview>> GetInvoiceOverviewCount(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<InvoiceCountResponseOverview>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getInvoiceCountSummary", invoiceRequest, token);
        }

        /// <summary>
        /// Uses the same request and response types as GetInvoiceOverviewCount; only the route,
        /// getEntityCountSummary, differs, so any entity scoping happens on the server.
        /// </summary>
        public async Task<List<InvoiceCountResponseOverview>> GetEntityInvoiceOverviewCount(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<InvoiceCountResponseOverview>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getEntityCountSummary", invoiceRequest, token);
        }

        /// <summary>
        /// Returns a single SeniorMgmtEntityInvoiceCountResponse rather than a list.
        /// GetEntityO2CCountSummary and GetEntityR2RCountSummary below share this response type and
        /// differ only in route.
        /// </summary>
        public async Task<SeniorMgmtEntityInvoiceCountResponse> GetSrMgmtEntityCountSummary(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<SeniorMgmtEntityInvoiceCountResponse, InvoiceRequestParameters>("api/v1/FinanceDashboard/getSrMgmtEntityCountSummary", invoiceRequest, token);
        }

        public async Task<SeniorMgmtEntityInvoiceCountResponse> GetEntityO2CCountSummary(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<SeniorMgmtEntityInvoiceCountResponse, InvoiceRequestParameters>("api/v1/FinanceDashboard/getEntityO2CCountSummary", invoiceRequest, token);
        }

        /// <summary>
        /// The route used here is getEntityR2RDBCountSummary, with DB in it, so a search for the
        /// route name will not find this method by its own name.
        /// </summary>
        public async Task<SeniorMgmtEntityInvoiceCountResponse> GetEntityR2RCountSummary(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<SeniorMgmtEntityInvoiceCountResponse, InvoiceRequestParameters>("api/v1/FinanceDashboard/getEntityR2RDBCountSummary", invoiceRequest, token);
        }

        /// <summary>
        /// Starts a group of five senior-management detail calls. Each takes
        /// InvoiceRequestParameters and expects a list of its own view model from a matching
        /// getSrMgmtEntity route.
        /// </summary>
        public async Task<List<EntitySrMgmtJournalDetailViewModel>> GetSrMgmtEntityJournalDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<EntitySrMgmtJournalDetailViewModel>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getSrMgmtEntityJournalDetail", invoiceRequest, token);
        }
        public async Task<List<EntitySrMgmtPurchaseOrderDetailViewModel>> GetSrMgmtEntityPurchaseOrderDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<EntitySrMgmtPurchaseOrderDetailViewModel>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getSrMgmtEntityPurchaseOrderDetail", invoiceRequest, token);
        }

        public async Task<List<EntitySrMgmtNonPOInvoiceDetailViewModel>> GetSrMgmtEntityNonPOInvoiceDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<EntitySrMgmtNonPOInvoiceDetailViewModel>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getSrMgmtEntityNonPOInvoiceDetail", invoiceRequest, token);
        }

        public async Task<List<EntitySrMgmtPOInvoiceDetailViewModel>> GetSrMgmtEntityPOInvoiceDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<EntitySrMgmtPOInvoiceDetailViewModel>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getSrMgmtEntityPOInvoiceDetail", invoiceRequest, token);
        }

        public async Task<List<EntitySrMgmtSalesInvoiceDetailViewModel>> GetSrMgmtEntitySalesInvoiceDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<EntitySrMgmtSalesInvoiceDetailViewModel>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getSrMgmtEntitySalesInvoiceDetail", invoiceRequest, token);
        }

        /// <summary>
        /// The O2C detail calls reuse InvoiceRequestParameters as the request body, so any filter
        /// they need must travel in that same type.
        /// </summary>
        public async Task<List<EntityO2CUnallocatedPaymentDetailViewModel>> GetO2CUnallocatedPaymentDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<EntityO2CUnallocatedPaymentDetailViewModel>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getO2CUnallocatedPaymentDetail", invoiceRequest, token);
        }

        public async Task<List<EntityO2CDisputedInvoiceDetailViewModel>> GetO2CEntityDisputedInvoiceDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<EntityO2CDisputedInvoiceDetailViewModel>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getO2CEntityDisputedInvoiceDetail", invoiceRequest, token);
        }

        /// <summary>
        /// The route also names credit notes, yet all returned rows are read into the single
        /// EntityO2CSalesInvoiceApprovedDetailViewModel list type.
        /// </summary>
        public async Task<List<EntityO2CSalesInvoiceApprovedDetailViewModel>> GetO2CEntitySalesInvoiceCreditNoteApprovedDetail(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<EntityO2CSalesInvoiceApprovedDetailViewModel>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getO2CEntitySalesInvoiceCreditNoteApprovedDetail", invoiceRequest, token);
        }

        /// <summary>
        /// The status used for filtering travels inside the request object; the route itself
        /// carries no status value.
        /// </summary>
        public async Task<List<InvoiceDetailsOverviewModel>> GetInvoiceDetailsByStatus(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<InvoiceDetailsOverviewModel>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getInvoiceDetailsByStatus", invoiceRequest, token);
        }

        public async Task<List<InvoiceDetailsOverviewModel>> GetEntityInvoiceDetailsByStatus(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<InvoiceDetailsOverviewModel>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getEntityInvoiceDetailsByStatus", invoiceRequest, token);
        }

        /// <summary>
        /// Although the name says List, this calls getGlAwaitingApprovalVoucherCount and returns
        /// GlAwaitingApprovalVoucherCountResponse items. The entity variant below mirrors it with
        /// getEntityGlAwaitingApprovalVoucherCount.
        /// </summary>
        public async Task<List<GlAwaitingApprovalVoucherCountResponse>> GetGeneralLedgerAwaitingApprovalVoucherList(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<GlAwaitingApprovalVoucherCountResponse>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getGlAwaitingApprovalVoucherCount", invoiceRequest, token);
        }

        public async Task<List<GlAwaitingApprovalVoucherCountResponse>> GetEntityGeneralLedgerAwaitingApprovalVoucherList(InvoiceRequestParameters invoiceRequest, CancellationToken token)
        {
            return await PostAsJSon<List<GlAwaitingApprovalVoucherCountResponse>, InvoiceRequestParameters>("api/v1/FinanceDashboard/getEntityGlAwaitingApprovalVoucherCount", invoiceRequest, token);
        }

        /// <summary>
        /// The only method that uses Get instead of posting a body; the company id is carried in
        /// the route instead of a request object.
        /// </summary>
        public async Task<List<GlAwaitingApprovalVoucherDetailsResponse>> GetGeneralLedgerAwaitingApprovalVoucherDetails(string coyId, CancellationToken token)
        {
            // The token comes first here, unlike in the PostAsJSon calls, and coyId is passed as
            // the argument for the {0} placeholder in the route template.
            return await Get<List<GlAwaitingApprovalVoucherDetailsResponse>>(token, "api/v1/FinanceDashboard/getGlAwaitingApprovalVoucherDetails/{0}", coyId);
        }

        /// <summary>
        /// Get Count for portcall,internalActivities and BudgetUpdate.
        /// </summary>
        /// <param name="requestParameter"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PendingActivitiesOverviewCount> GetPendingActivitiesOverviewCount(PendingActivitiesRequestParameter requestParameter, CancellationToken token)
        {
            // From here on, the pending-activity calls switch to PendingActivitiesRequestParameter
            // as the request body and return one PendingActivitiesOverviewCount object instead of
            // a list.
            return await PostAsJSon<PendingActivitiesOverviewCount, PendingActivitiesRequestParameter>("api/v1/FinanceDashboard/getPendingActivitiesCount", requestParameter, token);
        }

        /// <summary>
        /// Get Count for Entity pending activities.
        /// </summary>
        /// <param name="requestParameter"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PendingActivitiesOverviewCount> GetEntityPendingActivitiesOverviewCount(PendingActivitiesRequestParameter requestParameter, CancellationToken token)
        {
            return await PostAsJSon<PendingActivitiesOverviewCount, PendingActivitiesRequestParameter>("api/v1/FinanceDashboard/getEntityPendingActivitiesCount", requestParameter, token);
        }

        /// <summary>
        /// Get Count for Entity R2R pending activities.
        /// </summary>
        /// <param name="requestParameter"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PendingActivitiesOverviewCount> GetEntityR2RActivitiesCount(PendingActivitiesRequestParameter requestParameter, CancellationToken token)
        {
            // Takes the same request and returns the same response type as the other
            // pending-activity counts; the R2R split exists only in the
            // getEntityR2RActivitiesCount route.
            return await PostAsJSon<PendingActivitiesOverviewCount, PendingActivitiesRequestParameter>("api/v1/FinanceDashboard/getEntityR2RActivitiesCount", requestParameter, token);
        }

        /// <summary>
        /// Get the Count for System Admin activities
        /// </summary>
        /// <param name="requestParameter"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PendingActivitiesOverviewCount> GetSystemAdminActivitiesCount(PendingActivitiesRequestParameter requestParameter, CancellationToken token)
        {
            // Shares PendingActivitiesOverviewCount with the pending-activity counts, so system
            // admin counts must fit that same response shape.
            return await PostAsJSon<PendingActivitiesOverviewCount, PendingActivitiesRequestParameter>("api/v1/FinanceDashboard/getSystemAdminActivitiesCount", requestParameter, token);
        }

        /// <summary>
        /// Get the details of pending activities overview
        /// </summary>
        /// <param name="requestParameter"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PendingActivitiesOverviewDetails>> GetPendingActivitiesOverviewDetailsByType(PendingActivitiesRequestParameter requestParameter, CancellationToken token)
        {
            // Which activity type to fetch is carried inside requestParameter; the route stays
            // fixed for every type.
            return await PostAsJSon<List<PendingActivitiesOverviewDetails>, PendingActivitiesRequestParameter>("api/v1/FinanceDashboard/getPendingActivitiesDetailsByType", requestParameter, token);
        }

        /// <summary>
        /// Get the details of entity pending activities overview
        /// </summary>
        /// <param name="requestParameter"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PendingActivitiesOverviewDetails>> GetEntityPendingActivitiesOverviewDetailsByType(PendingActivitiesRequestParameter requestParameter, CancellationToken token)
        {
            return await PostAsJSon<List<PendingActivitiesOverviewDetails>, PendingActivitiesRequestParameter>("api/v1/FinanceDashboard/getEntityPendingActivitiesDetailsByType", requestParameter, token);
        }

        /// <summary>
        /// Get the details of entity fixed asset overview
        /// </summary>
        /// <param name="requestParameter"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PendingActivitiesOverviewDetails>> GetEntityFixedAssetDetail(PendingActivitiesRequestParameter requestParameter, CancellationToken token)
        {
            // Reuses PendingActivitiesOverviewDetails as its item type, so fixed asset rows arrive
            // in the same shape as pending-activity detail rows.
            return await PostAsJSon<List<PendingActivitiesOverviewDetails>, PendingActivitiesRequestParameter>("api/v1/FinanceDashboard/getEntityFixedAssetDetail", requestParameter, token);
        }

        /// <summary>
        /// Get the list of vessel for entity and vessel dashboard based on parameter.
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<AccCompanyVesselDetails>> GetVesselList(InvoiceRequestParameters parameter, CancellationToken token)
        {
            // The route GetVesselListByMenuItem starts with a capital letter, unlike the other
            // routes, and is sent exactly as written.
            return await PostAsJSon<List<AccCompanyVesselDetails>, InvoiceRequestParameters>("api/v1/FinanceDashboard/GetVesselListByMenuItem", parameter, token);
        }

        /// <summary>
        /// Gets Awaiting Approval Sales Invoices Count Info and top 5 details.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<AwaitingApprovalSalesInvoicesResponse>> GetAwaitingApprovalSalesInvoiceDetails(AwaitingApprovalSalesInvoicesRequest request, CancellationToken token)
        {
            // Posts an AwaitingApprovalSalesInvoicesRequest, a request type used only by this
            // method and the count call below.
            return await PostAsJSon<List<AwaitingApprovalSalesInvoicesResponse>, AwaitingApprovalSalesInvoicesRequest>("api/v1/FinanceDashboard/getAwaitingApprovalSalesInvoiceDetails", request, token);
        }

        /// <summary>
        /// Takes the same request as the details call but uses a different route and returns a
        /// single AwaitingApprovalSalesInvoiceCountResponse, so a caller that needs both counts and
        /// rows makes two separate calls.
        /// </summary>
        public async Task<AwaitingApprovalSalesInvoiceCountResponse> GetAwaitingApprovalSalesInvoiceCount(AwaitingApprovalSalesInvoicesRequest request, CancellationToken token)
        {
            return await PostAsJSon<AwaitingApprovalSalesInvoiceCountResponse, AwaitingApprovalSalesInvoicesRequest>("api/v1/FinanceDashboard/getAwaitingApprovalSalesInvoiceCount", request, token);
        }
    }
}
