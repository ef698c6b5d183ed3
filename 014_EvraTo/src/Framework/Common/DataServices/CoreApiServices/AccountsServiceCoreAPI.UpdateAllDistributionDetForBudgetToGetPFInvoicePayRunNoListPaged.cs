/*
 * Forwards accounts, budget, chart, invoice and payment-run operations to a remote web API whose
 * routes all begin with "api/v1/AccountsAPI/". Every method here makes a single call: it passes
 * its request object, the cancellation token and false to the inherited PostAsJSon, sends the
 * request as the JSON body of a POST, and awaits the result typed as PostAsJSon's first generic
 * argument. None of these methods calls another, and none keeps state of its own, so they can be
 * called in any order from this side. Paged reads wrap a filter in CorePagedRequest<T> and receive
 * a PagedResponse<List<T>>.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.SalesOrder;
using System;
using EvraTo.DataServices.Shared;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {
        /// <summary>
        /// Returns an UpdateResponse&lt;bool&gt; rather than a bare bool. Callers must read the
        /// outcome from the wrapper, unlike SaveBudgetOptionStatus below.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateAllDistributionDetForBudget(BudgetDistributionDetailRequest request, CancellationToken token)
        {
            // The last route segment repeats the method name, but nothing links the two. Renaming
            // the method leaves the route unchanged, and a mistyped route only fails when the call
            // runs.
            return await PostAsJSon<UpdateResponse<bool>, BudgetDistributionDetailRequest>("api/v1/AccountsAPI/UpdateAllDistributionDetForBudget", request, token, false);
        }
        /// <summary>
        /// Uses the same call pattern as the method above but yields a plain bool. Callers get no
        /// wrapper to inspect.
        /// </summary>
        public async Task<bool> SaveBudgetOptionStatus(SaveBudgetOptionStatusRequest request, CancellationToken token)
        {
            // The token is passed on unchanged, so cancellation works however PostAsJSon handles
            // it.
            return await PostAsJSon<bool, SaveBudgetOptionStatusRequest>("api/v1/AccountsAPI/SaveBudgetOptionStatus", request, token, false);
        }
        /// <summary>
        /// This will update the Entity Mts Interface Error Details
        /// </summary>
        /// <returns>Result as Boolean</returns>
        public async Task<bool> UpdateMtsInterfaceErrorDetails(MtsInterfaceErrorDetails request, CancellationToken token)
        {
            // The entity is sent as the body itself, with no separate request wrapper.
            return await PostAsJSon<bool, MtsInterfaceErrorDetails>("api/v1/AccountsAPI/UpdateMtsInterfaceErrorDetails", request, token, false);
        }

        #region SalesOrderMasterInvoice

        /// <summary>
        /// A paged read: the filter sits inside CorePagedRequest, so paging settings and criteria
        /// travel in one body.
        /// </summary>
        public async Task<PagedResponse<List<AccountsPayableInvoice>>> EntGetAPInvToFinalise(CorePagedRequest<FinaliseInvoiceRequest> request, CancellationToken token)
        {
            // Both generic arguments are spelled out because neither can be inferred from the
            // string route. The first one sets the type of the awaited result.
            return await PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, CorePagedRequest<FinaliseInvoiceRequest>>("api/v1/AccountsAPI/EntGetAPInvToFinalise", request, token, false);
        }

        #endregion

        /// <summary>
        /// Posts the income statement definition request and returns a bool.
        /// </summary>
        public async Task<bool> SaveEntIncomeStmntDef(SaveEntIncomeStmntDefRequest request, CancellationToken token)
        {
            // Awaiting here, rather than returning PostAsJSon's task directly, keeps this method
            // on the stack trace of any exception the call raises.
            return await PostAsJSon<bool, SaveEntIncomeStmntDefRequest>("api/v1/AccountsAPI/SaveEntIncomeStmntDef", request, token, false);
        }
        #region Unallocated CashInvoice

        /// <summary>
        /// The only method here whose UpdateResponse wraps a dedicated response type rather than
        /// bool or a model class.
        /// </summary>
        public async Task<UpdateResponse<UnallocatedCashInvoiceResponse>> SaveUnallocatedCashInvoice(UnallocatedCashInvoiceRequest request, CancellationToken token)
        {
            // Typed as UpdateResponse<UnallocatedCashInvoiceResponse>, so what the server returns
            // must deserialize into that shape.
            return await PostAsJSon<UpdateResponse<UnallocatedCashInvoiceResponse>, UnallocatedCashInvoiceRequest>("api/v1/AccountsAPI/SaveUnallocatedCashInvoice", request, token, false);
        }
        #endregion

        /// <summary>
        /// This will update the FinPosStmntMappAccount
        /// </summary>
        /// <returns>Result as Boolean</returns>
        public async Task<UpdateResponse<bool>> SaveFinPosStmntMappAccount(FinPosStmntMappAccount request, CancellationToken token)
        {
            // Unlike SaveChartDetail, which takes a request type and returns strings, this posts
            // the mapping model directly and returns UpdateResponse<bool>.
            return await PostAsJSon<UpdateResponse<bool>, FinPosStmntMappAccount>("api/v1/AccountsAPI/SaveFinPosStmntMappAccount", request, token, false);
        }

        /// <summary>
        /// This will SaveClientChartDetail for the Client
        /// </summary>
        /// <returns>Result as String</returns>
        public async Task<string> SaveClientChartDetails(SaveClientChartDetailRequest request, CancellationToken token)
        {
            // Result is a single string, while SaveChartMasterDetail and SaveChartDetail return
            // List<string>.
            return await PostAsJSon<string, SaveClientChartDetailRequest>("api/v1/AccountsAPI/SaveClientChartDetails", request, token, false);
        }

        /// <summary>
        /// This will SaveToAccountLibrary for the Client
        /// </summary>
        /// <returns>Result as String</returns>
        public async Task<string> SaveToAccountLibrary(SaveToAccountLibraryRequest request, CancellationToken token)
        {
            // Same string result type as SaveClientChartDetails, but a different request type and
            // route.
            return await PostAsJSon<string, SaveToAccountLibraryRequest>("api/v1/AccountsAPI/SaveToAccountLibrary", request, token, false);
        }

        /// <summary>
        /// This will SaveChartMasterDetail for the Client
        /// </summary>
        /// <returns>Result as List of String</returns>
        public async Task<List<string>> SaveChartMasterDetail(SaveChartMasterDetailRequest request, CancellationToken token)
        {
            // The awaited value is a List<string>, not one string.
            return await PostAsJSon<List<string>, SaveChartMasterDetailRequest>("api/v1/AccountsAPI/SaveChartMasterDetail", request, token, false);
        }

        /// <summary>
        /// Takes the same CorePagedRequest&lt;EntProjectSalesOrderRequest&gt; as the three purchase
        /// and non-PO invoice reads further down; only the route and the element type differ.
        /// </summary>
        public async Task<PagedResponse<List<EntProjectSalesInvoiceResponse>>> GetSalesOrderInvoicesByProjectId(CorePagedRequest<EntProjectSalesOrderRequest> request, CancellationToken token)
        {
            // Element type is EntProjectSalesInvoiceResponse, which sets the shape expected for
            // each item on the returned page.
            return await PostAsJSon<PagedResponse<List<EntProjectSalesInvoiceResponse>>, CorePagedRequest<EntProjectSalesOrderRequest>>("api/v1/AccountsAPI/GetSalesOrderInvoicesByProjectId", request, token, false);
        }

        /// <summary>
        /// This will GetChartDetail for the Client
        /// </summary>
        /// <returns>Result as ChartDetail</returns>
        public async Task<ChartDetail> GetChartDetail(GetChartDetailRequest request, CancellationToken token)
        {
            // A read sent as a POST, so the criteria in GetChartDetailRequest go in the body, not
            // the query string.
            return await PostAsJSon<ChartDetail, GetChartDetailRequest>("api/v1/AccountsAPI/GetChartDetail", request, token, false);
        }

        /// <summary>
        /// This will SaveChartDetail for the Client
        /// </summary>
        /// <returns>Result as List of String</returns>
        public async Task<List<string>> SaveChartDetail(ChartDetail request, CancellationToken token)
        {
            // ChartDetail is both GetChartDetail's result type and this method's request type, so
            // a fetched object can be posted back here as is.
            return await PostAsJSon<List<string>, ChartDetail>("api/v1/AccountsAPI/SaveChartDetail", request, token, false);
        }

        /// <summary>
        /// This will DeleteInvoiceDetails for the Client
        /// </summary>
        /// <returns>Result as Boolean</returns>
        public async Task<bool> DeleteInvoiceDetails(DeleteInvoiceDetailRequest request, CancellationToken token)
        {
            // The deletion is sent as a POST with a request object, not as an HTTP DELETE.
            return await PostAsJSon<bool, DeleteInvoiceDetailRequest>("api/v1/AccountsAPI/DeleteInvoiceDetails", request, token, false);
        }

        /// <summary>
        /// Posts crew training costs and returns a bool.
        /// </summary>
        public async Task<bool> SaveBudgetCrewTrainingCosts(BudgetCrewTrainingCostsRequest request, CancellationToken token)
        {
            // Same pattern as the other budget cost saves: a dedicated request type and a bool
            // result.
            return await PostAsJSon<bool, BudgetCrewTrainingCostsRequest>("api/v1/AccountsAPI/SaveBudgetCrewTrainingCosts", request, token, false);
        }
        /// <summary>
        /// This will SaveBudgetGenericNodesCosts for the Client
        /// </summary>
        /// <returns>Result as Boolean</returns>
        public async Task<bool> SaveBudgetGenericNodesCosts(BudgetGenericNodeCostsRequest request, CancellationToken token)
        {
            // Request type BudgetGenericNodeCostsRequest is singular, though the route and method
            // say "Nodes".
            return await PostAsJSon<bool, BudgetGenericNodeCostsRequest>("api/v1/AccountsAPI/SaveBudgetGenericNodesCosts", request, token, false);
        }

        /// <summary>
        /// This will Save Bid Request for the Client
        /// </summary>
        /// <returns>Result as BidRequestMain</returns>
        public async Task<UpdateResponse<BidRequestMain>> SaveBidRequest(SaveBidDetailRequest request, CancellationToken token)
        {
            // Returns the saved BidRequestMain wrapped in an UpdateResponse, not a bare flag.
            return await PostAsJSon<UpdateResponse<BidRequestMain>, SaveBidDetailRequest>("api/v1/AccountsAPI/SaveBidRequest", request, token, false);
        }

        /// <summary>
        /// This will Save Chart Template Cost Split Up for the Client
        /// </summary>
        /// <returns>Result as List of ChartTemplateCostSplitUp</returns>
        public async Task<List<ChartTemplateCostSplitUp>> SaveChartTemplateCostSplitUp(SaveChartTemplateCostSplitUpRequest request, CancellationToken token)
        {
            // Returns a List<ChartTemplateCostSplitUp>, the model type itself, rather than strings
            // or a flag.
            return await PostAsJSon<List<ChartTemplateCostSplitUp>, SaveChartTemplateCostSplitUpRequest>("api/v1/AccountsAPI/SaveChartTemplateCostSplitUp", request, token, false);
        }

        /// <summary>
        /// Posts the lub oil cost detail request and returns a bool.
        /// </summary>
        public async Task<bool> SaveLubOilCostDetail(SaveLubOilCostDetailRequest request, CancellationToken token)
        {
            // Shares the bool result and call pattern of the other budget cost saves.
            return await PostAsJSon<bool, SaveLubOilCostDetailRequest>("api/v1/AccountsAPI/SaveLubOilCostDetail", request, token, false);
        }

        /// <summary>
        /// The request type is TechnicalCostFilter, a filter, yet the result is only a bool.
        /// </summary>
        public async Task<bool> GetAndSavePreviousBudgetDetail(TechnicalCostFilter request, CancellationToken token)
        {
            // The route is the method name, "GetAndSavePreviousBudgetDetail".
            return await PostAsJSon<bool, TechnicalCostFilter>("api/v1/AccountsAPI/GetAndSavePreviousBudgetDetail", request, token, false);
        }
        /// <summary>
        /// This will GetInvoiceScheduleRateDetails for the Client
        /// </summary>
        /// <returns>Result as List of InvoiceScheduleRateDetailsMain</returns>
        public async Task<List<InvoiceScheduleRateDetailsMain>> GetInvoiceScheduleRateDetails(GetInvoiceScheduleRateDetailsRequest request, CancellationToken token)
        {
            // A read that yields a plain List, with no PagedResponse wrapper, so no paging
            // settings go with the request.
            return await PostAsJSon<List<InvoiceScheduleRateDetailsMain>, GetInvoiceScheduleRateDetailsRequest>("api/v1/AccountsAPI/GetInvoiceScheduleRateDetails", request, token, false);
        }

        /// <summary>
        /// This will Save Inv Schedule Rate Details for the Client
        /// </summary>
        /// <returns>Result as List of String</returns>
        public async Task<List<string>> SaveInvScheduleRateDetails(SaveInvScheduleRateDetailRequest request, CancellationToken token)
        {
            // Result is List<string>, the same as SaveChartDetail and SaveChartMasterDetail.
            return await PostAsJSon<List<string>, SaveInvScheduleRateDetailRequest>("api/v1/AccountsAPI/SaveInvScheduleRateDetails", request, token, false);
        }

        /// <summary>
        /// This will CloneFixedInvoiceAssumpCost for the Client
        /// </summary>
        /// <returns>Result as BudgetResultSetDescription</returns>
        public async Task<BudgetResultSetDescription?> CloneFixedInvoiceAssumpCost(BudgetMaintainerHeaderDetail request, CancellationToken token)
        {
            // Result is declared nullable, so callers should allow for null before reading it.
            return await PostAsJSon<BudgetResultSetDescription?, BudgetMaintainerHeaderDetail>("api/v1/AccountsAPI/CloneFixedInvoiceAssumpCost", request, token, false);
        }

        /// <summary>
        /// Same signature as CloneFixedInvoiceAssumpCost. Only the route differs, so the compiler
        /// cannot catch a route mistyped to another clone operation.
        /// </summary>
        public async Task<BudgetResultSetDescription?> CloneTravelAirFareAssumpCost(BudgetMaintainerHeaderDetail request, CancellationToken token)
        {
            // Sends the whole BudgetMaintainerHeaderDetail as the body.
            return await PostAsJSon<BudgetResultSetDescription?, BudgetMaintainerHeaderDetail>("api/v1/AccountsAPI/CloneTravelAirFareAssumpCost", request, token, false);
        }
        /// <summary>
        /// This will SaveBudgetMasterDetails for the Client
        /// </summary>
        /// <returns>Result as BudgetResultSetDescription</returns>
        public async Task<BudgetResultSetDescription?> SaveBudgetMasterDetails(List<MasterTableMappingResponse> request, CancellationToken token)
        {
            // The body is the list itself, so it is sent as a JSON array rather than an object.
            return await PostAsJSon<BudgetResultSetDescription?, List<MasterTableMappingResponse>>("api/v1/AccountsAPI/SaveBudgetMasterDetails", request, token, false);
        }

        /// <summary>
        /// The third clone method taking BudgetMaintainerHeaderDetail and returning a nullable
        /// BudgetResultSetDescription.
        /// </summary>
        public async Task<BudgetResultSetDescription?> CloneMinimumSafeManningMapping(BudgetMaintainerHeaderDetail request, CancellationToken token)
        {
            // Route "CloneMinimumSafeManningMapping" pairs with the save route
            // SaveMinimumSafeManningMapping below, but the two take different request types.
            return await PostAsJSon<BudgetResultSetDescription?, BudgetMaintainerHeaderDetail>("api/v1/AccountsAPI/CloneMinimumSafeManningMapping", request, token, false);
        }

        /// <summary>
        /// Fourth clone method with the same input and output types as the others.
        /// </summary>
        public async Task<BudgetResultSetDescription?> CloneWageScaleAssumpCostData(BudgetMaintainerHeaderDetail request, CancellationToken token)
        {
            // The route string is the only thing that separates this call from the other clone
            // calls.
            return await PostAsJSon<BudgetResultSetDescription?, BudgetMaintainerHeaderDetail>("api/v1/AccountsAPI/CloneWageScaleAssumpCostData", request, token, false);
        }
        #region Budget Setup

        /// <summary>
        /// Saves a mapping but returns the same nullable BudgetResultSetDescription as the clone
        /// methods, so callers handle both alike.
        /// </summary>
        public async Task<BudgetResultSetDescription?> SaveMinimumSafeManningMapping(SaveMinimumSafeManningMappingRequest request, CancellationToken token)
        {
            // Uses SaveMinimumSafeManningMappingRequest, not BudgetMaintainerHeaderDetail.
            return await PostAsJSon<BudgetResultSetDescription?, SaveMinimumSafeManningMappingRequest>("api/v1/AccountsAPI/SaveMinimumSafeManningMapping", request, token, false);
        }

        /// <summary>
        /// Despite the "Save" name, this has the same request and result types as the clone
        /// methods.
        /// </summary>
        public async Task<BudgetResultSetDescription?> SaveOtherCrewCostHeaderDetail(BudgetMaintainerHeaderDetail request, CancellationToken token)
        {
            // The result may be null, as declared.
            return await PostAsJSon<BudgetResultSetDescription?, BudgetMaintainerHeaderDetail>("api/v1/AccountsAPI/SaveOtherCrewCostHeaderDetail", request, token, false);
        }

        /// <summary>
        /// The assumption-detail save returns only a bool, not the BudgetResultSetDescription of
        /// the header save above.
        /// </summary>
        public async Task<bool> SaveOtherCrewCostAssumpDetails(SaveOtherCrewCostAssumpDetailRequest request, CancellationToken token)
        {
            // Posts the SaveOtherCrewCostAssumpDetailRequest and returns a bool.
            return await PostAsJSon<bool, SaveOtherCrewCostAssumpDetailRequest>("api/v1/AccountsAPI/SaveOtherCrewCostAssumpDetails", request, token, false);
        }
        /// <summary>
        /// MasterAssumptionRequest is shared with SaveSeniorityMstrAssumData, so the same object
        /// can be posted to either route.
        /// </summary>
        public async Task<bool> SaveCrwContractLenMstrAssmData(MasterAssumptionRequest request, CancellationToken token)
        {
            // Route "SaveCrwContractLenMstrAssmData" keeps the method's abbreviations exactly.
            return await PostAsJSon<bool, MasterAssumptionRequest>("api/v1/AccountsAPI/SaveCrwContractLenMstrAssmData", request, token, false);
        }
        /// <summary>
        /// Same request type as the method above. Posting to the wrong one of the two would still
        /// compile.
        /// </summary>
        public async Task<bool> SaveSeniorityMstrAssumData(MasterAssumptionRequest request, CancellationToken token)
        {
            // Route "SaveSeniorityMstrAssumData" must match the server spelling character for
            // character.
            return await PostAsJSon<bool, MasterAssumptionRequest>("api/v1/AccountsAPI/SaveSeniorityMstrAssumData", request, token, false);
        }
        #endregion

        /// <summary>
        /// The ExistingBudgetDetail model is posted directly as the body.
        /// </summary>
        public async Task<bool> SaveExistingBudgetDetails(ExistingBudgetDetail request, CancellationToken token)
        {
            // Returns a bool.
            return await PostAsJSon<bool, ExistingBudgetDetail>("api/v1/AccountsAPI/SaveExistingBudgetDetails", request, token, false);
        }

        /// <summary>
        /// The only budget method here that returns a string.
        /// </summary>
        public async Task<string> CreateBudgetOption(CreateBudgetOptionRequest request, CancellationToken token)
        {
            // The string result is returned as received, with no parsing in this method.
            return await PostAsJSon<string, CreateBudgetOptionRequest>("api/v1/AccountsAPI/CreateBudgetOption", request, token, false);
        }

        /// <summary>
        /// Posts the victualling cost request and returns a bool.
        /// </summary>
        public async Task<bool> SaveBudgetVictuallingCost(SaveBudgetVictuallingCostRequest request, CancellationToken token)
        {
            // Uses the same call pattern as SaveBudgetOtherCrewCost below.
            return await PostAsJSon<bool, SaveBudgetVictuallingCostRequest>("api/v1/AccountsAPI/SaveBudgetVictuallingCost", request, token, false);
        }

        /// <summary>
        /// Uses a dedicated SaveBudgetOtherCrewCostRequest, separate from the other crew cost
        /// header and assumption saves above.
        /// </summary>
        public async Task<bool> SaveBudgetOtherCrewCost(SaveBudgetOtherCrewCostRequest request, CancellationToken token)
        {
            // Returns a bool.
            return await PostAsJSon<bool, SaveBudgetOtherCrewCostRequest>("api/v1/AccountsAPI/SaveBudgetOtherCrewCost", request, token, false);
        }

        /// <summary>
        /// The detail model CrewTravelFixedInvoiceCostDetail is sent directly, with no request
        /// wrapper.
        /// </summary>
        public async Task<bool> SaveCrewTravelFixedInvoiceCost(CrewTravelFixedInvoiceCostDetail request, CancellationToken token)
        {
            // Returns a bool.
            return await PostAsJSon<bool, CrewTravelFixedInvoiceCostDetail>("api/v1/AccountsAPI/SaveCrewTravelFixedInvoiceCost", request, token, false);
        }

        #region GetEntitypurchinvoicesProjeccByProjectId
        /// <summary>
        /// This will GetEntityPurchInvoicesByProjectId for the Client
        /// </summary>
        /// <returns>Result as List of EntProjectPurchInvoiceResponse</returns>
        public async Task<PagedResponse<List<EntProjectPurchInvoiceResponse>>> GetEntityPurchInvoicesByProjectId(CorePagedRequest<EntProjectSalesOrderRequest> request, CancellationToken token)
        {
            // Takes the same paged request type as GetSalesOrderInvoicesByProjectId, but each item
            // deserializes as EntProjectPurchInvoiceResponse.
            return await PostAsJSon<PagedResponse<List<EntProjectPurchInvoiceResponse>>, CorePagedRequest<EntProjectSalesOrderRequest>>("api/v1/AccountsAPI/GetEntityPurchInvoicesByProjectId", request, token, false);
        }
        #endregion

        #region GetEntitypurchinvComparatorProjectByProjectId
        /// <summary>
        /// This will GetEntityPurchComparatorInvoicesByProjectId for the Client
        /// </summary>
        /// <returns>Result as List of EntProjectPurchInvComparatorResponse</returns>
        public async Task<PagedResponse<List<EntProjectPurchInvComparatorResponse>>> GetEntityPurchComparatorInvoicesByProjectId(CorePagedRequest<EntProjectSalesOrderRequest> request, CancellationToken token)
        {
            // Same input as the purchase invoice read above. The element type
            // EntProjectPurchInvComparatorResponse is the only difference besides the route.
            return await PostAsJSon<PagedResponse<List<EntProjectPurchInvComparatorResponse>>, CorePagedRequest<EntProjectSalesOrderRequest>>("api/v1/AccountsAPI/GetEntityPurchComparatorInvoicesByProjectId", request, token, false);
        }
        #endregion

        #region GetEntNonPoInvoiceByProjectId

        /// <summary>
        /// This will GetEntNonPoInvoiceByProjectId for the Client
        /// </summary>
        /// <returns>Result as List of EntProjectNonPoInvoiceResponse</returns>
        public async Task<PagedResponse<List<EntProjectNonPoInvoiceResponse>>> GetEntNonPoInvoiceByProjectId(CorePagedRequest<EntProjectSalesOrderRequest> request, CancellationToken token)
        {
            // Third read over CorePagedRequest<EntProjectSalesOrderRequest>, here yielding
            // EntProjectNonPoInvoiceResponse items.
            return await PostAsJSon<PagedResponse<List<EntProjectNonPoInvoiceResponse>>, CorePagedRequest<EntProjectSalesOrderRequest>>("api/v1/AccountsAPI/GetEntNonPoInvoiceByProjectId", request, token, false);
        }
        #endregion

        /// <summary>
        /// A copy operation that returns the resulting group mappings as a
        /// List&lt;GroupAccountMappingResponse&gt;.
        /// </summary>
        public async Task<List<GroupAccountMappingResponse>> CopyCustomerHOBInvoiceGroup(CopyCustomerHOBInvoiceGroupRequest request, CancellationToken token)
        {
            // The result is a plain list, with no paging or update wrapper.
            return await PostAsJSon<List<GroupAccountMappingResponse>, CopyCustomerHOBInvoiceGroupRequest>("api/v1/AccountsAPI/CopyCustomerHOBInvoiceGroup", request, token, false);
        }

        /// <summary>
        /// Deletion is sent as a POST and reported through UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeletePFPaymentOfAdv(DeletePFPaymentOfAdvRequest request, CancellationToken token)
        {
            // Route "DeletePFPaymentOfAdv" matches the method name.
            return await PostAsJSon<UpdateResponse<bool>, DeletePFPaymentOfAdvRequest>("api/v1/AccountsAPI/DeletePFPaymentOfAdv", request, token, false);
        }

        /// <summary>
        /// Returns a bare bool, unlike the UpdateResponse-wrapped PF operations around it.
        /// </summary>
        public async Task<bool> UpdateGLTransactionCmp(UpdateGLTransactionCmpRequest request, CancellationToken token)
        {
            // Posts UpdateGLTransactionCmpRequest as the body.
            return await PostAsJSon<bool, UpdateGLTransactionCmpRequest>("api/v1/AccountsAPI/UpdateGLTransactionCmp", request, token, false);
        }
        /// <summary>
        /// Returns UpdateResponse&lt;bool&gt;, like DeletePFPaymentOfAdv and PFFinalizeAgentAdv.
        /// </summary>
        public async Task<UpdateResponse<bool>> SavePFTransferToBalance(SavePFTransferToBalanceRequest request, CancellationToken token)
        {
            // Posts SavePFTransferToBalanceRequest as the body.
            return await PostAsJSon<UpdateResponse<bool>, SavePFTransferToBalanceRequest>("api/v1/AccountsAPI/SavePFTransferToBalance", request, token, false);
        }

        /// <summary>
        /// The general ledger transaction model is itself the body. PFFinalizeAgentAdv below takes
        /// a separate FinaliseAdvanceRequest.
        /// </summary>
        public async Task<bool> PFSaveAgentAdvance(GeneralLedgerTransactionDetails request, CancellationToken token)
        {
            // Saving returns a bare bool here.
            return await PostAsJSon<bool, GeneralLedgerTransactionDetails>("api/v1/AccountsAPI/PFSaveAgentAdvance", request, token, false);
        }

        /// <summary>
        /// Finalising returns UpdateResponse&lt;bool&gt;, so its outcome is read differently from
        /// PFSaveAgentAdvance.
        /// </summary>
        public async Task<UpdateResponse<bool>> PFFinalizeAgentAdv(FinaliseAdvanceRequest request, CancellationToken token)
        {
            // Posts FinaliseAdvanceRequest as the body.
            return await PostAsJSon<UpdateResponse<bool>, FinaliseAdvanceRequest>("api/v1/AccountsAPI/PFFinalizeAgentAdv", request, token, false);
        }

        /// <summary>
        /// Posts RollbackInvoicesRequest and returns a bool.
        /// </summary>
        public async Task<bool> RollbackInvAvailableForPosting(RollbackInvoicesRequest request, CancellationToken token)
        {
            // Route "RollbackInvAvailableForPosting".
            return await PostAsJSon<bool, RollbackInvoicesRequest>("api/v1/AccountsAPI/RollbackInvAvailableForPosting", request, token, false);
        }

        /// <summary>
        /// Reuses FinaliseInvoiceRequest, the same filter type that EntGetAPInvToFinalise wraps in
        /// CorePagedRequest.
        /// </summary>
        public async Task<bool> RollbackInvoiceConfirmPayment(FinaliseInvoiceRequest request, CancellationToken token)
        {
            // Here the request is sent unwrapped, with no paging.
            return await PostAsJSon<bool, FinaliseInvoiceRequest>("api/v1/AccountsAPI/RollbackInvoiceConfirmPayment", request, token, false);
        }

        /// <summary>
        /// Shares CorePagedRequest&lt;AccountsPayableInvoiceRequest&gt; with
        /// GetPFConfirmPayDetails, but each item is an AccountsPayableInvoice.
        /// </summary>
        public async Task<PagedResponse<List<AccountsPayableInvoice>>> GetPFSelectPaymentDetails(CorePagedRequest<AccountsPayableInvoiceRequest> request, CancellationToken token)
        {
            // Uses the same response type as EntGetAPInvToFinalise: a page of
            // AccountsPayableInvoice.
            return await PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, CorePagedRequest<AccountsPayableInvoiceRequest>>("api/v1/AccountsAPI/GetPFSelectPaymentDetails", request, token, false);
        }

        /// <summary>
        /// Same input as the method above, but each item deserializes as PayeeBankDetail.
        /// </summary>
        public async Task<PagedResponse<List<PayeeBankDetail>>> GetPFConfirmPayDetails(CorePagedRequest<AccountsPayableInvoiceRequest> request, CancellationToken token)
        {
            // Route "GetPFConfirmPayDetails".
            return await PostAsJSon<PagedResponse<List<PayeeBankDetail>>, CorePagedRequest<AccountsPayableInvoiceRequest>>("api/v1/AccountsAPI/GetPFConfirmPayDetails", request, token, false);
        }

        /// <summary>
        /// Returns PayeeBankDetail items like GetPFConfirmPayDetails, but filters with
        /// InvoiceSearchRequest.
        /// </summary>
        public async Task<PagedResponse<List<PayeeBankDetail>>> GetPFPaymentAwaitingForFinalisationInvoicePaged(CorePagedRequest<InvoiceSearchRequest> request, CancellationToken token)
        {
            // Route "GetPFPaymentAwaitingForFinalisationInvoicePaged".
            return await PostAsJSon<PagedResponse<List<PayeeBankDetail>>, CorePagedRequest<InvoiceSearchRequest>>("api/v1/AccountsAPI/GetPFPaymentAwaitingForFinalisationInvoicePaged", request, token, false);
        }

        /// <summary>
        /// Shares InvoicePayRunFilterRequest with GetPFInvoicePayRunNoListPaged. One filter object
        /// can feed both, and each returns its own item type.
        /// </summary>
        public async Task<PagedResponse<List<InvoicePayeeResponse>>> GetPFInvoicePayeeListPaged(CorePagedRequest<InvoicePayRunFilterRequest> request, CancellationToken token)
        {
            // Each item is an InvoicePayeeResponse.
            return await PostAsJSon<PagedResponse<List<InvoicePayeeResponse>>, CorePagedRequest<InvoicePayRunFilterRequest>>("api/v1/AccountsAPI/GetPFInvoicePayeeListPaged", request, token, false);
        }

        /// <summary>
        /// Filters with PaidInvoicesByPayeeRequest and returns PaymentRunDetail items.
        /// </summary>
        public async Task<PagedResponse<List<PaymentRunDetail>>> GetPFPaidInvoicesByPayeePaged(CorePagedRequest<PaidInvoicesByPayeeRequest> request, CancellationToken token)
        {
            // Route "GetPFPaidInvoicesByPayeePaged".
            return await PostAsJSon<PagedResponse<List<PaymentRunDetail>>, CorePagedRequest<PaidInvoicesByPayeeRequest>>("api/v1/AccountsAPI/GetPFPaidInvoicesByPayeePaged", request, token, false);
        }

        /// <summary>
        /// Takes the same filter type as GetPFInvoicePayeeListPaged, but each item is an
        /// InvoicePayRunResponse.
        /// </summary>
        public async Task<PagedResponse<List<InvoicePayRunResponse>>> GetPFInvoicePayRunNoListPaged(CorePagedRequest<InvoicePayRunFilterRequest> request, CancellationToken token)
        {
            // Route "GetPFInvoicePayRunNoListPaged".
            return await PostAsJSon<PagedResponse<List<InvoicePayRunResponse>>, CorePagedRequest<InvoicePayRunFilterRequest>>("api/v1/AccountsAPI/GetPFInvoicePayRunNoListPaged", request, token, false);
        }
    }
}
