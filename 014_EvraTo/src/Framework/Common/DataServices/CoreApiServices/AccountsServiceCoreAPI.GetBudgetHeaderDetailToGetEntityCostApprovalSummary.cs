/*
 * Exposes accounts and budget read operations of a web API as typed async methods on a partial
 * class that derives from WebApiService and implements IAccountsServiceCoreAPI. Each method makes
 * exactly one awaited call to an inherited helper and returns what it yields. Methods keyed by a
 * single string id use Get with a route template holding a {0} slot, and methods taking a request
 * object send it through PostAsJSon. The methods here share no state and need no call order. Every
 * route starts with api/v1/AccountsAPI/ and ends with the method's own name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Model.Finance;

using System.Threading;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Accounts;


namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {
        /// <summary>
        /// Looks up a budget header by budget id over GET. The id and the route template reach the
        /// inherited Get as separate arguments, so how the id is placed in the path, and whether it
        /// is escaped, is up to Get. A null or empty id is passed on unchecked.
        /// </summary>
        public async Task<BudgetHeaderDetail> GetBudgetHeaderDetail(string budgetId, CancellationToken token)
        {
            // Get takes the cancellation token first and the route second, while PostAsJSon takes
            // the token last. Keep each helper's argument order when adding a call here.
            return await this.Get<BudgetHeaderDetail>(
                token,
                "api/v1/AccountsAPI/GetBudgetHeaderDetail/{0}",
                budgetId
            );
        }

        /// <summary>
        /// Keyed by a budget option id rather than a budget id. The generic argument tells Get what
        /// shape to read the response as, so changing the element type here changes what is parsed.
        /// </summary>
        public async Task<List<PostedBudgetCostDetail>> GetPostedBudgetCostDetails(string budgetOptionId, CancellationToken token)
        {
            return await this.Get<List<PostedBudgetCostDetail>>(
                token,
                "api/v1/AccountsAPI/GetPostedBudgetCostDetails/{0}",
                budgetOptionId
            );
        }

        /// <summary>
        /// GET by bid request id. The result is read as one BidRequestAdditionalDetail object, not
        /// a list.
        /// </summary>
        public async Task<BidRequestAdditionalDetail> GetBidRequestAdditionalDetail(string bidRequestId, CancellationToken token)
        {
            return await this.Get<BidRequestAdditionalDetail>(
                token,
                "api/v1/AccountsAPI/GetBidRequestAdditionalDetail/{0}",
                bidRequestId
            );
        }

        /// <summary>
        /// Uses the same budget id key as GetBudgetHeaderDetail but returns a list of option status
        /// entries.
        /// </summary>
        public async Task<List<BudgetOptionStatusDetail>> GetBudgetOptionStatusHistory(string budgetId, CancellationToken token)
        {
            return await this.Get<List<BudgetOptionStatusDetail>>(
                token,
                "api/v1/AccountsAPI/GetBudgetOptionStatusHistory/{0}",
                budgetId
            );
        }

        /// <summary>
        /// Returns the same BudgetHeaderDetail type as GetBudgetHeaderDetail but is keyed by budget
        /// option id and calls a different route. The two calls are not interchangeable even though
        /// their return types match.
        /// </summary>
        public async Task<BudgetHeaderDetail> GetVesselBudgetHeaderDetails(string budgetOptionId, CancellationToken token)
        {
            return await this.Get<BudgetHeaderDetail>(
                token,
                "api/v1/AccountsAPI/GetVesselBudgetHeaderDetails/{0}",
                budgetOptionId
            );
        }

        /// <summary>
        /// First POST call in this part. PostAsJSon's type arguments are the response type first
        /// and the request type second, matching the method's return type and parameter type. The
        /// request object is passed on as given, with no null check here.
        /// </summary>
        public async Task<BudgetOptionGeneralDetail> GetGeneralDetailByBudgetId(GetGeneralDetailByBudgetIdRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<BudgetOptionGeneralDetail, GetGeneralDetailByBudgetIdRequest>(
                "api/v1/AccountsAPI/GetGeneralDetailByBudgetId",
                request,
                token
            );
        }

        /// <summary>
        /// Posts the request and reads back a list of external data cost rows.
        /// </summary>
        public async Task<List<BudgetExternalData>> GetBudgetExternalDataCost(GetBudgetExternalDataCostRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<BudgetExternalData>, GetBudgetExternalDataCostRequest>(
                "api/v1/AccountsAPI/GetBudgetExternalDataCost",
                request,
                token
            );
        }

        /// <summary>
        /// Posts a HeaderReportsRequest and reads back a list of header report entries.
        /// </summary>
        public async Task<List<VesselCostReportHeaderResponseMain>> GetVesselFleetHeaderReports(HeaderReportsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<VesselCostReportHeaderResponseMain>, HeaderReportsRequest>(
                "api/v1/AccountsAPI/GetVesselFleetHeaderReports",
                request,
                token
            );
        }

        /// <summary>
        /// Uses the same bidRequestId key as GetBidRequestAdditionalDetail but reads a different
        /// contract, BidRequestDetailToValidateBudget, from its own route.
        /// </summary>
        public async Task<BidRequestDetailToValidateBudget> GetBidRequestToValidateBudget(string bidRequestId, CancellationToken token)
        {
            return await this.Get<BidRequestDetailToValidateBudget>(
                token,
                "api/v1/AccountsAPI/GetBidRequestToValidateBudget/{0}",
                bidRequestId
            );
        }

        /// <summary>
        /// The returned list is whatever PostAsJSon deserializes. This method adds no empty-list
        /// fallback, so an absent body reaches the caller in whatever form the helper produces.
        /// </summary>
        public async Task<List<OtherCrewCostDetailResponse>> GetOtherCrewCostAssumpDetails(GetOtherCrewCostAssumpDetailsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<OtherCrewCostDetailResponse>, GetOtherCrewCostAssumpDetailsRequest>(
                "api/v1/AccountsAPI/GetOtherCrewCostAssumpDetails",
                request,
                token
            );
        }
       
        /// <summary>
        /// Posts a BudgetVesselPerformanceRequest and reads back a list of performance rows.
        /// </summary>
        public async Task<List<BudgetVesselPerformanceDetail>> GetBudgetVesselPerformance(BudgetVesselPerformanceRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<BudgetVesselPerformanceDetail>, BudgetVesselPerformanceRequest>(
                "api/v1/AccountsAPI/GetBudgetVesselPerformance",
                request,
                token
            );
        }
        
        /// <summary>
        /// The bool comes straight from Get, and this method adds no fallback. Any failure handling
        /// lives in the helper, so a failed request is not turned into false here.
        /// </summary>
        public async Task<bool> PartialCrewDataPresentinBudget(string budgetId, CancellationToken token)
        {
            return await this.Get<bool>(
                token,
                "api/v1/AccountsAPI/PartialCrewDataPresentinBudget/{0}",
                budgetId
            );
        }

        /// <summary>
        /// A GET by budget id, like PartialCrewDataPresentinBudget, returning the awaited bool
        /// unchanged.
        /// </summary>
        public async Task<bool> AnyAccountSignedOffInBudget(string budgetId, CancellationToken token)
        {
            return await this.Get<bool>(
                token,
                "api/v1/AccountsAPI/AnyAccountSignedOffInBudget/{0}",
                budgetId
            );
        }
        
        /// <summary>
        /// Posts a forecast request and reads back a list of forecast rows.
        /// </summary>
        public async Task<List<BudgetAnalysisForecastResponse>> GetBudgetAnalysisForecast(BudgetAnalysisForecastRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<BudgetAnalysisForecastResponse>, BudgetAnalysisForecastRequest>(
                "api/v1/AccountsAPI/GetBudgetAnalysisForecast",
                request,
                token
            );
        }

        /// <summary>
        /// GET by budget option id. The response is read as a single BudgetCrewWages object.
        /// </summary>
        public async Task<BudgetCrewWages> GetBudgetCrewWagesHeader(string budgetOptionId, CancellationToken token)
        {
            return await this.Get<BudgetCrewWages>(
                token,
                "api/v1/AccountsAPI/GetBudgetCrewWagesHeader/{0}",
                budgetOptionId
            );
        }

        /// <summary>
        /// Its element type, AccountCodeMappingResponse, is shared with
        /// GetPostingAccountCodeMapping, so a change to that contract affects both calls.
        /// </summary>
        public async Task<List<AccountCodeMappingResponse>> GetPostingAccountCodeOperationalSummary(GetPostingAccountCodeOperationalSummaryRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<AccountCodeMappingResponse>, GetPostingAccountCodeOperationalSummaryRequest>(
                "api/v1/AccountsAPI/GetPostingAccountCodeOperationalSummary",
                request,
                token
            );
        }

        /// <summary>
        /// The request type appears both in the signature and as PostAsJSon's second type argument.
        /// Renaming it means changing both places together so they still match.
        /// </summary>
        public async Task<List<BudgetCompletionStatusResponse>> GetBudgetCompletionStatus(BudgetCompletionStatusResquest request, CancellationToken token)
        {
          return  await this.PostAsJSon<List<BudgetCompletionStatusResponse>, BudgetCompletionStatusResquest>(
                "api/v1/AccountsAPI/GetBudgetCompletionStatus",
                request,
                token
            );
        }

        /// <summary>
        /// Returns a single notes object rather than a list.
        /// </summary>
        public async Task<BudgetSummaryNotesDetail> GetBudgetSummaryNote(GetBudgetSummaryNoteRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<BudgetSummaryNotesDetail, GetBudgetSummaryNoteRequest>(
                "api/v1/AccountsAPI/GetBudgetSummaryNote",
                request,
                token
            );
        }
        
        /// <summary>
        /// Posts a summary detail request and reads back a list of summary rows.
        /// </summary>
        public async Task<List<BudgetSummaryDetail>> GetBudgetSummaryDetail(GetBudgetSummaryDetailRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<BudgetSummaryDetail>, GetBudgetSummaryDetailRequest>(
                "api/v1/AccountsAPI/GetBudgetSummaryDetail",
                request,
                token
            );
        }

        /// <summary>
        /// Posts a crew cost item request and reads back a list of BudgetCrewItem entries.
        /// </summary>
        public async Task<List<BudgetCrewItem>> GetCrewCostItem(GetCrewCostItemRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<BudgetCrewItem>, GetCrewCostItemRequest>(
                "api/v1/AccountsAPI/GetCrewCostItem",
                request,
                token
            );
        }
        /// <summary>
        /// The response element type is BudgetCrewTrainingCostsMain, read as a list.
        /// </summary>
        public async Task<List<BudgetCrewTrainingCostsMain>> GetBudgetCrewTrainingCosts(GetBudgetCrewTrainingCostsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<BudgetCrewTrainingCostsMain>, GetBudgetCrewTrainingCostsRequest>(
                "api/v1/AccountsAPI/GetBudgetCrewTrainingCosts",
                request,
                token
            );
        }

        /// <summary>
        /// GET by budget option id returning a list. Its element type is
        /// BudgetOtherCrwCostExtraInfo, not the BudgetOtherCrewCost used by the other crew-cost
        /// calls.
        /// </summary>
        public async Task<List<BudgetOtherCrwCostExtraInfo>> GetOtherCrewMultipliers(string budgetOptionId, CancellationToken token)
        {
            return await this.Get<List<BudgetOtherCrwCostExtraInfo>>(
                token,
                "api/v1/AccountsAPI/GetOtherCrewMultipliers/{0}",
                budgetOptionId
            );
        }

        /// <summary>
        /// Posts a generic node cost request and reads back a list of node cost details.
        /// </summary>
        public async Task<List<BudgetGenericNodeCostDetails>> GetBudgetGenericNodeCosts(GetBudgetGenericNodeCostsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<BudgetGenericNodeCostDetails>, GetBudgetGenericNodeCostsRequest>(
                "api/v1/AccountsAPI/GetBudgetGenericNodeCosts",
                request,
                token
            );
        }

        /// <summary>
        /// Returns a single TechnicalCostDetail object rather than a list.
        /// </summary>
        public async Task<TechnicalCostDetail> GetTechnicalCostSplitUp(TechnicalCostSplitUpRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<TechnicalCostDetail, TechnicalCostSplitUpRequest>(
                "api/v1/AccountsAPI/GetTechnicalCostSplitUp",
                request,
                token
            );
        }

        /// <summary>
        /// Returns the same List&lt;BudgetOtherCrewCost&gt; as GetOtherCrewCostAssumptionData, but
        /// this call posts a request object while that one is a GET by budget option id.
        /// </summary>
        public async Task<List<BudgetOtherCrewCost>> GetBudgetOtherCrewCost(GetBudgetOtherCrewCostRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<BudgetOtherCrewCost>, GetBudgetOtherCrewCostRequest>(
                "api/v1/AccountsAPI/GetBudgetOtherCrewCost",
                request,
                token
            );
        }
        
        /// <summary>
        /// Posts the inclusion request and reads back a list of template hierarchy entries.
        /// </summary>
        public async Task<List<BudgetTemplateHierarchy>> GetTmpltHierarchyForInclusion(GetTmpltHierarchyForInclusionRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<BudgetTemplateHierarchy>, GetTmpltHierarchyForInclusionRequest>(
                "api/v1/AccountsAPI/GetTmpltHierarchyForInclusion",
                request,
                token
            );
        }

        /// <summary>
        /// Shares its response element type with GetPostingAccountCodeOperationalSummary but calls
        /// its own route with its own request type.
        /// </summary>
        public async Task<List<AccountCodeMappingResponse>> GetPostingAccountCodeMapping(GetPostingAccountCodeMappingRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<AccountCodeMappingResponse>, GetPostingAccountCodeMappingRequest>(
                "api/v1/AccountsAPI/GetPostingAccountCodeMapping",
                request,
                token
            );
        }

        /// <summary>
        /// Three calls in this part return CrewTravelFixedInvoiceCostDetail: this one,
        /// GetCrewTravelFixedInvoiceCost and GetCrewTravelAssumptionData. Each uses its own route
        /// and request type, so a change to that shared contract affects all three.
        /// </summary>
        public async Task<CrewTravelFixedInvoiceCostDetail> GetFixedInvoiceAssumptionData(GetFixedInvoiceAssumptionDataRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<CrewTravelFixedInvoiceCostDetail, GetFixedInvoiceAssumptionDataRequest>(
                "api/v1/AccountsAPI/GetFixedInvoiceAssumptionData",
                request,
                token
            );
        }

        /// <summary>
        /// Posts a difference status request and reads back a list of status rows.
        /// </summary>
        public async Task<List<BudgetDifferenceStatus>> GetBudgetDifferenceStatus(GetBudgetDifferenceStatusRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<BudgetDifferenceStatus>, GetBudgetDifferenceStatusRequest>(
                "api/v1/AccountsAPI/GetBudgetDifferenceStatus",
                request,
                token
            );
        }

        /// <summary>
        /// The body is a PreviousBudgetFilter, not a type named after the method.
        /// </summary>
        public async Task<List<PreviousBudgetDetail>> GetPreviousBudgetListForCopy(PreviousBudgetFilter request, CancellationToken token)
        {
            return await this.PostAsJSon<List<PreviousBudgetDetail>, PreviousBudgetFilter>(
                "api/v1/AccountsAPI/GetPreviousBudgetListForCopy",
                request,
                token
            );
        }

        /// <summary>
        /// GET by budget option id. The response is read as a single PreviousBudgetDefaultValue
        /// object.
        /// </summary>
        public async Task<PreviousBudgetDefaultValue> GetBudgetFilterForCopyBudget(string budgetOptionId, CancellationToken token)
        {
            return await this.Get<PreviousBudgetDefaultValue>(
                token,
                "api/v1/AccountsAPI/GetBudgetFilterForCopyBudget/{0}",
                budgetOptionId
            );
        }
        /// <summary>
        /// Second of the three calls returning CrewTravelFixedInvoiceCostDetail.
        /// </summary>
        public async Task<CrewTravelFixedInvoiceCostDetail> GetCrewTravelFixedInvoiceCost(GetCrewTravelFixedInvoiceCostRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<CrewTravelFixedInvoiceCostDetail, GetCrewTravelFixedInvoiceCostRequest>(
                "api/v1/AccountsAPI/GetCrewTravelFixedInvoiceCost",
                request,
                token
            );
        }

        /// <summary>
        /// Third of the calls returning CrewTravelFixedInvoiceCostDetail. Only the route and
        /// request type set it apart from the other two.
        /// </summary>
        public async Task<CrewTravelFixedInvoiceCostDetail> GetCrewTravelAssumptionData(GetCrewTravelAssumptionDataRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<CrewTravelFixedInvoiceCostDetail, GetCrewTravelAssumptionDataRequest>(
               "api/v1/AccountsAPI/GetCrewTravelAssumptionData",
               request,
               token
           );
        }
       
        /// <summary>
        /// Posts a WageScaleTypeAssumptionRequest and reads back a list of assumption rows.
        /// </summary>
        public async Task<List<WageScaleTypeAssumptionResponse>> GetWageScaleTypeAssumptionData(WageScaleTypeAssumptionRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<WageScaleTypeAssumptionResponse>, WageScaleTypeAssumptionRequest>(
               "api/v1/AccountsAPI/GetWageScaleTypeAssumptionData",
               request,
               token
           );
        }

        /// <summary>
        /// Posts a consolidated cost request and reads back a list of BudgetConsolidatedCrewCost
        /// rows.
        /// </summary>
        public async Task<List<BudgetConsolidatedCrewCost>> GetBudgetConsolidatedCost(GetBudgetConsolidatedCostRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<BudgetConsolidatedCrewCost>, GetBudgetConsolidatedCostRequest>(
                "api/v1/AccountsAPI/GetBudgetConsolidatedCost",
                request,
                token
            );
        }

        /// <summary>
        /// GET by budget option id returning List&lt;BudgetOtherCrewCost&gt;, the same type that
        /// GetBudgetOtherCrewCost gets by POST.
        /// </summary>
        public async Task<List<BudgetOtherCrewCost>> GetOtherCrewCostAssumptionData(string budgetOptionId, CancellationToken token)
        {
            return await this.Get<List<BudgetOtherCrewCost>>(
                token,
                "api/v1/AccountsAPI/GetOtherCrewCostAssumptionData/{0}",
                budgetOptionId
            );
        }

        /// <summary>
        /// GET by budget option id. Its element type is BudgetOtherCrewCostAssumInfo.
        /// </summary>
        public async Task<List<BudgetOtherCrewCostAssumInfo>> GetOtherCrewAssumptionInfo(string budgetOptionId, CancellationToken token)
        {
            return await this.Get<List<BudgetOtherCrewCostAssumInfo>>(
                token,
                "api/v1/AccountsAPI/GetOtherCrewAssumptionInfo/{0}",
                budgetOptionId
            );
        }

        /// <summary>
        /// GET by budget option id returning a list of victualling cost rows.
        /// </summary>
        public async Task<List<BudgetVictuallingCost>> GetBudgetVictuallingCost(string budgetOptionId, CancellationToken token)
        {
            return await this.Get<List<BudgetVictuallingCost>>(
               token,
               "api/v1/AccountsAPI/GetBudgetVictuallingCost/{0}",
               budgetOptionId
           );
        }

        /// <summary>
        /// Although the method name says budget id, the parameter passed into the route is named
        /// budgetOptionId.
        /// </summary>
        public async Task<List<BudgetOptionGroupServiceDetail>> GetGroupServiceByBudgetId(string budgetOptionId, CancellationToken token)
        {
            return await this.Get<List<BudgetOptionGroupServiceDetail>>(
                token,
                "api/v1/AccountsAPI/GetGroupServiceByBudgetId/{0}",
                budgetOptionId
            );
        }

        /// <summary>
        /// Posts the bid-keyed request and reads back a single BudgetDefaultDetail.
        /// </summary>
        public async Task<BudgetDefaultDetail> GetBudgetDefaultDetailByBidId(GetBudgetDefaultDetailByBidIdRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<BudgetDefaultDetail, GetBudgetDefaultDetailByBidIdRequest>(
                "api/v1/AccountsAPI/GetBudgetDefaultDetailByBidId",
                request,
                token
            );
        }
        
        /// <summary>
        /// Posts the request and reads back a list of ChartTemplateCostSplitUp rows.
        /// </summary>
        public async Task<List<ChartTemplateCostSplitUp>> GetAssumptionCostByCtsId(GetAssumptionCostByCtsIdRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<ChartTemplateCostSplitUp>, GetAssumptionCostByCtsIdRequest>(
                "api/v1/AccountsAPI/GetAssumptionCostByCtsId",
                request,
                token
            );
        }

        /// <summary>
        /// The route segment is the literal string and matches the method name exactly as written.
        /// Renaming the method does not change the route.
        /// </summary>
        public async Task<List<BudgetMenuItem>> GetMasterChartHeirarchy(BudgetOrOperationalChartHierarchyRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<BudgetMenuItem>, BudgetOrOperationalChartHierarchyRequest>(
                "api/v1/AccountsAPI/GetMasterChartHeirarchy",
                request,
                token
            );
        }
        /// <summary>
        /// The reply for the given bid id is read into a CreateBudgetOptionRequest object, so
        /// callers receive that type as the result.
        /// </summary>
        public async Task<CreateBudgetOptionRequest> GetLatestBudgetDetails(string bidId, CancellationToken token)
        {
            return await this.Get<CreateBudgetOptionRequest>(
                token,
                "api/v1/AccountsAPI/GetLatestBudgetDetails/{0}",
                bidId
            );
        }
        /// <summary>
        /// GET by bid request id. The response is read as a BidRequestDetailToCreateOption, a third
        /// contract keyed by bidRequestId.
        /// </summary>
        public async Task<BidRequestDetailToCreateOption> GetBidRequestDetToCreateOption(string bidRequestId, CancellationToken token)
        {
            return await this.Get<BidRequestDetailToCreateOption>(
                token,
                "api/v1/AccountsAPI/GetBidRequestDetToCreateOption/{0}",
                bidRequestId
            );
        }
        
        /// <summary>
        /// GET by document id returning one BudgetDocument.
        /// </summary>
        public async Task<BudgetDocument> GetBudgetDocumentDetailsById(string documentId, CancellationToken token)
        {
            return await this.Get<BudgetDocument>(
                token,
                "api/v1/AccountsAPI/GetBudgetDocumentDetailsById/{0}",
                documentId
            );
        }

        /// <summary>
        /// A paged call. The filter is wrapped in CorePagedRequest and the result comes back as a
        /// PagedResponse around a list, so paging data travels inside those wrappers rather than as
        /// extra parameters.
        /// </summary>
        public async Task<PagedResponse<List<ViewInvoiceConsolidatedDetails>>> GetVesselPurchaseInvoicesForPayrun (CorePagedRequest<ViewInvoiceConsolidatedRequest> request,CancellationToken  token)
        {
            return await this.PostAsJSon<PagedResponse<List<ViewInvoiceConsolidatedDetails>>, CorePagedRequest<ViewInvoiceConsolidatedRequest>>(
                "api/v1/AccountsAPI/GetVesselPurchaseInvoicesForPayrun",
                request,
                token);
        }

        /// <summary>
        /// Has the same request and response types as GetVesselPurchaseInvoicesForPayrun; only the
        /// route differs. Calling the wrong one returns the other set of invoices with no type
        /// error.
        /// </summary>
        public async Task<PagedResponse<List<ViewInvoiceConsolidatedDetails>>> GetVesselSalesInvoicesForPayrun(CorePagedRequest<ViewInvoiceConsolidatedRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<ViewInvoiceConsolidatedDetails>>, CorePagedRequest<ViewInvoiceConsolidatedRequest>>(
                "api/v1/AccountsAPI/GetVesselSalesInvoicesForPayrun",
                request,
                token);
        }

        /// <summary>
        /// Not paged: it posts a plain request and reads back a list of claim invoice summaries.
        /// </summary>
        public async Task<List<ClaimInvoiceSummary>> GetInvoiceListByAuxAndCoy(GetInvoiceListByAuxAndCoyRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<ClaimInvoiceSummary>, GetInvoiceListByAuxAndCoyRequest>(
                "api/v1/AccountsAPI/GetInvoiceListByAuxAndCoy",
                request,
                token);
        }

        /// <summary>
        /// Paged call whose filter type is GLTransactionFilter inside CorePagedRequest.
        /// </summary>
        public async Task<PagedResponse<List<TransactionListDetail>>> GetListTransactionByVoyage(CorePagedRequest<GLTransactionFilter> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<TransactionListDetail>>, CorePagedRequest<GLTransactionFilter>>(
                "api/v1/AccountsAPI/GetListTransactionByVoyage",
                request,
                token
            );
        }

        /// <summary>
        /// Paged call for voyage code entries, following the same wrapper pattern as the other
        /// paged methods.
        /// </summary>
        public async Task<PagedResponse<List<VoyageCodeMaintainerResponse>>> GetVoyageCodeMaintainer(CorePagedRequest<VoyageCodeMaintainerRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<VoyageCodeMaintainerResponse>>, CorePagedRequest<VoyageCodeMaintainerRequest>>(
                "api/v1/AccountsAPI/GetVoyageCodeMaintainer",
                request,
                token
            );
        }

        /// <summary>
        /// Paged call whose request payload type is FixedAssetCommitRequest.
        /// </summary>
        public async Task<PagedResponse<List<FixedAssetDepreciationHistoryDetails>>> GetFixedAssetDepreciationHistory(CorePagedRequest<FixedAssetCommitRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<FixedAssetDepreciationHistoryDetails>>, CorePagedRequest<FixedAssetCommitRequest>>(
                "api/v1/AccountsAPI/GetFixedAssetDepreciationHistory",
                    request,
                    token
                );
        }

        /// <summary>
        /// Paged call returning RollAndClearHistoryDetails rows inside a PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<RollAndClearHistoryDetails>>> GetEntityRollAndClearHistory(CorePagedRequest<GetEntityRollAndClearHistoryRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<RollAndClearHistoryDetails>>, CorePagedRequest<GetEntityRollAndClearHistoryRequest>>(
                "api/v1/AccountsAPI/GetEntityRollAndClearHistory",
                request,
                token
            );
        }

        /// <summary>
        /// Last paged call in this part. The request and result follow the same CorePagedRequest
        /// and PagedResponse wrapping as the others.
        /// </summary>
        public async Task<PagedResponse<List<EntityCostApprovalSummaryResult>>> GetEntityCostApprovalSummary(CorePagedRequest<GetEntityCostApprovalSummaryRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntityCostApprovalSummaryResult>>, CorePagedRequest<GetEntityCostApprovalSummaryRequest>>(
                "api/v1/AccountsAPI/GetEntityCostApprovalSummary",
                request,
                token
            );
        }
    }
}
