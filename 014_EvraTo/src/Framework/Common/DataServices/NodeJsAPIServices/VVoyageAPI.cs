/*
 * Client for the voyage service at the VVoyageAPI app setting, covering digital verification
 * batches and certificates, port-call checks, dashboard details, voyage code checks, fuel
 * consumption, and port, country, nationality and airport reference data. Each method builds a
 * fixed v1 route and either posts the request as JSON or issues a GET whose {0} placeholder stands
 * for a single id, both through inherited WebApiService helpers. Most methods catch every
 * exception and return null, 0 or false, so callers cannot tell a failure from an empty or
 * negative answer. The last three reference-data lookups have no try block, so their exceptions
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Airport;
using EvraTo.Framework.Common.Model.Country;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VVoyageAPI : WebApiService, IVVoyageAPI
    {
        /// <summary>
        /// The base address comes from the VVoyageAPI app setting; a missing key gives null.
        /// </summary>
        public VVoyageAPI(ILoggerService loggerService, ISecurityService securityService)
     : base(loggerService, securityService,
     ConfigurationManager.AppSettings["VVoyageAPI"], true)
        {
        }

        /// <summary>
        /// The parameterless constructor supplies no logger, security service or base address.
        /// </summary>
        public VVoyageAPI()
            
        {
        }
       
        /// <summary>
        /// Returns a paged wrapper around the pending certificate batches, or null on any
        /// exception.
        /// </summary>
        public async Task<NodePagedResponse<List<DigitalVerificationPendingCertificateRes>>> GetDigitalVerificationPendingCertificateBatches(DigitalVerificationPendingCertificateReq request, CancellationToken token)
        {
            try
            {
                var uri = @"v1/get-digital-verification-pending-certificate-batches";
                var response = await PostAsJSon<NodePagedResponse<List<DigitalVerificationPendingCertificateRes>>, DigitalVerificationPendingCertificateReq>(uri, request, token, false);

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same request type as the pending batch query but asks only for a count; 0 on
        /// failure looks exactly like having no pending certificates.
        /// </summary>
        public async Task<int> GetDigitalVerificationPendingCertificateCount(DigitalVerificationPendingCertificateReq request, CancellationToken token)
        {
            try
            {
                var uri = @"v1/get-digital-verification-pending-certificate-count";
                var response = await PostAsJSon<int, DigitalVerificationPendingCertificateReq>(uri, request, token, false);

                return response;
            }
            catch (Exception)
            { 
                return 0;
            }
        }

        /// <summary>
        /// Paged query for uploaded certificate batches; null on failure.
        /// </summary>
        public async Task<NodePagedResponse<List<DigitalVerificationUploadedCertificateBatchRes>>> GetDigitalVerificationUploadedCertificateBatches(DigitalVerificationUploadedCertificateBatchReq request, CancellationToken token)
        {
            try
            {
                var uri = @"v1/get-digital-verification-uploaded-certificate-batches";
                var response = await PostAsJSon<NodePagedResponse<List<DigitalVerificationUploadedCertificateBatchRes>>, DigitalVerificationUploadedCertificateBatchReq>(uri, request, token, false);

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// false means either that the service answered false or that the call threw, and the two
        /// cannot be told apart here.
        /// </summary>
        public async Task<bool> SaveDigitalNoonVerificationBatchDetail(SaveDigitalNoonVerificationBatchDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"v1/save-digital-noon-verification-batch-detail";
                var response = await PostAsJSon<bool, SaveDigitalNoonVerificationBatchDetailRequest>(uri, request, token, false);

                return response ;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// vesselId is given to Get together with a route template whose {0} marks where the id
        /// goes; null on failure.
        /// </summary>
        public async Task<List<VoyActivityDetailsResponse>> GetAwaitingConfirmationsOnPortCallForVessel(String vesselId, CancellationToken token)
        {
            try
            {
                var uri = @"v1/get-awaiting-confirmations-on-port-call-for-vessel?vesselId={0}";
                var response = await Get<List<VoyActivityDetailsResponse>>(token, uri,vesselId);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns false both when no future confirmed port call exists and when the call fails, so
        /// false alone does not prove there is none.
        /// </summary>
        public async Task<bool> CheckForFutureConfirmedPortCallExists(String vesselId, CancellationToken token)
        {
            try
            {
                var uri = @"v1/checkForFutureConfirmedPortCallExists?vesselId={0}";
                var response = await Get<bool>(token, uri, vesselId);
                return response;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// The whole request list goes out in one post, so a single failure returns null for all
        /// entries together.
        /// </summary>
        public async Task<List<VoyageDashboardDetailResponse>> GetVoyageDashboardExtraInfoDetails(List<VoyageDashboardDetailRequest> request, CancellationToken token)
        {
            try
            {
                var uri = @"v1/get-Voyage-Dashboard-Extra-Info-Details";
                var response = await PostAsJSon<List<VoyageDashboardDetailResponse>, List<VoyageDashboardDetailRequest>>(uri, request, token, false);

                return response;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Null on failure, so callers must check it before reading any field of the response.
        /// </summary>
        public async Task<VoyCodeResponse> CheckVoyCodeToBeDisable(VoyCodeRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"v1/check-voy-code-to-be-disable";
                var response = await PostAsJSon<VoyCodeResponse, VoyCodeRequest>(uri, request, token, false);

                return response;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// dvbId fills the {0} query placeholder in the same way vesselId does in the port-call
        /// queries; null on failure.
        /// </summary>
        public async Task<List<DigitalVerificationBatchEventDetail>> GetDigitalVerificationBatchEventDetails(String dvbId, CancellationToken token)
        {
            try
            {
                var uri = @"v1/get-digital-verification-batch-event-details?dvbId={0}";
                var response = await Get<List<DigitalVerificationBatchEventDetail>>(token, uri, dvbId);

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the fuel consumption request and returns the detail list, or null on any
        /// exception.
        /// </summary>
        public async Task<List<VoyageEventFuelConsumptionDetailRes>> GetVoyageEventFuelConsumptionDetails(VoyageEventFuelConsumptionDetailReq request, CancellationToken token)
        {
            try
            {
                var uri = @"v1/get-voyage-event-fuel-consumption-details";
                var response = await PostAsJSon<List<VoyageEventFuelConsumptionDetailRes>, VoyageEventFuelConsumptionDetailReq>(uri, request, token, false);

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Certificate details keyed by activities; null on failure.
        /// </summary>
        public async Task<List<VerificationCertificateDetailForActivitiesRes>> GetVerificationCertificateDetailForActivities(VerificationCertificateDetailForActivitiesReq request, CancellationToken token)
        {
            try
            {
                var uri = @"v1/get-verification-certificate-detail-for-activities";
                var response = await PostAsJSon<List<VerificationCertificateDetailForActivitiesRes>, VerificationCertificateDetailForActivitiesReq>(uri, request, token, false);

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The voyage-level counterpart of the activity query above, with its own request and
        /// response types; null on failure.
        /// </summary>
        public async Task<List<VerificationCertificateDetailForVoyagesRes>> GetVerificationCertificateDetailForVoyages(VerificationCertificateDetailForVoyagesReq request, CancellationToken token)
        {
            try
            {
                var uri = @"v1/get-verification-certificate-detail-for-voyages";
                var response = await PostAsJSon<List<VerificationCertificateDetailForVoyagesRes>, VerificationCertificateDetailForVoyagesReq>(uri, request, token, false);

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the same item type as GetDigitalVerificationUploadedCertificateBatches, but as a
        /// plain list without the paged wrapper; null on failure.
        /// </summary>
        public async Task<List<DigitalVerificationUploadedCertificateBatchRes>> GetVerificationCertificateBatchDetail(VerificationCertificateBatchDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"v1/get-verification-certificate-batch-detail";
                var response = await PostAsJSon<List<DigitalVerificationUploadedCertificateBatchRes>, VerificationCertificateBatchDetailRequest>(uri, request, token, false);

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Port reference lookup; any exception gives null.
        /// </summary>
        public async Task<List<PortDetailsResponse>> GetPortDetails(PortDetailsRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"v1/get-port-details";
                var response = await PostAsJSon<List<PortDetailsResponse>, PortDetailsRequest>(uri, request, token, false);

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Country reference lookup; any exception gives null.
        /// </summary>
        public async Task<List<CountryRes>> GetCountry(CountryDetailsRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"v1/getCountry";
                var response = await PostAsJSon<List<CountryRes>, CountryDetailsRequest>(uri, request, token, false);

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// No try block: an exception from PostAsJSon, cancellation included, reaches the caller
        /// rather than becoming null.
        /// </summary>
        public async Task<List<CountrySubDivisionIsoCodeRes>> GetCountrySubDivisionIsoCodeDetails(CountrySubDivisionIsoCodeReq request, CancellationToken token)
        {
            var uri = @"v1/getCountrySubDivisionIsoCodeDetails";
            var response = await PostAsJSon<List<CountrySubDivisionIsoCodeRes>, CountrySubDivisionIsoCodeReq>(uri, request, token, false);

            return response;
        }
        /// <summary>
        /// Like the subdivision lookup, exceptions are not caught here.
        /// </summary>
        public async Task<List<NationalityRes>> GetNationality(NationalityReq request, CancellationToken token)
        {
            var uri = @"v1/getNationality";
            var response = await PostAsJSon<List<NationalityRes>, NationalityReq>(uri, request, token, false);

            return response;
        }

        /// <summary>
        /// Exceptions propagate here too, unlike the earlier lookups in this class.
        /// </summary>
        public async Task<List<AirportResponse>> GetAirport(AirportRequest request, CancellationToken token)
        {
            var uri = @"v1/getAirport";
            var response = await PostAsJSon<List<AirportResponse>, AirportRequest>(uri, request, token, false);

            return response;
        }
    }
}
