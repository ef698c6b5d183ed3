/*
 * Declares a connection-based notification client. Connect, Disconnect and ForceConnect manage the
 * connection, and IsConnected and GetConnectionId report on it. Events deliver control updates,
 * queue responses and connection lists.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Services
{
    public interface INotificationService
    {
        bool IsConnected();
        string GetConnectionId();
        /// <summary>
        /// A settable list of CustomQueueRequest. Responses come through OnQueueResponseReceived as
        /// CustomQueueResponse objects.
        /// </summary>
        List<CustomQueueRequest> ReportRequestList { get; set; }
        event EventHandler<EventArgs<List<string>>> ControlUpdated;

        event EventHandler<CustomQueueResponse> OnQueueResponseReceived;

        System.Threading.Tasks.Task Connect();
        System.Threading.Tasks.Task<bool> LogoutAllOtherInstance();
        System.Threading.Tasks.Task<bool> GetAllOtherConnectionId();

        void SendNavigationOrderNotification(NotificationNavigationDetails data);

        event EventHandler<EventArgs<List<string>>> ConnectionListReceived;
        void Disconnect();
        void ForceConnect();
    }
}
