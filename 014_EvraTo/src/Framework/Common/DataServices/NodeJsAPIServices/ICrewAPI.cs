using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// Contract for crew master data, crew records and a few crew-side saves against the web API.
    /// Every member is asynchronous and takes a CancellationToken, so callers should pass the token
    /// of the screen or operation that owns the call; cancelling it should abandon the request
    /// rather than leave a stale result to be applied later. Most reads return a List, so callers
    /// should expect a list that may hold no rows and check its count before taking the first
    /// element. A few members take no request object at all (document statuses, boiler suit types),
    /// so their results are not filtered per call. GetUnrestrictedCrewDetails and
    /// SaveMSTMainEngines return a single object rather than a list, and
    /// SaveVesselConfigurationTravelDetails reports its outcome only as a bool.
    /// </summary>
    public interface ICrewAPI
    {
        /// <summary>
        /// Get Crew ranks details
        /// </summary>
        /// <param name="request">The Crew ranks request.</param>
        /// <returns>List of Crew Rank.</returns>
        Task<List<CrewRanksDetailsResponse>> GetCrewRanks(CrewRanksDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew personal details
        /// </summary>
        /// <param name="request">The Crew personal details request.</param>
        /// <returns>List of Crew Personal Details.</returns>
        Task<List<CrewPersonalDetailsResponse>> GetCrewPersonalDetails(CrewPersonalDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew documents details
        /// </summary>
        /// <param name="request">The Crew document details request.</param>
        /// <returns>List of Crew documents Details.</returns>
        Task<List<CrewDocumentDetailsResponse>> GetCrewDocumentDetails(CrewDocumentDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew contact details
        /// </summary>
        /// <param name="request">The Crew contact details request.</param>
        /// <returns>List of Crew contact Details.</returns>
        Task<List<CrewContactDetailsResponse>> GetCrewContactDetails(CrewContactDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew attribute details
        /// </summary>
        /// <param name="request">The Crew attribute details request.</param>
        /// <returns>List of Crew attribute Details.</returns>
        Task<List<CrewAttributeDetailsResponse>> GetCrewAttributeDetails(CrewAttributeDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew availability notification details
        /// </summary>
        /// <param name="request">The Crew availability notification details request.</param>
        /// <returns>List of Crew availability notification details.</returns>
        Task<List<CrewAvailabilityNotificationDetailsResponse>> GetCrewAvailabilityNotificationDetailsDetails(CrewAvailabilityNotificationDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Covid vaccine details Summary
        /// </summary>
        /// <param name="request">The Crew Covid vaccine summary request.</param>
        /// <returns>Returns List of Crew Covid vaccine details.</returns>
        Task<List<CrewCovidVaccineSummaryResponse>> GetCrewCovidVaccineSummary(CrewCovidVaccineSummaryRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew address details
        /// </summary>
        /// <param name="request">The Crew address request.</param>
        /// <returns>Returns List of Crew address details </returns>
        Task<List<CrewAddressDetailsResponse>> GetCrewAddressDetails(CrewAddressDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Master Address Details
        /// </summary>
        /// <param name="request">The address type request</param>
        /// <returns>Returns List of Master Address Details</returns>
        Task<List<MasterAddressDetailsResponse>> GetMasterAddressDetails(MasterAddressDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Master Document Details
        /// </summary>
        /// <param name="request">The Crew Master document Details request</param>
        /// <returns>Returns List of Master Document type Details</returns>
        Task<List<CrewMasterDocumentDetailResponse>> GetCrewMasterDocumentDetail(CrewMasterDocumentDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Document Status Details
        /// </summary>
        /// <returns>Returns List of Crew Document Status Details</returns>
        Task<List<CrewDocumentStatusDetailsResponse>> GetCrewDocumentStatusDetails(CancellationToken token);

        /// <summary>
        /// Get Main Engine Master details
        /// </summary>
        Task<List<CrewMainEngineMasterResponse>> GetMainEngineMasterDetails(CrewMainEngineMasterRequest request, CancellationToken token);

        /// <summary>
        /// Get temp crew personal details
        /// </summary>
        Task<List<TempCrewPersonalDetailsResponse>> GetTempCrewPersonalDetails(TempCrewPersonalDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get crew documents Scanned details
        /// </summary>
        /// <param name="request">The Crew document Scanned details request.</param>
        /// <returns>List of Crew documents Scanned Details.</returns>
        Task<List<CrewDocumentScannedDetailsResponse>> GetCrewDocumentScannedDetails(CrewDocumentScannedDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Audit Log Event Aapi details
        /// </summary>
        /// <param name="request">The CRW audit log event aapi details request.</param>
        /// <returns>List of CRW audit log event aapi Details.</returns>
        Task<List<CRWAuditLogEventResponse>> GetCrewAuditLogEventDetails(CRWAuditLogEventRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Rank Category Details
        /// </summary>
        /// <param name="request">The CrewRankCategoryRequest request.</param>
        /// <returns>List of CrewRankCategoryRequest Details.</returns>
        Task<List<CrewRankCategoryResponse>> GetCrewRankCategoryDetails(CrewRankCategoryRequest request, CancellationToken token);

        /// <summary>
        /// Get Master Crew Ranks
        /// </summary>
        Task<List<Model.Finance.MasterRankRes>> GetMasterCrewRanks(CrewRanksDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Save & Upldate Crew MainEngines details
        /// </summary>
        Task<CrewMstmainEnginesResponse> SaveMSTMainEngines(CrewMstmainEnginesRequest request, CancellationToken token);

        /// <summary>
        /// Get Vessel Planning Configuration Details
        /// </summary>
        Task<List<VesselConfigurationDetailsResponse>> GetVesselPlanningConfiguration(VesselConfigurationDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Save Vessel Planning Configuration Travel Details
        /// </summary>
        Task<bool> SaveVesselConfigurationTravelDetails(VesselConfigurationTravelDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Payroll Card Details
        /// </summary>
        Task<List<CrewPayrollCardDetailsResponse>> GetCrewPayrollCardDetails(CrewPayrollCardDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Airport Details
        /// </summary>       
        Task<List<CrewAirportDetailsResponse>> GetCrewAirportDetails(CrewAirportDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Unrestricted Crew Details
        /// </summary>       
        Task<UnrestrictedCrewDetailsResponse> GetUnrestrictedCrewDetails(UnrestrictedCrewDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Boiler Suit Types
        /// </summary>      
        Task<List<CrewBoilerSuitTypesResponse>> GetCrewBoilerSuitTypes(CancellationToken token);
    }
}
