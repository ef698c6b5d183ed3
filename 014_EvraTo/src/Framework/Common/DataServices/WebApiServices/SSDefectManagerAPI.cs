using System;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.DefectManager;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Common;
using DefectWorkBasketResponse = EvraTo.Contracts.Custom.DefectManager.DefectWorkBasketResponse;
using EvraTo.Contracts.Custom.DefectManager;
using RequireCOCApprovalRequest = EvraTo.Framework.Common.Model.Marine.DefectManager.RequireCOCApprovalRequest;
using LinkedDefectFindingsRequest = EvraTo.Framework.Common.Model.Marine.DefectManager.LinkedDefectFindingsRequest;
using LinkedDefectFindingsResponse = EvraTo.Framework.Common.Model.Marine.DefectManager.LinkedDefectFindingsResponse;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Client for the defect manager endpoints of the marine API. Every call swallows any exception
    /// and returns a fallback instead of throwing, so callers must treat null (or false) as "failed
    /// or cancelled", not as "no data".
    /// </summary>
    public class SSDefectManagerAPI : WebApiService, ISSDefectManagerAPI
    { /// <summary>
      /// The _ authentication URL.
      /// </summary>
        private readonly string _authenticationUrl;

        #region Private Members

        /// <summary>
        /// The view model service
        /// </summary>
        private readonly IViewModelService _viewModelService;

        /// <summary>
        /// The query url
        /// </summary>
        private readonly string _queryUrl;


        #endregion
        /// <summary>
        /// Gets the view model service.
        /// </summary>
        /// <value>
        /// The view model service.
        /// </value>
        protected IViewModelService VMService => _viewModelService;
        #region "--Constructors--"

        /// <summary>
        /// Initializes a new instance of the <see cref="WebApiService" /> class.
        /// </summary>
        /// <param name="loggerService">The logger service.</param>
        public SSDefectManagerAPI(ILoggerService loggerService, ISecurityService securityService) :
            base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            // Read here but never used by the shown code; the base address passed to the base
            // constructor comes from the "SS.MarineAPI" setting instead.
            _authenticationUrl =
                   ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebApiService" /> class.
        /// </summary>
        public SSDefectManagerAPI()
        {
        }

        #endregion

        /// <summary>
        /// Gets the defect work basket.
        /// </summary>
        /// <param name="request">Request</param>        
        /// <param name="token">the cancellation token</param>
        /// <returns>
        /// Defect work basket
        /// </returns>
        public async Task<PagedResponse<List<DefectWorkBasketResponse>>> GetDefectWorkBasket(DefectWorkBasketResquest request, CancellationToken token)
        {
            // Any exception, including cancellation through the token, ends in null here, so a
            // caller cannot tell a cancelled request from a server failure.
            try
            {
                // Relative path, resolved against the base address given to the base constructor;
                // the interpolated string holds no placeholders, so it is a fixed route.
                string uri = $"api/V1/DefectManager/GetDefectWorkBasket";

                // The result is a paged wrapper; null means the call failed, while an empty page
                // still comes back as a wrapper.
                return await PostAsJSon<PagedResponse<List<DefectWorkBasketResponse>>, DefectWorkBasketResquest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Gets the Defect detail.
        /// </summary>
        /// <param name="request">Request</param>        
        /// <param name="token">the cancellation token</param>
        /// <returns>
        /// Defect detail
        /// </returns>
        public async Task<DefectDashboardDetailResponse> GetDefectDashboardDetail(DefectDashboardRequest request, CancellationToken token)
        {
            // Same failure rule as the other calls: null is returned for any exception.
            try
            {
                // This route targets version V4 of the endpoint, unlike most routes here at V1;
                // the request and response shapes must match that version.
                string uri = $"api/V4/DefectManager/GetDefectDashboardDetail";

                // Null on failure, so callers must check before reading detail fields.
                return await PostAsJSon<DefectDashboardDetailResponse, DefectDashboardRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Deletes the defect work order.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<DeleteDefectWorkOrderRequest>> DeleteDefectWorkOrder(List<DeleteDefectWorkOrderRequest> request, CancellationToken token)
        {
            // A null result means the delete outcome is unknown, not that nothing was deleted.
            try
            {
                // string.Format with no arguments returns the same fixed path.
                string uri = string.Format($"api/V1/DefectManager/DeleteDefectWorkOrder");
                // The whole list is sent in one request body; an empty list is still posted.
                return await PostAsJSon<UpdateResponse<DeleteDefectWorkOrderRequest>, List<DeleteDefectWorkOrderRequest>>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Fetches defect work orders linked to a source module record; null on any failure.
        /// </summary>
        public async Task<List<LinkedDefectWorkOrderDetail>> GetSourceLinkedDefectWorkOrders(LinkedModuleDetailRequest request, CancellationToken token)
        {
            try
            {
                // string.Format here adds nothing; the path is a fixed string.
                string uri = string.Format($"api/V1/DefectManager/GetSourceLinkedDefectWorkOrders");
                return await PostAsJSon<List<LinkedDefectWorkOrderDetail>, LinkedModuleDetailRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the ids of the defects linked for insurance
        /// </summary>
        /// <param name="vesselId"></param>
        /// <returns></returns>
        public async Task<List<string>> GetLinkedDefectIdsForInsurance(string vesselId, CancellationToken token)
        {
            // Null on failure, so an empty list and a failed call are distinguishable only by
            // null.
            try
            {
                // The vessel id is placed into the query string as is, with no URL encoding; a
                // null id yields an empty "vesselId=" value.
                string uri = string.Format("api/V1/DefectManager/GetLinkedDefectIdsForInsurance?vesselId={0}", vesselId);
                return await Get<List<string>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reopens a reported defect work order.
        /// </summary>
        /// <param name="request">The request object containing details for reopening the defect work order.</param>
        public async Task<UpdateResponse<bool>> ReopenReportedDefectWorkOrder(ReopenReportedDefectWorkOrderRequest request, CancellationToken token)
        {
            // Null on failure; a returned wrapper carries the server's own outcome for the reopen.
            try
            {
                string uri = $"api/V1/DefectManager/ReopenReportedDefectWorkOrder";
                return await PostAsJSon<UpdateResponse<bool>, ReopenReportedDefectWorkOrderRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Asks the server whether the COC approval request is valid for the defect.
        /// </summary>
        public async Task<bool> ValidateRequireCOCApprovalRequest(RequireCOCApprovalRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/DefectManager/ValidateRequireCOCApprovalRequest";
                return await PostAsJSon<bool, RequireCOCApprovalRequest>(uri, request, token);
            }
            catch (Exception)
            {
                // Failure maps to false, the same value as a negative answer, so callers cannot
                // tell an error from a refusal.
                return false;
            }
        }

        /// <summary>
        /// Sends the same request type used by the validation call above, so callers can validate
        /// first and then set.
        /// </summary>
        public async Task<UpdateResponse<RequireCOCApprovalRequest>> SetRequireCOCApprovalForDefect(RequireCOCApprovalRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/DefectManager/SetRequireCOCApprovalForDefect";
                return await PostAsJSon<UpdateResponse<RequireCOCApprovalRequest>, RequireCOCApprovalRequest>(uri, request, token);
            }
            catch (Exception)
            {
                // Null on failure; the update may or may not have reached the server.
                return null;
            }
        }

        /// <summary>
        /// Retrieves the details of the last reopened report work done for a given DWO based on its VesselId and DWOId.
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="dwoId"></param>
        /// <returns><see cref="ReportWorkDoneReopenDetail"/></returns>
        public async Task<ReportWorkDoneReopenDetail> GetReportWorkDoneLastReopenDetail(string vesselId, string dwoId, CancellationToken token)
        {
            // Null on failure or when nothing is found; the two cases look the same to callers.
            try
            {
                // The doubled braces in the interpolated string become single braces, leaving
                // "{0}" and "{1}" placeholders for the string.Format call below.
                string queryUrl = $"api/V1/DefectManager/GetReportWorkDoneLastReopenDetail?vesselId={{0}}&dwoId={{1}}";
                // For example vesselId "V1" and dwoId "D9" give "...?vesselId=V1&dwoId=D9"; values
                // are not URL encoded.
                string uri = string.Format(queryUrl, vesselId, dwoId);
                return await Get<ReportWorkDoneReopenDetail>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the linked inspection defect details.
        /// </summary>
        /// <param name="request">Request</param>        
        /// <param name="token">the cancellation token</param>
        /// <returns>
        /// Linked defect findings
        /// </returns>
        public async Task<List<LinkedDefectFindingsResponse>> GetLinkedInspectionDefectDetails(LinkedDefectFindingsRequest request, CancellationToken token)
        {
            // Null on failure, as with the other calls.
            try
            {
                string uri = $"api/V1/DefectManager/GetLinkedInspectionDefectDetails";

                return await PostAsJSon<List<LinkedDefectFindingsResponse>, LinkedDefectFindingsRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the defect work order Statistics.
        /// </summary>
        /// <param name="vesselId">Vessel Identifier</param>                
        /// <param name="token">The Cancellation token</param>
        /// <returns />
        public async Task<List<DefectWorkOrderStatistic>> GetDefectWorkOrderStatistics(string vesselId, CancellationToken token)
        {
            // Null on failure or cancellation.
            try
            {
                // Doubled braces keep a literal "{0}" placeholder after interpolation so
                // string.Format can fill it.
                string queryUrl = $"api/V1/DefectManager/GetDefectWorkOrderStatistics?vesselId={{0}}";
                string uri = string.Format(queryUrl, vesselId);
                return await Get<List<DefectWorkOrderStatistic>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the defect reschedule rule data.
        /// </summary>
        /// <param name="request">Request</param>        
        /// <param name="token">the cancellation token</param>
        /// <returns>
        /// Defect reschedule rules
        /// </returns>
        public async Task<List<DefectRescheduleRulesResponse>> GetDefectRescheduleRules(DefectRescheduleRulesRequest request, CancellationToken token)
        {
            // Null on failure; the rules are returned as sent by the server with no filtering
            // here.
            try
            {
                string uri = $"api/V1/DefectManager/GetDefectRescheduleRules";

                return await PostAsJSon<List<DefectRescheduleRulesResponse>, DefectRescheduleRulesRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        ///  Gets the control rights who can approve the reshedule.
        /// </summary>
        /// <param name="request">Request</param>        
        /// <param name="token">the cancellation token</param>
        /// <returns>
        /// Control rights Ids
        /// </returns>
        public async Task<List<string>> GetDefectApproveRescheduleControlRights(DefectWorkflowRequest request, CancellationToken token)
        {
            // Returns the ids of control rights allowed to approve a reschedule; null on failure,
            // which callers should not read as "nobody may approve".
            try
            {
                string uri = $"api/V1/DefectManager/GetDefectApproveRescheduleControlRights";

                return await PostAsJSon<List<string>, DefectWorkflowRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the DefectOpenOrders list data.
        /// </summary>
        /// <param name="request">Request</param>        
        /// <param name="token">The Cancellation token</param>
        /// <returns>
        /// DefectOpenOrders list
        /// </returns>
        public async Task<PagedResponse<List<DefectOpenOrdersResponse>>> GetDefectOpenOrders(DefectOpenOrdersRequest request, CancellationToken token)
        {
            // Paged result; null on any failure.
            try
            {
                string uri = $"api/V1/DefectManager/GetDefectOpenOrders";

                return await PostAsJSon<PagedResponse<List<DefectOpenOrdersResponse>>, DefectOpenOrdersRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the DefectOpenActions list data. 
        /// </summary>
        /// <param name="request">Request</param>        
        /// <param name="token">The Cancellation token</param>
        /// <returns>
        /// DefectOpenActions list
        /// </returns>
        public async Task<PagedResponse<List<DefectOpenActionsResponse>>> GetDefectOpenActions(DefectOpenActionsRequest request, CancellationToken token)
        {
            // Paged result; null on any failure.
            try
            {
                string uri = $"api/V1/DefectManager/GetDefectOpenActions";

                return await PostAsJSon<PagedResponse<List<DefectOpenActionsResponse>>, DefectOpenActionsRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Validates the Defect workflow on basis of which this will be decided if we are showing 'Complete COC' tab seperately or not in 'Report Work Done' screen.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>An instance of ValidateDefectCorrectiveActionResponse.</returns>
        public async Task<ValidateDefectCorrectiveActionResponse> ValidateDefectCorrectiveAction(ValidateDefectCorrectiveActionRequest request, CancellationToken token)
        {
            // The response decides whether the "Complete COC" tab is shown separately in the
            // "Report Work Done" screen; null on failure, so callers need a default for that
            // choice.
            try
            {
                string uri = $"api/V1/DefectManager/ValidateDefectCorrectiveAction";

                return await PostAsJSon<ValidateDefectCorrectiveActionResponse, ValidateDefectCorrectiveActionRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the Relateddefect list data.
        /// </summary>
        /// <param name="request">Request</param>        
        /// <param name="token">The Cancellation token</param>
        /// <returns>
        /// Relateddefect list
        /// </returns>
        public async Task<PagedResponse<List<RelatedDefectListResponse>>> GetRelatedDefectList(RelatedDefectListRequest request, CancellationToken token)
        {
            // Paged result; null on any failure.
            try
            {
                string uri = $"api/V1/DefectManager/GetRelatedDefectList";

                return await PostAsJSon<PagedResponse<List<RelatedDefectListResponse>>, RelatedDefectListRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the linked defect details for corrective action. 
        /// </summary>
        /// <param name="request">Request</param>        
        /// <param name="token">The Cancellation token</param>
        /// <returns>
        /// linked defect details
        /// </returns>
        public async Task<List<LinkedDefectCorrectiveActionResponse>> GetLinkedDefectCorrectiveActionDetails(LinkedDefectCorrectiveActionRequest request, CancellationToken token)
        {
            // Null on failure, as with the other calls.
            try
            {
                string uri = $"api/V1/DefectManager/GetLinkedDefectCorrectiveActionDetails";

                return await PostAsJSon<List<LinkedDefectCorrectiveActionResponse>, LinkedDefectCorrectiveActionRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Retrieves the details of a defect work order based on the provided history ID.
        /// </summary>
        /// <param name="rwdId">The ID of the defect work order history.</param>
        /// <param name="token">Cancellation token to cancel the operation if necessary.</param>
        /// <returns>Returns the details of the defect work order for the given history ID.</returns>
        public async Task<string> GetDefectWorkOrderDetailsForHistoryId(string rwdId, CancellationToken token)
        {
            // The result is read back as a raw string rather than a typed model, leaving parsing
            // to the caller; null on failure.
            try
            {
                // The query key is "drwId" while the parameter is named rwdId; the key must match
                // what the server expects.
                string queryUrl = $"api/V1/DefectManager/GetDefectWorkOrderDetailsForHistoryId?drwId={{0}}";
                string uri = string.Format(queryUrl, rwdId);
                return await Get<string>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the DefectCorrectiveActionLinkedRequisitionDetails.
        /// </summary>
        /// <param name="dwoId">dwoId</param>        
        /// <param name="token">The Cancellation token</param>
        /// <returns>
        /// DefectCorrectiveActionLinkedRequisitionDetails
        /// </returns>
        public async Task<List<DefectRequisition>> GetDefectCorrectiveActionLinkedRequisitionDetails(string dwoId, CancellationToken token)
        {
            // Null on failure, as with the other calls.
            try
            {
                // Doubled braces leave a "{0}" placeholder that string.Format fills with the dwo
                // id, unencoded.
                string queryUrl = $"api/V1/DefectManager/GetDefectCorrectiveActionLinkedRequisitionDetails?dwoId={{0}}";
                string uri = string.Format(queryUrl, dwoId);
                return await Get<List<DefectRequisition>>(token, uri);

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the MappedRequisition.
        /// </summary>
        /// <param name="dwoId">dwoId</param>        
        /// <param name="token">The Cancellation token</param>
        /// <returns>
        /// MappedRequisition
        /// </returns>
        public async Task<List<DefectRequisition>> GetMappedRequisition(string dwoId, CancellationToken token)
        {
            // Null on failure, as with the other calls.
            try
            {
                // Same route shape as the linked-requisition call above, but a different endpoint.
                string queryUrl = $"api/V1/DefectManager/GetMappedRequisition?dwoId={{0}}";
                string uri = string.Format(queryUrl, dwoId);
                return await Get<List<DefectRequisition>>(token, uri);

            }
            catch (Exception)
            {
                return null;
            }
        }
    }

}
