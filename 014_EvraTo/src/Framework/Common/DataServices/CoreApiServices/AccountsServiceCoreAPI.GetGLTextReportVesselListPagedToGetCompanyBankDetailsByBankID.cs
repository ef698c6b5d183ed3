/*
 * Passes Accounts operations from this client to the AccountsAPI web actions, one method per
 * remote action, with no local logic, caching or validation. Methods that take a request object
 * call the inherited PostAsJSon with a relative action path, the request and the cancellation
 * token. Methods keyed by a single id, enum or flag call the inherited Get and put that value into
 * the path instead. Each method awaits the call and returns its typed result unchanged, so result
 * shape, paging and failures come from the base service and the server. The methods share no state
 * with each other and can be called in any order.
 */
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

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : Framework.Common.DataServices.WebApiServices.WebApiService, IAccountsServiceCoreAPI
    {
        /// <summary>
        /// The filter is wrapped in CorePagedRequest and the result comes back as a PagedResponse
        /// holding a list. Page settings travel inside that one body, and neither this method nor
        /// the other paged ones below does any paging of its own.
        /// </summary>
        public async Task<PagedResponse<List<VesselChartInfo>>> GetGLTextReportVesselListPaged(CorePagedRequest<GetGLTextReportVesselListPagedRequest> request, CancellationToken token)
        {
            // The first generic argument is the type the result is read as, and the second is the
            // body type. Changing either one must still match what the
            // GetGLTextReportVesselListPaged action sends and expects.
            return await PostAsJSon<PagedResponse<List<VesselChartInfo>>, CorePagedRequest<GetGLTextReportVesselListPagedRequest>
            >("api/v1/AccountsAPI/GetGLTextReportVesselListPaged", request, token);
        }

        /// <summary>
        /// Follows the same paged pattern, with its own request filter and
        /// PeriodEndProcessOverviewResponse rows.
        /// </summary>
        public async Task<PagedResponse<List<PeriodEndProcessOverviewResponse>>> GetPeriodEndOverviewListPaged(CorePagedRequest<GetPeriodEndOverviewListPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PeriodEndProcessOverviewResponse>>, CorePagedRequest<GetPeriodEndOverviewListPagedRequest>
            >("api/v1/AccountsAPI/GetPeriodEndOverviewListPaged", request, token);
        }

        public async Task<PagedResponse<List<InterCompanySettlementStatusResponse>>> GetSettlementRequestListPaged(CorePagedRequest<GetSettlementRequestListPagedRequest> request, CancellationToken token)
        {
            // The whole call fits on one line here, but it has the same generic order as the split
            // calls above: response type first, then request type.
            return await PostAsJSon<PagedResponse<List<InterCompanySettlementStatusResponse>>, CorePagedRequest<GetSettlementRequestListPagedRequest>>("api/v1/AccountsAPI/GetSettlementRequestListPaged", request, token);
        }

        public async Task<PagedResponse<List<EntityAuxMaintenanceAuditLogDetail>>> GetEntityAuxMaintenanceAuditLogs(CorePagedRequest<GetEntityAuxMaintenanceAuditLogsRequest> request, CancellationToken token)
        {
            // The named argument apiAction only labels the path parameter of PostAsJSon. It passes
            // the same value as the positional form used elsewhere, so the call behaves the same.
            return await PostAsJSon<PagedResponse<List<EntityAuxMaintenanceAuditLogDetail>>, CorePagedRequest<GetEntityAuxMaintenanceAuditLogsRequest>>(apiAction: "api/v1/AccountsAPI/GetEntityAuxMaintenanceAuditLogs", request, token);
        }
        /// <summary>
        /// This method returns Accounting company vessel auxilliary details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<AcccompanyAuxMain>>> GetAccCompanyVesselAuxDetail(CorePagedRequest<AcccompanyAuxSearchRequest> request, CancellationToken token)
        {
            // Shares both its request and response types with the entity variant below, and only
            // the action path selects vessel or entity data. Swapping the two strings would
            // compile and would quietly return the other set.
            return await PostAsJSon<PagedResponse<List<AcccompanyAuxMain>>, CorePagedRequest<AcccompanyAuxSearchRequest>>("api/v1/AccountsAPI/GetAccCompanyVesselAuxDetail", request, token);
        }
        /// <summary>
        /// This method returns Accounting company Entity auxilliary details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<AcccompanyAuxMain>>> GetAccCompanyEntityAuxDetail(CorePagedRequest<AcccompanyAuxSearchRequest> request, CancellationToken token)
        {
            // Identical to the vessel call above except for the action name. A filter meant for
            // vessels is accepted here without complaint, because the request type does not tell
            // the two apart.
            return await PostAsJSon<PagedResponse<List<AcccompanyAuxMain>>, CorePagedRequest<AcccompanyAuxSearchRequest>>("api/v1/AccountsAPI/GetAccCompanyEntityAuxDetail", request, token);
        }
        /// <summary>
        /// This method returns the latest approved currency rate for the given currencyID 
        /// </summary>
        /// <param name="currencyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CurrencyHistoryDetail> GetLatestApprovedCurrencyRate(string currencyId, CancellationToken token)
        {
            // currencyId is written into the path as its plain text by string interpolation. A
            // null id becomes an empty segment, so the path ends in a slash:
            // "api/v1/AccountsAPI/GetLatestApprovedCurrencyRate/".
            return await Get<CurrencyHistoryDetail>(token, $"api/v1/AccountsAPI/GetLatestApprovedCurrencyRate/{currencyId}");
        }
        /// <summary>
        /// This method returns the Currency History Details which are pending approval
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CurrencyHistoryDetail>> GetCurrHistoriesToAuthorise(CancellationToken token)
        {
            // Sends nothing but the token, so the server alone decides which histories count as
            // pending.
            return await Get<List<CurrencyHistoryDetail>>(token, "api/v1/AccountsAPI/GetCurrHistoriesToAuthorise");
        }

        /// <summary>
        /// This method returns all the unauthorised currency rates as on the effective date
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CurrencyHistoryDetail>> GetUnAuthCurRateByEffDate(CurrencyByEffectiveDateReq request, CancellationToken token)
        {
            // Uses a POST body rather than a path segment, so the effective-date criteria travel
            // inside CurrencyByEffectiveDateReq and not in the route.
            return await PostAsJSon<List<CurrencyHistoryDetail>, CurrencyByEffectiveDateReq>("api/v1/AccountsAPI/GetUnAuthCurRateByEffDate", request, token);
        }

        /// <summary>
        /// The body is a whole list of CurrencyRateRequest, so one round trip covers every entry.
        /// The result is a flat list of CurrencyHistoryDetail; this code does not pair result items
        /// back to the request entries.
        /// </summary>
        public async Task<List<CurrencyHistoryDetail>> GetBulkEffectiveCurrRateByDate(List<CurrencyRateRequest> request, CancellationToken token)
        {
            return await PostAsJSon<List<CurrencyHistoryDetail>, List<CurrencyRateRequest>>("api/v1/AccountsAPI/GetBulkEffectiveCurrRateByDate", request, token);
        }

        public async Task<UpdateResponse<List<CurrencyHistoryDetail>>> SaveCurrencyHistory(SaveCurrencyHistoryRequest request, CancellationToken token)
        {
            // The saved histories come back inside an UpdateResponse wrapper rather than as a bare
            // list, so callers read the list from the wrapper.
            return await PostAsJSon<UpdateResponse<List<CurrencyHistoryDetail>>, SaveCurrencyHistoryRequest>("api/v1/AccountsAPI/SaveCurrencyHistory", request, token);
        }

        /// <summary>
        /// Shares its request and response types with GetVesselAuxiliaries below; only the action
        /// path differs between the two.
        /// </summary>
        public async Task<PagedResponse<List<GeneralAuxiliaryResponse>>> GetEntityAuxiliaries(CorePagedRequest<GeneralAuxiliaryRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<GeneralAuxiliaryResponse>>, CorePagedRequest<GeneralAuxiliaryRequest>>("api/v1/AccountsAPI/GetEntityAuxiliaries", request, token);

        }
        /// <summary>
        /// This method returns the list of vessel auxiliaries based on request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<GeneralAuxiliaryResponse>>> GetVesselAuxiliaries(CorePagedRequest<GeneralAuxiliaryRequest> request, CancellationToken token)
        {
            // Uses the named apiAction argument, which has the same effect as the positional path
            // string in the entity variant above.
            return await PostAsJSon<PagedResponse<List<GeneralAuxiliaryResponse>>, CorePagedRequest<GeneralAuxiliaryRequest>>(apiAction: "api/v1/AccountsAPI/GetVesselAuxiliaries", request, token);

        }

        /// <summary>
        /// Although the request type is named for a commit, this call only posts it to the history
        /// action and returns the paged history rows.
        /// </summary>
        public async Task<PagedResponse<List<EntityInvoiceAccrualHistoryDetails>>> GetEntityInvoiceAccrualHistory(CorePagedRequest<EntityInvoiceAccrualCommitRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityInvoiceAccrualHistoryDetails>>, CorePagedRequest<EntityInvoiceAccrualCommitRequest>>(apiAction: "api/v1/AccountsAPI/GetEntityInvoiceAccrualHistory", request, token);
        }

        public async Task<PagedResponse<List<AccrualOrderDetail>>> GetOrderListForAccrualProcess(CorePagedRequest<GetOrderListForAccrualProcessRequest> request, CancellationToken token)
        {
            // Only this action uses the v2 path prefix; every other call here uses v1. Changing
            // the prefix would target a different version of the endpoint.
            return await PostAsJSon<PagedResponse<List<AccrualOrderDetail>> , CorePagedRequest<GetOrderListForAccrualProcessRequest>>("api/v2/AccountsAPI/GetOrderListForAccrualProcess", request, token);
        }

        /// <summary>
        /// The response is read as a single string instead of a structured type, so whatever the
        /// action returns reaches the caller as that text.
        /// </summary>
        public async  Task<string> ImportFinalisationFile(ImportFinalisationFileRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, ImportFinalisationFileRequest>("api/v1/AccountsAPI/ImportFinalisationFile", request, token);
        }

        /// <summary>
        /// The caller's UserMenuItem is sent as the whole body, and the same is done for the
        /// journal count and the AP and AR overview calls. Those actions get their criteria from
        /// the menu item and have no request type of their own.
        /// </summary>
        public async Task<List<GetVesselSrMgmtCountResponse>> GetSrMgmtVesselSalesInvoiceCount(UserMenuItem selectedMenuItem, CancellationToken token)
        {
            return await PostAsJSon<List<GetVesselSrMgmtCountResponse>, UserMenuItem>("api/v1/AccountsAPI/GetSrMgmtVesselSalesInvoiceCount", selectedMenuItem, token);
        }

        /// <summary>
        /// The vessel approval counts and details come in pairs of a ...Count action and a
        /// ...Detail action for sales invoices, PO, non-PO, purchase orders and journals. The PO
        /// and non-PO counts take the same VesSrMgmtAwaitingApprovalReq as their detail calls.
        /// </summary>
        public async Task<List<GetVesselSrMgmtCountResponse>> GetSrMgmtVesselPOCount(VesSrMgmtAwaitingApprovalReq request, CancellationToken token)
        {
            return await PostAsJSon<List<GetVesselSrMgmtCountResponse>, VesSrMgmtAwaitingApprovalReq>("api/v1/AccountsAPI/GetSrMgmtVesselPOCount", request, token);
        }

        public async Task<List<GetVesselSrMgmtCountResponse>> GetSrMgmtVesselNonPOCount(VesSrMgmtAwaitingApprovalReq request, CancellationToken token)
        {
            return await PostAsJSon<List<GetVesselSrMgmtCountResponse>, VesSrMgmtAwaitingApprovalReq>("api/v1/AccountsAPI/GetSrMgmtVesselNonPOCount", request, token);
        }

        /// <summary>
        /// Purchase orders are the one pair with their own request type,
        /// VesSrMgmtPurchOrderAwaitingApprovalReq, and their own count result type, unlike the
        /// other counts, which return GetVesselSrMgmtCountResponse.
        /// </summary>
        public async Task<List<VesselSrMgmtPurchaseOrderCount>> GetSrMgmtVesselPurchaseOrderCount(VesSrMgmtPurchOrderAwaitingApprovalReq request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselSrMgmtPurchaseOrderCount>, VesSrMgmtPurchOrderAwaitingApprovalReq>("api/v1/AccountsAPI/GetSrMgmtVesselPurchaseOrderCount", request, token);
        }

        /// <summary>
        /// Like the sales invoice count, this count takes a UserMenuItem, while its detail call
        /// below takes VesSrMgmtAwaitingApprovalReq.
        /// </summary>
        public async Task<List<GetVesselSrMgmtCountResponse>> GetSrMgmtVesselJournalCount(UserMenuItem selectedMenuItem, CancellationToken token)
        {
            return await PostAsJSon<List<GetVesselSrMgmtCountResponse>, UserMenuItem>("api/v1/AccountsAPI/GetSrMgmtVesselJournalCount", selectedMenuItem, token);
        }

        /// <summary>
        /// The sales invoice count takes a UserMenuItem, but this detail call needs a
        /// VesSrMgmtAwaitingApprovalReq, so the same object cannot be passed to both halves of the
        /// pair.
        /// </summary>
        public async Task<List<VesSalesInvAwaitingApprovalRes>> GetSrMgmtVesselSalesInvoiceDetail(VesSrMgmtAwaitingApprovalReq request, CancellationToken token)
        {
            return await PostAsJSon<List<VesSalesInvAwaitingApprovalRes>, VesSrMgmtAwaitingApprovalReq>("api/v1/AccountsAPI/GetSrMgmtVesselSalesInvoiceDetail", request, token);
        }

        public async Task<List<VesPOAwaitingApprovalRes>> GetSrMgmtVesselPODetail(VesSrMgmtAwaitingApprovalReq request, CancellationToken token)
        {
            return await PostAsJSon<List<VesPOAwaitingApprovalRes>, VesSrMgmtAwaitingApprovalReq>("api/v1/AccountsAPI/GetSrMgmtVesselPODetail", request, token);
        }

        public async Task<List<VesNonPOAwaitingApprovalRes>> GetSrMgmtVesselNonPODetail(VesSrMgmtAwaitingApprovalReq request, CancellationToken token)
        {
            return await PostAsJSon<List<VesNonPOAwaitingApprovalRes>, VesSrMgmtAwaitingApprovalReq>("api/v1/AccountsAPI/GetSrMgmtVesselNonPODetail", request, token);
        }

        /// <summary>
        /// Takes the same purchase order request type as GetSrMgmtVesselPurchaseOrderCount, so one
        /// request object can drive both the count and the detail.
        /// </summary>
        public async Task<List<VesPurchaseOrderAwaitingApprovalDetail>> GetSrMgmtVesselPurchaseOrderDetail(VesSrMgmtPurchOrderAwaitingApprovalReq request, CancellationToken token)
        {
            return await PostAsJSon<List<VesPurchaseOrderAwaitingApprovalDetail>, VesSrMgmtPurchOrderAwaitingApprovalReq>("api/v1/AccountsAPI/GetSrMgmtVesselPurchaseOrderDetail", request, token);
        }

        public async Task<List<VesJournalAwaitingApprovalDetail>> GetSrMgmtVesselJournalDetail(VesSrMgmtAwaitingApprovalReq request, CancellationToken token)
        {
            return await PostAsJSon<List<VesJournalAwaitingApprovalDetail>, VesSrMgmtAwaitingApprovalReq>("api/v1/AccountsAPI/GetSrMgmtVesselJournalDetail", request, token);
        }

        public async Task<List<ReportDefinitionDetail>> GetMasterReportsByCoyType(AccountingCompanyType coyType, CancellationToken token)
        {
            // coyType is an enum, and interpolation writes its member name for a defined value or
            // its number otherwise. Renaming an AccountingCompanyType member therefore changes the
            // path segment the server receives.
            return await Get<List<ReportDefinitionDetail>>(token, $"api/v1/AccountsAPI/GetMasterReportsByCoyType/{coyType}");
        }

        public async Task<List<PayeeBankDetail>> GetAccPayablePayeeAndBank(GetAccPayablePayeeAndBankRequest request, CancellationToken token)
        {
            // Returns PayeeBankDetail items for the filter in the request; this code does not
            // merge or deduplicate them.
            return await PostAsJSon<List<PayeeBankDetail>, GetAccPayablePayeeAndBankRequest>("api/v1/AccountsAPI/GetAccPayablePayeeAndBank", request, token);
        }

        public async Task<List<MasterChartReportDefinitionDetail>> GetMasterChartReportDefByType(GetMasterChartReportDefByTypeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MasterChartReportDefinitionDetail>, GetMasterChartReportDefByTypeRequest>("api/v1/AccountsAPI/GetMasterChartReportDefByType", request, token);
        }

        /// <summary>
        /// Another paged action, with AccountingCompanySearchRequest as the filter inside the
        /// CorePagedRequest body.
        /// </summary>
        public async Task<PagedResponse<List<AccountingCompanyPreview>>> GetAllEntityAccCompanyPaged(CorePagedRequest<AccountingCompanySearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AccountingCompanyPreview>>, CorePagedRequest<AccountingCompanySearchRequest>>("api/v1/AccountsAPI/GetAllEntityAccCompanyPaged", request, token);
        }

        public async Task<List<APCostApprovalLandingPageResponse>> GetAPCostApprovalOverview(GetAPCostApprovalOverviewRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<APCostApprovalLandingPageResponse>, GetAPCostApprovalOverviewRequest>("api/v1/AccountsAPI/GetAPCostApprovalOverview", request, token);
        }

        /// <summary>
        /// Sends the menu item as the body, like the AR overview and the pending-invoice count by
        /// department below.
        /// </summary>
        public async Task<List<APDetailsLandingPageResponse>> GetAPDetailsOverview(UserMenuItem request,CancellationToken token)
        {
            return await PostAsJSon<List<APDetailsLandingPageResponse>, UserMenuItem>("api/v1/AccountsAPI/GetAPDetailsOverview", request, token);
        }

        public async Task<List<APPendingInvCountDeptwiseLandingPageResponse>> GetAPPendingInvCountDeptwise(UserMenuItem request, CancellationToken token)
        {
            return await PostAsJSon<List<APPendingInvCountDeptwiseLandingPageResponse>, UserMenuItem>("api/v1/AccountsAPI/GetAPPendingInvCountDeptwise", request, token);
        }

        public async Task<List<ApplicableForRateScheduleResponse>> GetApplicableForDetailsRateSchedule(string IsrId, CancellationToken token)
        {
            // IsrId goes into the path as its plain text. A null value leaves the final segment
            // empty, the same as for the other id-keyed Get calls.
            return await Get<List<ApplicableForRateScheduleResponse>>(token, $"api/v1/AccountsAPI/GetApplicableForDetailsRateSchedule/{IsrId}");

        }

        public async Task<List<ARDetailsLandingPageResponse>> GetAROverviewDetails(UserMenuItem request, CancellationToken token)
        {
            return await PostAsJSon<List<ARDetailsLandingPageResponse>, UserMenuItem>("api/v1/AccountsAPI/GetAROverviewDetails", request, token);
        }
        public async Task<List<InvoiceAuditLogDetail>> GetInvoiceTemporaryAuditLog(string invoiceId, CancellationToken token)
        {
            // invoiceId is interpolated into the path in the same way, so an empty or null id ends
            // the path with a slash.
            return await Get<List<InvoiceAuditLogDetail>>(token, $"api/v1/AccountsAPI/GetInvoiceTemporaryAuditLog/{invoiceId}");
        }

        public async Task<PagedResponse<List<AccountsPayableInvoice>>> GetAvailableInvoicesForCNLink(CorePagedRequest<GetAvailableInvoicesForCNLinkRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, CorePagedRequest<GetAvailableInvoicesForCNLinkRequest>>("api/v1/AccountsAPI/GetAvailableInvoicesForCNLink", request, token);

        }

        /// <summary>
        /// Returns an AccountingCompanyBankDetail found from a request body.
        /// GetCompanyBankDetailsByBankID at the end returns the same type from a single bank id in
        /// the path.
        /// </summary>
        public async Task<AccountingCompanyBankDetail> GetBankDetailByCoyIdAndAccID(GetBankDetailByCoyIdAndAccIDRequest request, CancellationToken token)
        {
            return await PostAsJSon<AccountingCompanyBankDetail, GetBankDetailByCoyIdAndAccIDRequest>("api/v1/AccountsAPI/GetBankDetailByCoyIdAndAccID", request, token);
        }

        public async Task<List<ElectronicBatchProcessBankDetails>> GetBankDetailsForElectronicPaymentBatchProcess(bool isVessel, CancellationToken token)
        {
            // The bool is written by its ToString, so the path ends in "True" or "False", with a
            // capital first letter.
            return await Get<List<ElectronicBatchProcessBankDetails>>(token, $"api/v1/AccountsAPI/GetBankDetailsForElectronicPaymentBatchProcess/{isVessel}");
        }

        /// <summary>
        /// Posts a ChartDetailRequest and returns the list of ChartDetailResponse exactly as the
        /// server sends it.
        /// </summary>
        public async Task<List<ChartDetailResponse>> GetChartDetailClients(ChartDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ChartDetailResponse>, ChartDetailRequest>("api/v1/AccountsAPI/GetChartDetailClients", request, token);
        }

        /// <summary>
        /// Returns a single ChartMasterDetailMain rather than a list, so the result is one object
        /// for the given request.
        /// </summary>
        public async Task<ChartMasterDetailMain> GetChartMasterDetail(GetChartMasterDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<ChartMasterDetailMain, GetChartMasterDetailRequest>("api/v1/AccountsAPI/GetChartMasterDetail", request, token);
        }

        public async Task<List<ChartTemplateCostSplitUp>> GetChartTemplateCostSplitUp(GetChartTemplateCostSplitUpRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ChartTemplateCostSplitUp>, GetChartTemplateCostSplitUpRequest>("api/v1/AccountsAPI/GetChartTemplateCostSplitUp", request, token);
        }

        /// <summary>
        /// Returns one ClientChartDetailMain. The plural GetClientChartDetails below takes a
        /// different request type and returns a list of ClientChartDetailResponse instead.
        /// </summary>
        public async Task<ClientChartDetailMain> GetClientChartDetail(GetClientChartDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<ClientChartDetailMain, GetClientChartDetailRequest>("api/v1/AccountsAPI/GetClientChartDetail", request, token);
        }

        public async Task<List<ClientChartDetailResponse>> GetClientChartDetails(GetClientChartDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ClientChartDetailResponse>, GetClientChartDetailsRequest>("api/v1/AccountsAPI/GetClientChartDetails", request, token);
        }

        /// <summary>
        /// The mapped accounts come back as ClientChartMapLinkMain items, one list for the request.
        /// </summary>
        public async Task<List<ClientChartMapLinkMain>> GetClientChartMappedAccounts(GetClientChartMappedAccountsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ClientChartMapLinkMain>, GetClientChartMappedAccountsRequest>("api/v1/AccountsAPI/GetClientChartMappedAccounts", request, token);
        }

        public async Task<AccountingCompanyBankDetail> GetCompanyBankDetailsByBankID(string bankId, CancellationToken token)
        {
            // bankId is written into the path as its plain text, in the same way as the other
            // id-keyed Get calls.
            return await Get<AccountingCompanyBankDetail>(token, $"api/v1/AccountsAPI/GetCompanyBankDetailsByBankID/{bankId}");
        }     
    }
}
