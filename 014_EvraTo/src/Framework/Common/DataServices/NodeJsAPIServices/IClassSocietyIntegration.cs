/*
 * Declares asynchronous calls for class-society verification of voyage events. They submit
 * batches, list failed submissions, count and list events that await sign-off or need
 * clarification, and save review, sign-off and clarification details. They also read activity
 * overviews, fuel consumption and event verification details, and mark events as not applicable.
 * The list calls return NodePagedResponse wrappers. Every call accepts a CancellationToken.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.NodeJs.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public interface IClassSocietyIntegration
    {
        Task<bool> SubmitIntegrationWithClassSocietyQuery(IntegrationWithClassSocietyBatchReq request, CancellationToken token);
        Task<List<VerificationSubmissionFailedEventsRes>> GetFailedSubmittedEvents(VerificationSubmissionFailedEventsReq request, CancellationToken token);
        /// <summary>
        /// This count call returns the same VerificationAwtSignOffResponse type as the items of the
        /// list call that follows, not a plain number.
        /// </summary>
        Task<VerificationAwtSignOffResponse> GetDigitalVerificationRequestedClarificationCount(VerificationAwtSignOffRequest request, CancellationToken token);
        /// <summary>
        /// The list comes wrapped in NodePagedResponse, so callers page through the results.
        /// </summary>
        Task<NodePagedResponse<List<VerificationAwtSignOffResponse>>> GetDigitalVerificationRequestedClarificationListDetails(VerificationAwtSignOffRequest request, CancellationToken token);
        Task<VerificationAwtSignOffResponse> GetDigitalVerificationAwaitingSignOffCount(VerificationAwtSignOffRequest request, CancellationToken token);
        Task<NodePagedResponse<List<VerificationAwtSignOffResponse>>> GetDigitalVerificationAwaitingSignOffListDetails(VerificationAwtSignOffRequest request, CancellationToken token);
        Task<List<VoyageActivityOverviewFuelDetailsResponse>> GetVoyageActivityFuelConsumptionDetails(VoyageActivityDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Shares ReviewAndSignOffRequest with SaveVesselClarificationDetailsQuery, so one request
        /// shape serves both saves.
        /// </summary>
        Task<bool> SaveReviewAndSignOffDetailsQuery(ReviewAndSignOffRequest request, CancellationToken token);
        /// <summary>
        /// Takes the same VoyageActivityDetailsRequest as the fuel and sign-off remark calls.
        /// </summary>
        Task<VerificationAwtSignOffResponse> GetVoyageActivityOverviewDetails(VoyageActivityDetailsRequest request, CancellationToken token);
        Task<NodePagedResponse<List<DigitalVerificationPendingForSubmissionRes>>> GetDigitalVerificationPendingForSubmissionEvents(DigitalVerificationPendingForSubmissionReq request, CancellationToken token);
        Task<EventVerificationDetailsResponse> GetEventVerificationDetailsQuery(EventVerificationDetailsRequest request, CancellationToken token);
        Task<bool> SaveVesselClarificationDetailsQuery(ReviewAndSignOffRequest request, CancellationToken token);
        Task<List<SignOffRemarkListResponse>> GetSignOffRemarksListQuery(VoyageActivityDetailsRequest request, CancellationToken token);
        Task<NodePagedResponse<List<VerificationAwtSignOffResponse>>> GetVoyageClarificationHistoryList(VerificationAwtSignOffRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list, so several events are marked in a single call, and returns a bool.
        /// </summary>
        Task<bool> SaveNotApplicableForVerificationEvents(List<NotApplicableForVerificationEventReq> request, CancellationToken token);
    }
}
