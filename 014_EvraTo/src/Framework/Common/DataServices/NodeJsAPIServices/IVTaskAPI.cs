using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.VTask;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

/// <summary>
/// CreateTaskVCron takes the report request data as an untyped object, plus the description,
/// document type id and API URL. CreateTaskVReport needs only the description.
/// </summary>
public interface IVTaskAPI
{
    /// <summary>
    /// Create Task for Cron Job
    /// </summary>
    /// <param name="apiUrl">API Url</param>
    Task<CreateTaskResult> CreateTaskVCron(
        object reportReqData,string reportDesc, int docTypeId, string apiUrl, CancellationToken token);
    
    /// <summary>
    /// Create Task for VReport Job
    /// </summary>
    Task<CreateTaskResult> CreateTaskVReport(
        string reportDesc, CancellationToken token);
}
