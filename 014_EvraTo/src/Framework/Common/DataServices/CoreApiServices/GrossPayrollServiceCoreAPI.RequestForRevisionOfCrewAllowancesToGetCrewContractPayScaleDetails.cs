/*
 * Thin async client for the gross payroll web API, where each method turns one call into one HTTP
 * request under api/v1/GrossPayrollAPI and returns the deserialized reply. Lookups keyed by a
 * single identifier go through the shared Get helper with the identifier as the last path segment.
 * All other calls go through PostAsJSon with one request object as the body. Where an endpoint
 * needs several values, the method first packs its parameters into a request contract. No method
 * keeps state or calls another, so they can be used in any order, and each passes the caller's
 * cancellation token through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.ZENNOZA;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using VesselSearchItem = EvraTo.Framework.Common.DataServiceContracts.Custom.Crew.VesselSearchItem;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class GrossPayrollServiceCoreAPI : CustomerAwareWebAPIService, IGrossPayrollServiceCoreAPI
    {
        /// <summary>
        /// The caller's list is posted as the body exactly as given, so an empty list is still
        /// sent. The boolean is whatever the endpoint returns, and this method adds no checks of
        /// its own.
        /// </summary>
        public async Task<bool> RequestForRevisionOfCrewAllowances(List<CrewAllowanceRevisionRequest> request, CancellationToken token)
        {
            // Every POST in this class sends and reads JSON.
            return await PostAsJSon<bool, List<CrewAllowanceRevisionRequest>>($"api/v1/GrossPayrollAPI/RequestForRevisionOfCrewAllowances", request, token);
        }

        /// <summary>
        /// The endpoint takes a single body, so the crew list and the pay identifier are combined
        /// into one SyncMismatchCrewToPayrollRequest before posting. The string reply is returned
        /// unchanged.
        /// </summary>
        public async Task<string> IncludeAndExcludeTimesheetCrewFromPayroll(List<MismatchedCrewDetails> inputCrewList, string payId, CancellationToken token)
        {
            SyncMismatchCrewToPayrollRequest request = new SyncMismatchCrewToPayrollRequest()
            {
                CrewList = inputCrewList,
                PayId = payId
            };
            return await PostAsJSon<string, SyncMismatchCrewToPayrollRequest>($"api/v1/GrossPayrollAPI/IncludeAndExcludeTimesheetCrewFromPayroll", request, token);
        }

        /// <summary>
        /// The client identifier goes into the URL path, not a body. For example, "C1" produces a
        /// GET to api/v1/GrossPayrollAPI/GetClientVesselDetailsByClientId/C1.
        /// </summary>
        public async Task<List<ClientVesselDetail>> GetClientVesselDetailsByClientId(string clientIdentifier, CancellationToken token)
        {
            return await Get<List<ClientVesselDetail>>(token, $"api/v1/GrossPayrollAPI/GetClientVesselDetailsByClientId/{clientIdentifier}");
        }

        /// <summary>
        /// The save reply comes back wrapped in the shared UpdateResponse&lt;bool&gt; contract
        /// rather than as a bare bool. That contract is written with its full namespace everywhere
        /// in this class.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveClientVesselDetail(SaveClientVesselRequest request, CancellationToken token)
        {
            return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, SaveClientVesselRequest>($"api/v1/GrossPayrollAPI/SaveClientVesselDetail", request, token);
        }

        /// <summary>
        /// Despite the validation in its name, this is a GET keyed by the pay identifier in the
        /// path. It returns the crew list for that period inside an UpdateResponse.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<PayrollPeriodResetCrewDetails>>> ValidatePayrollPeriodForReset(string payId, CancellationToken token)
        {
            return await Get<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<PayrollPeriodResetCrewDetails>>>(token, $"api/v1/GrossPayrollAPI/ValidatePayrollPeriodForReset/{payId}");
        }

        /// <summary>
        /// The route is fixed because the method takes no parameters besides the token.
        /// </summary>
        public async Task<List<Lookup>> GetPayrollClientList(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/GrossPayrollAPI/GetPayrollClientList");
        }

        /// <summary>
        /// The client identifier becomes the last path segment of the GET.
        /// </summary>
        public async Task<List<PayScaleAccountMappingDetail>> GetPayscaleAccountMappingByClientId(string clientId, CancellationToken token)
        {
            return await Get<List<PayScaleAccountMappingDetail>>(token, $"api/v1/GrossPayrollAPI/GetPayscaleAccountMappingByClientId/{clientId}");
        }

        /// <summary>
        /// The summary, column, detail, earnings-deduction and approval-pending calls in this class
        /// all take CrewAllowanceTrackerSearchRequest. A caller can therefore build one search
        /// object and pass it to each call.
        /// </summary>
        public async Task<List<CrewAllowanceTrackerSummary>> GetCrewAllowanceTrackerSummary(CrewAllowanceTrackerSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewAllowanceTrackerSummary>, CrewAllowanceTrackerSearchRequest>($"api/v1/GrossPayrollAPI/GetCrewAllowanceTrackerSummary", request, token);
        }

        /// <summary>
        /// Same search body as the summary call; only the endpoint and the column result type
        /// differ.
        /// </summary>
        public async Task<List<CrewAllowanceTrackerPayscaleColumns>> GetCrewAllowanceTrackerPayscaleColumns(CrewAllowanceTrackerSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewAllowanceTrackerPayscaleColumns>, CrewAllowanceTrackerSearchRequest>($"api/v1/GrossPayrollAPI/GetCrewAllowanceTrackerPayscaleColumns", request, token);
        }

        /// <summary>
        /// Uses the same request type as GetCrewMultiServicePayrollDetail further down, but posts
        /// to a different endpoint and returns allowance responses.
        /// </summary>
        public async Task<List<PayrollCrewAllowanceResponse>> GetPayrollCrewAllowanceDetailsByCrewId(SearchCrewMultiServicePayrollDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollCrewAllowanceResponse>, SearchCrewMultiServicePayrollDetailRequest>($"api/v1/GrossPayrollAPI/GetPayrollCrewAllowanceDetailsByCrewId", request, token);
        }

        /// <summary>
        /// Posts the tracker search and returns one CrewAllowanceTrackingDetails entry per item the
        /// endpoint reports.
        /// </summary>
        public async Task<List<CrewAllowanceTrackingDetails>> GetCrewAllowanceTrackingDetails(CrewAllowanceTrackerSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewAllowanceTrackingDetails>, CrewAllowanceTrackerSearchRequest>($"api/v1/GrossPayrollAPI/GetCrewAllowanceTrackingDetails", request, token);
        }

        /// <summary>
        /// Same request and result types as GetCrewAllowanceTrackingDetails; only the route
        /// differs.
        /// </summary>
        public async Task<List<CrewAllowanceTrackingDetails>> GetCrewAllowanceSummaryTrackingDetails(CrewAllowanceTrackerSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewAllowanceTrackingDetails>, CrewAllowanceTrackerSearchRequest>($"api/v1/GrossPayrollAPI/GetCrewAllowanceSummaryTrackingDetails", request, token);
        }

        /// <summary>
        /// The tracker type travels inside the JSON body, not the route, so every
        /// AllowanceTrackerType value posts to this one endpoint. The saved details come back
        /// inside an UpdateResponse.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<CrewAllowanceTrackingDetails>>> SaveCrewAllowanceTrackingDetails(List<CrewAllowanceTrackingDetails> crewAllowanceTrackingDetails, AllowanceTrackerType allowanceTrackerType, CancellationToken token)
        {
            var request = new SaveAllowanceTrackingRequest()
            {
                CrewAllowanceTrackingDetails = crewAllowanceTrackingDetails,
                AllowanceTrackerType = allowanceTrackerType
            };
            return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<CrewAllowanceTrackingDetails>>, SaveAllowanceTrackingRequest>($"api/v1/GrossPayrollAPI/SaveCrewAllowanceTrackingDetails", request, token);
        }

        /// <summary>
        /// The rollback is triggered by a GET with ptk_ID placed in the path; no body is sent.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> RollbackTimesheet(string ptk_ID, CancellationToken token)
        {
            return await Get<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>>(token, $"api/v1/GrossPayrollAPI/RollbackTimesheet/{ptk_ID}");
        }

        /// <summary>
        /// Same search body as GetCrewAllowanceTrackerPayscaleColumns, sent to the earnings and
        /// deductions column endpoint.
        /// </summary>
        public async Task<List<CrewAllowanceTrackerPayscaleColumns>> GetCrewAllowanceTrackerEarningsDeductionsPayscaleColumns(CrewAllowanceTrackerSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewAllowanceTrackerPayscaleColumns>, CrewAllowanceTrackerSearchRequest>($"api/v1/GrossPayrollAPI/GetCrewAllowanceTrackerEarningsDeductionsPayscaleColumns", request, token);
        }

        /// <summary>
        /// Returns the same detail type as the tracking calls above, using the earnings and
        /// deductions endpoint.
        /// </summary>
        public async Task<List<CrewAllowanceTrackingDetails>> GetCrewAllowanceTrackerEarningsDeductionDetails(CrewAllowanceTrackerSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewAllowanceTrackingDetails>, CrewAllowanceTrackerSearchRequest>($"api/v1/GrossPayrollAPI/GetCrewAllowanceTrackerEarningsDeductionDetails", request, token);
        }

        /// <summary>
        /// VesselSearchItem here is the alias declared among the usings, so it resolves to the type
        /// in the Crew custom contracts namespace. The paging wrapper goes out as the body and
        /// comes back as a PagedResponse of VesselDetails.
        /// </summary>
        public async Task<PagedResponse<List<VesselDetails>>> GetAllVesselsLookup(CorePagedRequest<VesselSearchItem> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VesselDetails>>, CorePagedRequest<VesselSearchItem>>($"api/v1/GrossPayrollAPI/GetAllVesselsLookup", request, token);
        }

        /// <summary>
        /// Reads the missing crew for one tracker, with the tracker identifier in the path.
        /// SaveTimesheetTrackerMissingCrew sends the same detail type back.
        /// </summary>
        public async Task<List<TimesheetTrackerMissingCrewDetails>> GetTimesheetTrackerMissingCrew(string timesheetTrackerId, CancellationToken token)
        {
            return await Get<List<TimesheetTrackerMissingCrewDetails>>(token, $"api/v1/GrossPayrollAPI/GetTimesheetTrackerMissingCrew/{timesheetTrackerId}");
        }

        /// <summary>
        /// The tracker identifier moves from the path, as used by the read, into the body beside
        /// the crew details, because this endpoint takes one POST body.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<string>>> SaveTimesheetTrackerMissingCrew(string timesheetTrackerId, List<TimesheetTrackerMissingCrewDetails> crewDetails, CancellationToken token)
        {
            var request = new SaveTimesheetTrackerRequest()
            {
                TimesheetTrackerId = timesheetTrackerId,
                MissingCrewDetails = crewDetails
            };
            return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<string>>, SaveTimesheetTrackerRequest>($"api/v1/GrossPayrollAPI/SaveTimesheetTrackerMissingCrew", request, token);
        }

        /// <summary>
        /// The validation definitions are fetched per client, with cliId as the path segment.
        /// </summary>
        public async Task<List<ValidationMaster>> GetPayrollValidations(string cliId, CancellationToken token)
        {
            return await Get<List<ValidationMaster>>(token, $"api/v1/GrossPayrollAPI/GetPayrollValidations/{cliId}");
        }

        /// <summary>
        /// Reuses the allowance tracker search type even though the result is an approval-pending
        /// summary.
        /// </summary>
        public async Task<List<TimesheetApprovalPendingSummary>> GetTimesheetApprovalPendingSummary(CrewAllowanceTrackerSearchRequest searchRequest, CancellationToken token)
        {
            return await PostAsJSon<List<TimesheetApprovalPendingSummary>, CrewAllowanceTrackerSearchRequest>($"api/v1/GrossPayrollAPI/GetTimesheetApprovalPendingSummary", searchRequest, token);
        }

        /// <summary>
        /// Fetches the crew rows for payroll validation. ApprovedPayrollCrewFromValidationProcess
        /// posts approvals separately, and this code enforces no order between the two calls.
        /// </summary>
        public async Task<List<PayrollCrewValidationDetails>> GetPayrollCrewValidationDetails(PayrollCrewValidationRequest request,CancellationToken token)
        {
            return await PostAsJSon<List<PayrollCrewValidationDetails>, PayrollCrewValidationRequest>($"api/v1/GrossPayrollAPI/GetPayrollCrewValidationDetails", request, token);
        }

        /// <summary>
        /// Posts the approval list as the body and returns the endpoint's boolean unchanged.
        /// </summary>
        public async Task<bool> ApprovedPayrollCrewFromValidationProcess(List<PayrollCrewDetailForApprove> request, CancellationToken token)
        {
            return await PostAsJSon<bool, List<PayrollCrewDetailForApprove>>($"api/v1/GrossPayrollAPI/ApprovedPayrollCrewFromValidationProcess", request, token);
        }

        /// <summary>
        /// A parameterless lookup with a fixed route.
        /// </summary>
        public async Task<List<Lookup>> GetPayrollConfigurableStatuses(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/GrossPayrollAPI/GetPayrollConfigurableStatuses");
        }

        /// <summary>
        /// Posts the summary request as is and returns earning and deduction summaries.
        /// </summary>
        public async Task<List<CrewEarningDeductionSummaryResponse>> GetCrewInitialBalanceList_MV(PayrollSummaryRequest payrollSummaryRequest, CancellationToken token)
        {
            return await PostAsJSon<List<CrewEarningDeductionSummaryResponse>, PayrollSummaryRequest>($"api/v1/GrossPayrollAPI/GetCrewInitialBalanceList_MV", payrollSummaryRequest, token);
        }

        /// <summary>
        /// PpcId rides in the body with the summary request, packed into
        /// GetCrewForEditStaticInputRequest.
        /// </summary>
        public async Task<List<CrewEarningDeductionSummaryResponse>> GetCrewForEditOpeningBalance_MV(PayrollSummaryRequest payrollSummaryRequest, string ppcId, CancellationToken token)
        {
            var request = new GetCrewForEditStaticInputRequest()
            {
                PayrollSummaryRequest = payrollSummaryRequest,
                PpcId = ppcId
            };

            return await PostAsJSon<List<CrewEarningDeductionSummaryResponse>, GetCrewForEditStaticInputRequest>($"api/v1/GrossPayrollAPI/GetCrewForEditOpeningBalance_MV", request, token);
        }

        /// <summary>
        /// Builds the same GetCrewForEditStaticInputRequest as GetCrewForEditOpeningBalance_MV; the
        /// two methods differ only in the endpoint they post to.
        /// </summary>
        public async Task<List<CrewEarningDeductionSummaryResponse>> GetCrewForEditOpeningBalanceByCrewId_MV(PayrollSummaryRequest payrollSummaryRequest, string ppcId, CancellationToken token)
        {
            var request = new GetCrewForEditStaticInputRequest()
            {
                PayrollSummaryRequest = payrollSummaryRequest,
                PpcId = ppcId
            };

            return await PostAsJSon<List<CrewEarningDeductionSummaryResponse>, GetCrewForEditStaticInputRequest>($"api/v1/GrossPayrollAPI/GetCrewForEditOpeningBalanceByCrewId_MV", request, token);
        }

        /// <summary>
        /// The pay identifier goes into the path of a GET.
        /// </summary>
        public async Task<List<PayrollTrackerDetail>> GetPayrollTracker_MV(string payId, CancellationToken token)
        {
            return await Get<List<PayrollTrackerDetail>>(token, $"api/v1/GrossPayrollAPI/GetPayrollTracker_MV/{payId}");
        }

        /// <summary>
        /// Takes PayrollSummaryRequest_MV, not PayrollSummaryRequest. The types are distinct, so
        /// the compiler makes callers build the matching one.
        /// </summary>
        public async Task<List<PayrollCrewSummaryResponse>> GetCrewPayrollSummaryList_MV(PayrollSummaryRequest_MV payrollSummaryRequest, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollCrewSummaryResponse>, PayrollSummaryRequest_MV>($"api/v1/GrossPayrollAPI/GetCrewPayrollSummaryList_MV", payrollSummaryRequest, token);
        }

        /// <summary>
        /// Same request type as GetCrewPayrollSummaryList_MV, but it returns earning and deduction
        /// summaries.
        /// </summary>
        public async Task<List<CrewEarningDeductionSummaryResponse>> GetCrewAwaitingForReviewList_MV(PayrollSummaryRequest_MV payrollSummaryRequest, CancellationToken token)
        {
            return await PostAsJSon<List<CrewEarningDeductionSummaryResponse>, PayrollSummaryRequest_MV>($"api/v1/GrossPayrollAPI/GetCrewAwaitingForReviewList_MV", payrollSummaryRequest, token);
        }

        /// <summary>
        /// A third endpoint that shares the PayrollSummaryRequest_MV body.
        /// </summary>
        public async Task<List<CrewEarningDeductionSummaryResponse>> GetOpenPayrollCrewEarningDeductionSummary_MV(PayrollSummaryRequest_MV request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewEarningDeductionSummaryResponse>, PayrollSummaryRequest_MV>($"api/v1/GrossPayrollAPI/GetOpenPayrollCrewEarningDeductionSummary_MV", request, token);
        }

        /// <summary>
        /// Posts the multi-service search and returns the payroll detail rows.
        /// </summary>
        public async Task<List<CrewMultiServicePayrollDetail>> GetCrewMultiServicePayrollDetail(SearchCrewMultiServicePayrollDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewMultiServicePayrollDetail>, SearchCrewMultiServicePayrollDetailRequest>($"api/v1/GrossPayrollAPI/GetCrewMultiServicePayrollDetail", request, token);
        }

        /// <summary>
        /// Shares PayrollMultiserviceCrewDetailRequest with GetCrewBalanceSummaryDetails_MV. This
        /// call returns a list of transactions; that one returns a single summary object.
        /// </summary>
        public async Task<List<PayrollCrewTransactionDetail>> GetPayrollCrewTransactionById_MV(PayrollMultiserviceCrewDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollCrewTransactionDetail>, PayrollMultiserviceCrewDetailRequest>($"api/v1/GrossPayrollAPI/GetPayrollCrewTransactionById_MV", request, token);
        }

        /// <summary>
        /// Returns one CrewBalanceSummaryDetails object, not a list.
        /// </summary>
        public async Task<CrewBalanceSummaryDetails> GetCrewBalanceSummaryDetails_MV(PayrollMultiserviceCrewDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<CrewBalanceSummaryDetails, PayrollMultiserviceCrewDetailRequest>($"api/v1/GrossPayrollAPI/GetCrewBalanceSummaryDetails_MV", request, token);
        }

        /// <summary>
        /// Same body type as GetCrewInitialBalanceList_MV, posted to the by-crew endpoint.
        /// </summary>
        public async Task<List<CrewEarningDeductionSummaryResponse>> GetCrewInitialBalanceByCrewIdList_MV(PayrollSummaryRequest payrollSummaryRequest, CancellationToken token)
        {
            return await PostAsJSon<List<CrewEarningDeductionSummaryResponse>, PayrollSummaryRequest>($"api/v1/GrossPayrollAPI/GetCrewInitialBalanceByCrewIdList_MV", payrollSummaryRequest, token);
        }

        /// <summary>
        /// Posts the caller's list of initial balances directly as the body.
        /// </summary>
        public async Task<bool> SaveCrewInitialBalanceAtCrewLevelList(List<CrewInitialBalanceRequest> request, CancellationToken token)
        {
            return await PostAsJSon<bool, List<CrewInitialBalanceRequest>>($"api/v1/GrossPayrollAPI/SaveCrewInitialBalanceAtCrewLevelList", request, token);
        }

        /// <summary>
        /// Posts the summary request and returns the crew rows for include and exclude.
        /// </summary>
        public async Task<List<PayrollCrewIncludeExcludeDetail>> GetPRIncludeExcludeCrewList_MV(PayrollSummaryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollCrewIncludeExcludeDetail>, PayrollSummaryRequest>($"api/v1/GrossPayrollAPI/GetPRIncludeExcludeCrewList_MV", request, token);
        }

        /// <summary>
        /// Reuses PayrollSummaryRequest to list crew for bulk adjustment.
        /// </summary>
        public async Task<List<PayrollCrewSummaryResponse>> GetCrewForBulkAdjustment_MV(PayrollSummaryRequest getCrewsRequest, CancellationToken token)
        {
            return await PostAsJSon<List<PayrollCrewSummaryResponse>, PayrollSummaryRequest>($"api/v1/GrossPayrollAPI/GetCrewForBulkAdjustment_MV", getCrewsRequest, token);
        }

        /// <summary>
        /// The client identifier goes into the path of a GET.
        /// </summary>
        public async Task<ClientSetUpResponse> GetPayrollClientHeaderDetail_MV(string clientId, CancellationToken token)
        {
            return await Get<ClientSetUpResponse>(token, $"api/v1/GrossPayrollAPI/GetPayrollClientHeaderDetail_MV/{clientId}");
        }

        /// <summary>
        /// Posts a PayrollCrewDetailRequest and returns the accumulator rows.
        /// </summary>
        public async Task<List<CrewAccumulatorDetail>> GetCrewAccumulatorDetails_MV(PayrollCrewDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewAccumulatorDetail>, PayrollCrewDetailRequest>($"api/v1/GrossPayrollAPI/GetCrewAccumulatorDetails_MV", request, token);
        }

        /// <summary>
        /// The pay identifier in the path selects the include and exclude summary.
        /// </summary>
        public async Task<IncludeExcludeCrewSummaryDetail> GetPRLIncludeExcludeCrewSummary_MV(string payId, CancellationToken token)
        {
            return await Get<IncludeExcludeCrewSummaryDetail>(token, $"api/v1/GrossPayrollAPI/GetPRLIncludeExcludeCrewSummary_MV/{payId}");
        }

        /// <summary>
        /// The two flags are packed into the body with the adjustment list.
        /// AddEditCrewAccumulators_MV builds the identical request, so only the endpoint decides
        /// which one handles it.
        /// </summary>
        public async Task<bool> AddEditCrewAccumulators(List<PayrollPeriodTransactionDetail> adjustmentList, bool isForBulkAdjustment, bool isForOffSigners, CancellationToken token)
        {
            var request = new AddEditCrewAccumulatorDetailsRequest()
            {
                AdjustmentList = adjustmentList,
                IsForBulkAdjustment = isForBulkAdjustment,
                IsForOffSigners = isForOffSigners
            };
            return await PostAsJSon<bool, AddEditCrewAccumulatorDetailsRequest>($"api/v1/GrossPayrollAPI/AddEditCrewAccumulators", request, token);
        }

        /// <summary>
        /// Same body construction as AddEditCrewAccumulators, posted to the _MV route.
        /// </summary>
        public async Task<bool> AddEditCrewAccumulators_MV(List<PayrollPeriodTransactionDetail> adjustmentList, bool isForBulkAdjustment, bool isForOffSigners, CancellationToken token)
        {
            var request = new AddEditCrewAccumulatorDetailsRequest()
            {
                AdjustmentList = adjustmentList,
                IsForBulkAdjustment = isForBulkAdjustment,
                IsForOffSigners = isForOffSigners
            };
            return await PostAsJSon<bool, AddEditCrewAccumulatorDetailsRequest>($"api/v1/GrossPayrollAPI/AddEditCrewAccumulators_MV", request, token);
        }

        /// <summary>
        /// A null template type is sent as 0; otherwise the enum is cast to its integer value, so
        /// the path holds a number, not a name. For example, a member whose integer value is 2
        /// makes the path end in /2.
        /// </summary>
        public async Task<List<PayrollExportTemplateDetail>> GetPayrollExportTemplateDetails(ExportTemplateTypes? templateType, CancellationToken token)
        {
            return await Get<List<PayrollExportTemplateDetail>>(token, $"api/v1/GrossPayrollAPI/GetPayrollExportTemplateDetails/{(templateType.HasValue ? (int)templateType.Value : 0)}");
        }

        /// <summary>
        /// The identifiers are posted as a JSON array body, not route segments, so one call can
        /// carry any number of them.
        /// </summary>
        public async Task<bool> DeleteCrewFromTimesheet(List<string> periodTimeSheetIds, CancellationToken token)
        {
            return await PostAsJSon<bool, List<string>>($"api/v1/GrossPayrollAPI/DeleteCrewFromTimesheet", periodTimeSheetIds, token);
        }

        /// <summary>
        /// Posts the wage scale request and returns the contract pay scale rows unchanged.
        /// </summary>
        public async Task<List<CrewContractPayScaleDetails>> GetCrewContractPayScaleDetails(CrewContractWageScaleRequest crewContractWageScaleRequest, CancellationToken token)
        {
            return await PostAsJSon<List<CrewContractPayScaleDetails>, CrewContractWageScaleRequest>($"api/v1/GrossPayrollAPI/GetCrewContractPayScaleDetails", crewContractWageScaleRequest, token);
        }
    }
}
