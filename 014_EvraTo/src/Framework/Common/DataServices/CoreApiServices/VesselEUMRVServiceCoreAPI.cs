/*
 * Exposes vessel EU MRV operations as thin async wrappers. Each method builds one relative route
 * under the VesselEUMRVAPI controller and hands it to the inherited Get or PostAsJSon helpers,
 * awaiting the result typed as declared. Simple reads are GETs with a vessel or header id in the
 * path. Saves, searches and composite queries are POSTed with a request object as the body. No
 * state is kept in this class; the configured constructor supplies the service address and token
 * type from app settings. Most routes are v1, but the attribute lookup and procedures queries use
 * v2.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV;
using EvraTo.Contracts.DtoClasses.EUMRVVoyageTypes;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselEUMRV;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselEUMRV;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Calls core API.
    /// </summary>
    /// <remarks>Don't add base class and don't implement new interfaces.</remarks>
    public class VesselEUMRVServiceCoreAPI : CustomerAwareWebAPIService, IVesselEUMRVServiceCoreAPI
    {
        /// <summary>
        /// Reads the base address from the VesselEUMRVServiceCoreAPI app setting and the token type
        /// through EndPoints.GetAppSetting with the VesselEUMRVTokenType key, then passes both to
        /// the base class with the logger and security service; the literal true is passed on
        /// unchanged and its meaning lies in the base constructor.
        /// </summary>
        public VesselEUMRVServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselEUMRVServiceCoreAPI"], true, EndPoints.GetAppSetting("VesselEUMRVTokenType"))
        {
        }

        /// <summary>
        /// Supplies no address, token type, logger or security service, so the base class's
        /// parameterless constructor runs and none of the settings read by the other constructor
        /// are provided.
        /// </summary>
        public VesselEUMRVServiceCoreAPI()
        {
        }
        /// <summary>
        /// The vesselId is formatted straight into the path, so it must already form a valid path
        /// segment; for id V1 the route is api/v1/VesselEUMRVAPI/GetVesselDetailForEUMRV/V1.
        /// </summary>
        public async Task<ShipInformationDetail> GetVesselDetailForEUMRV(string vesselId, CancellationToken token)
        {
            return await Get<ShipInformationDetail>(token, string.Format("api/v1/VesselEUMRVAPI/GetVesselDetailForEUMRV/{0}", vesselId));
        }
        /// <summary>
        /// Gets the verifier monitoring informations.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<VerifierAndMonitoringMethods> GetVerifierAndMonitoringInfo(string vesselId, CancellationToken token)
        {
            return await Get<VerifierAndMonitoringMethods>(token, string.Format("api/v1/VesselEUMRVAPI/GetVerifierAndMonitoringInfo/{0}", vesselId));
        }
        /// <summary>
        /// Saves the verifier monitoring information.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> SaveVerifierAndMonitoringInfo(EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV.VerifierAndMonitoringMethods request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, VerifierAndMonitoringMethods>("api/v1/VesselEUMRVAPI/SaveVerifierAndMonitoringInfo", request, token, false, false);
        }
        /// <summary>
        /// Gets the eumrv attribute lookup.
        /// </summary>
        /// <param name="lookupCodes">The lookup codes.</param>
        /// <returns></returns>
        public async Task<List<EumrvAttributeLookup>> GetEUMRVAttributeLookup(List<EumrvAttributeEnum> lookupCodes, CancellationToken token)
        {
            var request = new EUMRVAttributeLookupRequest() { LookupCodes = lookupCodes };
            // The codes are wrapped in an EUMRVAttributeLookupRequest so they travel as a property
            // of the JSON body rather than in the URL; this route is on v2, unlike most in this
            // class.
            return await PostAsJSon<List<EumrvAttributeLookup>, EUMRVAttributeLookupRequest>("api/v2/VesselEUMRVAPI/GetEUMRVAttributeLookup", request, token, false, false);
        }
        /// <summary>
        /// Gets the eumrv dashboard detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<List<EUMRVDashboardResponse>> GetEUMRVDashboardDetail(EUMRVDashboardRequest request, CancellationToken token)
        {
            // A POST is used for this read so the whole dashboard request object can travel in the
            // body, and the reply is deserialized as a list of dashboard rows.
            return await PostAsJSon<List<EUMRVDashboardResponse>, EUMRVDashboardRequest>("api/v1/VesselEUMRVAPI/GetEUMRVDashboardDetail", request, token, false, false);
        }
        /// <summary>
        /// Uses the same EumrvVoyageDetailRequest type that SaveEUMRVVoyageDetails posts.
        /// </summary>
        public async Task<List<EUMRVVoyageDetail>> GetEUMRVVoyageDetail(EumrvVoyageDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EUMRVVoyageDetail>, EumrvVoyageDetailRequest>("api/v1/VesselEUMRVAPI/GetEUMRVVoyageDetail", request, token, false, false);
        }
        public async Task<UpdateResponse<bool>> SaveEUMRVVoyageDetails(EumrvVoyageDetailRequest request, bool refetchAfterSave, CancellationToken token)
        {
            // The flag is joined by string concatenation, which calls bool.ToString, so true
            // produces the query ?refetchAfterSave=True while the request object goes in the body.
            return await PostAsJSon<UpdateResponse<bool>, EumrvVoyageDetailRequest>("api/v1/VesselEUMRVAPI/SaveEUMRVVoyageDetails?refetchAfterSave=" + refetchAfterSave, request, token, false, false);
        }

        /// <summary>
        /// Takes the same request type as GetEUMRVPerformanceDetail but returns a list of
        /// EUMRVVoyageDetail rows from the summary route.
        /// </summary>
        public async Task<List<EUMRVVoyageDetail>> GetEUMRVVoyageSummary(EumrvPerformanceDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EUMRVVoyageDetail>, EumrvPerformanceDetailRequest>("api/v1/VesselEUMRVAPI/GetEUMRVVoyageSummary", request, token, false, false);
        }
        /// <summary>
        /// The search criteria are wrapped in CorePagedRequest and the reply is a PagedResponse
        /// around the result list, so paging data travels alongside the filter in both directions.
        /// </summary>
        public async Task<PagedResponse<List<EumrvDetailSearchResponse>>> GetEUMRVDetailSearch(CorePagedRequest<EumrvDetailSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EumrvDetailSearchResponse>>, CorePagedRequest<EumrvDetailSearchRequest>>("api/v1/VesselEUMRVAPI/GetEUMRVDetailSearch", request, token, false, false);
        }

        public async Task<EumrvPerformanceDetailResponse> GetEUMRVPerformanceDetail(EumrvPerformanceDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<EumrvPerformanceDetailResponse, EumrvPerformanceDetailRequest>("api/v1/VesselEUMRVAPI/GetEUMRVPerformanceDetail", request, token, false, false);
        }
        /// <summary>
        /// Pairs with GetEUMRVReportComment below; the whole comment request is the body and only a
        /// bool UpdateResponse comes back.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveEUMRVReportComment(SaveEUMRVReportCommentRequest reportCommentRequest, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, SaveEUMRVReportCommentRequest>("api/v1/VesselEUMRVAPI/SaveEUMRVReportComment", reportCommentRequest, token, false, false);
        }
        /// <summary>
        /// Reads the report comment for the header id placed in the path, deserializing the
        /// response into a plain string.
        /// </summary>
        public async Task<string> GetEUMRVReportComment(string headerId, CancellationToken token)
        {
            return await Get<string>(token, string.Format("api/v1/VesselEUMRVAPI/GetEUMRVReportComment/{0}", headerId));
        }
        /// <summary>
        /// Unlike the reads keyed by header id, this route does not carry the id in its path; the
        /// id string is handed to PostAsJSon as the request body.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteEUMRVReport(string headerId, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, string>("api/v1/VesselEUMRVAPI/DeleteEUMRVReport", headerId, token, false, false);
        }

        /// <summary>
        /// Posts the same criteria type used inside GetEUMRVDetailSearch and returns the bare bool
        /// from the response instead of an UpdateResponse wrapper.
        /// </summary>
        public async Task<bool> CheckEUMRVReportExists(EumrvDetailSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, EumrvDetailSearchRequest>("api/v1/VesselEUMRVAPI/CheckEUMRVReportExists", request, token, false, false);
        }

        /// <summary>
        /// Only fetches the export records as a list of ExportEumrvXMLResponse items; nothing in
        /// this method builds or parses XML.
        /// </summary>
        public async Task<List<ExportEumrvXMLResponse>> GetEumrvXmlData(ExportEumrvXMLRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ExportEumrvXMLResponse>, ExportEumrvXMLRequest>("api/v1/VesselEUMRVAPI/GetEumrvXmlData", request, token, false, false);
        }
        /// <summary>
        /// Returns an UpdateResponse typed to FuelTypeEmissionFactor rather than bool, so the
        /// caller gets back a record from the server's reply along with the save result.
        /// </summary>
        public async Task<UpdateResponse<FuelTypeEmissionFactor>> SaveFuelTypeAndEmissionFactor(FuelTypeEmissionFactor fuelTypeEmissionFactorRequest, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FuelTypeEmissionFactor>, FuelTypeEmissionFactor>("api/v1/VesselEUMRVAPI/SaveFuelTypeAndEmissionFactor", fuelTypeEmissionFactorRequest, token, false, false);
        }
        /// <summary>
        /// Reads the fuel type and emission factor records for one vessel, the same type that
        /// SaveFuelTypeAndEmissionFactor posts one at a time.
        /// </summary>
        public async Task<List<FuelTypeEmissionFactor>> GetFuelTypeAndEmissionFactor(string vesselId, CancellationToken token)
        {
            return await Get<List<FuelTypeEmissionFactor>>(token, $"api/v1/VesselEUMRVAPI/GetFuelTypeAndEmissionFactor/{vesselId}");
        }
        /// <summary>
        /// The vessel id is appended to the query string as given while the whole list of tanks is
        /// the body, so one call covers every tank for that vessel.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveMonitoringPlanFuelTank(string vesselId, List<MonitoringPlanFuelTank> monitoringPlanFuelTankRequest, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, List<MonitoringPlanFuelTank>>($"api/v1/VesselEUMRVAPI/SaveMonitoringPlanFuelTank?vesselId=" + vesselId, monitoringPlanFuelTankRequest, token, false, false);
        }
        /// <summary>
        /// Reads from the GetMonitoringPlanFuelTank route; GetVesselFuelTanks uses a different
        /// route but returns the same MonitoringPlanFuelTank list type.
        /// </summary>
        public async Task<List<MonitoringPlanFuelTank>> GetMonitoringPlanFuelTank(string vesselId, CancellationToken token)
        {
            return await Get<List<MonitoringPlanFuelTank>>(token, $"api/v1/VesselEUMRVAPI/GetMonitoringPlanFuelTank/{vesselId}");
        }
        /// <summary>
        /// Sends equipment through a MeasuringEquipmentRequest wrapper, whereas the matching read
        /// GetMeasuringEquipment takes only the vessel id in the path.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveMeasuringEquipment(MeasuringEquipmentRequest measuringEquipmentRequest, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, MeasuringEquipmentRequest>("api/v1/VesselEUMRVAPI/SaveMeasuringEquipment", measuringEquipmentRequest, token, false, false);
        }
        /// <summary>
        /// Sends sources through an EmissionSourceRequest wrapper; GetEmissionSources reads them
        /// back as EmissionSourceDetails by vessel id.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveEmissionSources(EmissionSourceRequest emissionSourceRequest, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, EmissionSourceRequest>("api/v1/VesselEUMRVAPI/SaveEmissionSources", emissionSourceRequest, token, false, false);
        }
        public async Task<List<EmissionSourceDetails>> GetEmissionSources(string vesselId, CancellationToken token)
        {
            return await Get<List<EmissionSourceDetails>>(token, $"api/v1/VesselEUMRVAPI/GetEmissionSources/{vesselId}");
        }
        public async Task<List<MeasuringEquipment>> GetMeasuringEquipment(string vesselId, CancellationToken token)
        {
            return await Get<List<MeasuringEquipment>>(token, $"api/v1/VesselEUMRVAPI/GetMeasuringEquipment/{vesselId}");
        }
        public async Task<List<ProcedureAnnexure>> GetProcedures(string vesselId, List<EumrvAttributeEnum> procedureTypes, CancellationToken token)
        {
            // The vessel id and requested procedure types are combined into one
            // GetProceduresRequest body for the v2 route, while SaveProcedures instead puts the id
            // in the query string and sends the list as the body.
            var request = new GetProceduresRequest() { VesselId = vesselId, ProcedureTypes = procedureTypes };
            return await PostAsJSon<List<ProcedureAnnexure>, GetProceduresRequest>("api/v2/VesselEUMRVAPI/GetProcedures", request, token, false, false);
        }
        public async Task<UpdateResponse<bool>> SaveProcedures(string vesselId, List<ProcedureAnnexure> procedureTypes, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, List<ProcedureAnnexure>>($"api/v1/VesselEUMRVAPI/SaveProcedures?vesselId={vesselId}", procedureTypes, token, false, false);
        }
        /// <summary>
        /// Reads the vessel's fuel tanks from their own route, returning the same list type as
        /// GetMonitoringPlanFuelTank.
        /// </summary>
        public async Task<List<MonitoringPlanFuelTank>> GetVesselFuelTanks(string vesselId, CancellationToken token)
        {
            return await Get<List<MonitoringPlanFuelTank>>(token, $"api/v1/VesselEUMRVAPI/GetVesselFuelTanks/{vesselId}");
        }
        /// <summary>
        /// Filters equipment with a request object posted as the body, whereas
        /// GetMeasuringEquipment takes only the vessel id in the path.
        /// </summary>
        public async Task<List<MeasuringEquipment>> GetMeasuringEquipmentBySource(GetMeasuringEquipmentBySourceRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MeasuringEquipment>, GetMeasuringEquipmentBySourceRequest>("api/v1/VesselEUMRVAPI/GetMeasuringEquipmentBySource", request, token, false, false);
        }
    }
}
