/*
 * Wraps the PMS job endpoints of the marine web API, using the same SS.MarineAPI base address and
 * the same pattern as the inventory client. Most methods post their request object as JSON; the
 * job description lookup instead sends a GET with the id in the query string. Each method returns
 * the helper's result, or null when anything throws, including cancellation. GetJobDetail is
 * routed to V2 and the rest to V1.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Configuration;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.DataServices.Shared;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using EvraTo.Framework.Common.Model.Marine.PMSInventory;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.Marine.PMSJobs;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSMarinePMSJobAPI : WebApiService, ISSMarinePMSJobAPI
    {
        private readonly string _authenticationUrl;

        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        protected IViewModelService VMService
        {
            get { return _vMService; }
        }

        /// <summary>
        /// Receives the same base arguments as the inventory client, so both share the logger, the
        /// security service and the base address.
        /// </summary>
        public SSMarinePMSJobAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"],true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }

        /// <summary>
        /// Reads no setting, leaving _authenticationUrl null.
        /// </summary>
        public SSMarinePMSJobAPI() : base()
        {
        }

        /// <summary>
        /// This is a paged search whose result wraps the job list in a PagedResponse. A null return
        /// covers both failures and cancellation, since the catch takes every exception.
        /// </summary>
        public async Task<PagedResponse<List<SearchJobResponse>>> GetJobDetail(SearchJobRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V2/PMSJobs/GetJobDetail";
                return await PostAsJSon<PagedResponse<List<SearchJobResponse>>, SearchJobRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<CBMTasksDetailResponse>> GetCBMTasksDetail(CBMTasksDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSJobs/GetCBMTasksDetail";
                return await PostAsJSon<List<CBMTasksDetailResponse>, CBMTasksDetailRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The tools-and-jigs and certificates lookups run in parallel: each posts its own request
        /// type to its own endpoint and gets back the matching list.
        /// </summary>
        public async Task<List<MappedToolsAndJigsWithScheduleTaskResponse>> GetMappedToolsAndJigsWithScheduleTaskList(MappedToolsAndJigsWithScheduleTaskRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSJobs/GetMappedToolsAndJigsWithScheduleTaskList";
                return await PostAsJSon<List<MappedToolsAndJigsWithScheduleTaskResponse>, MappedToolsAndJigsWithScheduleTaskRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MappedCertificatesWithScheduleTaskResponse>> GetMappedCertificatesWithScheduleTaskList(MappedCertificatesWithScheduleTaskRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSJobs/GetMappedCertificatesWithScheduleTaskList";
                return await PostAsJSon<List<MappedCertificatesWithScheduleTaskResponse>, MappedCertificatesWithScheduleTaskRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// GetPendingJobRequestList and GetWorkOrderUpdatePendingList both take a
        /// PendingJobRequest. This one returns a plain list, while the other returns a
        /// PagedResponse from a different endpoint.
        /// </summary>
        public async Task<List<PendingJobResponse>> GetPendingJobRequestList(PendingJobRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSJobs/GetPendingJobRequestList";
                return await PostAsJSon<List<PendingJobResponse>, PendingJobRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<PagedResponse<List<PendingJobResponse>>> GetWorkOrderUpdatePendingList(PendingJobRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSJobs/GetWorkOrderUpdatePendingList";
                return await PostAsJSon<PagedResponse<List<PendingJobResponse>>, PendingJobRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<JobDescriptionDetail> GetJobDescriptionByJobId(string jobId, CancellationToken token)
        {
            try
            {
                // The jobId is placed in the query string as given, so jobId 7 gives
                // api/V1/PMSJobs/GetJobDescriptionByJobId?jobId=7.
                var uri = string.Format("api/V1/PMSJobs/GetJobDescriptionByJobId?jobId={0}", jobId);
                return await Get<JobDescriptionDetail>(token, uri);
            }
            catch (Exception)
            {
                // The method yields a single JobDescriptionDetail or null, so callers need a null
                // check before reading it.
                return null;
            }
        }
    }
}
