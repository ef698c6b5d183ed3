/*
 * Acts as a thin client-side proxy over the gross payroll web API: each method shown makes exactly
 * one call to one route under api/v1/GrossPayrollAPI and returns the typed result as received.
 * Most reads keyed by a single id or flag build that value into the route path and go through the
 * inherited Get helper. Searches, saves, batch operations and one id-based read send their
 * argument as a request body through the inherited PostAsJSon helper. No method keeps state or
 * reshapes a response; the only local logic is path formatting and, for the two save-detail
 * methods, wrapping a detail and its refetch flag into one request object. Several _MV methods
 * parallel a plain method on a separate route, mostly with the same types, though the audit-log
 * pair switches from a path id to a posted search request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.DataServices.Shared;
using System.Threading;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts;
using RestSharp.Authenticators;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class GrossPayrollServiceCoreAPI : CustomerAwareWebAPIService, IGrossPayrollServiceCoreAPI
    {
        /// <summary>
        /// payId becomes the final route segment through string.Format, which inserts it verbatim,
        /// so it must already be a single valid path segment. A null payId leaves the segment
        /// empty, and the route then ends in a slash. The reply is taken as a plain string, not a
        /// typed model.
        /// </summary>
        public async Task<string> GeneratePayrollSummaryReport_MV(string payId, CancellationToken token)
        {
            return await Get<string>(token, string.Format("api/v1/GrossPayrollAPI/GeneratePayrollSummaryReport_MV/{0}", payId));
        }

        /// <summary>
        /// Has no counterpart without the _MV suffix in this class. The whole add request is sent
        /// as the body, and the UpdateResponse wrapper comes back exactly as the helper
        /// deserialises it.
        /// </summary>
        public async Task<UpdateResponse<SaveExtraCrewResponse>> SaveExtraCrewInPayoll_MV(ExtraCrewAddRequest saveRequest, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<SaveExtraCrewResponse>, ExtraCrewAddRequest>("api/v1/GrossPayrollAPI/SaveExtraCrewInPayoll_MV", saveRequest, token);
        }

        /// <summary>
        /// Reads through POST so that the full ExtraCrewSummaryRequest filter travels as the body
        /// instead of in the path. The _MV method below takes and returns the same types and
        /// differs only by route.
        /// </summary>
        public async Task<List<ExtraCrewTransactionSummaryResponse>> GetOpenPayrollExtraCrewEarningDeductionSummary(ExtraCrewSummaryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ExtraCrewTransactionSummaryResponse>, ExtraCrewSummaryRequest>("api/v1/GrossPayrollAPI/GetOpenPayrollExtraCrewEarningDeductionSummary", request, token);
        }

        public async Task<List<ExtraCrewTransactionSummaryResponse>> GetOpenPayrollExtraCrewEarningDeductionSummary_MV(ExtraCrewSummaryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ExtraCrewTransactionSummaryResponse>, ExtraCrewSummaryRequest>("api/v1/GrossPayrollAPI/GetOpenPayrollExtraCrewEarningDeductionSummary_MV", request, token);
        }

        /// <summary>
        /// Shares its request type with the two earning and deduction summary calls above, so one
        /// filter object can drive both the crew list and its transaction summary.
        /// </summary>
        public async Task<List<PayrollExtraCrewSummaryResponse>> GetExtraCrewPayrollSummaryList_MV(ExtraCrewSummaryRequest payrollSummaryRequest, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollExtraCrewSummaryResponse>, ExtraCrewSummaryRequest>("api/v1/GrossPayrollAPI/GetExtraCrewPayrollSummaryList_MV", payrollSummaryRequest, token);
        }

        /// <summary>
        /// Column headers are looked up by pay period id alone; like the other path-based reads, a
        /// null id produces an empty trailing segment.
        /// </summary>
        public async Task<List<PayrollColumnHeader>> GetExtraCrewColumnHeaders(string payPeriodId, CancellationToken token)
        {
            return await Get<List<PayrollColumnHeader>>(token, string.Format("api/v1/GrossPayrollAPI/GetExtraCrewColumnHeaders/{0}", payPeriodId));
        }

        /// <summary>
        /// The plain audit-log read identifies the record by one id in the path.
        /// </summary>
        public async Task<List<PayrollAuditLogResponse>> GetExtraCrewAuditLogById(string pecId, CancellationToken token)
        {
            return await Get<List<PayrollAuditLogResponse>>(token, string.Format("api/v1/GrossPayrollAPI/GetExtraCrewAuditLogById/{0}", pecId));
        }

        /// <summary>
        /// The _MV variant posts a search request object instead of a path id while returning the
        /// same PayrollAuditLogResponse list as the plain variant.
        /// </summary>
        public async Task<List<PayrollAuditLogResponse>> GetExtraCrewAuditLogById_MV(SearchMVExtraCrewAuditLogByIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollAuditLogResponse>, SearchMVExtraCrewAuditLogByIdRequest>("api/v1/GrossPayrollAPI/GetExtraCrewAuditLogById_MV", request, token);
        }

        /// <summary>
        /// Posts the adjustment set and receives transaction detail rows back, so callers can
        /// refresh their grid from the reply without a separate read.
        /// </summary>
        public async Task<List<ExtraCrewTransactionDetail>> SaveExtraCrewAdjustments(ExtraCrewAdjustmentDetails extraCrewAdjustments, CancellationToken token)
        {
            return await PostAsJSon<List<ExtraCrewTransactionDetail>, ExtraCrewAdjustmentDetails>("api/v1/GrossPayrollAPI/SaveExtraCrewAdjustments", extraCrewAdjustments, token);
        }

        /// <summary>
        /// Same request and reply types as SaveExtraCrewAdjustments; only the route differs.
        /// </summary>
        public async Task<List<ExtraCrewTransactionDetail>> SaveExtraCrewAdjustments_MV(ExtraCrewAdjustmentDetails extraCrewAdjustments, CancellationToken token)
        {
            return await PostAsJSon<List<ExtraCrewTransactionDetail>, ExtraCrewAdjustmentDetails>("api/v1/GrossPayrollAPI/SaveExtraCrewAdjustments_MV", extraCrewAdjustments, token);
        }

        /// <summary>
        /// Parameterless lookup read; the route is a fixed literal, so nothing is formatted.
        /// </summary>
        public async Task<List<Lookup>> GetPayrollBankTemplate(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/GrossPayrollAPI/GetPayrollBankTemplate");
        }

        /// <summary>
        /// Takes a list of requests in one post and gets back a single string for the whole batch,
        /// rather than one result per request.
        /// </summary>
        public async Task<string> GenerateBankFileBatch(List<GenerateBankFileRequest> generateRequest, CancellationToken token)
        {
            return await PostAsJSon<string, List<GenerateBankFileRequest>>("api/v1/GrossPayrollAPI/GenerateBankFileBatch", generateRequest, token);
        }

        /// <summary>
        /// Accepts the same List&lt;GenerateBankFileRequest&gt; as GenerateBankFileBatch but
        /// returns a list of strings. A caller can therefore preview a batch and then generate from
        /// the very same list.
        /// </summary>
        public async Task<List<string>> PreviewBankFileBatch(List<GenerateBankFileRequest> previewRequest, CancellationToken token)
        {
            return await PostAsJSon<List<string>, List<GenerateBankFileRequest>>("api/v1/GrossPayrollAPI/PreviewBankFileBatch", previewRequest, token);
        }

        /// <summary>
        /// The route literal ends in a slash, yet no segment is appended; all filter data is in the
        /// posted request.
        /// </summary>
        public async Task<ClientSetUpResponse> GetPayrollClientHeaderDetail(PayrollClientHeaderRequest request, CancellationToken token)
        {
            return await PostAsJSon<ClientSetUpResponse, PayrollClientHeaderRequest>("api/v1/GrossPayrollAPI/GetPayrollClientHeaderDetail/", request, token);
        }

        /// <summary>
        /// Wraps the ClientSetUpListFilter in CorePagedRequest, so paging parameters and the filter
        /// go together in one body and a PagedResponse comes back.
        /// </summary>
        public async Task<PagedResponse<List<ClientSetUpResponse>>> GetClientSetUpListPaged(CorePagedRequest<ClientSetUpListFilter> searchClientSetUpInput, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ClientSetUpResponse>>, CorePagedRequest<ClientSetUpListFilter>>("api/v1/GrossPayrollAPI/GetClientSetUpListPaged", searchClientSetUpInput, token);
        }

        /// <summary>
        /// Fetches the full client setup by id in the path; this is the ClientSetUpDetail shape
        /// that the save and can-save calls below post back.
        /// </summary>
        public async Task<ClientSetUpDetail> GetClientSetUpDetail(string clientId, CancellationToken token)
        {
            return await Get<ClientSetUpDetail>(token, string.Format("api/v1/GrossPayrollAPI/GetClientSetUpDetail/{0}", clientId));
        }

        public async Task<UpdateResponse<ClientSetUpDetail>> SaveClientSetUpDetail(ClientSetUpDetail clientSetupDetail,
            bool refetchAfterSave, CancellationToken token)
        {
            // PostAsJSon takes a single body, so the detail and refetchAfterSave are combined into
            // one SaveClientDetailsRequest; the flag is forwarded unchanged.
            SaveClientDetailsRequest request = new SaveClientDetailsRequest()
            {
                ClientSetupDetail = clientSetupDetail,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<ClientSetUpDetail>, SaveClientDetailsRequest>("api/v1/GrossPayrollAPI/SaveClientSetUpDetail", request, token);
        }

        public async Task<List<PayScaleItemResponse>> GetPayScaleItemsBySearch(PayScaleItemRequest filterRequest, CancellationToken token)
        {
            // Search filtering is done by posting PayScaleItemRequest; the reply is the summary
            // response type, while GetPayscaleItemDetailById returns the fuller detail.
            return await PostAsJSon<List<PayScaleItemResponse>, PayScaleItemRequest>("api/v1/GrossPayrollAPI/GetPayScaleItemsBySearch", filterRequest, token);
        }

        public async Task<PayScaleItemDetail> GetPayscaleItemDetailById(string psnId, CancellationToken token)
        {
            return await Get<PayScaleItemDetail>(token, string.Format("api/v1/GrossPayrollAPI/GetPayscaleItemDetailById/{0}", psnId));
        }

        public async Task<List<Lookup>> GetPrlAttributeDefinition(PrlAttributeDefTableName tableName, CancellationToken token)
        {
            // The enum is cast to its integer value before formatting, so a member whose
            // underlying value is 3 produces .../GetPrlAttributeDefinition/3. Renumbering enum
            // members therefore changes the id the route receives.
            return await Get<List<Lookup>>(token, string.Format("api/v1/GrossPayrollAPI/GetPrlAttributeDefinition/{0}", (int)tableName));
        }

        public async Task<List<Lookup>> GetFrequency(CancellationToken token)
        {
            // Fixed-route lookup read with no parameters, like the template lookups around it.
            return await Get<List<Lookup>>(token, "api/v1/GrossPayrollAPI/GetFrequency");
        }

        public async Task<List<Lookup>> GetPortageTemplate(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/GrossPayrollAPI/GetPortageTemplate");
        }

        public async Task<List<MovementTypeDetail>> GetMovementTypes(bool? isActive, CancellationToken token)
        {
            // The nullable flag is formatted with string.Format: true gives
            // .../GetMovementTypes/True, false gives .../GetMovementTypes/False, and null gives
            // .../GetMovementTypes/ with an empty final segment.
            return await Get<List<MovementTypeDetail>>(token, string.Format("api/v1/GrossPayrollAPI/GetMovementTypes/{0}", isActive));
        }

        public async Task<List<PreviousPayPeriodResponse>> CheckPreviousPayPeriodClosed(List<string> payIds, CancellationToken token)
        {
            // The pay ids go as a JSON list in the body, so any number can be checked in one round
            // trip, with one response list returned.
            return await PostAsJSon<List<PreviousPayPeriodResponse>, List<string>>("api/v1/GrossPayrollAPI/CheckPreviousPayPeriodClosed", payIds, token);
        }

        public async Task<UpdateResponse<PayScaleItemDetail>> SavePayscaleItemDetail(PayScaleItemDetail payScaleItemDetail,
            bool refetchAfterSave, CancellationToken token)
        {
            // Mirrors SaveClientSetUpDetail: the pay scale detail and refetchAfterSave are wrapped
            // into one SavePayscaleDetailsRequest before posting.
            SavePayscaleDetailsRequest request = new SavePayscaleDetailsRequest()
            {
                PayScaleItemDetail = payScaleItemDetail,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<UpdateResponse<PayScaleItemDetail>, SavePayscaleDetailsRequest>("api/v1/GrossPayrollAPI/SavePayscaleItemDetail", request, token);
        }

        public async Task<List<PayScaleAccountMappingDetail>> GetPayscaleAccountMapping(string clientId, CancellationToken token)
        {
            // Account mapping is read per client id placed in the path.
            return await Get<List<PayScaleAccountMappingDetail>>(token, string.Format("api/v1/GrossPayrollAPI/GetPayscaleAccountMapping/{0}", clientId));
        }

        public async Task<List<Lookup>> GetActivityScheduleTemplate(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/GrossPayrollAPI/GetActivityScheduleTemplate");
        }

        public async Task<VesselManagementDetailForClient> GetVesselDetailForClientSetup(string vesselManagementId, CancellationToken token)
        {
            // vesselManagementId is formatted into the path verbatim.
            return await Get<VesselManagementDetailForClient>(token, string.Format("api/v1/GrossPayrollAPI/GetVesselDetailForClientSetup/{0}", vesselManagementId));
        }

        public async Task<List<string>> GetPayScaleFormulaItems(CancellationToken token)
        {
            // Parameterless read returning raw strings rather than Lookup items.
            return await Get<List<string>>(token, "api/v1/GrossPayrollAPI/GetPayScaleFormulaItems");
        }

        public async Task<bool> CheckCanSaveClientSetup(ClientSetUpDetail clientSetup, CancellationToken token)
        {
            // Sends the whole ClientSetUpDetail and gets back only a bool. It is separate from
            // SaveClientSetUpDetail, so a caller wanting both must make two calls.
            return await PostAsJSon<bool, ClientSetUpDetail>("api/v1/GrossPayrollAPI/CheckCanSaveClientSetup", clientSetup, token);
        }

        public async Task<List<PayrollPeriodTransactionDetail>> SaveCrewAdjustments(SaveCrewAdjustmentsRequest request, CancellationToken token)
        {
            // Returns the resulting transaction detail rows for the period after the adjustments
            // are posted.
            return await PostAsJSon<List<PayrollPeriodTransactionDetail>, SaveCrewAdjustmentsRequest>("api/v1/GrossPayrollAPI/SaveCrewAdjustments", request, token);
        }

        public async Task<List<PayrollPeriodTransactionDetail>> SaveCrewAdjustments_MV(SaveCrewAdjustmentsRequest request, CancellationToken token)
        {
            // Same types as SaveCrewAdjustments on the _MV route.
            return await PostAsJSon<List<PayrollPeriodTransactionDetail>, SaveCrewAdjustmentsRequest>("api/v1/GrossPayrollAPI/SaveCrewAdjustments_MV", request, token);
        }

        public async Task<List<ScheduleActivitiesDetail>> GetScheduleActivitiesDetail(string templateId, CancellationToken token)
        {
            // templateId goes into the path, a key such as an id from the
            // GetActivityScheduleTemplate lookup.
            return await Get<List<ScheduleActivitiesDetail>>(token, string.Format("api/v1/GrossPayrollAPI/GetScheduleActivitiesDetail/{0}", templateId));
        }

        public async Task<List<int>> GetPayrollYearsById(string clientId, CancellationToken token)
        {
            // Returns bare year numbers for a client id, usable as the payCurrentYear argument of
            // the next method.
            return await Get<List<int>>(token, string.Format("api/v1/GrossPayrollAPI/GetPayrollYearsById/{0}", clientId));
        }

        public async Task<List<PayrollPeriodHeader>> GetPayrollPeriodHeader(string clientId, int? payCurrentYear, CancellationToken token)
        {
            // Formats two segments. With clientId "C1" and a null year, the route is
            // .../GetPayrollPeriodHeader/C1/ with an empty last segment.
            return await Get<List<PayrollPeriodHeader>>(token, string.Format("api/v1/GrossPayrollAPI/GetPayrollPeriodHeader/{0}/{1}", clientId, payCurrentYear));
        }

        public async Task<List<PayrollMenuHierarchyItem>> GetPayrollMenuTree(PayrollMenuHierarchyItem item, CancellationToken token)
        {
            // A single menu item is posted, and a list of items is returned for the tree.
            return await PostAsJSon<List<PayrollMenuHierarchyItem>, PayrollMenuHierarchyItem>("api/v1/GrossPayrollAPI/GetPayrollMenuTree", item, token);
        }

        public async Task<PagedResponse<List<ClientSetUpResponse>>> GetPayrollClientPagedList(CorePagedRequest<PayrollMenuHierarchyItem> request, CancellationToken token)
        {
            // Uses PayrollMenuHierarchyItem as the filter inside the paged request, tying the
            // client list to a node of the menu tree.
            return await PostAsJSon<PagedResponse<List<ClientSetUpResponse>>, CorePagedRequest<PayrollMenuHierarchyItem>>("api/v1/GrossPayrollAPI/GetPayrollClientPagedList", request, token);
        }

        public async Task<List<ClientVesselDetail>> GetVesselDetailsByClientId(string clientId, CancellationToken token)
        {
            // Vessel details are read by client id in the path.
            return await Get<List<ClientVesselDetail>>(token, string.Format("api/v1/GrossPayrollAPI/GetVesselDetailsByClientId/{0}", clientId));
        }

        public async Task<List<PayrollClientLookupResponse>> GetPayrollClientByUser(PayrollClientLookupSearchRequest searchRequest, CancellationToken token)
        {
            // The search request is posted, and the client list comes back unpaged.
            return await PostAsJSon<List<PayrollClientLookupResponse>, PayrollClientLookupSearchRequest>("api/v1/GrossPayrollAPI/GetPayrollClientByUser", searchRequest, token);
        }

        public async Task<PagedResponse<List<ChartDetailAccountResponse>>> GetChartDetailAccountListPaged(CorePagedRequest<ChartDetailAccountRequest> request, CancellationToken token)
        {
            // Paged variant; the unpaged GetChartDetailAccountList below posts the bare
            // ChartDetailAccountRequest instead.
            return await PostAsJSon<PagedResponse<List<ChartDetailAccountResponse>>, CorePagedRequest<ChartDetailAccountRequest>>("api/v1/GrossPayrollAPI/GetChartDetailAccountListPaged", request, token);
        }

        public async Task<List<ChartDetailAccountResponse>> GetChartDetailAccountList(ChartDetailAccountRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ChartDetailAccountResponse>, ChartDetailAccountRequest>("api/v1/GrossPayrollAPI/GetChartDetailAccountList", request, token);
        }

        public async Task<List<PayrollTrackerDetail>> GetPayrollTracker(string payId, CancellationToken token)
        {
            // Tracker rows for one pay period, keyed by payId in the path.
            return await Get<List<PayrollTrackerDetail>>(token, string.Format("api/v1/GrossPayrollAPI/GetPayrollTracker/{0}", payId));
        }

        public async Task<List<PayrollCrewSummaryResponse>> GetCrewPayrollSummaryList(PayrollSummaryRequest payrollSummaryRequest, CancellationToken token)
        {
            // Unpaged crew summary; the paged method below wraps the same PayrollSummaryRequest in
            // CorePagedRequest.
            return await PostAsJSon<List<PayrollCrewSummaryResponse>, PayrollSummaryRequest>("api/v1/GrossPayrollAPI/GetCrewPayrollSummaryList", payrollSummaryRequest, token);
        }

        public async Task<PagedResponse<List<PayrollCrewSummaryResponse>>> GetCrewPayrollSummaryListPaged(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PayrollCrewSummaryResponse>>, CorePagedRequest<PayrollSummaryRequest>>("api/v1/GrossPayrollAPI/GetCrewPayrollSummaryListPaged", request, token);
        }

        public async Task<List<PayrollCrewSummaryResponse>> GetCrewForBulkAdjustment(PayrollSummaryRequest getCrewsRequest, CancellationToken token)
        {
            // Same request and response types as GetCrewPayrollSummaryList, posted to a separate
            // route.
            return await PostAsJSon<List<PayrollCrewSummaryResponse>, PayrollSummaryRequest>("api/v1/GrossPayrollAPI/GetCrewForBulkAdjustment", getCrewsRequest, token);
        }

        public async Task<List<PayrollCrewTransactionDetail>> GetPayrollCrewTransactionById(PayrollCrewDetailRequest request, CancellationToken token)
        {
            // The transaction, accumulator and service reads below all share
            // PayrollCrewDetailRequest, so one request object can load every tab of a crew record.
            return await PostAsJSon<List<PayrollCrewTransactionDetail>, PayrollCrewDetailRequest>("api/v1/GrossPayrollAPI/GetPayrollCrewTransactionById", request, token);
        }

        public async Task<List<CrewAccumulatorDetail>> GetCrewAccumulatorDetails(PayrollCrewDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewAccumulatorDetail>, PayrollCrewDetailRequest>("api/v1/GrossPayrollAPI/GetCrewAccumulatorDetails", request, token);
        }

        public async Task<List<SummaryOfAccountsResponse>> GetSummaryOfAccountsList(PayrollSummaryRequest request, CancellationToken token)
        {
            // Reuses PayrollSummaryRequest, the filter type of the crew summary list, but returns
            // account totals.
            return await PostAsJSon<List<SummaryOfAccountsResponse>, PayrollSummaryRequest>("api/v1/GrossPayrollAPI/GetSummaryOfAccountsList", request, token);
        }

        public async Task<List<PayrollCrewServiceDetail>> GetPayrollCrewServiceById(PayrollCrewDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollCrewServiceDetail>, PayrollCrewDetailRequest>("api/v1/GrossPayrollAPI/GetPayrollCrewServiceById", request, token);
        }

        public async Task<List<PayrollCrewTransactionDetail>> GetVesEarningDeductionSummary(string payPeriodId, CancellationToken token)
        {
            // Earnings and deductions for a pay period are read by id in the path.
            return await Get<List<PayrollCrewTransactionDetail>>(token, string.Format("api/v1/GrossPayrollAPI/GetVesEarningDeductionSummary/{0}", payPeriodId));
        }

        public async Task<List<PayScaleItemDetail>> GetAdjustmentPayscaleItems(string clientId, CancellationToken token)
        {
            // Unlike the other single-id reads, clientId is sent as the posted body rather than
            // formatted into the path, so the route itself carries no id.
            return await PostAsJSon<List<PayScaleItemDetail>, string>("api/v1/GrossPayrollAPI/GetAdjustmentPayscaleItems", clientId, token);
        }

        public async Task<string> ImportCrewPayrollDetailsBatch(ImportPayrollTemplate request, CancellationToken token)
        {
            // The import template is posted as one batch, and a single string is returned for the
            // whole import.
            return await PostAsJSon<string, ImportPayrollTemplate>("api/v1/GrossPayrollAPI/ImportCrewPayrollDetailsBatch", request, token);
        }
    }
}
