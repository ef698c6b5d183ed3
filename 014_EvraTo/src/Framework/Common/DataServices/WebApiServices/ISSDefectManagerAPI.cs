/*
 * Declares the asynchronous defect-manager service contract: every member returns a Task and takes
 * a CancellationToken so callers can abandon a pending call. The using aliases in this header fix
 * which namespace supplies DefectWorkBasketResponse, RequireCOCApprovalRequest and the
 * linked-findings types, because both EvraTo.Contracts.Custom.DefectManager and the
 * Model.Marine.DefectManager namespace are imported. Results come back in three shapes: plain
 * objects or lists, a PagedResponse wrapping a list, or an UpdateResponse.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.DefectManager;
using DefectWorkBasketResponse = EvraTo.Contracts.Custom.DefectManager.DefectWorkBasketResponse;
using EvraTo.Contracts.Custom.DefectManager;
using RequireCOCApprovalRequest = EvraTo.Framework.Common.Model.Marine.DefectManager.RequireCOCApprovalRequest;
using LinkedDefectFindingsRequest = EvraTo.Framework.Common.Model.Marine.DefectManager.LinkedDefectFindingsRequest;
using LinkedDefectFindingsResponse = EvraTo.Framework.Common.Model.Marine.DefectManager.LinkedDefectFindingsResponse;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSDefectManagerAPI
    {
        #region Defect Dashboard

        #region Defect Work Basket Search
        /// <summary>
        /// The work-basket rows arrive inside a PagedResponse rather than as a bare list.
        /// </summary>
        Task<PagedResponse<List<DefectWorkBasketResponse>>> GetDefectWorkBasket(DefectWorkBasketResquest request, CancellationToken token);

        Task<DefectDashboardDetailResponse> GetDefectDashboardDetail(DefectDashboardRequest request, CancellationToken token);

        /// <summary>
        /// Accepts a list of requests but returns one UpdateResponse typed on the single request
        /// element, so the whole batch reports through one result.
        /// </summary>
        Task<UpdateResponse<DeleteDefectWorkOrderRequest>> DeleteDefectWorkOrder(List<DeleteDefectWorkOrderRequest> request, CancellationToken token);

        Task<List<LinkedDefectWorkOrderDetail>> GetSourceLinkedDefectWorkOrders(LinkedModuleDetailRequest request, CancellationToken token);
        /// <summary>
        /// Takes only a vessel id string and returns plain id strings rather than structured
        /// records.
        /// </summary>
        Task<List<string>> GetLinkedDefectIdsForInsurance(string vesselId, CancellationToken token);

        /// <summary>
        /// Reports its outcome as UpdateResponse&lt;bool&gt; rather than echoing the request back.
        /// </summary>
        Task<UpdateResponse<bool>> ReopenReportedDefectWorkOrder(ReopenReportedDefectWorkOrderRequest request, CancellationToken token);

        /// <summary>
        /// Shares its request type with SetRequireCOCApprovalForDefect, so the same object can be
        /// checked here and then passed to that call.
        /// </summary>
        Task<bool> ValidateRequireCOCApprovalRequest(RequireCOCApprovalRequest request, CancellationToken token);
        Task<UpdateResponse<RequireCOCApprovalRequest>> SetRequireCOCApprovalForDefect(RequireCOCApprovalRequest request, CancellationToken token);
        /// <summary>
        /// Needs both a vessel id and a dwo id, passed as separate strings.
        /// </summary>
        Task<ReportWorkDoneReopenDetail> GetReportWorkDoneLastReopenDetail(string vesselId, string dwoId, CancellationToken token);

        Task<List<LinkedDefectFindingsResponse>> GetLinkedInspectionDefectDetails(LinkedDefectFindingsRequest request, CancellationToken token);
        Task<List<DefectWorkOrderStatistic>> GetDefectWorkOrderStatistics(string vesselId, CancellationToken token);

        Task<List<DefectRescheduleRulesResponse>> GetDefectRescheduleRules(DefectRescheduleRulesRequest request, CancellationToken token);

        Task<List<string>> GetDefectApproveRescheduleControlRights(DefectWorkflowRequest request, CancellationToken token);
        /// <summary>
        /// Open orders and open actions both come back paged, each with its own request and
        /// response types.
        /// </summary>
        Task<PagedResponse<List<DefectOpenOrdersResponse>>> GetDefectOpenOrders(DefectOpenOrdersRequest request, CancellationToken token);
        Task<PagedResponse<List<DefectOpenActionsResponse>>> GetDefectOpenActions(DefectOpenActionsRequest request, CancellationToken token);
        
        Task<ValidateDefectCorrectiveActionResponse> ValidateDefectCorrectiveAction(ValidateDefectCorrectiveActionRequest request, CancellationToken token);
        /// <summary>
        /// The related-defect list is also paged, unlike the linked corrective-action details
        /// below, which return a plain list.
        /// </summary>
        Task<PagedResponse<List<RelatedDefectListResponse>>> GetRelatedDefectList(RelatedDefectListRequest request, CancellationToken token);

        Task<List<LinkedDefectCorrectiveActionResponse>> GetLinkedDefectCorrectiveActionDetails(LinkedDefectCorrectiveActionRequest request, CancellationToken token);
        /// <summary>
        /// Takes a rwd id and returns a single string, not a detail object.
        /// </summary>
        Task<string> GetDefectWorkOrderDetailsForHistoryId(string rwdId, CancellationToken token);
        /// <summary>
        /// Both this call and GetMappedRequisition take a dwo id string and return
        /// DefectRequisition lists.
        /// </summary>
        Task<List<DefectRequisition>> GetDefectCorrectiveActionLinkedRequisitionDetails(string dwoId, CancellationToken token);
        Task<List<DefectRequisition>> GetMappedRequisition(string dwoId, CancellationToken token);

        #endregion
        #endregion
    }
}
