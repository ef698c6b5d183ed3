/*
 * Declares asynchronous job queries for planned maintenance: a paged job search, CBM task details,
 * tools, jigs and certificates mapped to scheduled tasks, pending job lists, and a job description
 * by id. Each method takes a CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.PMSJobs;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarinePMSJobAPI
    {
        Task<PagedResponse<List<SearchJobResponse>>> GetJobDetail(SearchJobRequest request, CancellationToken token);
        Task<List<CBMTasksDetailResponse>> GetCBMTasksDetail(CBMTasksDetailRequest request, CancellationToken token);
        Task<List<MappedToolsAndJigsWithScheduleTaskResponse>> GetMappedToolsAndJigsWithScheduleTaskList(MappedToolsAndJigsWithScheduleTaskRequest request, CancellationToken token);
        Task<List<MappedCertificatesWithScheduleTaskResponse>> GetMappedCertificatesWithScheduleTaskList(MappedCertificatesWithScheduleTaskRequest request, CancellationToken token);
        /// <summary>
        /// Both pending-job methods take the same PendingJobRequest; this one returns a plain list,
        /// while the next wraps its results in PagedResponse.
        /// </summary>
        Task<List<PendingJobResponse>> GetPendingJobRequestList(PendingJobRequest request, CancellationToken token);
        Task<PagedResponse<List<PendingJobResponse>>> GetWorkOrderUpdatePendingList(PendingJobRequest request, CancellationToken token);
        Task<JobDescriptionDetail> GetJobDescriptionByJobId(string jobId, CancellationToken token);
    }
}
