/*
 * Declares a report contract with two asynchronous calls that both take a report request plus a
 * queue request, and two download events carrying a DocumentDownloadViewModel.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IJSReportManagementAPI
{
    event EventHandler<EventArgs<DocumentDownloadViewModel>> DownloadRequested;
    event EventHandler<EventArgs<DocumentDownloadViewModel>> DownloadComplete;

    public Task<bool> GetReportData(JsReportRequest request, CustomQueueRequest queueRequest, CancellationToken token);
    
    /// <summary>
    /// Unlike GetReportData, this call takes no CancellationToken, so it cannot be cancelled
    /// through this interface.
    /// </summary>
    public Task<string> GetReportFilePath(JsReportRequest request, CustomQueueRequest queueRequest);
}
