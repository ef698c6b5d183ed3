using System;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations.QueueMessages;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Common.Services.Default
{
    /// <summary>
    /// Queues lister actions through the shared API and waits for their results, which the
    /// notification service receives and downloads like any other queued report.
    /// </summary>
    public class MessageQueueHandler : IMessageQueueHandler
    {
        private readonly IDataService _dataService;

        public MessageQueueHandler(IDataService dataService)
        {
            _dataService = dataService;
        }

        public async Task<Tuple<bool, object>> SyncListerCommonActionAsync(ListerMessageQueueActions action, object request, CancellationToken token, bool showDownloadedDocumentOnUI = false)
        {
            var notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            var responseSource = new TaskCompletionSource<CustomQueueResponse>();
            string requestId = null;

            // The answer is matched to this call by the request id the shared API hands back.
            EventHandler<CustomQueueResponse> onResponse = (sender, response) =>
            {
                if (response != null && !string.IsNullOrWhiteSpace(requestId) && string.Equals(response.ResponseId, requestId))
                {
                    responseSource.TrySetResult(response);
                }
            };

            notificationService.OnQueueResponseReceived += onResponse;
            try
            {
                requestId = await _dataService.SSSharedAPI.QueueListerCommonAction(new ListerCommonActionRequest
                {
                    Action = EnumValueConverter.GetEnumMetadata(action)?.KeyValue ?? action.ToString(),
                    Request = request
                }, token);

                if (string.IsNullOrWhiteSpace(requestId))
                {
                    return Tuple.Create(false, (object)null);
                }

                // Registered with the notification service, so the produced file is downloaded
                // when the answer comes; the caller opens it.
                Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(new CustomQueueRequest
                {
                    RequestId = requestId,
                    HideDownloadedDocumentOnUI = !showDownloadedDocumentOnUI
                }, ChangeTypes.Added, null));

                using (token.Register(() => responseSource.TrySetCanceled()))
                {
                    var queueResponse = await responseSource.Task;
                    return Tuple.Create(queueResponse.IsSuccess, (object)queueResponse.FilePath);
                }
            }
            finally
            {
                notificationService.OnQueueResponseReceived -= onResponse;
            }
        }
    }
}
