/*
 * Typed client for the crew service. Each method forwards one call to a fixed relative route
 * through the inherited WebApiService helpers and returns what the helper produces, typed as the
 * method's declared result. PostAsJSon sends a request model, and Get sends no body. The class
 * holds no state of its own, so calls can be made in any order. The version prefix in each route
 * (v1, v2 or v3) is fixed per method, not shared across them.
 */
using EvraTo.Framework.Common.Services;

using System.Configuration;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class CrewAPI : WebApiService, ICrewAPI
    {
        /// <summary>
        /// Reads the CrewAPI key from appSettings each time an instance is built.
        /// ConfigurationManager.AppSettings gives null for a missing key, and that value reaches
        /// the base constructor unchanged, together with the literal true.
        /// </summary>
        public CrewAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["CrewAPI"], true)
        { }
        /// <summary>
        /// Runs only the base parameterless constructor, so nothing from this constructor supplies
        /// a logger, a security service or the setting value.
        /// </summary>
        public CrewAPI()
        { }

        /// <summary>
        /// Posts to the v3 route. The two generic arguments fix the body type sent and the type the
        /// result is read as, so a change to either model must still match this route.
        /// </summary>
        public async Task<List<CrewRanksDetailsResponse>> GetCrewRanks(CrewRanksDetailsRequest request, CancellationToken token)
        {
            return  await PostAsJSon<List<CrewRanksDetailsResponse>, CrewRanksDetailsRequest>("v3/getCrewRanks", request, token);  
        }        

        /// <summary>
        /// Also on v3, like GetCrewRanks. The request is forwarded as given, and the token is
        /// passed through untouched.
        /// </summary>
        public async Task<List<CrewPersonalDetailsResponse>> GetCrewPersonalDetails(CrewPersonalDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewPersonalDetailsResponse>, CrewPersonalDetailsRequest>("v3/getCrewPersonalDetails", request, token);
        }
        public async Task<List<CrewDocumentDetailsResponse>> GetCrewDocumentDetails(CrewDocumentDetailsRequest request, CancellationToken token)
        {
            // Uses v2 while personal details uses v3, so bumping one route's version does not move
            // the others.
            return await PostAsJSon<List<CrewDocumentDetailsResponse>, CrewDocumentDetailsRequest>("v2/getCrewDocumentDetails", request, token);
        }

        public async Task<List<CrewContactDetailsResponse>> GetCrewContactDetails(CrewContactDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewContactDetailsResponse>, CrewContactDetailsRequest>("v1/getCrewContactDetails", request, token);
        }

        /// <summary>
        /// The same pattern on a v2 route: one request model in, a list of attribute rows out.
        /// </summary>
        public async Task<List<CrewAttributeDetailsResponse>> GetCrewAttributeDetails(CrewAttributeDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewAttributeDetailsResponse>, CrewAttributeDetailsRequest>("v2/getCrewAttributeDetails", request, token);
        }

        public async Task<List<CrewAvailabilityNotificationDetailsResponse>> GetCrewAvailabilityNotificationDetailsDetails(CrewAvailabilityNotificationDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewAvailabilityNotificationDetailsResponse>, CrewAvailabilityNotificationDetailsRequest>("v1/getCrewAvailabilityNotificationDetails", request, token);
        }

        public async Task<List<CrewCovidVaccineSummaryResponse>> GetCrewCovidVaccineSummary(CrewCovidVaccineSummaryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewCovidVaccineSummaryResponse>, CrewCovidVaccineSummaryRequest>("v1/getCrewCovidVaccineSummary", request, token);
        }

        public async Task<List<CrewAddressDetailsResponse>> GetCrewAddressDetails(CrewAddressDetailsRequest request, CancellationToken token)
        {
            // The route says getCrewAddressesDetails, in the plural, unlike the method name, so
            // search by the route string when matching this call to the service.
            return await PostAsJSon<List<CrewAddressDetailsResponse>, CrewAddressDetailsRequest>("v1/getCrewAddressesDetails", request, token);
        }
        public async Task<List<MasterAddressDetailsResponse>> GetMasterAddressDetails(MasterAddressDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MasterAddressDetailsResponse>, MasterAddressDetailsRequest>("v1/getMasterAddressDetails", request, token);
        }
        public async Task<List<CrewMasterDocumentDetailResponse>> GetCrewMasterDocumentDetail(CrewMasterDocumentDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewMasterDocumentDetailResponse>, CrewMasterDocumentDetailsRequest>("v2/getCrewMasterDocumentDetail", request, token);
        }

        /// <summary>
        /// Has no request body, so it goes through Get instead. Get takes the token first and the
        /// route second, the reverse of PostAsJSon's argument order.
        /// </summary>
        public async Task<List<CrewDocumentStatusDetailsResponse>> GetCrewDocumentStatusDetails(CancellationToken token)
        {
            return await Get<List<CrewDocumentStatusDetailsResponse>>(token, "v1/getCrewDocumentStatusDetails");
        }
        public async Task<List<CrewMainEngineMasterResponse>> GetMainEngineMasterDetails(CrewMainEngineMasterRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewMainEngineMasterResponse>, CrewMainEngineMasterRequest>("v1/getMainEngineMasterDetails", request, token);
        }

        public async Task<List<TempCrewPersonalDetailsResponse>> GetTempCrewPersonalDetails(TempCrewPersonalDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<TempCrewPersonalDetailsResponse>, TempCrewPersonalDetailsRequest>("v1/getTempCrewPersonalDetails", request, token);
        }

        /// <summary>
        /// The request and response models are specific to scanned documents and are not shared
        /// with GetCrewDocumentDetails.
        /// </summary>
        public async Task<List<CrewDocumentScannedDetailsResponse>> GetCrewDocumentScannedDetails(CrewDocumentScannedDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewDocumentScannedDetailsResponse>, CrewDocumentScannedDetailsRequest>("v1/getCrewDocumentScannedDetails", request, token);
        }

        /// <summary>
        /// The CRW-prefixed models come from the Crew model namespace imported above, like the
        /// other types in this class.
        /// </summary>
        public async Task<List<CRWAuditLogEventResponse>> GetCrewAuditLogEventDetails(CRWAuditLogEventRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CRWAuditLogEventResponse>, CRWAuditLogEventRequest>("v1/getCrewAuditLogEventDetails", request, token);
        }

        public async Task<List<CrewRankCategoryResponse>> GetCrewRankCategoryDetails(CrewRankCategoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewRankCategoryResponse>, CrewRankCategoryRequest>("v1/getCrewRankCategoryDetails", request, token);
        }

        /// <summary>
        /// Sends the same request type as GetCrewRanks but to a different route. The result type is
        /// written with its full namespace because only the Crew model namespace is imported in
        /// this file.
        /// </summary>
        public async Task<List<EvraTo.Framework.Common.Model.Finance.MasterRankRes>> GetMasterCrewRanks(CrewRanksDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.Framework.Common.Model.Finance.MasterRankRes>, CrewRanksDetailsRequest>("v1/getMasterCrewRanks", request, token);
        }

        /// <summary>
        /// Returns one response object rather than a list, so a caller receives a single result for
        /// the posted engines request.
        /// </summary>
        public async Task<CrewMstmainEnginesResponse> SaveMSTMainEngines(CrewMstmainEnginesRequest request, CancellationToken token)
        {
            return await PostAsJSon<CrewMstmainEnginesResponse, CrewMstmainEnginesRequest>("v1/saveMSTMainEngines", request, token);
        }
        public async Task<List<VesselConfigurationDetailsResponse>> GetVesselPlanningConfiguration(VesselConfigurationDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselConfigurationDetailsResponse>, VesselConfigurationDetailsRequest>("v1/getVesselPlanningConfiguration", request, token);
        }

        /// <summary>
        /// The result is typed as bool rather than a model, and whatever the helper reads is handed
        /// straight back to the caller.
        /// </summary>
        public async Task<bool> SaveVesselConfigurationTravelDetails(VesselConfigurationTravelDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, VesselConfigurationTravelDetailsRequest>("v1/saveVesselConfigurationTravelDetails", request, token);
        }

        public async Task<List<CrewAirportDetailsResponse>> GetCrewAirportDetails(CrewAirportDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewAirportDetailsResponse>, CrewAirportDetailsRequest>("v1/getCrewAirportDetails", request, token);
        }

        public async Task<List<CrewPayrollCardDetailsResponse>> GetCrewPayrollCardDetails(CrewPayrollCardDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewPayrollCardDetailsResponse>, CrewPayrollCardDetailsRequest>("v1/getCrewPayrollCardDetails", request, token);
        }

        /// <summary>
        /// Like SaveMSTMainEngines, this yields a single response object, not a list.
        /// </summary>
        public async Task<UnrestrictedCrewDetailsResponse> GetUnrestrictedCrewDetails(UnrestrictedCrewDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<UnrestrictedCrewDetailsResponse, UnrestrictedCrewDetailsRequest>("v1/getUnrestrictedCrewDetails", request, token);
        }

        /// <summary>
        /// A second parameterless lookup through Get, with the same token-first argument order as
        /// GetCrewDocumentStatusDetails.
        /// </summary>
        public async Task<List<CrewBoilerSuitTypesResponse>> GetCrewBoilerSuitTypes(CancellationToken token)
        {
            return await Get<List<CrewBoilerSuitTypesResponse>>(token, "v1/getCrewBoilerSuitTypes");
        }
    }
}
