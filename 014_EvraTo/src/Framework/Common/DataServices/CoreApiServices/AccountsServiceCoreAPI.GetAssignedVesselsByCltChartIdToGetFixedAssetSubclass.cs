/*
 * Forwards accounts, budget, crew, invoice and fixed-asset lookup queries to routes under
 * api/v1/AccountsAPI and returns whatever typed result the inherited helpers produce. Every method
 * makes exactly one awaited call. Parameterless queries go through Get, which takes the token
 * first and the route second. Queries with inputs go through PostAsJSon, which takes the route,
 * one body object and the token. Several scalar arguments are packed into a small request object
 * before posting, while paged queries pass a caller-built CorePagedRequest straight through. The
 * methods read and write no fields, so they can be called in any order and concurrently.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Accounts;
using System;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class AccountsServiceCoreAPI : EvraTo.Framework.Common.DataServices.WebApiServices.WebApiService, IAccountsServiceCoreAPI
    {
        /// <summary>
        /// The chart id is posted as the entire body, as a bare string with no wrapper object. The
        /// resulting Lookup list is returned without filtering or mapping, so an empty server list
        /// reaches the caller as an empty list.
        /// </summary>
        public async Task<List<Lookup>> GetAssignedVesselsByCltChartId(string clientChartId, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, string>("api/v1/AccountsAPI/GetAssignedVesselsByCltChartId", clientChartId, token);
        }
        /// <summary>
        /// Both filters travel in one GetBidRequestStatusRequest. isActive stays nullable, so a
        /// null is carried into IsActive unchanged rather than being turned into true or false
        /// here. statusId is copied without any check either.
        /// </summary>
        public async Task<List<Lookup>> GetBidRequestStatus(bool? isActive, string statusId, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, EvraTo.Contracts.Custom.Accounts.GetBidRequestStatusRequest>("api/v1/AccountsAPI/GetBidRequestStatus", new EvraTo.Contracts.Custom.Accounts.GetBidRequestStatusRequest() { IsActive=isActive, StatusId=statusId}, token);
        }
        /// <summary>
        /// Parameterless lookups like this one call Get with the token before the route, the
        /// reverse of PostAsJSon's order. Copying a POST method into a GET one means swapping both
        /// the helper and the argument order.
        /// </summary>
        public async Task<List<Lookup>> GetBudgetClient(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetBudgetClient");
        }
        public async Task<List<Lookup>> GetBudgetManagementType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetBudgetManagementType");
        }
        public async Task<List<Lookup>> GetBudgetVesselAgeFilterList(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetBudgetVesselAgeFilterList");
        }
        /// <summary>
        /// Unlike the methods that wrap flags in a request object, this one posts the nullable bool
        /// by itself as the body. A null isActive is therefore sent as the body value itself, not
        /// as a missing property.
        /// </summary>
        public async Task<List<Lookup>> GetBudgetVesselFlags(bool? isActive, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, bool?>("api/v1/AccountsAPI/GetBudgetVesselFlags", isActive, token);
        }
        public async Task<List<Lookup>> GetChartOfAccount(string chartId, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, string>("api/v1/AccountsAPI/GetChartOfAccount", chartId, token);
        }
        /// <summary>
        /// includeScopeId and isActive are copied into a new GetCrewCostScopeRequest by property
        /// name. Either may be null, and the method makes no check before posting.
        /// </summary>
        public async Task<List<Lookup>> GetCrewCostScope(bool? isActive, string includeScopeId, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, EvraTo.Contracts.Custom.Accounts.GetCrewCostScopeRequest>("api/v1/AccountsAPI/GetCrewCostScope", new EvraTo.Contracts.Custom.Accounts.GetCrewCostScopeRequest() { IncludeScopeId = includeScopeId, IsActive=isActive }, token);
        }
        public async Task<List<Lookup>> GetCrewProjectionHeaders(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetCrewProjectionHeaders");
        }
        public async Task<List<Lookup>> GetCrewRankByCategory(string categoryID, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, string>("api/v1/AccountsAPI/GetCrewRankByCategory", categoryID, token);
        }
        public async Task<List<Lookup>> GetDepreciationType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetDepreciationType");
        }
        public async Task<List<Lookup>> GetEntityAuxDetailByIdrId(string invRecoveryLineId, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, string>("api/v1/AccountsAPI/GetEntityAuxDetailByIdrId", invRecoveryLineId, token);
        }
        public async Task<List<Lookup>> GetEntityAuxDetailByIndId(string invoiceDetailId, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, string>("api/v1/AccountsAPI/GetEntityAuxDetailByIndId", invoiceDetailId, token);
        }
        public async Task<List<Lookup>> GetEntityAuxiliaryType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetEntityAuxiliaryType");
        }
        /// <summary>
        /// The body is a non-nullable Guid passed by value, so this method can never send a null
        /// id. Callers without an id must decide what to pass before calling.
        /// </summary>
        public async Task<List<Lookup>> GetEntitySalesAuxDetailByInvRowguid(System.Guid InvDetailRowguid, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, System.Guid>("api/v1/AccountsAPI/GetEntitySalesAuxDetailByInvRowguid", InvDetailRowguid, token);
        }
        public async Task<List<Lookup>> GetFixedAssetClassList(bool? active, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, bool?>("api/v1/AccountsAPI/GetFixedAssetClassList", active, token);
        }
        public async Task<List<Lookup>> GetFixedAssetStatusList(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetFixedAssetStatusList");
        }
        public async Task<List<Lookup>> GetGroupServices(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetGroupServices");
        }
        /// <summary>
        /// isVessel is a plain bool here. Unlike the nullable flags elsewhere in this class, it has
        /// no third unset value, so every call sends either true or false.
        /// </summary>
        public async Task<List<Lookup>> GetInvoiceDisputedReasons(bool isVessel, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, bool>("api/v1/AccountsAPI/GetInvoiceDisputedReasons", isVessel, token);
        }
        public async Task<List<Lookup>> GetInvoiceStatusCodeList(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetInvoiceStatusCodeList");
        }
        /// <summary>
        /// The caller's AuxiliarySearchRequestForLookUp is posted unchanged. The same type, wrapped
        /// in CorePagedRequest, drives GetEntityVesselAuxListPaged further down.
        /// </summary>
        public async Task<List<Lookup>> GetNationalityLookup(AuxiliarySearchRequestForLookUp searchRequest, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, AuxiliarySearchRequestForLookUp>("api/v1/AccountsAPI/GetNationalityLookup", searchRequest, token);
        }
        public async Task<List<Lookup>> GetPayScaleYear(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetPayScaleYear");
        }
        public async Task<List<Lookup>> GetSalesInvoiceLogoList(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetSalesInvoiceLogoList");
        }
        /// <summary>
        /// isFetchAllRecords is posted as the bare body. The method supplies no default, so the
        /// caller alone decides what is requested.
        /// </summary>
        public async Task<List<Lookup>> GetSFRequestType(bool isFetchAllRecords,CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>,bool>("api/v1/AccountsAPI/GetSFRequestType", isFetchAllRecords, token);
        }
        public async Task<List<Lookup>> GetStatementGroupListByCoyId(string coyId, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, string>("api/v1/AccountsAPI/GetStatementGroupListByCoyId", coyId, token);
        }
        public async Task<List<Lookup>> GetTechnicalPartSizeList(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetTechnicalPartSizeList");
        }
        /// <summary>
        /// IsActive and BtaId are capitalised like properties but are ordinary arguments. They are
        /// mapped one-to-one onto the GetTradingAreaRequest properties of the same names.
        /// </summary>
        public async Task<List<Lookup>> GetTradingArea(bool? IsActive, string BtaId, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, EvraTo.Contracts.Custom.Accounts.GetTradingAreaRequest>("api/v1/AccountsAPI/GetTradingArea", new EvraTo.Contracts.Custom.Accounts.GetTradingAreaRequest() { BtaId = BtaId, IsActive=IsActive }, token);
        }
        public async Task<List<Lookup>> GetTravelInterfaceAccCompanyList(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetTravelInterfaceAccCompanyList");
        }
        public async Task<List<Lookup>> GetVesselAuxDetailByIndId(string invoiceDetailId, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, string>("api/v1/AccountsAPI/GetVesselAuxDetailByIndId", invoiceDetailId, token);
        }
        public async Task<List<Lookup>> GetVesselAuxiliaryType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetVesselAuxiliaryType");
        }
        public async Task<List<Lookup>> GetVesselSizeList(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/AccountsAPI/GetVesselSizeList");
        }
        /// <summary>
        /// budgetYear is an int and cannot be null, so every request carries a year, for example
        /// 2025 becomes BudgetYear 2025. wageScaleTypeId may be null and is passed along unchecked.
        /// </summary>
        public async Task<List<Lookup>> GetWagesScaleTypes(int budgetYear, string wageScaleTypeId, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, EvraTo.Contracts.Custom.Accounts.GetWagesScaleTypesRequest>("api/v1/AccountsAPI/GetWagesScaleTypes", new EvraTo.Contracts.Custom.Accounts.GetWagesScaleTypesRequest() { BudgetYear = budgetYear, WageScaleTypeId = wageScaleTypeId }, token);
        }
        /// <summary>
        /// Builds a fresh BudgetGlobalConfigDetailsRequest and copies the caller's keys into a new
        /// list before posting. Because of the copy, the request body never shares the caller's
        /// list instance, and later changes to lstkeys do not reach it.
        /// </summary>
        public async Task<List<Lookup>> GetBudgetGlobalConfigDetails(List<string> lstkeys, CancellationToken token)
        {
            var req = new EvraTo.Contracts.Custom.Budget.BudgetGlobalConfigDetailsRequest();
            // ListKeys gets its own new list before AddRange runs. That way the copy does not
            // depend on whatever value ListKeys holds right after construction.
            req.ListKeys = new List<string>();
            // List.AddRange throws ArgumentNullException when lstkeys is null, so a null key list
            // fails here before any request is sent. An empty list gives an empty ListKeys that is
            // still posted. Keys ["A","B"] give ListKeys with two entries in the same order.
            req.ListKeys.AddRange(lstkeys);
            // The posted request carries only ListKeys. The reply is typed as a Lookup list, not
            // as a configuration object.
            return await PostAsJSon<List<Lookup>, EvraTo.Contracts.Custom.Budget.BudgetGlobalConfigDetailsRequest>("api/v1/AccountsAPI/GetBudgetGlobalConfigDetails", req, token);
        }
        /// <summary>
        /// Fetched with Get and no parameters. It returns AccountingCompanyBusinessStreamResponse
        /// items instead of Lookup items.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.Accounts.AccountingCompanyBusinessStreamResponse>> GetBusinessStreamList(
            CancellationToken token
        )
        {
            return await Get<List<EvraTo.Contracts.Custom.Accounts.AccountingCompanyBusinessStreamResponse>>(
                token,
                "api/v1/AccountsAPI/GetBusinessStreamList"
            );
        }

        /// <summary>
        /// A parameterless Get, like the lookups above, but typed as MemoNoteTypeResponse records.
        /// </summary>
        public async Task<List<MemoNoteTypeResponse>> GetAccountingCompanyMemoTypes(CancellationToken token)
        {
            return await Get<List<MemoNoteTypeResponse>>(
                token,
                "api/v1/AccountsAPI/GetAccountingCompanyMemoTypes"
            );
        }

        /// <summary>
        /// One of the few methods whose result is a single object rather than a list. The caller's
        /// OtherCrewCostsRequest is forwarded as the body untouched.
        /// </summary>
        public async Task<OtherCrewCostsResponse> GetOtherCrewCosts(OtherCrewCostsRequest request, CancellationToken token)
        {
            return await PostAsJSon<OtherCrewCostsResponse,OtherCrewCostsRequest>(
                $"api/v1/AccountsAPI/GetOtherCrewCosts",request,
                token
            );
        }

        /// <summary>
        /// The fully qualified return type names this Lookup explicitly. Most other methods write
        /// the short name Lookup and rely on the using directives to resolve it.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCurrenciesForLookup(
            CancellationToken token
        )
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>(
                token,
                "api/v1/AccountsAPI/GetCurrenciesForLookup"
            );
        }
        /// <summary>
        /// Not the same as GetInvoiceDisputedReasons above. This one takes no flag, uses Get
        /// instead of a post, and returns InvoiceDisputeReasonDetail records instead of Lookup
        /// items.
        /// </summary>
        public async Task<List<InvoiceDisputeReasonDetail>> GetInvoiceDisputeReasons(
            CancellationToken token
        )
        {
            return await Get<List<InvoiceDisputeReasonDetail>>(
                token,
                "api/v1/AccountsAPI/GetInvoiceDisputeReasons"
            );
        }

        /// <summary>
        /// Paged queries post the caller's CorePagedRequest wrapper, filter included, as one body.
        /// The reply is typed as a PagedResponse around the list of items. Nothing in the request
        /// is set, defaulted or adjusted here, so callers must fill it in completely.
        /// </summary>
        public async Task<PagedResponse<List<InvoiceHeader>>> GetAgentAdvanceInvoices(
            CorePagedRequest<InvoiceLookupRequest> request,
            CancellationToken token
        )
        {
            return await PostAsJSon<PagedResponse<List<InvoiceHeader>>,CorePagedRequest<InvoiceLookupRequest>>(
                $"api/v1/AccountsAPI/GetAgentAdvanceInvoices",
                request,                
                token
            );
        }
        /// <summary>
        /// The filter object is the whole body. The reply is typed as a plain, unpaged list of
        /// BudgetManagementVesselLookupDetail.
        /// </summary>
        public async Task<List<BudgetManagementVesselLookupDetail>> GetBudgetManagementVesselLookup(BudgetManagementVesselLookupFilter vesselFilter, CancellationToken token)
        {
            return await PostAsJSon<List<BudgetManagementVesselLookupDetail>,BudgetManagementVesselLookupFilter>(
                $"api/v1/AccountsAPI/GetBudgetManagementVesselLookup",
                vesselFilter,
                token
            );
        }
        /// <summary>
        /// The voyage request type is fully qualified from DataServices.Shared.Contracts.Accounts.
        /// Only that type is accepted inside the CorePagedRequest, even where another type shares
        /// its short name.
        /// </summary>
        public async Task<PagedResponse<List<VoyageSearchResponse>>> PFSearchVoyageCodeForLookupPaged(CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.VoyageCodeMaintainerRequest> voyageCodeMaintainerRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VoyageSearchResponse>>, CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Accounts.VoyageCodeMaintainerRequest>>(
                $"api/v1/AccountsAPI/PFSearchVoyageCodeForLookupPaged",
                voyageCodeMaintainerRequest,
                token
            );
        }
        /// <summary>
        /// The MTS request types are written relative to the enclosing EvraTo namespace, as
        /// Framework.Common.Model.Accounts. GetAccountsForMTS below follows the same pattern with
        /// its own request type and route, and both return paged Lookup items.
        /// </summary>
        public async Task<PagedResponse<List<Lookup>>> GetPostingEntityForMTS(CorePagedRequest<Framework.Common.Model.Accounts.GetPostingEntityForMTSRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<Framework.Common.Model.Accounts.GetPostingEntityForMTSRequest>>(
                $"api/v1/AccountsAPI/GetPostingEntityForMTS",
                request,
                token
            );
        }
        public async Task<PagedResponse<List<Lookup>>> GetAccountsForMTS(CorePagedRequest<Framework.Common.Model.Accounts.GetAccountsForMTSRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<Framework.Common.Model.Accounts.GetAccountsForMTSRequest>>(
                $"api/v1/AccountsAPI/GetAccountsForMTS",
                request,
                token
            );
        }
        /// <summary>
        /// Returns InvoiceLookupResponse pages, the same item type as SearchInvoicesPaged. Its
        /// request type and route are different.
        /// </summary>
        public async Task<PagedResponse<List<InvoiceLookupResponse>>> SearchVesARInvoicesPaged(CorePagedRequest<Framework.Common.Model.Accounts.SearchVesARInvoicesPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InvoiceLookupResponse>>, CorePagedRequest<Framework.Common.Model.Accounts.SearchVesARInvoicesPagedRequest>>(
                $"api/v1/AccountsAPI/SearchVesARInvoicesPaged",
                request,
                token
            );
        }
        /// <summary>
        /// The request object is forwarded as the body. The unpaged reply is typed as
        /// FNAttributeLookupCodeDetails records.
        /// </summary>
        public async Task<List<FNAttributeLookupCodeDetails>> GetFinanceAttributeByLookupCode(Framework.Common.Model.Accounts.GetFinanceAttributeByLookupCodeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FNAttributeLookupCodeDetails>, Framework.Common.Model.Accounts.GetFinanceAttributeByLookupCodeRequest>(
                 $"api/v1/AccountsAPI/GetFinanceAttributeByLookupCode",
                 request,
                token
            );
        }
        /// <summary>
        /// Returns a single Lookup rather than a list. Callers expecting a collection must not
        /// reuse this result type.
        /// </summary>
        public async Task<Lookup> GetChartHeaderForAccCompany(Framework.Common.Model.Accounts.GetChartHeaderForAccCompanyRequest request, CancellationToken token)
        {
            return await PostAsJSon<Lookup, Framework.Common.Model.Accounts.GetChartHeaderForAccCompanyRequest>(
                 $"api/v1/AccountsAPI/GetChartHeaderForAccCompany",
                 request,                 
                token
            );
        }
        /// <summary>
        /// A paged query whose items are ChartMasterDetailResponse records, built with the same
        /// CorePagedRequest pattern as the other paged methods.
        /// </summary>
        public async Task<PagedResponse<List<ChartMasterDetailResponse>>> GetChartMasterDetPaged(CorePagedRequest<Framework.Common.Model.Accounts.GetChartMasterDetPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ChartMasterDetailResponse>>, CorePagedRequest<Framework.Common.Model.Accounts.GetChartMasterDetPagedRequest>>(
                $"api/v1/AccountsAPI/GetChartMasterDetPaged",
                request,
                token
            );
        }
        /// <summary>
        /// Shares the paged Lookup result shape with the MTS queries. It takes its own
        /// GetBudgetCrewTrainingCostItemsRequest filter.
        /// </summary>
        public async Task<PagedResponse<List<Lookup>>> GetBudgetCrewTrainingCostItems(CorePagedRequest<Framework.Common.Model.Accounts.GetBudgetCrewTrainingCostItemsRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<Framework.Common.Model.Accounts.GetBudgetCrewTrainingCostItemsRequest>>(
                $"api/v1/AccountsAPI/GetBudgetCrewTrainingCostItems",
                request,
                token
            );
        }
        /// <summary>
        /// Shares InvoiceLookupRequest with GetAgentAdvanceInvoices but calls a different route. It
        /// returns InvoiceLookupResponse pages instead of InvoiceHeader pages.
        /// </summary>
        public async Task<PagedResponse<List<InvoiceLookupResponse>>> SearchInvoicesPaged(CorePagedRequest<InvoiceLookupRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InvoiceLookupResponse>>, CorePagedRequest<InvoiceLookupRequest>>(
                $"api/v1/AccountsAPI/SearchInvoicesPaged",
                request,
                token
            );
        }
        /// <summary>
        /// Returns a single InvoiceLookupResponse, not a page or list, for the given request
        /// object.
        /// </summary>
        public async Task<InvoiceLookupResponse> GetInvoiceHeaderByCoyVoucher(Framework.Common.Model.Accounts.GetInvoiceHeaderByCoyVoucherRequest request, CancellationToken token)
        {
            return await PostAsJSon<InvoiceLookupResponse, Framework.Common.Model.Accounts.GetInvoiceHeaderByCoyVoucherRequest>(
                $"api/v1/AccountsAPI/GetInvoiceHeaderByCoyVoucher",
                request,
                token
            );
        }
        /// <summary>
        /// The only method here that builds its route from a parameter: the id goes into the URL
        /// path instead of a body. clientDetailId "C17" produces
        /// api/v1/AccountsAPI/GetClientChartMappedAccount/C17. A null id interpolates as empty
        /// text, which leaves the route ending in a slash.
        /// </summary>
        public async Task<List<Lookup>> GetClientChartMappedAccount(string clientDetailId, CancellationToken token)
        {
            return await Get<List<Lookup>>(
                token,
                $"api/v1/AccountsAPI/GetClientChartMappedAccount/{clientDetailId}"
            );
        }
        /// <summary>
        /// The chart-header search request is wrapped in CorePagedRequest by the caller and posted
        /// as is. The reply is paged Lookup items.
        /// </summary>
        public async Task<PagedResponse<List<Lookup>>> SearchClientChartHeadersPaged(CorePagedRequest<ChartHeaderSearchRequest> searchRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<ChartHeaderSearchRequest>>(
                $"api/v1/AccountsAPI/SearchClientChartHeadersPaged",
                searchRequest,
                token
            );
        }
        /// <summary>
        /// Reuses AuxiliarySearchRequestForLookUp, the same filter GetNationalityLookup posts
        /// without paging. Here it arrives inside a CorePagedRequest and returns AuxiliaryResponse
        /// pages.
        /// </summary>
        public async Task<PagedResponse<List<AuxiliaryResponse>>> GetEntityVesselAuxListPaged(CorePagedRequest<AuxiliarySearchRequestForLookUp> searchRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AuxiliaryResponse>>, CorePagedRequest<AuxiliarySearchRequestForLookUp>>(
                    $"api/v1/AccountsAPI/GetEntityVesselAuxListPaged",
                    searchRequest,
                    token
                );
        }
        /// <summary>
        /// Returns the same AuxiliaryResponse page type as GetEntityVesselAuxListPaged. It takes a
        /// type-based request from Framework.Common.Model.Accounts instead.
        /// </summary>
        public async Task<PagedResponse<List<AuxiliaryResponse>>> GetGeneralAuxListByTypePaged(CorePagedRequest<Framework.Common.Model.Accounts.GetGeneralAuxListByTypePagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AuxiliaryResponse>>, CorePagedRequest<Framework.Common.Model.Accounts.GetGeneralAuxListByTypePagedRequest>>(
                    $"api/v1/AccountsAPI/GetGeneralAuxListByTypePaged",
                    request,
                    token
                );
        }
        /// <summary>
        /// Posts the caller's GetFixedAssetSubclassRequest and returns an unpaged Lookup list. It
        /// differs from the paged auxiliary queries just above, and from GetFixedAssetClassList,
        /// which posts only a nullable flag.
        /// </summary>
        public async Task<List<Lookup>> GetFixedAssetSubclass(GetFixedAssetSubclassRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetFixedAssetSubclassRequest>(
                    $"api/v1/AccountsAPI/GetFixedAssetSubclass",
                    request,
                    token
                );
        }
    }
}
