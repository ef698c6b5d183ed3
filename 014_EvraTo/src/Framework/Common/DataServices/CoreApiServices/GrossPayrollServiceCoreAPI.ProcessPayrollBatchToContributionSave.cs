/*
 * Forwards gross payroll operations to a remote GrossPayrollAPI through helpers inherited from the
 * customer-aware web API base class. Each method makes exactly one awaited call and passes the
 * caller's cancellation token to it. It either calls Get with route values interpolated into the
 * path, or calls PostAsJSon with a request body; the first generic argument names the type the
 * reply is read as. Some methods first pack several parameters into one request object, because a
 * post carries a single body. The methods share no state of their own and need no particular call
 * order, and each _MV method uses its own route rather than delegating to its counterpart.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.GrossPayroll;

using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;

#endregion

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class GrossPayrollServiceCoreAPI : Common.DataServices.WebApiServices.CustomerAwareWebAPIService, IGrossPayrollServiceCoreAPI
    {
        /// <summary>
        /// Posts the request unchanged to the v2 route and awaits a list of Lookup items.
        /// ConfigureAwait(false) means the code after the await does not need to resume on the
        /// caller's synchronization context. The v2 prefix here differs from the v1 prefix of the
        /// _MV method below, so route changes must be made per method.
        /// </summary>
        public async Task<List<Lookup>> ProcessPayrollBatch(PayrollProcessRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<Lookup>, PayrollProcessRequest>
                ("api/v2/GrossPayrollAPI/ProcessPayrollBatch", request, token).ConfigureAwait(false);
        }
        /// <summary>
        /// Takes its own request type and posts to a separate v1 route; it shares no code with
        /// ProcessPayrollBatch, so a change to one method is not picked up by the other.
        /// </summary>
        public async Task<List<Lookup>> ProcessPayrollBatch_MV(PayrollProcessRequest_MV request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, PayrollProcessRequest_MV>
                ("api/v1/GrossPayrollAPI/ProcessPayrollBatch_MV", request, token).ConfigureAwait(false);
        }
        //===========================================
        // Get the Non Approved Crew Details
        //===========================================
        public async System.Threading.Tasks.Task<List<NonApprovedCrewDetailResponse>> GetNonApprovedCrewDetails(string payPeriodId, List<string> ppcIds, CancellationToken token)
        {
            // payPeriodId and ppcIds are bundled into one request object because PostAsJSon takes
            // a single body. The list reference is stored as given rather than copied, so a null
            // or empty list reaches the server as is, and later changes to it by the caller show
            // up in the request.
            var request = new NonApprovedCrewDetailRequest()
            {
                PayPeriodId = payPeriodId,
                PpcIds = ppcIds
            };

            // The second generic argument names the body type built above; the first is the list
            // type the reply is read into.
            return await this.PostAsJSon<List<NonApprovedCrewDetailResponse>, NonApprovedCrewDetailRequest>
                ("api/v1/GrossPayrollAPI/GetNonApprovedCrewDetails/", request, token).ConfigureAwait(false);
        }


        /// <summary>
        /// Sends and returns the same OpenPayrollRequest type, so the caller gets back the server's
        /// version of the request object rather than a status flag.
        /// </summary>
        public async Task<OpenPayrollRequest> OpenPayrollPeriod(OpenPayrollRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<OpenPayrollRequest, OpenPayrollRequest>
                ("api/v1/GrossPayrollAPI/OpenPayrollPeriod", request, token).ConfigureAwait(false);
        }
        /// <summary>
        /// Same shape and request type as OpenPayrollPeriod; a caller selects the _MV route only by
        /// which of the two methods it calls.
        /// </summary>
        public async Task<OpenPayrollRequest> OpenPayrollPeriod_MV(OpenPayrollRequest request, CancellationToken token)
        {
            return await PostAsJSon<OpenPayrollRequest, OpenPayrollRequest>
                ("api/v1/GrossPayrollAPI/OpenPayrollPeriod_MV", request, token).ConfigureAwait(false);
        }
        /// <summary>
        /// Sync Transaction to Payroll
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> SyncTransactionsToPayroll(SyncTransactionsToPayrollRequest request, CancellationToken token)
        {
            // The bool comes from the server's reply; this method adds no check of its own before
            // returning it.
            return await this.PostAsJSon<bool, SyncTransactionsToPayrollRequest>
                ("api/v1/GrossPayrollAPI/SyncTransactionsToPayroll", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Get Adjustments By ClientId
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="excludeAccumulators"></param>
        /// <param name="token"></param>
        public async Task<List<ManualAdjustmentResponse>> GetAdjustmentsByClientId(string clientId, bool excludeAccumulators, CancellationToken token)
        {
            // Both arguments are interpolated into the path. With clientId "C1" and
            // excludeAccumulators true the route is
            // api/v1/GrossPayrollAPI/GetAdjustmentsByClientId/C1/True, because C# formats a bool
            // as True or False. A null clientId leaves that segment empty.
            return await Get<List<ManualAdjustmentResponse>>(token, $"api/v1/GrossPayrollAPI/GetAdjustmentsByClientId/{clientId}/{excludeAccumulators}").ConfigureAwait(false);
        }

        /// <summary>
        /// Get Pay Scales For Account Mapping
        /// </summary>

        /// <param name="token"></param>
        public async Task<List<ManualAdjustmentResponse>> GetPayScalesForAccountMapping(CancellationToken token)
        {
            // The interpolated string has no placeholders, so the path is fixed. The result uses
            // the same ManualAdjustmentResponse element type as GetAdjustmentsByClientId.
            return await Get<List<ManualAdjustmentResponse>>(token, $"api/v1/GrossPayrollAPI/GetPayScalesForAccountMapping").ConfigureAwait(false);
        }

        /// <summary>
        /// Get Payroll Summary Paged List
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        public async Task<PagedResponse<List<PayrollSummaryResponse>>> GetPayrollSummaryPagedList(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token)
        {
            // Paging settings travel inside the CorePagedRequest body rather than in the route,
            // and the reply comes back wrapped in a PagedResponse.
            // GetPayrollOnboardPendingTransactionPaged uses the same request and response types on
            // a different route.
            return await this.PostAsJSon<PagedResponse<List<PayrollSummaryResponse>>, CorePagedRequest<PayrollSummaryRequest>>
                ("api/v1/GrossPayrollAPI/GetPayrollSummaryPagedList", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Get the Payroll Excel Template configuration
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EarningDeductionTemplate> GetPayrollExcelConfiguration(string clientId, CancellationToken token)
        {
            // clientId forms the last path segment; for example, "C1" gives
            // api/v1/GrossPayrollAPI/GetPayrollExcelConfiguration/C1.
            return await Get<EarningDeductionTemplate>(token, $"api/v1/GrossPayrollAPI/GetPayrollExcelConfiguration/{clientId}").ConfigureAwait(false);
        }

        /// <summary>
        /// Get the Payroll Bulk Adjustment Excel Template configuration
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<BulkAdjustmentTemplate> GetPayrollBulkAdjustmentExcelConfiguration(string clientId, CancellationToken token)
        {
            // This and the three bulk-adjustment configuration getters below differ only in route
            // name and response type. The route and the generic argument must be changed together,
            // or the reply is read as the wrong template shape.
            return await Get<BulkAdjustmentTemplate>(token, $"api/v1/GrossPayrollAPI/GetPayrollBulkAdjustmentExcelConfiguration/{clientId}").ConfigureAwait(false);
        }
        /// <summary>
        /// Get the Payroll Bulk Adjustment Excel Template configuration for multivessel
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<BulkAdjustmentTemplateMV> GetPayrollBulkAdjustmentMVExcelConfiguration(string clientId, CancellationToken token)
        {
            // Same clientId-in-path pattern as the call above, paired with
            // BulkAdjustmentTemplateMV.
            return await Get<BulkAdjustmentTemplateMV>(token, $"api/v1/GrossPayrollAPI/GetPayrollBulkAdjustmentMVExcelConfiguration/{clientId}").ConfigureAwait(false);
        }
        /// <summary>
        /// Multi-type variant; its route name and its BulkAdjustmentTemplateMultiType result are
        /// paired in the same way.
        /// </summary>
        public async Task<BulkAdjustmentTemplateMultiType> GetPayrollBulkAdjustmentMultiTypeExcelConfiguration(string clientId, CancellationToken token)
        {
            return await Get<BulkAdjustmentTemplateMultiType>(token, $"api/v1/GrossPayrollAPI/GetPayrollBulkAdjustmentMultiTypeExcelConfiguration/{clientId}").ConfigureAwait(false);
        }
        /// <summary>
        /// Combines the MV and multi-type naming in both route and response type; the clientId
        /// again forms the last segment.
        /// </summary>
        public async Task<BulkAdjustmentTemplateMVMultiType> GetPayrollBulkAdjustmentMVMultiTypeExcelConfiguration(string clientId, CancellationToken token)
        {
            return await Get<BulkAdjustmentTemplateMVMultiType>(token, $"api/v1/GrossPayrollAPI/GetPayrollBulkAdjustmentMVMultiTypeExcelConfiguration/{clientId}").ConfigureAwait(false);
        }

        /// <summary>
        /// Packs the menu item and month into a GetOverallAllotmentCountRequest.
        /// GetPayrollStatusOffSignerCount builds the same body type and returns the same result
        /// type, but it posts to a v2 route, while this method uses v1.
        /// </summary>
        public async Task<OverallPayrollStatusVesselCount> GetOverallPayrollStatusVesselCount(PayrollMenuHierarchyItem selectedMenuItem, DateTime selectedMonth, CancellationToken token)
        {
            var request = new GetOverallAllotmentCountRequest()
            {
                SelectedMenuItem = selectedMenuItem,
                SelectedMonth = selectedMonth
            };
            // selectedMonth is placed in the body exactly as passed; this method does not move it
            // to the start of a month or strip its time part.
            return await this.PostAsJSon<OverallPayrollStatusVesselCount, GetOverallAllotmentCountRequest>
                ("api/v1/GrossPayrollAPI/GetOverallPayrollStatusVesselCount", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Approve Pay Period Transaction
        /// </summary>
        /// <param name="payIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> ApprovePeriodTransaction(List<string> payIds, CancellationToken token)
        {
            // The list of pay ids is itself the body, with no wrapper object; the bool result is
            // whatever the server returns.
            return await this.PostAsJSon<bool, List<string>>
                ("api/v1/GrossPayrollAPI/ApprovePeriodTransaction", payIds, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Get Crew Awaiting For Review List
        /// </summary>
        /// <param name="payrollSummaryRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewEarningDeductionSummaryResponse>> GetCrewAwaitingForReviewList(PayrollSummaryRequest payrollSummaryRequest, CancellationToken token)
        {
            // Uses the same request and response types as
            // GetOpenPayrollCrewEarningDeductionSummary but a different route, so the two cannot
            // be swapped by type alone.
            return await this.PostAsJSon<List<CrewEarningDeductionSummaryResponse>, PayrollSummaryRequest>
                ("api/v1/GrossPayrollAPI/GetCrewAwaitingForReviewList", payrollSummaryRequest, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Get Crew transaction(s) by CrewId & PpcId
        /// </summary>
        /// <param name="request"></param>
        /// <param name="isOpenPayroll"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewTransactionResponse>> GetCrewTransaction(CrewTransactionRequest request, bool isOpenPayroll, CancellationToken token)
        {
            // Nests the caller's request inside CrewTransactionDetailsRequest together with
            // isOpenPayroll, so both travel in one body. The inner request is stored by reference,
            // not copied.
            var transactionDetailsRequest = new CrewTransactionDetailsRequest()
            {
                TransactionDetailsRequest = request,
                IsOpenPayroll = isOpenPayroll
            };

            // The reply is read as a list of CrewTransactionResponse, one body per call, whatever
            // the flag value.
            return await this.PostAsJSon<List<CrewTransactionResponse>, CrewTransactionDetailsRequest>
                ("api/v1/GrossPayrollAPI/GetCrewTransaction", transactionDetailsRequest, token).ConfigureAwait(false);
        }

        public async Task<List<PayrollAuditLogResponse>> GetPayrollAuditLog(PayrollAuditLogRequest request, CancellationToken token)
        {
            // v1 route taking a PayrollAuditLogRequest as the body.
            return await this.PostAsJSon<List<PayrollAuditLogResponse>, PayrollAuditLogRequest>
                ("api/v1/GrossPayrollAPI/GetPayrollAuditLog", request, token).ConfigureAwait(false);
        }
        public async Task<List<PayrollAuditLogResponse>> GetPayrollAuditLogById(PayrollAuditLogByIdRequest request, CancellationToken token)
        {
            // The by-id lookup uses the v2 route and its own request type, but returns the same
            // PayrollAuditLogResponse list as GetPayrollAuditLog.
            return await this.PostAsJSon<List<PayrollAuditLogResponse>, PayrollAuditLogByIdRequest>
                ("api/v2/GrossPayrollAPI/GetPayrollAuditLogById", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Generate payroll excel template
        /// </summary>
        /// <param name="payrollExcelRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> GeneratePayrollExcelTemplateBatch(PayrollExcelRequest payrollExcelRequest, CancellationToken token)
        {
            // Returns the server's string unchanged; this method does not interpret it.
            return await this.PostAsJSon<string, PayrollExcelRequest>
                ("api/v1/GrossPayrollAPI/GeneratePayrollExcelTemplateBatch", payrollExcelRequest, token).ConfigureAwait(false);
        }

        /// <summary>
        /// export Payroll Bulk Adjustment Template
        /// </summary>
        /// <param name="payId"></param>
        /// <param name="payScaleItemId"></param>
        /// <returns></returns>
        public async Task<string> ExportPayrollBulkAdjustmentTemplateBatch(string payId, string payScaleItemId, CancellationToken token)
        {
            // payId and payScaleItemId become two path segments in that order. For example, "P1"
            // and "S2" give .../ExportPayrollBulkAdjustmentTemplateBatch/P1/S2, so swapped
            // arguments land in the wrong segments.
            return await Get<string>(token, $"api/v1/GrossPayrollAPI/ExportPayrollBulkAdjustmentTemplateBatch/{payId}/{payScaleItemId}").ConfigureAwait(false);
        }
        /// <summary>
        /// export Payroll Bulk Adjustment Template
        /// </summary>
        /// <param name="payId"></param>
        /// <param name="payScaleItemId"></param>
        /// <returns></returns>
        public async Task<string> ExportPayrollBulkAdjustmentTemplateBatch_MV(string payId, string payScaleItemId, CancellationToken token)
        {
            // Same two-segment pattern and argument order as the method above, on the _MV route.
            return await Get<string>(token, $"api/v1/GrossPayrollAPI/ExportPayrollBulkAdjustmentTemplateBatch_MV/{payId}/{payScaleItemId}").ConfigureAwait(false);
        }

        /// <summary>
        /// import Payroll Bulk Adjustment Template
        /// </summary>
        /// <param name="adjustmentRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> ImportPayrollBulkAdjustmentMultiTypeBatch(ImportBulkAdjustmentMultiTypeRequest adjustmentRequest, CancellationToken token)
        {
            // Posts the multi-type import request. The _MV method below posts the same request
            // type to its own route, so only the method chosen decides the endpoint.
            return await this.PostAsJSon<string, ImportBulkAdjustmentMultiTypeRequest>
                ("api/v1/GrossPayrollAPI/ImportPayrollBulkAdjustmentMultiTypeBatch", adjustmentRequest, token).ConfigureAwait(false);
        }
        public async Task<string> ImportPayrollBulkAdjustmentMultiTypeBatch_MV(ImportBulkAdjustmentMultiTypeRequest adjustmentRequest, CancellationToken token)
        {
            // Same body as the method above; only the route differs.
            return await this.PostAsJSon<string, ImportBulkAdjustmentMultiTypeRequest>
                ("api/v1/GrossPayrollAPI/ImportPayrollBulkAdjustmentMultiTypeBatch_MV", adjustmentRequest, token).ConfigureAwait(false);
        }

        /// <summary>
        /// export Payroll Bulk Adjustment Multi Type Template
        /// </summary>
        /// <param name="payId"></param>
        /// <returns></returns>
        public async Task<string> ExportPayrollBulkAdjustmentMultiTypeTemplateBatch(string payId, CancellationToken token)
        {
            // Only payId goes into the path here, unlike the single-type export, which also takes
            // a pay scale item id.
            return await Get<string>(token, $"api/v1/GrossPayrollAPI/ExportPayrollBulkAdjustmentMultiTypeTemplateBatch/{payId}").ConfigureAwait(false);
        }
        /// <summary>
        /// export Payroll Bulk Adjustment Multi Type Template
        /// </summary>
        /// <param name="payId"></param>
        /// <returns></returns>
        public async Task<string> ExportPayrollBulkAdjustmentMultiTypeTemplateBatch_MV(string payId, CancellationToken token)
        {
            // _MV counterpart; it keeps the single payId segment.
            return await Get<string>(token, $"api/v1/GrossPayrollAPI/ExportPayrollBulkAdjustmentMultiTypeTemplateBatch_MV/{payId}").ConfigureAwait(false);
        }

        /// <summary>
        /// Check where the timesheet is exists in the tracker file.
        /// If the file is not existsing the tracker or not in latest version
        /// </summary>
        /// <param name="timesheetExistsInTrackerRequest"></param>
        public async Task<List<TimesheetExcelExportTrackerResponse>> CheckTimesheetPrevVerExists(List<TimesheetExcelTemplateRequest> timesheetExistsInTrackerRequest, CancellationToken token)
        {
            // The body is the list itself, and the reply is a list of tracker responses on a v2
            // route.
            return await this.PostAsJSon<List<TimesheetExcelExportTrackerResponse>, List<TimesheetExcelTemplateRequest>>
                ("api/v2/GrossPayrollAPI/CheckTimesheetPrevVerExists", timesheetExistsInTrackerRequest, token).ConfigureAwait(false); ;
        }

        /// <summary>
        /// Generate timesheet excel template
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> GenerateTimesheetExcelTemplate(GenerateTimesheetExcelTemplateRequest request, CancellationToken token)
        {
            // Returns the server's string unchanged.
            return await this.PostAsJSon<string, GenerateTimesheetExcelTemplateRequest>
                ("api/v1/GrossPayrollAPI/GenerateTimesheetExcelTemplate", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Generate payroll portage excel template
        /// </summary>
        /// <param name="payrollExcelRequest"></param>
        /// <param name="sendMailToMaster"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GeneratePayrollPortageExcelBatch(List<PayrollPeriodRequest> payrollExcelRequest,  bool sendMailToMaster, CancellationToken token)
        {
            // Wraps the list and the sendMailToMaster flag into one request. The _MV method below
            // posts the bare list and has no mail flag, so the flag cannot reach that route.
            GeneratePayrollPortageRequest request = new GeneratePayrollPortageRequest();
            request.PayrollExcelRequest = payrollExcelRequest;
            request.SendMailToMaster = sendMailToMaster;
            // The reply is a list of Lookup items, the same result type as the _MV variant.
            return await this.PostAsJSon<List<Lookup>, GeneratePayrollPortageRequest>
                ("api/v1/GrossPayrollAPI/GeneratePayrollPortageExcelBatch", request, token).ConfigureAwait(false);
        }
        public async Task<List<Lookup>> GeneratePayrollPortageExcelBatch_MV(List<PayrollPeriodRequest> payrollExcelRequest,CancellationToken token)
        {
            // The list itself is the body; there is no wrapper object or extra flag.
            return await this.PostAsJSon<List<Lookup>, List<PayrollPeriodRequest>>
                ("api/v1/GrossPayrollAPI/GeneratePayrollPortageExcelBatch_MV", payrollExcelRequest, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Generate Allotments excel
        /// </summary>
        /// <param name="sendRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GeneratePayrollAllotmentsExcelBatch(List<AllotmentRequest> sendRequest, CancellationToken token)
        {
            // The list of AllotmentRequest items is posted as the body with no wrapper.
            return await this.PostAsJSon<List<Lookup>, List<AllotmentRequest>>
                ("api/v1/GrossPayrollAPI/GeneratePayrollAllotmentsExcelBatch", sendRequest, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Get the pending transaction for the onboard crew
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<PayrollSummaryResponse>>> GetPayrollOnboardPendingTransactionPaged(CorePagedRequest<PayrollSummaryRequest> request, CancellationToken token)
        {
            // Same request and response types as GetPayrollSummaryPagedList; only the route
            // differs.
            return await this.PostAsJSon<PagedResponse<List<PayrollSummaryResponse>>, CorePagedRequest<PayrollSummaryRequest>>
                ("api/v1/GrossPayrollAPI/GetPayrollOnboardPendingTransactionPaged", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Generate Guernsey report
        /// </summary>
        /// <param name="payId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> GenerateGuernseyReport(string payId, CancellationToken token)
        {
            // The payId string itself is posted as the body, rather than placed in the path as in
            // Get-based methods such as GetCrewMissingContractList.
            return await this.PostAsJSon<string, string>
                ("api/v1/GrossPayrollAPI/GenerateGuernseyReport", payId, token).ConfigureAwait(false);
        }
      
        /// <summary>
        /// Generate the payslip for the crew
        /// </summary>
        /// <param name="payslipRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<string>> GeneratePaySlip(List<PayrollPayslipRequest> payslipRequest, CancellationToken token)
        {
            // The body is the whole list of payslip requests, and the reply is a list of strings.
            return await this.PostAsJSon<List<string>,List<PayrollPayslipRequest>>
                ("api/v1/GrossPayrollAPI/GeneratePaySlip", payslipRequest, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Generate the payslip for the crew for multivessel
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<string>> GeneratePaySlip_MV(GenerateMultiVesselPaySlipRequest request, CancellationToken token)
        {
            // Unlike GeneratePaySlip, the _MV version posts one request object instead of a list,
            // though both return a list of strings.
            return await this.PostAsJSon<List<string>, GenerateMultiVesselPaySlipRequest>
                ("api/v1/GrossPayrollAPI/GeneratePaySlip_MV", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Generate summary of earnings report
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PayrollClientReportResponse> GenerateReportSummaryOfEarningsBatch(PayrollClientReportRequest request, CancellationToken token)
        {
            // Shares its request and response types with GenerateReportMonthAnalysisBatch; only
            // the route chooses which report runs.
            return await this.PostAsJSon<PayrollClientReportResponse, PayrollClientReportRequest>
                ("api/v1/GrossPayrollAPI/GenerateReportSummaryOfEarningsBatch", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Generate month analysis report
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PayrollClientReportResponse> GenerateReportMonthAnalysisBatch(PayrollClientReportRequest request, CancellationToken token)
        {
            // Identical types to the summary-of-earnings call above; a copy-edit of this route
            // changes which report the server produces.
            return await this.PostAsJSon<PayrollClientReportResponse, PayrollClientReportRequest>
                ("api/v1/GrossPayrollAPI/GenerateReportMonthAnalysisBatch", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Get the latest earning deduction summary for the periodid
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewEarningDeductionSummaryResponse>> GetOpenPayrollCrewEarningDeductionSummary(PayrollSummaryRequest request, CancellationToken token)
        {
            // Shares its request and response types with GetCrewAwaitingForReviewList.
            return await this.PostAsJSon<List<CrewEarningDeductionSummaryResponse>, PayrollSummaryRequest>
                ("api/v1/GrossPayrollAPI/GetOpenPayrollCrewEarningDeductionSummary", request, token);
        }

        /// <summary>
        /// Get the crew missing contract list
        /// </summary>
        /// <param name="payId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewProfileDetailResponse>> GetCrewMissingContractList(string payId, CancellationToken token)
        {
            // payId becomes the last path segment of the Get route.
            return await Get<List<CrewProfileDetailResponse>>(token, $"api/v1/GrossPayrollAPI/GetCrewMissingContractList/{payId}").ConfigureAwait(false);
        }

        /// <summary>
        /// Sync Crew Data to Payroll
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<SyncCrewDataResponse> SyncCrewDataToPayroll(CrewDataPayrollRequest request, CancellationToken token)
        {
            // Takes a CrewDataPayrollRequest and reads a SyncCrewDataResponse. The batch _MV
            // method below differs in both request and response type.
            return await this.PostAsJSon<SyncCrewDataResponse, CrewDataPayrollRequest>
                ("api/v1/GrossPayrollAPI/SyncCrewDataToPayroll", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Sync Crew Data to Payroll Batch for Multi Vessel
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> SyncCrewDataToPayrollBatch_MV(SyncCrewDataRequest request, CancellationToken token)
        {
            // Returns a string instead of a SyncCrewDataResponse and takes a SyncCrewDataRequest
            // body.
            return await this.PostAsJSon<string, SyncCrewDataRequest>
                ("api/v1/GrossPayrollAPI/SyncCrewDataToPayrollBatch_MV", request, token).ConfigureAwait(false);
        }
        /// <summary>
        /// Get Payroll status Off signer count
        /// </summary>
        /// <param name="selectedMenuItem"></param>
        /// <param name="selectedMonth"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<OverallPayrollStatusVesselCount> GetPayrollStatusOffSignerCount(PayrollMenuHierarchyItem selectedMenuItem, DateTime selectedMonth, CancellationToken token)
        {
            // Builds the same body as GetOverallPayrollStatusVesselCount from the same two
            // arguments.
            var request = new GetOverallAllotmentCountRequest()
            {
                SelectedMenuItem = selectedMenuItem,
                SelectedMonth = selectedMonth
            };
            // Posts to the v2 route, while GetOverallPayrollStatusVesselCount uses v1 for the same
            // request and response types.
            return await this.PostAsJSon<OverallPayrollStatusVesselCount, GetOverallAllotmentCountRequest>
                ("api/v2/GrossPayrollAPI/GetPayrollStatusOffSignerCount", request, token).ConfigureAwait(false);
        }
        /// <summary>
        /// Import Crew Allotment details
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<string> ImportCrewAllotmentDetailsBatch(ImportCrewAllotmentRequest request, CancellationToken token)
        {
            // The import request is the whole body, and the reply is read as a string.
            return await this.PostAsJSon<string, ImportCrewAllotmentRequest>
                ("api/v1/GrossPayrollAPI/ImportCrewAllotmentDetailsBatch", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Export initial payroll balance 
        /// </summary>
        /// <param name="payIds"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> ExportInitialPayrollBalanceBatch(List<string> payIds, CancellationToken token)
        {
            // The list of pay ids is posted as the body, and the reply is a list of Lookup items.
            return await this.PostAsJSon<List<Lookup>, List<string>>
                ("api/v1/GrossPayrollAPI/ExportInitialPayrollBalanceBatch", payIds, token).ConfigureAwait(false);
        }

        /// <summary>
        /// import Initial Payroll Balance
        /// </summary>
        /// <param name="balanceRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> ImportInitialPayrollBalanceBatch(InitialPayrollBalanceDetails balanceRequest, CancellationToken token)
        {
            // InitialPayrollBalanceDetails is posted unchanged, and the reply is read as a string.
            return await this.PostAsJSon<string, InitialPayrollBalanceDetails>
                ("api/v1/GrossPayrollAPI/ImportInitialPayrollBalanceBatch", balanceRequest, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Close Payroll Period
        /// </summary>
        /// <param name="closeRequest"></param>
        /// <param name="IsForOffsigners"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> ClosePayrollPeriodsBatch(List<PayrollPeriodRequest> closeRequest, bool IsForOffsigners, CancellationToken token)
        {
            // Bundles the close list and the IsForOffsigners flag into one request. The _MV method
            // builds an identical body, so the two differ only in route.
            var request = new ClosePayrollPeriodsRequest()
            {
                CloseRequest = closeRequest,
                IsForOffsigners = IsForOffsigners
            };
            return await this.PostAsJSon<List<Lookup>, ClosePayrollPeriodsRequest>
                 ("api/v1/GrossPayrollAPI/ClosePayrollPeriodsBatch", request, token).ConfigureAwait(false);
        }
        /// <summary>
        /// Same parameters and body construction as ClosePayrollPeriodsBatch.
        /// </summary>
        public async Task<List<Lookup>> ClosePayrollPeriodsBatch_MV(List<PayrollPeriodRequest> closeRequest, bool IsForOffsigners, CancellationToken token)
        {
            var request = new ClosePayrollPeriodsRequest()
            {
                CloseRequest = closeRequest,
                IsForOffsigners = IsForOffsigners
            };
            // Posts to the _MV route; the reply type matches the method above.
            return await this.PostAsJSon<List<Lookup>, ClosePayrollPeriodsRequest>
                 ("api/v1/GrossPayrollAPI/ClosePayrollPeriodsBatch_MV", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the payroll grid headers
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<PayrollColumnHeader>> GetPayrollColumnHeaders(PayrollColumnHeaderRequest request, CancellationToken token)
        {
            // The header request is posted unchanged, and the reply is a list of
            // PayrollColumnHeader.
            return await this.PostAsJSon<List<PayrollColumnHeader>, PayrollColumnHeaderRequest>
               ("api/v1/GrossPayrollAPI/GetPayrollColumnHeaders", request, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Get the Client Contribution Details based on clientId
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<ClientContributionDetails> GetClientContributionDetails(string clientId, CancellationToken token)
        {
            // clientId forms the last path segment of the Get route.
            return await this.Get<ClientContributionDetails>(token, $"api/v1/GrossPayrollAPI/GetClientContributionDetails/{clientId}").ConfigureAwait(false);
        }
        /// <summary>
        /// Save or update contribution details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> ContributionSave(ClientContributionDetails request, CancellationToken token)
        {
            // Posts the same ClientContributionDetails type that GetClientContributionDetails
            // returns, so a caller can load, edit and send back one object. The result comes
            // wrapped in UpdateResponse<bool>.
            return await this.PostAsJSon<UpdateResponse<bool>, ClientContributionDetails>
               ("api/v1/GrossPayrollAPI/ContributionSave", request, token).ConfigureAwait(false);
        }

    }
}
