/*
 * Declares an asynchronous service contract for EU MRV data on vessels, covering vessel details,
 * verifier and monitoring settings, voyage records, report search and export, fuel and emission
 * factors, tanks, equipment, emission sources and procedures. Most reads are keyed by a vessel id
 * string, while report comment and deletion calls are keyed by a header id. Writes report their
 * outcome through UpdateResponse wrappers.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV;
using EvraTo.Contracts.DtoClasses.EUMRVVoyageTypes;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselEUMRV;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Every member returns a Task and takes a CancellationToken as its last parameter, so callers
    /// can cancel any call.
    /// </summary>
    public interface IVesselEUMRVServiceCoreAPI
    {
        Task<ShipInformationDetail> GetVesselDetailForEUMRV(string vesselId, CancellationToken token);
        Task<VerifierAndMonitoringMethods> GetVerifierAndMonitoringInfo(string vesselId, CancellationToken token);
        Task<UpdateResponse<bool>> SaveVerifierAndMonitoringInfo(VerifierAndMonitoringMethods request, CancellationToken token);
        /// <summary>
        /// The caller selects which lookup sets to load by passing EumrvAttributeEnum codes, and
        /// the results come back as one flat list.
        /// </summary>
        Task<List<EumrvAttributeLookup>> GetEUMRVAttributeLookup(List<EumrvAttributeEnum> lookupCodes,CancellationToken token);
        Task<List<EUMRVDashboardResponse>> GetEUMRVDashboardDetail(EUMRVDashboardRequest request, CancellationToken token);
        Task<List<EUMRVVoyageDetail>> GetEUMRVVoyageDetail(EumrvVoyageDetailRequest request, CancellationToken token);
        /// <summary>
        /// This takes the same request type as GetEUMRVVoyageDetail, with an extra flag asking for
        /// the data to be refetched after the save.
        /// </summary>
        Task<UpdateResponse<bool>> SaveEUMRVVoyageDetails(EumrvVoyageDetailRequest request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// This shares its request type with GetEUMRVPerformanceDetail but returns voyage detail
        /// rows.
        /// </summary>
        Task<List<EUMRVVoyageDetail>> GetEUMRVVoyageSummary(EumrvPerformanceDetailRequest request, CancellationToken token);
        /// <summary>
        /// Search criteria are wrapped in CorePagedRequest and the results come back inside
        /// PagedResponse.
        /// </summary>
        Task<PagedResponse<List<EumrvDetailSearchResponse>>> GetEUMRVDetailSearch(CorePagedRequest<EumrvDetailSearchRequest> request, CancellationToken token);
        Task<EumrvPerformanceDetailResponse> GetEUMRVPerformanceDetail(EumrvPerformanceDetailRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveEUMRVReportComment(SaveEUMRVReportCommentRequest request, CancellationToken token);
        Task<string> GetEUMRVReportComment(string headerId, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteEUMRVReport(string headerId,CancellationToken token);
        /// <summary>
        /// The existence check takes the same criteria type as GetEUMRVDetailSearch.
        /// </summary>
        Task<bool> CheckEUMRVReportExists(EumrvDetailSearchRequest request,CancellationToken token);
        Task<List<ExportEumrvXMLResponse>> GetEumrvXmlData(ExportEumrvXMLRequest request, CancellationToken token);
        /// <summary>
        /// Unlike most save methods, this one returns a FuelTypeEmissionFactor inside the response
        /// instead of a bool.
        /// </summary>
        Task<UpdateResponse<FuelTypeEmissionFactor>> SaveFuelTypeAndEmissionFactor(FuelTypeEmissionFactor fuelTypeEmissionFactorRequest, CancellationToken token);
        Task<List<FuelTypeEmissionFactor>> GetFuelTypeAndEmissionFactor(string vesselId, CancellationToken token);
        /// <summary>
        /// The vessel id is passed separately from the list of tanks being saved.
        /// </summary>
        Task<UpdateResponse<bool>> SaveMonitoringPlanFuelTank(string vesselId,List<MonitoringPlanFuelTank> monitoringPlanFuelTankRequest, CancellationToken token);
        Task<List<MonitoringPlanFuelTank>> GetMonitoringPlanFuelTank(string vesselId, CancellationToken token);
        Task<UpdateResponse<bool>> SaveMeasuringEquipment(MeasuringEquipmentRequest measuringEquipmentRequest, CancellationToken token);
        Task<UpdateResponse<bool>> SaveEmissionSources(EmissionSourceRequest emissionSourceRequest, CancellationToken token);
        Task<List<EmissionSourceDetails>> GetEmissionSources(string vesselId, CancellationToken token);
        Task<List<MeasuringEquipment>> GetMeasuringEquipment(string vesselId, CancellationToken token);
        /// <summary>
        /// EumrvAttributeEnum values are reused here to filter which procedure types to return.
        /// </summary>
        Task<List<ProcedureAnnexure>> GetProcedures(string vesselId, List<EumrvAttributeEnum> procedureTypes,CancellationToken token);
        Task<UpdateResponse<bool>> SaveProcedures(string vesselId, List<ProcedureAnnexure> procedureTypes, CancellationToken token);
        /// <summary>
        /// This returns the same MonitoringPlanFuelTank type as GetMonitoringPlanFuelTank.
        /// </summary>
        Task<List<MonitoringPlanFuelTank>> GetVesselFuelTanks(string vesselId, CancellationToken token);
        Task<List<MeasuringEquipment>> GetMeasuringEquipmentBySource(GetMeasuringEquipmentBySourceRequest request, CancellationToken token);
    }
}
