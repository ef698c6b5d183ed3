using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// Contract for fund request reads, NOI item copying, rollback, escalation email schedules,
    /// closed percentages and status change history.
    /// </summary>
    public interface IFundRequestAPI
    {
        /// <summary>
        /// Copies NOI items on the service side and returns a single result object rather than a
        /// bool, so callers should read the outcome from that result.
        /// </summary>
        Task<CopyNOIItemsResult> CopyNOIItems(CopyNOIItemsReq request, CancellationToken token);

        /// <summary>
        /// Reads fund request details filtered by the request. The result is a list and may be
        /// empty when nothing matches.
        /// </summary>
        Task<List<FundRequestDetail>> GetFundRequest(FundRequestReq request, CancellationToken token);

        /// <summary>
        /// Rolls a fund request back on the service and returns a dedicated response object
        /// describing the outcome. This call changes data, so it should not be retried without
        /// checking that response first.
        /// </summary>
        Task<RollbackFundRequestRes> RollbackFundRequest(RollbackFundRequestReq request, CancellationToken token);

        /// <summary>
        /// Get Escalation Email Schedule
        /// </summary>
        /// <param name="request">The EscalationEmailScheduleRequest request.</param>
        /// <returns> List of EscalationEmailScheduleDetails </returns>
        Task<List<EscalationEmailScheduleDetails>> GetEscalationEmailSchedule(EscalationEmailScheduleRequest request, CancellationToken token);

        /// <summary>
        /// Get Fund request closed percentage
        /// </summary>
        /// <param name="request">The request to get Fund request closed percentage</param>
        /// <returns> List of FRClosedPerResponse </returns>
        Task<List<FRClosedPerResponse>> GetFRClosedPercentage(FRClosedPerRequest request, CancellationToken token);
        /// <summary>
        /// Get Fund request status change details
        /// </summary>
        /// <returns>FundReqStatusChangeResponse</returns>
        Task<List<FundReqStatusChangeResponse>> GetFundRequestStatusChangeDetails(FundReqStatusChangeRequest request, CancellationToken token);
    }
}
