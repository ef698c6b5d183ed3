using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model;
using System;
using System.Globalization;
// -------------------------
//  WEB API SERVICE METHOD DEFINITION
// -------------------------

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SSFinanceAPI : WebApiService, ISSFinanceAPI
    {
        /// <summary>
        /// To delete Account Info in VAT Report
        /// </summary>
        /// <param name="AccIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> DeleteAccountCodeIdInVatReport(List<string> AccIds, CancellationToken token)
        {
            // The account ids are sent as a JSON array in the body; an empty list still makes the
            // call.
            return this.PostAsJSon<bool, List<string>>("/api/V2/FinanceAPI/DeleteAccountCodeIdInVatReport", AccIds, token, false);
        }

        /// <summary>
        /// To get Deferred Income Groups
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<Lookup>> GetDeferredIncomeGroups(CancellationToken token)
        {
            // The path has no placeholders, so string.Format returns it unchanged.
            return this.Get<List<Lookup>>(token, string.Format("/api/V2/FinanceAPI/GetDeferredIncomeGroups"));
        }

        /// <summary>
        /// To save Deferred Income Group
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> SaveDeferredIncomeGroup(AddEditDeferredIncomeGroupRequest request, CancellationToken token)
        {
            return this.PostAsJSon<bool, AddEditDeferredIncomeGroupRequest>("/api/V2/FinanceAPI/SaveDeferredIncomeGroup", request, token, false);
        }

        /// <summary>
        /// To delete Deferred Income Group
        /// </summary>
        /// <param name="dgcId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> DeleteDeferredIncomeGroup(string dgcId, CancellationToken token)
        {
            // The delete is sent as a GET with the id in the path; the id is inserted without URL
            // escaping, so a value containing "/" or "?" would change the route.
            return this.Get<bool>(token, string.Format("/api/V2/FinanceAPI/DeleteDeferredIncomeGroup/{0}", dgcId));
        }

        /// <summary>
        /// To get Deferred Income Detail By Id
        /// </summary>
        /// <param name="dgcId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<DeferredIncomeReponse> GetDeferredIncomeDetailById(string dgcId, CancellationToken token)
        {
            return this.Get<DeferredIncomeReponse>(token, string.Format("/api/V2/FinanceAPI/GetDeferredIncomeDetailById/{0}", dgcId));
        }

        public Task<bool> CheckVatReportIsCommittedForDate(DateTime? date, CancellationToken token)
        {
            // The nullable date is formatted into the path as an invariant yyyy-MM-dd value, so the
            // segment's text does not depend on the client's regional settings; a null date leaves
            // the path ending in a bare slash.
            return this.Get<bool>(token, string.Format("/api/V2/FinanceAPI/CheckVatReportIsCommittedForDate/{0}", date?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// To get Vat Entity Genral ledger
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<PagedResponse<List<VatGlTransactionListDetail>>> GetVatEntityGeneralLedger(VatGlTransactionFilterPagedRequest request, CancellationToken token)
        {
            // The request carries the paging and filter values; the response wraps the ledger rows
            // in a PagedResponse.
            return this.PostAsJSon<PagedResponse<List<VatGlTransactionListDetail>>, VatGlTransactionFilterPagedRequest>("/api/V2/FinanceAPI/GetVatEntityGeneralLedger", request, token, false); ;
        }

        /// <summary>
        /// To get Vat Batch Status
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<VatBatchStatusResponse>> GetVatReportBatchStatus(VatBatchStatusRequest request, CancellationToken token)
        {
            return this.PostAsJSon<List<VatBatchStatusResponse>, VatBatchStatusRequest>("/api/V2/FinanceAPI/GetVatReportBatchStatus", request, token, false); ;
        }

        /// <summary>
        /// The request is posted as JSON; the service returns a list of strings.
        /// </summary>
        public Task<List<string>> GenerateVatReport(VATReportRequest request, CancellationToken token)
        {
            return this.PostAsJSon<List<string>, VATReportRequest>("/api/V2/FinanceAPI/GenerateVatReport", request, token, false); ;
        }

        /// <summary>
        /// To get Fund Application Dashboard details base on filter
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<FundReqDashboardDetails>> GetFundReqDashboardDetails(FundReqDashboardRequest request, CancellationToken token)
        {
            // Filters are posted in the body rather than the query string.
            return this.PostAsJSon<List<FundReqDashboardDetails>, FundReqDashboardRequest>("/api/V2/FinanceAPI/GetFundReqDashboardDetails", request, token, false);
        }

        /// <summary>
        /// To get Default HMF List view
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<PagedResponse<List<DefaultHfmResponse>>> GetDefaultHfmListing(PagedRequest request, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<DefaultHfmResponse>>, PagedRequest>("/api/V2/FinanceAPI/GetDefaultHfmListing", request, token, false);
        }

        /// <summary>
        /// Method to get vessel level run cost by fundr request data
        /// </summary>
        /// <param name="frdid"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<FundReqVesselDetails>> GetFundReqVesselDetails(string frdid, CancellationToken token)
        {
            // frdid is placed into the path unescaped.
            return this.Get<List<FundReqVesselDetails>>(token, string.Format("/api/V2/FinanceAPI/GetFundReqVesselDetails/{0}", frdid));
        }

        /// <summary>
        /// To get unpaid sales invoices by accounting company
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<PagedResponse<List<SalesLedgerInvoiceDetail>>> GetSaleUnpaidInvoicesByCoy(ArInvPagedRequest request, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<SalesLedgerInvoiceDetail>>, ArInvPagedRequest>("/api/V2/FinanceAPI/GetSaleUnpaidInvoicesByCoy", request, token, false);
        }

        /// <summary>
        /// To get Collector User details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<CollectorUserDetailResponse>> GetCollectorUserDetails(CollectorUserDetailRequest request, CancellationToken token)
        {
            return this.PostAsJSon<List<CollectorUserDetailResponse>, CollectorUserDetailRequest>("/api/V2/FinanceAPI/GetCollectorUserDetails", request, token, false);
        }

        /// <summary>
        /// To get Collector Available Countries in Filters
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<CollectorCountryMappedResponse>> GetCollectorAvailableCountries(CancellationToken token)
        {
            return this.Get<List<CollectorCountryMappedResponse>>(token, string.Format("/api/V2/FinanceAPI/GetCollectorAvailableCountries"));
        }


        /// <summary>
        /// To Get Collector Country Mapping
        /// </summary>
        /// <param name="UserId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<CollectorCountryMappedResponse>> GetCollectorCountryMapping(string UserId, CancellationToken token)
        {
            return this.Get<List<CollectorCountryMappedResponse>>(token, string.Format("/api/V2/FinanceAPI/GetCollectorCountryMapping/{0}", UserId));
        }

        /// <summary>
        /// To Save Countries Mapped To Collector
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> SaveCountriesMappedToCollector(CountriesMappingToCollector request, CancellationToken token)
        {
            return this.PostAsJSon<bool, CountriesMappingToCollector>("/api/V2/FinanceAPI/SaveCountriesMappedToCollector", request, token, false);
        }

        /// <summary>
        /// To save Default HMF Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> SaveDefaultHfmDetails(AddEditDefaultHfmRequest request, CancellationToken token)
        {
            return this.PostAsJSon<bool, AddEditDefaultHfmRequest>("/api/V2/FinanceAPI/SaveDefaultHfmDetails", request, token, false);
        }

        /// <summary>
        /// To delete Default HMF Detail by Id
        /// </summary>
        /// <param name="dhmId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> DeleteDefaultHfmDetailById(string dhmId, CancellationToken token)
        {
            // Deletion goes through GET, like the deferred income group delete; the id is placed
            // into the path unescaped.
            return this.Get<bool>(token, string.Format("/api/V2/FinanceAPI/DeleteDefaultHfmDetailById/{0}", dhmId));
        }

        /// <summary>
        /// To get Default HMF Detail by Id
        /// </summary>
        /// <param name="dhmId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<DefaultHfmResponse> GetDefaultHfmByDhmId(string dhmId, CancellationToken token)
        {
            return this.Get<DefaultHfmResponse>(token, string.Format("/api/V2/FinanceAPI/GetDefaultHfmByDhmId/{0}", dhmId));
        }

        /// <summary>
        /// To get entity accounting company list by user
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns>PagedResponse<List<EntAccCompResponse>></returns>
        public Task<PagedResponse<List<EntAccCompResponse>>> GetEntityAccCompByUser(EntAccComRequest request, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<EntAccCompResponse>>, EntAccComRequest>("/api/V2/FinanceAPI/GetEntityAccCompByUser", request, token, false);
        }

        /// <summary>
        /// To get Bank Accounts based on Coy
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<BkAccDetails>> GetElecPayBnkListByCoyId(string coyId, CancellationToken token)
        {
            // The company id travels in the URL path and the body is null, so this POST carries no
            // JSON payload; the generic String type argument only satisfies the PostAsJSon
            // signature.
            return this.PostAsJSon<List<BkAccDetails>, String>(string.Format("/api/V2/FinanceAPI/GetElecPayBnkListByCoyId/{0}", coyId), null, token, false);
        }

        /// <summary>
        /// To get Bank Account details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<BkAccDetails> GetBnkHdrDetails(BkAccReq request, CancellationToken token)
        {
            return this.PostAsJSon<BkAccDetails, BkAccReq>(string.Format("/api/V2/FinanceAPI/GetBnkHdrDetails"), request, token, false);
        }

        /// <summary>
        /// To validate the entity voucher details from excel
        /// </summary>
        /// <param name="importRequest"></param>
        /// <param name="coyId"></param>
        /// <param name="permission"></param>
        /// <param name="token"></param>
        /// <returns></returns>                
        public Task<ValidateEntityVoucherDetailsResponse> ValidateEntityVoucherDetails(string importRequest, string coyId, bool permission, CancellationToken token)
        {
            // importRequest is passed through unchanged as DetailAccountRequest; it is a string,
            // so any serialization of the spreadsheet rows happens before this method is called.
            ValidateEntityVoucherDetailsRequest request = new ValidateEntityVoucherDetailsRequest();
            request.DetailAccountRequest = importRequest;
            request.AccountingCompanyId = coyId;
            request.HasControlAccountRights = permission;
            // This call uses the V1 route while most calls in this class use V2; the request
            // object is built here from the three arguments so callers pass raw values instead of
            // a contract.
            return this.PostAsJSon<ValidateEntityVoucherDetailsResponse, ValidateEntityVoucherDetailsRequest>("/api/V1/FinanceAPI/ValidateEntityVoucherDetails", request, token, false);

        }

        /// <summary>
        /// To get Fleet level dashboard tree information
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<FRDashboardTreeResponse>> GetFRDashboardTree(CancellationToken token)
        {
            return this.Get<List<FRDashboardTreeResponse>>(token, string.Format("/api/V2/FinanceAPI/GetFRDashboardTree"));
        }

        // FnR Analysis - to get accounting company based monthday details
        
        public Task<List<FundDetAnalysisRes>> FundDetailsForAnalysisByDate(FundDetAnalysisReq request, CancellationToken token)
        {
            // Posts the analysis request and returns per-company rows from the service.
            return this.PostAsJSon<List<FundDetAnalysisRes>, FundDetAnalysisReq>("/api/V2/FinanceAPI/FundDetailsForAnalysisByDate", request, token, false);
        }

        /// <summary>
        /// To get vessel account ledger BC1 fleet vessel wise report
        /// Calling Authorised Request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<string> GetVessAccLedgerBC1FleetVesselWiseReport(VessAccLedgerBC1FleetVesselWiseReportRequest request, CancellationToken token)
        {
            // The report comes back as a string from the service.
            return this.PostAsJSon<string, VessAccLedgerBC1FleetVesselWiseReportRequest>("/api/V2/FinanceAPI/GetVessAccLedgerBC1FleetVesselWiseReport", request, token, false);
        }

        /// <summary>
        /// The fund request id is inserted into the path unescaped.
        /// </summary>
        public Task<FRHeaderDetailsResponse> GetFundReqHeaderDetails(string frdId, CancellationToken token)
        {
            return this.Get<FRHeaderDetailsResponse>(token, string.Format("/api/V2/FinanceAPI/GetFundReqHeaderDetails/{0}", frdId));
        }
        /// <summary>
        /// Posts the report request and returns the report as a string.
        /// </summary>
        public Task<string> GetRunningCostsFleetVesselWiseReport(RunningCostsFleetVesselWiseReportRequest request, CancellationToken token)
        {
            return this.PostAsJSon<string, RunningCostsFleetVesselWiseReportRequest>("/api/V2/FinanceAPI/GetRunningCostsFleetVesselWiseReport", request, token, false);
        }

        /// <summary>
        /// To get vessel balance fleet vessel wise report
        /// Calling Authorised Request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<string> GetVesselBalanceFleetVesselWiseReport(VesselBalanceFleetVesselWiseReportRequest request, CancellationToken token)
        {
            return this.PostAsJSon<string, VesselBalanceFleetVesselWiseReportRequest>("/api/V2/FinanceAPI/GetVesselBalanceFleetVesselWiseReport", request, token, false);
        }

        /// <summary>
        /// To parse MT940 file
        /// Calling Authorised Request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<string> GetMT940FileParse(MT940FileParseRequest request, CancellationToken token)
        {
            // The statement content travels inside the request body; the parsed result comes back
            // as a string.
            return this.PostAsJSon<string, MT940FileParseRequest>("/api/V2/FinanceAPI/GetMT940FileParse", request, token, false);
        }


        /// <summary>
        /// Posts the search request; the response is paged.
        /// </summary>
        public Task<PagedResponse<List<BkBatchProDetails>>> GetBnkBatchByCoyIdPaged(BkBatchProReq searchRequest, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<BkBatchProDetails>>, BkBatchProReq>("/api/V2/FinanceAPI/GetBnkBatchByCoyIdPaged", searchRequest, token, false);
        }

        /// <summary>
        /// To get fleet level noi details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<NoiDashboardTreeRes>> GetNoiDashboardTreeByDate(NoiDashboardTreeReq request, CancellationToken token)
        {
            return this.PostAsJSon<List<NoiDashboardTreeRes>, NoiDashboardTreeReq>("/api/V2/FinanceAPI/GetNoiDashboardTreeByDate", request, token, false);
        }

        /// <summary>
        /// To get NOI period based vessel listing branch details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<NOIPeriodVesselDetails>> GetNoiDashboardVesselList(FRNoiDashboardVesselListReq request, CancellationToken token)
        {
            return this.PostAsJSon<List<NOIPeriodVesselDetails>, FRNoiDashboardVesselListReq>("/api/V2/FinanceAPI/GetNoiDashboardVesselList", request, token, false);
        }

        /// <summary>
        /// To get Extraordinary Items Audit Log details
        /// </summary>
        /// <param name="frmId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<FunReqAuditLogDetails>> GetExtraordinaryItemsAuditLog(string frmId, CancellationToken token)
        {
            return this.Get<List<FunReqAuditLogDetails>>(token, string.Format("/api/V2/FinanceAPI/GetExtraordinaryItemsAuditLog/{0}", frmId));
        }

        /// <summary>
        /// To save Extraordinary Items Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> SaveExtraordinaryItemsDetails(ExtraordinaryItemsDetailsRequest request, CancellationToken token)
        {
            return this.PostAsJSon<bool, ExtraordinaryItemsDetailsRequest>(string.Format("/api/V2/FinanceAPI/SaveExtraordinaryItemsDetails"),request, token, false);
        }

        /// <summary>
        /// The id is inserted into the path unescaped.
        /// </summary>
        public Task<NOIItemsDetails> GetFRNOIDashDetails(string frmId, CancellationToken token)
        {
            // The client method name differs from the server route (GetFRNOItemsDashDetails);
            // rename one only together with the other.
            return this.Get<NOIItemsDetails>(token, string.Format("/api/V2/FinanceAPI/GetFRNOItemsDashDetails/{0}", frmId));
        }

        /// <summary>
        /// Posts the detail request and returns the upload rows.
        /// </summary>
        public Task<List<BankStatementUploadResponse>> GetBankStatamentUploadDetails(BankStatementUploadDetailRequest req, CancellationToken token)
        {
            return this.PostAsJSon<List<BankStatementUploadResponse>, BankStatementUploadDetailRequest>("/api/V2/FinanceAPI/GetBankStatamentUploadDetails", req, token, false);
        }

        /// <summary>
        /// To get fund request period NOI vessel item details
        /// </summary>
        /// <param name="fundReqId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<FundReqNOIDocumentDetails>> GetFundPeriodNoiItemDoc(string fundReqId, CancellationToken token)
        {
            return this.Get<List<FundReqNOIDocumentDetails>>(token, string.Format("/api/V2/FinanceAPI/GetFundPeriodNoiItemDoc/{0}", fundReqId));
        }

        /// <summary>
        /// The paged request object is the JSON body.
        /// </summary>
        public Task<PagedResponse<List<BankStatementTransactionDetailsResponse>>> GetBankStatementTransDetails(BankStatementTransactionDetailsPagedRequest transactionDetailsPagedRequest, CancellationToken token)
        {
            // This paged call uses the V1 route while the other bank statement calls use V2.
            return this.PostAsJSon<PagedResponse<List<BankStatementTransactionDetailsResponse>>, BankStatementTransactionDetailsPagedRequest>("/api/V1/FinanceAPI/GetBankStatementTransDetails", transactionDetailsPagedRequest, token, false);
        }

        /// <summary>
        /// To save the promise to pay details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> SaveFunReqPromiseToPayDetail(FunReqPromiseToPayRequest request, CancellationToken token)
        {
            return this.PostAsJSon<bool, FunReqPromiseToPayRequest>("/api/V2/FinanceAPI/SaveFunReqPromiseToPayDetail", request, token, false);
        }

        /// <summary>
        /// The paged request object is the JSON body.
        /// </summary>
        public Task<PagedResponse<List<BkStmtSideDetails>>> GetBkStmtSideDetailsByBtdId(BkStmtSideDetailPagedReq bkStmtSideDetailPagedRequest, CancellationToken token)
        {
            return this.PostAsJSon<PagedResponse<List<BkStmtSideDetails>>, BkStmtSideDetailPagedReq>("/api/V2/FinanceAPI/GetBkStmtSideDetailsByBtdId", bkStmtSideDetailPagedRequest, token, false);
        }

        /// <summary>
        /// To get fleet profit and loss vessel wise report
        /// Calling Authorised Request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<string> GetFleetProfitAndLossVesselWiseReport(FleetProfitAndLossVesselWiseReportRequest request, CancellationToken token)
        {
            return this.PostAsJSon<string, FleetProfitAndLossVesselWiseReportRequest>("/api/V2/FinanceAPI/GetFleetProfitAndLossVesselWiseReport", request, token, false);
        }

        /// <summary>
        /// To get Collector User Audit LogDetails
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<CollectorUserAuditLogDetails>> GetCollectorUserAuditLogDetails(string userId, CancellationToken token)
        {
            return this.Get<List<CollectorUserAuditLogDetails>>(token, string.Format("/api/V2/FinanceAPI/GetCollectorUserAuditLogDetails/{0}", userId));
        }

        /// <summary>
        /// Print NOI Details Report
        /// </summary>
        /// <param name="frdId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<string> PrintNoiDetailReport(string frdId, CancellationToken token)
        {
            // The report is returned as a string from a V1 GET keyed by frdId.
            return this.Get<string>(token, string.Format("/api/V1/FinanceAPI/PrintNoiDetailReport/{0}", frdId));
        }

        /// <summary>
        /// To get claim receipt payment details
        /// </summary>
        /// <param name="frpId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<FunReqDetRecPaymentDetails> GetPromiseToPayDetailById(string frpId, CancellationToken token)
        {
            return this.Get<FunReqDetRecPaymentDetails>(token, string.Format("/api/V2/FinanceAPI/GetPromiseToPayDetailById/{0}", frpId));
        }

        /// <summary>
        /// To get vessel fr journal details based on request coy id and fr id
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<FrJournalVesDetRes>> GetFrJournalVesselDetails(FrJournalVesDetReq request, CancellationToken token)
        {
            return this.PostAsJSon<List<FrJournalVesDetRes>, FrJournalVesDetReq>("/api/V2/FinanceAPI/GetFrJournalVesselDetails", request, token, false);
        }

        /// <summary>
        /// To delete promise to pay details
        /// </summary>
        /// <param name="frpId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> DeletePromiseToPayDetails(List<string> frpId, CancellationToken token)
        {
            // The trailing slash in the route is part of the posted address; the list of ids is
            // sent as the JSON body, so an empty list still makes a request.
            return this.PostAsJSon<bool, List<string>>("/api/V2/FinanceAPI/DeletePromiseToPayDetails/",frpId, token, false);
        }


        /// <summary>
        /// Request to upload fund request bas64 string based pdf report file
        /// Calling Authorised Request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<string> UploadFundReqReport(FundReportUploadRequest request, CancellationToken token)
        {
            // The PDF content travels inside the request body; the service replies with a string.
            return this.PostAsJSon<string, FundReportUploadRequest>("/api/V2/FinanceAPI/UploadFundReqReport", request, token, false);
        }

        /// <summary>
        /// To check the PFAR post invoice status
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> PFARPostInvChk(PFARSelectInvReq request, CancellationToken token)
        {
            return this.PostAsJSon<bool, PFARSelectInvReq>("/api/V2/FinanceAPI/PFARPostInvChk/", request, token, false);
        }

        /// <summary>
        /// To Get selected fundRequest Details By Id
        /// </summary>
        /// <param name="frdId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<FundRequestDetRes> GetFundRequestDetail(string frdId, CancellationToken token)
        {
            // V1 route; the id is placed into the path unescaped.
            return this.Get<FundRequestDetRes>(token, string.Format("/api/V1/FinanceAPI/GetFundRequestDetail/{0}", frdId));
        }

        /// <summary>
        /// To send fund request reminder email
        /// Calling Authorised Request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<string> SendFundReqReminderEmail(FundReminderEmailRequest request, CancellationToken token)
        {
            // V1 route with a trailing slash; the string result comes straight from the service.
            return this.PostAsJSon<string, FundReminderEmailRequest>("/api/V1/FinanceAPI/SendFundReqReminderEmail/", request, token,false);
        }

        /// <summary>
        /// To Save Fund Reference request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> UpdateFRReferenceDetails(FRReferenceDetailsRequest request, CancellationToken token)
        {
            // V1 route with a trailing slash; the service returns a boolean result.
            return this.PostAsJSon<bool, FRReferenceDetailsRequest>("/api/V1/FinanceAPI/UpdateFRReferenceDetails/", request, token, false);
        }

        /// <summary>
        /// Method to Save default escalation contact
        /// </summary>
        /// <param name="fleetId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<int> SaveDefaultEscalationContact(string fleetId, CancellationToken token)
        {
            // A save is issued as a GET keyed only by the fleet id; the integer result comes
            // straight from the service.
            return this.Get<int>(token, string.Format("/api/V1/FinanceAPI/SaveDefaultEscalationContact/{0}", fleetId));
        }

        /// <summary>
        /// To get FR DetailsForVocuher
        /// </summary>
        /// <param name="frmId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<FRDetailsForVocuherResponse> GetFRDetailsForVocuher(string frmId, CancellationToken token)
        {
            return this.Get<FRDetailsForVocuherResponse>(token, string.Format("/api/V2/FinanceAPI/GetFRDetailsForVocuher/{0}", frmId));
        }

        /// <summary>
        /// To Save FR VoucherMapping
        /// </summary>
        /// <param name="frmId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> SaveFRVoucherMapping(FRVoucherMappingRequest frmId, CancellationToken token)
        {
            // The parameter named frmId is the whole mapping request and is sent as the JSON body.
            return this.PostAsJSon<bool, FRVoucherMappingRequest>("/api/V2/FinanceAPI/SaveFRVoucherMapping/",frmId, token,false);
        }

        /// <summary>
        /// To Save NOI Document Logs Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> SaveNOIDocumentLogs(NOIDocumentsLogsRequest request, CancellationToken token)
        {
            return this.PostAsJSon<bool, NOIDocumentsLogsRequest>("/api/V2/FinanceAPI/SaveNOIDocumentLogs/", request, token, false);
        }

        /// <summary>
        /// To Get Crew Service Type Info
        /// </summary>
        /// <param name="isActive"></param>
        /// <param name="isHob"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<CrewServiceTypeResponse>> GetCrewServiceType(bool? isActive, bool? isHob, CancellationToken token)
        {
            // Nullable flags are formatted with string.Format, so a null value becomes an empty
            // query value ("isActive=&isHOB=") rather than being omitted, and true/false appear as
            // "True"/"False".
            return this.Get<List<CrewServiceTypeResponse>>(token, string.Format("/api/V2/FinanceAPI/GetCrewServiceType?isActive={0}&isHOB={1}", isActive, isHob));
        }

        /// <summary>
        /// To Save Crew Service Type Info
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> AddEditCrewServiceType(AddEditCrewServiceTypeRequest request, CancellationToken token)
        {
            return this.PostAsJSon<bool, AddEditCrewServiceTypeRequest>("/api/V2/FinanceAPI/AddEditCrewServiceType/", request, token, false);
        }

        /// <summary>
        /// To get Claim Receipts Details
        /// </summary>
        /// <param name="frdId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<FundReqReceiptsDetails>> GetFunReqRecieptsDetails(string frdId, CancellationToken token)
        {
            // The route name FundReqReceiptsDetails differs from the method name; the server route
            // is what binds.
            return this.Get<List<FundReqReceiptsDetails>>(token, string.Format("/api/V2/FinanceAPI/FundReqReceiptsDetails/{0}", frdId));
        }

        /// <summary>
        /// To check FR is regenerated validation
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> CheckFRIsRegeneratedValidation(FrRegenValidationRequest request, CancellationToken token)
        {
            // This call and GetAccountInfoByVoucher use the V3 route, unlike their neighbours; the
            // version segment selects the server endpoint and must match it.
            return this.PostAsJSon<bool, FrRegenValidationRequest>("/api/V3/FinanceAPI/CheckFRIsRegeneratedValidation/", request, token, false);
        }

        /// <summary>
        /// To get Account Detail By Voucher
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<AccountDetailByVoucher>> GetAccountInfoByVoucher(AccInfoByVoucherRequest request, CancellationToken token)
        {
            // Uses the V3 route; the voucher request is sent as the JSON body.
            return this.PostAsJSon<List<AccountDetailByVoucher>, AccInfoByVoucherRequest>("/api/V3/FinanceAPI/GetAccountInfoByVoucher/", request, token, false);
        }

        /// <summary>
        /// To Validate Home Server
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<UpdateResponse<string>> ValidateHomeServer(List<APILookup> request, CancellationToken token)
        {
            // The lookup list is posted as JSON; the result arrives wrapped in an UpdateResponse.
            return this.PostAsJSon<UpdateResponse<string>, List<APILookup>>("/api/V2/FinanceAPI/ValidateHomeServer", request, token, false);
        }

        /// <summary>
        /// To Validate Budget Excl acc for Fund Config
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<string>> FundConfigResetExclBudgAccount(FundReqSetting request, CancellationToken token)
        {
            // V1 route; the returned list of strings comes straight from the service.
            return this.PostAsJSon<List<string>, FundReqSetting>("/api/V1/FinanceAPI/FundConfigResetExclBudgAccount/", request, token, false);
        }
    }
}
