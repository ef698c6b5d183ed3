/*
 * Client for the marine API's vessel component performance endpoints. These cover generator and
 * main-engine trials, monthly performance, system-area parameter lookups and validity checks, oil
 * brand and grade lookups, and ISO-corrected figures for monthly performance and trials. Reads by
 * a single id, the deletes and the ISO-corrected saves append the id to a route and go through
 * Get<T>. Record saves and parameter queries post a request object through PostAsJSon. Every
 * method catches any exception and returns null, so a null result may mean the call failed. The
 * system-area parameter calls and SaveVesselPerformance use V2 routes; all other routes are V1.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// An endpoint method added here can only be called through ISSMarineVesselPerformanceAPI if it
    /// is also declared on that interface.
    /// </summary>
    public class SSMarineVesselPerformanceAPI : WebApiService, ISSMarineVesselPerformanceAPI
    {
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        protected IViewModelService VMService { get { return _vMService; } }
        /// <summary>
        /// The base receives the SS.MarineAPI setting, which is null if the key is absent from
        /// config. The authentication-server URL is read once here and is never set by the
        /// parameterless constructor.
        /// </summary>
        public SSMarineVesselPerformanceAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        /// <summary>
        /// Sets no fields, so _authenticationUrl stays null, and relies on the base class's
        /// parameterless constructor.
        /// </summary>
        public SSMarineVesselPerformanceAPI()
        {
        }

        /// <summary>
        /// Liveness probe of the marine web API this client shares with SSMarineAPI. Null means the call threw.
        /// </summary>
        public async Task<string> IsAPIRunning()
        {
            try
            {
                // Uses the Get overload that takes no token, so this probe cannot be cancelled by
                // the caller.
                return await Get<string>("/api/V1/MarineAPI/IsAPIRunning/");
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<VesselEngineDetailResponse>> GetVesComponentBySysAreaId(ComponentParameterValueRequest request, CancellationToken token)
        {
            try
            {
                // Posts a ComponentParameterValueRequest, the same request type used by both
                // CheckSysAreaParamVal calls and GetVesselSystemAreaParamDetl, so a change to that
                // type affects all four routes.
                string uri = "api/V2/VesselComponentPerformance/GetVesComponentBySysAreaId";
                return await this.PostAsJSon<List<VesselEngineDetailResponse>, ComponentParameterValueRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MainGeneratorPerformanceTrialResponse>> GetGeneratorPerfTrial(string vesselId, CancellationToken token)
        {
            try
            {
                // For example, vesselId "S1" gives
                // "api/V1/VesselComponentPerformance/GetGeneratorPerfTrial?vesselId=S1". A null
                // vesselId leaves the value empty.
                string uri = "api/V1/VesselComponentPerformance/GetGeneratorPerfTrial?vesselId=" + vesselId;
                return await this.Get<List<MainGeneratorPerformanceTrialResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MainGeneratorPerformanceResponse>> GetGeneratorPerformance(string vesselId, CancellationToken token)
        {
            try
            {
                // Uses the same vesselId query shape as GetGeneratorPerfTrial but a different
                // route, and returns performance rows rather than trial rows.
                string uri = "api/V1/VesselComponentPerformance/GetGeneratorPerformance?vesselId=" + vesselId;
                return await this.Get<List<MainGeneratorPerformanceResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<VesselPerformanceTrial> GetVesPerfTrialForEdit(string vesselPerformanceTrialId, CancellationToken token)
        {
            try
            {
                // Returns one VesselPerformanceTrial, the same type SaveVesselPerformanceTrial
                // posts. The main-engine flow uses the same type through GetMainEngineTrialForEdit
                // and SaveMainEngineTrial, so the route, not the object, decides which flow a
                // trial belongs to.
                string uri = "api/V1/VesselComponentPerformance/GetVesPerfTrialForEdit?vesselPerformanceTrialId=" + vesselPerformanceTrialId;
                return await this.Get<VesselPerformanceTrial>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<VesselPerformance> GetPerformanceDetailForEdit(string performanceId, CancellationToken token)
        {
            try
            {
                // The record read here is saved through the V2 SaveVesselPerformance route and
                // deleted through the V1 DeleteVesselPerformance route, each keyed by its own id.
                string uri = "api/V1/VesselComponentPerformance/GetPerformanceDetailForEdit?performanceId=" + performanceId;
                return await this.Get<VesselPerformance>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<VesselPerformanceTrial>> SaveVesselPerformanceTrial(VesselPerformanceTrial request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/VesselComponentPerformance/SaveVesselPerformanceTrial";
                // Posts the whole trial object and returns it wrapped in an UpdateResponse, or
                // null if the post threw.
                return await this.PostAsJSon<UpdateResponse<VesselPerformanceTrial>, VesselPerformanceTrial>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<VesselPerformance>> SaveVesselPerformance(VesselPerformance request, CancellationToken token)
        {
            try
            {
                // This save uses a V2 route while its edit read and delete use V1, so the version
                // segments must be changed independently.
                string uri = "api/V2/VesselComponentPerformance/SaveVesselPerformance";
                return await this.PostAsJSon<UpdateResponse<VesselPerformance>, VesselPerformance>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<VesselPerformance>> DeleteVesselPerformance(string performanceId, CancellationToken token)
        {
            try
            {
                // The delete goes through the Get helper with the id in the query string, and its
                // UpdateResponse is typed as VesselPerformance.
                string uri = "api/V1/VesselComponentPerformance/DeleteVesselPerformance?performanceId=" + performanceId;
                return await this.Get<UpdateResponse<VesselPerformance>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> DeleteVesPerformanceTrial(string vesPerformanceTrialId, CancellationToken token)
        {
            try
            {
                // Unlike DeleteVesselPerformance, this delete returns UpdateResponse<bool>. It is
                // also sent through Get with the id in the query.
                string uri = "api/V1/VesselComponentPerformance/DeleteVesPerformanceTrial?vesPerformanceTrialId=" + vesPerformanceTrialId;
                return await this.Get<UpdateResponse<bool>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<EngineParameterValidityCheck> CheckSysAreaParamValForTrial(ComponentParameterValueRequest request, CancellationToken token)
        {
            try
            {
                // Serves the trial flow. CheckSysAreaParamValForPerf posts the same request type
                // to a separate route for the performance flow, and both return an
                // EngineParameterValidityCheck.
                string uri = "api/V2/VesselComponentPerformance/CheckSysAreaParamValForTrial";
                return await this.PostAsJSon<EngineParameterValidityCheck, ComponentParameterValueRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<EngineParameterValidityCheck> CheckSysAreaParamValForPerf(ComponentParameterValueRequest request, CancellationToken token)
        {
            try
            {
                // This is the performance-flow counterpart of CheckSysAreaParamValForTrial, with
                // the same request and result types.
                string uri = "api/V2/VesselComponentPerformance/CheckSysAreaParamValForPerf";
                return await this.PostAsJSon<EngineParameterValidityCheck, ComponentParameterValueRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<VesselEngineDetailResponse>> GetVesselSystemAreaParamDetl(ComponentParameterValueRequest request, CancellationToken token)
        {
            try
            {
                // Returns the same VesselEngineDetailResponse list type as
                // GetVesComponentBySysAreaId, from a different V2 route.
                string uri = "api/V2/VesselComponentPerformance/GetVesselSystemAreaParamDetl";
                return await this.PostAsJSon<List<VesselEngineDetailResponse>, ComponentParameterValueRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<VesselPerformanceTrialDate>> GetPerformanceTrialDate(string vesselId, CancellationToken token)
        {
            try
            {
                // The vesselId is appended as given, for example "S1" gives
                // "...GetPerformanceTrialDate?vesselId=S1".
                string uri = "api/V1/VesselComponentPerformance/GetPerformanceTrialDate?vesselId=" + vesselId;
                return await this.Get<List<VesselPerformanceTrialDate>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<MainEngineMonthlyPerformancePreview>> GetMainEngineMonthlyPerformanceList(string vesselId, CancellationToken token)
        {
            try
            {
                // Returns preview rows of the monthly main-engine performance list for one vessel,
                // or null if the call threw.
                string uri = "api/V1/VesselComponentPerformance/GetMainEngineMonthlyPerformanceList?vesselId=" + vesselId;
                return await this.Get<List<MainEngineMonthlyPerformancePreview>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<MainEngineTrialPreview>> GetMainEngineTrialsList(string vesselId, CancellationToken token)
        {
            try
            {
                // Returns preview rows of the main-engine trials list for the same vesselId key,
                // or null if the call threw.
                string uri = "api/V1/VesselComponentPerformance/GetMainEngineTrialsList?vesselId=" + vesselId;
                return await this.Get<List<MainEngineTrialPreview>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<PerformanceTrialAttributeResponse>> GetVesPerformanceTrialAttribute(List<string> lookupCodes, CancellationToken token)
        {
            try
            {
                // The lookup codes list itself is posted as the JSON body, and an empty list is
                // still passed on. This route starts with a slash, unlike most in this class.
                string uri = "/api/V1/VesselComponentPerformance/GetVesPerformanceTrialAttribute";
                return await this.PostAsJSon<List<PerformanceTrialAttributeResponse>, List<string>>(uri, lookupCodes, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<VesselPerformanceTrial> GetMainEngineTrialForEdit(string vesselPerformanceTrialId, CancellationToken token)
        {
            try
            {
                // Returns the same VesselPerformanceTrial type as GetVesPerfTrialForEdit, but
                // reads it from the main-engine route.
                string uri = "api/V1/VesselComponentPerformance/GetMainEngineTrialForEdit?vesselPerformanceTrialId=" + vesselPerformanceTrialId;
                return await this.Get<VesselPerformanceTrial>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<UpdateResponse<VesselPerformanceTrial>> SaveMainEngineTrial(VesselPerformanceTrial request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/VesselComponentPerformance/SaveMainEngineTrial";
                // Posts to the main-engine save route, which is separate from
                // SaveVesselPerformanceTrial even though the body type is the same.
                return await this.PostAsJSon<UpdateResponse<VesselPerformanceTrial>, VesselPerformanceTrial>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<OilBrandResponse>> GetOilBrandType(CancellationToken token)
        {
            try
            {
                // Takes no parameters: the call carries only the fixed route and the caller's
                // token.
                string uri = "api/V1/VesselComponentPerformance/GetOilBrandType";
                return await this.Get<List<OilBrandResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<Lookup>> GetOilGradeByBrandId(int brandId, CancellationToken token)
        {
            try
            {
                // The int is turned into text for the query, for example brandId 12 gives
                // "api/V1/VesselComponentPerformance/GetOilGradeByBrandId?brandId=12".
                string uri = "api/V1/VesselComponentPerformance/GetOilGradeByBrandId?brandId=" + brandId.ToString();
                return await this.Get<List<Lookup>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<UpdateResponse<bool>> SaveMonthlyPerformanceISOCorrected(string vmpId, CancellationToken token)
        {
            try
            {
                // This save is sent through the Get helper with only vmpId in the query and no
                // body.
                string uri = "api/V1/VesselComponentPerformance/SaveMonthlyPerformanceISOCorrected?vmpId=" + vmpId;
                return await this.Get<UpdateResponse<bool>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<MonthlyPerformanceISOCorrectedResponse> GetMonthlyPerformanceISOCorrected(string vmpId, CancellationToken token)
        {
            try
            {
                // Takes the same vmpId key as SaveMonthlyPerformanceISOCorrected and returns a
                // single response object, or null if the call threw.
                string uri = "api/V1/VesselComponentPerformance/GetMonthlyPerformanceISOCorrected?vmpId=" + vmpId;
                return await this.Get<MonthlyPerformanceISOCorrectedResponse>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> SaveTrailISOCorrectedCorrected(string vptId, CancellationToken token)
        {
            try
            {
                // The route segment is SaveTrailISOCorrected, which differs from the method's
                // name. Like the monthly variant, it is a GET that carries only vptId.
                string uri = "api/V1/VesselComponentPerformance/SaveTrailISOCorrected?vptId=" + vptId;
                return await this.Get<UpdateResponse<bool>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<TrailISOCorrectedResponse> GetTrailISOCorrected(string vptId, CancellationToken token)
        {
            try
            {
                // Uses the same vptId query key as the trial ISO-corrected save and returns a
                // single response object, or null if the call threw.
                string uri = "api/V1/VesselComponentPerformance/GetTrailISOCorrected?vptId=" + vptId;
                return await this.Get<TrailISOCorrectedResponse>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

}
