/*
 * Declares asynchronous reads and writes for vessel component performance: generator and main
 * engine trials, monthly performance records, parameter validity checks by system area, oil brand
 * and grade lookups, and ISO-corrected values. Saves and deletes return UpdateResponse wrappers,
 * and the edit methods fetch a single record by its id string. Every member except IsAPIRunning
 * accepts a CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;


namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarineVesselPerformanceAPI
    {
        /// <summary>
        /// The same untokened string liveness check as the orders contract.
        /// </summary>
        Task<string> IsAPIRunning();
        Task<List<VesselEngineDetailResponse>> GetVesComponentBySysAreaId(ComponentParameterValueRequest request, CancellationToken token);
        Task<List<MainGeneratorPerformanceTrialResponse>> GetGeneratorPerfTrial(string vesselId, CancellationToken token);
        Task<List<MainGeneratorPerformanceResponse>> GetGeneratorPerformance(string vesselId, CancellationToken token);
        /// <summary>
        /// Save methods return the entity type inside UpdateResponse; the two deletes below differ,
        /// one typed VesselPerformance and the other bool.
        /// </summary>
        Task<UpdateResponse<VesselPerformanceTrial>> SaveVesselPerformanceTrial(VesselPerformanceTrial request, CancellationToken token);
        Task<UpdateResponse<VesselPerformance>> SaveVesselPerformance(VesselPerformance request, CancellationToken token);
        Task<VesselPerformanceTrial> GetVesPerfTrialForEdit(string vesselPerformanceTrialId, CancellationToken token);
        Task<VesselPerformance> GetPerformanceDetailForEdit(string performanceId, CancellationToken token);
        Task<UpdateResponse<VesselPerformance>> DeleteVesselPerformance(string performanceId, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteVesPerformanceTrial(string vesPerformanceTrialId, CancellationToken token);
        /// <summary>
        /// This check and the next share request and result types, so the same
        /// ComponentParameterValueRequest can be passed to either.
        /// </summary>
        Task<EngineParameterValidityCheck> CheckSysAreaParamValForTrial(ComponentParameterValueRequest request, CancellationToken token);
        Task<EngineParameterValidityCheck> CheckSysAreaParamValForPerf(ComponentParameterValueRequest request, CancellationToken token);
        Task<List<VesselEngineDetailResponse>> GetVesselSystemAreaParamDetl(ComponentParameterValueRequest request, CancellationToken token);
        Task<List<VesselPerformanceTrialDate>> GetPerformanceTrialDate(string vesselId, CancellationToken token);
        Task<List<MainEngineMonthlyPerformancePreview>> GetMainEngineMonthlyPerformanceList(string vesselId, CancellationToken token);
        Task<List<MainEngineTrialPreview>> GetMainEngineTrialsList(string vesselId, CancellationToken token);
        /// <summary>
        /// Takes a list of lookup code strings and returns the attributes in one call.
        /// </summary>
        Task<List<PerformanceTrialAttributeResponse>> GetVesPerformanceTrialAttribute(List<string> lookupCodes, CancellationToken token);
        Task<UpdateResponse<VesselPerformanceTrial>> SaveMainEngineTrial(VesselPerformanceTrial request, CancellationToken token);
        Task<VesselPerformanceTrial> GetMainEngineTrialForEdit(string vesselPerformanceTrialId, CancellationToken token);
        Task<List<OilBrandResponse>> GetOilBrandType(CancellationToken token);
        /// <summary>
        /// Unlike the string ids used elsewhere in this contract, the brand id is an int.
        /// </summary>
        Task<List<Lookup>> GetOilGradeByBrandId(int brandId, CancellationToken token);
        /// <summary>
        /// The ISO-corrected save and get pairs take a string record id; the saves return
        /// UpdateResponse&lt;bool&gt; and the gets return a typed response.
        /// </summary>
        Task<UpdateResponse<bool>> SaveMonthlyPerformanceISOCorrected(string vmpId, CancellationToken token);
        Task<MonthlyPerformanceISOCorrectedResponse> GetMonthlyPerformanceISOCorrected(string vmpId, CancellationToken token);
        Task<UpdateResponse<bool>> SaveTrailISOCorrectedCorrected(string vptId, CancellationToken token);
        Task<TrailISOCorrectedResponse> GetTrailISOCorrected(string vptId, CancellationToken token);
    }
}
