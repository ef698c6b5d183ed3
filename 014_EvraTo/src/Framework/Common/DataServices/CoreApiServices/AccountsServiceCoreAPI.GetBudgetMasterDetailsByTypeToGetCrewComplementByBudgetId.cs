/*
 * Forwards accounting, invoicing, fixed-asset and budgeting calls to actions under
 * api/v1/AccountsAPI, and each method makes one awaited call into the HTTP helpers inherited from
 * WebApiService. Calls that carry a body object go through PostAsJSon, which takes the response
 * type as its first type argument and the request type as its second, and each method returns the
 * helper's result unchanged. Calls keyed only by an id, a date or nothing at all go through Get,
 * with the path passed as text. No state is kept between calls, so the methods can be called in
 * any order. The only thing each method passes along besides its own input is the caller's
 * cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {     
        /// <summary> 
        /// GetBudgetMasterDetailsByType
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<MasterTableMappingResponse>> GetBudgetMasterDetailsByType(MasterTableMappingRequest request, System.Threading.CancellationToken token)
    {
        // Every POST wrapper has this shape. The interpolated action string has no placeholders,
        // so it is a fixed path. The request object goes to the helper with no null check here, so
        // a null request is handled however the helper handles it. The awaited result, here a list
        // of MasterTableMappingResponse, becomes the method's result, and any exception from the
        // helper surfaces through the returned task.
        return await this.PostAsJSon<List<MasterTableMappingResponse>, MasterTableMappingRequest>(
   apiAction: $"api/v1/AccountsAPI/GetBudgetMasterDetailsByType",
   request: request,
   token: token
   );
        }

        /// <summary> 
        /// RollbackPrepaymentVoucher
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> RollbackPrepaymentVoucher(EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.RollbackPrepaymentVoucherRequest request, System.Threading.CancellationToken token)
        {
            // The request type is written fully qualified from the DataServiceContracts namespace
            // rather than taken from the imported Accounts contracts. The helper's bool is
            // returned straight back, and a false value gets no extra handling here.
            return await this.PostAsJSon<bool, EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.RollbackPrepaymentVoucherRequest>(
       apiAction: $"api/v1/AccountsAPI/RollbackPrepaymentVoucher",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// GetWageScaleTypeHeaderDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetMaintainerHeaderDetail>> GetWageScaleTypeHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token)
    {
        // This lookup shares its request and response types with the other header-detail lookups
        // below: wage scale, crew travel, other crew cost, seniority bonus, contract length,
        // complement and fixed invoices. Only the action path differs, so adding another lookup of
        // this kind means copying one of them and changing the path.
        return await this.PostAsJSon<List<BudgetMaintainerHeaderDetail>, BudgetMaintainerHeaderRequest>(
   apiAction: $"api/v1/AccountsAPI/GetWageScaleTypeHeaderDetails",
   request: request,
   token: token
   );
        }

        /// <summary> 
        /// GetWageScaleHeaderDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetMaintainerHeaderDetail>> GetWageScaleHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token)
    {
        // This uses the same request and response types as GetWageScaleTypeHeaderDetails, and the
        // two differ only in the action they name. A request object built for one can therefore be
        // sent to the other.
        return await this.PostAsJSon<List<BudgetMaintainerHeaderDetail>, BudgetMaintainerHeaderRequest>(
   apiAction: $"api/v1/AccountsAPI/GetWageScaleHeaderDetails",
   request: request,
   token: token
   );
        }

        /// <summary> 
        /// GetCrewTravelHeaderDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetMaintainerHeaderDetail>> GetCrewTravelHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token)
    {
        // This is another BudgetMaintainerHeaderRequest lookup that returns header-detail rows.
        // The caller chooses which budget section it reads only by which of these wrappers it
        // calls.
        return await this.PostAsJSon<List<BudgetMaintainerHeaderDetail>, BudgetMaintainerHeaderRequest>(
   apiAction: $"api/v1/AccountsAPI/GetCrewTravelHeaderDetails",
   request: request,
   token: token
   );
        }

        /// <summary> 
        /// GetTravelPortAgencyCostList
        /// </summary>
        /// <param name="trhId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<EvraTo.Contracts.DtoClasses.TravelPortAgencyCostMain>> GetTravelPortAgencyCostList(string trhId, System.Threading.CancellationToken token)
    {
        // The id is not formatted into the path here. The template with its {0} placeholder and
        // trhId go separately to the inherited Get, so Get decides how the value is inserted and
        // encoded. The settlement methods below differ, because they build their path themselves
        // with interpolation.
        return await this.Get<List<EvraTo.Contracts.DtoClasses.TravelPortAgencyCostMain>>(token, "api/v1/AccountsAPI/GetTravelPortAgencyCostList/{0}", trhId);
        }

        /// <summary> 
        /// GetCashForecastingFinancialYear
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> GetCashForecastingFinancialYear(EvraTo.Contracts.Custom.Accounts.CashForecastReportRequest request, System.Threading.CancellationToken token)
        {
            // The result is a plain string from the helper. This wrapper does not parse or check
            // it, so whatever its content means is set by the server action.
            return await this.PostAsJSon<string, EvraTo.Contracts.Custom.Accounts.CashForecastReportRequest>(
       apiAction: $"api/v1/AccountsAPI/GetCashForecastingFinancialYear",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// PrintSalesInvoiceRequest
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> PrintSalesInvoiceRequest(EvraTo.Contracts.Custom.Accounts.InvoiceDocumentRequest request, System.Threading.CancellationToken token)
        {
            // The helper's string result is returned as is, so callers get whatever text the
            // action returns, with no local conversion.
            return await this.PostAsJSon<string, EvraTo.Contracts.Custom.Accounts.InvoiceDocumentRequest>(
       apiAction: $"api/v1/AccountsAPI/PrintSalesInvoiceRequest",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// CreateCalroVikExtractReportRequest
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> CreateCalroVikExtractReportRequest(EvraTo.Contracts.Custom.Accounts.CalroVikExtractRequest request, System.Threading.CancellationToken token)
        {
            // This has the same POST shape with a string result, and the request type name is used
            // exactly as declared in the Accounts contracts.
            return await this.PostAsJSon<string, EvraTo.Contracts.Custom.Accounts.CalroVikExtractRequest>(
       apiAction: $"api/v1/AccountsAPI/CreateCalroVikExtractReportRequest",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// EntitySalesInvoicingAttachToEmail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> EntitySalesInvoicingAttachToEmail(EvraTo.Contracts.Custom.Accounts.SalesInvoicingEmailRequest request, System.Threading.CancellationToken token)
        {
            // EntitySalesInvoicingAttachToEmail and VesselSalesInvoicingAttachToEmail take the
            // same SalesInvoicingEmailRequest and both return a string. Which server action runs
            // is chosen only by which wrapper the caller invokes.
            return await this.PostAsJSon<string, EvraTo.Contracts.Custom.Accounts.SalesInvoicingEmailRequest>(
       apiAction: $"api/v1/AccountsAPI/EntitySalesInvoicingAttachToEmail",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// VesselSalesInvoicingAttachToEmail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> VesselSalesInvoicingAttachToEmail(EvraTo.Contracts.Custom.Accounts.SalesInvoicingEmailRequest request, System.Threading.CancellationToken token)
        {
            // Apart from the action path, this is identical to the entity variant above, so a
            // change to the request shape affects both calls.
            return await this.PostAsJSon<string, EvraTo.Contracts.Custom.Accounts.SalesInvoicingEmailRequest>(
       apiAction: $"api/v1/AccountsAPI/VesselSalesInvoicingAttachToEmail",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// VesselSalesInvoiceIssueBatch
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> VesselSalesInvoiceIssueBatch(EvraTo.Contracts.Custom.Accounts.IssueSalesInvoiceBatchRequest request, System.Threading.CancellationToken token)
        {
            // This posts the same IssueSalesInvoiceBatchRequest type as IssueSalesInvoiceBatch
            // further down, but to a different action and typed to return a string instead of a
            // bool. Callers that test the result therefore cannot swap one for the other.
            return await this.PostAsJSon<string, EvraTo.Contracts.Custom.Accounts.IssueSalesInvoiceBatchRequest>(
       apiAction: $"api/v1/AccountsAPI/VesselSalesInvoiceIssueBatch",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// ProcessInterCompanySettlementReport
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="settlementDate"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> ProcessInterCompanySettlementReport(string sessionId, DateTime settlementDate, System.Threading.CancellationToken token)
        {
            // settlementDate is written in the sortable invariant format and escaped, so the same
            // date produces the same path text on every machine, whatever its culture.
            return await this.Get<string>(token, $"api/v1/AccountsAPI/ProcessInterCompanySettlementReport/{sessionId}/{Uri.EscapeDataString(settlementDate.ToString("s", CultureInfo.InvariantCulture))}");
        }

        /// <summary> 
        /// ProcessInterCompanySettlementBatch
        /// </summary>
        /// <param name="settlementDate"></param>
        /// <param name="isCommit"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> ProcessInterCompanySettlementBatch(DateTime settlementDate, bool isCommit, System.Threading.CancellationToken token)
        {
            // The date is written with the "s" pattern under the invariant culture, which gives
            // yyyy-MM-ddTHH:mm:ss and drops fractions of a second and any time zone marker.
            // Uri.EscapeDataString then turns each of its two colons into %3A, so the value stays
            // one path segment. isCommit is interpolated through bool.ToString, so the last
            // segment is True or False.
            return await this.Get<string>(token, $"api/v1/AccountsAPI/ProcessInterCompanySettlementBatch/{Uri.EscapeDataString(settlementDate.ToString("s", CultureInfo.InvariantCulture))}/{isCommit}");
        }

        /// <summary> 
        /// ProcessDataExtractTransactionTypeReport
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> ProcessDataExtractTransactionTypeReport(EvraTo.Framework.Common.Model.Finance.DataExtractTransactionTypeReportRequest request, System.Threading.CancellationToken token)
        {
            // The request type comes from the Finance model namespace, and the string from the
            // helper is passed back untouched.
            return await this.PostAsJSon<string, EvraTo.Framework.Common.Model.Finance.DataExtractTransactionTypeReportRequest>(
       apiAction: $"api/v1/AccountsAPI/ProcessDataExtractTransactionTypeReport",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// ProcessEntityInvoiceAccruals
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> ProcessEntityInvoiceAccruals(EvraTo.Contracts.Custom.Accounts.EntityInvoiceAccrualsRequest request, System.Threading.CancellationToken token)
        {
            // This has the same POST shape, and the string result goes straight back to the
            // caller.
            return await this.PostAsJSon<string, EvraTo.Contracts.Custom.Accounts.EntityInvoiceAccrualsRequest>(
       apiAction: $"api/v1/AccountsAPI/ProcessEntityInvoiceAccruals",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// ProcessFixedAssetDepreciation
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> ProcessFixedAssetDepreciation(EvraTo.Contracts.Custom.Accounts.FixedAssetDepreciationRequest request, System.Threading.CancellationToken token)
        {
            // This has the same POST shape with a string result. Nothing runs here before or after
            // the remote action, so the caller decides any order relative to other processing
            // calls.
            return await this.PostAsJSon<string, EvraTo.Contracts.Custom.Accounts.FixedAssetDepreciationRequest>(
       apiAction: $"api/v1/AccountsAPI/ProcessFixedAssetDepreciation",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// ProcessExchangeRevalBatch
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> ProcessExchangeRevalBatch(EvraTo.Contracts.Custom.Accounts.ExchangeRevalRequest request, System.Threading.CancellationToken token)
    {
        // Unlike most of the process calls here, this one is typed as bool rather than string, so
        // callers get a single true or false value rather than text.
        return await this.PostAsJSon<bool, EvraTo.Contracts.Custom.Accounts.ExchangeRevalRequest>(
   apiAction: $"api/v1/AccountsAPI/ProcessExchangeRevalBatch",
   request: request,
   token: token
   );
        }

        /// <summary> 
        /// UndoEntityVoucherCopyDocProcess
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> UndoEntityVoucherCopyDocProcess(EvraTo.Contracts.Custom.Accounts.UndoEntityVoucherCopyDocRequest request, System.Threading.CancellationToken token)
        {
            // The string result is returned without inspection, and the request object goes in the
            // body exactly as given.
            return await this.PostAsJSon<string, EvraTo.Contracts.Custom.Accounts.UndoEntityVoucherCopyDocRequest>(
       apiAction: $"api/v1/AccountsAPI/UndoEntityVoucherCopyDocProcess",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// IssueSalesInvoiceBatch
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> IssueSalesInvoiceBatch(EvraTo.Contracts.Custom.Accounts.IssueSalesInvoiceBatchRequest request, System.Threading.CancellationToken token)
        {
            // This call is typed to bool, whereas VesselSalesInvoiceIssueBatch above posts the
            // same request type to another action and returns a string.
            return await this.PostAsJSon<bool, EvraTo.Contracts.Custom.Accounts.IssueSalesInvoiceBatchRequest>(
       apiAction: $"api/v1/AccountsAPI/IssueSalesInvoiceBatch",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// ProcessMTSInterfaceTransaction
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> ProcessMTSInterfaceTransaction(System.Threading.CancellationToken token)
        {
            // The only input is the token. The path is a fixed literal with no placeholders and no
            // extra arguments to Get, so every call asks for the same resource.
            return await this.Get<string>(token, "api/v1/AccountsAPI/ProcessMTSInterfaceTransaction");
        }

        /// <summary> 
        /// ProcessInterfaceTransaction
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> ProcessInterfaceTransaction(System.Threading.CancellationToken token)
        {
            // This is the same as ProcessMTSInterfaceTransaction except for the action name, and
            // both send nothing but the path.
            return await this.Get<string>(token, "api/v1/AccountsAPI/ProcessInterfaceTransaction");
        }

        /// <summary> 
        /// ProcessInterfaceFile
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> ProcessInterfaceFile(EvraTo.Contracts.Custom.Accounts.InterfaceFileProcessRequest request, System.Threading.CancellationToken token)
        {
            // Unlike the two parameterless interface calls above, this one posts an
            // InterfaceFileProcessRequest body and returns the helper's string.
            return await this.PostAsJSon<string, EvraTo.Contracts.Custom.Accounts.InterfaceFileProcessRequest>(
       apiAction: $"api/v1/AccountsAPI/ProcessInterfaceFile",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// GenerateCutomerStatementReport
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> GenerateCutomerStatementReport(EvraTo.Framework.Common.Model.Finance.CustomerStatementReportCombinedRequest request, System.Threading.CancellationToken token)
    {
        // The request is the combined customer statement model from the Finance namespace. The
        // action path is the same text as the method name, and the helper's string result is
        // returned unchanged.
        return await this.PostAsJSon<string, EvraTo.Framework.Common.Model.Finance.CustomerStatementReportCombinedRequest>(
   apiAction: $"api/v1/AccountsAPI/GenerateCutomerStatementReport",
   request: request,
   token: token
   );
        }

        /// <summary> 
        /// ScheduleSalesInvoice
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> ScheduleSalesInvoice(EvraTo.Contracts.Custom.Accounts.CreateScheduleRequest request, System.Threading.CancellationToken token)
        {
            // The helper's bool result is passed straight through, and the scheduling details
            // travel only inside the CreateScheduleRequest body.
            return await this.PostAsJSon<bool, EvraTo.Contracts.Custom.Accounts.CreateScheduleRequest>(
       apiAction: $"api/v1/AccountsAPI/ScheduleSalesInvoice",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// SaveLedgerVoucherBatch
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> SaveLedgerVoucherBatch(EvraTo.Framework.Common.Model.Finance.SaveLedgerVoucherBatchRequest request, System.Threading.CancellationToken token)
        {
            // The string result is passed straight through. The batch contents live entirely in
            // the request object, so this wrapper never touches individual vouchers.
            return await this.PostAsJSon<string, EvraTo.Framework.Common.Model.Finance.SaveLedgerVoucherBatchRequest>(
       apiAction: $"api/v1/AccountsAPI/SaveLedgerVoucherBatch",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// CopyEntityPrepaymentVoucherDocProcess
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> CopyEntityPrepaymentVoucherDocProcess(EvraTo.Framework.Common.Model.Accounts.EntPrepaymentVoucherDetail request, System.Threading.CancellationToken token)
        {
            // The body is an EntPrepaymentVoucherDetail model object passed directly, rather than
            // a request type made for this call. The helper's string result is returned unchanged.
            return await this.PostAsJSon<string, EvraTo.Framework.Common.Model.Accounts.EntPrepaymentVoucherDetail>(
       apiAction: $"api/v1/AccountsAPI/CopyEntityPrepaymentVoucherDocProcess",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// GetOtherCrewCostHeaderDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetMaintainerHeaderDetail>> GetOtherCrewCostHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token)
    {
        // This is another BudgetMaintainerHeaderRequest lookup that returns
        // BudgetMaintainerHeaderDetail rows, and only its action path sets it apart.
        return await this.PostAsJSon<List<BudgetMaintainerHeaderDetail>, BudgetMaintainerHeaderRequest>(
   apiAction: $"api/v1/AccountsAPI/GetOtherCrewCostHeaderDetails",
   request: request,
   token: token
   );
        }

        /// <summary> 
        /// GetVictualingTemplateList
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetMaintainerHeader>> GetVictualingTemplateList(BudgetVictualingTemplateHeader request, System.Threading.CancellationToken token)
    {
        // The request and result use different types: a BudgetVictualingTemplateHeader goes out as
        // the filter and a list of BudgetMaintainerHeader comes back.
        return await this.PostAsJSon<List<BudgetMaintainerHeader>, BudgetVictualingTemplateHeader>(
   apiAction: $"api/v1/AccountsAPI/GetVictualingTemplateList",
   request: request,
   token: token
   );
        }

        /// <summary> 
        /// GetSeniorityBonusHeaderDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetMaintainerHeaderDetail>> GetSeniorityBonusHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token)
    {
        // This is a header-detail lookup with the shared request and response types, and it
        // differs from the others only in its action path.
        return await this.PostAsJSon<List<BudgetMaintainerHeaderDetail>, BudgetMaintainerHeaderRequest>(
   apiAction: $"api/v1/AccountsAPI/GetSeniorityBonusHeaderDetails",
   request: request,
   token: token
   );
        }

        /// <summary> 
        /// GetBudgetGlblAssumpDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<EvraTo.Contracts.DtoClasses.BudgetGlobalAssumptionDetailMain>> GetBudgetGlblAssumpDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token)
    {
        // This takes the same BudgetMaintainerHeaderRequest as the header-detail lookups but is
        // typed to return BudgetGlobalAssumptionDetailMain items. Its results therefore cannot be
        // stored alongside theirs without conversion.
        return await this.PostAsJSon<List<EvraTo.Contracts.DtoClasses.BudgetGlobalAssumptionDetailMain>, BudgetMaintainerHeaderRequest>(
   apiAction: $"api/v1/AccountsAPI/GetBudgetGlblAssumpDetails",
   request: request,
   token: token
   );
        }

        /// <summary> 
        /// GetVictualingRateForTemplate
        /// </summary>
        /// <param name="templateID"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<BudgetVictualingTemplateHeader> GetVictualingRateForTemplate(string templateID, System.Threading.CancellationToken token)
    {
        // This returns a single BudgetVictualingTemplateHeader, the same type that
        // GetVictualingTemplateList posts as its filter. templateID goes to Get as a separate
        // argument for the {0} placeholder.
        return await this.Get<BudgetVictualingTemplateHeader>(token, "api/v1/AccountsAPI/GetVictualingRateForTemplate/{0}", templateID);
        }

        /// <summary> 
        /// GetGlTranByCoyIdVoucherNoPaged
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<EvraTo.Contracts.Custom.Accounts.GeneralLedgerTransactionLine>>> GetGlTranByCoyIdVoucherNoPaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.VoucherRequest> pagedRequest ,System.Threading.CancellationToken token)
        {
            // After the named apiAction, pagedRequest and token are passed positionally, so they
            // bind by position to the helper's request and token parameters. The filter is a
            // VoucherRequest wrapped in CorePagedRequest, and a page of
            // GeneralLedgerTransactionLine rows comes back inside PagedResponse.
            return await this.PostAsJSon<PagedResponse<List<EvraTo.Contracts.Custom.Accounts.GeneralLedgerTransactionLine>>, Framework.Common.Model.Common.CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.VoucherRequest>>(
       apiAction: $"api/v1/AccountsAPI/GetGlTranByCoyIdVoucherNoPaged", pagedRequest, token);
        }

        /// <summary> 
        /// GetGLVoyBalance
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<VoyageCostCenter>>> GetGLVoyBalance(Framework.Common.Model.Common.CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.VoyageBalanceRequest> pagedRequest, System.Threading.CancellationToken token)
        {
            // This is a paged voyage balance query. The VoyageBalanceRequest rides inside
            // CorePagedRequest, so the paging fields and the filter travel together in one body.
            // The VoyageCostCenter rows come back wrapped in PagedResponse.
            return await this.PostAsJSon<PagedResponse<List<VoyageCostCenter>>, Framework.Common.Model.Common.CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.VoyageBalanceRequest>>(
       apiAction: $"api/v1/AccountsAPI/GetGLVoyBalance", pagedRequest, token);
        }

        /// <summary> 
        /// GetCurrencyHistoryByCurId
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<CurrencyHistoryPreview>>> GetCurrencyHistoryByCurId(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.Accounts.CurrencyHistoryRequest> pagedRequest, System.Threading.CancellationToken token)
        {
            // This paged currency history call uses the same wrapping pattern, with
            // CurrencyHistoryRequest as the filter and CurrencyHistoryPreview rows in the page.
            return await this.PostAsJSon<PagedResponse<List<CurrencyHistoryPreview>>, Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.Accounts.CurrencyHistoryRequest>>(
       apiAction: $"api/v1/AccountsAPI/GetCurrencyHistoryByCurId", pagedRequest, token);
        }

        /// <summary> 
        /// GetFixedAssetsHeaderPaged
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<FixedAssetsHeaderResponse>>> GetFixedAssetsHeaderPaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.GetFixedAssetProjectCodeRequest> pagedRequest, System.Threading.CancellationToken token)
        {
            // The filter here is GetFixedAssetProjectCodeRequest from the Finance model, not the
            // Accounts FixedAssetProjectCodeRequest used by GetFixedAssetProjectCode below. The
            // page holds FixedAssetsHeaderResponse rows.
            return await this.PostAsJSon<PagedResponse<List<FixedAssetsHeaderResponse>>, Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.GetFixedAssetProjectCodeRequest>>(
       apiAction: $"api/v1/AccountsAPI/GetFixedAssetsHeaderPaged", pagedRequest, token);
        }

        /// <summary> 
        /// GetFixedAssetMaintenanceAuditLogs
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<FixedAssetMaintenanceAuditLogDetail>>> GetFixedAssetMaintenanceAuditLogs(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.GetFixedAssetMaintenanceAuditLogsRequest> pagedRequest, System.Threading.CancellationToken token)
        {
            // This paged audit-log query uses the shared wrapping pattern, with
            // GetFixedAssetMaintenanceAuditLogsRequest as the filter and
            // FixedAssetMaintenanceAuditLogDetail rows in the page.
            return await this.PostAsJSon<PagedResponse<List<FixedAssetMaintenanceAuditLogDetail>>, Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.GetFixedAssetMaintenanceAuditLogsRequest>>(
       apiAction: $"api/v1/AccountsAPI/GetFixedAssetMaintenanceAuditLogs", pagedRequest, token);
        }

        /// <summary> 
        /// GetUnrecordedAssetsPaged
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<UnrecordedAssetsResponse>>> GetUnrecordedAssetsPaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.GetUnrecordedAssetsPagedRequest> pagedRequest, System.Threading.CancellationToken token)
        {
            // This returns pages of UnrecordedAssetsResponse, the same row type as
            // GetUnrecordedAssetsForLedgerPaged, and the two differ in filter type and action.
            return await this.PostAsJSon<PagedResponse<List<UnrecordedAssetsResponse>>, Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.GetUnrecordedAssetsPagedRequest>>(
       apiAction: $"api/v1/AccountsAPI/GetUnrecordedAssetsPaged", pagedRequest, token);
        }

        /// <summary> 
        /// GetUnrecordedAssetsForLedgerPaged
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<UnrecordedAssetsResponse>>> GetUnrecordedAssetsForLedgerPaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.UnrecordedAssetsLedgerRequest> pagedRequest, System.Threading.CancellationToken token)
        {
            // This uses the same row type as GetUnrecordedAssetsPaged, but filters by
            // UnrecordedAssetsLedgerRequest from the shared Accounts contracts.
            return await this.PostAsJSon<PagedResponse<List<UnrecordedAssetsResponse>>, Framework.Common.Model.Common.CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.UnrecordedAssetsLedgerRequest>>(
       apiAction: $"api/v1/AccountsAPI/GetUnrecordedAssetsForLedgerPaged", pagedRequest, token);
        }

        /// <summary> 
        /// GetPFAccountsPayableInvoicePaged
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<AccountsPayableInvoice>>> GetPFAccountsPayableInvoicePaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.InvoiceSearchRequest> pagedRequest, System.Threading.CancellationToken token)
        {
            // GetPFAccountsPayableInvoicePaged and GetPFBunkerUsageInvoicePaged use identical
            // request and response types, and only the action path differs. A paged
            // InvoiceSearchRequest built for one can therefore be sent to the other.
            return await this.PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.InvoiceSearchRequest>>(
       apiAction: $"api/v1/AccountsAPI/GetPFAccountsPayableInvoicePaged", pagedRequest, token);
        }

        /// <summary> 
        /// GetPFBunkerUsageInvoicePaged
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<AccountsPayableInvoice>>> GetPFBunkerUsageInvoicePaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.InvoiceSearchRequest> pagedRequest, System.Threading.CancellationToken token)
        {
            // Apart from its action, this mirrors the accounts payable paged call above, and both
            // return pages of AccountsPayableInvoice.
            return await this.PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, Framework.Common.Model.Common.CorePagedRequest<EvraTo.Framework.Common.Model.Finance.InvoiceSearchRequest>>(
       apiAction: $"api/v1/AccountsAPI/GetPFBunkerUsageInvoicePaged", pagedRequest, token);
        }

        /// <summary> 
        /// GetFixedAssetProjectCode
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<FixedAssetProjectCodeResponse>>> GetFixedAssetProjectCode(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.Accounts.FixedAssetProjectCodeRequest> pagedRequest, System.Threading.CancellationToken token)
        {
            // Although its name lacks Paged, this is paged: the filter goes inside
            // CorePagedRequest and a PagedResponse of FixedAssetProjectCodeResponse comes back.
            return await this.PostAsJSon<PagedResponse<List<FixedAssetProjectCodeResponse>>, Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.Accounts.FixedAssetProjectCodeRequest>>(
       apiAction: $"api/v1/AccountsAPI/GetFixedAssetProjectCode", pagedRequest, token);
        }

        /// <summary> 
        /// GetFixedAssetSubclassListPaged
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<FixedAssetSubclassResponse>>> GetFixedAssetSubclassListPaged(Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.Accounts.FixedAssetSubclassRequest> pagedRequest, System.Threading.CancellationToken token)
        {
            // This paged subclass list uses the same wrapping pattern, with
            // FixedAssetSubclassRequest as the filter and FixedAssetSubclassResponse rows.
            return await this.PostAsJSon<PagedResponse<List<FixedAssetSubclassResponse>>, Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.Accounts.FixedAssetSubclassRequest>>(
       apiAction: $"api/v1/AccountsAPI/GetFixedAssetSubclassListPaged", pagedRequest, token);
        }

        /// <summary> 
        /// GetContractLengthHeaderDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetMaintainerHeaderDetail>> GetContractLengthHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token)
    {
        // This is a header-detail lookup with the shared request and response types. Like the
        // earlier non-paged calls, it passes its arguments by name.
        return await this.PostAsJSon<List<BudgetMaintainerHeaderDetail>, BudgetMaintainerHeaderRequest>(
   apiAction: $"api/v1/AccountsAPI/GetContractLengthHeaderDetails",
   request: request,
   token: token
   );
        }

        /// <summary> 
        /// GetCrwChrtTemplateCostSplitUp
        /// </summary>
        /// <param name="chartTemplateDetId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<ChartTemplateCostSplitUp>> GetCrwChrtTemplateCostSplitUp(string chartTemplateDetId, System.Threading.CancellationToken token)
        {
            // chartTemplateDetId goes to Get as the value for the {0} placeholder, and the result
            // is a list of ChartTemplateCostSplitUp.
            return await this.Get<List<ChartTemplateCostSplitUp>>(token, "api/v1/AccountsAPI/GetCrwChrtTemplateCostSplitUp/{0}", chartTemplateDetId);
        }

        /// <summary> 
        /// GetBudgetChartHeirarchy
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetMenuItem>> GetBudgetChartHeirarchy(BudgetOrOperationalChartHierarchyRequest request, System.Threading.CancellationToken token)
        {
            // Whatever the request holds, this wrapper always calls the GetBudgetChartHeirarchy
            // action and returns BudgetMenuItem entries. Any choice it implies is left to the
            // request contents and the server.
            return await this.PostAsJSon<List<BudgetMenuItem>, BudgetOrOperationalChartHierarchyRequest>(
       apiAction: $"api/v1/AccountsAPI/GetBudgetChartHeirarchy",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// GetComplementHeaderDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetMaintainerHeaderDetail>> GetComplementHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token)
    {
        // This is a header-detail lookup with the shared request and response types, and only the
        // action path differs.
        return await this.PostAsJSon<List<BudgetMaintainerHeaderDetail>, BudgetMaintainerHeaderRequest>(
   apiAction: $"api/v1/AccountsAPI/GetComplementHeaderDetails",
   request: request,
   token: token
   );
        }

        /// <summary> 
        /// GetFixedInvoicesHeaderDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetMaintainerHeaderDetail>> GetFixedInvoicesHeaderDetails(BudgetMaintainerHeaderRequest request, System.Threading.CancellationToken token)
    {
        // This has the same shape again, and only the action path separates it from the other
        // header-detail lookups.
        return await this.PostAsJSon<List<BudgetMaintainerHeaderDetail>, BudgetMaintainerHeaderRequest>(
   apiAction: $"api/v1/AccountsAPI/GetFixedInvoicesHeaderDetails",
   request: request,
   token: token
   );
        }

        /// <summary> 
        /// GetBudgetTemplateHierarchy
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetTemplateHierarchy>> GetBudgetTemplateHierarchy(Contracts.Custom.Budget.BudgetTemplateHierarchyInput request, System.Threading.CancellationToken token)
        {
            // This posts a BudgetTemplateHierarchyInput from the Budget contracts and returns a
            // list of BudgetTemplateHierarchy.
            return await this.PostAsJSon<List<BudgetTemplateHierarchy>, Contracts.Custom.Budget.BudgetTemplateHierarchyInput>(
       apiAction: $"api/v1/AccountsAPI/GetBudgetTemplateHierarchy",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// GetBidRequestFilterMenuTree
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BidRequestFilterMenuItem>> GetBidRequestFilterMenuTree(BidRequestFilterMenuItem request, System.Threading.CancellationToken token)
        {
            // This posts one BidRequestFilterMenuItem and gets back a list of the same type, so
            // one type describes both the filter sent and each node returned.
            return await this.PostAsJSon<List<BidRequestFilterMenuItem>, BidRequestFilterMenuItem>(
       apiAction: $"api/v1/AccountsAPI/GetBidRequestFilterMenuTree",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// GetNewBudgetMenuTree
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<ExistingBudgetsMenuHierarchyItem>> GetNewBudgetMenuTree(ExistingBudgetsMenuHierarchyItem request, System.Threading.CancellationToken token)
        {
            // This follows the same pattern as GetBidRequestFilterMenuTree, with
            // ExistingBudgetsMenuHierarchyItem for both the request and the returned items.
            return await this.PostAsJSon<List<ExistingBudgetsMenuHierarchyItem>, ExistingBudgetsMenuHierarchyItem>(
       apiAction: $"api/v1/AccountsAPI/GetNewBudgetMenuTree",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// GetExistingBudgetHeaderDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<ExistingBudgetHeaderDetail> GetExistingBudgetHeaderDetails(EvraTo.Framework.Common.Model.Finance.GetExistingBudgetHeaderDetailsRequest request, System.Threading.CancellationToken token)
        {
            // Unlike the budget lookups around it, this returns a single
            // ExistingBudgetHeaderDetail rather than a list.
            return await this.PostAsJSon<ExistingBudgetHeaderDetail, EvraTo.Framework.Common.Model.Finance.GetExistingBudgetHeaderDetailsRequest>(
       apiAction: $"api/v1/AccountsAPI/GetExistingBudgetHeaderDetails",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// GetBudgetOptionsByBidRequest
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetOptionDetail>> GetBudgetOptionsByBidRequest(EvraTo.Framework.Common.Model.Finance.GetBudgetOptionsByBidRequest request, System.Threading.CancellationToken token)
        {
            // This returns the budget options as a list of BudgetOptionDetail, and its request
            // type from the Finance model has the same name as the method.
            return await this.PostAsJSon<List<BudgetOptionDetail>, EvraTo.Framework.Common.Model.Finance.GetBudgetOptionsByBidRequest>(
       apiAction: $"api/v1/AccountsAPI/GetBudgetOptionsByBidRequest",
       request: request,
       token: token
       );
        }

        /// <summary> 
        /// GetCrewComplementByBudgetId
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetOptionCrewComplement>> GetCrewComplementByBudgetId(EvraTo.Framework.Common.Model.Finance.GetCrewComplementByBudgetIdRequest request, System.Threading.CancellationToken token)
        {
            // This posts a GetCrewComplementByBudgetIdRequest and returns
            // BudgetOptionCrewComplement rows. It has the same POST shape as the rest, with no
            // local handling before or after the call.
            return await this.PostAsJSon<List<BudgetOptionCrewComplement>, EvraTo.Framework.Common.Model.Finance.GetCrewComplementByBudgetIdRequest>(
       apiAction: $"api/v1/AccountsAPI/GetCrewComplementByBudgetId",
       request: request,
       token: token
       );
        }
    }
}
