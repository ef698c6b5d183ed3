/*
 * Declares voyage, digital verification and reference data queries, each asynchronous and taking a
 * CancellationToken as its last parameter. The verification members fetch pending and uploaded
 * certificate batches as NodePagedResponse-wrapped lists, count pending items, save a batch
 * detail, and read batch events and certificate details. The voyage members check voy codes and
 * port calls for a vessel id and read dashboard and fuel data. The last five members look up
 * ports, countries, subdivisions, nationalities and airports.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Airport;
using EvraTo.Framework.Common.Model.Chat;
using EvraTo.Framework.Common.Model.Country;
using EvraTo.Framework.Common.Model.EntityPo;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IVVoyageAPI
{
    /// <summary>
    /// The paged result itself is nullable, so check for null before reading the page contents.
    /// </summary>
    Task<NodePagedResponse<List<DigitalVerificationPendingCertificateRes>>?> GetDigitalVerificationPendingCertificateBatches(
        DigitalVerificationPendingCertificateReq request, CancellationToken token);

    /// <summary>
    /// Shares its request type with GetDigitalVerificationPendingCertificateBatches, so one request
    /// object can serve both the count and the paged fetch.
    /// </summary>
    Task<int> GetDigitalVerificationPendingCertificateCount(DigitalVerificationPendingCertificateReq request,
        CancellationToken token);
    
    /// <summary>
    /// The result is nullable, so callers must handle null as well as a VoyCodeResponse.
    /// </summary>
    Task<VoyCodeResponse?> CheckVoyCodeToBeDisable(VoyCodeRequest request,CancellationToken token);

    Task<NodePagedResponse<List<DigitalVerificationUploadedCertificateBatchRes>>?> GetDigitalVerificationUploadedCertificateBatches(DigitalVerificationUploadedCertificateBatchReq request, CancellationToken token);
       
    /// <summary>
    /// Reports the outcome of the save only as a bool.
    /// </summary>
    Task<bool> SaveDigitalNoonVerificationBatchDetail(SaveDigitalNoonVerificationBatchDetailRequest request, CancellationToken token);

    /// <summary>
    /// Keyed by a vessel id string and returns activity details for port calls awaiting
    /// confirmation.
    /// </summary>
    Task<List<VoyActivityDetailsResponse>> GetAwaitingConfirmationsOnPortCallForVessel(
        string vesselId, CancellationToken token);
    
    Task<bool> CheckForFutureConfirmedPortCallExists(
        string vesselId, CancellationToken token);
 
    /// <summary>
    /// Accepts several dashboard requests in one call, and its result may be null.
    /// </summary>
    Task<List<VoyageDashboardDetailResponse>?> GetVoyageDashboardExtraInfoDetails(
        List<VoyageDashboardDetailRequest> request, CancellationToken token);

    /// <summary>
    /// Keyed by a batch id string rather than a request object.
    /// </summary>
    Task<List<DigitalVerificationBatchEventDetail>> GetDigitalVerificationBatchEventDetails(
        string dvbId, CancellationToken token);

    Task<List<VoyageEventFuelConsumptionDetailRes>> GetVoyageEventFuelConsumptionDetails(
        VoyageEventFuelConsumptionDetailReq request, CancellationToken token);

    Task<List<VerificationCertificateDetailForActivitiesRes>> GetVerificationCertificateDetailForActivities(
        VerificationCertificateDetailForActivitiesReq request, CancellationToken token);

    Task<List<VerificationCertificateDetailForVoyagesRes>> GetVerificationCertificateDetailForVoyages(
        VerificationCertificateDetailForVoyagesReq request, CancellationToken token);
    
    Task<List<DigitalVerificationUploadedCertificateBatchRes>> GetVerificationCertificateBatchDetail(
        VerificationCertificateBatchDetailRequest request, CancellationToken token);
    
    /// <summary>
    /// Has the same signature as IPortAPI.GetPortDetails, so one class can satisfy both interfaces
    /// with one method.
    /// </summary>
    Task<List<PortDetailsResponse>> GetPortDetails(PortDetailsRequest request, CancellationToken token);
    Task<List<CountryRes>> GetCountry(CountryDetailsRequest request, CancellationToken token);
    Task<List<CountrySubDivisionIsoCodeRes>> GetCountrySubDivisionIsoCodeDetails(CountrySubDivisionIsoCodeReq request, CancellationToken token);
    /// <summary>
    /// Uses NationalityReq and NationalityRes, which are different types from the crew nationality
    /// types in INationalityAPI.
    /// </summary>
    Task<List<NationalityRes>> GetNationality(NationalityReq request, CancellationToken token);
    Task<List<AirportResponse>> GetAirport(AirportRequest request, CancellationToken token);
}
