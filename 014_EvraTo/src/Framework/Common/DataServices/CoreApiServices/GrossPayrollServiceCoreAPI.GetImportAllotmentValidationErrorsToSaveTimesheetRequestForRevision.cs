/*
 * Exposes the gross payroll operations of a client-side service as thin asynchronous wrappers over
 * a web API, covering cost centers, allotment dashboards and imports, invalid allotments and crew
 * resets, pay allowance templates and the timesheet tracker. Each method builds a route under
 * GrossPayrollAPI, sometimes packs its arguments into one request object, and awaits either Get or
 * PostAsJSon from the CustomerAwareWebAPIService base. Single identifiers mostly travel as path
 * segments on GET calls, while lists, filters and composite requests travel as the POST body. The
 * methods keep no state of their own and pass the caller's cancellation token straight through, so
 * each call stands alone and any ordering between calls is up to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.DataServices.Shared;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Contracts.Custom.ZENNOZA;


namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class GrossPayrollServiceCoreAPI : CustomerAwareWebAPIService, IGrossPayrollServiceCoreAPI
    {

        /// <summary>
        /// The whole import request is the POST body and the result is the server's list of
        /// validation responses; GetDuplicateAllotmentsWhileImport takes the same request type on a
        /// different route, so one request object can be sent to both checks.
        /// </summary>
        public async Task<List<AllotmentValidationResponse>> GetImportAllotmentValidationErrors(ImportCrewAllotmentRequest importRequest, CancellationToken token)
        {
            return await PostAsJSon<List<AllotmentValidationResponse>, ImportCrewAllotmentRequest>("api/v1/GrossPayrollAPI/GetImportAllotmentValidationErrors", importRequest, token);
        }

        /// <summary>
        /// This is the only call in the file that uses the v2 route prefix; the filter is sent as
        /// the body and a list of cost center rows comes back.
        /// </summary>
        public async Task<List<CostCenterDetail>> GetCostCenterSideDetailsList(ClientSetUpListFilter filter, CancellationToken token)
        {
            return await PostAsJSon<List<CostCenterDetail>, ClientSetUpListFilter>("api/v2/GrossPayrollAPI/GetCostCenterSideDetailsList", filter, token);
        }

        /// <summary>
        /// The id is interpolated as the last path segment exactly as given, so "C1" yields
        /// .../GetCostCenterHeaderDetails/C1; GetCostCenterDetailById below follows the same
        /// pattern on its own route with the same result type.
        /// </summary>
        public async Task<CostCenterDetail> GetCostCenterHeaderDetails(string cenId, CancellationToken token)
        {
            return await Get<CostCenterDetail>(token, $"api/v1/GrossPayrollAPI/GetCostCenterHeaderDetails/{cenId}");
        }

        public async Task<CostCenterDetail> GetCostCenterDetailById(string cenId, CancellationToken token)
        {
            return await Get<CostCenterDetail>(token, $"api/v1/GrossPayrollAPI/GetCostCenterDetailById/{cenId}");
        }

        public async Task<CostCenterUpdateResponse> SavePayCenterDetail(CostCenterDetail request, bool refetchAfterSave, CancellationToken token)
        {
            // The detail and the refetch flag are wrapped into one SavePayCenterDetailsRequest so
            // both reach the server in a single body; the flag is only forwarded, and what the
            // response holds when it is true is decided by the server.
            var saveRequest = new SavePayCenterDetailsRequest
            {
                CostCenterDetails = request,
                RefetchAfterSave = refetchAfterSave
            };
            return await PostAsJSon<CostCenterUpdateResponse, SavePayCenterDetailsRequest>("api/v1/GrossPayrollAPI/SavePayCenterDetail", saveRequest, token);
        }

        public async Task<int> GetCostCenterNextSequenceNo(CancellationToken token)
        {
            // No parameters beyond the token; the sequence number arrives as a bare int read from
            // the response.
            return await Get<int>(token, "api/v1/GrossPayrollAPI/GetCostCenterNextSequenceNo");
        }

        public async Task<string> PushAllotmentToAPSBatch(List<string> ptaIds, CancellationToken token)
        {
            // The list of ids is the body and the returned string is handed back unchanged.
            return await PostAsJSon<string, List<string>>("api/v1/GrossPayrollAPI/PushAllotmentToAPSBatch", ptaIds, token);
        }

        public async Task<OverallPayrollAllotmentCount> GetOverallShipManOfficeAllotmentCount(PayrollMenuHierarchyItem selectedMenuItem, DateTime startDate, CancellationToken token)
        {
            // GetOverallPayCenterAllotmentCount packs the same menu item and start date into the
            // same request type; this call expects one aggregate count object, the pay center call
            // a list of detail rows.
            var request = new GetOverallAllotmentCountRequest
            {
                SelectedMenuItem = selectedMenuItem,
                StartDate = startDate
            };
            return await PostAsJSon<OverallPayrollAllotmentCount, GetOverallAllotmentCountRequest>("api/v1/GrossPayrollAPI/GetOverallShipManOfficeAllotmentCount", request, token);
        }

        public async Task<List<OverallPayrollAllotmentCountDetails>> GetOverallPayCenterAllotmentCount(PayrollMenuHierarchyItem selectedMenuItem, DateTime startDate, CancellationToken token)
        {
            var request = new GetOverallAllotmentCountRequest
            {
                SelectedMenuItem = selectedMenuItem,
                StartDate = startDate
            };
            return await PostAsJSon<List<OverallPayrollAllotmentCountDetails>, GetOverallAllotmentCountRequest>("api/v1/GrossPayrollAPI/GetOverallPayCenterAllotmentCount", request, token);
        }

        public async Task<PagedResponse<List<CrewPostAllotmentDetails>>> GetOverallShipManOfficeAllotmentDetails(PagedRequest pageRequest, PayrollMenuHierarchyItem selectedMenuItem, DateTime startDate, DashboardAllotmentStatusTracker fetchCategory, CancellationToken token)
        {
            // The caller's paging and the menu item are combined into one CorePagedRequest so
            // paging and scope travel together; only FetchCategory is set as the filter here,
            // leaving FundRequestStatusIds unset, the reverse of
            // GetOverallPayCenterAllotmentDetails.
            var request = new GetOverallAllotmentDetailsRequest
            {
                PageRequest = new CorePagedRequest<PayrollMenuHierarchyItem>(pageRequest, selectedMenuItem),
                StartDate = startDate,
                FetchCategory = fetchCategory
            };
            return await PostAsJSon<PagedResponse<List<CrewPostAllotmentDetails>>, GetOverallAllotmentDetailsRequest>("api/v1/GrossPayrollAPI/GetOverallShipManOfficeAllotmentDetails", request, token);
        }

        public async Task<PagedResponse<List<CrewPostAllotmentDetails>>> GetOverallPayCenterAllotmentDetails(PagedRequest pageRequest, PayrollMenuHierarchyItem selectedMenuItem, DateTime startDate, string fundRequestStatusIds, CancellationToken token)
        {
            // fundRequestStatusIds is one string passed through untouched, so any separator or
            // format inside it must match what the server parses; FetchCategory is left unset on
            // this path.
            var request = new GetOverallAllotmentDetailsRequest
            {
                PageRequest = new CorePagedRequest<PayrollMenuHierarchyItem>(pageRequest, selectedMenuItem),
                StartDate = startDate,
                FundRequestStatusIds = fundRequestStatusIds
            };
            return await PostAsJSon<PagedResponse<List<CrewPostAllotmentDetails>>, GetOverallAllotmentDetailsRequest>("api/v1/GrossPayrollAPI/GetOverallPayCenterAllotmentDetails", request, token);
        }

        #region Crew Invalid Allotment

        public async Task<List<CrewInvalidAllotmentDetail>> GetCrewInvalidAllotment(string payId, CancellationToken token)
        {
            // payId becomes the final path segment of a GET and the invalid allotment rows come
            // back as a list.
            return await Get<List<CrewInvalidAllotmentDetail>>(token, $"api/v1/GrossPayrollAPI/GetCrewInvalidAllotment/{payId}");
        }

        public async Task<bool> CheckInitialBalancesNotSubmittedByMaster(string payId, CancellationToken token)
        {
            // A GET that returns a bare bool for the pay period in the path.
            return await Get<bool>(token, $"api/v1/GrossPayrollAPI/CheckInitialBalancesNotSubmittedByMaster/{payId}");
        }

        public async Task<string> SyncInvalidAllotmentsForPayId(string payId, CancellationToken token)
        {
            // Although it triggers a sync, this is issued as a GET with payId in the path, and the
            // string result is returned as is.
            return await Get<string>(token, $"api/v1/GrossPayrollAPI/SyncInvalidAllotmentsForPayId/{payId}");
        }

        public async Task<PortageSignedStampDetails> GetVesselMasterAndSignedDate(string payId, CancellationToken token)
        {
            return await Get<PortageSignedStampDetails>(token, $"api/v1/GrossPayrollAPI/GetVesselMasterAndSignedDate/{payId}");
        }

        public async Task<List<InvalidCrewContractResponse>> GetInvalidCrewContractDetails(List<CrewContractParameter> requestParameters, CancellationToken token)
        {
            // The parameter list goes as the body, so several contracts are checked in one round
            // trip.
            return await PostAsJSon<List<InvalidCrewContractResponse>, List<CrewContractParameter>>("api/v1/GrossPayrollAPI/GetInvalidCrewContractDetails", requestParameters, token);
        }

        public async Task<List<SyncCrewDataResponse>> SyncCrewDataToPayrollForMultiplePayPeriods(List<string> payIds, CancellationToken token)
        {
            // Several pay period ids go in one body and a single list of SyncCrewDataResponse
            // comes back for all of them.
            return await PostAsJSon<List<SyncCrewDataResponse>, List<string>>("api/v1/GrossPayrollAPI/SyncCrewDataToPayrollForMultiplePayPeriods", payIds, token);
        }

        public async Task<List<AccumulatorHistoryResponse>> GetAccumulatorHistoryForCrew(AccumulationHistoryRequest request,CancellationToken token)
        {
            return await PostAsJSon<List<AccumulatorHistoryResponse>, AccumulationHistoryRequest>("api/v1/GrossPayrollAPI/GetAccumulatorHistoryForCrew", request, token);
        }

        public async Task<List<AccumulatorHistoryResponse>> GetAccumulatorHistoryForCrew_MV(AccumulationHistoryRequest request, CancellationToken token)
        {
            // Same request and result types as GetAccumulatorHistoryForCrew; only the _MV route
            // differs, so choosing this method is what selects that server-side variant.
            return await PostAsJSon<List<AccumulatorHistoryResponse>, AccumulationHistoryRequest>("api/v1/GrossPayrollAPI/GetAccumulatorHistoryForCrew_MV", request, token);
        }

        public async Task<List<ProcSsftpPRLRollbackCrewProjectionRow>> RollBackCrewByTranHeaderId(string ppcId, CancellationToken token)
        {
            // The single ppcId goes in the path of a GET, while RollBackCrewByTranHeaderIds_MV
            // below posts a list of ids as the body.
            return await Get<List<ProcSsftpPRLRollbackCrewProjectionRow>>(token, $"api/v1/GrossPayrollAPI/RollBackCrewByTranHeaderId/{ppcId}");
        }

        public async Task<List<PROCPRLRollbackCrewMVResultRow>> RollBackCrewByTranHeaderIds_MV(List<string> ppcIds, CancellationToken token)
        {
            return await PostAsJSon<List<PROCPRLRollbackCrewMVResultRow>, List<string>>("api/v1/GrossPayrollAPI/RollBackCrewByTranHeaderIds_MV", ppcIds, token);
        }

        public async Task<List<ProcSsftpPRLResetCrewsInPayrollResultRow>> ResetCrewInPayroll_Old(string payId, string crewId, string serviceId, List<string> excludeCrewSetIdList, CancellationToken token)
        {
            // payId, crewId and serviceId fill the path in that order and the exclusion list is
            // the body; the route is ResetCrewInPayroll, without the _Old suffix of the method
            // name.
            return await PostAsJSon<List<ProcSsftpPRLResetCrewsInPayrollResultRow>, List<string>>($"api/v1/GrossPayrollAPI/ResetCrewInPayroll/{payId}/{crewId}/{serviceId}", excludeCrewSetIdList, token);
        }

        public async Task<string> ResetCrewInPayrollBatch(string payId, List<CrewServiceDetails> crewList, List<string> excludeCrewPpcIdList, bool resetPayPeriod, CancellationToken token)
        {
            // All four inputs are packed into one ResetCrewPayrollBatchRequest, so the crew list,
            // the exclusion list and the resetPayPeriod flag reach the server together in one
            // call.
            var request = new ResetCrewPayrollBatchRequest
            {
                PayId = payId,
                CrewList = crewList,
                ExcludeCrewPpcIdList = excludeCrewPpcIdList,
                ResetPayPeriod = resetPayPeriod
            };
            return await PostAsJSon<string, ResetCrewPayrollBatchRequest>("api/v1/GrossPayrollAPI/ResetCrewInPayrollBatch", request, token);
        }

        public async Task<List<CrewEarningDeductionSummaryResponse>> GetCrewForEditOpeningBalance(PayrollSummaryRequest payrollSummaryRequest,string ppcId, CancellationToken token)
        {            
            // The summary request and ppcId are carried in GetCrewForEditStaticInputRequest, the
            // same request type name used for static input, and sent to the opening balance route.
            var request = new GetCrewForEditStaticInputRequest
            {
                PayrollSummaryRequest = payrollSummaryRequest,
                PpcId = ppcId
            };
            return await PostAsJSon<List<CrewEarningDeductionSummaryResponse>, GetCrewForEditStaticInputRequest>("api/v1/GrossPayrollAPI/GetCrewForEditOpeningBalance", request, token);
        }

        public async Task<UpdateResponse<bool>> SaveCrewOpeningBalance(List<CrewOpeningBalanceDetail> crewDetails,CancellationToken token)
        {
            // SaveCrewOpeningBalance and SaveCrewOpeningBalanceAtCrewLevel take the same list
            // type; only the route picks which save the server performs.
            return await PostAsJSon<UpdateResponse<bool>, List<CrewOpeningBalanceDetail>>("api/v1/GrossPayrollAPI/SaveCrewOpeningBalance",crewDetails, token);
        }

        public async Task<UpdateResponse<bool>> SaveCrewOpeningBalanceAtCrewLevel(List<CrewOpeningBalanceDetail> crewDetails, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, List<CrewOpeningBalanceDetail>>("api/v1/GrossPayrollAPI/SaveCrewOpeningBalanceAtCrewLevel", crewDetails, token);
        }

        public async Task<List<AllotmentValidationResponse>> GetDuplicateAllotmentsWhileImport(ImportCrewAllotmentRequest importRequest, CancellationToken token)
        {
            // Shares its request type with GetImportAllotmentValidationErrors, so the same import
            // payload can be checked for duplicates separately.
            return await PostAsJSon<List<AllotmentValidationResponse>, ImportCrewAllotmentRequest>("api/v1/GrossPayrollAPI/GetDuplicateAllotmentsWhileImport", importRequest, token);
        }

        public async Task<List<PayRollPayScaleItemDetail>> GetEarningsAndContributionByWagescaleId(string pswId, CancellationToken token)
        {
            // The wage scale id goes in the path and the earnings and contribution items return as
            // a list.
            return await Get<List<PayRollPayScaleItemDetail>>(token, $"api/v1/GrossPayrollAPI/GetEarningsAndContributionByWagescaleId/{pswId}");
        }

        public async Task<PayrollCrewContractDetails> GetPayrollCrewContractDetails(string contractId, CancellationToken token)
        {
            // The contract id is the final path segment; one contract detail object comes back.
            return await Get<PayrollCrewContractDetails>(token, $"api/v1/GrossPayrollAPI/GetPayrollCrewContractDetails/{contractId}");
        }

        #endregion

        #region Pay Allowance Template

        public async Task<List<PayAllowanceVesselDetail>> GetPayAllowanceVesselDetails(string vesId, CancellationToken token)
        {
            // vesId is interpolated into the path; a list of allowance rows per vessel is
            // returned.
            return await Get<List<PayAllowanceVesselDetail>>(token, $"api/v1/GrossPayrollAPI/GetPayAllowanceVesselDetails/{vesId}");
        }

        public async Task<List<PayAllowanceTemplateDetail>> GetAllowanceTemplateDetailsByAlhId(string alhId, CancellationToken token)
        {
            // alhId selects the template in the path, and its detail rows come back as a list.
            return await Get<List<PayAllowanceTemplateDetail>>(token, $"api/v1/GrossPayrollAPI/GetAllowanceTemplateDetailsByAlhId/{alhId}");
        }

        public async Task<PayAllowanceHeaderResponse> SavePayAllowanceTemplateHeader(PayAllowanceTemplateHeader payAllowanceTemplate, CancellationToken token)
        {
            // The header and its detail rows are saved by two separate calls, this one and
            // SavePayAllowanceTemplateDetails; nothing here ties the two together or orders them.
            return await PostAsJSon<PayAllowanceHeaderResponse, PayAllowanceTemplateHeader>("api/v1/GrossPayrollAPI/SavePayAllowanceTemplateHeader", payAllowanceTemplate, token);
        }

        public async Task<bool> SavePayAllowanceTemplateDetails(List<PayAllowanceTemplateDetail> payAllowanceDetailList, CancellationToken token)
        {
            // The detail rows go as one list in the body and the server's bool result is returned
            // unchanged.
            return await PostAsJSon<bool, List<PayAllowanceTemplateDetail>>("api/v1/GrossPayrollAPI/SavePayAllowanceTemplateDetails", payAllowanceDetailList, token);
        }

        public async Task<List<Lookup>> GetAllowancePayScaleLookup(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/GrossPayrollAPI/GetAllowancePayScaleLookup");
        }

        public async Task<string> DownloadMultiplePayslipsInZip(List<string> payEttIds, CancellationToken token)
        {
            // The payslip ids are posted as a list and the server answers with a single string for
            // the whole batch.
            return await PostAsJSon<string, List<string>>("api/v1/GrossPayrollAPI/DownloadMultiplePayslipsInZip", payEttIds, token);
        }

        #endregion

        #region Timesheet Tracker

        public async Task<List<TimesheetTrackerVesselSummary>> GetTimesheetTrackerVesselSummary(TimesheetTrackerSearchRequest request, CancellationToken token)
        {
            // GetTimesheetTrackerVesselDetails below takes the same search request; this route
            // returns per-vessel summaries, that one detail rows.
            return await PostAsJSon<List<TimesheetTrackerVesselSummary>, TimesheetTrackerSearchRequest>("api/v1/GrossPayrollAPI/GetTimesheetTrackerVesselSummary", request, token);
        }

        public async Task<List<TimesheetTrackerSearchResponse>> GetTimesheetTrackerVesselDetails(TimesheetTrackerSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<TimesheetTrackerSearchResponse>, TimesheetTrackerSearchRequest>("api/v1/GrossPayrollAPI/GetTimesheetTrackerVesselDetails", request, token);
        }

        public async Task<List<CrewTimesheetTrackerDetails>> GetCrewTimesheetTrackerDetails(string PtkId, CancellationToken token)
        {
            // PtkId goes in the path of a GET, returning the crew rows of that tracker entry.
            return await Get<List<CrewTimesheetTrackerDetails>>(token, $"api/v1/GrossPayrollAPI/GetCrewTimesheetTrackerDetails/{PtkId}");
        }

        public async Task<UpdateResponse<List<CrewTimesheetTrackerDetails>>> SaveCrewTimesheetTrackerDetails(List<CrewTimesheetTrackerDetails> crewTimesheetTrackerDetails, CancellationToken token)
        {
            // The rows are posted as a list and the reply wraps a list of the same row type in
            // UpdateResponse.
            return await PostAsJSon<UpdateResponse<List<CrewTimesheetTrackerDetails>>, List<CrewTimesheetTrackerDetails>>("api/v1/GrossPayrollAPI/SaveCrewTimesheetTrackerDetails", crewTimesheetTrackerDetails, token);
        }

        public async Task<List<CrewTimesheetTrackerDetails>> ValidationForApproveCrewTimesheetTrackerDetails(DateTime periodFromDate, DateTime periodToDate, List<CrewTimesheetTrackerDetails> crewTimesheetTrackerDetails, CancellationToken token)
        {
            // The period dates and the rows are packed together so the server can validate the
            // rows against that from-to range before approval; the result is a list of the same
            // row type.
            var request = new CrewTimeSheetTrackerValidationRequest
            {
                CrewTimesheetTrackerDetails = crewTimesheetTrackerDetails,
                PeriodFromDate = periodFromDate,
                PeriodToDate = periodToDate
            };
            return await PostAsJSon<List<CrewTimesheetTrackerDetails>, CrewTimeSheetTrackerValidationRequest>("api/v1/GrossPayrollAPI/ValidationForApproveCrewTimesheetTrackerDetails", request, token);
        }

        public async Task<List<CrewPayrollPeriodInputsDetail>> GetCrewPayrollPeriodInputsDetails(SearchCrewPayrollPeriodInputsDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewPayrollPeriodInputsDetail>, SearchCrewPayrollPeriodInputsDetailsRequest>("api/v1/GrossPayrollAPI/GetCrewPayrollPeriodInputsDetails", request, token);
        }

        public async Task<List<CrewTimesheetPayscaleDetail>> GetDynamicTimesheetPayscale(SearchDynamicTimesheetPayscaleRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewTimesheetPayscaleDetail>, SearchDynamicTimesheetPayscaleRequest>("api/v1/GrossPayrollAPI/GetDynamicTimesheetPayscale", request, token);
        }

        public async Task<List<Lookup>> GetVesselNamesByAllowanceId(string alhId,CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/GrossPayrollAPI/GetVesselNamesByAllowanceId/{alhId}");
        }

        public async Task<List<CrewTimesheetTrackerDetails>> ValidateImportedTimesheets(List<ValidateImportedTimesheetsRequest> validateImportedTimesheetsRequests, CancellationToken token)
        {
            // The result type matches the input of ImportTimesheetDetails, so rows returned here
            // can be passed straight on to the import call.
            return await PostAsJSon<List<CrewTimesheetTrackerDetails>, List<ValidateImportedTimesheetsRequest>>("api/v1/GrossPayrollAPI/ValidateImportedTimesheets", validateImportedTimesheetsRequests, token);
        }

        public async Task<UpdateResponse<List<CrewTimesheetTrackerDetails>>> ImportTimesheetDetails(List<CrewTimesheetTrackerDetails> detailsList, CancellationToken token)
        {
            // Posts the rows for import and returns them wrapped in UpdateResponse, the same shape
            // as SaveCrewTimesheetTrackerDetails.
            return await PostAsJSon<UpdateResponse<List<CrewTimesheetTrackerDetails>>, List<CrewTimesheetTrackerDetails>>("api/v1/GrossPayrollAPI/ImportTimesheetDetails", detailsList, token);
        }

        public async Task<bool> SaveTimesheetRequestForRevision(List<TimesheetRevisionRequest> request, CancellationToken token)
        {
            // All revision requests go in one body, and a single bool comes back for the whole
            // list.
            return await PostAsJSon<bool, List<TimesheetRevisionRequest>>("api/v1/GrossPayrollAPI/SaveTimesheetRequestForRevision", request, token);
        }

        #endregion
    }
}
