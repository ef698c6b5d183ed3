/*
 * Forwards accounts, chart-of-accounts, invoice, tax, fixed-asset, budget and import operations to
 * HTTP endpoints under api/v1/AccountsAPI, as one part of the partial class
 * AccountsServiceCoreAPI. Each method hands its input and cancellation token to a helper inherited
 * from WebApiService and returns that helper's typed result unchanged. PostAsJSon is used when
 * there is a request object. Get is used when there is a single id or flag, paired with a route
 * template that has a {0} placeholder. No method here keeps state, validates input or inspects the
 * result, and none needs another to be called first, so null requests, empty lists and exceptions
 * reach the caller as the helper produces them.
 */
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Budget;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using BudgetDistributionDetailResponse = EvraTo.Framework.Common.DataServiceContracts.Custom.Budget.BudgetDistributionDetailResponse;
using BudgetReportRequest = EvraTo.Contracts.Custom.Budget.BudgetReportRequest;
using UserAccountingCompanyMain = EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.UserAccountingCompanyMain;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : WebApiServices.WebApiService, IAccountsServiceCoreAPI
    {
        /// <summary>
        /// Posts the request and returns the endpoint's byte as is. This layer gives the value no
        /// meaning and does not check it, so callers must interpret it themselves.
        /// </summary>
        public async Task<byte> UpdateMasterChartOfAccountsParent(UpdateMasterChartOfAccountsRequest request, CancellationToken token)
        {
            // The first generic argument fixes the result type the helper must produce and the
            // second the type of the request body. The token is forwarded so that cancelling it
            // can abort the pending call.
            var result = await PostAsJSon<byte, UpdateMasterChartOfAccountsRequest>("api/v1/AccountsAPI/UpdateMasterChartOfAccountsParent", request, token);

            return result;
        }


        /// <summary>
        /// Returns the UpdateResponse wrapper intact, leaving any outcome or error details inside
        /// it for the caller to read; nothing is unwrapped here.
        /// </summary>
        public async Task<UpdateResponse<AccountingCompanyExtraInfoResponse>> SaveEntityAccountingCompanyTaxCodes(SaveEntityAccountingCompanyTaxCodesRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<AccountingCompanyExtraInfoResponse>, SaveEntityAccountingCompanyTaxCodesRequest>("api/v1/AccountsAPI/SaveEntityAccountingCompanyTaxCodes", request, token);

            return result;
        }

        /// <summary>
        /// Paging arguments travel inside CorePagedRequest, so the page settings and the
        /// ChartHeaderSearchRequest filter reach the endpoint together in one body, and the
        /// PagedResponse comes back unaltered.
        /// </summary>
        public async Task<PagedResponse<List<ChartHeaderResponse>>> SearchChartHeadersPaged(CorePagedRequest<ChartHeaderSearchRequest> request, CancellationToken token)
        {
            var result = await PostAsJSon<PagedResponse<List<ChartHeaderResponse>>,
            CorePagedRequest<ChartHeaderSearchRequest>>("api/v1/AccountsAPI/SearchChartHeadersPaged", request, token);

            return result;
        }


        /// <summary>
        /// Returns the endpoint's list of strings without looking at it, so an empty list and a
        /// null result both pass straight to the caller.
        /// </summary>
        public async Task<List<string>> EditSalesInvoiceDate(EditSalesInvoiceDateRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<string>, EditSalesInvoiceDateRequest>("api/v1/AccountsAPI/EditSalesInvoiceDate", request, token);

            return result;
        }


        /// <summary>
        /// The string result is handed back unparsed; any meaning it carries is left to the caller.
        /// </summary>
        public async Task<string> SaveChartGLReportDefinition(SaveChartGLReportDefinitionRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<string, SaveChartGLReportDefinitionRequest>("api/v1/AccountsAPI/SaveChartGLReportDefinition", request, token);

            return result;
        }

        /// <summary>
        /// The using alias at the top fixes BudgetReportRequest to the type in the Contracts budget
        /// namespace, so that is the type posted here.
        /// </summary>
        public async Task<string> CreateBudgetPresentationReport(BudgetReportRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<string, BudgetReportRequest>("api/v1/AccountsAPI/CreateBudgetPresentationReport", request, token);

            return result;
        }


        /// <summary>
        /// Posts a BudgetDefaultDetail directly as the body, with no wrapping request type, and
        /// returns the endpoint's string.
        /// </summary>
        public async Task<string> CreateBudgetDailyOpexReport(BudgetDefaultDetail request, CancellationToken token)
        {
            var result = await PostAsJSon<string, BudgetDefaultDetail>("api/v1/AccountsAPI/CreateBudgetDailyOpexReport", request, token);
            return result;
        }



        /// <summary>
        /// Same pattern as SaveChartGLReportDefinition, but with a master-chart request type and
        /// its own route.
        /// </summary>
        public async Task<string> SaveMasterChartReportDefinition(SaveMasterChartReportDefinitionRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<string, SaveMasterChartReportDefinitionRequest>("api/v1/AccountsAPI/SaveMasterChartReportDefinition", request, token);

            return result;
        }

        /// <summary>
        /// There is no body: the route template holds a {0} placeholder and rmhId is passed to Get
        /// as its argument. A null or empty rmhId is not checked before the call.
        /// </summary>
        public async Task<bool> DeleteMasterReportDefinitionByRmhId(string rmhId, CancellationToken token)
        {
            var result = await Get<bool>(token, "api/v1/AccountsAPI/DeleteMasterReportDefinitionByRmhId/{0}", rmhId);
            return result;
        }

        /// <summary>
        /// Shares its request and response types with CopyNewReportDefinition but targets a
        /// separate route, so which copy runs depends only on the method chosen.
        /// </summary>
        public async Task<CopyReportDefinitionResponse> CopyMasterReportDefinition(CopyReportDefinitionRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<CopyReportDefinitionResponse, CopyReportDefinitionRequest>("api/v1/AccountsAPI/CopyMasterReportDefinition", request, token);

            return result;
        }

        /// <summary>
        /// One request type serves both dispute and resolve. Which action runs is decided by the
        /// request contents at the endpoint, not in this method.
        /// </summary>
        public async Task<bool> EntityDisputeOrResolveDisputeInv(EntityDisputeInvoiceRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, EntityDisputeInvoiceRequest>("api/v1/AccountsAPI/EntityDisputeOrResolveDisputeInv", request, token);

            return result;
        }

        /// <summary>
        /// The outcome comes back wrapped as UpdateResponse&lt;bool&gt; rather than a bare bool, so
        /// any extra response details survive to the caller.
        /// </summary>
        public async Task<UpdateResponse<bool>> LinkFixedAssetCreditNote(LinkFixedAssetCreditNoteRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<bool>, LinkFixedAssetCreditNoteRequest>("api/v1/AccountsAPI/LinkFixedAssetCreditNote", request, token);

            return result;
        }

        /// <summary>
        /// Posts the vessel auxiliary object itself as the body and returns the endpoint's string
        /// list untouched.
        /// </summary>
        public async Task<List<string>> SaveVesselAuxiliaryValue(VesselGeneralAuxiliaryMain request, CancellationToken token)
        {
            var result = await PostAsJSon<List<string>, VesselGeneralAuxiliaryMain>("api/v1/AccountsAPI/SaveVesselAuxiliaryValue", request, token);

            return result;
        }


        /// <summary>
        /// Entity counterpart of SaveVesselAuxiliaryValue, with the same list-of-strings result
        /// shape.
        /// </summary>
        public async Task<List<string>> SaveEntityAuxiliaryDetails(EntityGeneralAuxiliaryMain request, CancellationToken token)
        {
            var result = await PostAsJSon<List<string>, EntityGeneralAuxiliaryMain>("api/v1/AccountsAPI/SaveEntityAuxiliaryDetails", request, token);

            return result;
        }

        /// <summary>
        /// Counterpart of SaveIndirectInvoiceRelations further down. Each has its own request type
        /// and route.
        /// </summary>
        public async Task<bool> DeleteIndirectInvoiceRelations(DeleteIndirectInvoiceRelationRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, DeleteIndirectInvoiceRelationRequest>("api/v1/AccountsAPI/DeleteIndirectInvoiceRelations", request, token);

            return result;
        }


        /// <summary>
        /// Posts the ClientChartHeaderMain as the body and returns the endpoint's string.
        /// </summary>
        public async Task<string> SaveClientChartHeader(ClientChartHeaderMain request, CancellationToken token)
        {
            var result = await PostAsJSon<string, ClientChartHeaderMain>("api/v1/AccountsAPI/SaveClientChartHeader", request, token);

            return result;
        }

        /// <summary>
        /// Returns the string from the copy endpoint; nothing is checked before it reaches the
        /// caller.
        /// </summary>
        public async Task<string> CopyClientChartOfAccount(CopyClientChartOfAccountRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<string, CopyClientChartOfAccountRequest>("api/v1/AccountsAPI/CopyClientChartOfAccount", request, token);

            return result;
        }





        /// <summary>
        /// iedId is passed as the argument for the {0} placeholder in the route, and the resulting
        /// list is returned without filtering.
        /// </summary>
        public async Task<List<RecoveryEditEntityResponse>> GetEntInvRecoveryLinesByIedId(string iedId, CancellationToken token)
        {
            var result = await Get<List<RecoveryEditEntityResponse>>(token, "api/v1/AccountsAPI/GetEntInvRecoveryLinesByIedId/{0}", iedId);

            return result;
        }


        /// <summary>
        /// Same list type as GetEntInvRecoveryLinesByIedId, but looked up through invoiceDetailId
        /// on a separate route.
        /// </summary>
        public async Task<List<RecoveryEditEntityResponse>> GetEntityInvoiceRecoveryLinesByIndId(string invoiceDetailId, CancellationToken token)
        {
            var result = await Get<List<RecoveryEditEntityResponse>>(token, "api/v1/AccountsAPI/GetEntityInvoiceRecoveryLinesByIndId/{0}", invoiceDetailId);

            return result;
        }

        /// <summary>
        /// The saved memo comes back as a GeneralLedgerMemoMain inside UpdateResponse, so callers
        /// can read the stored record from the reply.
        /// </summary>
        public async Task<UpdateResponse<GeneralLedgerMemoMain>> SaveGeneralLedgerMemo(SaveGeneralLedgerMemoRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<GeneralLedgerMemoMain>, SaveGeneralLedgerMemoRequest>("api/v1/AccountsAPI/SaveGeneralLedgerMemo", request, token);

            return result;
        }
        /// <summary>
        /// Sales-invoice memo creation; only a bool is returned, with no detail on failure.
        /// </summary>
        public async Task<bool> CreateSalesInvoiceMemo(CreateSalesInvoiceMemoRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, CreateSalesInvoiceMemoRequest>("api/v1/AccountsAPI/CreateSalesInvoiceMemo", request, token);

            return result;
        }

        /// <summary>
        /// Vessel variant of CreateSalesInvoiceMemo, with its own request type and route.
        /// </summary>
        public async Task<bool> CreateVesselSalesInvoiceMemo(CreateVesselSalesInvoiceMemoRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, CreateVesselSalesInvoiceMemoRequest>("api/v1/AccountsAPI/CreateVesselSalesInvoiceMemo", request, token);

            return result;
        }

        /// <summary>
        /// A single request covers both match and delete. Its contents choose the action at the
        /// endpoint, and the DeleteInvoiceResponse is returned as received.
        /// </summary>
        public async Task<DeleteInvoiceResponse> EntityInvoiceMatchOrDelete(EntityInvoiceMatchOrDeleteRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<DeleteInvoiceResponse, EntityInvoiceMatchOrDeleteRequest>("api/v1/AccountsAPI/EntityInvoiceMatchOrDelete", request, token);

            return result;
        }

        /// <summary>
        /// invoiceDocumentId is passed to Get as the argument for the {0} route placeholder; no
        /// body is sent.
        /// </summary>
        public async Task<bool> DeleteInvoiceSupportingDoc(string invoiceDocumentId, CancellationToken token)
        {
            var result = await Get<bool>(token, "api/v1/AccountsAPI/DeleteInvoiceSupportingDoc/{0}", invoiceDocumentId);

            return result;
        }

        /// <summary>
        /// Pairs with DeleteIndirectInvoiceRelations above; both return a bool and nothing more.
        /// </summary>
        public async Task<bool> SaveIndirectInvoiceRelations(SaveIndirectInvoiceRelationRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, SaveIndirectInvoiceRelationRequest>("api/v1/AccountsAPI/SaveIndirectInvoiceRelations", request, token);

            return result;
        }

        /// <summary>
        /// umiId is passed to Get for the route placeholder, and the reply is wrapped as
        /// UpdateResponse&lt;bool&gt; rather than a bare bool.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteUnmatchedPoInvoice(string umiId, CancellationToken token)
        {
            var result = await Get<UpdateResponse<bool>>(token, "api/v1/AccountsAPI/DeleteUnmatchedPoInvoice/{0}", umiId);

            return result;
        }

        /// <summary>
        /// One of two rate-detail delete calls; this one posts a full
        /// DeleteInvScheduleRateDetailRequest.
        /// </summary>
        public async Task<bool> DeleteInvScheduleRateDetail(DeleteInvScheduleRateDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, DeleteInvScheduleRateDetailRequest>("api/v1/AccountsAPI/DeleteInvScheduleRateDetail", request, token);

            return result;
        }

        /// <summary>
        /// The second delete call posts an InvSchRateDetReq to a separate route, so the two calls
        /// reach different endpoints.
        /// </summary>
        public async Task<bool> DeleteInvSchRateDetByRowGuID(InvSchRateDetReq request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, InvSchRateDetReq>("api/v1/AccountsAPI/DeleteInvSchRateDetByRowGuID", request, token);

            return result;
        }

        /// <summary>
        /// Posts the AccountRequestMain as the body and returns only the endpoint's bool.
        /// </summary>
        public async Task<bool> SaveAccountRequest(AccountRequestMain request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, AccountRequestMain>("api/v1/AccountsAPI/SaveAccountRequest", request, token);

            return result;
        }

        /// <summary>
        /// Same types as CopyMasterReportDefinition, but posted to the CopyNewReportDefinition
        /// route.
        /// </summary>
        public async Task<CopyReportDefinitionResponse> CopyNewReportDefinition(CopyReportDefinitionRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<CopyReportDefinitionResponse, CopyReportDefinitionRequest>("api/v1/AccountsAPI/CopyNewReportDefinition", request, token);

            return result;
        }
        /// <summary>
        /// Sends the credit-note links in one request body and returns the endpoint's bool.
        /// </summary>
        public async Task<bool> SaveLinkedCreditNoteInvoices(SaveLinkedCreditNoteInvoicesRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, SaveLinkedCreditNoteInvoicesRequest>("api/v1/AccountsAPI/SaveLinkedCreditNoteInvoices", request, token);

            return result;
        }

        /// <summary>
        /// Posts the whole TaxCodeMain to one route, while SaveTaxRate below posts a
        /// TaxCodeRateMain to another. Both return UpdateResponse&lt;string&gt;.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveTaxCodeAndRates(TaxCodeMain request, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<string>, TaxCodeMain>("api/v1/AccountsAPI/SaveTaxCodeAndRates", request, token);

            return result;
        }
        /// <summary>
        /// Takes only a TaxCodeRateMain, so it is the narrower of the two tax calls.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveTaxRate(TaxCodeRateMain request, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<string>, TaxCodeRateMain>("api/v1/AccountsAPI/SaveTaxRate", request, token);

            return result;
        }

        /// <summary>
        /// Accounting-company version; SaveEntityAccountingCompanyAuxDetail below has the same
        /// shape with an entity request type.
        /// </summary>
        public async Task<bool> SaveAccountingCompanyAuxDetail(SaveAccountingCompanyAuxDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, SaveAccountingCompanyAuxDetailRequest>("api/v1/AccountsAPI/SaveAccountingCompanyAuxDetail", request, token);
            return result;
        }

        /// <summary>
        /// Entity counterpart of the call above, with its own request type and route.
        /// </summary>
        public async Task<bool> SaveEntityAccountingCompanyAuxDetail(SaveEntityAccountingCompanyAuxDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, SaveEntityAccountingCompanyAuxDetailRequest>("api/v1/AccountsAPI/SaveEntityAccountingCompanyAuxDetail", request, token);
            return result;
        }

        /// <summary>
        /// Returns a byte like the other parent and chart calls in this class; the value is passed
        /// on without meaning attached.
        /// </summary>
        public async Task<byte> AddOperatingChartInMasterChart(AddOperatingChartOfAccountsHeaderRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<byte, AddOperatingChartOfAccountsHeaderRequest>("api/v1/AccountsAPI/AddOperatingChartInMasterChart", request, token);
            return result;
        }

        /// <summary>
        /// Despite the Get prefix in its name, this method posts a request body and returns only a
        /// bool.
        /// </summary>
        public async Task<bool> GetDocumentDataForAuditLog(GetDocumentDataForAuditLogRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, GetDocumentDataForAuditLogRequest>("api/v1/AccountsAPI/GetDocumentDataForAuditLog", request, token);
            return result;
        }

        /// <summary>
        /// Invoice variant of GetDocumentDataForAuditLog, with the same bool-only result.
        /// </summary>
        public async Task<bool> GetDocumentDataForInvoiceAuditLog(GetDocumentDataForInvoiceAuditLogRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, GetDocumentDataForInvoiceAuditLogRequest>("api/v1/AccountsAPI/GetDocumentDataForInvoiceAuditLog", request, token);
            return result;
        }

        /// <summary>
        /// isManual is the only input and is passed to Get for the {0} route placeholder. The two
        /// import calls below share this shape.
        /// </summary>
        public async Task<bool> ImportBidRequestSalesforceData(bool isManual, CancellationToken token)
        {
            var result = await Get<bool>(token, "api/v1/AccountsAPI/ImportBidRequestSalesforceData/{0}", isManual);
            return result;
        }

        /// <summary>
        /// Same bool-flag routing as ImportBidRequestSalesforceData, on its own route.
        /// </summary>
        public async Task<bool> ImportDocApprovalStatusFromSF(bool isManual, CancellationToken token)
        {
            var result = await Get<bool>(token, "api/v1/AccountsAPI/ImportDocApprovalStatusFromSF/{0}", isManual);
            return result;
        }

        /// <summary>
        /// Third call of the same shape; only the route differs.
        /// </summary>
        public async Task<bool> ImportOpportunityStagesFromSF(bool isManual, CancellationToken token)
        {
            var result = await Get<bool>(token, "api/v1/AccountsAPI/ImportOpportunityStagesFromSF/{0}", isManual);
            return result;
        }

        /// <summary>
        /// Posts the copied budget header and returns a BudgetOperationalChartsMappingHeader. How
        /// mismatches are recorded in it is up to the endpoint.
        /// </summary>
        public async Task<BudgetOperationalChartsMappingHeader> CheckForAccountCodeMismatch(CopiedPostedBudgetHeader request, CancellationToken token)
        {
            var result = await PostAsJSon<BudgetOperationalChartsMappingHeader, CopiedPostedBudgetHeader>("api/v1/AccountsAPI/CheckForAccountCodeMismatch", request, token);
            return result;
        }

        /// <summary>
        /// Posts the removal request and returns the endpoint's bool unchecked.
        /// </summary>
        public async Task<bool> RemoveVesselUnderExtract(RemoveVesselUnderExtractRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, RemoveVesselUnderExtractRequest>("api/v1/AccountsAPI/RemoveVesselUnderExtract", request, token);
            return result;
        }

        /// <summary>
        /// Returns the overview rows as a list. An empty list is passed through as is.
        /// </summary>
        public async Task<List<PeriodEndOverviewAccrualDetail>> FetchAccrualDetailsOverview(FetchAccrualDetailsOverviewRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<PeriodEndOverviewAccrualDetail>, FetchAccrualDetailsOverviewRequest>("api/v1/AccountsAPI/FetchAccrualDetailsOverview", request, token);
            return result;
        }
        /// <summary>
        /// The string reply from the accrual date update is returned without parsing.
        /// </summary>
        public async Task<string> UpdateAccrualDatesForCoy(AccrualsRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<string, AccrualsRequest>("api/v1/AccountsAPI/UpdateAccrualDatesForCoy", request, token);
            return result;
        }
        /// <summary>
        /// coyId is passed to Get for the route placeholder; unlike the save call near the top,
        /// this result is not wrapped in UpdateResponse.
        /// </summary>
        public async Task<AccountingCompanyExtraInfoResponse> GetEntityAccountingCompanyExtraInfo(string coyId, CancellationToken token)
        {
            var result = await Get<AccountingCompanyExtraInfoResponse>(token, "api/v1/AccountsAPI/GetEntityAccountingCompanyExtraInfo/{0}", coyId);
            return result;
        }

        /// <summary>
        /// Paged like SearchChartHeadersPaged, with the vessel-company filter carried inside
        /// CorePagedRequest.
        /// </summary>
        public async Task<PagedResponse<List<VesselCompanySearchResponse>>> SearchVesselCompaniesPaged(CorePagedRequest<VesselCompanySearchRequest> request, CancellationToken token)
        {
            var result = await PostAsJSon<PagedResponse<List<VesselCompanySearchResponse>>, CorePagedRequest<VesselCompanySearchRequest>>("api/v1/AccountsAPI/SearchVesselCompaniesPaged", request, token);
            return result;
        }

        /// <summary>
        /// The reply is an UpdateResponse wrapping a list of strings; neither layer is opened here.
        /// </summary>
        public async Task<UpdateResponse<List<string>>> DeleteVesselSalesInvoices(DeleteVesselSalesInvoiceRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<List<string>>, DeleteVesselSalesInvoiceRequest>("api/v1/AccountsAPI/DeleteVesselSalesInvoices", request, token);
            return result;
        }

        /// <summary>
        /// Posts the state change and returns only a bool.
        /// </summary>
        public async Task<bool> UpdateEntityGLTransactionState(UpdateEntityGLTransactionStateRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, UpdateEntityGLTransactionStateRequest>("api/v1/AccountsAPI/UpdateEntityGLTransactionState", request, token);
            return result;
        }

        /// <summary>
        /// Returns the string reply from the category save unchanged.
        /// </summary>
        public async Task<string> SaveReasonCategory(InvoiceReasonCategoryMain request, CancellationToken token)
        {
            var result = await PostAsJSon<string, InvoiceReasonCategoryMain>("api/v1/AccountsAPI/SaveReasonCategory", request, token);
            return result;
        }

        /// <summary>
        /// Sends the notes object itself as the body.
        /// </summary>
        public async Task<bool> SaveLedgerNotes(GeneralLedgerNotesMain request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, GeneralLedgerNotesMain>("api/v1/AccountsAPI/SaveLedgerNotes", request, token);
            return result;
        }

        /// <summary>
        /// Uses IHExtraInfoRequest as the body and returns UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveInvoiceHeaderExtraInfoPromisedDate(IHExtraInfoRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<bool>, IHExtraInfoRequest>("api/v1/AccountsAPI/SaveInvoiceHeaderExtraInfoPromisedDate", request, token);
            return result;
        }

        /// <summary>
        /// One request type covers both linking and unlinking. The endpoint decides which applies.
        /// </summary>
        public async Task<bool> LinkUnlinkInvoices(LinkUnlinkInvoiceRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, LinkUnlinkInvoiceRequest>("api/v1/AccountsAPI/LinkUnlinkInvoices", request, token);
            return result;
        }

        /// <summary>
        /// Returns the endpoint's list of strings unchanged.
        /// </summary>
        public async Task<List<string>> SaveInvoiceSchedule(ScheduleTimingMain request, CancellationToken token)
        {
            var result = await PostAsJSon<List<string>, ScheduleTimingMain>("api/v1/AccountsAPI/SaveInvoiceSchedule", request, token);
            return result;
        }

        /// <summary>
        /// Posts the template request and returns its bool.
        /// </summary>
        public async Task<bool> SaveInvoiceTemplateByCoyId(InvoiceTemplateRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, InvoiceTemplateRequest>("api/v1/AccountsAPI/SaveInvoiceTemplateByCoyId", request, token);
            return result;
        }

        /// <summary>
        /// The saved chart comes back inside UpdateResponse&lt;MasterChartAccountResponse&gt;.
        /// </summary>
        public async Task<UpdateResponse<MasterChartAccountResponse>> SaveMasterChart(ChartMasterHeaderMain request, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateResponse<MasterChartAccountResponse>, ChartMasterHeaderMain>("api/v1/AccountsAPI/SaveMasterChart", request, token);

            return result;
        }

        /// <summary>
        /// Copies the rate schedule and returns the endpoint's string.
        /// </summary>
        public async Task<string> CopyInvoiceRateSchedule(CopyInvoiceRateScheduleRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<string, CopyInvoiceRateScheduleRequest>("api/v1/AccountsAPI/CopyInvoiceRateSchedule", request, token);

            return result;
        }

        /// <summary>
        /// Client-chart counterpart of UpdateMasterChartOfAccountsParent at the top, with the same
        /// uninterpreted byte result.
        /// </summary>
        public async Task<byte> UpdateClientChartAccountParent(UpdateClientChartAccountParentRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<byte, UpdateClientChartAccountParentRequest>("api/v1/AccountsAPI/UpdateClientChartAccountParent", request, token);

            return result;
        }

        /// <summary>
        /// Posts the unrecorded asset and returns a bool.
        /// </summary>
        public async Task<bool> AddUnrecordedFixedAsset(AddUnrecordedAssetRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, AddUnrecordedAssetRequest>("api/v1/AccountsAPI/AddUnrecordedFixedAsset", request, token);
            return result;
        }

        /// <summary>
        /// Returns the string list from the offset endpoint unchanged.
        /// </summary>
        public async Task<List<string>> OffsetInvoices(OffsetInvoiceRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<string>, OffsetInvoiceRequest>("api/v1/AccountsAPI/OffsetInvoices", request, token);

            return result;
        }

        /// <summary>
        /// The body is a bare list rather than a wrapper object. The alias at the top decides which
        /// UserAccountingCompanyMain type it holds.
        /// </summary>
        public async Task<bool> SaveAcccompanyUsers(List<UserAccountingCompanyMain> request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, List<UserAccountingCompanyMain>>("api/v1/AccountsAPI/SaveAcccompanyUsers", request, token);

            return result;
        }

        /// <summary>
        /// Posts a full AccountingCompanyMain for the cut-off update and returns a bool.
        /// </summary>
        public async Task<bool> UpdateLedgerCutOffDetails(AccountingCompanyMain request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, AccountingCompanyMain>("api/v1/AccountsAPI/UpdateLedgerCutOffDetails", request, token);
            return result;
        }

        /// <summary>
        /// Posts the asset header and returns a bool.
        /// </summary>
        public async Task<bool> SaveFixedAssetsHeader(FixedAssetHeaderMain request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, FixedAssetHeaderMain>("api/v1/AccountsAPI/SaveFixedAssetsHeader", request, token);

            return result;
        }

        /// <summary>
        /// One request type covers both dispute and authorise.
        /// </summary>
        public async Task<bool> DisputeOrAuthoriseInvoice(DisputeInvoiceRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, DisputeInvoiceRequest>("api/v1/AccountsAPI/DisputeOrAuthoriseInvoice", request, token);

            return result;
        }

        /// <summary>
        /// Posts the chart header and returns the endpoint's string.
        /// </summary>
        public async Task<string> SaveChartHeader(SaveChartHeaderRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<string, SaveChartHeaderRequest>("api/v1/AccountsAPI/SaveChartHeader", request, token);
            return result;
        }

        /// <summary>
        /// Returns the dedicated UpdateShipsureBidRequestStatusResponse as received.
        /// </summary>
        public async Task<UpdateShipsureBidRequestStatusResponse> UpdateShipsureBidRequestStatus(UpdateShipsureBidRequestStatusRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<UpdateShipsureBidRequestStatusResponse, UpdateShipsureBidRequestStatusRequest>("api/v1/AccountsAPI/UpdateShipsureBidRequestStatus", request, token);
            return result;
        }

        /// <summary>
        /// The body is a bare list of BudgetDistributionDetailResponse, resolved by the alias to
        /// the DataServiceContracts budget type. An empty list is posted as is.
        /// </summary>
        public async Task<bool> SaveBudgetDistributionDetails(List<BudgetDistributionDetailResponse> request, CancellationToken token)
        {
            var result = await PostAsJSon<bool, List<BudgetDistributionDetailResponse>>("api/v1/AccountsAPI/SaveBudgetDistributionDetails", request, token);
            return result;
        }
    }
}
