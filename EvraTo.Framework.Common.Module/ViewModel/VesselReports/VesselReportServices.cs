using System;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselReports
{
    /// <summary>
    /// Sends a report, its parameters set by the caller, to the report queue of the shared
    /// service, and registers the queued request with the notification service, which downloads
    /// the report when the server reports it done.
    /// </summary>
    public class VesselReportServices
    {
        private IViewModelService _vmService;

        public IViewModelService VMService => _vmService ?? (_vmService = ServiceLocator.Current.GetInstance<IViewModelService>());

        /// <summary>
        /// Queues the report; returns the id of the queued request, or null when it could not be
        /// queued. The progress completes when the request has been sent.
        /// </summary>
        public async Task<string> ExportVesselReport(ReportLight reportRequest, ProgressIndicator progress, CancellationToken token)
        {
            return await Export(reportRequest, progress, token, r => VMService.DataService.SSSharedAPI.InitiateReportRequest(r, token));
        }

        /// <summary>
        /// Queues a report of the sentinel dashboard, which the MI report service produces.
        /// </summary>
        public async Task<string> ExportSentinelVesselReport(ReportLight reportRequest, ProgressIndicator progress, CancellationToken token)
        {
            return await Export(reportRequest, progress, token, r => VMService.DataService.SSSharedAPI.InitiateShipsureMIReportRequest(r, token));
        }

        private async Task<string> Export(ReportLight reportRequest, ProgressIndicator progress, CancellationToken token, Func<ReportLight, Task<string>> initiate)
        {
            if (reportRequest == null)
            {
                return null;
            }

            string requestId = null;
            try
            {
                if (progress != null)
                {
                    progress.Value = 0;
                }

                requestId = await initiate(reportRequest);
                token.ThrowIfCancellationRequested();

                if (!string.IsNullOrWhiteSpace(requestId))
                {
                    Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(new CustomQueueRequest
                    {
                        RequestId = requestId,
                        FileName = reportRequest.FriendlyFileName,
                        ShowFileDownloadedMessage = true,
                        SuccessMessage = string.Format("The {0} report has been downloaded successfully.", reportRequest.FriendlyFileName),
                        FailureMessage = string.Format("The {0} report has failed.", reportRequest.FriendlyFileName)
                    }, ChangeTypes.Created, null));
                }
            }
            finally
            {
                if (progress != null)
                {
                    progress.Value = progress.Max;
                    progress.RaiseProgressComplete();
                }
            }

            return requestId;
        }
    }
}
