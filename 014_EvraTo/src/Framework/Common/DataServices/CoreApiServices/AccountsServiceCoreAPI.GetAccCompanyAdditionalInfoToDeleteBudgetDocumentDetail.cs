/*
 * Forwards accounts, invoice, chart, fleet, budget and payment requests to remote AccountsAPI
 * routes, with one thin async method per route, and hands back the typed result unchanged.
 * Read-style calls pass one identifier to the inherited Get helper, together with a route template
 * that holds a {0} slot. Calls that carry a request object pass it, with a fixed route, to the
 * inherited PostAsJSon helper. No method keeps state, checks its input or reshapes the reply, so
 * rules about missing ids, empty results and errors live in those helpers or on the server. Each
 * method passes its caller's cancellation token straight through, and none calls another, so they
 * can be used in any order.
 */
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Contracts.DtoClasses;

    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts.Accounts;

    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;

    using DC = EvraTo.Contracts;

    using EvraTo.DataServices.Shared.Contracts.Common;

    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {
        /// <summary>
        /// Get Company Additional Info
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
       
         public async Task<AccountingCompanyDetail> GetAccCompanyAdditionalInfo(string coyId, CancellationToken token)
        {
            // The company id is the single argument that stands in for the {0} slot. For coyId
            // "C1", the intended path ends in GetAccCompanyAdditionalInfo/C1. Whatever the helper
            // yields, including null, goes back to the caller unchanged, because nothing is
            // checked here.
            return await this.Get<AccountingCompanyDetail>(token, "api/v1/AccountsAPI/GetAccCompanyAdditionalInfo/{0}", coyId);
        }

        /// <summary>
        /// Fetches the audit log entries for one master chart, identified by cmhId. The list
        /// element type comes only from the generic argument given to Get.
        /// </summary>
        public async Task<List<MasterChartAuditLogDetail>> GetMasterChartAuditLogs(string cmhId, CancellationToken token)
        {
            // Like the other single-id reads, this awaits the helper directly. Any exception or
            // cancellation raised inside Get surfaces to the caller, because there is no try block
            // here.
            return await this.Get<List<MasterChartAuditLogDetail>>(token, "api/v1/AccountsAPI/GetMasterChartAuditLogs/{0}", cmhId);
        }

        /// <summary>
        /// Gets the invoice memo by header identifier.
        /// </summary>
        /// <param name="invoiceHeaderId">The invoice memo identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<List<InvoiceMemoResponse>> GetInvoiceMemoByHeaderId(string invoiceHeaderId, CancellationToken token)
        {
            // The invoice header id fills the route's {0} slot. The reply is typed as a list, so
            // one header can come back with several memo entries, or with none.
            return await this.Get<List<InvoiceMemoResponse>>(token, "api/v1/AccountsAPI/GetInvoiceMemoByHeaderId/{0}", invoiceHeaderId);
        }
        /// <summary>
        /// Get Bank Details By Chh Id
        /// </summary>
        /// <param name="chhId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<MappedBankAccountsMain>> GetBankDetailsByChhId(string chhId, CancellationToken token)
        {
            // Passes chhId unchanged as the route argument. The list of mapped bank account
            // records is returned exactly as the helper produced it.
            return await this.Get<List<MappedBankAccountsMain>>(token, "api/v1/AccountsAPI/GetBankDetailsByChhId/{0}", chhId);
        }

        /// <summary>
        /// Gets the entity navigation tree.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<List<UserMenuItem>> GetEntityNavigationTree(CancellationToken token)
        {
            // This template has no {0} slot and no argument follows it, so the route is fixed. The
            // navigation tree the caller receives depends only on the server side and on whatever
            // context the helper attaches.
            return await this.Get<List<UserMenuItem>>(token, "api/v1/AccountsAPI/GetEntityNavigationTree");
        }

        /// <summary>
        /// Gets Chart Used by Vessel Coys
        /// </summary>
        /// <param name="chartHeaderId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<UsedByResponse>> GetChartUsedByVesselCoys(string chartHeaderId, CancellationToken token)
        {
            // Uses the same UsedByResponse list shape as the client-chart and entity variants
            // below. Callers can treat the four "used by" lookups alike and differ only in which
            // route and id they pass.
            return await this.Get<List<UsedByResponse>>(token, "api/v1/AccountsAPI/GetChartUsedByVesselCoys/{0}", chartHeaderId);
        }

        /// <summary>
        /// Gets Chart Used by Vessel Coys
        /// </summary>
        /// <param name="clientChartHeaderId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<UsedByResponse>> GetClientChartUsedByVesselCoys(string clientChartHeaderId, CancellationToken token)
        {
            // This is the client-chart counterpart of GetChartUsedByVesselCoys. It takes a client
            // chart header id rather than a chart header id, and the two must not be swapped,
            // because each is sent to its own route.
            return await this.Get<List<UsedByResponse>>(token, "api/v1/AccountsAPI/GetClientChartUsedByVesselCoys/{0}", clientChartHeaderId);
        }

        /// <summary>
        /// Gets Chart Used by Entity Coys
        /// </summary>
        /// <param name="chartHeaderId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<UsedByResponse>> GetChartUsedByEntityCoys(string chartHeaderId, CancellationToken token)
        {
            // This is the entity-company version of the chart usage lookup. The chartHeaderId is
            // passed as the only route argument, and the list comes back unfiltered.
            return await this.Get<List<UsedByResponse>>(token, "api/v1/AccountsAPI/GetChartUsedByEntityCoys/{0}", chartHeaderId);
        }

        /// <summary>
        /// Gets Invoice Template String Detail
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<InvoiceTemplateStringMain> GetInvoiceTemplateStringDetail(string coyId, CancellationToken token)
        {
            // The DC alias pins the generic argument to EvraTo.Contracts.DtoClasses, so the helper
            // is asked for the same type that the method signature returns.
            return await this.Get<DC.DtoClasses.InvoiceTemplateStringMain>(token, "api/v1/AccountsAPI/GetInvoiceTemplateStringDetail/{0}", coyId);
        }

        /// <summary>
        /// Gets Invoice AP Origin By Coy
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<InvoiceAccCompanyApinhOriginMain> GetInvoiceAPOriginByCoy(string coyId, CancellationToken token)
        {
            // Again qualifies the DTO through the DC alias, and keys the request on the company
            // id. It yields at most one origin record object, not a list.
            return await this.Get<DC.DtoClasses.InvoiceAccCompanyApinhOriginMain>(token, "api/v1/AccountsAPI/GetInvoiceAPOriginByCoy/{0}", coyId);
        }

        /// <summary>
        /// Gets Invoice Company Logo Details
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<InvoiceCompanyLogoMain>> GetInvoiceCompanyLogoDetails(string coyId, CancellationToken token)
        {
            // Returns a list rather than a single object, so one company may map to several logo
            // records, or to an empty list.
            return await this.Get<List<DC.DtoClasses.InvoiceCompanyLogoMain>>(token, "api/v1/AccountsAPI/GetInvoiceCompanyLogoDetails/{0}", coyId);
        }

        /// <summary>
        /// Gets Vessel Sales Invoice Detail By InvId
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<InvoiceTemporaryHeader> GetVesselSalesInvoiceDetailByInvId(string invoiceId, CancellationToken token)
        {
            // Reads the vessel sales invoice by its id into an InvoiceTemporaryHeader. The entity
            // counterpart below uses a different route and a different result type for the same
            // kind of id.
            return await this.Get<InvoiceTemporaryHeader>(token, "api/v1/AccountsAPI/GetVesselSalesInvoiceDetailByInvId/{0}", invoiceId);
        }

        /// <summary>
        /// Gets Entity Sales Invoice Header By InvId
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EntitySalesInvoiceHeader> GetEntitySalesInvoiceHeaderByInvId(string invoiceId, CancellationToken token)
        {
            // This is the entity-side partner of the vessel lookup above. Passing a vessel invoice
            // id here reaches a different route, and no local check catches that mix-up.
            return await this.Get<EntitySalesInvoiceHeader>(token, "api/v1/AccountsAPI/GetEntitySalesInvoiceHeaderByInvId/{0}", invoiceId);
        }

        /// <summary>
        /// Gets Applicable Auxiliaries
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<ApplicableAccountAuxiliaries> GetApplicableAuxiliaries(string invoiceId, CancellationToken token)
        {
            // The route argument is named invoiceId, but this method only forwards it to the
            // GetApplicableAuxiliaries route. What the id must refer to is decided by the server.
            return await this.Get<ApplicableAccountAuxiliaries>(token, "api/v1/AccountsAPI/GetApplicableAuxiliaries/{0}", invoiceId);
        }

        /// <summary>
        /// Gets Invoice Supporting Documents
        /// </summary>
        /// <param name="invoiceHeaderId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<InvoiceDocumentMain>> GetInvoiceSupportingDocuments(string invoiceHeaderId, CancellationToken token)
        {
            // Lists the supporting documents attached to one invoice header. An invoice with no
            // documents comes back as whatever the helper yields for an empty reply.
            return await this.Get<List<InvoiceDocumentMain>>(token, "api/v1/AccountsAPI/GetInvoiceSupportingDocuments/{0}", invoiceHeaderId);
        }
        
        /// <summary>
        /// Gets Chart Used by Entity Coys
        /// </summary>
        /// <param name="clientChartHeaderId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<UsedByResponse>> GetClientChartUsedByEntityCoys(string clientChartHeaderId, CancellationToken token)
        {
            // The clientChartHeaderId selects which client chart's entity-company usage is
            // returned. The result shares the UsedByResponse shape with the other usage lookups.
            return await this.Get<List<UsedByResponse>>(token, "api/v1/AccountsAPI/GetClientChartUsedByEntityCoys/{0}", clientChartHeaderId);
        }

        /// <summary>
        /// Gets Vessel Sales Invoice Audit Log
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Accounts.InvoiceAuditLogDetail>> GetVesselSalesInvoiceAuditLog(string invoiceId, CancellationToken token)
        {
            // Both the generic argument and the return type fully name InvoiceAuditLogDetail in
            // EvraTo.DataServices.Shared.Contracts.Accounts, so the helper and the signature refer
            // to the same type.
            return await this.Get<List<EvraTo.DataServices.Shared.Contracts.Accounts.InvoiceAuditLogDetail>>(token, "api/v1/AccountsAPI/GetVesselSalesInvoiceAuditLog/{0}", invoiceId);
        }

        /// <summary>
        /// To Delete the Statement Group
        /// </summary>
        /// <param name="statementGroupId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<StatementGroupResponse> DeleteStatementGroup(string statementGroupId, CancellationToken token)
        {
            // The deletion is requested through the same Get helper and id-in-route pattern as the
            // reads, not through PostAsJSon. The StatementGroupResponse is whatever the server
            // reports for that id.
            var result = await this.Get<StatementGroupResponse>(token, "api/v1/AccountsAPI/DeleteStatementGroup/{0}", statementGroupId);
            // The reply is stored in a local variable and returned unchanged. The variable adds no
            // behaviour over returning the awaited call directly.
            return result;
        }

        /// <summary>
        /// GetFixedAssetsItemDetail
        /// </summary>
        /// <param name="fixedAssetDetailId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<FixedAssetsDetailResponse> GetFixedAssetsItemDetail(string fixedAssetDetailId, CancellationToken token)
        {
            // Looks up one fixed asset detail by its id, taking the id as the single route
            // argument.
            var result = await this.Get<FixedAssetsDetailResponse>(token, "api/v1/AccountsAPI/GetFixedAssetsItemDetail/{0}", fixedAssetDetailId);
            // No inspection of the response takes place, so a null or empty detail is left for the
            // caller to handle.
            return result;
        }

        /// <summary>
        /// Gets Acc Source Types
        /// </summary>
        /// <param name="isFetchForVessel"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<AccSourceTypeResponse>> GetAccSourceTypes(bool isFetchForVessel,CancellationToken token)
        {
           
         // A bool, not a string, fills the {0} slot, so the route segment is whatever text the
         // helper produces for true or false. A caller selects vessel or non-vessel source types
         // only through this flag.
         return await this.Get<List<AccSourceTypeResponse>>(token, "api/v1/AccountsAPI/GetAccSourceTypes/{0}", isFetchForVessel);
        }        

        /// <summary>
        /// Get invoice header detail the given invoice header id
        /// </summary>
        /// <param name="invoiceHeaderId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<AccountsPayableInvoice> GetInvoiceHeaderByInvoiceId(string invoiceHeaderId, CancellationToken token)
        {
            // Returns the accounts payable invoice header for the given id, typed as
            // AccountsPayableInvoice.
            return await this.Get<AccountsPayableInvoice>(token, "api/v1/AccountsAPI/GetInvoiceHeaderByInvoiceId/{0}", invoiceHeaderId);
        }

        /// <summary>
        /// GetGeneralLedgerMemoDetailById
        /// </summary>
        /// <param name="memoId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<GeneralLedgerMemoMain> GetGeneralLedgerMemoDetailById(string memoId, CancellationToken token)
        {
            // The DC alias fixes GeneralLedgerMemoMain to the EvraTo.Contracts.DtoClasses version.
            // The local variable's name does not describe what it holds; it is just the memo
            // detail.
            var soaTaskDetail = await this.Get<DC.DtoClasses.GeneralLedgerMemoMain>(token, "api/v1/AccountsAPI/GetGeneralLedgerMemoDetailById/{0}", memoId);
            // Returned as received, with no null check.
            return soaTaskDetail;
        }
        
        /// <summary>
        /// GetPreviousDisputeInvRecipient
        /// </summary>
        /// <param name="InvoiceHeaderId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UserSearchResponse> GetPreviousDisputeInvRecipient(string InvoiceHeaderId, CancellationToken token)
        {
            // Forwards the invoice header id to fetch a single UserSearchResponse. Despite its
            // capitalised name, the parameter is just the route argument.
            var disputeDetail = await this.Get<UserSearchResponse>(token, "api/v1/AccountsAPI/GetPreviousDisputeInvRecipient/{0}", InvoiceHeaderId);
            // The helper's result is passed back unchanged.
            return disputeDetail;
        }

        /// <summary>
        /// Gets Sales Invoice Header Detail
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<SalesInvoiceHeaderDetail> GetSalesInvoiceHeaderDetail(string invoiceId, CancellationToken token)
        {
            // This is one more id-keyed read; the id goes into the route and the typed header
            // detail comes back as is.
            return await this.Get<SalesInvoiceHeaderDetail>(token, "api/v1/AccountsAPI/GetSalesInvoiceHeaderDetail/{0}", invoiceId);
        }

        /// <summary>
        /// GetEntityAuxiliaryDetailByGltId
        /// </summary>
        /// <param name="generalLedgerTransactionId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<AuxiliaryDetail> GetEntityAuxiliaryDetailByGltId(string generalLedgerTransactionId, CancellationToken token)
        {
            // The general ledger transaction id picks the auxiliary detail on the entity side.
            var result = await this.Get<AuxiliaryDetail>(token, "api/v1/AccountsAPI/GetEntityAuxiliaryDetailByGltId/{0}", generalLedgerTransactionId);
            // Returned without change, so any missing-record handling depends on the helper's
            // behaviour.
            return result;
        }

        /// <summary>
        /// GetAPBankSummaryByCoyId
        /// </summary>        
        /// <param name="accountingCompanyId"></param>
        /// <param name="token"></param>       
        /// <returns></returns>
        public async Task<APOverviewBankSummary> GetAPBankSummaryByCoyId(string accountingCompanyId, CancellationToken token)
        {
            // Keys the bank summary on the accounting company id, using the same id-in-route
            // pattern.
            var result = await this.Get<APOverviewBankSummary>(token, "api/v1/AccountsAPI/GetAPBankSummaryByCoyId/{0}", accountingCompanyId);
            // The summary object is handed back exactly as the helper returned it.
            return result;
        }

        /// <summary>
        /// ConfirmManualPaymentWithDiscount
        /// </summary>        
        /// <param name="request"></param>
        /// <param name="token"></param>       
        /// <returns></returns>
        public async Task<ConfirmPaymentResponse> ConfirmManualPaymentWithDiscount(ConfirmPaymentRequest request, CancellationToken token)
        {
            // Here the route is fixed and the whole ConfirmPaymentRequest goes to PostAsJSon. The
            // generic arguments are ordered result type first, then request type, and this order
            // is used by every post call in this class.
            var result = await this.PostAsJSon<ConfirmPaymentResponse, ConfirmPaymentRequest>("api/v1/AccountsAPI/ConfirmManualPaymentWithDiscount", request, token);
            // Yields one ConfirmPaymentResponse. The batch variant below returns a list for the
            // same response type.
            return result;
        }
        /// <summary>
        /// ConfirmPaymentWithDiscount
        /// </summary>        
        /// <param name="request"></param>
        /// <param name="token"></param>       
        /// <returns></returns>
        public async Task<List<ConfirmPaymentResponse>> ConfirmPaymentWithDiscount(Model.Accounts.ConfirmPaymentWithDiscountRequest request, CancellationToken token)
        {
            // The request type is named through the relative Model.Accounts namespace, which
            // resolves against the enclosing namespaces. A single request yields a list of
            // ConfirmPaymentResponse, one shape for many results.
            var result = await this.PostAsJSon<List<ConfirmPaymentResponse>, Model.Accounts.ConfirmPaymentWithDiscountRequest>("api/v1/AccountsAPI/ConfirmPaymentWithDiscount", request, token);
            // The list is returned as the helper produced it.
            return result;
        }

        /// <summary>
        /// GetFleetAccrualsReport
        /// </summary>        
        /// <param name="request"></param>
        /// <param name="token"></param>       
        /// <returns></returns>
        public async Task<string> GetFleetAccrualsReport(FleetAccrualsReportRequest request, CancellationToken token)
        {
            // The report comes back typed as a plain string, and what that string holds is decided
            // by the server route.
            var result = await this.PostAsJSon<string, FleetAccrualsReportRequest>("api/v1/AccountsAPI/GetFleetAccrualsReport", request, token);
            // The string is returned unchanged.
            return result;
        }
        /// <summary>
        /// GetCrewAccountsPayableInvoicePaged
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<DC.Custom.Accounts.CrewAccountsPayableInvoice>>> GetCrewAccountsPayableInvoicePaged(CorePagedRequest<Model.Accounts.GetCrewAccountsPayableInvoicePagedRequest> request, CancellationToken token)
        {
            // The $ prefix has no interpolation holes, so the route is a fixed literal. The paging
            // wrapper CorePagedRequest goes out, and a PagedResponse wrapping the invoice list
            // comes back.
            return await this.PostAsJSon<PagedResponse<List<DC.Custom.Accounts.CrewAccountsPayableInvoice>>, CorePagedRequest<Model.Accounts.GetCrewAccountsPayableInvoicePagedRequest>>($"api/v1/AccountsAPI/GetCrewAccountsPayableInvoicePaged", request, token);
        }
       
        /// <summary>
        /// GetCrewInvoicePayRunNoListPaged
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Accounts.InvoicePayRunResponse>>> GetCrewInvoicePayRunNoListPaged(CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.InvoicePayRunFilterRequest> request, CancellationToken token)
        {
            // Follows the same paged post pattern, with filter criteria inside CorePagedRequest.
            // The fully qualified type names tie both the filter and the result to
            // EvraTo.DataServices.Shared.Contracts.Accounts.
            return await this.PostAsJSon<PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Accounts.InvoicePayRunResponse>>, CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.InvoicePayRunFilterRequest>>($"api/v1/AccountsAPI/GetCrewInvoicePayRunNoListPaged", request, token);
        }

        /// <summary>
        /// Create Presentation Report
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> CreatePresentationReport(DataServiceContracts.Custom.Budget.BudgetReportRequest request, CancellationToken token)
        {
            // Posts a budget report request, named through a relative DataServiceContracts
            // namespace, and receives a string result.
            var response = await this.PostAsJSon<string, DataServiceContracts.Custom.Budget.BudgetReportRequest>($"api/v1/AccountsAPI/CreatePresentationReport", request, token);
            // The string reply is returned as is.
            return response;
        }

        /// <summary>
        /// GetCoyDetailsByCoyIds
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Model.Accounts.CoyDetailsByCoyIdsResponse>> GetCoyDetailsByCoyIds(CoyDetailsRequest request, CancellationToken token)
        {
            // A single CoyDetailsRequest can return details for several companies, so the reply is
            // a list of CoyDetailsByCoyIdsResponse.
            var response = await this.PostAsJSon<List<Model.Accounts.CoyDetailsByCoyIdsResponse>, CoyDetailsRequest>($"api/v1/AccountsAPI/GetCoyDetailsByCoyIds", request, token);
            // Returned unchanged.
            return response;
        }

        /// <summary>
        /// GetUnmappedFleetReportPaged
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<Lookup>>> GetUnmappedFleetReportPaged(CorePagedRequest<Model.Accounts.FleetReportRequest> request, CancellationToken token)
        {
            // This is the unmapped half of a paired lookup. It uses the same request and Lookup
            // result types as GetMappedFleetReportPaged, but posts to a separate route.
            var response = await this.PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<Model.Accounts.FleetReportRequest>>($"api/v1/AccountsAPI/GetUnmappedFleetReportPaged", request, token);
            // The paged Lookup list is passed back without filtering.
            return response;
        }

        /// <summary>
        /// GetMappedFleetReportPaged
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<Lookup>>> GetMappedFleetReportPaged(CorePagedRequest<Model.Accounts.FleetReportRequest> request, CancellationToken token)
        {
            // This mapped variant shares its request shape with the unmapped one above, so a
            // caller can build one request and send it to either route.
            var response = await this.PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<Model.Accounts.FleetReportRequest>>($"api/v1/AccountsAPI/GetMappedFleetReportPaged", request, token);
            // Returned as received.
            return response;
        }

        /// <summary>
        /// SaveMappedFleetReport
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<int>> SaveMappedFleetReport(List<MappedFleetsDetailsRequest> request, CancellationToken token)
        {
            // Posts the full list of mapped fleet rows in one call. The outcome is wrapped in
            // UpdateResponse<int>, and what that int counts is set by the server.
            var response = await this.PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<int>, List<MappedFleetsDetailsRequest>>($"api/v1/AccountsAPI/SaveMappedFleetReport", request, token);
            // The update response is returned without inspection.
            return response;
        }

        /// <summary>
        /// SaveAccountingCompanyMemo
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<AccountingCompanyMemoDetail>> SaveAccountingCompanyMemo(SaveAccountingCompanyMemoReq request, CancellationToken token)
        {
            // Saves a company memo, and the UpdateResponse wrapper carries back an
            // AccountingCompanyMemoDetail.
            var response = await this.PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<AccountingCompanyMemoDetail>, SaveAccountingCompanyMemoReq>($"api/v1/AccountsAPI/SaveAccountingCompanyMemo", request, token);
            // The wrapped memo detail reaches the caller unchanged.
            return response;
        }

        /// <summary>
        /// UpdateMultiAllocateAccount
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> UpdateMultiAllocateAccount(Common.DataServiceContracts.Custom.Accounts.MultiAllocateAccountRequest request, CancellationToken token)
        {
            // The request type is reached through the relative Common namespace path. The server's
            // verdict comes back as a bool.
            var response = await this.PostAsJSon<bool, Common.DataServiceContracts.Custom.Accounts.MultiAllocateAccountRequest>($"api/v1/AccountsAPI/UpdateMultiAllocateAccount", request, token);
            // The bool is returned as is.
            return response;
        }

        /// <summary>
        /// SaveWageScaleTypeHeaderDetail
        /// </summary>
        /// <param name="budgetWageScaleTypeHeaderDetail"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?> SaveWageScaleTypeHeaderDetail(BudgetMaintainerHeaderDetail budgetWageScaleTypeHeaderDetail, CancellationToken token)
        {
            // The result is a nullable BudgetResultSetDescription, so besides the enum values a
            // caller must also handle null.
            var response = await this.PostAsJSon<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?, BudgetMaintainerHeaderDetail>($"api/v1/AccountsAPI/SaveWageScaleTypeHeaderDetail", budgetWageScaleTypeHeaderDetail, token);
            // The nullable enum is returned unchanged.
            return response;
        }

        /// <summary>
        /// SaveWageScaleHeaderDetail
        /// </summary>
        /// <param name="budgetWageScaleHeaderDetail"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?> SaveWageScaleHeaderDetail(BudgetMaintainerHeaderDetail budgetWageScaleHeaderDetail, CancellationToken token)
        {
            // This uses the same BudgetMaintainerHeaderDetail request and nullable enum result as
            // the wage scale type save. Only the route differs, so the two cannot be told apart by
            // their signatures.
            var response = await this.PostAsJSon<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?, BudgetMaintainerHeaderDetail>($"api/v1/AccountsAPI/SaveWageScaleHeaderDetail", budgetWageScaleHeaderDetail, token);
            // Returned as received.
            return response;
        }

        /// <summary>
        /// SaveWageScaleTypeAssumptionData
        /// </summary>
        /// <param name="wagesAssumptionHeader"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<int> SaveWageScaleTypeAssumptionData(WagesAssumptionHeader wagesAssumptionHeader, CancellationToken token)
        {
            // Unlike the other budget saves, this one returns a plain int rather than a nullable
            // enum or a bool.
            var response = await this.PostAsJSon<int, WagesAssumptionHeader>($"api/v1/AccountsAPI/SaveWageScaleTypeAssumptionData", wagesAssumptionHeader, token);
            // The int is passed back as is.
            return response;
        }

        /// <summary>
        /// SaveContractLengthHeaderDetail
        /// </summary>
        /// <param name="budgetContractLengthHeaderDetail"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?> SaveContractLengthHeaderDetail(BudgetMaintainerHeaderDetail budgetContractLengthHeaderDetail, CancellationToken token)
        {
            // This is one more BudgetMaintainerHeaderDetail save that differs only by route. The
            // contract length data travels in the same request shape as the wage scale data.
            var response = await this.PostAsJSon<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?, BudgetMaintainerHeaderDetail>($"api/v1/AccountsAPI/SaveContractLengthHeaderDetail", budgetContractLengthHeaderDetail, token);
            // The nullable outcome goes back unchanged.
            return response;
        }

        /// <summary>
        /// SaveSeniorityHeaderDetail
        /// </summary>
        /// <param name="budgetSeniorityHeaderDetail"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?> SaveSeniorityHeaderDetail(BudgetMaintainerHeaderDetail budgetSeniorityHeaderDetail, CancellationToken token)
        {
            // Saves seniority header detail through the shared BudgetMaintainerHeaderDetail shape
            // and the nullable enum result.
            var response = await this.PostAsJSon<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?, BudgetMaintainerHeaderDetail>($"api/v1/AccountsAPI/SaveSeniorityHeaderDetail", budgetSeniorityHeaderDetail, token);
            // Returned as received.
            return response;
        }

        /// <summary>
        /// SaveTravelAirfairMstAssumpCost
        /// </summary>
        /// <param name="travelAirfareCostList"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> SaveTravelAirfairMstAssumpCost(List<TravelAirfairCostDetail> travelAirfareCostList, CancellationToken token)
        {
            // Posts the whole list of travel airfare cost rows as the request body and gets a bool
            // back.
            var response = await this.PostAsJSon<bool, List<TravelAirfairCostDetail>>($"api/v1/AccountsAPI/SaveTravelAirfairMstAssumpCost", travelAirfareCostList, token);
            // The bool is returned unchanged.
            return response;
        }

        /// <summary>
        /// SaveVictualingTemplateHeader
        /// </summary>
        /// <param name="budgetMaintainerHeader"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?> SaveVictualingTemplateHeader(BudgetMaintainerHeader budgetMaintainerHeader, CancellationToken token)
        {
            // Takes a BudgetMaintainerHeader, not the HeaderDetail type used by the wage and
            // seniority saves, and sends it to the victualing template header route.
            var response = await this.PostAsJSon<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?, BudgetMaintainerHeader>($"api/v1/AccountsAPI/SaveVictualingTemplateHeader", budgetMaintainerHeader, token);
            // The nullable enum is returned as is.
            return response;
        }

        /// <summary>
        /// SaveVictualingTemplateDetail
        /// </summary>
        /// <param name="budgetVictualingTemplateHeader"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?> SaveVictualingTemplateDetail(BudgetVictualingTemplateHeader budgetVictualingTemplateHeader, CancellationToken token)
        {
            // Posts the victualing template with its own BudgetVictualingTemplateHeader type. The
            // header save above uses a different request type.
            var response = await this.PostAsJSon<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetResultSetDescription?, BudgetVictualingTemplateHeader>($"api/v1/AccountsAPI/SaveVictualingTemplateDetail", budgetVictualingTemplateHeader, token);
            // Returned unchanged.
            return response;
        }

        /// <summary>
        /// SaveBudgetGlblAssumpDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> SaveBudgetGlblAssumpDetails(Model.Accounts.SaveBudgetGlblAssumpDetailsRequest request, CancellationToken token)
        {
            // Saves the global budget assumptions, with the request type taken from the relative
            // Model.Accounts namespace.
            var response = await this.PostAsJSon<bool, Model.Accounts.SaveBudgetGlblAssumpDetailsRequest>($"api/v1/AccountsAPI/SaveBudgetGlblAssumpDetails", request, token);
            // The bool reply is returned as received.
            return response;
        }

        /// <summary>
        /// SaveCrwChrtTemplateCostSplitUp
        /// </summary>
        /// <param name="listChartTemplateCostSplitUp"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> SaveCrwChrtTemplateCostSplitUp(List<ChartTemplateCostSplitUp> listChartTemplateCostSplitUp, CancellationToken token)
        {
            // Posts the list of cost split-up rows in a single call.
            var response = await this.PostAsJSon<bool, List<ChartTemplateCostSplitUp>>($"api/v1/AccountsAPI/SaveCrwChrtTemplateCostSplitUp", listChartTemplateCostSplitUp, token);
            // The bool is passed back unchanged.
            return response;
        }

        /// <summary>
        /// GetUnMappedCoyRptDefPaged
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<RDCoyDetail>>> GetUnMappedCoyRptDefPaged(CorePagedRequest<RDCoyRequest> request, CancellationToken token)
        {
            // This posts a paged request for report-definition companies to the unmapped route.
            // GetReportDefCoys below uses the same request and result types on another route.
            var response = await this.PostAsJSon<PagedResponse<List<RDCoyDetail>>, CorePagedRequest<RDCoyRequest>>($"api/v1/AccountsAPI/GetUnMappedCoyRptDefPaged", request, token);
            // Returned as the helper produced it.
            return response;
        }

        /// <summary>
        /// GetReportDefCoys
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<RDCoyDetail>>> GetReportDefCoys(CorePagedRequest<RDCoyRequest> request, CancellationToken token)
        {
            // Uses the same CorePagedRequest<RDCoyRequest> input as the unmapped lookup, so one
            // request object works with either route.
            var response = await this.PostAsJSon<PagedResponse<List<RDCoyDetail>>, CorePagedRequest<RDCoyRequest>>($"api/v1/AccountsAPI/GetReportDefCoys", request, token);
            // The paged RDCoyDetail list is returned unchanged.
            return response;
        }

        /// <summary>
        /// SaveMappedCoyDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<int>> SaveMappedCoyDetails(List<MappedCoyDetailsRequest> request, CancellationToken token)
        {
            // Saves the list of mapped company rows, and the outcome is wrapped in
            // UpdateResponse<int>.
            var response = await this.PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<int>, List<MappedCoyDetailsRequest>>($"api/v1/AccountsAPI/SaveMappedCoyDetails", request, token);
            // Returned without inspection.
            return response;
        }

        /// <summary>
        /// GetCustGroupMappedListByCoyId
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CustGroupMappedResponse>> GetCustGroupMappedListByCoyId(string coyId, CancellationToken token)
        {
            // Unlike the id-keyed reads above, the company id is sent as the post body through
            // PostAsJSon, not placed in the route.
            var response = await this.PostAsJSon<List<CustGroupMappedResponse>, string>($"api/v1/AccountsAPI/GetCustGroupMappedListByCoyId", coyId, token);
            // The mapped group list is returned as received.
            return response;
        }

        /// <summary>
        /// GetCustGroupAccMappingList
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<GetCustGroupAccMappingResponse>> GetCustGroupAccMappingList(GetCustGroupAccMappingRequest request, CancellationToken token)
        {
            // Posts the mapping request object and receives a list of
            // GetCustGroupAccMappingResponse.
            var response = await this.PostAsJSon<List<GetCustGroupAccMappingResponse>, GetCustGroupAccMappingRequest>($"api/v1/AccountsAPI/GetCustGroupAccMappingList", request, token);
            // Returned unchanged.
            return response;
        }

        /// <summary>
        /// SaveCustCoyGroupMappingDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> SaveCustCoyGroupMappingDetails(SaveCustCoyGroupMappingRequest request, CancellationToken token)
        {
            // Saves the company group mapping, and a bool reports the server's outcome.
            var response = await this.PostAsJSon<bool, SaveCustCoyGroupMappingRequest>($"api/v1/AccountsAPI/SaveCustCoyGroupMappingDetails", request, token);
            // The bool goes back as is.
            return response;
        }
       

        /// <summary>
        /// SaveBudgetSummaryNote
        /// </summary>
        /// <param name="budgetSummaryNotesDetail"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> SaveBudgetSummaryNote(BudgetSummaryNotesDetail budgetSummaryNotesDetail, CancellationToken token)
        {
            // Posts one BudgetSummaryNotesDetail and returns the server's bool.
            var response = await this.PostAsJSon<bool, BudgetSummaryNotesDetail>($"api/v1/AccountsAPI/SaveBudgetSummaryNote", budgetSummaryNotesDetail, token);
            // Returned unchanged.
            return response;
        }

        /// <summary>
        /// SaveBudgetDocumentDetail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<BudgetDocument>> SaveBudgetDocumentDetail(Model.Accounts.SaveBudgetDocumentDetailRequest request, CancellationToken token)
        {
            // The saved BudgetDocument comes back inside an UpdateResponse wrapper, typed by the
            // generic argument.
            var response = await this.PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<BudgetDocument>, Model.Accounts.SaveBudgetDocumentDetailRequest>($"api/v1/AccountsAPI/SaveBudgetDocumentDetail", request, token);
            // The wrapped document is returned as received.
            return response;
        }

        /// <summary>
        /// DeleteBudgetDocumentDetail
        /// </summary>
        /// <param name="documentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<BudgetDocument>> DeleteBudgetDocumentDetail(string documentId, CancellationToken token)
        {
            // The document id travels as a bare string post body, not as a route argument, and the
            // reply uses the same UpdateResponse<BudgetDocument> shape as the save above.
            var response = await this.PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<BudgetDocument>, string>($"api/v1/AccountsAPI/DeleteBudgetDocumentDetail", documentId, token);
            // The delete outcome is returned without inspection, so the caller decides what a null
            // or failed response means.
            return response;
        }
    }
}
