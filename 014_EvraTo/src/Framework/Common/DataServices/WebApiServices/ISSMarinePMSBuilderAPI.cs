/*
 * Declares the asynchronous contract for the PMS builder web API: merging data, reading vessel
 * database configuration, deleting records and listing office jobs and components for a system
 * area. Every member except IsAPIRunning takes a CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.PMSBuilder;



namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarinePMSBuilderAPI
    {
        Task<string> IsAPIRunning();

        Task<List<MergeDataResponse>> MergeData(MergeDataRequest request, CancellationToken token);

        Task<List<VesselDatabaseConfigurationResponse>> GetVesselDatabaseConfiguration(CancellationToken token);

        Task<UpdateResponse<bool>> DeletePMSRecords(DeletePMSRecordsRequest request, CancellationToken token);

        /// <summary>
        /// Both office queries take the same MergeDataOfficeRequest, so one request object can
        /// drive the jobs query and the components query.
        /// </summary>
        Task<List<OfficeJobsOnSystemAreaResponse>> GetOfficeJobsOnSystemArea(MergeDataOfficeRequest request, CancellationToken token);

        Task<List<OfficeComponentsOnSystemAreaResponse>> GetOfficeComponentsOnSystemArea(MergeDataOfficeRequest request, CancellationToken token);
    }
}
