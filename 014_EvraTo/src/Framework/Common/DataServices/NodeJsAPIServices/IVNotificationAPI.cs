/*
 * Declares one asynchronous, cancellable call that takes a list of notification requests and
 * returns a list of update responses.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Chat;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IVNotificationAPI
{
    /// <summary>
    /// Update notification as read
    /// </summary>
    Task<List<UpdateNotificationResponse>>
        UpdateNotification(List<NotificationRequest> notificationRequest, CancellationToken token);
}
