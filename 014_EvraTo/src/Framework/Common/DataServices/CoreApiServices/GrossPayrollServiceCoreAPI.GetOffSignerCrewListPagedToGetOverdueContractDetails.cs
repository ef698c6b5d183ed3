/*
 * Wraps the remote payroll web API under "api/v1/GrossPayrollAPI" as typed async methods, each of
 * which makes exactly one call through the Get or PostAsJSon helper inherited from
 * CustomerAwareWebAPIService. Lookups keyed by an id or enum usually go through Get with that
 * value placed in the URL path. Filters, lists and paged queries go through PostAsJSon with a
 * request object as the body. When a method takes several loose arguments, it first packs them
 * into one request object so the body is a single value. The methods here keep no state of their
 * own, and every one forwards the caller's CancellationToken unchanged, so cancelling the token
 * cancels that single round trip.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using System.Collections.Generic;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class GrossPayrollServiceCoreAPI : CustomerAwareWebAPIService, IGrossPayrollServiceCoreAPI
    {
        /// <summary>
        /// The paging settings and the PayrollSummaryRequest filter travel together inside
        /// CorePagedRequest. The result comes back wrapped in PagedResponse rather than as a bare
        /// list, so callers read the page of rows from that wrapper.
        /// </summary>
        public async Task<PagedResponse<List<OffSignerCrewDetailResponse>>> GetOffSignerCrewListPaged(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token)
        { 
            // Each method awaits the helper and returns its value unchanged, so any exception the
            // helper throws surfaces at the caller's await, and nothing here catches, retries or
            // reshapes the response.
            return await this.PostAsJSon<PagedResponse<List<OffSignerCrewDetailResponse>>, CorePagedRequest<PayrollSummaryRequest>>("api/v1/GrossPayrollAPI/GetOffSignerCrewListPaged", request, token);
        }

        public async Task<List<SummaryOfEarningsResponse>> GetSummaryOfEarningsList(PayrollSummaryRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<SummaryOfEarningsResponse>, PayrollSummaryRequest>("api/v1/GrossPayrollAPI/GetSummaryOfEarningsList", request, token);
        }

        public async Task<List<CrewPayscaleTransactionDetail>> GetCrewEarningDetailList(PayrollSummaryRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<CrewPayscaleTransactionDetail>, PayrollSummaryRequest>("api/v1/GrossPayrollAPI/GetCrewEarningDetailList", request, token);
        }

        /// <summary>
        /// The request has no parameters beyond the token, so the helper is called with a constant
        /// path and the result is whatever lookup list the endpoint returns.
        /// </summary>
        public async Task<List<Lookup>> GetPayScaleItems(CancellationToken token)
        {
            return await this.Get<List<Lookup>>(token, "api/v1/GrossPayrollAPI/GetPayScaleItems");
        }

        public async Task<List<ContributionTypeResponse>> GetContributionPayscaleItems(CancellationToken token)
        {
            return await this.Get<List<ContributionTypeResponse>>(token, "api/v1/GrossPayrollAPI/GetContributionPayscaleItems");
        }

        public async Task<List<PayrollAuditLogResponse>> GetPayrollProcessHistory(string payId, CancellationToken token)
        {
            // payId is interpolated into the path as it stands, with no encoding step. A null
            // payId becomes an empty string, so the request goes to
            // ".../GetPayrollProcessHistory/" with a trailing slash.
            return await this.Get<List<PayrollAuditLogResponse>>(token, $"api/v1/GrossPayrollAPI/GetPayrollProcessHistory/{payId}");
        }

        public async Task<List<UnlockPayPeriodsProjectionRow>> UnlockPayrollPeriods(List<Lookup> payidList, CancellationToken token)
        {
            // The list of Lookup items is posted as the whole body, so an empty list is sent as an
            // empty JSON array rather than being skipped.
            return await this.PostAsJSon<List<UnlockPayPeriodsProjectionRow>, List<Lookup>>("api/v1/GrossPayrollAPI/UnlockPayrollPeriods", payidList, token);
        }

        public async Task<List<CrewPayrollAllotmentDetails>> GetPayrollCrewAllotmentSummary(string ppcId, CancellationToken token)
        {
            return await this.Get<List<CrewPayrollAllotmentDetails>>(token, $"api/v1/GrossPayrollAPI/GetPayrollCrewAllotmentSummary/{ppcId}");
        }

        public async Task<OpenPayrollRequest> GetOpenPayrollPeriod(string clientId, CancellationToken token)
        {
            // clientId is placed in the path the same way as payId above, so the same null and
            // encoding behaviour applies here.
            return await this.Get<OpenPayrollRequest>(token, $"api/v1/GrossPayrollAPI/GetOpenPayrollPeriod/{clientId}");
        }

        public async Task<UpdateResponse<List<string>>> SavePayscaleAccountMappingDetails(List<PayScaleAccountMappingDetail> request, CancellationToken token)
        {
            // The result is an UpdateResponse wrapping a list of strings, unlike the plain lists
            // returned by the lookup methods, so callers must unwrap it.
            return await this.PostAsJSon<UpdateResponse<List<string>>, List<PayScaleAccountMappingDetail>>("api/v1/GrossPayrollAPI/SavePayscaleAccountMappingDetails", request, token);
        }

        public async Task<CrewBalanceSummaryDetails> GetCrewBalanceSummaryDetails(PayrollCrewDetailRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<CrewBalanceSummaryDetails, PayrollCrewDetailRequest>("api/v1/GrossPayrollAPI/GetCrewBalanceSummaryDetails", request, token);
        }

        public async Task<List<Lookup>> GetObAttributeType(OnboardAttributeLookupCode code, CancellationToken token)
        {
            // Casting the enum to int puts its numeric value in the path rather than its name. For
            // example, a member whose underlying value is 3 produces ".../GetObAttributeType/3".
            return await this.Get<List<Lookup>>(token, $"api/v1/GrossPayrollAPI/GetObAttributeType/{(int)code}");
        }

        public async Task<List<Lookup>> GetPrlAttributeLookupTypeList(PayrollAttributeLookup lookupCode, CancellationToken token)
        {
            // This uses the same int cast as GetObAttributeType, so the endpoint receives the
            // numeric value of the PayrollAttributeLookup member, not its name.
            return await this.Get<List<Lookup>>(token, $"api/v1/GrossPayrollAPI/GetPrlAttributeLookupTypeList/{(int)lookupCode}");
        }

        public async Task<CrewAllotmentDetailsResponse> GetCrewAllotmentHeaderDetails(AllotmentSummaryRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<CrewAllotmentDetailsResponse, AllotmentSummaryRequest>("api/v1/GrossPayrollAPI/GetCrewAllotmentHeaderDetails", request, token);
        }

        public async Task<List<SummaryOfAccountsResponse>> GetDetailsForPostToAccount(string payId, CancellationToken token)
        {
            return await this.Get<List<SummaryOfAccountsResponse>>(token, $"api/v1/GrossPayrollAPI/GetDetailsForPostToAccount/{payId}");
        }

        public async Task<List<ValidateZENNOZAMultiTypeBulkAdjustmentResponse>> ValidateZENNOZAMultiTypeBulkAdjustment(ValidateBulkAdjustmentRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<ValidateZENNOZAMultiTypeBulkAdjustmentResponse>, ValidateBulkAdjustmentRequest>("api/v1/GrossPayrollAPI/ValidateZENNOZAMultiTypeBulkAdjustment", request, token);
        }

        public async Task<PagedResponse<List<CrewPostAllotmentDetails>>> GetAllotmentDetailsForPost(PagedRequest pagedRequest, string payId, CancellationToken token)
        {
            // The page settings and payId are combined into one AllotmentDetailsForPostRequest
            // because PostAsJSon takes a single body object. Here paging is a property of the
            // request, whereas other methods use the CorePagedRequest wrapper.
            var request = new AllotmentDetailsForPostRequest
            {
                PagedRequest = pagedRequest,
                PayId = payId
            };
            return await this.PostAsJSon<PagedResponse<List<CrewPostAllotmentDetails>>, AllotmentDetailsForPostRequest>
                                     ("api/v1/GrossPayrollAPI/GetAllotmentDetailsForPost", request, token);
        }
        public async Task<PagedResponse<List<CrewPostAllotmentDetails>>> GetAllotmentDetailsForPayCenter(CorePagedRequest<SearchAllotmentDetailsForPayCenterRequest> pageRequest, CancellationToken token)
        {
            // The caller builds the CorePagedRequest here, so this method posts it untouched,
            // unlike GetAllotmentDetailsForPost, which assembles its request itself.
            return await this.PostAsJSon<PagedResponse<List<CrewPostAllotmentDetails>>, CorePagedRequest<SearchAllotmentDetailsForPayCenterRequest>>
                                     ("api/v1/GrossPayrollAPI/GetAllotmentDetailsForPayCenter", pageRequest, token);
        }

        public async Task<PagedResponse<List<CrewPendingPushToAPSAllotmentDetails>>> GetPendingAllotmentsPushToAPSPaged(PagedRequest pageRequest, string clientId, CancellationToken token)
        {
            // The filter part of CorePagedRequest is just the clientId string, passed to the
            // constructor after the page settings. Whatever string the caller supplies, including
            // null, is what the endpoint receives as its filter.
            var request = new CorePagedRequest<string>(pageRequest, clientId);
            return await this.PostAsJSon<PagedResponse<List<CrewPendingPushToAPSAllotmentDetails>>, CorePagedRequest<string>>
                                     ("api/v1/GrossPayrollAPI/GetPendingAllotmentsPushToAPSPaged", request, token);
        }

        public async Task<CrewPendingPushToAPSHeaderDetails> GetPendingAllotmentsPushToAPSHeader(string clientId, CancellationToken token)
        {
            // The header for the same pending-to-APS data is fetched by GET with clientId in the
            // path, while the paged rows above go through a POST body, so the two calls take
            // clientId by different routes.
            return await this.Get<CrewPendingPushToAPSHeaderDetails>(token, $"api/v1/GrossPayrollAPI/GetPendingAllotmentsPushToAPSHeader/{clientId}");
        }

        public async Task<PagedResponse<List<BankFileDetail>>> GetPendingBankFileForNonAPS(CorePagedRequest<SearchPendingBankFileForNonAPSRequest> pageRequest, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<BankFileDetail>>, CorePagedRequest<SearchPendingBankFileForNonAPSRequest>>
                                     ("api/v1/GrossPayrollAPI/GetPendingBankFileForNonAPS", pageRequest, token);
        }

        public async Task<UpdateResponse<Lookup>> PostToAccount(PostToAccountRequest PostRequest, CancellationToken token)
        {
            // The response comes back as UpdateResponse<Lookup>, a wrapper around one Lookup
            // rather than a list.
            return await this.PostAsJSon<UpdateResponse<Lookup>, PostToAccountRequest>("api/v1/GrossPayrollAPI/PostToAccount", PostRequest, token);
        }

        public async Task<CreateInvoiceProcessResponse> CreateInvoiceFromCrewAllotments(PostCrewAllotmentsRequest allotmentsRequest, CancellationToken token)
        {
            // The allotments request is posted unchanged, and the endpoint's
            // CreateInvoiceProcessResponse is returned as is.
            return await this.PostAsJSon<CreateInvoiceProcessResponse, PostCrewAllotmentsRequest>("api/v1/GrossPayrollAPI/CreateInvoiceFromCrewAllotments", allotmentsRequest, token);
        }

        public async Task<UpdateResponse<bool>> SavePayrollStaticInputs(List<StaticInputDetail> crew, string clientId, CancellationToken token)
        {
            // crew and clientId are packed into one SaveCrewStaticInputsRequest so that both
            // travel in a single body.
            var request = new SaveCrewStaticInputsRequest
            {
                Crew = crew,
                ClientId = clientId
            };
            return await this.PostAsJSon<UpdateResponse<bool>, SaveCrewStaticInputsRequest>("api/v1/GrossPayrollAPI/SavePayrollStaticInputs", request, token);
        }

        /// <summary>
        /// This method builds the same SaveCrewStaticInputsRequest as SavePayrollStaticInputs and
        /// differs only in the endpoint it posts to. Any change to the request shape must be made
        /// in both methods.
        /// </summary>
        public async Task<UpdateResponse<bool>> SavePayrollStaticInputs_MV(List<StaticInputDetail> crew, string clientId, CancellationToken token)
        {
            var request = new SaveCrewStaticInputsRequest
            {
                Crew = crew,
                ClientId = clientId
            };
            return await this.PostAsJSon<UpdateResponse<bool>, SaveCrewStaticInputsRequest>("api/v1/GrossPayrollAPI/SavePayrollStaticInputs_MV", request, token);
        }

        public async Task<List<CrewEarningDeductionSummaryResponse>> GetCrewForEditStaticInput(PayrollSummaryRequest request, CancellationToken token)
        {
            // The filter is wrapped in GetCrewForEditStaticInputRequest with PpcId left at its
            // default. Only the _MV variant below fills PpcId in.
            var inputRequest = new GetCrewForEditStaticInputRequest { PayrollSummaryRequest = request };
            return await this.PostAsJSon<List<CrewEarningDeductionSummaryResponse>, GetCrewForEditStaticInputRequest>("api/v1/GrossPayrollAPI/GetCrewForEditStaticInput", inputRequest, token);
        }

        public async Task<List<CrewEarningDeductionSummaryResponse>> GetCrewForEditStaticInput_MV(PayrollSummaryRequest payrollSummaryRequest, string ppcId, CancellationToken token)
        {
            // Both the filter and ppcId are set on the same request type used by
            // GetCrewForEditStaticInput, and the call is sent to the _MV endpoint.
            var inputRequest = new GetCrewForEditStaticInputRequest { PayrollSummaryRequest = payrollSummaryRequest, PpcId = ppcId };
            return await this.PostAsJSon<List<CrewEarningDeductionSummaryResponse>, GetCrewForEditStaticInputRequest>("api/v1/GrossPayrollAPI/GetCrewForEditStaticInput_MV", inputRequest, token);
        }

        public async Task<List<CrewEarningDeductionSummaryResponse>> GetCrewInitialBalanceList(PayrollSummaryRequest payrollSummaryRequest, CancellationToken token)
        {
            return await this.PostAsJSon<List<CrewEarningDeductionSummaryResponse>, PayrollSummaryRequest>("api/v1/GrossPayrollAPI/GetCrewInitialBalanceList", payrollSummaryRequest, token);
        }

        public async Task<bool> SaveCrewInitialBalanceList(List<CrewInitialBalanceRequest> request, CancellationToken token)
        {
            // The response is deserialized straight to bool rather than to an UpdateResponse
            // wrapper, so the caller gets only a success flag and no accompanying messages.
            return await this.PostAsJSon<bool, List<CrewInitialBalanceRequest>>("api/v1/GrossPayrollAPI/SaveCrewInitialBalanceList", request, token);
        }

        public async Task<List<ClientAccumulatorMappingDetail>> GetClientAccumulatorMappingById(string clientId, CancellationToken token)
        {
            return await this.Get<List<ClientAccumulatorMappingDetail>>(token, $"api/v1/GrossPayrollAPI/GetClientAccumulatorMappingById/{clientId}");
        }

        public async Task<List<PayrollCrewIncludeExcludeDetail>> GetPRIncludeExcludePpcIdList(string payId, bool? isInclude, CancellationToken token)
        {
            // isInclude is nullable and is copied into the request as it is. Whether null, true or
            // false is sent is decided entirely by the caller.
            var request = new GetPRIncludeExcludePpcIdListRequest
            {
                PayId = payId,
                IsInclude = isInclude
            };
            return await this.PostAsJSon<List<PayrollCrewIncludeExcludeDetail>, GetPRIncludeExcludePpcIdListRequest>("api/v1/GrossPayrollAPI/GetPRIncludeExcludePpcIdList", request, token);
        }

        public async Task<IncludeExcludeCrewSummaryDetail> GetPRIncludeExcludeCrewSummary(PayrollCrewCountRequest countRequest, CancellationToken token)
        {
            // This and the _NS method below post the same PayrollCrewCountRequest and expect the
            // same IncludeExcludeCrewSummaryDetail, differing only in the endpoint path.
            return await this.PostAsJSon<IncludeExcludeCrewSummaryDetail, PayrollCrewCountRequest>("api/v1/GrossPayrollAPI/GetPRIncludeExcludeCrewSummary", countRequest, token);
        }

        public async Task<IncludeExcludeCrewSummaryDetail> GetPRIncludeExcludeCrewSummary_NS(PayrollCrewCountRequest countRequest, CancellationToken token)
        {
            return await this.PostAsJSon<IncludeExcludeCrewSummaryDetail, PayrollCrewCountRequest>("api/v1/GrossPayrollAPI/GetPRIncludeExcludeCrewSummary_NS", countRequest, token);
        }

        public async Task<List<MismatchedCrewDetails>> GetMismatchedCrewDetails(PayrollCrewCountRequest request, CancellationToken token)
        {
            // This method and the _NS method post the same PayrollCrewCountRequest, while the _MV
            // method takes only a payId.
            return await this.PostAsJSon<List<MismatchedCrewDetails>, PayrollCrewCountRequest>("api/v1/GrossPayrollAPI/GetMismatchedCrewDetails", request, token);
        }

        public async Task<List<MismatchedCrewDetails>> GetMismatchedCrewDetails_MV(string payId, CancellationToken token)
        {
            // payId is handed to Get as a separate argument instead of being interpolated into the
            // path. The $ string has no placeholders, so it is a fixed path, and how payId is
            // attached to the request depends on that Get overload.
            return await this.Get<List<MismatchedCrewDetails>>(token, $"api/v1/GrossPayrollAPI/GetMismatchedCrewDetails_MV", payId);
        }

        public async Task<List<MismatchedCrewDetails>> GetMismatchedCrewDetails_NS(PayrollCrewCountRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<MismatchedCrewDetails>, PayrollCrewCountRequest>("api/v1/GrossPayrollAPI/GetMismatchedCrewDetails_NS", request, token);
        }

        public async Task<string> SyncMismatchCrewToPayroll(string payId, List<MismatchedCrewDetails> crewList, CancellationToken token)
        {
            // payId and the crew list go together in one SyncMismatchCrewToPayrollRequest, and the
            // endpoint's reply is returned as a plain string.
            var request = new SyncMismatchCrewToPayrollRequest
            {
                PayId = payId,
                CrewList = crewList
            };
            return await this.PostAsJSon<string, SyncMismatchCrewToPayrollRequest>("api/v1/GrossPayrollAPI/SyncMismatchCrewToPayroll", request, token);
        }

        public async Task<string> SyncMismatchCrewToPayroll_MV(string payId, List<MismatchedCrewDetails> crewList, CancellationToken token)
        {
            // This builds the same SyncMismatchCrewToPayrollRequest as SyncMismatchCrewToPayroll
            // and posts it to the _MV endpoint. Any change to the request must be made in both
            // methods.
            var request = new SyncMismatchCrewToPayrollRequest
            {
                PayId = payId,
                CrewList = crewList
            };
            return await this.PostAsJSon<string, SyncMismatchCrewToPayrollRequest>("api/v1/GrossPayrollAPI/SyncMismatchCrewToPayroll_MV", request, token);
        }

        public async Task<PagedResponse<List<ClientVesselLookupDetail>>> GetPayrollClientVessels(PayrollClientVesselSearchFilter filter, PagedRequest pageRequest, CancellationToken token)
        {
            // The CorePagedRequest constructor takes the page settings first and the filter
            // second, the same order used for the clientId request in
            // GetPendingAllotmentsPushToAPSPaged.
            var request = new CorePagedRequest<PayrollClientVesselSearchFilter>(pageRequest, filter);
            return await this.PostAsJSon<PagedResponse<List<ClientVesselLookupDetail>>, CorePagedRequest<PayrollClientVesselSearchFilter>>
                                     ("api/v1/GrossPayrollAPI/GetPayrollClientVessels", request, token);
        }

        public async Task<List<TravelPayPayscaleDetails>> GetTravelPayLookupList(CancellationToken token)
        {
            return await this.Get<List<TravelPayPayscaleDetails>>(token, "api/v1/GrossPayrollAPI/GetTravelPayLookupList");
        }

        public async Task<List<PayCenterLookup>> GetPayCenterLookupList(CancellationToken token)
        {
            return await this.Get<List<PayCenterLookup>>(token, "api/v1/GrossPayrollAPI/GetPayCenterLookupList");
        }

        public async Task<PagedResponse<List<CrewLeaveSummaryResponse>>> GetCrewLeaveSummaryPaged(CorePagedRequest<CrewLeaveSummaryRequest> request, CancellationToken token)
        {
            // The caller supplies a ready-made CorePagedRequest, so paging and filter values reach
            // the endpoint exactly as built.
            return await this.PostAsJSon<PagedResponse<List<CrewLeaveSummaryResponse>>, CorePagedRequest<CrewLeaveSummaryRequest>>("api/v1/GrossPayrollAPI/GetCrewLeaveSummaryPaged", request, token);
        }

        public async Task<List<CrewEarningDeductionSummaryResponse>> GetOpenPayrollCrewEarningDeductionSummary_NS(PayrollSummaryRequest_NS request, CancellationToken token)
        {
            // This uses PayrollSummaryRequest_NS as its body type, while the non-suffixed methods
            // above take PayrollSummaryRequest.
            return await this.PostAsJSon<List<CrewEarningDeductionSummaryResponse>, PayrollSummaryRequest_NS>("api/v1/GrossPayrollAPI/GetOpenPayrollCrewEarningDeductionSummary_NS", request, token);
        }

        public async Task<List<PayrollCrewSummaryResponse>> GetCrewPayrollSummaryList_NS(PayrollSummaryRequest_NS payrollSummaryRequest, CancellationToken token)
        {
            // The _NS request object is posted unchanged, and a list of PayrollCrewSummaryResponse
            // rows is returned.
            return await this.PostAsJSon<List<PayrollCrewSummaryResponse>, PayrollSummaryRequest_NS>("api/v1/GrossPayrollAPI/GetCrewPayrollSummaryList_NS", payrollSummaryRequest, token);
        }

        public async Task<List<OverdueContractResponse>> GetOverdueContractDetails(OverdueContractRequest request, CancellationToken token)
        {
            // The OverdueContractRequest is posted as the body, and the overdue contract rows come
            // back as a plain list with no paging wrapper.
            return await this.PostAsJSon<List<OverdueContractResponse>, OverdueContractRequest>("api/v1/GrossPayrollAPI/GetOverdueContractDetails", request, token);
        }
    }
}
