/*
 * Wraps the vessel service core API's voyage endpoints for port calls, off-hire reports,
 * certificate verification, dashboards, fuel consumption and delays. Each method builds its path
 * from the "api/v1/Voyage/" prefix plus its own name. It then either sends a GET with a vesselId
 * query or POSTs the request object as JSON. Methods wrapped in try/catch return null on any
 * exception, and the others let exceptions from the base helpers reach the caller. It reads the
 * same settings key as the Eform client, so both reach the same configured host.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Services;
using System.Net.Http;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public class VoyageCoreAPI : WebApiService, IVoyageCoreAPI
    {
        /// <summary>
        /// Despite its name, this prefix serves GET calls too; each method appends nameof(itself),
        /// as in "api/v1/Voyage/GetPortDetails".
        /// </summary>
        private static string PostURL = "api/v1/Voyage/";

        /// <summary>
        /// The base address comes from the "VesselServiceCoreAPI" app setting, which is the same
        /// key EformVesselServiceCoreAPI reads.
        /// </summary>
        public VoyageCoreAPI(ILoggerService loggerService, ISecurityService securityService)
          : base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["VesselServiceCoreAPI"], true)
        {
        }

        /// <summary>
        /// Only the implicit base constructor runs here, so no settings key is supplied.
        /// </summary>
        public VoyageCoreAPI()
        {
        }

        public async Task<List<PortcallHeaderDetailResponse>> GetLinkedPortCallHeaderDetails(LinkedModuleDetailRequest request, CancellationToken token)
        {
            // There is no try/catch here, so a failed POST reaches the caller as an exception
            // rather than as null.
            return await PostAsJSon<List<PortcallHeaderDetailResponse>, LinkedModuleDetailRequest>(PostURL + $@"{nameof(GetLinkedPortCallHeaderDetails)}", request, token);
        }

        public async Task<List<GetOffHireVoyageReportRespose>> GetOffHireVoyageReportList(GetOffHireVoyageReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<GetOffHireVoyageReportRespose>, GetOffHireVoyageReportRequest>(PostURL + $@"{nameof(GetOffHireVoyageReportList)}", request, token);
        }

        public async Task<List<VoyageReportingMenuItem>> GetVoyageActivityMenu(string vesselId, CancellationToken token)
        {
            // The "{0}" placeholder stays in the path string, and vesselId is handed to Get as a
            // separate argument after it.
            return await Get<List<VoyageReportingMenuItem>>(token, PostURL + nameof(GetVoyageActivityMenu) + "?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Any exception thrown by the POST below makes this method return null, so callers must
        /// check for null before using the list.
        /// </summary>
        public async Task<List<LinkedBreakInPassageWithComponentResponse>> GetBreakInPassagesList(LinkedBreakInPassageWithComponentRequest request, CancellationToken token)
        {
            try
            {
                var uri = PostURL + $@"{nameof(GetBreakInPassagesList)}";
                // This call passes a trailing false, which the shorter PostAsJSon calls in this
                // class, such as GetLinkedPortCallHeaderDetails, leave out.
                return await PostAsJSon<List<LinkedBreakInPassageWithComponentResponse>, LinkedBreakInPassageWithComponentRequest>(uri, request,
                    token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// This method has no try/catch and returns int, which has no null form, so failures reach
        /// the caller as exceptions.
        /// </summary>
        public async Task<int> GetDigitalVerificationPendingCertificateCount(DigitalVerificationPendingCertificateReq request, CancellationToken token)
        {
            var uri = PostURL + $@"{nameof(GetDigitalVerificationPendingCertificateCount)}";
            return await PostAsJSon<int, DigitalVerificationPendingCertificateReq>(uri, request,
                token, false);
        }

        public async Task<List<VerificationCertificateDetailForActivitiesRes>> GetVerificationCertificateDetailForActivities(VerificationCertificateDetailForActivitiesReq request, CancellationToken token)
        {
            try
            {
                var uri = PostURL + $@"{nameof(GetVerificationCertificateDetailForActivities)}";
                return await PostAsJSon<List<VerificationCertificateDetailForActivitiesRes>, VerificationCertificateDetailForActivitiesReq>(uri, request,
                    token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<VerificationCertificateDetailForVoyagesRes>> GetVerificationCertificateDetailForVoyages(VerificationCertificateDetailForVoyagesReq request, CancellationToken token)
        {
            try
            {
                var uri = PostURL + $@"{nameof(GetVerificationCertificateDetailForVoyages)}";
                return await PostAsJSon<List<VerificationCertificateDetailForVoyagesRes>, VerificationCertificateDetailForVoyagesReq>(uri, request,
                    token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The whole list goes out as one JSON array body in a single POST rather than as one call
        /// per item; it returns null on any exception.
        /// </summary>
        public async Task<List<VoyageDashboardDetailResponse>> GetVoyageDashboardExtraInfoDetails(List<VoyageDashboardDetailRequest> request, CancellationToken token)
        {
            try
            {
                var uri = PostURL + $@"{nameof(GetVoyageDashboardExtraInfoDetails)}";
                return await PostAsJSon<List<VoyageDashboardDetailResponse>, List<VoyageDashboardDetailRequest>>(uri, request,
                    token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Nothing here catches exceptions, so any error from Get propagates instead of producing a
        /// bool.
        /// </summary>
        public async Task<bool> CheckForFutureConfirmedPortCallExists(string vesselId, CancellationToken token)
        {
            return await Get<bool>(token, PostURL + nameof(CheckForFutureConfirmedPortCallExists) + "?vesselId={0}", vesselId);
        }

        /// <summary>
        /// A null result means the call threw, so it carries no answer about whether the voy code
        /// should be disabled.
        /// </summary>
        public async Task<VoyCodeResponse> CheckVoyCodeToBeDisable(VoyCodeRequest request, CancellationToken token)
        {
            try
            {
                var uri = PostURL + $@"{nameof(CheckVoyCodeToBeDisable)}";
                return await PostAsJSon<VoyCodeResponse, VoyCodeRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// This uses the same caught-POST pattern as the certificate calls: the request is sent as
        /// JSON with the trailing false, and null is returned on any exception.
        /// </summary>
        public async Task<List<VoyageEventFuelConsumptionDetailRes>> GetVoyageEventFuelConsumptionDetails(VoyageEventFuelConsumptionDetailReq request, CancellationToken token)
        {
            try
            {
                var uri = PostURL + $@"{nameof(GetVoyageEventFuelConsumptionDetails)}";
                return await PostAsJSon<List<VoyageEventFuelConsumptionDetailRes>, VoyageEventFuelConsumptionDetailReq>(uri, request,
                    token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// This follows the same GET-with-vesselId pattern as GetVoyageActivityMenu, and errors are
        /// left to the caller.
        /// </summary>
        public async Task<List<VoyActivityDetailsResponse>> GetAwaitingConfirmationsOnPortCallForVessel(string vesselId, CancellationToken token)
        {
            return await Get<List<VoyActivityDetailsResponse>>(token, PostURL + nameof(GetAwaitingConfirmationsOnPortCallForVessel) + "?vesselId={0}", vesselId);
        }

        public async Task<List<PortDetailsResponse>> GetPortDetails(PortDetailsRequest request, CancellationToken token)
        {
            try
            {
                var uri = PostURL + $@"{nameof(GetPortDetails)}";
                return await PostAsJSon<List<PortDetailsResponse>, PortDetailsRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The delay list for the request is posted as JSON, and null comes back if the call
        /// throws.
        /// </summary>
        public async Task<List<VoyageActivityDelay>> GetDelaysByPosId(VoyageActivityDelayRequest request, CancellationToken token)
        {
            try
            {
                var uri = PostURL + $@"{nameof(GetDelaysByPosId)}";
                return await PostAsJSon<List<VoyageActivityDelay>, VoyageActivityDelayRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// It takes the same request type and reads the same response type as
        /// GetLinkedPortCallHeaderDetails; only the endpoint name differs.
        /// </summary>
        public async Task<List<PortcallHeaderDetailResponse>> GetLinkedPortCallBreakDetails(LinkedModuleDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PortcallHeaderDetailResponse>, LinkedModuleDetailRequest>(PostURL + $@"{nameof(GetLinkedPortCallBreakDetails)}", request, token);
        }

        /// <summary>
        /// The list is sent as one JSON array in a single POST, and exceptions are not caught.
        /// </summary>
        public async Task<List<VoyageDashboardAlertIndicationDetailResponse>> GetVoyageDashboardAlertIndicationDetails(List<VoyagePortAlertsRequest> request, CancellationToken token)
        {
            return await PostAsJSon<List<VoyageDashboardAlertIndicationDetailResponse>, List<VoyagePortAlertsRequest>>(PostURL + $@"{nameof(GetVoyageDashboardAlertIndicationDetails)}", request, token);
        }

        /// <summary>
        /// This is an uncaught GET keyed by vesselId, which reads event types for sea passages.
        /// </summary>
        public async Task<List<PosActivityTypeDetail>> GetSeaPassageEventTypeList(string vesselId, CancellationToken token)
        {
            return await Get<List<PosActivityTypeDetail>>(token, PostURL + nameof(GetSeaPassageEventTypeList) + "?vesselId={0}", vesselId);
        }
    }
}
