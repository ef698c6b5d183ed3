/*
 * Wraps finance web API endpoints as typed client calls. Each method hands a fixed relative route,
 * plus its request object or route values, to the inherited PostAsJSon or Get helper and returns
 * that helper's task directly. Search and listing calls take paged request objects and get back
 * PagedResponse wrappers around lists. Save calls return bool or UpdateResponse<int>, and report
 * calls return a string or a report response type. No method here calls another or keeps state of
 * its own, so the calls have no required order, and each route names its own version segment (V1,
 * V2 or V3), which must match the server's route for that action.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using AccountMasterRequest = EvraTo.Framework.Common.Model.Finance.AccountMasterRequest;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SSFinanceAPI : WebApiService, ISSFinanceAPI
    {

        /// <summary>
        /// The helper's task is returned without awaiting it, so an exception or cancellation from
        /// the request reaches the caller when the caller awaits the task, not when this method
        /// returns; every other method here follows the same pattern.
        /// </summary>
        public Task<PagedResponse<List<EntityPurchaseLedgerInvoiceList>>> GetEntityPurchLedgerInvoiceList(
              PurchLedgerInvSearchPagedRequest request,
              CancellationToken token)
        {
            // The first type argument is the response type and the second is the request type, in
            // that order, throughout this class.
            return PostAsJSon<PagedResponse<List<EntityPurchaseLedgerInvoiceList>>, PurchLedgerInvSearchPagedRequest>
             ($"/api/V1/FinanceAPI/GetEntityPurchLedgerInvoiceList", request, token);
        }

        /// <summary>
        /// Shares EntInvPayRunFilterPagedRequest with GetEntInvoicePayRunNoList, so one filter
        /// object yields payee rows here and pay-run rows there, depending only on the route.
        /// </summary>
        public Task<PagedResponse<List<InvoicePayeeResponse>>> GetEntInvoicePayeeList(
             EntInvPayRunFilterPagedRequest request,
             CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<InvoicePayeeResponse>>, EntInvPayRunFilterPagedRequest>
             ($"/api/V1/FinanceAPI/GetEntInvoicePayeeList", request, token);
        }

        /// <summary>
        /// Returns the same PaymentRunDetail pages as GetEntPaidInvoicesByPayRunNo, but narrowed by
        /// payee instead of by pay run number.
        /// </summary>
        public Task<PagedResponse<List<PaymentRunDetail>>> GetEntPaidInvoicesByPayee(PaidInvoicesByPayeePagedRequest request,
                        CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PaymentRunDetail>>, PaidInvoicesByPayeePagedRequest>
             ($"/api/V1/FinanceAPI/GetEntPaidInvoicesByPayee", request, token);
        }

        public Task<PagedResponse<List<InvoicePayRunResponse>>> GetEntInvoicePayRunNoList(EntInvPayRunFilterPagedRequest request,
           CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<InvoicePayRunResponse>>, EntInvPayRunFilterPagedRequest>
             ($"/api/V1/FinanceAPI/GetEntInvoicePayRunNoList", request, token);
        }

        public Task<PagedResponse<List<PaymentRunDetail>>> GetEntPaidInvoicesByPayRunNo(PaidInvoicesByPayRunNoPagedRequest request,
           CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PaymentRunDetail>>, PaidInvoicesByPayRunNoPagedRequest>
             ($"/api/V1/FinanceAPI/GetEntPaidInvoicesByPayRunNo", request, token);
        }


        /// <summary>
        /// Uses a V1 route like the other entity balance and transaction lookups in this group.
        /// </summary>
        public Task<PagedResponse<List<AccountBalanceDetail>>> GetEntAccountBalanceForAccCompany(EntAccountBalancesPagedRequest request,
           CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<AccountBalanceDetail>>, EntAccountBalancesPagedRequest>
             ($"/api/V1/FinanceAPI/GetEntAccountBalanceForAccCompany", request, token);
        }

        public Task<PagedResponse<List<TransactionListDetail>>> GetEntityTransactionsByAccountCode(
         GLTransactionFilterPagedRequest request,
         CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<TransactionListDetail>>, GLTransactionFilterPagedRequest>
         ($"/api/V1/FinanceAPI/GetEntityTransactionsByAccountCode", request, token);
        }


        public Task<PagedResponse<List<SalesLedgerInvoiceDetail>>> GetEntitySalesLedgerGroupInvoices(SalesLedgerInvPagedRequest request,
           CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<SalesLedgerInvoiceDetail>>, SalesLedgerInvPagedRequest>
             ($"/api/V1/FinanceAPI/GetEntitySalesLedgerGroupInvoices", request, token);
        }

        /// <summary>
        /// Takes the same RDCoyRequest as GetUnMappedCoyRptDefPagedQuery, so one request shape
        /// serves both the mapped and unmapped company lists.
        /// </summary>
        public Task<PagedResponse<List<RDCoyDetail>>> GetReportDefCoys(RDCoyRequest rDCoyRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<RDCoyDetail>>, RDCoyRequest>($"/api/V2/FinanceAPI/GetReportDefCoys", rDCoyRequest, token);
        }

        /// <summary>
        /// Sends a bare PagedRequest with no search fields, so only the paging settings shape the
        /// result.
        /// </summary>
        public Task<PagedResponse<List<SalesInvToRegenerateDocResponse>>> GetSalesInvToRegenerateDoc(PagedRequest pagedRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<SalesInvToRegenerateDocResponse>>, PagedRequest>($"/api/V2/FinanceAPI/GetSalesInvToRegenerateDoc", pagedRequest, token);
        }

        public Task<PagedResponse<List<InprogressBatchSalesInvResponse>>> GetInprogressBatchSalesInv(PagedRequest pagedRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<InprogressBatchSalesInvResponse>>, PagedRequest>($"/api/V2/FinanceAPI/GetInprogressBatchSalesInv", pagedRequest, token);
        }

        public Task<PagedResponse<List<EntityRechargeRecoverySummaryResult>>> GetEntRechargeRecoverySummary(EntRechargeRecoverySummeryPagedRequest request,
        CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<EntityRechargeRecoverySummaryResult>>, EntRechargeRecoverySummeryPagedRequest>
             ($"/api/V1/FinanceAPI/GetEntRechargeRecoverySummary", request, token);
        }

        public Task<PagedResponse<List<EntityRechargeRecoveryLinesResult>>> GetEntRechargeRecoveryLines(EntRechargeRecoveryLinesPagedRequest request,
          CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<EntityRechargeRecoveryLinesResult>>, EntRechargeRecoveryLinesPagedRequest>
             ($"/api/V1/FinanceAPI/GetEntRechargeRecoveryLines", request, token);
        }

        /// <summary>
        /// GetFleetReportPaged and GetMappedFleetRptDefPaged send the same FleetReportRequest and
        /// both return APILookup pages; only the route differs.
        /// </summary>
        public Task<PagedResponse<List<APILookup>>> GetFleetReportPaged(FleetReportRequest fleetReportRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<APILookup>>, FleetReportRequest>($"/api/V2/FinanceAPI/GetFleetReportPaged", fleetReportRequest, token);
        }

        public Task<PagedResponse<List<APILookup>>> GetMappedFleetRptDefPaged(FleetReportRequest fleetReportRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<APILookup>>, FleetReportRequest>($"/api/V2/FinanceAPI/GetMappedFleetRptDefPaged", fleetReportRequest, token);
        }

        /// <summary>
        /// The route ends in GetUnMappedCoyRptDefPaged, without the Query suffix in the method
        /// name, so a search by method name will not find the server action.
        /// </summary>
        public Task<PagedResponse<List<RDCoyDetail>>> GetUnMappedCoyRptDefPagedQuery(RDCoyRequest rDCoyRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<RDCoyDetail>>, RDCoyRequest>($"/api/V2/FinanceAPI/GetUnMappedCoyRptDefPaged", rDCoyRequest, token);
        }

        /// <summary>
        /// The UpdateResponse&lt;int&gt; result wraps an int, the same shape
        /// SaveMappedFleetsDetails and SaveSepaCountryDetail return.
        /// </summary>
        public Task<UpdateResponse<int>> SaveMappedCoyDetails(MappedCoyDetailsRequest rdCoyRequest, CancellationToken token)
        {
            return PostAsJSon<UpdateResponse<int>, MappedCoyDetailsRequest>($"/api/V2/FinanceAPI/SaveMappedCoyDetails", rdCoyRequest, token);
        }

        /// <summary>
        /// The whole list of batch ids goes in one request body and comes back as a single bool for
        /// the entire call, not one result per id.
        /// </summary>
        public Task<bool> UnlockSalesInvoicesByBatchId(List<string> batchId, CancellationToken token)
        {
            return PostAsJSon<bool, List<string>>($"/api/V2/FinanceAPI/UnlockSalesInvoicesByBatchId", batchId, token);
        }

        public Task<UpdateResponse<int>> SaveMappedFleetsDetails(MappedFleetsDetailsRequest mappedFleetsDetailsRequest, CancellationToken token)
        {
            return PostAsJSon<UpdateResponse<int>, MappedFleetsDetailsRequest>($"/api/V2/FinanceAPI/SaveMappedFleetsDetails", mappedFleetsDetailsRequest, token);
        }
        #region HFM
        /// <summary>
        /// GetHfmFinancialData and GetHfmGlTransactionsList take the same
        /// HfmFinancialDataPagedRequest, so one filter produces both the summary data and the
        /// transaction list.
        /// </summary>
        public Task<PagedResponse<List<HfmFinancialDataResponse>>> GetHfmFinancialData(HfmFinancialDataPagedRequest request,
         CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<HfmFinancialDataResponse>>, HfmFinancialDataPagedRequest>
             ($"/api/V1/FinanceAPI/GetHfmFinancialData", request, token);
        }

        public Task<PagedResponse<List<HfmGLTransactionsResponse>>> GetHfmGlTransactionsList(HfmFinancialDataPagedRequest request,
           CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<HfmGLTransactionsResponse>>, HfmFinancialDataPagedRequest>
              ($"/api/V1/FinanceAPI/GetHfmGlTransactionsList", request, token);
        }

        public Task<PagedResponse<List<EntityCostApprovalDetailsResult>>> GetEntityCostApprovalDetails(GetEntityCostApprovalDetailsRequest costApprovalRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<EntityCostApprovalDetailsResult>>, GetEntityCostApprovalDetailsRequest>($"/api/V2/FinanceAPI/GetEntityCostApprovalDetails", costApprovalRequest, token);
        }

        public Task<bool> SaveInvoicePaymentPromisedDate(PromiseDateRequest request, CancellationToken token)
        {
            return PostAsJSon<bool, PromiseDateRequest>($"/api/V2/FinanceAPI/SaveInvoicePaymentPromisedDate", request, token);
        }

        public Task<PagedResponse<List<CompanySearchResponse>>> SearchCompanies(CompanySearchPagedRequest companySearchRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<CompanySearchResponse>>, CompanySearchPagedRequest>("/api/V1/FinanceAPI/SearchCompanies", companySearchRequest, token);
        }

        /// <summary>
        /// The parameter named Request is passed through unchanged as the body.
        /// </summary>
        public Task<PagedResponse<List<SalesInvoiceDetail>>> GetSalesInvoiceDetail(SalesInvoiceDetailPagedRequest Request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<SalesInvoiceDetail>>, SalesInvoiceDetailPagedRequest>($"/api/V2/FinanceAPI/GetSalesInvoiceDetail",
             Request, token); ;
        }

        /// <summary>
        /// The response type is string, so the document id is whatever string the server returns.
        /// </summary>
        public Task<string> GenerateDocIdForPurchInv(InvoiceHdrRequest request, CancellationToken token)
        {
            return PostAsJSon<string, InvoiceHdrRequest>("/api/V2/FinanceAPI/GenerateDocIdForPurchInv",
             request, token); ;
        }
        #endregion

        /// <summary>
        /// Sends the list of schedule payment entries in one body; GetFRConfigSchedulePayment reads
        /// back the same FRConfigSchedulePaymentRequest type by fleet id.
        /// </summary>
        public Task<bool> SaveFRConfigSchedulePayments(List<FRConfigSchedulePaymentRequest> request, CancellationToken token)
        {
            return PostAsJSon<bool, List<FRConfigSchedulePaymentRequest>>("/api/V2/FinanceAPI/SaveFRConfigSchedulePayments",
             request, token);
        }

        public Task<bool> SaveFundReqPaymentSchedules(SaveFnPaymentScheduleDetailsRequest request, CancellationToken token)
        {
            // The route is SaveFRPaymentSchedule, which differs from the method name.
            return PostAsJSon<bool, SaveFnPaymentScheduleDetailsRequest>("/api/V2/FinanceAPI/SaveFRPaymentSchedule",
             request, token);
        }



        public Task<List<FRConfigSchedulePaymentRequest>> GetFRConfigSchedulePayment(string fleetId, CancellationToken token)
        {
            // fleetId is inserted into the path as-is and must be a single path segment; for
            // example "F1" gives /api/V2/FinanceAPI/GetFRConfigSchedulePayment/F1, and a null
            // fleetId leaves the segment empty.
            return Get<List<FRConfigSchedulePaymentRequest>>(token, $"/api/V2/FinanceAPI/GetFRConfigSchedulePayment/{fleetId}");
        }

        /// <summary>
        /// Returns the report as a string instead of a typed response object.
        /// </summary>
        public Task<string> GetTrialBalFleetVesselWiseReport(TrialBalFleetVesselWiseReportRequest request, CancellationToken token)
        {
            return PostAsJSon<string, TrialBalFleetVesselWiseReportRequest>("/api/V2/FinanceAPI/GetTrialBalFleetVesselWiseReport",
             request, token);
        }

        /// <summary>
        /// Fetching Sepa Country Master details
        /// </summary>
        public Task<List<SepaCountryResponse>> GetSepaCountryDetail(CancellationToken token)
        {
            // No request object is sent; the route alone selects the data.
            return Get<List<SepaCountryResponse>>(token, $"/api/V2/FinanceAPI/GetSepaCountryDetail");
        }

        /// <summary>
        /// Save Sepa Country Detail
        /// </summary>
        public Task<UpdateResponse<int>> SaveSepaCountryDetail(SepaCountryNewDetailRequest parameter, CancellationToken token)
        {
            // The route is SaveSepaCntMntn, which does not match the method name.
            return PostAsJSon<UpdateResponse<int>, SepaCountryNewDetailRequest>($"/api/V2/FinanceAPI/SaveSepaCntMntn", parameter, token);
        }

        public Task<List<ExtractMasterDetail>> GetExtractMasterDet(CancellationToken token)
        {
            return Get<List<ExtractMasterDetail>>(token, $"/api/V2/FinanceAPI/GetExtractMasterDet");
        }

        public Task<List<ExtractMappingDetail>> GetExtractMappingDet(string ExtractTypeId, CancellationToken token)
        {
            // ExtractTypeId becomes the last path segment without encoding.
            return Get<List<ExtractMappingDetail>>(token, $"/api/V2/FinanceAPI/GetExtractMappingDet/{ExtractTypeId}");
        }

        public Task<PagedResponse<List<PurchaseLedgerInvoiceDetail>>> SearchAgentPurchLedgerInvoice(PurchaseLedgerInvoiceSearchRequestPaged request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<PurchaseLedgerInvoiceDetail>>, PurchaseLedgerInvoiceSearchRequestPaged>("/api/V2/FinanceAPI/SearchAgentPurchLedgerInvoice",
             request, token); ;
        }

        /// <summary>
        /// The cancellation token sits before voucherStatus in the parameter list, but in the route
        /// voucherStatus comes after coyId and voucherNo.
        /// </summary>
        public Task<bool> DeleteVoucher(string coyId, string voucherNo, CancellationToken token, string voucherStatus)
        {
            // Issues the delete through Get, with all three values as path segments; for example
            // coyId "C1", voucherNo "V9" and voucherStatus "S" build
            // /api/V2/FinanceAPI/DeleteVoucher/C1/V9/S.
            return Get<bool>(token, $"/api/V2/FinanceAPI/DeleteVoucher/{coyId}/{voucherNo}/{voucherStatus}");
        }

        public Task<string> GetFundRequestConfigReport(string fleetId, CancellationToken token)
        {
            // fleetId goes into the path, and the report comes back as a plain string.
            return Get<string>(token, $"/api/V2/FinanceAPI/GetFundRequestConfigReport/{fleetId}");
        }

        public Task<PagedResponse<List<VoucherSummary>>> GetVouchersSummaryList(SearchVoucherRequestPaged request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<VoucherSummary>>, SearchVoucherRequestPaged>($"/api/V2/FinanceAPI/GetVouchersSummaryList",
                request, token); ;
        }

        #region Deffered Income Report
        public Task<List<DefferedMappedAccount>> GetDefferedIncomeMappedAcc(string coyId, CancellationToken token)
        {
            // coyId is the only input and goes into the path, so no request body is sent.
            return Get<List<DefferedMappedAccount>>(token, $"/api/V2/FinanceAPI/GetDefferedIncomeMappedAcc/{coyId}");
        }

        public Task<bool> SaveCoyIdUnderExtract(ExtractMappingDetailRequest request, CancellationToken token)
        {
            return PostAsJSon<bool, ExtractMappingDetailRequest>("/api/V2/FinanceAPI/SaveCoyIdUnderExtract",
                request, token); ;
        }

        public Task<bool> SaveCoyIdDetailsForVatReport(string coyId,CancellationToken token)
        {
            // coyId is sent twice, once as the last route segment and once as the string body, so
            // both carry the same value.
            return PostAsJSon<bool, string>($"/api/V2/FinanceAPI/SaveCoyIdDetailsForVatReport/{coyId}", coyId, token); ;
        }

        /// <summary>
        /// The alias at the top of the file binds AccountMasterRequest to the Finance model type,
        /// whatever other imported namespaces declare.
        /// </summary>
        public Task<PagedResponse<List<AccountMasterReposonse>>> GetAccMaster(AccountMasterRequest accLibRequest, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<AccountMasterReposonse>>, AccountMasterRequest>($"/api/V2/FinanceAPI/GetAccMaster",
                accLibRequest, token);
        }

        public Task<DeferredIncomeReportResponse> GenerateDeferredIncomeReport(DeferredIncomeReportRequest request,
         CancellationToken token)
        {
            // Returns one DeferredIncomeReportResponse per call, not a paged list.
            return PostAsJSon<DeferredIncomeReportResponse, DeferredIncomeReportRequest>
             ($"/api/V2/FinanceAPI/GenerateDeferredIncomeReport", request, token);
        }

        public Task<bool> SaveAccountCodeDetails(string accountCodeId, CancellationToken token)
        {
            // Like SaveCoyIdDetailsForVatReport, accountCodeId appears both in the route and as
            // the string body.
            return PostAsJSon<bool, string>($"/api/V2/FinanceAPI/SaveAccountCodeDetails/{accountCodeId}", accountCodeId, token); ;
        }
        #endregion

        public Task<bool> DeleteCoyDetailsInVatReport(List<string> coyIds, CancellationToken token)
        {
            // Takes a list of company ids in the body, whereas SaveCoyIdDetailsForVatReport takes
            // one id per call in the path.
            return PostAsJSon<bool, List<string>>($"/api/V2/FinanceAPI/DeleteCoyDetailsInVatReport", coyIds, token); ;

        }

        public Task<CompanyDetailForVatReport> GetMappedCompaniesForVatReport(CancellationToken token)
        {
            // Returns a single CompanyDetailForVatReport object rather than a list.
            return Get<CompanyDetailForVatReport>(token, $"/api/V2/FinanceAPI/GetMappedCompaniesForVatReport");
        }

        public Task<PagedResponse<List<GeneralLedgerTransactionLine>>> GetGLDetailsByCoyIdAndVoucher(VoucherPagedRequest voucherPagedRequest, CancellationToken token)
        {
            // The voucher and company filters travel in the paged request body, not in the route.
            return PostAsJSon<PagedResponse<List<GeneralLedgerTransactionLine>>, VoucherPagedRequest>($"/api/V2/FinanceAPI/GetGLDetailsByCoyIdAndVoucher",
                 voucherPagedRequest, token); ;
        }

        public Task<List<GetVATCompanyListResponse>> GetVATCompanyList(CancellationToken token)
        {
            // The arguments go path first, then token, unlike the other Get calls here, so this
            // call binds to the Get overload whose first parameter is the string.
            return Get<List<GetVATCompanyListResponse>>("/api/V2/FinanceAPI/GetVATCompanyList",token);
        }

        public Task<AddInvLogoResponse> AddInvLogo(AddInvLogoRequest request,CancellationToken token)
        {
            // This is the only V3 route in this part of the class.
            return PostAsJSon<AddInvLogoResponse, AddInvLogoRequest>($"/api/V3/FinanceAPI/AddInvLogo",
                request, token);
        }

        public Task<PagedResponse<List<AccountBalanceAuxDetailResponse>>> EntityAccBalanceDetByAuxType(AuxDetailPagedRequest auxDetailPagedRequest, CancellationToken token)
        {
            // The route is GetEntityAuxDetailbyAuxType, not the method name
            // EntityAccBalanceDetByAuxType.
            return PostAsJSon<PagedResponse<List<AccountBalanceAuxDetailResponse>>, AuxDetailPagedRequest>($"/api/V2/FinanceAPI/GetEntityAuxDetailbyAuxType",
                 auxDetailPagedRequest, token); ;
        }

        public Task<List<VesselCostAnalysisTransactionResponse>> GetVesselCostAnalysisTransactions(VesselCostAnalysisTransactionRequest request, CancellationToken token)
        {
            // Uses a POST body for the filter but returns a plain list, so there is no page
            // wrapper to read totals from.
            return PostAsJSon<List<VesselCostAnalysisTransactionResponse>, VesselCostAnalysisTransactionRequest>($"/api/V2/FinanceAPI/GetVesselCostAnalysisTransactions",
                request, token); ;
        }

        public Task<List<FunReqDetRecPaymentDetails>> GetFundRequestDetRecPayment(string frdId, CancellationToken token)
        {
            // frdId is inserted into the path as one segment; the rows come back as
            // FunReqDetRecPaymentDetails, a different type from the SaveFunReqDetRecPaymentDetails
            // that the save call sends.
            return Get<List<FunReqDetRecPaymentDetails>>(token, $"/api/V2/FinanceAPI/GetFundRequestDetRecPayment/{frdId}");
        }

        public Task<bool> SaveFundRequestDetRecPayment(SaveFunReqDetRecPaymentDetails request,
            CancellationToken token)
        {
            // The bool result is the only feedback; there is no id or count for the saved payment
            // rows.
            return PostAsJSon<bool, SaveFunReqDetRecPaymentDetails>("/api/V2/FinanceAPI/SaveFundRequestDetRecPayment", request, token);
        }
    }
}
