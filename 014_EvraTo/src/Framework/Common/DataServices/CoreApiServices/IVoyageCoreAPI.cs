/*
 * Declares asynchronous voyage queries. They cover linked port calls, off-hire reports, breaks in
 * passage, digital-verification certificates, dashboard details and alerts, fuel consumption,
 * delays, port details, sea-passage event types and the voyage activity menu. Most calls take a
 * request object. A few take a vessel id string, and two take lists of requests so that several
 * items can be resolved in one call. Every call accepts a CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Common;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface IVoyageCoreAPI
    {
        /// <summary>
        /// Shares its request and response types with GetLinkedPortCallBreakDetails, so one
        /// LinkedModuleDetailRequest can feed either call.
        /// </summary>
        Task<List<PortcallHeaderDetailResponse>> GetLinkedPortCallHeaderDetails(LinkedModuleDetailRequest request, CancellationToken token);

        Task<List<GetOffHireVoyageReportRespose>> GetOffHireVoyageReportList(GetOffHireVoyageReportRequest request, CancellationToken token);

        Task<List<LinkedBreakInPassageWithComponentResponse>> GetBreakInPassagesList(LinkedBreakInPassageWithComponentRequest request, CancellationToken token);
        /// <summary>
        /// Returns only a count as an int. The matching detail lists come from the two calls that
        /// follow.
        /// </summary>
        Task<int> GetDigitalVerificationPendingCertificateCount(DigitalVerificationPendingCertificateReq request, CancellationToken token);
        Task<List<VerificationCertificateDetailForActivitiesRes>> GetVerificationCertificateDetailForActivities(VerificationCertificateDetailForActivitiesReq request, CancellationToken token);
        Task<List<VerificationCertificateDetailForVoyagesRes>> GetVerificationCertificateDetailForVoyages(VerificationCertificateDetailForVoyagesReq request, CancellationToken token);

        /// <summary>
        /// Takes a list of requests and returns a list, so several dashboard entries are resolved
        /// in a single call.
        /// </summary>
        Task<List<VoyageDashboardDetailResponse>> GetVoyageDashboardExtraInfoDetails(List<VoyageDashboardDetailRequest> request, CancellationToken token);

        /// <summary>
        /// Keyed only by the vessel id, and answers with a bool.
        /// </summary>
        Task<bool> CheckForFutureConfirmedPortCallExists(string vesselId, CancellationToken token);

        Task<VoyCodeResponse> CheckVoyCodeToBeDisable(VoyCodeRequest request, CancellationToken token);

        Task<List<VoyageEventFuelConsumptionDetailRes>> GetVoyageEventFuelConsumptionDetails(VoyageEventFuelConsumptionDetailReq request, CancellationToken token);

        /// <summary>
        /// Takes a raw vessel id string instead of a request object.
        /// </summary>
        Task<List<VoyActivityDetailsResponse>> GetAwaitingConfirmationsOnPortCallForVessel(string vesselId, CancellationToken token);
        Task<List<PortDetailsResponse>> GetPortDetails(PortDetailsRequest request, CancellationToken token);

        Task<List<VoyageActivityDelay>> GetDelaysByPosId(VoyageActivityDelayRequest request, CancellationToken token);
        Task<List<PortcallHeaderDetailResponse>> GetLinkedPortCallBreakDetails(LinkedModuleDetailRequest request, CancellationToken token);
        /// <summary>
        /// Like GetVoyageDashboardExtraInfoDetails, this batches a list of requests into one call.
        /// </summary>
        Task<List<VoyageDashboardAlertIndicationDetailResponse>> GetVoyageDashboardAlertIndicationDetails(List<VoyagePortAlertsRequest> request, CancellationToken token);

        Task<List<PosActivityTypeDetail>> GetSeaPassageEventTypeList(string vesselId, CancellationToken token);

        /// <summary>
        /// Returns the menu items for one vessel, identified by its id string.
        /// </summary>
        Task<List<VoyageReportingMenuItem>> GetVoyageActivityMenu(string vesselId, CancellationToken token);
    }
}
