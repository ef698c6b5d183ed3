using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.QueueMessages;

namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// Runs the server's queued lister actions (reports and exports the server builds in the
    /// background) and hands their results back to the screen that asked for them.
    /// </summary>
    public interface IMessageQueueHandler
    {
        /// <summary>
        /// Queues the action with its request and waits until the server's answer comes through
        /// the notification service. Item1 tells whether the action succeeded; Item2 is the path
        /// of the file the action produced, once downloaded (null when there is none).
        /// </summary>
        Task<Tuple<bool, object>> SyncListerCommonActionAsync(ListerMessageQueueActions action, object request, CancellationToken token, bool showDownloadedDocumentOnUI = false);
    }
}
