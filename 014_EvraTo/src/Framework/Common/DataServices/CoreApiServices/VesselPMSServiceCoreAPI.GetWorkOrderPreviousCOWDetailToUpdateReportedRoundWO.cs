/*
 * Forwards control-of-work, reason-code, lookup and rounds work-order calls to a remote web API,
 * as one part of a partial service class. Each method builds a route from SubUrl, V3SubUrl,
 * V1SubUrlWorkOrder or a fixed path, then calls the inherited PostAsJSon helper with a request
 * body or the Get helper with the route alone. Most methods wrap that call in a try/catch that
 * turns any exception into null, or into 0 for the count methods. The methods without a try/catch
 * let exceptions reach the caller. The methods share no state beyond the base-class route
 * prefixes, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.Marine.WorkPlanning;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselPMSServiceCoreAPI : WebApiServices.WebApiService, IVesselPMSServiceCoreAPI
    {
        /// <summary>
        /// Posts the request to the GetWorkOrderPreviousCOWDetail route and returns the
        /// deserialized response; any exception yields null, so callers cannot tell a failed call
        /// from an empty answer.
        /// </summary>
        public async Task<WorkOrderPreviousCOWDetailResponse> GetWorkOrderPreviousCOWDetail(WorkOrderPreviousCOWDetailRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<WorkOrderPreviousCOWDetailResponse, WorkOrderPreviousCOWDetailRequest>(SubUrl + "/GetWorkOrderPreviousCOWDetail", request, token);
            }
            catch (Exception)
            {
                // Swallowing the exception here means a caller sees only the null, so any later
                // use of the result needs a null check.
                return null;
            }
        }
        /// <summary>
        /// Returns the pending-to-inform-duty-officer count from the server as an int.
        /// </summary>
        public async Task<int> GetCOWPendingToInformDutyOfficerCount(COWPendingToInformDutyOfficerRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<int, COWPendingToInformDutyOfficerRequest>(SubUrl + "/GetCOWPendingToInformDutyOfficerCount", request, token);
            }
            catch (Exception)
            {
                // A failure is reported as 0, which is the same as a real count of zero, so a
                // badge built from this shows nothing rather than an error.
                return 0;
            }
        }
        /// <summary>
        /// Fetches the pending-to-inform-duty-officer rows with the same request type as the count
        /// method, so one request object can drive both the count and the listing.
        /// </summary>
        public async Task<List<COWPendingToInformDutyOfficerResponse>> GetCOWPendingToInformDutyOfficerDetail(COWPendingToInformDutyOfficerRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<COWPendingToInformDutyOfficerResponse>, COWPendingToInformDutyOfficerRequest>(SubUrl + "/GetCOWPendingToInformDutyOfficerDetail", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Sends back a list of the same row type that the detail method returns, so rows can be
        /// edited and posted straight back; the result is null on any exception, so check it before
        /// reading its fields.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveCOWPendingToInformDutyOfficerDetail(List<COWPendingToInformDutyOfficerResponse> request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<UpdateResponse<bool>, List<COWPendingToInformDutyOfficerResponse>>(SubUrl + "/SaveCOWPendingToInformDutyOfficerDetail", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns 0 on any exception; a real zero and a failed call look the same to the caller.
        /// </summary>
        public async Task<int> GetCOWAwaitingAreaAuthorityApprovalCount(COWAwaitingAreaAuthorityApprovalRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<int, COWAwaitingAreaAuthorityApprovalRequest>(SubUrl + "/GetCOWAwaitingAreaAuthorityApprovalCount", request, token);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Uses the same request type as the awaiting-area-authority count above and returns the
        /// matching rows, or null on failure.
        /// </summary>
        public async Task<List<COWAwaitingAreaAuthorityApprovalResponse>> GetCOWAwaitingAreaAuthorityApprovalDetail(COWAwaitingAreaAuthorityApprovalRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<COWAwaitingAreaAuthorityApprovalResponse>, COWAwaitingAreaAuthorityApprovalRequest>(SubUrl + "/GetCOWAwaitingAreaAuthorityApprovalDetail", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Takes no request body and issues a GET for the closure question list.
        /// </summary>
        public async Task<List<COWClosureQuestionDetail>> GetCOWClosureDetails(CancellationToken token)
        {
            try
            {
                // The format string has no placeholders, so the result is just SubUrl followed by
                // the route.
                string relativeUri = string.Format(SubUrl + "/GetCOWClosureDetails");
                return await Get<List<COWClosureQuestionDetail>>(token, relativeUri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the closure answers; a failure gives a null UpdateResponse rather than one whose
        /// flag is false.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveCOWClosureDetails(COWClosureRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<UpdateResponse<bool>, COWClosureRequest>(SubUrl + "/SaveCOWClosureDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the JSA approvals still pending for the request, or null if the call throws.
        /// </summary>
        public async Task<List<COWPendingJsaApprovalDetailResponse>> GetCOWPendingJsaApprovalDetail(COWPendingJsaApprovalDetailRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<COWPendingJsaApprovalDetailResponse>, COWPendingJsaApprovalDetailRequest>(SubUrl + "/GetCOWPendingJsaApprovalDetail", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Mirrors the JSA method above for permit approvals, with its own request and response
        /// types and route.
        /// </summary>
        public async Task<List<COWPendingPermitApprovalDetailResponse>> GetCOWPendingPermitApprovalDetail(COWPendingPermitApprovalDetailRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<COWPendingPermitApprovalDetailResponse>, COWPendingPermitApprovalDetailRequest>(SubUrl + "/GetCOWPendingPermitApprovalDetail", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the actions the status tracker offers for the request; null on any exception.
        /// </summary>
        public async Task<List<COWStatusTrackerPossibleActionDetailRes>> GetCOWStatusTrackerPossibleActionDetail(COWStatusTrackerPossibleActionDetailReq request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<COWStatusTrackerPossibleActionDetailRes>, COWStatusTrackerPossibleActionDetailReq>(SubUrl + "/GetCOWStatusTrackerPossibleActionDetail", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Unlike its neighbours, this call goes through V3SubUrl and wraps the filter in
        /// CorePagedRequest, so the server returns one page inside a PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<COWJobHistoryDetailResponse>>> GetCOWJobHistoryDetail(CorePagedRequest<COWJobHistoryDetailRequest> pagedRequest, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<PagedResponse<List<COWJobHistoryDetailResponse>>, CorePagedRequest<COWJobHistoryDetailRequest>>(V3SubUrl + "/GetCOWJobHistoryDetail", pagedRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the summary of links a control-of-work item needs; null on failure.
        /// </summary>
        public async Task<COWRequiredLinkSummaryResponse> GetCOWRequiredLinkSummary(COWRequiredLinkSummaryRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<COWRequiredLinkSummaryResponse, COWRequiredLinkSummaryRequest>(SubUrl + "/GetCOWRequiredLinkSummary", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Paged like the job history call, but routed through SubUrl rather than V3SubUrl.
        /// </summary>
        public async Task<PagedResponse<List<ControlOfWorkDashboardDetails>>> GetDashboardCOWDetails(CorePagedRequest<GetDashboardCOWDetailsRequest> pagedRequest, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<PagedResponse<List<ControlOfWorkDashboardDetails>>, CorePagedRequest<GetDashboardCOWDetailsRequest>>(SubUrl + "/GetDashboardCOWDetails", pagedRequest, token);

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the jobs that can be mapped to a control-of-work item, using the same request
        /// and response types as the two methods after it.
        /// </summary>
        public async Task<List<COWRelatedJobsDetailResponse>> GetCOWRelatedJobsForMapping(COWRelatedJobsDetailRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<COWRelatedJobsDetailResponse>, COWRelatedJobsDetailRequest>(SubUrl + "/GetCOWRelatedJobsForMapping", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Despite the route name, this returns the same list type as the mapping method above,
        /// from its own route; null on failure.
        /// </summary>
        public async Task<List<COWRelatedJobsDetailResponse>> GetCOWRelatedJobsForMappingCount(COWRelatedJobsDetailRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<COWRelatedJobsDetailResponse>, COWRelatedJobsDetailRequest>(SubUrl + "/GetCOWRelatedJobsForMappingCount", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns jobs already mapped to the item, sharing request and response types with the two
        /// mapping methods above.
        /// </summary>
        public async Task<List<COWRelatedJobsDetailResponse>> GetCOWMappedRelatedJobsDetail(COWRelatedJobsDetailRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<COWRelatedJobsDetailResponse>, COWRelatedJobsDetailRequest>(SubUrl + "/GetCOWMappedRelatedJobsDetail", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The id goes into the path rather than a body, so the call is a GET.
        /// </summary>
        public async Task<COWNavigationDetail> GetParentCOWDetailForNavigation(string ppwId, CancellationToken token)
        {
            try
            {
                // For example, a ppwId of "P1" gives SubUrl +
                // "/GetParentCOWDetailForNavigation/P1"; a null id is formatted as an empty
                // string, leaving the route ending in a slash.
                string relativeUri = string.Format(SubUrl + "/GetParentCOWDetailForNavigation/{0}", ppwId);
                return await Get<COWNavigationDetail>(token, relativeUri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the server's string answer for whether the job can be reported; the meaning of
        /// the text is set by the server.
        /// </summary>
        public async Task<string> CheckCanReportCOWJob(string ppwId, CancellationToken token)
        {
            try
            {
                string relativeUri = string.Format(SubUrl + "/CheckCanReportCOWJob/{0}", ppwId);
                return await Get<string>(token, relativeUri);
            }
            catch (Exception)
            {
                // A failed call and a server answer of null both surface as null here.
                return null;
            }
        }

        /// <summary>
        /// Posts the edit-review request and returns the parent control-of-work rows, or null on
        /// any exception.
        /// </summary>
        public async Task<List<EditReviewParentCOWDetailRespone>> GetParentCOWDetailForEditReview(EditReviewParentCOWDetailRequest request , CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<EditReviewParentCOWDetailRespone>,EditReviewParentCOWDetailRequest>(SubUrl + "/GetParentCOWDetailForEditReview", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the reopen details for a job; null on failure.
        /// </summary>
        public async Task<COWJobReopenDetailResponse> GetCOWJobReopenDetails(COWJobReopenDetailRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<COWJobReopenDetailResponse, COWJobReopenDetailRequest>(SubUrl + "/GetCOWJobReopenDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Shares its request and response types with GetCOWJobStopWorkDetails below, so the two
        /// differ only in the route they post to.
        /// </summary>
        public async Task<COWJobStopWorkDetailRes> GetCOWJobPreviousStopWorkDetails(COWJobStopWorkDetailReq request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<COWJobStopWorkDetailRes, COWJobStopWorkDetailReq>(SubUrl + "/GetCOWJobPreviousStopWorkDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same types as the previous-stop-work method, posted to the current stop-work route.
        /// </summary>
        public async Task<COWJobStopWorkDetailRes> GetCOWJobStopWorkDetails(COWJobStopWorkDetailReq request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<COWJobStopWorkDetailRes, COWJobStopWorkDetailReq>(SubUrl + "/GetCOWJobStopWorkDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the toolbox talk log details for a job; null on any exception.
        /// </summary>
        public async Task<COWJobToolboxTalkDetailRes> GetCOWJobToolboxTalkLogDetails(COWJobToolboxTalkDetailReq request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<COWJobToolboxTalkDetailRes, COWJobToolboxTalkDetailReq>(SubUrl + "/GetCOWJobToolboxTalkLogDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns rejection details for a job; null on failure.
        /// </summary>
        public async Task<COWJobRejectedDetailRes> GetCOWJobRejectedDetails(COWJobRejectedDetailReq request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<COWJobRejectedDetailRes, COWJobRejectedDetailReq>(SubUrl + "/GetCOWJobRejectedDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns cancellation details for a job; null on failure.
        /// </summary>
        public async Task<COWJobCancelDetailRes> GetCOWJobCancelDetails(COWJobCancelDetailReq request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<COWJobCancelDetailRes, COWJobCancelDetailReq>(SubUrl + "/GetCOWJobCancelDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// As with the other count methods, 0 stands for both "none pending" and "call failed".
        /// </summary>
        public async Task<int> GetCOWPendingOfficeApprovalCount(COWPendingApprovalsRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<int, COWPendingApprovalsRequest>(SubUrl + "/GetCOWPendingOfficeApprovalCount", request, token);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Shares COWPendingApprovalsRequest with the count method above, wrapped in
        /// CorePagedRequest so that the listing comes back one page at a time.
        /// </summary>
        public async Task<PagedResponse<List<WorkPlannedDetailResponse>>> GetCOWPendingOfficeApprovalListing(CorePagedRequest<COWPendingApprovalsRequest> request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<PagedResponse<List<WorkPlannedDetailResponse>>, CorePagedRequest<COWPendingApprovalsRequest>>(SubUrl + "/GetCOWPendingOfficeApprovalListing", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The request is passed as is, not wrapped in CorePagedRequest, yet the response is a
        /// PagedResponse, so any paging fields must travel inside COWCopyAdhocJobRequest.
        /// </summary>
        public async Task<PagedResponse<List<COWCopyAdhocJobResponse>>> GetAdhocJobsForCopy(COWCopyAdhocJobRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<PagedResponse<List<COWCopyAdhocJobResponse>>, COWCopyAdhocJobRequest>(SubUrl + "/GetAdhocJobsForCopy", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the unlink request; null on any exception, otherwise the server's UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<bool>> UnlinkRelatedJobFromCOW(COWUnlinkRelatedJobRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<UpdateResponse<bool>, COWUnlinkRelatedJobRequest>(SubUrl + "/UnlinkRelatedJobFromCOW", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the reason codes matching the request, or null on failure.
        /// </summary>
        public async Task<List<ReasonCodeResponse>> GetReasonCodes(ReasonCodeRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<ReasonCodeResponse>, ReasonCodeRequest>(SubUrl + "/GetReasonCodes", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts mlaId into the route path and issues a GET for one reason code; null on failure.
        /// </summary>
        public async Task<ReasonCodeResponse> GetInvReasonCodeByMlaId(string mlaId, CancellationToken token)
        {
            try
            {
                string relativeUri = string.Format(SubUrl + "/GetInvReasonCodeByMlaId/{0}", mlaId);
                return await Get<ReasonCodeResponse>(token, relativeUri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Has no try/catch, so a failed post throws to the caller instead of returning null.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveInventoryStockReasonCode(SaveInventoryStockReasonRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, SaveInventoryStockReasonRequest>(SubUrl + "/SaveInventoryStockReasonCode", request, token);
        }

        /// <summary>
        /// Uses a fixed path rather than SubUrl, so a change to the SubUrl prefix does not move
        /// this route; any exception reaches the caller.
        /// </summary>
        public async Task<List<DangerousGoodsLookupDetailResponse>> GetDangerousGoodsLookupDetails(CancellationToken token)
        {
            return await Get<List<DangerousGoodsLookupDetailResponse>>(token, "api/v1/VesselPMSAPI/GetDangerousGoodsLookupDetails");
        }

        public async Task<List<ScheduleTaskDetailForPushingUpdatesToVesselRes>> GetScheduleTaskDetailForPushingUpdatesToVessel(ScheduleTaskDetailForPushingUpdatesToVesselReq request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<ScheduleTaskDetailForPushingUpdatesToVesselRes>, ScheduleTaskDetailForPushingUpdatesToVesselReq>(SubUrl + "/GetScheduleTaskDetailForPushingUpdatesToVessel", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// For example, a vlkId of "V9" yields SubUrl + "/GetOfficeKeyUserDetails/V9"; the result
        /// is null on any exception.
        /// </summary>
        public async Task<List<OfficeKeyUserDetails>> GetOfficeKeyUserDetails(string vlkId, CancellationToken token)
        {
            try
            {
                string relativeUri = string.Format(SubUrl + "/GetOfficeKeyUserDetails/{0}", vlkId);
                return await Get<List<OfficeKeyUserDetails>>(token, relativeUri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Not wrapped in try/catch, so errors reach the caller rather than becoming null.
        /// </summary>
        public async Task<List<LinkedWorkOrderDetail>> GetLinkedWorkOrdersDetail(LinkedModuleDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LinkedWorkOrderDetail>, LinkedModuleDetailRequest>(SubUrl + "/GetLinkedWorkOrdersDetail", request, token);
        }

        /// <summary>
        /// Not wrapped in try/catch; the route comes from V1SubUrlWorkOrder instead of SubUrl.
        /// </summary>
        public async Task<List<WorkOrderHistoryResponse>> GetLinkedWorkOrderHistory(LinkedModuleDetailRequest request, CancellationToken token)
        {
            // The route name is appended straight to V1SubUrlWorkOrder with no slash, so that
            // prefix must already end with one.
            return await PostAsJSon<List<WorkOrderHistoryResponse>, LinkedModuleDetailRequest>(V1SubUrlWorkOrder + "GetLinkedWorkOrderHistory", request, token);
        }
        /// <summary>
        /// Builds the route in a local and posts the request; any exception reaches the caller.
        /// </summary>
        public async Task<LatestWorkOrderRescheduleOfficeData> GetLatestWorkOrderAndRescheduleDataFromOffice(LatestWorkOrderRescheduleOfficeDataRequest request, CancellationToken token)
        {
            string url = SubUrl + "/GetLatestWorkOrderAndRescheduleDataFromOffice";
            return await PostAsJSon<LatestWorkOrderRescheduleOfficeData, LatestWorkOrderRescheduleOfficeDataRequest>(url, request, token);
        }
        /// <summary>
        /// Posts the cancel request for a pending reschedule; with no try/catch, failures surface
        /// as exceptions.
        /// </summary>
        public async Task<UpdateResponse<bool>> CancelPendingWorkOrderRescheduleRequest(CancelOfficeWorkOrderRescheduleRequest request, CancellationToken token)
        {
            string url = SubUrl + "/CancelPendingWorkOrderRescheduleRequest";
            return await PostAsJSon<UpdateResponse<bool>, CancelOfficeWorkOrderRescheduleRequest>(url, request, token);
        }

        /// <summary>
        /// Both ids are sent as query-string values on a GET rather than in a body.
        /// </summary>
        public async Task<RoundsReportWorkOrder> GetRoundsWODetailForReport(string vesselId, string workOrderId, CancellationToken token)
        {
            try
            {
                // For example, vesselId "V1" and workOrderId "W2" give SubUrl +
                // "/GetRoundsWODetailForReport?vesselId=V1&workOrderId=W2"; the values go in as
                // given, with no escaping.
                string relativeUri = string.Format(SubUrl + "/GetRoundsWODetailForReport?vesselId={0}&workOrderId={1}", vesselId, workOrderId);
                return await Get<RoundsReportWorkOrder>(token, relativeUri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the round report and lets the caller ask the server to refetch the saved work
        /// order; any exception propagates.
        /// </summary>
        public async Task<UpdateResponse<RoundsReportWorkOrder>> ReportRoundWorkOrder(RoundsReportWorkOrder request, bool refetchAfterSave, CancellationToken token)
        {
            // bool.ToString() gives "True" or "False", so a refetch request ends the route with
            // "?refetchAfterSave=True".
            return await PostAsJSon<UpdateResponse<RoundsReportWorkOrder>, RoundsReportWorkOrder>(SubUrl + "/ReportRoundWorkOrder?refetchAfterSave=" + refetchAfterSave.ToString(), request, token);
        }

        /// <summary>
        /// Fetches an already reported round by its history id for editing, with both ids in the
        /// query string; null on any exception.
        /// </summary>
        public async Task<RoundsReportWorkOrder> GetReportedRoundWOForEdit(string vesselId, string workOrderHistoryId, CancellationToken token)
        {
            try
            {
                string relativeUri = string.Format(SubUrl + "/GetReportedRoundWOForEdit?vesselId={0}&workOrderHistoryId={1}", vesselId, workOrderHistoryId);
                return await Get<RoundsReportWorkOrder>(token, relativeUri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the edited round as a RoundsScheduleTask with the same refetch flag as
        /// ReportRoundWorkOrder, and throws rather than returning null on failure.
        /// </summary>
        public async Task<UpdateResponse<RoundsScheduleTask>> UpdateReportedRoundWO(RoundsScheduleTask item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<RoundsScheduleTask>, RoundsScheduleTask>(SubUrl + "/UpdateReportedRoundWO?refetchAfterSave=" + refetchAfterSave.ToString(), item, token);
        }
    }
}
