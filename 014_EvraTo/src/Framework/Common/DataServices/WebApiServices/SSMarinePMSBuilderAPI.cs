/*
 * Wraps the planned-maintenance builder web API as typed async calls. Each method names one fixed
 * endpoint, passes the path and any request object to the Get or PostAsJSon helpers inherited from
 * WebApiService, and returns what the helper returns. The base address comes from the
 * SS.MarinePMSBuilderAPI app setting at construction. Only IsAPIRunning catches errors; the merge,
 * delete and office lookups let failures reach the caller.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Configuration;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.DataServices.Shared.Contracts;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSMarinePMSBuilderAPI : WebApiService, ISSMarinePMSBuilderAPI
    {
        private readonly string _authenticationUrl;

        private readonly IViewModelService _vMService;
        protected IViewModelService VMService
        {
            get { return _vMService; }
        }

        /// <summary>
        /// The SS.MarinePMSBuilderAPI setting is read once here and handed to the base class along
        /// with the logger and security services.
        /// </summary>
        public SSMarinePMSBuilderAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarinePMSBuilderAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }

        /// <summary>
        /// Goes through the base parameterless constructor and reads no setting, so
        /// _authenticationUrl stays null.
        /// </summary>
        public SSMarinePMSBuilderAPI() : base()
        {
        }

        /// <summary>
        /// Uses the Get overload without a token, so the caller cannot cancel this probe. Any
        /// exception becomes a null result, so null means the request threw.
        /// </summary>
        public async Task<string> IsAPIRunning()
        {
            try
            {
                return await Get<string>("/api/V1/MarinePMSBuilderAPI/IsAPIRunning/");
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// There is no try/catch here, unlike IsAPIRunning, so errors raised by PostAsJSon reach
        /// the caller through the returned task.
        /// </summary>
        public Task<List<MergeDataResponse>> MergeData(MergeDataRequest request, CancellationToken token)
        {
            return this.PostAsJSon<List<MergeDataResponse>, MergeDataRequest>("/api/V1/PlannedMaintenanceMergeDataAPI/MergeDataToServer/", request, token);
        }

       

        public Task<List<VesselDatabaseConfigurationResponse>> GetVesselDatabaseConfiguration(CancellationToken token)
        {
            return this.Get<List<VesselDatabaseConfigurationResponse>>(token, "/api/V1/MarinePMSBuilderAPI/GetVesselDatabaseConfiguration");
        }

        /// <summary>
        /// Returns an UpdateResponse&lt;bool&gt; rather than a list; as with MergeData, failures
        /// are not caught.
        /// </summary>
        public Task<UpdateResponse<bool>> DeletePMSRecords(DeletePMSRecordsRequest request, CancellationToken token)
        {
            return this.PostAsJSon<UpdateResponse<bool>, DeletePMSRecordsRequest>("/api/V1/PlannedMaintenanceMergeDataAPI/DeletePMSRecords/", request, token);
        }

        /// <summary>
        /// Both office lookups post the same MergeDataOfficeRequest type to sibling endpoints and
        /// differ only in path and result type.
        /// </summary>
        public Task<List<OfficeJobsOnSystemAreaResponse>> GetOfficeJobsOnSystemArea(MergeDataOfficeRequest request, CancellationToken token)
        {
            return this.PostAsJSon<List<OfficeJobsOnSystemAreaResponse>, MergeDataOfficeRequest>("/api/V1/PlannedMaintenanceMergeDataAPI/GetOfficeJobsOnSystemArea/", request, token);
        }

        public Task<List<OfficeComponentsOnSystemAreaResponse>> GetOfficeComponentsOnSystemArea(MergeDataOfficeRequest request, CancellationToken token)
        {
            return this.PostAsJSon<List<OfficeComponentsOnSystemAreaResponse>, MergeDataOfficeRequest>("/api/V1/PlannedMaintenanceMergeDataAPI/GetOfficeComponentsOnSystemArea/", request, token);
        }

    }

    
}
